/*
 * Takes the text of the Name, Strasse and PlzOrt boxes and writes it into the
 * Eigentuemer_des_Gebaeudes table of an ErdungsanlageDIN18014 dataset. The constructor builds the
 * grid from resources and fills its parent. FinalizeDataTable then replaces that table's contents
 * with at most one row and commits the dataset.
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

    using System.Collections.Generic;
    using System.Linq;


	public class UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes : UC_PA_BASE, IFinalizeDataTable
	{
		private IContainer components;
		private GroupBox groupBox_EigentuemerDesGebaeudes;
		private TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
		private TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
		private Label label_EigentuemerDesGebaeudes_Strasse;
		private Label label_EigentuemerDesGebaeudes_PlzOrt;
		private TextBox textBox_EigentuemerDesGebaeudes_PlzOrt;
		private Label label_EigentuemerDesGebaeudes_Name;
		private TextBox textBox_EigentuemerDesGebaeudes_Name;
		private TextBox textBox_EigentuemerDesGebaeudes_Strasse;

		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes));

		public UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes()
		{
			log.Debug(null);
			this.InitializeComponent();
			// Docking is set after InitializeComponent, so it overrides any Dock value the
			// resources applied.
			this.Dock = DockStyle.Fill;

		}

		/// <summary>Inserts the data from the UserControl in the dataset</summary>
		public void FinalizeDataTable(DataSet dataSet)
		{
			try
			{
				// Any other DataSet type throws InvalidCastException here, which the catch logs
				// and rethrows unchanged.
				ErdungsanlageDIN18014 ds = (ErdungsanlageDIN18014)dataSet;
				// Clearing first means repeated calls never pile up rows, so the table ends with
				// zero or one row.
				ds.Eigentuemer_des_Gebaeudes.Clear();
				List<TextBox> tbl = new List<TextBox>() { textBox_EigentuemerDesGebaeudes_Name, textBox_EigentuemerDesGebaeudes_Strasse, textBox_EigentuemerDesGebaeudes_PlzOrt };
				// A row is added only if some box holds non-whitespace text; for example, Name "
				// ", Strasse "" and PlzOrt "" leave the table empty.
				if (tbl.Any(tb => !string.IsNullOrWhiteSpace(tb.Text)))
				{
				ds.Eigentuemer_des_Gebaeudes.AddEigentuemer_des_GebaeudesRow(
					this.textBox_EigentuemerDesGebaeudes_Name.Text,
					this.textBox_EigentuemerDesGebaeudes_Strasse.Text,
					this.textBox_EigentuemerDesGebaeudes_PlzOrt.Text
					);
				}
				// AcceptChanges commits the whole dataset, marking every row in every table
				// Unchanged, not just this one.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes));
			this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_EigentuemerDesGebaeudes = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
			this.label_EigentuemerDesGebaeudes_Strasse = new System.Windows.Forms.Label();
			this.label_EigentuemerDesGebaeudes_PlzOrt = new System.Windows.Forms.Label();
			this.textBox_EigentuemerDesGebaeudes_PlzOrt = new System.Windows.Forms.TextBox();
			this.label_EigentuemerDesGebaeudes_Name = new System.Windows.Forms.Label();
			this.textBox_EigentuemerDesGebaeudes_Name = new System.Windows.Forms.TextBox();
			this.textBox_EigentuemerDesGebaeudes_Strasse = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
			this.groupBox_EigentuemerDesGebaeudes.SuspendLayout();
			this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Erdungsanlage_Template
			// 
			resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
			this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_EigentuemerDesGebaeudes, 0, 0);
			this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
			// 
			// groupBox_EigentuemerDesGebaeudes
			// 
			this.groupBox_EigentuemerDesGebaeudes.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
			resources.ApplyResources(this.groupBox_EigentuemerDesGebaeudes, "groupBox_EigentuemerDesGebaeudes");
			this.groupBox_EigentuemerDesGebaeudes.Name = "groupBox_EigentuemerDesGebaeudes";
			this.groupBox_EigentuemerDesGebaeudes.TabStop = false;
			// 
			// tableLayoutPanel_EigentuemerDesGebaeudes
			// 
			resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_EigentuemerDesGebaeudes_Strasse, 0, 1);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_EigentuemerDesGebaeudes_PlzOrt, 0, 2);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_EigentuemerDesGebaeudes_PlzOrt, 1, 2);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_EigentuemerDesGebaeudes_Name, 0, 0);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_EigentuemerDesGebaeudes_Name, 1, 0);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_EigentuemerDesGebaeudes_Strasse, 1, 1);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
			// 
			// label_EigentuemerDesGebaeudes_Strasse
			// 
			resources.ApplyResources(this.label_EigentuemerDesGebaeudes_Strasse, "label_EigentuemerDesGebaeudes_Strasse");
			this.label_EigentuemerDesGebaeudes_Strasse.Name = "label_EigentuemerDesGebaeudes_Strasse";
			// 
			// label_EigentuemerDesGebaeudes_PlzOrt
			// 
			resources.ApplyResources(this.label_EigentuemerDesGebaeudes_PlzOrt, "label_EigentuemerDesGebaeudes_PlzOrt");
			this.label_EigentuemerDesGebaeudes_PlzOrt.Name = "label_EigentuemerDesGebaeudes_PlzOrt";
			// 
			// textBox_EigentuemerDesGebaeudes_PlzOrt
			// 
			resources.ApplyResources(this.textBox_EigentuemerDesGebaeudes_PlzOrt, "textBox_EigentuemerDesGebaeudes_PlzOrt");
			this.textBox_EigentuemerDesGebaeudes_PlzOrt.Name = "textBox_EigentuemerDesGebaeudes_PlzOrt";
			// 
			// label_EigentuemerDesGebaeudes_Name
			// 
			resources.ApplyResources(this.label_EigentuemerDesGebaeudes_Name, "label_EigentuemerDesGebaeudes_Name");
			this.label_EigentuemerDesGebaeudes_Name.Name = "label_EigentuemerDesGebaeudes_Name";
			// 
			// textBox_EigentuemerDesGebaeudes_Name
			// 
			resources.ApplyResources(this.textBox_EigentuemerDesGebaeudes_Name, "textBox_EigentuemerDesGebaeudes_Name");
			this.textBox_EigentuemerDesGebaeudes_Name.Name = "textBox_EigentuemerDesGebaeudes_Name";
			// 
			// textBox_EigentuemerDesGebaeudes_Strasse
			// 
			resources.ApplyResources(this.textBox_EigentuemerDesGebaeudes_Strasse, "textBox_EigentuemerDesGebaeudes_Strasse");
			this.textBox_EigentuemerDesGebaeudes_Strasse.Name = "textBox_EigentuemerDesGebaeudes_Strasse";
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_EigentuemerDesGeaeudes";
			this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
			this.groupBox_EigentuemerDesGebaeudes.ResumeLayout(false);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
			this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
