/*
 * A WinForms user control that collects ten free-text fields about a building for a
 * lightning-protection inspection protocol and writes them into a typed DataSet. The constructor
 * builds the controls and fills the parent. FinalizeDataTable receives the protocol DataSet,
 * switches to the UI thread, replaces the table's rows with one row built from the current text
 * box contents, and commits the result. The layout is a two-column table with labels in column 0
 * and text boxes in column 1, rows 0 to 9.
 */
using CYTETIA.Core;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuariRo.Protocol
{
    public class UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage : UC_PA_BASE, IFinalizeDataTable
    {
        #region Private members
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage));
        #endregion

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_Angaben_zur_baulichen_Anlage;
        private TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        private TableLayoutPanel tableLayoutPanel_Blitzschutzsystem1;
        private Label label_Angabe_zur_baulichen_Anlage_Standort;
        private Label label_Angabe_zur_baulichen_Anlage_Nutzung;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Nutzung;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Standort;
        private Label label_Angabe_zur_baulichen_Anlage_Erweiterung;
        private Label label_Angabe_zur_baulichen_Anlage_Baujahr;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Baujahr;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Erweiterung;
        public Label label_Allgemeines_Objekteigentümer_Name;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung;
        private TextBox textBox__Angabe_zur_baulichen_Anlage_Dachform;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Bauart;
        private TextBox textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung;
        private Label label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung;
        private Label label_Angabe_zur_baulichen_Anlage_Dachform;
        private Label label_Angabe_zur_baulichen_Anlage_Bauart;
        private Label _Angabe_zur_baulichen_Anlage_Gebaedeabmessung;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe;
        private Label label__Angabe_zur_baulichen_Anlage_Gebaedehoehe;
        private TextBox textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung;
        private Label label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung;

        public  UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage() : base()
        {
            log.Debug(null);
            InitializeComponent();
            // Set after InitializeComponent, so it overrides any Dock value the resources applied
            // to the control itself.
            Dock = DockStyle.Fill;
        }
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Text boxes must be read on the thread that owns the handle. Invoke blocks until the
            // re-entrant call finishes, and the return stops the body from running a second time.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    FinalizeDataTable(dataSet);
                }));
                return;
            }
            DataSet_Pruefung_Blitzschutzsystems protocolDataSet = null;
            try
            {
                // If the DataSet has another type, the cast throws while protocolDataSet is still
                // null, so the catch skips RejectChanges.
                protocolDataSet = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
                // Clearing first keeps the table at exactly one row, so repeated calls replace the
                // values instead of adding rows.
                protocolDataSet._2_Angaben_zur_baulichen_Anlage.Rows.Clear();
                // The arguments are positional strings, passed in the same order as layout rows 0
                // to 9. Swapping two would silently store text in the wrong column.
                protocolDataSet._2_Angaben_zur_baulichen_Anlage.Add_2_Angaben_zur_baulichen_AnlageRow(
                    this.textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Standort.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Nutzung.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Baujahr.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Erweiterung.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe.Text,
                    this.textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Bauart.Text,
                    this.textBox__Angabe_zur_baulichen_Anlage_Dachform.Text,
                    this.textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung.Text);
                // This commits pending changes across the whole DataSet, not only this table.
                protocolDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // This rolls back every uncommitted change in the DataSet, including the cleared
                // rows. The throw then rethrows the exception with its original stack.
                if (protocolDataSet != null)
                    protocolDataSet.RejectChanges();
                log.Error(ex);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, size and position come from the resource file, keyed by control name, so renaming
        /// a control also requires renaming its resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage));
            this.tableLayoutPanel_Blitzschutz_Template = new TableLayoutPanel();
            this.groupBox_Angaben_zur_baulichen_Anlage = new GroupBox();
            this.tableLayoutPanel_Blitzschutzsystem1 = new TableLayoutPanel();
            this.textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe = new TextBox();
            this.label__Angabe_zur_baulichen_Anlage_Gebaedehoehe = new Label();
            this.textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung = new TextBox();
            this.label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung = new Label();
            this.textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung = new TextBox();
            this.textBox__Angabe_zur_baulichen_Anlage_Dachform = new TextBox();
            this.textBox_Angabe_zur_baulichen_Anlage_Bauart = new TextBox();
            this.textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung = new TextBox();
            this.label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Dachform = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Bauart = new Label();
            this._Angabe_zur_baulichen_Anlage_Gebaedeabmessung = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Erweiterung = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Baujahr = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Standort = new Label();
            this.label_Angabe_zur_baulichen_Anlage_Nutzung = new Label();
            this.textBox_Angabe_zur_baulichen_Anlage_Nutzung = new TextBox();
            this.textBox_Angabe_zur_baulichen_Anlage_Standort = new TextBox();
            this.textBox_Angabe_zur_baulichen_Anlage_Baujahr = new TextBox();
            this.textBox_Angabe_zur_baulichen_Anlage_Erweiterung = new TextBox();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.groupBox_Angaben_zur_baulichen_Anlage.SuspendLayout();
            this.tableLayoutPanel_Blitzschutzsystem1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Angaben_zur_baulichen_Anlage, 0, 0);
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // groupBox_Angaben_zur_baulichen_Anlage
            // 
            this.groupBox_Angaben_zur_baulichen_Anlage.Controls.Add(this.tableLayoutPanel_Blitzschutzsystem1);
            resources.ApplyResources(this.groupBox_Angaben_zur_baulichen_Anlage, "groupBox_Angaben_zur_baulichen_Anlage");
            this.groupBox_Angaben_zur_baulichen_Anlage.Name = "groupBox_Angaben_zur_baulichen_Anlage";
            this.groupBox_Angaben_zur_baulichen_Anlage.TabStop = false;
            // 
            // tableLayoutPanel_Blitzschutzsystem1
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutzsystem1, "tableLayoutPanel_Blitzschutzsystem1");
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe, 1, 5);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label__Angabe_zur_baulichen_Anlage_Gebaedehoehe, 0, 5);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung, 1, 0);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung, 0, 0);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung, 1, 9);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox__Angabe_zur_baulichen_Anlage_Dachform, 1, 8);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Bauart, 1, 7);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung, 1, 6);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung, 0, 9);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Dachform, 0, 8);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Bauart, 0, 7);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this._Angabe_zur_baulichen_Anlage_Gebaedeabmessung, 0, 6);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Erweiterung, 0, 4);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Baujahr, 0, 3);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Standort, 0, 1);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.label_Angabe_zur_baulichen_Anlage_Nutzung, 0, 2);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Nutzung, 1, 2);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Standort, 1, 1);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Baujahr, 1, 3);
            this.tableLayoutPanel_Blitzschutzsystem1.Controls.Add(this.textBox_Angabe_zur_baulichen_Anlage_Erweiterung, 1, 4);
            this.tableLayoutPanel_Blitzschutzsystem1.Name = "tableLayoutPanel_Blitzschutzsystem1";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe, "textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe");
            this.textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe.Name = "textBox_Angabe_zur_baulichen_Anlage_Gebaedehoehe";
            // 
            // label__Angabe_zur_baulichen_Anlage_Gebaedehoehe
            // 
            resources.ApplyResources(this.label__Angabe_zur_baulichen_Anlage_Gebaedehoehe, "label__Angabe_zur_baulichen_Anlage_Gebaedehoehe");
            this.label__Angabe_zur_baulichen_Anlage_Gebaedehoehe.Name = "label__Angabe_zur_baulichen_Anlage_Gebaedehoehe";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung, "textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung");
            this.textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung.Name = "textBox_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung";
            // 
            // label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung, "label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung");
            this.label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung.Name = "label_Angabe_zur_baulichen_Anlage_Gebaedebezeichnung";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung, "textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung");
            this.textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung.Name = "textBox_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung";
            // 
            // textBox__Angabe_zur_baulichen_Anlage_Dachform
            // 
            resources.ApplyResources(this.textBox__Angabe_zur_baulichen_Anlage_Dachform, "textBox__Angabe_zur_baulichen_Anlage_Dachform");
            this.textBox__Angabe_zur_baulichen_Anlage_Dachform.Name = "textBox__Angabe_zur_baulichen_Anlage_Dachform";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Bauart
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Bauart, "textBox_Angabe_zur_baulichen_Anlage_Bauart");
            this.textBox_Angabe_zur_baulichen_Anlage_Bauart.Name = "textBox_Angabe_zur_baulichen_Anlage_Bauart";
            // 
            // textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung
            // 
            resources.ApplyResources(this.textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung, "textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung");
            this.textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung.Name = "textBox__Angabe_zur_baulichen_Anlage_Gebaedeabmessung";
            // 
            // label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung, "label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung");
            this.label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung.Name = "label_Angabe_zur_baulichen_Anlage_Art_Dacheindeckung";
            // 
            // label_Angabe_zur_baulichen_Anlage_Dachform
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Dachform, "label_Angabe_zur_baulichen_Anlage_Dachform");
            this.label_Angabe_zur_baulichen_Anlage_Dachform.Name = "label_Angabe_zur_baulichen_Anlage_Dachform";
            // 
            // label_Angabe_zur_baulichen_Anlage_Bauart
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Bauart, "label_Angabe_zur_baulichen_Anlage_Bauart");
            this.label_Angabe_zur_baulichen_Anlage_Bauart.Name = "label_Angabe_zur_baulichen_Anlage_Bauart";
            // 
            // _Angabe_zur_baulichen_Anlage_Gebaedeabmessung
            // 
            resources.ApplyResources(this._Angabe_zur_baulichen_Anlage_Gebaedeabmessung, "_Angabe_zur_baulichen_Anlage_Gebaedeabmessung");
            this._Angabe_zur_baulichen_Anlage_Gebaedeabmessung.Name = "_Angabe_zur_baulichen_Anlage_Gebaedeabmessung";
            // 
            // label_Angabe_zur_baulichen_Anlage_Erweiterung
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Erweiterung, "label_Angabe_zur_baulichen_Anlage_Erweiterung");
            this.label_Angabe_zur_baulichen_Anlage_Erweiterung.Name = "label_Angabe_zur_baulichen_Anlage_Erweiterung";
            // 
            // label_Angabe_zur_baulichen_Anlage_Baujahr
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Baujahr, "label_Angabe_zur_baulichen_Anlage_Baujahr");
            this.label_Angabe_zur_baulichen_Anlage_Baujahr.Name = "label_Angabe_zur_baulichen_Anlage_Baujahr";
            // 
            // label_Angabe_zur_baulichen_Anlage_Standort
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Standort, "label_Angabe_zur_baulichen_Anlage_Standort");
            this.label_Angabe_zur_baulichen_Anlage_Standort.Name = "label_Angabe_zur_baulichen_Anlage_Standort";
            // 
            // label_Angabe_zur_baulichen_Anlage_Nutzung
            // 
            resources.ApplyResources(this.label_Angabe_zur_baulichen_Anlage_Nutzung, "label_Angabe_zur_baulichen_Anlage_Nutzung");
            this.label_Angabe_zur_baulichen_Anlage_Nutzung.Name = "label_Angabe_zur_baulichen_Anlage_Nutzung";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Nutzung
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Nutzung, "textBox_Angabe_zur_baulichen_Anlage_Nutzung");
            this.textBox_Angabe_zur_baulichen_Anlage_Nutzung.Name = "textBox_Angabe_zur_baulichen_Anlage_Nutzung";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Standort
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Standort, "textBox_Angabe_zur_baulichen_Anlage_Standort");
            this.textBox_Angabe_zur_baulichen_Anlage_Standort.Name = "textBox_Angabe_zur_baulichen_Anlage_Standort";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Baujahr
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Baujahr, "textBox_Angabe_zur_baulichen_Anlage_Baujahr");
            this.textBox_Angabe_zur_baulichen_Anlage_Baujahr.Name = "textBox_Angabe_zur_baulichen_Anlage_Baujahr";
            // 
            // textBox_Angabe_zur_baulichen_Anlage_Erweiterung
            // 
            resources.ApplyResources(this.textBox_Angabe_zur_baulichen_Anlage_Erweiterung, "textBox_Angabe_zur_baulichen_Anlage_Erweiterung");
            this.textBox_Angabe_zur_baulichen_Anlage_Erweiterung.Name = "textBox_Angabe_zur_baulichen_Anlage_Erweiterung";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zur_baulichen_Anlage";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.groupBox_Angaben_zur_baulichen_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Blitzschutzsystem1.ResumeLayout(false);
            this.tableLayoutPanel_Blitzschutzsystem1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
