/*
 * Shows a fixed-size dialog for editing one RCD record and one Stromkreis record side by side. The
 * constructor stores the DataSet of choice lists and the two objects. On Load, the nine drop-down
 * lists are bound to tables 0 to 8 and then preset from the objects. OK copies the chosen values
 * back into those same objects and sets Speichern to true, while Abbrechen closes with Speichern
 * false. The caller reads Speichern after closing to decide whether to keep the changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QuariRo.Transfer;
using QuariRo.Export;
using QuariRo.Datalogic;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;

using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;

using QuariRo.Limits;
using QuariRo.Utilities;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Either object may be null; its group then stays unset and OK leaves it alone.
    /// </summary>
    public class InputDialogStromkreis : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private TextBox textBox_RCD_Identnummer;
        private Label label_RCD_Identnummer;
        private Label label_RCD_Charakteristik;
        private Label label_RCD_Typ;
        private ComboBox comboBox_RCD_Charakteristik;
        private ComboBox comboBox_RCD_Typ;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox_STKR;
        private ComboBox comboBox_STKR_IN;
        private Label label_STKR_IN;
        private ComboBox comboBox_STKR_Charakteristik;
        private TextBox textBox_STKR_Identnummer;
        private ComboBox comboBox_STKR_Leiterquerschnitt;
        private Label label_STKR_Identnummer;
        private Label label_STKR_Leiterquerschnitt;
        private Label label_STKR_Leiterart;
        private Label label_STKR_Charakteristik;
        private Label label_STKR_Leiteranzahl;
        private ComboBox comboBox_STKR_Leiteranzahl;
        private ComboBox comboBox_STKR_Leiterart;
        private GroupBox groupBox_RCD;
        private ComboBox comboBox_RCD_IN;
        private ComboBox comboBox_RCD_IDN;
        private Label label_RCD_IDN;
        private Label label_RCD_IN;
        private TableLayoutPanel tableLayoutPanel_Navi;

        public Boolean MultiSelection { get; set; }
        public string SelectedText { get; set; }
        public DataSet DataSet { get; set; }

        /// <summary>
        /// When not null, these must be an RCD and a Stromkreis at runtime, because FillData and
        /// button_OK_Click cast them directly.
        /// </summary>
        public QuariRo.Dataobjects.Objekt SelectedSTKR { get; set; }
        public QuariRo.Dataobjects.Objekt SelectedRCD { get; set; }
        /// <summary>
        /// True only after OK was clicked.
        /// </summary>
        public Boolean Speichern { get; set; }


        /// <summary>
        /// auswahllisten must hold at least nine tables, each with a Text column; they are bound
        /// only on Load, so a missing table fails then and not here.
        /// </summary>
        public InputDialogStromkreis(DataSet auswahllisten, QuariRo.Dataobjects.Objekt selectedRCD, QuariRo.Dataobjects.Objekt selectedSTKR)
        {
            // initialisieren
            this.Speichern = false;
            this.MultiSelection = false;

            // Initializiere...
            InitializeComponent();
            // Initialize resets DataSet and both selections to null, so the arguments are assigned
            // only after this call; assigning them earlier would leave DataSet null and make Load
            // throw.
            Initialize();

            SetLayoutForControls(this);

            // globale Werte setzen
            this.DataSet = auswahllisten;
            this.SelectedRCD = selectedRCD;
            this.SelectedSTKR = selectedSTKR;
        }

        private void Initialize()
        {
            this.SelectedRCD = null;
            this.SelectedSTKR = null;
            this.Speichern = false;
            this.DataSet = null;
            this.SelectedText = null;
            
        }

        /// <summary>
        /// Binding comes before FillData because SelectedValue can only find an entry once the list
        /// has a data source with its value member set.
        /// </summary>
        private void InputDialog_Load(object sender, EventArgs e)
        {
            FillComboBoxRCD();
            FillComboBoxSTKR();
            FillData();
        }

        private void InputDialogGerät_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Binds the RCD lists to tables 0 to 3 in the order Typ, Charakteristik, IDN, IN.
        /// DisplayMember and ValueMember are both Text, so SelectedValue is the string the user
        /// sees: a row whose Text is "A" gives SelectedValue "A".
        /// </summary>
        private void FillComboBoxRCD()
        {
            // WinForms allows Items.Clear only while no DataSource is set, which holds for the
            // single call from Load.
            this.comboBox_RCD_Typ.Items.Clear();
            this.comboBox_RCD_Charakteristik.Items.Clear();
            this.comboBox_RCD_IDN.Items.Clear();
            this.comboBox_RCD_IN.Items.Clear();

            this.comboBox_RCD_Typ.DataSource = DataSet.Tables[0];
            this.comboBox_RCD_Typ.DisplayMember = "Text";
            this.comboBox_RCD_Typ.ValueMember = "Text";

            this.comboBox_RCD_Charakteristik.DataSource = DataSet.Tables[1];
            this.comboBox_RCD_Charakteristik.DisplayMember = "Text";
            this.comboBox_RCD_Charakteristik.ValueMember = "Text";

            this.comboBox_RCD_IDN.DataSource = DataSet.Tables[2];
            this.comboBox_RCD_IDN.DisplayMember = "Text";
            this.comboBox_RCD_IDN.ValueMember = "Text";

            this.comboBox_RCD_IN.DataSource = DataSet.Tables[3];
            this.comboBox_RCD_IN.DisplayMember = "Text";
            this.comboBox_RCD_IN.ValueMember = "Text";
        }

        /// <summary>
        /// Binds the circuit lists to tables 4 to 8 in the order Charakteristik, IN, Leiteranzahl,
        /// Leiterart, Leiterquerschnitt; indexing table 8 needs at least nine tables.
        /// </summary>
        private void FillComboBoxSTKR()
        {
            this.comboBox_STKR_Charakteristik.Items.Clear();
            this.comboBox_STKR_IN.Items.Clear();
            this.comboBox_STKR_Leiteranzahl.Items.Clear();
            this.comboBox_STKR_Leiterart.Items.Clear();
            this.comboBox_STKR_Leiterquerschnitt.Items.Clear();

            this.comboBox_STKR_Charakteristik.DataSource = DataSet.Tables[4];
            this.comboBox_STKR_Charakteristik.DisplayMember = "Text";
            this.comboBox_STKR_Charakteristik.ValueMember = "Text";

            this.comboBox_STKR_IN.DataSource = DataSet.Tables[5];
            this.comboBox_STKR_IN.DisplayMember = "Text";
            this.comboBox_STKR_IN.ValueMember = "Text";

            this.comboBox_STKR_Leiteranzahl.DataSource = DataSet.Tables[6];
            this.comboBox_STKR_Leiteranzahl.DisplayMember = "Text";
            this.comboBox_STKR_Leiteranzahl.ValueMember = "Text";

            this.comboBox_STKR_Leiterart.DataSource = DataSet.Tables[7];
            this.comboBox_STKR_Leiterart.DisplayMember = "Text";
            this.comboBox_STKR_Leiterart.ValueMember = "Text";

            this.comboBox_STKR_Leiterquerschnitt.DataSource = DataSet.Tables[8];
            this.comboBox_STKR_Leiterquerschnitt.DisplayMember = "Text";
            this.comboBox_STKR_Leiterquerschnitt.ValueMember = "Text";
        }

        /// <summary>
        /// Presets each list to the row whose Text matches the value stored in the object, so
        /// stored strings must match the list texts to be shown as selected.
        /// </summary>
        private void FillData()
        {
            #region RCD
            if (SelectedRCD != null)
            {
                // The ident number is only displayed: the text box is read-only and
                // button_OK_Click never writes it back.
                this.textBox_RCD_Identnummer.Text = ((RCD)SelectedRCD).Identnummer;

                this.comboBox_RCD_Typ.SelectedValue = ((RCD)SelectedRCD).RCDTyp;

                this.comboBox_RCD_Charakteristik.SelectedValue = ((RCD)SelectedRCD).Charakteristik;
                this.comboBox_RCD_IDN.SelectedValue = ((RCD)SelectedRCD).IDN;
                this.comboBox_RCD_IN.SelectedValue = ((RCD)SelectedRCD).IN;
            }
            #endregion

            #region Stromkreis
            if (SelectedSTKR != null)
            {
                this.textBox_STKR_Identnummer.Text = ((Stromkreis)SelectedSTKR).Identnummer;

                this.comboBox_STKR_Charakteristik.SelectedValue = ((Stromkreis)SelectedSTKR).Charakteristik;

                this.comboBox_STKR_IN.SelectedValue = ((Stromkreis)SelectedSTKR).IN;
                
                // Leiteranzahl shows the object's Aderanzahl, and Leiterart shows its Leitungsart;
                // button_OK_Click writes back through the same pairs.
                this.comboBox_STKR_Leiteranzahl.SelectedValue = ((Stromkreis)SelectedSTKR).Aderanzahl;
                this.comboBox_STKR_Leiterart.SelectedValue = ((Stromkreis)SelectedSTKR).Leitungsart;
                this.comboBox_STKR_Leiterquerschnitt.SelectedValue = ((Stromkreis)SelectedSTKR).Leiterquerschnitt;
            }
            #endregion

            this.SelectedText = null;
        }

        /// <summary>
        /// Writes a value back only when that list's SelectedValue is not null, so a list without a
        /// selection keeps the object's previous value. Values are trimmed, so an entry "B " is
        /// stored as "B".
        /// </summary>
        protected void button_OK_Click(object sender, EventArgs e)
        {
            #region RCD
            if (this.SelectedRCD != null)
            {
                if (this.comboBox_RCD_Charakteristik.SelectedValue != null)
                {
                    ((RCD)this.SelectedRCD).Charakteristik = this.comboBox_RCD_Charakteristik.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_RCD_IDN.SelectedValue != null)
                {
                    ((RCD)this.SelectedRCD).IDN = this.comboBox_RCD_IDN.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_RCD_IN.SelectedValue != null)
                {
                    ((RCD)this.SelectedRCD).IN = this.comboBox_RCD_IN.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_RCD_Typ.SelectedValue != null)
                {
                    ((RCD)this.SelectedRCD).RCDTyp = this.comboBox_RCD_Typ.SelectedValue.ToString().Trim();
                }
            }
            #endregion

            #region Stromkreis

            if (this.SelectedSTKR != null)
            {
                if (this.comboBox_STKR_Charakteristik.SelectedValue != null)
                {
                    ((Stromkreis)this.SelectedSTKR).Charakteristik = this.comboBox_STKR_Charakteristik.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_STKR_IN.SelectedValue != null)
                {
                    ((Stromkreis)this.SelectedSTKR).IN = this.comboBox_STKR_IN.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_STKR_Leiteranzahl.SelectedValue != null)
                {
                    ((Stromkreis)this.SelectedSTKR).Aderanzahl = this.comboBox_STKR_Leiteranzahl.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_STKR_Leiterart.SelectedValue != null)
                {
                    ((Stromkreis)this.SelectedSTKR).Leitungsart = this.comboBox_STKR_Leiterart.SelectedValue.ToString().Trim();
                }
                if (this.comboBox_STKR_Leiterquerschnitt.SelectedValue != null)
                {
                    ((Stromkreis)this.SelectedSTKR).Leiterquerschnitt = this.comboBox_STKR_Leiterquerschnitt.SelectedValue.ToString().Trim();
                }
            }
            #endregion

            // The objects have already been changed in place here; Speichern tells the caller
            // whether to store them.
            this.Speichern = true;
            this.Close();
        }

        /// <summary>
        /// Both objects stay as they were, because values are copied into them only in
        /// button_OK_Click.
        /// </summary>
        protected void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Speichern = false;
            this.Close();
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds the controls and takes their texts, sizes and positions from the form's resources
        /// through ApplyResources. The two image lists filled here are not declared in this class
        /// and so come from BaseForm. Every list uses DropDownList, so only rows from the bound
        /// tables can be chosen. The RCD group sits in column 0 and the circuit group in column 1
        /// of tableLayoutPanel1, with the buttons below the circuit group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.Dialogs.InputDialogStromkreis));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.textBox_RCD_Identnummer = new System.Windows.Forms.TextBox();
            this.label_RCD_Identnummer = new System.Windows.Forms.Label();
            this.label_RCD_Charakteristik = new System.Windows.Forms.Label();
            this.label_RCD_Typ = new System.Windows.Forms.Label();
            this.comboBox_RCD_Charakteristik = new System.Windows.Forms.ComboBox();
            this.comboBox_RCD_Typ = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_STKR = new System.Windows.Forms.GroupBox();
            this.comboBox_STKR_IN = new System.Windows.Forms.ComboBox();
            this.label_STKR_IN = new System.Windows.Forms.Label();
            this.comboBox_STKR_Charakteristik = new System.Windows.Forms.ComboBox();
            this.textBox_STKR_Identnummer = new System.Windows.Forms.TextBox();
            this.comboBox_STKR_Leiterquerschnitt = new System.Windows.Forms.ComboBox();
            this.label_STKR_Identnummer = new System.Windows.Forms.Label();
            this.label_STKR_Leiterquerschnitt = new System.Windows.Forms.Label();
            this.label_STKR_Leiterart = new System.Windows.Forms.Label();
            this.label_STKR_Charakteristik = new System.Windows.Forms.Label();
            this.label_STKR_Leiteranzahl = new System.Windows.Forms.Label();
            this.comboBox_STKR_Leiteranzahl = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Leiterart = new System.Windows.Forms.ComboBox();
            this.groupBox_RCD = new System.Windows.Forms.GroupBox();
            this.comboBox_RCD_IN = new System.Windows.Forms.ComboBox();
            this.comboBox_RCD_IDN = new System.Windows.Forms.ComboBox();
            this.label_RCD_IDN = new System.Windows.Forms.Label();
            this.label_RCD_IN = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_STKR.SuspendLayout();
            this.groupBox_RCD.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // textBox_RCD_Identnummer
            // 
            resources.ApplyResources(this.textBox_RCD_Identnummer, "textBox_RCD_Identnummer");
            this.textBox_RCD_Identnummer.Name = "textBox_RCD_Identnummer";
            this.textBox_RCD_Identnummer.ReadOnly = true;
            // 
            // label_RCD_Identnummer
            // 
            resources.ApplyResources(this.label_RCD_Identnummer, "label_RCD_Identnummer");
            this.label_RCD_Identnummer.Name = "label_RCD_Identnummer";
            // 
            // label_RCD_Charakteristik
            // 
            resources.ApplyResources(this.label_RCD_Charakteristik, "label_RCD_Charakteristik");
            this.label_RCD_Charakteristik.Name = "label_RCD_Charakteristik";
            // 
            // label_RCD_Typ
            // 
            resources.ApplyResources(this.label_RCD_Typ, "label_RCD_Typ");
            this.label_RCD_Typ.Name = "label_RCD_Typ";
            // 
            // comboBox_RCD_Charakteristik
            // 
            this.comboBox_RCD_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_Charakteristik.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_Charakteristik, "comboBox_RCD_Charakteristik");
            this.comboBox_RCD_Charakteristik.Name = "comboBox_RCD_Charakteristik";
            // 
            // comboBox_RCD_Typ
            // 
            this.comboBox_RCD_Typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_Typ.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_Typ, "comboBox_RCD_Typ");
            this.comboBox_RCD_Typ.Name = "comboBox_RCD_Typ";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox_STKR, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_RCD, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel_Navi, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox_STKR
            // 
            this.groupBox_STKR.Controls.Add(this.comboBox_STKR_IN);
            this.groupBox_STKR.Controls.Add(this.label_STKR_IN);
            this.groupBox_STKR.Controls.Add(this.comboBox_STKR_Charakteristik);
            this.groupBox_STKR.Controls.Add(this.textBox_STKR_Identnummer);
            this.groupBox_STKR.Controls.Add(this.comboBox_STKR_Leiterquerschnitt);
            this.groupBox_STKR.Controls.Add(this.label_STKR_Identnummer);
            this.groupBox_STKR.Controls.Add(this.label_STKR_Leiterquerschnitt);
            this.groupBox_STKR.Controls.Add(this.label_STKR_Leiterart);
            this.groupBox_STKR.Controls.Add(this.label_STKR_Charakteristik);
            this.groupBox_STKR.Controls.Add(this.label_STKR_Leiteranzahl);
            this.groupBox_STKR.Controls.Add(this.comboBox_STKR_Leiteranzahl);
            this.groupBox_STKR.Controls.Add(this.comboBox_STKR_Leiterart);
            resources.ApplyResources(this.groupBox_STKR, "groupBox_STKR");
            this.groupBox_STKR.Name = "groupBox_STKR";
            this.groupBox_STKR.TabStop = false;
            // 
            // comboBox_STKR_IN
            // 
            this.comboBox_STKR_IN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_IN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_IN, "comboBox_STKR_IN");
            this.comboBox_STKR_IN.Name = "comboBox_STKR_IN";
            // 
            // label_STKR_IN
            // 
            resources.ApplyResources(this.label_STKR_IN, "label_STKR_IN");
            this.label_STKR_IN.Name = "label_STKR_IN";
            // 
            // comboBox_STKR_Charakteristik
            // 
            this.comboBox_STKR_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Charakteristik.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Charakteristik, "comboBox_STKR_Charakteristik");
            this.comboBox_STKR_Charakteristik.Name = "comboBox_STKR_Charakteristik";
            // 
            // textBox_STKR_Identnummer
            // 
            resources.ApplyResources(this.textBox_STKR_Identnummer, "textBox_STKR_Identnummer");
            this.textBox_STKR_Identnummer.Name = "textBox_STKR_Identnummer";
            this.textBox_STKR_Identnummer.ReadOnly = true;
            // 
            // comboBox_STKR_Leiterquerschnitt
            // 
            this.comboBox_STKR_Leiterquerschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiterquerschnitt.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiterquerschnitt, "comboBox_STKR_Leiterquerschnitt");
            this.comboBox_STKR_Leiterquerschnitt.Name = "comboBox_STKR_Leiterquerschnitt";
            // 
            // label_STKR_Identnummer
            // 
            resources.ApplyResources(this.label_STKR_Identnummer, "label_STKR_Identnummer");
            this.label_STKR_Identnummer.Name = "label_STKR_Identnummer";
            // 
            // label_STKR_Leiterquerschnitt
            // 
            resources.ApplyResources(this.label_STKR_Leiterquerschnitt, "label_STKR_Leiterquerschnitt");
            this.label_STKR_Leiterquerschnitt.Name = "label_STKR_Leiterquerschnitt";
            // 
            // label_STKR_Leiterart
            // 
            resources.ApplyResources(this.label_STKR_Leiterart, "label_STKR_Leiterart");
            this.label_STKR_Leiterart.Name = "label_STKR_Leiterart";
            // 
            // label_STKR_Charakteristik
            // 
            resources.ApplyResources(this.label_STKR_Charakteristik, "label_STKR_Charakteristik");
            this.label_STKR_Charakteristik.Name = "label_STKR_Charakteristik";
            // 
            // label_STKR_Leiteranzahl
            // 
            resources.ApplyResources(this.label_STKR_Leiteranzahl, "label_STKR_Leiteranzahl");
            this.label_STKR_Leiteranzahl.Name = "label_STKR_Leiteranzahl";
            // 
            // comboBox_STKR_Leiteranzahl
            // 
            this.comboBox_STKR_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiteranzahl.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiteranzahl, "comboBox_STKR_Leiteranzahl");
            this.comboBox_STKR_Leiteranzahl.Name = "comboBox_STKR_Leiteranzahl";
            // 
            // comboBox_STKR_Leiterart
            // 
            this.comboBox_STKR_Leiterart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiterart.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiterart, "comboBox_STKR_Leiterart");
            this.comboBox_STKR_Leiterart.Name = "comboBox_STKR_Leiterart";
            // 
            // groupBox_RCD
            // 
            this.groupBox_RCD.Controls.Add(this.comboBox_RCD_IN);
            this.groupBox_RCD.Controls.Add(this.comboBox_RCD_IDN);
            this.groupBox_RCD.Controls.Add(this.label_RCD_IDN);
            this.groupBox_RCD.Controls.Add(this.label_RCD_IN);
            this.groupBox_RCD.Controls.Add(this.textBox_RCD_Identnummer);
            this.groupBox_RCD.Controls.Add(this.comboBox_RCD_Typ);
            this.groupBox_RCD.Controls.Add(this.label_RCD_Identnummer);
            this.groupBox_RCD.Controls.Add(this.comboBox_RCD_Charakteristik);
            this.groupBox_RCD.Controls.Add(this.label_RCD_Charakteristik);
            this.groupBox_RCD.Controls.Add(this.label_RCD_Typ);
            resources.ApplyResources(this.groupBox_RCD, "groupBox_RCD");
            this.groupBox_RCD.Name = "groupBox_RCD";
            this.groupBox_RCD.TabStop = false;
            // 
            // comboBox_RCD_IN
            // 
            this.comboBox_RCD_IN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_IN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_IN, "comboBox_RCD_IN");
            this.comboBox_RCD_IN.Name = "comboBox_RCD_IN";
            // 
            // comboBox_RCD_IDN
            // 
            this.comboBox_RCD_IDN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_IDN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_IDN, "comboBox_RCD_IDN");
            this.comboBox_RCD_IDN.Name = "comboBox_RCD_IDN";
            // 
            // label_RCD_IDN
            // 
            resources.ApplyResources(this.label_RCD_IDN, "label_RCD_IDN");
            this.label_RCD_IDN.Name = "label_RCD_IDN";
            // 
            // label_RCD_IN
            // 
            resources.ApplyResources(this.label_RCD_IN, "label_RCD_IN");
            this.label_RCD_IN.Name = "label_RCD_IN";
            // 
            // tableLayoutPanel_Navi
            // 
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Abbrechen, 2, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_OK, 1, 0);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // InputDialogStromkreis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogStromkreis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputDialogGerät_FormClosing);
            this.Load += new System.EventHandler(this.InputDialog_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox_STKR.ResumeLayout(false);
            this.groupBox_STKR.PerformLayout();
            this.groupBox_RCD.ResumeLayout(false);
            this.groupBox_RCD.PerformLayout();
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
