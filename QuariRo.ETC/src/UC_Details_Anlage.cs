/*
 * A WinForms detail panel that shows and edits the ident number and text of an Objekt. ShowData
 * fills the two text boxes and stores the object, and UpdateObject later writes the trimmed box
 * contents back into that stored object. A shared inFillData flag lets the TextChanged handlers
 * tell loading apart from typing, so only user edits call SetButton(true). Pressing Enter in
 * either box calls DoSomething with TESTOBJEKT_AENDERN.
 */
using System;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;

namespace QuariRo.ETC
{
    public partial class UC_Details_Anlage : UC_Details_Base
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set only for the span of ShowData's assignments, because setting Text raises TextChanged
        /// just as typing does.
        /// </summary>
        private bool inFillData;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="delegateDoSomething"></param>
        /// <param name="delegateSetModus"></param>
        public UC_Details_Anlage(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);

                // Must come before Initialize, which sets MaxLength on the text boxes that
                // InitializeComponent creates.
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
        /// <summary>
        /// initialize
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // MaxLength only limits what the user types; text assigned in code, as in
                // ShowData, is not cut to this length.
                textBox_Anlage_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Anlage_Ident.MaxLength = MAX_CHARS_IDENT;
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
                log.Debug(null);

                inFillData = true;

                textBox_Anlage_Ident.Text = objekt.Identnummer;
                textBox_Anlage_Text.Text = objekt.Text;

                // UpdateObject writes into this stored object, so ShowData has to run before
                // UpdateObject.
                Objekt = objekt;

                inFillData = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // Trim drops leading and trailing whitespace, so "  A12 " is stored as "A12".
                // There is no validation here; the method returns true unless an exception is
                // thrown.
                Objekt.Text = textBox_Anlage_Text.Text.Trim();
                Objekt.Identnummer = textBox_Anlage_Ident.Text.Trim();

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

 
        /// <summary>
        /// textbox cross_reference keypress
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Both literals are character 13, the carriage return that the Enter key produces.
                if (e.KeyChar == '\x000D' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.TESTOBJEKT_AENDERN);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Unlike the constructor and ShowData, which rethrow, event handlers log the
                // exception and show its message, so the exception does not leave the handler.
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// textbox caption keypress
        /// </summary>
        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == '\x000D' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.TESTOBJEKT_AENDERN);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// textbox cross_reference textchanged
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Skipped while ShowData is filling the box, so loading an object does not count
                // as an edit.
                if (!inFillData)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// textbox caption textchanged
        /// </summary>
        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Same guard as the ident box, so a change to either field calls SetButton(true)
                // only on user input.
                if (!inFillData)
                {
                    SetButton(true);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
    }
}
