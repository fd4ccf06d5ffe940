namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage));
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_AusfuehrungDerErdungsanlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen = new System.Windows.Forms.TextBox();
            this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen = new System.Windows.Forms.TextBox();
            this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente = new System.Windows.Forms.TextBox();
            this.label_AusfuehrungDerErdungsanlage_AnschlussteileInnen = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_AnschlussteileAussen = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_Abmessungen = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_Material = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder = new System.Windows.Forms.Label();
            this.label_AusfuehrungDerErdungsanlage_WerkstoffRingerder = new System.Windows.Forms.Label();
            this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder = new System.Windows.Forms.TextBox();
            this.label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage = new System.Windows.Forms.Label();
            this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage = new System.Windows.Forms.TextBox();
            this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder = new System.Windows.Forms.TextBox();
            this.textBox_AusfuehrungDerErdungsanlage_Material = new System.Windows.Forms.TextBox();
            this.textBox_AusfuehrungDerErdungsanlage_Abmessungen = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template.SuspendLayout();
            this.groupBox_AusfuehrungDerErdungsanlage.SuspendLayout();
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_AusfuehrungDerErdungsanlage_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template, "tableLayoutPanel_AusfuehrungDerErdungsanlage_Template");
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template.Controls.Add(this.groupBox_AusfuehrungDerErdungsanlage, 0, 0);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template.Name = "tableLayoutPanel_AusfuehrungDerErdungsanlage_Template";
            // 
            // groupBox_AusfuehrungDerErdungsanlage
            // 
            this.groupBox_AusfuehrungDerErdungsanlage.Controls.Add(this.tableLayoutPanel_AusfuehrungDerErdungsanlage);
            resources.ApplyResources(this.groupBox_AusfuehrungDerErdungsanlage, "groupBox_AusfuehrungDerErdungsanlage");
            this.groupBox_AusfuehrungDerErdungsanlage.Name = "groupBox_AusfuehrungDerErdungsanlage";
            this.groupBox_AusfuehrungDerErdungsanlage.TabStop = false;
            // 
            // tableLayoutPanel_AusfuehrungDerErdungsanlage
            // 
            resources.ApplyResources(this.tableLayoutPanel_AusfuehrungDerErdungsanlage, "tableLayoutPanel_AusfuehrungDerErdungsanlage");
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen, 1, 7);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen, 1, 6);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente, 1, 5);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_AnschlussteileInnen, 0, 6);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_AnschlussteileAussen, 0, 7);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente, 0, 5);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_Abmessungen, 0, 4);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_Material, 0, 3);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder, 0, 1);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_WerkstoffRingerder, 0, 2);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder, 1, 2);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage, 0, 0);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage, 1, 0);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder, 1, 1);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_Material, 1, 3);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Controls.Add(this.textBox_AusfuehrungDerErdungsanlage_Abmessungen, 1, 4);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.Name = "tableLayoutPanel_AusfuehrungDerErdungsanlage";
            // 
            // textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen, "textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen");
            this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen.Name = "textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen";
            // 
            // textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen, "textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen");
            this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen.Name = "textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen";
            // 
            // textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente, "textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente");
            this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente.Name = "textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente";
            // 
            // label_AusfuehrungDerErdungsanlage_AnschlussteileInnen
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_AnschlussteileInnen, "label_AusfuehrungDerErdungsanlage_AnschlussteileInnen");
            this.label_AusfuehrungDerErdungsanlage_AnschlussteileInnen.Name = "label_AusfuehrungDerErdungsanlage_AnschlussteileInnen";
            // 
            // label_AusfuehrungDerErdungsanlage_AnschlussteileAussen
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_AnschlussteileAussen, "label_AusfuehrungDerErdungsanlage_AnschlussteileAussen");
            this.label_AusfuehrungDerErdungsanlage_AnschlussteileAussen.Name = "label_AusfuehrungDerErdungsanlage_AnschlussteileAussen";
            // 
            // label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente, "label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente");
            this.label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente.Name = "label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente";
            // 
            // label_AusfuehrungDerErdungsanlage_Abmessungen
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_Abmessungen, "label_AusfuehrungDerErdungsanlage_Abmessungen");
            this.label_AusfuehrungDerErdungsanlage_Abmessungen.Name = "label_AusfuehrungDerErdungsanlage_Abmessungen";
            // 
            // label_AusfuehrungDerErdungsanlage_Material
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_Material, "label_AusfuehrungDerErdungsanlage_Material");
            this.label_AusfuehrungDerErdungsanlage_Material.Name = "label_AusfuehrungDerErdungsanlage_Material";
            // 
            // label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder, "label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder");
            this.label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder.Name = "label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder";
            // 
            // label_AusfuehrungDerErdungsanlage_WerkstoffRingerder
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_WerkstoffRingerder, "label_AusfuehrungDerErdungsanlage_WerkstoffRingerder");
            this.label_AusfuehrungDerErdungsanlage_WerkstoffRingerder.Name = "label_AusfuehrungDerErdungsanlage_WerkstoffRingerder";
            // 
            // textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder, "textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder");
            this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder.Name = "textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder";
            // 
            // label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage
            // 
            resources.ApplyResources(this.label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage, "label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage");
            this.label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage.Name = "label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage";
            // 
            // textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage, "textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage");
            this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage.Name = "textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage";
            // 
            // textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder, "textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder");
            this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder.Name = "textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder";
            // 
            // textBox_AusfuehrungDerErdungsanlage_Material
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_Material, "textBox_AusfuehrungDerErdungsanlage_Material");
            this.textBox_AusfuehrungDerErdungsanlage_Material.Name = "textBox_AusfuehrungDerErdungsanlage_Material";
            // 
            // textBox_AusfuehrungDerErdungsanlage_Abmessungen
            // 
            resources.ApplyResources(this.textBox_AusfuehrungDerErdungsanlage_Abmessungen, "textBox_AusfuehrungDerErdungsanlage_Abmessungen");
            this.textBox_AusfuehrungDerErdungsanlage_Abmessungen.Name = "textBox_AusfuehrungDerErdungsanlage_Abmessungen";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template);
            this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage";
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage_Template.ResumeLayout(false);
            this.groupBox_AusfuehrungDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_AusfuehrungDerErdungsanlage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_AusfuehrungDerErdungsanlage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AusfuehrungDerErdungsanlage_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AusfuehrungDerErdungsanlage;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_Abmessungen;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_Material;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_WerkstoffRingerder;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_Material;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_Abmessungen;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_AnschlussteileInnen;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_AnschlussteileAussen;
        private System.Windows.Forms.Label label_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen;
        private System.Windows.Forms.TextBox textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente;
    }
}
