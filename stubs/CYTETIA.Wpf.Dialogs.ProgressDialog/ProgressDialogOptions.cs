// Stand-in for CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions of the
// progress dialog library CYTETIA.Wpf.Dialogs.ProgressDialog.dll; only the members the parts call.
namespace CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog
{
    /// <summary>
    /// Texts of the progress dialog: the caption of the window and the line above the bar.
    /// </summary>
    public class ProgressDialogOptions
    {
        public string WindowTitle { get; set; }

        public string Label { get; set; }
    }
}
