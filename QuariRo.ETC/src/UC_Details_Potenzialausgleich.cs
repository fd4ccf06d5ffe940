/*
 * Binds a single Objekt to a details panel: one text box holds its Identnummer and the other its
 * Text, and the designer code places both in the inherited group box. ShowData keeps the Objekt
 * and fills the boxes with InitializationsFlag raised, and UpdateObject copies the trimmed box
 * texts back into it. Typing in a box after loading calls SetButton(true), and Enter hands
 * TO_NEXT_CONTROLL to DoSomething. The delegates given to the constructor are stored in base
 * properties.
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
    public class UC_Details_Potenzialausgleich : UC_Details_Base
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Potenzialausgleich));

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Potenzialausgleich_Details;
        /// <summary>
        /// Protected, so controls derived from this one can read or fill both boxes.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_PA_Ident;
        protected System.Windows.Forms.TextBox textBox_PA_Text;
        private System.Windows.Forms.Label label_PA_Ident;
        private System.Windows.Forms.Label label_PA_Text;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Potenzialausgleich_Main;

        /// <summary>
        /// The delegates are stored before Initialize runs, and Initialize relies on
        /// InitializeComponent having created the text boxes first. Any exception is logged and
        /// rethrown.
        /// </summary>
        public UC_Details_Potenzialausgleich( 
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
                // The limits come from constants of the base class and apply only to keyboard
                // input and paste.
                textBox_PA_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_PA_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        

        /// <summary>
        /// Holds InitializationsFlag true across the base call, so any TextChanged event raised
        /// while the base initializes does not call SetButton(true).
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
        /// Sets InitializationsFlag before touching the boxes and clears it only after SetData, so
        /// the TextChanged event raised by each Text assignment is ignored. Without this, showing a
        /// record would call SetButton(true) as if the user had edited it.
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                this.InitializationsFlag = true;
                this.Objekt = objekt;
                textBox_PA_Ident.Text = objekt.Identnummer;
                textBox_PA_Text.Text = objekt.Text;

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
        /// Trim drops leading and trailing whitespace, so a box holding only spaces stores an empty
        /// string. The result is true unless an exception is rethrown.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(MethodInfo.GetCurrentMethod());
                bool bRetVal = true;

                Objekt.Text = textBox_PA_Text.Text.Trim();
                Objekt.Identnummer = textBox_PA_Ident.Text.Trim();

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

        /// <summary>
        /// Fires for each character typed into the Text box, but only the Enter key, char 13, leads
        /// to DoSomething, with null as its third argument. Errors are shown to the user rather
        /// than rethrown, because this runs inside WinForms event dispatch.
        /// </summary>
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

        /// <summary>
        /// SetButton(true) is reached only for changes made while InitializationsFlag is false,
        /// that is, user edits after loading.
        /// </summary>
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
        /// Disposing components also disposes the ToolTip registered with it; base.Dispose disposes
        /// the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.ETC.UC_Details_Potenzialausgleich));
            this.tableLayoutPanel_Potenzialausgleich_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_PA_Ident = new System.Windows.Forms.TextBox();
            this.textBox_PA_Text = new System.Windows.Forms.TextBox();
            this.label_PA_Ident = new System.Windows.Forms.Label();
            this.label_PA_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Potenzialausgleich_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Potenzialausgleich_Details.SuspendLayout();
            this.tableLayoutPanel_Potenzialausgleich_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Potenzialausgleich_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Potenzialausgleich_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Potenzialausgleich_Details, "tableLayoutPanel_Potenzialausgleich_Details");
            this.tableLayoutPanel_Potenzialausgleich_Details.Controls.Add(this.textBox_PA_Ident, 2, 0);
            this.tableLayoutPanel_Potenzialausgleich_Details.Controls.Add(this.textBox_PA_Text, 2, 1);
            this.tableLayoutPanel_Potenzialausgleich_Details.Controls.Add(this.label_PA_Ident, 1, 0);
            this.tableLayoutPanel_Potenzialausgleich_Details.Controls.Add(this.label_PA_Text, 1, 1);
            this.tableLayoutPanel_Potenzialausgleich_Details.Name = "tableLayoutPanel_Potenzialausgleich_Details";
            // 
            // textBox_PA_Ident
            // 
            resources.ApplyResources(this.textBox_PA_Ident, "textBox_PA_Ident");
            this.textBox_PA_Ident.Name = "textBox_PA_Ident";
            this.textBox_PA_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_PA_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_PA_Text
            // 
            resources.ApplyResources(this.textBox_PA_Text, "textBox_PA_Text");
            this.textBox_PA_Text.Name = "textBox_PA_Text";
            this.textBox_PA_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_PA_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_PA_Ident
            // 
            resources.ApplyResources(this.label_PA_Ident, "label_PA_Ident");
            this.label_PA_Ident.Name = "label_PA_Ident";
            // 
            // label_PA_Text
            // 
            resources.ApplyResources(this.label_PA_Text, "label_PA_Text");
            this.label_PA_Text.Name = "label_PA_Text";
            // 
            // tableLayoutPanel_Potenzialausgleich_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Potenzialausgleich_Main, "tableLayoutPanel_Potenzialausgleich_Main");
            this.tableLayoutPanel_Potenzialausgleich_Main.Controls.Add(this.tableLayoutPanel_Potenzialausgleich_Details, 0, 0);
            this.tableLayoutPanel_Potenzialausgleich_Main.Name = "tableLayoutPanel_Potenzialausgleich_Main";
            // 
            // UC_Details_Potenzialausgleich
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Potenzialausgleich";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Potenzialausgleich_Details.ResumeLayout(false);
            this.tableLayoutPanel_Potenzialausgleich_Details.PerformLayout();
            this.tableLayoutPanel_Potenzialausgleich_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
