namespace QuariRo.Protocol
{partial class UC_PA_BASE_Erdungsanlage_DIN_18014_Bodenbeschaffenheit
{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox_Bodenbeschaffenheit;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bodenbeschaffenheit_Template;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bodenbeschaffenheit;
    private System.Windows.Forms.Label label_Bodenbeschaffenheit;
    private System.Windows.Forms.TextBox textBox_Bodenbeschaffenheit;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Bodenbeschaffenheit));
        this.tableLayoutPanel_Bodenbeschaffenheit_Template = new System.Windows.Forms.TableLayoutPanel();
        this.groupBox_Bodenbeschaffenheit = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel_Bodenbeschaffenheit = new System.Windows.Forms.TableLayoutPanel();
        this.label_Bodenbeschaffenheit = new System.Windows.Forms.Label();
        this.textBox_Bodenbeschaffenheit = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel_Bodenbeschaffenheit_Template.SuspendLayout();
        this.groupBox_Bodenbeschaffenheit.SuspendLayout();
        this.tableLayoutPanel_Bodenbeschaffenheit.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel_Bodenbeschaffenheit_Template
        // 
        resources.ApplyResources(this.tableLayoutPanel_Bodenbeschaffenheit_Template, "tableLayoutPanel_Bodenbeschaffenheit_Template");
        this.tableLayoutPanel_Bodenbeschaffenheit_Template.Controls.Add(this.groupBox_Bodenbeschaffenheit, 0, 0);
        this.tableLayoutPanel_Bodenbeschaffenheit_Template.Name = "tableLayoutPanel_Bodenbeschaffenheit_Template";
        // 
        // groupBox_Bodenbeschaffenheit
        // 
        this.groupBox_Bodenbeschaffenheit.Controls.Add(this.tableLayoutPanel_Bodenbeschaffenheit);
        resources.ApplyResources(this.groupBox_Bodenbeschaffenheit, "groupBox_Bodenbeschaffenheit");
        this.groupBox_Bodenbeschaffenheit.Name = "groupBox_Bodenbeschaffenheit";
        this.groupBox_Bodenbeschaffenheit.TabStop = false;
        // 
        // tableLayoutPanel_Bodenbeschaffenheit
        // 
        resources.ApplyResources(this.tableLayoutPanel_Bodenbeschaffenheit, "tableLayoutPanel_Bodenbeschaffenheit");
        this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.label_Bodenbeschaffenheit, 0, 0);
        this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.textBox_Bodenbeschaffenheit, 1, 0);
        this.tableLayoutPanel_Bodenbeschaffenheit.Name = "tableLayoutPanel_Bodenbeschaffenheit";
        // 
        // label_Bodenbeschaffenheit
        // 
        resources.ApplyResources(this.label_Bodenbeschaffenheit, "label_Bodenbeschaffenheit");
        this.label_Bodenbeschaffenheit.Name = "label_Bodenbeschaffenheit";
        // 
        // textBox_Bodenbeschaffenheit
        // 
        resources.ApplyResources(this.textBox_Bodenbeschaffenheit, "textBox_Bodenbeschaffenheit");
        this.textBox_Bodenbeschaffenheit.Name = "textBox_Bodenbeschaffenheit";
        // 
        // UC_PA_BASE_Erdungsanlage_DIN_18014_Bodenbeschaffenheit
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Controls.Add(this.tableLayoutPanel_Bodenbeschaffenheit_Template);
        this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_Bodenbeschaffenheit";
        this.tableLayoutPanel_Bodenbeschaffenheit_Template.ResumeLayout(false);
        this.groupBox_Bodenbeschaffenheit.ResumeLayout(false);
        this.tableLayoutPanel_Bodenbeschaffenheit.ResumeLayout(false);
        this.tableLayoutPanel_Bodenbeschaffenheit.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    }
}
