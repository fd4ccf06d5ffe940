/*
 * A user control with one free-text box. FinalizeDataTable writes the box's text into the
 * Zweck_Dokumentation table of an ErdungsanlageDIN18014 data set. Afterwards that table holds at
 * most one row.
 */
using System;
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
	public class UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation : UC_PA_BASE, IFinalizeDataTable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation));

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox_ZweckDerDokumentation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ZweckDerDokumentation;
		private System.Windows.Forms.Label label_ZweckDerDokumentation;
		private System.Windows.Forms.TextBox textBox_ZweckDerDokumentation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ZweckDerDokumentation_Template;

		public UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation()
		{
            log.Debug(null);

			InitializeComponent();

			//Dieses Control anchorn / windock setting
			this.Dock = DockStyle.Fill;
		}

		public void FinalizeDataTable(DataSet dataSet)
		{
			try
			{
				// Any other DataSet type makes this cast throw; the exception is logged and
				// rethrown to the caller.
				ErdungsanlageDIN18014 dst = (ErdungsanlageDIN18014)dataSet;

				// Clearing before adding keeps the table at zero or one row, however often this
				// method runs.
				dst.Zweck_Dokumentation.Clear();
				// Empty or whitespace-only text leaves the table empty; any other text is stored
				// as typed, without trimming.
				if (!String.IsNullOrWhiteSpace(textBox_ZweckDerDokumentation.Text))
				{
					dst.Zweck_Dokumentation.AddZweck_DokumentationRow(textBox_ZweckDerDokumentation.Text);
				}
				// Only this table's changes are accepted here, not those of the whole data set.
				dst.Zweck_Dokumentation.AcceptChanges();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation));
			this.groupBox_ZweckDerDokumentation = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_ZweckDerDokumentation = new System.Windows.Forms.TableLayoutPanel();
			this.label_ZweckDerDokumentation = new System.Windows.Forms.Label();
			this.textBox_ZweckDerDokumentation = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel_ZweckDerDokumentation_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_ZweckDerDokumentation.SuspendLayout();
			this.tableLayoutPanel_ZweckDerDokumentation.SuspendLayout();
			this.tableLayoutPanel_ZweckDerDokumentation_Template.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_ZweckDerDokumentation
			// 
			this.groupBox_ZweckDerDokumentation.Controls.Add(this.tableLayoutPanel_ZweckDerDokumentation);
			resources.ApplyResources(this.groupBox_ZweckDerDokumentation, "groupBox_ZweckDerDokumentation");
			this.groupBox_ZweckDerDokumentation.Name = "groupBox_ZweckDerDokumentation";
			this.groupBox_ZweckDerDokumentation.TabStop = false;
			// 
			// tableLayoutPanel_ZweckDerDokumentation
			// 
			resources.ApplyResources(this.tableLayoutPanel_ZweckDerDokumentation, "tableLayoutPanel_ZweckDerDokumentation");
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_ZweckDerDokumentation, 0, 0);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_ZweckDerDokumentation, 1, 0);
			this.tableLayoutPanel_ZweckDerDokumentation.Name = "tableLayoutPanel_ZweckDerDokumentation";
			// 
			// label_ZweckDerDokumentation
			// 
			resources.ApplyResources(this.label_ZweckDerDokumentation, "label_ZweckDerDokumentation");
			this.label_ZweckDerDokumentation.Name = "label_ZweckDerDokumentation";
			// 
			// textBox_ZweckDerDokumentation
			// 
			resources.ApplyResources(this.textBox_ZweckDerDokumentation, "textBox_ZweckDerDokumentation");
			this.textBox_ZweckDerDokumentation.Name = "textBox_ZweckDerDokumentation";
			// 
			// tableLayoutPanel_ZweckDerDokumentation_Template
			// 
			resources.ApplyResources(this.tableLayoutPanel_ZweckDerDokumentation_Template, "tableLayoutPanel_ZweckDerDokumentation_Template");
			this.tableLayoutPanel_ZweckDerDokumentation_Template.Controls.Add(this.groupBox_ZweckDerDokumentation, 0, 0);
			this.tableLayoutPanel_ZweckDerDokumentation_Template.Name = "tableLayoutPanel_ZweckDerDokumentation_Template";
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_ZweckDerDokumentation_Template);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_ZweckDerDokumentation";
			this.groupBox_ZweckDerDokumentation.ResumeLayout(false);
			this.tableLayoutPanel_ZweckDerDokumentation.ResumeLayout(false);
			this.tableLayoutPanel_ZweckDerDokumentation.PerformLayout();
			this.tableLayoutPanel_ZweckDerDokumentation_Template.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
