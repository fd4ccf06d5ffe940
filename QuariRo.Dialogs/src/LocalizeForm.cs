/*
 * Dialog that lets the user replace the text of one control. It shows the current text read-only
 * beside an editable copy and, on OK or Enter, writes the new text back. The constructor decides
 * the file kind from the file name, Load fills the two text boxes, and Beenden applies the change
 * and closes the form in every case. After the dialog closes, the caller reads Abbrechen to learn
 * whether it was cancelled or failed.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Linq;
using System.Resources;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Localization;
#endregion

namespace QuariRo.Dialogs
{
    public partial class LocalizeForm : BaseForms.BaseForm_UserControl
    {
        #region Declarations
        /// <summary>
        /// List handed to Localize.UpdateControl together with the edited control; the caller fills
        /// it through ControlAL.
        /// </summary>
        private System.Collections.ArrayList myControlAL;
        /// <summary>
        /// True after cancel, a missing file, an unknown file kind or an exception in Beenden; Load
        /// resets it to false, so it only reflects what happened in the shown dialog.
        /// </summary>
        private bool myAbbrechen;
        /// <summary>
        /// Tempfile-Name, wird komplett übergeben
        /// </summary>
        private string myLocalizeFile;
        /// <summary>
        /// Set from the file name in the constructor; stays empty when the name holds neither known
        /// extension, and Beenden then reports that no output format was given.
        /// </summary>
        private string myExtension;
        private System.Windows.Forms.Control myControlToLocalize;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF statusBarWPF1;
        #endregion Declarations

        #region Properties
        /// <summary>
        /// Gets/sets ControlAL.
        /// </summary>
        public System.Collections.ArrayList ControlAL
        {
            get { return myControlAL; }
            set { myControlAL = value; }
        }
        public bool Abbrechen
        {
            get { return myAbbrechen; }
            set { myAbbrechen = value; }
        }
        #endregion Properties

        #region Constructor, Destructor
        /// <summary>
        /// new Constructor.
        /// </summary>
        public LocalizeForm(string localizeFile, System.Windows.Forms.Control controlToLocalize)
        {
            InitializeComponent();
            // Initialize clears the file name and target control, so it has to run before the
            // parameters are stored below or it would wipe them.
            this.Initialize();
            myLocalizeFile = localizeFile;
            myControlToLocalize = controlToLocalize;
            // The protocol-template extension is tested first, so a name containing both matches
            // as a protocol template. A null localizeFile throws here.
            if (localizeFile.Contains(Utilities.Statics.Extensions.ProtocolTemplate))
            {
                myExtension = Utilities.Statics.Extensions.ProtocolTemplate;
            }
            else if (localizeFile.Contains(Utilities.Statics.Extensions.LocalizeFile))
            {
                myExtension = Utilities.Statics.Extensions.LocalizeFile;
            }            
        }
        #endregion Constructor, Destructor

        #region Methods

        #region Other Methods
        private void Initialize()
        {
            myAbbrechen = false;
            myControlToLocalize = null;
            myLocalizeFile = string.Empty;
            myExtension = string.Empty;
            myControlAL = new System.Collections.ArrayList();
        }
        #endregion Other Methods

        #region Events
        private void LocalizeForm_Load(object sender, EventArgs e)
        {
            this.LabelUPDÜberschrift.Text = this.Text;
            InitTextboxes();
            base.ShowFilenameOnTopOfForm(myLocalizeFile);
            myAbbrechen = false;
            this.textBox_Localize_Text_Neu.Select();
        }

        private void LocalizeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
 
        private void InitTextboxes()
        {
            // Both boxes start with the same text, and the new one has all of it selected so
            // typing replaces it at once.
            textBox_Localize_Text_Alt.Text = myControlToLocalize.Text;
            textBox_Localize_Text_Neu.Text = myControlToLocalize.Text;
            textBox_Localize_Text_Neu.SelectionStart = 0;
            textBox_Localize_Text_Neu.SelectionLength = textBox_Localize_Text_Neu.Text.Length;
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            myAbbrechen = true;
            this.Close();
        }
       
        private void button_OK_Click(object sender, EventArgs e)
        {
            Beenden();
        }

        private void textBox_Localize_Text_Neu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the new-text box acts like the OK button.
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Enter)
            {
                Beenden();
            }
        }

        private void Beenden()
        {
            try
            {
                if (System.IO.File.Exists(myLocalizeFile))
                {
                    string text = textBox_Localize_Text_Neu.Text.Trim();
                    // Input that is empty after trimming is stored as a single space, e.g. "   "
                    // becomes " ".
                    if (text == string.Empty)
                    {
                        text = " ";
                    }
                    // Only a protocol template updates the control; a localize file passes this
                    // method without error, and any other kind is reported and flagged as aborted.
                    if (myExtension == Utilities.Statics.Extensions.ProtocolTemplate)
                    {
                        QuariRo.Localization.Localize.UpdateControl(myControlToLocalize, myControlAL, text);
                        myControlToLocalize.Text = text;
                    }
                    else if (myExtension != Utilities.Statics.Extensions.LocalizeFile)
                    {
                        ShowErrorMessage(Properties.Resources.NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED);
                        this.Abbrechen = true;
                    }
                }
                else
                {
                    ShowErrorMessage(Properties.Resources.FILE_NOT_FOUND);
                    myAbbrechen = true;
                }
            }
            catch (Exception ex)
            {
                myAbbrechen = true;
                ShowErrorMessage(ex.Message.ToString());
            }
            finally
            {
                // Runs after success, error and exception alike, so the dialog closes whatever the
                // outcome.
                this.Close();
            }            
        }
        #endregion Events
        #endregion Methods        
    }
}
