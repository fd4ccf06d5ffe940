namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht));
            this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Pruefbericht = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
            this.label_Pruefergebnis_DieAnlageIstOhneMaengel = new System.Windows.Forms.Label();
            this.label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben = new System.Windows.Forms.Label();
            this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben = new System.Windows.Forms.TextBox();
            this.checkBox_Maengel_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Maengel_Nein = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
            this.groupBox_Pruefbericht.SuspendLayout();
            this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Erdungsanlage_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
            this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_Pruefbericht, 0, 0);
            this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
            // 
            // groupBox_Pruefbericht
            // 
            this.groupBox_Pruefbericht.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
            resources.ApplyResources(this.groupBox_Pruefbericht, "groupBox_Pruefbericht");
            this.groupBox_Pruefbericht.Name = "groupBox_Pruefbericht";
            this.groupBox_Pruefbericht.TabStop = false;
            // 
            // tableLayoutPanel_EigentuemerDesGebaeudes
            // 
            resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_Pruefergebnis_DieAnlageIstOhneMaengel, 0, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, 0, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, 1, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.checkBox_Maengel_Ja, 1, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.checkBox_Maengel_Nein, 2, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
            // 
            // label_Pruefergebnis_DieAnlageIstOhneMaengel
            // 
            resources.ApplyResources(this.label_Pruefergebnis_DieAnlageIstOhneMaengel, "label_Pruefergebnis_DieAnlageIstOhneMaengel");
            this.label_Pruefergebnis_DieAnlageIstOhneMaengel.Name = "label_Pruefergebnis_DieAnlageIstOhneMaengel";
            // 
            // label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben
            // 
            resources.ApplyResources(this.label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, "label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben");
            this.label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Name = "label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben";
            // 
            // textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben
            // 
            this.tableLayoutPanel_EigentuemerDesGebaeudes.SetColumnSpan(this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, 2);
            resources.ApplyResources(this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, "textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben");
            this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Name = "textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben";
            this.tableLayoutPanel_EigentuemerDesGebaeudes.SetRowSpan(this.textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben, 2);
            // 
            // checkBox_Maengel_Ja
            // 
            resources.ApplyResources(this.checkBox_Maengel_Ja, "checkBox_Maengel_Ja");
            this.checkBox_Maengel_Ja.Name = "checkBox_Maengel_Ja";
            this.checkBox_Maengel_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Maengel_Ja.Click += new System.EventHandler(this.checkBox_Maengel_Ja_Click);
            // 
            // checkBox_Maengel_Nein
            // 
            resources.ApplyResources(this.checkBox_Maengel_Nein, "checkBox_Maengel_Nein");
            this.checkBox_Maengel_Nein.Name = "checkBox_Maengel_Nein";
            this.checkBox_Maengel_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Maengel_Nein.Click += new System.EventHandler(this.checkBox_Maengel_Nein_Click);
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht";
            this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
            this.groupBox_Pruefbericht.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox_Pruefbericht;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
        private System.Windows.Forms.Label label_Pruefergebnis_DieAnlageIstOhneMaengel;
        private System.Windows.Forms.Label label_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben;
        private System.Windows.Forms.TextBox textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben;
        private System.Windows.Forms.CheckBox checkBox_Maengel_Ja;
        private System.Windows.Forms.CheckBox checkBox_Maengel_Nein;
    }
}
