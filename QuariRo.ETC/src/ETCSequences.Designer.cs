namespace QuariRo.ETC
{
    partial class ETCSequences
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETCSequences));
            this.statusBarWPF5 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.tableLayoutPanel_UPD_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSendSequences = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Prüfschritt_ändern = new System.Windows.Forms.Button();
            this.imageList_Prüfsequenzen = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip_CMS_SelectedIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Gerät = new System.Windows.Forms.Label();
            this.comboBox_Gerät = new System.Windows.Forms.ComboBox();
            this.comboBox_Prüfsequenz = new System.Windows.Forms.ComboBox();
            this.button_Prüfsequenz_neu = new System.Windows.Forms.Button();
            this.label_Prüfsequenz = new System.Windows.Forms.Label();
            this.label_Prüfschritt = new System.Windows.Forms.Label();
            this.listBox_Prüfschritte = new System.Windows.Forms.ListBox();
            this.button_Prüfsequenz_ändern = new System.Windows.Forms.Button();
            this.button_Prüfsequenz_löschen = new System.Windows.Forms.Button();
            this.button_Gerät_löschen = new System.Windows.Forms.Button();
            this.button_Gerät_ändern = new System.Windows.Forms.Button();
            this.button_Gerät_neu = new System.Windows.Forms.Button();
            this.button_Prüfschritt_löschen = new System.Windows.Forms.Button();
            this.button_Prüfschritt_neu = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.label_Prüfschritt_Text = new System.Windows.Forms.Label();
            this.textBox_Prüfschritt_Text = new System.Windows.Forms.TextBox();
            this.label_Prüfschritt_Art = new System.Windows.Forms.Label();
            this.comboBox_Prüfschritt_Art = new System.Windows.Forms.ComboBox();
            this.comboBox_Prüfschritt_Messparameter = new System.Windows.Forms.ComboBox();
            this.label_Prüfschritt_Messparameter = new System.Windows.Forms.Label();
            this.comboBox_Prüfschritt_Messparameter_Value = new System.Windows.Forms.ComboBox();
            this.panel_Prüfschritt_Param = new System.Windows.Forms.Panel();
            this.panel_Prüfschritt_Messwert = new System.Windows.Forms.Panel();
            this.comboBox_Prüfschritt_KleinerGleich = new System.Windows.Forms.ComboBox();
            this.label_Prüfschritt_Messwert = new System.Windows.Forms.Label();
            this.comboBox_Prüfschritt_GrößerGleich = new System.Windows.Forms.ComboBox();
            this.label_Prüfschritt_UGrenzwert_sein = new System.Windows.Forms.Label();
            this.label_Prüfschritt_OGrenzwert_sein = new System.Windows.Forms.Label();
            this.label_Einheit = new System.Windows.Forms.Label();
            this.textBox_Prüfschritt_UGrenzwert = new System.Windows.Forms.TextBox();
            this.label_Prüfschritt_Wert = new System.Windows.Forms.Label();
            this.textBox_Prüfschritt_OGrenzwert = new System.Windows.Forms.TextBox();
            this.comboBox_Prüfschritt_OEinheit = new System.Windows.Forms.ComboBox();
            this.checkBox_Prüfschritt_UntererGrenzwert = new System.Windows.Forms.CheckBox();
            this.comboBox_Prüfschritt_UEinheit = new System.Windows.Forms.ComboBox();
            this.checkBox_Prüfschritt_ObererGrenzwert = new System.Windows.Forms.CheckBox();
            this.radioButton_Prüfschritt_Grenzwert = new System.Windows.Forms.RadioButton();
            this.radioButton_Prüfschritt_Toleranz = new System.Windows.Forms.RadioButton();
            this.textBox_Prüfschritt_Toleranz = new System.Windows.Forms.TextBox();
            this.textBox_Prüfschritt_Sollwert = new System.Windows.Forms.TextBox();
            this.label_Prüfschritt_Einheit_Sollwert = new System.Windows.Forms.Label();
            this.label_Prüfschritt_Sollwert = new System.Windows.Forms.Label();
            this.comboBox_Prüfschritt_Einheit_Sollwert = new System.Windows.Forms.ComboBox();
            this.label_Prüfschritt_Toleranz = new System.Windows.Forms.Label();
            this.label_Prüfschritt_Prozent = new System.Windows.Forms.Label();
            this.label_Prüfschritt_PlusMinus = new System.Windows.Forms.Label();
            this.button_Prüfsequenz_kopieren = new System.Windows.Forms.Button();
            this.button_Prüfschritt_duplizieren = new System.Windows.Forms.Button();
            this.linkLabel_Prüfschritt_Text = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Prüfschritt_Text_Aufnehmen = new System.Windows.Forms.LinkLabel();
            this.panel_Prüfschritt = new System.Windows.Forms.Panel();
            this.button_Prüfsequenzen_import = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.Panel2.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.tableLayoutPanel_UPD_Navi.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel_Prüfschritt_Param.SuspendLayout();
            this.panel_Prüfschritt_Messwert.SuspendLayout();
            this.panel_Prüfschritt.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
            this.splitContainer_Data_Navi.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
            // 
            // splitContainer_Data_Navi.Panel1
            // 
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfsequenzen_import);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.panel_Prüfschritt);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfschritt_duplizieren);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfsequenz_kopieren);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Up);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Down);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfschritt_löschen);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfschritt_neu);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Gerät_löschen);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Gerät_ändern);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Gerät_neu);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfsequenz_löschen);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfsequenz_ändern);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.listBox_Prüfschritte);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.label_Prüfschritt);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.label_Prüfsequenz);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.button_Prüfsequenz_neu);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.comboBox_Prüfsequenz);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.comboBox_Gerät);
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.label_Gerät);
            // 
            // splitContainer_Data_Navi.Panel2
            // 
            this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel_UPD_Navi);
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
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.statusBarWPF5;
            // 
            // tableLayoutPanel_UPD_Navi
            // 
            this.tableLayoutPanel_UPD_Navi.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_UPD_Navi, "tableLayoutPanel_UPD_Navi");
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.buttonSendSequences, 0, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Beenden, 3, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Abbrechen, 2, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Prüfschritt_ändern, 1, 0);
            this.tableLayoutPanel_UPD_Navi.Name = "tableLayoutPanel_UPD_Navi";
            this.tableLayoutPanel_UPD_Navi.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_UPD_Navi_Paint);
            // 
            // buttonSendSequences
            // 
            this.buttonSendSequences.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.buttonSendSequences, "buttonSendSequences");
            this.buttonSendSequences.Name = "buttonSendSequences";
            this.toolTip.SetToolTip(this.buttonSendSequences, resources.GetString("buttonSendSequences.ToolTip"));
            this.buttonSendSequences.UseVisualStyleBackColor = false;
            this.buttonSendSequences.Click += new System.EventHandler(this.buttonSendSequences_Click);
            // 
            // button_Beenden
            // 
            this.button_Beenden.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.toolTip.SetToolTip(this.button_Beenden, resources.GetString("button_Beenden.ToolTip"));
            this.button_Beenden.UseVisualStyleBackColor = false;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.toolTip.SetToolTip(this.button_Abbrechen, resources.GetString("button_Abbrechen.ToolTip"));
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Prüfschritt_ändern
            // 
            resources.ApplyResources(this.button_Prüfschritt_ändern, "button_Prüfschritt_ändern");
            this.button_Prüfschritt_ändern.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfschritt_ändern.Name = "button_Prüfschritt_ändern";
            this.toolTip.SetToolTip(this.button_Prüfschritt_ändern, resources.GetString("button_Prüfschritt_ändern.ToolTip"));
            this.button_Prüfschritt_ändern.UseVisualStyleBackColor = true;
            this.button_Prüfschritt_ändern.Click += new System.EventHandler(this.button_Prüfschritt_ändern_Click);
            // 
            // imageList_Prüfsequenzen
            // 
            this.imageList_Prüfsequenzen.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Prüfsequenzen.ImageStream")));
            this.imageList_Prüfsequenzen.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Prüfsequenzen.Images.SetKeyName(0, "AWLEintrag_new.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(1, "AWLEintrag_save.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(2, "AWLEintrag.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(3, "AWLEintrag_delete.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(4, "AWLEintrag_edit.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(5, "page_copy.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(6, "arrow_up.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(7, "arrow_down.png");
            this.imageList_Prüfsequenzen.Images.SetKeyName(8, "add.png");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_CMS_SelectedIndex});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // toolStrip_CMS_SelectedIndex
            // 
            this.toolStrip_CMS_SelectedIndex.CheckOnClick = true;
            this.toolStrip_CMS_SelectedIndex.Name = "toolStrip_CMS_SelectedIndex";
            resources.ApplyResources(this.toolStrip_CMS_SelectedIndex, "toolStrip_CMS_SelectedIndex");
            // 
            // label_Gerät
            // 
            resources.ApplyResources(this.label_Gerät, "label_Gerät");
            this.label_Gerät.Name = "label_Gerät";
            // 
            // comboBox_Gerät
            // 
            this.comboBox_Gerät.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gerät.FormattingEnabled = true;
            this.comboBox_Gerät.Items.AddRange(new object[] {
            resources.GetString("comboBox_Gerät.Items")});
            resources.ApplyResources(this.comboBox_Gerät, "comboBox_Gerät");
            this.comboBox_Gerät.Name = "comboBox_Gerät";
            this.comboBox_Gerät.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gerät_SelectedIndexChanged);
            // 
            // comboBox_Prüfsequenz
            // 
            this.comboBox_Prüfsequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfsequenz.FormattingEnabled = true;
            this.comboBox_Prüfsequenz.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfsequenz.Items"),
            resources.GetString("comboBox_Prüfsequenz.Items1"),
            resources.GetString("comboBox_Prüfsequenz.Items2")});
            resources.ApplyResources(this.comboBox_Prüfsequenz, "comboBox_Prüfsequenz");
            this.comboBox_Prüfsequenz.Name = "comboBox_Prüfsequenz";
            this.comboBox_Prüfsequenz.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfsequenz_SelectedIndexChanged);
            // 
            // button_Prüfsequenz_neu
            // 
            resources.ApplyResources(this.button_Prüfsequenz_neu, "button_Prüfsequenz_neu");
            this.button_Prüfsequenz_neu.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfsequenz_neu.Name = "button_Prüfsequenz_neu";
            this.toolTip.SetToolTip(this.button_Prüfsequenz_neu, resources.GetString("button_Prüfsequenz_neu.ToolTip"));
            this.button_Prüfsequenz_neu.UseVisualStyleBackColor = true;
            this.button_Prüfsequenz_neu.Click += new System.EventHandler(this.button_Prüfsequenz_neu_Click);
            // 
            // label_Prüfsequenz
            // 
            resources.ApplyResources(this.label_Prüfsequenz, "label_Prüfsequenz");
            this.label_Prüfsequenz.Name = "label_Prüfsequenz";
            // 
            // label_Prüfschritt
            // 
            resources.ApplyResources(this.label_Prüfschritt, "label_Prüfschritt");
            this.label_Prüfschritt.Name = "label_Prüfschritt";
            // 
            // listBox_Prüfschritte
            // 
            this.listBox_Prüfschritte.AllowDrop = true;
            this.listBox_Prüfschritte.FormattingEnabled = true;
            this.listBox_Prüfschritte.Items.AddRange(new object[] {
            resources.GetString("listBox_Prüfschritte.Items"),
            resources.GetString("listBox_Prüfschritte.Items1"),
            resources.GetString("listBox_Prüfschritte.Items2"),
            resources.GetString("listBox_Prüfschritte.Items3"),
            resources.GetString("listBox_Prüfschritte.Items4"),
            resources.GetString("listBox_Prüfschritte.Items5"),
            resources.GetString("listBox_Prüfschritte.Items6"),
            resources.GetString("listBox_Prüfschritte.Items7"),
            resources.GetString("listBox_Prüfschritte.Items8")});
            resources.ApplyResources(this.listBox_Prüfschritte, "listBox_Prüfschritte");
            this.listBox_Prüfschritte.Name = "listBox_Prüfschritte";
            this.listBox_Prüfschritte.SelectedIndexChanged += new System.EventHandler(this.listBox_Prüfschritte_SelectedIndexChanged);
            this.listBox_Prüfschritte.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_Prüfschritte_DragDrop);
            this.listBox_Prüfschritte.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox_Prüfschritte_DragEnter);
            this.listBox_Prüfschritte.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_Prüfschritte_DragOver);
            this.listBox_Prüfschritte.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Prüfschritte_MouseDoubleClick);
            this.listBox_Prüfschritte.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Prüfschritte_MouseDown);
            // 
            // button_Prüfsequenz_ändern
            // 
            resources.ApplyResources(this.button_Prüfsequenz_ändern, "button_Prüfsequenz_ändern");
            this.button_Prüfsequenz_ändern.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfsequenz_ändern.Name = "button_Prüfsequenz_ändern";
            this.toolTip.SetToolTip(this.button_Prüfsequenz_ändern, resources.GetString("button_Prüfsequenz_ändern.ToolTip"));
            this.button_Prüfsequenz_ändern.UseVisualStyleBackColor = true;
            this.button_Prüfsequenz_ändern.Click += new System.EventHandler(this.button_Prüfsequenz_ändern_Click);
            // 
            // button_Prüfsequenz_löschen
            // 
            resources.ApplyResources(this.button_Prüfsequenz_löschen, "button_Prüfsequenz_löschen");
            this.button_Prüfsequenz_löschen.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfsequenz_löschen.Name = "button_Prüfsequenz_löschen";
            this.toolTip.SetToolTip(this.button_Prüfsequenz_löschen, resources.GetString("button_Prüfsequenz_löschen.ToolTip"));
            this.button_Prüfsequenz_löschen.UseVisualStyleBackColor = true;
            this.button_Prüfsequenz_löschen.Click += new System.EventHandler(this.button_Prüfsequenz_löschen_Click);
            // 
            // button_Gerät_löschen
            // 
            resources.ApplyResources(this.button_Gerät_löschen, "button_Gerät_löschen");
            this.button_Gerät_löschen.ImageList = this.imageList_Prüfsequenzen;
            this.button_Gerät_löschen.Name = "button_Gerät_löschen";
            this.toolTip.SetToolTip(this.button_Gerät_löschen, resources.GetString("button_Gerät_löschen.ToolTip"));
            this.button_Gerät_löschen.UseVisualStyleBackColor = true;
            this.button_Gerät_löschen.Click += new System.EventHandler(this.button_Gerät_löschen_Click);
            // 
            // button_Gerät_ändern
            // 
            resources.ApplyResources(this.button_Gerät_ändern, "button_Gerät_ändern");
            this.button_Gerät_ändern.ImageList = this.imageList_Prüfsequenzen;
            this.button_Gerät_ändern.Name = "button_Gerät_ändern";
            this.toolTip.SetToolTip(this.button_Gerät_ändern, resources.GetString("button_Gerät_ändern.ToolTip"));
            this.button_Gerät_ändern.UseVisualStyleBackColor = true;
            this.button_Gerät_ändern.Click += new System.EventHandler(this.button_Gerät_ändern_Click);
            // 
            // button_Gerät_neu
            // 
            resources.ApplyResources(this.button_Gerät_neu, "button_Gerät_neu");
            this.button_Gerät_neu.ImageList = this.imageList_Prüfsequenzen;
            this.button_Gerät_neu.Name = "button_Gerät_neu";
            this.toolTip.SetToolTip(this.button_Gerät_neu, resources.GetString("button_Gerät_neu.ToolTip"));
            this.button_Gerät_neu.UseVisualStyleBackColor = true;
            this.button_Gerät_neu.Click += new System.EventHandler(this.button_Gerät_neu_Click);
            // 
            // button_Prüfschritt_löschen
            // 
            resources.ApplyResources(this.button_Prüfschritt_löschen, "button_Prüfschritt_löschen");
            this.button_Prüfschritt_löschen.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfschritt_löschen.Name = "button_Prüfschritt_löschen";
            this.toolTip.SetToolTip(this.button_Prüfschritt_löschen, resources.GetString("button_Prüfschritt_löschen.ToolTip"));
            this.button_Prüfschritt_löschen.UseVisualStyleBackColor = true;
            this.button_Prüfschritt_löschen.Click += new System.EventHandler(this.button_Prüfschritt_löschen_Click);
            // 
            // button_Prüfschritt_neu
            // 
            resources.ApplyResources(this.button_Prüfschritt_neu, "button_Prüfschritt_neu");
            this.button_Prüfschritt_neu.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfschritt_neu.Name = "button_Prüfschritt_neu";
            this.toolTip.SetToolTip(this.button_Prüfschritt_neu, resources.GetString("button_Prüfschritt_neu.ToolTip"));
            this.button_Prüfschritt_neu.UseVisualStyleBackColor = true;
            this.button_Prüfschritt_neu.Click += new System.EventHandler(this.button_Prüfschritt_neu_Click);
            // 
            // button_Up
            // 
            resources.ApplyResources(this.button_Up, "button_Up");
            this.button_Up.ImageList = this.imageList_Prüfsequenzen;
            this.button_Up.Name = "button_Up";
            this.toolTip.SetToolTip(this.button_Up, resources.GetString("button_Up.ToolTip"));
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Down
            // 
            resources.ApplyResources(this.button_Down, "button_Down");
            this.button_Down.ImageList = this.imageList_Prüfsequenzen;
            this.button_Down.Name = "button_Down";
            this.toolTip.SetToolTip(this.button_Down, resources.GetString("button_Down.ToolTip"));
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // label_Prüfschritt_Text
            // 
            resources.ApplyResources(this.label_Prüfschritt_Text, "label_Prüfschritt_Text");
            this.label_Prüfschritt_Text.Name = "label_Prüfschritt_Text";
            // 
            // textBox_Prüfschritt_Text
            // 
            resources.ApplyResources(this.textBox_Prüfschritt_Text, "textBox_Prüfschritt_Text");
            this.textBox_Prüfschritt_Text.Name = "textBox_Prüfschritt_Text";
            this.textBox_Prüfschritt_Text.TextChanged += new System.EventHandler(this.textBox_Prüfschritt_Text_TextChanged);
            this.textBox_Prüfschritt_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Prüfschritt_Text_KeyPress);
            // 
            // label_Prüfschritt_Art
            // 
            resources.ApplyResources(this.label_Prüfschritt_Art, "label_Prüfschritt_Art");
            this.label_Prüfschritt_Art.Name = "label_Prüfschritt_Art";
            // 
            // comboBox_Prüfschritt_Art
            // 
            this.comboBox_Prüfschritt_Art.DisplayMember = "Text";
            this.comboBox_Prüfschritt_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfschritt_Art.FormattingEnabled = true;
            this.comboBox_Prüfschritt_Art.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_Art.Items"),
            resources.GetString("comboBox_Prüfschritt_Art.Items1"),
            resources.GetString("comboBox_Prüfschritt_Art.Items2")});
            resources.ApplyResources(this.comboBox_Prüfschritt_Art, "comboBox_Prüfschritt_Art");
            this.comboBox_Prüfschritt_Art.Name = "comboBox_Prüfschritt_Art";
            this.comboBox_Prüfschritt_Art.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_Art_SelectedIndexChanged);
            this.comboBox_Prüfschritt_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_Art_KeyPress);
            // 
            // comboBox_Prüfschritt_Messparameter
            // 
            this.comboBox_Prüfschritt_Messparameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfschritt_Messparameter.FormattingEnabled = true;
            this.comboBox_Prüfschritt_Messparameter.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_Messparameter.Items"),
            resources.GetString("comboBox_Prüfschritt_Messparameter.Items1"),
            resources.GetString("comboBox_Prüfschritt_Messparameter.Items2"),
            resources.GetString("comboBox_Prüfschritt_Messparameter.Items3")});
            resources.ApplyResources(this.comboBox_Prüfschritt_Messparameter, "comboBox_Prüfschritt_Messparameter");
            this.comboBox_Prüfschritt_Messparameter.Name = "comboBox_Prüfschritt_Messparameter";
            this.comboBox_Prüfschritt_Messparameter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_Messparameter_SelectedIndexChanged);
            this.comboBox_Prüfschritt_Messparameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_Messparameter_KeyPress);
            // 
            // label_Prüfschritt_Messparameter
            // 
            resources.ApplyResources(this.label_Prüfschritt_Messparameter, "label_Prüfschritt_Messparameter");
            this.label_Prüfschritt_Messparameter.Name = "label_Prüfschritt_Messparameter";
            // 
            // comboBox_Prüfschritt_Messparameter_Value
            // 
            this.comboBox_Prüfschritt_Messparameter_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfschritt_Messparameter_Value.FormattingEnabled = true;
            this.comboBox_Prüfschritt_Messparameter_Value.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_Messparameter_Value.Items"),
            resources.GetString("comboBox_Prüfschritt_Messparameter_Value.Items1"),
            resources.GetString("comboBox_Prüfschritt_Messparameter_Value.Items2")});
            resources.ApplyResources(this.comboBox_Prüfschritt_Messparameter_Value, "comboBox_Prüfschritt_Messparameter_Value");
            this.comboBox_Prüfschritt_Messparameter_Value.Name = "comboBox_Prüfschritt_Messparameter_Value";
            this.comboBox_Prüfschritt_Messparameter_Value.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_Messparameter_Value_SelectedIndexChanged);
            this.comboBox_Prüfschritt_Messparameter_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_Messparameter_Value_KeyPress);
            // 
            // panel_Prüfschritt_Param
            // 
            this.panel_Prüfschritt_Param.BackColor = System.Drawing.Color.Transparent;
            this.panel_Prüfschritt_Param.Controls.Add(this.panel_Prüfschritt_Messwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.radioButton_Prüfschritt_Grenzwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.radioButton_Prüfschritt_Toleranz);
            this.panel_Prüfschritt_Param.Controls.Add(this.comboBox_Prüfschritt_Messparameter_Value);
            this.panel_Prüfschritt_Param.Controls.Add(this.comboBox_Prüfschritt_Messparameter);
            this.panel_Prüfschritt_Param.Controls.Add(this.textBox_Prüfschritt_Toleranz);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_Messparameter);
            this.panel_Prüfschritt_Param.Controls.Add(this.textBox_Prüfschritt_Sollwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_Einheit_Sollwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_Sollwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.comboBox_Prüfschritt_Einheit_Sollwert);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_Toleranz);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_Prozent);
            this.panel_Prüfschritt_Param.Controls.Add(this.label_Prüfschritt_PlusMinus);
            resources.ApplyResources(this.panel_Prüfschritt_Param, "panel_Prüfschritt_Param");
            this.panel_Prüfschritt_Param.Name = "panel_Prüfschritt_Param";
            // 
            // panel_Prüfschritt_Messwert
            // 
            this.panel_Prüfschritt_Messwert.Controls.Add(this.comboBox_Prüfschritt_KleinerGleich);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.label_Prüfschritt_Messwert);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.comboBox_Prüfschritt_GrößerGleich);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.label_Prüfschritt_UGrenzwert_sein);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.label_Prüfschritt_OGrenzwert_sein);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.label_Einheit);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.textBox_Prüfschritt_UGrenzwert);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.label_Prüfschritt_Wert);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.textBox_Prüfschritt_OGrenzwert);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.comboBox_Prüfschritt_OEinheit);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.checkBox_Prüfschritt_UntererGrenzwert);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.comboBox_Prüfschritt_UEinheit);
            this.panel_Prüfschritt_Messwert.Controls.Add(this.checkBox_Prüfschritt_ObererGrenzwert);
            resources.ApplyResources(this.panel_Prüfschritt_Messwert, "panel_Prüfschritt_Messwert");
            this.panel_Prüfschritt_Messwert.Name = "panel_Prüfschritt_Messwert";
            // 
            // comboBox_Prüfschritt_KleinerGleich
            // 
            this.comboBox_Prüfschritt_KleinerGleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfschritt_KleinerGleich.FormattingEnabled = true;
            this.comboBox_Prüfschritt_KleinerGleich.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_KleinerGleich.Items"),
            resources.GetString("comboBox_Prüfschritt_KleinerGleich.Items1")});
            resources.ApplyResources(this.comboBox_Prüfschritt_KleinerGleich, "comboBox_Prüfschritt_KleinerGleich");
            this.comboBox_Prüfschritt_KleinerGleich.Name = "comboBox_Prüfschritt_KleinerGleich";
            this.comboBox_Prüfschritt_KleinerGleich.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_KleinerGleich_SelectedIndexChanged);
            this.comboBox_Prüfschritt_KleinerGleich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_KleinerGleich_KeyPress);
            // 
            // label_Prüfschritt_Messwert
            // 
            resources.ApplyResources(this.label_Prüfschritt_Messwert, "label_Prüfschritt_Messwert");
            this.label_Prüfschritt_Messwert.Name = "label_Prüfschritt_Messwert";
            // 
            // comboBox_Prüfschritt_GrößerGleich
            // 
            this.comboBox_Prüfschritt_GrößerGleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Prüfschritt_GrößerGleich.FormattingEnabled = true;
            this.comboBox_Prüfschritt_GrößerGleich.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_GrößerGleich.Items"),
            resources.GetString("comboBox_Prüfschritt_GrößerGleich.Items1")});
            resources.ApplyResources(this.comboBox_Prüfschritt_GrößerGleich, "comboBox_Prüfschritt_GrößerGleich");
            this.comboBox_Prüfschritt_GrößerGleich.Name = "comboBox_Prüfschritt_GrößerGleich";
            this.comboBox_Prüfschritt_GrößerGleich.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_GrößerGleich_SelectedIndexChanged);
            this.comboBox_Prüfschritt_GrößerGleich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_GrößerGleich_KeyPress);
            // 
            // label_Prüfschritt_UGrenzwert_sein
            // 
            resources.ApplyResources(this.label_Prüfschritt_UGrenzwert_sein, "label_Prüfschritt_UGrenzwert_sein");
            this.label_Prüfschritt_UGrenzwert_sein.Name = "label_Prüfschritt_UGrenzwert_sein";
            // 
            // label_Prüfschritt_OGrenzwert_sein
            // 
            resources.ApplyResources(this.label_Prüfschritt_OGrenzwert_sein, "label_Prüfschritt_OGrenzwert_sein");
            this.label_Prüfschritt_OGrenzwert_sein.Name = "label_Prüfschritt_OGrenzwert_sein";
            // 
            // label_Einheit
            // 
            resources.ApplyResources(this.label_Einheit, "label_Einheit");
            this.label_Einheit.Name = "label_Einheit";
            // 
            // textBox_Prüfschritt_UGrenzwert
            // 
            resources.ApplyResources(this.textBox_Prüfschritt_UGrenzwert, "textBox_Prüfschritt_UGrenzwert");
            this.textBox_Prüfschritt_UGrenzwert.Name = "textBox_Prüfschritt_UGrenzwert";
            this.textBox_Prüfschritt_UGrenzwert.TextChanged += new System.EventHandler(this.textBox_Prüfschritt_UGrenzwert_TextChanged);
            this.textBox_Prüfschritt_UGrenzwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Prüfschritt_UGrenzwert_KeyPress);
            // 
            // label_Prüfschritt_Wert
            // 
            resources.ApplyResources(this.label_Prüfschritt_Wert, "label_Prüfschritt_Wert");
            this.label_Prüfschritt_Wert.Name = "label_Prüfschritt_Wert";
            // 
            // textBox_Prüfschritt_OGrenzwert
            // 
            resources.ApplyResources(this.textBox_Prüfschritt_OGrenzwert, "textBox_Prüfschritt_OGrenzwert");
            this.textBox_Prüfschritt_OGrenzwert.Name = "textBox_Prüfschritt_OGrenzwert";
            this.textBox_Prüfschritt_OGrenzwert.TextChanged += new System.EventHandler(this.textBox_Prüfschritt_OGrenzwert_TextChanged);
            this.textBox_Prüfschritt_OGrenzwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Prüfschritt_OGrenzwert_KeyPress);
            // 
            // comboBox_Prüfschritt_OEinheit
            // 
            this.comboBox_Prüfschritt_OEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Prüfschritt_OEinheit, "comboBox_Prüfschritt_OEinheit");
            this.comboBox_Prüfschritt_OEinheit.FormattingEnabled = true;
            this.comboBox_Prüfschritt_OEinheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_OEinheit.Items"),
            resources.GetString("comboBox_Prüfschritt_OEinheit.Items1"),
            resources.GetString("comboBox_Prüfschritt_OEinheit.Items2")});
            this.comboBox_Prüfschritt_OEinheit.Name = "comboBox_Prüfschritt_OEinheit";
            this.comboBox_Prüfschritt_OEinheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_OEinheit_SelectedIndexChanged);
            this.comboBox_Prüfschritt_OEinheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_OEinheit_KeyPress);
            // 
            // checkBox_Prüfschritt_UntererGrenzwert
            // 
            resources.ApplyResources(this.checkBox_Prüfschritt_UntererGrenzwert, "checkBox_Prüfschritt_UntererGrenzwert");
            this.checkBox_Prüfschritt_UntererGrenzwert.Name = "checkBox_Prüfschritt_UntererGrenzwert";
            this.checkBox_Prüfschritt_UntererGrenzwert.UseVisualStyleBackColor = true;
            this.checkBox_Prüfschritt_UntererGrenzwert.CheckedChanged += new System.EventHandler(this.checkBox_Prüfschritt_UntererGrenzwert_CheckedChanged);
            // 
            // comboBox_Prüfschritt_UEinheit
            // 
            this.comboBox_Prüfschritt_UEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Prüfschritt_UEinheit, "comboBox_Prüfschritt_UEinheit");
            this.comboBox_Prüfschritt_UEinheit.FormattingEnabled = true;
            this.comboBox_Prüfschritt_UEinheit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_UEinheit.Items"),
            resources.GetString("comboBox_Prüfschritt_UEinheit.Items1"),
            resources.GetString("comboBox_Prüfschritt_UEinheit.Items2")});
            this.comboBox_Prüfschritt_UEinheit.Name = "comboBox_Prüfschritt_UEinheit";
            this.comboBox_Prüfschritt_UEinheit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_UEinheit_SelectedIndexChanged);
            this.comboBox_Prüfschritt_UEinheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_UEinheit_KeyPress);
            // 
            // checkBox_Prüfschritt_ObererGrenzwert
            // 
            resources.ApplyResources(this.checkBox_Prüfschritt_ObererGrenzwert, "checkBox_Prüfschritt_ObererGrenzwert");
            this.checkBox_Prüfschritt_ObererGrenzwert.Name = "checkBox_Prüfschritt_ObererGrenzwert";
            this.checkBox_Prüfschritt_ObererGrenzwert.UseVisualStyleBackColor = true;
            this.checkBox_Prüfschritt_ObererGrenzwert.CheckedChanged += new System.EventHandler(this.checkBox_Prüfschritt_ObererGrenzwert_CheckedChanged);
            // 
            // radioButton_Prüfschritt_Grenzwert
            // 
            resources.ApplyResources(this.radioButton_Prüfschritt_Grenzwert, "radioButton_Prüfschritt_Grenzwert");
            this.radioButton_Prüfschritt_Grenzwert.Checked = true;
            this.radioButton_Prüfschritt_Grenzwert.Name = "radioButton_Prüfschritt_Grenzwert";
            this.radioButton_Prüfschritt_Grenzwert.TabStop = true;
            this.radioButton_Prüfschritt_Grenzwert.UseVisualStyleBackColor = true;
            this.radioButton_Prüfschritt_Grenzwert.CheckedChanged += new System.EventHandler(this.radioButton_Prüfschritt_Grenzwert_CheckedChanged);
            // 
            // radioButton_Prüfschritt_Toleranz
            // 
            resources.ApplyResources(this.radioButton_Prüfschritt_Toleranz, "radioButton_Prüfschritt_Toleranz");
            this.radioButton_Prüfschritt_Toleranz.Name = "radioButton_Prüfschritt_Toleranz";
            this.radioButton_Prüfschritt_Toleranz.UseVisualStyleBackColor = true;
            this.radioButton_Prüfschritt_Toleranz.CheckedChanged += new System.EventHandler(this.radioButton_Prüfschritt_Toleranz_CheckedChanged);
            // 
            // textBox_Prüfschritt_Toleranz
            // 
            resources.ApplyResources(this.textBox_Prüfschritt_Toleranz, "textBox_Prüfschritt_Toleranz");
            this.textBox_Prüfschritt_Toleranz.Name = "textBox_Prüfschritt_Toleranz";
            this.textBox_Prüfschritt_Toleranz.TextChanged += new System.EventHandler(this.textBox_Prüfschritt_Toleranz_TextChanged);
            this.textBox_Prüfschritt_Toleranz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Prüfschritt_Toleranz_KeyPress);
            // 
            // textBox_Prüfschritt_Sollwert
            // 
            resources.ApplyResources(this.textBox_Prüfschritt_Sollwert, "textBox_Prüfschritt_Sollwert");
            this.textBox_Prüfschritt_Sollwert.Name = "textBox_Prüfschritt_Sollwert";
            this.textBox_Prüfschritt_Sollwert.TextChanged += new System.EventHandler(this.textBox_Prüfschritt_Sollwert_TextChanged);
            this.textBox_Prüfschritt_Sollwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Prüfschritt_Sollwert_KeyPress);
            // 
            // label_Prüfschritt_Einheit_Sollwert
            // 
            resources.ApplyResources(this.label_Prüfschritt_Einheit_Sollwert, "label_Prüfschritt_Einheit_Sollwert");
            this.label_Prüfschritt_Einheit_Sollwert.Name = "label_Prüfschritt_Einheit_Sollwert";
            // 
            // label_Prüfschritt_Sollwert
            // 
            resources.ApplyResources(this.label_Prüfschritt_Sollwert, "label_Prüfschritt_Sollwert");
            this.label_Prüfschritt_Sollwert.Name = "label_Prüfschritt_Sollwert";
            // 
            // comboBox_Prüfschritt_Einheit_Sollwert
            // 
            this.comboBox_Prüfschritt_Einheit_Sollwert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Prüfschritt_Einheit_Sollwert, "comboBox_Prüfschritt_Einheit_Sollwert");
            this.comboBox_Prüfschritt_Einheit_Sollwert.FormattingEnabled = true;
            this.comboBox_Prüfschritt_Einheit_Sollwert.Items.AddRange(new object[] {
            resources.GetString("comboBox_Prüfschritt_Einheit_Sollwert.Items"),
            resources.GetString("comboBox_Prüfschritt_Einheit_Sollwert.Items1"),
            resources.GetString("comboBox_Prüfschritt_Einheit_Sollwert.Items2")});
            this.comboBox_Prüfschritt_Einheit_Sollwert.Name = "comboBox_Prüfschritt_Einheit_Sollwert";
            this.comboBox_Prüfschritt_Einheit_Sollwert.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfschritt_Einheit_Sollwert_SelectedIndexChanged);
            this.comboBox_Prüfschritt_Einheit_Sollwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfschritt_Einheit_Sollwert_KeyPress);
            // 
            // label_Prüfschritt_Toleranz
            // 
            resources.ApplyResources(this.label_Prüfschritt_Toleranz, "label_Prüfschritt_Toleranz");
            this.label_Prüfschritt_Toleranz.Name = "label_Prüfschritt_Toleranz";
            // 
            // label_Prüfschritt_Prozent
            // 
            resources.ApplyResources(this.label_Prüfschritt_Prozent, "label_Prüfschritt_Prozent");
            this.label_Prüfschritt_Prozent.Name = "label_Prüfschritt_Prozent";
            // 
            // label_Prüfschritt_PlusMinus
            // 
            resources.ApplyResources(this.label_Prüfschritt_PlusMinus, "label_Prüfschritt_PlusMinus");
            this.label_Prüfschritt_PlusMinus.Name = "label_Prüfschritt_PlusMinus";
            // 
            // button_Prüfsequenz_kopieren
            // 
            resources.ApplyResources(this.button_Prüfsequenz_kopieren, "button_Prüfsequenz_kopieren");
            this.button_Prüfsequenz_kopieren.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfsequenz_kopieren.Name = "button_Prüfsequenz_kopieren";
            this.toolTip.SetToolTip(this.button_Prüfsequenz_kopieren, resources.GetString("button_Prüfsequenz_kopieren.ToolTip"));
            this.button_Prüfsequenz_kopieren.UseVisualStyleBackColor = true;
            this.button_Prüfsequenz_kopieren.Click += new System.EventHandler(this.button_Prüfsequenz_kopieren_Click);
            // 
            // button_Prüfschritt_duplizieren
            // 
            resources.ApplyResources(this.button_Prüfschritt_duplizieren, "button_Prüfschritt_duplizieren");
            this.button_Prüfschritt_duplizieren.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfschritt_duplizieren.Name = "button_Prüfschritt_duplizieren";
            this.toolTip.SetToolTip(this.button_Prüfschritt_duplizieren, resources.GetString("button_Prüfschritt_duplizieren.ToolTip"));
            this.button_Prüfschritt_duplizieren.UseVisualStyleBackColor = true;
            this.button_Prüfschritt_duplizieren.Click += new System.EventHandler(this.button_Prüfschritt_duplizieren_Click);
            // 
            // linkLabel_Prüfschritt_Text
            // 
            resources.ApplyResources(this.linkLabel_Prüfschritt_Text, "linkLabel_Prüfschritt_Text");
            this.linkLabel_Prüfschritt_Text.Name = "linkLabel_Prüfschritt_Text";
            this.linkLabel_Prüfschritt_Text.TabStop = true;
            this.linkLabel_Prüfschritt_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Prüfschritt_Text_LinkClicked);
            // 
            // linkLabel_Prüfschritt_Text_Aufnehmen
            // 
            resources.ApplyResources(this.linkLabel_Prüfschritt_Text_Aufnehmen, "linkLabel_Prüfschritt_Text_Aufnehmen");
            this.linkLabel_Prüfschritt_Text_Aufnehmen.Name = "linkLabel_Prüfschritt_Text_Aufnehmen";
            this.linkLabel_Prüfschritt_Text_Aufnehmen.TabStop = true;
            this.linkLabel_Prüfschritt_Text_Aufnehmen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Prüfschritt_Text_Aufnehmen_LinkClicked);
            // 
            // panel_Prüfschritt
            // 
            this.panel_Prüfschritt.Controls.Add(this.label_Prüfschritt_Art);
            this.panel_Prüfschritt.Controls.Add(this.linkLabel_Prüfschritt_Text_Aufnehmen);
            this.panel_Prüfschritt.Controls.Add(this.label_Prüfschritt_Text);
            this.panel_Prüfschritt.Controls.Add(this.linkLabel_Prüfschritt_Text);
            this.panel_Prüfschritt.Controls.Add(this.textBox_Prüfschritt_Text);
            this.panel_Prüfschritt.Controls.Add(this.comboBox_Prüfschritt_Art);
            this.panel_Prüfschritt.Controls.Add(this.panel_Prüfschritt_Param);
            resources.ApplyResources(this.panel_Prüfschritt, "panel_Prüfschritt");
            this.panel_Prüfschritt.Name = "panel_Prüfschritt";
            // 
            // button_Prüfsequenzen_import
            // 
            resources.ApplyResources(this.button_Prüfsequenzen_import, "button_Prüfsequenzen_import");
            this.button_Prüfsequenzen_import.ImageList = this.imageList_Prüfsequenzen;
            this.button_Prüfsequenzen_import.Name = "button_Prüfsequenzen_import";
            this.toolTip.SetToolTip(this.button_Prüfsequenzen_import, resources.GetString("button_Prüfsequenzen_import.ToolTip"));
            this.button_Prüfsequenzen_import.UseVisualStyleBackColor = true;
            this.button_Prüfsequenzen_import.Click += new System.EventHandler(this.button_Prüfsequenzen_import_Click);
            // 
            // ETCSequences
            // 
            this.AcceptButton = this.button_Beenden;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.button_Abbrechen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ETCSequences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETCPrüfsequenzen_FormClosing);
            this.Load += new System.EventHandler(this.ETCPrüfsequenzen_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.PerformLayout();
            this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.tableLayoutPanel_UPD_Navi.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.panel_Prüfschritt_Param.ResumeLayout(false);
            this.panel_Prüfschritt_Param.PerformLayout();
            this.panel_Prüfschritt_Messwert.ResumeLayout(false);
            this.panel_Prüfschritt_Messwert.PerformLayout();
            this.panel_Prüfschritt.ResumeLayout(false);
            this.panel_Prüfschritt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // Control Declerations
        private System.Windows.Forms.ImageList imageList_Prüfsequenzen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CMS_SelectedIndex;
        private System.Windows.Forms.Label label_Gerät;
        public System.Windows.Forms.ComboBox comboBox_Gerät;
        public System.Windows.Forms.ComboBox comboBox_Prüfsequenz;
        private System.Windows.Forms.Button button_Prüfsequenz_neu;
        private System.Windows.Forms.Label label_Prüfsequenz;
        private System.Windows.Forms.Label label_Prüfschritt;
        public System.Windows.Forms.ListBox listBox_Prüfschritte;
        private System.Windows.Forms.Button button_Prüfsequenz_ändern;
        private System.Windows.Forms.Button button_Prüfsequenz_löschen;
        private System.Windows.Forms.Button button_Gerät_löschen;
        private System.Windows.Forms.Button button_Gerät_ändern;
        private System.Windows.Forms.Button button_Gerät_neu;
        private System.Windows.Forms.Button button_Prüfschritt_löschen;
        private System.Windows.Forms.Button button_Prüfschritt_neu;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_UPD_Navi;
        private QuariRo.Dialogs.BaseForms.StatusBarWPF statusBarWPF5;
        private System.Windows.Forms.Button buttonSendSequences;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Prüfschritt_ändern;
        private System.Windows.Forms.Label label_Prüfschritt_Text;
        private System.Windows.Forms.TextBox textBox_Prüfschritt_Text;
        private System.Windows.Forms.Label label_Prüfschritt_Art;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_Art;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_Messparameter;
        private System.Windows.Forms.Label label_Prüfschritt_Messparameter;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_Messparameter_Value;
        private System.Windows.Forms.Panel panel_Prüfschritt_Param;
        private System.Windows.Forms.Panel panel_Prüfschritt_Messwert;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_KleinerGleich;
        private System.Windows.Forms.Label label_Prüfschritt_Messwert;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_GrößerGleich;
        private System.Windows.Forms.Label label_Prüfschritt_UGrenzwert_sein;
        private System.Windows.Forms.Label label_Prüfschritt_OGrenzwert_sein;
        private System.Windows.Forms.Label label_Einheit;
        private System.Windows.Forms.TextBox textBox_Prüfschritt_UGrenzwert;
        private System.Windows.Forms.Label label_Prüfschritt_Wert;
        private System.Windows.Forms.TextBox textBox_Prüfschritt_OGrenzwert;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_OEinheit;
        private System.Windows.Forms.CheckBox checkBox_Prüfschritt_UntererGrenzwert;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_UEinheit;
        private System.Windows.Forms.CheckBox checkBox_Prüfschritt_ObererGrenzwert;
        private System.Windows.Forms.RadioButton radioButton_Prüfschritt_Grenzwert;
        private System.Windows.Forms.RadioButton radioButton_Prüfschritt_Toleranz;
        private System.Windows.Forms.TextBox textBox_Prüfschritt_Toleranz;
        private System.Windows.Forms.TextBox textBox_Prüfschritt_Sollwert;
        private System.Windows.Forms.Label label_Prüfschritt_Einheit_Sollwert;
        private System.Windows.Forms.Label label_Prüfschritt_Sollwert;
        private System.Windows.Forms.ComboBox comboBox_Prüfschritt_Einheit_Sollwert;
        private System.Windows.Forms.Label label_Prüfschritt_Toleranz;
        private System.Windows.Forms.Label label_Prüfschritt_Prozent;
        private System.Windows.Forms.Label label_Prüfschritt_PlusMinus;
        private System.Windows.Forms.Button button_Prüfsequenz_kopieren;
        private System.Windows.Forms.Button button_Prüfschritt_duplizieren;
        private System.Windows.Forms.LinkLabel linkLabel_Prüfschritt_Text;
        private System.Windows.Forms.LinkLabel linkLabel_Prüfschritt_Text_Aufnehmen;
        private System.Windows.Forms.Panel panel_Prüfschritt;
        private System.Windows.Forms.Button button_Prüfsequenzen_import;
    }
}
