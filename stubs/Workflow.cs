// Stand-in for the Windows Workflow Foundation runtime, whose Mono assemblies are empty: only what
// src/ calls. A started workflow runs its activities in order on the calling thread.
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;

namespace System.Workflow.ComponentModel
{
    public abstract class Activity
    {
        public string Name { get; set; }

        protected internal abstract void Execute();
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
}

namespace System.Workflow.ComponentModel.Serialization
{
}

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : Activity
    {
        public List<Activity> Activities { get; } = new List<Activity>();

        protected bool CanModifyActivities { get; set; }

        protected internal override void Execute()
        {
            foreach (Activity activity in Activities)
            {
                activity.Execute();
            }
        }
    }

    public class CodeActivity : Activity
    {
        public event EventHandler ExecuteCode;

        protected internal override void Execute()
        {
            ExecuteCode?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime : IDisposable
    {
        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            return new WorkflowInstance
            {
                start = delegate
                {
                    workflow.Execute();
                    WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs());
                }
            };
        }

        public void Dispose()
        {
        }
    }

    public class WorkflowInstance
    {
        internal Action start;

        public void Start()
        {
            // Runs the whole workflow and raises WorkflowCompleted on the calling thread before
            // returning, unlike the real runtime, which schedules the instance on another thread
            // and returns at once.
            start();
        }
    }

    public class WorkflowCompletedEventArgs : EventArgs
    {
    }
}
