/*
 * A WinForms details panel shows one distribution board object (cast to Verteiler) and writes the
 * user's edits back into it. The host builds it with two delegates and then calls
 * InitializeUserControl, which loads ten selection lists from the data logic engine. ShowData
 * stores the object in Objekt and fills the controls through SetData. UpdateObject copies the
 * control values back into that same object, so ShowData must run before it. UpdateSelectedIndex
 * passes the current list choices to the data logic, and UpdateAuswahllisten reloads the lists
 * after they are edited. The shared flag qe is true during every programmatic load, so the change
 * handlers enable the save buttons only for real user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;

namespace QuariRo.ETC
{
	/// <summary>
	/// Details panel for a distribution board (Verteiler). It expects the selected object to be a
	/// Verteiler, because SetData and UpdateObject cast it without a check.
	/// </summary>
	public class UC_Details_Verteiler_NEU : UC_Details_Base
	{
#region Designer

		/// <summary>
		/// Dispose releases this container, but InitializeComponent never assigns it, so it stays
		/// null and the check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanel_Verteiler_Details;
		/// <summary>
		/// The ident and text boxes are protected, so derived panels can reach them. Initialize
		/// caps their length.
		/// </summary>
		protected TextBox textBox_Verteiler_Ident;
		protected TextBox textBox_Verteiler_Text;
		private Label label_Ident_Verteiler;
		private Label label_Text_Verteiler;
		/// <summary>
		/// This inner grid holds every property row below the ident and text rows. ShowTable
		/// toggles only its visibility.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel_Verteiler;
		private Label label_Verteiler_Art;
        private Label label_Verteiler_Hersteller;
        private Label label_Verteiler_Produktbezeichnung;
        private TextBox textBox_Verteiler_Produktbezeichnung;
        private Label label_Verteiler_Def1;
        private Label label_Verteiler_Def2;
        private Label label_Verteiler_Def3;
        private Label label_Verteiler_Def4;
        private Label label_Verteiler_Def5;
        private Label label_Verteiler_Def6;
        private TextBox textBox_Verteiler_Def1;
        private TextBox textBox_Verteiler_Def2;
        private TextBox textBox_Verteiler_Def3;
        private TextBox textBox_Verteiler_Def4;
        private TextBox textBox_Verteiler_Def5;
        private TextBox textBox_Verteiler_Def6;
        private Label label_Verteiler_Bestellnummer;
        private TextBox textBox_Verteiler_Bestellnummer;
        private Label label_Verteiler_Netzart;
        private Label label_Verteiler_Nennspannung;
        private Label label_Verteiler_Leitungsart;
        private Label label_Verteiler_Anzahl_Reihen;
        private Label label_Verteiler_Querschnitt;
        private Label label_Verteiler_Leiteranzahl;
        /// <summary>
        /// Every list combo uses the DropDownList style, so the user can only pick an existing
        /// entry. SetData adds any stored value that is missing from a list.
        /// </summary>
        private ComboBox comboBox_Verteiler_Netzart;
        private TableLayoutPanel tableLayoutPanel_Verteiler_NetzSpg;
        private Label label_Verteiler_NetzFrequenz;
        private TextBox textBox_Verteiler_Bemerkung;
        private Label label_Verteiler_Bemerkung;
        private Label label_Verteiler_Teilungen_Pro_Reihe;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Hersteller;
        private ComboBox comboBox_Verteiler_Hersteller;
        private Button button_Verteiler_Hersteller_bearbeiten;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Art;
        private ComboBox comboBox_Verteiler_Art;
        private Button button_Verteiler_Art_bearbeiten;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Netzart;
        private Button button_Verteiler_Netzart_bearbeiten;
        private Label label_Verteiler_Schutzart;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Querschnitt;
        private Button button_Verteiler_Querschnitt_bearbeiten;
        private ComboBox comboBox_Verteiler_Querschnitt;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Leiteranzahl;
        private Button button_Verteiler_Leiteranzahl_bearbeiten;
        private ComboBox comboBox_Verteiler_Leiteranzahl;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Leitungsart;
        private Button button_Verteiler_Leitungsart_bearbeiten;
        private ComboBox comboBox_Verteiler_Leitungsart;
        private Button button_Verteiler_Frequenz_bearbeiten;
        private ComboBox comboBox_Verteiler_Frequenz;        
        private Button button_Verteiler_Spannung_bearbeiten;
        private ComboBox comboBox_Verteiler_Spannung;
        private Label label_Verteiler_Höhe;
        private Button button_Verteiler_Schutzklasse_bearbeiten;
        private ComboBox comboBox_Verteiler_Schutzklasse;
        private Label label_Verteiler_Schutzklasse;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Schutzklasse;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Frequenz;
        private ComboBox comboBox4;
        private Label label_Verteiler_Breite;
        private Label label_Verteiler_Tiefe;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Breite;
        /// <summary>
        /// Each of the three unit combos gets three entries from resource strings. SetData matches
        /// the last two characters of a stored dimension against these entries.
        /// </summary>
        private ComboBox comboBox_Verteiler_Breite_Einheit;
        private TextBox textBox_Verteiler_Breite;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Höhe;
        private ComboBox comboBox_Verteiler_Höhe_Einheit;
        private TextBox textBox_Verteiler_Höhe;
        /// <summary>
        /// The designer sets both counters to 1. Their Minimum and Maximum come from resources, and
        /// SetData resets each to its Minimum before parsing.
        /// </summary>
        private NumericUpDown numericUpDown_Verteiler_Teilungen_pro_Reihe;
        private NumericUpDown numericUpDown_Verteiler_Anzahl_Reihe;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Tiefe;
        private ComboBox comboBox_Verteiler_Tiefe_Einheit;
        private TextBox textBox_Verteiler_Tiefe;
        private TableLayoutPanel tableLayoutPanel_Verteiler_Schutzart;
        private ComboBox comboBox_Verteiler_Schutzart;
        private Button button_Verteiler_Schutzart_bearbeiten;
        /// <summary>
        /// The outermost grid puts the ident and text panel in row 0 and the property grid in row
        /// 1. It sits inside the base class's properties group box.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Verteiler_Main;
            
		/// <summary>
		/// InitializeComponent must run first, because Initialize sets properties on text boxes
		/// that it creates.
		/// </summary>
		public UC_Details_Verteiler_NEU(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
		{
			InitializeComponent();

			// The two delegates are kept in base class properties. This class reaches the host
			// only through the base methods DoSomething and SetButton.
			DelegateSetModus = delegateSetModus;
			DelegateDoSomething = delegateDoSomething;

			// Initialize runs after the delegates are stored. It touches only the controls, so it
			// does not depend on them.
			Initialize();
		}

		private void Initialize()
		{
			// The length limits come from the base class and apply only to the ident and text
			// boxes.
			textBox_Verteiler_Text.MaxLength = MAX_CHARS_TEXT;
			textBox_Verteiler_Ident.MaxLength = MAX_CHARS_IDENT;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// This is the standard designer dispose pattern. Managed components are released only
			// when disposing is true, and the base class always gets the call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
        /// <summary>
        /// The designer builds a nested layout. A combo and its edit button, or a value box and its
        /// unit combo, share a small panel that sits in one cell of the property grid. TextChanged,
        /// SelectedIndexChanged and ValueChanged of each editable control go to handlers gated by
        /// qe. Nearly every control routes KeyPress to the shared Enter handler. All six Def labels
        /// share one set of mouse handlers. Texts, sizes and the unit entries come from the
        /// resource file.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Verteiler_NEU));
            this.tableLayoutPanel_Verteiler_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Verteiler_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Text = new System.Windows.Forms.TextBox();
            this.label_Ident_Verteiler = new System.Windows.Forms.Label();
            this.label_Text_Verteiler = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Verteiler = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Verteiler_Schutzklasse = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Schutzklasse = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Schutzklasse_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Verteiler_Hersteller = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Hersteller = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Hersteller_bearbeiten = new System.Windows.Forms.Button();
            this.label_Verteiler_Schutzklasse = new System.Windows.Forms.Label();
            this.label_Verteiler_Art = new System.Windows.Forms.Label();
            this.label_Verteiler_Hersteller = new System.Windows.Forms.Label();
            this.label_Verteiler_NetzFrequenz = new System.Windows.Forms.Label();
            this.label_Verteiler_Produktbezeichnung = new System.Windows.Forms.Label();
            this.textBox_Verteiler_Produktbezeichnung = new System.Windows.Forms.TextBox();
            this.label_Verteiler_Def1 = new System.Windows.Forms.Label();
            this.label_Verteiler_Def2 = new System.Windows.Forms.Label();
            this.label_Verteiler_Def3 = new System.Windows.Forms.Label();
            this.label_Verteiler_Def4 = new System.Windows.Forms.Label();
            this.label_Verteiler_Def5 = new System.Windows.Forms.Label();
            this.label_Verteiler_Def6 = new System.Windows.Forms.Label();
            this.textBox_Verteiler_Def1 = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Def2 = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Def3 = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Def4 = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Def5 = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Def6 = new System.Windows.Forms.TextBox();
            this.label_Verteiler_Bestellnummer = new System.Windows.Forms.Label();
            this.textBox_Verteiler_Bestellnummer = new System.Windows.Forms.TextBox();
            this.label_Verteiler_Netzart = new System.Windows.Forms.Label();
            this.label_Verteiler_Nennspannung = new System.Windows.Forms.Label();
            this.label_Verteiler_Leitungsart = new System.Windows.Forms.Label();
            this.label_Verteiler_Anzahl_Reihen = new System.Windows.Forms.Label();
            this.label_Verteiler_Querschnitt = new System.Windows.Forms.Label();
            this.label_Verteiler_Leiteranzahl = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Verteiler_NetzSpg = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Spannung = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Spannung_bearbeiten = new System.Windows.Forms.Button();
            this.label_Verteiler_Teilungen_Pro_Reihe = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Verteiler_Art = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Art = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Art_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Verteiler_Netzart = new System.Windows.Forms.TableLayoutPanel();
            this.button_Verteiler_Netzart_bearbeiten = new System.Windows.Forms.Button();
            this.comboBox_Verteiler_Netzart = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Verteiler_Querschnitt = new System.Windows.Forms.TableLayoutPanel();
            this.button_Verteiler_Querschnitt_bearbeiten = new System.Windows.Forms.Button();
            this.comboBox_Verteiler_Querschnitt = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Verteiler_Leiteranzahl = new System.Windows.Forms.TableLayoutPanel();
            this.button_Verteiler_Leiteranzahl_bearbeiten = new System.Windows.Forms.Button();
            this.comboBox_Verteiler_Leiteranzahl = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Verteiler_Leitungsart = new System.Windows.Forms.TableLayoutPanel();
            this.button_Verteiler_Leitungsart_bearbeiten = new System.Windows.Forms.Button();
            this.comboBox_Verteiler_Leitungsart = new System.Windows.Forms.ComboBox();
            this.label_Verteiler_Höhe = new System.Windows.Forms.Label();
            this.label_Verteiler_Schutzart = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Verteiler_Frequenz = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Frequenz = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Frequenz_bearbeiten = new System.Windows.Forms.Button();
            this.textBox_Verteiler_Bemerkung = new System.Windows.Forms.TextBox();
            this.label_Verteiler_Bemerkung = new System.Windows.Forms.Label();
            this.label_Verteiler_Breite = new System.Windows.Forms.Label();
            this.label_Verteiler_Tiefe = new System.Windows.Forms.Label();
            this.numericUpDown_Verteiler_Teilungen_pro_Reihe = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Verteiler_Anzahl_Reihe = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel_Verteiler_Höhe = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Höhe_Einheit = new System.Windows.Forms.ComboBox();
            this.textBox_Verteiler_Höhe = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Verteiler_Breite = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Breite_Einheit = new System.Windows.Forms.ComboBox();
            this.textBox_Verteiler_Breite = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Verteiler_Tiefe = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Tiefe_Einheit = new System.Windows.Forms.ComboBox();
            this.textBox_Verteiler_Tiefe = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Verteiler_Schutzart = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Verteiler_Schutzart = new System.Windows.Forms.ComboBox();
            this.button_Verteiler_Schutzart_bearbeiten = new System.Windows.Forms.Button();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Verteiler_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Details.SuspendLayout();
            this.tableLayoutPanel_Verteiler.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Schutzklasse.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Hersteller.SuspendLayout();
            this.tableLayoutPanel_Verteiler_NetzSpg.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Art.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Netzart.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Querschnitt.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Leiteranzahl.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Leitungsart.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Frequenz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Verteiler_Teilungen_pro_Reihe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Verteiler_Anzahl_Reihe)).BeginInit();
            this.tableLayoutPanel_Verteiler_Höhe.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Breite.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Tiefe.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Schutzart.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Verteiler_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Verteiler_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Details, "tableLayoutPanel_Verteiler_Details");
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.textBox_Verteiler_Ident, 2, 0);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.textBox_Verteiler_Text, 2, 1);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.label_Ident_Verteiler, 1, 0);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.label_Text_Verteiler, 1, 1);
            this.tableLayoutPanel_Verteiler_Details.Name = "tableLayoutPanel_Verteiler_Details";
            // 
            // textBox_Verteiler_Ident
            // 
            resources.ApplyResources(this.textBox_Verteiler_Ident, "textBox_Verteiler_Ident");
            this.textBox_Verteiler_Ident.Name = "textBox_Verteiler_Ident";
            this.textBox_Verteiler_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Verteiler_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Verteiler_Text
            // 
            resources.ApplyResources(this.textBox_Verteiler_Text, "textBox_Verteiler_Text");
            this.textBox_Verteiler_Text.Name = "textBox_Verteiler_Text";
            this.textBox_Verteiler_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Ident_Verteiler
            // 
            resources.ApplyResources(this.label_Ident_Verteiler, "label_Ident_Verteiler");
            this.label_Ident_Verteiler.Name = "label_Ident_Verteiler";
            // 
            // label_Text_Verteiler
            // 
            resources.ApplyResources(this.label_Text_Verteiler, "label_Text_Verteiler");
            this.label_Text_Verteiler.Name = "label_Text_Verteiler";
            // 
            // tableLayoutPanel_Verteiler
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler, "tableLayoutPanel_Verteiler");
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Schutzklasse, 2, 8);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Hersteller, 2, 1);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Schutzklasse, 1, 8);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Art, 1, 0);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Hersteller, 1, 1);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_NetzFrequenz, 1, 6);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Produktbezeichnung, 1, 2);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Produktbezeichnung, 2, 2);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def1, 1, 10);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def2, 1, 11);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def3, 1, 12);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def4, 3, 10);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def5, 3, 11);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Def6, 3, 12);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def1, 2, 10);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def2, 2, 11);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def3, 2, 12);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def4, 4, 10);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def5, 4, 11);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Def6, 4, 12);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Bestellnummer, 1, 3);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Bestellnummer, 2, 3);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Netzart, 1, 4);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Nennspannung, 1, 5);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Leitungsart, 3, 0);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Anzahl_Reihen, 3, 3);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Querschnitt, 3, 2);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Leiteranzahl, 3, 1);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_NetzSpg, 2, 5);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Teilungen_Pro_Reihe, 3, 4);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Art, 2, 0);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Netzart, 2, 4);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Querschnitt, 4, 2);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Leiteranzahl, 4, 1);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Leitungsart, 4, 0);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Höhe, 3, 5);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Schutzart, 1, 7);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Frequenz, 2, 6);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.textBox_Verteiler_Bemerkung, 4, 8);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Bemerkung, 3, 8);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Breite, 3, 6);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.label_Verteiler_Tiefe, 3, 7);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.numericUpDown_Verteiler_Teilungen_pro_Reihe, 4, 4);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.numericUpDown_Verteiler_Anzahl_Reihe, 4, 3);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Höhe, 4, 5);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Breite, 4, 6);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Tiefe, 4, 7);
            this.tableLayoutPanel_Verteiler.Controls.Add(this.tableLayoutPanel_Verteiler_Schutzart, 2, 7);
            this.tableLayoutPanel_Verteiler.Name = "tableLayoutPanel_Verteiler";
            // 
            // tableLayoutPanel_Verteiler_Schutzklasse
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Schutzklasse, "tableLayoutPanel_Verteiler_Schutzklasse");
            this.tableLayoutPanel_Verteiler_Schutzklasse.Controls.Add(this.comboBox_Verteiler_Schutzklasse, 0, 0);
            this.tableLayoutPanel_Verteiler_Schutzklasse.Controls.Add(this.button_Verteiler_Schutzklasse_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Schutzklasse.Name = "tableLayoutPanel_Verteiler_Schutzklasse";
            // 
            // comboBox_Verteiler_Schutzklasse
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Schutzklasse, "comboBox_Verteiler_Schutzklasse");
            this.comboBox_Verteiler_Schutzklasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Schutzklasse.FormattingEnabled = true;
            this.comboBox_Verteiler_Schutzklasse.Name = "comboBox_Verteiler_Schutzklasse";
            this.comboBox_Verteiler_Schutzklasse.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Schutzklasse_SelectedIndexChanged);
            this.comboBox_Verteiler_Schutzklasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Schutzklasse_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Schutzklasse_bearbeiten, "button_Verteiler_Schutzklasse_bearbeiten");
            this.button_Verteiler_Schutzklasse_bearbeiten.Name = "button_Verteiler_Schutzklasse_bearbeiten";
            this.button_Verteiler_Schutzklasse_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Schutzklasse_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Schutzklasse_bearbeiten_Click);
            // 
            // tableLayoutPanel_Verteiler_Hersteller
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Hersteller, "tableLayoutPanel_Verteiler_Hersteller");
            this.tableLayoutPanel_Verteiler_Hersteller.Controls.Add(this.comboBox_Verteiler_Hersteller, 0, 0);
            this.tableLayoutPanel_Verteiler_Hersteller.Controls.Add(this.button_Verteiler_Hersteller_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Hersteller.Name = "tableLayoutPanel_Verteiler_Hersteller";
            // 
            // comboBox_Verteiler_Hersteller
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Hersteller, "comboBox_Verteiler_Hersteller");
            this.comboBox_Verteiler_Hersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Hersteller.FormattingEnabled = true;
            this.comboBox_Verteiler_Hersteller.Name = "comboBox_Verteiler_Hersteller";
            this.comboBox_Verteiler_Hersteller.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Hersteller_SelectedIndexChanged);
            this.comboBox_Verteiler_Hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Hersteller_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Hersteller_bearbeiten, "button_Verteiler_Hersteller_bearbeiten");
            this.button_Verteiler_Hersteller_bearbeiten.Name = "button_Verteiler_Hersteller_bearbeiten";
            this.button_Verteiler_Hersteller_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Hersteller_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Hersteller_bearbeiten_Click);
            // 
            // label_Verteiler_Schutzklasse
            // 
            resources.ApplyResources(this.label_Verteiler_Schutzklasse, "label_Verteiler_Schutzklasse");
            this.label_Verteiler_Schutzklasse.Name = "label_Verteiler_Schutzklasse";
            // 
            // label_Verteiler_Art
            // 
            resources.ApplyResources(this.label_Verteiler_Art, "label_Verteiler_Art");
            this.label_Verteiler_Art.Name = "label_Verteiler_Art";
            // 
            // label_Verteiler_Hersteller
            // 
            resources.ApplyResources(this.label_Verteiler_Hersteller, "label_Verteiler_Hersteller");
            this.label_Verteiler_Hersteller.Name = "label_Verteiler_Hersteller";
            // 
            // label_Verteiler_NetzFrequenz
            // 
            resources.ApplyResources(this.label_Verteiler_NetzFrequenz, "label_Verteiler_NetzFrequenz");
            this.label_Verteiler_NetzFrequenz.Name = "label_Verteiler_NetzFrequenz";
            // 
            // label_Verteiler_Produktbezeichnung
            // 
            resources.ApplyResources(this.label_Verteiler_Produktbezeichnung, "label_Verteiler_Produktbezeichnung");
            this.label_Verteiler_Produktbezeichnung.Name = "label_Verteiler_Produktbezeichnung";
            // 
            // textBox_Verteiler_Produktbezeichnung
            // 
            resources.ApplyResources(this.textBox_Verteiler_Produktbezeichnung, "textBox_Verteiler_Produktbezeichnung");
            this.textBox_Verteiler_Produktbezeichnung.Name = "textBox_Verteiler_Produktbezeichnung";
            this.textBox_Verteiler_Produktbezeichnung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Produktbezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Verteiler_Def1
            // 
            resources.ApplyResources(this.label_Verteiler_Def1, "label_Verteiler_Def1");
            this.label_Verteiler_Def1.Name = "label_Verteiler_Def1";
            this.label_Verteiler_Def1.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def1.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // label_Verteiler_Def2
            // 
            resources.ApplyResources(this.label_Verteiler_Def2, "label_Verteiler_Def2");
            this.label_Verteiler_Def2.Name = "label_Verteiler_Def2";
            this.label_Verteiler_Def2.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def2.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // label_Verteiler_Def3
            // 
            resources.ApplyResources(this.label_Verteiler_Def3, "label_Verteiler_Def3");
            this.label_Verteiler_Def3.Name = "label_Verteiler_Def3";
            this.label_Verteiler_Def3.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def3.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // label_Verteiler_Def4
            // 
            resources.ApplyResources(this.label_Verteiler_Def4, "label_Verteiler_Def4");
            this.label_Verteiler_Def4.Name = "label_Verteiler_Def4";
            this.label_Verteiler_Def4.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def4.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // label_Verteiler_Def5
            // 
            resources.ApplyResources(this.label_Verteiler_Def5, "label_Verteiler_Def5");
            this.label_Verteiler_Def5.Name = "label_Verteiler_Def5";
            this.label_Verteiler_Def5.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def5.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // label_Verteiler_Def6
            // 
            resources.ApplyResources(this.label_Verteiler_Def6, "label_Verteiler_Def6");
            this.label_Verteiler_Def6.Name = "label_Verteiler_Def6";
            this.label_Verteiler_Def6.Click += new System.EventHandler(this.label_Verteiler_Def1_Click);
            this.label_Verteiler_Def6.MouseLeave += new System.EventHandler(this.label_Verteiler_Def1_MouseLeave);
            this.label_Verteiler_Def6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Verteiler_Def1_MouseMove);
            // 
            // textBox_Verteiler_Def1
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def1, "textBox_Verteiler_Def1");
            this.textBox_Verteiler_Def1.Name = "textBox_Verteiler_Def1";
            this.textBox_Verteiler_Def1.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Def2
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def2, "textBox_Verteiler_Def2");
            this.textBox_Verteiler_Def2.Name = "textBox_Verteiler_Def2";
            this.textBox_Verteiler_Def2.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Def3
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def3, "textBox_Verteiler_Def3");
            this.textBox_Verteiler_Def3.Name = "textBox_Verteiler_Def3";
            this.textBox_Verteiler_Def3.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Def4
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def4, "textBox_Verteiler_Def4");
            this.textBox_Verteiler_Def4.Name = "textBox_Verteiler_Def4";
            this.textBox_Verteiler_Def4.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Def5
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def5, "textBox_Verteiler_Def5");
            this.textBox_Verteiler_Def5.Name = "textBox_Verteiler_Def5";
            this.textBox_Verteiler_Def5.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Def6
            // 
            resources.ApplyResources(this.textBox_Verteiler_Def6, "textBox_Verteiler_Def6");
            this.textBox_Verteiler_Def6.Name = "textBox_Verteiler_Def6";
            this.textBox_Verteiler_Def6.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Def6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Verteiler_Bestellnummer
            // 
            resources.ApplyResources(this.label_Verteiler_Bestellnummer, "label_Verteiler_Bestellnummer");
            this.label_Verteiler_Bestellnummer.Name = "label_Verteiler_Bestellnummer";
            // 
            // textBox_Verteiler_Bestellnummer
            // 
            resources.ApplyResources(this.textBox_Verteiler_Bestellnummer, "textBox_Verteiler_Bestellnummer");
            this.textBox_Verteiler_Bestellnummer.Name = "textBox_Verteiler_Bestellnummer";
            this.textBox_Verteiler_Bestellnummer.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Bestellnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Verteiler_Netzart
            // 
            resources.ApplyResources(this.label_Verteiler_Netzart, "label_Verteiler_Netzart");
            this.label_Verteiler_Netzart.Name = "label_Verteiler_Netzart";
            // 
            // label_Verteiler_Nennspannung
            // 
            resources.ApplyResources(this.label_Verteiler_Nennspannung, "label_Verteiler_Nennspannung");
            this.label_Verteiler_Nennspannung.Name = "label_Verteiler_Nennspannung";
            // 
            // label_Verteiler_Leitungsart
            // 
            resources.ApplyResources(this.label_Verteiler_Leitungsart, "label_Verteiler_Leitungsart");
            this.label_Verteiler_Leitungsart.Name = "label_Verteiler_Leitungsart";
            // 
            // label_Verteiler_Anzahl_Reihen
            // 
            resources.ApplyResources(this.label_Verteiler_Anzahl_Reihen, "label_Verteiler_Anzahl_Reihen");
            this.label_Verteiler_Anzahl_Reihen.Name = "label_Verteiler_Anzahl_Reihen";
            // 
            // label_Verteiler_Querschnitt
            // 
            resources.ApplyResources(this.label_Verteiler_Querschnitt, "label_Verteiler_Querschnitt");
            this.label_Verteiler_Querschnitt.Name = "label_Verteiler_Querschnitt";
            // 
            // label_Verteiler_Leiteranzahl
            // 
            resources.ApplyResources(this.label_Verteiler_Leiteranzahl, "label_Verteiler_Leiteranzahl");
            this.label_Verteiler_Leiteranzahl.Name = "label_Verteiler_Leiteranzahl";
            // 
            // tableLayoutPanel_Verteiler_NetzSpg
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_NetzSpg, "tableLayoutPanel_Verteiler_NetzSpg");
            this.tableLayoutPanel_Verteiler_NetzSpg.Controls.Add(this.comboBox_Verteiler_Spannung, 0, 0);
            this.tableLayoutPanel_Verteiler_NetzSpg.Controls.Add(this.button_Verteiler_Spannung_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_NetzSpg.Name = "tableLayoutPanel_Verteiler_NetzSpg";
            // 
            // comboBox_Verteiler_Spannung
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Spannung, "comboBox_Verteiler_Spannung");
            this.comboBox_Verteiler_Spannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Spannung.FormattingEnabled = true;
            this.comboBox_Verteiler_Spannung.Name = "comboBox_Verteiler_Spannung";
            this.comboBox_Verteiler_Spannung.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Spannung_SelectedIndexChanged);
            this.comboBox_Verteiler_Spannung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Spannung_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Spannung_bearbeiten, "button_Verteiler_Spannung_bearbeiten");
            this.button_Verteiler_Spannung_bearbeiten.Name = "button_Verteiler_Spannung_bearbeiten";
            this.button_Verteiler_Spannung_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Spannung_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Spannung_bearbeiten_Click);
            // 
            // label_Verteiler_Teilungen_Pro_Reihe
            // 
            resources.ApplyResources(this.label_Verteiler_Teilungen_Pro_Reihe, "label_Verteiler_Teilungen_Pro_Reihe");
            this.label_Verteiler_Teilungen_Pro_Reihe.Name = "label_Verteiler_Teilungen_Pro_Reihe";
            // 
            // tableLayoutPanel_Verteiler_Art
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Art, "tableLayoutPanel_Verteiler_Art");
            this.tableLayoutPanel_Verteiler_Art.Controls.Add(this.comboBox_Verteiler_Art, 0, 0);
            this.tableLayoutPanel_Verteiler_Art.Controls.Add(this.button_Verteiler_Art_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Art.Name = "tableLayoutPanel_Verteiler_Art";
            // 
            // comboBox_Verteiler_Art
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Art, "comboBox_Verteiler_Art");
            this.comboBox_Verteiler_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Art.FormattingEnabled = true;
            this.comboBox_Verteiler_Art.Name = "comboBox_Verteiler_Art";
            this.comboBox_Verteiler_Art.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Art_SelectedIndexChanged);
            this.comboBox_Verteiler_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Art_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Art_bearbeiten, "button_Verteiler_Art_bearbeiten");
            this.button_Verteiler_Art_bearbeiten.Name = "button_Verteiler_Art_bearbeiten";
            this.button_Verteiler_Art_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Art_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Art_bearbeiten_Click);
            // 
            // tableLayoutPanel_Verteiler_Netzart
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Netzart, "tableLayoutPanel_Verteiler_Netzart");
            this.tableLayoutPanel_Verteiler_Netzart.Controls.Add(this.button_Verteiler_Netzart_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Netzart.Controls.Add(this.comboBox_Verteiler_Netzart, 0, 0);
            this.tableLayoutPanel_Verteiler_Netzart.Name = "tableLayoutPanel_Verteiler_Netzart";
            // 
            // button_Verteiler_Netzart_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Netzart_bearbeiten, "button_Verteiler_Netzart_bearbeiten");
            this.button_Verteiler_Netzart_bearbeiten.Name = "button_Verteiler_Netzart_bearbeiten";
            this.button_Verteiler_Netzart_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Netzart_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Netzart_bearbeiten_Click);
            // 
            // comboBox_Verteiler_Netzart
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Netzart, "comboBox_Verteiler_Netzart");
            this.comboBox_Verteiler_Netzart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Netzart.FormattingEnabled = true;
            this.comboBox_Verteiler_Netzart.Name = "comboBox_Verteiler_Netzart";
            this.comboBox_Verteiler_Netzart.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Netzart_SelectedIndexChanged);
            this.comboBox_Verteiler_Netzart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Querschnitt
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Querschnitt, "tableLayoutPanel_Verteiler_Querschnitt");
            this.tableLayoutPanel_Verteiler_Querschnitt.Controls.Add(this.button_Verteiler_Querschnitt_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Querschnitt.Controls.Add(this.comboBox_Verteiler_Querschnitt, 0, 0);
            this.tableLayoutPanel_Verteiler_Querschnitt.Name = "tableLayoutPanel_Verteiler_Querschnitt";
            // 
            // button_Verteiler_Querschnitt_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Querschnitt_bearbeiten, "button_Verteiler_Querschnitt_bearbeiten");
            this.button_Verteiler_Querschnitt_bearbeiten.Name = "button_Verteiler_Querschnitt_bearbeiten";
            this.button_Verteiler_Querschnitt_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Querschnitt_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Querschnitt_bearbeiten_Click);
            // 
            // comboBox_Verteiler_Querschnitt
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Querschnitt, "comboBox_Verteiler_Querschnitt");
            this.comboBox_Verteiler_Querschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Querschnitt.FormattingEnabled = true;
            this.comboBox_Verteiler_Querschnitt.Name = "comboBox_Verteiler_Querschnitt";
            this.comboBox_Verteiler_Querschnitt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Querschnitt_SelectedIndexChanged);
            this.comboBox_Verteiler_Querschnitt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Leiteranzahl
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Leiteranzahl, "tableLayoutPanel_Verteiler_Leiteranzahl");
            this.tableLayoutPanel_Verteiler_Leiteranzahl.Controls.Add(this.button_Verteiler_Leiteranzahl_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Leiteranzahl.Controls.Add(this.comboBox_Verteiler_Leiteranzahl, 0, 0);
            this.tableLayoutPanel_Verteiler_Leiteranzahl.Name = "tableLayoutPanel_Verteiler_Leiteranzahl";
            // 
            // button_Verteiler_Leiteranzahl_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Leiteranzahl_bearbeiten, "button_Verteiler_Leiteranzahl_bearbeiten");
            this.button_Verteiler_Leiteranzahl_bearbeiten.Name = "button_Verteiler_Leiteranzahl_bearbeiten";
            this.button_Verteiler_Leiteranzahl_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Leiteranzahl_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Leiteranzahl_bearbeiten_Click);
            // 
            // comboBox_Verteiler_Leiteranzahl
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Leiteranzahl, "comboBox_Verteiler_Leiteranzahl");
            this.comboBox_Verteiler_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Leiteranzahl.FormattingEnabled = true;
            this.comboBox_Verteiler_Leiteranzahl.Name = "comboBox_Verteiler_Leiteranzahl";
            this.comboBox_Verteiler_Leiteranzahl.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Leiteranzahl_SelectedIndexChanged);
            this.comboBox_Verteiler_Leiteranzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Leitungsart
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Leitungsart, "tableLayoutPanel_Verteiler_Leitungsart");
            this.tableLayoutPanel_Verteiler_Leitungsart.Controls.Add(this.button_Verteiler_Leitungsart_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Leitungsart.Controls.Add(this.comboBox_Verteiler_Leitungsart, 0, 0);
            this.tableLayoutPanel_Verteiler_Leitungsart.Name = "tableLayoutPanel_Verteiler_Leitungsart";
            // 
            // button_Verteiler_Leitungsart_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Leitungsart_bearbeiten, "button_Verteiler_Leitungsart_bearbeiten");
            this.button_Verteiler_Leitungsart_bearbeiten.Name = "button_Verteiler_Leitungsart_bearbeiten";
            this.button_Verteiler_Leitungsart_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Leitungsart_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Leitungsart_bearbeiten_Click);
            // 
            // comboBox_Verteiler_Leitungsart
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Leitungsart, "comboBox_Verteiler_Leitungsart");
            this.comboBox_Verteiler_Leitungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Leitungsart.FormattingEnabled = true;
            this.comboBox_Verteiler_Leitungsart.Name = "comboBox_Verteiler_Leitungsart";
            this.comboBox_Verteiler_Leitungsart.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Leitungsart_SelectedIndexChanged);
            this.comboBox_Verteiler_Leitungsart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Verteiler_Höhe
            // 
            resources.ApplyResources(this.label_Verteiler_Höhe, "label_Verteiler_Höhe");
            this.label_Verteiler_Höhe.Name = "label_Verteiler_Höhe";
            // 
            // label_Verteiler_Schutzart
            // 
            resources.ApplyResources(this.label_Verteiler_Schutzart, "label_Verteiler_Schutzart");
            this.label_Verteiler_Schutzart.Name = "label_Verteiler_Schutzart";
            // 
            // tableLayoutPanel_Verteiler_Frequenz
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Frequenz, "tableLayoutPanel_Verteiler_Frequenz");
            this.tableLayoutPanel_Verteiler_Frequenz.Controls.Add(this.comboBox_Verteiler_Frequenz, 0, 0);
            this.tableLayoutPanel_Verteiler_Frequenz.Controls.Add(this.button_Verteiler_Frequenz_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Frequenz.Name = "tableLayoutPanel_Verteiler_Frequenz";
            // 
            // comboBox_Verteiler_Frequenz
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Frequenz, "comboBox_Verteiler_Frequenz");
            this.comboBox_Verteiler_Frequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Frequenz.FormattingEnabled = true;
            this.comboBox_Verteiler_Frequenz.Name = "comboBox_Verteiler_Frequenz";
            this.comboBox_Verteiler_Frequenz.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Frequenz_SelectedIndexChanged);
            this.comboBox_Verteiler_Frequenz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Frequenz_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Frequenz_bearbeiten, "button_Verteiler_Frequenz_bearbeiten");
            this.button_Verteiler_Frequenz_bearbeiten.Name = "button_Verteiler_Frequenz_bearbeiten";
            this.button_Verteiler_Frequenz_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Frequenz_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Frequenz_bearbeiten_Click);
            // 
            // textBox_Verteiler_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Verteiler_Bemerkung, "textBox_Verteiler_Bemerkung");
            this.textBox_Verteiler_Bemerkung.Name = "textBox_Verteiler_Bemerkung";
            this.textBox_Verteiler_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Verteiler_Bemerkung
            // 
            resources.ApplyResources(this.label_Verteiler_Bemerkung, "label_Verteiler_Bemerkung");
            this.label_Verteiler_Bemerkung.Name = "label_Verteiler_Bemerkung";
            // 
            // label_Verteiler_Breite
            // 
            resources.ApplyResources(this.label_Verteiler_Breite, "label_Verteiler_Breite");
            this.label_Verteiler_Breite.Name = "label_Verteiler_Breite";
            // 
            // label_Verteiler_Tiefe
            // 
            resources.ApplyResources(this.label_Verteiler_Tiefe, "label_Verteiler_Tiefe");
            this.label_Verteiler_Tiefe.Name = "label_Verteiler_Tiefe";
            // 
            // numericUpDown_Verteiler_Teilungen_pro_Reihe
            // 
            resources.ApplyResources(this.numericUpDown_Verteiler_Teilungen_pro_Reihe, "numericUpDown_Verteiler_Teilungen_pro_Reihe");
            this.numericUpDown_Verteiler_Teilungen_pro_Reihe.Name = "numericUpDown_Verteiler_Teilungen_pro_Reihe";
            this.numericUpDown_Verteiler_Teilungen_pro_Reihe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Verteiler_Teilungen_pro_Reihe.ValueChanged += new System.EventHandler(this.numericUpDown_Verteiler_Teilungen_pro_Reihe_ValueChanged);
            this.numericUpDown_Verteiler_Teilungen_pro_Reihe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // numericUpDown_Verteiler_Anzahl_Reihe
            // 
            resources.ApplyResources(this.numericUpDown_Verteiler_Anzahl_Reihe, "numericUpDown_Verteiler_Anzahl_Reihe");
            this.numericUpDown_Verteiler_Anzahl_Reihe.Name = "numericUpDown_Verteiler_Anzahl_Reihe";
            this.numericUpDown_Verteiler_Anzahl_Reihe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Verteiler_Anzahl_Reihe.ValueChanged += new System.EventHandler(this.numericUpDown_Verteiler_Anzahl_Reihe_ValueChanged);
            this.numericUpDown_Verteiler_Anzahl_Reihe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Höhe
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Höhe, "tableLayoutPanel_Verteiler_Höhe");
            this.tableLayoutPanel_Verteiler_Höhe.Controls.Add(this.comboBox_Verteiler_Höhe_Einheit, 1, 0);
            this.tableLayoutPanel_Verteiler_Höhe.Controls.Add(this.textBox_Verteiler_Höhe, 0, 0);
            this.tableLayoutPanel_Verteiler_Höhe.Name = "tableLayoutPanel_Verteiler_Höhe";
            // 
            // comboBox_Verteiler_Höhe_Einheit
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Höhe_Einheit, "comboBox_Verteiler_Höhe_Einheit");
            this.comboBox_Verteiler_Höhe_Einheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Höhe_Einheit.FormattingEnabled = true;
            this.comboBox_Verteiler_Höhe_Einheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Verteiler_Höhe_Einheit.Items"),
            resources.GetString("comboBox_Verteiler_Höhe_Einheit.Items1"),
            resources.GetString("comboBox_Verteiler_Höhe_Einheit.Items2")});
            this.comboBox_Verteiler_Höhe_Einheit.Name = "comboBox_Verteiler_Höhe_Einheit";
            this.comboBox_Verteiler_Höhe_Einheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Höhe_Einheit_SelectedIndexChanged);
            this.comboBox_Verteiler_Höhe_Einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Höhe
            // 
            resources.ApplyResources(this.textBox_Verteiler_Höhe, "textBox_Verteiler_Höhe");
            this.textBox_Verteiler_Höhe.Name = "textBox_Verteiler_Höhe";
            this.textBox_Verteiler_Höhe.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Höhe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Breite
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Breite, "tableLayoutPanel_Verteiler_Breite");
            this.tableLayoutPanel_Verteiler_Breite.Controls.Add(this.comboBox_Verteiler_Breite_Einheit, 1, 0);
            this.tableLayoutPanel_Verteiler_Breite.Controls.Add(this.textBox_Verteiler_Breite, 0, 0);
            this.tableLayoutPanel_Verteiler_Breite.Name = "tableLayoutPanel_Verteiler_Breite";
            // 
            // comboBox_Verteiler_Breite_Einheit
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Breite_Einheit, "comboBox_Verteiler_Breite_Einheit");
            this.comboBox_Verteiler_Breite_Einheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Breite_Einheit.FormattingEnabled = true;
            this.comboBox_Verteiler_Breite_Einheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Verteiler_Breite_Einheit.Items"),
            resources.GetString("comboBox_Verteiler_Breite_Einheit.Items1"),
            resources.GetString("comboBox_Verteiler_Breite_Einheit.Items2")});
            this.comboBox_Verteiler_Breite_Einheit.Name = "comboBox_Verteiler_Breite_Einheit";
            this.comboBox_Verteiler_Breite_Einheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Breite_Einheit_SelectedIndexChanged);
            this.comboBox_Verteiler_Breite_Einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Breite
            // 
            resources.ApplyResources(this.textBox_Verteiler_Breite, "textBox_Verteiler_Breite");
            this.textBox_Verteiler_Breite.Name = "textBox_Verteiler_Breite";
            this.textBox_Verteiler_Breite.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Breite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Tiefe
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Tiefe, "tableLayoutPanel_Verteiler_Tiefe");
            this.tableLayoutPanel_Verteiler_Tiefe.Controls.Add(this.comboBox_Verteiler_Tiefe_Einheit, 1, 0);
            this.tableLayoutPanel_Verteiler_Tiefe.Controls.Add(this.textBox_Verteiler_Tiefe, 0, 0);
            this.tableLayoutPanel_Verteiler_Tiefe.Name = "tableLayoutPanel_Verteiler_Tiefe";
            // 
            // comboBox_Verteiler_Tiefe_Einheit
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Tiefe_Einheit, "comboBox_Verteiler_Tiefe_Einheit");
            this.comboBox_Verteiler_Tiefe_Einheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Tiefe_Einheit.FormattingEnabled = true;
            this.comboBox_Verteiler_Tiefe_Einheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Verteiler_Tiefe_Einheit.Items"),
            resources.GetString("comboBox_Verteiler_Tiefe_Einheit.Items1"),
            resources.GetString("comboBox_Verteiler_Tiefe_Einheit.Items2")});
            this.comboBox_Verteiler_Tiefe_Einheit.Name = "comboBox_Verteiler_Tiefe_Einheit";
            this.comboBox_Verteiler_Tiefe_Einheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Tiefe_Einheit_SelectedIndexChanged);
            this.comboBox_Verteiler_Tiefe_Einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Verteiler_Tiefe
            // 
            resources.ApplyResources(this.textBox_Verteiler_Tiefe, "textBox_Verteiler_Tiefe");
            this.textBox_Verteiler_Tiefe.Name = "textBox_Verteiler_Tiefe";
            this.textBox_Verteiler_Tiefe.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Tiefe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // tableLayoutPanel_Verteiler_Schutzart
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Schutzart, "tableLayoutPanel_Verteiler_Schutzart");
            this.tableLayoutPanel_Verteiler_Schutzart.Controls.Add(this.comboBox_Verteiler_Schutzart, 0, 0);
            this.tableLayoutPanel_Verteiler_Schutzart.Controls.Add(this.button_Verteiler_Schutzart_bearbeiten, 1, 0);
            this.tableLayoutPanel_Verteiler_Schutzart.Name = "tableLayoutPanel_Verteiler_Schutzart";
            // 
            // comboBox_Verteiler_Schutzart
            // 
            resources.ApplyResources(this.comboBox_Verteiler_Schutzart, "comboBox_Verteiler_Schutzart");
            this.comboBox_Verteiler_Schutzart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Verteiler_Schutzart.FormattingEnabled = true;
            this.comboBox_Verteiler_Schutzart.Name = "comboBox_Verteiler_Schutzart";
            this.comboBox_Verteiler_Schutzart.SelectedIndexChanged += new System.EventHandler(this.comboBox_Verteiler_Schutzart_SelectedIndexChanged);
            this.comboBox_Verteiler_Schutzart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Verteiler_Schutzart_bearbeiten
            // 
            resources.ApplyResources(this.button_Verteiler_Schutzart_bearbeiten, "button_Verteiler_Schutzart_bearbeiten");
            this.button_Verteiler_Schutzart_bearbeiten.Name = "button_Verteiler_Schutzart_bearbeiten";
            this.button_Verteiler_Schutzart_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Verteiler_Schutzart_bearbeiten.Click += new System.EventHandler(this.button_Verteiler_Schutzart_bearbeiten_Click);
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Name = "comboBox4";
            // 
            // tableLayoutPanel_Verteiler_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Main, "tableLayoutPanel_Verteiler_Main");
            this.tableLayoutPanel_Verteiler_Main.Controls.Add(this.tableLayoutPanel_Verteiler_Details, 0, 0);
            this.tableLayoutPanel_Verteiler_Main.Controls.Add(this.tableLayoutPanel_Verteiler, 0, 1);
            this.tableLayoutPanel_Verteiler_Main.Name = "tableLayoutPanel_Verteiler_Main";
            // 
            // UC_Details_Verteiler_NEU
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Verteiler_NEU";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Details.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Details.PerformLayout();
            this.tableLayoutPanel_Verteiler.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler.PerformLayout();
            this.tableLayoutPanel_Verteiler_Schutzklasse.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Hersteller.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_NetzSpg.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Art.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Netzart.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Querschnitt.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Leiteranzahl.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Leitungsart.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Frequenz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Verteiler_Teilungen_pro_Reihe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Verteiler_Anzahl_Reihe)).EndInit();
            this.tableLayoutPanel_Verteiler_Höhe.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Höhe.PerformLayout();
            this.tableLayoutPanel_Verteiler_Breite.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Breite.PerformLayout();
            this.tableLayoutPanel_Verteiler_Tiefe.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Tiefe.PerformLayout();
            this.tableLayoutPanel_Verteiler_Schutzart.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

#endregion

        #region public Properties

        /// <summary>
        /// Shows or hides only the detail grid. The ident and text rows stay visible.
        /// </summary>
        public override bool ShowTable { 
            // Visibility of the grid is read and written directly. The ident and text panel is a
            // separate control that this property does not touch.
            get { return tableLayoutPanel_Verteiler.Visible; }
            set { tableLayoutPanel_Verteiler.Visible = value; }
        }
        #endregion

		#region events

		/// <summary>
		/// qe stays true while the base initialisation and the list filling run, so the
		/// SelectedIndex assignments in FillComboboxen do not count as user edits.
		/// </summary>
		public override void InitializeUserControl(DataLogicEngine dlEngine)
		{
			// The base initialisation runs first, presumably so that myDLEngine and DeviceId are
			// set before FillComboboxen reads the lists through them.
			qe = true;
			base.InitializeUserControl(dlEngine);
			FillComboboxen();
			qe = false;
		}

		/// <summary>
		/// Darstellen der ausgewählten Objektdaten und deren Eigenschaften im UserControl
		/// </summary>
		/// <param name="objekt">Das aktuell ausgewählte Objekt</param>
		public override void ShowData(Objekt objekt)
		{
			// qe suppresses SetButton in every Changed handler while the controls are being
			// loaded, so showing an object does not mark it as modified.
			qe = true;
			// Ident and text are set outside SetData, so UpdateAuswahllisten, which calls only
			// SetData, leaves these two boxes as they are.
			textBox_Verteiler_Ident.Text = objekt.Identnummer;
			textBox_Verteiler_Text.Text = objekt.Text;

			// Objekt is assigned before SetData, because UpdateObject later writes into this same
			// object.
			Objekt = objekt;

			// SetData can change the object itself. A list value that is empty while its list has
			// entries is replaced by the first entry, so showing an object can alter it without
			// any save button being enabled.
			SetData(objekt);
			qe = false;
		}

		/// <summary>
		/// Übernehmen von Eingaben bzw. Änderungen von Eigenschaften aus dem UserControl in das aktuell selektierte Objekt
		/// </summary>
		/// <returns></returns>
		public override bool UpdateObject()
		{
			// ok is never set to false, so the method returns true whenever it runs to the end.
			bool ok = true;


			// Text and ident are trimmed before storing, so leading or trailing blanks typed by
			// the user are not kept.
			Objekt.Text = textBox_Verteiler_Text.Text.Trim();
			Objekt.Identnummer = textBox_Verteiler_Ident.Text.Trim();
            // Each list value is written only when its combo has entries. With an empty list the
            // object keeps its old value, since SelectedItem would be null there.
            if (comboBox_Verteiler_Hersteller.Items.Count > 0)
            {
                ((Verteiler)Objekt).Hersteller = comboBox_Verteiler_Hersteller.SelectedItem.ToString().Trim();
            }
            // This follows the same rule as the manufacturer above. The conductor count is stored
            // in the Aderanzahl property.
            if (comboBox_Verteiler_Leiteranzahl.Items.Count > 0)
            {
                ((Verteiler)Objekt).Aderanzahl = comboBox_Verteiler_Leiteranzahl.SelectedItem.ToString().Trim();
            }
            // The type value is written only when the list has entries.
            if (comboBox_Verteiler_Art.Items.Count > 0)
            {
                ((Verteiler)Objekt).Art = comboBox_Verteiler_Art.SelectedItem.ToString().Trim();
            }
            // The cross-section is read from Text rather than SelectedItem, unlike the other
            // combos. With the DropDownList style both give the selected entry's text.
            if (comboBox_Verteiler_Querschnitt.Items.Count > 0)
            {
                ((Verteiler)Objekt).Leiterquerschnitt = comboBox_Verteiler_Querschnitt.Text.Trim();
            }
            // The cable type is written under the same non-empty list rule.
            if (comboBox_Verteiler_Leitungsart.Items.Count > 0)
            {
                ((Verteiler)Objekt).Leitungsart = comboBox_Verteiler_Leitungsart.SelectedItem.ToString().Trim();
            }
            // The network type is written under the same rule.
            if (comboBox_Verteiler_Netzart.Items.Count > 0)
            {
                ((Verteiler)Objekt).NetzArt = comboBox_Verteiler_Netzart.SelectedItem.ToString().Trim();
            }
            // The frequency is written under the same rule.
            if (comboBox_Verteiler_Frequenz.Items.Count > 0)
            {
                ((Verteiler)Objekt).NetzFrequenz = comboBox_Verteiler_Frequenz.SelectedItem.ToString().Trim();
            }
            // The rated voltage is written under the same rule.
            if (comboBox_Verteiler_Spannung.Items.Count > 0)
            {
                ((Verteiler)Objekt).NetzSpg = comboBox_Verteiler_Spannung.SelectedItem.ToString().Trim();
            }
            // The IP protection is written under the same rule.
            if (comboBox_Verteiler_Schutzart.Items.Count > 0)
            {
                ((Verteiler)Objekt).SchutzArt = comboBox_Verteiler_Schutzart.SelectedItem.ToString().Trim();
            }
            // Protection class is the last list value. The three dimensions after it are written
            // without any item count check.
            if(comboBox_Verteiler_Schutzklasse.Items.Count > 0)
            {
                ((Verteiler)Objekt).SchutzKlasse = comboBox_Verteiler_Schutzklasse.SelectedItem.ToString().Trim();
            }
            ((Verteiler)Objekt).Höhe = textBox_Verteiler_Höhe.Text.Trim() + " " + comboBox_Verteiler_Höhe_Einheit.SelectedItem.ToString();
            ((Verteiler)Objekt).Tiefe = textBox_Verteiler_Tiefe.Text.Trim() + " " + comboBox_Verteiler_Tiefe_Einheit.SelectedItem.ToString();
            ((Verteiler)Objekt).Breite = textBox_Verteiler_Breite.Text.Trim() + " " + comboBox_Verteiler_Breite_Einheit.SelectedItem.ToString();
            ((Verteiler)Objekt).AnzahlDerReihen = numericUpDown_Verteiler_Anzahl_Reihe.Value.ToString();
            ((Verteiler)Objekt).TeilungProReihe = numericUpDown_Verteiler_Teilungen_pro_Reihe.Value.ToString();
            ((Verteiler)Objekt).Bestellnummer = textBox_Verteiler_Bestellnummer.Text.Trim();
            ((Verteiler)Objekt).Produktbezeichnung = textBox_Verteiler_Produktbezeichnung.Text.Trim();
            // Each dimension above is stored as value, one space and unit. For example, "120" with
            // unit "mm" gives "120 mm", and an empty box gives " mm", which SetData reads back as
            // an empty value with unit "mm". The counters are stored as the text of their decimal
            // Value. Bemerkung and the Def fields sit on the base Objekt, so they need no cast.
            Objekt.Bemerkung = textBox_Verteiler_Bemerkung.Text.Trim();
            // The six Def boxes are trimmed and copied one to one into Def01 to Def06.
            Objekt.Def01 = textBox_Verteiler_Def1.Text.Trim();
            Objekt.Def02 = textBox_Verteiler_Def2.Text.Trim();
            Objekt.Def03 = textBox_Verteiler_Def3.Text.Trim();
            Objekt.Def04 = textBox_Verteiler_Def4.Text.Trim();
            Objekt.Def05 = textBox_Verteiler_Def5.Text.Trim();
            Objekt.Def06 = textBox_Verteiler_Def6.Text.Trim();

			return ok;
		}

		/// <summary>
		/// Auswahllisten im datalogic festlegen
		/// </summary>
		/// <returns></returns>
        public override bool UpdateSelectedIndex() {
			// Each selected text is handed to the data logic under the same list key used to load
			// that combo. An empty selection is skipped. Only seven of the ten lists are passed
			// here. Conductor count, cable type and cross-section are not.
			if (comboBox_Verteiler_Art.SelectedItem != null)
			{
                // The selected text may be an entry that SetData added for the shown object rather
                // than one from the data logic list.
                myDLEngine.SetSelectedIndex(AWLListe.AWL_Verteiler_Art, comboBox_Verteiler_Art.SelectedItem.ToString(), DeviceId);
			}
			if (comboBox_Verteiler_Hersteller.SelectedItem != null)
			{
                // The manufacturer list is keyed by the current DeviceId, like most lists.
                myDLEngine.SetSelectedIndex(AWLListe.AWL_Hersteller, comboBox_Verteiler_Hersteller.SelectedItem.ToString(), DeviceId);
			}
            if (comboBox_Verteiler_Schutzart.SelectedItem != null)
			{
                // The IP protection combo is passed under AWL_Schutzart_IP, the key FillComboboxen
                // loads it from.
                myDLEngine.SetSelectedIndex(AWLListe.AWL_Schutzart_IP, comboBox_Verteiler_Schutzart.SelectedItem.ToString(), DeviceId);
			}
            if (comboBox_Verteiler_Netzart.SelectedItem != null)
            {
                // The network type is passed under AWL_Netzart.
                myDLEngine.SetSelectedIndex(AWLListe.AWL_Netzart, comboBox_Verteiler_Netzart.SelectedItem.ToString(), DeviceId);
            }
            if (comboBox_Verteiler_Frequenz.SelectedItem != null)
            {
                // The frequency is passed under VERTEILER_NETZ_FREQU.
                myDLEngine.SetSelectedIndex(AWLListe.VERTEILER_NETZ_FREQU, comboBox_Verteiler_Frequenz.SelectedItem.ToString(), DeviceId);
            }
            if (comboBox_Verteiler_Spannung.SelectedItem != null)
            {
                // The voltage is passed under VERTEILER_NETZ_SPG.
                myDLEngine.SetSelectedIndex(AWLListe.VERTEILER_NETZ_SPG, comboBox_Verteiler_Spannung.SelectedItem.ToString(), DeviceId);
            }
            if (comboBox_Verteiler_Schutzklasse.SelectedItem != null)
            {
                // Protection class is always stored under the fixed device SECUTEST_IT, matching
                // the list it is loaded from in FillComboboxen, whatever DeviceId is.
                myDLEngine.SetSelectedIndex(AWLListe.VERTEILER_SCHUTZKLASSE, comboBox_Verteiler_Schutzklasse.SelectedItem.ToString(), QuariRo.Contracts.Enums.DeviceID.SECUTEST_IT);
            }
			// The method returns true on every path that does not throw.
			return true;
		}

        /// <summary>
        /// Replaces the engine and device and reloads every list. qe is set meanwhile, so the
        /// SelectedIndex assignments in FillComboboxen do not enable the save buttons, and the
        /// shown object's values are selected again.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId) {

			// The new engine and device must be stored before FillComboboxen, which reads its
			// lists through them.
			myDLEngine = dlEngine;
			DeviceId = deviceId;
			qe = true;
			FillComboboxen();
			// Before the first ShowData, Objekt is null. In that case only the default selections
			// from FillComboboxen remain.
			if (Objekt != null)
				SetData(Objekt);
			qe = false;
		}

		#endregion

		#region grafische Objekteigenschaften

        /// <summary>
        /// Fills the controls from the object. The caller sets qe around this call so that the
        /// Changed handlers fired by these assignments do not enable the save buttons.
        /// </summary>
        private void SetData(Objekt selObj) {
			// The cast is done once here, and every property read below goes through this local.
			Verteiler verteiler = (Verteiler)selObj;

            #region Fehlende AWL Einträge hinzufügen
            // Each block below makes the stored value selectable. A non-empty value missing from
            // the list is appended, for example a type that was later removed from the list. An
            // empty value with a non-empty list selects entry 0 and writes that entry into the
            // object. An empty value with an empty list changes nothing. Contains is checked
            // first, so a value already in the list is never added twice.
            if (!comboBox_Verteiler_Art.Items.Contains(verteiler.Art))
            {
                if (verteiler.Art != String.Empty)
                {
                    comboBox_Verteiler_Art.Items.Add(verteiler.Art);
                }
                else
                {
                    if (comboBox_Verteiler_Art.Items.Count > 0)
                    {
                        comboBox_Verteiler_Art.SelectedIndex = 0;
                        verteiler.Art = comboBox_Verteiler_Art.SelectedItem.ToString();
                    }
                }
            }
            // Manufacturer follows the same add or default rule.
            if (!comboBox_Verteiler_Hersteller.Items.Contains(verteiler.Hersteller))
            {
                if (verteiler.Hersteller != String.Empty)
                {
                    comboBox_Verteiler_Hersteller.Items.Add(verteiler.Hersteller);
                }
                else
                {
                    if (comboBox_Verteiler_Hersteller.Items.Count > 0)
                    {
                        comboBox_Verteiler_Hersteller.SelectedIndex = 0;
                        verteiler.Hersteller = comboBox_Verteiler_Hersteller.SelectedItem.ToString();
                    }
                }
            }

            // Conductor count uses the Aderanzahl property and the PLATINE list that fills this
            // combo.
            if (!comboBox_Verteiler_Leiteranzahl.Items.Contains(verteiler.Aderanzahl))
            {
                if(verteiler.Aderanzahl != String.Empty)
                {
                    comboBox_Verteiler_Leiteranzahl.Items.Add(verteiler.Aderanzahl);
                }
                else
                {
                    if (comboBox_Verteiler_Leiteranzahl.Items.Count > 0)
                    {
                        comboBox_Verteiler_Leiteranzahl.SelectedIndex = 0;
                        verteiler.Aderanzahl = comboBox_Verteiler_Leiteranzahl.SelectedItem.ToString();
                    }
                }
            }
            // Cable type follows the same rule.
            if (!comboBox_Verteiler_Leitungsart.Items.Contains(verteiler.Leitungsart))
            {
                if(verteiler.Leitungsart != String.Empty)
                {
                    comboBox_Verteiler_Leitungsart.Items.Add(verteiler.Leitungsart);
                }
                else
                {
                    if (comboBox_Verteiler_Leitungsart.Items.Count > 0)
                    {
                        comboBox_Verteiler_Leitungsart.SelectedIndex = 0;
                        verteiler.Leitungsart = comboBox_Verteiler_Leitungsart.SelectedItem.ToString();
                    }
                }
            }
            // Cross-section follows the same rule. UpdateObject later reads this combo through
            // Text.
            if (!comboBox_Verteiler_Querschnitt.Items.Contains(verteiler.Leiterquerschnitt))
            {
                if (verteiler.Leiterquerschnitt != String.Empty)
                {
                    comboBox_Verteiler_Querschnitt.Items.Add(verteiler.Leiterquerschnitt);
                }
                else
                {
                    if (comboBox_Verteiler_Querschnitt.Items.Count > 0)
                    {
                        comboBox_Verteiler_Querschnitt.SelectedIndex = 0;
                        verteiler.Leiterquerschnitt = comboBox_Verteiler_Querschnitt.SelectedItem.ToString();
                    }
                }
            }
            // IP protection follows the same rule.
            if (!comboBox_Verteiler_Schutzart.Items.Contains(verteiler.SchutzArt))
            {
                if (verteiler.SchutzArt != String.Empty)
                {
                    comboBox_Verteiler_Schutzart.Items.Add(verteiler.SchutzArt);
                }
                else
                {
                    if (comboBox_Verteiler_Schutzart.Items.Count > 0)
                    {
                        comboBox_Verteiler_Schutzart.SelectedIndex = 0;
                        verteiler.SchutzArt = comboBox_Verteiler_Schutzart.SelectedItem.ToString();
                    }
                }
            }
            // Frequency follows the same rule.
            if (!comboBox_Verteiler_Frequenz.Items.Contains(verteiler.NetzFrequenz))
            {
                if (verteiler.NetzFrequenz != String.Empty)
                {
                    comboBox_Verteiler_Frequenz.Items.Add(verteiler.NetzFrequenz);
                }
                else
                {
                    if (comboBox_Verteiler_Frequenz.Items.Count > 0)
                    {
                        comboBox_Verteiler_Frequenz.SelectedIndex = 0;
                        verteiler.NetzFrequenz = comboBox_Verteiler_Frequenz.SelectedItem.ToString();
                    }
                }
            }
            // Network type follows the same rule.
            if (!comboBox_Verteiler_Netzart.Items.Contains(verteiler.NetzArt))
            {
                if (verteiler.NetzArt != String.Empty)
                {
                    comboBox_Verteiler_Netzart.Items.Add(verteiler.NetzArt);
                }
                else
                {
                    if (comboBox_Verteiler_Netzart.Items.Count > 0)
                    {
                        comboBox_Verteiler_Netzart.SelectedIndex = 0;
                        verteiler.NetzArt = comboBox_Verteiler_Netzart.SelectedItem.ToString();
                    }
                }
            }
            // Voltage follows the same rule.
            if (!comboBox_Verteiler_Spannung.Items.Contains(verteiler.NetzSpg))
            {
                if (verteiler.NetzSpg != String.Empty)
                {
                    comboBox_Verteiler_Spannung.Items.Add(verteiler.NetzSpg);
                }
                else
                {
                    if (comboBox_Verteiler_Spannung.Items.Count > 0)
                    {
                        comboBox_Verteiler_Spannung.SelectedIndex = 0;
                        verteiler.NetzSpg = comboBox_Verteiler_Spannung.SelectedItem.ToString();
                    }
                }
            }            
            // Protection class follows the same rule, against the list loaded for SECUTEST_IT.
            if (!comboBox_Verteiler_Schutzklasse.Items.Contains(verteiler.SchutzKlasse))
            {
                if(verteiler.SchutzKlasse != String.Empty)
                {
                    comboBox_Verteiler_Schutzklasse.Items.Add(verteiler.SchutzKlasse);
                }
                else
                {
                    if (comboBox_Verteiler_Schutzklasse.Items.Count > 0)
                    {
                        comboBox_Verteiler_Schutzklasse.SelectedIndex = 0;
                        verteiler.SchutzKlasse = comboBox_Verteiler_Schutzklasse.SelectedItem.ToString();
                    }
                }
            }
            #endregion

            // This runs after the missing entries were added, so each stored non-empty value is
            // found in its combo. The selection set here overrides the default index chosen in
            // FillComboboxen.
            comboBox_Verteiler_Art.SelectedItem = verteiler.Art;
            // Each of these assignments can raise SelectedIndexChanged. qe, set by the caller,
            // keeps the handlers from enabling the save buttons.
            comboBox_Verteiler_Frequenz.SelectedItem = verteiler.NetzFrequenz;
            comboBox_Verteiler_Hersteller.SelectedItem = verteiler.Hersteller;
            comboBox_Verteiler_Leiteranzahl.SelectedItem = verteiler.Aderanzahl;
            comboBox_Verteiler_Leitungsart.SelectedItem = verteiler.Leitungsart;
            comboBox_Verteiler_Netzart.SelectedItem = verteiler.NetzArt;
            comboBox_Verteiler_Querschnitt.SelectedItem = verteiler.Leiterquerschnitt;
            comboBox_Verteiler_Schutzart.SelectedItem = verteiler.SchutzArt;
            comboBox_Verteiler_Schutzklasse.SelectedItem = verteiler.SchutzKlasse;
            // Every list combo now shows the object's value. The only exception is an empty value
            // with an empty list, which has nothing to select.
            comboBox_Verteiler_Spannung.SelectedItem = verteiler.NetzSpg;

            // Resetting all three units to index 0 first means a stored value without a recognised
            // unit falls back to the first unit in the resource list.
            comboBox_Verteiler_Breite_Einheit.SelectedIndex = 0;
            // The order of these resets does not matter. All six are set before any stored
            // dimension is parsed.
            comboBox_Verteiler_Höhe_Einheit.SelectedIndex = 0;
            comboBox_Verteiler_Tiefe_Einheit.SelectedIndex = 0;
            // The value boxes are emptied so that a short stored value does not leave the previous
            // object's dimension visible.
            textBox_Verteiler_Höhe.Text = string.Empty;
            textBox_Verteiler_Breite.Text = string.Empty;
            textBox_Verteiler_Tiefe.Text = string.Empty;
            // Values shorter than two characters are not shown at all: the text box stays empty.
            if (verteiler.Höhe.Length >= 2)
            {
                // The last two characters are taken as the unit and trimmed, so a one-letter unit
                // keeps its separating space in the cut. Example: "120 mm" gives "mm" and the
                // value "120"; "120 m" gives " m", trimmed to "m". The unit is split off only if
                // it appears in the unit combo.
                String ablageHöhe = verteiler.Höhe.Substring(verteiler.Höhe.Length - 2).Trim();
                if (comboBox_Verteiler_Höhe_Einheit.Items.Contains(ablageHöhe))
                {
                    comboBox_Verteiler_Höhe_Einheit.SelectedItem = ablageHöhe;
                    textBox_Verteiler_Höhe.Text = verteiler.Höhe.Substring(0, verteiler.Höhe.Length - 2).Trim();
                }
                else
                {
                    // When the tail is no known unit, the whole stored string goes into the text
                    // box and the unit combo keeps index 0. A later UpdateObject then appends that
                    // unit, so the stored text gains a suffix it did not have before.
                    textBox_Verteiler_Höhe.Text = verteiler.Höhe;
                }
            }

            // Width uses the same split as height. For example, "5" has length 1 and leaves the
            // box empty, while "600 mm" gives "600" with unit "mm" when "mm" is a unit entry.
            if (verteiler.Breite.Length >= 2)
            {
                // Trim strips the space that stays in front of a one-letter unit.
                String ablageBreite = verteiler.Breite.Substring(verteiler.Breite.Length - 2).Trim();
                if (comboBox_Verteiler_Breite_Einheit.Items.Contains(ablageBreite))
                {
                    comboBox_Verteiler_Breite_Einheit.SelectedItem = ablageBreite;
                    textBox_Verteiler_Breite.Text = verteiler.Breite.Substring(0, verteiler.Breite.Length - 2).Trim();
                }
                else
                {
                    // An unknown tail shows the whole text, and the unit stays at index 0.
                    textBox_Verteiler_Breite.Text = verteiler.Breite;
                }
            }

            // Depth follows the same two-character unit split as height and width.
            if (verteiler.Tiefe.Length >= 2)
            {
                String ablageTiefe = verteiler.Tiefe.Substring(verteiler.Tiefe.Length - 2).Trim();
                if (comboBox_Verteiler_Tiefe_Einheit.Items.Contains(ablageTiefe))
                {
                    comboBox_Verteiler_Tiefe_Einheit.SelectedItem = ablageTiefe;
                    textBox_Verteiler_Tiefe.Text = verteiler.Tiefe.Substring(0, verteiler.Tiefe.Length - 2).Trim();
                }
                else
                {
                    // As with height, the full stored text is shown when its tail is no unit
                    // entry.
                    textBox_Verteiler_Tiefe.Text = verteiler.Tiefe;
                }
            }

            // temp is reused for both parses. Each assignment below is guarded by its own TryParse
            // result.
            int temp = 0;
            // Only whole numbers are taken over. Both counts are reset to their Minimum first, so
            // text that does not parse shows the Minimum, not the previous object's count; a
            // number outside the control's Minimum or Maximum makes the Value setter throw.
            numericUpDown_Verteiler_Anzahl_Reihe.Value = numericUpDown_Verteiler_Anzahl_Reihe.Minimum;
            numericUpDown_Verteiler_Teilungen_pro_Reihe.Value = numericUpDown_Verteiler_Teilungen_pro_Reihe.Minimum;
            // For example, "4" sets the counter to 4, while "", "4.5" or "abc" fail and keep the
            // Minimum set above.
            if (int.TryParse(verteiler.AnzahlDerReihen, out temp))
            {
                numericUpDown_Verteiler_Anzahl_Reihe.Value = temp;
            }

            // The same whole-number parse applies to the divisions per row.
            if (int.TryParse(verteiler.TeilungProReihe, out temp))
            {
                numericUpDown_Verteiler_Teilungen_pro_Reihe.Value = temp;
            }
            // The plain text fields are copied without trimming. Trimming happens only on the way
            // back in UpdateObject.
            textBox_Verteiler_Bestellnummer.Text = verteiler.Bestellnummer;
            textBox_Verteiler_Produktbezeichnung.Text = verteiler.Produktbezeichnung;
            // Bemerkung and the Def fields are read through the Verteiler cast here, but
            // UpdateObject writes them through the base Objekt.
            textBox_Verteiler_Bemerkung.Text = verteiler.Bemerkung;
            textBox_Verteiler_Def1.Text = verteiler.Def01;
            textBox_Verteiler_Def2.Text = verteiler.Def02;
            textBox_Verteiler_Def3.Text = verteiler.Def03;
            textBox_Verteiler_Def4.Text = verteiler.Def04;
            textBox_Verteiler_Def5.Text = verteiler.Def05;
            textBox_Verteiler_Def6.Text = verteiler.Def06;
		}

        /// <summary>
        /// Clears and reloads all ten selection lists from the data logic. Any entry SetData added
        /// for a stored value is lost until the next ShowData.
        /// </summary>
        private void FillComboboxen()
        {
            // All combos are cleared first, so a list call that throws part way leaves the later
            // combos empty.
            comboBox_Verteiler_Art.Items.Clear();
            // Clearing a combo also clears its selection, so every combo is left without a
            // selection until its list is loaded.
            comboBox_Verteiler_Hersteller.Items.Clear();
            comboBox_Verteiler_Leiteranzahl.Items.Clear();
            comboBox_Verteiler_Leitungsart.Items.Clear();
            comboBox_Verteiler_Querschnitt.Items.Clear();
            comboBox_Verteiler_Schutzart.Items.Clear();
            comboBox_Verteiler_Frequenz.Items.Clear();
            comboBox_Verteiler_Netzart.Items.Clear();
            comboBox_Verteiler_Spannung.Items.Clear();
            comboBox_Verteiler_Schutzklasse.Items.Clear();

            // Each list is fetched for the current DeviceId and its TXT values are added in list
            // order.
            QuariRo.Contracts.DataObjects.IAuswahlliste awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Verteiler_Art, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Art.Items.Add(awlEintrag.TXT);
            }
            // The stored default index is used only when it lies inside the list; otherwise the
            // first entry is chosen, and an empty list leaves no selection. Example: a default of
            // 5 for a 3-entry list selects index 0.
            if (awlListe.DefaultIndex < comboBox_Verteiler_Art.Items.Count)
            {
                // A DefaultIndex of -1 also passes this check. It clears the selection, which
                // SelectedIndex accepts.
                comboBox_Verteiler_Art.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Art.Items.Count > 0)
                {
                    comboBox_Verteiler_Art.SelectedIndex = 0;
                }
            }

            // Manufacturer uses the same load and default selection steps.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Hersteller, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Hersteller.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Hersteller.Items.Count)
            {
                comboBox_Verteiler_Hersteller.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Hersteller.Items.Count > 0)
                {
                    comboBox_Verteiler_Hersteller.SelectedIndex = 0;
                }
            }

            // The conductor count combo is filled from the PLATINE list, the same list its edit
            // button opens.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.PLATINE, DeviceId);
            // The entry texts are added unchanged, so SetData's Contains check compares stored
            // values against these exact texts.
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Leiteranzahl.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Leiteranzahl.Items.Count)
            {
                comboBox_Verteiler_Leiteranzahl.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Leiteranzahl.Items.Count > 0)
                {
                    comboBox_Verteiler_Leiteranzahl.SelectedIndex = 0;
                }
            }

            // The cable type combo is filled from AWL_STKR_LEITERART, the same key its edit button
            // sends.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_STKR_LEITERART, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Leitungsart.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Leitungsart.Items.Count)
            {
                comboBox_Verteiler_Leitungsart.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Leitungsart.Items.Count > 0)
                {
                    comboBox_Verteiler_Leitungsart.SelectedIndex = 0;
                }
            }

            // The cross-section combo is filled from AWL_STKR_QUERSCHNITT.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_STKR_QUERSCHNITT, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Querschnitt.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Querschnitt.Items.Count)
            {
                comboBox_Verteiler_Querschnitt.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Querschnitt.Items.Count > 0)
                {
                    comboBox_Verteiler_Querschnitt.SelectedIndex = 0;
                }
            }

            // The IP protection combo is filled from AWL_Schutzart_IP.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Schutzart_IP, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Schutzart.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Schutzart.Items.Count)
            {
                comboBox_Verteiler_Schutzart.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Schutzart.Items.Count > 0)
                {
                    comboBox_Verteiler_Schutzart.SelectedIndex = 0;
                }
            }

            // The frequency combo is filled from VERTEILER_NETZ_FREQU.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.VERTEILER_NETZ_FREQU, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Frequenz.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Frequenz.Items.Count)
            {
                comboBox_Verteiler_Frequenz.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Frequenz.Items.Count > 0)
                {
                    comboBox_Verteiler_Frequenz.SelectedIndex = 0;
                }
            }

            // The network type combo is filled from AWL_Netzart.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Netzart, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Netzart.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Netzart.Items.Count)
            {
                comboBox_Verteiler_Netzart.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Netzart.Items.Count > 0)
                {
                    comboBox_Verteiler_Netzart.SelectedIndex = 0;
                }
            }

            // The voltage combo is filled from VERTEILER_NETZ_SPG.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.VERTEILER_NETZ_SPG, DeviceId);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Spannung.Items.Add(awlEintrag.TXT);
            }
            if (awlListe.DefaultIndex < comboBox_Verteiler_Spannung.Items.Count)
            {
                comboBox_Verteiler_Spannung.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Spannung.Items.Count > 0)
                {
                    comboBox_Verteiler_Spannung.SelectedIndex = 0;
                }
            }

            // The protection class list is always loaded for SECUTEST_IT, not for the current
            // DeviceId.
            awlListe = myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.VERTEILER_SCHUTZKLASSE, QuariRo.Contracts.Enums.DeviceID.SECUTEST_IT);
            foreach (QuariRo.Dataobjects.AWLEintrag awlEintrag in awlListe.AWLEinträgeAL)
            {
                comboBox_Verteiler_Schutzklasse.Items.Add(awlEintrag.TXT);
            }
            // This uses the same default index rule as the other lists, applied to the SECUTEST_IT
            // list.
            if (awlListe.DefaultIndex < comboBox_Verteiler_Schutzklasse.Items.Count)
            {
                comboBox_Verteiler_Schutzklasse.SelectedIndex = awlListe.DefaultIndex;
            }
            else
            {
                if (comboBox_Verteiler_Schutzklasse.Items.Count > 0)
                {
                    comboBox_Verteiler_Schutzklasse.SelectedIndex = 0;
                }
            }
        }

		#endregion

		#region Steuerelemente

		/// <summary>
		/// Enter saves the edit at once through DoSomething with WERT_AENDERN, without waiting for
		/// OK.
		/// </summary>
		private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives as a carriage return. The true flag and WERT_AENDERN go to DoSomething
			// with no extra argument.
			if (e.KeyChar == '\r' || e.KeyChar == '\r')
			{
				// Änderung in View bzw. DirectViewObject abspeichern
				DoSomething(true, QuariRo.Contracts.Enums.DoSomething.WERT_AENDERN, null);
			}
		}

		/// <summary>
		/// Shared Enter handler for most text boxes, combos and NumericUpDowns on this panel.
		/// </summary>
		private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
		{
			// This handler is wired to the combos and counters too, so pressing Enter on any of
			// them saves in the same way.
			if (e.KeyChar == '\r' || e.KeyChar == '\r')
			{
				// Änderung in View bzw. DirectViewObject abspeichern
				DoSomething(true, QuariRo.Contracts.Enums.DoSomething.WERT_AENDERN, null);
			}
		}

		private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
		{
			// The ident box has its own TextChanged handler, but it follows the same qe rule as
			// the shared one.
			if (!qe)
			{
				SetButton();
			}
		}
		
		/// <summary>
		/// Shared TextChanged handler for all free text and dimension boxes.
		/// </summary>
		private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
		{
			// While qe is false, any text change enables OK and save. This includes dimension text
			// without a changed unit.
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Every SelectedIndexChanged and ValueChanged handler below is gated by qe in the same
		/// way. Programmatic selections during loading are ignored, and only user changes call
		/// SetButton.
		/// </summary>
		private void comboBox_Verteiler_Art_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Manufacturer selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Hersteller_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Network type selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Netzart_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Voltage selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Spannung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Frequency selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Frequenz_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// IP protection selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Schutzart_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Protection class selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Schutzklasse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Cable type selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Leitungsart_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Conductor count selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Leiteranzahl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Cross-section selection follows the qe gate.
		/// </summary>
		private void comboBox_Verteiler_Querschnitt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// ValueChanged also fires when SetData resets the counter to Minimum. qe keeps that from
		/// counting as an edit.
		/// </summary>
		private void numericUpDown_Verteiler_Anzahl_Reihe_ValueChanged(object sender, EventArgs e)
		{
            if (!qe)
            {
                SetButton();
            }
		}

		/// <summary>
		/// The divisions counter uses the same qe gate.
		/// </summary>
		private void numericUpDown_Verteiler_Teilungen_pro_Reihe_ValueChanged(object sender, EventArgs e)
		{
            if (!qe)
            {
                SetButton();
            }
		}

		/// <summary>
		/// Changing only the unit counts as an edit, because UpdateObject stores the unit as part
		/// of the dimension text.
		/// </summary>
		private void comboBox_Verteiler_Höhe_Einheit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Width unit changes follow the same rule.
		/// </summary>
		private void comboBox_Verteiler_Breite_Einheit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// Depth unit changes follow the same rule.
		/// </summary>
		private void comboBox_Verteiler_Tiefe_Einheit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!qe)
			{
				// OK- und Speichern-Button aktivieren
				SetButton();
			}
		}

		/// <summary>
		/// The edit buttons ask the host, through DoSomething, to edit the named selection list.
		/// The host is then expected to refresh the combos through UpdateAuswahllisten.
		/// </summary>
		private void button_Verteiler_Art_bearbeiten_Click(object sender, EventArgs e)
		{
            // Each button passes the same list key that FillComboboxen uses for its combo.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_Verteiler_Art);
		}

		private void button_Verteiler_Hersteller_bearbeiten_Click(object sender, EventArgs e)
		{
            // The manufacturer list key AWL_Hersteller is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_Hersteller);
		}

		private void button_Verteiler_Frequenz_bearbeiten_Click(object sender, EventArgs e)
		{
            // The frequency list key is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.VERTEILER_NETZ_FREQU);
		}

		private void button_Verteiler_Netzart_bearbeiten_Click(object sender, EventArgs e)
		{
            // The network type list key is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_Netzart);
		}

		private void button_Verteiler_Spannung_bearbeiten_Click(object sender, EventArgs e)
		{
            // The voltage list key is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.VERTEILER_NETZ_SPG);
		}

		private void button_Verteiler_Schutzart_bearbeiten_Click(object sender, EventArgs e)
		{
            // The IP protection list key is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_Schutzart_IP);
		}

		private void button_Verteiler_Schutzklasse_bearbeiten_Click(object sender, EventArgs e)
		{
            // Only the list key is sent here, while FillComboboxen loads this list for the fixed
            // SECUTEST_IT device.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.VERTEILER_SCHUTZKLASSE);
		}

		private void button_Verteiler_Leitungsart_bearbeiten_Click(object sender, EventArgs e)
		{
            // The cable type combo and its button both use AWL_STKR_LEITERART.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_STKR_LEITERART);
		}

		private void button_Verteiler_Leiteranzahl_bearbeiten_Click(object sender, EventArgs e)
		{
            // The conductor count edit opens the PLATINE list, the same one FillComboboxen loads
            // for this combo.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.PLATINE);
		}

		private void button_Verteiler_Querschnitt_bearbeiten_Click(object sender, EventArgs e)
		{
            // The cross-section list key is sent.
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.LISTE_BEARBEITEN, QuariRo.Contracts.Enums.AWLListe.AWL_STKR_QUERSCHNITT);
		}

		/// <summary>
		/// Shared by all six Def labels. The hand cursor is shown while the mouse is over a label
		/// and reset when it leaves.
		/// </summary>
		private void label_Verteiler_Def1_MouseLeave(object sender, EventArgs e)
		{
			// SetMouseCursor comes from the base class. The arrow is restored as soon as the mouse
			// leaves any Def label.
			SetMouseCursor(Cursors.Arrow);
		}

		private void label_Verteiler_Def1_MouseMove(object sender, MouseEventArgs e)
		{
			// This runs on every mouse move over a Def label, so the hand cursor is set again each
			// time.
			SetMouseCursor(Cursors.Hand);
		}

		private void label_Verteiler_Def1_Click(object sender, EventArgs e)
		{

		}
		#endregion


	}
}
