namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Universal_Erprobung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Erprobung));
            this.panel_Erprobung_Alle = new System.Windows.Forms.Panel();
            this.radioButton_Erprobung_Enfällt = new System.Windows.Forms.RadioButton();
            this.radioButton_Erprobung_Alles_Nicht_OK = new System.Windows.Forms.RadioButton();
            this.radioButton_Erprobung_Alles_OK = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Erprobung = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Erprobung_Hinzufügen = new System.Windows.Forms.Button();
            this.button_Erprobung_Editieren = new System.Windows.Forms.Button();
            this.button_Erprobung_Löschen = new System.Windows.Forms.Button();
            this.button_Erprobung_Laden = new System.Windows.Forms.Button();
            this.button_Erprobung_Speichern = new System.Windows.Forms.Button();
            this.button_Erprobung_Standardtexte = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel_Erprobung_Alle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel_Erprobung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Erprobung_Alle
            // 
            this.panel_Erprobung_Alle.Controls.Add(this.radioButton_Erprobung_Enfällt);
            this.panel_Erprobung_Alle.Controls.Add(this.radioButton_Erprobung_Alles_Nicht_OK);
            this.panel_Erprobung_Alle.Controls.Add(this.radioButton_Erprobung_Alles_OK);
            resources.ApplyResources(this.panel_Erprobung_Alle, "panel_Erprobung_Alle");
            this.panel_Erprobung_Alle.Name = "panel_Erprobung_Alle";
            // 
            // radioButton_Erprobung_Enfällt
            // 
            resources.ApplyResources(this.radioButton_Erprobung_Enfällt, "radioButton_Erprobung_Enfällt");
            this.radioButton_Erprobung_Enfällt.Checked = true;
            this.radioButton_Erprobung_Enfällt.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Erprobung_Enfällt.Name = "radioButton_Erprobung_Enfällt";
            this.radioButton_Erprobung_Enfällt.TabStop = true;
            this.radioButton_Erprobung_Enfällt.UseVisualStyleBackColor = true;
            this.radioButton_Erprobung_Enfällt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Erprobung_Enfällt_MouseUp);
            // 
            // radioButton_Erprobung_Alles_Nicht_OK
            // 
            resources.ApplyResources(this.radioButton_Erprobung_Alles_Nicht_OK, "radioButton_Erprobung_Alles_Nicht_OK");
            this.radioButton_Erprobung_Alles_Nicht_OK.ForeColor = System.Drawing.Color.Red;
            this.radioButton_Erprobung_Alles_Nicht_OK.Name = "radioButton_Erprobung_Alles_Nicht_OK";
            this.radioButton_Erprobung_Alles_Nicht_OK.UseVisualStyleBackColor = true;
            this.radioButton_Erprobung_Alles_Nicht_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Erprobung_Alles_Nicht_OK_MouseUp);
            // 
            // radioButton_Erprobung_Alles_OK
            // 
            resources.ApplyResources(this.radioButton_Erprobung_Alles_OK, "radioButton_Erprobung_Alles_OK");
            this.radioButton_Erprobung_Alles_OK.ForeColor = System.Drawing.Color.Green;
            this.radioButton_Erprobung_Alles_OK.Name = "radioButton_Erprobung_Alles_OK";
            this.radioButton_Erprobung_Alles_OK.UseVisualStyleBackColor = true;
            this.radioButton_Erprobung_Alles_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Erprobung_Alles_OK_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_Erprobung_Alle, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel_Erprobung, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dataGridView1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // flowLayoutPanel_Erprobung
            // 
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Hinzufügen);
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Editieren);
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Löschen);
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Laden);
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Speichern);
            this.flowLayoutPanel_Erprobung.Controls.Add(this.button_Erprobung_Standardtexte);
            resources.ApplyResources(this.flowLayoutPanel_Erprobung, "flowLayoutPanel_Erprobung");
            this.flowLayoutPanel_Erprobung.Name = "flowLayoutPanel_Erprobung";
            // 
            // button_Erprobung_Hinzufügen
            // 
            resources.ApplyResources(this.button_Erprobung_Hinzufügen, "button_Erprobung_Hinzufügen");
            this.button_Erprobung_Hinzufügen.Name = "button_Erprobung_Hinzufügen";
            this.button_Erprobung_Hinzufügen.UseVisualStyleBackColor = true;
            this.button_Erprobung_Hinzufügen.Click += new System.EventHandler(this.button_Erprobung_Hinzufügen_Click);
            // 
            // button_Erprobung_Editieren
            // 
            resources.ApplyResources(this.button_Erprobung_Editieren, "button_Erprobung_Editieren");
            this.button_Erprobung_Editieren.Name = "button_Erprobung_Editieren";
            this.button_Erprobung_Editieren.UseVisualStyleBackColor = true;
            this.button_Erprobung_Editieren.Click += new System.EventHandler(this.button_Erprobung_Editieren_Click);
            // 
            // button_Erprobung_Löschen
            // 
            resources.ApplyResources(this.button_Erprobung_Löschen, "button_Erprobung_Löschen");
            this.button_Erprobung_Löschen.Name = "button_Erprobung_Löschen";
            this.button_Erprobung_Löschen.UseVisualStyleBackColor = true;
            this.button_Erprobung_Löschen.Click += new System.EventHandler(this.button_Erprobung_Löschen_Click);
            // 
            // button_Erprobung_Laden
            // 
            resources.ApplyResources(this.button_Erprobung_Laden, "button_Erprobung_Laden");
            this.button_Erprobung_Laden.Name = "button_Erprobung_Laden";
            this.button_Erprobung_Laden.UseVisualStyleBackColor = true;
            this.button_Erprobung_Laden.Click += new System.EventHandler(this.button_Erprobung_Laden_Click);
            // 
            // button_Erprobung_Speichern
            // 
            resources.ApplyResources(this.button_Erprobung_Speichern, "button_Erprobung_Speichern");
            this.button_Erprobung_Speichern.Name = "button_Erprobung_Speichern";
            this.button_Erprobung_Speichern.UseVisualStyleBackColor = true;
            this.button_Erprobung_Speichern.Click += new System.EventHandler(this.button_Erprobung_Speichern_Click);
            // 
            // button_Erprobung_Standardtexte
            // 
            resources.ApplyResources(this.button_Erprobung_Standardtexte, "button_Erprobung_Standardtexte");
            this.button_Erprobung_Standardtexte.Name = "button_Erprobung_Standardtexte";
            this.button_Erprobung_Standardtexte.UseVisualStyleBackColor = true;
            this.button_Erprobung_Standardtexte.Click += new System.EventHandler(this.button_Erprobung_Standardtexte_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick_1);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // UC_PA_BASE_Universal_Erprobung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_PA_BASE_Universal_Erprobung";
            this.panel_Erprobung_Alle.ResumeLayout(false);
            this.panel_Erprobung_Alle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel_Erprobung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_Erprobung_Alle;
        private System.Windows.Forms.RadioButton radioButton_Erprobung_Enfällt;
        private System.Windows.Forms.RadioButton radioButton_Erprobung_Alles_Nicht_OK;
        private System.Windows.Forms.RadioButton radioButton_Erprobung_Alles_OK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Erprobung;
        private System.Windows.Forms.Button button_Erprobung_Hinzufügen;
        private System.Windows.Forms.Button button_Erprobung_Editieren;
        private System.Windows.Forms.Button button_Erprobung_Löschen;
        private System.Windows.Forms.Button button_Erprobung_Laden;
        private System.Windows.Forms.Button button_Erprobung_Speichern;
        private System.Windows.Forms.Button button_Erprobung_Standardtexte;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
