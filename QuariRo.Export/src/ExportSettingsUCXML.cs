/*
 * Holds the ExportSettingsXML object it is given and copies values in both directions. The
 * constructor and LoadUC fill the character-set list and then show the stored values; SaveUC
 * writes the trimmed program path and the selected display name back into that same object. Edits
 * to the text box or the list walk up to the top-level parent and, if it is a BaseForm_Settings,
 * enable its button.
 */
namespace QuariRo.Export
{
    using QuariRo.Dialogs.BaseForms;
    using VALRABEX.OpenSaveFileDialogs;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text;
    /// <summary>
    /// Settings panel for the XML viewer program and character set. It edits the ExportSettingsXML
    /// instance it is given.
    /// </summary>
    public class ExportSettingsUCXML : BaseUserControl
    {
        /// <summary>
        /// A reference to the caller's settings object, not a copy, so SaveUC changes the instance
        /// the caller keeps.
        /// </summary>
        private ExportSettingsXML myXMLExport;
        private IContainer components;
        private GroupBox groupBox_XML;
        private Button button_Programm_XML;
        private TextBox textBox_Programm_XML;
        private Label label_Programm_XML;
        private ComboBox comboBox_Zeichensatz_XML;
        private Label label_Zeichensatz_XML;
        /// <summary>
        /// The setter only swaps the object; the controls keep showing the old values until LoadUC
        /// runs.
        /// </summary>
        public ExportSettingsXML XMLExport
        {
            get
            {
                return this.myXMLExport;
            }
            set
            {
                this.myXMLExport = value;
            }
        }
        public ExportSettingsUCXML(ExportSettingsXML xmlExport)
        {
            this.InitializeComponent();
            this.myXMLExport = xmlExport;
            // FillComboBox must run before ShowSettings, because ShowSettings selects by item
            // text. FillComboBox also clears the resource items added in InitializeComponent.
            // SelectedIndexChanged fires here while Parent is still null, so somethingChanged does
            // nothing during construction.
            this.FillComboBox();
            this.ShowSettings();
        }
        /// <summary>
        /// The list holds display names (EncodingName), always in this order: system default,
        /// UTF-32, UTF-8. The name is what SaveUC stores, so FileEncoding holds one of these texts.
        /// </summary>
        private void FillComboBox()
        {
            this.comboBox_Zeichensatz_XML.Items.Clear();
            this.comboBox_Zeichensatz_XML.Items.Add(Encoding.Default.EncodingName.ToString());
            this.comboBox_Zeichensatz_XML.Items.Add(Encoding.UTF32.EncodingName.ToString());
            this.comboBox_Zeichensatz_XML.Items.Add(Encoding.UTF8.EncodingName.ToString());
        }
        private void ShowSettings()
        {
            this.textBox_Programm_XML.Text = this.myXMLExport.Programm;
            // Any stored value that is not one of the three names selects entry 0, the system
            // default. This also covers null and an empty string.
            if ((this.myXMLExport.FileEncoding != null) && this.comboBox_Zeichensatz_XML.Items.Contains(this.myXMLExport.FileEncoding))
            {
                this.comboBox_Zeichensatz_XML.SelectedItem = this.myXMLExport.FileEncoding;
            }
            else
            {
                this.comboBox_Zeichensatz_XML.SelectedIndex = 0;
            }
        }
        public override void LoadUC()
        {
            // Refills before reselecting, so the items match the current culture's encoding names.
            this.FillComboBox();
            this.ShowSettings();
        }
        public override void SaveUC()
        {
            // Trim drops surrounding spaces, so " iexplore.exe " is stored as "iexplore.exe"; an
            // all-space entry becomes "".
            this.myXMLExport.Programm = this.textBox_Programm_XML.Text.Trim();
            // SelectedItem is not null here: the list is DropDownList and ShowSettings always
            // selects an entry.
            this.myXMLExport.FileEncoding = this.comboBox_Zeichensatz_XML.SelectedItem.ToString();
        }
        private void button_Programm_Click(object sender, EventArgs e)
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_EXE fileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_EXE();
            // Only a confirmed dialog changes the text box; setting Text raises TextChanged, which
            // reaches somethingChanged.
            if (fileDialog.OpenFileDialog())
            {
                this.textBox_Programm_XML.Text = fileDialog.Filename;
            }
        }
        private void somethingChanged(object sender, EventArgs e)
        {
            Control p;
            // The empty loop climbs until p has no parent, so p ends at the topmost ancestor, for
            // example the form that holds a tab page holding this panel; p stays null only when
            // the panel itself has no parent.
            for (p = this.Parent;
                (p != null) && (p.Parent != null);
                p = p.Parent)
            {

            }
            // Any other top-level control is ignored, so nothing is enabled.
            if ((p != null) && (p is QuariRo.Dialogs.BaseForms.BaseForm_Settings))
            {
                ((QuariRo.Dialogs.BaseForms.BaseForm_Settings)p).SetButtonEnabled(true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this test keeps Dispose from
            // touching a null container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The three resource items added to the list here are replaced by FillComboBox; the
        /// handlers wired here make both edits call somethingChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportSettingsUCXML));
            this.groupBox_XML = new GroupBox();
            this.comboBox_Zeichensatz_XML = new ComboBox();
            this.label_Zeichensatz_XML = new Label();
            this.button_Programm_XML = new Button();
            this.textBox_Programm_XML = new TextBox();
            this.label_Programm_XML = new Label();
            this.groupBox_XML.SuspendLayout();
            base.SuspendLayout();
            this.groupBox_XML.Controls.Add(this.comboBox_Zeichensatz_XML);
            this.groupBox_XML.Controls.Add(this.label_Zeichensatz_XML);
            this.groupBox_XML.Controls.Add(this.button_Programm_XML);
            this.groupBox_XML.Controls.Add(this.textBox_Programm_XML);
            this.groupBox_XML.Controls.Add(this.label_Programm_XML);
            resources.ApplyResources(this.groupBox_XML, "groupBox_XML");
            this.groupBox_XML.Name = "groupBox_XML";
            this.groupBox_XML.TabStop = false;
            this.comboBox_Zeichensatz_XML.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Zeichensatz_XML.FormattingEnabled = true;
            this.comboBox_Zeichensatz_XML.Items.AddRange(new object[]{
                resources.GetString("comboBox_Zeichensatz_XML.Items"),
                resources.GetString("comboBox_Zeichensatz_XML.Items1"),
                resources.GetString("comboBox_Zeichensatz_XML.Items2")});
            resources.ApplyResources(this.comboBox_Zeichensatz_XML, "comboBox_Zeichensatz_XML");
            this.comboBox_Zeichensatz_XML.Name = "comboBox_Zeichensatz_XML";
            this.comboBox_Zeichensatz_XML.SelectedIndexChanged += new EventHandler(this.somethingChanged);
            resources.ApplyResources(this.label_Zeichensatz_XML, "label_Zeichensatz_XML");
            this.label_Zeichensatz_XML.Name = "label_Zeichensatz_XML";
            resources.ApplyResources(this.button_Programm_XML, "button_Programm_XML");
            this.button_Programm_XML.Name = "button_Programm_XML";
            this.button_Programm_XML.UseVisualStyleBackColor = true;
            this.button_Programm_XML.Click += new EventHandler(this.button_Programm_Click);
            resources.ApplyResources(this.textBox_Programm_XML, "textBox_Programm_XML");
            this.textBox_Programm_XML.Name = "textBox_Programm_XML";
            this.textBox_Programm_XML.TextChanged += new EventHandler(this.somethingChanged);
            resources.ApplyResources(this.label_Programm_XML, "label_Programm_XML");
            this.label_Programm_XML.Name = "label_Programm_XML";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.groupBox_XML);
            base.Name = "ExportSettingsUCXML";
            this.groupBox_XML.ResumeLayout(false);
            this.groupBox_XML.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
