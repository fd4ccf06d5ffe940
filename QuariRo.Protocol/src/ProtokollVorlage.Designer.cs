namespace QuariRo.Protocol
{
    partial class ProtokollVorlage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtokollVorlage));
            this.statusBarWPF2 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.listBox_Main = new System.Windows.Forms.ListBox();
            this.textBox_Template = new System.Windows.Forms.TextBox();
            this.button_Speichern = new System.Windows.Forms.Button();
            this.button_Ändern = new System.Windows.Forms.Button();
            this.button_Löschen = new System.Windows.Forms.Button();
            this.label_Vorlage = new System.Windows.Forms.Label();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Main.SuspendLayout();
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
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.statusBarWPF2;
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel_Main.Controls.Add(this.listBox_Main, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Template, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.button_Speichern, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.button_Ändern, 1, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.button_Löschen, 1, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Vorlage, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.button_Abbrechen, 1, 6);
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // listBox_Main
            // 
            this.listBox_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.listBox_Main, "listBox_Main");
            this.listBox_Main.FormattingEnabled = true;
            this.listBox_Main.Name = "listBox_Main";
            this.listBox_Main.SelectedIndexChanged += new System.EventHandler(this.listBox_Main_SelectedIndexChanged);
            // 
            // textBox_Template
            // 
            this.textBox_Template.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Template, "textBox_Template");
            this.textBox_Template.Name = "textBox_Template";
            // 
            // button_Speichern
            // 
            resources.ApplyResources(this.button_Speichern, "button_Speichern");
            this.button_Speichern.Name = "button_Speichern";
            this.button_Speichern.UseVisualStyleBackColor = true;
            this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
            // 
            // button_Ändern
            // 
            resources.ApplyResources(this.button_Ändern, "button_Ändern");
            this.button_Ändern.Name = "button_Ändern";
            this.button_Ändern.UseVisualStyleBackColor = true;
            this.button_Ändern.Click += new System.EventHandler(this.button_Ändern_Click);
            // 
            // button_Löschen
            // 
            resources.ApplyResources(this.button_Löschen, "button_Löschen");
            this.button_Löschen.Name = "button_Löschen";
            this.button_Löschen.UseVisualStyleBackColor = true;
            this.button_Löschen.Click += new System.EventHandler(this.button_Löschen_Click);
            // 
            // label_Vorlage
            // 
            resources.ApplyResources(this.label_Vorlage, "label_Vorlage");
            this.label_Vorlage.Name = "label_Vorlage";
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // ProtokollVorlage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProtokollVorlage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Protokoll_Vorlage_FormClosing);
            this.Load += new System.EventHandler(this.Protokoll_Vorlage_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Main, 0);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF hostedComponent1;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF statusBarWPF1;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF statusBarWPF2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.ListBox listBox_Main;
        private System.Windows.Forms.TextBox textBox_Template;
        private System.Windows.Forms.Button button_Speichern;
        private System.Windows.Forms.Button button_Ändern;
        private System.Windows.Forms.Button button_Löschen;
        private System.Windows.Forms.Label label_Vorlage;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
