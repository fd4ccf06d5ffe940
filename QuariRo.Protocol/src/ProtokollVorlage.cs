/*
 * Dialog for managing the report templates in a culture-specific folder, where each template is
 * listed by its ProtokollInfo.Text. Delete removes the template file, Change renames a template
 * and saves it, and Save does not write anything: it only passes the typed text back. The caller
 * reads TemplateText and NeueVorlage after the dialog closes. Delete finds a file by the position
 * of its text in the list box, so the list box items and myAllVorlagen must stay in the same
 * order.
 */
using System;
using Infralution.Localization.Wpf;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    using System.Windows.Forms;
    using System.IO;
    using QuariRo.Protocol.Properties;

    /// <summary>
    /// Dialog for report template management.
    /// </summary>
    public partial class ProtokollVorlage : BaseForm
    {
        #region Fields

        /// <summary>
        /// Button states last set through SetButtons; myÖffnen is stored but no button uses it.
        /// </summary>
        private bool myÄndern;
        private bool myLöschen;
        private bool myÖffnen;
        private bool mySpeichern;        
        /// <summary>
        /// Template file paths in the same order as the list box items; ShowAllVorlagen refills
        /// both together.
        /// </summary>
        private string[] myAllVorlagen;
        #endregion

        #region Properties

        /// <summary>
        /// Set to true when a template was deleted or renamed, or when a new one was requested, so
        /// the caller can tell whether anything changed.
        /// </summary>
        public string FileToOpen { get; set; }
        public bool NeueVorlage { get; set; }
        public String TemplateText { get; set; }
        public String TemplateOrdner { get; set; }

        #endregion

        #region Constructor

        public ProtokollVorlage(String templateOrdner)
        {
            InitializeComponent();
            Initialize();

            // Initialize clears TemplateOrdner, so this assignment must come after it. For
            // example, "Templates" with the UI culture de-DE gives "Templates\de-DE".
            this.TemplateOrdner = templateOrdner + '\\' + CultureManager.UICulture.Name;
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        #endregion

        #region Events

        private void Protokoll_Vorlage_Load(object sender, EventArgs e)
        {
            ShowAllVorlagen();
            // Runs after ShowAllVorlagen, which enables buttons through the selection change. It
            // resets Change, Delete and Save to the flags given in SetButtons, which stay false
            // unless the caller set them.
            SetButtons(myÖffnen, mySpeichern, myLöschen, myÄndern);
            SetLayoutForControls(this);
        }

        void Protokoll_Vorlage_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initialize all fields and instantiate all objects that are neccessary for the first time
        /// </summary>
        private void Initialize()
        {
            TemplateOrdner = String.Empty;
            FileToOpen = String.Empty;
            TemplateText = String.Empty;

            NeueVorlage = false;
            myAllVorlagen = new string[0];

        }

        public void SetButtons(bool öffnen, bool speichern, bool löschen, bool ändern)
        {
            // Each chained assignment stores the flag and enables or disables the button in one
            // step.
            this.button_Ändern.Enabled = myÄndern = ändern;
            this.button_Löschen.Enabled = myLöschen = löschen;
            this.button_Speichern.Enabled = mySpeichern = speichern;
        }

        /// <summary>
        /// Shows all templates that are found In @TemplateOrdner.
        /// </summary>
        private void ShowAllVorlagen()
        {
            if (Directory.Exists(TemplateOrdner))
            {
                this.listBox_Main.Items.Clear();
                myAllVorlagen = Directory.GetFiles(TemplateOrdner, "*" + Extensions.ProtocolTemplate);
                ProtokollTemplate myTempTemplate;
                foreach (String x in myAllVorlagen)
                {
                    // A file that cannot be loaded still gets a list entry, taken from an empty
                    // template, so the positions stay matched with myAllVorlagen.
                    myTempTemplate = ProtokollAssistent.LoadProtokollTemplate(x);
                    if (myTempTemplate == null)
                    {
                        myTempTemplate = new ProtokollTemplate();
                    }
                    this.listBox_Main.Items.Add(myTempTemplate.ProtokollInfo.Text);
                }

                if (listBox_Main.Items.Count > 0)
                {
                    // Selecting the first entry raises SelectedIndexChanged, which copies that
                    // entry's text into the text box.
                    this.listBox_Main.SelectedIndex = 0;
                }
                // Delete is only enabled while at least two templates exist.
                if (listBox_Main.Items.Count > 1)
                {
                    this.button_Löschen.Enabled = true;
                }
                else
                {
                    this.button_Löschen.Enabled = false;
                }
            }
            else
            {
                this.ShowErrorMessage(Resources.THE_SPECIFIED_FOLDER_DOES_NOT_EXIST + ". " + this.TemplateOrdner);
                // If the folder is missing, an error is shown and the dialog closes; during Load
                // this closes it before it is shown.
                this.Close();
            }
        }

        private void button_Speichern_Click(object sender, EventArgs e)
        {
            // Nothing is written here; the trimmed text is returned through TemplateText.
            NeueVorlage = true;
            TemplateText = this.textBox_Template.Text.Trim();
            this.Close();
        }

        private void button_Löschen_Click(object sender, EventArgs e)
        {
            String myTextToSave = this.textBox_Template.Text.Trim();
            if (myTextToSave.Length > 0)
            {
                // The template to delete is found by the typed text, not by the selection; if
                // several entries share the text, the first one is used.
                if (this.listBox_Main.Items.Contains(myTextToSave))
                {
                    String myMessage = Resources.SHOULD_THE_REPORT_TEMPLATE_BE_PERMANENTLY_DELETED;
                    if (MessageBox.Show(myMessage, Resources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The file deleted is the one whose text was typed.
                        int i = this.listBox_Main.Items.IndexOf(myTextToSave);
                        this.listBox_Main.Items.RemoveAt(i);
                        // myAllVorlagen is not changed until ShowAllVorlagen reloads it, so index
                        // i still points at the matching file after RemoveAt.
                        File.Delete(this.myAllVorlagen[i]);
                        this.ShowAllVorlagen();
                        NeueVorlage = true;
                    }
                }
                else
                {
                    this.ShowErrorMessage(Resources.FILE_NOT_FOUND);
                }
            }
            else
            {
                this.ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
            }
        }

        private void button_Ändern_Click(object sender, EventArgs e)
        {
            String myTextToSave = this.textBox_Template.Text.Trim();
            String myTempText = "";
            if (myTextToSave.Length > 0)
            {
                if (listBox_Main.Items.Count > 0)
                {
                    // The current name is taken from the selected list entry, and the new name
                    // comes from the text box.
                    myTempText = this.listBox_Main.SelectedItem.ToString();
                }
                ProtokollTemplate myTempTemplate;
                // Every file whose text equals the selected name is renamed and saved, so
                // templates sharing a name are all changed.
                foreach (String x in myAllVorlagen)
                {
                    myTempTemplate = ProtokollAssistent.LoadProtokollTemplate(x);                    
                    if (myTempTemplate == null)
                    {
                        myTempTemplate = new ProtokollTemplate();
                    }                    
                    if (myTempTemplate.ProtokollInfo.Text.Equals(myTempText))
                    {
                        myTempTemplate.ProtokollInfo.Text = myTextToSave;
                        myTempTemplate.SaveProtokoll(x);
                        int pos = this.listBox_Main.SelectedIndex;
                        // Without a selection, the first list entry is replaced.
                        if (pos < 0)
                        {
                            pos = 0;
                        }
                        this.listBox_Main.Items.RemoveAt(pos);
                        this.listBox_Main.Items.Insert(pos, myTextToSave);      
                        this.NeueVorlage = true;
                    }
                }
            }
            else
            {
                this.ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
            }
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listBox_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Change and Delete are enabled only while an entry is selected, which overrides the
            // count-based Delete rule in ShowAllVorlagen.
            this.button_Ändern.Enabled = !(listBox_Main.SelectedItem == null);
            this.button_Löschen.Enabled = !(listBox_Main.SelectedItem == null);
            if (listBox_Main.SelectedItem != null && listBox_Main.Items.Count > 0)
            {
                this.textBox_Template.Text = this.listBox_Main.SelectedItem.ToString();
            }

        }

        #endregion      
    }
}
