namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Universal_Besichtigung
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Besichtigung));
            this.panel_Besichtignung_Alle = new System.Windows.Forms.Panel();
            this.radioButton_Besichtigung_Enfällt = new System.Windows.Forms.RadioButton();
            this.radioButton_Besichtigung_Alles_Nicht_OK = new System.Windows.Forms.RadioButton();
            this.radioButton_Besichtigung_Alles_OK = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Besichtigung = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Besichtigung_Hinzufügen = new System.Windows.Forms.Button();
            this.button_Besichtigung_Editieren = new System.Windows.Forms.Button();
            this.button_Besichtigung_Löschen = new System.Windows.Forms.Button();
            this.button_Besichtigung_Laden = new System.Windows.Forms.Button();
            this.button_Besichtigung_Speichern = new System.Windows.Forms.Button();
            this.button_Besichtigung_Standardtexte = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel_Besichtignung_Alle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel_Besichtigung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Besichtignung_Alle
            // 
            this.panel_Besichtignung_Alle.Controls.Add(this.radioButton_Besichtigung_Enfällt);
            this.panel_Besichtignung_Alle.Controls.Add(this.radioButton_Besichtigung_Alles_Nicht_OK);
            this.panel_Besichtignung_Alle.Controls.Add(this.radioButton_Besichtigung_Alles_OK);
            resources.ApplyResources(this.panel_Besichtignung_Alle, "panel_Besichtignung_Alle");
            this.panel_Besichtignung_Alle.Name = "panel_Besichtignung_Alle";
            // 
            // radioButton_Besichtigung_Enfällt
            // 
            resources.ApplyResources(this.radioButton_Besichtigung_Enfällt, "radioButton_Besichtigung_Enfällt");
            this.radioButton_Besichtigung_Enfällt.Checked = true;
            this.radioButton_Besichtigung_Enfällt.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Besichtigung_Enfällt.Name = "radioButton_Besichtigung_Enfällt";
            this.radioButton_Besichtigung_Enfällt.TabStop = true;
            this.radioButton_Besichtigung_Enfällt.UseVisualStyleBackColor = true;
            this.radioButton_Besichtigung_Enfällt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Besichtigung_Enfällt_MouseUp);
            // 
            // radioButton_Besichtigung_Alles_Nicht_OK
            // 
            resources.ApplyResources(this.radioButton_Besichtigung_Alles_Nicht_OK, "radioButton_Besichtigung_Alles_Nicht_OK");
            this.radioButton_Besichtigung_Alles_Nicht_OK.ForeColor = System.Drawing.Color.Red;
            this.radioButton_Besichtigung_Alles_Nicht_OK.Name = "radioButton_Besichtigung_Alles_Nicht_OK";
            this.radioButton_Besichtigung_Alles_Nicht_OK.UseVisualStyleBackColor = true;
            this.radioButton_Besichtigung_Alles_Nicht_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Besichtigung_Alles_Nicht_OK_MouseUp);
            // 
            // radioButton_Besichtigung_Alles_OK
            // 
            resources.ApplyResources(this.radioButton_Besichtigung_Alles_OK, "radioButton_Besichtigung_Alles_OK");
            this.radioButton_Besichtigung_Alles_OK.ForeColor = System.Drawing.Color.Green;
            this.radioButton_Besichtigung_Alles_OK.Name = "radioButton_Besichtigung_Alles_OK";
            this.radioButton_Besichtigung_Alles_OK.UseVisualStyleBackColor = true;
            this.radioButton_Besichtigung_Alles_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Besichtigung_Alles_OK_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_Besichtignung_Alle, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel_Besichtigung, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dataGridView1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // flowLayoutPanel_Besichtigung
            // 
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Hinzufügen);
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Editieren);
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Löschen);
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Laden);
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Speichern);
            this.flowLayoutPanel_Besichtigung.Controls.Add(this.button_Besichtigung_Standardtexte);
            resources.ApplyResources(this.flowLayoutPanel_Besichtigung, "flowLayoutPanel_Besichtigung");
            this.flowLayoutPanel_Besichtigung.Name = "flowLayoutPanel_Besichtigung";
            // 
            // button_Besichtigung_Hinzufügen
            // 
            resources.ApplyResources(this.button_Besichtigung_Hinzufügen, "button_Besichtigung_Hinzufügen");
            this.button_Besichtigung_Hinzufügen.Name = "button_Besichtigung_Hinzufügen";
            this.button_Besichtigung_Hinzufügen.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Hinzufügen.Click += new System.EventHandler(this.button_Besichtigung_Hinzufügen_Click);
            // 
            // button_Besichtigung_Editieren
            // 
            resources.ApplyResources(this.button_Besichtigung_Editieren, "button_Besichtigung_Editieren");
            this.button_Besichtigung_Editieren.Name = "button_Besichtigung_Editieren";
            this.button_Besichtigung_Editieren.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Editieren.Click += new System.EventHandler(this.button_Besichtigung_Editieren_Click);
            // 
            // button_Besichtigung_Löschen
            // 
            resources.ApplyResources(this.button_Besichtigung_Löschen, "button_Besichtigung_Löschen");
            this.button_Besichtigung_Löschen.Name = "button_Besichtigung_Löschen";
            this.button_Besichtigung_Löschen.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Löschen.Click += new System.EventHandler(this.button_Besichtigung_Löschen_Click);
            // 
            // button_Besichtigung_Laden
            // 
            resources.ApplyResources(this.button_Besichtigung_Laden, "button_Besichtigung_Laden");
            this.button_Besichtigung_Laden.Name = "button_Besichtigung_Laden";
            this.button_Besichtigung_Laden.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Laden.Click += new System.EventHandler(this.button_Besichtigung_Laden_Click);
            // 
            // button_Besichtigung_Speichern
            // 
            resources.ApplyResources(this.button_Besichtigung_Speichern, "button_Besichtigung_Speichern");
            this.button_Besichtigung_Speichern.Name = "button_Besichtigung_Speichern";
            this.button_Besichtigung_Speichern.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Speichern.Click += new System.EventHandler(this.button_Besichtigung_Speichern_Click);
            // 
            // button_Besichtigung_Standardtexte
            // 
            resources.ApplyResources(this.button_Besichtigung_Standardtexte, "button_Besichtigung_Standardtexte");
            this.button_Besichtigung_Standardtexte.Name = "button_Besichtigung_Standardtexte";
            this.button_Besichtigung_Standardtexte.UseVisualStyleBackColor = true;
            this.button_Besichtigung_Standardtexte.Click += new System.EventHandler(this.button_Besichtigung_Standardtexte_Click);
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
            // UC_PA_BASE_Universal_Besichtigung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_PA_BASE_Universal_Besichtigung";
            this.panel_Besichtignung_Alle.ResumeLayout(false);
            this.panel_Besichtignung_Alle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel_Besichtigung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Besichtignung_Alle;
        private System.Windows.Forms.RadioButton radioButton_Besichtigung_Enfällt;
        private System.Windows.Forms.RadioButton radioButton_Besichtigung_Alles_Nicht_OK;
        private System.Windows.Forms.RadioButton radioButton_Besichtigung_Alles_OK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Besichtigung;
        private System.Windows.Forms.Button button_Besichtigung_Hinzufügen;
        private System.Windows.Forms.Button button_Besichtigung_Editieren;
        private System.Windows.Forms.Button button_Besichtigung_Löschen;
        private System.Windows.Forms.Button button_Besichtigung_Laden;
        private System.Windows.Forms.Button button_Besichtigung_Speichern;
        private System.Windows.Forms.Button button_Besichtigung_Standardtexte;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
