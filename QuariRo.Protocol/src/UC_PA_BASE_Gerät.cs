/*
 * Shows one device's data in a WinForms user control: a table of labelled text boxes plus a
 * multi-line accessories box below it. SetData copies the fields of a Gerät object into the text
 * boxes, and Identnummer reads or writes the identity number box directly. Every label and both
 * group boxes share three handlers. A click passes the clicked control to the base class's
 * LocalizeControl together with myLocalizeFile. Mouse move and leave switch the cursor between
 * hand and arrow through SetMouseCursor.
 */
using QuariRo.Dataobjects;
using System;
using System.Windows.Forms;
using log4net;
using QuariRo.Protocol;

namespace QuariRo.Protocol
{
    public class UC_PA_BASE_Gerät : UC_PA_BASE
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Gerät));
        /// <summary>
        /// The group-box handlers can only be attached after InitializeComponent, because the group
        /// box fields are null until it creates them; the labels get the same handlers inside
        /// InitializeComponent.
        /// </summary>
        public UC_PA_BASE_Gerät()
            : base()
        {
            log.Debug(null);

            InitializeComponent();

            groupBox_Gerät_Details.Click += label_Gerät_Identnummer_Click;
            groupBox_Gerät_Details.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            groupBox_Gerät_Details.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            groupBox_Gerät_Zubehör.Click += label_Gerät_Identnummer_Click;
            groupBox_Gerät_Zubehör.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            groupBox_Gerät_Zubehör.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);

            this.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Virtual so subclasses can fill further fields; gr is dereferenced for every field, so it
        /// must not be null. A null string property leaves its box empty. Each call overwrites all
        /// nine boxes.
        /// </summary>
        public virtual void SetData(Gerät gr)
        {
            log.Debug(null);
            textBox_Gerät_Anwendungsteile.Text = gr.AnwendungsTeil;
            textBox_Gerät_Bezeichnung.Text = gr.Text;
            textBox_Gerät_Hersteller.Text = gr.Hersteller;
            textBox_Gerät_Identnummer.Text = gr.Identnummer;
            textBox_Gerät_Netzanschluss.Text = gr.NetzanschlussTyp;
            textBox_Gerät_Schutzklasse.Text = gr.Schutzklasse;
            textBox_Gerät_Seriennummer.Text = gr.Seriennummer;
            textBox_Gerät_Typ.Text = gr.ModellTyp;
            textBox_Gerät_Zubehör.Text = gr.Zubehör;
        }


        /// <summary>
        /// Casts sender to Control, so this handler may only be attached to controls, as it is here
        /// to labels and group boxes.
        /// </summary>
        private void label_Gerät_Identnummer_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }
        private void label_Gerät_Identnummer_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }
        /// <summary>
        /// Runs on every mouse movement over a label or group box, so the hand cursor is reapplied
        /// repeatedly; MouseLeave restores the arrow.
        /// </summary>
        private void label_Gerät_Identnummer_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }


        /// <summary>
        /// Identnummer - Property
        /// </summary>
        /// <remarks>muss Trim'med sein!</remarks>
        public string Identnummer
        {
            // Only the getter trims, so setting " A1 " stores the spaces but reads back "A1".
            get { return textBox_Gerät_Identnummer.Text.Trim(); }
            set { this.textBox_Gerät_Identnummer.Text = value; }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Gerät_Details = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Gerät_Netzanschluss = new System.Windows.Forms.TextBox();
            this.label_Gerät_Netzanschluss = new System.Windows.Forms.Label();
            this.textBox_Gerät_Schutzklasse = new System.Windows.Forms.TextBox();
            this.label_Gerät_Identnummer = new System.Windows.Forms.Label();
            this.textBox_Gerät_Seriennummer = new System.Windows.Forms.TextBox();
            this.label_Gerät_Schutzklasse = new System.Windows.Forms.Label();
            this.label_Gerät_Anwendungsteile = new System.Windows.Forms.Label();
            this.label_Gerät_Seriennummer = new System.Windows.Forms.Label();
            this.textBox_Gerät_Identnummer = new System.Windows.Forms.TextBox();
            this.label_Gerät_Bezeichnung = new System.Windows.Forms.Label();
            this.textBox_Gerät_Bezeichnung = new System.Windows.Forms.TextBox();
            this.label_Gerät_Hersteller = new System.Windows.Forms.Label();
            this.textBox_Gerät_Anwendungsteile = new System.Windows.Forms.TextBox();
            this.label_Gerät_Typ = new System.Windows.Forms.Label();
            this.textBox_Gerät_Hersteller = new System.Windows.Forms.TextBox();
            this.textBox_Gerät_Typ = new System.Windows.Forms.TextBox();
            this.textBox_Gerät_Zubehör = new System.Windows.Forms.TextBox();
            this.label_Gerät_Zubehör = new System.Windows.Forms.Label();
            this.groupBox_Gerät_Zubehör = new System.Windows.Forms.GroupBox();
            this.panel_ = new System.Windows.Forms.Panel();
            this.groupBox_Gerät_Details.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_Gerät_Zubehör.SuspendLayout();
            this.panel_.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Gerät_Details
            // 
            this.groupBox_Gerät_Details.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_Gerät_Details.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Gerät_Details.Name = "groupBox_Gerät_Details";
            this.groupBox_Gerät_Details.Size = new System.Drawing.Size(767, 166);
            this.groupBox_Gerät_Details.TabIndex = 0;
            this.groupBox_Gerät_Details.TabStop = false;
            this.groupBox_Gerät_Details.Text = "Details";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Netzanschluss, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Netzanschluss, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Schutzklasse, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Identnummer, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Seriennummer, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Schutzklasse, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Anwendungsteile, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Seriennummer, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Identnummer, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Bezeichnung, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Bezeichnung, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Hersteller, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Anwendungsteile, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Gerät_Typ, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Hersteller, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Gerät_Typ, 5, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(761, 147);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // textBox_Gerät_Netzanschluss
            // 
            this.textBox_Gerät_Netzanschluss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Netzanschluss.Location = new System.Drawing.Point(151, 110);
            this.textBox_Gerät_Netzanschluss.Name = "textBox_Gerät_Netzanschluss";
            this.textBox_Gerät_Netzanschluss.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Netzanschluss.TabIndex = 3;
            // 
            // label_Gerät_Netzanschluss
            // 
            this.label_Gerät_Netzanschluss.AutoSize = true;
            this.label_Gerät_Netzanschluss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Netzanschluss.Location = new System.Drawing.Point(11, 107);
            this.label_Gerät_Netzanschluss.Name = "label_Gerät_Netzanschluss";
            this.label_Gerät_Netzanschluss.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Netzanschluss.TabIndex = 7;
            this.label_Gerät_Netzanschluss.Text = "Netzanschluss:";
            this.label_Gerät_Netzanschluss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Netzanschluss.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Netzanschluss.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Netzanschluss.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Schutzklasse
            // 
            this.textBox_Gerät_Schutzklasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Schutzklasse.Location = new System.Drawing.Point(151, 77);
            this.textBox_Gerät_Schutzklasse.Name = "textBox_Gerät_Schutzklasse";
            this.textBox_Gerät_Schutzklasse.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Schutzklasse.TabIndex = 2;
            // 
            // label_Gerät_Identnummer
            // 
            this.label_Gerät_Identnummer.AutoSize = true;
            this.label_Gerät_Identnummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Identnummer.Location = new System.Drawing.Point(11, 8);
            this.label_Gerät_Identnummer.Name = "label_Gerät_Identnummer";
            this.label_Gerät_Identnummer.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Identnummer.TabIndex = 4;
            this.label_Gerät_Identnummer.Text = "Identnummer:";
            this.label_Gerät_Identnummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Identnummer.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Identnummer.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Identnummer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Seriennummer
            // 
            this.textBox_Gerät_Seriennummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Seriennummer.Location = new System.Drawing.Point(151, 44);
            this.textBox_Gerät_Seriennummer.Name = "textBox_Gerät_Seriennummer";
            this.textBox_Gerät_Seriennummer.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Seriennummer.TabIndex = 1;
            // 
            // label_Gerät_Schutzklasse
            // 
            this.label_Gerät_Schutzklasse.AutoSize = true;
            this.label_Gerät_Schutzklasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Schutzklasse.Location = new System.Drawing.Point(11, 74);
            this.label_Gerät_Schutzklasse.Name = "label_Gerät_Schutzklasse";
            this.label_Gerät_Schutzklasse.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Schutzklasse.TabIndex = 6;
            this.label_Gerät_Schutzklasse.Text = "Schutzklasse:";
            this.label_Gerät_Schutzklasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Schutzklasse.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Schutzklasse.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Schutzklasse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // label_Gerät_Anwendungsteile
            // 
            this.label_Gerät_Anwendungsteile.AutoSize = true;
            this.label_Gerät_Anwendungsteile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Anwendungsteile.Location = new System.Drawing.Point(393, 107);
            this.label_Gerät_Anwendungsteile.Name = "label_Gerät_Anwendungsteile";
            this.label_Gerät_Anwendungsteile.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Anwendungsteile.TabIndex = 7;
            this.label_Gerät_Anwendungsteile.Text = "Anwendungsteile:";
            this.label_Gerät_Anwendungsteile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Anwendungsteile.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Anwendungsteile.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Anwendungsteile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // label_Gerät_Seriennummer
            // 
            this.label_Gerät_Seriennummer.AutoSize = true;
            this.label_Gerät_Seriennummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Seriennummer.Location = new System.Drawing.Point(11, 41);
            this.label_Gerät_Seriennummer.Name = "label_Gerät_Seriennummer";
            this.label_Gerät_Seriennummer.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Seriennummer.TabIndex = 5;
            this.label_Gerät_Seriennummer.Text = "Serienummer:";
            this.label_Gerät_Seriennummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Seriennummer.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Seriennummer.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Seriennummer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Identnummer
            // 
            this.textBox_Gerät_Identnummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Identnummer.Location = new System.Drawing.Point(151, 11);
            this.textBox_Gerät_Identnummer.Name = "textBox_Gerät_Identnummer";
            this.textBox_Gerät_Identnummer.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Identnummer.TabIndex = 0;
            // 
            // label_Gerät_Bezeichnung
            // 
            this.label_Gerät_Bezeichnung.AutoSize = true;
            this.label_Gerät_Bezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Bezeichnung.Location = new System.Drawing.Point(393, 8);
            this.label_Gerät_Bezeichnung.Name = "label_Gerät_Bezeichnung";
            this.label_Gerät_Bezeichnung.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Bezeichnung.TabIndex = 4;
            this.label_Gerät_Bezeichnung.Text = "Bezeichnung:";
            this.label_Gerät_Bezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Bezeichnung.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Bezeichnung.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Bezeichnung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Bezeichnung
            // 
            this.textBox_Gerät_Bezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Bezeichnung.Location = new System.Drawing.Point(533, 11);
            this.textBox_Gerät_Bezeichnung.Name = "textBox_Gerät_Bezeichnung";
            this.textBox_Gerät_Bezeichnung.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Bezeichnung.TabIndex = 4;
            // 
            // label_Gerät_Hersteller
            // 
            this.label_Gerät_Hersteller.AutoSize = true;
            this.label_Gerät_Hersteller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Hersteller.Location = new System.Drawing.Point(393, 74);
            this.label_Gerät_Hersteller.Name = "label_Gerät_Hersteller";
            this.label_Gerät_Hersteller.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Hersteller.TabIndex = 6;
            this.label_Gerät_Hersteller.Text = "Hersteller:";
            this.label_Gerät_Hersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Hersteller.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Hersteller.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Hersteller.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Anwendungsteile
            // 
            this.textBox_Gerät_Anwendungsteile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Anwendungsteile.Location = new System.Drawing.Point(533, 110);
            this.textBox_Gerät_Anwendungsteile.Name = "textBox_Gerät_Anwendungsteile";
            this.textBox_Gerät_Anwendungsteile.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Anwendungsteile.TabIndex = 7;
            // 
            // label_Gerät_Typ
            // 
            this.label_Gerät_Typ.AutoSize = true;
            this.label_Gerät_Typ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Gerät_Typ.Location = new System.Drawing.Point(393, 41);
            this.label_Gerät_Typ.Name = "label_Gerät_Typ";
            this.label_Gerät_Typ.Size = new System.Drawing.Size(134, 25);
            this.label_Gerät_Typ.TabIndex = 5;
            this.label_Gerät_Typ.Text = "Typ:";
            this.label_Gerät_Typ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Gerät_Typ.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Typ.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Typ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // textBox_Gerät_Hersteller
            // 
            this.textBox_Gerät_Hersteller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Hersteller.Location = new System.Drawing.Point(533, 77);
            this.textBox_Gerät_Hersteller.Name = "textBox_Gerät_Hersteller";
            this.textBox_Gerät_Hersteller.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Hersteller.TabIndex = 6;
            // 
            // textBox_Gerät_Typ
            // 
            this.textBox_Gerät_Typ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Gerät_Typ.Location = new System.Drawing.Point(533, 44);
            this.textBox_Gerät_Typ.Name = "textBox_Gerät_Typ";
            this.textBox_Gerät_Typ.Size = new System.Drawing.Size(216, 20);
            this.textBox_Gerät_Typ.TabIndex = 5;
            // 
            // textBox_Gerät_Zubehör
            // 
            this.textBox_Gerät_Zubehör.Location = new System.Drawing.Point(145, 9);
            this.textBox_Gerät_Zubehör.Multiline = true;
            this.textBox_Gerät_Zubehör.Name = "textBox_Gerät_Zubehör";
            this.textBox_Gerät_Zubehör.Size = new System.Drawing.Size(604, 50);
            this.textBox_Gerät_Zubehör.TabIndex = 8;
            // 
            // label_Gerät_Zubehör
            // 
            this.label_Gerät_Zubehör.AutoSize = true;
            this.label_Gerät_Zubehör.Location = new System.Drawing.Point(11, 12);
            this.label_Gerät_Zubehör.Name = "label_Gerät_Zubehör";
            this.label_Gerät_Zubehör.Size = new System.Drawing.Size(50, 13);
            this.label_Gerät_Zubehör.TabIndex = 9;
            this.label_Gerät_Zubehör.Text = "Zubehör:";
            this.label_Gerät_Zubehör.Click += new System.EventHandler(this.label_Gerät_Identnummer_Click);
            this.label_Gerät_Zubehör.MouseLeave += new System.EventHandler(this.label_Gerät_Identnummer_MouseLeave);
            this.label_Gerät_Zubehör.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gerät_Identnummer_MouseMove);
            // 
            // groupBox_Gerät_Zubehör
            // 
            this.groupBox_Gerät_Zubehör.Controls.Add(this.panel_);
            this.groupBox_Gerät_Zubehör.Location = new System.Drawing.Point(6, 173);
            this.groupBox_Gerät_Zubehör.Name = "groupBox_Gerät_Zubehör";
            this.groupBox_Gerät_Zubehör.Size = new System.Drawing.Size(767, 87);
            this.groupBox_Gerät_Zubehör.TabIndex = 9;
            this.groupBox_Gerät_Zubehör.TabStop = false;
            this.groupBox_Gerät_Zubehör.Text = "Zubehör";
            // 
            // panel_
            // 
            this.panel_.Controls.Add(this.textBox_Gerät_Zubehör);
            this.panel_.Controls.Add(this.label_Gerät_Zubehör);
            this.panel_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_.Location = new System.Drawing.Point(3, 16);
            this.panel_.Name = "panel_";
            this.panel_.Size = new System.Drawing.Size(761, 68);
            this.panel_.TabIndex = 10;
            // 
            // UC_PA_BASE_Gerät
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBox_Gerät_Zubehör);
            this.Controls.Add(this.groupBox_Gerät_Details);
            this.Name = "UC_PA_BASE_Gerät";
            this.Size = new System.Drawing.Size(1301, 870);
            this.groupBox_Gerät_Details.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_Gerät_Zubehör.ResumeLayout(false);
            this.panel_.ResumeLayout(false);
            this.panel_.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_Gerät_Details;
        private System.Windows.Forms.Label label_Gerät_Typ;
        private System.Windows.Forms.Label label_Gerät_Bezeichnung;
        private System.Windows.Forms.Label label_Gerät_Anwendungsteile;
        private System.Windows.Forms.Label label_Gerät_Hersteller;
        private System.Windows.Forms.Label label_Gerät_Netzanschluss;
        private System.Windows.Forms.Label label_Gerät_Schutzklasse;
        private System.Windows.Forms.Label label_Gerät_Seriennummer;
        private System.Windows.Forms.Label label_Gerät_Identnummer;
        private System.Windows.Forms.Label label_Gerät_Zubehör;
        private System.Windows.Forms.GroupBox groupBox_Gerät_Zubehör;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Protected so derived controls can read or change the field boxes beyond what SetData
        /// fills.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Gerät_Anwendungsteile;
        protected System.Windows.Forms.TextBox textBox_Gerät_Hersteller;
        protected System.Windows.Forms.TextBox textBox_Gerät_Typ;
        protected System.Windows.Forms.TextBox textBox_Gerät_Bezeichnung;
        protected System.Windows.Forms.TextBox textBox_Gerät_Netzanschluss;
        protected System.Windows.Forms.TextBox textBox_Gerät_Schutzklasse;
        protected System.Windows.Forms.TextBox textBox_Gerät_Seriennummer;
        protected System.Windows.Forms.TextBox textBox_Gerät_Identnummer;
        protected System.Windows.Forms.TextBox textBox_Gerät_Zubehör;
        private System.Windows.Forms.Panel panel_;
    }
}
