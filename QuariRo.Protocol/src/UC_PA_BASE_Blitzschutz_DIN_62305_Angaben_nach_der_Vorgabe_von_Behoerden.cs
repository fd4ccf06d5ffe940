/*
 * A WinForms user control that collects the authority-required details of a lightning-protection
 * test report. These are an inspection interval picked from a fixed list, free-text fields for
 * next inspection year, page and photo counts, attachments and drawing number, and three check
 * boxes for notes to the owner. The constructor builds the designer layout and then makes the
 * control fill its host. FinalizeDataTable copies the current control values into the _13_ table
 * of the passed data set as its only row, then commits or rolls back the whole data set.
 */
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Protocol;
using QuariRo.Utilities;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace QuariRo.Protocol {
	public class UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_nach_der_Vorgabe_von_Behoerden : UC_PA_BASE, IFinalizeDataTable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_nach_der_Vorgabe_von_Behoerden));


		#region // members
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox_Angaben_nach_der_Vorgabe_von_Behoerden;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ZweckDerDokumentation;
		private System.Windows.Forms.CheckBox checkBox_hinweise_verstaendigen;
		private System.Windows.Forms.CheckBox checkBox_Hinweise_pruefen;
		private System.Windows.Forms.Label label_Hinweise_fuer_den_Eigentuemer_der_Anlagen;
		private System.Windows.Forms.Label label_Zeichnungs_Nr;
		private System.Windows.Forms.Label label_Anlagen_zum_Pruefbericht;
		private System.Windows.Forms.Label label_Anzahl_Seiten_Anlagen_insg;
		private System.Windows.Forms.Label label_Anzahl_Fotos_zum_Pruefbericht;
		private System.Windows.Forms.Label label_Anzahl_Seiten_Zeichnungen;
		private System.Windows.Forms.Label label_Anzahl_Seiten_Pruefbericht;
		private System.Windows.Forms.Label label_Naechste_Pruefung_im_Jahr;
		private System.Windows.Forms.TextBox textBox_Zeichnungs_Nr;
		private System.Windows.Forms.TextBox textBox_Anlagen_zum_Pruefbericht;
		private System.Windows.Forms.TextBox textBox_Anzahl_Seiten_Anlagen_insg;
		private System.Windows.Forms.TextBox textBox_Anzahl_Fotos_zum_Pruefbericht;
		private System.Windows.Forms.TextBox textBox_Anzahl_Seiten_Zeichnungen;
		private System.Windows.Forms.TextBox textBox_Anzahl_Seiten_Pruefbericht;
		private System.Windows.Forms.Label label_Intervall_zwieschen_den_vollstaendigen_Pruefungen;
		private System.Windows.Forms.Label label_Angaben_nach_der_Vorgabe_von_Behoerden_Text;
		private System.Windows.Forms.ComboBox comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen;
		private System.Windows.Forms.TextBox textBox_Naechste_Pruefung_im_Jahr;
		private System.Windows.Forms.CheckBox checkBox_Hinweise_sorgen;
		#endregion


		#region // constructors
		public UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_nach_der_Vorgabe_von_Behoerden()
		{
			if (log.IsDebugEnabled) log.Debug(null);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after InitializeComponent so it overrides any docking the resources applied,
			// making the control fill its parent.
			this.Dock = DockStyle.Fill;
		}
		#endregion


		#region // IFinalizeDataTable implementation

		/// <summary>
		/// The argument must be a DataSet_Pruefung_Blitzschutzsystems, since it is cast to that
		/// type before anything is written.
		/// </summary>
		public void FinalizeDataTable(DataSet dataSet)
		{
			// Controls may only be read on the thread that created them, so a call from another
			// thread re-runs itself on the UI thread through a blocking Invoke and returns.
			if (this.InvokeRequired)
			{
				this.Invoke((MethodInvoker)delegate {
					this.FinalizeDataTable(dataSet);
				});
				return;
			}

			DataSet_Pruefung_Blitzschutzsystems d = null;
			try
			{
				d = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
				// Clearing before the add keeps exactly one row in the table, however often this
				// method is called.
				d._13_Angaben_nach_der_Vorgabe_von_Behoerden.Rows.Clear();

				// The list is DropDownList-style, so the value is one of the six resource items,
				// or null when nothing is selected.
				string Intervall_zwieschen_den_vollstaendigen_Pruefungen = (string)comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.SelectedItem;
				string Hinweise_fuer_den_Eigentuemer_der_Anlagen = string.Empty;
				
				// Checked captions are joined with ", " in the fixed order sorgen, pruefen,
				// verstaendigen; with the first and third checked the result is "A, C", and with
				// none checked it is an empty string.
				if (checkBox_Hinweise_sorgen.Checked) { Hinweise_fuer_den_Eigentuemer_der_Anlagen += (Hinweise_fuer_den_Eigentuemer_der_Anlagen.Length > 0 ? ", " : string.Empty) + checkBox_Hinweise_sorgen.Text; }
				if (checkBox_Hinweise_pruefen.Checked) { Hinweise_fuer_den_Eigentuemer_der_Anlagen += (Hinweise_fuer_den_Eigentuemer_der_Anlagen.Length > 0 ? ", " : string.Empty) + checkBox_Hinweise_pruefen.Text; }
				if (checkBox_hinweise_verstaendigen.Checked) { Hinweise_fuer_den_Eigentuemer_der_Anlagen += (Hinweise_fuer_den_Eigentuemer_der_Anlagen.Length > 0 ? ", " : string.Empty) + checkBox_hinweise_verstaendigen.Text; }

				d._13_Angaben_nach_der_Vorgabe_von_Behoerden.Add_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow(
					Intervall_zwieschen_den_vollstaendigen_Pruefungen,
					textBox_Naechste_Pruefung_im_Jahr.Text,
					textBox_Anzahl_Seiten_Pruefbericht.Text,
					textBox_Anzahl_Seiten_Zeichnungen.Text,
					textBox_Anzahl_Fotos_zum_Pruefbericht.Text,
					textBox_Anzahl_Seiten_Anlagen_insg.Text,
					textBox_Anlagen_zum_Pruefbericht.Text,
					textBox_Zeichnungs_Nr.Text,
					Hinweise_fuer_den_Eigentuemer_der_Anlagen);

				// Commits pending changes of every table in the data set, not only this one.
				d.AcceptChanges();
			}
			catch (Exception ex)
			{
				// Rolls back uncommitted changes, including the cleared rows, then logs and
				// rethrows the original exception to the caller.
				d.RejectChanges();
				log.Error(ex);
				throw;
			}
        }
		#endregion


		/// <summary>
		/// Attached to the inner panel's Paint event; it draws nothing, so the panel paints
		/// normally.
		/// </summary>
		private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on explicit disposal, while the base call
			// runs in both cases.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_nach_der_Vorgabe_von_Behoerden));
			this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_ZweckDerDokumentation = new System.Windows.Forms.TableLayoutPanel();
			this.checkBox_hinweise_verstaendigen = new System.Windows.Forms.CheckBox();
			this.checkBox_Hinweise_pruefen = new System.Windows.Forms.CheckBox();
			this.label_Hinweise_fuer_den_Eigentuemer_der_Anlagen = new System.Windows.Forms.Label();
			this.label_Zeichnungs_Nr = new System.Windows.Forms.Label();
			this.label_Anlagen_zum_Pruefbericht = new System.Windows.Forms.Label();
			this.label_Anzahl_Seiten_Anlagen_insg = new System.Windows.Forms.Label();
			this.label_Anzahl_Fotos_zum_Pruefbericht = new System.Windows.Forms.Label();
			this.label_Anzahl_Seiten_Zeichnungen = new System.Windows.Forms.Label();
			this.label_Anzahl_Seiten_Pruefbericht = new System.Windows.Forms.Label();
			this.label_Naechste_Pruefung_im_Jahr = new System.Windows.Forms.Label();
			this.textBox_Zeichnungs_Nr = new System.Windows.Forms.TextBox();
			this.textBox_Anlagen_zum_Pruefbericht = new System.Windows.Forms.TextBox();
			this.textBox_Anzahl_Seiten_Anlagen_insg = new System.Windows.Forms.TextBox();
			this.textBox_Anzahl_Fotos_zum_Pruefbericht = new System.Windows.Forms.TextBox();
			this.textBox_Anzahl_Seiten_Zeichnungen = new System.Windows.Forms.TextBox();
			this.textBox_Anzahl_Seiten_Pruefbericht = new System.Windows.Forms.TextBox();
			this.label_Intervall_zwieschen_den_vollstaendigen_Pruefungen = new System.Windows.Forms.Label();
			this.label_Angaben_nach_der_Vorgabe_von_Behoerden_Text = new System.Windows.Forms.Label();
			this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen = new System.Windows.Forms.ComboBox();
			this.textBox_Naechste_Pruefung_im_Jahr = new System.Windows.Forms.TextBox();
			this.checkBox_Hinweise_sorgen = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.SuspendLayout();
			this.tableLayoutPanel_ZweckDerDokumentation.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Blitzschutz_Template
			// 
			this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden, 0, 0);
			resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
			this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
			// 
			// groupBox_Angaben_nach_der_Vorgabe_von_Behoerden
			// 
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.Controls.Add(this.tableLayoutPanel_ZweckDerDokumentation);
			resources.ApplyResources(this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden, "groupBox_Angaben_nach_der_Vorgabe_von_Behoerden");
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.Name = "groupBox_Angaben_nach_der_Vorgabe_von_Behoerden";
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.TabStop = false;
			// 
			// tableLayoutPanel_ZweckDerDokumentation
			// 
			resources.ApplyResources(this.tableLayoutPanel_ZweckDerDokumentation, "tableLayoutPanel_ZweckDerDokumentation");
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_hinweise_verstaendigen, 0, 12);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Hinweise_pruefen, 0, 11);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Hinweise_fuer_den_Eigentuemer_der_Anlagen, 0, 9);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Zeichnungs_Nr, 0, 8);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Anlagen_zum_Pruefbericht, 0, 7);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Anzahl_Seiten_Anlagen_insg, 0, 6);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Anzahl_Fotos_zum_Pruefbericht, 0, 5);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Anzahl_Seiten_Zeichnungen, 0, 4);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Anzahl_Seiten_Pruefbericht, 0, 3);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Naechste_Pruefung_im_Jahr, 0, 2);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Zeichnungs_Nr, 1, 8);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Anlagen_zum_Pruefbericht, 1, 7);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Anzahl_Seiten_Anlagen_insg, 1, 6);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Anzahl_Fotos_zum_Pruefbericht, 1, 5);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Anzahl_Seiten_Zeichnungen, 1, 4);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Anzahl_Seiten_Pruefbericht, 1, 3);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Intervall_zwieschen_den_vollstaendigen_Pruefungen, 0, 1);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Angaben_nach_der_Vorgabe_von_Behoerden_Text, 0, 0);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen, 1, 1);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Naechste_Pruefung_im_Jahr, 1, 2);
			this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Hinweise_sorgen, 0, 10);
			this.tableLayoutPanel_ZweckDerDokumentation.Name = "tableLayoutPanel_ZweckDerDokumentation";
			this.tableLayoutPanel_ZweckDerDokumentation.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_ZweckDerDokumentation_Paint);
			// 
			// checkBox_hinweise_verstaendigen
			// 
			resources.ApplyResources(this.checkBox_hinweise_verstaendigen, "checkBox_hinweise_verstaendigen");
			this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.checkBox_hinweise_verstaendigen, 2);
			this.checkBox_hinweise_verstaendigen.Name = "checkBox_hinweise_verstaendigen";
			this.checkBox_hinweise_verstaendigen.UseVisualStyleBackColor = true;
			// 
			// checkBox_Hinweise_pruefen
			// 
			resources.ApplyResources(this.checkBox_Hinweise_pruefen, "checkBox_Hinweise_pruefen");
			this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.checkBox_Hinweise_pruefen, 2);
			this.checkBox_Hinweise_pruefen.Name = "checkBox_Hinweise_pruefen";
			this.checkBox_Hinweise_pruefen.UseVisualStyleBackColor = true;
			// 
			// label_Hinweise_fuer_den_Eigentuemer_der_Anlagen
			// 
			resources.ApplyResources(this.label_Hinweise_fuer_den_Eigentuemer_der_Anlagen, "label_Hinweise_fuer_den_Eigentuemer_der_Anlagen");
			this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.label_Hinweise_fuer_den_Eigentuemer_der_Anlagen, 2);
			this.label_Hinweise_fuer_den_Eigentuemer_der_Anlagen.Name = "label_Hinweise_fuer_den_Eigentuemer_der_Anlagen";
			// 
			// label_Zeichnungs_Nr
			// 
			resources.ApplyResources(this.label_Zeichnungs_Nr, "label_Zeichnungs_Nr");
			this.label_Zeichnungs_Nr.Name = "label_Zeichnungs_Nr";
			// 
			// label_Anlagen_zum_Pruefbericht
			// 
			resources.ApplyResources(this.label_Anlagen_zum_Pruefbericht, "label_Anlagen_zum_Pruefbericht");
			this.label_Anlagen_zum_Pruefbericht.Name = "label_Anlagen_zum_Pruefbericht";
			// 
			// label_Anzahl_Seiten_Anlagen_insg
			// 
			resources.ApplyResources(this.label_Anzahl_Seiten_Anlagen_insg, "label_Anzahl_Seiten_Anlagen_insg");
			this.label_Anzahl_Seiten_Anlagen_insg.Name = "label_Anzahl_Seiten_Anlagen_insg";
			// 
			// label_Anzahl_Fotos_zum_Pruefbericht
			// 
			resources.ApplyResources(this.label_Anzahl_Fotos_zum_Pruefbericht, "label_Anzahl_Fotos_zum_Pruefbericht");
			this.label_Anzahl_Fotos_zum_Pruefbericht.Name = "label_Anzahl_Fotos_zum_Pruefbericht";
			// 
			// label_Anzahl_Seiten_Zeichnungen
			// 
			resources.ApplyResources(this.label_Anzahl_Seiten_Zeichnungen, "label_Anzahl_Seiten_Zeichnungen");
			this.label_Anzahl_Seiten_Zeichnungen.Name = "label_Anzahl_Seiten_Zeichnungen";
			// 
			// label_Anzahl_Seiten_Pruefbericht
			// 
			resources.ApplyResources(this.label_Anzahl_Seiten_Pruefbericht, "label_Anzahl_Seiten_Pruefbericht");
			this.label_Anzahl_Seiten_Pruefbericht.Name = "label_Anzahl_Seiten_Pruefbericht";
			// 
			// label_Naechste_Pruefung_im_Jahr
			// 
			resources.ApplyResources(this.label_Naechste_Pruefung_im_Jahr, "label_Naechste_Pruefung_im_Jahr");
			this.label_Naechste_Pruefung_im_Jahr.Name = "label_Naechste_Pruefung_im_Jahr";
			// 
			// textBox_Zeichnungs_Nr
			// 
			resources.ApplyResources(this.textBox_Zeichnungs_Nr, "textBox_Zeichnungs_Nr");
			this.textBox_Zeichnungs_Nr.Name = "textBox_Zeichnungs_Nr";
			// 
			// textBox_Anlagen_zum_Pruefbericht
			// 
			resources.ApplyResources(this.textBox_Anlagen_zum_Pruefbericht, "textBox_Anlagen_zum_Pruefbericht");
			this.textBox_Anlagen_zum_Pruefbericht.Name = "textBox_Anlagen_zum_Pruefbericht";
			// 
			// textBox_Anzahl_Seiten_Anlagen_insg
			// 
			resources.ApplyResources(this.textBox_Anzahl_Seiten_Anlagen_insg, "textBox_Anzahl_Seiten_Anlagen_insg");
			this.textBox_Anzahl_Seiten_Anlagen_insg.Name = "textBox_Anzahl_Seiten_Anlagen_insg";
			// 
			// textBox_Anzahl_Fotos_zum_Pruefbericht
			// 
			resources.ApplyResources(this.textBox_Anzahl_Fotos_zum_Pruefbericht, "textBox_Anzahl_Fotos_zum_Pruefbericht");
			this.textBox_Anzahl_Fotos_zum_Pruefbericht.Name = "textBox_Anzahl_Fotos_zum_Pruefbericht";
			// 
			// textBox_Anzahl_Seiten_Zeichnungen
			// 
			resources.ApplyResources(this.textBox_Anzahl_Seiten_Zeichnungen, "textBox_Anzahl_Seiten_Zeichnungen");
			this.textBox_Anzahl_Seiten_Zeichnungen.Name = "textBox_Anzahl_Seiten_Zeichnungen";
			// 
			// textBox_Anzahl_Seiten_Pruefbericht
			// 
			resources.ApplyResources(this.textBox_Anzahl_Seiten_Pruefbericht, "textBox_Anzahl_Seiten_Pruefbericht");
			this.textBox_Anzahl_Seiten_Pruefbericht.Name = "textBox_Anzahl_Seiten_Pruefbericht";
			// 
			// label_Intervall_zwieschen_den_vollstaendigen_Pruefungen
			// 
			resources.ApplyResources(this.label_Intervall_zwieschen_den_vollstaendigen_Pruefungen, "label_Intervall_zwieschen_den_vollstaendigen_Pruefungen");
			this.label_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Name = "label_Intervall_zwieschen_den_vollstaendigen_Pruefungen";
			// 
			// label_Angaben_nach_der_Vorgabe_von_Behoerden_Text
			// 
			resources.ApplyResources(this.label_Angaben_nach_der_Vorgabe_von_Behoerden_Text, "label_Angaben_nach_der_Vorgabe_von_Behoerden_Text");
			this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.label_Angaben_nach_der_Vorgabe_von_Behoerden_Text, 2);
			this.label_Angaben_nach_der_Vorgabe_von_Behoerden_Text.Name = "label_Angaben_nach_der_Vorgabe_von_Behoerden_Text";
			// 
			// comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen
			// 
			resources.ApplyResources(this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen, "comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen");
			this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.FormattingEnabled = true;
			this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items.AddRange(new object[] {
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items"),
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items1"),
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items2"),
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items3"),
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items4"),
            resources.GetString("comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Items5")});
			this.comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen.Name = "comboBox_Intervall_zwieschen_den_vollstaendigen_Pruefungen";
			// 
			// textBox_Naechste_Pruefung_im_Jahr
			// 
			resources.ApplyResources(this.textBox_Naechste_Pruefung_im_Jahr, "textBox_Naechste_Pruefung_im_Jahr");
			this.textBox_Naechste_Pruefung_im_Jahr.Name = "textBox_Naechste_Pruefung_im_Jahr";
			// 
			// checkBox_Hinweise_sorgen
			// 
			resources.ApplyResources(this.checkBox_Hinweise_sorgen, "checkBox_Hinweise_sorgen");
			this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.checkBox_Hinweise_sorgen, 2);
			this.checkBox_Hinweise_sorgen.Name = "checkBox_Hinweise_sorgen";
			this.checkBox_Hinweise_sorgen.UseVisualStyleBackColor = true;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
			this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_nach_der_Vorgabe_von_Behoerden";
			this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.ResumeLayout(false);
			this.groupBox_Angaben_nach_der_Vorgabe_von_Behoerden.PerformLayout();
			this.tableLayoutPanel_ZweckDerDokumentation.ResumeLayout(false);
			this.tableLayoutPanel_ZweckDerDokumentation.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
