/*
 * A settings panel that edits an ExportSettingsASCII object. LoadUC fills three drop-down lists
 * with fixed choices and then selects the stored program, extension, separator and encoding,
 * falling back to the first entry of a list when a stored value is not in it. SaveUC copies the
 * text box and the three selections back into the object and maps "<TAB>" to a real tab, the
 * reverse of the mapping in ShowSettings. Any edit to a control walks up to the topmost parent and
 * enables the settings form's button.
 */
using System;
using System.Text;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Export.Properties;
using VALRABEX.OpenSaveFileDialogs;


namespace QuariRo.Export
{
    /// <summary>
    /// Settings panel for text-file export: program, file extension, separator and encoding. The
    /// passed ExportSettingsASCII object is changed only by SaveUC.
    /// </summary>
    public class ExportSettingsUCASCII : BaseUserControl
    {
        #region Private Variables

        /// <summary>
        /// LoadUC and SaveUC read and write whichever object this field holds when they run, so
        /// setting ExportASCII between the two changes where SaveUC stores the values.
        /// </summary>
        private ExportSettingsASCII myExportASCII;

        #endregion Private Variables

        #region Public Properties

        public ExportSettingsASCII ExportASCII
        {
            get { return this.myExportASCII; }
            set { this.myExportASCII = value; }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so that the controls exist. The settings object is only
        /// stored here, and nothing is shown until LoadUC runs.
        /// </summary>
        public ExportSettingsUCASCII(ExportSettingsASCII exportASCII)
        {
            InitializeComponent();
            myExportASCII = exportASCII;
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// The lists are cleared first, so calling LoadUC again does not add duplicate entries.
        /// Encodings are listed by display name, and that name is what is stored in FileEncoding.
        /// </summary>
        private void FillComboBox()
        {
            comboBox_Zeichensatz_ASCII.Items.Clear();
            comboBox_Trennzeichen_ASCII.Items.Clear();
            comboBox_Extension_ASCII.Items.Clear();
            // "*.csv" is added first, so it is the extension ShowSettings selects when the stored
            // one matches neither entry. The stored value keeps the "*." prefix.
            comboBox_Extension_ASCII.Items.Add("*.csv");
            comboBox_Extension_ASCII.Items.Add("*.txt");
            // Encoding.Default is added first, so it is the fallback when FileEncoding matches
            // none of the three display names.
            comboBox_Zeichensatz_ASCII.Items.Add(Encoding.Default.EncodingName.ToString());
            comboBox_Zeichensatz_ASCII.Items.Add(Encoding.UTF32.EncodingName.ToString());
            comboBox_Zeichensatz_ASCII.Items.Add(Encoding.UTF8.EncodingName.ToString());
            // ";" is added first, so it is the fallback separator when the stored one is neither
            // listed nor a tab.
            comboBox_Trennzeichen_ASCII.Items.Add(";");
            comboBox_Trennzeichen_ASCII.Items.Add(",");
            comboBox_Trennzeichen_ASCII.Items.Add("-");
            comboBox_Trennzeichen_ASCII.Items.Add("~");
            comboBox_Trennzeichen_ASCII.Items.Add("@");
            // "<TAB>" stands for the tab character, which cannot be seen in the list. SaveUC turns
            // it back into "\t".
            comboBox_Trennzeichen_ASCII.Items.Add("<TAB>");
        }

        private void ShowSettings()
        {
            // The program path is shown as stored. It is trimmed only when SaveUC runs.
            textBox_Programm_ASCII.Text = myExportASCII.Programm;
            // A stored value that is not in a list falls back to the first entry. This leaves
            // every combo box with a selection, which SaveUC depends on.
            if (comboBox_Extension_ASCII.Items.Contains(myExportASCII.FileExtension))
            {
                comboBox_Extension_ASCII.SelectedItem = myExportASCII.FileExtension;
            }
            else
            {
                comboBox_Extension_ASCII.SelectedIndex = 0;
            }
            // Contains compares the items with Equals, so a stored separator must match an entry
            // exactly.
            if (comboBox_Trennzeichen_ASCII.Items.Contains(myExportASCII.Trennzeichen))
            {
                comboBox_Trennzeichen_ASCII.SelectedItem = myExportASCII.Trennzeichen;
            }
            else if (myExportASCII.Trennzeichen.Equals("\t"))
            {
                // A stored tab is not itself a list item, because the list shows "<TAB>" in its
                // place.
                comboBox_Trennzeichen_ASCII.SelectedItem = "<TAB>";
            }
            else
            {
                comboBox_Trennzeichen_ASCII.SelectedIndex = 0;
            }
            // FileEncoding is checked for null first, and a null value falls back to the first
            // encoding.
            if ((myExportASCII.FileEncoding != null) && comboBox_Zeichensatz_ASCII.Items.Contains(myExportASCII.FileEncoding))
            {
                comboBox_Zeichensatz_ASCII.SelectedItem = myExportASCII.FileEncoding;
            }
            else
            {
                comboBox_Zeichensatz_ASCII.SelectedIndex = 0;
            }
        }

        #endregion Private Methods

        #region Overrides

        public override void LoadUC()
        {
            // The lists must be filled before ShowSettings, because ShowSettings selects from
            // their items.
            FillComboBox();
            ShowSettings();
        }

        public override void SaveUC()
        {
            // Only the program text is trimmed. The other three values are fixed list items and
            // need no cleanup.
            myExportASCII.Programm = textBox_Programm_ASCII.Text.Trim();

            // SelectedItem is set here because ShowSettings always selects an entry and the lists
            // are drop-down only.
            myExportASCII.FileEncoding = comboBox_Zeichensatz_ASCII.SelectedItem.ToString();
            myExportASCII.FileExtension = comboBox_Extension_ASCII.SelectedItem.ToString();
            myExportASCII.Trennzeichen = comboBox_Trennzeichen_ASCII.SelectedItem.ToString();
            // For example, choosing "<TAB>" stores "\t", and the next LoadUC selects "<TAB>" again
            // through the tab branch in ShowSettings.
            if (myExportASCII.Trennzeichen.Equals("<TAB>"))
            {
                myExportASCII.Trennzeichen = "\t";
            }
        }

        #endregion Overrides

        #region Private Event Methods

        /// <summary>
        /// The program path changes only when the dialog is confirmed, and it is stored only by
        /// SaveUC.
        /// </summary>
        private void button_Programm_Click(object sender, EventArgs e)
        {
            OpenSaveFileDialog_EXE fileDialog = new OpenSaveFileDialog_EXE();

            // If the dialog is cancelled, the text box keeps its current text.
            if (fileDialog.OpenFileDialog())
            {
                textBox_Programm_ASCII.Text = fileDialog.Filename;
            }
        }

        /// <summary>
        /// Walks up to the topmost parent. If that parent is the settings form, its button is
        /// enabled so the change can be saved. It also fires while LoadUC fills in the controls.
        /// </summary>
        private void somethingChanged(object sender, EventArgs e)
        {
            // The walk starts at Parent. A panel without a parent leaves control null, so the type
            // check fails and nothing happens.
            Control control = this.Parent;
            while (control != null && control.Parent != null)
            {
                control = control.Parent;
            }
            // A topmost control of any other type is ignored.
            if (control is BaseForm_Settings)
            {
                ((BaseForm_Settings)control).SetButtonEnabled(true);
            }
        }

        #endregion Private Event Methods

        #region UI Designer Functions

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Dateiendung_ASCII;
        private System.Windows.Forms.GroupBox groupBox_ASCII;
        private System.Windows.Forms.ComboBox comboBox_Extension_ASCII;
        private System.Windows.Forms.ComboBox comboBox_Trennzeichen_ASCII;
        private System.Windows.Forms.ComboBox comboBox_Zeichensatz_ASCII;
        private System.Windows.Forms.TextBox textBox_Programm_ASCII;
        private System.Windows.Forms.Label label_Programm_ASCII;
        private System.Windows.Forms.Label label_Trennzeichen_ASCII;
        private System.Windows.Forms.Label label_Zeichensatz_ASCII;
        private System.Windows.Forms.Button button_Programm_ASCII;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three combo boxes are drop-down lists. Their SelectedValueChanged events and the
        /// program box's TextChanged event all go to somethingChanged, and the browse button's
        /// Click goes to button_Programm_Click. Texts and positions come from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsUCASCII));
            this.label_Dateiendung_ASCII = new System.Windows.Forms.Label();
            this.groupBox_ASCII = new System.Windows.Forms.GroupBox();
            this.button_Programm_ASCII = new System.Windows.Forms.Button();
            this.comboBox_Trennzeichen_ASCII = new System.Windows.Forms.ComboBox();
            this.comboBox_Zeichensatz_ASCII = new System.Windows.Forms.ComboBox();
            this.textBox_Programm_ASCII = new System.Windows.Forms.TextBox();
            this.label_Programm_ASCII = new System.Windows.Forms.Label();
            this.label_Trennzeichen_ASCII = new System.Windows.Forms.Label();
            this.label_Zeichensatz_ASCII = new System.Windows.Forms.Label();
            this.comboBox_Extension_ASCII = new System.Windows.Forms.ComboBox();
            this.groupBox_ASCII.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Dateiendung_ASCII
            // 
            resources.ApplyResources(this.label_Dateiendung_ASCII, "label_Dateiendung_ASCII");
            this.label_Dateiendung_ASCII.Name = "label_Dateiendung_ASCII";
            // 
            // groupBox_ASCII
            // 
            this.groupBox_ASCII.Controls.Add(this.button_Programm_ASCII);
            this.groupBox_ASCII.Controls.Add(this.comboBox_Trennzeichen_ASCII);
            this.groupBox_ASCII.Controls.Add(this.comboBox_Zeichensatz_ASCII);
            this.groupBox_ASCII.Controls.Add(this.textBox_Programm_ASCII);
            this.groupBox_ASCII.Controls.Add(this.label_Programm_ASCII);
            this.groupBox_ASCII.Controls.Add(this.label_Trennzeichen_ASCII);
            this.groupBox_ASCII.Controls.Add(this.label_Zeichensatz_ASCII);
            this.groupBox_ASCII.Controls.Add(this.comboBox_Extension_ASCII);
            this.groupBox_ASCII.Controls.Add(this.label_Dateiendung_ASCII);
            resources.ApplyResources(this.groupBox_ASCII, "groupBox_ASCII");
            this.groupBox_ASCII.Name = "groupBox_ASCII";
            this.groupBox_ASCII.TabStop = false;
            // 
            // button_Programm_ASCII
            // 
            resources.ApplyResources(this.button_Programm_ASCII, "button_Programm_ASCII");
            this.button_Programm_ASCII.Name = "button_Programm_ASCII";
            this.button_Programm_ASCII.UseVisualStyleBackColor = true;
            this.button_Programm_ASCII.Click += new System.EventHandler(this.button_Programm_Click);
            // 
            // comboBox_Trennzeichen_ASCII
            // 
            this.comboBox_Trennzeichen_ASCII.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Trennzeichen_ASCII.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Trennzeichen_ASCII, "comboBox_Trennzeichen_ASCII");
            this.comboBox_Trennzeichen_ASCII.Name = "comboBox_Trennzeichen_ASCII";
            this.comboBox_Trennzeichen_ASCII.SelectedValueChanged += new System.EventHandler(this.somethingChanged);
            // 
            // comboBox_Zeichensatz_ASCII
            // 
            this.comboBox_Zeichensatz_ASCII.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zeichensatz_ASCII.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Zeichensatz_ASCII, "comboBox_Zeichensatz_ASCII");
            this.comboBox_Zeichensatz_ASCII.Name = "comboBox_Zeichensatz_ASCII";
            this.comboBox_Zeichensatz_ASCII.SelectedValueChanged += new System.EventHandler(this.somethingChanged);
            // 
            // textBox_Programm_ASCII
            // 
            resources.ApplyResources(this.textBox_Programm_ASCII, "textBox_Programm_ASCII");
            this.textBox_Programm_ASCII.Name = "textBox_Programm_ASCII";
            this.textBox_Programm_ASCII.TextChanged += new System.EventHandler(this.somethingChanged);
            // 
            // label_Programm_ASCII
            // 
            resources.ApplyResources(this.label_Programm_ASCII, "label_Programm_ASCII");
            this.label_Programm_ASCII.Name = "label_Programm_ASCII";
            // 
            // label_Trennzeichen_ASCII
            // 
            resources.ApplyResources(this.label_Trennzeichen_ASCII, "label_Trennzeichen_ASCII");
            this.label_Trennzeichen_ASCII.Name = "label_Trennzeichen_ASCII";
            // 
            // label_Zeichensatz_ASCII
            // 
            resources.ApplyResources(this.label_Zeichensatz_ASCII, "label_Zeichensatz_ASCII");
            this.label_Zeichensatz_ASCII.Name = "label_Zeichensatz_ASCII";
            // 
            // comboBox_Extension_ASCII
            // 
            this.comboBox_Extension_ASCII.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Extension_ASCII.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Extension_ASCII, "comboBox_Extension_ASCII");
            this.comboBox_Extension_ASCII.Name = "comboBox_Extension_ASCII";
            this.comboBox_Extension_ASCII.SelectedValueChanged += new System.EventHandler(this.somethingChanged);
            // 
            // ExportSettingsUCASCII
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_ASCII);
            this.Name = "ExportSettingsUCASCII";
            this.groupBox_ASCII.ResumeLayout(false);
            this.groupBox_ASCII.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion UI Designer Functions
    }
}
