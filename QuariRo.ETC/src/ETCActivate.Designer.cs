namespace QuariRo.ETC
{
    partial class ETCActivate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETCActivate));
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Aktivieren = new System.Windows.Forms.Button();
            this.Label_ProzessorID = new System.Windows.Forms.Label();
            this.textBox_Installationskennung = new System.Windows.Forms.TextBox();
            this.label_Installationskennung = new System.Windows.Forms.Label();
            this.textBox_Aktivierungscode = new System.Windows.Forms.TextBox();
            this.label_Aktivierungscode = new System.Windows.Forms.Label();
            this.button_CPU_Info = new System.Windows.Forms.Button();
            this.label_MAC_Adresse = new System.Windows.Forms.Label();
            this.button_MAC_Adresse = new System.Windows.Forms.Button();
            this.button_Motherboard_ID = new System.Windows.Forms.Button();
            this.label_Motherboard_ID = new System.Windows.Forms.Label();
            this.textBox_ETC_Version = new System.Windows.Forms.TextBox();
            this.label_ETC_Version = new System.Windows.Forms.Label();
            this.comboBox_MAC_Adress = new System.Windows.Forms.ComboBox();
            this.comboBox_PCSystem = new System.Windows.Forms.ComboBox();
            this.button_PCSystem = new System.Windows.Forms.Button();
            this.label_PCSystem = new System.Windows.Forms.Label();
            this.comboBox_Motherboard = new System.Windows.Forms.ComboBox();
            this.comboBox_Prozessor_ID = new System.Windows.Forms.ComboBox();
            this.button_Installationskennung = new System.Windows.Forms.Button();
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
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Aktivieren
            // 
            resources.ApplyResources(this.button_Aktivieren, "button_Aktivieren");
            this.button_Aktivieren.Name = "button_Aktivieren";
            this.button_Aktivieren.UseVisualStyleBackColor = true;
            this.button_Aktivieren.Click += new System.EventHandler(this.button_Aktivieren_Click);
            // 
            // Label_ProzessorID
            // 
            resources.ApplyResources(this.Label_ProzessorID, "Label_ProzessorID");
            this.Label_ProzessorID.Name = "Label_ProzessorID";
            // 
            // textBox_Installationskennung
            // 
            resources.ApplyResources(this.textBox_Installationskennung, "textBox_Installationskennung");
            this.textBox_Installationskennung.ForeColor = System.Drawing.Color.Red;
            this.textBox_Installationskennung.Name = "textBox_Installationskennung";
            // 
            // label_Installationskennung
            // 
            resources.ApplyResources(this.label_Installationskennung, "label_Installationskennung");
            this.label_Installationskennung.Name = "label_Installationskennung";
            // 
            // textBox_Aktivierungscode
            // 
            resources.ApplyResources(this.textBox_Aktivierungscode, "textBox_Aktivierungscode");
            this.textBox_Aktivierungscode.Name = "textBox_Aktivierungscode";
            // 
            // label_Aktivierungscode
            // 
            resources.ApplyResources(this.label_Aktivierungscode, "label_Aktivierungscode");
            this.label_Aktivierungscode.Name = "label_Aktivierungscode";
            // 
            // button_CPU_Info
            // 
            resources.ApplyResources(this.button_CPU_Info, "button_CPU_Info");
            this.button_CPU_Info.Name = "button_CPU_Info";
            this.button_CPU_Info.UseVisualStyleBackColor = true;
            this.button_CPU_Info.Click += new System.EventHandler(this.button_CPU_Info_Click);
            // 
            // label_MAC_Adresse
            // 
            resources.ApplyResources(this.label_MAC_Adresse, "label_MAC_Adresse");
            this.label_MAC_Adresse.Name = "label_MAC_Adresse";
            // 
            // button_MAC_Adresse
            // 
            resources.ApplyResources(this.button_MAC_Adresse, "button_MAC_Adresse");
            this.button_MAC_Adresse.Name = "button_MAC_Adresse";
            this.button_MAC_Adresse.UseVisualStyleBackColor = true;
            this.button_MAC_Adresse.Click += new System.EventHandler(this.button_MAC_Adresse_Click);
            // 
            // button_Motherboard_ID
            // 
            resources.ApplyResources(this.button_Motherboard_ID, "button_Motherboard_ID");
            this.button_Motherboard_ID.Name = "button_Motherboard_ID";
            this.button_Motherboard_ID.UseVisualStyleBackColor = true;
            this.button_Motherboard_ID.Click += new System.EventHandler(this.button_Motherboard_ID_Click);
            // 
            // label_Motherboard_ID
            // 
            resources.ApplyResources(this.label_Motherboard_ID, "label_Motherboard_ID");
            this.label_Motherboard_ID.Name = "label_Motherboard_ID";
            // 
            // textBox_ETC_Version
            // 
            resources.ApplyResources(this.textBox_ETC_Version, "textBox_ETC_Version");
            this.textBox_ETC_Version.Name = "textBox_ETC_Version";
            this.textBox_ETC_Version.ReadOnly = true;
            // 
            // label_ETC_Version
            // 
            resources.ApplyResources(this.label_ETC_Version, "label_ETC_Version");
            this.label_ETC_Version.Name = "label_ETC_Version";
            // 
            // comboBox_MAC_Adress
            // 
            this.comboBox_MAC_Adress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MAC_Adress.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_MAC_Adress, "comboBox_MAC_Adress");
            this.comboBox_MAC_Adress.Name = "comboBox_MAC_Adress";
            this.comboBox_MAC_Adress.SelectedIndexChanged += new System.EventHandler(this.comboBox_MAC_Adress_SelectedIndexChanged);
            // 
            // comboBox_PCSystem
            // 
            this.comboBox_PCSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PCSystem.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_PCSystem, "comboBox_PCSystem");
            this.comboBox_PCSystem.Name = "comboBox_PCSystem";
            // 
            // button_PCSystem
            // 
            resources.ApplyResources(this.button_PCSystem, "button_PCSystem");
            this.button_PCSystem.Name = "button_PCSystem";
            this.button_PCSystem.UseVisualStyleBackColor = true;
            this.button_PCSystem.Click += new System.EventHandler(this.button_PCSystem_Click);
            // 
            // label_PCSystem
            // 
            resources.ApplyResources(this.label_PCSystem, "label_PCSystem");
            this.label_PCSystem.Name = "label_PCSystem";
            // 
            // comboBox_Motherboard
            // 
            this.comboBox_Motherboard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Motherboard.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Motherboard, "comboBox_Motherboard");
            this.comboBox_Motherboard.Name = "comboBox_Motherboard";
            // 
            // comboBox_Prozessor_ID
            // 
            this.comboBox_Prozessor_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prozessor_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Prozessor_ID, "comboBox_Prozessor_ID");
            this.comboBox_Prozessor_ID.Name = "comboBox_Prozessor_ID";
            // 
            // button_Installationskennung
            // 
            resources.ApplyResources(this.button_Installationskennung, "button_Installationskennung");
            this.button_Installationskennung.Name = "button_Installationskennung";
            this.button_Installationskennung.UseVisualStyleBackColor = true;
            this.button_Installationskennung.Click += new System.EventHandler(this.button_Installationskennung_Click);
            // 
            // ETCActivate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Installationskennung);
            this.Controls.Add(this.comboBox_Prozessor_ID);
            this.Controls.Add(this.comboBox_Motherboard);
            this.Controls.Add(this.comboBox_PCSystem);
            this.Controls.Add(this.button_PCSystem);
            this.Controls.Add(this.label_PCSystem);
            this.Controls.Add(this.comboBox_MAC_Adress);
            this.Controls.Add(this.textBox_ETC_Version);
            this.Controls.Add(this.label_ETC_Version);
            this.Controls.Add(this.button_Motherboard_ID);
            this.Controls.Add(this.label_Motherboard_ID);
            this.Controls.Add(this.button_MAC_Adresse);
            this.Controls.Add(this.button_CPU_Info);
            this.Controls.Add(this.textBox_Aktivierungscode);
            this.Controls.Add(this.label_Aktivierungscode);
            this.Controls.Add(this.textBox_Installationskennung);
            this.Controls.Add(this.label_Installationskennung);
            this.Controls.Add(this.label_MAC_Adresse);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.Label_ProzessorID);
            this.Controls.Add(this.button_Aktivieren);
            this.Name = "ETCActivate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETCActivate_FormClosing);
            this.Load += new System.EventHandler(this.ETCActivate_Load);
            this.Controls.SetChildIndex(this.button_Aktivieren, 0);
            this.Controls.SetChildIndex(this.Label_ProzessorID, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_MAC_Adresse, 0);
            this.Controls.SetChildIndex(this.label_Installationskennung, 0);
            this.Controls.SetChildIndex(this.textBox_Installationskennung, 0);
            this.Controls.SetChildIndex(this.label_Aktivierungscode, 0);
            this.Controls.SetChildIndex(this.textBox_Aktivierungscode, 0);
            this.Controls.SetChildIndex(this.button_CPU_Info, 0);
            this.Controls.SetChildIndex(this.button_MAC_Adresse, 0);
            this.Controls.SetChildIndex(this.label_Motherboard_ID, 0);
            this.Controls.SetChildIndex(this.button_Motherboard_ID, 0);
            this.Controls.SetChildIndex(this.label_ETC_Version, 0);
            this.Controls.SetChildIndex(this.textBox_ETC_Version, 0);
            this.Controls.SetChildIndex(this.comboBox_MAC_Adress, 0);
            this.Controls.SetChildIndex(this.label_PCSystem, 0);
            this.Controls.SetChildIndex(this.button_PCSystem, 0);
            this.Controls.SetChildIndex(this.comboBox_PCSystem, 0);
            this.Controls.SetChildIndex(this.comboBox_Motherboard, 0);
            this.Controls.SetChildIndex(this.comboBox_Prozessor_ID, 0);
            this.Controls.SetChildIndex(this.button_Installationskennung, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Aktivieren;
        private System.Windows.Forms.Label Label_ProzessorID;
        private System.Windows.Forms.TextBox textBox_Installationskennung;
        private System.Windows.Forms.Label label_Installationskennung;
        private System.Windows.Forms.TextBox textBox_Aktivierungscode;
        private System.Windows.Forms.Label label_Aktivierungscode;
        private System.Windows.Forms.Button button_CPU_Info;
        private System.Windows.Forms.Label label_MAC_Adresse;
        private System.Windows.Forms.Button button_MAC_Adresse;
        private System.Windows.Forms.Button button_Motherboard_ID;
        private System.Windows.Forms.Label label_Motherboard_ID;
        private System.Windows.Forms.TextBox textBox_ETC_Version;
        private System.Windows.Forms.Label label_ETC_Version;
        private System.Windows.Forms.ComboBox comboBox_MAC_Adress;
        private System.Windows.Forms.ComboBox comboBox_PCSystem;
        private System.Windows.Forms.Button button_PCSystem;
        private System.Windows.Forms.Label label_PCSystem;
        private System.Windows.Forms.ComboBox comboBox_Motherboard;
        private System.Windows.Forms.ComboBox comboBox_Prozessor_ID;
        private System.Windows.Forms.Button button_Installationskennung;
    }
}
