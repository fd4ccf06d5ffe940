/*
 * Edits the Identnummer and Text of one Objekt through two text boxes that the designer code
 * places inside the inherited group box. Control runs from the constructor, which stores the two
 * delegates and caps the box lengths, to ShowData, which keeps the Objekt and fills the boxes, and
 * then to UpdateObject, which trims the box contents back into that Objekt. InitializationsFlag,
 * shared with the base class, is raised while loading, so the TextChanged handlers call
 * SetButton(true) only for later edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Database;

using QuariRo.Contracts;
using Enums = QuariRo.Contracts.Enums;
using System.Reflection;

namespace QuariRo.ETC
{
    public class UC_Details_Standort : UC_Details_Base
    {
        #region Attribute
        /// <summary>
        /// One static logger for the class; most methods log their entry at Debug level and
        /// exceptions at Error level.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Standort));

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Standort_Details;
        /// <summary>
        /// Protected, so derived controls can reach the box. ShowData fills it from
        /// Objekt.Identnummer and UpdateObject reads it back.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Standort_Ident;
        protected System.Windows.Forms.TextBox textBox_Standort_Text;
        private System.Windows.Forms.Label label_Standort_Ident;
        private System.Windows.Forms.Label label_Standort_Text;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Standort_Main;
        #endregion

        #region Konstruktion
        /// <summary>
        /// InitializeComponent creates the controls that Initialize configures, so it must come
        /// first. Exceptions are logged and then rethrown, so construction fails visibly.
        /// </summary>
        public UC_Details_Standort( 
			DelegateSetModus delegateSetModus, 
			DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                InitializeComponent();
				

                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;
                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }


        private void Initialize()
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());

                // MaxLength restricts only typing and pasting; a longer value assigned through
                // Text in ShowData is kept whole and would be written back by UpdateObject after
                // trimming.
                textBox_Standort_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Standort_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// InitializationsFlag stays true during base.InitializeUserControl, so TextChanged events
        /// raised there do not reach SetButton.
        /// </summary>
        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                this.InitializationsFlag = true;
                base.InitializeUserControl(dlEngine);
                this.InitializationsFlag = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The flag is raised before the two Text assignments, each of which raises TextChanged
        /// when the value changes, and lowered after SetData. A record that is only displayed
        /// therefore does not call SetButton(true).
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                this.InitializationsFlag = true;
                this.Objekt = objekt;
                textBox_Standort_Ident.Text = objekt.Identnummer;
                textBox_Standort_Text.Text = objekt.Text;

                SetData(objekt);
                this.InitializationsFlag = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Writes the trimmed box texts into the Objekt given to ShowData; for example, "  B 7"
        /// becomes "B 7". bRetVal is never changed, so the method returns true unless it throws.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                bool bRetVal = true;

                Objekt.Text = textBox_Standort_Text.Text.Trim();
                Objekt.Identnummer = textBox_Standort_Ident.Text.Trim();

                return bRetVal;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void SetData(Objekt selObj)
        {
            
        }

        #region EventHandler
        /// <summary>
        /// KeyPress reports Enter as char 13, which equals (char)Keys.Enter, so only that key moves
        /// on via DoSomething. Exceptions end in a message box whose caption is the ERROR resource
        /// and do not propagate out of the handler.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                if (e.KeyChar == (char)Keys.Enter)
                    DoSomething(true, Enums.DoSomething.TO_NEXT_CONTROLL, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                if (e.KeyChar == (char)Keys.Enter)
                    DoSomething(true, Enums.DoSomething.TO_NEXT_CONTROLL, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Calls SetButton(true) only when InitializationsFlag is false, so changes made by
        /// ShowData or InitializeUserControl are ignored.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                if (!InitializationsFlag)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                if (!InitializationsFlag)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
        #endregion

        /// <summary>
        /// The ToolTip belongs to components and is released here; base.Dispose takes care of the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.ETC.UC_Details_Standort));
            this.tableLayoutPanel_Standort_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Standort_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Standort_Text = new System.Windows.Forms.TextBox();
            this.label_Standort_Ident = new System.Windows.Forms.Label();
            this.label_Standort_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Standort_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Standort_Details.SuspendLayout();
            this.tableLayoutPanel_Standort_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Standort_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Standort_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Standort_Details, "tableLayoutPanel_Standort_Details");
            this.tableLayoutPanel_Standort_Details.Controls.Add(this.textBox_Standort_Ident, 2, 0);
            this.tableLayoutPanel_Standort_Details.Controls.Add(this.textBox_Standort_Text, 2, 1);
            this.tableLayoutPanel_Standort_Details.Controls.Add(this.label_Standort_Ident, 1, 0);
            this.tableLayoutPanel_Standort_Details.Controls.Add(this.label_Standort_Text, 1, 1);
            this.tableLayoutPanel_Standort_Details.Name = "tableLayoutPanel_Standort_Details";
            // 
            // textBox_Standort_Ident
            // 
            resources.ApplyResources(this.textBox_Standort_Ident, "textBox_Standort_Ident");
            this.textBox_Standort_Ident.Name = "textBox_Standort_Ident";
            this.textBox_Standort_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Standort_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Standort_Text
            // 
            resources.ApplyResources(this.textBox_Standort_Text, "textBox_Standort_Text");
            this.textBox_Standort_Text.Name = "textBox_Standort_Text";
            this.textBox_Standort_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Standort_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Standort_Ident
            // 
            resources.ApplyResources(this.label_Standort_Ident, "label_Standort_Ident");
            this.label_Standort_Ident.Name = "label_Standort_Ident";
            // 
            // label_Standort_Text
            // 
            resources.ApplyResources(this.label_Standort_Text, "label_Standort_Text");
            this.label_Standort_Text.Name = "label_Standort_Text";
            // 
            // tableLayoutPanel_Standort_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Standort_Main, "tableLayoutPanel_Standort_Main");
            this.tableLayoutPanel_Standort_Main.Controls.Add(this.tableLayoutPanel_Standort_Details, 0, 0);
            this.tableLayoutPanel_Standort_Main.Name = "tableLayoutPanel_Standort_Main";
            // 
            // UC_Details_Standort
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Standort";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Standort_Details.ResumeLayout(false);
            this.tableLayoutPanel_Standort_Details.PerformLayout();
            this.tableLayoutPanel_Standort_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
