using System;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    public class UC_Details_Verteiler : UC_Details_Base
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Verteiler));

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Verteiler_Details;
        protected System.Windows.Forms.TextBox textBox_Verteiler_Ident;
        protected System.Windows.Forms.TextBox textBox_Verteiler_Text;
        private System.Windows.Forms.Label label_Ident_Verteiler;
        private System.Windows.Forms.Label labe_Text_Verteiler;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Verteiler_Main;

        public UC_Details_Verteiler(QuariRo.Contracts.DelegateSetModus delegateSetModus
                            , QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);

                InitializeComponent();

                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                Initialize();
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        private void Initialize()
        {
            try
            {
                log.Debug(null);

                textBox_Verteiler_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_Verteiler_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public override void ShowData(QuariRo.Dataobjects.Objekt objekt)
        {
            try
            {
                log.Debug(null);

                this.qe = true;

                textBox_Verteiler_Ident.Text = objekt.Identnummer;
                textBox_Verteiler_Text.Text = objekt.Text;
                Objekt = objekt;

                this.qe = false;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                Objekt.Text = textBox_Verteiler_Text.Text.Trim();
                Objekt.Identnummer = textBox_Verteiler_Ident.Text.Trim();
                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Enter)
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Actually, null);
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
                log.Debug(null);

                if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Enter)
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Actually, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!this.qe)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!this.qe)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Verteiler));
            this.tableLayoutPanel_Verteiler_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Verteiler_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Verteiler_Text = new System.Windows.Forms.TextBox();
            this.label_Ident_Verteiler = new System.Windows.Forms.Label();
            this.labe_Text_Verteiler = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Verteiler_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Details.SuspendLayout();
            this.tableLayoutPanel_Verteiler_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Verteiler_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Verteiler_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Details, "tableLayoutPanel_Verteiler_Details");
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.textBox_Verteiler_Ident, 2, 0);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.textBox_Verteiler_Text, 2, 1);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.label_Ident_Verteiler, 1, 0);
            this.tableLayoutPanel_Verteiler_Details.Controls.Add(this.labe_Text_Verteiler, 1, 1);
            this.tableLayoutPanel_Verteiler_Details.Name = "tableLayoutPanel_Verteiler_Details";
            // 
            // textBox_Verteiler_Ident
            // 
            resources.ApplyResources(this.textBox_Verteiler_Ident, "textBox_Verteiler_Ident");
            this.textBox_Verteiler_Ident.Name = "textBox_Verteiler_Ident";
            this.textBox_Verteiler_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Verteiler_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Verteiler_Text
            // 
            resources.ApplyResources(this.textBox_Verteiler_Text, "textBox_Verteiler_Text");
            this.textBox_Verteiler_Text.Name = "textBox_Verteiler_Text";
            this.textBox_Verteiler_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Verteiler_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Ident_Verteiler
            // 
            resources.ApplyResources(this.label_Ident_Verteiler, "label_Ident_Verteiler");
            this.label_Ident_Verteiler.Name = "label_Ident_Verteiler";
            // 
            // labe_Text_Verteiler
            // 
            resources.ApplyResources(this.labe_Text_Verteiler, "labe_Text_Verteiler");
            this.labe_Text_Verteiler.Name = "labe_Text_Verteiler";
            // 
            // tableLayoutPanel_Verteiler_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Verteiler_Main, "tableLayoutPanel_Verteiler_Main");
            this.tableLayoutPanel_Verteiler_Main.Controls.Add(this.tableLayoutPanel_Verteiler_Details, 0, 0);
            this.tableLayoutPanel_Verteiler_Main.Name = "tableLayoutPanel_Verteiler_Main";
            // 
            // UC_Details_Verteiler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Verteiler";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Details.ResumeLayout(false);
            this.tableLayoutPanel_Verteiler_Details.PerformLayout();
            this.tableLayoutPanel_Verteiler_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
