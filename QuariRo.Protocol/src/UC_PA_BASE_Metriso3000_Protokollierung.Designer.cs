namespace QuariRo.Protocol {
    partial class UC_PA_BASE_Metriso3000_Protokollierung {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanel_Protokollierung_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Protokoll_Unterschrift = new System.Windows.Forms.GroupBox();
            this.panel_Protokoll_Unterschrift = new System.Windows.Forms.Panel();
            this.label_Protokollierung_Kein_Datum = new System.Windows.Forms.Label();
            this.checkBox_Protokoll_Kein_Datum = new System.Windows.Forms.CheckBox();
            this.pictureBox_Protokoll_Unterschrift = new System.Windows.Forms.PictureBox();
            this.textBox_Protokoll_Ort = new System.Windows.Forms.TextBox();
            this.label_Protokoll_Unterschrift = new System.Windows.Forms.Label();
            this.textBox_Protokoll_Zyklus = new System.Windows.Forms.TextBox();
            this.label_Protokoll_Ort = new System.Windows.Forms.Label();
            this.dateTimePicker_Protokoll_Datum = new System.Windows.Forms.DateTimePicker();
            this.label_Protokoll_Datum = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Protokollierung_Main.SuspendLayout();
            this.groupBox_Protokoll_Unterschrift.SuspendLayout();
            this.panel_Protokoll_Unterschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Protokoll_Unterschrift)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Protokollierung_Main
            // 
            this.tableLayoutPanel_Protokollierung_Main.ColumnCount = 1;
            this.tableLayoutPanel_Protokollierung_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Unterschrift, 0, 0);
            this.tableLayoutPanel_Protokollierung_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Protokollierung_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Protokollierung_Main.Name = "tableLayoutPanel_Protokollierung_Main";
            this.tableLayoutPanel_Protokollierung_Main.RowCount = 1;
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 109F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Protokollierung_Main.Size = new System.Drawing.Size(1180, 871);
            this.tableLayoutPanel_Protokollierung_Main.TabIndex = 44;
            // 
            // groupBox_Protokoll_Unterschrift
            // 
            this.groupBox_Protokoll_Unterschrift.Controls.Add(this.panel_Protokoll_Unterschrift);
            this.groupBox_Protokoll_Unterschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Protokoll_Unterschrift.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Protokoll_Unterschrift.Name = "groupBox_Protokoll_Unterschrift";
            this.groupBox_Protokoll_Unterschrift.Size = new System.Drawing.Size(1174, 865);
            this.groupBox_Protokoll_Unterschrift.TabIndex = 44;
            this.groupBox_Protokoll_Unterschrift.TabStop = false;
            this.groupBox_Protokoll_Unterschrift.Text = "Unterschrift";
            // 
            // panel_Protokoll_Unterschrift
            // 
            this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokollierung_Kein_Datum);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.checkBox_Protokoll_Kein_Datum);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.pictureBox_Protokoll_Unterschrift);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.textBox_Protokoll_Ort);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Unterschrift);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.textBox_Protokoll_Zyklus);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Ort);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.dateTimePicker_Protokoll_Datum);
            this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Datum);
            this.panel_Protokoll_Unterschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Protokoll_Unterschrift.Location = new System.Drawing.Point(3, 16);
            this.panel_Protokoll_Unterschrift.Name = "panel_Protokoll_Unterschrift";
            this.panel_Protokoll_Unterschrift.Size = new System.Drawing.Size(1168, 846);
            this.panel_Protokoll_Unterschrift.TabIndex = 44;
            // 
            // label_Protokollierung_Kein_Datum
            // 
            this.label_Protokollierung_Kein_Datum.AutoSize = true;
            this.label_Protokollierung_Kein_Datum.Location = new System.Drawing.Point(256, 41);
            this.label_Protokollierung_Kein_Datum.Name = "label_Protokollierung_Kein_Datum";
            this.label_Protokollierung_Kein_Datum.Size = new System.Drawing.Size(129, 13);
            this.label_Protokollierung_Kein_Datum.TabIndex = 59;
            this.label_Protokollierung_Kein_Datum.Text = "Datum wird nachgetragen";
            this.label_Protokollierung_Kein_Datum.Click += new System.EventHandler(this.label_Protokollierung_Kein_Datum_Click);
            this.label_Protokollierung_Kein_Datum.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokollierung_Kein_Datum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // checkBox_Protokoll_Kein_Datum
            // 
            this.checkBox_Protokoll_Kein_Datum.AutoSize = true;
            this.checkBox_Protokoll_Kein_Datum.Location = new System.Drawing.Point(242, 41);
            this.checkBox_Protokoll_Kein_Datum.Name = "checkBox_Protokoll_Kein_Datum";
            this.checkBox_Protokoll_Kein_Datum.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Protokoll_Kein_Datum.TabIndex = 59;
            this.checkBox_Protokoll_Kein_Datum.UseVisualStyleBackColor = true;
            this.checkBox_Protokoll_Kein_Datum.CheckedChanged += new System.EventHandler(this.checkBox_Protokoll_Kein_Datum_CheckedChanged);
            // 
            // pictureBox_Protokoll_Unterschrift
            // 
            this.pictureBox_Protokoll_Unterschrift.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_Protokoll_Unterschrift.Location = new System.Drawing.Point(514, 8);
            this.pictureBox_Protokoll_Unterschrift.Name = "pictureBox_Protokoll_Unterschrift";
            this.pictureBox_Protokoll_Unterschrift.Size = new System.Drawing.Size(225, 50);
            this.pictureBox_Protokoll_Unterschrift.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Protokoll_Unterschrift.TabIndex = 50;
            this.pictureBox_Protokoll_Unterschrift.TabStop = false;
            this.pictureBox_Protokoll_Unterschrift.Click += new System.EventHandler(this.pictureBox_Protokoll_Unterschrift_Click);
            // 
            // textBox_Protokoll_Ort
            // 
            this.textBox_Protokoll_Ort.Location = new System.Drawing.Point(118, 12);
            this.textBox_Protokoll_Ort.Name = "textBox_Protokoll_Ort";
            this.textBox_Protokoll_Ort.Size = new System.Drawing.Size(269, 20);
            this.textBox_Protokoll_Ort.TabIndex = 48;
            this.textBox_Protokoll_Ort.TextChanged += new System.EventHandler(this.textBox_Protokoll_Ort_TextChanged);
            // 
            // label_Protokoll_Unterschrift
            // 
            this.label_Protokoll_Unterschrift.AutoSize = true;
            this.label_Protokoll_Unterschrift.Location = new System.Drawing.Point(411, 11);
            this.label_Protokoll_Unterschrift.Name = "label_Protokoll_Unterschrift";
            this.label_Protokoll_Unterschrift.Size = new System.Drawing.Size(98, 13);
            this.label_Protokoll_Unterschrift.TabIndex = 49;
            this.label_Protokoll_Unterschrift.Text = "Unterschrift Kunde:";
            this.label_Protokoll_Unterschrift.Click += new System.EventHandler(this.label_Protokoll_Unterschrift_Click);
            this.label_Protokoll_Unterschrift.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Unterschrift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // textBox_Protokoll_Zyklus
            // 
            this.textBox_Protokoll_Zyklus.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox_Protokoll_Zyklus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Protokoll_Zyklus.Location = new System.Drawing.Point(118, 15);
            this.textBox_Protokoll_Zyklus.Name = "textBox_Protokoll_Zyklus";
            this.textBox_Protokoll_Zyklus.Size = new System.Drawing.Size(100, 13);
            this.textBox_Protokoll_Zyklus.TabIndex = 47;
            // 
            // label_Protokoll_Ort
            // 
            this.label_Protokoll_Ort.AutoSize = true;
            this.label_Protokoll_Ort.Location = new System.Drawing.Point(30, 15);
            this.label_Protokoll_Ort.Name = "label_Protokoll_Ort";
            this.label_Protokoll_Ort.Size = new System.Drawing.Size(21, 13);
            this.label_Protokoll_Ort.TabIndex = 35;
            this.label_Protokoll_Ort.Text = "Ort";
            this.label_Protokoll_Ort.Click += new System.EventHandler(this.label_Protokoll_Ort_Click);
            this.label_Protokoll_Ort.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Ort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // dateTimePicker_Protokoll_Datum
            // 
            this.dateTimePicker_Protokoll_Datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Protokoll_Datum.Location = new System.Drawing.Point(118, 38);
            this.dateTimePicker_Protokoll_Datum.Name = "dateTimePicker_Protokoll_Datum";
            this.dateTimePicker_Protokoll_Datum.Size = new System.Drawing.Size(113, 20);
            this.dateTimePicker_Protokoll_Datum.TabIndex = 37;
            // 
            // label_Protokoll_Datum
            // 
            this.label_Protokoll_Datum.AutoSize = true;
            this.label_Protokoll_Datum.Location = new System.Drawing.Point(30, 40);
            this.label_Protokoll_Datum.Name = "label_Protokoll_Datum";
            this.label_Protokoll_Datum.Size = new System.Drawing.Size(38, 13);
            this.label_Protokoll_Datum.TabIndex = 36;
            this.label_Protokoll_Datum.Text = "Datum";
            this.label_Protokoll_Datum.Click += new System.EventHandler(this.label_Protokoll_Datum_Click);
            this.label_Protokoll_Datum.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Datum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // UC_PA_BASE_Metriso3000_Protokollierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Protokollierung_Main);
            this.Name = "UC_PA_BASE_Metriso3000_Protokollierung";
            this.Size = new System.Drawing.Size(1180, 871);
            this.tableLayoutPanel_Protokollierung_Main.ResumeLayout(false);
            this.groupBox_Protokoll_Unterschrift.ResumeLayout(false);
            this.panel_Protokoll_Unterschrift.ResumeLayout(false);
            this.panel_Protokoll_Unterschrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Protokoll_Unterschrift)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Protokollierung_Main;
        private System.Windows.Forms.GroupBox groupBox_Protokoll_Unterschrift;
        private System.Windows.Forms.Panel panel_Protokoll_Unterschrift;
        private System.Windows.Forms.Label label_Protokollierung_Kein_Datum;
        private System.Windows.Forms.CheckBox checkBox_Protokoll_Kein_Datum;
        private System.Windows.Forms.PictureBox pictureBox_Protokoll_Unterschrift;
        private System.Windows.Forms.TextBox textBox_Protokoll_Ort;
        private System.Windows.Forms.Label label_Protokoll_Unterschrift;
        private System.Windows.Forms.TextBox textBox_Protokoll_Zyklus;
        private System.Windows.Forms.Label label_Protokoll_Ort;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Datum;
        private System.Windows.Forms.Label label_Protokoll_Datum;
    }
}
