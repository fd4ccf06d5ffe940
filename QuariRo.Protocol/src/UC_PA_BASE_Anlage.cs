/*
 * A Windows Forms panel, built on UC_PA_BASE, for entering facility details: installation name,
 * meter number and reading, grid operator, mains voltage and frequency, and five earthing-system
 * check boxes. The two SetData overloads pre-fill the installation name from a building or a
 * distribution board. Every caption label, and the group box, shares one pair of mouse handlers
 * that switch between the hand and arrow cursors. Clicking a caption passes it to the inherited
 * LocalizeControl together with myLocalizeFile, so its wording can be edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Contracts;

namespace QuariRo.Protocol
{
	/// <summary>
	/// Facility data panel: installation name, meter number and reading, grid operator, mains
	/// voltage and frequency, and earthing system check boxes.
	/// </summary>
	public class UC_PA_BASE_Anlage : UC_PA_BASE
	{
		#region Variables

		/// <summary>
		/// One static logger serves every instance; each method logs a null message at debug level
		/// as an entry trace.
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Anlage));

		#endregion Variables

		#region Constructor

		public UC_PA_BASE_Anlage()
		{
			log.Debug(null);

			// This must run before the handlers below are attached, because it creates
			// groupBox_Anlage; subscribing earlier would throw a NullReferenceException on the
			// still-null field.
			InitializeComponent();

			// Initialize MouseMove, MouseLeave and Click Events
			groupBox_Anlage.Click += new EventHandler(label_Anlage_Anlage_Click);
			// The group box is wired here in code, while the labels are wired inside
			// InitializeComponent; the result is that the box's title behaves like any other
			// caption.
			groupBox_Anlage.MouseLeave += new EventHandler(label_Anlage_Anlage_MouseLeave);
			groupBox_Anlage.MouseMove += new MouseEventHandler(label_Anlage_Anlage_MouseMove);

			// Set after InitializeComponent so the panel fills its host regardless of the designer
			// size.
			this.Dock = DockStyle.Fill;
		}

		#endregion Constructor

		#region Public Methods

		#region SetData

		/// <summary>
		/// Returns nothing and reports nothing; a null building, or a field that already has text,
		/// leaves the panel unchanged.
		/// </summary>
		public void SetData(Gebäude gb)
		{
			log.Debug(null);

            // Only fills an empty field, so text the user already typed or loaded is never
            // overwritten by a later selection.
            if (gb != null && textBox_Anlage_Anlage.Text == String.Empty)
            {
                // Example: Identnummer "G7" with a null Text gives "G7 - ", which differs from " -
                // " and is written as is.
                string zw = gb.Identnummer + " - " + gb.Text;

                // Both parts empty gives exactly " - ", so an object with no number and no text
                // leaves the field blank instead of showing a bare separator. Null parts
                // concatenate as empty strings.
                if (zw != " - ")
                {
			        textBox_Anlage_Anlage.Text = zw;
                }
            }
        }

		public void SetData(Verteiler vt)
		{
			log.Debug(null);

            // Same rule as for a building: a distribution board only pre-fills the name while the
            // field is empty.
            if (vt != null && textBox_Anlage_Anlage.Text == String.Empty)
            {
                // Example: number "V1" and text "Main" give "V1 - Main".
                string zw = vt.Identnummer + " - " + vt.Text;

                // Only the exact three-character string is rejected, so a whitespace-only number
                // such as " " yields "  - " and is still written.
                if (zw != " - ")
                {
			        textBox_Anlage_Anlage.Text = zw;
                }
            }
        }

		#endregion SetData

		#region MouseLeave, MouseMove and Click Event Functions

		/// <summary>
		/// Shared by all six caption labels and the group box, so changing it changes the cursor
		/// behaviour everywhere on the panel.
		/// </summary>
		private void label_Anlage_Anlage_MouseLeave(object sender, EventArgs e)
		{
			log.Debug(null);

			// Restores the normal cursor when leaving a caption, undoing the hand set on mouse
			// move.
			SetMouseCursor(Cursors.Arrow);
		}

		private void label_Anlage_Anlage_MouseMove(object sender, MouseEventArgs e)
		{
			log.Debug(null);

			// The hand cursor marks the caption as clickable for editing its wording.
			SetMouseCursor(Cursors.Hand);
		}

		/// <summary>
		/// Attached both to label_Anlage_Anlage and to groupBox_Anlage; the five handlers that
		/// follow have the same body and differ only in which caption is wired to them.
		/// </summary>
		private void label_Anlage_Anlage_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			// Sender is cast to Control, so this handler must only be wired to controls; the
			// localized wording is edited for whichever caption was clicked.
			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Anlage_Zählernummer_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Anlage_Zählerstand_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Anlage_EVU_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Anlage_Netz_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}
		
		private void label_Anlage_Netzform_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		#endregion MouseLeave, MouseMove and Click Event Functions

		#endregion Public Methods

		#region Component Designer generated code

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose (disposing true); base.Dispose
			// then disposes the child controls added in InitializeComponent.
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
            this.tableLayoutPanel_Anlage_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Anlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Anlage_Anlage = new System.Windows.Forms.TableLayoutPanel();
            this.label_Anlage_Zählerstand = new System.Windows.Forms.Label();
            this.label_Anlage_Anlage = new System.Windows.Forms.Label();
            this.label_Anlage_Zählernummer = new System.Windows.Forms.Label();
            this.label_Anlage_EVU = new System.Windows.Forms.Label();
            this.textBox_Anlage_Zählerstand = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_Anlage = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_Zählernummer = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_EVU = new System.Windows.Forms.TextBox();
            this.label_Anlage_Netz = new System.Windows.Forms.Label();
            this.label_Anlage_Netzform = new System.Windows.Forms.Label();
            this.panel_Anlage_Netzgrößen = new System.Windows.Forms.Panel();
            this.textBox_Anlage_Netz_V = new System.Windows.Forms.TextBox();
            this.label_Anlage_Hz = new System.Windows.Forms.Label();
            this.label_Anlage_Volt = new System.Windows.Forms.Label();
            this.textBox_Anlage_Netz_Hz = new System.Windows.Forms.TextBox();
            this.panel_Anlage_Netzform = new System.Windows.Forms.Panel();
            this.label_Anlage_NetzForm_5 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_1 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_1 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_2 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_4 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_4 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_3 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_3 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_2 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_5 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_Anlage_Main.SuspendLayout();
            this.groupBox_Anlage.SuspendLayout();
            this.tableLayoutPanel_Anlage_Anlage.SuspendLayout();
            this.panel_Anlage_Netzgrößen.SuspendLayout();
            this.panel_Anlage_Netzform.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Anlage_Main
            // 
            this.tableLayoutPanel_Anlage_Main.ColumnCount = 1;
            this.tableLayoutPanel_Anlage_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Anlage_Main.Controls.Add(this.groupBox_Anlage, 0, 0);
            this.tableLayoutPanel_Anlage_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Anlage_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Anlage_Main.Name = "tableLayoutPanel_Anlage_Main";
            this.tableLayoutPanel_Anlage_Main.RowCount = 2;
            this.tableLayoutPanel_Anlage_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel_Anlage_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Anlage_Main.Size = new System.Drawing.Size(1558, 862);
            this.tableLayoutPanel_Anlage_Main.TabIndex = 10;
            // 
            // groupBox_Anlage
            // 
            this.groupBox_Anlage.Controls.Add(this.tableLayoutPanel_Anlage_Anlage);
            this.groupBox_Anlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Anlage.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Anlage.Name = "groupBox_Anlage";
            this.groupBox_Anlage.Size = new System.Drawing.Size(1552, 199);
            this.groupBox_Anlage.TabIndex = 9;
            this.groupBox_Anlage.TabStop = false;
            this.groupBox_Anlage.Text = "Anlage";
            // 
            // tableLayoutPanel_Anlage_Anlage
            // 
            this.tableLayoutPanel_Anlage_Anlage.ColumnCount = 4;
            this.tableLayoutPanel_Anlage_Anlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Anlage_Anlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel_Anlage_Anlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Anlage_Anlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Zählerstand, 1, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Anlage, 1, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Zählernummer, 1, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_EVU, 1, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Zählerstand, 2, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Anlage, 2, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Zählernummer, 2, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_EVU, 2, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Netz, 1, 6);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Netzform, 1, 7);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.panel_Anlage_Netzgrößen, 2, 6);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.panel_Anlage_Netzform, 2, 7);
            this.tableLayoutPanel_Anlage_Anlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Anlage_Anlage.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Anlage_Anlage.Name = "tableLayoutPanel_Anlage_Anlage";
            this.tableLayoutPanel_Anlage_Anlage.RowCount = 9;
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Anlage_Anlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Anlage_Anlage.Size = new System.Drawing.Size(1546, 180);
            this.tableLayoutPanel_Anlage_Anlage.TabIndex = 35;
            // 
            // label_Anlage_Zählerstand
            // 
            this.label_Anlage_Zählerstand.AutoSize = true;
            this.label_Anlage_Zählerstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_Zählerstand.Location = new System.Drawing.Point(12, 58);
            this.label_Anlage_Zählerstand.Name = "label_Anlage_Zählerstand";
            this.label_Anlage_Zählerstand.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_Zählerstand.TabIndex = 25;
            this.label_Anlage_Zählerstand.Text = "Zählerstand (kWh)";
            this.label_Anlage_Zählerstand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_Zählerstand.Click += new System.EventHandler(this.label_Anlage_Zählerstand_Click);
            this.label_Anlage_Zählerstand.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_Zählerstand.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // label_Anlage_Anlage
            // 
            this.label_Anlage_Anlage.AutoSize = true;
            this.label_Anlage_Anlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_Anlage.Location = new System.Drawing.Point(12, 8);
            this.label_Anlage_Anlage.Name = "label_Anlage_Anlage";
            this.label_Anlage_Anlage.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_Anlage.TabIndex = 9;
            this.label_Anlage_Anlage.Text = "Anlage";
            this.label_Anlage_Anlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_Anlage.Click += new System.EventHandler(this.label_Anlage_Anlage_Click);
            this.label_Anlage_Anlage.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_Anlage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // label_Anlage_Zählernummer
            // 
            this.label_Anlage_Zählernummer.AutoSize = true;
            this.label_Anlage_Zählernummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_Zählernummer.Location = new System.Drawing.Point(12, 33);
            this.label_Anlage_Zählernummer.Name = "label_Anlage_Zählernummer";
            this.label_Anlage_Zählernummer.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_Zählernummer.TabIndex = 23;
            this.label_Anlage_Zählernummer.Text = "Zählernummer";
            this.label_Anlage_Zählernummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_Zählernummer.Click += new System.EventHandler(this.label_Anlage_Zählernummer_Click);
            this.label_Anlage_Zählernummer.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_Zählernummer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // label_Anlage_EVU
            // 
            this.label_Anlage_EVU.AutoSize = true;
            this.label_Anlage_EVU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_EVU.Location = new System.Drawing.Point(12, 83);
            this.label_Anlage_EVU.Name = "label_Anlage_EVU";
            this.label_Anlage_EVU.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_EVU.TabIndex = 16;
            this.label_Anlage_EVU.Text = "VNB (EVU)";
            this.label_Anlage_EVU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_EVU.Click += new System.EventHandler(this.label_Anlage_EVU_Click);
            this.label_Anlage_EVU.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_EVU.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // textBox_Anlage_Zählerstand
            // 
            this.textBox_Anlage_Zählerstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Anlage_Zählerstand.Location = new System.Drawing.Point(153, 61);
            this.textBox_Anlage_Zählerstand.Name = "textBox_Anlage_Zählerstand";
            this.textBox_Anlage_Zählerstand.Size = new System.Drawing.Size(1381, 20);
            this.textBox_Anlage_Zählerstand.TabIndex = 2;
            // 
            // textBox_Anlage_Anlage
            // 
            this.textBox_Anlage_Anlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Anlage_Anlage.Location = new System.Drawing.Point(153, 11);
            this.textBox_Anlage_Anlage.Name = "textBox_Anlage_Anlage";
            this.textBox_Anlage_Anlage.Size = new System.Drawing.Size(1381, 20);
            this.textBox_Anlage_Anlage.TabIndex = 0;
            // 
            // textBox_Anlage_Zählernummer
            // 
            this.textBox_Anlage_Zählernummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Anlage_Zählernummer.Location = new System.Drawing.Point(153, 36);
            this.textBox_Anlage_Zählernummer.Name = "textBox_Anlage_Zählernummer";
            this.textBox_Anlage_Zählernummer.Size = new System.Drawing.Size(1381, 20);
            this.textBox_Anlage_Zählernummer.TabIndex = 1;
            // 
            // textBox_Anlage_EVU
            // 
            this.textBox_Anlage_EVU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Anlage_EVU.Location = new System.Drawing.Point(153, 86);
            this.textBox_Anlage_EVU.Name = "textBox_Anlage_EVU";
            this.textBox_Anlage_EVU.Size = new System.Drawing.Size(1381, 20);
            this.textBox_Anlage_EVU.TabIndex = 3;
            // 
            // label_Anlage_Netz
            // 
            this.label_Anlage_Netz.AutoSize = true;
            this.label_Anlage_Netz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_Netz.Location = new System.Drawing.Point(12, 116);
            this.label_Anlage_Netz.Name = "label_Anlage_Netz";
            this.label_Anlage_Netz.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_Netz.TabIndex = 10;
            this.label_Anlage_Netz.Text = "Netzgrößen";
            this.label_Anlage_Netz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_Netz.Click += new System.EventHandler(this.label_Anlage_Netz_Click);
            this.label_Anlage_Netz.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_Netz.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // label_Anlage_Netzform
            // 
            this.label_Anlage_Netzform.AutoSize = true;
            this.label_Anlage_Netzform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Anlage_Netzform.Location = new System.Drawing.Point(12, 141);
            this.label_Anlage_Netzform.Name = "label_Anlage_Netzform";
            this.label_Anlage_Netzform.Size = new System.Drawing.Size(135, 25);
            this.label_Anlage_Netzform.TabIndex = 17;
            this.label_Anlage_Netzform.Text = "Netzform";
            this.label_Anlage_Netzform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Anlage_Netzform.Click += new System.EventHandler(this.label_Anlage_Netzform_Click);
            this.label_Anlage_Netzform.MouseLeave += new System.EventHandler(this.label_Anlage_Anlage_MouseLeave);
            this.label_Anlage_Netzform.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Anlage_Anlage_MouseMove);
            // 
            // panel_Anlage_Netzgrößen
            // 
            this.panel_Anlage_Netzgrößen.Controls.Add(this.textBox_Anlage_Netz_V);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.label_Anlage_Hz);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.label_Anlage_Volt);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.textBox_Anlage_Netz_Hz);
            this.panel_Anlage_Netzgrößen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Anlage_Netzgrößen.Location = new System.Drawing.Point(150, 116);
            this.panel_Anlage_Netzgrößen.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Anlage_Netzgrößen.Name = "panel_Anlage_Netzgrößen";
            this.panel_Anlage_Netzgrößen.Size = new System.Drawing.Size(1387, 25);
            this.panel_Anlage_Netzgrößen.TabIndex = 26;
            // 
            // textBox_Anlage_Netz_V
            // 
            this.textBox_Anlage_Netz_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBox_Anlage_Netz_V.Location = new System.Drawing.Point(3, 2);
            this.textBox_Anlage_Netz_V.Name = "textBox_Anlage_Netz_V";
            this.textBox_Anlage_Netz_V.Size = new System.Drawing.Size(67, 20);
            this.textBox_Anlage_Netz_V.TabIndex = 4;
            this.textBox_Anlage_Netz_V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Anlage_Hz
            // 
            this.label_Anlage_Hz.AutoSize = true;
            this.label_Anlage_Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Anlage_Hz.Location = new System.Drawing.Point(157, 6);
            this.label_Anlage_Hz.Name = "label_Anlage_Hz";
            this.label_Anlage_Hz.Size = new System.Drawing.Size(20, 13);
            this.label_Anlage_Hz.TabIndex = 14;
            this.label_Anlage_Hz.Text = "Hz";
            // 
            // label_Anlage_Volt
            // 
            this.label_Anlage_Volt.AutoSize = true;
            this.label_Anlage_Volt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Anlage_Volt.Location = new System.Drawing.Point(69, 6);
            this.label_Anlage_Volt.Name = "label_Anlage_Volt";
            this.label_Anlage_Volt.Size = new System.Drawing.Size(19, 13);
            this.label_Anlage_Volt.TabIndex = 12;
            this.label_Anlage_Volt.Text = "V/";
            // 
            // textBox_Anlage_Netz_Hz
            // 
            this.textBox_Anlage_Netz_Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBox_Anlage_Netz_Hz.Location = new System.Drawing.Point(89, 2);
            this.textBox_Anlage_Netz_Hz.Name = "textBox_Anlage_Netz_Hz";
            this.textBox_Anlage_Netz_Hz.Size = new System.Drawing.Size(66, 20);
            this.textBox_Anlage_Netz_Hz.TabIndex = 5;
            this.textBox_Anlage_Netz_Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_Anlage_Netzform
            // 
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_5);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_1);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_1);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_2);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_4);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_4);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_3);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_3);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_2);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_5);
            this.panel_Anlage_Netzform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Anlage_Netzform.Location = new System.Drawing.Point(150, 141);
            this.panel_Anlage_Netzform.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Anlage_Netzform.Name = "panel_Anlage_Netzform";
            this.panel_Anlage_Netzform.Size = new System.Drawing.Size(1387, 25);
            this.panel_Anlage_Netzform.TabIndex = 27;
            // 
            // label_Anlage_NetzForm_5
            // 
            this.label_Anlage_NetzForm_5.AutoSize = true;
            this.label_Anlage_NetzForm_5.Location = new System.Drawing.Point(219, 7);
            this.label_Anlage_NetzForm_5.Name = "label_Anlage_NetzForm_5";
            this.label_Anlage_NetzForm_5.Size = new System.Drawing.Size(17, 13);
            this.label_Anlage_NetzForm_5.TabIndex = 10;
            this.label_Anlage_NetzForm_5.Text = "IT";
            // 
            // checkBox_Anlage_NetzForm_1
            // 
            this.checkBox_Anlage_NetzForm_1.AutoSize = true;
            this.checkBox_Anlage_NetzForm_1.Location = new System.Drawing.Point(3, 7);
            this.checkBox_Anlage_NetzForm_1.Name = "checkBox_Anlage_NetzForm_1";
            this.checkBox_Anlage_NetzForm_1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Anlage_NetzForm_1.TabIndex = 18;
            this.checkBox_Anlage_NetzForm_1.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_1
            // 
            this.label_Anlage_NetzForm_1.AutoSize = true;
            this.label_Anlage_NetzForm_1.Location = new System.Drawing.Point(19, 7);
            this.label_Anlage_NetzForm_1.Name = "label_Anlage_NetzForm_1";
            this.label_Anlage_NetzForm_1.Size = new System.Drawing.Size(32, 13);
            this.label_Anlage_NetzForm_1.TabIndex = 6;
            this.label_Anlage_NetzForm_1.Text = "TN-C";
            // 
            // checkBox_Anlage_NetzForm_2
            // 
            this.checkBox_Anlage_NetzForm_2.AutoSize = true;
            this.checkBox_Anlage_NetzForm_2.Location = new System.Drawing.Point(55, 7);
            this.checkBox_Anlage_NetzForm_2.Name = "checkBox_Anlage_NetzForm_2";
            this.checkBox_Anlage_NetzForm_2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Anlage_NetzForm_2.TabIndex = 19;
            this.checkBox_Anlage_NetzForm_2.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_4
            // 
            this.label_Anlage_NetzForm_4.AutoSize = true;
            this.label_Anlage_NetzForm_4.Location = new System.Drawing.Point(179, 7);
            this.label_Anlage_NetzForm_4.Name = "label_Anlage_NetzForm_4";
            this.label_Anlage_NetzForm_4.Size = new System.Drawing.Size(21, 13);
            this.label_Anlage_NetzForm_4.TabIndex = 9;
            this.label_Anlage_NetzForm_4.Text = "TT";
            // 
            // checkBox_Anlage_NetzForm_4
            // 
            this.checkBox_Anlage_NetzForm_4.AutoSize = true;
            this.checkBox_Anlage_NetzForm_4.Location = new System.Drawing.Point(164, 7);
            this.checkBox_Anlage_NetzForm_4.Name = "checkBox_Anlage_NetzForm_4";
            this.checkBox_Anlage_NetzForm_4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Anlage_NetzForm_4.TabIndex = 9;
            this.checkBox_Anlage_NetzForm_4.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_3
            // 
            this.label_Anlage_NetzForm_3.AutoSize = true;
            this.label_Anlage_NetzForm_3.Location = new System.Drawing.Point(120, 7);
            this.label_Anlage_NetzForm_3.Name = "label_Anlage_NetzForm_3";
            this.label_Anlage_NetzForm_3.Size = new System.Drawing.Size(42, 13);
            this.label_Anlage_NetzForm_3.TabIndex = 8;
            this.label_Anlage_NetzForm_3.Text = "TN-C-S";
            // 
            // checkBox_Anlage_NetzForm_3
            // 
            this.checkBox_Anlage_NetzForm_3.AutoSize = true;
            this.checkBox_Anlage_NetzForm_3.Location = new System.Drawing.Point(105, 7);
            this.checkBox_Anlage_NetzForm_3.Name = "checkBox_Anlage_NetzForm_3";
            this.checkBox_Anlage_NetzForm_3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Anlage_NetzForm_3.TabIndex = 8;
            this.checkBox_Anlage_NetzForm_3.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_2
            // 
            this.label_Anlage_NetzForm_2.AutoSize = true;
            this.label_Anlage_NetzForm_2.Location = new System.Drawing.Point(69, 7);
            this.label_Anlage_NetzForm_2.Name = "label_Anlage_NetzForm_2";
            this.label_Anlage_NetzForm_2.Size = new System.Drawing.Size(32, 13);
            this.label_Anlage_NetzForm_2.TabIndex = 7;
            this.label_Anlage_NetzForm_2.Text = "TN-S";
            // 
            // checkBox_Anlage_NetzForm_5
            // 
            this.checkBox_Anlage_NetzForm_5.AutoSize = true;
            this.checkBox_Anlage_NetzForm_5.Location = new System.Drawing.Point(204, 7);
            this.checkBox_Anlage_NetzForm_5.Name = "checkBox_Anlage_NetzForm_5";
            this.checkBox_Anlage_NetzForm_5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Anlage_NetzForm_5.TabIndex = 10;
            this.checkBox_Anlage_NetzForm_5.UseVisualStyleBackColor = true;
            // 
            // UC_PA_BASE_Anlage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Anlage_Main);
            this.Name = "UC_PA_BASE_Anlage";
            this.Size = new System.Drawing.Size(1558, 862);
            this.tableLayoutPanel_Anlage_Main.ResumeLayout(false);
            this.groupBox_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.PerformLayout();
            this.panel_Anlage_Netzgrößen.ResumeLayout(false);
            this.panel_Anlage_Netzgrößen.PerformLayout();
            this.panel_Anlage_Netzform.ResumeLayout(false);
            this.panel_Anlage_Netzform.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion Component Designer generated code

        /// <summary>
        /// Created and laid out in InitializeComponent; Netz_V and Netz_Hz are right-aligned inputs
        /// for mains voltage and frequency.
        /// </summary>
        private GroupBox groupBox_Anlage;
		private TextBox textBox_Anlage_Netz_V;
		private TextBox textBox_Anlage_Netz_Hz;

        private Label label_Anlage_Volt;
        private Label label_Anlage_Netz;
		private Label label_Anlage_Anlage;
		private TextBox textBox_Anlage_Anlage;
        private Label label_Anlage_Hz;
        private Label label_Anlage_Zählerstand;
        private TextBox textBox_Anlage_Zählerstand;
        private Label label_Anlage_Zählernummer;
        private TextBox textBox_Anlage_Zählernummer;
        /// <summary>
        /// These check boxes are independent: nothing in this class clears the others when one is
        /// ticked, so several earthing systems can be checked at once.
        /// </summary>
        private CheckBox checkBox_Anlage_NetzForm_5;
        private CheckBox checkBox_Anlage_NetzForm_3;
        private CheckBox checkBox_Anlage_NetzForm_4;
        private CheckBox checkBox_Anlage_NetzForm_2;
        private CheckBox checkBox_Anlage_NetzForm_1;
        private Label label_Anlage_Netzform;
        private Label label_Anlage_EVU;
        private TextBox textBox_Anlage_EVU;
        private Label label_Anlage_NetzForm_1;
        private Label label_Anlage_NetzForm_2;
        private Label label_Anlage_NetzForm_3;
        private Label label_Anlage_NetzForm_4;
        private Label label_Anlage_NetzForm_5;
        /// <summary>
        /// The outer table holds the group box in a fixed 205-pixel row; the inner table places
        /// captions in column 1 and inputs in column 2, with spacer rows and columns around them.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Anlage_Main;
        private TableLayoutPanel tableLayoutPanel_Anlage_Anlage;
        private Panel panel_Anlage_Netzgrößen;
        private Panel panel_Anlage_Netzform;
	}
}
