/*
 * Edits one Objekt's ident number and text in two text boxes, inside a designer-built layout
 * hosted by the base group box. The constructor builds the controls, stores the host's two
 * delegates and caps input lengths. ShowData keeps the Objekt and fills the boxes while IsLoading
 * is set, so TextChanged calls SetButton(true) only for user edits. Pressing Enter in either box
 * calls DoSomething. UpdateObject writes the trimmed box contents back into the Objekt kept by the
 * last ShowData, so ShowData must run first.
 */
using System;
using System.Windows.Forms;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Contracts;

namespace QuariRo.ETC
{
    /// <summary>
    /// Usercontrol für das Bearbeiten einer Fläche
    /// </summary>
    public class UC_Details_Flaeche : UC_Details_Base
    {
        #region fields

        #region declarations
        /// <summary>
        /// One logger for the class; every method logs a Debug entry on entry and logs errors
        /// before rethrowing or showing them.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Flaeche));
        #endregion declarations

        #endregion fields

        #region constructor
        public UC_Details_Flaeche(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);

                // Must come before Initialize, which sets MaxLength on the text boxes created
                // here; reversing the order would throw a NullReferenceException.
                this.InitializeComponent();

                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                this.Initialize();
            }
            catch (Exception ex)
            {
                // The error is rethrown, so the caller never gets a partly built control.
                log.Error(ex);
                throw;
            }
        }
        #endregion constructor

        #region methods

        #region normal methods
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // MaxLength limits only what the user types or pastes; text assigned in code, as
                // in ShowData, is not cut to this length.
                this.textBox_Fläche_Text.MaxLength = MAX_CHARS_TEXT;
                this.textBox_Fläche_Ident.MaxLength = MAX_CHARS_IDENT;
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
                log.Debug(null);

                // Guards the TextChanged handlers during base setup. The catch block does not
                // reset the flag, so after an exception it stays true until a later call clears
                // it.
                this.IsLoading = true;

                base.InitializeUserControl(dlEngine);

                this.IsLoading = false;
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

                // Assigning Text below raises TextChanged; with the flag set, the handlers skip
                // SetButton, so displaying data does not count as an edit.
                this.IsLoading = true;

                // UpdateObject later writes into this same instance. A null objekt throws on the
                // next line, is logged and rethrown.
                this.Objekt = objekt;
                this.textBox_Fläche_Ident.Text = objekt.Identnummer;
                this.textBox_Fläche_Text.Text = objekt.Text;
                this.SetData(objekt);

                this.IsLoading = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion normal methods

        #region overrides
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // Nothing sets ok to false, so the method returns true unless an exception is
                // thrown.
                bool ok = true;

                // Only the stored values are trimmed, e.g. " A1 " is saved as "A1"; the boxes keep
                // the untrimmed text.
                this.Objekt.Text = this.textBox_Fläche_Text.Text.Trim();
                this.Objekt.Identnummer = this.textBox_Fläche_Ident.Text.Trim();

                return ok;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion overrides

        #region helper

        private void SetData(Objekt selObj)
        {

        }
        #endregion helper

        #region events

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Carriage return or line feed, as produced by Enter. e.Handled is not set, so the
                // key still reaches the text box.
                if (e.KeyChar == '\x000D' || e.KeyChar == '\x000A')
                {
                    this.DoSomething(true, Contracts.Enums.DoSomething.NOTHING, null);
                }
            }
            catch (Exception ex)
            {
                // Event handlers show the error instead of rethrowing, so a failure does not
                // escape into the message loop.
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);

            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == '\x000D' || e.KeyChar == '\x000A')
                {
                    this.DoSomething(true, Contracts.Enums.DoSomething.NOTHING, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);

            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // False only after ShowData or InitializeUserControl has finished, so this reacts
                // to user edits only.
                if (!this.IsLoading)
                {
                    this.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);

            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Same rule as the ident box: any user change to the text enables the button.
                if (!this.IsLoading)
                {
                    this.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);

            }
        }

        #endregion events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip; the designer-created controls are disposed through the
            // base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Fläche_Details;

        /// <summary>
        /// Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Flaeche));
            this.tableLayoutPanel_Fläche_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Fläche_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Fläche_Text = new System.Windows.Forms.TextBox();
            this.label_Fläche_Ident = new System.Windows.Forms.Label();
            this.label_Fläche_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Fläche_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Fläche_Details.SuspendLayout();
            this.tableLayoutPanel_Fläche_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Fläche_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Fläche_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Fläche_Details, "tableLayoutPanel_Fläche_Details");
            this.tableLayoutPanel_Fläche_Details.Controls.Add(this.textBox_Fläche_Ident, 2, 0);
            this.tableLayoutPanel_Fläche_Details.Controls.Add(this.textBox_Fläche_Text, 2, 1);
            this.tableLayoutPanel_Fläche_Details.Controls.Add(this.label_Fläche_Ident, 1, 0);
            this.tableLayoutPanel_Fläche_Details.Controls.Add(this.label_Fläche_Text, 1, 1);
            this.tableLayoutPanel_Fläche_Details.Name = "tableLayoutPanel_Fläche_Details";
            // 
            // textBox_Fläche_Ident
            // 
            resources.ApplyResources(this.textBox_Fläche_Ident, "textBox_Fläche_Ident");
            this.textBox_Fläche_Ident.Name = "textBox_Fläche_Ident";
            this.textBox_Fläche_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Fläche_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Fläche_Text
            // 
            resources.ApplyResources(this.textBox_Fläche_Text, "textBox_Fläche_Text");
            this.textBox_Fläche_Text.Name = "textBox_Fläche_Text";
            this.textBox_Fläche_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Fläche_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Fläche_Ident
            // 
            resources.ApplyResources(this.label_Fläche_Ident, "label_Fläche_Ident");
            this.label_Fläche_Ident.Name = "label_Fläche_Ident";
            // 
            // label_Fläche_Text
            // 
            resources.ApplyResources(this.label_Fläche_Text, "label_Fläche_Text");
            this.label_Fläche_Text.Name = "label_Fläche_Text";
            // 
            // tableLayoutPanel_Fläche_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Fläche_Main, "tableLayoutPanel_Fläche_Main");
            this.tableLayoutPanel_Fläche_Main.Controls.Add(this.tableLayoutPanel_Fläche_Details, 0, 0);
            this.tableLayoutPanel_Fläche_Main.Name = "tableLayoutPanel_Fläche_Main";
            // 
            // UC_Details_Flaeche
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Flaeche";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Fläche_Details.ResumeLayout(false);
            this.tableLayoutPanel_Fläche_Details.PerformLayout();
            this.tableLayoutPanel_Fläche_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Protected, unlike the labels, so derived controls can read and set both boxes.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Fläche_Ident;
        protected System.Windows.Forms.TextBox textBox_Fläche_Text;
        private System.Windows.Forms.Label label_Fläche_Ident;
        private System.Windows.Forms.Label label_Fläche_Text;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Fläche_Main;

        #endregion methods
    }
}
