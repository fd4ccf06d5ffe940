/*
 * Runs a device operation on a thread-pool thread and hands its outcome back to the waiting
 * workflow by resuming a bookmark. The runtime passes the instance proxy to SetInstance. Callers
 * must set Bookmark before Execute, because the queued work resumes whatever Bookmark holds when
 * it finishes.
 */
using System;
using System.Activities.Hosting;
using System.Collections.Generic;
using System.Threading;
using QuariRo.Contracts.Values;

namespace QuariRo.TestSequencesLib.Extentions
{
    public class BookmarkExtention : IWorkflowInstanceExtension
    {
        public WorkflowInstanceProxy Instance { get; private set; }
        public System.Activities.Bookmark Bookmark { get; set; }

        #region IWorkflowInstanceExtension Members

        public IEnumerable<object> GetAdditionalExtensions()
        {
            return null;
        }

        public void SetInstance(WorkflowInstanceProxy instance)
        {
            Instance = instance;
        }

        #endregion

        public void Execute(Func<IRemoteExecutionResult> action)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                object result;
                try
                {
                    result = action();
                }
                catch (Exception ex)
                {
                    // Hand the failure to the workflow instead of losing it on the worker thread.
                    result = ex;
                }
                // The result, or the caught exception, becomes the bookmark's resume value;
                // EndResumeBookmark waits on this pool thread until the resume request completes.
                var asyncResult = Instance.BeginResumeBookmark(Bookmark, result, null, null);
                Instance.EndResumeBookmark(asyncResult);
            });
        }
    }
}
