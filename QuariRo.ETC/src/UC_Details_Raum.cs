/*
 * Shows one Raum object in text boxes and writes the user's edits back to it, as a subclass of
 * UC_Details_Base. ShowData stores the object and fills the boxes through SetData while m_Init is
 * true, so the shared TextChanged handlers skip SetButton. After loading, any edit calls
 * SetButton(true). UpdateObject copies the boxes back onto the same Objekt, and Enter in a text
 * box hands control to the base DoSomething. Most members log on entry; ordinary methods log and
 * rethrow errors, while UI event handlers log them and show a message box.
 */
using System;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    public partial class UC_Details_Raum : UC_Details_Base
    {
        /// <summary>
        /// One logger per class type, shared by all instances.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Raum));

        public UC_Details_Raum(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug("");
                // InitializeComponent must run first, because it creates the text boxes that
                // Initialize configures.
                InitializeComponent();
                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;
                // Exceptions here are logged and rethrown, so a failed setup still stops the
                // control from being constructed.
                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #region // Initialisierungen

        private void Initialize()
        {
            try
            {
                log.Debug("");

                // Caps the length of typed input using the base-class limits. Values longer than
                // the limit can still be assigned from code in ShowData.
                this.textBox_Raum_Text.MaxLength = MAX_CHARS_TEXT;
                this.textBox_Raum_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug("");

                // Raising m_Init around the base initialisation stops any TextChanged events
                // raised during it from enabling the button.
                m_Init = true;

                base.InitializeUserControl(dlEngine);

                m_Init = false;

            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug("");

                m_Init = true;

                // The object must be stored before SetData, because UpdateObject later writes back
                // onto this same reference.
                Objekt = objekt;
                this.textBox_Raum_Ident.Text = objekt.Identnummer;
                this.textBox_Raum_Text.Text = objekt.Text;
                // SetData casts to Raum, so passing any other Objekt subtype throws
                // InvalidCastException, which is logged and rethrown.
                SetData(objekt);

                // Cleared only after every box is filled, so edits made from now on count as user
                // changes.
                m_Init = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        #region // Speichere änderbare Anzeigedaten in Structs des Base-Forms

        /// <summary>
        /// Writes every box back onto the stored Objekt and returns true; it never returns false,
        /// and errors surface as exceptions. Objekt must be a Raum and must have been set by
        /// ShowData, or the cast and the member access fail.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug("");

                // All fields except Def01 to Def06 are trimmed. For example, " 4,50 " is stored as
                // "4,50", while the Def fields keep their leading and trailing spaces.
                Objekt.Text = textBox_Raum_Text.Text.Trim();
                Objekt.Identnummer = textBox_Raum_Ident.Text.Trim();
                ((Raum)Objekt).BodenbelagArt = this.textBox_Raum_Belag_Art.Text.Trim();
                ((Raum)Objekt).BodenbelagFarbe = this.textBox_Raum_Belag_Farbe.Text.Trim();
                ((Raum)Objekt).BodenbelagHersteller = this.textBox_Raum_Belag_Hersteller.Text.Trim();
                ((Raum)Objekt).BodenbelagKennung = this.textBox_Raum_Belag_Kennung.Text.Trim();
                ((Raum)Objekt).Bemerkung = this.textBox_Raum_Bemerkung.Text.Trim();
                ((Raum)Objekt).Breite = this.textBox_Raum_Breite.Text.Trim();
                ((Raum)Objekt).BodenflächeBrutto = this.textBox_Raum_Flaeche_Brutto.Text.Trim();
                ((Raum)Objekt).BodenflächeNetto = this.textBox_Raum_Flaeche_Netto.Text.Trim();
                ((Raum)Objekt).Höhe = this.textBox_Raum_Höhe.Text.Trim();
                ((Raum)Objekt).RauminhaltBrutto = this.textBox_Raum_Inhalt_Brutto.Text.Trim();
                ((Raum)Objekt).RauminhaltNetto = this.textBox_Raum_Inhalt_Netto.Text.Trim();
                ((Raum)Objekt).Länge = this.textBox_Raum_Länge.Text.Trim();
                ((Raum)Objekt).Def01 = this.textBox_Raum_Def1.Text;
                ((Raum)Objekt).Def02 = this.textBox_Raum_Def2.Text;
                ((Raum)Objekt).Def03 = this.textBox_Raum_Def3.Text;
                ((Raum)Objekt).Def04 = this.textBox_Raum_Def4.Text;
                ((Raum)Objekt).Def05 = this.textBox_Raum_Def5.Text;
                ((Raum)Objekt).Def06 = this.textBox_Raum_Def6.Text;

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        #region // Speichern des aktuell verwendeten Index, der Zugehörigkeit dieser Datenmenge innerhalb der Ortsbeschreibung

        /// <summary>
        /// Keeps no index for this object type and always reports success.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {                
                log.Debug("");
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Only stores the engine and device id for later use; this control fills no selection
        /// lists.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug("");

                myDLEngine = dlEngine;
                DeviceId = deviceId;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        #region // Hilfsmethoden

        /// <summary>
        /// Copies each Raum string property into its matching text box. ShowData calls it while
        /// m_Init is true, so these assignments do not enable the button.
        /// </summary>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug("");

                this.textBox_Raum_Belag_Art.Text = ((Raum)selObj).BodenbelagArt;
                this.textBox_Raum_Belag_Farbe.Text = ((Raum)selObj).BodenbelagFarbe;
                this.textBox_Raum_Belag_Hersteller.Text = ((Raum)selObj).BodenbelagHersteller;
                this.textBox_Raum_Belag_Kennung.Text = ((Raum)selObj).BodenbelagKennung;
                this.textBox_Raum_Bemerkung.Text = ((Raum)selObj).Bemerkung;
                this.textBox_Raum_Breite.Text = ((Raum)selObj).Breite;
                this.textBox_Raum_Flaeche_Brutto.Text = ((Raum)selObj).BodenflächeBrutto;
                this.textBox_Raum_Flaeche_Netto.Text = ((Raum)selObj).BodenflächeNetto;
                this.textBox_Raum_Höhe.Text = ((Raum)selObj).Höhe;
                this.textBox_Raum_Inhalt_Brutto.Text = ((Raum)selObj).RauminhaltBrutto;
                this.textBox_Raum_Inhalt_Netto.Text = ((Raum)selObj).RauminhaltNetto;
                this.textBox_Raum_Länge.Text = ((Raum)selObj).Länge;
                this.textBox_Raum_Def1.Text = ((Raum)selObj).Def01;
                this.textBox_Raum_Def2.Text = ((Raum)selObj).Def02;
                this.textBox_Raum_Def3.Text = ((Raum)selObj).Def03;
                this.textBox_Raum_Def4.Text = ((Raum)selObj).Def04;
                this.textBox_Raum_Def5.Text = ((Raum)selObj).Def05;
                this.textBox_Raum_Def6.Text = ((Raum)selObj).Def06;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        #region // Change-Event-Handler

        /// <summary>
        /// Handles the ident box. Enter or Return (both character code 13) triggers the base
        /// DoSomething with no action and no payload. Other keys pass through unchanged.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug("");

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.None, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Shown rather than rethrown, because an exception leaving a UI event handler
                // would reach the Windows Forms message loop.
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Shared by almost every other text box in the control, so a change here affects all of
        /// them.
        /// </summary>
        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug("");

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.None, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Enables the button through SetButton(true) only for user edits; while m_Init is true,
        /// programmatic loads are ignored.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug("");

                if (!m_Init)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Wired to the text, measurement, floor-covering, remark and Def boxes. It applies the
        /// same m_Init rule as the ident handler.
        /// </summary>
        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug("");

                if (!m_Init)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        #endregion

        #region // Labelklicks

        /// <summary>
        /// Shared MouseLeave handler for all six Def labels; it restores the arrow cursor.
        /// </summary>
        private void label_Raum_Def1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                log.Debug("");
                this.SetMouseCursor(Cursors.Arrow);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Shared MouseMove handler for all six Def labels; it shows a hand cursor for as long as
        /// the pointer stays over a label.
        /// </summary>
        private void label_Raum_Def1_MouseMove(object sender, MouseEventArgs e)
        { 
            try
            {
                log.Debug("");
                this.SetMouseCursor(Cursors.Hand);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void label_Raum_Def1_Click(object sender, EventArgs e)
        {
        }

        private void label_Raum_Def2_Click(object sender, EventArgs e)
        {
        }

        private void label_Raum_Def3_Click(object sender, EventArgs e)
        {
        }

        private void label_Raum_Def4_Click(object sender, EventArgs e)
        {
        }

        private void label_Raum_Def5_Click(object sender, EventArgs e)
        {
        }

        private void label_Raum_Def6_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region // Zusätzliche Methoden

        /// <summary>
        /// Reports a fixed height of 245 only when both the header panel and the measurement panel
        /// are visible. If either is hidden, it returns 0.
        /// </summary>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug("");

                if (this.tableLayoutPanel_Raum_Details.Visible && this.tableLayoutPanel_Raum.Visible)
                {
                    return 245;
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

        #endregion

    }
}
