namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Messwerte
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Messwerte));
            this.tableLayoutPanel_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Messwerte = new QuariRo.UserControls.FENMETRODataGridView();
            this.tableLayoutPanel_Messungen_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Messwerte_MesswerteAnsicht = new System.Windows.Forms.Panel();
            this.radioButton_Alle_Messwerte = new System.Windows.Forms.RadioButton();
            this.radioButton_Schlechtesten_Messwert = new System.Windows.Forms.RadioButton();
            this.panel_Messwerte_Alle = new System.Windows.Forms.Panel();
            this.radioButton_Messwerte_Entfällt = new System.Windows.Forms.RadioButton();
            this.radioButton_Messwerte_Nein = new System.Windows.Forms.RadioButton();
            this.radioButton_Messwerte_Ja = new System.Windows.Forms.RadioButton();
            this.label_Messwerte_Bestanden = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Messwerte_Löschen = new System.Windows.Forms.Button();
            this.linkLabel_Messwerte_Spalten = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel_Messungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
            this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
            this.panel_Messwerte_MesswerteAnsicht.SuspendLayout();
            this.panel_Messwerte_Alle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Messungen
            // 
            this.tableLayoutPanel_Messungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel_Messungen.ColumnCount = 3;
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Messungen.Controls.Add(this.dataGridView_Messwerte, 1, 1);
            this.tableLayoutPanel_Messungen.Controls.Add(this.tableLayoutPanel_Messungen_Navi, 1, 2);
            this.tableLayoutPanel_Messungen.Controls.Add(this.linkLabel_Messwerte_Spalten, 1, 0);
            this.tableLayoutPanel_Messungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Messungen.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Messungen.Name = "tableLayoutPanel_Messungen";
            this.tableLayoutPanel_Messungen.RowCount = 3;
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Messungen.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel_Messungen.TabIndex = 4;
            // 
            // dataGridView_Messwerte
            // 
            this.dataGridView_Messwerte.AllowUserToAddRows = false;
            this.dataGridView_Messwerte.AllowUserToDeleteRows = false;
            this.dataGridView_Messwerte.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView_Messwerte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Messwerte.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dataGridView_Messwerte.ColorSelectedRow = System.Drawing.Color.SteelBlue;
            this.dataGridView_Messwerte.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Messwerte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Messwerte.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Messwerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Messwerte.FENMETROSelectedColumn = 0;
            this.dataGridView_Messwerte.FENMETROSelectedRow = 0;
            this.dataGridView_Messwerte.FENMETROTableID = QuariRo.Contracts.Enums.FENMETROTableID.Messungen;
            this.dataGridView_Messwerte.Location = new System.Drawing.Point(11, 22);
            this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
            this.dataGridView_Messwerte.ReadOnly = true;
            this.dataGridView_Messwerte.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dataGridView_Messwerte.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Messwerte.Size = new System.Drawing.Size(1, 1);
            this.dataGridView_Messwerte.TabIndex = 3;
            this.dataGridView_Messwerte.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Messwerte_CellMouseClick);
            this.dataGridView_Messwerte.SelectionChanged += new System.EventHandler(this.dataGridView_Messwerte_SelectionChanged);
            // 
            // tableLayoutPanel_Messungen_Navi
            // 
            this.tableLayoutPanel_Messungen_Navi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel_Messungen_Navi.ColumnCount = 4;
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 316F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.panel_Messwerte_MesswerteAnsicht, 0, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.panel_Messwerte_Alle, 3, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.label_Messwerte_Bestanden, 2, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel_Messungen_Navi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Messungen_Navi.Location = new System.Drawing.Point(8, -44);
            this.tableLayoutPanel_Messungen_Navi.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Messungen_Navi.Name = "tableLayoutPanel_Messungen_Navi";
            this.tableLayoutPanel_Messungen_Navi.RowCount = 1;
            this.tableLayoutPanel_Messungen_Navi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen_Navi.Size = new System.Drawing.Size(1, 45);
            this.tableLayoutPanel_Messungen_Navi.TabIndex = 2;
            // 
            // panel_Messwerte_MesswerteAnsicht
            // 
            this.panel_Messwerte_MesswerteAnsicht.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Alle_Messwerte);
            this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Schlechtesten_Messwert);
            this.panel_Messwerte_MesswerteAnsicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Messwerte_MesswerteAnsicht.Location = new System.Drawing.Point(3, 3);
            this.panel_Messwerte_MesswerteAnsicht.Name = "panel_Messwerte_MesswerteAnsicht";
            this.panel_Messwerte_MesswerteAnsicht.Size = new System.Drawing.Size(310, 39);
            this.panel_Messwerte_MesswerteAnsicht.TabIndex = 3;
            // 
            // radioButton_Alle_Messwerte
            // 
            this.radioButton_Alle_Messwerte.AutoSize = true;
            this.radioButton_Alle_Messwerte.Location = new System.Drawing.Point(3, 3);
            this.radioButton_Alle_Messwerte.Name = "radioButton_Alle_Messwerte";
            this.radioButton_Alle_Messwerte.Size = new System.Drawing.Size(142, 17);
            this.radioButton_Alle_Messwerte.TabIndex = 1;
            this.radioButton_Alle_Messwerte.Text = "Alle Messwerte anzeigen";
            this.radioButton_Alle_Messwerte.UseVisualStyleBackColor = true;
            this.radioButton_Alle_Messwerte.CheckedChanged += new System.EventHandler(this.radioButton_Alle_Messwerte_CheckedChanged);
            // 
            // radioButton_Schlechtesten_Messwert
            // 
            this.radioButton_Schlechtesten_Messwert.AutoSize = true;
            this.radioButton_Schlechtesten_Messwert.Checked = true;
            this.radioButton_Schlechtesten_Messwert.Location = new System.Drawing.Point(3, 21);
            this.radioButton_Schlechtesten_Messwert.Name = "radioButton_Schlechtesten_Messwert";
            this.radioButton_Schlechtesten_Messwert.Size = new System.Drawing.Size(260, 17);
            this.radioButton_Schlechtesten_Messwert.TabIndex = 2;
            this.radioButton_Schlechtesten_Messwert.TabStop = true;
            this.radioButton_Schlechtesten_Messwert.Text = "Nur den jeweils schlechtesten Messwert anzeigen";
            this.radioButton_Schlechtesten_Messwert.UseVisualStyleBackColor = true;
            this.radioButton_Schlechtesten_Messwert.CheckedChanged += new System.EventHandler(this.radioButton_Schlechtesten_Messwert_CheckedChanged);
            // 
            // panel_Messwerte_Alle
            // 
            this.panel_Messwerte_Alle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Messwerte_Alle.Controls.Add(this.radioButton_Messwerte_Entfällt);
            this.panel_Messwerte_Alle.Controls.Add(this.radioButton_Messwerte_Nein);
            this.panel_Messwerte_Alle.Controls.Add(this.radioButton_Messwerte_Ja);
            this.panel_Messwerte_Alle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Messwerte_Alle.Location = new System.Drawing.Point(-210, 0);
            this.panel_Messwerte_Alle.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Messwerte_Alle.Name = "panel_Messwerte_Alle";
            this.panel_Messwerte_Alle.Size = new System.Drawing.Size(211, 45);
            this.panel_Messwerte_Alle.TabIndex = 44;
            // 
            // radioButton_Messwerte_Entfällt
            // 
            this.radioButton_Messwerte_Entfällt.AutoSize = true;
            this.radioButton_Messwerte_Entfällt.Checked = true;
            this.radioButton_Messwerte_Entfällt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Messwerte_Entfällt.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Messwerte_Entfällt.Location = new System.Drawing.Point(130, 14);
            this.radioButton_Messwerte_Entfällt.Name = "radioButton_Messwerte_Entfällt";
            this.radioButton_Messwerte_Entfällt.Size = new System.Drawing.Size(65, 17);
            this.radioButton_Messwerte_Entfällt.TabIndex = 2;
            this.radioButton_Messwerte_Entfällt.TabStop = true;
            this.radioButton_Messwerte_Entfällt.Text = "Entfällt";
            this.radioButton_Messwerte_Entfällt.UseVisualStyleBackColor = true;
            this.radioButton_Messwerte_Entfällt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Messwerte_Entfällt_MouseUp);
            // 
            // radioButton_Messwerte_Nein
            // 
            this.radioButton_Messwerte_Nein.AutoSize = true;
            this.radioButton_Messwerte_Nein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Messwerte_Nein.ForeColor = System.Drawing.Color.Red;
            this.radioButton_Messwerte_Nein.Location = new System.Drawing.Point(70, 14);
            this.radioButton_Messwerte_Nein.Name = "radioButton_Messwerte_Nein";
            this.radioButton_Messwerte_Nein.Size = new System.Drawing.Size(51, 17);
            this.radioButton_Messwerte_Nein.TabIndex = 1;
            this.radioButton_Messwerte_Nein.Text = "Nein";
            this.radioButton_Messwerte_Nein.UseVisualStyleBackColor = true;
            this.radioButton_Messwerte_Nein.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Messwerte_Nein_MouseUp);
            // 
            // radioButton_Messwerte_Ja
            // 
            this.radioButton_Messwerte_Ja.AutoSize = true;
            this.radioButton_Messwerte_Ja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Messwerte_Ja.ForeColor = System.Drawing.Color.Green;
            this.radioButton_Messwerte_Ja.Location = new System.Drawing.Point(20, 14);
            this.radioButton_Messwerte_Ja.Name = "radioButton_Messwerte_Ja";
            this.radioButton_Messwerte_Ja.Size = new System.Drawing.Size(38, 17);
            this.radioButton_Messwerte_Ja.TabIndex = 0;
            this.radioButton_Messwerte_Ja.Text = "Ja";
            this.radioButton_Messwerte_Ja.UseVisualStyleBackColor = true;
            this.radioButton_Messwerte_Ja.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Messwerte_Ja_MouseUp);
            // 
            // label_Messwerte_Bestanden
            // 
            this.label_Messwerte_Bestanden.AutoSize = true;
            this.label_Messwerte_Bestanden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_Messwerte_Bestanden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Messwerte_Bestanden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Messwerte_Bestanden.Location = new System.Drawing.Point(-311, 0);
            this.label_Messwerte_Bestanden.Name = "label_Messwerte_Bestanden";
            this.label_Messwerte_Bestanden.Size = new System.Drawing.Size(98, 45);
            this.label_Messwerte_Bestanden.TabIndex = 45;
            this.label_Messwerte_Bestanden.Text = "Bestanden:";
            this.label_Messwerte_Bestanden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Messwerte_Löschen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(319, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(1, 39);
            this.panel1.TabIndex = 46;
            // 
            // button_Messwerte_Löschen
            // 
            this.button_Messwerte_Löschen.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_Messwerte_Löschen.Image = ((System.Drawing.Image)(resources.GetObject("button_Messwerte_Löschen.Image")));
            this.button_Messwerte_Löschen.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Messwerte_Löschen.Location = new System.Drawing.Point(0, 6);
            this.button_Messwerte_Löschen.Name = "button_Messwerte_Löschen";
            this.button_Messwerte_Löschen.Size = new System.Drawing.Size(1, 25);
            this.button_Messwerte_Löschen.TabIndex = 3;
            this.button_Messwerte_Löschen.Text = "Löschen";
            this.button_Messwerte_Löschen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Messwerte_Löschen.UseVisualStyleBackColor = true;
            this.button_Messwerte_Löschen.Click += new System.EventHandler(this.button_Messwerte_Löschen_Click);
            // 
            // linkLabel_Messwerte_Spalten
            // 
            this.linkLabel_Messwerte_Spalten.AutoSize = true;
            this.linkLabel_Messwerte_Spalten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel_Messwerte_Spalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Messwerte_Spalten.Location = new System.Drawing.Point(11, 6);
            this.linkLabel_Messwerte_Spalten.Name = "linkLabel_Messwerte_Spalten";
            this.linkLabel_Messwerte_Spalten.Size = new System.Drawing.Size(1, 13);
            this.linkLabel_Messwerte_Spalten.TabIndex = 4;
            this.linkLabel_Messwerte_Spalten.TabStop = true;
            this.linkLabel_Messwerte_Spalten.Text = "Tabellenspalten anpassen";
            this.linkLabel_Messwerte_Spalten.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.linkLabel_Messwerte_Spalten.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Messwerte_Spalten_LinkClicked);
            // 
            // UC_PA_BASE_Messwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Messungen);
            this.Name = "UC_PA_BASE_Messwerte";
            this.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel_Messungen.ResumeLayout(false);
            this.tableLayoutPanel_Messungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
            this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Messungen_Navi.PerformLayout();
            this.panel_Messwerte_MesswerteAnsicht.ResumeLayout(false);
            this.panel_Messwerte_MesswerteAnsicht.PerformLayout();
            this.panel_Messwerte_Alle.ResumeLayout(false);
            this.panel_Messwerte_Alle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen_Navi;
        private System.Windows.Forms.Panel panel_Messwerte_MesswerteAnsicht;
        private System.Windows.Forms.RadioButton radioButton_Alle_Messwerte;
        private System.Windows.Forms.RadioButton radioButton_Schlechtesten_Messwert;
        private System.Windows.Forms.Panel panel_Messwerte_Alle;
        private System.Windows.Forms.RadioButton radioButton_Messwerte_Entfällt;
        private System.Windows.Forms.RadioButton radioButton_Messwerte_Nein;
        private System.Windows.Forms.RadioButton radioButton_Messwerte_Ja;
        private System.Windows.Forms.Label label_Messwerte_Bestanden;
        private QuariRo.UserControls.FENMETRODataGridView dataGridView_Messwerte;
        private System.Windows.Forms.LinkLabel linkLabel_Messwerte_Spalten;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Messwerte_Löschen;
    }
}
