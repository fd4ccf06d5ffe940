namespace QuariRo.Limits
{
    partial class UC_Grenzwerte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Grenzwerte));
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.label_Messgrößen = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Text = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Bewertung = new System.Windows.Forms.Panel();
            this.label_Autoberechnung_2 = new System.Windows.Forms.Label();
            this.label_Autoberechnung_1 = new System.Windows.Forms.Label();
            this.comboBox_Autoberechnung_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Autoberechnung_2 = new System.Windows.Forms.ComboBox();
            this.radioButton_Automatic = new System.Windows.Forms.RadioButton();
            this.comboBox_KleinerGleich = new System.Windows.Forms.ComboBox();
            this.radioButton_Grenzwert = new System.Windows.Forms.RadioButton();
            this.radioButton_Toleranz = new System.Windows.Forms.RadioButton();
            this.checkBox_UntererGrenzwert = new System.Windows.Forms.CheckBox();
            this.comboBox_GrößerGleich = new System.Windows.Forms.ComboBox();
            this.checkBox_ObererGrenzwert = new System.Windows.Forms.CheckBox();
            this.textBox_Toleranz = new System.Windows.Forms.TextBox();
            this.comboBox_UEinheit = new System.Windows.Forms.ComboBox();
            this.textBox_Sollwert = new System.Windows.Forms.TextBox();
            this.comboBox_OEinheit = new System.Windows.Forms.ComboBox();
            this.textBox_OGrenzwert = new System.Windows.Forms.TextBox();
            this.label_Wert = new System.Windows.Forms.Label();
            this.textBox_UGrenzwert = new System.Windows.Forms.TextBox();
            this.label_Einheit = new System.Windows.Forms.Label();
            this.label_Einheit_Sollwert = new System.Windows.Forms.Label();
            this.label_Sollwert = new System.Windows.Forms.Label();
            this.label_OGrenzwert_sein = new System.Windows.Forms.Label();
            this.comboBox_Einheit_Sollwert = new System.Windows.Forms.ComboBox();
            this.label_UGrenzwert_sein = new System.Windows.Forms.Label();
            this.label_Toleranz = new System.Windows.Forms.Label();
            this.label_Prozent = new System.Windows.Forms.Label();
            this.label_PlusMinus = new System.Windows.Forms.Label();
            this.panel_Info = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Info = new System.Windows.Forms.TableLayoutPanel();
            this.label_Messgröße = new System.Windows.Forms.Label();
            this.textBox_Messgröße = new System.Windows.Forms.TextBox();
            this.textBox_Beschreibung = new System.Windows.Forms.TextBox();
            this.label_Beschreibung = new System.Windows.Forms.Label();
            this.textBox_Bemerkung = new System.Windows.Forms.TextBox();
            this.label_Bemerkung = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.listBox_Messgrößen = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_Text.SuspendLayout();
            this.panel_Bewertung.SuspendLayout();
            this.panel_Info.SuspendLayout();
            this.tableLayoutPanel_Info.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.label_Messgrößen, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Text, 3, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // label_Messgrößen
            // 
            resources.ApplyResources(this.label_Messgrößen, "label_Messgrößen");
            this.label_Messgrößen.Name = "label_Messgrößen";
            // 
            // tableLayoutPanel_Text
            // 
            resources.ApplyResources(this.tableLayoutPanel_Text, "tableLayoutPanel_Text");
            this.tableLayoutPanel_Text.Controls.Add(this.panel_Bewertung, 0, 1);
            this.tableLayoutPanel_Text.Controls.Add(this.panel_Info, 0, 0);
            this.tableLayoutPanel_Text.Name = "tableLayoutPanel_Text";
            // 
            // panel_Bewertung
            // 
            this.panel_Bewertung.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_Bewertung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Bewertung.Controls.Add(this.label_Autoberechnung_2);
            this.panel_Bewertung.Controls.Add(this.label_Autoberechnung_1);
            this.panel_Bewertung.Controls.Add(this.comboBox_Autoberechnung_1);
            this.panel_Bewertung.Controls.Add(this.comboBox_Autoberechnung_2);
            this.panel_Bewertung.Controls.Add(this.radioButton_Automatic);
            this.panel_Bewertung.Controls.Add(this.comboBox_KleinerGleich);
            this.panel_Bewertung.Controls.Add(this.radioButton_Grenzwert);
            this.panel_Bewertung.Controls.Add(this.radioButton_Toleranz);
            this.panel_Bewertung.Controls.Add(this.checkBox_UntererGrenzwert);
            this.panel_Bewertung.Controls.Add(this.comboBox_GrößerGleich);
            this.panel_Bewertung.Controls.Add(this.checkBox_ObererGrenzwert);
            this.panel_Bewertung.Controls.Add(this.textBox_Toleranz);
            this.panel_Bewertung.Controls.Add(this.comboBox_UEinheit);
            this.panel_Bewertung.Controls.Add(this.textBox_Sollwert);
            this.panel_Bewertung.Controls.Add(this.comboBox_OEinheit);
            this.panel_Bewertung.Controls.Add(this.textBox_OGrenzwert);
            this.panel_Bewertung.Controls.Add(this.label_Wert);
            this.panel_Bewertung.Controls.Add(this.textBox_UGrenzwert);
            this.panel_Bewertung.Controls.Add(this.label_Einheit);
            this.panel_Bewertung.Controls.Add(this.label_Einheit_Sollwert);
            this.panel_Bewertung.Controls.Add(this.label_Sollwert);
            this.panel_Bewertung.Controls.Add(this.label_OGrenzwert_sein);
            this.panel_Bewertung.Controls.Add(this.comboBox_Einheit_Sollwert);
            this.panel_Bewertung.Controls.Add(this.label_UGrenzwert_sein);
            this.panel_Bewertung.Controls.Add(this.label_Toleranz);
            this.panel_Bewertung.Controls.Add(this.label_Prozent);
            this.panel_Bewertung.Controls.Add(this.label_PlusMinus);
            resources.ApplyResources(this.panel_Bewertung, "panel_Bewertung");
            this.panel_Bewertung.Name = "panel_Bewertung";
            // 
            // label_Autoberechnung_2
            // 
            resources.ApplyResources(this.label_Autoberechnung_2, "label_Autoberechnung_2");
            this.label_Autoberechnung_2.Name = "label_Autoberechnung_2";
            // 
            // label_Autoberechnung_1
            // 
            resources.ApplyResources(this.label_Autoberechnung_1, "label_Autoberechnung_1");
            this.label_Autoberechnung_1.Name = "label_Autoberechnung_1";
            // 
            // comboBox_Autoberechnung_1
            // 
            this.comboBox_Autoberechnung_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Autoberechnung_1, "comboBox_Autoberechnung_1");
            this.comboBox_Autoberechnung_1.FormattingEnabled = true;
            this.comboBox_Autoberechnung_1.Items.AddRange(new object[] {
            resources.GetString("comboBox_Autoberechnung_1.Items")});
            this.comboBox_Autoberechnung_1.Name = "comboBox_Autoberechnung_1";
            // 
            // comboBox_Autoberechnung_2
            // 
            this.comboBox_Autoberechnung_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Autoberechnung_2, "comboBox_Autoberechnung_2");
            this.comboBox_Autoberechnung_2.FormattingEnabled = true;
            this.comboBox_Autoberechnung_2.Items.AddRange(new object[] {
            resources.GetString("comboBox_Autoberechnung_2.Items")});
            this.comboBox_Autoberechnung_2.Name = "comboBox_Autoberechnung_2";
            // 
            // radioButton_Automatic
            // 
            resources.ApplyResources(this.radioButton_Automatic, "radioButton_Automatic");
            this.radioButton_Automatic.Name = "radioButton_Automatic";
            this.radioButton_Automatic.UseVisualStyleBackColor = true;
            this.radioButton_Automatic.CheckedChanged += new System.EventHandler(this.radioButton_Automatic_CheckedChanged);
            // 
            // comboBox_KleinerGleich
            // 
            this.comboBox_KleinerGleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KleinerGleich.FormattingEnabled = true;
            this.comboBox_KleinerGleich.Items.AddRange(new object[] {
            resources.GetString("comboBox_KleinerGleich.Items"),
            resources.GetString("comboBox_KleinerGleich.Items1")});
            resources.ApplyResources(this.comboBox_KleinerGleich, "comboBox_KleinerGleich");
            this.comboBox_KleinerGleich.Name = "comboBox_KleinerGleich";
            // 
            // radioButton_Grenzwert
            // 
            resources.ApplyResources(this.radioButton_Grenzwert, "radioButton_Grenzwert");
            this.radioButton_Grenzwert.Checked = true;
            this.radioButton_Grenzwert.Name = "radioButton_Grenzwert";
            this.radioButton_Grenzwert.TabStop = true;
            this.radioButton_Grenzwert.UseVisualStyleBackColor = true;
            this.radioButton_Grenzwert.CheckedChanged += new System.EventHandler(this.radioButton_Grenzwert_CheckedChanged);
            // 
            // radioButton_Toleranz
            // 
            resources.ApplyResources(this.radioButton_Toleranz, "radioButton_Toleranz");
            this.radioButton_Toleranz.Name = "radioButton_Toleranz";
            this.radioButton_Toleranz.UseVisualStyleBackColor = true;
            this.radioButton_Toleranz.CheckedChanged += new System.EventHandler(this.radioButton_Toleranz_CheckedChanged);
            // 
            // checkBox_UntererGrenzwert
            // 
            resources.ApplyResources(this.checkBox_UntererGrenzwert, "checkBox_UntererGrenzwert");
            this.checkBox_UntererGrenzwert.Name = "checkBox_UntererGrenzwert";
            this.checkBox_UntererGrenzwert.UseVisualStyleBackColor = true;
            this.checkBox_UntererGrenzwert.CheckedChanged += new System.EventHandler(this.checkBox_UntererGrenzwert_CheckedChanged);
            // 
            // comboBox_GrößerGleich
            // 
            this.comboBox_GrößerGleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GrößerGleich.FormattingEnabled = true;
            this.comboBox_GrößerGleich.Items.AddRange(new object[] {
            resources.GetString("comboBox_GrößerGleich.Items"),
            resources.GetString("comboBox_GrößerGleich.Items1")});
            resources.ApplyResources(this.comboBox_GrößerGleich, "comboBox_GrößerGleich");
            this.comboBox_GrößerGleich.Name = "comboBox_GrößerGleich";
            // 
            // checkBox_ObererGrenzwert
            // 
            resources.ApplyResources(this.checkBox_ObererGrenzwert, "checkBox_ObererGrenzwert");
            this.checkBox_ObererGrenzwert.Name = "checkBox_ObererGrenzwert";
            this.checkBox_ObererGrenzwert.UseVisualStyleBackColor = true;
            this.checkBox_ObererGrenzwert.CheckedChanged += new System.EventHandler(this.checkBox_ObererGrenzwert_CheckedChanged);
            // 
            // textBox_Toleranz
            // 
            resources.ApplyResources(this.textBox_Toleranz, "textBox_Toleranz");
            this.textBox_Toleranz.Name = "textBox_Toleranz";
            this.textBox_Toleranz.TextChanged += new System.EventHandler(this.textBox_Toleranz_TextChanged);
            this.textBox_Toleranz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Toleranz_KeyPress);
            // 
            // comboBox_UEinheit
            // 
            this.comboBox_UEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_UEinheit, "comboBox_UEinheit");
            this.comboBox_UEinheit.FormattingEnabled = true;
            this.comboBox_UEinheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_UEinheit.Items")});
            this.comboBox_UEinheit.Name = "comboBox_UEinheit";
            this.comboBox_UEinheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_UEinheit_SelectedIndexChanged);
            // 
            // textBox_Sollwert
            // 
            resources.ApplyResources(this.textBox_Sollwert, "textBox_Sollwert");
            this.textBox_Sollwert.Name = "textBox_Sollwert";
            this.textBox_Sollwert.TextChanged += new System.EventHandler(this.textBox_Sollwert_TextChanged);
            this.textBox_Sollwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Sollwert_KeyPress);
            // 
            // comboBox_OEinheit
            // 
            this.comboBox_OEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_OEinheit, "comboBox_OEinheit");
            this.comboBox_OEinheit.FormattingEnabled = true;
            this.comboBox_OEinheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_OEinheit.Items")});
            this.comboBox_OEinheit.Name = "comboBox_OEinheit";
            this.comboBox_OEinheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_OEinheit_SelectedIndexChanged);
            // 
            // textBox_OGrenzwert
            // 
            resources.ApplyResources(this.textBox_OGrenzwert, "textBox_OGrenzwert");
            this.textBox_OGrenzwert.Name = "textBox_OGrenzwert";
            this.textBox_OGrenzwert.TextChanged += new System.EventHandler(this.textBox_OGrenzwert_TextChanged);
            // 
            // label_Wert
            // 
            resources.ApplyResources(this.label_Wert, "label_Wert");
            this.label_Wert.Name = "label_Wert";
            // 
            // textBox_UGrenzwert
            // 
            resources.ApplyResources(this.textBox_UGrenzwert, "textBox_UGrenzwert");
            this.textBox_UGrenzwert.Name = "textBox_UGrenzwert";
            this.textBox_UGrenzwert.TextChanged += new System.EventHandler(this.textBox_UGrenzwert_TextChanged);
            // 
            // label_Einheit
            // 
            resources.ApplyResources(this.label_Einheit, "label_Einheit");
            this.label_Einheit.Name = "label_Einheit";
            // 
            // label_Einheit_Sollwert
            // 
            resources.ApplyResources(this.label_Einheit_Sollwert, "label_Einheit_Sollwert");
            this.label_Einheit_Sollwert.Name = "label_Einheit_Sollwert";
            // 
            // label_Sollwert
            // 
            resources.ApplyResources(this.label_Sollwert, "label_Sollwert");
            this.label_Sollwert.Name = "label_Sollwert";
            // 
            // label_OGrenzwert_sein
            // 
            resources.ApplyResources(this.label_OGrenzwert_sein, "label_OGrenzwert_sein");
            this.label_OGrenzwert_sein.Name = "label_OGrenzwert_sein";
            // 
            // comboBox_Einheit_Sollwert
            // 
            this.comboBox_Einheit_Sollwert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Einheit_Sollwert, "comboBox_Einheit_Sollwert");
            this.comboBox_Einheit_Sollwert.FormattingEnabled = true;
            this.comboBox_Einheit_Sollwert.Items.AddRange(new object[] {
            resources.GetString("comboBox_Einheit_Sollwert.Items")});
            this.comboBox_Einheit_Sollwert.Name = "comboBox_Einheit_Sollwert";
            this.comboBox_Einheit_Sollwert.SelectedIndexChanged += new System.EventHandler(this.comboBox_Einheit_Sollwert_SelectedIndexChanged);
            // 
            // label_UGrenzwert_sein
            // 
            resources.ApplyResources(this.label_UGrenzwert_sein, "label_UGrenzwert_sein");
            this.label_UGrenzwert_sein.Name = "label_UGrenzwert_sein";
            // 
            // label_Toleranz
            // 
            resources.ApplyResources(this.label_Toleranz, "label_Toleranz");
            this.label_Toleranz.Name = "label_Toleranz";
            // 
            // label_Prozent
            // 
            resources.ApplyResources(this.label_Prozent, "label_Prozent");
            this.label_Prozent.Name = "label_Prozent";
            // 
            // label_PlusMinus
            // 
            resources.ApplyResources(this.label_PlusMinus, "label_PlusMinus");
            this.label_PlusMinus.Name = "label_PlusMinus";
            // 
            // panel_Info
            // 
            this.panel_Info.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Info.Controls.Add(this.tableLayoutPanel_Info);
            resources.ApplyResources(this.panel_Info, "panel_Info");
            this.panel_Info.Name = "panel_Info";
            // 
            // tableLayoutPanel_Info
            // 
            resources.ApplyResources(this.tableLayoutPanel_Info, "tableLayoutPanel_Info");
            this.tableLayoutPanel_Info.Controls.Add(this.label_Messgröße, 0, 0);
            this.tableLayoutPanel_Info.Controls.Add(this.textBox_Messgröße, 1, 0);
            this.tableLayoutPanel_Info.Controls.Add(this.textBox_Beschreibung, 1, 1);
            this.tableLayoutPanel_Info.Controls.Add(this.label_Beschreibung, 0, 1);
            this.tableLayoutPanel_Info.Controls.Add(this.textBox_Bemerkung, 1, 2);
            this.tableLayoutPanel_Info.Controls.Add(this.label_Bemerkung, 0, 2);
            this.tableLayoutPanel_Info.Name = "tableLayoutPanel_Info";
            // 
            // label_Messgröße
            // 
            resources.ApplyResources(this.label_Messgröße, "label_Messgröße");
            this.label_Messgröße.Name = "label_Messgröße";
            // 
            // textBox_Messgröße
            // 
            resources.ApplyResources(this.textBox_Messgröße, "textBox_Messgröße");
            this.textBox_Messgröße.Name = "textBox_Messgröße";
            this.textBox_Messgröße.TextChanged += new System.EventHandler(this.textBox_Messgröße_TextChanged);
            // 
            // textBox_Beschreibung
            // 
            resources.ApplyResources(this.textBox_Beschreibung, "textBox_Beschreibung");
            this.textBox_Beschreibung.Name = "textBox_Beschreibung";
            this.textBox_Beschreibung.TextChanged += new System.EventHandler(this.textBox_Beschreibung_TextChanged);
            // 
            // label_Beschreibung
            // 
            resources.ApplyResources(this.label_Beschreibung, "label_Beschreibung");
            this.label_Beschreibung.Name = "label_Beschreibung";
            // 
            // textBox_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Bemerkung, "textBox_Bemerkung");
            this.textBox_Bemerkung.Name = "textBox_Bemerkung";
            this.textBox_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Bemerkung_TextChanged);
            // 
            // label_Bemerkung
            // 
            resources.ApplyResources(this.label_Bemerkung, "label_Bemerkung");
            this.label_Bemerkung.Name = "label_Bemerkung";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.listBox_Messgrößen, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // listBox_Messgrößen
            // 
            this.listBox_Messgrößen.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.listBox_Messgrößen, "listBox_Messgrößen");
            this.listBox_Messgrößen.FormattingEnabled = true;
            this.listBox_Messgrößen.Items.AddRange(new object[] {
            resources.GetString("listBox_Messgrößen.Items"),
            resources.GetString("listBox_Messgrößen.Items1"),
            resources.GetString("listBox_Messgrößen.Items2"),
            resources.GetString("listBox_Messgrößen.Items3"),
            resources.GetString("listBox_Messgrößen.Items4")});
            this.listBox_Messgrößen.Name = "listBox_Messgrößen";
            this.listBox_Messgrößen.SelectedIndexChanged += new System.EventHandler(this.listBox_Messgrößen_SelectedIndexChanged);
            // 
            // UC_Grenzwerte
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UC_Grenzwerte";
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.tableLayoutPanel_Text.ResumeLayout(false);
            this.panel_Bewertung.ResumeLayout(false);
            this.panel_Bewertung.PerformLayout();
            this.panel_Info.ResumeLayout(false);
            this.tableLayoutPanel_Info.ResumeLayout(false);
            this.tableLayoutPanel_Info.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Einheit_Sollwert;
        private System.Windows.Forms.Label label_OGrenzwert_sein;
        private System.Windows.Forms.Label label_UGrenzwert_sein;
        private System.Windows.Forms.Label label_Prozent;
        private System.Windows.Forms.Label label_PlusMinus;
        private System.Windows.Forms.Label label_Toleranz;
        private System.Windows.Forms.ComboBox comboBox_Einheit_Sollwert;
        private System.Windows.Forms.Label label_Sollwert;
        private System.Windows.Forms.RadioButton radioButton_Toleranz;
        private System.Windows.Forms.RadioButton radioButton_Grenzwert;
        private System.Windows.Forms.TextBox textBox_Bemerkung;
        private System.Windows.Forms.Label label_Bemerkung;
        private System.Windows.Forms.Label label_Einheit;
        private System.Windows.Forms.Label label_Wert;
        private System.Windows.Forms.TextBox textBox_Beschreibung;
        private System.Windows.Forms.TextBox textBox_Messgröße;
        private System.Windows.Forms.ListBox listBox_Messgrößen;
        private System.Windows.Forms.ComboBox comboBox_OEinheit;
        private System.Windows.Forms.ComboBox comboBox_UEinheit;
        private System.Windows.Forms.Label label_Messgröße;
        private System.Windows.Forms.Label label_Beschreibung;
        private System.Windows.Forms.CheckBox checkBox_ObererGrenzwert;
        private System.Windows.Forms.CheckBox checkBox_UntererGrenzwert;
        private System.Windows.Forms.Label label_Messgrößen;
        private System.Windows.Forms.TextBox textBox_UGrenzwert;
        private System.Windows.Forms.TextBox textBox_Toleranz;
        private System.Windows.Forms.TextBox textBox_Sollwert;
        private System.Windows.Forms.TextBox textBox_OGrenzwert;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Info;
        private System.Windows.Forms.Panel panel_Bewertung;
        private System.Windows.Forms.ComboBox comboBox_GrößerGleich;
        private System.Windows.Forms.ComboBox comboBox_KleinerGleich;
        private System.Windows.Forms.Label label_Autoberechnung_2;
        private System.Windows.Forms.Label label_Autoberechnung_1;
        private System.Windows.Forms.ComboBox comboBox_Autoberechnung_1;
        private System.Windows.Forms.ComboBox comboBox_Autoberechnung_2;
        private System.Windows.Forms.RadioButton radioButton_Automatic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel_Info;
    }
}
