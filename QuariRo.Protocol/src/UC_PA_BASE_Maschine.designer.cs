namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Maschine
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            this.groupBox_Maschine = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Maschine_Maschine = new System.Windows.Forms.TableLayoutPanel();
            this.label_Maschine_Leiterart = new System.Windows.Forms.Label();
            this.label_Maschine_ID = new System.Windows.Forms.Label();
            this.label_Maschine_Text = new System.Windows.Forms.Label();
            this.label_Maschine_Leiteranzahl = new System.Windows.Forms.Label();
            this.textBox_Maschine_Leiterart = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_ID = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Text = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Leiteranzahl = new System.Windows.Forms.TextBox();
            this.label_Maschine_Charakteristik = new System.Windows.Forms.Label();
            this.label_Maschine_Nennstrom = new System.Windows.Forms.Label();
            this.textBox_Maschine_Leiterquerschnitt = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Charakteristik = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Nennstrom = new System.Windows.Forms.TextBox();
            this.label_Maschine_Leiterquerschnitt = new System.Windows.Forms.Label();
            this.textBox_Maschine_Hersteller = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Type = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Seriennummer = new System.Windows.Forms.TextBox();
            this.label_Maschine_Hersteller = new System.Windows.Forms.Label();
            this.label_Maschine_Type = new System.Windows.Forms.Label();
            this.label_Maschine_Seriennummer = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Maschine_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Maschine.SuspendLayout();
            this.tableLayoutPanel_Maschine_Maschine.SuspendLayout();
            this.tableLayoutPanel_Maschine_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Maschine
            // 
            this.groupBox_Maschine.Controls.Add(this.tableLayoutPanel_Maschine_Maschine);
            this.groupBox_Maschine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Maschine.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Maschine.Name = "groupBox_Maschine";
            this.groupBox_Maschine.Size = new System.Drawing.Size(989, 866);
            this.groupBox_Maschine.TabIndex = 9;
            this.groupBox_Maschine.TabStop = false;
            this.groupBox_Maschine.Text = "Maschine";
            // 
            // tableLayoutPanel_Maschine_Maschine
            // 
            this.tableLayoutPanel_Maschine_Maschine.ColumnCount = 4;
            this.tableLayoutPanel_Maschine_Maschine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Maschine_Maschine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel_Maschine_Maschine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Maschine_Maschine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Leiterart, 1, 3);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_ID, 1, 1);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Text, 1, 2);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Leiteranzahl, 1, 4);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Leiterart, 2, 3);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_ID, 2, 1);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Text, 2, 2);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Leiteranzahl, 2, 4);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Charakteristik, 1, 6);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Nennstrom, 1, 7);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Leiterquerschnitt, 2, 5);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Charakteristik, 2, 6);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Nennstrom, 2, 7);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Leiterquerschnitt, 1, 5);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Hersteller, 2, 8);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Type, 2, 9);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.textBox_Maschine_Seriennummer, 2, 10);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Hersteller, 1, 8);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Type, 1, 9);
            this.tableLayoutPanel_Maschine_Maschine.Controls.Add(this.label_Maschine_Seriennummer, 1, 10);
            this.tableLayoutPanel_Maschine_Maschine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Maschine_Maschine.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_Maschine_Maschine.Name = "tableLayoutPanel_Maschine_Maschine";
            this.tableLayoutPanel_Maschine_Maschine.RowCount = 14;
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Maschine_Maschine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Maschine_Maschine.Size = new System.Drawing.Size(983, 847);
            this.tableLayoutPanel_Maschine_Maschine.TabIndex = 35;
            // 
            // label_Maschine_Leiterart
            // 
            this.label_Maschine_Leiterart.AutoSize = true;
            this.label_Maschine_Leiterart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Leiterart.Location = new System.Drawing.Point(12, 58);
            this.label_Maschine_Leiterart.Name = "label_Maschine_Leiterart";
            this.label_Maschine_Leiterart.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Leiterart.TabIndex = 25;
            this.label_Maschine_Leiterart.Text = "Leiterart:";
            this.label_Maschine_Leiterart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Leiterart.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Leiterart.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Leiterart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_ID
            // 
            this.label_Maschine_ID.AutoSize = true;
            this.label_Maschine_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_ID.Location = new System.Drawing.Point(12, 8);
            this.label_Maschine_ID.Name = "label_Maschine_ID";
            this.label_Maschine_ID.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_ID.TabIndex = 9;
            this.label_Maschine_ID.Text = "Maschine ID:";
            this.label_Maschine_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_ID.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_ID.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_ID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_Text
            // 
            this.label_Maschine_Text.AutoSize = true;
            this.label_Maschine_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Text.Location = new System.Drawing.Point(12, 33);
            this.label_Maschine_Text.Name = "label_Maschine_Text";
            this.label_Maschine_Text.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Text.TabIndex = 23;
            this.label_Maschine_Text.Text = "Bezeichnung:";
            this.label_Maschine_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Text.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Text.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_Leiteranzahl
            // 
            this.label_Maschine_Leiteranzahl.AutoSize = true;
            this.label_Maschine_Leiteranzahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Leiteranzahl.Location = new System.Drawing.Point(12, 83);
            this.label_Maschine_Leiteranzahl.Name = "label_Maschine_Leiteranzahl";
            this.label_Maschine_Leiteranzahl.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Leiteranzahl.TabIndex = 16;
            this.label_Maschine_Leiteranzahl.Text = "Leiteranzahl:";
            this.label_Maschine_Leiteranzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Leiteranzahl.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Leiteranzahl.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Leiteranzahl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // textBox_Maschine_Leiterart
            // 
            this.textBox_Maschine_Leiterart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Leiterart.Location = new System.Drawing.Point(153, 61);
            this.textBox_Maschine_Leiterart.Name = "textBox_Maschine_Leiterart";
            this.textBox_Maschine_Leiterart.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Leiterart.TabIndex = 2;
            // 
            // textBox_Maschine_ID
            // 
            this.textBox_Maschine_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_ID.Location = new System.Drawing.Point(153, 11);
            this.textBox_Maschine_ID.Name = "textBox_Maschine_ID";
            this.textBox_Maschine_ID.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_ID.TabIndex = 0;
            // 
            // textBox_Maschine_Text
            // 
            this.textBox_Maschine_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Text.Location = new System.Drawing.Point(153, 36);
            this.textBox_Maschine_Text.Name = "textBox_Maschine_Text";
            this.textBox_Maschine_Text.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Text.TabIndex = 1;
            // 
            // textBox_Maschine_Leiteranzahl
            // 
            this.textBox_Maschine_Leiteranzahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Leiteranzahl.Location = new System.Drawing.Point(153, 86);
            this.textBox_Maschine_Leiteranzahl.Name = "textBox_Maschine_Leiteranzahl";
            this.textBox_Maschine_Leiteranzahl.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Leiteranzahl.TabIndex = 3;
            // 
            // label_Maschine_Charakteristik
            // 
            this.label_Maschine_Charakteristik.AutoSize = true;
            this.label_Maschine_Charakteristik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Charakteristik.Location = new System.Drawing.Point(12, 133);
            this.label_Maschine_Charakteristik.Name = "label_Maschine_Charakteristik";
            this.label_Maschine_Charakteristik.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Charakteristik.TabIndex = 10;
            this.label_Maschine_Charakteristik.Text = "Charakteristik:";
            this.label_Maschine_Charakteristik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Charakteristik.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Charakteristik.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Charakteristik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_Nennstrom
            // 
            this.label_Maschine_Nennstrom.AutoSize = true;
            this.label_Maschine_Nennstrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Nennstrom.Location = new System.Drawing.Point(12, 158);
            this.label_Maschine_Nennstrom.Name = "label_Maschine_Nennstrom";
            this.label_Maschine_Nennstrom.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Nennstrom.TabIndex = 17;
            this.label_Maschine_Nennstrom.Text = "Nennstrom:";
            this.label_Maschine_Nennstrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Nennstrom.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Nennstrom.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Nennstrom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // textBox_Maschine_Leiterquerschnitt
            // 
            this.textBox_Maschine_Leiterquerschnitt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Leiterquerschnitt.Location = new System.Drawing.Point(153, 111);
            this.textBox_Maschine_Leiterquerschnitt.Name = "textBox_Maschine_Leiterquerschnitt";
            this.textBox_Maschine_Leiterquerschnitt.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Leiterquerschnitt.TabIndex = 26;
            // 
            // textBox_Maschine_Charakteristik
            // 
            this.textBox_Maschine_Charakteristik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Charakteristik.Location = new System.Drawing.Point(153, 136);
            this.textBox_Maschine_Charakteristik.Name = "textBox_Maschine_Charakteristik";
            this.textBox_Maschine_Charakteristik.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Charakteristik.TabIndex = 4;
            // 
            // textBox_Maschine_Nennstrom
            // 
            this.textBox_Maschine_Nennstrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Nennstrom.Location = new System.Drawing.Point(153, 161);
            this.textBox_Maschine_Nennstrom.Name = "textBox_Maschine_Nennstrom";
            this.textBox_Maschine_Nennstrom.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Nennstrom.TabIndex = 5;
            // 
            // label_Maschine_Leiterquerschnitt
            // 
            this.label_Maschine_Leiterquerschnitt.AutoSize = true;
            this.label_Maschine_Leiterquerschnitt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Leiterquerschnitt.Location = new System.Drawing.Point(12, 108);
            this.label_Maschine_Leiterquerschnitt.Name = "label_Maschine_Leiterquerschnitt";
            this.label_Maschine_Leiterquerschnitt.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Leiterquerschnitt.TabIndex = 29;
            this.label_Maschine_Leiterquerschnitt.Text = "Leiterquerschnitt:";
            this.label_Maschine_Leiterquerschnitt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Leiterquerschnitt.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Leiterquerschnitt.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Leiterquerschnitt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // textBox_Maschine_Hersteller
            // 
            this.textBox_Maschine_Hersteller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Hersteller.Location = new System.Drawing.Point(153, 186);
            this.textBox_Maschine_Hersteller.Name = "textBox_Maschine_Hersteller";
            this.textBox_Maschine_Hersteller.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Hersteller.TabIndex = 6;
            // 
            // textBox_Maschine_Type
            // 
            this.textBox_Maschine_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Type.Location = new System.Drawing.Point(153, 211);
            this.textBox_Maschine_Type.Name = "textBox_Maschine_Type";
            this.textBox_Maschine_Type.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Type.TabIndex = 7;
            // 
            // textBox_Maschine_Seriennummer
            // 
            this.textBox_Maschine_Seriennummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Maschine_Seriennummer.Location = new System.Drawing.Point(153, 236);
            this.textBox_Maschine_Seriennummer.Name = "textBox_Maschine_Seriennummer";
            this.textBox_Maschine_Seriennummer.Size = new System.Drawing.Size(818, 20);
            this.textBox_Maschine_Seriennummer.TabIndex = 8;
            // 
            // label_Maschine_Hersteller
            // 
            this.label_Maschine_Hersteller.AutoSize = true;
            this.label_Maschine_Hersteller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Hersteller.Location = new System.Drawing.Point(12, 183);
            this.label_Maschine_Hersteller.Name = "label_Maschine_Hersteller";
            this.label_Maschine_Hersteller.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Hersteller.TabIndex = 36;
            this.label_Maschine_Hersteller.Text = "Hersteller:";
            this.label_Maschine_Hersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Hersteller.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Hersteller.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Hersteller.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_Type
            // 
            this.label_Maschine_Type.AutoSize = true;
            this.label_Maschine_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Type.Location = new System.Drawing.Point(12, 208);
            this.label_Maschine_Type.Name = "label_Maschine_Type";
            this.label_Maschine_Type.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Type.TabIndex = 37;
            this.label_Maschine_Type.Text = "Typ/Modell:";
            this.label_Maschine_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Type.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Type.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Type.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // label_Maschine_Seriennummer
            // 
            this.label_Maschine_Seriennummer.AutoSize = true;
            this.label_Maschine_Seriennummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Maschine_Seriennummer.Location = new System.Drawing.Point(12, 233);
            this.label_Maschine_Seriennummer.Name = "label_Maschine_Seriennummer";
            this.label_Maschine_Seriennummer.Size = new System.Drawing.Size(135, 25);
            this.label_Maschine_Seriennummer.TabIndex = 39;
            this.label_Maschine_Seriennummer.Text = "Seriennummer:";
            this.label_Maschine_Seriennummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Maschine_Seriennummer.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.label_Maschine_Seriennummer.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.label_Maschine_Seriennummer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);
            // 
            // tableLayoutPanel_Maschine_Main
            // 
            this.tableLayoutPanel_Maschine_Main.ColumnCount = 1;
            this.tableLayoutPanel_Maschine_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Maschine_Main.Controls.Add(this.groupBox_Maschine, 0, 0);
            this.tableLayoutPanel_Maschine_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Maschine_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Maschine_Main.Name = "tableLayoutPanel_Maschine_Main";
            this.tableLayoutPanel_Maschine_Main.RowCount = 1;
            this.tableLayoutPanel_Maschine_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 334F));
            this.tableLayoutPanel_Maschine_Main.Size = new System.Drawing.Size(995, 872);
            this.tableLayoutPanel_Maschine_Main.TabIndex = 10;
            // 
            // UC_PA_BASE_Maschine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Maschine_Main);
            this.Name = "UC_PA_BASE_Maschine";
            this.Size = new System.Drawing.Size(995, 872);
            this.groupBox_Maschine.ResumeLayout(false);
            this.tableLayoutPanel_Maschine_Maschine.ResumeLayout(false);
            this.tableLayoutPanel_Maschine_Maschine.PerformLayout();
            this.tableLayoutPanel_Maschine_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Maschine;
        private System.Windows.Forms.Label label_Maschine_Charakteristik;
        private System.Windows.Forms.Label label_Maschine_ID;
        private System.Windows.Forms.TextBox textBox_Maschine_ID;
        private System.Windows.Forms.Label label_Maschine_Leiterart;
        private System.Windows.Forms.TextBox textBox_Maschine_Leiterart;
        private System.Windows.Forms.Label label_Maschine_Text;
        private System.Windows.Forms.TextBox textBox_Maschine_Text;
        private System.Windows.Forms.Label label_Maschine_Nennstrom;
        private System.Windows.Forms.Label label_Maschine_Leiteranzahl;
        private System.Windows.Forms.TextBox textBox_Maschine_Leiteranzahl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Maschine_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Maschine_Maschine;
        private System.Windows.Forms.TextBox textBox_Maschine_Leiterquerschnitt;
        private System.Windows.Forms.TextBox textBox_Maschine_Charakteristik;
        private System.Windows.Forms.TextBox textBox_Maschine_Nennstrom;
        private System.Windows.Forms.Label label_Maschine_Leiterquerschnitt;
        private System.Windows.Forms.TextBox textBox_Maschine_Hersteller;
        private System.Windows.Forms.TextBox textBox_Maschine_Type;
        private System.Windows.Forms.TextBox textBox_Maschine_Seriennummer;
        private System.Windows.Forms.Label label_Maschine_Hersteller;
        private System.Windows.Forms.Label label_Maschine_Type;
        private System.Windows.Forms.Label label_Maschine_Seriennummer;
    }
}
