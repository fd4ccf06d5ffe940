// Stand-in for System.Threading.Tasks.TaskEx (Microsoft.Threading.Tasks.dll, Microsoft.Bcl.Async):
// TaskEx.Run queues the work on the thread pool, as Task.Run of .NET 4.5 does.
namespace System.Threading.Tasks
{
    /// <summary>
    /// Task helpers of Microsoft.Bcl.Async.
    /// </summary>
    public static class TaskEx
    {
        /// <summary>
        /// Runs the action on the thread pool and returns the task that represents it.
        /// </summary>
        public static Task Run(Action action)
        {
            return Task.Run(action);
        }

        /// <summary>
        /// Runs the function on the thread pool and returns the task that yields its result.
        /// </summary>
        public static Task<TResult> Run<TResult>(Func<TResult> function)
        {
            return Task.Run(function);
        }
    }
}
