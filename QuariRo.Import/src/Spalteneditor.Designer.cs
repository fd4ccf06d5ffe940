namespace QuariRo.Import
{
    partial class Spalteneditor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spalteneditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage_Spalteneditor = new System.Windows.Forms.TabControl();
            this.tabPage_SpaltenVerbinden = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_VerbindenSpalte1 = new System.Windows.Forms.DataGridView();
            this.comboBox_VerbindenSpalte1 = new System.Windows.Forms.ComboBox();
            this.label_VerbindenTrennzeichen = new System.Windows.Forms.Label();
            this.label_VerbindenSpalte1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView_VerbindenSpalte2 = new System.Windows.Forms.DataGridView();
            this.label_VerbindenSpalte2 = new System.Windows.Forms.Label();
            this.comboBox_VerbindenSpalte2 = new System.Windows.Forms.ComboBox();
            this.dataGridView_VerbindenErgebnis = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_VerbindenVorschau = new System.Windows.Forms.Button();
            this.comboBox_VerbindenTrennzeichen = new System.Windows.Forms.ComboBox();
            this.tabPage_SpaltenTrennen = new System.Windows.Forms.TabPage();
            this.tabPage_SpaltenEditieren = new System.Windows.Forms.TabPage();
            this.tabPage_Zuordnung = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Buttons = new System.Windows.Forms.TableLayoutPanel();
            this.button_Übernehmen = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.tabPage_Spalteneditor.SuspendLayout();
            this.tabPage_SpaltenVerbinden.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenSpalte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenSpalte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenErgebnis)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_Spalteneditor
            // 
            this.tabPage_Spalteneditor.Controls.Add(this.tabPage_SpaltenVerbinden);
            this.tabPage_Spalteneditor.Controls.Add(this.tabPage_SpaltenTrennen);
            this.tabPage_Spalteneditor.Controls.Add(this.tabPage_SpaltenEditieren);
            this.tabPage_Spalteneditor.Controls.Add(this.tabPage_Zuordnung);
            resources.ApplyResources(this.tabPage_Spalteneditor, "tabPage_Spalteneditor");
            this.tabPage_Spalteneditor.Name = "tabPage_Spalteneditor";
            this.tabPage_Spalteneditor.SelectedIndex = 0;
            // 
            // tabPage_SpaltenVerbinden
            // 
            this.tabPage_SpaltenVerbinden.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPage_SpaltenVerbinden, "tabPage_SpaltenVerbinden");
            this.tabPage_SpaltenVerbinden.Name = "tabPage_SpaltenVerbinden";
            this.tabPage_SpaltenVerbinden.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dataGridView_VerbindenSpalte1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_VerbindenSpalte1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_VerbindenTrennzeichen, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_VerbindenSpalte1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView_VerbindenSpalte2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_VerbindenSpalte2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_VerbindenSpalte2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView_VerbindenErgebnis, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 5, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dataGridView_VerbindenSpalte1
            // 
            this.dataGridView_VerbindenSpalte1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_VerbindenSpalte1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_VerbindenSpalte1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_VerbindenSpalte1, "dataGridView_VerbindenSpalte1");
            this.dataGridView_VerbindenSpalte1.Name = "dataGridView_VerbindenSpalte1";
            this.dataGridView_VerbindenSpalte1.RowHeadersVisible = false;
            // 
            // comboBox_VerbindenSpalte1
            // 
            resources.ApplyResources(this.comboBox_VerbindenSpalte1, "comboBox_VerbindenSpalte1");
            this.comboBox_VerbindenSpalte1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VerbindenSpalte1.FormattingEnabled = true;
            this.comboBox_VerbindenSpalte1.Name = "comboBox_VerbindenSpalte1";
            this.comboBox_VerbindenSpalte1.SelectedIndexChanged += new System.EventHandler(this.comboBox_VerbindenSpalte1_SelectedIndexChanged);
            // 
            // label_VerbindenTrennzeichen
            // 
            resources.ApplyResources(this.label_VerbindenTrennzeichen, "label_VerbindenTrennzeichen");
            this.label_VerbindenTrennzeichen.Name = "label_VerbindenTrennzeichen";
            // 
            // label_VerbindenSpalte1
            // 
            resources.ApplyResources(this.label_VerbindenSpalte1, "label_VerbindenSpalte1");
            this.label_VerbindenSpalte1.Name = "label_VerbindenSpalte1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dataGridView_VerbindenSpalte2
            // 
            this.dataGridView_VerbindenSpalte2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_VerbindenSpalte2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_VerbindenSpalte2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_VerbindenSpalte2, "dataGridView_VerbindenSpalte2");
            this.dataGridView_VerbindenSpalte2.Name = "dataGridView_VerbindenSpalte2";
            this.dataGridView_VerbindenSpalte2.RowHeadersVisible = false;
            // 
            // label_VerbindenSpalte2
            // 
            resources.ApplyResources(this.label_VerbindenSpalte2, "label_VerbindenSpalte2");
            this.label_VerbindenSpalte2.Name = "label_VerbindenSpalte2";
            // 
            // comboBox_VerbindenSpalte2
            // 
            resources.ApplyResources(this.comboBox_VerbindenSpalte2, "comboBox_VerbindenSpalte2");
            this.comboBox_VerbindenSpalte2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VerbindenSpalte2.FormattingEnabled = true;
            this.comboBox_VerbindenSpalte2.Name = "comboBox_VerbindenSpalte2";
            this.comboBox_VerbindenSpalte2.SelectedIndexChanged += new System.EventHandler(this.comboBox_VerbindenSpalte2_SelectedIndexChanged);
            // 
            // dataGridView_VerbindenErgebnis
            // 
            this.dataGridView_VerbindenErgebnis.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_VerbindenErgebnis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_VerbindenErgebnis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_VerbindenErgebnis, "dataGridView_VerbindenErgebnis");
            this.dataGridView_VerbindenErgebnis.Name = "dataGridView_VerbindenErgebnis";
            this.dataGridView_VerbindenErgebnis.RowHeadersVisible = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.button_VerbindenVorschau, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_VerbindenTrennzeichen, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // button_VerbindenVorschau
            // 
            resources.ApplyResources(this.button_VerbindenVorschau, "button_VerbindenVorschau");
            this.button_VerbindenVorschau.Name = "button_VerbindenVorschau";
            this.button_VerbindenVorschau.UseVisualStyleBackColor = true;
            this.button_VerbindenVorschau.Click += new System.EventHandler(this.button_VerbindenVorschau_Click);
            // 
            // comboBox_VerbindenTrennzeichen
            // 
            resources.ApplyResources(this.comboBox_VerbindenTrennzeichen, "comboBox_VerbindenTrennzeichen");
            this.comboBox_VerbindenTrennzeichen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VerbindenTrennzeichen.FormattingEnabled = true;
            this.comboBox_VerbindenTrennzeichen.Items.AddRange(new object[] {
            resources.GetString("comboBox_VerbindenTrennzeichen.Items"),
            resources.GetString("comboBox_VerbindenTrennzeichen.Items1"),
            resources.GetString("comboBox_VerbindenTrennzeichen.Items2"),
            resources.GetString("comboBox_VerbindenTrennzeichen.Items3"),
            resources.GetString("comboBox_VerbindenTrennzeichen.Items4"),
            resources.GetString("comboBox_VerbindenTrennzeichen.Items5")});
            this.comboBox_VerbindenTrennzeichen.Name = "comboBox_VerbindenTrennzeichen";
            // 
            // tabPage_SpaltenTrennen
            // 
            resources.ApplyResources(this.tabPage_SpaltenTrennen, "tabPage_SpaltenTrennen");
            this.tabPage_SpaltenTrennen.Name = "tabPage_SpaltenTrennen";
            this.tabPage_SpaltenTrennen.UseVisualStyleBackColor = true;
            // 
            // tabPage_SpaltenEditieren
            // 
            resources.ApplyResources(this.tabPage_SpaltenEditieren, "tabPage_SpaltenEditieren");
            this.tabPage_SpaltenEditieren.Name = "tabPage_SpaltenEditieren";
            this.tabPage_SpaltenEditieren.UseVisualStyleBackColor = true;
            // 
            // tabPage_Zuordnung
            // 
            resources.ApplyResources(this.tabPage_Zuordnung, "tabPage_Zuordnung");
            this.tabPage_Zuordnung.Name = "tabPage_Zuordnung";
            this.tabPage_Zuordnung.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.tabPage_Spalteneditor, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Buttons, 0, 1);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // tableLayoutPanel_Buttons
            // 
            resources.ApplyResources(this.tableLayoutPanel_Buttons, "tableLayoutPanel_Buttons");
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Übernehmen, 0, 0);
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Abbrechen, 1, 0);
            this.tableLayoutPanel_Buttons.Name = "tableLayoutPanel_Buttons";
            // 
            // button_Übernehmen
            // 
            resources.ApplyResources(this.button_Übernehmen, "button_Übernehmen");
            this.button_Übernehmen.Name = "button_Übernehmen";
            this.button_Übernehmen.UseVisualStyleBackColor = true;
            this.button_Übernehmen.Click += new System.EventHandler(this.button_Übernehmen_Click);
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // Spalteneditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "Spalteneditor";
            this.Load += new System.EventHandler(this.Spalteneditor_Load);
            this.tabPage_Spalteneditor.ResumeLayout(false);
            this.tabPage_SpaltenVerbinden.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenSpalte1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenSpalte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VerbindenErgebnis)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabPage_Spalteneditor;
        private System.Windows.Forms.TabPage tabPage_SpaltenVerbinden;
        private System.Windows.Forms.TabPage tabPage_SpaltenTrennen;
        private System.Windows.Forms.TabPage tabPage_Zuordnung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Buttons;
        private System.Windows.Forms.Button button_Übernehmen;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.DataGridView dataGridView_VerbindenSpalte1;
        private System.Windows.Forms.Label label_VerbindenSpalte1;
        private System.Windows.Forms.DataGridView dataGridView_VerbindenErgebnis;
        private System.Windows.Forms.DataGridView dataGridView_VerbindenSpalte2;
        private System.Windows.Forms.ComboBox comboBox_VerbindenSpalte1;
        private System.Windows.Forms.ComboBox comboBox_VerbindenSpalte2;
        private System.Windows.Forms.Label label_VerbindenSpalte2;
        private System.Windows.Forms.Button button_VerbindenVorschau;
        private System.Windows.Forms.ComboBox comboBox_VerbindenTrennzeichen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_VerbindenTrennzeichen;
        private System.Windows.Forms.TabPage tabPage_SpaltenEditieren;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
