namespace QuariRo.Protocol
{partial class UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften
{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox_Bodeneigenschaften;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bodeneigenschaften_Template;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bodenbeschaffenheit;
    private System.Windows.Forms.Label label_Bodeneigenschaften;
    private System.Windows.Forms.TextBox textBox_Bodeneigenschaften;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften));
        this.tableLayoutPanel_Bodeneigenschaften_Template = new System.Windows.Forms.TableLayoutPanel();
        this.groupBox_Bodeneigenschaften = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel_Bodenbeschaffenheit = new System.Windows.Forms.TableLayoutPanel();
        this.label_Bodeneigenschaften = new System.Windows.Forms.Label();
        this.textBox_Bodeneigenschaften = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel_Bodeneigenschaften_Template.SuspendLayout();
        this.groupBox_Bodeneigenschaften.SuspendLayout();
        this.tableLayoutPanel_Bodenbeschaffenheit.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel_Bodeneigenschaften_Template
        // 
        resources.ApplyResources(this.tableLayoutPanel_Bodeneigenschaften_Template, "tableLayoutPanel_Bodeneigenschaften_Template");
        this.tableLayoutPanel_Bodeneigenschaften_Template.Controls.Add(this.groupBox_Bodeneigenschaften, 0, 0);
        this.tableLayoutPanel_Bodeneigenschaften_Template.Name = "tableLayoutPanel_Bodeneigenschaften_Template";
        // 
        // groupBox_Bodeneigenschaften
        // 
        this.groupBox_Bodeneigenschaften.Controls.Add(this.tableLayoutPanel_Bodenbeschaffenheit);
        resources.ApplyResources(this.groupBox_Bodeneigenschaften, "groupBox_Bodeneigenschaften");
        this.groupBox_Bodeneigenschaften.Name = "groupBox_Bodeneigenschaften";
        this.groupBox_Bodeneigenschaften.TabStop = false;
        // 
        // tableLayoutPanel_Bodenbeschaffenheit
        // 
        resources.ApplyResources(this.tableLayoutPanel_Bodenbeschaffenheit, "tableLayoutPanel_Bodenbeschaffenheit");
        this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.label_Bodeneigenschaften, 0, 0);
        this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.textBox_Bodeneigenschaften, 1, 0);
        this.tableLayoutPanel_Bodenbeschaffenheit.Name = "tableLayoutPanel_Bodenbeschaffenheit";
        // 
        // label_Bodeneigenschaften
        // 
        resources.ApplyResources(this.label_Bodeneigenschaften, "label_Bodeneigenschaften");
        this.label_Bodeneigenschaften.Name = "label_Bodeneigenschaften";
        // 
        // textBox_Bodeneigenschaften
        // 
        resources.ApplyResources(this.textBox_Bodeneigenschaften, "textBox_Bodeneigenschaften");
        this.textBox_Bodeneigenschaften.Name = "textBox_Bodeneigenschaften";
        // 
        // UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Controls.Add(this.tableLayoutPanel_Bodeneigenschaften_Template);
        this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften";
        this.tableLayoutPanel_Bodeneigenschaften_Template.ResumeLayout(false);
        this.groupBox_Bodeneigenschaften.ResumeLayout(false);
        this.tableLayoutPanel_Bodenbeschaffenheit.ResumeLayout(false);
        this.tableLayoutPanel_Bodenbeschaffenheit.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    }
}
