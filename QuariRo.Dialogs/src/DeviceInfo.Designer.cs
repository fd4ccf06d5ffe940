namespace QuariRo.Dialogs
{
    partial class DeviceInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfo));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Config = new System.Windows.Forms.TabControl();
            this.tabPage_Device = new System.Windows.Forms.TabPage();
            this.textBox_DeviceCOMPORT = new System.Windows.Forms.TextBox();
            this.label_DeviceCOMPORT = new System.Windows.Forms.Label();
            this.textBox_DeviceXMLVersion = new System.Windows.Forms.TextBox();
            this.textBox_DeviceAdjustagedate = new System.Windows.Forms.TextBox();
            this.textBox_DeviceRekalibrierungsdate = new System.Windows.Forms.TextBox();
            this.textBox_DeviceProtokoll = new System.Windows.Forms.TextBox();
            this.textBox_DeviceKalibration = new System.Windows.Forms.TextBox();
            this.textBox_DeviceHardware = new System.Windows.Forms.TextBox();
            this.textBox_DeviceFirmware = new System.Windows.Forms.TextBox();
            this.textBox_DeviceSeriennr = new System.Windows.Forms.TextBox();
            this.textBox_DeviceVersion = new System.Windows.Forms.TextBox();
            this.textBox_DeviceType = new System.Windows.Forms.TextBox();
            this.textBox_DeviceHersteller = new System.Windows.Forms.TextBox();
            this.label_DeviceXMLVersion = new System.Windows.Forms.Label();
            this.label_DeviceAdjustagedate = new System.Windows.Forms.Label();
            this.label_DeviceReKalibrierungsdatum = new System.Windows.Forms.Label();
            this.label_DeviceProtokollversion = new System.Windows.Forms.Label();
            this.label_DeviceVersion = new System.Windows.Forms.Label();
            this.label_DeviceHardware = new System.Windows.Forms.Label();
            this.label_DeviceKalibrierungsdatum = new System.Windows.Forms.Label();
            this.label_DeviceSeriennummer = new System.Windows.Forms.Label();
            this.label_DeviceGeräteTyp = new System.Windows.Forms.Label();
            this.label_DeviceFirmware = new System.Windows.Forms.Label();
            this.label_DeviceHersteller = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Okay = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl_Config.SuspendLayout();
            this.tabPage_Device.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tabControl_Config, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tabControl_Config
            // 
            this.tabControl_Config.Controls.Add(this.tabPage_Device);
            resources.ApplyResources(this.tabControl_Config, "tabControl_Config");
            this.tabControl_Config.Name = "tabControl_Config";
            this.tabControl_Config.SelectedIndex = 0;
            // 
            // tabPage_Device
            // 
            this.tabPage_Device.Controls.Add(this.textBox_DeviceCOMPORT);
            this.tabPage_Device.Controls.Add(this.label_DeviceCOMPORT);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceXMLVersion);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceAdjustagedate);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceRekalibrierungsdate);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceProtokoll);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceKalibration);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceFirmware);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceSeriennr);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceVersion);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceType);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHersteller);
            this.tabPage_Device.Controls.Add(this.label_DeviceXMLVersion);
            this.tabPage_Device.Controls.Add(this.label_DeviceAdjustagedate);
            this.tabPage_Device.Controls.Add(this.label_DeviceReKalibrierungsdatum);
            this.tabPage_Device.Controls.Add(this.label_DeviceProtokollversion);
            this.tabPage_Device.Controls.Add(this.label_DeviceVersion);
            this.tabPage_Device.Controls.Add(this.label_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.label_DeviceKalibrierungsdatum);
            this.tabPage_Device.Controls.Add(this.label_DeviceSeriennummer);
            this.tabPage_Device.Controls.Add(this.label_DeviceGeräteTyp);
            this.tabPage_Device.Controls.Add(this.label_DeviceFirmware);
            this.tabPage_Device.Controls.Add(this.label_DeviceHersteller);
            resources.ApplyResources(this.tabPage_Device, "tabPage_Device");
            this.tabPage_Device.Name = "tabPage_Device";
            this.tabPage_Device.UseVisualStyleBackColor = true;
            // 
            // textBox_DeviceCOMPORT
            // 
            resources.ApplyResources(this.textBox_DeviceCOMPORT, "textBox_DeviceCOMPORT");
            this.textBox_DeviceCOMPORT.Name = "textBox_DeviceCOMPORT";
            this.textBox_DeviceCOMPORT.ReadOnly = true;
            // 
            // label_DeviceCOMPORT
            // 
            resources.ApplyResources(this.label_DeviceCOMPORT, "label_DeviceCOMPORT");
            this.label_DeviceCOMPORT.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceCOMPORT.Name = "label_DeviceCOMPORT";
            // 
            // textBox_DeviceXMLVersion
            // 
            resources.ApplyResources(this.textBox_DeviceXMLVersion, "textBox_DeviceXMLVersion");
            this.textBox_DeviceXMLVersion.Name = "textBox_DeviceXMLVersion";
            this.textBox_DeviceXMLVersion.ReadOnly = true;
            // 
            // textBox_DeviceAdjustagedate
            // 
            resources.ApplyResources(this.textBox_DeviceAdjustagedate, "textBox_DeviceAdjustagedate");
            this.textBox_DeviceAdjustagedate.Name = "textBox_DeviceAdjustagedate";
            this.textBox_DeviceAdjustagedate.ReadOnly = true;
            // 
            // textBox_DeviceRekalibrierungsdate
            // 
            resources.ApplyResources(this.textBox_DeviceRekalibrierungsdate, "textBox_DeviceRekalibrierungsdate");
            this.textBox_DeviceRekalibrierungsdate.Name = "textBox_DeviceRekalibrierungsdate";
            this.textBox_DeviceRekalibrierungsdate.ReadOnly = true;
            // 
            // textBox_DeviceProtokoll
            // 
            resources.ApplyResources(this.textBox_DeviceProtokoll, "textBox_DeviceProtokoll");
            this.textBox_DeviceProtokoll.Name = "textBox_DeviceProtokoll";
            this.textBox_DeviceProtokoll.ReadOnly = true;
            // 
            // textBox_DeviceKalibration
            // 
            resources.ApplyResources(this.textBox_DeviceKalibration, "textBox_DeviceKalibration");
            this.textBox_DeviceKalibration.Name = "textBox_DeviceKalibration";
            this.textBox_DeviceKalibration.ReadOnly = true;
            // 
            // textBox_DeviceHardware
            // 
            resources.ApplyResources(this.textBox_DeviceHardware, "textBox_DeviceHardware");
            this.textBox_DeviceHardware.Name = "textBox_DeviceHardware";
            this.textBox_DeviceHardware.ReadOnly = true;
            // 
            // textBox_DeviceFirmware
            // 
            resources.ApplyResources(this.textBox_DeviceFirmware, "textBox_DeviceFirmware");
            this.textBox_DeviceFirmware.Name = "textBox_DeviceFirmware";
            this.textBox_DeviceFirmware.ReadOnly = true;
            // 
            // textBox_DeviceSeriennr
            // 
            resources.ApplyResources(this.textBox_DeviceSeriennr, "textBox_DeviceSeriennr");
            this.textBox_DeviceSeriennr.Name = "textBox_DeviceSeriennr";
            this.textBox_DeviceSeriennr.ReadOnly = true;
            // 
            // textBox_DeviceVersion
            // 
            resources.ApplyResources(this.textBox_DeviceVersion, "textBox_DeviceVersion");
            this.textBox_DeviceVersion.Name = "textBox_DeviceVersion";
            this.textBox_DeviceVersion.ReadOnly = true;
            // 
            // textBox_DeviceType
            // 
            resources.ApplyResources(this.textBox_DeviceType, "textBox_DeviceType");
            this.textBox_DeviceType.Name = "textBox_DeviceType";
            this.textBox_DeviceType.ReadOnly = true;
            // 
            // textBox_DeviceHersteller
            // 
            resources.ApplyResources(this.textBox_DeviceHersteller, "textBox_DeviceHersteller");
            this.textBox_DeviceHersteller.Name = "textBox_DeviceHersteller";
            this.textBox_DeviceHersteller.ReadOnly = true;
            // 
            // label_DeviceXMLVersion
            // 
            resources.ApplyResources(this.label_DeviceXMLVersion, "label_DeviceXMLVersion");
            this.label_DeviceXMLVersion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceXMLVersion.Name = "label_DeviceXMLVersion";
            // 
            // label_DeviceAdjustagedate
            // 
            resources.ApplyResources(this.label_DeviceAdjustagedate, "label_DeviceAdjustagedate");
            this.label_DeviceAdjustagedate.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceAdjustagedate.Name = "label_DeviceAdjustagedate";
            // 
            // label_DeviceReKalibrierungsdatum
            // 
            resources.ApplyResources(this.label_DeviceReKalibrierungsdatum, "label_DeviceReKalibrierungsdatum");
            this.label_DeviceReKalibrierungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceReKalibrierungsdatum.Name = "label_DeviceReKalibrierungsdatum";
            // 
            // label_DeviceProtokollversion
            // 
            resources.ApplyResources(this.label_DeviceProtokollversion, "label_DeviceProtokollversion");
            this.label_DeviceProtokollversion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceProtokollversion.Name = "label_DeviceProtokollversion";
            // 
            // label_DeviceVersion
            // 
            resources.ApplyResources(this.label_DeviceVersion, "label_DeviceVersion");
            this.label_DeviceVersion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceVersion.Name = "label_DeviceVersion";
            // 
            // label_DeviceHardware
            // 
            resources.ApplyResources(this.label_DeviceHardware, "label_DeviceHardware");
            this.label_DeviceHardware.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceHardware.Name = "label_DeviceHardware";
            // 
            // label_DeviceKalibrierungsdatum
            // 
            resources.ApplyResources(this.label_DeviceKalibrierungsdatum, "label_DeviceKalibrierungsdatum");
            this.label_DeviceKalibrierungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceKalibrierungsdatum.Name = "label_DeviceKalibrierungsdatum";
            // 
            // label_DeviceSeriennummer
            // 
            resources.ApplyResources(this.label_DeviceSeriennummer, "label_DeviceSeriennummer");
            this.label_DeviceSeriennummer.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceSeriennummer.Name = "label_DeviceSeriennummer";
            // 
            // label_DeviceGeräteTyp
            // 
            resources.ApplyResources(this.label_DeviceGeräteTyp, "label_DeviceGeräteTyp");
            this.label_DeviceGeräteTyp.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceGeräteTyp.Name = "label_DeviceGeräteTyp";
            // 
            // label_DeviceFirmware
            // 
            resources.ApplyResources(this.label_DeviceFirmware, "label_DeviceFirmware");
            this.label_DeviceFirmware.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceFirmware.Name = "label_DeviceFirmware";
            // 
            // label_DeviceHersteller
            // 
            resources.ApplyResources(this.label_DeviceHersteller, "label_DeviceHersteller");
            this.label_DeviceHersteller.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceHersteller.Name = "label_DeviceHersteller";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.button_Okay, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // button_Okay
            // 
            resources.ApplyResources(this.button_Okay, "button_Okay");
            this.button_Okay.Name = "button_Okay";
            this.button_Okay.UseVisualStyleBackColor = true;
            this.button_Okay.Click += new System.EventHandler(this.button_Okay_Click);
            // 
            // DeviceInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DeviceInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceInfo_FormClosing);
            this.Load += new System.EventHandler(this.DeviceInfo_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl_Config.ResumeLayout(false);
            this.tabPage_Device.ResumeLayout(false);
            this.tabPage_Device.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl_Config;
        private System.Windows.Forms.TabPage tabPage_Device;
        private System.Windows.Forms.TextBox textBox_DeviceXMLVersion;
        private System.Windows.Forms.TextBox textBox_DeviceAdjustagedate;
        private System.Windows.Forms.TextBox textBox_DeviceRekalibrierungsdate;
        private System.Windows.Forms.TextBox textBox_DeviceProtokoll;
        private System.Windows.Forms.TextBox textBox_DeviceKalibration;
        private System.Windows.Forms.TextBox textBox_DeviceHardware;
        private System.Windows.Forms.TextBox textBox_DeviceFirmware;
        private System.Windows.Forms.TextBox textBox_DeviceSeriennr;
        private System.Windows.Forms.TextBox textBox_DeviceVersion;
        private System.Windows.Forms.TextBox textBox_DeviceType;
        private System.Windows.Forms.TextBox textBox_DeviceHersteller;
        private System.Windows.Forms.Label label_DeviceXMLVersion;
        private System.Windows.Forms.Label label_DeviceAdjustagedate;
        private System.Windows.Forms.Label label_DeviceReKalibrierungsdatum;
        private System.Windows.Forms.Label label_DeviceProtokollversion;
        private System.Windows.Forms.Label label_DeviceVersion;
        private System.Windows.Forms.Label label_DeviceHardware;
        private System.Windows.Forms.Label label_DeviceKalibrierungsdatum;
        private System.Windows.Forms.Label label_DeviceSeriennummer;
        private System.Windows.Forms.Label label_DeviceGeräteTyp;
        private System.Windows.Forms.Label label_DeviceFirmware;
        private System.Windows.Forms.Label label_DeviceHersteller;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_Okay;
        private System.Windows.Forms.TextBox textBox_DeviceCOMPORT;
        private System.Windows.Forms.Label label_DeviceCOMPORT;
    }
}
