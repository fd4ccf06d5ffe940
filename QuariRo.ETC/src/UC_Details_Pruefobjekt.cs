/*
 * Edits a Pruefobjekt in a WinForms control with eight text boxes, one per field. ShowData copies
 * the object's fields into the boxes and keeps the object, and UpdateObject writes the box
 * contents back into that same object. The _isUpdating flag separates loading from user edits, so
 * each TextChanged handler calls the inherited SetButton(true) only for real edits. Each KeyPress
 * handler calls the inherited DoSomething when the Enter key is pressed. The constructor and the
 * two data methods log and rethrow errors, while the event handlers log them and show a message
 * box.
 */
using System;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;


namespace QuariRo.ETC
{
    public partial class UC_Details_Pruefobjekt : UC_Details_Base
    {
        //-------------------------------------------------------------------
        #region Logging Declaration

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Pruefobjekt));
        /// <summary>
        /// True only while ShowData is filling the boxes; every TextChanged handler checks it so
        /// that loading an object does not count as an edit.
        /// </summary>
        private bool _isUpdating;

        #endregion

        //-------------------------------------------------------------------
        #region Constructor

        public UC_Details_Pruefobjekt(QuariRo.Contracts.DelegateSetModus delegateSetModus, QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            // Errors are logged and rethrown so a failed setup reaches whoever creates the
            // control.
            try
            {
                log.Debug(null);

                // Required for Windows Form Designer support
                InitializeComponent();

                // Stored through inherited properties after the designer controls exist and before
                // Initialize runs.
                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;

                Initialize();
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                throw;
            }
        }

        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // Anzahl der maximalen Zeichen vorgeben
                textBox_Pruefobjekt_Text.MaxLength = MAX_CHARS_TEXT;
                // Only the Text and Ident boxes get a limit; the other six keep the TextBox
                // default. MaxLength limits typing and pasting only, so longer values assigned in
                // code, as ShowData does, are not cut.
                textBox_Pruefobjekt_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                throw;
            }
        }

        #endregion

// ------------------------------------------------------------------------------------
        public override void ShowData(QuariRo.Dataobjects.Objekt objekt)
        {
            try
            {
                log.Debug(null);

                // Set before the first assignment because each Text assignment raises TextChanged
                // at once, which would otherwise call SetButton(true).
                _isUpdating = true;

                // A null objekt throws here. An Objekt that is not a Pruefobjekt gets through
                // these two lines and throws InvalidCastException on the next, with Ident and Text
                // already shown; the exception is rethrown.
                textBox_Pruefobjekt_Ident.Text = objekt.Identnummer;
                textBox_Pruefobjekt_Text.Text = objekt.Text;
                textBox_Pruefobjekt_Hersteller.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).Hersteller;
                textBox_Pruefobjekt_Seriennummer.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).SerialNo;
                textBox_Pruefobjekt_Bemerkung.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).Bemerkung;
                textBox_Pruefobjekt_Typ.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).Typ;
                textBox_Pruefobjekt_Costcenter.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).CostCenter;
                textBox_Pruefobjekt_Department.Text = ((QuariRo.Dataobjects.Pruefobjekt)objekt).Department;
                // Kept so that UpdateObject later writes into this same instance rather than into
                // a copy.
                this.Objekt = objekt;

                // Cleared so that later typing enables the button again.
                _isUpdating = false;
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                throw;
            }
        }

        /// <summary>
        /// Writes into whatever Objekt currently holds, normally the instance stored by the last
        /// ShowData, so ShowData has to come first.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // Only Text and Identnummer are trimmed, so " A-17 " is stored as "A-17", while
                // the other six fields keep any surrounding spaces.
                Objekt.Text = textBox_Pruefobjekt_Text.Text.Trim();
                Objekt.Identnummer = textBox_Pruefobjekt_Ident.Text.Trim();
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).Hersteller = textBox_Pruefobjekt_Hersteller.Text;
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).SerialNo = textBox_Pruefobjekt_Seriennummer.Text;
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).Bemerkung = textBox_Pruefobjekt_Bemerkung.Text;
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).Typ = textBox_Pruefobjekt_Typ.Text;
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).CostCenter = textBox_Pruefobjekt_Costcenter.Text;
                ((QuariRo.Dataobjects.Pruefobjekt)Objekt).Department = textBox_Pruefobjekt_Department.Text;

                // True is the only value returned; a failure reaches the caller as the rethrown
                // exception.
                return true;
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                throw;
            }
        }

        #region Events

        /// <summary>
        /// Keys.Enter and Keys.Return are the same enum value, 13, so both tests match a carriage
        /// return. The key press is not marked handled, so the text box still processes it.
        /// </summary>
        private void textBox_Pruefobjekt_Ident_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                // Event handlers log the exception and show its message instead of rethrowing, so
                // the error does not escape the WinForms event dispatch.
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same Enter handling as the Ident box: DoSomething with true, Unknown and null.
        /// </summary>
        private void textBox_Pruefobjekt_Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Typ_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same Enter handling as the Ident box.
        /// </summary>
        private void textBox_Pruefobjekt_Hersteller_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Seriennummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Bemerkung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Any text change outside ShowData, including deleting all text, calls SetButton(true);
        /// nothing compares the text with the stored object.
        /// </summary>
        private void textBox_Pruefobjekt_Ident_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Text_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same edit detection as the Ident box, gated by _isUpdating.
        /// </summary>
        private void textBox_Pruefobjekt_Typ_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Hersteller_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Seriennummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Pruefobjekt_Bemerkung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same Enter handling as the Ident box; errors are shown rather than rethrown.
        /// </summary>
        private void textBox_Pruefobjekt_Costcenter_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same edit detection as the Ident box; ShowData's assignment of CostCenter is ignored
        /// because the flag is set then.
        /// </summary>
        private void textBox_Pruefobjekt_Costcenter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same Enter handling as the Ident box.
        /// </summary>
        private void textBox_Pruefobjekt_Department_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Unknown, null);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same edit detection as the Ident box, gated by _isUpdating.
        /// </summary>
        private void textBox_Pruefobjekt_Department_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (_isUpdating == false)
                {
                    SetButton(true);
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                System.Windows.Forms.MessageBox.Show(Ex.Message, Properties.Resources.ERROR);
            }
        }

        #endregion
    }
}
