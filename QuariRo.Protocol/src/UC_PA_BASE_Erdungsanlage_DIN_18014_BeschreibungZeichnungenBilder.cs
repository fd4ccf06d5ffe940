/*
 * A user control for keeping a list of five-field entries in a grid, which the user fills through
 * Add, Edit and Delete buttons. Add and Edit open a modal input dialog, and Delete asks for
 * confirmation first. While the user edits, the grid is the only place these rows are kept.
 * FinalizeDataTable then replaces the contents of the Beschreibung_Zeichnungen_Bilder table in an
 * ErdungsanlageDIN18014 data set with every grid row. The button handlers log an error and show it
 * in a message box, while FinalizeDataTable logs it and rethrows it to its caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
	public class UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder : UC_PA_BASE, IFinalizeDataTable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder));

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox_Template;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Besichtigung;
		private System.Windows.Forms.Button button_Besichtigung_Hinzufügen;
		private System.Windows.Forms.Button button_Besichtigung_Editieren;
		private System.Windows.Forms.Button button_Besichtigung_Löschen;
		/// <summary>
		/// Holds the entries; cell indexes 0 to 4 match the dialog's five fields and the order of
		/// values passed to the data table.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;

		public UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder()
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
				// Passing any other DataSet type makes this cast throw; the exception is logged
				// and rethrown below.
				ErdungsanlageDIN18014 dst = (ErdungsanlageDIN18014)dataSet;

				// Clearing first means finalizing twice does not duplicate rows, and an empty grid
				// leaves the table empty.
				dst.Beschreibung_Zeichnungen_Bilder.Rows.Clear();
				if (dataGridView1 != null && dataGridView1.Rows.Count != 0)
				{
					foreach (DataGridViewRow row in dataGridView1.Rows)
					{
						// Values are passed by position, so the cell order must match the table's
						// column order; AllowUserToAddRows is false, so no blank new-row
						// placeholder gets copied.
						dst.Beschreibung_Zeichnungen_Bilder.Rows.Add(
							row.Cells[0].Value,
							row.Cells[1].Value,
							row.Cells[2].Value,
							row.Cells[3].Value,
							row.Cells[4].Value);
					}
				}
				// Accepts changes on the whole data set, not only on this table.
				dst.AcceptChanges();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		private void button_Besichtigung_Hinzufügen_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty strings make the dialog open blank.
				InputErdungsanlage_BeschreibungZeichnungenBilder inputDlg = new InputErdungsanlage_BeschreibungZeichnungenBilder(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
				inputDlg.ShowDialog();
				// When the dialog is cancelled the grid stays unchanged.
				if (inputDlg.ButtonOKClicked)
				{
					dataGridView1.Rows.Add(
						inputDlg.AeusseresBlitzschutzsystem,
						inputDlg.Erdungsanlage,
						inputDlg.LiegenVor,
						inputDlg.ZeichnungNr,
						inputDlg.BildNr);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, Properties.Resources.ERROR);
			}
		}

		private void button_Besichtigung_Löschen_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				string msg = Properties.Resources.DO_YOU_WANT_TO_DELETE_THE_SELECTED_DATA;
				string title = Properties.Resources.DELETE;
				// If only a cell is selected, its whole row is selected so the selection-based
				// code below finds it; with nothing selected, the prompt still appears but nothing
				// is removed.
				if (dataGridView1.SelectedRows.Count == 0 && dataGridView1.SelectedCells.Count > 0)
					dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Selected = true;

				if (MessageBox.Show(msg, title,
				  MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					// Indexes are collected first because removing rows changes SelectedRows while
					// it is being read.
					List<int> rows = new List<int>();
					foreach (DataGridViewRow row in dataGridView1.SelectedRows)
					{
						rows.Add(row.Index);
					}

					// löschen nur Zeilen mit Index aufrufend
					// und in absteigende Reihenfolge schauen
					rows.Sort();
					// Removing from the highest index down keeps the lower indexes valid; with
					// rows 1 and 3 selected, row 3 goes first, whereas removing row 1 first would
					// shift the old row 3 to index 2.
					for (int i = rows.Count - 1; rows.Count > 0 && i >= 0; i--)
					{
						dataGridView1.Rows.RemoveAt(rows[i]);
					}
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, Properties.Resources.ERROR);
			}
		}

		private void button_Besichtigung_Editieren_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.SelectedRows.Count == 0 && dataGridView1.SelectedCells.Count > 0)
					dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Selected = true;

				// Editing only runs for exactly one selected row, so a multi-row selection does
				// nothing.
				if (dataGridView1.SelectedRows.Count == 1)
				{
					// A cell whose Value is null makes ToString throw, and the catch below then
					// shows the message.
					string aeusseresBlitzschutzsystem = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
					string erdungsanlage = dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
					string liegenVor = dataGridView1.SelectedRows[0].Cells[2].Value.ToString();
					string zeichnungNr = dataGridView1.SelectedRows[0].Cells[3].Value.ToString();
					string bildNr = dataGridView1.SelectedRows[0].Cells[4].Value.ToString();

					InputErdungsanlage_BeschreibungZeichnungenBilder inputDlg = new InputErdungsanlage_BeschreibungZeichnungenBilder(
						aeusseresBlitzschutzsystem,
						erdungsanlage,
						liegenVor,
						zeichnungNr,
						bildNr
						);
					inputDlg.ShowDialog();
					if (inputDlg.ButtonOKClicked)
					{
						// Writes the dialog values back into the same five cells they were read
						// from.
						dataGridView1.SelectedRows[0].Cells[0].Value = inputDlg.AeusseresBlitzschutzsystem;
						dataGridView1.SelectedRows[0].Cells[1].Value = inputDlg.Erdungsanlage;
						dataGridView1.SelectedRows[0].Cells[2].Value = inputDlg.LiegenVor;
						dataGridView1.SelectedRows[0].Cells[3].Value = inputDlg.ZeichnungNr;
						dataGridView1.SelectedRows[0].Cells[4].Value = inputDlg.BildNr;
					}
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, Properties.Resources.ERROR);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder));
			this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Template = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel_Besichtigung = new System.Windows.Forms.FlowLayoutPanel();
			this.button_Besichtigung_Hinzufügen = new System.Windows.Forms.Button();
			this.button_Besichtigung_Editieren = new System.Windows.Forms.Button();
			this.button_Besichtigung_Löschen = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
			this.groupBox_Template.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel_Besichtigung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Erdungsanlage_Template
			// 
			resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
			this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_Template, 0, 0);
			this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
			// 
			// groupBox_Template
			// 
			this.groupBox_Template.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.groupBox_Template, "groupBox_Template");
			this.groupBox_Template.Name = "groupBox_Template";
			this.groupBox_Template.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel_Besichtigung, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.dataGridView1, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// flowLayoutPanel_Besichtigung
			// 
			this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Hinzufügen);
			this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Editieren);
			this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Löschen);
			resources.ApplyResources(this.flowLayoutPanel_Besichtigung, "flowLayoutPanel_Besichtigung");
			this.flowLayoutPanel_Besichtigung.Name = "flowLayoutPanel_Besichtigung";
			// 
			// button_Besichtigung_Hinzufügen
			// 
			resources.ApplyResources(this.button_Besichtigung_Hinzufügen, "button_Besichtigung_Hinzufügen");
			this.button_Besichtigung_Hinzufügen.Name = "button_Besichtigung_Hinzufügen";
			this.button_Besichtigung_Hinzufügen.UseVisualStyleBackColor = true;
			this.button_Besichtigung_Hinzufügen.Click += new System.EventHandler(this.button_Besichtigung_Hinzufügen_Click);
			// 
			// button_Besichtigung_Editieren
			// 
			resources.ApplyResources(this.button_Besichtigung_Editieren, "button_Besichtigung_Editieren");
			this.button_Besichtigung_Editieren.Name = "button_Besichtigung_Editieren";
			this.button_Besichtigung_Editieren.UseVisualStyleBackColor = true;
			this.button_Besichtigung_Editieren.Click += new System.EventHandler(this.button_Besichtigung_Editieren_Click);
			// 
			// button_Besichtigung_Löschen
			// 
			resources.ApplyResources(this.button_Besichtigung_Löschen, "button_Besichtigung_Löschen");
			this.button_Besichtigung_Löschen.Name = "button_Besichtigung_Löschen";
			this.button_Besichtigung_Löschen.UseVisualStyleBackColor = true;
			this.button_Besichtigung_Löschen.Click += new System.EventHandler(this.button_Besichtigung_Löschen_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.Name = "dataGridView1";
			// 
			// Column1
			// 
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			// 
			// Column2
			// 
			resources.ApplyResources(this.Column2, "Column2");
			this.Column2.Name = "Column2";
			// 
			// Column3
			// 
			resources.ApplyResources(this.Column3, "Column3");
			this.Column3.Name = "Column3";
			// 
			// Column4
			// 
			resources.ApplyResources(this.Column4, "Column4");
			this.Column4.Name = "Column4";
			// 
			// Column5
			// 
			resources.ApplyResources(this.Column5, "Column5");
			this.Column5.Name = "Column5";
			// 
			// UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
			this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder";
			this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
			this.groupBox_Template.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel_Besichtigung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}

}
