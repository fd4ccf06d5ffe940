using System.Windows.Forms;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Base of the pages of the protocol assistant. ProtokollAssistent creates one page for each
    /// tab of the template (by the tab's Controltype), localizes it from the tab's entry and reads
    /// its controls back into the template (SaveControlsDataOnly).
    /// </summary>
    public class UC_PA_BASE : BaseUserControl
    {
        /// <summary>
        /// A click on a caption of the page: the user enters a new text for the control in the
        /// LocalizeForm of the template file (localizeFile); ProtokollAssistent takes the control's
        /// new text into the template when the protocol or the template is saved.
        /// </summary>
        protected void LocalizeControl(string localizeFile, Control control)
        {
            LocalizeForm localizeForm = new LocalizeForm(localizeFile, control);
            localizeForm.ShowDialog();
        }
    }
}
