using System;
using System.Windows.Forms;
using log4net;

namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung));
            this.tableLayoutPanel_Blitzschutz_Template = new TableLayoutPanel();
            this.groupBox_Umfang_der_Pruefung = new GroupBox();
            this.tableLayoutPanel_ZweckDerDokumentation = new TableLayoutPanel();
            this.checkBox_Aeußerer_Blitzschutz = new CheckBox();
            this.checkBox_Innerer_Blitzschutz = new CheckBox();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.groupBox_Umfang_der_Pruefung.SuspendLayout();
            this.tableLayoutPanel_ZweckDerDokumentation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Umfang_der_Pruefung, 0, 0);
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // groupBox_Umfang_der_Pruefung
            // 
            this.groupBox_Umfang_der_Pruefung.Controls.Add(this.tableLayoutPanel_ZweckDerDokumentation);
            resources.ApplyResources(this.groupBox_Umfang_der_Pruefung, "groupBox_Umfang_der_Pruefung");
            this.groupBox_Umfang_der_Pruefung.Name = "groupBox_Umfang_der_Pruefung";
            this.groupBox_Umfang_der_Pruefung.TabStop = false;
            // 
            // tableLayoutPanel_ZweckDerDokumentation
            // 
            resources.ApplyResources(this.tableLayoutPanel_ZweckDerDokumentation, "tableLayoutPanel_ZweckDerDokumentation");
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Aeußerer_Blitzschutz, 0, 0);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Innerer_Blitzschutz, 1, 0);
            this.tableLayoutPanel_ZweckDerDokumentation.Name = "tableLayoutPanel_ZweckDerDokumentation";
            this.tableLayoutPanel_ZweckDerDokumentation.Paint += new PaintEventHandler(this.tableLayoutPanel_ZweckDerDokumentation_Paint);
            // 
            // checkBox_Aeußerer_Blitzschutz
            // 
            resources.ApplyResources(this.checkBox_Aeußerer_Blitzschutz, "checkBox_Aeußerer_Blitzschutz");
            this.checkBox_Aeußerer_Blitzschutz.Name = "checkBox_Aeußerer_Blitzschutz";
            this.checkBox_Aeußerer_Blitzschutz.UseVisualStyleBackColor = true;
            this.checkBox_Aeußerer_Blitzschutz.Click += new EventHandler(this.checkBox_Aeußerer_Blitzschutz_Click);
            // 
            // checkBox_Innerer_Blitzschutz
            // 
            resources.ApplyResources(this.checkBox_Innerer_Blitzschutz, "checkBox_Innerer_Blitzschutz");
            this.checkBox_Innerer_Blitzschutz.Name = "checkBox_Innerer_Blitzschutz";
            this.checkBox_Innerer_Blitzschutz.UseVisualStyleBackColor = true;
            this.checkBox_Innerer_Blitzschutz.Click += new EventHandler(this.checkBox_Innerer_Blitzschutz_Click);
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.groupBox_Umfang_der_Pruefung.ResumeLayout(false);
            this.groupBox_Umfang_der_Pruefung.PerformLayout();
            this.tableLayoutPanel_ZweckDerDokumentation.ResumeLayout(false);
            this.tableLayoutPanel_ZweckDerDokumentation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        private GroupBox groupBox_Umfang_der_Pruefung;
        private TableLayoutPanel tableLayoutPanel_ZweckDerDokumentation;
        private CheckBox checkBox_Aeußerer_Blitzschutz;
        private CheckBox checkBox_Innerer_Blitzschutz;





        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung));
    }
}
