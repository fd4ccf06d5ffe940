using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Localization;

namespace QuariRo.Dialogs.BaseForms
{
    /// <summary>
    /// Base of the pages of a settings form (BaseForm_Settings.AddUserControl) and of the details
    /// panels. LoadUC shows the settings, SaveUC takes them back; changes are reported to the host
    /// through DelegateSetModus (SetButton) and DelegateDoSomething (DoSomething).
    /// </summary>
    public class BaseUserControl : UserControl
    {
        protected string myErrorMessage;
        protected object myTagUC;
        protected string myTextUC;
        protected int myIndexUC;
        protected string myLocalizeFile;
        protected DelegateSetModus myDelegateSetModus;
        protected DelegateDoSomething myDelegateDoSomething;
        protected DelegateSendText myDelegateSendText;

        /// <summary>
        /// Set by the derived pages while they fill their controls, so that the change events of
        /// those controls do not count as user edits.
        /// </summary>
        protected bool qe;
        protected bool updateData;
        protected bool m_Init;
        protected bool m_queueProcessing;

        public bool IsLoading { get; set; }

        public bool InitializationsFlag { get; set; }

        public object TagUC
        {
            set { myTagUC = value; }
        }

        /// <summary>
        /// Text of the page's entry in the list of a settings form.
        /// </summary>
        public string TextUC
        {
            get { return myTextUC; }
            set { myTextUC = value; }
        }

        /// <summary>
        /// Position of the page in the list of a settings form.
        /// </summary>
        public int IndexUC
        {
            set { myIndexUC = value; }
        }

        /// <summary>
        /// The localization file (template) the page was localized from.
        /// </summary>
        public string LocalizeFile
        {
            set { myLocalizeFile = value; }
        }

        public DelegateSetModus DelegateSetModus
        {
            set { myDelegateSetModus = value; }
        }

        public DelegateDoSomething DelegateDoSomething
        {
            set { myDelegateDoSomething = value; }
        }

        public DelegateSendText DelegateSendText
        {
            set { myDelegateSendText = value; }
        }

        public BaseUserControl()
        {
            myErrorMessage = string.Empty;
            myTextUC = string.Empty;
            myLocalizeFile = string.Empty;
        }

        /// <summary>
        /// Shows the settings in the controls.
        /// </summary>
        public virtual void LoadUC()
        {
        }

        /// <summary>
        /// Takes the controls' values back into the settings.
        /// </summary>
        public virtual void SaveUC()
        {
        }

        /// <summary>
        /// Tells the host that something was changed (true) or saved (false).
        /// </summary>
        public virtual void SetButton(bool modus)
        {
            if (myDelegateSetModus != null)
            {
                myDelegateSetModus(modus);
            }
        }

        public virtual void DoSomething(bool modus, QuariRo.Contracts.Enums.DoSomething todo, object datas)
        {
            if (myDelegateDoSomething != null)
            {
                myDelegateDoSomething(modus, todo, datas);
            }
        }

        public virtual void SendText(string text, TextType textType)
        {
            if (myDelegateSendText != null)
            {
                myDelegateSendText(text, textType);
            }
        }

        public void SetMouseCursor(Cursor cursor)
        {
            this.Cursor = cursor;
        }

        /// <summary>
        /// Applies a stored LocalizeControl (as ProtokollAssistent saves it with Localize.GetControls:
        /// this control and its children in MenuItemAL) to this control and its children.
        /// </summary>
        public virtual void LocalizeUserControl(LocalizeControl localizeControl, ToolTip toolTip)
        {
            if (localizeControl != null && localizeControl.MenuItemAL != null)
            {
                Localize localize = new Localize();
                localize.ControlAL = localizeControl.MenuItemAL;
                localize.SetControls(this, toolTip);
            }
        }
    }
}
