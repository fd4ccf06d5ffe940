/*
 * Writes a ProtokollNr text, a date from a DateTimePicker and the text of a second box into the
 * Stammdaten table of an ErdungsanlageDIN18014 dataset. InitializeComponent arranges these three
 * inputs with their labels in a two-column grid. FinalizeDataTable replaces the table's contents
 * and commits the dataset.
 */
namespace QuariRo.Protocol
{
	using log4net;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
    using QuariRo.Dataobjects.ProtocolDataSets;

	using QuariRo.UserControls;


	public class UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten : UC_PA_BASE, IFinalizeDataTable
	{
		private IContainer components;
		private GroupBox groupBox_Stammdaten;
		private TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
		private TableLayoutPanel tableLayoutPanel_Stammdaten;
        private TextBox textBox_Stammdaten_NameDerErstellers;
		private TextBox textBox_Stammdaten_ProtokollNr;
		private Label label_Stammdaten_DatumDerPruefung;
		private Label label_Stammdaten_Kunde_Anschrift;
		private Label label_Stammdaten_ProtokollNr;
		private DateTimePicker dateTimePicker_Stammdaten_DatumDerPruefung;

		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten));

		public UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten()
		{
			log.Debug(null);
			this.InitializeComponent();
			// Set after InitializeComponent, so it takes precedence over any resource-applied Dock
			// value.
			this.Dock = DockStyle.Fill;

		}

		/// <summary>Inserts the data from the UserControl in the dataset</summary>
		public void FinalizeDataTable(DataSet dataSet)
		{
			try
			{
				ErdungsanlageDIN18014 ds = (ErdungsanlageDIN18014)dataSet;
				// Clearing keeps exactly one row after each call, however often it runs.
				ds.Stammdaten.Clear();
				// Unlike the other sections, a row is always added, even when both text boxes are
				// empty, because the picker's Value always holds a date.
				ds.Stammdaten.AddStammdatenRow(
					this.textBox_Stammdaten_ProtokollNr.Text,
					this.dateTimePicker_Stammdaten_DatumDerPruefung.Value,
					this.textBox_Stammdaten_NameDerErstellers.Text
					);
				// Commits changes in every table of the dataset, leaving all rows Unchanged.
				ds.AcceptChanges();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// Rethrowing with throw; passes the original exception and stack trace on after
				// logging.
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten));
			this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Stammdaten = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_Stammdaten = new System.Windows.Forms.TableLayoutPanel();
			this.label_Stammdaten_DatumDerPruefung = new System.Windows.Forms.Label();
			this.label_Stammdaten_Kunde_Anschrift = new System.Windows.Forms.Label();
			this.textBox_Stammdaten_NameDerErstellers = new System.Windows.Forms.TextBox();
			this.label_Stammdaten_ProtokollNr = new System.Windows.Forms.Label();
			this.textBox_Stammdaten_ProtokollNr = new System.Windows.Forms.TextBox();
			this.dateTimePicker_Stammdaten_DatumDerPruefung = new System.Windows.Forms.DateTimePicker();
			this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
			this.groupBox_Stammdaten.SuspendLayout();
			this.tableLayoutPanel_Stammdaten.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Erdungsanlage_Template
			// 
			resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
			this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_Stammdaten, 0, 0);
			this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
			// 
			// groupBox_Stammdaten
			// 
			this.groupBox_Stammdaten.Controls.Add(this.tableLayoutPanel_Stammdaten);
			resources.ApplyResources(this.groupBox_Stammdaten, "groupBox_Stammdaten");
			this.groupBox_Stammdaten.Name = "groupBox_Stammdaten";
			this.groupBox_Stammdaten.TabStop = false;
			// 
			// tableLayoutPanel_Stammdaten
			// 
			resources.ApplyResources(this.tableLayoutPanel_Stammdaten, "tableLayoutPanel_Stammdaten");
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.label_Stammdaten_DatumDerPruefung, 0, 1);
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.label_Stammdaten_Kunde_Anschrift, 0, 2);
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.textBox_Stammdaten_NameDerErstellers, 1, 2);
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.label_Stammdaten_ProtokollNr, 0, 0);
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.textBox_Stammdaten_ProtokollNr, 1, 0);
			this.tableLayoutPanel_Stammdaten.Controls.Add(this.dateTimePicker_Stammdaten_DatumDerPruefung, 1, 1);
			this.tableLayoutPanel_Stammdaten.Name = "tableLayoutPanel_Stammdaten";
			// 
			// label_Stammdaten_DatumDerPruefung
			// 
			resources.ApplyResources(this.label_Stammdaten_DatumDerPruefung, "label_Stammdaten_DatumDerPruefung");
			this.label_Stammdaten_DatumDerPruefung.Name = "label_Stammdaten_DatumDerPruefung";
			// 
			// label_Stammdaten_Kunde_Anschrift
			// 
			resources.ApplyResources(this.label_Stammdaten_Kunde_Anschrift, "label_Stammdaten_Kunde_Anschrift");
			this.label_Stammdaten_Kunde_Anschrift.Name = "label_Stammdaten_Kunde_Anschrift";
			// 
			// textBox_Stammdaten_NameDerErstellers
			// 
			resources.ApplyResources(this.textBox_Stammdaten_NameDerErstellers, "textBox_Stammdaten_NameDerErstellers");
			this.textBox_Stammdaten_NameDerErstellers.Name = "textBox_Stammdaten_NameDerErstellers";
			// 
			// label_Stammdaten_ProtokollNr
			// 
			resources.ApplyResources(this.label_Stammdaten_ProtokollNr, "label_Stammdaten_ProtokollNr");
			this.label_Stammdaten_ProtokollNr.Name = "label_Stammdaten_ProtokollNr";
			// 
			// textBox_Stammdaten_ProtokollNr
			// 
			resources.ApplyResources(this.textBox_Stammdaten_ProtokollNr, "textBox_Stammdaten_ProtokollNr");
			this.textBox_Stammdaten_ProtokollNr.Name = "textBox_Stammdaten_ProtokollNr";
			// 
			// dateTimePicker_Stammdaten_DatumDerPruefung
			// 
			resources.ApplyResources(this.dateTimePicker_Stammdaten_DatumDerPruefung, "dateTimePicker_Stammdaten_DatumDerPruefung");
			this.dateTimePicker_Stammdaten_DatumDerPruefung.Name = "dateTimePicker_Stammdaten_DatumDerPruefung";
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_Stammdaten";
			this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
			this.groupBox_Stammdaten.ResumeLayout(false);
			this.tableLayoutPanel_Stammdaten.ResumeLayout(false);
			this.tableLayoutPanel_Stammdaten.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
