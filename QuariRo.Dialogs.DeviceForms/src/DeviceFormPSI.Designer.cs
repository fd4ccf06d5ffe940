using QuariRo.Limits;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using QuariRo.Dataobjects;
using QuariRo.Export;
using QuariRo.Transfer;
using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
  public partial class DeviceFormPSI : QuariRo.Dialogs.BaseForms.BaseForm
  {
    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFormPSI));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.statusBarWPF2 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
      this.btnClose = new System.Windows.Forms.Button();
      this.splitContainer_PSI_Messungen = new System.Windows.Forms.SplitContainer();
      this.tableLayoutPanel_Daten = new System.Windows.Forms.TableLayoutPanel();
      this.dataGridView_Daten = new System.Windows.Forms.DataGridView();
      this.tableLayoutPanel_Daten_Überschrift = new System.Windows.Forms.TableLayoutPanel();
      this.label_Daten = new System.Windows.Forms.Label();
      this.linkLabel_Tabellenspalten_Anpassen = new System.Windows.Forms.LinkLabel();
      this.tableLayoutPanel_Daten_Navi = new System.Windows.Forms.TableLayoutPanel();
      this.button_Messungen_löschen = new System.Windows.Forms.Button();
      this.button_Messungen_Kundendaten = new System.Windows.Forms.Button();
      this.imageList_Buttons = new System.Windows.Forms.ImageList(this.components);
      this.checkBox_Messungen_Alles_wählen = new System.Windows.Forms.CheckBox();
      this.button_Messungen_Gerätedaten = new System.Windows.Forms.Button();
      this.tableLayoutPanel_Ergebnisse = new System.Windows.Forms.TableLayoutPanel();
      this.dataGridView_Ergebnisse = new System.Windows.Forms.DataGridView();
      this.tableLayoutPanel_Ergebnisse_Überschrift = new System.Windows.Forms.TableLayoutPanel();
      this.label_Ergebnisse_Change = new System.Windows.Forms.Label();
      this.label_Ergebnisse = new System.Windows.Forms.Label();
      this.linkLabel_Export = new System.Windows.Forms.LinkLabel();
      this.tableLayoutPanel_Verwaltung = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel_Verwaltung_Überschrift = new System.Windows.Forms.TableLayoutPanel();
      this.label_Verwaltung = new System.Windows.Forms.Label();
      this.label_Verwaltung_Change = new System.Windows.Forms.Label();
      this.panel_Verwaltung = new System.Windows.Forms.Panel();
      this.tableLayoutPanel_Verwaltung_Modul = new System.Windows.Forms.TableLayoutPanel();
      this.button_Start = new System.Windows.Forms.Button();
      this.panel_Daten = new System.Windows.Forms.Panel();
      this.listBox_Daten_History = new System.Windows.Forms.ListBox();
      this.contextMenuStrip_Daten_History = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ToolStripMenuItem_Löschen = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_AlleLöschen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.ToolStripMenuItem_MitEditorÖffnen = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Dateinamen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.ToolStripMenuItem_SpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_EMail = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.ToolStripMenuItem_Aktualisieren = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.ToolStripMenuItem_DatenAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
      this.radioButton_Daten_History = new System.Windows.Forms.RadioButton();
      this.button_Durchsuchen = new System.Windows.Forms.Button();
      this.label_Datei = new System.Windows.Forms.Label();
      this.label_Datei_NOT = new System.Windows.Forms.Label();
      this.radioButton_Daten_PSI = new System.Windows.Forms.RadioButton();
      this.radioButton_Daten_Datei = new System.Windows.Forms.RadioButton();
      this.label_COM_PORT = new System.Windows.Forms.Label();
      this.checkBox_Daten_Speichern = new System.Windows.Forms.CheckBox();
      this.comboBox_comport = new System.Windows.Forms.ComboBox();
      this.splitContainer_PSI = new System.Windows.Forms.SplitContainer();
      this.button1 = new System.Windows.Forms.Button();
      this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel_Navigation = new System.Windows.Forms.TableLayoutPanel();
      this.linkLabel_Einstellungen = new System.Windows.Forms.LinkLabel();
      this.button_Übernehmen_Beenden = new System.Windows.Forms.Button();
      this.button_Abbrechen = new System.Windows.Forms.Button();
      this.linkLabel_Grenzwerte = new System.Windows.Forms.LinkLabel();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_PSI_Messungen)).BeginInit();
      this.splitContainer_PSI_Messungen.Panel1.SuspendLayout();
      this.splitContainer_PSI_Messungen.Panel2.SuspendLayout();
      this.splitContainer_PSI_Messungen.SuspendLayout();
      this.tableLayoutPanel_Daten.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Daten)).BeginInit();
      this.tableLayoutPanel_Daten_Überschrift.SuspendLayout();
      this.tableLayoutPanel_Daten_Navi.SuspendLayout();
      this.tableLayoutPanel_Ergebnisse.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ergebnisse)).BeginInit();
      this.tableLayoutPanel_Ergebnisse_Überschrift.SuspendLayout();
      this.tableLayoutPanel_Verwaltung.SuspendLayout();
      this.tableLayoutPanel_Verwaltung_Überschrift.SuspendLayout();
      this.panel_Verwaltung.SuspendLayout();
      this.tableLayoutPanel_Verwaltung_Modul.SuspendLayout();
      this.panel_Daten.SuspendLayout();
      this.contextMenuStrip_Daten_History.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_PSI)).BeginInit();
      this.splitContainer_PSI.Panel1.SuspendLayout();
      this.splitContainer_PSI.Panel2.SuspendLayout();
      this.splitContainer_PSI.SuspendLayout();
      this.tableLayoutPanel_main.SuspendLayout();
      this.tableLayoutPanel_Navigation.SuspendLayout();
      this.SuspendLayout();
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
      this.elementHost1.Child = this.statusBarWPF2;
      // 
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // splitContainer_PSI_Messungen
      // 
      resources.ApplyResources(this.splitContainer_PSI_Messungen, "splitContainer_PSI_Messungen");
      this.splitContainer_PSI_Messungen.Name = "splitContainer_PSI_Messungen";
      // 
      // splitContainer_PSI_Messungen.Panel1
      // 
      this.splitContainer_PSI_Messungen.Panel1.Controls.Add(this.tableLayoutPanel_Daten);
      // 
      // splitContainer_PSI_Messungen.Panel2
      // 
      this.splitContainer_PSI_Messungen.Panel2.Controls.Add(this.tableLayoutPanel_Ergebnisse);
      this.splitContainer_PSI_Messungen.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_PSI_Messungen_SplitterMoved);
      // 
      // tableLayoutPanel_Daten
      // 
      resources.ApplyResources(this.tableLayoutPanel_Daten, "tableLayoutPanel_Daten");
      this.tableLayoutPanel_Daten.Controls.Add(this.dataGridView_Daten, 0, 1);
      this.tableLayoutPanel_Daten.Controls.Add(this.tableLayoutPanel_Daten_Überschrift, 0, 0);
      this.tableLayoutPanel_Daten.Controls.Add(this.tableLayoutPanel_Daten_Navi, 0, 2);
      this.tableLayoutPanel_Daten.Name = "tableLayoutPanel_Daten";
      // 
      // dataGridView_Daten
      // 
      this.dataGridView_Daten.AllowUserToAddRows = false;
      this.dataGridView_Daten.AllowUserToDeleteRows = false;
      this.dataGridView_Daten.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.dataGridView_Daten.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridView_Daten.BackgroundColor = System.Drawing.Color.DarkGray;
      this.dataGridView_Daten.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridView_Daten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      resources.ApplyResources(this.dataGridView_Daten, "dataGridView_Daten");
      this.dataGridView_Daten.Name = "dataGridView_Daten";
      this.dataGridView_Daten.ReadOnly = true;
      this.dataGridView_Daten.RowHeadersVisible = false;
      this.dataGridView_Daten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView_Daten.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
      this.dataGridView_Daten.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellContentClick);
      this.dataGridView_Daten.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Messwerte_CellFormatting);
      this.dataGridView_Daten.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Daten_CellMouseDoubleClick);
      this.dataGridView_Daten.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Messwerte_ColumnHeaderMouseClick);
      this.dataGridView_Daten.SelectionChanged += new System.EventHandler(this.dataGridView_Daten_SelectionChanged);
      this.dataGridView_Daten.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_Messwerte_DragDrop);
      this.dataGridView_Daten.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridView_Messwerte_DragOver);
      this.dataGridView_Daten.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Messwerte_MouseDown);
      this.dataGridView_Daten.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Messwerte_MouseMove);
      // 
      // tableLayoutPanel_Daten_Überschrift
      // 
      resources.ApplyResources(this.tableLayoutPanel_Daten_Überschrift, "tableLayoutPanel_Daten_Überschrift");
      this.tableLayoutPanel_Daten_Überschrift.Controls.Add(this.label_Daten, 0, 0);
      this.tableLayoutPanel_Daten_Überschrift.Controls.Add(this.linkLabel_Tabellenspalten_Anpassen, 1, 0);
      this.tableLayoutPanel_Daten_Überschrift.Name = "tableLayoutPanel_Daten_Überschrift";
      // 
      // label_Daten
      // 
      resources.ApplyResources(this.label_Daten, "label_Daten");
      this.label_Daten.Name = "label_Daten";
      // 
      // linkLabel_Tabellenspalten_Anpassen
      // 
      resources.ApplyResources(this.linkLabel_Tabellenspalten_Anpassen, "linkLabel_Tabellenspalten_Anpassen");
      this.linkLabel_Tabellenspalten_Anpassen.Name = "linkLabel_Tabellenspalten_Anpassen";
      this.linkLabel_Tabellenspalten_Anpassen.TabStop = true;
      this.linkLabel_Tabellenspalten_Anpassen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Tabellenspalten_Anpassen_LinkClicked);
      // 
      // tableLayoutPanel_Daten_Navi
      // 
      resources.ApplyResources(this.tableLayoutPanel_Daten_Navi, "tableLayoutPanel_Daten_Navi");
      this.tableLayoutPanel_Daten_Navi.Controls.Add(this.button_Messungen_löschen, 5, 0);
      this.tableLayoutPanel_Daten_Navi.Controls.Add(this.button_Messungen_Kundendaten, 1, 0);
      this.tableLayoutPanel_Daten_Navi.Controls.Add(this.checkBox_Messungen_Alles_wählen, 0, 0);
      this.tableLayoutPanel_Daten_Navi.Controls.Add(this.button_Messungen_Gerätedaten, 3, 0);
      this.tableLayoutPanel_Daten_Navi.Name = "tableLayoutPanel_Daten_Navi";
      // 
      // button_Messungen_löschen
      // 
      resources.ApplyResources(this.button_Messungen_löschen, "button_Messungen_löschen");
      this.button_Messungen_löschen.Name = "button_Messungen_löschen";
      this.button_Messungen_löschen.UseVisualStyleBackColor = true;
      this.button_Messungen_löschen.Click += new System.EventHandler(this.button_Messungen_löschen_Click);
      // 
      // button_Messungen_Kundendaten
      // 
      resources.ApplyResources(this.button_Messungen_Kundendaten, "button_Messungen_Kundendaten");
      this.button_Messungen_Kundendaten.ImageList = this.imageList_Buttons;
      this.button_Messungen_Kundendaten.Name = "button_Messungen_Kundendaten";
      this.button_Messungen_Kundendaten.UseVisualStyleBackColor = true;
      this.button_Messungen_Kundendaten.Click += new System.EventHandler(this.button_Messungen_Kundendaten_Click);
      // 
      // imageList_Buttons
      // 
      this.imageList_Buttons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Buttons.ImageStream")));
      this.imageList_Buttons.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_Buttons.Images.SetKeyName(0, "101_Kunde_Selected.png");
      this.imageList_Buttons.Images.SetKeyName(1, "011_Geräte.png");
      this.imageList_Buttons.Images.SetKeyName(2, "005_Stromkreis.png");
      this.imageList_Buttons.Images.SetKeyName(3, "009_Maschine.png");
      // 
      // checkBox_Messungen_Alles_wählen
      // 
      resources.ApplyResources(this.checkBox_Messungen_Alles_wählen, "checkBox_Messungen_Alles_wählen");
      this.checkBox_Messungen_Alles_wählen.Name = "checkBox_Messungen_Alles_wählen";
      this.checkBox_Messungen_Alles_wählen.UseVisualStyleBackColor = true;
      this.checkBox_Messungen_Alles_wählen.CheckedChanged += new System.EventHandler(this.checkBox_Messungen_Alles_wählen_CheckedChanged);
      this.checkBox_Messungen_Alles_wählen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_Messungen_Alles_wählen_MouseUp);
      // 
      // button_Messungen_Gerätedaten
      // 
      resources.ApplyResources(this.button_Messungen_Gerätedaten, "button_Messungen_Gerätedaten");
      this.button_Messungen_Gerätedaten.ImageList = this.imageList_Buttons;
      this.button_Messungen_Gerätedaten.Name = "button_Messungen_Gerätedaten";
      this.button_Messungen_Gerätedaten.UseVisualStyleBackColor = true;
      this.button_Messungen_Gerätedaten.Click += new System.EventHandler(this.button_Messungen_Gerätedaten_Click);
      // 
      // tableLayoutPanel_Ergebnisse
      // 
      resources.ApplyResources(this.tableLayoutPanel_Ergebnisse, "tableLayoutPanel_Ergebnisse");
      this.tableLayoutPanel_Ergebnisse.Controls.Add(this.dataGridView_Ergebnisse, 0, 1);
      this.tableLayoutPanel_Ergebnisse.Controls.Add(this.tableLayoutPanel_Ergebnisse_Überschrift, 0, 0);
      this.tableLayoutPanel_Ergebnisse.Name = "tableLayoutPanel_Ergebnisse";
      // 
      // dataGridView_Ergebnisse
      // 
      this.dataGridView_Ergebnisse.AllowUserToAddRows = false;
      this.dataGridView_Ergebnisse.AllowUserToDeleteRows = false;
      this.dataGridView_Ergebnisse.AllowUserToResizeRows = false;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.dataGridView_Ergebnisse.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridView_Ergebnisse.BackgroundColor = System.Drawing.Color.LightGray;
      this.dataGridView_Ergebnisse.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dataGridView_Ergebnisse.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridView_Ergebnisse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridView_Ergebnisse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridView_Ergebnisse.DefaultCellStyle = dataGridViewCellStyle5;
      resources.ApplyResources(this.dataGridView_Ergebnisse, "dataGridView_Ergebnisse");
      this.dataGridView_Ergebnisse.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dataGridView_Ergebnisse.GridColor = System.Drawing.Color.LightGray;
      this.dataGridView_Ergebnisse.MultiSelect = false;
      this.dataGridView_Ergebnisse.Name = "dataGridView_Ergebnisse";
      this.dataGridView_Ergebnisse.ReadOnly = true;
      this.dataGridView_Ergebnisse.RowHeadersVisible = false;
      this.dataGridView_Ergebnisse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dataGridView_Ergebnisse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dataGridView_Ergebnisse.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Ergebnisse_ColumnHeaderMouseClick);
      this.dataGridView_Ergebnisse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Ergebnisse_MouseUp);
      // 
      // tableLayoutPanel_Ergebnisse_Überschrift
      // 
      resources.ApplyResources(this.tableLayoutPanel_Ergebnisse_Überschrift, "tableLayoutPanel_Ergebnisse_Überschrift");
      this.tableLayoutPanel_Ergebnisse_Überschrift.Controls.Add(this.label_Ergebnisse_Change, 1, 0);
      this.tableLayoutPanel_Ergebnisse_Überschrift.Controls.Add(this.label_Ergebnisse, 0, 0);
      this.tableLayoutPanel_Ergebnisse_Überschrift.Name = "tableLayoutPanel_Ergebnisse_Überschrift";
      // 
      // label_Ergebnisse_Change
      // 
      resources.ApplyResources(this.label_Ergebnisse_Change, "label_Ergebnisse_Change");
      this.label_Ergebnisse_Change.Name = "label_Ergebnisse_Change";
      this.label_Ergebnisse_Change.Click += new System.EventHandler(this.label_Ergebnisse_Change_Click);
      // 
      // label_Ergebnisse
      // 
      resources.ApplyResources(this.label_Ergebnisse, "label_Ergebnisse");
      this.label_Ergebnisse.Name = "label_Ergebnisse";
      // 
      // linkLabel_Export
      // 
      resources.ApplyResources(this.linkLabel_Export, "linkLabel_Export");
      this.linkLabel_Export.Name = "linkLabel_Export";
      this.linkLabel_Export.TabStop = true;
      this.linkLabel_Export.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Export_LinkClicked);
      // 
      // tableLayoutPanel_Verwaltung
      // 
      this.tableLayoutPanel_Verwaltung.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.tableLayoutPanel_Verwaltung, "tableLayoutPanel_Verwaltung");
      this.tableLayoutPanel_Verwaltung.Controls.Add(this.tableLayoutPanel_Verwaltung_Überschrift, 0, 0);
      this.tableLayoutPanel_Verwaltung.Controls.Add(this.panel_Verwaltung, 0, 1);
      this.tableLayoutPanel_Verwaltung.Name = "tableLayoutPanel_Verwaltung";
      // 
      // tableLayoutPanel_Verwaltung_Überschrift
      // 
      resources.ApplyResources(this.tableLayoutPanel_Verwaltung_Überschrift, "tableLayoutPanel_Verwaltung_Überschrift");
      this.tableLayoutPanel_Verwaltung_Überschrift.Controls.Add(this.label_Verwaltung, 0, 0);
      this.tableLayoutPanel_Verwaltung_Überschrift.Controls.Add(this.label_Verwaltung_Change, 0, 0);
      this.tableLayoutPanel_Verwaltung_Überschrift.Name = "tableLayoutPanel_Verwaltung_Überschrift";
      // 
      // label_Verwaltung
      // 
      resources.ApplyResources(this.label_Verwaltung, "label_Verwaltung");
      this.label_Verwaltung.Name = "label_Verwaltung";
      // 
      // label_Verwaltung_Change
      // 
      resources.ApplyResources(this.label_Verwaltung_Change, "label_Verwaltung_Change");
      this.label_Verwaltung_Change.Name = "label_Verwaltung_Change";
      this.label_Verwaltung_Change.Click += new System.EventHandler(this.label_Verwaltung_Change_Click);
      // 
      // panel_Verwaltung
      // 
      this.panel_Verwaltung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel_Verwaltung.Controls.Add(this.tableLayoutPanel_Verwaltung_Modul);
      resources.ApplyResources(this.panel_Verwaltung, "panel_Verwaltung");
      this.panel_Verwaltung.Name = "panel_Verwaltung";
      // 
      // tableLayoutPanel_Verwaltung_Modul
      // 
      this.tableLayoutPanel_Verwaltung_Modul.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.tableLayoutPanel_Verwaltung_Modul, "tableLayoutPanel_Verwaltung_Modul");
      this.tableLayoutPanel_Verwaltung_Modul.Controls.Add(this.button_Start, 1, 2);
      this.tableLayoutPanel_Verwaltung_Modul.Controls.Add(this.panel_Daten, 1, 1);
      this.tableLayoutPanel_Verwaltung_Modul.Name = "tableLayoutPanel_Verwaltung_Modul";
      // 
      // button_Start
      // 
      resources.ApplyResources(this.button_Start, "button_Start");
      this.button_Start.Name = "button_Start";
      this.button_Start.UseVisualStyleBackColor = true;
      this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
      // 
      // panel_Daten
      // 
      this.panel_Daten.BackColor = System.Drawing.Color.LightGray;
      this.panel_Daten.Controls.Add(this.listBox_Daten_History);
      this.panel_Daten.Controls.Add(this.radioButton_Daten_History);
      this.panel_Daten.Controls.Add(this.button_Durchsuchen);
      this.panel_Daten.Controls.Add(this.label_Datei);
      this.panel_Daten.Controls.Add(this.label_Datei_NOT);
      this.panel_Daten.Controls.Add(this.radioButton_Daten_PSI);
      this.panel_Daten.Controls.Add(this.radioButton_Daten_Datei);
      this.panel_Daten.Controls.Add(this.label_COM_PORT);
      this.panel_Daten.Controls.Add(this.checkBox_Daten_Speichern);
      this.panel_Daten.Controls.Add(this.comboBox_comport);
      resources.ApplyResources(this.panel_Daten, "panel_Daten");
      this.panel_Daten.Name = "panel_Daten";
      // 
      // listBox_Daten_History
      // 
      this.listBox_Daten_History.AllowDrop = true;
      this.listBox_Daten_History.BackColor = System.Drawing.Color.WhiteSmoke;
      this.listBox_Daten_History.ContextMenuStrip = this.contextMenuStrip_Daten_History;
      this.listBox_Daten_History.FormattingEnabled = true;
      resources.ApplyResources(this.listBox_Daten_History, "listBox_Daten_History");
      this.listBox_Daten_History.Name = "listBox_Daten_History";
      this.listBox_Daten_History.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_Daten_History_DragDrop);
      this.listBox_Daten_History.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox_Daten_History_DragEnter);
      this.listBox_Daten_History.DoubleClick += new System.EventHandler(this.listBox_Daten_History_DoubleClick);
      this.listBox_Daten_History.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Daten_History_MouseDown);
      this.listBox_Daten_History.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox_Daten_History_MouseMove);
      this.listBox_Daten_History.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_Daten_History_MouseUp);

      // 
      // contextMenuStrip_Daten_History
      // 
      this.contextMenuStrip_Daten_History.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Löschen,
            this.ToolStripMenuItem_AlleLöschen,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_MitEditorÖffnen,
            this.ToolStripMenuItem_Dateinamen,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_SpeichernUnter,
            this.ToolStripMenuItem_EMail,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_Aktualisieren,
            this.toolStripSeparator4,
            this.ToolStripMenuItem_DatenAnzeigen});
      this.contextMenuStrip_Daten_History.Name = "contextMenuStrip_Daten_History";
      resources.ApplyResources(this.contextMenuStrip_Daten_History, "contextMenuStrip_Daten_History");
      // 
      // ToolStripMenuItem_Löschen
      // 
      this.ToolStripMenuItem_Löschen.Name = "ToolStripMenuItem_Löschen";
      resources.ApplyResources(this.ToolStripMenuItem_Löschen, "ToolStripMenuItem_Löschen");
      this.ToolStripMenuItem_Löschen.Click += new System.EventHandler(this.ToolStripMenuItem_Löschen_Click);
      // 
      // ToolStripMenuItem_AlleLöschen
      // 
      this.ToolStripMenuItem_AlleLöschen.Name = "ToolStripMenuItem_AlleLöschen";
      resources.ApplyResources(this.ToolStripMenuItem_AlleLöschen, "ToolStripMenuItem_AlleLöschen");
      this.ToolStripMenuItem_AlleLöschen.Click += new System.EventHandler(this.ToolStripMenuItem_AlleLöschen_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      // 
      // ToolStripMenuItem_MitEditorÖffnen
      // 
      resources.ApplyResources(this.ToolStripMenuItem_MitEditorÖffnen, "ToolStripMenuItem_MitEditorÖffnen");
      this.ToolStripMenuItem_MitEditorÖffnen.Name = "ToolStripMenuItem_MitEditorÖffnen";
      this.ToolStripMenuItem_MitEditorÖffnen.Click += new System.EventHandler(this.ToolStripMenuItem_MitEditorÖffnen_Click);
      // 
      // ToolStripMenuItem_Dateinamen
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Dateinamen, "ToolStripMenuItem_Dateinamen");
      this.ToolStripMenuItem_Dateinamen.Name = "ToolStripMenuItem_Dateinamen";
      this.ToolStripMenuItem_Dateinamen.Click += new System.EventHandler(this.ToolStripMenuItem_Dateinamen_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // ToolStripMenuItem_SpeichernUnter
      // 
      resources.ApplyResources(this.ToolStripMenuItem_SpeichernUnter, "ToolStripMenuItem_SpeichernUnter");
      this.ToolStripMenuItem_SpeichernUnter.Name = "ToolStripMenuItem_SpeichernUnter";
      this.ToolStripMenuItem_SpeichernUnter.Click += new System.EventHandler(this.ToolStripMenuItem_SpeichernUnter_Click);
      // 
      // ToolStripMenuItem_EMail
      // 
      resources.ApplyResources(this.ToolStripMenuItem_EMail, "ToolStripMenuItem_EMail");
      this.ToolStripMenuItem_EMail.Name = "ToolStripMenuItem_EMail";
      this.ToolStripMenuItem_EMail.Click += new System.EventHandler(this.ToolStripMenuItem_EMail_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
      // 
      // ToolStripMenuItem_Aktualisieren
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Aktualisieren, "ToolStripMenuItem_Aktualisieren");
      this.ToolStripMenuItem_Aktualisieren.Name = "ToolStripMenuItem_Aktualisieren";
      this.ToolStripMenuItem_Aktualisieren.Click += new System.EventHandler(this.ToolStripMenuItem_Aktualisieren_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
      // 
      // ToolStripMenuItem_DatenAnzeigen
      // 
      this.ToolStripMenuItem_DatenAnzeigen.Name = "ToolStripMenuItem_DatenAnzeigen";
      resources.ApplyResources(this.ToolStripMenuItem_DatenAnzeigen, "ToolStripMenuItem_DatenAnzeigen");
      this.ToolStripMenuItem_DatenAnzeigen.Click += new System.EventHandler(this.ToolStripMenuItem_DatenAnzeigen_Click);
      // 
      // radioButton_Daten_History
      // 
      resources.ApplyResources(this.radioButton_Daten_History, "radioButton_Daten_History");
      this.radioButton_Daten_History.Name = "radioButton_Daten_History";
      this.radioButton_Daten_History.UseVisualStyleBackColor = true;
      this.radioButton_Daten_History.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Daten_History_MouseUp);
      // 
      // button_Durchsuchen
      // 
      resources.ApplyResources(this.button_Durchsuchen, "button_Durchsuchen");
      this.button_Durchsuchen.Name = "button_Durchsuchen";
      this.button_Durchsuchen.UseVisualStyleBackColor = true;
      this.button_Durchsuchen.Click += new System.EventHandler(this.button_Durchsuchen_Click);
      // 
      // label_Datei
      // 
      resources.ApplyResources(this.label_Datei, "label_Datei");
      this.label_Datei.Name = "label_Datei";
      // 
      // label_Datei_NOT
      // 
      resources.ApplyResources(this.label_Datei_NOT, "label_Datei_NOT");
      this.label_Datei_NOT.Name = "label_Datei_NOT";
      // 
      // radioButton_Daten_PSI
      // 
      resources.ApplyResources(this.radioButton_Daten_PSI, "radioButton_Daten_PSI");
      this.radioButton_Daten_PSI.Checked = true;
      this.radioButton_Daten_PSI.Name = "radioButton_Daten_PSI";
      this.radioButton_Daten_PSI.TabStop = true;
      this.radioButton_Daten_PSI.UseVisualStyleBackColor = true;
      this.radioButton_Daten_PSI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Daten_PSI_MouseUp);
      // 
      // radioButton_Daten_Datei
      // 
      resources.ApplyResources(this.radioButton_Daten_Datei, "radioButton_Daten_Datei");
      this.radioButton_Daten_Datei.Name = "radioButton_Daten_Datei";
      this.radioButton_Daten_Datei.UseVisualStyleBackColor = true;
      this.radioButton_Daten_Datei.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radioButton_Daten_Datei_MouseUp);
      // 
      // label_COM_PORT
      // 
      resources.ApplyResources(this.label_COM_PORT, "label_COM_PORT");
      this.label_COM_PORT.Name = "label_COM_PORT";
      // 
      // checkBox_Daten_Speichern
      // 
      resources.ApplyResources(this.checkBox_Daten_Speichern, "checkBox_Daten_Speichern");
      this.checkBox_Daten_Speichern.Checked = true;
      this.checkBox_Daten_Speichern.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_Daten_Speichern.Name = "checkBox_Daten_Speichern";
      this.checkBox_Daten_Speichern.UseVisualStyleBackColor = true;
      // 
      // comboBox_comport
      // 
      this.comboBox_comport.BackColor = System.Drawing.Color.WhiteSmoke;
      this.comboBox_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_comport.FormattingEnabled = true;
      resources.ApplyResources(this.comboBox_comport, "comboBox_comport");
      this.comboBox_comport.Name = "comboBox_comport";
      // 
      // splitContainer_PSI
      // 
      this.splitContainer_PSI.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.splitContainer_PSI, "splitContainer_PSI");
      this.splitContainer_PSI.Name = "splitContainer_PSI";
      // 
      // splitContainer_PSI.Panel1
      // 
      this.splitContainer_PSI.Panel1.Controls.Add(this.tableLayoutPanel_Verwaltung);
      // 
      // splitContainer_PSI.Panel2
      // 
      this.splitContainer_PSI.Panel2.Controls.Add(this.splitContainer_PSI_Messungen);
      this.splitContainer_PSI.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_PSI_SplitterMoved);
      // 
      // button1
      // 
      resources.ApplyResources(this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel_main
      // 
      this.tableLayoutPanel_main.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.tableLayoutPanel_main, "tableLayoutPanel_main");
      this.tableLayoutPanel_main.Controls.Add(this.splitContainer_PSI, 0, 0);
      this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_Navigation, 0, 1);
      this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
      // 
      // tableLayoutPanel_Navigation
      // 
      this.tableLayoutPanel_Navigation.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.tableLayoutPanel_Navigation, "tableLayoutPanel_Navigation");
      this.tableLayoutPanel_Navigation.Controls.Add(this.linkLabel_Einstellungen, 0, 0);
      this.tableLayoutPanel_Navigation.Controls.Add(this.button_Übernehmen_Beenden, 10, 0);
      this.tableLayoutPanel_Navigation.Controls.Add(this.button_Abbrechen, 9, 0);
      this.tableLayoutPanel_Navigation.Controls.Add(this.linkLabel_Export, 1, 0);
      this.tableLayoutPanel_Navigation.Controls.Add(this.linkLabel_Grenzwerte, 2, 0);
      this.tableLayoutPanel_Navigation.Name = "tableLayoutPanel_Navigation";
      // 
      // linkLabel_Einstellungen
      // 
      resources.ApplyResources(this.linkLabel_Einstellungen, "linkLabel_Einstellungen");
      this.linkLabel_Einstellungen.Name = "linkLabel_Einstellungen";
      this.linkLabel_Einstellungen.TabStop = true;
      this.linkLabel_Einstellungen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Einstellungen_LinkClicked);
      // 
      // button_Übernehmen_Beenden
      // 
      resources.ApplyResources(this.button_Übernehmen_Beenden, "button_Übernehmen_Beenden");
      this.button_Übernehmen_Beenden.Name = "button_Übernehmen_Beenden";
      this.button_Übernehmen_Beenden.UseVisualStyleBackColor = true;
      this.button_Übernehmen_Beenden.Click += new System.EventHandler(this.button_Übernehmen_Beenden_Click);
      // 
      // button_Abbrechen
      // 
      this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
      this.button_Abbrechen.Name = "button_Abbrechen";
      this.button_Abbrechen.UseVisualStyleBackColor = true;
      this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
      // 
      // linkLabel_Grenzwerte
      // 
      resources.ApplyResources(this.linkLabel_Grenzwerte, "linkLabel_Grenzwerte");
      this.linkLabel_Grenzwerte.Name = "linkLabel_Grenzwerte";
      this.linkLabel_Grenzwerte.TabStop = true;
      this.linkLabel_Grenzwerte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Grenzwerte_LinkClicked);
      // 
      // DeviceFormPSI
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.button_Abbrechen;
      this.Controls.Add(this.tableLayoutPanel_main);
      this.Name = "DeviceFormPSI";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceFormPSI_FormClosing);
      this.Load += new System.EventHandler(this.DeviceFormPSI_Load);
      this.Controls.SetChildIndex(this.elementHost1, 0);
      this.Controls.SetChildIndex(this.tableLayoutPanel_main, 0);
      this.splitContainer_PSI_Messungen.Panel1.ResumeLayout(false);
      this.splitContainer_PSI_Messungen.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_PSI_Messungen)).EndInit();
      this.splitContainer_PSI_Messungen.ResumeLayout(false);
      this.tableLayoutPanel_Daten.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Daten)).EndInit();
      this.tableLayoutPanel_Daten_Überschrift.ResumeLayout(false);
      this.tableLayoutPanel_Daten_Überschrift.PerformLayout();
      this.tableLayoutPanel_Daten_Navi.ResumeLayout(false);
      this.tableLayoutPanel_Daten_Navi.PerformLayout();
      this.tableLayoutPanel_Ergebnisse.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ergebnisse)).EndInit();
      this.tableLayoutPanel_Ergebnisse_Überschrift.ResumeLayout(false);
      this.tableLayoutPanel_Ergebnisse_Überschrift.PerformLayout();
      this.tableLayoutPanel_Verwaltung.ResumeLayout(false);
      this.tableLayoutPanel_Verwaltung_Überschrift.ResumeLayout(false);
      this.tableLayoutPanel_Verwaltung_Überschrift.PerformLayout();
      this.panel_Verwaltung.ResumeLayout(false);
      this.tableLayoutPanel_Verwaltung_Modul.ResumeLayout(false);
      this.panel_Daten.ResumeLayout(false);
      this.panel_Daten.PerformLayout();
      this.contextMenuStrip_Daten_History.ResumeLayout(false);
      this.splitContainer_PSI.Panel1.ResumeLayout(false);
      this.splitContainer_PSI.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_PSI)).EndInit();
      this.splitContainer_PSI.ResumeLayout(false);
      this.tableLayoutPanel_main.ResumeLayout(false);
      this.tableLayoutPanel_Navigation.ResumeLayout(false);
      this.tableLayoutPanel_Navigation.PerformLayout();
      this.ResumeLayout(false);

    }


    #endregion
  }
}
