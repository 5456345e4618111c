/*
 * Defines a sequential workflow with one code activity that writes a greeting to the console; the
 * constructor builds this one-step activity tree and hooks SayHello to it.
 */
using System;
using System.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;

namespace Workflow2

{
    public sealed class Workflow2 : SequentialWorkflowActivity
    {
        private CodeActivity codeActivity1;

        public Workflow2()
        {
            InitializeComponent();
        }
        private void SayHello(object sender, EventArgs e)
        {
            System.Console.WriteLine("Hello from Workflow2!");
        }

        /// <summary>
        /// Adding children requires CanModifyActivities to be true, so it is reset afterward.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.codeActivity1 = new CodeActivity();
            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new EventHandler(this.SayHello);
            this.Activities.Add(this.codeActivity1);
            this.Name = "Workflow1";
            this.CanModifyActivities = false;
        }
    }
}
