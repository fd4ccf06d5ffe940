namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Universal_Stammdaten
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

        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Kunde;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ansprechpartner;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Anschrift;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Name;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Beauftragter;
        private System.Windows.Forms.Label label_Stammdaten_Kunde_Ort;
        private System.Windows.Forms.GroupBox groupBox_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Ort;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Anschrift;
        private System.Windows.Forms.Label label_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Prüfer;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Ort;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Anschrift;
        private System.Windows.Forms.TextBox textBox_Stammdaten_Auftragnehmer_Name;
        private System.Windows.Forms.Label label_Stammdaten_AuftragsNR;
        private System.Windows.Forms.TextBox textBox_Stammdaten_AuftragsNR;
        private System.Windows.Forms.Label label_Stammdaten_KundenNR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Kunde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Stammdaten_Auftragnehmer;
        private System.Windows.Forms.Label label_Stammdaten_Kunde;
        private System.Windows.Forms.ComboBox comboBox_Stammdaten_Kunde;
        private System.Windows.Forms.TextBox textBox_Stammdaten_KundenNR;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Stammdaten));
            this.groupBox_Stammdaten_Kunde = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Kunde = new System.Windows.Forms.TableLayoutPanel();
            this.label_Stammdaten_Kunde_Name = new System.Windows.Forms.Label();
            this.label_Stammdaten_Kunde_Beauftragter = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Name = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_Kunde_Anschrift = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Anschrift = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_Kunde_Ort = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_Kunde_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Kunde_Ansprechpartner = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_KundenNR = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_KundenNR = new System.Windows.Forms.TextBox();
            this.comboBox_Stammdaten_Kunde = new System.Windows.Forms.ComboBox();
            this.label_Stammdaten_Kunde = new System.Windows.Forms.Label();
            this.groupBox_Stammdaten_Auftragnehmer = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Stammdaten_Auftragnehmer = new System.Windows.Forms.TableLayoutPanel();
            this.label_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.Label();
            this.textBox_Stammdaten_AuftragsNR = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Prüfer = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Anschrift = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Ort = new System.Windows.Forms.TextBox();
            this.textBox_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.TextBox();
            this.label_Stammdaten_AuftragsNR = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Ort = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Name = new System.Windows.Forms.Label();
            this.label_Stammdaten_Auftragnehmer_Anschrift = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Stammdaten_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Stammdaten_Kunde.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde.SuspendLayout();
            this.groupBox_Stammdaten_Auftragnehmer.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Main.SuspendLayout();
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Stammdaten_Kunde
            // 
            this.groupBox_Stammdaten_Kunde.Controls.Add(this.tableLayoutPanel_Stammdaten_Kunde);
            resources.ApplyResources(this.groupBox_Stammdaten_Kunde, "groupBox_Stammdaten_Kunde");
            this.groupBox_Stammdaten_Kunde.Name = "groupBox_Stammdaten_Kunde";
            this.groupBox_Stammdaten_Kunde.TabStop = false;
            // 
            // tableLayoutPanel_Stammdaten_Kunde
            // 
            resources.ApplyResources(this.tableLayoutPanel_Stammdaten_Kunde, "tableLayoutPanel_Stammdaten_Kunde");
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Name, 1, 2);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Beauftragter, 1, 6);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Name, 2, 2);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Anschrift, 1, 3);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Anschrift, 2, 3);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde_Ort, 1, 4);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Ort, 2, 4);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_Kunde_Ansprechpartner, 2, 6);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_KundenNR, 1, 1);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.textBox_Stammdaten_KundenNR, 2, 1);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.comboBox_Stammdaten_Kunde, 2, 8);
            this.tableLayoutPanel_Stammdaten_Kunde.Controls.Add(this.label_Stammdaten_Kunde, 1, 8);
            this.tableLayoutPanel_Stammdaten_Kunde.Name = "tableLayoutPanel_Stammdaten_Kunde";
            // 
            // label_Stammdaten_Kunde_Name
            // 
            resources.ApplyResources(this.label_Stammdaten_Kunde_Name, "label_Stammdaten_Kunde_Name");
            this.label_Stammdaten_Kunde_Name.Name = "label_Stammdaten_Kunde_Name";
            // 
            // label_Stammdaten_Kunde_Beauftragter
            // 
            resources.ApplyResources(this.label_Stammdaten_Kunde_Beauftragter, "label_Stammdaten_Kunde_Beauftragter");
            this.label_Stammdaten_Kunde_Beauftragter.Name = "label_Stammdaten_Kunde_Beauftragter";
            // 
            // textBox_Stammdaten_Kunde_Name
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Kunde_Name, "textBox_Stammdaten_Kunde_Name");
            this.textBox_Stammdaten_Kunde_Name.Name = "textBox_Stammdaten_Kunde_Name";
            // 
            // label_Stammdaten_Kunde_Anschrift
            // 
            resources.ApplyResources(this.label_Stammdaten_Kunde_Anschrift, "label_Stammdaten_Kunde_Anschrift");
            this.label_Stammdaten_Kunde_Anschrift.Name = "label_Stammdaten_Kunde_Anschrift";
            // 
            // textBox_Stammdaten_Kunde_Anschrift
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Kunde_Anschrift, "textBox_Stammdaten_Kunde_Anschrift");
            this.textBox_Stammdaten_Kunde_Anschrift.Name = "textBox_Stammdaten_Kunde_Anschrift";
            // 
            // label_Stammdaten_Kunde_Ort
            // 
            resources.ApplyResources(this.label_Stammdaten_Kunde_Ort, "label_Stammdaten_Kunde_Ort");
            this.label_Stammdaten_Kunde_Ort.Name = "label_Stammdaten_Kunde_Ort";
            // 
            // textBox_Stammdaten_Kunde_Ort
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Kunde_Ort, "textBox_Stammdaten_Kunde_Ort");
            this.textBox_Stammdaten_Kunde_Ort.Name = "textBox_Stammdaten_Kunde_Ort";
            // 
            // textBox_Stammdaten_Kunde_Ansprechpartner
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Kunde_Ansprechpartner, "textBox_Stammdaten_Kunde_Ansprechpartner");
            this.textBox_Stammdaten_Kunde_Ansprechpartner.Name = "textBox_Stammdaten_Kunde_Ansprechpartner";
            // 
            // label_Stammdaten_KundenNR
            // 
            resources.ApplyResources(this.label_Stammdaten_KundenNR, "label_Stammdaten_KundenNR");
            this.label_Stammdaten_KundenNR.Name = "label_Stammdaten_KundenNR";
            // 
            // textBox_Stammdaten_KundenNR
            // 
            resources.ApplyResources(this.textBox_Stammdaten_KundenNR, "textBox_Stammdaten_KundenNR");
            this.textBox_Stammdaten_KundenNR.Name = "textBox_Stammdaten_KundenNR";
            // 
            // comboBox_Stammdaten_Kunde
            // 
            this.comboBox_Stammdaten_Kunde.DisplayMember = "Text";
            resources.ApplyResources(this.comboBox_Stammdaten_Kunde, "comboBox_Stammdaten_Kunde");
            this.comboBox_Stammdaten_Kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stammdaten_Kunde.FormattingEnabled = true;
            this.comboBox_Stammdaten_Kunde.Name = "comboBox_Stammdaten_Kunde";
            this.comboBox_Stammdaten_Kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Stammdaten_Kunde_SelectedIndexChanged);
            // 
            // label_Stammdaten_Kunde
            // 
            resources.ApplyResources(this.label_Stammdaten_Kunde, "label_Stammdaten_Kunde");
            this.label_Stammdaten_Kunde.Name = "label_Stammdaten_Kunde";
            // 
            // groupBox_Stammdaten_Auftragnehmer
            // 
            this.groupBox_Stammdaten_Auftragnehmer.Controls.Add(this.tableLayoutPanel_Stammdaten_Auftragnehmer);
            resources.ApplyResources(this.groupBox_Stammdaten_Auftragnehmer, "groupBox_Stammdaten_Auftragnehmer");
            this.groupBox_Stammdaten_Auftragnehmer.Name = "groupBox_Stammdaten_Auftragnehmer";
            this.groupBox_Stammdaten_Auftragnehmer.TabStop = false;
            // 
            // tableLayoutPanel_Stammdaten_Auftragnehmer
            // 
            resources.ApplyResources(this.tableLayoutPanel_Stammdaten_Auftragnehmer, "tableLayoutPanel_Stammdaten_Auftragnehmer");
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Prüfer, 1, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_AuftragsNR, 2, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Prüfer, 2, 6);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Anschrift, 2, 3);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Ort, 2, 4);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.textBox_Stammdaten_Auftragnehmer_Name, 2, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_AuftragsNR, 1, 1);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Ort, 1, 4);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Name, 1, 2);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Controls.Add(this.label_Stammdaten_Auftragnehmer_Anschrift, 1, 3);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.Name = "tableLayoutPanel_Stammdaten_Auftragnehmer";
            // 
            // label_Stammdaten_Auftragnehmer_Prüfer
            // 
            resources.ApplyResources(this.label_Stammdaten_Auftragnehmer_Prüfer, "label_Stammdaten_Auftragnehmer_Prüfer");
            this.label_Stammdaten_Auftragnehmer_Prüfer.Name = "label_Stammdaten_Auftragnehmer_Prüfer";
            // 
            // textBox_Stammdaten_AuftragsNR
            // 
            resources.ApplyResources(this.textBox_Stammdaten_AuftragsNR, "textBox_Stammdaten_AuftragsNR");
            this.textBox_Stammdaten_AuftragsNR.Name = "textBox_Stammdaten_AuftragsNR";
            // 
            // textBox_Stammdaten_Auftragnehmer_Prüfer
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Auftragnehmer_Prüfer, "textBox_Stammdaten_Auftragnehmer_Prüfer");
            this.textBox_Stammdaten_Auftragnehmer_Prüfer.Name = "textBox_Stammdaten_Auftragnehmer_Prüfer";
            // 
            // textBox_Stammdaten_Auftragnehmer_Anschrift
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Auftragnehmer_Anschrift, "textBox_Stammdaten_Auftragnehmer_Anschrift");
            this.textBox_Stammdaten_Auftragnehmer_Anschrift.Name = "textBox_Stammdaten_Auftragnehmer_Anschrift";
            // 
            // textBox_Stammdaten_Auftragnehmer_Ort
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Auftragnehmer_Ort, "textBox_Stammdaten_Auftragnehmer_Ort");
            this.textBox_Stammdaten_Auftragnehmer_Ort.Name = "textBox_Stammdaten_Auftragnehmer_Ort";
            // 
            // textBox_Stammdaten_Auftragnehmer_Name
            // 
            resources.ApplyResources(this.textBox_Stammdaten_Auftragnehmer_Name, "textBox_Stammdaten_Auftragnehmer_Name");
            this.textBox_Stammdaten_Auftragnehmer_Name.Name = "textBox_Stammdaten_Auftragnehmer_Name";
            // 
            // label_Stammdaten_AuftragsNR
            // 
            resources.ApplyResources(this.label_Stammdaten_AuftragsNR, "label_Stammdaten_AuftragsNR");
            this.label_Stammdaten_AuftragsNR.Name = "label_Stammdaten_AuftragsNR";
            // 
            // label_Stammdaten_Auftragnehmer_Ort
            // 
            resources.ApplyResources(this.label_Stammdaten_Auftragnehmer_Ort, "label_Stammdaten_Auftragnehmer_Ort");
            this.label_Stammdaten_Auftragnehmer_Ort.Name = "label_Stammdaten_Auftragnehmer_Ort";
            // 
            // label_Stammdaten_Auftragnehmer_Name
            // 
            resources.ApplyResources(this.label_Stammdaten_Auftragnehmer_Name, "label_Stammdaten_Auftragnehmer_Name");
            this.label_Stammdaten_Auftragnehmer_Name.Name = "label_Stammdaten_Auftragnehmer_Name";
            // 
            // label_Stammdaten_Auftragnehmer_Anschrift
            // 
            resources.ApplyResources(this.label_Stammdaten_Auftragnehmer_Anschrift, "label_Stammdaten_Auftragnehmer_Anschrift");
            this.label_Stammdaten_Auftragnehmer_Anschrift.Name = "label_Stammdaten_Auftragnehmer_Anschrift";
            // 
            // tableLayoutPanel_Stammdaten_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Stammdaten_Main, "tableLayoutPanel_Stammdaten_Main");
            this.tableLayoutPanel_Stammdaten_Main.Controls.Add(this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer, 0, 0);
            this.tableLayoutPanel_Stammdaten_Main.Name = "tableLayoutPanel_Stammdaten_Main";
            // 
            // tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer
            // 
            resources.ApplyResources(this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer, "tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer");
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Controls.Add(this.groupBox_Stammdaten_Kunde, 0, 0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Controls.Add(this.groupBox_Stammdaten_Auftragnehmer, 1, 0);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.Name = "tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer";
            // 
            // UC_PA_BASE_Universal_Stammdaten
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Stammdaten_Main);
            this.Name = "UC_PA_BASE_Universal_Stammdaten";
            this.groupBox_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde.PerformLayout();
            this.groupBox_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Auftragnehmer.PerformLayout();
            this.tableLayoutPanel_Stammdaten_Main.ResumeLayout(false);
            this.tableLayoutPanel_Stammdaten_Kunde_Auftragnehmer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
