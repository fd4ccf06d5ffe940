/*
 * Edits the program that opens Excel exports. The control works on the ExportSettingsExcel given
 * to its constructor: LoadUC copies Programm into the text box, the browse button fills the box
 * from a file dialog, and SaveUC writes the text back. Every text change, including the one
 * ShowSettings makes while loading, calls somethingChanged.
 */
namespace QuariRo.Export
{
    using QuariRo.Dialogs.BaseForms;
    using VALRABEX.OpenSaveFileDialogs;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class ExportSettingsUCExcel : BaseUserControl
    {
        private ExportSettingsExcel myExcelExport;
        private IContainer components;
        private GroupBox groupBox_Excel;
        private Button button_Programm_Excel;
        private TextBox textBox_Programm_Excel;
        private Label label_Programm_Excel;
        public ExportSettingsExcel ExcelExport
        {
            get
            {
                return this.myExcelExport;
            }
            set
            {
                this.myExcelExport = value;
            }
        }
        public ExportSettingsUCExcel(ExportSettingsExcel excelExport)
        {
            this.InitializeComponent();
            this.myExcelExport = excelExport;
        }
        private void ShowSettings()
        {
            this.textBox_Programm_Excel.Text = this.myExcelExport.Programm;
        }
        public override void LoadUC()
        {
            this.ShowSettings();
        }
        public override void SaveUC()
        {
            // Only Programm is written back; Parameter keeps its value. Surrounding spaces are
            // cut, so " excel.exe " is stored as "excel.exe".
            this.myExcelExport.Programm = this.textBox_Programm_Excel.Text.Trim();
        }
        private void button_Programm_Click(object sender, EventArgs e)
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_ExcelEXE fileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_ExcelEXE();
            // When the dialog returns false, the text box keeps its current text.
            if (fileDialog.OpenFileDialog())
            {
                this.textBox_Programm_Excel.Text = fileDialog.Filename;
            }
        }
        private void somethingChanged(object sender, EventArgs e)
        {
            Control p;
            // The loop has no body and stops at the outermost ancestor, the first control whose
            // Parent is null.
            for (p = this.Parent;
                (p != null) && (p.Parent != null);
                p = p.Parent)
            {

            }
            // A control with no parent leaves p null, and nothing is enabled.
            if ((p != null) && (p is QuariRo.Dialogs.BaseForms.BaseForm_Settings))
            {
                ((QuariRo.Dialogs.BaseForms.BaseForm_Settings)p).SetButtonEnabled(true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportSettingsUCExcel));
            this.groupBox_Excel = new GroupBox();
            this.button_Programm_Excel = new Button();
            this.textBox_Programm_Excel = new TextBox();
            this.label_Programm_Excel = new Label();
            this.groupBox_Excel.SuspendLayout();
            base.SuspendLayout();
            this.groupBox_Excel.Controls.Add(this.button_Programm_Excel);
            this.groupBox_Excel.Controls.Add(this.textBox_Programm_Excel);
            this.groupBox_Excel.Controls.Add(this.label_Programm_Excel);
            resources.ApplyResources(this.groupBox_Excel, "groupBox_Excel");
            this.groupBox_Excel.Name = "groupBox_Excel";
            this.groupBox_Excel.TabStop = false;
            resources.ApplyResources(this.button_Programm_Excel, "button_Programm_Excel");
            this.button_Programm_Excel.Name = "button_Programm_Excel";
            this.button_Programm_Excel.UseVisualStyleBackColor = true;
            this.button_Programm_Excel.Click += new EventHandler(this.button_Programm_Click);
            resources.ApplyResources(this.textBox_Programm_Excel, "textBox_Programm_Excel");
            this.textBox_Programm_Excel.Name = "textBox_Programm_Excel";
            this.textBox_Programm_Excel.TextChanged += new EventHandler(this.somethingChanged);
            resources.ApplyResources(this.label_Programm_Excel, "label_Programm_Excel");
            this.label_Programm_Excel.Name = "label_Programm_Excel";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.groupBox_Excel);
            base.Name = "ExportSettingsUCExcel";
            this.groupBox_Excel.ResumeLayout(false);
            this.groupBox_Excel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
