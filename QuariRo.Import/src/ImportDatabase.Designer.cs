namespace QuariRo.Import
{
    partial class ImportDatabase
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDatabase));
            this.button_Import_Hinzufügen = new System.Windows.Forms.Button();
            this.button_Import_Abbrechen = new System.Windows.Forms.Button();
            this.button_Import_Beenden = new System.Windows.Forms.Button();
            this.label_Import_Software = new System.Windows.Forms.Label();
            this.listBox_Import_Datenbanken = new System.Windows.Forms.ListBox();
            this.label_Import_Datenbanken = new System.Windows.Forms.Label();
            this.comboBox_Import_Software = new System.Windows.Forms.ComboBox();
            this.button_Import_Daten_Anzeigen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // button_Import_Hinzufügen
            // 
            resources.ApplyResources(this.button_Import_Hinzufügen, "button_Import_Hinzufügen");
            this.button_Import_Hinzufügen.Name = "button_Import_Hinzufügen";
            this.button_Import_Hinzufügen.UseVisualStyleBackColor = true;
            this.button_Import_Hinzufügen.Click += new System.EventHandler(this.button_Import_Hinzufügen_Click);
            // 
            // button_Import_Abbrechen
            // 
            resources.ApplyResources(this.button_Import_Abbrechen, "button_Import_Abbrechen");
            this.button_Import_Abbrechen.Name = "button_Import_Abbrechen";
            this.button_Import_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Import_Abbrechen.Click += new System.EventHandler(this.button_Import_Abbrechen_Click);
            // 
            // button_Import_Beenden
            // 
            resources.ApplyResources(this.button_Import_Beenden, "button_Import_Beenden");
            this.button_Import_Beenden.Name = "button_Import_Beenden";
            this.button_Import_Beenden.UseVisualStyleBackColor = true;
            this.button_Import_Beenden.Click += new System.EventHandler(this.button_Import_Beenden_Click);
            // 
            // label_Import_Software
            // 
            resources.ApplyResources(this.label_Import_Software, "label_Import_Software");
            this.label_Import_Software.Name = "label_Import_Software";
            // 
            // listBox_Import_Datenbanken
            // 
            this.listBox_Import_Datenbanken.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBox_Import_Datenbanken.FormattingEnabled = true;
            resources.ApplyResources(this.listBox_Import_Datenbanken, "listBox_Import_Datenbanken");
            this.listBox_Import_Datenbanken.Name = "listBox_Import_Datenbanken";
            // 
            // label_Import_Datenbanken
            // 
            resources.ApplyResources(this.label_Import_Datenbanken, "label_Import_Datenbanken");
            this.label_Import_Datenbanken.Name = "label_Import_Datenbanken";
            // 
            // comboBox_Import_Software
            // 
            this.comboBox_Import_Software.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Import_Software.FormattingEnabled = true;
            this.comboBox_Import_Software.Items.AddRange(new object[] {
            resources.GetString("comboBox_Import_Software.Items"),
            resources.GetString("comboBox_Import_Software.Items1"),
            resources.GetString("comboBox_Import_Software.Items2"),
            resources.GetString("comboBox_Import_Software.Items3")});
            resources.ApplyResources(this.comboBox_Import_Software, "comboBox_Import_Software");
            this.comboBox_Import_Software.Name = "comboBox_Import_Software";
            this.comboBox_Import_Software.SelectedIndexChanged += new System.EventHandler(this.comboBox_Import_Software_SelectedIndexChanged);
            // 
            // button_Import_Daten_Anzeigen
            // 
            resources.ApplyResources(this.button_Import_Daten_Anzeigen, "button_Import_Daten_Anzeigen");
            this.button_Import_Daten_Anzeigen.Name = "button_Import_Daten_Anzeigen";
            this.button_Import_Daten_Anzeigen.UseVisualStyleBackColor = true;
            this.button_Import_Daten_Anzeigen.Click += new System.EventHandler(this.button_Import_Daten_Anzeigen_Click);
            // 
            // ImportDatabase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.button_Import_Daten_Anzeigen);
            this.Controls.Add(this.comboBox_Import_Software);
            this.Controls.Add(this.label_Import_Datenbanken);
            this.Controls.Add(this.listBox_Import_Datenbanken);
            this.Controls.Add(this.label_Import_Software);
            this.Controls.Add(this.button_Import_Beenden);
            this.Controls.Add(this.button_Import_Abbrechen);
            this.Controls.Add(this.button_Import_Hinzufügen);
            this.Name = "ImportDatabase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDatabase_FormClosing);
            this.Load += new System.EventHandler(this.ImportDatabase_Load);
            this.Controls.SetChildIndex(this.button_Import_Hinzufügen, 0);
            this.Controls.SetChildIndex(this.button_Import_Abbrechen, 0);
            this.Controls.SetChildIndex(this.button_Import_Beenden, 0);
            this.Controls.SetChildIndex(this.label_Import_Software, 0);
            this.Controls.SetChildIndex(this.listBox_Import_Datenbanken, 0);
            this.Controls.SetChildIndex(this.label_Import_Datenbanken, 0);
            this.Controls.SetChildIndex(this.comboBox_Import_Software, 0);
            this.Controls.SetChildIndex(this.button_Import_Daten_Anzeigen, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Import_Hinzufügen;
        private System.Windows.Forms.Button button_Import_Abbrechen;
        private System.Windows.Forms.Button button_Import_Beenden;
        private System.Windows.Forms.Label label_Import_Software;
        private System.Windows.Forms.ListBox listBox_Import_Datenbanken;
        private System.Windows.Forms.Label label_Import_Datenbanken;
        private System.Windows.Forms.ComboBox comboBox_Import_Software;
        private System.Windows.Forms.Button button_Import_Daten_Anzeigen;
    }
}
