/*
 * Windows Forms panel that shows and fills report master data: a customer box fed from a customer
 * combo, a contractor box with inspectors, and the order and report numbers. LoadKunden takes the
 * object list from the data logic engine, keeps it in myKunden and lists the customers by name in
 * the combo. Choosing an entry maps the combo index back into myKunden and copies that customer
 * into the text boxes. SetData(Kunde, ...) prefers selecting through the combo and otherwise
 * copies only into blank fields, while SetData(DataSet) writes the inspector list and then fills
 * in missing numbers. Calling LoadKunden before SetData(Kunde, ...) enables the combo path;
 * without it the combo stays empty and only the blank-field copy applies.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using QuariRo;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Utilities;

using log4net;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
	/// <summary>
	/// Panel for the report master data: customer, contractor and inspectors, plus the order number
	/// and report number. Fields the user has already filled are never overwritten by
	/// SetData(Kunde, ...), so calling it again keeps manual input.
	/// </summary>
	public class UC_PA_BASE_Stammdaten : UC_PA_BASE
	{
		#region Member
		/// <summary>
		/// One logger for the class, named after the declaring type found through reflection,
		/// shared by every instance.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Holds the whole array returned by GetKunden, non-customer objects included, so that
		/// combo positions can be mapped back to it by counting customers only.
		/// </summary>
		private	Objekt[] myKunden = null;
        #endregion
		#region ZuweisungPropertys
		/// <summary>
		/// The getter trims but the setter stores the value unchanged, so a value read back may be
		/// shorter than the one set.
		/// </summary>
		public string Protokollnummer { get { return textBox_Stammdaten_ProtokollNR.Text.Trim(); } set { textBox_Stammdaten_ProtokollNR.Text = value; } }
		#endregion

        public UC_PA_BASE_Stammdaten()
            : base()
        {
            log.Debug(null);
            // Must run before the handler lines below, because the group box fields stay null
            // until InitializeComponent creates them.
            InitializeComponent();

            #region Registrieren des MouseEvents zum Ersetzen des labeltexts durch die entprechende Übersetzung (Localize)
            // The group boxes share the label handlers. Clicking a box frame localizes the box
            // caption, and the hand cursor marks that it can be clicked.
            groupBox_Stammdaten_Auftragnehmer.Click += label_Stammdaten_Kunde_Click;
            groupBox_Stammdaten_Auftragnehmer.MouseLeave += label_Stammdaten_Kunde_MouseLeave;
            groupBox_Stammdaten_Auftragnehmer.MouseMove += label_Stammdaten_Kunde_MouseMove;

            groupBox_Stammdaten_Kunde.Click += label_Stammdaten_Kunde_Click;
            groupBox_Stammdaten_Kunde.MouseLeave += label_Stammdaten_Kunde_MouseLeave;
            groupBox_Stammdaten_Kunde.MouseMove += label_Stammdaten_Kunde_MouseMove;

            groupBox_Stammdaten_Verwaltung.Click += label_Stammdaten_Kunde_Click;
            groupBox_Stammdaten_Verwaltung.MouseLeave += label_Stammdaten_Kunde_MouseLeave;
            groupBox_Stammdaten_Verwaltung.MouseMove += label_Stammdaten_Kunde_MouseMove;
            #endregion

            // Set after InitializeComponent so the panel fills its host whatever size the designer
            // gave it.
            this.Dock = DockStyle.Fill;
        }

        #region Befüllen der Datenfelder mit Daten
        /// <summary>
        /// Fills the customer box from kd and the contractor box from an. With kd, an exact name
        /// match in the combo wins, then a single-item combo, and last a direct copy into the text
        /// boxes.
        /// </summary>
        public void SetData(Kunde kd, ProtocolTestingOrganisation an)
        {
            log.Debug(null);

            if (kd != null)
            {
                // Setting SelectedItem raises SelectedIndexChanged, and that handler fills the
                // customer text boxes. This branch therefore writes the fields even if they
                // already hold text.
                if (comboBox_Stammdaten_Kunde.Items.Contains(kd.Text))
                {
                    // Selects the first combo item whose text equals kd.Text, so with duplicate
                    // names the earlier customer in the list is the one copied.
                    comboBox_Stammdaten_Kunde.SelectedItem = kd.Text;
                }
                else if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                {
                    // Chosen even when kd's name differs from that single item. If item 0 is
                    // already selected, setting it again raises no change event, and the boxes
                    // keep their current text.
                    comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                }
                else if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty && textBox_Stammdaten_KundenNR.Text.Trim() == string.Empty)
                {
                    // Reached when kd's name is not in a combo holding zero or several items. Text
                    // in any one of the five customer boxes blocks the whole copy.
                    textBox_Stammdaten_Kunde_Anschrift.Text = kd.Anschrift;
                    // Trimming drops the joining space when a part is empty: an empty Vorname with
                    // Nachname "X" gives "X", not " X".
                    textBox_Stammdaten_Kunde_Ansprechpartner.Text = (kd.Vorname + " " + kd.Nachname).Trim();
                    textBox_Stammdaten_Kunde_Name.Text = kd.Text;
                    // Same trim as above: an empty Postleitzahl with Ort "Y" gives "Y".
                    textBox_Stammdaten_Kunde_Ort.Text = (kd.Postleitzahl + " " + kd.Ort).Trim();
                    textBox_Stammdaten_KundenNR.Text = kd.Identnummer;
                }
            }
            else
            {
                // With no customer given, a one-item combo still selects that item, and the change
                // handler fills the boxes from it.
                if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                {
                    comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                }
                else if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty && textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty)
                {
                    textBox_Stammdaten_Kunde_Anschrift.Text = string.Empty;
                    textBox_Stammdaten_Kunde_Ansprechpartner.Text = string.Empty;
                    textBox_Stammdaten_Kunde_Name.Text = string.Empty;
                    textBox_Stammdaten_Kunde_Ort.Text = string.Empty;
                }
            }


            // Contractor data is applied only when all four contractor fields are blank. The
            // inspector field counts too, so text placed there by FillDataPrüfer stops this
            // block.
            if (an != null
                && textBox_Stammdaten_Auftragnehmer_Anschrift.Text.Trim() == string.Empty
                && textBox_Stammdaten_Auftragnehmer_Prüfer.Text.Trim() == string.Empty
                && textBox_Stammdaten_Auftragnehmer_Ort.Text.Trim() == string.Empty
                && textBox_Stammdaten_Auftragnehmer_Name.Text.Trim() == string.Empty)
            {
                // an's values are copied as they are, without trimming; Inspector goes into the
                // multiline inspector box.
                textBox_Stammdaten_Auftragnehmer_Anschrift.Text = an.Address;
                textBox_Stammdaten_Auftragnehmer_Ort.Text = an.Location;
                textBox_Stammdaten_Auftragnehmer_Name.Text = an.Company;
                textBox_Stammdaten_Auftragnehmer_Prüfer.Text = an.Inspector;
            }
        }
        /// <summary>
        /// Loads the inspector list from ds when given, then makes sure both numbers exist. A null
        /// ds still generates the numbers.
        /// </summary>
        public void SetData(DataSet ds)
        {
            log.Debug(null);

            if (ds != null)
            {
                FillDataPrüfer(ds);
            }

            GenerateNR();
        }
        private void FillDataPrüfer(DataSet ds)
        {
            log.Debug(null);
            // When the table is absent, the inspector field keeps its current text.
            if (ds.Tables.Contains(Statics.MDTable.TT48_Export_Prüfer))
            {
                textBox_Stammdaten_Auftragnehmer_Prüfer.Text = string.Empty;
                string tmp = string.Empty;

                // Each row adds its text plus a newline, so the result always ends with a line
                // break. With 2 rows it reads "A\r\nB\r\n". With 0 rows the field ends up empty.
                foreach (DataRow dr in ds.Tables[Statics.MDTable.TT48_Export_Prüfer].Rows)
                {
                    // A DBNull cell turns into an empty string through ToString, so it still adds
                    // a blank line.
                    tmp += dr[Statics.MDColumn.TT48_Export_Prüfer_CC000_Text].ToString() + Environment.NewLine;
                }

                textBox_Stammdaten_Auftragnehmer_Prüfer.Text = tmp;
            }
        }
        /// <summary>
        /// Only a field whose Text is exactly empty gets a number. Whitespace counts as a value and
        /// is kept, so repeated calls do not replace existing numbers.
        /// </summary>
        private void GenerateNR()
        {
            log.Debug(null);

            // Each number comes from its own call to GetTimeStringChrono, with every "_" and "-"
            // removed from the string it returns.
            if (textBox_Stammdaten_AuftragsNR.Text == string.Empty)
                textBox_Stammdaten_AuftragsNR.Text = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
            if (textBox_Stammdaten_ProtokollNR.Text == string.Empty)
                textBox_Stammdaten_ProtokollNR.Text = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
        }
        #endregion

        /// <summary>
        /// A null engine, or a null result from GetKunden, leaves the combo items as they were. In
        /// the second case myKunden is null, so selection then fills nothing.
        /// </summary>
        public void LoadKunden(DataLogicEngine dl)
        {
            log.Debug(null);

            if (dl != null)
            {
                // The combo is rebuilt only when this result is non-null; otherwise the old items
                // stay while myKunden is now null.
                myKunden = dl.GetKunden();
                if (myKunden != null)
                {
                    // Clearing the items resets the selection. Only CUSTOMER objects are added, by
                    // their Text.
                    comboBox_Stammdaten_Kunde.Items.Clear();
                    foreach (Objekt o in myKunden)
                    {
                        // Items are added in the same order as the customers appear in myKunden.
                        // GetKundenArrayIndex relies on that order to find the matching entry.
                        if (o.Type == Contracts.Enums.ObjektTypes.Customer)
                        {
                            Kunde k = (Kunde)o;
                            comboBox_Stammdaten_Kunde.Items.Add(o.Text);
                        }
                    }
                }
            }
        }
        #region WndProc-Bereich
        protected override void WndProc(ref Message m)
		{
            // Runs for every window message the panel receives, so this call is made very often
            // when debug logging is on.
            log.Debug(null);
			// No message is handled here. Every message goes to the base class.
			switch (m.Msg)
			{
				default:
					break;
			}
			base.WndProc(ref m);
		}
        #endregion

		#region Control-Events

        #region Click-Events der Labels (Localize)

        private void label_Stammdaten_Kunde_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            this.SetMouseCursor(Cursors.Arrow);
        }

        /// <summary>
        /// Raised on each mouse move over a label or group box, so the hand cursor is applied again
        /// while the pointer stays there. MouseLeave sets the arrow back.
        /// </summary>
        private void label_Stammdaten_Kunde_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            this.SetMouseCursor(Cursors.Hand);
        }

        private void label_Stammdaten_Kunde_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // sender is cast to Control, so these handlers may only be attached to controls.
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        /// <summary>
        /// This and the following label handlers do the same work as label_Stammdaten_Kunde_Click.
        /// InitializeComponent attaches one to each label.
        /// </summary>
        private void label_Stammdaten_Kunde_Name_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Anschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Kunde_Beauftragter_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_KundenNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_ProtokollNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_AuftragsNR_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Name_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Anschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Stammdaten_Auftragnehmer_Prüfer_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            this.LocalizeControl(myLocalizeFile, (Control)sender);
        }

        #endregion

        #region GUI
        /// <summary>
        /// Raised both by the user and by the SelectedItem or SelectedIndex assignments in
        /// SetData(Kunde, ...). Each fill replaces all five customer boxes, even ones the user has
        /// edited.
        /// </summary>
        private void comboBox_Stammdaten_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // The combo holds only Customer objects, so its index is mapped to the matching
            // customer entry in myKunden before the array is read.
            int tmp = GetKundenArrayIndex(comboBox_Stammdaten_Kunde.SelectedIndex);
            // The bounds and null checks cover three cases: no selection (-1), a list reset by
            // LoadKunden, and a combo holding more items than the array.
            if (tmp >= 0
                && myKunden != null
                && tmp < myKunden.Length)
            {
                Objekt o = myKunden[tmp];
                if (o.Type == Contracts.Enums.ObjektTypes.Customer)
                {
                    Kunde k = (Kunde)o;
                    textBox_Stammdaten_Kunde_Anschrift.Text = k.Anschrift;
                    // Unlike SetData, these joins are not trimmed. An empty Vorname gives "
                    // Nachname", and an empty Postleitzahl gives " Ort".
                    textBox_Stammdaten_Kunde_Ansprechpartner.Text = k.Vorname + " " + k.Nachname;
                    // The customer's Text is the same string shown in the combo, so the name box
                    // matches the chosen entry.
                    textBox_Stammdaten_Kunde_Name.Text = k.Text;
                    textBox_Stammdaten_Kunde_Ort.Text = k.Postleitzahl + " " + k.Ort;
                    textBox_Stammdaten_KundenNR.Text = k.Identnummer;
                }
            }
        }

        /// <summary>
        /// Turns a combo position into an index into myKunden by counting only Customer entries.
        /// Example: myKunden = [Customer A, other object, Customer B] and comboIndex 1. At i=0, n
        /// becomes 0, which does not match. At i=1 the type test fails, so n stays 0. At i=2, n
        /// becomes 1, which matches, and 2 is returned.
        /// </summary>
        private int GetKundenArrayIndex(int comboIndex)
        {
            if (comboIndex < 0 || myKunden == null)
                return -1;
            int n = -1;
            for (int i = 0; i < myKunden.Length; i++)
            {
                // ++n is evaluated only after the type test succeeds, so non-customer entries
                // never advance the counter.
                if (myKunden[i].Type == Contracts.Enums.ObjektTypes.Customer && ++n == comboIndex)
                    return i;
            }
            // Reached when comboIndex is at least the number of customers in myKunden. Callers
            // read -1 as "no customer".
            return -1;
        }
        #endregion

        #endregion

        #region Designer
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Kunde;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ansprechpartner;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Beauftragter;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Ort;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Anschrift;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Anschrift;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.Label label_Stammdaten_AuftragsNR;
        private System.Windows.Forms.TextBox textBox_Stammdaten_AuftragsNR;
        private System.Windows.Forms.Label label_Stammdaten_KundenNR;
        private System.Windows.Forms.Label label_Stammdaten_ProtokollNR;
        private System.Windows.Forms.TextBox textBox_Stammdaten_ProtokollNR;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Verwaltung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.Label label_Stammdaten_Kunde;
        /// <summary>
        /// Its DropDownList style, set in InitializeComponent, limits the user to listed names, so
        /// filling the customer boxes from the list always goes through SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Stammdaten_Kunde;
        private System.Windows.Forms.TextBox textBox_Stammdaten_KundenNR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Verwaltung;

        /// <summary>
        /// components is disposed only on an explicit Dispose call (disposing true). base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a main table with a 226-pixel row for the customer and contractor
        /// boxes side by side at 50% each, an 84-pixel row for the administration box holding the
        /// report number, and a rest row. Inside each box a four-column table uses 9-pixel edge
        /// columns, a 100-pixel label column and a stretching field column. Layout is suspended on
        /// every container before the controls are added and resumed at the end, so the layout is
        /// worked out once, not after each addition.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.label_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_AuftragsNR = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Anschrift = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_AuftragsNR = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Ort = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Anschrift = new System.Windows.Forms.Label();
            this.label_Stammdaten_ProtokollNR = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_ProtokollNR = new System.Windows.Forms.TextBox();
            this.groupBox_Stammdaten_Verwaltung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Verwaltung = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Stammdaten_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Stammdaten_Kunde.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde.SuspendLayout();
            this.groupBox_Stammdaten_Auftragnehmer.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.SuspendLayout();
            this.groupBox_Stammdaten_Verwaltung.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Verwaltung.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Main.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.SuspendLayout();
            this.SuspendLayout();

            this.groupBox_Stammdaten_Kunde.Controls.Add(this.tableLayoutPanel_Stammdaten_Kunde);
            this.groupBox_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Kunde.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Stammdaten_Kunde.Name = "groupBox_Stammdaten_Kunde";
            this.groupBox_Stammdaten_Kunde.Size = new System.Drawing.Size(430, 220);
            this.groupBox_Stammdaten_Kunde.TabIndex = 0;
            this.groupBox_Stammdaten_Kunde.TabStop = false;
            this.groupBox_Stammdaten_Kunde.Text = "Kunde";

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
            this.tableLayoutPanel_Stammdaten_Kunde.Size = new System.Drawing.Size(424, 201);
            this.tableLayoutPanel_Stammdaten_Kunde.TabIndex = 34;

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

            this.textBox_Stammdaten_Kunde_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Name.Location = new System.Drawing.Point(112, 36);
            this.textBox_Stammdaten_Kunde_Name.Name = "textBox_Stammdaten_Kunde_Name";
            this.textBox_Stammdaten_Kunde_Name.Size = new System.Drawing.Size(300, 20);
            this.textBox_Stammdaten_Kunde_Name.TabIndex = 2;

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

            this.textBox_Stammdaten_Kunde_Anschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Anschrift.Location = new System.Drawing.Point(112, 61);
            this.textBox_Stammdaten_Kunde_Anschrift.Name = "textBox_Stammdaten_Kunde_Anschrift";
            this.textBox_Stammdaten_Kunde_Anschrift.Size = new System.Drawing.Size(300, 20);
            this.textBox_Stammdaten_Kunde_Anschrift.TabIndex = 3;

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

            this.textBox_Stammdaten_Kunde_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Ort.Location = new System.Drawing.Point(112, 86);
            this.textBox_Stammdaten_Kunde_Ort.Name = "textBox_Stammdaten_Kunde_Ort";
            this.textBox_Stammdaten_Kunde_Ort.Size = new System.Drawing.Size(300, 20);
            this.textBox_Stammdaten_Kunde_Ort.TabIndex = 4;

            this.textBox_Stammdaten_Kunde_Ansprechpartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Location = new System.Drawing.Point(112, 119);
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Name = "textBox_Stammdaten_Kunde_Ansprechpartner";
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Size = new System.Drawing.Size(300, 20);
            this.textBox_Stammdaten_Kunde_Ansprechpartner.TabIndex = 5;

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

            this.textBox_Stammdaten_KundenNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_KundenNR.Location = new System.Drawing.Point(112, 11);
            this.textBox_Stammdaten_KundenNR.Name = "textBox_Stammdaten_KundenNR";
            this.textBox_Stammdaten_KundenNR.Size = new System.Drawing.Size(300, 20);
            this.textBox_Stammdaten_KundenNR.TabIndex = 1;

            this.comboBox_Stammdaten_Kunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Stammdaten_Kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stammdaten_Kunde.FormattingEnabled = true;
            this.comboBox_Stammdaten_Kunde.Location = new System.Drawing.Point(112, 160);
            this.comboBox_Stammdaten_Kunde.Name = "comboBox_Stammdaten_Kunde";
            this.comboBox_Stammdaten_Kunde.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Stammdaten_Kunde.TabIndex = 6;
            this.comboBox_Stammdaten_Kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Stammdaten_Kunde_SelectedIndexChanged);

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

            this.groupBox_Stammdaten_Auftragnehmer.Controls.Add(this.tableLayoutPanel_Stammdaten_Auftragnehmer);
            this.groupBox_Stammdaten_Auftragnehmer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Auftragnehmer.Location = new System.Drawing.Point(439, 3);
            this.groupBox_Stammdaten_Auftragnehmer.Name = "groupBox_Stammdaten_Auftragnehmer";
            this.groupBox_Stammdaten_Auftragnehmer.Size = new System.Drawing.Size(431, 220);
            this.groupBox_Stammdaten_Auftragnehmer.TabIndex = 8;
            this.groupBox_Stammdaten_Auftragnehmer.TabStop = false;
            this.groupBox_Stammdaten_Auftragnehmer.Text = "Auftragnehmer";

            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnCount = 4;
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Prüfer, 1, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_AuftragsNR, 2, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Prüfer, 2, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Anschrift, 2, 3);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Ort, 2, 4);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Name, 2, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_AuftragsNR, 1, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Ort, 1, 4);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Name, 1, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Anschrift, 1, 3);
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
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Size = new System.Drawing.Size(425, 201);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.TabIndex = 35;

            this.label_Stammdaten_Auftragnehmer_Prüfer.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Location = new System.Drawing.Point(12, 122);
            this.label_Stammdaten_Auftragnehmer_Prüfer.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_Stammdaten_Auftragnehmer_Prüfer.Name = "label_Stammdaten_Auftragnehmer_Prüfer";
            this.label_Stammdaten_Auftragnehmer_Prüfer.Size = new System.Drawing.Size(94, 74);
            this.label_Stammdaten_Auftragnehmer_Prüfer.TabIndex = 7;
            this.label_Stammdaten_Auftragnehmer_Prüfer.Text = "Prüfer";
            this.label_Stammdaten_Auftragnehmer_Prüfer.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Prüfer_Click);
            this.label_Stammdaten_Auftragnehmer_Prüfer.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Prüfer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);

            this.textBox_Stammdaten_AuftragsNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_AuftragsNR.Location = new System.Drawing.Point(112, 11);
            this.textBox_Stammdaten_AuftragsNR.Name = "textBox_Stammdaten_AuftragsNR";
            this.textBox_Stammdaten_AuftragsNR.Size = new System.Drawing.Size(301, 20);
            this.textBox_Stammdaten_AuftragsNR.TabIndex = 7;

            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Location = new System.Drawing.Point(112, 119);
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Multiline = true;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Name = "textBox_Stammdaten_Auftragnehmer_Prüfer";
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Size = new System.Drawing.Size(301, 74);
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.TabIndex = 11;
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Text = "";

            this.textBox_Stammdaten_Auftragnehmer_Anschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Anschrift.Location = new System.Drawing.Point(112, 61);
            this.textBox_Stammdaten_Auftragnehmer_Anschrift.Name = "textBox_Stammdaten_Auftragnehmer_Anschrift";
            this.textBox_Stammdaten_Auftragnehmer_Anschrift.Size = new System.Drawing.Size(301, 20);
            this.textBox_Stammdaten_Auftragnehmer_Anschrift.TabIndex = 9;

            this.textBox_Stammdaten_Auftragnehmer_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Ort.Location = new System.Drawing.Point(112, 86);
            this.textBox_Stammdaten_Auftragnehmer_Ort.Name = "textBox_Stammdaten_Auftragnehmer_Ort";
            this.textBox_Stammdaten_Auftragnehmer_Ort.Size = new System.Drawing.Size(301, 20);
            this.textBox_Stammdaten_Auftragnehmer_Ort.TabIndex = 10;

            this.textBox_Stammdaten_Auftragnehmer_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_Auftragnehmer_Name.Location = new System.Drawing.Point(112, 36);
            this.textBox_Stammdaten_Auftragnehmer_Name.Name = "textBox_Stammdaten_Auftragnehmer_Name";
            this.textBox_Stammdaten_Auftragnehmer_Name.Size = new System.Drawing.Size(301, 20);
            this.textBox_Stammdaten_Auftragnehmer_Name.TabIndex = 8;

            this.label_Stammdaten_AuftragsNR.AutoSize = true;
            this.label_Stammdaten_AuftragsNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_AuftragsNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stammdaten_AuftragsNR.Location = new System.Drawing.Point(12, 8);
            this.label_Stammdaten_AuftragsNR.Name = "label_Stammdaten_AuftragsNR";
            this.label_Stammdaten_AuftragsNR.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_AuftragsNR.TabIndex = 29;
            this.label_Stammdaten_AuftragsNR.Text = "Auftrags Nr.";
            this.label_Stammdaten_AuftragsNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_AuftragsNR.Click += new System.EventHandler(this.label_Stammdaten_AuftragsNR_Click);
            this.label_Stammdaten_AuftragsNR.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_AuftragsNR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);

            this.label_Stammdaten_Auftragnehmer_Ort.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Ort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Ort.Location = new System.Drawing.Point(12, 83);
            this.label_Stammdaten_Auftragnehmer_Ort.Name = "label_Stammdaten_Auftragnehmer_Ort";
            this.label_Stammdaten_Auftragnehmer_Ort.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Auftragnehmer_Ort.TabIndex = 6;
            this.label_Stammdaten_Auftragnehmer_Ort.Text = "Ort";
            this.label_Stammdaten_Auftragnehmer_Ort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Auftragnehmer_Ort.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Ort_Click);
            this.label_Stammdaten_Auftragnehmer_Ort.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Ort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);

            this.label_Stammdaten_Auftragnehmer_Name.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Name.Location = new System.Drawing.Point(12, 33);
            this.label_Stammdaten_Auftragnehmer_Name.Name = "label_Stammdaten_Auftragnehmer_Name";
            this.label_Stammdaten_Auftragnehmer_Name.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Auftragnehmer_Name.TabIndex = 4;
            this.label_Stammdaten_Auftragnehmer_Name.Text = "Firma/Name";
            this.label_Stammdaten_Auftragnehmer_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Auftragnehmer_Name.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Name_Click);
            this.label_Stammdaten_Auftragnehmer_Name.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Name.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);

            this.label_Stammdaten_Auftragnehmer_Anschrift.AutoSize = true;
            this.label_Stammdaten_Auftragnehmer_Anschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Stammdaten_Auftragnehmer_Anschrift.Location = new System.Drawing.Point(12, 58);
            this.label_Stammdaten_Auftragnehmer_Anschrift.Name = "label_Stammdaten_Auftragnehmer_Anschrift";
            this.label_Stammdaten_Auftragnehmer_Anschrift.Size = new System.Drawing.Size(94, 25);
            this.label_Stammdaten_Auftragnehmer_Anschrift.TabIndex = 5;
            this.label_Stammdaten_Auftragnehmer_Anschrift.Text = "Anschrift";
            this.label_Stammdaten_Auftragnehmer_Anschrift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Stammdaten_Auftragnehmer_Anschrift.Click += new System.EventHandler(this.label_Stammdaten_Auftragnehmer_Anschrift_Click);
            this.label_Stammdaten_Auftragnehmer_Anschrift.MouseLeave += new System.EventHandler(this.label_Stammdaten_Kunde_MouseLeave);
            this.label_Stammdaten_Auftragnehmer_Anschrift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Stammdaten_Kunde_MouseMove);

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

            this.textBox_Stammdaten_ProtokollNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Stammdaten_ProtokollNR.Location = new System.Drawing.Point(111, 11);
            this.textBox_Stammdaten_ProtokollNR.Name = "textBox_Stammdaten_ProtokollNR";
            this.textBox_Stammdaten_ProtokollNR.Size = new System.Drawing.Size(638, 20);
            this.textBox_Stammdaten_ProtokollNR.TabIndex = 12;

            this.groupBox_Stammdaten_Verwaltung.Controls.Add(this.tableLayoutPanel_Stammdaten_Verwaltung);
            this.groupBox_Stammdaten_Verwaltung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Stammdaten_Verwaltung.Location = new System.Drawing.Point(3, 229);
            this.groupBox_Stammdaten_Verwaltung.Name = "groupBox_Stammdaten_Verwaltung";
            this.groupBox_Stammdaten_Verwaltung.Size = new System.Drawing.Size(867, 78);
            this.groupBox_Stammdaten_Verwaltung.TabIndex = 32;
            this.groupBox_Stammdaten_Verwaltung.TabStop = false;
            this.groupBox_Stammdaten_Verwaltung.Text = "Verwaltung";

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
            this.tableLayoutPanel_Stammdaten_Verwaltung.Size = new System.Drawing.Size(861, 59);
            this.tableLayoutPanel_Stammdaten_Verwaltung.TabIndex = 35;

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
            this.tableLayoutPanel_Stammdaten_Main.Size = new System.Drawing.Size(873, 870);
            this.tableLayoutPanel_Stammdaten_Main.TabIndex = 33;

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
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Size = new System.Drawing.Size(873, 226);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.TabIndex = 33;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Stammdaten_Main);
            this.Name = "UC_PA_BASE_Stammdaten";
            this.Size = new System.Drawing.Size(873, 870);
            this.groupBox_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.PerformLayout();
            this.groupBox_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.PerformLayout();
            this.groupBox_Stammdaten_Verwaltung.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Verwaltung.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Verwaltung.PerformLayout();
            this.tableLayoutPanel_Stammdaten_Main.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
