namespace QuariRo.Dialogs
{
    partial class InputDialogKunde
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialogKunde));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.label_Kunde_Name = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Name = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Strasse = new System.Windows.Forms.TextBox();
            this.label_Kunde_Strasse = new System.Windows.Forms.TextBox();
            this.comboBox_Kunde_Kunde = new System.Windows.Forms.ComboBox();
            this.label_Kunde_Kunde = new System.Windows.Forms.TextBox();
            this.label_Kunde_PLZ = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_PLZ = new System.Windows.Forms.TextBox();
            this.label_Kunde_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Kunde_Ort = new System.Windows.Forms.TextBox();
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
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // label_Kunde_Name
            // 
            this.label_Kunde_Name.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Kunde_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Kunde_Name, "label_Kunde_Name");
            this.label_Kunde_Name.Name = "label_Kunde_Name";
            // 
            // textBox_Kunde_Name
            // 
            resources.ApplyResources(this.textBox_Kunde_Name, "textBox_Kunde_Name");
            this.textBox_Kunde_Name.Name = "textBox_Kunde_Name";
            this.textBox_Kunde_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Kunde_Name_KeyPress);
            // 
            // textBox_Kunde_Strasse
            // 
            resources.ApplyResources(this.textBox_Kunde_Strasse, "textBox_Kunde_Strasse");
            this.textBox_Kunde_Strasse.Name = "textBox_Kunde_Strasse";
            this.textBox_Kunde_Strasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Kunde_Strasse_KeyPress);
            // 
            // label_Kunde_Strasse
            // 
            this.label_Kunde_Strasse.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Kunde_Strasse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Kunde_Strasse, "label_Kunde_Strasse");
            this.label_Kunde_Strasse.Name = "label_Kunde_Strasse";
            // 
            // comboBox_Kunde_Kunde
            // 
            this.comboBox_Kunde_Kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Kunde_Kunde.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Kunde_Kunde, "comboBox_Kunde_Kunde");
            this.comboBox_Kunde_Kunde.Name = "comboBox_Kunde_Kunde";
            this.comboBox_Kunde_Kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_Kunde_SelectedIndexChanged);
            // 
            // label_Kunde_Kunde
            // 
            this.label_Kunde_Kunde.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Kunde_Kunde.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Kunde_Kunde, "label_Kunde_Kunde");
            this.label_Kunde_Kunde.Name = "label_Kunde_Kunde";
            // 
            // label_Kunde_PLZ
            // 
            this.label_Kunde_PLZ.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Kunde_PLZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Kunde_PLZ, "label_Kunde_PLZ");
            this.label_Kunde_PLZ.Name = "label_Kunde_PLZ";
            // 
            // textBox_Kunde_PLZ
            // 
            resources.ApplyResources(this.textBox_Kunde_PLZ, "textBox_Kunde_PLZ");
            this.textBox_Kunde_PLZ.Name = "textBox_Kunde_PLZ";
            this.textBox_Kunde_PLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Kunde_PLZ_KeyPress);
            // 
            // label_Kunde_Ort
            // 
            this.label_Kunde_Ort.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Kunde_Ort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Kunde_Ort, "label_Kunde_Ort");
            this.label_Kunde_Ort.Name = "label_Kunde_Ort";
            // 
            // textBox_Kunde_Ort
            // 
            resources.ApplyResources(this.textBox_Kunde_Ort, "textBox_Kunde_Ort");
            this.textBox_Kunde_Ort.Name = "textBox_Kunde_Ort";
            this.textBox_Kunde_Ort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Kunde_Ort_KeyPress);
            // 
            // InputDialogKunde
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Kunde_Ort);
            this.Controls.Add(this.textBox_Kunde_Ort);
            this.Controls.Add(this.label_Kunde_PLZ);
            this.Controls.Add(this.textBox_Kunde_PLZ);
            this.Controls.Add(this.label_Kunde_Kunde);
            this.Controls.Add(this.comboBox_Kunde_Kunde);
            this.Controls.Add(this.label_Kunde_Strasse);
            this.Controls.Add(this.textBox_Kunde_Strasse);
            this.Controls.Add(this.textBox_Kunde_Name);
            this.Controls.Add(this.label_Kunde_Name);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogKunde";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputDialogKunde_FormClosing);
            this.Load += new System.EventHandler(this.InputDialog_Load);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_Kunde_Name, 0);
            this.Controls.SetChildIndex(this.textBox_Kunde_Name, 0);
            this.Controls.SetChildIndex(this.textBox_Kunde_Strasse, 0);
            this.Controls.SetChildIndex(this.label_Kunde_Strasse, 0);
            this.Controls.SetChildIndex(this.comboBox_Kunde_Kunde, 0);
            this.Controls.SetChildIndex(this.label_Kunde_Kunde, 0);
            this.Controls.SetChildIndex(this.textBox_Kunde_PLZ, 0);
            this.Controls.SetChildIndex(this.label_Kunde_PLZ, 0);
            this.Controls.SetChildIndex(this.textBox_Kunde_Ort, 0);
            this.Controls.SetChildIndex(this.label_Kunde_Ort, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.TextBox label_Kunde_Name;
        private System.Windows.Forms.TextBox textBox_Kunde_Name;
        private System.Windows.Forms.TextBox textBox_Kunde_Strasse;
        private System.Windows.Forms.TextBox label_Kunde_Strasse;
        private System.Windows.Forms.ComboBox comboBox_Kunde_Kunde;
        private System.Windows.Forms.TextBox label_Kunde_Kunde;
        private System.Windows.Forms.TextBox label_Kunde_PLZ;
        private System.Windows.Forms.TextBox textBox_Kunde_PLZ;
        private System.Windows.Forms.TextBox label_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Kunde_Ort;
    }
}
