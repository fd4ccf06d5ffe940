namespace QuariRo.Protocol
{
    partial class UC_PA_VDE0100_Messwerte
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Messungen_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Messwerte_MesswerteAnsicht = new System.Windows.Forms.Panel();
            this.radioButton_Alle_Messwerte = new System.Windows.Forms.RadioButton();
            this.radioButton_Schlechtesten_Messwert = new System.Windows.Forms.RadioButton();
            this.label_Messwerte_RE = new System.Windows.Forms.Label();
            this.label_Messwerte_RE_Value = new System.Windows.Forms.Label();
            this.dataGridView_Messwerte = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel_Messungen.SuspendLayout();
            this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
            this.panel_Messwerte_MesswerteAnsicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Messungen
            // 
            this.tableLayoutPanel_Messungen.ColumnCount = 3;
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Messungen.Controls.Add(this.tableLayoutPanel_Messungen_Navi, 1, 2);
            this.tableLayoutPanel_Messungen.Controls.Add(this.dataGridView_Messwerte, 1, 1);
            this.tableLayoutPanel_Messungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Messungen.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Messungen.Name = "tableLayoutPanel_Messungen";
            this.tableLayoutPanel_Messungen.RowCount = 3;
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Messungen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Messungen.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel_Messungen.TabIndex = 3;
            // 
            // tableLayoutPanel_Messungen_Navi
            // 
            this.tableLayoutPanel_Messungen_Navi.ColumnCount = 6;
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 451F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 261F));
            this.tableLayoutPanel_Messungen_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.panel_Messwerte_MesswerteAnsicht, 0, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.label_Messwerte_RE, 4, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.label_Messwerte_RE_Value, 5, 0);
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
            this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Alle_Messwerte);
            this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Schlechtesten_Messwert);
            this.panel_Messwerte_MesswerteAnsicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Messwerte_MesswerteAnsicht.Location = new System.Drawing.Point(3, 3);
            this.panel_Messwerte_MesswerteAnsicht.Name = "panel_Messwerte_MesswerteAnsicht";
            this.panel_Messwerte_MesswerteAnsicht.Size = new System.Drawing.Size(445, 39);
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
            // label_Messwerte_RE
            // 
            this.label_Messwerte_RE.AutoSize = true;
            this.label_Messwerte_RE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Messwerte_RE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Messwerte_RE.Location = new System.Drawing.Point(-366, 0);
            this.label_Messwerte_RE.Name = "label_Messwerte_RE";
            this.label_Messwerte_RE.Size = new System.Drawing.Size(255, 45);
            this.label_Messwerte_RE.TabIndex = 4;
            this.label_Messwerte_RE.Text = "Erdungswiderstand (Re):";
            this.label_Messwerte_RE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Messwerte_RE.Click += new System.EventHandler(this.label_Messwerte_RE_Click);
            this.label_Messwerte_RE.MouseLeave += new System.EventHandler(this.label_Messwerte_RE_MouseLeave);
            this.label_Messwerte_RE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Messwerte_RE_MouseMove);
            // 
            // label_Messwerte_RE_Value
            // 
            this.label_Messwerte_RE_Value.AutoSize = true;
            this.label_Messwerte_RE_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Messwerte_RE_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Messwerte_RE_Value.Location = new System.Drawing.Point(-105, 0);
            this.label_Messwerte_RE_Value.Name = "label_Messwerte_RE_Value";
            this.label_Messwerte_RE_Value.Size = new System.Drawing.Size(103, 45);
            this.label_Messwerte_RE_Value.TabIndex = 5;
            this.label_Messwerte_RE_Value.Text = "OHM";
            this.label_Messwerte_RE_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView_Messwerte
            // 
            this.dataGridView_Messwerte.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Messwerte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Messwerte.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Messwerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Messwerte.Location = new System.Drawing.Point(11, 8);
            this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
            this.dataGridView_Messwerte.RowHeadersVisible = false;
            this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Messwerte.Size = new System.Drawing.Size(1, 1);
            this.dataGridView_Messwerte.TabIndex = 3;
            this.dataGridView_Messwerte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
            // 
            // UC_PA_VDE0100_Messwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Messungen);
            this.Name = "UC_PA_VDE0100_Messwerte";
            this.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel_Messungen.ResumeLayout(false);
            this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Messungen_Navi.PerformLayout();
            this.panel_Messwerte_MesswerteAnsicht.ResumeLayout(false);
            this.panel_Messwerte_MesswerteAnsicht.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen_Navi;
        private System.Windows.Forms.RadioButton radioButton_Alle_Messwerte;
        private System.Windows.Forms.RadioButton radioButton_Schlechtesten_Messwert;
        private System.Windows.Forms.Panel panel_Messwerte_MesswerteAnsicht;
        private System.Windows.Forms.Label label_Messwerte_RE;
        private System.Windows.Forms.Label label_Messwerte_RE_Value;
        protected System.Windows.Forms.DataGridView dataGridView_Messwerte;

    }
}
