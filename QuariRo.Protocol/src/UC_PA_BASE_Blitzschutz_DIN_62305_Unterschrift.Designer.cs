using log4net;

namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift));
            this.tableLayoutPanel_Unterschrift_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Unterschrift = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Unterschrift = new System.Windows.Forms.TableLayoutPanel();
            this.buttonUnterschriftFirmenlogoLoeschen = new System.Windows.Forms.Button();
            this.label_Unterschrift_Firmenlogo = new System.Windows.Forms.Label();
            this.label_Unterschrift_Datum = new System.Windows.Forms.Label();
            this.label_Unterschrift_Pruefer = new System.Windows.Forms.Label();
            this.label_Unterschrift_Ort = new System.Windows.Forms.Label();
            this.textBox_Unterschrift_Ort = new System.Windows.Forms.TextBox();
            this.pictureBox_Unterschrift_Pruefer = new System.Windows.Forms.PictureBox();
            this.pictureBox_Unterschrift_Firmenlogo = new System.Windows.Forms.PictureBox();
            this.buttonUnterschriftPrueferLoeschen = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel_Unterschrift_Template.SuspendLayout();
            this.groupBox_Unterschrift.SuspendLayout();
            this.tableLayoutPanel_Unterschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift_Pruefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift_Firmenlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Unterschrift_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Unterschrift_Template, "tableLayoutPanel_Unterschrift_Template");
            this.tableLayoutPanel_Unterschrift_Template.Controls.Add(this.groupBox_Unterschrift, 0, 0);
            this.tableLayoutPanel_Unterschrift_Template.Name = "tableLayoutPanel_Unterschrift_Template";
            // 
            // groupBox_Unterschrift
            // 
            this.groupBox_Unterschrift.Controls.Add(this.tableLayoutPanel_Unterschrift);
            resources.ApplyResources(this.groupBox_Unterschrift, "groupBox_Unterschrift");
            this.groupBox_Unterschrift.Name = "groupBox_Unterschrift";
            this.groupBox_Unterschrift.TabStop = false;
            // 
            // tableLayoutPanel_Unterschrift
            // 
            resources.ApplyResources(this.tableLayoutPanel_Unterschrift, "tableLayoutPanel_Unterschrift");
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.buttonUnterschriftFirmenlogoLoeschen, 2, 3);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.label_Unterschrift_Firmenlogo, 0, 3);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.label_Unterschrift_Datum, 0, 1);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.label_Unterschrift_Pruefer, 0, 2);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.label_Unterschrift_Ort, 0, 0);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.textBox_Unterschrift_Ort, 1, 0);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.pictureBox_Unterschrift_Pruefer, 1, 2);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.pictureBox_Unterschrift_Firmenlogo, 1, 3);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.buttonUnterschriftPrueferLoeschen, 2, 2);
            this.tableLayoutPanel_Unterschrift.Controls.Add(this.dateTimePicker1, 1, 1);
            this.tableLayoutPanel_Unterschrift.Name = "tableLayoutPanel_Unterschrift";
            // 
            // buttonUnterschriftFirmenlogoLoeschen
            // 
            resources.ApplyResources(this.buttonUnterschriftFirmenlogoLoeschen, "buttonUnterschriftFirmenlogoLoeschen");
            this.buttonUnterschriftFirmenlogoLoeschen.Name = "buttonUnterschriftFirmenlogoLoeschen";
            this.buttonUnterschriftFirmenlogoLoeschen.UseVisualStyleBackColor = true;
            this.buttonUnterschriftFirmenlogoLoeschen.Click += new System.EventHandler(this.buttonUnterschriftFirmenlogoLoeschen_Click);
            // 
            // label_Unterschrift_Firmenlogo
            // 
            resources.ApplyResources(this.label_Unterschrift_Firmenlogo, "label_Unterschrift_Firmenlogo");
            this.label_Unterschrift_Firmenlogo.Name = "label_Unterschrift_Firmenlogo";
            // 
            // label_Unterschrift_Datum
            // 
            resources.ApplyResources(this.label_Unterschrift_Datum, "label_Unterschrift_Datum");
            this.label_Unterschrift_Datum.Name = "label_Unterschrift_Datum";
            // 
            // label_Unterschrift_Pruefer
            // 
            resources.ApplyResources(this.label_Unterschrift_Pruefer, "label_Unterschrift_Pruefer");
            this.label_Unterschrift_Pruefer.Name = "label_Unterschrift_Pruefer";
            // 
            // label_Unterschrift_Ort
            // 
            resources.ApplyResources(this.label_Unterschrift_Ort, "label_Unterschrift_Ort");
            this.label_Unterschrift_Ort.Name = "label_Unterschrift_Ort";
            // 
            // textBox_Unterschrift_Ort
            // 
            resources.ApplyResources(this.textBox_Unterschrift_Ort, "textBox_Unterschrift_Ort");
            this.textBox_Unterschrift_Ort.Name = "textBox_Unterschrift_Ort";
            // 
            // pictureBox_Unterschrift_Pruefer
            // 
            this.pictureBox_Unterschrift_Pruefer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Unterschrift_Pruefer, "pictureBox_Unterschrift_Pruefer");
            this.pictureBox_Unterschrift_Pruefer.Name = "pictureBox_Unterschrift_Pruefer";
            this.pictureBox_Unterschrift_Pruefer.TabStop = false;
            this.pictureBox_Unterschrift_Pruefer.Click += new System.EventHandler(this.pictureBox_Unterschrift_Pruefer_Click);
            // 
            // pictureBox_Unterschrift_Firmenlogo
            // 
            this.pictureBox_Unterschrift_Firmenlogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Unterschrift_Firmenlogo, "pictureBox_Unterschrift_Firmenlogo");
            this.pictureBox_Unterschrift_Firmenlogo.Name = "pictureBox_Unterschrift_Firmenlogo";
            this.pictureBox_Unterschrift_Firmenlogo.TabStop = false;
            this.pictureBox_Unterschrift_Firmenlogo.Click += new System.EventHandler(this.pictureBox_Unterschrift_Firmenlogo_Click);
            // 
            // buttonUnterschriftPrueferLoeschen
            // 
            resources.ApplyResources(this.buttonUnterschriftPrueferLoeschen, "buttonUnterschriftPrueferLoeschen");
            this.buttonUnterschriftPrueferLoeschen.Name = "buttonUnterschriftPrueferLoeschen";
            this.buttonUnterschriftPrueferLoeschen.UseVisualStyleBackColor = true;
            this.buttonUnterschriftPrueferLoeschen.Click += new System.EventHandler(this.buttonUnterschriftPrueferLoeschen_Click);
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Unterschrift_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift";
            this.tableLayoutPanel_Unterschrift_Template.ResumeLayout(false);
            this.groupBox_Unterschrift.ResumeLayout(false);
            this.tableLayoutPanel_Unterschrift.ResumeLayout(false);
            this.tableLayoutPanel_Unterschrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift_Pruefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unterschrift_Firmenlogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Unterschrift_Template;
        private System.Windows.Forms.GroupBox groupBox_Unterschrift;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Unterschrift;
        private System.Windows.Forms.TextBox textBox_Unterschrift_Ort;
        private System.Windows.Forms.Button buttonUnterschriftFirmenlogoLoeschen;
        private System.Windows.Forms.Label label_Unterschrift_Firmenlogo;
        private System.Windows.Forms.Label label_Unterschrift_Datum;
        private System.Windows.Forms.Label label_Unterschrift_Pruefer;
        private System.Windows.Forms.Label label_Unterschrift_Ort;
        private System.Windows.Forms.PictureBox pictureBox_Unterschrift_Pruefer;
        private System.Windows.Forms.PictureBox pictureBox_Unterschrift_Firmenlogo;
        private System.Windows.Forms.Button buttonUnterschriftPrueferLoeschen;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;

        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift));

    }
}
