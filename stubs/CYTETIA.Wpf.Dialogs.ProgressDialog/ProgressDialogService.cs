// Stand-in for CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService of the
// progress dialog library CYTETIA.Wpf.Dialogs.ProgressDialog.dll; only the members the parts call.
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Interop;
using QuariRo.Contracts.Progress;

namespace CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog
{
    public class ProgressDialogService : IProgressDialogService
    {
        private readonly System.Windows.Forms.IWin32Window owner;

        /// <param name="owner">the form the dialog is shown over, or null</param>
        public ProgressDialogService(System.Windows.Forms.IWin32Window owner)
        {
            this.owner = owner;
        }

        public void Execute(Action action, ProgressDialogOptions options)
        {
            Execute((ct, progress) => action(), options);
        }

        public void Execute(Action<IProgress<IProgressInfo>> action, ProgressDialogOptions options)
        {
            Execute((ct, progress) => action(progress), options);
        }

        /// <summary>
        /// Shows the dialog modally and runs the action on a worker thread; the dialog closes
        /// when the action ends, also when it throws. The cancel button sets the token.
        /// </summary>
        public void Execute(Action<CancellationToken, IProgress<IProgressInfo>> action, ProgressDialogOptions options)
        {
            using (CancellationTokenSource cts = new CancellationTokenSource())
            {
                ProgressDialogWindow window = new ProgressDialogWindow(options ?? new ProgressDialogOptions(), cts);
                if (owner != null && owner.Handle != IntPtr.Zero)
                {
                    new WindowInteropHelper(window).Owner = owner.Handle;
                    window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                }
                IProgress<IProgressInfo> progress = new WindowProgress(window);

                window.Loaded += (sender, e) => Task.Factory.StartNew(() =>
                {
                    try
                    {
                        action(cts.Token, progress);
                    }
                    finally
                    {
                        window.Dispatcher.BeginInvoke(new Action(window.Finish));
                    }
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);

                window.ShowDialog();
            }
        }

        /// <summary>
        /// Hands each report of the worker to the dialog's thread.
        /// </summary>
        private class WindowProgress : IProgress<IProgressInfo>
        {
            private readonly ProgressDialogWindow window;

            public WindowProgress(ProgressDialogWindow window)
            {
                this.window = window;
            }

            public void Report(IProgressInfo value)
            {
                if (value == null)
                    return;
                string text = value.Text;
                bool indeterminate = value.IsIndeterminate;
                int percent = value.PercentDone;
                window.Dispatcher.BeginInvoke(new Action(() => window.ShowProgress(text, indeterminate, percent)));
            }
        }
    }
}
