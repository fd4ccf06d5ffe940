/*
 * Lets the user view and edit the identifier and text of one Objekt, on top of the shared
 * behaviour of UC_Details_Base. ShowData stores the Objekt and copies its Identnummer and Text
 * into two text boxes while isInitializing is set, so the TextChanged events this raises do not
 * call SetButton(true); later user edits do. Pressing Enter in either box calls the base
 * DoSomething. UpdateObject then writes the trimmed box contents back into the stored Objekt.
 */
using System;
using System.Windows.Forms;
using QuariRo.Datalogic;
using QuariRo.ETC.Properties;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;

namespace QuariRo.ETC
{
    public partial class UC_Details_Definierbar : UC_Details_Base
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Definierbar));
        /// <summary>
        /// Set while the control fills its own text boxes; both TextChanged handlers check it so
        /// only user edits call SetButton(true).
        /// </summary>
        private bool isInitializing;


        #region Constructor

        /// <summary>
        /// Stores both delegates on the base and then runs Initialize, which needs the text boxes
        /// InitializeComponent has just created. Any exception is logged and rethrown, so
        /// construction fails rather than yielding a half-built control.
        /// </summary>
        public UC_Details_Definierbar(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);
                
                InitializeComponent();

                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion



        #region Initialize

        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // MaxLength limits only what the user types or pastes; text assigned from code, as
                // in ShowData, is not cut to these limits.
                textBox_Definierbar_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Definierbar_Ident.MaxLength = MAX_CHARS_IDENT;

            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion



        #region InitializeUserControl

        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(null);

                // Raised around the base initialization so that any text changes it causes do not
                // call SetButton(true).
                isInitializing = true;

                base.InitializeUserControl(dlEngine);

                isInitializing = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion



        #region ShowDetails

        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(null);

                isInitializing = true;

                // Kept so that UpdateObject later writes back into this same instance.
                Objekt = objekt;

                // These assignments raise TextChanged; the flag set above stops the handlers from
                // calling SetButton(true).
                this.textBox_Definierbar_Ident.Text = objekt.Identnummer;
                this.textBox_Definierbar_Text.Text = objekt.Text;

                SetData(objekt);

                isInitializing = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion



        #region UpdateObj

        /// <summary>
        /// Objekt upgedatet sich selbst
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // Always true, because nothing here rejects input. Relies on Objekt having been
                // set, as ShowData does. Both boxes are trimmed on write, so "  A-17 " is stored
                // as "A-17".
                bool retval = true;

                // Text
                Objekt.Text = this.textBox_Definierbar_Text.Text.Trim();
                // Ident
                Objekt.Identnummer = textBox_Definierbar_Ident.Text.Trim();

                return retval;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion



        #region SetData

        private void SetData(Objekt selObj)
        {

        }
        #endregion



        #region Events

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                log.Debug(null);

                char key = e.KeyChar;


                // Keys.Return and Keys.Enter both have the value 13, the carriage return that
                // KeyPress reports for the Enter key, so either test matches it.
                if (key == (char)Keys.Return || key == (char)Keys.Enter)
                {
                    // Passes true, DoSomething.NONE and a null argument to the base; the key press
                    // itself is not marked as handled.
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.NONE, null);
                }


            }
            catch (Exception ex)
            {
                // Event handlers show the message instead of rethrowing, so the error ends here
                // and does not leave the handler.
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                log.Debug(null);

                char key = e.KeyChar;


                if (key == (char)Keys.Return || key == (char)Keys.Enter)
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.NONE, null);
                }


            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Counts as a change only once ShowData or InitializeUserControl has cleared the
                // flag.
                if (!isInitializing)
                    SetButton(true);

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (!isInitializing)
                    SetButton(true);

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void label_Definierbar_Def1_Click(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
