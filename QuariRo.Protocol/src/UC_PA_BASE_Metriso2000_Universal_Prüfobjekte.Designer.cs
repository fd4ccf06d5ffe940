using System.Drawing;
using System.Windows.Forms;


namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Metriso2000_Universal_Prüfobjekte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Metriso2000_Universal_Prüfobjekte));
            this.tableLayoutPanel_Anlage_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Anlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Anlage_Anlage = new System.Windows.Forms.TableLayoutPanel();
            this.label_Pruefobjekte_Anzahl_der_Muster = new System.Windows.Forms.Label();
            this.label_Pruefobjekte_Artikel_Nr = new System.Windows.Forms.Label();
            this.label_Pruefobjekte_Messobjekt = new System.Windows.Forms.Label();
            this.label_Pruefobjekte_Objektbeschreibung = new System.Windows.Forms.Label();
            this.label_Pruefobjekte_Charge = new System.Windows.Forms.Label();
            this.textBox_Pruefobjekte_Artikel_Nr = new System.Windows.Forms.TextBox();
            this.textBox__Pruefobjekte_Messobjekt = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekte_Objektbeschreibung = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekte_Charge = new System.Windows.Forms.TextBox();
            this.panel_Anlage_Netzgrößen = new System.Windows.Forms.Panel();
            this.textBox_Pruefobjekte_Anzahl_der_Muster = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Anlage_Main.SuspendLayout();
            this.groupBox_Anlage.SuspendLayout();
            this.tableLayoutPanel_Anlage_Anlage.SuspendLayout();
            this.panel_Anlage_Netzgrößen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Anlage_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Main, "tableLayoutPanel_Anlage_Main");
            this.tableLayoutPanel_Anlage_Main.Controls.Add(this.groupBox_Anlage, 0, 0);
            this.tableLayoutPanel_Anlage_Main.Name = "tableLayoutPanel_Anlage_Main";
            // 
            // groupBox_Anlage
            // 
            this.groupBox_Anlage.Controls.Add(this.tableLayoutPanel_Anlage_Anlage);
            resources.ApplyResources(this.groupBox_Anlage, "groupBox_Anlage");
            this.groupBox_Anlage.Name = "groupBox_Anlage";
            this.groupBox_Anlage.TabStop = false;
            // 
            // tableLayoutPanel_Anlage_Anlage
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Anlage, "tableLayoutPanel_Anlage_Anlage");
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Pruefobjekte_Anzahl_der_Muster, 1, 5);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Pruefobjekte_Artikel_Nr, 1, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Pruefobjekte_Messobjekt, 1, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Pruefobjekte_Objektbeschreibung, 1, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Pruefobjekte_Charge, 1, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Pruefobjekte_Artikel_Nr, 2, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox__Pruefobjekte_Messobjekt, 2, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Pruefobjekte_Objektbeschreibung, 2, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Pruefobjekte_Charge, 2, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.panel_Anlage_Netzgrößen, 2, 5);
            this.tableLayoutPanel_Anlage_Anlage.Name = "tableLayoutPanel_Anlage_Anlage";
            // 
            // label_Pruefobjekte_Anzahl_der_Muster
            // 
            resources.ApplyResources(this.label_Pruefobjekte_Anzahl_der_Muster, "label_Pruefobjekte_Anzahl_der_Muster");
            this.label_Pruefobjekte_Anzahl_der_Muster.Name = "label_Pruefobjekte_Anzahl_der_Muster";
            // 
            // label_Pruefobjekte_Artikel_Nr
            // 
            resources.ApplyResources(this.label_Pruefobjekte_Artikel_Nr, "label_Pruefobjekte_Artikel_Nr");
            this.label_Pruefobjekte_Artikel_Nr.Name = "label_Pruefobjekte_Artikel_Nr";
            // 
            // label_Pruefobjekte_Messobjekt
            // 
            resources.ApplyResources(this.label_Pruefobjekte_Messobjekt, "label_Pruefobjekte_Messobjekt");
            this.label_Pruefobjekte_Messobjekt.Name = "label_Pruefobjekte_Messobjekt";
            // 
            // label_Pruefobjekte_Objektbeschreibung
            // 
            resources.ApplyResources(this.label_Pruefobjekte_Objektbeschreibung, "label_Pruefobjekte_Objektbeschreibung");
            this.label_Pruefobjekte_Objektbeschreibung.Name = "label_Pruefobjekte_Objektbeschreibung";
            // 
            // label_Pruefobjekte_Charge
            // 
            resources.ApplyResources(this.label_Pruefobjekte_Charge, "label_Pruefobjekte_Charge");
            this.label_Pruefobjekte_Charge.Name = "label_Pruefobjekte_Charge";
            // 
            // textBox_Pruefobjekte_Artikel_Nr
            // 
            resources.ApplyResources(this.textBox_Pruefobjekte_Artikel_Nr, "textBox_Pruefobjekte_Artikel_Nr");
            this.textBox_Pruefobjekte_Artikel_Nr.Name = "textBox_Pruefobjekte_Artikel_Nr";
            // 
            // textBox__Pruefobjekte_Messobjekt
            // 
            resources.ApplyResources(this.textBox__Pruefobjekte_Messobjekt, "textBox__Pruefobjekte_Messobjekt");
            this.textBox__Pruefobjekte_Messobjekt.Name = "textBox__Pruefobjekte_Messobjekt";
            // 
            // textBox_Pruefobjekte_Objektbeschreibung
            // 
            resources.ApplyResources(this.textBox_Pruefobjekte_Objektbeschreibung, "textBox_Pruefobjekte_Objektbeschreibung");
            this.textBox_Pruefobjekte_Objektbeschreibung.Name = "textBox_Pruefobjekte_Objektbeschreibung";
            // 
            // textBox_Pruefobjekte_Charge
            // 
            resources.ApplyResources(this.textBox_Pruefobjekte_Charge, "textBox_Pruefobjekte_Charge");
            this.textBox_Pruefobjekte_Charge.Name = "textBox_Pruefobjekte_Charge";
            // 
            // panel_Anlage_Netzgrößen
            // 
            this.panel_Anlage_Netzgrößen.Controls.Add(this.textBox_Pruefobjekte_Anzahl_der_Muster);
            resources.ApplyResources(this.panel_Anlage_Netzgrößen, "panel_Anlage_Netzgrößen");
            this.panel_Anlage_Netzgrößen.Name = "panel_Anlage_Netzgrößen";
            // 
            // textBox_Pruefobjekte_Anzahl_der_Muster
            // 
            resources.ApplyResources(this.textBox_Pruefobjekte_Anzahl_der_Muster, "textBox_Pruefobjekte_Anzahl_der_Muster");
            this.textBox_Pruefobjekte_Anzahl_der_Muster.Name = "textBox_Pruefobjekte_Anzahl_der_Muster";
            // 
            // UC_PA_BASE_Metriso2000_Universal_Prüfobjekte
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Anlage_Main);
            this.Name = "UC_PA_BASE_Metriso2000_Universal_Prüfobjekte";
            this.tableLayoutPanel_Anlage_Main.ResumeLayout(false);
            this.groupBox_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.PerformLayout();
            this.panel_Anlage_Netzgrößen.ResumeLayout(false);
            this.panel_Anlage_Netzgrößen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Anlage;
        private System.Windows.Forms.TextBox textBox_Pruefobjekte_Anzahl_der_Muster;
        private System.Windows.Forms.Label label_Pruefobjekte_Messobjekt;
        private System.Windows.Forms.TextBox textBox__Pruefobjekte_Messobjekt;
        private System.Windows.Forms.Label label_Pruefobjekte_Artikel_Nr;
        private System.Windows.Forms.TextBox textBox_Pruefobjekte_Artikel_Nr;
        private System.Windows.Forms.Label label_Pruefobjekte_Objektbeschreibung;
        private System.Windows.Forms.TextBox textBox_Pruefobjekte_Objektbeschreibung;
        private System.Windows.Forms.Label label_Pruefobjekte_Charge;
        private System.Windows.Forms.TextBox textBox_Pruefobjekte_Charge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Anlage;
        private System.Windows.Forms.Panel panel_Anlage_Netzgrößen;
        private System.Windows.Forms.Label label_Pruefobjekte_Anzahl_der_Muster;
    }
}
