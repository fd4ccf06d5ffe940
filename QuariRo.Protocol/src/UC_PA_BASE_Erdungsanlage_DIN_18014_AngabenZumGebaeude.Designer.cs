namespace QuariRo.Protocol
{partial class UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude
{
  /// <summary>
  /// Erforderliche Designervariable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;
  private System.Windows.Forms.GroupBox groupBox_AngabenZumGebaeude;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_Nutzung;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_Bauart;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_Bauart;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_Standort;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_Standort;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_Nutzung;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_Baujahr;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_Bauunternehmer;
  private System.Windows.Forms.Label label_AngabenZumGebaeude_ArtDesFundamentes;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_ArtDesFundamentes;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_Bauunternehmer;
  private System.Windows.Forms.TextBox textBox_AngabenZumGebaeude_Baujahr;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude));
        this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
        this.groupBox_AngabenZumGebaeude = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
        this.label_AngabenZumGebaeude_Baujahr = new System.Windows.Forms.Label();
        this.label_AngabenZumGebaeude_Bauunternehmer = new System.Windows.Forms.Label();
        this.label_AngabenZumGebaeude_ArtDesFundamentes = new System.Windows.Forms.Label();
        this.label_AngabenZumGebaeude_Nutzung = new System.Windows.Forms.Label();
        this.label_AngabenZumGebaeude_Bauart = new System.Windows.Forms.Label();
        this.textBox_AngabenZumGebaeude_Bauart = new System.Windows.Forms.TextBox();
        this.label_AngabenZumGebaeude_Standort = new System.Windows.Forms.Label();
        this.textBox_AngabenZumGebaeude_Standort = new System.Windows.Forms.TextBox();
        this.textBox_AngabenZumGebaeude_Nutzung = new System.Windows.Forms.TextBox();
        this.textBox_AngabenZumGebaeude_ArtDesFundamentes = new System.Windows.Forms.TextBox();
        this.textBox_AngabenZumGebaeude_Bauunternehmer = new System.Windows.Forms.TextBox();
        this.textBox_AngabenZumGebaeude_Baujahr = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
        this.groupBox_AngabenZumGebaeude.SuspendLayout();
        this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel_Erdungsanlage_Template
        // 
        resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
        this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_AngabenZumGebaeude, 0, 0);
        this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
        // 
        // groupBox_AngabenZumGebaeude
        // 
        this.groupBox_AngabenZumGebaeude.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
        resources.ApplyResources(this.groupBox_AngabenZumGebaeude, "groupBox_AngabenZumGebaeude");
        this.groupBox_AngabenZumGebaeude.Name = "groupBox_AngabenZumGebaeude";
        this.groupBox_AngabenZumGebaeude.TabStop = false;
        // 
        // tableLayoutPanel_EigentuemerDesGebaeudes
        // 
        resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_Baujahr, 0, 5);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_Bauunternehmer, 0, 4);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_ArtDesFundamentes, 0, 3);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_Nutzung, 0, 1);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_Bauart, 0, 2);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_Bauart, 1, 2);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_AngabenZumGebaeude_Standort, 0, 0);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_Standort, 1, 0);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_Nutzung, 1, 1);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_ArtDesFundamentes, 1, 3);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_Bauunternehmer, 1, 4);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_AngabenZumGebaeude_Baujahr, 1, 5);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
        // 
        // label_AngabenZumGebaeude_Baujahr
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_Baujahr, "label_AngabenZumGebaeude_Baujahr");
        this.label_AngabenZumGebaeude_Baujahr.Name = "label_AngabenZumGebaeude_Baujahr";
        // 
        // label_AngabenZumGebaeude_Bauunternehmer
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_Bauunternehmer, "label_AngabenZumGebaeude_Bauunternehmer");
        this.label_AngabenZumGebaeude_Bauunternehmer.Name = "label_AngabenZumGebaeude_Bauunternehmer";
        // 
        // label_AngabenZumGebaeude_ArtDesFundamentes
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_ArtDesFundamentes, "label_AngabenZumGebaeude_ArtDesFundamentes");
        this.label_AngabenZumGebaeude_ArtDesFundamentes.Name = "label_AngabenZumGebaeude_ArtDesFundamentes";
        // 
        // label_AngabenZumGebaeude_Nutzung
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_Nutzung, "label_AngabenZumGebaeude_Nutzung");
        this.label_AngabenZumGebaeude_Nutzung.Name = "label_AngabenZumGebaeude_Nutzung";
        // 
        // label_AngabenZumGebaeude_Bauart
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_Bauart, "label_AngabenZumGebaeude_Bauart");
        this.label_AngabenZumGebaeude_Bauart.Name = "label_AngabenZumGebaeude_Bauart";
        // 
        // textBox_AngabenZumGebaeude_Bauart
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_Bauart, "textBox_AngabenZumGebaeude_Bauart");
        this.textBox_AngabenZumGebaeude_Bauart.Name = "textBox_AngabenZumGebaeude_Bauart";
        // 
        // label_AngabenZumGebaeude_Standort
        // 
        resources.ApplyResources(this.label_AngabenZumGebaeude_Standort, "label_AngabenZumGebaeude_Standort");
        this.label_AngabenZumGebaeude_Standort.Name = "label_AngabenZumGebaeude_Standort";
        // 
        // textBox_AngabenZumGebaeude_Standort
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_Standort, "textBox_AngabenZumGebaeude_Standort");
        this.textBox_AngabenZumGebaeude_Standort.Name = "textBox_AngabenZumGebaeude_Standort";
        // 
        // textBox_AngabenZumGebaeude_Nutzung
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_Nutzung, "textBox_AngabenZumGebaeude_Nutzung");
        this.textBox_AngabenZumGebaeude_Nutzung.Name = "textBox_AngabenZumGebaeude_Nutzung";
        // 
        // textBox_AngabenZumGebaeude_ArtDesFundamentes
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_ArtDesFundamentes, "textBox_AngabenZumGebaeude_ArtDesFundamentes");
        this.textBox_AngabenZumGebaeude_ArtDesFundamentes.Name = "textBox_AngabenZumGebaeude_ArtDesFundamentes";
        // 
        // textBox_AngabenZumGebaeude_Bauunternehmer
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_Bauunternehmer, "textBox_AngabenZumGebaeude_Bauunternehmer");
        this.textBox_AngabenZumGebaeude_Bauunternehmer.Name = "textBox_AngabenZumGebaeude_Bauunternehmer";
        // 
        // textBox_AngabenZumGebaeude_Baujahr
        // 
        resources.ApplyResources(this.textBox_AngabenZumGebaeude_Baujahr, "textBox_AngabenZumGebaeude_Baujahr");
        this.textBox_AngabenZumGebaeude_Baujahr.Name = "textBox_AngabenZumGebaeude_Baujahr";
        // 
        // UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
        this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude";
        this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
        this.groupBox_AngabenZumGebaeude.ResumeLayout(false);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
        this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    }
}
