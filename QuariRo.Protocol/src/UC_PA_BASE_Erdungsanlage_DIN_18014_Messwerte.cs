/*
 * Shows the Messwerte table of an ErdungsanlageDIN18014 data set in a grid by binding it as the
 * grid's DataSource. Because of that binding, cell edits go into the table's rows, so
 * FinalizeDataTable has nothing to copy and is empty. The grid shows nothing until SetData has
 * been called.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
	public class UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte : UC_PA_BASE, IFinalizeDataTable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte));

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox_Messwerte;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messwerte;
		private System.Windows.Forms.DataGridView dataGridView1;

		public UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte()
		{
            log.Debug(null);

			InitializeComponent();

			//Dieses Control anchorn / windock setting
			this.Dock = DockStyle.Fill;
		}

		public void SetData(ErdungsanlageDIN18014 data)
		{
			// The grid and the data set share this table instance, so rows added to or removed
			// from the table later also show up in the grid.
			this.dataGridView1.DataSource = data.Messwerte;
		}

		public void FinalizeDataTable(DataSet dataSet)
		{
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte));
			this.groupBox_Messwerte = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.groupBox_Messwerte.SuspendLayout();
			this.tableLayoutPanel_Messwerte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox_Messwerte
			// 
			resources.ApplyResources(this.groupBox_Messwerte, "groupBox_Messwerte");
			this.groupBox_Messwerte.Controls.Add(this.tableLayoutPanel_Messwerte);
			this.groupBox_Messwerte.Name = "groupBox_Messwerte";
			this.groupBox_Messwerte.TabStop = false;
			// 
			// tableLayoutPanel_Messwerte
			// 
			resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
			this.tableLayoutPanel_Messwerte.Controls.Add(this.dataGridView1, 0, 0);
			this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.groupBox_Messwerte);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte";
			this.groupBox_Messwerte.ResumeLayout(false);
			this.groupBox_Messwerte.PerformLayout();
			this.tableLayoutPanel_Messwerte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}

}
