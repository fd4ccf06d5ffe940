namespace QuariRo.Dialogs
{
    partial class Passwortabfrage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Passwortabfrage));
            this.textBox_Passwort = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.label_PWD_Info = new System.Windows.Forms.TextBox();
            this.label_PWD_ErrorText = new System.Windows.Forms.TextBox();
            this.linkLabel_PWD_Mail_PS = new System.Windows.Forms.LinkLabel();
            this.textBox_PWD = new System.Windows.Forms.TextBox();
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
            // textBox_Passwort
            // 
            resources.ApplyResources(this.textBox_Passwort, "textBox_Passwort");
            this.textBox_Passwort.Name = "textBox_Passwort";
            this.textBox_Passwort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_Passwort_KeyUp);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // label_PWD_Info
            // 
            this.label_PWD_Info.BackColor = System.Drawing.Color.Gainsboro;
            this.label_PWD_Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_PWD_Info, "label_PWD_Info");
            this.label_PWD_Info.Name = "label_PWD_Info";
            // 
            // label_PWD_ErrorText
            // 
            this.label_PWD_ErrorText.BackColor = System.Drawing.Color.Gainsboro;
            this.label_PWD_ErrorText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_PWD_ErrorText, "label_PWD_ErrorText");
            this.label_PWD_ErrorText.Name = "label_PWD_ErrorText";
            // 
            // linkLabel_PWD_Mail_PS
            // 
            resources.ApplyResources(this.linkLabel_PWD_Mail_PS, "linkLabel_PWD_Mail_PS");
            this.linkLabel_PWD_Mail_PS.Name = "linkLabel_PWD_Mail_PS";
            this.linkLabel_PWD_Mail_PS.TabStop = true;
            this.linkLabel_PWD_Mail_PS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PWD_Mail_PS_LinkClicked);
            // 
            // textBox_PWD
            // 
            this.textBox_PWD.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox_PWD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_PWD, "textBox_PWD");
            this.textBox_PWD.Name = "textBox_PWD";
            // 
            // Passwortabfrage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox_PWD);
            this.Controls.Add(this.linkLabel_PWD_Mail_PS);
            this.Controls.Add(this.label_PWD_ErrorText);
            this.Controls.Add(this.label_PWD_Info);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_Passwort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Passwortabfrage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Passwortabfrage_FormClosing);
            this.Load += new System.EventHandler(this.Passwortabfrage_Load);
            this.Controls.SetChildIndex(this.textBox_Passwort, 0);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_PWD_Info, 0);
            this.Controls.SetChildIndex(this.label_PWD_ErrorText, 0);
            this.Controls.SetChildIndex(this.linkLabel_PWD_Mail_PS, 0);
            this.Controls.SetChildIndex(this.textBox_PWD, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Passwort;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.TextBox label_PWD_Info;
        private System.Windows.Forms.TextBox label_PWD_ErrorText;
        private System.Windows.Forms.LinkLabel linkLabel_PWD_Mail_PS;
        private System.Windows.Forms.TextBox textBox_PWD;
    }
}
