/*
 * Shows the Identnummer and Text of one Objekt in two text boxes inside the inherited group box
 * and writes edits back to it. ShowData stores the Objekt and fills the boxes, and UpdateObject
 * later copies the trimmed box contents into that same Objekt, so ShowData has to run first. While
 * ShowData or InitializeUserControl runs, InitializationsFlag is true, so the TextChanged handlers
 * call SetButton(true) only for edits made afterwards. Pressing Enter in either box passes
 * TO_NEXT_CONTROLL to DoSomething.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using QuariRo.Dataobjects;
using QuariRo.Datalogic;

using QuariRo.Contracts;
using Enums = QuariRo.Contracts.Enums;
using System.Reflection;

namespace QuariRo.ETC
{
    public class UC_Details_Messpunkt : UC_Details_Base
    {
        /// <summary>
        /// Shared by all instances; most methods log their own entry at Debug level and any
        /// exception at Error level.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Messpunkt));

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messpunkt_Details;
        protected System.Windows.Forms.TextBox textBox_MP_Ident;
        protected System.Windows.Forms.TextBox textBox_MP_Text;
        private System.Windows.Forms.Label label_MP_Ident;
        private System.Windows.Forms.Label label_MP_Text;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messpunkt_Main;

        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize sets properties on
        /// the text boxes that InitializeComponent creates; in the other order it would throw a
        /// NullReferenceException. Failures are logged and rethrown to the creator.
        /// </summary>
        public UC_Details_Messpunkt( 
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
                // MaxLength limits only what the user types or pastes, not Text assigned in code,
                // so a longer value loaded by ShowData still shows in full.
                textBox_MP_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_MP_Ident.MaxLength = MAX_CHARS_IDENT;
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
        /// Assigning Text raises TextChanged whenever the value differs. Because
        /// InitializationsFlag is true here, those handlers skip SetButton, so merely displaying a
        /// record is not treated as an edit.
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                this.InitializationsFlag = true;
                this.Objekt = objekt;
                textBox_MP_Ident.Text = objekt.Identnummer;
                textBox_MP_Text.Text = objekt.Text;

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
        /// Writes into the Objekt set by ShowData; for example, an ident typed as " A 12 " is
        /// stored as "A 12". Returns true on every path that does not throw.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                bool bRetVal = true;

                Objekt.Text = textBox_MP_Text.Text.Trim();
                Objekt.Identnummer = textBox_MP_Ident.Text.Trim();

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

        /// <summary>
        /// (char)Keys.Enter is 13, the carriage return that a TextBox reports for the Enter key.
        /// Unlike the overrides, the handlers log errors and show them in a message box instead of
        /// rethrowing them, because they run from the WinForms event loop.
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

        /// <summary>
        /// The ToolTip was created with components as its container, so disposing components
        /// releases it; base.Dispose releases the child controls.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.ETC.UC_Details_Messpunkt));
            this.tableLayoutPanel_Messpunkt_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_MP_Ident = new System.Windows.Forms.TextBox();
            this.textBox_MP_Text = new System.Windows.Forms.TextBox();
            this.label_MP_Ident = new System.Windows.Forms.Label();
            this.label_MP_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Messpunkt_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Messpunkt_Details.SuspendLayout();
            this.tableLayoutPanel_Messpunkt_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Messpunkt_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Messpunkt_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messpunkt_Details, "tableLayoutPanel_Messpunkt_Details");
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.textBox_MP_Ident, 2, 0);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.textBox_MP_Text, 2, 1);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.label_MP_Ident, 1, 0);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.label_MP_Text, 1, 1);
            this.tableLayoutPanel_Messpunkt_Details.Name = "tableLayoutPanel_Messpunkt_Details";
            // 
            // textBox_MP_Ident
            // 
            resources.ApplyResources(this.textBox_MP_Ident, "textBox_MP_Ident");
            this.textBox_MP_Ident.Name = "textBox_MP_Ident";
            this.textBox_MP_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_MP_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_MP_Text
            // 
            resources.ApplyResources(this.textBox_MP_Text, "textBox_MP_Text");
            this.textBox_MP_Text.Name = "textBox_MP_Text";
            this.textBox_MP_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_MP_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_MP_Ident
            // 
            resources.ApplyResources(this.label_MP_Ident, "label_MP_Ident");
            this.label_MP_Ident.Name = "label_MP_Ident";
            // 
            // label_MP_Text
            // 
            resources.ApplyResources(this.label_MP_Text, "label_MP_Text");
            this.label_MP_Text.Name = "label_MP_Text";
            // 
            // tableLayoutPanel_Messpunkt_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messpunkt_Main, "tableLayoutPanel_Messpunkt_Main");
            this.tableLayoutPanel_Messpunkt_Main.Controls.Add(this.tableLayoutPanel_Messpunkt_Details, 0, 0);
            this.tableLayoutPanel_Messpunkt_Main.Name = "tableLayoutPanel_Messpunkt_Main";
            // 
            // UC_Details_Messpunkt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Messpunkt";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Messpunkt_Details.ResumeLayout(false);
            this.tableLayoutPanel_Messpunkt_Details.PerformLayout();
            this.tableLayoutPanel_Messpunkt_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
