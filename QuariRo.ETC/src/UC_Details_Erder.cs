/*
 * Shows and edits an Objekt's Identnummer and Text in two text boxes, building on UC_Details_Base.
 * ShowData fills the boxes while updateData is set, so only user edits reach SetButton(true).
 * Pressing Enter in either box calls DoSomething with Speichern. UpdateObject then writes the
 * trimmed box contents back into the same Objekt.
 */
using System;
using System.Windows.Forms;
using log4net;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using QuariRo.ETC.Properties;
using QuariRo.Contracts;


namespace QuariRo.ETC
{
    public partial class UC_Details_Erder : UC_Details_Base
    {
        #region logging
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_Erder));
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="delegateSetModus"></param>
        /// <param name="delegateDoSomething"></param>
        public UC_Details_Erder(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);

                InitializeComponent();
                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                // Initialize must run after InitializeComponent, because it sets properties on
                // text boxes that InitializeComponent creates.
                Initialize();
            }
            catch (Exception exp)
            { log.Error(exp); throw; }
        }
        #endregion

        #region event handlers
        /// <summary>
        /// data initialisation
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // The MAX_CHARS constants are not declared in this class; MaxLength stops the user
                // from typing past them.
                textBox_Erder_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Erder_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception exp)
            { log.Error(exp); throw; }
        }

        /// <summary>
        /// Show Data in controls
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(null);

                // While updateData is true, the TextChanged handlers skip SetButton, so filling
                // the boxes from code does not look like a user edit.
                this.updateData = true;
                this.textBox_Erder_Ident.Text = objekt.Identnummer;
                this.textBox_Erder_Text.Text = objekt.Text;
                // UpdateObject later writes into this same instance, so ShowData has to be called
                // before UpdateObject.
                this.Objekt = objekt;
                this.updateData = false;
            }
            catch (Exception exp)
            { log.Error(exp); throw; }
        }

        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // Trim drops leading and trailing spaces, so " A1 " is stored as "A1". The method
                // returns true unless an exception is rethrown.
                this.Objekt.Text = this.textBox_Erder_Text.Text.Trim();
                this.Objekt.Identnummer = this.textBox_Erder_Ident.Text.Trim();
                return true;
            }
            catch (Exception exp)
            { log.Error(exp); throw; }
        }

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Key char 13 is the carriage return sent by the Enter key; all other keys are
                // left for normal typing.
                if (e.KeyChar == 13)
                {
                    this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Speichern, null);
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and shown to the user instead of rethrown, so it does
                // not leave the event handler.
                log.Error(exp);
                MessageBox.Show(exp.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == 13)
                {
                    this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Speichern, null);
                }
            }
            catch (Exception exp)
            {
                log.Error(exp);
                MessageBox.Show(exp.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (!this.updateData)
                { this.SetButton(true); }
            }
            catch (Exception exp)
            {
                log.Error(exp);
                MessageBox.Show(exp.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (!this.updateData)
                { this.SetButton(true); }
            }
            catch (Exception exp)
            {
                log.Error(exp);
                MessageBox.Show(exp.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// The designer wires this handler to the Load event, but it does nothing.
        /// </summary>
        private void UC_Details_Erder_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
