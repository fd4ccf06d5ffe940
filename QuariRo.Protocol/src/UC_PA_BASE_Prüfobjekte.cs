/*
 * A Windows Forms user control that shows fields about test objects in a grid inside a group box,
 * and fills only the sample-count text box from a DataSet. A caller passes data through SetData,
 * which stores the set and runs FillData and then FillDataAnzahlDerMuster at once. The labels act
 * like links: moving the mouse over one shows a hand cursor, leaving restores the arrow, and
 * clicking passes the label to LocalizeControl from UC_PA_BASE, together with myLocalizeFile. The
 * other text boxes are protected, so derived controls can fill them.
 */
namespace QuariRo.Protocol
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using QuariRo.Utilities;
    using QuariRo.Utilities.Statics;

    public class UC_PA_BASE_Prüfobjekte : UC_PA_BASE
    {
        /// <summary>
        /// Holds the empty set created by Initialize until SetData replaces it with the caller's
        /// reference, which may be null.
        /// </summary>
        private DataSet myDS;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Prüfobjekte));

        public UC_PA_BASE_Prüfobjekte()
        {
            log.Debug(null);

            this.InitializeComponent();

            // Dock by default :
            this.Dock = DockStyle.Fill;

            // Runs after InitializeComponent, so myDS is a non-null empty set before any SetData
            // call.
            this.Initialize();
        }

        private void Initialize()
        {
            log.Debug(null);

            this.myDS = new DataSet();
        }

        public void SetData(DataSet ds)
        {
            log.Debug(null);

            this.myDS = ds;
            // Fills the control straight away, so each later SetData call refreshes the shown
            // value from the new set.
            this.FillData();
        }

        private void FillData()
        {
            log.Debug(null);

            // If SetData was given null, the fill is skipped and the text boxes keep their current
            // text.
            if (this.myDS != null)
            {
                this.FillDataAnzahlDerMuster();
            }
        }

        private void FillDataAnzahlDerMuster()
        {
            log.Debug(null);

            // Without the parameter table nothing is written, so an earlier value stays in the
            // text box instead of being cleared.
            if (this.myDS.Tables.Contains(MDTable.TT15_Prot_Parameter))
            {
                string s1 = string.Empty;

                // Every row is scanned with no break, so if several rows match, the last matching
                // row's value is the one left in the text box.
                foreach (DataRow dr in this.myDS.Tables[MDTable.TT15_Prot_Parameter].Rows)
                {
                    // Compares both sides as strings with ordinal, case-sensitive equality; a
                    // DBNull cell turns into an empty string and never matches a non-empty key.
                    if (dr[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0073_AnzahlDerMuster.ToString())
                    {
                        //1.Format :  "5"
                        s1 = dr[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString();               
                        // The value is shown as stored, without parsing, so a stored "5" appears
                        // as 5.
                        this.textBox_Prüfobjekte_Anzahl_Der_Muster.Text = s1;
                    }
                }
            }
        }

        private void label_Prüfobjekte_Messobjekt_Oder_Ort_Click(Object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            // sender is cast with as, so a sender that is not a Control arrives as null.
            this.LocalizeControl(this.myLocalizeFile, sender as Control);
        }

        private void label_Prüfobjekte_Messobjekt_Oder_Ort_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            // Undoes the hand cursor set in the matching MouseMove handler.
            this.SetMouseCursor(Cursors.Arrow);
        }

        private void label_Prüfobjekte_Messobjekt_Oder_Ort_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            log.Debug(null);
            
            // MouseMove fires again for each movement over the label, so the hand cursor is set
            // again on every move rather than once.
            this.SetMouseCursor(Cursors.Hand);
        }

        private void label_Prüfobjekte_Objektbeschreibung_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            
            // Same click pattern as the other labels; each label has its own handler trio wired in
            // InitializeComponent.
            this.LocalizeControl(this.myLocalizeFile, sender as Control);
        }

        private void label_Prüfobjekte_Objektbeschreibung_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Arrow);
        }

        private void label_Prüfobjekte_Objektbeschreibung_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Hand);
        }
        private void label_Prüfobjekte_Artikel_Nr_Click(Object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.LocalizeControl(this.myLocalizeFile, sender as Control);
        }

        private void label_Prüfobjekte_Artikel_Nr_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Arrow);
        }

        private void label_Prüfobjekte_Artikel_Nr_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Hand);
        }

        private void label_Prüfobjekte_Charge_Click(Object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.LocalizeControl(this.myLocalizeFile, sender as Control);
        }

        private void label_Prüfobjekte_Charge_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Arrow);
        }

        private void label_Prüfobjekte_Charge_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Hand);
        }

        private void label_Prüfobjekte_Anzahl_Der_Muster_Click(Object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.LocalizeControl(this.myLocalizeFile, sender as Control);
        }

        private void label_Prüfobjekte_Anzahl_Der_Muster_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Arrow);
        }

        private void label_Prüfobjekte_Anzahl_Der_Muster_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            log.Debug(null);
            
            this.SetMouseCursor(Cursors.Hand);
        }


        #region Vom Designer erzeugter Code
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Erforderliche Designervariable.
        private System.ComponentModel.IContainer components = null;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        private void InitializeComponent()
        {
            this.groupBox_Prüfobjekte = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Prüfobjekte = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Prüfobjekte_Anzahl_Der_Muster = new System.Windows.Forms.TextBox();
            this.textBox_Prüfobjekte_Objektbeschreibung = new System.Windows.Forms.TextBox();
            this.label_Prüfobjekte_Objektbeschreibung = new System.Windows.Forms.Label();
            this.label_Prüfobjekte_Messobjekt_Oder_Ort = new System.Windows.Forms.Label();
            this.label_Prüfobjekte_Anzahl_Der_Muster = new System.Windows.Forms.Label();
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort = new System.Windows.Forms.TextBox();
            this.label_Prüfobjekte_Charge = new System.Windows.Forms.Label();
            this.label_Prüfobjekte_Artikel_Nr = new System.Windows.Forms.Label();
            this.textBox_Prüfobjekte_Charge = new System.Windows.Forms.TextBox();
            this.textBox_Prüfobjekte_Artikel_Nr = new System.Windows.Forms.TextBox();
            this.groupBox_Prüfobjekte.SuspendLayout();
            this.tableLayoutPanel_Prüfobjekte.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Prüfobjekte
            // 
            this.groupBox_Prüfobjekte.Controls.Add(this.tableLayoutPanel_Prüfobjekte);
            this.groupBox_Prüfobjekte.Location = new System.Drawing.Point(3, 0);
            this.groupBox_Prüfobjekte.Name = "groupBox_Prüfobjekte";
            this.groupBox_Prüfobjekte.Size = new System.Drawing.Size(767, 160);
            this.groupBox_Prüfobjekte.TabIndex = 1;
            this.groupBox_Prüfobjekte.TabStop = false;
            this.groupBox_Prüfobjekte.Text = "Prüfobjekte";
            // 
            // tableLayoutPanel_Prüfobjekte
            // 
            this.tableLayoutPanel_Prüfobjekte.ColumnCount = 8;
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel_Prüfobjekte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.textBox_Prüfobjekte_Anzahl_Der_Muster, 6, 7);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.textBox_Prüfobjekte_Objektbeschreibung, 6, 1);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.label_Prüfobjekte_Objektbeschreibung, 5, 1);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.label_Prüfobjekte_Messobjekt_Oder_Ort, 1, 1);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.label_Prüfobjekte_Anzahl_Der_Muster, 5, 7);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.textBox_Prüfobjekte_Messobjekt_Oder_Ort, 2, 1);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.label_Prüfobjekte_Charge, 5, 5);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.label_Prüfobjekte_Artikel_Nr, 5, 3);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.textBox_Prüfobjekte_Charge, 6, 5);
            this.tableLayoutPanel_Prüfobjekte.Controls.Add(this.textBox_Prüfobjekte_Artikel_Nr, 6, 3);
            this.tableLayoutPanel_Prüfobjekte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Prüfobjekte.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Prüfobjekte.Name = "tableLayoutPanel_Prüfobjekte";
            this.tableLayoutPanel_Prüfobjekte.RowCount = 9;
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Prüfobjekte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Prüfobjekte.Size = new System.Drawing.Size(761, 141);
            this.tableLayoutPanel_Prüfobjekte.TabIndex = 10;
            // 
            // textBox_Prüfobjekte_Anzahl_Der_Muster
            // 
            this.textBox_Prüfobjekte_Anzahl_Der_Muster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Prüfobjekte_Anzahl_Der_Muster.Location = new System.Drawing.Point(556, 110);
            this.textBox_Prüfobjekte_Anzahl_Der_Muster.Name = "textBox_Prüfobjekte_Anzahl_Der_Muster";
            this.textBox_Prüfobjekte_Anzahl_Der_Muster.Size = new System.Drawing.Size(194, 20);
            this.textBox_Prüfobjekte_Anzahl_Der_Muster.TabIndex = 19;
            // 
            // textBox_Prüfobjekte_Objektbeschreibung
            // 
            this.textBox_Prüfobjekte_Objektbeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Prüfobjekte_Objektbeschreibung.Location = new System.Drawing.Point(556, 11);
            this.textBox_Prüfobjekte_Objektbeschreibung.Name = "textBox_Prüfobjekte_Objektbeschreibung";
            this.textBox_Prüfobjekte_Objektbeschreibung.Size = new System.Drawing.Size(194, 20);
            this.textBox_Prüfobjekte_Objektbeschreibung.TabIndex = 18;
            this.textBox_Prüfobjekte_Objektbeschreibung.Visible = false;
            // 
            // label_Prüfobjekte_Objektbeschreibung
            // 
            this.label_Prüfobjekte_Objektbeschreibung.AutoSize = true;
            this.label_Prüfobjekte_Objektbeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Prüfobjekte_Objektbeschreibung.Location = new System.Drawing.Point(436, 8);
            this.label_Prüfobjekte_Objektbeschreibung.Name = "label_Prüfobjekte_Objektbeschreibung";
            this.label_Prüfobjekte_Objektbeschreibung.Size = new System.Drawing.Size(114, 25);
            this.label_Prüfobjekte_Objektbeschreibung.TabIndex = 8;
            this.label_Prüfobjekte_Objektbeschreibung.Text = "Objektbeschreibung:";
            this.label_Prüfobjekte_Objektbeschreibung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Prüfobjekte_Objektbeschreibung.Click += new System.EventHandler(this.label_Prüfobjekte_Objektbeschreibung_Click);
            this.label_Prüfobjekte_Objektbeschreibung.MouseLeave += new System.EventHandler(this.label_Prüfobjekte_Objektbeschreibung_MouseLeave);
            this.label_Prüfobjekte_Objektbeschreibung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Prüfobjekte_Objektbeschreibung_MouseMove);
            // 
            // label_Prüfobjekte_Messobjekt_Oder_Ort
            // 
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.AutoSize = true;
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Location = new System.Drawing.Point(11, 8);
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Name = "label_Prüfobjekte_Messobjekt_Oder_Ort";
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Size = new System.Drawing.Size(114, 25);
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.TabIndex = 4;
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Text = "Messobjekt/-ort:";
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.Click += new System.EventHandler(this.label_Prüfobjekte_Messobjekt_Oder_Ort_Click);
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.MouseLeave += new System.EventHandler(this.label_Prüfobjekte_Messobjekt_Oder_Ort_MouseLeave);
            this.label_Prüfobjekte_Messobjekt_Oder_Ort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Prüfobjekte_Messobjekt_Oder_Ort_MouseMove);
            // 
            // label_Prüfobjekte_Anzahl_Der_Muster
            // 
            this.label_Prüfobjekte_Anzahl_Der_Muster.AutoSize = true;
            this.label_Prüfobjekte_Anzahl_Der_Muster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Prüfobjekte_Anzahl_Der_Muster.Location = new System.Drawing.Point(436, 107);
            this.label_Prüfobjekte_Anzahl_Der_Muster.Name = "label_Prüfobjekte_Anzahl_Der_Muster";
            this.label_Prüfobjekte_Anzahl_Der_Muster.Size = new System.Drawing.Size(114, 25);
            this.label_Prüfobjekte_Anzahl_Der_Muster.TabIndex = 7;
            this.label_Prüfobjekte_Anzahl_Der_Muster.Text = "Anzahl der Muster:";
            this.label_Prüfobjekte_Anzahl_Der_Muster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Prüfobjekte_Anzahl_Der_Muster.Click += new System.EventHandler(this.label_Prüfobjekte_Anzahl_Der_Muster_Click);
            this.label_Prüfobjekte_Anzahl_Der_Muster.MouseLeave += new System.EventHandler(this.label_Prüfobjekte_Anzahl_Der_Muster_MouseLeave);
            this.label_Prüfobjekte_Anzahl_Der_Muster.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Prüfobjekte_Anzahl_Der_Muster_MouseMove);
            // 
            // textBox_Prüfobjekte_Messobjekt_Oder_Ort
            // 
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort.Location = new System.Drawing.Point(131, 11);
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort.Name = "textBox_Prüfobjekte_Messobjekt_Oder_Ort";
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort.Size = new System.Drawing.Size(194, 20);
            this.textBox_Prüfobjekte_Messobjekt_Oder_Ort.TabIndex = 0;
            // 
            // label_Prüfobjekte_Charge
            // 
            this.label_Prüfobjekte_Charge.AutoSize = true;
            this.label_Prüfobjekte_Charge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Prüfobjekte_Charge.Location = new System.Drawing.Point(436, 74);
            this.label_Prüfobjekte_Charge.Name = "label_Prüfobjekte_Charge";
            this.label_Prüfobjekte_Charge.Size = new System.Drawing.Size(114, 25);
            this.label_Prüfobjekte_Charge.TabIndex = 6;
            this.label_Prüfobjekte_Charge.Text = "Charge:";
            this.label_Prüfobjekte_Charge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Prüfobjekte_Charge.Click += new System.EventHandler(this.label_Prüfobjekte_Charge_Click);
            this.label_Prüfobjekte_Charge.MouseLeave += new System.EventHandler(this.label_Prüfobjekte_Charge_MouseLeave);
            this.label_Prüfobjekte_Charge.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Prüfobjekte_Charge_MouseMove);
            // 
            // label_Prüfobjekte_Artikel_Nr
            // 
            this.label_Prüfobjekte_Artikel_Nr.AutoSize = true;
            this.label_Prüfobjekte_Artikel_Nr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Prüfobjekte_Artikel_Nr.Location = new System.Drawing.Point(436, 41);
            this.label_Prüfobjekte_Artikel_Nr.Name = "label_Prüfobjekte_Artikel_Nr";
            this.label_Prüfobjekte_Artikel_Nr.Size = new System.Drawing.Size(114, 25);
            this.label_Prüfobjekte_Artikel_Nr.TabIndex = 5;
            this.label_Prüfobjekte_Artikel_Nr.Text = "Artikel-Nr.:";
            this.label_Prüfobjekte_Artikel_Nr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Prüfobjekte_Artikel_Nr.Click += new System.EventHandler(this.label_Prüfobjekte_Artikel_Nr_Click);
            this.label_Prüfobjekte_Artikel_Nr.MouseLeave += new System.EventHandler(this.label_Prüfobjekte_Artikel_Nr_MouseLeave);
            this.label_Prüfobjekte_Artikel_Nr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Prüfobjekte_Artikel_Nr_MouseMove);
            // 
            // textBox_Prüfobjekte_Charge
            // 
            this.textBox_Prüfobjekte_Charge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Prüfobjekte_Charge.Location = new System.Drawing.Point(556, 77);
            this.textBox_Prüfobjekte_Charge.Name = "textBox_Prüfobjekte_Charge";
            this.textBox_Prüfobjekte_Charge.Size = new System.Drawing.Size(194, 20);
            this.textBox_Prüfobjekte_Charge.TabIndex = 6;
            // 
            // textBox_Prüfobjekte_Artikel_Nr
            // 
            this.textBox_Prüfobjekte_Artikel_Nr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Prüfobjekte_Artikel_Nr.Location = new System.Drawing.Point(556, 44);
            this.textBox_Prüfobjekte_Artikel_Nr.Name = "textBox_Prüfobjekte_Artikel_Nr";
            this.textBox_Prüfobjekte_Artikel_Nr.Size = new System.Drawing.Size(194, 20);
            this.textBox_Prüfobjekte_Artikel_Nr.TabIndex = 5;
            // 
            // UC_PA_BASE_Prüfobjekte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Prüfobjekte);
            this.Name = "UC_PA_BASE_Prüfobjekte";
            this.Size = new System.Drawing.Size(1160, 629);
            this.groupBox_Prüfobjekte.ResumeLayout(false);
            this.tableLayoutPanel_Prüfobjekte.ResumeLayout(false);
            this.tableLayoutPanel_Prüfobjekte.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox groupBox_Prüfobjekte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Prüfobjekte;
        private System.Windows.Forms.Label label_Prüfobjekte_Messobjekt_Oder_Ort;
        private System.Windows.Forms.Label label_Prüfobjekte_Anzahl_Der_Muster;
        protected System.Windows.Forms.TextBox textBox_Prüfobjekte_Messobjekt_Oder_Ort;
        private System.Windows.Forms.Label label_Prüfobjekte_Charge;
        private System.Windows.Forms.Label label_Prüfobjekte_Artikel_Nr;
        protected System.Windows.Forms.TextBox textBox_Prüfobjekte_Charge;
        protected System.Windows.Forms.TextBox textBox_Prüfobjekte_Artikel_Nr;
        private System.Windows.Forms.Label label_Prüfobjekte_Objektbeschreibung;
        /// <summary>
        /// This text box is hidden in InitializeComponent even though its label is shown, so the
        /// description cell stays empty unless a derived class makes it visible.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Prüfobjekte_Objektbeschreibung;
        /// <summary>
        /// The only text box this class fills; the other protected boxes are left for derived
        /// controls.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Prüfobjekte_Anzahl_Der_Muster;
        #endregion
    }
}
