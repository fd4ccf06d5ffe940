/*
 * A WinForms page derived from UC_PA_BASE that shows master data in three group boxes: customer
 * fields with a selection list, contractor fields with measurement date, order number and
 * inspector, and a protocol number. LoadKunden fills the selection list from a DataLogicEngine and
 * keeps the full object array in myKunden. Choosing an entry then copies that customer's fields
 * into the text boxes, matching the list position against the Customer objects of myKunden in the
 * same order. The two SetData overloads bring in outside data: one selects or copies a customer
 * and a contractor, partly only into boxes that are still empty, and the other reads inspector
 * lines from a DataSet and generates missing order and protocol numbers. SetData(Kunde, ...) can
 * only match a customer by text after LoadKunden has filled the list. Clicking a caption or group
 * box frame passes that control to LocalizeControl with myLocalizeFile, and hovering shows a hand
 * cursor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Utilities;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.Sonstiges;
using log4net;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Eine Klasse zur Skelettierung dem GUI der "Stammdaten"-Seite der Benutzersteuerung
    /// für die Metriso 3000 Protokollierung.
    /// </summary>
    public class UC_PA_BASE_Metriso3000_Stammdaten : UC_PA_BASE
    {
        /// <summary>
        /// Referenz auf das Logging Objekt für die Anwendung.
        /// Zusätzlich wird der Name der Klasse, ohne Namespace zur späteren Protokollierung mitgegeben.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Metriso3000_Stammdaten));

        /// <summary>
        /// Im Konstruktor werden die Steuerelemente initialisiert und die Ereignisse
        /// der Gruppenboxen verknüpft.
        /// </summary>
        public UC_PA_BASE_Metriso3000_Stammdaten ()
        {
            // Called with a null message, this only records that the method was entered.
            log.Debug(null);
            // InitializeComponent creates the group boxes, so the handlers below can only be
            // attached after it. Before it the fields are null, and += would throw a
            // NullReferenceException.
            InitializeComponent();
            // The group boxes share the label handlers, so clicking a box frame localizes its
            // caption the same way a label does.
            this.groupBox_Stammdaten_Auftragnehmer.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Click);
            this.groupBox_Stammdaten_Auftragnehmer.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.groupBox_Stammdaten_Auftragnehmer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            this.groupBox_Stammdaten_Kunde.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Click);
            this.groupBox_Stammdaten_Kunde.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.groupBox_Stammdaten_Kunde.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            this.groupBox_Stammdaten_Verwaltung.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Click);
            this.groupBox_Stammdaten_Verwaltung.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.groupBox_Stammdaten_Verwaltung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // Set after InitializeComponent so that the designer size of 1153 x 672 does not stay
            // fixed when the page is hosted.
            this.Dock = DockStyle.Fill;
        } // UC_PA_BASE_Metriso3000_Stammdaten()

        #region Public Methoden

        /// <summary>
        /// Zugriff auf externe Daten setzen.
        /// </summary>
        public void SetData(Kunde kd, ProtocolTestingOrganisation an)
        {
            log.Debug(null);
            // Customer data is taken in this order: the list entry whose text equals kd.Text, else
            // the only entry when there is exactly one, else kd's own fields, and those only when
            // all five customer boxes are empty after trimming. For example, with entries "A" and
            // "B", a kd with text "C" and empty boxes fills the boxes from kd. If any box holds
            // text, nothing changes.
            if (kd != null)
            {
                // Selecting the matching entry raises SelectedIndexChanged, and that handler fills
                // the customer text boxes, so nothing else is written in this branch.
                if (comboBox_Stammdaten_Kunde.Items.Contains(kd.Text))
                {
                    // If the same text appears twice, the first matching entry is selected. If
                    // that entry is already selected, no SelectedIndexChanged is raised, so text
                    // edited in the boxes since then is kept.
                    comboBox_Stammdaten_Kunde.SelectedItem = kd.Text;
                }    
                else
                    if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                    {
                        // The single entry is chosen even when its text differs from kd.Text, so
                        // kd's own fields are not used in this case.
                        comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                    }
                    else
                        if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_KundenNR.Text.Trim() == string.Empty)
                        {
                            textBox_Stammdaten_Kunde_Anschrift.Text = kd.Anschrift;
                            // Trim drops the joining blank when one part is empty. For example, an
                            // empty Vorname and Nachname "Muster" give "Muster", not " Muster".
                            textBox_Stammdaten_Kunde_Ansprechpartner.Text = (kd.Vorname + " " + kd.Nachname).Trim();
                            // The name box gets the same text that the list shows for a customer,
                            // which is the string the Contains test above compares against.
                            textBox_Stammdaten_Kunde_Name.Text = kd.Text;
                            // For example, Postleitzahl "12345" with an empty Ort gives "12345".
                            textBox_Stammdaten_Kunde_Ort.Text = (kd.Postleitzahl + " " + kd.Ort).Trim();
                            textBox_Stammdaten_KundenNR.Text = kd.Identnummer;
                        }
            }
            else
                if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                {
                    // Without a customer, a list of exactly one entry is still selected, and the
                    // selection handler fills the boxes from that entry.
                    comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                }
                else
                    if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty &&
                        textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty &&
                        textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty &&
                        textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty)
                    {
                        // The boxes reach this point only when their trimmed text is empty, so
                        // these assignments remove blanks and nothing else. The customer number
                        // box is neither tested nor cleared in this branch.
                        textBox_Stammdaten_Kunde_Anschrift.Text = string.Empty;
                        textBox_Stammdaten_Kunde_Ansprechpartner.Text = string.Empty;
                        textBox_Stammdaten_Kunde_Name.Text = string.Empty;
                        textBox_Stammdaten_Kunde_Ort.Text = string.Empty;
                    }
            
            // A null contractor leaves both contractor boxes as they are. The customer part above
            // has already run either way.
            if (an != null)
            {
                // The contractor is taken over only when both the name and the inspector box are
                // empty. If either holds text, both are left alone.
                if (textBox_Stammdaten_Auftragnehmer_Prüfer.Text.Trim() == string.Empty &&
                    textBox_Stammdaten_Auftragnehmer_Name.Text.Trim() == string.Empty)
                {
                    textBox_Stammdaten_Auftragnehmer_Name.Text = an.Company;
                    textBox_Stammdaten_Auftragnehmer_Prüfer.Text = an.Inspector;
                }
            }
        } // SetData(Kunde, ProtocolTestingOrganisation)

        /// <summary>
        /// Zugriff auf externe Daten setzen.
        /// </summary>
        public void SetData(System.Data.DataSet ds)
        {
            log.Debug(null);
            //Prüfdaten gem. Messkoffer_Dataset
            if (ds != null)
            {
                // The inspector text read from the DataSet replaces the current text. It does not
                // check whether the box is empty, unlike the other SetData overload.
                this.FillDataPrüfer(ds);
            }
            // This runs even when ds is null, so the numbers are always generated here if they are
            // empty.
            this.GenerateNR();
        } // SetData()
        

        #endregion Public Methoden
        #region Private Methoden

        /// <summary>
        /// DataSet auswerten, Anzeigen DataTable TT48_Export_Prüfer in TextBox "TextBoxPrüfer".
        /// </summary>
        private void FillDataPrüfer(System.Data.DataSet ds)
        {
            // ds must not be null, because ds.Tables is read without a check; the only caller in
            // this class tests for null first. When the table is absent, the inspector box keeps
            // its text.
            log.Debug(null);
            // Multimeterspezifische Stammdaten_Prüfer für Erstinbetriebnahme, Sicherheitsnachweis, Sicherheitstechnische Kontrolle etc.
            if (ds.Tables.Contains(Utilities.Statics.MDTable.TT48_Export_Prüfer))
            {
                {
                    // The box is cleared first, so a table with zero rows leaves it empty rather
                    // than unchanged.
                    this.textBox_Stammdaten_Auftragnehmer_Prüfer.Text = string.Empty;
                    // Cell values are turned into text with ToString, so a DBNull cell adds an
                    // empty line. Text is reassigned for every row, so the box is rewritten once
                    // per row.
                    foreach (DataRow row in ds.Tables[Utilities.Statics.MDTable.TT48_Export_Prüfer].Rows)
                    {
                        // Every row, the last one included, ends with a line break. For example,
                        // rows "A" and "B" give "A\r\nB\r\n".
                        this.textBox_Stammdaten_Auftragnehmer_Prüfer.Text += row[Utilities.Statics.MDColumn.TT48_Export_Prüfer_CC000_Text].ToString() + Environment.NewLine;
                    }
                }
            }
        } // FillDataPrüfer()

        /// <summary>
        /// Bestehende Verwaltungsnummern generieren, wenn noch nicht vorhanden.
        /// </summary>
        private void GenerateNR()
        {
            // Each number is the string from FileOperations.GetTimeStringChrono with every '_' and
            // '-' removed. For example, a result of "ab_cd-ef" becomes "abcdef".
            log.Debug(null);
            // The text is compared without Trim, so a box holding only blanks counts as filled and
            // gets no number.
            if (textBox_Stammdaten_AuftragsNR.Text == string.Empty)
                textBox_Stammdaten_AuftragsNR.Text = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
            // The protocol number makes its own call instead of copying the order number, so the
            // two boxes hold the same value only if both calls return the same string.
            if (textBox_Stammdaten_ProtokollNR.Text == string.Empty)
                textBox_Stammdaten_ProtokollNR.Text = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", ""); 
            
        } // GenerateNR()

        #endregion Private Methoden

        /// <summary>
        /// Kundenliste aus der Datenbank laden und filtern.
        /// </summary>
        public void LoadKunden(DataLogicEngine dl)
        {
            log.Debug(null);
            // A null engine changes nothing: neither myKunden nor the list is touched.
            if (dl != null)
            {
                // myKunden is overwritten even when the call returns null. In that case the combo
                // box keeps its old entries.
                myKunden = dl.GetKunden();
                if (myKunden != null)
                {
                    // Clearing the items resets the selection to -1, which raises
                    // SelectedIndexChanged. The handler ignores an index below zero.
                    this.comboBox_Stammdaten_Kunde.Items.Clear();
                    // Entries are added in the order the Customer objects appear in myKunden. The
                    // selection handler depends on this, since it finds a customer by filtering in
                    // the same order and indexing with the list position.
                    foreach (Objekt obj in myKunden)
                    {
                        // Objects of any other type are skipped and get no list entry.
                        if (obj.Type == Contracts.Enums.ObjektTypes.Customer)
                        {
                            Kunde kunde = (Kunde)obj;
                            // The entry is the object's Text. SetData looks up kd.Text among these
                            // strings, so it matches customers by this text alone.
                            this.comboBox_Stammdaten_Kunde.Items.Add(obj.Text);
                        }
                    }
                }
            }
        } // LoadKunden()

        /// <summary>
        /// Kunden-Datensatz aus Kunde.CombobBox auswählen.
        /// </summary>
        private void comboBox_Stammdaten_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // SelectedIndex is -1 when nothing is selected, for example right after LoadKunden
            // clears the list.
            int index = this.comboBox_Stammdaten_Kunde.SelectedIndex;
            if (index >= 0 && myKunden != null)
            {
                // The filtered array is rebuilt on every change from myKunden in its stored order,
                // so list position n maps to the n-th Customer object.
                Objekt[] kundenListe = myKunden.Where(o => o.Type == Contracts.Enums.ObjektTypes.Customer).ToArray();
                // Bounds check: if the list held three entries but myKunden only two customers,
                // index 2 would be ignored instead of throwing.
                if (index < kundenListe.Length)
                {
                    Objekt obj = kundenListe[index];
                    // An entry of any other type leaves the text boxes unchanged.
                    if (obj.Type == Contracts.Enums.ObjektTypes.Customer)
                    {
                        Kunde kunde = (Kunde)obj;
                        this.textBox_Stammdaten_Kunde_Anschrift.Text = kunde.Anschrift;
                        // Unlike SetData, this join is not trimmed, so an empty first name leaves
                        // a leading blank.
                        this.textBox_Stammdaten_Kunde_Ansprechpartner.Text = kunde.Vorname + " " + kunde.Nachname;
                        this.textBox_Stammdaten_Kunde_Name.Text = kunde.Text;
                        // The place is not trimmed either. An empty Postleitzahl with Ort "X"
                        // gives " X", where SetData would write "X".
                        this.textBox_Stammdaten_Kunde_Ort.Text = kunde.Postleitzahl + " " + kunde.Ort;
                        this.textBox_Stammdaten_KundenNR.Text = kunde.Identnummer;
                    }
                }
            }
        } // comboBox_Stammdaten_Kunde_SelectedIndexChanged()

        /// <summary>
        /// Windows-Messages bearbeiten.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            log.Debug(null);
            // The switch has only a default case, so every message goes to base.WndProc unchanged.
            // A message handled in a new case and not passed on would not reach the base control.
            // The debug call above runs once per message, including frequent paint and mouse
            // messages.
            switch (m.Msg)
            {
                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }
            }
        } // WndProc()

        #region Public Properties

        /// <summary>
        /// Protokollnummer TextBox.
        /// </summary>
        public string Protokollnummer
        {
            // The getter returns the trimmed text. The setter stores the value as given, so a
            // value read back can differ from the one set.
            get { return textBox_Stammdaten_ProtokollNR.Text.Trim(); }
            // GenerateNR fills this box only while its text is exactly empty. Setting a value
            // before SetData(DataSet) keeps that value, and setting an empty string lets a number
            // be generated.
            set { textBox_Stammdaten_ProtokollNR.Text=value; }
        } // Protokollnummer

        /// <summary>
        /// Reparaturvariable, hierin Liste der Kunden ablegen.
        /// </summary>
        Objekt[] myKunden;

        #endregion Public Properties
        #region wegwerfen der Projekt bezogenen Steuerelemente

        /// <summary>
        /// Aufräumen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose; the base class is always called
            // after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Disose()

        /// <summary>
        /// Vom Designer verwaltete Komponenten und Steuerelemente.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// These controls are created in InitializeComponent and are null until it has run.
        /// GenerateNR fills the order and protocol number boxes, SetData and the selection handler
        /// fill the customer boxes, and both SetData overloads can write the inspector box.
        /// </summary>
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.TextBox textBox_Stammdaten_AuftragsNR;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Main;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Verwaltung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Verwaltung;
        private System.Windows.Forms.TextBox textBox_Stammdaten_ProtokollNR;
        private System.Windows.Forms.Label label_Stammdaten_ProtokollNR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Kunde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Beauftragter;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ansprechpartner;
        private System.Windows.Forms.Label label_Stammdaten_KundenNR;
        private System.Windows.Forms.TextBox textBox_Stammdaten_KundenNR;
        /// <summary>
        /// Set to DropDownList in InitializeComponent, so only entries added by LoadKunden can be
        /// chosen and no text can be typed. Its positions must stay aligned with the Customer
        /// objects in myKunden.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Stammdaten_Kunde;
        private System.Windows.Forms.Label label_Stammdaten_Kunde;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.Label label_Stammdaten_AuftragsNR;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.Label label_Stammdaten_DatumMessung;
        /// <summary>
        /// Short format, so the picker shows only the date part.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Stammdaten_DatumMessung;


        #endregion wegwerfen der Projekt bezogenen Steuerelemente
        #region Windows Form Designer generated code

        /// <summary>
        /// Die Methode InitializeComponent nicht mit dem Code-Editor ändern. Der Inhalt
        /// dieser Methode wird vom Formular-Designer neu generiert.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_AuftragsNR = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Stammdaten_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Stammdaten_Verwaltung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Verwaltung = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Stammdaten_ProtokollNR = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_ProtokollNR = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Stammdaten_Kunde = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Kunde = new System.Windows.Forms.TableLayoutPanel();
            this.label_Stammdaten_Kunde_Name = new System.Windows.Forms.Label();
            this.label_Stammdaten_Kunde_Beauftragter = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Name = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_Kunde_Anschrift = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Anschrift = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_Kunde_Ort = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Kunde_Ansprechpartner = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_KundenNR = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_KundenNR = new System.Windows.Forms.TextBox();
            this.comboBox_Stammdaten_Kunde = new System.Windows.Forms.ComboBox();
            this.label_Stammdaten_Kunde = new System.Windows.Forms.Label();
            this.groupBox_Stammdaten_Auftragnehmer = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Auftragnehmer = new System.Windows.Forms.TableLayoutPanel();
            this.label_Stammdaten_DatumMessung = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_AuftragsNR = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.Label();
            this.dateTimePicker_Stammdaten_DatumMessung = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel_Stammdaten_Main.SuspendLayout();
            this.groupBox_Stammdaten_Verwaltung.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Verwaltung.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.SuspendLayout();
            this.groupBox_Stammdaten_Kunde.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde.SuspendLayout();
            this.groupBox_Stammdaten_Auftragnehmer.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Stammdaten_Auftragnehmer_Prüfer
            // 
            this.label_Stammdaten_Auftragnehmer_Prüfer.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Location = new System.Drawing.Point(12, 122);
            this.label_Stammdaten_Auftragnehmer_Prüfer.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_Stammdaten_Auftragnehmer_Prüfer.Name = "label_Stammdaten_Auftragnehmer_Prüfer";
            this.label_Stammdaten_Auftragnehmer_Prüfer.Size = new System.Drawing.Size(123, 74);
            this.label_Stammdaten_Auftragnehmer_Prüfer.TabIndex = 7;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Text = "Prüfer";
            this.label_Stammdaten_Auftragnehmer_Prüfer.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Prüfer_Click);
            this.label_Stammdaten_Auftragnehmer_Prüfer.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Prüfer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_AuftragsNR
            // 
            this.textBox_Stammdaten_AuftragsNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_AuftragsNR.Location = new System.Drawing.Point(141, 36);
            this.textBox_Stammdaten_AuftragsNR.Name = "textBox_Stammdaten_AuftragsNR";
            this.textBox_Stammdaten_AuftragsNR.Size = new System.Drawing.Size(412, 20);
            this.textBox_Stammdaten_AuftragsNR.TabIndex = 7;
            // 
            // textBox_Stammdaten_Auftragnehmer_Prüfer
            // 
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Location = new System.Drawing.Point(141, 119);
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Multiline = true;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Name = "textBox_Stammdaten_Auftragnehmer_Prüfer";
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Size = new System.Drawing.Size(412, 74);
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.TabIndex = 11;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Text = "";
            // 
            // tableLayoutPanel_Stammdaten_Main
            // 
            this.tableLayoutPanel_Stammdaten_Main.ColumnCount = 1;
            this.tableLayoutPanel_Stammdaten_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Main.Controls.Add(this.groupBox_Stammdaten_Verwaltung, 0, 1);
            this.tableLayoutPanel_Stammdaten_Main.Controls.Add(this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer, 0, 0);
            this.tableLayoutPanel_Stammdaten_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Stammdaten_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Stammdaten_Main.Name = "tableLayoutPanel_Stammdaten_Main";
            this.tableLayoutPanel_Stammdaten_Main.RowCount = 3;
            this.tableLayoutPanel_Stammdaten_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 226F));
            this.tableLayoutPanel_Stammdaten_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel_Stammdaten_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Main.Size = new System.Drawing.Size(1153, 672);
            this.tableLayoutPanel_Stammdaten_Main.TabIndex = 34;
            // 
            // groupBox_Stammdaten_Verwaltung
            // 
            this.groupBox_Stammdaten_Verwaltung.Controls.Add(this.tableLayoutPanel_Stammdaten_Verwaltung);
            this.groupBox_Stammdaten_Verwaltung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Verwaltung.Location = new System.Drawing.Point(3, 229);
            this.groupBox_Stammdaten_Verwaltung.Name = "groupBox_Stammdaten_Verwaltung";
            this.groupBox_Stammdaten_Verwaltung.Size = new System.Drawing.Size(1147, 78);
            this.groupBox_Stammdaten_Verwaltung.TabIndex = 32;
            this.groupBox_Stammdaten_Verwaltung.TabStop = false;
            this.groupBox_Stammdaten_Verwaltung.Text = "Verwaltung";
            // 
            // tableLayoutPanel_Stammdaten_Verwaltung
            // 
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnCount = 5;
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.Controls.Add(this.textBox_Stammdaten_ProtokollNR, 2, 1);
            this.tableLayoutPanel_Stammdaten_Verwaltung.Controls.Add(this.label_Stammdaten_ProtokollNR, 1, 1);
            this.tableLayoutPanel_Stammdaten_Verwaltung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Stammdaten_Verwaltung.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Stammdaten_Verwaltung.Name = "tableLayoutPanel_Stammdaten_Verwaltung";
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowCount = 5;
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Verwaltung.Size = new System.Drawing.Size(1141, 59);
            this.tableLayoutPanel_Stammdaten_Verwaltung.TabIndex = 35;
            // 
            // textBox_Stammdaten_ProtokollNR
            // 
            this.textBox_Stammdaten_ProtokollNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_ProtokollNR.Location = new System.Drawing.Point(111, 11);
            this.textBox_Stammdaten_ProtokollNR.Name = "textBox_Stammdaten_ProtokollNR";
            this.textBox_Stammdaten_ProtokollNR.Size = new System.Drawing.Size(918, 20);
            this.textBox_Stammdaten_ProtokollNR.TabIndex = 12;
            // 
            // label_Stammdaten_ProtokollNR
            // 
            this.label_Stammdaten_ProtokollNR.AutoSize = true;
            this.label_Stammdaten_ProtokollNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_ProtokollNR.Location = new System.Drawing.Point(12, 8);
            this.label_Stammdaten_ProtokollNR.Name = "label_Stammdaten_ProtokollNR";
            this.label_Stammdaten_ProtokollNR.Size = new System.Drawing.Size(93, 27);
            this.label_Stammdaten_ProtokollNR.TabIndex = 31;
            this.label_Stammdaten_ProtokollNR.Text = "Protokoll Nr.";
            this.label_Stammdaten_ProtokollNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_ProtokollNR.Click += new System.EventHandler(this.label_Stammdaten_ProtokollNR_Click);
            this.label_Stammdaten_ProtokollNR.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_ProtokollNR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer
            // 
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ColumnCount = 2;
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Controls.Add(this.groupBox_Stammdaten_Kunde, 0, 0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Controls.Add(this.groupBox_Stammdaten_Auftragnehmer, 1, 0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Name = "tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer";
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.RowCount = 1;
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Size = new System.Drawing.Size(1153, 226);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.TabIndex = 33;
            // 
            // groupBox_Stammdaten_Kunde
            // 
            this.groupBox_Stammdaten_Kunde.Controls.Add(this.tableLayoutPanel_Stammdaten_Kunde);
            this.groupBox_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Kunde.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Stammdaten_Kunde.Name = "groupBox_Stammdaten_Kunde";
            this.groupBox_Stammdaten_Kunde.Size = new System.Drawing.Size(570, 220);
            this.groupBox_Stammdaten_Kunde.TabIndex = 0;
            this.groupBox_Stammdaten_Kunde.TabStop = false;
            this.groupBox_Stammdaten_Kunde.Text = "Kunde";
            // 
            // tableLayoutPanel_Stammdaten_Kunde
            // 
            this.tableLayoutPanel_Stammdaten_Kunde.ColumnCount = 4;
            this.tableLayoutPanel_Stammdaten_Kunde.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Kunde.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Stammdaten_Kunde.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Kunde.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Name, 1, 2);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Beauftragter, 1, 6);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Name, 2, 2);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Anschrift, 1, 3);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Anschrift, 2, 3);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Ort, 1, 4);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Ort, 2, 4);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Ansprechpartner, 2, 6);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_KundenNR, 1, 1);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_KundenNR, 2, 1);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.comboBox_Stammdaten_Kunde, 2, 8);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde, 1, 8);
            this.tableLayoutPanel_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Stammdaten_Kunde.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Stammdaten_Kunde.Name = "tableLayoutPanel_Stammdaten_Kunde";
            this.tableLayoutPanel_Stammdaten_Kunde.RowCount = 10;
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Stammdaten_Kunde.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Kunde.Size = new System.Drawing.Size(564, 201);
            this.tableLayoutPanel_Stammdaten_Kunde.TabIndex = 34;
            // 
            // label_Stammdaten_Kunde_Name
            // 
            this.label_Stammdaten_Kunde_Name.AutoSize = true;
            this.label_Stammdaten_Kunde_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Kunde_Name.Location = new System.Drawing.Point(12, 33);
            this.label_Stammdaten_Kunde_Name.Name = "label_Stammdaten_Kunde_Name";
            this.label_Stammdaten_Kunde_Name.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Kunde_Name.TabIndex = 4;
            this.label_Stammdaten_Kunde_Name.Text = "Firma/Name";
            this.label_Stammdaten_Kunde_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Kunde_Name.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Name_Click);
            this.label_Stammdaten_Kunde_Name.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Kunde_Name.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // label_Stammdaten_Kunde_Beauftragter
            // 
            this.label_Stammdaten_Kunde_Beauftragter.AutoSize = true;
            this.label_Stammdaten_Kunde_Beauftragter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Kunde_Beauftragter.Location = new System.Drawing.Point(12, 116);
            this.label_Stammdaten_Kunde_Beauftragter.Name = "label_Stammdaten_Kunde_Beauftragter";
            this.label_Stammdaten_Kunde_Beauftragter.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Kunde_Beauftragter.TabIndex = 7;
            this.label_Stammdaten_Kunde_Beauftragter.Text = "Beauftragter";
            this.label_Stammdaten_Kunde_Beauftragter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Kunde_Beauftragter.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Beauftragter_Click);
            this.label_Stammdaten_Kunde_Beauftragter.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Kunde_Beauftragter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_Kunde_Name
            // 
            this.textBox_Stammdaten_Kunde_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Name.Location = new System.Drawing.Point(112, 36);
            this.textBox_Stammdaten_Kunde_Name.Name = "textBox_Stammdaten_Kunde_Name";
            this.textBox_Stammdaten_Kunde_Name.Size = new System.Drawing.Size(440, 20);
            this.textBox_Stammdaten_Kunde_Name.TabIndex = 2;
            // 
            // label_Stammdaten_Kunde_Anschrift
            // 
            this.label_Stammdaten_Kunde_Anschrift.AutoSize = true;
            this.label_Stammdaten_Kunde_Anschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Kunde_Anschrift.Location = new System.Drawing.Point(12, 58);
            this.label_Stammdaten_Kunde_Anschrift.Name = "label_Stammdaten_Kunde_Anschrift";
            this.label_Stammdaten_Kunde_Anschrift.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Kunde_Anschrift.TabIndex = 5;
            this.label_Stammdaten_Kunde_Anschrift.Text = "Anschrift";
            this.label_Stammdaten_Kunde_Anschrift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Kunde_Anschrift.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Anschrift_Click);
            this.label_Stammdaten_Kunde_Anschrift.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Kunde_Anschrift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_Kunde_Anschrift
            // 
            this.textBox_Stammdaten_Kunde_Anschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Anschrift.Location = new System.Drawing.Point(112, 61);
            this.textBox_Stammdaten_Kunde_Anschrift.Name = "textBox_Stammdaten_Kunde_Anschrift";
            this.textBox_Stammdaten_Kunde_Anschrift.Size = new System.Drawing.Size(440, 20);
            this.textBox_Stammdaten_Kunde_Anschrift.TabIndex = 3;
            // 
            // label_Stammdaten_Kunde_Ort
            // 
            this.label_Stammdaten_Kunde_Ort.AutoSize = true;
            this.label_Stammdaten_Kunde_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Kunde_Ort.Location = new System.Drawing.Point(12, 83);
            this.label_Stammdaten_Kunde_Ort.Name = "label_Stammdaten_Kunde_Ort";
            this.label_Stammdaten_Kunde_Ort.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Kunde_Ort.TabIndex = 6;
            this.label_Stammdaten_Kunde_Ort.Text = "Ort";
            this.label_Stammdaten_Kunde_Ort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Kunde_Ort.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Ort_Click);
            this.label_Stammdaten_Kunde_Ort.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Kunde_Ort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_Kunde_Ort
            // 
            this.textBox_Stammdaten_Kunde_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Ort.Location = new System.Drawing.Point(112, 86);
            this.textBox_Stammdaten_Kunde_Ort.Name = "textBox_Stammdaten_Kunde_Ort";
            this.textBox_Stammdaten_Kunde_Ort.Size = new System.Drawing.Size(440, 20);
            this.textBox_Stammdaten_Kunde_Ort.TabIndex = 4;
            // 
            // textBox_Stammdaten_Kunde_Ansprechpartner
            // 
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Location = new System.Drawing.Point(112, 119);
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Name = "textBox_Stammdaten_Kunde_Ansprechpartner";
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Size = new System.Drawing.Size(440, 20);
            this.textBox_Stammdaten_Kunde_Ansprechpartner.TabIndex = 5;
            // 
            // label_Stammdaten_KundenNR
            // 
            this.label_Stammdaten_KundenNR.AutoSize = true;
            this.label_Stammdaten_KundenNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_KundenNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stammdaten_KundenNR.Location = new System.Drawing.Point(12, 8);
            this.label_Stammdaten_KundenNR.Name = "label_Stammdaten_KundenNR";
            this.label_Stammdaten_KundenNR.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_KundenNR.TabIndex = 27;
            this.label_Stammdaten_KundenNR.Text = "Kunden Nr.";
            this.label_Stammdaten_KundenNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_KundenNR.Click += new System.EventHandler(this.label_Stammdaten_KundenNR_Click);
            this.label_Stammdaten_KundenNR.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_KundenNR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_KundenNR
            // 
            this.textBox_Stammdaten_KundenNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_KundenNR.Location = new System.Drawing.Point(112, 11);
            this.textBox_Stammdaten_KundenNR.Name = "textBox_Stammdaten_KundenNR";
            this.textBox_Stammdaten_KundenNR.Size = new System.Drawing.Size(440, 20);
            this.textBox_Stammdaten_KundenNR.TabIndex = 1;
            // 
            // comboBox_Stammdaten_Kunde
            // 
            this.comboBox_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Stammdaten_Kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stammdaten_Kunde.FormattingEnabled = true;
            this.comboBox_Stammdaten_Kunde.Location = new System.Drawing.Point(112, 160);
            this.comboBox_Stammdaten_Kunde.Name = "comboBox_Stammdaten_Kunde";
            this.comboBox_Stammdaten_Kunde.Size = new System.Drawing.Size(440, 21);
            this.comboBox_Stammdaten_Kunde.TabIndex = 6;
            this.comboBox_Stammdaten_Kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Stammdaten_Kunde_SelectedIndexChanged);
            // 
            // label_Stammdaten_Kunde
            // 
            this.label_Stammdaten_Kunde.AutoSize = true;
            this.label_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Kunde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stammdaten_Kunde.Location = new System.Drawing.Point(12, 157);
            this.label_Stammdaten_Kunde.Name = "label_Stammdaten_Kunde";
            this.label_Stammdaten_Kunde.Size = new System.Drawing.Size(94, 26);
            this.label_Stammdaten_Kunde.TabIndex = 29;
            this.label_Stammdaten_Kunde.Text = "Auswahl";
            this.label_Stammdaten_Kunde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Kunde.Click += new System.EventHandler(this.label_Stammdaten_Kunde_Click);
            this.label_Stammdaten_Kunde.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Kunde.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // groupBox_Stammdaten_Auftragnehmer
            // 
            this.groupBox_Stammdaten_Auftragnehmer.Controls.Add(this.tableLayoutPanel_Stammdaten_Auftragnehmer);
            this.groupBox_Stammdaten_Auftragnehmer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Auftragnehmer.Location = new System.Drawing.Point(579, 3);
            this.groupBox_Stammdaten_Auftragnehmer.Name = "groupBox_Stammdaten_Auftragnehmer";
            this.groupBox_Stammdaten_Auftragnehmer.Size = new System.Drawing.Size(571, 220);
            this.groupBox_Stammdaten_Auftragnehmer.TabIndex = 8;
            this.groupBox_Stammdaten_Auftragnehmer.TabStop = false;
            this.groupBox_Stammdaten_Auftragnehmer.Text = "Auftragnehmer";
            // 
            // tableLayoutPanel_Stammdaten_Auftragnehmer
            // 
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnCount = 4;
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_DatumMessung, 1, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Prüfer, 1, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_AuftragsNR, 2, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Prüfer, 2, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Name, 2, 3);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_AuftragsNR, 1, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Name, 1, 3);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.dateTimePicker_Stammdaten_DatumMessung, 2, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Name = "tableLayoutPanel_Stammdaten_Auftragnehmer";
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowCount = 8;
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Size = new System.Drawing.Size(565, 201);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.TabIndex = 35;
            // 
            // label_Stammdaten_DatumMessung
            // 
            this.label_Stammdaten_DatumMessung.AutoSize = true;
            this.label_Stammdaten_DatumMessung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_DatumMessung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stammdaten_DatumMessung.Location = new System.Drawing.Point(12, 8);
            this.label_Stammdaten_DatumMessung.Name = "label_Stammdaten_DatumMessung";
            this.label_Stammdaten_DatumMessung.Size = new System.Drawing.Size(123, 25);
            this.label_Stammdaten_DatumMessung.TabIndex = 30;
            this.label_Stammdaten_DatumMessung.Text = "Datum der Messung";
            this.label_Stammdaten_DatumMessung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_DatumMessung.Click += new System.EventHandler(this.label_Stammdaten_DatumMessung_Click);
            this.label_Stammdaten_DatumMessung.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_DatumMessung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // textBox_Stammdaten_Auftragnehmer_Name
            // 
            this.textBox_Stammdaten_Auftragnehmer_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Name.Location = new System.Drawing.Point(141, 61);
            this.textBox_Stammdaten_Auftragnehmer_Name.Name = "textBox_Stammdaten_Auftragnehmer_Name";
            this.textBox_Stammdaten_Auftragnehmer_Name.Size = new System.Drawing.Size(412, 20);
            this.textBox_Stammdaten_Auftragnehmer_Name.TabIndex = 8;
            // 
            // label_Stammdaten_AuftragsNR
            // 
            this.label_Stammdaten_AuftragsNR.AutoSize = true;
            this.label_Stammdaten_AuftragsNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_AuftragsNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stammdaten_AuftragsNR.Location = new System.Drawing.Point(12, 33);
            this.label_Stammdaten_AuftragsNR.Name = "label_Stammdaten_AuftragsNR";
            this.label_Stammdaten_AuftragsNR.Size = new System.Drawing.Size(123, 25);
            this.label_Stammdaten_AuftragsNR.TabIndex = 29;
            this.label_Stammdaten_AuftragsNR.Text = "Auftrags Nr.";
            this.label_Stammdaten_AuftragsNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_AuftragsNR.Click += new System.EventHandler(this.label_Stammdaten_AuftragsNR_Click);
            this.label_Stammdaten_AuftragsNR.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_AuftragsNR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // label_Stammdaten_Auftragnehmer_Name
            // 
            this.label_Stammdaten_Auftragnehmer_Name.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Name.Location = new System.Drawing.Point(12, 58);
            this.label_Stammdaten_Auftragnehmer_Name.Name = "label_Stammdaten_Auftragnehmer_Name";
            this.label_Stammdaten_Auftragnehmer_Name.Size = new System.Drawing.Size(123, 25);
            this.label_Stammdaten_Auftragnehmer_Name.TabIndex = 4;
            this.label_Stammdaten_Auftragnehmer_Name.Text = "Firma/Name";
            this.label_Stammdaten_Auftragnehmer_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Auftragnehmer_Name.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Name_Click);
            this.label_Stammdaten_Auftragnehmer_Name.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Name.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);
            // 
            // dateTimePicker_Stammdaten_DatumMessung
            // 
            this.dateTimePicker_Stammdaten_DatumMessung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker_Stammdaten_DatumMessung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Stammdaten_DatumMessung.Location = new System.Drawing.Point(141, 11);
            this.dateTimePicker_Stammdaten_DatumMessung.Name = "dateTimePicker_Stammdaten_DatumMessung";
            this.dateTimePicker_Stammdaten_DatumMessung.Size = new System.Drawing.Size(412, 20);
            this.dateTimePicker_Stammdaten_DatumMessung.TabIndex = 31;
            // 
            // UC_PA_BASE_Metriso3000_Stammdaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Stammdaten_Main);
            this.Name = "UC_PA_BASE_Metriso3000_Stammdaten";
            this.Size = new System.Drawing.Size(1153, 672);
            this.tableLayoutPanel_Stammdaten_Main.ResumeLayout(false);
            this.groupBox_Stammdaten_Verwaltung.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Verwaltung.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Verwaltung.PerformLayout();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ResumeLayout(false);
            this.groupBox_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.PerformLayout();
            this.groupBox_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        /// <summary>
        /// Shared by every label and by the three group boxes, so leaving any of them resets the
        /// cursor.
        /// </summary>
        private void label_Stammdaten_Kunde_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            // Paired with MouseMove: the hand cursor shown over a clickable caption is reset to
            // the arrow on leave.
            this.SetMouseCursor(Cursors.Arrow);
        }

        /// <summary>
        /// MouseMove fires on each movement, so SetMouseCursor is called again and again while the
        /// pointer moves over a caption, not only once on entry.
        /// </summary>
        private void label_Stammdaten_Kunde_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            this.SetMouseCursor(Cursors.Hand);
        }

        /// <summary>
        /// Wired to the selection caption "Auswahl" and to all three group boxes, so it receives
        /// whichever of these was clicked.
        /// </summary>
        private void label_Stammdaten_Kunde_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // sender is cast to Control. These handlers are wired only to labels and group boxes,
            // which are always Controls.
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// Like the handlers that follow, this does the same as label_Stammdaten_Kunde_Click. Each
        /// caption has its own handler in the designer code, but all of them pass the clicked
        /// control to LocalizeControl with myLocalizeFile.
        /// </summary>
        private void label_Stammdaten_Kunde_Name_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Anschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Beauftragter_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_KundenNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// The protocol number caption sits in the administration group, and its click is handled
        /// the same way as the customer captions.
        /// </summary>
        private void label_Stammdaten_ProtokollNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// Order number caption. GenerateNR fills the box beside it when that box is empty.
        /// </summary>
        private void label_Stammdaten_AuftragsNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Name_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Anschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// Wired to the inspector caption, whose 80-pixel row matches the multiline inspector box
        /// beside it.
        /// </summary>
        private void label_Stammdaten_Auftragnehmer_Prüfer_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// Wired to the measurement date caption. The date picker itself has no handler in this
        /// class.
        /// </summary>
        private void label_Stammdaten_DatumMessung_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        
    } // END class -----------------------------------------------------------------

} // END namespace -----------------------------------------------------------------
