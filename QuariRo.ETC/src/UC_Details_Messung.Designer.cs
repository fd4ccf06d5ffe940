namespace QuariRo.ETC
{
    partial class UC_Details_Messung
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Messung));
            this.tableLayoutPanel_Messung_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Messung_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Messung_Text = new System.Windows.Forms.TextBox();
            this.label_Messung_Ident = new System.Windows.Forms.Label();
            this.label_Messung_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Messung = new System.Windows.Forms.TableLayoutPanel();
            this.label_Messung_Prüfer = new System.Windows.Forms.Label();
            this.comboBox_Messung_Prüfer = new System.Windows.Forms.ComboBox();
            this.button_Messung_Bearbeiten = new System.Windows.Forms.Button();
            this.label_Messung_Art = new System.Windows.Forms.Label();
            this.label_Messung_Datum = new System.Windows.Forms.Label();
            this.comboBox_Messung_Bestanden = new System.Windows.Forms.ComboBox();
            this.label_Messung_Bestanden = new System.Windows.Forms.Label();
            this.textBox_Messung_Art = new System.Windows.Forms.TextBox();
            this.textBox_Messung_Datum = new System.Windows.Forms.TextBox();
            this.tabControl_Werte = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fenmetroDataGridView_Messwerte = new QuariRo.UserControls.FENMETRODataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fenmetroDataGridView_Parameter = new QuariRo.UserControls.FENMETRODataGridView();
            this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Messung_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Messung_Details.SuspendLayout();
            this.tableLayoutPanel_Messung.SuspendLayout();
            this.tabControl_Werte.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Messwerte)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Parameter)).BeginInit();
            this.tableLayoutPanel_Messwerte.SuspendLayout();
            this.tableLayoutPanel_Messung_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Messung_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Messung_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messung_Details, "tableLayoutPanel_Messung_Details");
            this.tableLayoutPanel_Messung_Details.Controls.Add(this.textBox_Messung_Ident, 2, 0);
            this.tableLayoutPanel_Messung_Details.Controls.Add(this.textBox_Messung_Text, 2, 1);
            this.tableLayoutPanel_Messung_Details.Controls.Add(this.label_Messung_Ident, 1, 0);
            this.tableLayoutPanel_Messung_Details.Controls.Add(this.label_Messung_Text, 1, 1);
            this.tableLayoutPanel_Messung_Details.Name = "tableLayoutPanel_Messung_Details";
            // 
            // textBox_Messung_Ident
            // 
            resources.ApplyResources(this.textBox_Messung_Ident, "textBox_Messung_Ident");
            this.textBox_Messung_Ident.Name = "textBox_Messung_Ident";
            this.textBox_Messung_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Messung_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Messung_Text
            // 
            resources.ApplyResources(this.textBox_Messung_Text, "textBox_Messung_Text");
            this.textBox_Messung_Text.Name = "textBox_Messung_Text";
            this.textBox_Messung_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Messung_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Messung_Ident
            // 
            resources.ApplyResources(this.label_Messung_Ident, "label_Messung_Ident");
            this.label_Messung_Ident.Name = "label_Messung_Ident";
            // 
            // label_Messung_Text
            // 
            resources.ApplyResources(this.label_Messung_Text, "label_Messung_Text");
            this.label_Messung_Text.Name = "label_Messung_Text";
            // 
            // tableLayoutPanel_Messung
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messung, "tableLayoutPanel_Messung");
            this.tableLayoutPanel_Messung.Controls.Add(this.label_Messung_Prüfer, 0, 2);
            this.tableLayoutPanel_Messung.Controls.Add(this.comboBox_Messung_Prüfer, 1, 2);
            this.tableLayoutPanel_Messung.Controls.Add(this.button_Messung_Bearbeiten, 2, 2);
            this.tableLayoutPanel_Messung.Controls.Add(this.label_Messung_Art, 0, 0);
            this.tableLayoutPanel_Messung.Controls.Add(this.label_Messung_Datum, 0, 1);
            this.tableLayoutPanel_Messung.Controls.Add(this.comboBox_Messung_Bestanden, 1, 3);
            this.tableLayoutPanel_Messung.Controls.Add(this.label_Messung_Bestanden, 0, 3);
            this.tableLayoutPanel_Messung.Controls.Add(this.textBox_Messung_Art, 1, 0);
            this.tableLayoutPanel_Messung.Controls.Add(this.textBox_Messung_Datum, 1, 1);
            this.tableLayoutPanel_Messung.Name = "tableLayoutPanel_Messung";
            // 
            // label_Messung_Prüfer
            // 
            resources.ApplyResources(this.label_Messung_Prüfer, "label_Messung_Prüfer");
            this.label_Messung_Prüfer.Name = "label_Messung_Prüfer";
            // 
            // comboBox_Messung_Prüfer
            // 
            resources.ApplyResources(this.comboBox_Messung_Prüfer, "comboBox_Messung_Prüfer");
            this.comboBox_Messung_Prüfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Messung_Prüfer.FormattingEnabled = true;
            this.comboBox_Messung_Prüfer.Name = "comboBox_Messung_Prüfer";
            this.comboBox_Messung_Prüfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Messung_Prüfer_SelectedIndexChanged);
            // 
            // button_Messung_Bearbeiten
            // 
            resources.ApplyResources(this.button_Messung_Bearbeiten, "button_Messung_Bearbeiten");
            this.button_Messung_Bearbeiten.Name = "button_Messung_Bearbeiten";
            this.button_Messung_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_Messung_Bearbeiten.Click += new System.EventHandler(this.button_Messung_Bearbeiten_Click);
            // 
            // label_Messung_Art
            // 
            resources.ApplyResources(this.label_Messung_Art, "label_Messung_Art");
            this.label_Messung_Art.Name = "label_Messung_Art";
            // 
            // label_Messung_Datum
            // 
            resources.ApplyResources(this.label_Messung_Datum, "label_Messung_Datum");
            this.label_Messung_Datum.Name = "label_Messung_Datum";
            // 
            // comboBox_Messung_Bestanden
            // 
            resources.ApplyResources(this.comboBox_Messung_Bestanden, "comboBox_Messung_Bestanden");
            this.comboBox_Messung_Bestanden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Messung_Bestanden.FormattingEnabled = true;
            this.comboBox_Messung_Bestanden.Name = "comboBox_Messung_Bestanden";
            this.comboBox_Messung_Bestanden.SelectedIndexChanged += new System.EventHandler(this.comboBox_Messung_Bestanden_SelectedIndexChanged);
            // 
            // label_Messung_Bestanden
            // 
            resources.ApplyResources(this.label_Messung_Bestanden, "label_Messung_Bestanden");
            this.label_Messung_Bestanden.Name = "label_Messung_Bestanden";
            // 
            // textBox_Messung_Art
            // 
            resources.ApplyResources(this.textBox_Messung_Art, "textBox_Messung_Art");
            this.textBox_Messung_Art.Name = "textBox_Messung_Art";
            this.textBox_Messung_Art.TextChanged += new System.EventHandler(this.textBox_Messung_Art_TextChanged);
            this.textBox_Messung_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Messung_Art_KeyPress);
            // 
            // textBox_Messung_Datum
            // 
            resources.ApplyResources(this.textBox_Messung_Datum, "textBox_Messung_Datum");
            this.textBox_Messung_Datum.Name = "textBox_Messung_Datum";
            this.textBox_Messung_Datum.TextChanged += new System.EventHandler(this.textBox_Messung_Datum_TextChanged);
            this.textBox_Messung_Datum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Messung_Datum_KeyPress);
            // 
            // tabControl_Werte
            // 
            this.tabControl_Werte.Controls.Add(this.tabPage1);
            this.tabControl_Werte.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl_Werte, "tabControl_Werte");
            this.tabControl_Werte.Name = "tabControl_Werte";
            this.tabControl_Werte.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fenmetroDataGridView_Messwerte);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // fenmetroDataGridView_Messwerte
            // 
            this.fenmetroDataGridView_Messwerte.AllowUserToAddRows = false;
            this.fenmetroDataGridView_Messwerte.AllowUserToDeleteRows = false;
            this.fenmetroDataGridView_Messwerte.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.fenmetroDataGridView_Messwerte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenmetroDataGridView_Messwerte.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.fenmetroDataGridView_Messwerte.ColorSelectedRow = System.Drawing.Color.SteelBlue;
            this.fenmetroDataGridView_Messwerte.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fenmetroDataGridView_Messwerte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.fenmetroDataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fenmetroDataGridView_Messwerte.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.fenmetroDataGridView_Messwerte, "fenmetroDataGridView_Messwerte");
            this.fenmetroDataGridView_Messwerte.FENMETROSelectedColumn = 0;
            this.fenmetroDataGridView_Messwerte.FENMETROSelectedRow = 0;
            this.fenmetroDataGridView_Messwerte.FENMETROTableID = QuariRo.Contracts.Enums.FENMETROTableID.Messwerte;
            this.fenmetroDataGridView_Messwerte.Name = "fenmetroDataGridView_Messwerte";
            this.fenmetroDataGridView_Messwerte.ReadOnly = true;
            this.fenmetroDataGridView_Messwerte.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.fenmetroDataGridView_Messwerte.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.fenmetroDataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fenmetroDataGridView_Parameter);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fenmetroDataGridView_Parameter
            // 
            this.fenmetroDataGridView_Parameter.AllowUserToAddRows = false;
            this.fenmetroDataGridView_Parameter.AllowUserToDeleteRows = false;
            this.fenmetroDataGridView_Parameter.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.fenmetroDataGridView_Parameter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.fenmetroDataGridView_Parameter.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.fenmetroDataGridView_Parameter.ColorSelectedRow = System.Drawing.Color.SteelBlue;
            this.fenmetroDataGridView_Parameter.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fenmetroDataGridView_Parameter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.fenmetroDataGridView_Parameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fenmetroDataGridView_Parameter.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.fenmetroDataGridView_Parameter, "fenmetroDataGridView_Parameter");
            this.fenmetroDataGridView_Parameter.FENMETROSelectedColumn = 0;
            this.fenmetroDataGridView_Parameter.FENMETROSelectedRow = 0;
            this.fenmetroDataGridView_Parameter.FENMETROTableID = QuariRo.Contracts.Enums.FENMETROTableID.Parameter;
            this.fenmetroDataGridView_Parameter.Name = "fenmetroDataGridView_Parameter";
            this.fenmetroDataGridView_Parameter.ReadOnly = true;
            this.fenmetroDataGridView_Parameter.RowHeadersVisible = false;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.fenmetroDataGridView_Parameter.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.fenmetroDataGridView_Parameter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tableLayoutPanel_Messwerte
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
            this.tableLayoutPanel_Messwerte.Controls.Add(this.tableLayoutPanel_Messung, 1, 0);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.tabControl_Werte, 1, 1);
            this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
            // 
            // tableLayoutPanel_Messung_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messung_Main, "tableLayoutPanel_Messung_Main");
            this.tableLayoutPanel_Messung_Main.Controls.Add(this.tableLayoutPanel_Messung_Details, 0, 0);
            this.tableLayoutPanel_Messung_Main.Controls.Add(this.tableLayoutPanel_Messwerte, 0, 1);
            this.tableLayoutPanel_Messung_Main.Name = "tableLayoutPanel_Messung_Main";
            // 
            // UC_Details_Messung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Messung";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Messung_Details.ResumeLayout(false);
            this.tableLayoutPanel_Messung_Details.PerformLayout();
            this.tableLayoutPanel_Messung.ResumeLayout(false);
            this.tableLayoutPanel_Messung.PerformLayout();
            this.tabControl_Werte.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Messwerte)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Parameter)).EndInit();
            this.tableLayoutPanel_Messwerte.ResumeLayout(false);
            this.tableLayoutPanel_Messung_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messung_Details;
        protected System.Windows.Forms.TextBox textBox_Messung_Ident;
        protected System.Windows.Forms.TextBox textBox_Messung_Text;
        private System.Windows.Forms.Label label_Messung_Ident;
        private System.Windows.Forms.Label label_Messung_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messung;
        private System.Windows.Forms.Label label_Messung_Prüfer;
        private System.Windows.Forms.Label label_Messung_Datum;
        private System.Windows.Forms.ComboBox comboBox_Messung_Prüfer;
        private System.Windows.Forms.Label label_Messung_Art;
        private System.Windows.Forms.TextBox textBox_Messung_Art;
        private System.Windows.Forms.TextBox textBox_Messung_Datum;
        public System.Windows.Forms.Button button_Messung_Bearbeiten;
        private System.Windows.Forms.ComboBox comboBox_Messung_Bestanden;
        private System.Windows.Forms.Label label_Messung_Bestanden;
        private System.Windows.Forms.TabControl tabControl_Werte;
        private System.Windows.Forms.TabPage tabPage1;
        public QuariRo.UserControls.FENMETRODataGridView fenmetroDataGridView_Messwerte;
        private System.Windows.Forms.TabPage tabPage2;
        public QuariRo.UserControls.FENMETRODataGridView fenmetroDataGridView_Parameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messwerte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messung_Main;
    }
}
