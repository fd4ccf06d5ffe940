using System;
using System.Windows.Forms;
using QuariRo.Datalogic;
using QuariRo.ETC.Properties;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using System.ComponentModel;

namespace QuariRo.ETC
{
    partial class UC_Details_Definierbar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Definierbar));
            this.tableLayoutPanel_Definierbar = new System.Windows.Forms.TableLayoutPanel();
            this.label_Definierbar_Def1 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def2 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def3 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def4 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def5 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def7 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def8 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def9 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def10 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def11 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def12 = new System.Windows.Forms.Label();
            this.label_Definierbar_Def6 = new System.Windows.Forms.Label();
            this.textBox_Definierbar_Def1 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def2 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def3 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def4 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def5 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def6 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def7 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def8 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def9 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def10 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def11 = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Def12 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Definierbar_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Definierbar_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Definierbar_Text = new System.Windows.Forms.TextBox();
            this.label_Definierbar_Ident = new System.Windows.Forms.Label();
            this.label_Definierbar_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Definierbar_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Definierbar.SuspendLayout();
            this.tableLayoutPanel_Definierbar_Details.SuspendLayout();
            this.tableLayoutPanel_Definierbar_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Definierbar_Main);
            // 
            // tableLayoutPanel_Definierbar
            // 
            resources.ApplyResources(this.tableLayoutPanel_Definierbar, "tableLayoutPanel_Definierbar");
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def1, 1, 0);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def2, 1, 1);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def3, 1, 2);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def4, 1, 3);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def5, 1, 4);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def7, 3, 0);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def8, 3, 1);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def9, 3, 2);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def10, 3, 3);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def11, 3, 4);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def12, 3, 5);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.label_Definierbar_Def6, 1, 5);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def1, 2, 0);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def2, 2, 1);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def3, 2, 2);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def4, 2, 3);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def5, 2, 4);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def6, 2, 5);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def7, 4, 0);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def8, 4, 1);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def9, 4, 2);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def10, 4, 3);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def11, 4, 4);
            this.tableLayoutPanel_Definierbar.Controls.Add(this.textBox_Definierbar_Def12, 4, 5);
            this.tableLayoutPanel_Definierbar.Name = "tableLayoutPanel_Definierbar";
            // 
            // label_Definierbar_Def1
            // 
            resources.ApplyResources(this.label_Definierbar_Def1, "label_Definierbar_Def1");
            this.label_Definierbar_Def1.Name = "label_Definierbar_Def1";
            this.toolTip.SetToolTip(this.label_Definierbar_Def1, resources.GetString("label_Definierbar_Def1.ToolTip"));
            this.label_Definierbar_Def1.Click += new System.EventHandler(this.label_Definierbar_Def1_Click);
            // 
            // label_Definierbar_Def2
            // 
            resources.ApplyResources(this.label_Definierbar_Def2, "label_Definierbar_Def2");
            this.label_Definierbar_Def2.Name = "label_Definierbar_Def2";
            this.toolTip.SetToolTip(this.label_Definierbar_Def2, resources.GetString("label_Definierbar_Def2.ToolTip"));
            // 
            // label_Definierbar_Def3
            // 
            resources.ApplyResources(this.label_Definierbar_Def3, "label_Definierbar_Def3");
            this.label_Definierbar_Def3.Name = "label_Definierbar_Def3";
            this.toolTip.SetToolTip(this.label_Definierbar_Def3, resources.GetString("label_Definierbar_Def3.ToolTip"));
            // 
            // label_Definierbar_Def4
            // 
            resources.ApplyResources(this.label_Definierbar_Def4, "label_Definierbar_Def4");
            this.label_Definierbar_Def4.Name = "label_Definierbar_Def4";
            this.toolTip.SetToolTip(this.label_Definierbar_Def4, resources.GetString("label_Definierbar_Def4.ToolTip"));
            // 
            // label_Definierbar_Def5
            // 
            resources.ApplyResources(this.label_Definierbar_Def5, "label_Definierbar_Def5");
            this.label_Definierbar_Def5.Name = "label_Definierbar_Def5";
            this.toolTip.SetToolTip(this.label_Definierbar_Def5, resources.GetString("label_Definierbar_Def5.ToolTip"));
            // 
            // label_Definierbar_Def7
            // 
            resources.ApplyResources(this.label_Definierbar_Def7, "label_Definierbar_Def7");
            this.label_Definierbar_Def7.Name = "label_Definierbar_Def7";
            this.toolTip.SetToolTip(this.label_Definierbar_Def7, resources.GetString("label_Definierbar_Def7.ToolTip"));
            // 
            // label_Definierbar_Def8
            // 
            resources.ApplyResources(this.label_Definierbar_Def8, "label_Definierbar_Def8");
            this.label_Definierbar_Def8.Name = "label_Definierbar_Def8";
            // 
            // label_Definierbar_Def9
            // 
            resources.ApplyResources(this.label_Definierbar_Def9, "label_Definierbar_Def9");
            this.label_Definierbar_Def9.Name = "label_Definierbar_Def9";
            this.toolTip.SetToolTip(this.label_Definierbar_Def9, resources.GetString("label_Definierbar_Def9.ToolTip"));
            // 
            // label_Definierbar_Def10
            // 
            resources.ApplyResources(this.label_Definierbar_Def10, "label_Definierbar_Def10");
            this.label_Definierbar_Def10.Name = "label_Definierbar_Def10";
            this.toolTip.SetToolTip(this.label_Definierbar_Def10, resources.GetString("label_Definierbar_Def10.ToolTip"));
            // 
            // label_Definierbar_Def11
            // 
            resources.ApplyResources(this.label_Definierbar_Def11, "label_Definierbar_Def11");
            this.label_Definierbar_Def11.Name = "label_Definierbar_Def11";
            this.toolTip.SetToolTip(this.label_Definierbar_Def11, resources.GetString("label_Definierbar_Def11.ToolTip"));
            // 
            // label_Definierbar_Def12
            // 
            resources.ApplyResources(this.label_Definierbar_Def12, "label_Definierbar_Def12");
            this.label_Definierbar_Def12.Name = "label_Definierbar_Def12";
            this.toolTip.SetToolTip(this.label_Definierbar_Def12, resources.GetString("label_Definierbar_Def12.ToolTip"));
            // 
            // label_Definierbar_Def6
            // 
            resources.ApplyResources(this.label_Definierbar_Def6, "label_Definierbar_Def6");
            this.label_Definierbar_Def6.Name = "label_Definierbar_Def6";
            this.toolTip.SetToolTip(this.label_Definierbar_Def6, resources.GetString("label_Definierbar_Def6.ToolTip"));
            // 
            // textBox_Definierbar_Def1
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def1, "textBox_Definierbar_Def1");
            this.textBox_Definierbar_Def1.Name = "textBox_Definierbar_Def1";
            // 
            // textBox_Definierbar_Def2
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def2, "textBox_Definierbar_Def2");
            this.textBox_Definierbar_Def2.Name = "textBox_Definierbar_Def2";
            // 
            // textBox_Definierbar_Def3
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def3, "textBox_Definierbar_Def3");
            this.textBox_Definierbar_Def3.Name = "textBox_Definierbar_Def3";
            // 
            // textBox_Definierbar_Def4
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def4, "textBox_Definierbar_Def4");
            this.textBox_Definierbar_Def4.Name = "textBox_Definierbar_Def4";
            // 
            // textBox_Definierbar_Def5
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def5, "textBox_Definierbar_Def5");
            this.textBox_Definierbar_Def5.Name = "textBox_Definierbar_Def5";
            // 
            // textBox_Definierbar_Def6
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def6, "textBox_Definierbar_Def6");
            this.textBox_Definierbar_Def6.Name = "textBox_Definierbar_Def6";
            // 
            // textBox_Definierbar_Def7
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def7, "textBox_Definierbar_Def7");
            this.textBox_Definierbar_Def7.Name = "textBox_Definierbar_Def7";
            // 
            // textBox_Definierbar_Def8
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def8, "textBox_Definierbar_Def8");
            this.textBox_Definierbar_Def8.Name = "textBox_Definierbar_Def8";
            // 
            // textBox_Definierbar_Def9
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def9, "textBox_Definierbar_Def9");
            this.textBox_Definierbar_Def9.Name = "textBox_Definierbar_Def9";
            // 
            // textBox_Definierbar_Def10
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def10, "textBox_Definierbar_Def10");
            this.textBox_Definierbar_Def10.Name = "textBox_Definierbar_Def10";
            // 
            // textBox_Definierbar_Def11
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def11, "textBox_Definierbar_Def11");
            this.textBox_Definierbar_Def11.Name = "textBox_Definierbar_Def11";
            // 
            // textBox_Definierbar_Def12
            // 
            resources.ApplyResources(this.textBox_Definierbar_Def12, "textBox_Definierbar_Def12");
            this.textBox_Definierbar_Def12.Name = "textBox_Definierbar_Def12";
            // 
            // tableLayoutPanel_Definierbar_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Definierbar_Details, "tableLayoutPanel_Definierbar_Details");
            this.tableLayoutPanel_Definierbar_Details.Controls.Add(this.textBox_Definierbar_Ident, 2, 0);
            this.tableLayoutPanel_Definierbar_Details.Controls.Add(this.textBox_Definierbar_Text, 2, 1);
            this.tableLayoutPanel_Definierbar_Details.Controls.Add(this.label_Definierbar_Ident, 1, 0);
            this.tableLayoutPanel_Definierbar_Details.Controls.Add(this.label_Definierbar_Text, 1, 1);
            this.tableLayoutPanel_Definierbar_Details.Name = "tableLayoutPanel_Definierbar_Details";
            // 
            // textBox_Definierbar_Ident
            // 
            resources.ApplyResources(this.textBox_Definierbar_Ident, "textBox_Definierbar_Ident");
            this.textBox_Definierbar_Ident.Name = "textBox_Definierbar_Ident";
            this.textBox_Definierbar_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Definierbar_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Definierbar_Text
            // 
            resources.ApplyResources(this.textBox_Definierbar_Text, "textBox_Definierbar_Text");
            this.textBox_Definierbar_Text.Name = "textBox_Definierbar_Text";
            this.textBox_Definierbar_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Definierbar_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Definierbar_Ident
            // 
            resources.ApplyResources(this.label_Definierbar_Ident, "label_Definierbar_Ident");
            this.label_Definierbar_Ident.Name = "label_Definierbar_Ident";
            // 
            // label_Definierbar_Text
            // 
            resources.ApplyResources(this.label_Definierbar_Text, "label_Definierbar_Text");
            this.label_Definierbar_Text.Name = "label_Definierbar_Text";
            // 
            // tableLayoutPanel_Definierbar_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Definierbar_Main, "tableLayoutPanel_Definierbar_Main");
            this.tableLayoutPanel_Definierbar_Main.Controls.Add(this.tableLayoutPanel_Definierbar, 0, 1);
            this.tableLayoutPanel_Definierbar_Main.Controls.Add(this.tableLayoutPanel_Definierbar_Details, 0, 0);
            this.tableLayoutPanel_Definierbar_Main.Name = "tableLayoutPanel_Definierbar_Main";
            // 
            // UC_Details_Definierbar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Definierbar";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Definierbar.ResumeLayout(false);
            this.tableLayoutPanel_Definierbar.PerformLayout();
            this.tableLayoutPanel_Definierbar_Details.ResumeLayout(false);
            this.tableLayoutPanel_Definierbar_Details.PerformLayout();
            this.tableLayoutPanel_Definierbar_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Definierbar;
        private System.Windows.Forms.Label label_Definierbar_Def2;
        private System.Windows.Forms.Label label_Definierbar_Def3;
        private System.Windows.Forms.Label label_Definierbar_Def4;
        private System.Windows.Forms.Label label_Definierbar_Def1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Definierbar_Details;
        protected System.Windows.Forms.TextBox textBox_Definierbar_Ident;
        protected System.Windows.Forms.TextBox textBox_Definierbar_Text;
        private System.Windows.Forms.Label label_Definierbar_Ident;
        private System.Windows.Forms.Label label_Definierbar_Text;
        private System.Windows.Forms.Label label_Definierbar_Def5;
        private System.Windows.Forms.Label label_Definierbar_Def7;
        private System.Windows.Forms.Label label_Definierbar_Def8;
        private System.Windows.Forms.Label label_Definierbar_Def9;
        private System.Windows.Forms.Label label_Definierbar_Def10;
        private System.Windows.Forms.Label label_Definierbar_Def11;
        private System.Windows.Forms.Label label_Definierbar_Def12;
        private System.Windows.Forms.Label label_Definierbar_Def6;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def11;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def1;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def2;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def3;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def4;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def5;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def6;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def7;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def8;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def9;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def10;
        private System.Windows.Forms.TextBox textBox_Definierbar_Def12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Definierbar_Main;
    }
}
