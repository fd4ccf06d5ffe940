namespace QuariRo.Barcode
{
    partial class BarcodeAssistent
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeAssistent));
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Barcodeliste_erzeugen = new System.Windows.Forms.Button();
            this.comboBox_Barcode = new System.Windows.Forms.ComboBox();
            this.comboBox_Liste = new System.Windows.Forms.ComboBox();
            this.comboBox_Export = new System.Windows.Forms.ComboBox();
            this.label_Liste = new System.Windows.Forms.Label();
            this.label_BarcodeFormat = new System.Windows.Forms.Label();
            this.label_Exportformat = new System.Windows.Forms.Label();
            this.groupBox_Einstellungen = new System.Windows.Forms.GroupBox();
            this.button_Barcodefarbe_ändern = new System.Windows.Forms.Button();
            this.textBox_Barcodefarbe = new System.Windows.Forms.TextBox();
            this.label_Barcodefarbe = new System.Windows.Forms.Label();
            this.button_Hintergrundfarbe_ändern = new System.Windows.Forms.Button();
            this.textBox_Hintergrundfarbe = new System.Windows.Forms.TextBox();
            this.label_Hintergrundfarbe = new System.Windows.Forms.Label();
            this.radioButton_Bezeichnung = new System.Windows.Forms.RadioButton();
            this.radioButton_Identnummer = new System.Windows.Forms.RadioButton();
            this.checkBox_TextImBarcode = new System.Windows.Forms.CheckBox();
            this.colorDialog_Hintergrund = new System.Windows.Forms.ColorDialog();
            this.label_Exportspalten = new System.Windows.Forms.Label();
            this.checkBox_Nr = new System.Windows.Forms.CheckBox();
            this.checkBox_Art = new System.Windows.Forms.CheckBox();
            this.checkBox_Identnummer = new System.Windows.Forms.CheckBox();
            this.checkBox_Text = new System.Windows.Forms.CheckBox();
            this.checkBox_Barcode = new System.Windows.Forms.CheckBox();
            this.groupBox_Barcode = new System.Windows.Forms.GroupBox();
            this.checkBox_Objekt = new System.Windows.Forms.CheckBox();
            this.colorDialog_Barcode = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.Panel2.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
            this.groupBox_Einstellungen.SuspendLayout();
            this.groupBox_Barcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
            // 
            // splitContainer_Data_Navi.Panel1
            // 
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.groupBox_Barcode);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.groupBox_Einstellungen);
            // 
            // splitContainer_Data_Navi.Panel2
            // 
            this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel_Navi);
            resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // tableLayoutPanel_Navi
            // 
            this.tableLayoutPanel_Navi.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Beenden, 4, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Barcodeliste_erzeugen, 0, 0);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // button_Beenden
            // 
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.toolTip.SetToolTip(this.button_Beenden, resources.GetString("button_Beenden.ToolTip"));
            this.button_Beenden.UseVisualStyleBackColor = false;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Barcodeliste_erzeugen
            // 
            resources.ApplyResources(this.button_Barcodeliste_erzeugen, "button_Barcodeliste_erzeugen");
            this.button_Barcodeliste_erzeugen.Name = "button_Barcodeliste_erzeugen";
            this.toolTip.SetToolTip(this.button_Barcodeliste_erzeugen, resources.GetString("button_Barcodeliste_erzeugen.ToolTip"));
            this.button_Barcodeliste_erzeugen.UseVisualStyleBackColor = false;
            this.button_Barcodeliste_erzeugen.Click += new System.EventHandler(this.button_Barcodeliste_erzeugen_Click);
            // 
            // comboBox_Barcode
            // 
            this.comboBox_Barcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Barcode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Barcode, "comboBox_Barcode");
            this.comboBox_Barcode.Name = "comboBox_Barcode";
            // 
            // comboBox_Liste
            // 
            this.comboBox_Liste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Liste.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Liste, "comboBox_Liste");
            this.comboBox_Liste.Name = "comboBox_Liste";
            // 
            // comboBox_Export
            // 
            this.comboBox_Export.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Export.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Export, "comboBox_Export");
            this.comboBox_Export.Name = "comboBox_Export";
            // 
            // label_Liste
            // 
            resources.ApplyResources(this.label_Liste, "label_Liste");
            this.label_Liste.Name = "label_Liste";
            // 
            // label_BarcodeFormat
            // 
            resources.ApplyResources(this.label_BarcodeFormat, "label_BarcodeFormat");
            this.label_BarcodeFormat.Name = "label_BarcodeFormat";
            // 
            // label_Exportformat
            // 
            resources.ApplyResources(this.label_Exportformat, "label_Exportformat");
            this.label_Exportformat.Name = "label_Exportformat";
            // 
            // groupBox_Einstellungen
            // 
            this.groupBox_Einstellungen.Controls.Add(this.button_Barcodefarbe_ändern);
            this.groupBox_Einstellungen.Controls.Add(this.textBox_Barcodefarbe);
            this.groupBox_Einstellungen.Controls.Add(this.label_Barcodefarbe);
            this.groupBox_Einstellungen.Controls.Add(this.button_Hintergrundfarbe_ändern);
            this.groupBox_Einstellungen.Controls.Add(this.textBox_Hintergrundfarbe);
            this.groupBox_Einstellungen.Controls.Add(this.label_Hintergrundfarbe);
            this.groupBox_Einstellungen.Controls.Add(this.radioButton_Bezeichnung);
            this.groupBox_Einstellungen.Controls.Add(this.radioButton_Identnummer);
            this.groupBox_Einstellungen.Controls.Add(this.checkBox_TextImBarcode);
            resources.ApplyResources(this.groupBox_Einstellungen, "groupBox_Einstellungen");
            this.groupBox_Einstellungen.Name = "groupBox_Einstellungen";
            this.groupBox_Einstellungen.TabStop = false;
            // 
            // button_Barcodefarbe_ändern
            // 
            resources.ApplyResources(this.button_Barcodefarbe_ändern, "button_Barcodefarbe_ändern");
            this.button_Barcodefarbe_ändern.Name = "button_Barcodefarbe_ändern";
            this.button_Barcodefarbe_ändern.UseVisualStyleBackColor = true;
            this.button_Barcodefarbe_ändern.Click += new System.EventHandler(this.button_Barcodefarbe_ändern_Click);
            // 
            // textBox_Barcodefarbe
            // 
            this.textBox_Barcodefarbe.BackColor = System.Drawing.Color.Black;
            this.textBox_Barcodefarbe.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_Barcodefarbe, "textBox_Barcodefarbe");
            this.textBox_Barcodefarbe.Name = "textBox_Barcodefarbe";
            this.textBox_Barcodefarbe.ReadOnly = true;
            this.textBox_Barcodefarbe.TabStop = false;
            this.textBox_Barcodefarbe.DoubleClick += new System.EventHandler(this.button_Barcodefarbe_ändern_Click);
            this.textBox_Barcodefarbe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_Barcodefarbe_MouseUp);
            // 
            // label_Barcodefarbe
            // 
            resources.ApplyResources(this.label_Barcodefarbe, "label_Barcodefarbe");
            this.label_Barcodefarbe.Name = "label_Barcodefarbe";
            // 
            // button_Hintergrundfarbe_ändern
            // 
            resources.ApplyResources(this.button_Hintergrundfarbe_ändern, "button_Hintergrundfarbe_ändern");
            this.button_Hintergrundfarbe_ändern.Name = "button_Hintergrundfarbe_ändern";
            this.button_Hintergrundfarbe_ändern.UseVisualStyleBackColor = true;
            this.button_Hintergrundfarbe_ändern.Click += new System.EventHandler(this.button_Hintergrundfarbe_ändern_Click);
            // 
            // textBox_Hintergrundfarbe
            // 
            this.textBox_Hintergrundfarbe.BackColor = System.Drawing.Color.White;
            this.textBox_Hintergrundfarbe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Hintergrundfarbe.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBox_Hintergrundfarbe, "textBox_Hintergrundfarbe");
            this.textBox_Hintergrundfarbe.Name = "textBox_Hintergrundfarbe";
            this.textBox_Hintergrundfarbe.ReadOnly = true;
            this.textBox_Hintergrundfarbe.TabStop = false;
            this.textBox_Hintergrundfarbe.DoubleClick += new System.EventHandler(this.button_Hintergrundfarbe_ändern_Click);
            this.textBox_Hintergrundfarbe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_Hintergrundfarbe_MouseUp);
            // 
            // label_Hintergrundfarbe
            // 
            resources.ApplyResources(this.label_Hintergrundfarbe, "label_Hintergrundfarbe");
            this.label_Hintergrundfarbe.Name = "label_Hintergrundfarbe";
            // 
            // radioButton_Bezeichnung
            // 
            resources.ApplyResources(this.radioButton_Bezeichnung, "radioButton_Bezeichnung");
            this.radioButton_Bezeichnung.Checked = true;
            this.radioButton_Bezeichnung.Name = "radioButton_Bezeichnung";
            this.radioButton_Bezeichnung.TabStop = true;
            this.radioButton_Bezeichnung.UseVisualStyleBackColor = true;
            // 
            // radioButton_Identnummer
            // 
            resources.ApplyResources(this.radioButton_Identnummer, "radioButton_Identnummer");
            this.radioButton_Identnummer.Name = "radioButton_Identnummer";
            this.radioButton_Identnummer.UseVisualStyleBackColor = true;
            // 
            // checkBox_TextImBarcode
            // 
            resources.ApplyResources(this.checkBox_TextImBarcode, "checkBox_TextImBarcode");
            this.checkBox_TextImBarcode.Name = "checkBox_TextImBarcode";
            this.checkBox_TextImBarcode.UseVisualStyleBackColor = true;
            // 
            // label_Exportspalten
            // 
            resources.ApplyResources(this.label_Exportspalten, "label_Exportspalten");
            this.label_Exportspalten.Name = "label_Exportspalten";
            // 
            // checkBox_Nr
            // 
            resources.ApplyResources(this.checkBox_Nr, "checkBox_Nr");
            this.checkBox_Nr.Checked = true;
            this.checkBox_Nr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Nr.Name = "checkBox_Nr";
            this.checkBox_Nr.UseVisualStyleBackColor = true;
            // 
            // checkBox_Art
            // 
            resources.ApplyResources(this.checkBox_Art, "checkBox_Art");
            this.checkBox_Art.Checked = true;
            this.checkBox_Art.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Art.Name = "checkBox_Art";
            this.checkBox_Art.UseVisualStyleBackColor = true;
            // 
            // checkBox_Identnummer
            // 
            resources.ApplyResources(this.checkBox_Identnummer, "checkBox_Identnummer");
            this.checkBox_Identnummer.Checked = true;
            this.checkBox_Identnummer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Identnummer.Name = "checkBox_Identnummer";
            this.checkBox_Identnummer.UseVisualStyleBackColor = true;
            // 
            // checkBox_Text
            // 
            resources.ApplyResources(this.checkBox_Text, "checkBox_Text");
            this.checkBox_Text.Checked = true;
            this.checkBox_Text.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Text.Name = "checkBox_Text";
            this.checkBox_Text.UseVisualStyleBackColor = true;
            // 
            // checkBox_Barcode
            // 
            resources.ApplyResources(this.checkBox_Barcode, "checkBox_Barcode");
            this.checkBox_Barcode.Checked = true;
            this.checkBox_Barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Barcode.Name = "checkBox_Barcode";
            this.checkBox_Barcode.UseVisualStyleBackColor = true;
            // 
            // groupBox_Barcode
            // 
            this.groupBox_Barcode.Controls.Add(this.checkBox_Objekt);
            this.groupBox_Barcode.Controls.Add(this.label_Liste);
            this.groupBox_Barcode.Controls.Add(this.checkBox_Barcode);
            this.groupBox_Barcode.Controls.Add(this.comboBox_Barcode);
            this.groupBox_Barcode.Controls.Add(this.checkBox_Text);
            this.groupBox_Barcode.Controls.Add(this.comboBox_Liste);
            this.groupBox_Barcode.Controls.Add(this.checkBox_Identnummer);
            this.groupBox_Barcode.Controls.Add(this.comboBox_Export);
            this.groupBox_Barcode.Controls.Add(this.checkBox_Art);
            this.groupBox_Barcode.Controls.Add(this.label_BarcodeFormat);
            this.groupBox_Barcode.Controls.Add(this.checkBox_Nr);
            this.groupBox_Barcode.Controls.Add(this.label_Exportformat);
            this.groupBox_Barcode.Controls.Add(this.label_Exportspalten);
            resources.ApplyResources(this.groupBox_Barcode, "groupBox_Barcode");
            this.groupBox_Barcode.Name = "groupBox_Barcode";
            this.groupBox_Barcode.TabStop = false;
            // 
            // checkBox_Objekt
            // 
            resources.ApplyResources(this.checkBox_Objekt, "checkBox_Objekt");
            this.checkBox_Objekt.Checked = true;
            this.checkBox_Objekt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Objekt.Name = "checkBox_Objekt";
            this.checkBox_Objekt.UseVisualStyleBackColor = true;
            // 
            // BarcodeAssistent
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeAssistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Barcode_Assistent_FormClosing);
            this.Load += new System.EventHandler(this.Barcode_Assistent_Load);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.groupBox_Einstellungen.ResumeLayout(false);
            this.groupBox_Einstellungen.PerformLayout();
            this.groupBox_Barcode.ResumeLayout(false);
            this.groupBox_Barcode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Navi;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.ComboBox comboBox_Barcode;
        private System.Windows.Forms.Label label_Exportformat;
        private System.Windows.Forms.Label label_BarcodeFormat;
        private System.Windows.Forms.Label label_Liste;
        private System.Windows.Forms.ComboBox comboBox_Export;
        private System.Windows.Forms.ComboBox comboBox_Liste;
        private System.Windows.Forms.GroupBox groupBox_Einstellungen;
        private System.Windows.Forms.Button button_Barcodefarbe_ändern;
        private System.Windows.Forms.TextBox textBox_Barcodefarbe;
        private System.Windows.Forms.Label label_Barcodefarbe;
        private System.Windows.Forms.Button button_Hintergrundfarbe_ändern;
        private System.Windows.Forms.TextBox textBox_Hintergrundfarbe;
        private System.Windows.Forms.Label label_Hintergrundfarbe;
        private System.Windows.Forms.RadioButton radioButton_Bezeichnung;
        private System.Windows.Forms.RadioButton radioButton_Identnummer;
        private System.Windows.Forms.CheckBox checkBox_TextImBarcode;
        private System.Windows.Forms.ColorDialog colorDialog_Hintergrund;
        private System.Windows.Forms.CheckBox checkBox_Text;
        private System.Windows.Forms.CheckBox checkBox_Identnummer;
        private System.Windows.Forms.CheckBox checkBox_Art;
        private System.Windows.Forms.CheckBox checkBox_Nr;
        private System.Windows.Forms.Label label_Exportspalten;
        private System.Windows.Forms.GroupBox groupBox_Barcode;
        private System.Windows.Forms.CheckBox checkBox_Barcode;
        private System.Windows.Forms.ColorDialog colorDialog_Barcode;
        private System.Windows.Forms.CheckBox checkBox_Objekt;
        private System.Windows.Forms.Button button_Barcodeliste_erzeugen;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
