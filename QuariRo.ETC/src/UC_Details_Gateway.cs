/*
 * Shows the identifier and text of one Objekt in textBox_Details_Ident and textBox_Details_Text
 * and lets the user change them, with the base UC_Details_Base supplying the delegates, the length
 * limits, SetButton and DoSomething. ShowData sets isInitializing while it fills the boxes, so
 * only later user edits reach SetButton(true). Enter in either box calls DoSomething, and
 * UpdateObject copies the trimmed text back into the Objekt that ShowData stored.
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
    public partial class UC_Details_Gateway : UC_Details_Base
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Gateway));


        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because Initialize sets MaxLength on the boxes it
        /// creates. The delegates are stored on the base, and errors are logged and rethrown to the
        /// caller.
        /// </summary>
        public UC_Details_Gateway(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());
                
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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                // These limits apply to typing and pasting only; the values that ShowData assigns
                // are not shortened.
                textBox_Details_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Details_Ident.MaxLength = MAX_CHARS_IDENT;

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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                // Guards the base initialization so text changes made during it do not call
                // SetButton(true).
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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                isInitializing = true;

                // Remembered for UpdateObject, which edits this instance rather than returning a
                // new one.
                Objekt = objekt;

                // Each assignment fires TextChanged, which the flag keeps from calling
                // SetButton(true).
                this.textBox_Details_Ident.Text = objekt.Identnummer;
                this.textBox_Details_Text.Text = objekt.Text;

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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                // Always true here, since no check can reject the input. Needs Objekt to be set
                // first, as ShowData does; with Objekt null, the write throws and the exception is
                // logged and rethrown. Leading and trailing blanks are dropped: " GW 3 " becomes
                // "GW 3".
                bool retval = true;

                // Text
                Objekt.Text = this.textBox_Details_Text.Text.Trim();
                // Ident
                Objekt.Identnummer = textBox_Details_Ident.Text.Trim();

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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                char key = e.KeyChar;


                // Both enum members equal 13, the carriage-return character delivered for the
                // Enter key, so a single press matches.
                if (key == (char)Keys.Return || key == (char)Keys.Enter)
                {
                    // Reports Enter to the base with true, DoSomething.NONE and no argument;
                    // e.Handled stays false.
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.NONE, null);
                }


            }
            catch (Exception ex)
            {
                // Unlike the constructor and the overrides, handlers catch the error and show it
                // in a message box rather than rethrowing.
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                // While ShowData or InitializeUserControl is filling the boxes the flag is true,
                // so only user typing calls SetButton(true).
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
                log.Debug(Datalogic.Utilities.Debug.GetCurrentMethod());

                // Same rule as for the identifier box: programmatic fills are ignored, and user
                // edits call SetButton(true).
                if (!isInitializing)
                    SetButton(true);

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        #endregion

    }
}
