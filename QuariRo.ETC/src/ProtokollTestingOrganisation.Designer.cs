namespace QuariRo.ETC
{
    partial class ProtokollTestingOrganisation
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

        #region Designer-Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtokollTestingOrganisation));
            this.statusBarWPF4 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.label_Auftragnehmer_Prüfer = new System.Windows.Forms.Label();
            this.textBox_Auftragnehmer_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Auftragnehmer_Anschrift = new System.Windows.Forms.TextBox();
            this.textBox_Auftragnehmer_Firma = new System.Windows.Forms.TextBox();
            this.label_Auftragnehmer_Ort = new System.Windows.Forms.Label();
            this.label_Auftragnehmer_Anschrift = new System.Windows.Forms.Label();
            this.label_Auftragnehmer_Firma = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Kunde = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_Auftragnehmer_Firmenlogo = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Firmenlogo = new System.Windows.Forms.TableLayoutPanel();
            this.button_Auftragnehmer_Logo_Delete = new System.Windows.Forms.Button();
            this.label_Auftragnehmer_Logo_Hinweis = new System.Windows.Forms.Label();
            this.button_Auftragnehmer_Logo_Durchsuchen = new System.Windows.Forms.Button();
            this.label_Auftragnehmer_Unterschrift = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Unterschrift = new System.Windows.Forms.TableLayoutPanel();
            this.button_Auftragnehmer_Unterschrift_Löschen = new System.Windows.Forms.Button();
            this.label_Auftragnehmer_Unterschrift_Hinweis = new System.Windows.Forms.Label();
            this.button_Auftragnehmer_Unterschrift_Durchsuchen = new System.Windows.Forms.Button();
            this.pictureBox_Unterschrift = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Prüfer = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Auftragnehmer_Prüfer = new System.Windows.Forms.ComboBox();
            this.button_Prüfer_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Reset = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.button_beenden = new System.Windows.Forms.Button();
            this.button_Übernehmen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.Panel2.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.tableLayoutPanel_Kunde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.tableLayoutPanel_Firmenlogo.SuspendLayout();
            this.tableLayoutPanel_Unterschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift)).BeginInit();
            this.tableLayoutPanel_Prüfer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
            this.splitContainer_Data_Navi.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.tableLayoutPanel_Kunde);
            this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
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
            this.elementHost1.Child = this.statusBarWPF4;
            // 
            // label_Auftragnehmer_Prüfer
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Prüfer, "label_Auftragnehmer_Prüfer");
            this.label_Auftragnehmer_Prüfer.Name = "label_Auftragnehmer_Prüfer";
            // 
            // textBox_Auftragnehmer_Ort
            // 
            resources.ApplyResources(this.textBox_Auftragnehmer_Ort, "textBox_Auftragnehmer_Ort");
            this.textBox_Auftragnehmer_Ort.Name = "textBox_Auftragnehmer_Ort";
            this.textBox_Auftragnehmer_Ort.TextChanged += new System.EventHandler(this.textBox_Auftragnehmer_Ort_TextChanged);
            // 
            // textBox_Auftragnehmer_Anschrift
            // 
            resources.ApplyResources(this.textBox_Auftragnehmer_Anschrift, "textBox_Auftragnehmer_Anschrift");
            this.textBox_Auftragnehmer_Anschrift.Name = "textBox_Auftragnehmer_Anschrift";
            this.textBox_Auftragnehmer_Anschrift.TextChanged += new System.EventHandler(this.textBox_Auftragnehmer_Anschrift_TextChanged);
            // 
            // textBox_Auftragnehmer_Firma
            // 
            resources.ApplyResources(this.textBox_Auftragnehmer_Firma, "textBox_Auftragnehmer_Firma");
            this.textBox_Auftragnehmer_Firma.Name = "textBox_Auftragnehmer_Firma";
            this.textBox_Auftragnehmer_Firma.TextChanged += new System.EventHandler(this.textBox_Auftragnehmer_Firma_TextChanged);
            // 
            // label_Auftragnehmer_Ort
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Ort, "label_Auftragnehmer_Ort");
            this.label_Auftragnehmer_Ort.Name = "label_Auftragnehmer_Ort";
            // 
            // label_Auftragnehmer_Anschrift
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Anschrift, "label_Auftragnehmer_Anschrift");
            this.label_Auftragnehmer_Anschrift.Name = "label_Auftragnehmer_Anschrift";
            // 
            // label_Auftragnehmer_Firma
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Firma, "label_Auftragnehmer_Firma");
            this.label_Auftragnehmer_Firma.Name = "label_Auftragnehmer_Firma";
            // 
            // tableLayoutPanel_Kunde
            // 
            resources.ApplyResources(this.tableLayoutPanel_Kunde, "tableLayoutPanel_Kunde");
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Firma, 1, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Anschrift, 1, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Ort, 1, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Auftragnehmer_Firma, 2, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Auftragnehmer_Anschrift, 2, 2);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Auftragnehmer_Ort, 2, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Prüfer, 1, 5);
            this.tableLayoutPanel_Kunde.Controls.Add(this.pictureBox_Logo, 2, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Firmenlogo, 1, 7);
            this.tableLayoutPanel_Kunde.Controls.Add(this.tableLayoutPanel_Firmenlogo, 2, 8);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Auftragnehmer_Unterschrift, 1, 10);
            this.tableLayoutPanel_Kunde.Controls.Add(this.tableLayoutPanel_Unterschrift, 2, 11);
            this.tableLayoutPanel_Kunde.Controls.Add(this.pictureBox_Unterschrift, 2, 10);
            this.tableLayoutPanel_Kunde.Controls.Add(this.tableLayoutPanel_Prüfer, 2, 5);
            this.tableLayoutPanel_Kunde.Name = "tableLayoutPanel_Kunde";
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // label_Auftragnehmer_Firmenlogo
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Firmenlogo, "label_Auftragnehmer_Firmenlogo");
            this.label_Auftragnehmer_Firmenlogo.Name = "label_Auftragnehmer_Firmenlogo";
            // 
            // tableLayoutPanel_Firmenlogo
            // 
            resources.ApplyResources(this.tableLayoutPanel_Firmenlogo, "tableLayoutPanel_Firmenlogo");
            this.tableLayoutPanel_Firmenlogo.Controls.Add(this.button_Auftragnehmer_Logo_Delete, 0, 0);
            this.tableLayoutPanel_Firmenlogo.Controls.Add(this.label_Auftragnehmer_Logo_Hinweis, 0, 0);
            this.tableLayoutPanel_Firmenlogo.Controls.Add(this.button_Auftragnehmer_Logo_Durchsuchen, 2, 0);
            this.tableLayoutPanel_Firmenlogo.Name = "tableLayoutPanel_Firmenlogo";
            // 
            // button_Auftragnehmer_Logo_Delete
            // 
            resources.ApplyResources(this.button_Auftragnehmer_Logo_Delete, "button_Auftragnehmer_Logo_Delete");
            this.button_Auftragnehmer_Logo_Delete.Name = "button_Auftragnehmer_Logo_Delete";
            this.button_Auftragnehmer_Logo_Delete.UseVisualStyleBackColor = true;
            this.button_Auftragnehmer_Logo_Delete.Click += new System.EventHandler(this.button_Auftragnehmer_Logo_Delete_Click);
            // 
            // label_Auftragnehmer_Logo_Hinweis
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Logo_Hinweis, "label_Auftragnehmer_Logo_Hinweis");
            this.label_Auftragnehmer_Logo_Hinweis.Name = "label_Auftragnehmer_Logo_Hinweis";
            // 
            // button_Auftragnehmer_Logo_Durchsuchen
            // 
            resources.ApplyResources(this.button_Auftragnehmer_Logo_Durchsuchen, "button_Auftragnehmer_Logo_Durchsuchen");
            this.button_Auftragnehmer_Logo_Durchsuchen.Name = "button_Auftragnehmer_Logo_Durchsuchen";
            this.button_Auftragnehmer_Logo_Durchsuchen.UseVisualStyleBackColor = true;
            this.button_Auftragnehmer_Logo_Durchsuchen.Click += new System.EventHandler(this.button_Auftragnehmer_Logo_Durchsuchen_Click);
            // 
            // label_Auftragnehmer_Unterschrift
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Unterschrift, "label_Auftragnehmer_Unterschrift");
            this.label_Auftragnehmer_Unterschrift.Name = "label_Auftragnehmer_Unterschrift";
            // 
            // tableLayoutPanel_Unterschrift
            // 
            resources.ApplyResources(this.tableLayoutPanel_Unterschrift, "tableLayoutPanel_Unterschrift");
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.button_Auftragnehmer_Unterschrift_Löschen, 1, 0);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.label_Auftragnehmer_Unterschrift_Hinweis, 0, 0);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.button_Auftragnehmer_Unterschrift_Durchsuchen, 2, 0);
            this.tableLayoutPanel_Unterschrift.Name = "tableLayoutPanel_Unterschrift";
            // 
            // button_Auftragnehmer_Unterschrift_Löschen
            // 
            resources.ApplyResources(this.button_Auftragnehmer_Unterschrift_Löschen, "button_Auftragnehmer_Unterschrift_Löschen");
            this.button_Auftragnehmer_Unterschrift_Löschen.Name = "button_Auftragnehmer_Unterschrift_Löschen";
            this.button_Auftragnehmer_Unterschrift_Löschen.UseVisualStyleBackColor = true;
            this.button_Auftragnehmer_Unterschrift_Löschen.Click += new System.EventHandler(this.button_Auftragnehmer_Unterschrift_Löschen_Click);
            // 
            // label_Auftragnehmer_Unterschrift_Hinweis
            // 
            resources.ApplyResources(this.label_Auftragnehmer_Unterschrift_Hinweis, "label_Auftragnehmer_Unterschrift_Hinweis");
            this.label_Auftragnehmer_Unterschrift_Hinweis.Name = "label_Auftragnehmer_Unterschrift_Hinweis";
            // 
            // button_Auftragnehmer_Unterschrift_Durchsuchen
            // 
            resources.ApplyResources(this.button_Auftragnehmer_Unterschrift_Durchsuchen, "button_Auftragnehmer_Unterschrift_Durchsuchen");
            this.button_Auftragnehmer_Unterschrift_Durchsuchen.Name = "button_Auftragnehmer_Unterschrift_Durchsuchen";
            this.button_Auftragnehmer_Unterschrift_Durchsuchen.UseVisualStyleBackColor = true;
            this.button_Auftragnehmer_Unterschrift_Durchsuchen.Click += new System.EventHandler(this.button_Auftragnehmer_Unterschrift_Durchsuchen_Click);
            // 
            // pictureBox_Unterschrift
            // 
            this.pictureBox_Unterschrift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Unterschrift, "pictureBox_Unterschrift");
            this.pictureBox_Unterschrift.Name = "pictureBox_Unterschrift";
            this.pictureBox_Unterschrift.TabStop = false;
            // 
            // tableLayoutPanel_Prüfer
            // 
            this.tableLayoutPanel_Prüfer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel_Prüfer, "tableLayoutPanel_Prüfer");
            this.tableLayoutPanel_Prüfer.Controls.Add(this.comboBox_Auftragnehmer_Prüfer, 0, 0);
            this.tableLayoutPanel_Prüfer.Controls.Add(this.button_Prüfer_bearbeiten, 1, 0);
            this.tableLayoutPanel_Prüfer.Name = "tableLayoutPanel_Prüfer";
            // 
            // comboBox_Auftragnehmer_Prüfer
            // 
            resources.ApplyResources(this.comboBox_Auftragnehmer_Prüfer, "comboBox_Auftragnehmer_Prüfer");
            this.comboBox_Auftragnehmer_Prüfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Auftragnehmer_Prüfer.FormattingEnabled = true;
            this.comboBox_Auftragnehmer_Prüfer.Name = "comboBox_Auftragnehmer_Prüfer";
            this.comboBox_Auftragnehmer_Prüfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Auftragnehmer_Prüfer_SelectedIndexChanged);
            // 
            // button_Prüfer_bearbeiten
            // 
            resources.ApplyResources(this.button_Prüfer_bearbeiten, "button_Prüfer_bearbeiten");
            this.button_Prüfer_bearbeiten.Name = "button_Prüfer_bearbeiten";
            this.button_Prüfer_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Prüfer_bearbeiten.Click += new System.EventHandler(this.button_Prüfer_bearbeiten_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.button_Reset, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_abbrechen, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_beenden, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_Übernehmen, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // button_Reset
            // 
            resources.ApplyResources(this.button_Reset, "button_Reset");
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // button_abbrechen
            // 
            resources.ApplyResources(this.button_abbrechen, "button_abbrechen");
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // button_beenden
            // 
            resources.ApplyResources(this.button_beenden, "button_beenden");
            this.button_beenden.Name = "button_beenden";
            this.button_beenden.UseVisualStyleBackColor = true;
            this.button_beenden.Click += new System.EventHandler(this.button_beenden_Click);
            // 
            // button_Übernehmen
            // 
            resources.ApplyResources(this.button_Übernehmen, "button_Übernehmen");
            this.button_Übernehmen.Name = "button_Übernehmen";
            this.button_Übernehmen.UseVisualStyleBackColor = true;
            this.button_Übernehmen.Click += new System.EventHandler(this.button_Übernehmen_Click);
            // 
            // ProtokollTestingOrganisation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProtokollTestingOrganisation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProtokollTestingOrganisation_FormClosing);
            this.Load += new System.EventHandler(this.ProtokollTestingOrganisation_Load);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Kunde.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.tableLayoutPanel_Firmenlogo.ResumeLayout(false);
            this.tableLayoutPanel_Firmenlogo.PerformLayout();
            this.tableLayoutPanel_Unterschrift.ResumeLayout(false);
            this.tableLayoutPanel_Unterschrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift)).EndInit();
            this.tableLayoutPanel_Prüfer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Auftragnehmer_Prüfer;
        private System.Windows.Forms.TextBox textBox_Auftragnehmer_Ort;
        private System.Windows.Forms.TextBox textBox_Auftragnehmer_Anschrift;
        private System.Windows.Forms.TextBox textBox_Auftragnehmer_Firma;
        private System.Windows.Forms.Label label_Auftragnehmer_Ort;
        private System.Windows.Forms.Label label_Auftragnehmer_Anschrift;
        private System.Windows.Forms.Label label_Auftragnehmer_Firma;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Kunde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button_abbrechen;
        private System.Windows.Forms.Button button_beenden;
        private System.Windows.Forms.Button button_Übernehmen;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Label label_Auftragnehmer_Firmenlogo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Firmenlogo;
        private System.Windows.Forms.Button button_Auftragnehmer_Logo_Durchsuchen;
        private System.Windows.Forms.Label label_Auftragnehmer_Logo_Hinweis;
        private System.Windows.Forms.Label label_Auftragnehmer_Unterschrift;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Unterschrift;
        private System.Windows.Forms.Label label_Auftragnehmer_Unterschrift_Hinweis;
        private System.Windows.Forms.Button button_Auftragnehmer_Unterschrift_Durchsuchen;
        private System.Windows.Forms.PictureBox pictureBox_Unterschrift;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Prüfer;
        private System.Windows.Forms.Button button_Prüfer_bearbeiten;
        private System.Windows.Forms.ComboBox comboBox_Auftragnehmer_Prüfer;
        private System.Windows.Forms.Button button_Auftragnehmer_Unterschrift_Löschen;
        private System.Windows.Forms.Button button_Auftragnehmer_Logo_Delete;
        private System.Windows.Forms.Button button_Reset;
    }
}
