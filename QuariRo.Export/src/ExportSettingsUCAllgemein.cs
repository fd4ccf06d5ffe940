/*
 * A settings panel for general export options. LoadUC copies ShowExportFile, ExportAllTables and
 * ExportPfad into a check box, a pair of radio buttons and a text box, and SaveUC copies them
 * back, trimming the path. A browse button opens a folder dialog that starts at the stored path.
 * Any change enables the settings form's button through somethingChanged.
 */
using System;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Export.Properties;


namespace QuariRo.Export
{
    /// <summary>
    /// Settings panel for general export options. It edits the passed ExportSettingsAllgemein
    /// object in place, and only when SaveUC runs.
    /// </summary>
    public class ExportSettingsUCAllgemein : BaseUserControl
    {
        #region Private Variables

        /// <summary>
        /// LoadUC and SaveUC work on whichever object this field holds when they run.
        /// </summary>
        private ExportSettingsAllgemein myExportAllgemein;

        #endregion Private Variables

        #region Public Properties

        public ExportSettingsAllgemein ExportAllgemein
        {
            get { return this.myExportAllgemein; }
            set { this.myExportAllgemein = value; }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so that the controls exist. The object is shown only
        /// when LoadUC runs.
        /// </summary>
        public ExportSettingsUCAllgemein(ExportSettingsAllgemein exportAllgemein)
        {
            InitializeComponent();
            myExportAllgemein = exportAllgemein;
        }

        #endregion Constructor

        #region Private Methods

        private void ShowSettings()
        {
            checkBox_ÖffnenMitProg_Allgemein.Checked = myExportAllgemein.ShowExportFile;
            // The designer checks the all-tables button by default. This line replaces that
            // default with the stored value.
            radioButton_ExpAllTables_Allgemein.Checked = myExportAllgemein.ExportAllTables;
            // The two radio buttons are set to opposite values, so exactly one of them is checked.
            radioButton_ExpAktTable_Allgemein.Checked = !myExportAllgemein.ExportAllTables;
            // A path typed by hand is not passed to the folder dialog. The dialog opens at the
            // stored path or at the last folder picked with it.
            textBox_SpeicherPfad_Allgemein.Text = myExportAllgemein.ExportPfad;
            // The folder dialog opens at the stored path.
            folderBrowserDialog.SelectedPath = myExportAllgemein.ExportPfad;
        }

        /// <summary>
        /// This button picks the export folder. The text box changes only when the dialog returns
        /// OK, and the value is stored only by SaveUC.
        /// </summary>
        private void button_Programm_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBox_SpeicherPfad_Allgemein.Text = folderBrowserDialog.SelectedPath;
            }
        }

        #endregion Private Methods

        #region Overrides

        /// <summary>
        /// Only ShowSettings is needed here, because these controls have no lists to fill.
        /// </summary>
        public override void LoadUC()
        {
            ShowSettings();
        }

        public override void SaveUC()
        {
            myExportAllgemein.ShowExportFile = checkBox_ÖffnenMitProg_Allgemein.Checked;
            // Only the all-tables button is read. The current-table button is its complement,
            // because the two share the group box and exactly one is checked.
            myExportAllgemein.ExportAllTables = radioButton_ExpAllTables_Allgemein.Checked;
            // The path is trimmed so that leading or trailing whitespace is not stored.
            myExportAllgemein.ExportPfad = textBox_SpeicherPfad_Allgemein.Text.Trim();
        }

        #endregion Overrides

        #region Private Event Methods

        /// <summary>
        /// Walks up to the topmost parent. If that parent is the settings form, its button is
        /// enabled so the change can be saved; otherwise nothing happens. It also fires while
        /// ShowSettings fills in the controls.
        /// </summary>
        private void somethingChanged(object sender, EventArgs e)
        {
            Control control = this.Parent;
            while (control != null && control.Parent != null)
            {
                control = control.Parent;
            }
            if (control is BaseForm_Settings)
            {
                ((BaseForm_Settings)control).SetButtonEnabled(true);
            }
        }

        #endregion Private Event Methods

        #region UI Designer Functions

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Programm_Allgemein;
        private System.Windows.Forms.GroupBox groupBox_Allgemein;
        private System.Windows.Forms.Button button_Programm_Allgemein;
        private System.Windows.Forms.TextBox textBox_SpeicherPfad_Allgemein;
        private System.Windows.Forms.RadioButton radioButton_ExpAktTable_Allgemein;
        private System.Windows.Forms.RadioButton radioButton_ExpAllTables_Allgemein;
        private System.Windows.Forms.CheckBox checkBox_ÖffnenMitProg_Allgemein;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons, the check box and the path text box send their change events to
        /// somethingChanged. Picking one radio button unchecks the other, so the handler runs
        /// twice, which only enables the button again.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsUCAllgemein));
            this.label_Programm_Allgemein = new System.Windows.Forms.Label();
            this.groupBox_Allgemein = new System.Windows.Forms.GroupBox();
            this.radioButton_ExpAktTable_Allgemein = new System.Windows.Forms.RadioButton();
            this.radioButton_ExpAllTables_Allgemein = new System.Windows.Forms.RadioButton();
            this.checkBox_ÖffnenMitProg_Allgemein = new System.Windows.Forms.CheckBox();
            this.button_Programm_Allgemein = new System.Windows.Forms.Button();
            this.textBox_SpeicherPfad_Allgemein = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox_Allgemein.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Programm_Allgemein
            // 
            resources.ApplyResources(this.label_Programm_Allgemein, "label_Programm_Allgemein");
            this.label_Programm_Allgemein.Name = "label_Programm_Allgemein";
            // 
            // groupBox_Allgemein
            // 
            this.groupBox_Allgemein.Controls.Add(this.radioButton_ExpAktTable_Allgemein);
            this.groupBox_Allgemein.Controls.Add(this.radioButton_ExpAllTables_Allgemein);
            this.groupBox_Allgemein.Controls.Add(this.checkBox_ÖffnenMitProg_Allgemein);
            this.groupBox_Allgemein.Controls.Add(this.button_Programm_Allgemein);
            this.groupBox_Allgemein.Controls.Add(this.textBox_SpeicherPfad_Allgemein);
            this.groupBox_Allgemein.Controls.Add(this.label_Programm_Allgemein);
            resources.ApplyResources(this.groupBox_Allgemein, "groupBox_Allgemein");
            this.groupBox_Allgemein.Name = "groupBox_Allgemein";
            this.groupBox_Allgemein.TabStop = false;
            // 
            // radioButton_ExpAktTable_Allgemein
            // 
            resources.ApplyResources(this.radioButton_ExpAktTable_Allgemein, "radioButton_ExpAktTable_Allgemein");
            this.radioButton_ExpAktTable_Allgemein.Name = "radioButton_ExpAktTable_Allgemein";
            this.radioButton_ExpAktTable_Allgemein.UseVisualStyleBackColor = true;
            this.radioButton_ExpAktTable_Allgemein.CheckedChanged += new System.EventHandler(this.somethingChanged);
            // 
            // radioButton_ExpAllTables_Allgemein
            // 
            resources.ApplyResources(this.radioButton_ExpAllTables_Allgemein, "radioButton_ExpAllTables_Allgemein");
            this.radioButton_ExpAllTables_Allgemein.Checked = true;
            this.radioButton_ExpAllTables_Allgemein.Name = "radioButton_ExpAllTables_Allgemein";
            this.radioButton_ExpAllTables_Allgemein.TabStop = true;
            this.radioButton_ExpAllTables_Allgemein.UseVisualStyleBackColor = true;
            this.radioButton_ExpAllTables_Allgemein.CheckedChanged += new System.EventHandler(this.somethingChanged);
            // 
            // checkBox_ÖffnenMitProg_Allgemein
            // 
            resources.ApplyResources(this.checkBox_ÖffnenMitProg_Allgemein, "checkBox_ÖffnenMitProg_Allgemein");
            this.checkBox_ÖffnenMitProg_Allgemein.Name = "checkBox_ÖffnenMitProg_Allgemein";
            this.checkBox_ÖffnenMitProg_Allgemein.UseVisualStyleBackColor = true;
            this.checkBox_ÖffnenMitProg_Allgemein.CheckedChanged += new System.EventHandler(this.somethingChanged);
            // 
            // button_Programm_Allgemein
            // 
            resources.ApplyResources(this.button_Programm_Allgemein, "button_Programm_Allgemein");
            this.button_Programm_Allgemein.Name = "button_Programm_Allgemein";
            this.button_Programm_Allgemein.UseVisualStyleBackColor = true;
            this.button_Programm_Allgemein.Click += new System.EventHandler(this.button_Programm_Click);
            // 
            // textBox_SpeicherPfad_Allgemein
            // 
            resources.ApplyResources(this.textBox_SpeicherPfad_Allgemein, "textBox_SpeicherPfad_Allgemein");
            this.textBox_SpeicherPfad_Allgemein.Name = "textBox_SpeicherPfad_Allgemein";
            this.textBox_SpeicherPfad_Allgemein.TextChanged += new System.EventHandler(this.somethingChanged);
            // 
            // ExportSettingsUCAllgemein
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Allgemein);
            this.Name = "ExportSettingsUCAllgemein";
            this.groupBox_Allgemein.ResumeLayout(false);
            this.groupBox_Allgemein.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion UI Designer Functions
    }
}
