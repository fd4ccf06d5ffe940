/*
 * Reads three result text boxes and writes them as one row into the Pruefergebnis table of an
 * ErdungsanlageDIN18014 dataset. InitializeComponent lays the boxes and their labels out in a
 * two-column grid inside a group box, with positions and text taken from resources. The
 * constructor then docks the control to fill its parent. FinalizeDataTable rebuilds the table from
 * the current box contents and commits the dataset.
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


	public class UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis : UC_PA_BASE, IFinalizeDataTable
	{
		private IContainer components;
		private GroupBox groupBox_Pruefergebnis;
		private TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
		private TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
		private Label label_Pruefergebnis_DieAnlageIstOhneMaengel;
		private Label label_Pruefergebnis_DieAnlageStimmt;
		private TextBox textBox_Pruefergebnis_DieAnlageStimmt;
		private TextBox textBox_Pruefergebnis_DieAnlageIstOhneMaengel;
		private Label label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben;
		private TextBox textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben;

		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis));

		public UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis()
		{
			log.Debug(null);
			this.InitializeComponent();
			// This is set after InitializeComponent, so it wins over any Dock value the resources
			// applied.
			this.Dock = DockStyle.Fill;

		}

		/// <summary>Inserts the data from the UserControl in the dataset</summary>
		public void FinalizeDataTable(DataSet dataSet)
		{
			try
			{
				// A dataset of another type throws InvalidCastException, which is logged and
				// rethrown with its stack trace intact.
				ErdungsanlageDIN18014 ds = (ErdungsanlageDIN18014)dataSet;
				// The table is emptied on every call, so it reflects only the latest box contents
				// and never holds more than one row.
				ds.Pruefergebnis.Clear();
				// Whitespace-only text counts as empty; the row is skipped only when all three
				// boxes are blank.
				if ((!string.IsNullOrWhiteSpace(this.textBox_Pruefergebnis_DieAnlageStimmt.Text)) ||
					(!string.IsNullOrWhiteSpace(this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel.Text)) ||
					(!string.IsNullOrWhiteSpace(this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben.Text)) )
				{
				ds.Pruefergebnis.AddPruefergebnisRow(
					this.textBox_Pruefergebnis_DieAnlageStimmt.Text,
					this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel.Text,
					this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben.Text
					);
				}
				// This commits pending changes across the whole dataset, not only the
				// Pruefergebnis table.
				ds.AcceptChanges();
			}
			catch (Exception ex)
			{
				log.Error(ex);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis));
			this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Pruefergebnis = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
			this.label_Pruefergebnis_DieAnlageIstOhneMaengel = new System.Windows.Forms.Label();
			this.label_Pruefergebnis_DieAnlageStimmt = new System.Windows.Forms.Label();
			this.textBox_Pruefergebnis_DieAnlageStimmt = new System.Windows.Forms.TextBox();
			this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel = new System.Windows.Forms.TextBox();
			this.label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben = new System.Windows.Forms.Label();
			this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
			this.groupBox_Pruefergebnis.SuspendLayout();
			this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Erdungsanlage_Template
			// 
			resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
			this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_Pruefergebnis, 0, 0);
			this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
			// 
			// groupBox_Pruefergebnis
			// 
			this.groupBox_Pruefergebnis.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
			resources.ApplyResources(this.groupBox_Pruefergebnis, "groupBox_Pruefergebnis");
			this.groupBox_Pruefergebnis.Name = "groupBox_Pruefergebnis";
			this.groupBox_Pruefergebnis.TabStop = false;
			// 
			// tableLayoutPanel_EigentuemerDesGebaeudes
			// 
			resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_Pruefergebnis_DieAnlageIstOhneMaengel, 0, 1);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_Pruefergebnis_DieAnlageStimmt, 0, 0);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_Pruefergebnis_DieAnlageStimmt, 1, 0);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel, 1, 1);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben, 0, 2);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben, 1, 2);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
			// 
			// label_Pruefergebnis_DieAnlageIstOhneMaengel
			// 
			resources.ApplyResources(this.label_Pruefergebnis_DieAnlageIstOhneMaengel, "label_Pruefergebnis_DieAnlageIstOhneMaengel");
			this.label_Pruefergebnis_DieAnlageIstOhneMaengel.Name = "label_Pruefergebnis_DieAnlageIstOhneMaengel";
			// 
			// label_Pruefergebnis_DieAnlageStimmt
			// 
			resources.ApplyResources(this.label_Pruefergebnis_DieAnlageStimmt, "label_Pruefergebnis_DieAnlageStimmt");
			this.label_Pruefergebnis_DieAnlageStimmt.Name = "label_Pruefergebnis_DieAnlageStimmt";
			// 
			// textBox_Pruefergebnis_DieAnlageStimmt
			// 
			resources.ApplyResources(this.textBox_Pruefergebnis_DieAnlageStimmt, "textBox_Pruefergebnis_DieAnlageStimmt");
			this.textBox_Pruefergebnis_DieAnlageStimmt.Name = "textBox_Pruefergebnis_DieAnlageStimmt";
			// 
			// textBox_Pruefergebnis_DieAnlageIstOhneMaengel
			// 
			resources.ApplyResources(this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel, "textBox_Pruefergebnis_DieAnlageIstOhneMaengel");
			this.textBox_Pruefergebnis_DieAnlageIstOhneMaengel.Name = "textBox_Pruefergebnis_DieAnlageIstOhneMaengel";
			// 
			// label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben
			// 
			resources.ApplyResources(this.label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben, "label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben");
			this.label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben.Name = "label_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben";
			// 
			// textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben
			// 
			resources.ApplyResources(this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben, "textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben");
			this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben.Name = "textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben";
			this.tableLayoutPanel_EigentuemerDesGebaeudes.SetRowSpan(this.textBox_Pruefergebnis_DiePruefungHatFolgendeMaengelErgeben, 2);
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_Pruefergebnis";
			this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
			this.groupBox_Pruefergebnis.ResumeLayout(false);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
