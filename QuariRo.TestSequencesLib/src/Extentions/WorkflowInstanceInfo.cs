/*
 * Workflow extension that only records the instance proxy the runtime passes to SetInstance and
 * returns it from GetProxy, which gives null until then; it adds no further extensions.
 */
using System.Activities.Hosting;
using System.Collections.Generic;

namespace QuariRo.TestSequencesLib.Extentions
{
    public class WorkflowInstanceInfo : IWorkflowInstanceExtension
    {
        private WorkflowInstanceProxy _proxy;

        public WorkflowInstanceProxy GetProxy()
        {
            return _proxy;
        }

        public IEnumerable<object> GetAdditionalExtensions()
        {
            yield break;
        }

        public void SetInstance(WorkflowInstanceProxy instance)
        {
            _proxy = instance;
        }
    }
}
