using System;
using System.Windows;

namespace QuariRo.WPF.Helper
{
    /// <summary>
    /// Runs work on the thread of the application's dispatcher, so that view models can change
    /// bound collections and WPF objects from worker threads.
    /// </summary>
    public static class DispatcherService
    {
        /// <summary>
        /// Runs the action on the dispatcher thread and waits for it; runs it at once on the calling
        /// thread when that is the dispatcher thread or no application is running. An exception of
        /// the action reaches the caller.
        /// </summary>
        public static void Dispatch(Action action)
        {
            var application = Application.Current;
            if (application == null || application.Dispatcher.CheckAccess())
            {
                action();
                return;
            }
            application.Dispatcher.Invoke(action);
        }
    }
}
