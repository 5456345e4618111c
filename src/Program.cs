/*
 * Runs one Workflow2 instance and keeps the main thread blocked until the runtime reports a
 * completed workflow.
 */
using System.Threading;
using System.Workflow.Runtime;

namespace Workflow2
{
    public static class Program
    {
        static void Main()
        {
            using (WorkflowRuntime workflowRuntime = new WorkflowRuntime())
            {
                AutoResetEvent waitHandle = new AutoResetEvent(false);
                workflowRuntime.WorkflowCompleted += delegate { waitHandle.Set(); };
                workflowRuntime.CreateWorkflow(typeof(Workflow2)).Start();
                // Set leaves the event signaled, so this still returns if completion came before
                // the wait.
                waitHandle.WaitOne();
            }
        }
    }
}
