using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

using Microsoft.Win32;

using QuariRo.Datalogic;
using QuariRo.Device.Metriso;
using System.Drawing.Drawing2D;
using QuariRo.Contracts;


namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.Dialogs.DeviceForms.DeviceFormSeculifeSR));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.splitContainer_Remote = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Messung = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_Screen_deaktivieren = new System.Windows.Forms.CheckBox();
            this.pictureBox_Screen = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
            this.label_MW01_Value = new System.Windows.Forms.Label();
            this.label_MW02_Value = new System.Windows.Forms.Label();
            this.label_MW03_Value = new System.Windows.Forms.Label();
            this.label_MW04_Value = new System.Windows.Forms.Label();
            this.label_MW05_Value = new System.Windows.Forms.Label();
            this.label_MW01 = new System.Windows.Forms.Label();
            this.label_MW02 = new System.Windows.Forms.Label();
            this.label_MW03 = new System.Windows.Forms.Label();
            this.label_MW04 = new System.Windows.Forms.Label();
            this.label_MW05 = new System.Windows.Forms.Label();
            this.button_Speichern = new System.Windows.Forms.Button();
            this.button_Stopp = new System.Windows.Forms.Button();
            this.tabControl_Seculife_SR = new System.Windows.Forms.TabControl();
            this.tabPage_Remote = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_remote = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_remote_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_RPE = new System.Windows.Forms.GroupBox();
            this.linkLabel_RPE_Hilfe = new System.Windows.Forms.LinkLabel();
            this.comboBox_RPE_Prüfstrom = new System.Windows.Forms.ComboBox();
            this.comboBox_RPE_Prüffrequenz = new System.Windows.Forms.ComboBox();
            this.comboBox_RPE_Variation = new System.Windows.Forms.ComboBox();
            this.checkBox_RPE_Nullpunkt = new System.Windows.Forms.CheckBox();
            this.label_RPE_Variation = new System.Windows.Forms.Label();
            this.label_RPE_Prüffrequenz = new System.Windows.Forms.Label();
            this.label_RPE_Prüfstrom = new System.Windows.Forms.Label();
            this.button_RPE_Start = new System.Windows.Forms.Button();
            this.groupBox_Linevoltage = new System.Windows.Forms.GroupBox();
            this.button_Linevoltage_Start = new System.Windows.Forms.Button();
            this.linkLabel_Linevoltage_Hilfe = new System.Windows.Forms.LinkLabel();
            this.comboBox_Linevoltage_Polarität = new System.Windows.Forms.ComboBox();
            this.button_EMStop = new System.Windows.Forms.Button();
            this.label_Linevoltage_Polarität = new System.Windows.Forms.Label();
            this.groupBox_IAP = new System.Windows.Forms.GroupBox();
            this.comboBox_IAP_Polarität = new System.Windows.Forms.ComboBox();
            this.comboBox_IAP_NetzSpannung = new System.Windows.Forms.ComboBox();
            this.comboBox_IAP_Netzfrequenz = new System.Windows.Forms.ComboBox();
            this.comboBox_IAP_Variation = new System.Windows.Forms.ComboBox();
            this.linkLabel_IAP_Hilfe = new System.Windows.Forms.LinkLabel();
            this.label_IAP_Polarität = new System.Windows.Forms.Label();
            this.label_IAP_Variation = new System.Windows.Forms.Label();
            this.label_IAP_NetzFrequenz = new System.Windows.Forms.Label();
            this.label_IAP_NetzSpannung = new System.Windows.Forms.Label();
            this.button_IAP_Start = new System.Windows.Forms.Button();
            this.groupBox_Functiontest = new System.Windows.Forms.GroupBox();
            this.comboBox_Functiontest_Polarität = new System.Windows.Forms.ComboBox();
            this.label_Functiontest_Polarität = new System.Windows.Forms.Label();
            this.button_Status = new System.Windows.Forms.Button();
            this.linkLabel_Functiontest_Hilfe = new System.Windows.Forms.LinkLabel();
            this.button_Funktionstest_Start = new System.Windows.Forms.Button();
            this.groupBox_IP = new System.Windows.Forms.GroupBox();
            this.comboBox_IP_Polarität = new System.Windows.Forms.ComboBox();
            this.comboBox_IP_NetzSpannung = new System.Windows.Forms.ComboBox();
            this.comboBox_IP_Netzfrequenz = new System.Windows.Forms.ComboBox();
            this.comboBox_IP_Variation = new System.Windows.Forms.ComboBox();
            this.linkLabel_IP_Hilfe = new System.Windows.Forms.LinkLabel();
            this.label_IP_Polarität = new System.Windows.Forms.Label();
            this.label_IP_NetzSpannung = new System.Windows.Forms.Label();
            this.label_IP_NetzFrequenz = new System.Windows.Forms.Label();
            this.label_IP_Variation = new System.Windows.Forms.Label();
            this.button_IP_Start = new System.Windows.Forms.Button();
            this.groupBox_IT = new System.Windows.Forms.GroupBox();
            this.comboBox_IT_Polarität = new System.Windows.Forms.ComboBox();
            this.comboBox_IT_NetzSpannung = new System.Windows.Forms.ComboBox();
            this.comboBox_IT_Netzfrequenz = new System.Windows.Forms.ComboBox();
            this.comboBox_IT_Variation = new System.Windows.Forms.ComboBox();
            this.linkLabel_IT_Hilfe = new System.Windows.Forms.LinkLabel();
            this.label_IT_Polarität = new System.Windows.Forms.Label();
            this.label_IT_Variation = new System.Windows.Forms.Label();
            this.label_IT_NetzFrequenz = new System.Windows.Forms.Label();
            this.label_IT_NetzSpannung = new System.Windows.Forms.Label();
            this.button_IT_Start = new System.Windows.Forms.Button();
            this.groupBox_RINS = new System.Windows.Forms.GroupBox();
            this.comboBox_RINS_Prüfspannung = new System.Windows.Forms.ComboBox();
            this.comboBox_RINS_Variation = new System.Windows.Forms.ComboBox();
            this.linkLabel_RINS_Hilfe = new System.Windows.Forms.LinkLabel();
            this.label_RINS_Variation = new System.Windows.Forms.Label();
            this.label_RINS_Prüfspannung = new System.Windows.Forms.Label();
            this.button_RINS_Start = new System.Windows.Forms.Button();
            this.groupBox_IE = new System.Windows.Forms.GroupBox();
            this.comboBox_IE_Polarität = new System.Windows.Forms.ComboBox();
            this.comboBox_IE_NetzSpannung = new System.Windows.Forms.ComboBox();
            this.comboBox_IE_Netzfrequenz = new System.Windows.Forms.ComboBox();
            this.comboBox_IE_Variation = new System.Windows.Forms.ComboBox();
            this.linkLabel_IE_Hilfe = new System.Windows.Forms.LinkLabel();
            this.label_IE_Polarität = new System.Windows.Forms.Label();
            this.label_IE_Variation = new System.Windows.Forms.Label();
            this.label_IE_NetzFrequenz = new System.Windows.Forms.Label();
            this.label_IE_NetzSpannung = new System.Windows.Forms.Label();
            this.button_IE_Start = new System.Windows.Forms.Button();
            this.groupBox_Patientenanschlüsse = new System.Windows.Forms.GroupBox();
            this.checkBox_PAT_A = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_B = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_G = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_F = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_H = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_I = new System.Windows.Forms.CheckBox();
            this.button_PatSetzen = new System.Windows.Forms.Button();
            this.button_PatAbrufen = new System.Windows.Forms.Button();
            this.checkBox_PAT_C = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_D = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_E = new System.Windows.Forms.CheckBox();
            this.checkBox_PAT_K = new System.Windows.Forms.CheckBox();
            this.tabPage_Messungen = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Messwerte = new System.Windows.Forms.DataGridView();
            this.Pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel_Messungen_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Messungen_Export = new System.Windows.Forms.Button();
            this.button_Messungen_löschen = new System.Windows.Forms.Button();
            this.button_Messungen_löschen_alle = new System.Windows.Forms.Button();
            this.tabPage_Grenzwerte = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).BeginInit();
            this.splitContainer_Remote.Panel1.SuspendLayout();
            this.splitContainer_Remote.Panel2.SuspendLayout();
            this.splitContainer_Remote.SuspendLayout();
            this.tableLayoutPanel_Messung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).BeginInit();
            this.tableLayoutPanel_Messwerte.SuspendLayout();
            this.tabControl_Seculife_SR.SuspendLayout();
            this.tabPage_Remote.SuspendLayout();
            this.tableLayoutPanel_remote.SuspendLayout();
            this.tableLayoutPanel_remote_Messungen.SuspendLayout();
            this.groupBox_RPE.SuspendLayout();
            this.groupBox_Linevoltage.SuspendLayout();
            this.groupBox_IAP.SuspendLayout();
            this.groupBox_Functiontest.SuspendLayout();
            this.groupBox_IP.SuspendLayout();
            this.groupBox_IT.SuspendLayout();
            this.groupBox_RINS.SuspendLayout();
            this.groupBox_IE.SuspendLayout();
            this.groupBox_Patientenanschlüsse.SuspendLayout();
            this.tabPage_Messungen.SuspendLayout();
            this.tableLayoutPanel_Messungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
            this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.splitContainer_Remote);
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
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
            this.imageList_Message.Images.SetKeyName(2, "control_stop_blue.png");
            this.imageList_Message.Images.SetKeyName(3, "control_play_blue.png");
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Remote
            // 
            this.splitContainer_Remote.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.splitContainer_Remote, "splitContainer_Remote");
            this.splitContainer_Remote.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Remote.Name = "splitContainer_Remote";
            // 
            // splitContainer_Remote.Panel1
            // 
            this.splitContainer_Remote.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer_Remote.Panel1.Controls.Add(this.tableLayoutPanel_Messung);
            // 
            // splitContainer_Remote.Panel2
            // 
            this.splitContainer_Remote.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer_Remote.Panel2.Controls.Add(this.tabControl_Seculife_SR);
            // 
            // tableLayoutPanel_Messung
            // 
            this.tableLayoutPanel_Messung.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.tableLayoutPanel_Messung, "tableLayoutPanel_Messung");
            this.tableLayoutPanel_Messung.Controls.Add(this.checkBox_Screen_deaktivieren, 1, 2);
            this.tableLayoutPanel_Messung.Controls.Add(this.pictureBox_Screen, 1, 1);
            this.tableLayoutPanel_Messung.Controls.Add(this.tableLayoutPanel_Messwerte, 1, 3);
            this.tableLayoutPanel_Messung.Controls.Add(this.button_Speichern, 1, 5);
            this.tableLayoutPanel_Messung.Controls.Add(this.button_Stopp, 1, 6);
            this.tableLayoutPanel_Messung.Name = "tableLayoutPanel_Messung";
            // 
            // checkBox_Screen_deaktivieren
            // 
            resources.ApplyResources(this.checkBox_Screen_deaktivieren, "checkBox_Screen_deaktivieren");
            this.checkBox_Screen_deaktivieren.Checked = true;
            this.checkBox_Screen_deaktivieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Screen_deaktivieren.Name = "checkBox_Screen_deaktivieren";
            this.checkBox_Screen_deaktivieren.UseVisualStyleBackColor = true;
            this.checkBox_Screen_deaktivieren.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_Screen_deaktivieren_MouseUp);
            // 
            // pictureBox_Screen
            // 
            this.pictureBox_Screen.BackColor = System.Drawing.Color.White;
            this.pictureBox_Screen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Screen, "pictureBox_Screen");
            this.pictureBox_Screen.Name = "pictureBox_Screen";
            this.pictureBox_Screen.TabStop = false;
            // 
            // tableLayoutPanel_Messwerte
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01_Value, 1, 0);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02_Value, 1, 2);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03_Value, 1, 4);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04_Value, 1, 6);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05_Value, 1, 8);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01, 0, 0);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02, 0, 2);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03, 0, 4);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04, 0, 6);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05, 0, 8);
            this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
            // 
            // label_MW01_Value
            // 
            resources.ApplyResources(this.label_MW01_Value, "label_MW01_Value");
            this.label_MW01_Value.BackColor = System.Drawing.Color.LimeGreen;
            this.label_MW01_Value.Name = "label_MW01_Value";
            // 
            // label_MW02_Value
            // 
            resources.ApplyResources(this.label_MW02_Value, "label_MW02_Value");
            this.label_MW02_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW02_Value.Name = "label_MW02_Value";
            // 
            // label_MW03_Value
            // 
            resources.ApplyResources(this.label_MW03_Value, "label_MW03_Value");
            this.label_MW03_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW03_Value.Name = "label_MW03_Value";
            // 
            // label_MW04_Value
            // 
            resources.ApplyResources(this.label_MW04_Value, "label_MW04_Value");
            this.label_MW04_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW04_Value.Name = "label_MW04_Value";
            // 
            // label_MW05_Value
            // 
            resources.ApplyResources(this.label_MW05_Value, "label_MW05_Value");
            this.label_MW05_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW05_Value.Name = "label_MW05_Value";
            // 
            // label_MW01
            // 
            resources.ApplyResources(this.label_MW01, "label_MW01");
            this.label_MW01.Name = "label_MW01";
            // 
            // label_MW02
            // 
            resources.ApplyResources(this.label_MW02, "label_MW02");
            this.label_MW02.Name = "label_MW02";
            // 
            // label_MW03
            // 
            resources.ApplyResources(this.label_MW03, "label_MW03");
            this.label_MW03.Name = "label_MW03";
            // 
            // label_MW04
            // 
            resources.ApplyResources(this.label_MW04, "label_MW04");
            this.label_MW04.Name = "label_MW04";
            // 
            // label_MW05
            // 
            resources.ApplyResources(this.label_MW05, "label_MW05");
            this.label_MW05.Name = "label_MW05";
            // 
            // button_Speichern
            // 
            resources.ApplyResources(this.button_Speichern, "button_Speichern");
            this.button_Speichern.Name = "button_Speichern";
            this.toolTip.SetToolTip(this.button_Speichern, resources.GetString("button_Speichern.ToolTip"));
            this.button_Speichern.UseVisualStyleBackColor = true;
            this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
            // 
            // button_Stopp
            // 
            resources.ApplyResources(this.button_Stopp, "button_Stopp");
            this.button_Stopp.Name = "button_Stopp";
            this.toolTip.SetToolTip(this.button_Stopp, resources.GetString("button_Stopp.ToolTip"));
            this.button_Stopp.UseVisualStyleBackColor = true;
            this.button_Stopp.Click += new System.EventHandler(this.button_Stopp_Click);
            // 
            // tabControl_Seculife_SR
            // 
            this.tabControl_Seculife_SR.Controls.Add(this.tabPage_Remote);
            this.tabControl_Seculife_SR.Controls.Add(this.tabPage_Messungen);
            this.tabControl_Seculife_SR.Controls.Add(this.tabPage_Grenzwerte);
            resources.ApplyResources(this.tabControl_Seculife_SR, "tabControl_Seculife_SR");
            this.tabControl_Seculife_SR.Name = "tabControl_Seculife_SR";
            this.tabControl_Seculife_SR.SelectedIndex = 0;
            // 
            // tabPage_Remote
            // 
            this.tabPage_Remote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Remote.Controls.Add(this.tableLayoutPanel_remote);
            resources.ApplyResources(this.tabPage_Remote, "tabPage_Remote");
            this.tabPage_Remote.Name = "tabPage_Remote";
            this.tabPage_Remote.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_remote
            // 
            resources.ApplyResources(this.tableLayoutPanel_remote, "tableLayoutPanel_remote");
            this.tableLayoutPanel_remote.Controls.Add(this.tableLayoutPanel_remote_Messungen, 0, 0);
            this.tableLayoutPanel_remote.Controls.Add(this.groupBox_Patientenanschlüsse, 0, 1);
            this.tableLayoutPanel_remote.Name = "tableLayoutPanel_remote";
            // 
            // tableLayoutPanel_remote_Messungen
            // 
            resources.ApplyResources(this.tableLayoutPanel_remote_Messungen, "tableLayoutPanel_remote_Messungen");
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_RPE, 0, 0);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_Linevoltage, 3, 1);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_IAP, 1, 1);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_Functiontest, 2, 1);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_IP, 0, 1);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_IT, 3, 0);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_RINS, 1, 0);
            this.tableLayoutPanel_remote_Messungen.Controls.Add(this.groupBox_IE, 2, 0);
            this.tableLayoutPanel_remote_Messungen.Name = "tableLayoutPanel_remote_Messungen";
            // 
            // groupBox_RPE
            // 
            this.groupBox_RPE.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_RPE.Controls.Add(this.linkLabel_RPE_Hilfe);
            this.groupBox_RPE.Controls.Add(this.comboBox_RPE_Prüfstrom);
            this.groupBox_RPE.Controls.Add(this.comboBox_RPE_Prüffrequenz);
            this.groupBox_RPE.Controls.Add(this.comboBox_RPE_Variation);
            this.groupBox_RPE.Controls.Add(this.checkBox_RPE_Nullpunkt);
            this.groupBox_RPE.Controls.Add(this.label_RPE_Variation);
            this.groupBox_RPE.Controls.Add(this.label_RPE_Prüffrequenz);
            this.groupBox_RPE.Controls.Add(this.label_RPE_Prüfstrom);
            this.groupBox_RPE.Controls.Add(this.button_RPE_Start);
            resources.ApplyResources(this.groupBox_RPE, "groupBox_RPE");
            this.groupBox_RPE.Name = "groupBox_RPE";
            this.groupBox_RPE.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_RPE, resources.GetString("groupBox_RPE.ToolTip"));
            // 
            // linkLabel_RPE_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_RPE_Hilfe, "linkLabel_RPE_Hilfe");
            this.linkLabel_RPE_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_RPE_Hilfe.Name = "linkLabel_RPE_Hilfe";
            this.linkLabel_RPE_Hilfe.TabStop = true;
            // 
            // comboBox_RPE_Prüfstrom
            // 
            this.comboBox_RPE_Prüfstrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_RPE_Prüfstrom, "comboBox_RPE_Prüfstrom");
            this.comboBox_RPE_Prüfstrom.FormattingEnabled = true;
            this.comboBox_RPE_Prüfstrom.Name = "comboBox_RPE_Prüfstrom";
            // 
            // comboBox_RPE_Prüffrequenz
            // 
            this.comboBox_RPE_Prüffrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_RPE_Prüffrequenz, "comboBox_RPE_Prüffrequenz");
            this.comboBox_RPE_Prüffrequenz.FormattingEnabled = true;
            this.comboBox_RPE_Prüffrequenz.Name = "comboBox_RPE_Prüffrequenz";
            // 
            // comboBox_RPE_Variation
            // 
            this.comboBox_RPE_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_RPE_Variation, "comboBox_RPE_Variation");
            this.comboBox_RPE_Variation.FormattingEnabled = true;
            this.comboBox_RPE_Variation.Items.AddRange(new object[] {
            resources.GetString("comboBox_RPE_Variation.Items"),
            resources.GetString("comboBox_RPE_Variation.Items1"),
            resources.GetString("comboBox_RPE_Variation.Items2"),
            resources.GetString("comboBox_RPE_Variation.Items3")});
            this.comboBox_RPE_Variation.Name = "comboBox_RPE_Variation";
            // 
            // checkBox_RPE_Nullpunkt
            // 
            resources.ApplyResources(this.checkBox_RPE_Nullpunkt, "checkBox_RPE_Nullpunkt");
            this.checkBox_RPE_Nullpunkt.Name = "checkBox_RPE_Nullpunkt";
            this.checkBox_RPE_Nullpunkt.UseVisualStyleBackColor = true;
            this.checkBox_RPE_Nullpunkt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_RPE_Nullpunkt_MouseUp);
            // 
            // label_RPE_Variation
            // 
            resources.ApplyResources(this.label_RPE_Variation, "label_RPE_Variation");
            this.label_RPE_Variation.Name = "label_RPE_Variation";
            // 
            // label_RPE_Prüffrequenz
            // 
            resources.ApplyResources(this.label_RPE_Prüffrequenz, "label_RPE_Prüffrequenz");
            this.label_RPE_Prüffrequenz.Name = "label_RPE_Prüffrequenz";
            // 
            // label_RPE_Prüfstrom
            // 
            resources.ApplyResources(this.label_RPE_Prüfstrom, "label_RPE_Prüfstrom");
            this.label_RPE_Prüfstrom.Name = "label_RPE_Prüfstrom";
            // 
            // button_RPE_Start
            // 
            this.button_RPE_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_RPE_Start, "button_RPE_Start");
            this.button_RPE_Start.Name = "button_RPE_Start";
            this.toolTip.SetToolTip(this.button_RPE_Start, resources.GetString("button_RPE_Start.ToolTip"));
            this.button_RPE_Start.UseVisualStyleBackColor = false;
            this.button_RPE_Start.Click += new System.EventHandler(this.button_RPE_Start_Click);
            // 
            // groupBox_Linevoltage
            // 
            this.groupBox_Linevoltage.Controls.Add(this.button_Linevoltage_Start);
            this.groupBox_Linevoltage.Controls.Add(this.linkLabel_Linevoltage_Hilfe);
            this.groupBox_Linevoltage.Controls.Add(this.comboBox_Linevoltage_Polarität);
            this.groupBox_Linevoltage.Controls.Add(this.button_EMStop);
            this.groupBox_Linevoltage.Controls.Add(this.label_Linevoltage_Polarität);
            resources.ApplyResources(this.groupBox_Linevoltage, "groupBox_Linevoltage");
            this.groupBox_Linevoltage.Name = "groupBox_Linevoltage";
            this.groupBox_Linevoltage.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_Linevoltage, resources.GetString("groupBox_Linevoltage.ToolTip"));
            // 
            // button_Linevoltage_Start
            // 
            this.button_Linevoltage_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_Linevoltage_Start, "button_Linevoltage_Start");
            this.button_Linevoltage_Start.Name = "button_Linevoltage_Start";
            this.toolTip.SetToolTip(this.button_Linevoltage_Start, resources.GetString("button_Linevoltage_Start.ToolTip"));
            this.button_Linevoltage_Start.UseVisualStyleBackColor = false;
            this.button_Linevoltage_Start.Click += new System.EventHandler(this.button_Linevoltage_Start_Click);
            // 
            // linkLabel_Linevoltage_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_Linevoltage_Hilfe, "linkLabel_Linevoltage_Hilfe");
            this.linkLabel_Linevoltage_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_Linevoltage_Hilfe.Name = "linkLabel_Linevoltage_Hilfe";
            this.linkLabel_Linevoltage_Hilfe.TabStop = true;
            // 
            // comboBox_Linevoltage_Polarität
            // 
            this.comboBox_Linevoltage_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Linevoltage_Polarität, "comboBox_Linevoltage_Polarität");
            this.comboBox_Linevoltage_Polarität.FormattingEnabled = true;
            this.comboBox_Linevoltage_Polarität.Name = "comboBox_Linevoltage_Polarität";
            // 
            // button_EMStop
            // 
            this.button_EMStop.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.button_EMStop, "button_EMStop");
            this.button_EMStop.Name = "button_EMStop";
            this.button_EMStop.UseVisualStyleBackColor = false;
            // 
            // label_Linevoltage_Polarität
            // 
            resources.ApplyResources(this.label_Linevoltage_Polarität, "label_Linevoltage_Polarität");
            this.label_Linevoltage_Polarität.Name = "label_Linevoltage_Polarität";
            // 
            // groupBox_IAP
            // 
            this.groupBox_IAP.Controls.Add(this.comboBox_IAP_Polarität);
            this.groupBox_IAP.Controls.Add(this.comboBox_IAP_NetzSpannung);
            this.groupBox_IAP.Controls.Add(this.comboBox_IAP_Netzfrequenz);
            this.groupBox_IAP.Controls.Add(this.comboBox_IAP_Variation);
            this.groupBox_IAP.Controls.Add(this.linkLabel_IAP_Hilfe);
            this.groupBox_IAP.Controls.Add(this.label_IAP_Polarität);
            this.groupBox_IAP.Controls.Add(this.label_IAP_Variation);
            this.groupBox_IAP.Controls.Add(this.label_IAP_NetzFrequenz);
            this.groupBox_IAP.Controls.Add(this.label_IAP_NetzSpannung);
            this.groupBox_IAP.Controls.Add(this.button_IAP_Start);
            resources.ApplyResources(this.groupBox_IAP, "groupBox_IAP");
            this.groupBox_IAP.Name = "groupBox_IAP";
            this.groupBox_IAP.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_IAP, resources.GetString("groupBox_IAP.ToolTip"));
            // 
            // comboBox_IAP_Polarität
            // 
            this.comboBox_IAP_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IAP_Polarität, "comboBox_IAP_Polarität");
            this.comboBox_IAP_Polarität.FormattingEnabled = true;
            this.comboBox_IAP_Polarität.Name = "comboBox_IAP_Polarität";
            // 
            // comboBox_IAP_NetzSpannung
            // 
            this.comboBox_IAP_NetzSpannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IAP_NetzSpannung, "comboBox_IAP_NetzSpannung");
            this.comboBox_IAP_NetzSpannung.FormattingEnabled = true;
            this.comboBox_IAP_NetzSpannung.Name = "comboBox_IAP_NetzSpannung";
            // 
            // comboBox_IAP_Netzfrequenz
            // 
            this.comboBox_IAP_Netzfrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IAP_Netzfrequenz, "comboBox_IAP_Netzfrequenz");
            this.comboBox_IAP_Netzfrequenz.FormattingEnabled = true;
            this.comboBox_IAP_Netzfrequenz.Name = "comboBox_IAP_Netzfrequenz";
            // 
            // comboBox_IAP_Variation
            // 
            this.comboBox_IAP_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IAP_Variation, "comboBox_IAP_Variation");
            this.comboBox_IAP_Variation.FormattingEnabled = true;
            this.comboBox_IAP_Variation.Name = "comboBox_IAP_Variation";
            this.comboBox_IAP_Variation.SelectedIndexChanged += new System.EventHandler(this.comboBox_IAP_Variation_SelectedIndexChanged);
            // 
            // linkLabel_IAP_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_IAP_Hilfe, "linkLabel_IAP_Hilfe");
            this.linkLabel_IAP_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_IAP_Hilfe.Name = "linkLabel_IAP_Hilfe";
            this.linkLabel_IAP_Hilfe.TabStop = true;
            // 
            // label_IAP_Polarität
            // 
            resources.ApplyResources(this.label_IAP_Polarität, "label_IAP_Polarität");
            this.label_IAP_Polarität.Name = "label_IAP_Polarität";
            // 
            // label_IAP_Variation
            // 
            resources.ApplyResources(this.label_IAP_Variation, "label_IAP_Variation");
            this.label_IAP_Variation.Name = "label_IAP_Variation";
            // 
            // label_IAP_NetzFrequenz
            // 
            resources.ApplyResources(this.label_IAP_NetzFrequenz, "label_IAP_NetzFrequenz");
            this.label_IAP_NetzFrequenz.Name = "label_IAP_NetzFrequenz";
            // 
            // label_IAP_NetzSpannung
            // 
            resources.ApplyResources(this.label_IAP_NetzSpannung, "label_IAP_NetzSpannung");
            this.label_IAP_NetzSpannung.Name = "label_IAP_NetzSpannung";
            // 
            // button_IAP_Start
            // 
            this.button_IAP_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_IAP_Start, "button_IAP_Start");
            this.button_IAP_Start.Name = "button_IAP_Start";
            this.toolTip.SetToolTip(this.button_IAP_Start, resources.GetString("button_IAP_Start.ToolTip"));
            this.button_IAP_Start.UseVisualStyleBackColor = false;
            this.button_IAP_Start.Click += new System.EventHandler(this.button_IAP_Start_Click);
            // 
            // groupBox_Functiontest
            // 
            this.groupBox_Functiontest.Controls.Add(this.comboBox_Functiontest_Polarität);
            this.groupBox_Functiontest.Controls.Add(this.label_Functiontest_Polarität);
            this.groupBox_Functiontest.Controls.Add(this.button_Status);
            this.groupBox_Functiontest.Controls.Add(this.linkLabel_Functiontest_Hilfe);
            this.groupBox_Functiontest.Controls.Add(this.button_Funktionstest_Start);
            resources.ApplyResources(this.groupBox_Functiontest, "groupBox_Functiontest");
            this.groupBox_Functiontest.Name = "groupBox_Functiontest";
            this.groupBox_Functiontest.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_Functiontest, resources.GetString("groupBox_Functiontest.ToolTip"));
            // 
            // comboBox_Functiontest_Polarität
            // 
            this.comboBox_Functiontest_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Functiontest_Polarität, "comboBox_Functiontest_Polarität");
            this.comboBox_Functiontest_Polarität.FormattingEnabled = true;
            this.comboBox_Functiontest_Polarität.Name = "comboBox_Functiontest_Polarität";
            // 
            // label_Functiontest_Polarität
            // 
            resources.ApplyResources(this.label_Functiontest_Polarität, "label_Functiontest_Polarität");
            this.label_Functiontest_Polarität.Name = "label_Functiontest_Polarität";
            // 
            // button_Status
            // 
            this.button_Status.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button_Status, "button_Status");
            this.button_Status.Name = "button_Status";
            this.button_Status.UseVisualStyleBackColor = false;
            this.button_Status.Click += new System.EventHandler(this.button_Status_Click);
            // 
            // linkLabel_Functiontest_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_Functiontest_Hilfe, "linkLabel_Functiontest_Hilfe");
            this.linkLabel_Functiontest_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_Functiontest_Hilfe.Name = "linkLabel_Functiontest_Hilfe";
            this.linkLabel_Functiontest_Hilfe.TabStop = true;
            // 
            // button_Funktionstest_Start
            // 
            this.button_Funktionstest_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_Funktionstest_Start, "button_Funktionstest_Start");
            this.button_Funktionstest_Start.Name = "button_Funktionstest_Start";
            this.toolTip.SetToolTip(this.button_Funktionstest_Start, resources.GetString("button_Funktionstest_Start.ToolTip"));
            this.button_Funktionstest_Start.UseVisualStyleBackColor = false;
            this.button_Funktionstest_Start.Click += new System.EventHandler(this.button_Funktionstest_Start_Click);
            // 
            // groupBox_IP
            // 
            this.groupBox_IP.Controls.Add(this.comboBox_IP_Polarität);
            this.groupBox_IP.Controls.Add(this.comboBox_IP_NetzSpannung);
            this.groupBox_IP.Controls.Add(this.comboBox_IP_Netzfrequenz);
            this.groupBox_IP.Controls.Add(this.comboBox_IP_Variation);
            this.groupBox_IP.Controls.Add(this.linkLabel_IP_Hilfe);
            this.groupBox_IP.Controls.Add(this.label_IP_Polarität);
            this.groupBox_IP.Controls.Add(this.label_IP_NetzSpannung);
            this.groupBox_IP.Controls.Add(this.label_IP_NetzFrequenz);
            this.groupBox_IP.Controls.Add(this.label_IP_Variation);
            this.groupBox_IP.Controls.Add(this.button_IP_Start);
            resources.ApplyResources(this.groupBox_IP, "groupBox_IP");
            this.groupBox_IP.Name = "groupBox_IP";
            this.groupBox_IP.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_IP, resources.GetString("groupBox_IP.ToolTip"));
            // 
            // comboBox_IP_Polarität
            // 
            this.comboBox_IP_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IP_Polarität, "comboBox_IP_Polarität");
            this.comboBox_IP_Polarität.FormattingEnabled = true;
            this.comboBox_IP_Polarität.Name = "comboBox_IP_Polarität";
            // 
            // comboBox_IP_NetzSpannung
            // 
            this.comboBox_IP_NetzSpannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IP_NetzSpannung, "comboBox_IP_NetzSpannung");
            this.comboBox_IP_NetzSpannung.FormattingEnabled = true;
            this.comboBox_IP_NetzSpannung.Name = "comboBox_IP_NetzSpannung";
            // 
            // comboBox_IP_Netzfrequenz
            // 
            this.comboBox_IP_Netzfrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IP_Netzfrequenz, "comboBox_IP_Netzfrequenz");
            this.comboBox_IP_Netzfrequenz.FormattingEnabled = true;
            this.comboBox_IP_Netzfrequenz.Name = "comboBox_IP_Netzfrequenz";
            // 
            // comboBox_IP_Variation
            // 
            this.comboBox_IP_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IP_Variation, "comboBox_IP_Variation");
            this.comboBox_IP_Variation.FormattingEnabled = true;
            this.comboBox_IP_Variation.Name = "comboBox_IP_Variation";
            this.comboBox_IP_Variation.SelectedIndexChanged += new System.EventHandler(this.comboBox_IP_Variation_SelectedIndexChanged);
            // 
            // linkLabel_IP_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_IP_Hilfe, "linkLabel_IP_Hilfe");
            this.linkLabel_IP_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_IP_Hilfe.Name = "linkLabel_IP_Hilfe";
            this.linkLabel_IP_Hilfe.TabStop = true;
            // 
            // label_IP_Polarität
            // 
            resources.ApplyResources(this.label_IP_Polarität, "label_IP_Polarität");
            this.label_IP_Polarität.Name = "label_IP_Polarität";
            // 
            // label_IP_NetzSpannung
            // 
            resources.ApplyResources(this.label_IP_NetzSpannung, "label_IP_NetzSpannung");
            this.label_IP_NetzSpannung.Name = "label_IP_NetzSpannung";
            // 
            // label_IP_NetzFrequenz
            // 
            resources.ApplyResources(this.label_IP_NetzFrequenz, "label_IP_NetzFrequenz");
            this.label_IP_NetzFrequenz.Name = "label_IP_NetzFrequenz";
            // 
            // label_IP_Variation
            // 
            resources.ApplyResources(this.label_IP_Variation, "label_IP_Variation");
            this.label_IP_Variation.Name = "label_IP_Variation";
            // 
            // button_IP_Start
            // 
            this.button_IP_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_IP_Start, "button_IP_Start");
            this.button_IP_Start.Name = "button_IP_Start";
            this.toolTip.SetToolTip(this.button_IP_Start, resources.GetString("button_IP_Start.ToolTip"));
            this.button_IP_Start.UseVisualStyleBackColor = false;
            this.button_IP_Start.Click += new System.EventHandler(this.button_IP_Start_Click);
            // 
            // groupBox_IT
            // 
            this.groupBox_IT.Controls.Add(this.comboBox_IT_Polarität);
            this.groupBox_IT.Controls.Add(this.comboBox_IT_NetzSpannung);
            this.groupBox_IT.Controls.Add(this.comboBox_IT_Netzfrequenz);
            this.groupBox_IT.Controls.Add(this.comboBox_IT_Variation);
            this.groupBox_IT.Controls.Add(this.linkLabel_IT_Hilfe);
            this.groupBox_IT.Controls.Add(this.label_IT_Polarität);
            this.groupBox_IT.Controls.Add(this.label_IT_Variation);
            this.groupBox_IT.Controls.Add(this.label_IT_NetzFrequenz);
            this.groupBox_IT.Controls.Add(this.label_IT_NetzSpannung);
            this.groupBox_IT.Controls.Add(this.button_IT_Start);
            resources.ApplyResources(this.groupBox_IT, "groupBox_IT");
            this.groupBox_IT.Name = "groupBox_IT";
            this.groupBox_IT.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_IT, resources.GetString("groupBox_IT.ToolTip"));
            // 
            // comboBox_IT_Polarität
            // 
            this.comboBox_IT_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IT_Polarität, "comboBox_IT_Polarität");
            this.comboBox_IT_Polarität.FormattingEnabled = true;
            this.comboBox_IT_Polarität.Name = "comboBox_IT_Polarität";
            // 
            // comboBox_IT_NetzSpannung
            // 
            this.comboBox_IT_NetzSpannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IT_NetzSpannung, "comboBox_IT_NetzSpannung");
            this.comboBox_IT_NetzSpannung.FormattingEnabled = true;
            this.comboBox_IT_NetzSpannung.Name = "comboBox_IT_NetzSpannung";
            // 
            // comboBox_IT_Netzfrequenz
            // 
            this.comboBox_IT_Netzfrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IT_Netzfrequenz, "comboBox_IT_Netzfrequenz");
            this.comboBox_IT_Netzfrequenz.FormattingEnabled = true;
            this.comboBox_IT_Netzfrequenz.Name = "comboBox_IT_Netzfrequenz";
            // 
            // comboBox_IT_Variation
            // 
            this.comboBox_IT_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IT_Variation, "comboBox_IT_Variation");
            this.comboBox_IT_Variation.FormattingEnabled = true;
            this.comboBox_IT_Variation.Name = "comboBox_IT_Variation";
            this.comboBox_IT_Variation.SelectedIndexChanged += new System.EventHandler(this.comboBox_IT_Variation_SelectedIndexChanged);
            // 
            // linkLabel_IT_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_IT_Hilfe, "linkLabel_IT_Hilfe");
            this.linkLabel_IT_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_IT_Hilfe.Name = "linkLabel_IT_Hilfe";
            this.linkLabel_IT_Hilfe.TabStop = true;
            // 
            // label_IT_Polarität
            // 
            resources.ApplyResources(this.label_IT_Polarität, "label_IT_Polarität");
            this.label_IT_Polarität.Name = "label_IT_Polarität";
            // 
            // label_IT_Variation
            // 
            resources.ApplyResources(this.label_IT_Variation, "label_IT_Variation");
            this.label_IT_Variation.Name = "label_IT_Variation";
            // 
            // label_IT_NetzFrequenz
            // 
            resources.ApplyResources(this.label_IT_NetzFrequenz, "label_IT_NetzFrequenz");
            this.label_IT_NetzFrequenz.Name = "label_IT_NetzFrequenz";
            // 
            // label_IT_NetzSpannung
            // 
            resources.ApplyResources(this.label_IT_NetzSpannung, "label_IT_NetzSpannung");
            this.label_IT_NetzSpannung.Name = "label_IT_NetzSpannung";
            // 
            // button_IT_Start
            // 
            this.button_IT_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_IT_Start, "button_IT_Start");
            this.button_IT_Start.Name = "button_IT_Start";
            this.toolTip.SetToolTip(this.button_IT_Start, resources.GetString("button_IT_Start.ToolTip"));
            this.button_IT_Start.UseVisualStyleBackColor = false;
            this.button_IT_Start.Click += new System.EventHandler(this.button_IT_Start_Click);
            // 
            // groupBox_RINS
            // 
            this.groupBox_RINS.Controls.Add(this.comboBox_RINS_Prüfspannung);
            this.groupBox_RINS.Controls.Add(this.comboBox_RINS_Variation);
            this.groupBox_RINS.Controls.Add(this.linkLabel_RINS_Hilfe);
            this.groupBox_RINS.Controls.Add(this.label_RINS_Variation);
            this.groupBox_RINS.Controls.Add(this.label_RINS_Prüfspannung);
            this.groupBox_RINS.Controls.Add(this.button_RINS_Start);
            resources.ApplyResources(this.groupBox_RINS, "groupBox_RINS");
            this.groupBox_RINS.Name = "groupBox_RINS";
            this.groupBox_RINS.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_RINS, resources.GetString("groupBox_RINS.ToolTip"));
            // 
            // comboBox_RINS_Prüfspannung
            // 
            this.comboBox_RINS_Prüfspannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_RINS_Prüfspannung, "comboBox_RINS_Prüfspannung");
            this.comboBox_RINS_Prüfspannung.FormattingEnabled = true;
            this.comboBox_RINS_Prüfspannung.Name = "comboBox_RINS_Prüfspannung";
            // 
            // comboBox_RINS_Variation
            // 
            this.comboBox_RINS_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_RINS_Variation, "comboBox_RINS_Variation");
            this.comboBox_RINS_Variation.FormattingEnabled = true;
            this.comboBox_RINS_Variation.Name = "comboBox_RINS_Variation";
            // 
            // linkLabel_RINS_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_RINS_Hilfe, "linkLabel_RINS_Hilfe");
            this.linkLabel_RINS_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_RINS_Hilfe.Name = "linkLabel_RINS_Hilfe";
            this.linkLabel_RINS_Hilfe.TabStop = true;
            // 
            // label_RINS_Variation
            // 
            resources.ApplyResources(this.label_RINS_Variation, "label_RINS_Variation");
            this.label_RINS_Variation.Name = "label_RINS_Variation";
            // 
            // label_RINS_Prüfspannung
            // 
            resources.ApplyResources(this.label_RINS_Prüfspannung, "label_RINS_Prüfspannung");
            this.label_RINS_Prüfspannung.Name = "label_RINS_Prüfspannung";
            // 
            // button_RINS_Start
            // 
            this.button_RINS_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_RINS_Start, "button_RINS_Start");
            this.button_RINS_Start.Name = "button_RINS_Start";
            this.toolTip.SetToolTip(this.button_RINS_Start, resources.GetString("button_RINS_Start.ToolTip"));
            this.button_RINS_Start.UseVisualStyleBackColor = false;
            this.button_RINS_Start.Click += new System.EventHandler(this.button_RINS_Start_Click);
            // 
            // groupBox_IE
            // 
            this.groupBox_IE.Controls.Add(this.comboBox_IE_Polarität);
            this.groupBox_IE.Controls.Add(this.comboBox_IE_NetzSpannung);
            this.groupBox_IE.Controls.Add(this.comboBox_IE_Netzfrequenz);
            this.groupBox_IE.Controls.Add(this.comboBox_IE_Variation);
            this.groupBox_IE.Controls.Add(this.linkLabel_IE_Hilfe);
            this.groupBox_IE.Controls.Add(this.label_IE_Polarität);
            this.groupBox_IE.Controls.Add(this.label_IE_Variation);
            this.groupBox_IE.Controls.Add(this.label_IE_NetzFrequenz);
            this.groupBox_IE.Controls.Add(this.label_IE_NetzSpannung);
            this.groupBox_IE.Controls.Add(this.button_IE_Start);
            resources.ApplyResources(this.groupBox_IE, "groupBox_IE");
            this.groupBox_IE.Name = "groupBox_IE";
            this.groupBox_IE.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox_IE, resources.GetString("groupBox_IE.ToolTip"));
            // 
            // comboBox_IE_Polarität
            // 
            this.comboBox_IE_Polarität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IE_Polarität, "comboBox_IE_Polarität");
            this.comboBox_IE_Polarität.FormattingEnabled = true;
            this.comboBox_IE_Polarität.Name = "comboBox_IE_Polarität";
            // 
            // comboBox_IE_NetzSpannung
            // 
            this.comboBox_IE_NetzSpannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IE_NetzSpannung, "comboBox_IE_NetzSpannung");
            this.comboBox_IE_NetzSpannung.FormattingEnabled = true;
            this.comboBox_IE_NetzSpannung.Name = "comboBox_IE_NetzSpannung";
            // 
            // comboBox_IE_Netzfrequenz
            // 
            this.comboBox_IE_Netzfrequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IE_Netzfrequenz, "comboBox_IE_Netzfrequenz");
            this.comboBox_IE_Netzfrequenz.FormattingEnabled = true;
            this.comboBox_IE_Netzfrequenz.Name = "comboBox_IE_Netzfrequenz";
            // 
            // comboBox_IE_Variation
            // 
            this.comboBox_IE_Variation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_IE_Variation, "comboBox_IE_Variation");
            this.comboBox_IE_Variation.FormattingEnabled = true;
            this.comboBox_IE_Variation.Name = "comboBox_IE_Variation";
            this.comboBox_IE_Variation.SelectedIndexChanged += new System.EventHandler(this.comboBox_IE_Variation_SelectedIndexChanged);
            // 
            // linkLabel_IE_Hilfe
            // 
            resources.ApplyResources(this.linkLabel_IE_Hilfe, "linkLabel_IE_Hilfe");
            this.linkLabel_IE_Hilfe.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_IE_Hilfe.Name = "linkLabel_IE_Hilfe";
            this.linkLabel_IE_Hilfe.TabStop = true;
            // 
            // label_IE_Polarität
            // 
            resources.ApplyResources(this.label_IE_Polarität, "label_IE_Polarität");
            this.label_IE_Polarität.Name = "label_IE_Polarität";
            // 
            // label_IE_Variation
            // 
            resources.ApplyResources(this.label_IE_Variation, "label_IE_Variation");
            this.label_IE_Variation.Name = "label_IE_Variation";
            // 
            // label_IE_NetzFrequenz
            // 
            resources.ApplyResources(this.label_IE_NetzFrequenz, "label_IE_NetzFrequenz");
            this.label_IE_NetzFrequenz.Name = "label_IE_NetzFrequenz";
            // 
            // label_IE_NetzSpannung
            // 
            resources.ApplyResources(this.label_IE_NetzSpannung, "label_IE_NetzSpannung");
            this.label_IE_NetzSpannung.Name = "label_IE_NetzSpannung";
            // 
            // button_IE_Start
            // 
            this.button_IE_Start.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_IE_Start, "button_IE_Start");
            this.button_IE_Start.Name = "button_IE_Start";
            this.toolTip.SetToolTip(this.button_IE_Start, resources.GetString("button_IE_Start.ToolTip"));
            this.button_IE_Start.UseVisualStyleBackColor = false;
            this.button_IE_Start.Click += new System.EventHandler(this.button_IE_Start_Click);
            // 
            // groupBox_Patientenanschlüsse
            // 
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_A);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_B);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_G);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_F);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_H);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_I);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.button_PatSetzen);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.button_PatAbrufen);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_C);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_D);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_E);
            this.groupBox_Patientenanschlüsse.Controls.Add(this.checkBox_PAT_K);
            resources.ApplyResources(this.groupBox_Patientenanschlüsse, "groupBox_Patientenanschlüsse");
            this.groupBox_Patientenanschlüsse.Name = "groupBox_Patientenanschlüsse";
            this.groupBox_Patientenanschlüsse.TabStop = false;
            // 
            // checkBox_PAT_A
            // 
            resources.ApplyResources(this.checkBox_PAT_A, "checkBox_PAT_A");
            this.checkBox_PAT_A.Name = "checkBox_PAT_A";
            this.checkBox_PAT_A.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_B
            // 
            resources.ApplyResources(this.checkBox_PAT_B, "checkBox_PAT_B");
            this.checkBox_PAT_B.Name = "checkBox_PAT_B";
            this.checkBox_PAT_B.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_G
            // 
            resources.ApplyResources(this.checkBox_PAT_G, "checkBox_PAT_G");
            this.checkBox_PAT_G.Name = "checkBox_PAT_G";
            this.checkBox_PAT_G.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_F
            // 
            resources.ApplyResources(this.checkBox_PAT_F, "checkBox_PAT_F");
            this.checkBox_PAT_F.Name = "checkBox_PAT_F";
            this.checkBox_PAT_F.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_H
            // 
            resources.ApplyResources(this.checkBox_PAT_H, "checkBox_PAT_H");
            this.checkBox_PAT_H.Name = "checkBox_PAT_H";
            this.checkBox_PAT_H.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_I
            // 
            resources.ApplyResources(this.checkBox_PAT_I, "checkBox_PAT_I");
            this.checkBox_PAT_I.Name = "checkBox_PAT_I";
            this.checkBox_PAT_I.UseVisualStyleBackColor = true;
            // 
            // button_PatSetzen
            // 
            this.button_PatSetzen.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.button_PatSetzen, "button_PatSetzen");
            this.button_PatSetzen.Name = "button_PatSetzen";
            this.toolTip.SetToolTip(this.button_PatSetzen, resources.GetString("button_PatSetzen.ToolTip"));
            this.button_PatSetzen.UseVisualStyleBackColor = false;
            this.button_PatSetzen.Click += new System.EventHandler(this.button_PatSetzen_Click);
            // 
            // button_PatAbrufen
            // 
            this.button_PatAbrufen.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.button_PatAbrufen, "button_PatAbrufen");
            this.button_PatAbrufen.Name = "button_PatAbrufen";
            this.toolTip.SetToolTip(this.button_PatAbrufen, resources.GetString("button_PatAbrufen.ToolTip"));
            this.button_PatAbrufen.UseVisualStyleBackColor = false;
            this.button_PatAbrufen.Click += new System.EventHandler(this.button_PatAbrufen_Click);
            // 
            // checkBox_PAT_C
            // 
            resources.ApplyResources(this.checkBox_PAT_C, "checkBox_PAT_C");
            this.checkBox_PAT_C.Name = "checkBox_PAT_C";
            this.checkBox_PAT_C.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_D
            // 
            resources.ApplyResources(this.checkBox_PAT_D, "checkBox_PAT_D");
            this.checkBox_PAT_D.Name = "checkBox_PAT_D";
            this.checkBox_PAT_D.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_E
            // 
            resources.ApplyResources(this.checkBox_PAT_E, "checkBox_PAT_E");
            this.checkBox_PAT_E.Name = "checkBox_PAT_E";
            this.checkBox_PAT_E.UseVisualStyleBackColor = true;
            // 
            // checkBox_PAT_K
            // 
            resources.ApplyResources(this.checkBox_PAT_K, "checkBox_PAT_K");
            this.checkBox_PAT_K.Name = "checkBox_PAT_K";
            this.checkBox_PAT_K.UseVisualStyleBackColor = true;
            // 
            // tabPage_Messungen
            // 
            this.tabPage_Messungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Messungen.Controls.Add(this.tableLayoutPanel_Messungen);
            resources.ApplyResources(this.tabPage_Messungen, "tabPage_Messungen");
            this.tabPage_Messungen.Name = "tabPage_Messungen";
            this.tabPage_Messungen.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Messungen
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen, "tableLayoutPanel_Messungen");
            this.tableLayoutPanel_Messungen.Controls.Add(this.dataGridView_Messwerte, 1, 1);
            this.tableLayoutPanel_Messungen.Controls.Add(this.tableLayoutPanel_Messungen_Navi, 1, 2);
            this.tableLayoutPanel_Messungen.Name = "tableLayoutPanel_Messungen";
            // 
            // dataGridView_Messwerte
            // 
            this.dataGridView_Messwerte.AllowUserToAddRows = false;
            this.dataGridView_Messwerte.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView_Messwerte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Messwerte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pic});
            resources.ApplyResources(this.dataGridView_Messwerte, "dataGridView_Messwerte");
            this.dataGridView_Messwerte.MultiSelect = false;
            this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
            this.dataGridView_Messwerte.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_Messwerte.RowHeadersVisible = false;
            this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Messwerte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
            this.dataGridView_Messwerte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellContentClick);
            this.dataGridView_Messwerte.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Messwerte_CellFormatting);
            // 
            // Pic
            // 
            resources.ApplyResources(this.Pic, "Pic");
            this.Pic.Name = "Pic";
            // 
            // tableLayoutPanel_Messungen_Navi
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen_Navi, "tableLayoutPanel_Messungen_Navi");
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_Export, 0, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen, 2, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen_alle, 3, 0);
            this.tableLayoutPanel_Messungen_Navi.Name = "tableLayoutPanel_Messungen_Navi";
            // 
            // button_Messungen_Export
            // 
            resources.ApplyResources(this.button_Messungen_Export, "button_Messungen_Export");
            this.button_Messungen_Export.Name = "button_Messungen_Export";
            this.button_Messungen_Export.UseVisualStyleBackColor = true;
            this.button_Messungen_Export.Click += new System.EventHandler(this.button_Messungen_Export_Click);
            // 
            // button_Messungen_löschen
            // 
            resources.ApplyResources(this.button_Messungen_löschen, "button_Messungen_löschen");
            this.button_Messungen_löschen.Name = "button_Messungen_löschen";
            this.button_Messungen_löschen.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen.Click += new System.EventHandler(this.button_Messungen_löschen_Click);
            // 
            // button_Messungen_löschen_alle
            // 
            resources.ApplyResources(this.button_Messungen_löschen_alle, "button_Messungen_löschen_alle");
            this.button_Messungen_löschen_alle.Name = "button_Messungen_löschen_alle";
            this.button_Messungen_löschen_alle.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen_alle.Click += new System.EventHandler(this.button_Messungen_löschen_alle_Click);
            // 
            // tabPage_Grenzwerte
            // 
            resources.ApplyResources(this.tabPage_Grenzwerte, "tabPage_Grenzwerte");
            this.tabPage_Grenzwerte.Name = "tabPage_Grenzwerte";
            this.tabPage_Grenzwerte.UseVisualStyleBackColor = true;
            // 
            // DeviceFormSeculifeSR
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceFormSeculifeSR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceFormSeculifeSR_FormClosing);
            this.Load += new System.EventHandler(this.DeviceFormSeculifeSR_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Remote.Panel1.ResumeLayout(false);
            this.splitContainer_Remote.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).EndInit();
            this.splitContainer_Remote.ResumeLayout(false);
            this.tableLayoutPanel_Messung.ResumeLayout(false);
            this.tableLayoutPanel_Messung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).EndInit();
            this.tableLayoutPanel_Messwerte.ResumeLayout(false);
            this.tableLayoutPanel_Messwerte.PerformLayout();
            this.tabControl_Seculife_SR.ResumeLayout(false);
            this.tabPage_Remote.ResumeLayout(false);
            this.tableLayoutPanel_remote.ResumeLayout(false);
            this.tableLayoutPanel_remote_Messungen.ResumeLayout(false);
            this.groupBox_RPE.ResumeLayout(false);
            this.groupBox_RPE.PerformLayout();
            this.groupBox_Linevoltage.ResumeLayout(false);
            this.groupBox_Linevoltage.PerformLayout();
            this.groupBox_IAP.ResumeLayout(false);
            this.groupBox_IAP.PerformLayout();
            this.groupBox_Functiontest.ResumeLayout(false);
            this.groupBox_Functiontest.PerformLayout();
            this.groupBox_IP.ResumeLayout(false);
            this.groupBox_IP.PerformLayout();
            this.groupBox_IT.ResumeLayout(false);
            this.groupBox_IT.PerformLayout();
            this.groupBox_RINS.ResumeLayout(false);
            this.groupBox_RINS.PerformLayout();
            this.groupBox_IE.ResumeLayout(false);
            this.groupBox_IE.PerformLayout();
            this.groupBox_Patientenanschlüsse.ResumeLayout(false);
            this.groupBox_Patientenanschlüsse.PerformLayout();
            this.tabPage_Messungen.ResumeLayout(false);
            this.tableLayoutPanel_Messungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
            this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
