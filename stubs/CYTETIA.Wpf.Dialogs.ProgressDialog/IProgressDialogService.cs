// Stand-in for CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.IProgressDialogService of the
// progress dialog library CYTETIA.Wpf.Dialogs.ProgressDialog.dll; only the members the parts call.
using System;
using System.Threading;
using QuariRo.Contracts.Progress;

namespace CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog
{
    /// <summary>
    /// Runs an action while a modal progress dialog is shown; Execute returns when the action has
    /// ended. An exception of the action is not passed on: callers keep it themselves.
    /// </summary>
    public interface IProgressDialogService
    {
        void Execute(Action action, ProgressDialogOptions options);

        void Execute(Action<IProgress<IProgressInfo>> action, ProgressDialogOptions options);

        void Execute(Action<CancellationToken, IProgress<IProgressInfo>> action, ProgressDialogOptions options);
    }
}
