namespace QuariRo.ETC
{
    partial class UC_Details_ESD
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_ESD));
            this.tableLayoutPanel_Messpunkt_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_ESD_Ident = new System.Windows.Forms.TextBox();
            this.textBox_ESD_Text = new System.Windows.Forms.TextBox();
            this.label_ESD_Ident = new System.Windows.Forms.Label();
            this.label_ESD_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Messpunkt_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Metriso3000 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Metriso3000_ESD_Testobjekt = new System.Windows.Forms.Label();
            this.label_Metriso3000_ESD_Messart = new System.Windows.Forms.Label();
            this.label_Metriso3000_Messpunkte = new System.Windows.Forms.Label();
            this.comboBox_Metriso3000_ESD_Testobjekt = new System.Windows.Forms.ComboBox();
            this.comboBox_Metriso3000_ESD_Messart = new System.Windows.Forms.ComboBox();
            this.numericUpDownlabel_Metriso3000_Messpunkte = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel_ESD = new System.Windows.Forms.TableLayoutPanel();
            this.label_ESD_Art = new System.Windows.Forms.Label();
            this.label_ESD_Leiterart = new System.Windows.Forms.Label();
            this.label_ESD_Leiteranzahl = new System.Windows.Forms.Label();
            this.comboBox_ESD_Art = new System.Windows.Forms.ComboBox();
            this.comboBox_ESD_Klassifizierung = new System.Windows.Forms.ComboBox();
            this.numericUpDown_ESD = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Messpunkt_Details.SuspendLayout();
            this.tableLayoutPanel_Messpunkt_Main.SuspendLayout();
            this.tableLayoutPanel_Metriso3000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownlabel_Metriso3000_Messpunkte)).BeginInit();
            this.tableLayoutPanel_ESD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ESD)).BeginInit();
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
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.textBox_ESD_Ident, 2, 0);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.textBox_ESD_Text, 2, 1);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.label_ESD_Ident, 1, 0);
            this.tableLayoutPanel_Messpunkt_Details.Controls.Add(this.label_ESD_Text, 1, 1);
            this.tableLayoutPanel_Messpunkt_Details.Name = "tableLayoutPanel_Messpunkt_Details";
            // 
            // textBox_ESD_Ident
            // 
            resources.ApplyResources(this.textBox_ESD_Ident, "textBox_ESD_Ident");
            this.textBox_ESD_Ident.Name = "textBox_ESD_Ident";
            this.textBox_ESD_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_ESD_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_ESD_Text
            // 
            resources.ApplyResources(this.textBox_ESD_Text, "textBox_ESD_Text");
            this.textBox_ESD_Text.Name = "textBox_ESD_Text";
            this.textBox_ESD_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_ESD_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_ESD_Ident
            // 
            resources.ApplyResources(this.label_ESD_Ident, "label_ESD_Ident");
            this.label_ESD_Ident.Name = "label_ESD_Ident";
            // 
            // label_ESD_Text
            // 
            resources.ApplyResources(this.label_ESD_Text, "label_ESD_Text");
            this.label_ESD_Text.Name = "label_ESD_Text";
            // 
            // tableLayoutPanel_Messpunkt_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messpunkt_Main, "tableLayoutPanel_Messpunkt_Main");
            this.tableLayoutPanel_Messpunkt_Main.Controls.Add(this.tableLayoutPanel_Metriso3000, 0, 1);
            this.tableLayoutPanel_Messpunkt_Main.Controls.Add(this.tableLayoutPanel_ESD, 0, 1);
            this.tableLayoutPanel_Messpunkt_Main.Controls.Add(this.tableLayoutPanel_Messpunkt_Details, 0, 0);
            this.tableLayoutPanel_Messpunkt_Main.Name = "tableLayoutPanel_Messpunkt_Main";
            // 
            // tableLayoutPanel_Metriso3000
            // 
            resources.ApplyResources(this.tableLayoutPanel_Metriso3000, "tableLayoutPanel_Metriso3000");
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.label_Metriso3000_ESD_Testobjekt, 1, 0);
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.label_Metriso3000_ESD_Messart, 1, 1);
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.label_Metriso3000_Messpunkte, 1, 2);
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.comboBox_Metriso3000_ESD_Testobjekt, 2, 0);
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.comboBox_Metriso3000_ESD_Messart, 2, 1);
            this.tableLayoutPanel_Metriso3000.Controls.Add(this.numericUpDownlabel_Metriso3000_Messpunkte, 2, 2);
            this.tableLayoutPanel_Metriso3000.Name = "tableLayoutPanel_Metriso3000";
            // 
            // label_Metriso3000_ESD_Testobjekt
            // 
            resources.ApplyResources(this.label_Metriso3000_ESD_Testobjekt, "label_Metriso3000_ESD_Testobjekt");
            this.label_Metriso3000_ESD_Testobjekt.Name = "label_Metriso3000_ESD_Testobjekt";
            // 
            // label_Metriso3000_ESD_Messart
            // 
            resources.ApplyResources(this.label_Metriso3000_ESD_Messart, "label_Metriso3000_ESD_Messart");
            this.label_Metriso3000_ESD_Messart.Name = "label_Metriso3000_ESD_Messart";
            // 
            // label_Metriso3000_Messpunkte
            // 
            resources.ApplyResources(this.label_Metriso3000_Messpunkte, "label_Metriso3000_Messpunkte");
            this.label_Metriso3000_Messpunkte.Name = "label_Metriso3000_Messpunkte";
            // 
            // comboBox_Metriso3000_ESD_Testobjekt
            // 
            resources.ApplyResources(this.comboBox_Metriso3000_ESD_Testobjekt, "comboBox_Metriso3000_ESD_Testobjekt");
            this.comboBox_Metriso3000_ESD_Testobjekt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Metriso3000_ESD_Testobjekt.FormattingEnabled = true;
            this.comboBox_Metriso3000_ESD_Testobjekt.Name = "comboBox_Metriso3000_ESD_Testobjekt";
            this.comboBox_Metriso3000_ESD_Testobjekt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Metriso3000_ESD_Testobjekt_SelectedIndexChanged);
            this.comboBox_Metriso3000_ESD_Testobjekt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Metriso3000_ESD_Testobjekt_KeyPress);
            // 
            // comboBox_Metriso3000_ESD_Messart
            // 
            resources.ApplyResources(this.comboBox_Metriso3000_ESD_Messart, "comboBox_Metriso3000_ESD_Messart");
            this.comboBox_Metriso3000_ESD_Messart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Metriso3000_ESD_Messart.FormattingEnabled = true;
            this.comboBox_Metriso3000_ESD_Messart.Name = "comboBox_Metriso3000_ESD_Messart";
            this.comboBox_Metriso3000_ESD_Messart.SelectedIndexChanged += new System.EventHandler(this.comboBox_Metriso3000_ESD_Messart_SelectedIndexChanged);
            this.comboBox_Metriso3000_ESD_Messart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Metriso3000_ESD_Messart_KeyPress);
            // 
            // numericUpDownlabel_Metriso3000_Messpunkte
            // 
            resources.ApplyResources(this.numericUpDownlabel_Metriso3000_Messpunkte, "numericUpDownlabel_Metriso3000_Messpunkte");
            this.numericUpDownlabel_Metriso3000_Messpunkte.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownlabel_Metriso3000_Messpunkte.Name = "numericUpDownlabel_Metriso3000_Messpunkte";
            this.numericUpDownlabel_Metriso3000_Messpunkte.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownlabel_Metriso3000_Messpunkte.ValueChanged += new System.EventHandler(this.numericUpDownlabel_Metriso3000_Messpunkte_ValueChanged);
            this.numericUpDownlabel_Metriso3000_Messpunkte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownlabel_Metriso3000_Messpunkte_KeyPress);
            // 
            // tableLayoutPanel_ESD
            // 
            resources.ApplyResources(this.tableLayoutPanel_ESD, "tableLayoutPanel_ESD");
            this.tableLayoutPanel_ESD.Controls.Add(this.label_ESD_Art, 1, 0);
            this.tableLayoutPanel_ESD.Controls.Add(this.label_ESD_Leiterart, 1, 1);
            this.tableLayoutPanel_ESD.Controls.Add(this.label_ESD_Leiteranzahl, 1, 2);
            this.tableLayoutPanel_ESD.Controls.Add(this.comboBox_ESD_Art, 2, 0);
            this.tableLayoutPanel_ESD.Controls.Add(this.comboBox_ESD_Klassifizierung, 2, 1);
            this.tableLayoutPanel_ESD.Controls.Add(this.numericUpDown_ESD, 2, 2);
            this.tableLayoutPanel_ESD.Name = "tableLayoutPanel_ESD";
            // 
            // label_ESD_Art
            // 
            resources.ApplyResources(this.label_ESD_Art, "label_ESD_Art");
            this.label_ESD_Art.Name = "label_ESD_Art";
            // 
            // label_ESD_Leiterart
            // 
            resources.ApplyResources(this.label_ESD_Leiterart, "label_ESD_Leiterart");
            this.label_ESD_Leiterart.Name = "label_ESD_Leiterart";
            // 
            // label_ESD_Leiteranzahl
            // 
            resources.ApplyResources(this.label_ESD_Leiteranzahl, "label_ESD_Leiteranzahl");
            this.label_ESD_Leiteranzahl.Name = "label_ESD_Leiteranzahl";
            // 
            // comboBox_ESD_Art
            // 
            resources.ApplyResources(this.comboBox_ESD_Art, "comboBox_ESD_Art");
            this.comboBox_ESD_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ESD_Art.FormattingEnabled = true;
            this.comboBox_ESD_Art.Name = "comboBox_ESD_Art";
            this.comboBox_ESD_Art.SelectedIndexChanged += new System.EventHandler(this.comboBox_ESD_Art_SelectedIndexChanged);
            this.comboBox_ESD_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ESD_Art_KeyPress);
            // 
            // comboBox_ESD_Klassifizierung
            // 
            resources.ApplyResources(this.comboBox_ESD_Klassifizierung, "comboBox_ESD_Klassifizierung");
            this.comboBox_ESD_Klassifizierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ESD_Klassifizierung.FormattingEnabled = true;
            this.comboBox_ESD_Klassifizierung.Name = "comboBox_ESD_Klassifizierung";
            this.comboBox_ESD_Klassifizierung.SelectedIndexChanged += new System.EventHandler(this.comboBox_ESD_Klassifizierung_SelectedIndexChanged);
            this.comboBox_ESD_Klassifizierung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ESD_Klassifizierung_KeyPress);
            // 
            // numericUpDown_ESD
            // 
            resources.ApplyResources(this.numericUpDown_ESD, "numericUpDown_ESD");
            this.numericUpDown_ESD.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_ESD.Name = "numericUpDown_ESD";
            this.numericUpDown_ESD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ESD.ValueChanged += new System.EventHandler(this.numericUpDown_ESD_ValueChanged);
            this.numericUpDown_ESD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_ESD_KeyPress);
            // 
            // UC_Details_ESD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_ESD";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Messpunkt_Details.ResumeLayout(false);
            this.tableLayoutPanel_Messpunkt_Details.PerformLayout();
            this.tableLayoutPanel_Messpunkt_Main.ResumeLayout(false);
            this.tableLayoutPanel_Metriso3000.ResumeLayout(false);
            this.tableLayoutPanel_Metriso3000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownlabel_Metriso3000_Messpunkte)).EndInit();
            this.tableLayoutPanel_ESD.ResumeLayout(false);
            this.tableLayoutPanel_ESD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ESD)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        protected System.Windows.Forms.TextBox textBox_ESD_Ident;
        protected System.Windows.Forms.TextBox textBox_ESD_Text;
        private System.Windows.Forms.Label label_ESD_Ident;
        private System.Windows.Forms.Label label_ESD_Text;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messpunkt_Details;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messpunkt_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ESD;
        private System.Windows.Forms.Label label_ESD_Art;
        private System.Windows.Forms.Label label_ESD_Leiterart;
        private System.Windows.Forms.Label label_ESD_Leiteranzahl;
        private System.Windows.Forms.ComboBox comboBox_ESD_Art;
        private System.Windows.Forms.ComboBox comboBox_ESD_Klassifizierung;
        private System.Windows.Forms.NumericUpDown numericUpDown_ESD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Metriso3000;
        private System.Windows.Forms.Label label_Metriso3000_ESD_Testobjekt;
        private System.Windows.Forms.Label label_Metriso3000_ESD_Messart;
        private System.Windows.Forms.Label label_Metriso3000_Messpunkte;
        private System.Windows.Forms.ComboBox comboBox_Metriso3000_ESD_Testobjekt;
        private System.Windows.Forms.ComboBox comboBox_Metriso3000_ESD_Messart;
        private System.Windows.Forms.NumericUpDown numericUpDownlabel_Metriso3000_Messpunkte;
    }
}
