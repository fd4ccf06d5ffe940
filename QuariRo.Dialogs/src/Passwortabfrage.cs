/*
 * Modal password prompt. The constructor takes the list of accepted passwords, and ShowWithReturn
 * shows the dialog and returns whether one of them was typed. The OK button stays disabled until
 * the password box holds text, and Enter there triggers the same check. SetFormText, SetError,
 * SetInfo and SetLink replace the shown texts before the dialog opens and clear the matching flag
 * that Load consults.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Resources;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Localization;

#endregion

namespace QuariRo.Dialogs
{
    public partial class Passwortabfrage : BaseForm
    {
        #region Declarations
        /// <summary>
        /// Result returned by ShowWithReturn; only CheckPasswörter sets it true.
        /// </summary>
        private bool pwOK = false;
        private System.Collections.ArrayList myPasswörter = null;
        /// <summary>
        /// Each of these four flags is cleared by its matching Set method; Load writes a text back
        /// only when its flag is cleared.
        /// </summary>
        private bool myLocalizeLink = true;
        private bool myLocalizeInfo = true;
        private bool myLocalizeForm = true;
        private bool myLocalizeError = true;
        #endregion Declarations

        #region Constructor, Destructor
        public Passwortabfrage(System.Collections.ArrayList passwörter)
        {
            InitializeComponent();
            this.Initialize();
            myPasswörter = passwörter;
        }
        #endregion Constructor, Destructor

        #region Methods

        #region Other Methods
        private void Initialize()
        {

        }
        #endregion Other Methods

        #region Events

        private void Passwortabfrage_Load(object sender, EventArgs e)
        {
            // These texts are read at the start of Load, so the values given through the Set
            // methods before the dialog opened are the ones written back.
            string initErrorText = label_PWD_ErrorText.Text;
            string initInfoText = label_PWD_Info.Text;
            string initLinkText = linkLabel_PWD_Mail_PS.Text;
            string initCaption = this.Text;
            textBox_Passwort.Text = string.Empty;            
            if (myLocalizeError == false)
            {
                label_PWD_ErrorText.Text = initErrorText;
            }
            if (myLocalizeInfo == false)
            {
                label_PWD_Info.Text = initInfoText;
            }
            if (myLocalizeLink == false)
            {
                linkLabel_PWD_Mail_PS.Text = initLinkText;
            }
            if (myLocalizeForm == false)
            {
                this.Text = initCaption;
            }
            button_OK.Enabled = false;
        }

        private void Passwortabfrage_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void button_OK_Click(object sender, EventArgs e)
        {            
            if (CheckPasswörter() == true)
            {
                this.Close();
            }
            else
            {
                // The box is disabled while the error message is shown and enabled again
                // afterwards; the dialog stays open for another try.
                textBox_Passwort.Enabled = false;
                ShowErrorMessage(Properties.Resources.WRONG_PASSWORD);
                textBox_Passwort.Enabled = true;
            }           
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.pwOK = false;
            this.Close();
        }

        private bool CheckPasswörter()
        {
            // Compares each entry with the trimmed input using the case-sensitive ordinal
            // String.Equals. Stored entries are not trimmed, so " abc" never matches. The list
            // must not be null, or foreach throws.
            foreach (string pw in myPasswörter)
            {
                if (pw.Equals(textBox_Passwort.Text.ToString().Trim()))
                {
                    pwOK = true;
                    return true;
                }
            }
            pwOK = false;
            return false;
        }

        public bool ShowWithReturn()
        {
            // Reset so an earlier successful check does not carry over; ShowDialog blocks until
            // the form closes, and closing without a matching password returns false.
            pwOK = false;
            this.ShowDialog();
            return pwOK;
        }

        private void textBox_Passwort_KeyUp(object sender, KeyEventArgs e)
        {
            // Length counts spaces, so "  " enables OK even though it is trimmed to empty before
            // the comparison.
            if (textBox_Passwort.Text.Length > 0)
            {
                button_OK.Enabled = true;
                if (e.KeyValue.Equals(Convert.ToInt32(Keys.Enter)) || e.KeyValue.Equals(Convert.ToInt32(Keys.Return)))
                {
                    button_OK_Click(new object(), EventArgs.Empty);
                }
            }
            else
            {
                button_OK.Enabled = false;
            }
        }

        public void SetFormText(string text)
        {
            this.Text = text;
            myLocalizeForm = false;
        }

        public void SetError(string hint)
        {
            this.label_PWD_ErrorText.Text = hint;
            // Update repaints the box at once instead of waiting for the next paint message.
            this.label_PWD_ErrorText.Update();
            myLocalizeError = false;
        }

        public void SetInfo(string info)
        {
            this.label_PWD_Info.Text = info;
            this.label_PWD_Info.Update();
            myLocalizeInfo = false;
        }

        public void SetLink(string link)
        {
            this.linkLabel_PWD_Mail_PS.Text = link;
            this.linkLabel_PWD_Mail_PS.Update();
            myLocalizeLink = false;
        }

        private void linkLabel_PWD_Mail_PS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the system's default mail handler addressed to the link text; any failure
                // is shown as an error message.
                System.Diagnostics.Process.Start("mailto:" + this.linkLabel_PWD_Mail_PS.Text);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message.ToString());
            }
        }
        #endregion Events
        #endregion Methods        
    }
}
