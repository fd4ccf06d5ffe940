/*
 * Collects one device's data in a fixed-size dialog and returns it as a new Gerät. The caller
 * passes a dataset and an optional existing object, may set MultiSelection and SelectedText, and
 * then shows the form. On Load the combo boxes are filled first, then the fields are copied from
 * the object, and focus goes to the field whose content equals SelectedText. OK, or Enter in any
 * input field, builds a fresh Gerät from the trimmed inputs, sets Speichern to true and closes.
 * Abbrechen closes with Speichern false, and the caller then reads Speichern and SelectedObjekt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QuariRo.Transfer;
using QuariRo.Utilities;

using QuariRo.Dialogs.BaseForms;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Summary description for InputDialog.
    /// </summary>
    public class InputDialogGerät : BaseForm
	{
        #region  Membervariable
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button button_OK;
        private Button button_Abbrechen;
        private TextBox textBox_Gerät_Typ_Modell;
        private TextBox textBox_Gerät_Bemerkung;
        private TextBox textBox_Gerät_Gerätebezeichnung;
        private TextBox textBox_Gerät_Identnummer;
        private Label label_Gerät_Identnummer;
        private Label label_Gerät_Gerätebezeichnung;
        private Label labe_Gerät_Typ_Modell;
        private Label label_Gerät_Schutzklasse;
        private Label label_Gerät_Anwendungsteile;
        private Label label_Gerät_Bemerkung;
        private Label label_Gerät_Hersteller;
        private TextBox textBox_Gerät_Hersteller;
        private ComboBox comboBox_Gerät_SK;
        private ComboBox comboBox_Gerät_AWT;
        #endregion

        #region Properties

        /// <summary>
        /// When true, FillData disables the Identnummer box so the identifier cannot be edited
        /// here. It only takes effect if set before the form loads.
        /// </summary>
        public bool MultiSelection
        {
            get;
            set;
        }

        /// <summary>
        /// The content of the field that should get focus on load. FillData compares it with each
        /// field in turn and then resets it to null.
        /// </summary>
        public string SelectedText
        {
            get;
            set;
        }

        public DataSet DataSet
        {
            get;
            set;
        }

        /// <summary>
        /// On entry, holds the object to display. After OK it holds the new Gerät built from the
        /// form; after Abbrechen it still holds what the caller passed.
        /// </summary>
        public Objekt SelectedObjekt
        {
            get;
            set;
        }

        /// <summary>
        /// Result flag for the caller: true only after OK or Enter. It stays false after Abbrechen
        /// or any other way of closing, since the constructor starts it at false.
        /// </summary>
        public Boolean Speichern
        {
            get;
            set;
        }
        #endregion

        #region  Konstruktor
        /// <summary>
        /// Initialize resets these properties to null or false, so the two assignments from the
        /// arguments must come after it. In the other order the passed dataset and object would be
        /// lost.
        /// </summary>
        public InputDialogGerät(DataSet kundenDS, Objekt selectedObjekt)
        {
            Speichern = false;
            MultiSelection = false;
            InitializeComponent();
            this.Initialize();
            this.SetLayoutForControls(this);

            this.DataSet = kundenDS;
            this.SelectedObjekt = selectedObjekt;
        }

        #endregion

        #region Initialize 
        private void Initialize()
        {
            this.SelectedObjekt=null;
            this.Speichern=false;
            this.DataSet = null;
            this.SelectedText = null;
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// EventHandler OnLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputDialog_Load(object sender, EventArgs e)
        {
            // FillComboBox must run first, because FillData can only select the object's values
            // once the items are in the combo boxes, and its focus check reads SelectedItem.
            FillComboBox();
            FillData();
        }

        /// <summary>
        /// EventHandler OnFormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputDialogGerät_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Funktionen

        
        /// <summary>
        /// Füllen der ComboBoxen mit Daten
        /// </summary>
        private void FillComboBox()
        {
            // Clearing first keeps the lists from growing if the method runs again. Index 0 is
            // selected in each box, so SelectedItem is set when FillData or OK reads it.
            comboBox_Gerät_AWT.Items.Clear();
            comboBox_Gerät_SK.Items.Clear();
            comboBox_Gerät_AWT.Items.Add(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO);
            comboBox_Gerät_AWT.Items.Add("B");
            comboBox_Gerät_AWT.Items.Add("BF");
            comboBox_Gerät_AWT.Items.Add("CF");
            comboBox_Gerät_AWT.SelectedIndex = 0;

            comboBox_Gerät_SK.Items.Add("I");
            comboBox_Gerät_SK.Items.Add("II");
            comboBox_Gerät_SK.Items.Add("III");
            comboBox_Gerät_SK.Items.Add("I+II");
            comboBox_Gerät_SK.Items.Add("I+III");
            comboBox_Gerät_SK.Items.Add("II+III");
            comboBox_Gerät_SK.SelectedIndex = 0;
        }

        /// <summary>
        /// Füllen der Controls mit Daten
        /// </summary>
        private void FillData()
        {
            // Every read casts SelectedObjekt to Gerät, so a non-null object of any other type
            // throws InvalidCastException here.
            if (this.SelectedObjekt != null)
            {
                textBox_Gerät_Identnummer.Text = ((Gerät)this.SelectedObjekt).Identnummer;
                textBox_Gerät_Gerätebezeichnung.Text = ((Gerät)this.SelectedObjekt).Text;
                textBox_Gerät_Typ_Modell.Text = ((Gerät)this.SelectedObjekt).ModellTyp;
                textBox_Gerät_Hersteller.Text = ((Gerät)this.SelectedObjekt).Hersteller;
                // A value not in the list, such as an empty string, leaves the box on index 0. For
                // example, Schutzklasse "II" selects the second entry, while "IV" shows "I" and
                // would be saved as "I" on OK.
                if (comboBox_Gerät_AWT.Items.Contains(((Gerät)this.SelectedObjekt).AnwendungsTeil))
                {
                    comboBox_Gerät_AWT.SelectedItem = ((Gerät)this.SelectedObjekt).AnwendungsTeil;
                }
                if (comboBox_Gerät_SK.Items.Contains(((Gerät)this.SelectedObjekt).Schutzklasse))
                {
                    comboBox_Gerät_SK.SelectedItem = ((Gerät)this.SelectedObjekt).Schutzklasse;
                }
                textBox_Gerät_Bemerkung.Text = ((Gerät)this.SelectedObjekt).Bemerkung;
            }
            if (this.MultiSelection)
            {
                textBox_Gerät_Identnummer.Enabled = false;
            }
            else
            {
                textBox_Gerät_Identnummer.Enabled = true;
            }
            //Vorselektion
            if (this.SelectedText != null)
            {
                // Fields are checked in form order and only the first match gets focus. If
                // Identnummer and Gerätebezeichnung both read "X" and SelectedText is "X",
                // Identnummer wins. For the combo boxes, the selected item's text is compared.
                if (textBox_Gerät_Identnummer.Text == this.SelectedText)
                {
                    textBox_Gerät_Identnummer.Select();
                    textBox_Gerät_Identnummer.Focus();
                }
                else if (textBox_Gerät_Gerätebezeichnung.Text == this.SelectedText)
                {
                    textBox_Gerät_Gerätebezeichnung.Select();
                    textBox_Gerät_Gerätebezeichnung.Focus();
                }
                else if (textBox_Gerät_Typ_Modell.Text == this.SelectedText)
                {
                    textBox_Gerät_Typ_Modell.Select();
                    textBox_Gerät_Typ_Modell.Focus();
                }
                else if (textBox_Gerät_Hersteller.Text == this.SelectedText)
                {
                    textBox_Gerät_Hersteller.Select();
                    textBox_Gerät_Hersteller.Focus();
                }
                else if (comboBox_Gerät_AWT.SelectedItem.ToString() == this.SelectedText)
                {
                    comboBox_Gerät_AWT.Select();
                    comboBox_Gerät_AWT.Focus();
                }
                else if (comboBox_Gerät_SK.SelectedItem.ToString() == this.SelectedText)
                {
                    comboBox_Gerät_SK.Select();
                    comboBox_Gerät_SK.Focus();
                }
                else if (textBox_Gerät_Bemerkung.Text == this.SelectedText)
                {
                    textBox_Gerät_Bemerkung.Select();
                    textBox_Gerät_Bemerkung.Focus();
                }
            }
            // Resetting it makes the preselection apply to this load only.
            this.SelectedText = null;
        }

        #endregion

        #region Eventhandler

        #region Buttons

        /// <summary>
        /// Eventhandler button_OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void button_OK_Click(object sender, System.EventArgs e)
        {
            // A new instance is created rather than editing the passed object, so the caller's
            // original stays unchanged; properties not set below keep whatever a fresh Gerät has.
            // Every value is trimmed: "  ABC " is stored as "ABC", and a blank field as an empty
            // string.
            this.SelectedObjekt = new Gerät();
            ((Gerät)this.SelectedObjekt).Identnummer = textBox_Gerät_Identnummer.Text.Trim();
            ((Gerät)this.SelectedObjekt).Text = textBox_Gerät_Gerätebezeichnung.Text.Trim();
            ((Gerät)this.SelectedObjekt).ModellTyp = textBox_Gerät_Typ_Modell.Text.Trim();
            ((Gerät)this.SelectedObjekt).Hersteller = textBox_Gerät_Hersteller.Text.Trim();
            ((Gerät)this.SelectedObjekt).Schutzklasse = comboBox_Gerät_SK.SelectedItem.ToString().Trim();
            ((Gerät)this.SelectedObjekt).AnwendungsTeil = comboBox_Gerät_AWT.SelectedItem.ToString().Trim();
            ((Gerät)this.SelectedObjekt).Bemerkung = textBox_Gerät_Bemerkung.Text.Trim();
            // Set before Close, so the caller sees true once the form has closed.
            this.Speichern = true;
            this.Close();
        }

        /// <summary>
        /// SelectedObjekt is left untouched, so callers must check Speichern before using it.
        /// </summary>
        protected void button_Abbrechen_Click(object sender, System.EventArgs e)
        {
            this.Speichern = false;
            this.Close();
        }

        #endregion

        #region Textbox


        /// <summary>
        /// Enter in any of the seven input fields submits like OK. The sender and arguments passed
        /// are placeholders, because button_OK_Click reads neither. Keys.Return is 13, the same
        /// character as '\r'.
        /// </summary>
        private void textBox_Gerät_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        private void textBox_Gerät_Gerätebezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        private void textBox_Gerät_Typ_Modell_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        private void textBox_Gerät_Hersteller_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        /// <summary>
        /// The combo boxes submit on Enter too, using whichever item is selected at that moment.
        /// </summary>
        private void comboBox_Gerät_SK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        private void comboBox_Gerät_AWT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }

        private void textBox_Gerät_Bemerkung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == '\r')
            {
                button_OK_Click(new object(), null);
            }
        }
        #endregion

        #endregion
        #region Programmgenerierter Code
        #region  Clean up any resources being used.
        /// <summary>
        /// Disposes the designer container's components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialogGerät));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.textBox_Gerät_Typ_Modell = new System.Windows.Forms.TextBox();
            this.textBox_Gerät_Bemerkung = new System.Windows.Forms.TextBox();
            this.textBox_Gerät_Gerätebezeichnung = new System.Windows.Forms.TextBox();
            this.textBox_Gerät_Identnummer = new System.Windows.Forms.TextBox();
            this.label_Gerät_Identnummer = new System.Windows.Forms.Label();
            this.label_Gerät_Gerätebezeichnung = new System.Windows.Forms.Label();
            this.labe_Gerät_Typ_Modell = new System.Windows.Forms.Label();
            this.label_Gerät_Schutzklasse = new System.Windows.Forms.Label();
            this.label_Gerät_Anwendungsteile = new System.Windows.Forms.Label();
            this.label_Gerät_Bemerkung = new System.Windows.Forms.Label();
            this.label_Gerät_Hersteller = new System.Windows.Forms.Label();
            this.textBox_Gerät_Hersteller = new System.Windows.Forms.TextBox();
            this.comboBox_Gerät_SK = new System.Windows.Forms.ComboBox();
            this.comboBox_Gerät_AWT = new System.Windows.Forms.ComboBox();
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
            // textBox_Gerät_Typ_Modell
            // 
            resources.ApplyResources(this.textBox_Gerät_Typ_Modell, "textBox_Gerät_Typ_Modell");
            this.textBox_Gerät_Typ_Modell.Name = "textBox_Gerät_Typ_Modell";
            this.textBox_Gerät_Typ_Modell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gerät_Typ_Modell_KeyPress);
            // 
            // textBox_Gerät_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Gerät_Bemerkung, "textBox_Gerät_Bemerkung");
            this.textBox_Gerät_Bemerkung.Name = "textBox_Gerät_Bemerkung";
            this.textBox_Gerät_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gerät_Bemerkung_KeyPress);
            // 
            // textBox_Gerät_Gerätebezeichnung
            // 
            resources.ApplyResources(this.textBox_Gerät_Gerätebezeichnung, "textBox_Gerät_Gerätebezeichnung");
            this.textBox_Gerät_Gerätebezeichnung.Name = "textBox_Gerät_Gerätebezeichnung";
            this.textBox_Gerät_Gerätebezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gerät_Gerätebezeichnung_KeyPress);
            // 
            // textBox_Gerät_Identnummer
            // 
            resources.ApplyResources(this.textBox_Gerät_Identnummer, "textBox_Gerät_Identnummer");
            this.textBox_Gerät_Identnummer.Name = "textBox_Gerät_Identnummer";
            this.textBox_Gerät_Identnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gerät_Identnummer_KeyPress);
            // 
            // label_Gerät_Identnummer
            // 
            resources.ApplyResources(this.label_Gerät_Identnummer, "label_Gerät_Identnummer");
            this.label_Gerät_Identnummer.Name = "label_Gerät_Identnummer";
            // 
            // label_Gerät_Gerätebezeichnung
            // 
            resources.ApplyResources(this.label_Gerät_Gerätebezeichnung, "label_Gerät_Gerätebezeichnung");
            this.label_Gerät_Gerätebezeichnung.Name = "label_Gerät_Gerätebezeichnung";
            // 
            // labe_Gerät_Typ_Modell
            // 
            resources.ApplyResources(this.labe_Gerät_Typ_Modell, "labe_Gerät_Typ_Modell");
            this.labe_Gerät_Typ_Modell.Name = "labe_Gerät_Typ_Modell";
            // 
            // label_Gerät_Schutzklasse
            // 
            resources.ApplyResources(this.label_Gerät_Schutzklasse, "label_Gerät_Schutzklasse");
            this.label_Gerät_Schutzklasse.Name = "label_Gerät_Schutzklasse";
            // 
            // label_Gerät_Anwendungsteile
            // 
            resources.ApplyResources(this.label_Gerät_Anwendungsteile, "label_Gerät_Anwendungsteile");
            this.label_Gerät_Anwendungsteile.Name = "label_Gerät_Anwendungsteile";
            // 
            // label_Gerät_Bemerkung
            // 
            resources.ApplyResources(this.label_Gerät_Bemerkung, "label_Gerät_Bemerkung");
            this.label_Gerät_Bemerkung.Name = "label_Gerät_Bemerkung";
            // 
            // label_Gerät_Hersteller
            // 
            resources.ApplyResources(this.label_Gerät_Hersteller, "label_Gerät_Hersteller");
            this.label_Gerät_Hersteller.Name = "label_Gerät_Hersteller";
            // 
            // textBox_Gerät_Hersteller
            // 
            resources.ApplyResources(this.textBox_Gerät_Hersteller, "textBox_Gerät_Hersteller");
            this.textBox_Gerät_Hersteller.Name = "textBox_Gerät_Hersteller";
            this.textBox_Gerät_Hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gerät_Hersteller_KeyPress);
            // 
            // comboBox_Gerät_SK
            // 
            this.comboBox_Gerät_SK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gerät_SK.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Gerät_SK, "comboBox_Gerät_SK");
            this.comboBox_Gerät_SK.Name = "comboBox_Gerät_SK";
            this.comboBox_Gerät_SK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Gerät_SK_KeyPress);
            // 
            // comboBox_Gerät_AWT
            // 
            this.comboBox_Gerät_AWT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gerät_AWT.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Gerät_AWT, "comboBox_Gerät_AWT");
            this.comboBox_Gerät_AWT.Name = "comboBox_Gerät_AWT";
            this.comboBox_Gerät_AWT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Gerät_AWT_KeyPress);
            // 
            // InputDialogGerät
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Gerät_AWT);
            this.Controls.Add(this.comboBox_Gerät_SK);
            this.Controls.Add(this.label_Gerät_Hersteller);
            this.Controls.Add(this.textBox_Gerät_Hersteller);
            this.Controls.Add(this.label_Gerät_Bemerkung);
            this.Controls.Add(this.label_Gerät_Anwendungsteile);
            this.Controls.Add(this.label_Gerät_Schutzklasse);
            this.Controls.Add(this.labe_Gerät_Typ_Modell);
            this.Controls.Add(this.label_Gerät_Gerätebezeichnung);
            this.Controls.Add(this.label_Gerät_Identnummer);
            this.Controls.Add(this.textBox_Gerät_Identnummer);
            this.Controls.Add(this.textBox_Gerät_Gerätebezeichnung);
            this.Controls.Add(this.textBox_Gerät_Bemerkung);
            this.Controls.Add(this.textBox_Gerät_Typ_Modell);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogGerät";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputDialogGerät_FormClosing);
            this.Load += new System.EventHandler(this.InputDialog_Load);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.textBox_Gerät_Typ_Modell, 0);
            this.Controls.SetChildIndex(this.textBox_Gerät_Bemerkung, 0);
            this.Controls.SetChildIndex(this.textBox_Gerät_Gerätebezeichnung, 0);
            this.Controls.SetChildIndex(this.textBox_Gerät_Identnummer, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Identnummer, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Gerätebezeichnung, 0);
            this.Controls.SetChildIndex(this.labe_Gerät_Typ_Modell, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Schutzklasse, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Anwendungsteile, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Bemerkung, 0);
            this.Controls.SetChildIndex(this.textBox_Gerät_Hersteller, 0);
            this.Controls.SetChildIndex(this.label_Gerät_Hersteller, 0);
            this.Controls.SetChildIndex(this.comboBox_Gerät_SK, 0);
            this.Controls.SetChildIndex(this.comboBox_Gerät_AWT, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
        #endregion
    }
}
