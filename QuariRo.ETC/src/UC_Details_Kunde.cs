/*
 * Shows and edits one customer record inside the base class's details group box, using the
 * selected object, delegates, button logic and cursor helper that the base supplies. ShowData
 * fills the identifier and text boxes and, through SetData, the address, contact and six Def
 * fields; given null, it blanks them all. UpdateObject copies the edited values back into that
 * same object, trimming all but the Def fields. While ShowData writes the boxes, the qe flag is
 * true, so the shared TextChanged handlers call SetButton only for user edits. Pressing Enter in
 * any text box calls DoSomething, and GetUCHeight reports 230 or 0 depending on which panels are
 * visible.
 */
namespace QuariRo.ETC
{
    using System;
    using System.Windows.Forms;
    using log4net;

    using QuariRo.Datalogic;
    using QuariRo.Dataobjects;
    using QuariRo.Contracts.Enums;
    using ETC.Properties;

    /// <summary>
    /// User control for the details of a customer (Kunde)
    /// </summary>
    public class UC_Details_Kunde : UC_Details_Base
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_Kunde));

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Visibility of the extended customer grid with the address, contact and Def fields. The
        /// identifier and text rows in tableLayoutPanel_Kunde_Details are not affected by it.
        /// </summary>
        public override bool ShowTable
        {
            // Reads the panel's own Visible flag, which WinForms reports as false while any parent
            // is hidden, even after true was assigned.
            get
            {
                log.Debug("ShowTable get:" + this.tableLayoutPanel_Kunde.Visible);
                return this.tableLayoutPanel_Kunde.Visible;
            }

            set
            {
                log.Debug("ShowTable set:" + value);
                // GetUCHeight reads this same flag, so hiding the grid makes it return 0.
                this.tableLayoutPanel_Kunde.Visible = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="delegateSetModus">Method to set the user control to a specific state</param>
        /// <param name="delegateDoSomething">Method to manipulate a specific object (mostly the selected object)</param>
        public UC_Details_Kunde(QuariRo.Contracts.DelegateSetModus delegateSetModus, QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            try
            {
                // Must run first, because it creates the text boxes and panels that Initialize and
                // every later method dereference.
                this.InitializeComponent();
                log.Debug("Constructor");

                // The delegates are kept in base-class fields; the shown code only stores them and
                // never invokes them itself.
                this.myDelegateSetModus = delegateSetModus;
                this.myDelegateDoSomething = delegateDoSomething;

                this.Initialize();
            }
            catch (Exception ex)
            {
                // Constructor failures are logged and rethrown, so no half-built control is
                // returned to the caller.
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Initialization of the object <cref>Kunde</cref>
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug("Initialize");

                // Allow only MAX_CHARS_TEXT / MAX_CHARS_IDENT characters
                this.textBox_Kunde_Text.MaxLength = MAX_CHARS_TEXT;
                // Only these two boxes get a limit here; the other boxes keep whatever MaxLength
                // the resources apply in InitializeComponent.
                this.textBox_Kunde_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Initializes the user control object after the user settings has been loaded
        /// </summary>
        /// <param name="dlEngine"></param>
        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug("InitializeUserControl");

                // Adds nothing beyond the base initialization except logging; failures are logged
                // under this class's logger and then rethrown.
                base.InitializeUserControl(dlEngine);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Legt die Daten des ausgewählten Kunden im Detailfenster dar
        /// </summary>
        /// <param name="objekt">aus der DB selektierter Kunde</param>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug("ShowData:" + objekt);

                // Suppresses SetButton in the TextChanged handlers while the boxes are filled from
                // the object, so loading a record is not treated as a user edit.
                this.qe = true;
                // Stored before the boxes are filled, so a later UpdateObject writes back into
                // this same instance; null is accepted and clears the form.
                this.Objekt = objekt;

                // A null object shows empty strings instead of throwing.
                this.textBox_Kunde_Ident.Text         = objekt != null ? objekt.Identnummer : string.Empty;
                this.textBox_Kunde_Text.Text          = objekt != null ? objekt.Text : string.Empty;

                // SetData handles null itself and catches its own errors in a message box, so a
                // failure there does not abort ShowData before qe is reset.
                this.SetData(objekt);

                // From here on, every text change comes from the user and reaches SetButton again.
                this.qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Updates the object with the entered data
        /// </summary>
        /// <returns>Succeed or not</returns>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug("UpdateObject");

                // Values are trimmed before they are stored, so a postal code typed as " 12345 "
                // is saved as "12345". Objekt must be a Kunde; otherwise the first cast below
                // throws, and Text and Identnummer have already been overwritten when that
                // happens.
                this.Objekt.Text                 = this.textBox_Kunde_Text.Text.Trim();
                this.Objekt.Identnummer          = this.textBox_Kunde_Ident.Text.Trim();
                ((Kunde)this.Objekt).Anschrift   = this.textBox_Kunde_Adresse.Text.Trim();
                ((Kunde)this.Objekt).Bemerkung   = this.textBox_Kunde_Bemerkung.Text.Trim();
                ((Kunde)this.Objekt).EMail       = this.textBox_Kunde_EMail.Text.Trim();
                ((Kunde)this.Objekt).Fax         = this.textBox_Kunde_Fax.Text.Trim();
                ((Kunde)this.Objekt).Homepage    = this.textBox_Kunde_Homepage.Text.Trim();
                ((Kunde)this.Objekt).Land        = this.textBox_Kunde_Land.Text.Trim();
                ((Kunde)this.Objekt).Mobile      = this.textBox_Kunde_Mobil.Text.Trim();
                ((Kunde)this.Objekt).Nachname    = this.textBox_Kunde_Nachname.Text.Trim();
                ((Kunde)this.Objekt).Ort         = this.textBox_Kunde_Ort.Text.Trim();
                ((Kunde)this.Objekt).Postleitzahl= this.textBox_Kunde_PLZ.Text.Trim();
                ((Kunde)this.Objekt).Telefon     = this.textBox_Kunde_Telefon.Text.Trim();
                ((Kunde)this.Objekt).Vorname     = this.textBox_Kunde_Vorname.Text.Trim();

                // Def fields are copied as typed, without Trim, so leading and trailing spaces are
                // kept.
                this.Objekt.Def01 = this.textBox_Kunde_Def1.Text;
                this.Objekt.Def02 = this.textBox_Kunde_Def2.Text;
                this.Objekt.Def03 = this.textBox_Kunde_Def3.Text;
                this.Objekt.Def04 = this.textBox_Kunde_Def4.Text;
                this.Objekt.Def05 = this.textBox_Kunde_Def5.Text;
                this.Objekt.Def06 = this.textBox_Kunde_Def6.Text;

                // True on every path that does not throw; errors surface as rethrown exceptions,
                // never as false.
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the index for the selected object
        /// </summary>
        /// <returns></returns>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                // Nothing is updated here; the method always reports success.
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Aktualisiert die Auswahllisten in Abhängigkeit vom ausgewählten Gerät
        /// </summary>
        /// <param name="dlEngine">DataLogicEngine Objekt</param>
        /// <param name="deviceId">Vom Gerät benutzte DeviceId</param>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug("UpdateAuswahllisten");

                // Only stores the engine and device id in base-class members; the shown code fills
                // no selection lists from them.
                this.myDLEngine = dlEngine;
                this.DeviceId = deviceId;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// reacts on the key pressed event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug("textBox_Details_Identnummer_KeyPress " + e.KeyChar);

                // Keys.Return has the value 13, which converts to '\r', so both tests match the
                // same Enter key.
                if (e.KeyChar == '\r' || e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    // DoSomething is inherited from the base class.
                    this.DoSomething();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // UI event handlers show the error instead of rethrowing, so an exception does not
                // escape into the WinForms message loop.
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the key pressed event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug("textBox_Details_Bezeichnung_KeyPress " + e.KeyChar);

                // This handler is attached to the text box and to every other customer box except
                // the identifier, so Enter in any of them triggers DoSomething.
                if (e.KeyChar == '\r' || e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    this.DoSomething();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the TextChanged event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug("textBox_Details_Identnummer_TextChanged");

                // qe is true only while ShowData fills the boxes; skipping SetButton then keeps
                // the button state from reacting to loaded values.
                if (!this.qe)
                {
                    this.SetButton();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the TextChanged event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug("textBox_Details_Bezeichnung_TextChanged");

                // Shared TextChanged handler for every box except the identifier, so a user edit
                // in any of them reaches SetButton.
                if (!this.qe)
                {
                    this.SetButton();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Shows the customer specific data of an object
        /// </summary>
        /// <param name="selObj">selected object</param>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug("SetData: Objekt=" + selObj);

                if (selObj != null)
                {
                    // A non-customer object throws InvalidCastException here; the catch below
                    // shows it in a message box rather than rethrowing.
                    Kunde kunde = (Kunde)selObj;

                    this.textBox_Kunde_Adresse.Text = kunde.Anschrift;
                    this.textBox_Kunde_Bemerkung.Text = kunde.Bemerkung;
                    this.textBox_Kunde_EMail.Text = kunde.EMail;
                    this.textBox_Kunde_Fax.Text = kunde.Fax;
                    this.textBox_Kunde_Homepage.Text = kunde.Homepage;
                    this.textBox_Kunde_Land.Text = kunde.Land;
                    this.textBox_Kunde_Mobil.Text = kunde.Mobile;
                    this.textBox_Kunde_Nachname.Text = kunde.Nachname;
                    this.textBox_Kunde_Ort.Text = kunde.Ort;
                    this.textBox_Kunde_PLZ.Text = kunde.Postleitzahl;
                    this.textBox_Kunde_Telefon.Text = kunde.Telefon;
                    this.textBox_Kunde_Vorname.Text = kunde.Vorname;

                    // Def01 to Def06 belong to the base Objekt, so they are read without the cast.
                    this.textBox_Kunde_Def1.Text = selObj.Def01;
                    this.textBox_Kunde_Def2.Text = selObj.Def02;
                    this.textBox_Kunde_Def3.Text = selObj.Def03;
                    this.textBox_Kunde_Def4.Text = selObj.Def04;
                    this.textBox_Kunde_Def5.Text = selObj.Def05;
                    this.textBox_Kunde_Def6.Text = selObj.Def06;
                }
                else
                {
                    // Null clears every extended field, so no values from the previously shown
                    // customer remain.
                    this.textBox_Kunde_Adresse.Text = string.Empty;
                    this.textBox_Kunde_Bemerkung.Text = string.Empty;
                    this.textBox_Kunde_EMail.Text = string.Empty;
                    this.textBox_Kunde_Fax.Text = string.Empty;
                    this.textBox_Kunde_Homepage.Text = string.Empty;
                    this.textBox_Kunde_Land.Text = string.Empty;
                    this.textBox_Kunde_Mobil.Text = string.Empty;
                    this.textBox_Kunde_Nachname.Text = string.Empty;
                    this.textBox_Kunde_Ort.Text = string.Empty;
                    this.textBox_Kunde_PLZ.Text = string.Empty;
                    this.textBox_Kunde_Telefon.Text = string.Empty;
                    this.textBox_Kunde_Vorname.Text = string.Empty;

                    this.textBox_Kunde_Def1.Text = string.Empty;
                    this.textBox_Kunde_Def2.Text = string.Empty;
                    this.textBox_Kunde_Def3.Text = string.Empty;
                    this.textBox_Kunde_Def4.Text = string.Empty;
                    this.textBox_Kunde_Def5.Text = string.Empty;
                    this.textBox_Kunde_Def6.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the mouse leave event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def1_MouseLeave");

                // Shared by all six Def labels: they get the hand cursor on MouseMove and the
                // arrow back here.
                this.SetMouseCursor(Cursors.Arrow);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the mouse move event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def1_MouseMove");

                // Runs on every mouse move over any Def label; SetMouseCursor comes from the base
                // class.
                this.SetMouseCursor(Cursors.Hand);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def1_Click(object sender, EventArgs e)
        {
            try
            {
                // All six Def labels are wired to this handler, which only logs the click.
                log.Debug("label_Kunde_Def1_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def2_Click(object sender, EventArgs e)
        {
            try
            {
                // Logs only; the designer code attaches every Def label's click to
                // label_Kunde_Def1_Click.
                log.Debug("label_Kunde_Def2_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def3_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def3_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def4_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def4_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def5_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def5_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// reacts on the click event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event data</param>
        private void label_Kunde_Def6_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug("label_Kunde_Def6_Click");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Gets the current user control height, depending of the visibility of the details (table) and the entries
        /// </summary>
        /// <returns>user control height</returns>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug("GetUCHeight");

                // Both the identifier panel and the extended panel must be visible; if either one
                // is hidden, the result is 0 even when the other is shown.
                if (this.tableLayoutPanel_Kunde_Details.Visible && this.tableLayoutPanel_Kunde.Visible)
                {
                    // Sets the main panel to the same height that is returned, so the reported
                    // size and the actual layout agree.
                    this.tableLayoutPanel_Kunde_Main.Height = 230;
                    return 230;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when managed resources are being disposed;
            // base.Dispose runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Kunde));
            this.tableLayoutPanel_Kunde_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Kunde_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Text = new System.Windows.Forms.TextBox();
            this.label_Kunde_Ident = new System.Windows.Forms.Label();
            this.label_Kunde_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Kunde = new System.Windows.Forms.TableLayoutPanel();
            this.label_Kunde_Adresse = new System.Windows.Forms.Label();
            this.label_Kunde_PLZ = new System.Windows.Forms.Label();
            this.label_Kunde_Ort = new System.Windows.Forms.Label();
            this.textBox_Kunde_Adresse = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_PLZ = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Ort = new System.Windows.Forms.TextBox();
            this.label_Kunde_Def1 = new System.Windows.Forms.Label();
            this.label_Kunde_Def2 = new System.Windows.Forms.Label();
            this.label_Kunde_Def3 = new System.Windows.Forms.Label();
            this.label_Kunde_Def4 = new System.Windows.Forms.Label();
            this.label_Kunde_Def5 = new System.Windows.Forms.Label();
            this.label_Kunde_Def6 = new System.Windows.Forms.Label();
            this.textBox_Kunde_Def1 = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Def2 = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Def3 = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Def4 = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Def5 = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Def6 = new System.Windows.Forms.TextBox();
            this.label_Kunde_Land = new System.Windows.Forms.Label();
            this.textBox_Kunde_Land = new System.Windows.Forms.TextBox();
            this.label_Kunde_Vorname = new System.Windows.Forms.Label();
            this.label_Kunde_Nachname = new System.Windows.Forms.Label();
            this.label_Kunde_Telefon = new System.Windows.Forms.Label();
            this.label_Kunde_EMail = new System.Windows.Forms.Label();
            this.label_Kunde_Mobil = new System.Windows.Forms.Label();
            this.label_Kunde_Fax = new System.Windows.Forms.Label();
            this.textBox_Kunde_EMail = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Mobil = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Fax = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Telefon = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Bemerkung = new System.Windows.Forms.TextBox();
            this.label_Kunde_Bemerkung = new System.Windows.Forms.Label();
            this.textBox_Kunde_Vorname = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Nachname = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Homepage = new System.Windows.Forms.TextBox();
            this.label_Kunde_Homepage = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Kunde_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Kunde_Details.SuspendLayout();
            this.tableLayoutPanel_Kunde.SuspendLayout();
            this.tableLayoutPanel_Kunde_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Kunde_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Kunde_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Kunde_Details, "tableLayoutPanel_Kunde_Details");
            this.tableLayoutPanel_Kunde_Details.Controls.Add(this.textBox_Kunde_Ident, 2, 0);
            this.tableLayoutPanel_Kunde_Details.Controls.Add(this.textBox_Kunde_Text, 2, 1);
            this.tableLayoutPanel_Kunde_Details.Controls.Add(this.label_Kunde_Ident, 1, 0);
            this.tableLayoutPanel_Kunde_Details.Controls.Add(this.label_Kunde_Text, 1, 1);
            this.tableLayoutPanel_Kunde_Details.Name = "tableLayoutPanel_Kunde_Details";
            // 
            // textBox_Kunde_Ident
            // 
            resources.ApplyResources(this.textBox_Kunde_Ident, "textBox_Kunde_Ident");
            this.textBox_Kunde_Ident.Name = "textBox_Kunde_Ident";
            this.textBox_Kunde_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Kunde_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Kunde_Text
            // 
            resources.ApplyResources(this.textBox_Kunde_Text, "textBox_Kunde_Text");
            this.textBox_Kunde_Text.Name = "textBox_Kunde_Text";
            this.textBox_Kunde_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Ident
            // 
            resources.ApplyResources(this.label_Kunde_Ident, "label_Kunde_Ident");
            this.label_Kunde_Ident.Name = "label_Kunde_Ident";
            // 
            // label_Kunde_Text
            // 
            resources.ApplyResources(this.label_Kunde_Text, "label_Kunde_Text");
            this.label_Kunde_Text.Name = "label_Kunde_Text";
            // 
            // tableLayoutPanel_Kunde
            // 
            resources.ApplyResources(this.tableLayoutPanel_Kunde, "tableLayoutPanel_Kunde");
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Adresse, 1, 0);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_PLZ, 1, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Ort, 1, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Adresse, 2, 0);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_PLZ, 2, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Ort, 2, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def1, 1, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def2, 1, 8);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def3, 1, 9);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def4, 3, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def5, 3, 8);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Def6, 3, 9);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def1, 2, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def2, 2, 8);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def3, 2, 9);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def4, 4, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def5, 4, 8);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Def6, 4, 9);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Land, 1, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Land, 2, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Vorname, 1, 4);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Nachname, 1, 5);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Telefon, 3, 0);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_EMail, 3, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Mobil, 3, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Fax, 3, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_EMail, 4, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Mobil, 4, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Fax, 4, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Telefon, 4, 0);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Bemerkung, 4, 5);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Bemerkung, 3, 5);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Vorname, 2, 4);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Nachname, 2, 5);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Kunde_Homepage, 4, 4);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Kunde_Homepage, 3, 4);
            this.tableLayoutPanel_Kunde.Name = "tableLayoutPanel_Kunde";
            // 
            // label_Kunde_Adresse
            // 
            resources.ApplyResources(this.label_Kunde_Adresse, "label_Kunde_Adresse");
            this.label_Kunde_Adresse.Name = "label_Kunde_Adresse";
            // 
            // label_Kunde_PLZ
            // 
            resources.ApplyResources(this.label_Kunde_PLZ, "label_Kunde_PLZ");
            this.label_Kunde_PLZ.Name = "label_Kunde_PLZ";
            // 
            // label_Kunde_Ort
            // 
            resources.ApplyResources(this.label_Kunde_Ort, "label_Kunde_Ort");
            this.label_Kunde_Ort.Name = "label_Kunde_Ort";
            // 
            // textBox_Kunde_Adresse
            // 
            resources.ApplyResources(this.textBox_Kunde_Adresse, "textBox_Kunde_Adresse");
            this.textBox_Kunde_Adresse.Name = "textBox_Kunde_Adresse";
            this.textBox_Kunde_Adresse.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Adresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_PLZ
            // 
            resources.ApplyResources(this.textBox_Kunde_PLZ, "textBox_Kunde_PLZ");
            this.textBox_Kunde_PLZ.Name = "textBox_Kunde_PLZ";
            this.textBox_Kunde_PLZ.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_PLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Ort
            // 
            resources.ApplyResources(this.textBox_Kunde_Ort, "textBox_Kunde_Ort");
            this.textBox_Kunde_Ort.Name = "textBox_Kunde_Ort";
            this.textBox_Kunde_Ort.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Ort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Def1
            // 
            resources.ApplyResources(this.label_Kunde_Def1, "label_Kunde_Def1");
            this.label_Kunde_Def1.Name = "label_Kunde_Def1";
            this.label_Kunde_Def1.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def1.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // label_Kunde_Def2
            // 
            resources.ApplyResources(this.label_Kunde_Def2, "label_Kunde_Def2");
            this.label_Kunde_Def2.Name = "label_Kunde_Def2";
            this.label_Kunde_Def2.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def2.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // label_Kunde_Def3
            // 
            resources.ApplyResources(this.label_Kunde_Def3, "label_Kunde_Def3");
            this.label_Kunde_Def3.Name = "label_Kunde_Def3";
            this.label_Kunde_Def3.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def3.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // label_Kunde_Def4
            // 
            resources.ApplyResources(this.label_Kunde_Def4, "label_Kunde_Def4");
            this.label_Kunde_Def4.Name = "label_Kunde_Def4";
            this.label_Kunde_Def4.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def4.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // label_Kunde_Def5
            // 
            resources.ApplyResources(this.label_Kunde_Def5, "label_Kunde_Def5");
            this.label_Kunde_Def5.Name = "label_Kunde_Def5";
            this.label_Kunde_Def5.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def5.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // label_Kunde_Def6
            // 
            resources.ApplyResources(this.label_Kunde_Def6, "label_Kunde_Def6");
            this.label_Kunde_Def6.Name = "label_Kunde_Def6";
            this.label_Kunde_Def6.Click += new System.EventHandler(this.label_Kunde_Def1_Click);
            this.label_Kunde_Def6.MouseLeave += new System.EventHandler(this.label_Kunde_Def1_MouseLeave);
            this.label_Kunde_Def6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Kunde_Def1_MouseMove);
            // 
            // textBox_Kunde_Def1
            // 
            resources.ApplyResources(this.textBox_Kunde_Def1, "textBox_Kunde_Def1");
            this.textBox_Kunde_Def1.Name = "textBox_Kunde_Def1";
            this.textBox_Kunde_Def1.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Def2
            // 
            resources.ApplyResources(this.textBox_Kunde_Def2, "textBox_Kunde_Def2");
            this.textBox_Kunde_Def2.Name = "textBox_Kunde_Def2";
            this.textBox_Kunde_Def2.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Def3
            // 
            resources.ApplyResources(this.textBox_Kunde_Def3, "textBox_Kunde_Def3");
            this.textBox_Kunde_Def3.Name = "textBox_Kunde_Def3";
            this.textBox_Kunde_Def3.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Def4
            // 
            resources.ApplyResources(this.textBox_Kunde_Def4, "textBox_Kunde_Def4");
            this.textBox_Kunde_Def4.Name = "textBox_Kunde_Def4";
            this.textBox_Kunde_Def4.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Def5
            // 
            resources.ApplyResources(this.textBox_Kunde_Def5, "textBox_Kunde_Def5");
            this.textBox_Kunde_Def5.Name = "textBox_Kunde_Def5";
            this.textBox_Kunde_Def5.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Def6
            // 
            resources.ApplyResources(this.textBox_Kunde_Def6, "textBox_Kunde_Def6");
            this.textBox_Kunde_Def6.Name = "textBox_Kunde_Def6";
            this.textBox_Kunde_Def6.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Def6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Land
            // 
            resources.ApplyResources(this.label_Kunde_Land, "label_Kunde_Land");
            this.label_Kunde_Land.Name = "label_Kunde_Land";
            // 
            // textBox_Kunde_Land
            // 
            resources.ApplyResources(this.textBox_Kunde_Land, "textBox_Kunde_Land");
            this.textBox_Kunde_Land.Name = "textBox_Kunde_Land";
            this.textBox_Kunde_Land.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Land.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Vorname
            // 
            resources.ApplyResources(this.label_Kunde_Vorname, "label_Kunde_Vorname");
            this.label_Kunde_Vorname.Name = "label_Kunde_Vorname";
            // 
            // label_Kunde_Nachname
            // 
            resources.ApplyResources(this.label_Kunde_Nachname, "label_Kunde_Nachname");
            this.label_Kunde_Nachname.Name = "label_Kunde_Nachname";
            // 
            // label_Kunde_Telefon
            // 
            resources.ApplyResources(this.label_Kunde_Telefon, "label_Kunde_Telefon");
            this.label_Kunde_Telefon.Name = "label_Kunde_Telefon";
            // 
            // label_Kunde_EMail
            // 
            resources.ApplyResources(this.label_Kunde_EMail, "label_Kunde_EMail");
            this.label_Kunde_EMail.Name = "label_Kunde_EMail";
            // 
            // label_Kunde_Mobil
            // 
            resources.ApplyResources(this.label_Kunde_Mobil, "label_Kunde_Mobil");
            this.label_Kunde_Mobil.Name = "label_Kunde_Mobil";
            // 
            // label_Kunde_Fax
            // 
            resources.ApplyResources(this.label_Kunde_Fax, "label_Kunde_Fax");
            this.label_Kunde_Fax.Name = "label_Kunde_Fax";
            // 
            // textBox_Kunde_EMail
            // 
            resources.ApplyResources(this.textBox_Kunde_EMail, "textBox_Kunde_EMail");
            this.textBox_Kunde_EMail.Name = "textBox_Kunde_EMail";
            this.textBox_Kunde_EMail.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_EMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Mobil
            // 
            resources.ApplyResources(this.textBox_Kunde_Mobil, "textBox_Kunde_Mobil");
            this.textBox_Kunde_Mobil.Name = "textBox_Kunde_Mobil";
            this.textBox_Kunde_Mobil.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Mobil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Fax
            // 
            resources.ApplyResources(this.textBox_Kunde_Fax, "textBox_Kunde_Fax");
            this.textBox_Kunde_Fax.Name = "textBox_Kunde_Fax";
            this.textBox_Kunde_Fax.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Fax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Telefon
            // 
            resources.ApplyResources(this.textBox_Kunde_Telefon, "textBox_Kunde_Telefon");
            this.textBox_Kunde_Telefon.Name = "textBox_Kunde_Telefon";
            this.textBox_Kunde_Telefon.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Telefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Kunde_Bemerkung, "textBox_Kunde_Bemerkung");
            this.textBox_Kunde_Bemerkung.Name = "textBox_Kunde_Bemerkung";
            this.textBox_Kunde_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Bemerkung
            // 
            resources.ApplyResources(this.label_Kunde_Bemerkung, "label_Kunde_Bemerkung");
            this.label_Kunde_Bemerkung.Name = "label_Kunde_Bemerkung";
            // 
            // textBox_Kunde_Vorname
            // 
            resources.ApplyResources(this.textBox_Kunde_Vorname, "textBox_Kunde_Vorname");
            this.textBox_Kunde_Vorname.Name = "textBox_Kunde_Vorname";
            this.textBox_Kunde_Vorname.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Vorname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Nachname
            // 
            resources.ApplyResources(this.textBox_Kunde_Nachname, "textBox_Kunde_Nachname");
            this.textBox_Kunde_Nachname.Name = "textBox_Kunde_Nachname";
            this.textBox_Kunde_Nachname.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Nachname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Kunde_Homepage
            // 
            resources.ApplyResources(this.textBox_Kunde_Homepage, "textBox_Kunde_Homepage");
            this.textBox_Kunde_Homepage.Name = "textBox_Kunde_Homepage";
            this.textBox_Kunde_Homepage.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Kunde_Homepage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Kunde_Homepage
            // 
            resources.ApplyResources(this.label_Kunde_Homepage, "label_Kunde_Homepage");
            this.label_Kunde_Homepage.Name = "label_Kunde_Homepage";
            // 
            // tableLayoutPanel_Kunde_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Kunde_Main, "tableLayoutPanel_Kunde_Main");
            this.tableLayoutPanel_Kunde_Main.Controls.Add(this.tableLayoutPanel_Kunde, 0, 1);
            this.tableLayoutPanel_Kunde_Main.Controls.Add(this.tableLayoutPanel_Kunde_Details, 0, 0);
            this.tableLayoutPanel_Kunde_Main.Name = "tableLayoutPanel_Kunde_Main";
            // 
            // UC_Details_Kunde
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Kunde";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Kunde_Details.ResumeLayout(false);
            this.tableLayoutPanel_Kunde_Details.PerformLayout();
            this.tableLayoutPanel_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Kunde.PerformLayout();
            this.tableLayoutPanel_Kunde_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Row 0 of the main panel, holding the identifier and text rows; GetUCHeight checks its
        /// visibility.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Kunde_Details;
        /// <summary>
        /// Protected, unlike the other boxes, so derived controls can reach the identifier and text
        /// boxes.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Kunde_Ident;
        protected System.Windows.Forms.TextBox textBox_Kunde_Text;
        private System.Windows.Forms.Label label_Kunde_Ident;
        private System.Windows.Forms.Label label_Kunde_Text;
        /// <summary>
        /// Row 1 of the main panel and the panel that ShowTable toggles. Labels sit in columns 1
        /// and 3 and boxes in columns 2 and 4: address and name fields on the left, contact fields
        /// and the remark on the right, and the Def fields in rows 7 to 9.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Kunde;
        private System.Windows.Forms.Label label_Kunde_Adresse;
        private System.Windows.Forms.Label label_Kunde_PLZ;
        private System.Windows.Forms.Label label_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Kunde_Adresse;
        private System.Windows.Forms.TextBox textBox_Kunde_PLZ;
        private System.Windows.Forms.TextBox textBox_Kunde_Ort;
        /// <summary>
        /// All six Def labels share the click, mouse move and mouse leave handlers written for
        /// label_Kunde_Def1.
        /// </summary>
        private System.Windows.Forms.Label label_Kunde_Def1;
        private System.Windows.Forms.Label label_Kunde_Def2;
        private System.Windows.Forms.Label label_Kunde_Def3;
        private System.Windows.Forms.Label label_Kunde_Def4;
        private System.Windows.Forms.Label label_Kunde_Def5;
        private System.Windows.Forms.Label label_Kunde_Def6;
        /// <summary>
        /// The six Def boxes are read and written as plain text by SetData and UpdateObject, and
        /// they share the text box handlers for Enter and TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Kunde_Def1;
        private System.Windows.Forms.TextBox textBox_Kunde_Def2;
        private System.Windows.Forms.TextBox textBox_Kunde_Def3;
        private System.Windows.Forms.TextBox textBox_Kunde_Def4;
        private System.Windows.Forms.TextBox textBox_Kunde_Def5;
        private System.Windows.Forms.TextBox textBox_Kunde_Def6;
        private System.Windows.Forms.Label label_Kunde_Land;
        private System.Windows.Forms.TextBox textBox_Kunde_Land;
        private System.Windows.Forms.Label label_Kunde_Vorname;
        private System.Windows.Forms.Label label_Kunde_Nachname;
        private System.Windows.Forms.Label label_Kunde_Telefon;
        private System.Windows.Forms.Label label_Kunde_EMail;
        private System.Windows.Forms.Label label_Kunde_Mobil;
        private System.Windows.Forms.Label label_Kunde_Fax;
        private System.Windows.Forms.TextBox textBox_Kunde_EMail;
        private System.Windows.Forms.TextBox textBox_Kunde_Mobil;
        private System.Windows.Forms.TextBox textBox_Kunde_Fax;
        private System.Windows.Forms.TextBox textBox_Kunde_Telefon;
        private System.Windows.Forms.TextBox textBox_Kunde_Bemerkung;
        private System.Windows.Forms.Label label_Kunde_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Kunde_Vorname;
        private System.Windows.Forms.TextBox textBox_Kunde_Nachname;
        private System.Windows.Forms.TextBox textBox_Kunde_Homepage;
        private System.Windows.Forms.Label label_Kunde_Homepage;
        /// <summary>
        /// Two-row container placed in groupBox_Details_Eigenschaften; GetUCHeight fixes its height
        /// at 230 when both rows are shown.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Kunde_Main;

    }
}
