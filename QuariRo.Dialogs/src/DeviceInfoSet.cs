/*
 * Edits the identity of one test device in a fixed-size form. The constructor builds the controls
 * and stores the device. On Load, the base layout is applied, and then ShowDeviceData copies the
 * device's non-empty Ident values into the text boxes and the order-number combo. When no type is
 * stored, it derives a type text from the order number. The OK handler writes the trimmed values
 * back into the Ident of the same device object that was passed in, and then closes the form.
 * Control texts and the four combo entries come from the form's resources.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using QuariRo.Contracts.TestDevice;
using QuariRo.Common.Localization;

#endregion

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Shows the identity of one device and writes the edited values back into its Ident only when
    /// OK is pressed. Closing the form any other way leaves Ident unchanged.
    /// </summary>
    public class DeviceInfoSet : QuariRo.Dialogs.BaseForms.BaseForm
    {

        #region Eigene Propertys ...

        /// <summary>
        /// May be null; both ShowDeviceData and the OK handler then skip all reads and writes.
        /// </summary>
        private IDevice myIDevice;

        /// <summary>
        /// Fields are filled from this device only once, during Load, so assigning a different
        /// device after the form is shown does not refresh what is displayed, although OK writes
        /// into the new device.
        /// </summary>
        public IDevice IDevice
        {
            get { return myIDevice; }
            set { myIDevice = value; }
        }

        #endregion

        #region Konstruktor ...

        public DeviceInfoSet(IDevice iDevice)
        {
            this.InitializeComponent();
            // The device is stored after InitializeComponent but before Load, which is where it is
            // first read.
            myIDevice = iDevice;
        }

        #endregion

        #region Events ...

        /// <summary>
        /// Layout runs before the fields are filled so the shown values are not restyled
        /// afterwards.
        /// </summary>
        private void DeviceInfo_Load(object sender, EventArgs e)
        {
            SetLayoutForControls(this);
            ShowDeviceData();
        }

        private void DeviceInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Methoden ...

        /// <summary>
        /// The type text goes into both Gerätetyp and InternType, and the order number into both
        /// OrderNummer and InternOrderNummer. Text fields are trimmed. The combo value is not
        /// trimmed because it is always one of its list entries.
        /// </summary>
        private void button_Okay_Click(object sender, EventArgs e)
        {        
            // A null device still lets OK close the form, with nothing written.
            if (myIDevice != null) {
            myIDevice.Ident.Hersteller = textBox_DeviceHersteller.Text.Trim();
            myIDevice.Ident.Gerätetyp = textBox_DeviceType.Text.Trim();
            myIDevice.Ident.InternType = textBox_DeviceType.Text.Trim();
            myIDevice.Ident.OrderNummer = comboBox_Bestellnummer.SelectedItem.ToString();
            myIDevice.Ident.InternOrderNummer = comboBox_Bestellnummer.SelectedItem.ToString();
            myIDevice.Ident.Seriennummer = textBox_DeviceSeriennr.Text.Trim();
            myIDevice.Ident.Hardware = textBox_DeviceHardware.Text.Trim();
            }
            this.Close();
        }

        /// <summary>
        /// A field that is empty on the device keeps the text the designer resources put there.
        /// With a null device no field is touched, but OK still gets focus.
        /// </summary>
        private void ShowDeviceData()
        {
            if (myIDevice != null) {
                if (myIDevice.Ident.Hersteller != string.Empty)
                {
                    this.textBox_DeviceHersteller.Text = myIDevice.Ident.Hersteller;
                }
                // With no stored type, the type is derived from four known order numbers. Any
                // other order number leaves the type text as it was.
                if (myIDevice.Ident.Gerätetyp != string.Empty)
                {
                    this.textBox_DeviceType.Text = myIDevice.Ident.Gerätetyp;
                }
                else
                {
                    // These separate checks can match at most one value. For example, an empty
                    // Gerätetyp with OrderNummer "M520P" shows "PROFITEST MXTRA", and OK then
                    // saves that text as both Gerätetyp and InternType, so the derived type
                    // becomes stored.
                    if (myIDevice.Ident.OrderNummer == "M520N")
                    {
                        this.textBox_DeviceType.Text = "PROFITEST MPRO";
                    }
                    if (myIDevice.Ident.OrderNummer == "M520M")
                    {
                        this.textBox_DeviceType.Text = "PROFITEST MBASE";
                    }
                    if (myIDevice.Ident.OrderNummer == "M520O")
                    {
                        this.textBox_DeviceType.Text = "PROFITEST SYDANIX";
                    }
                    if (myIDevice.Ident.OrderNummer == "M520P")
                    {
                        this.textBox_DeviceType.Text = "PROFITEST MXTRA";
                    }
                }
                // The combo is a DropDownList and can only show list entries. An unknown order
                // number is therefore appended and selected, so it is written back unchanged on
                // OK.
                if (comboBox_Bestellnummer.Items.Contains(myIDevice.Ident.OrderNummer))
                {
                    // Contains and SelectedItem compare strings by value, so the matching list
                    // entry is the one selected.
                    this.comboBox_Bestellnummer.SelectedItem = myIDevice.Ident.OrderNummer;
                }
                else if (myIDevice.Ident.OrderNummer == string.Empty)
                {
                    // With an empty order number the first list entry is selected, and that entry
                    // is what OK then saves.
                    this.comboBox_Bestellnummer.SelectedIndex = 0;
                }
                else
                {
                    this.comboBox_Bestellnummer.Items.Add(myIDevice.Ident.OrderNummer);              
                    // Add places the new entry last while the list is unsorted, so Count - 1 is
                    // its index. Opening the form again with the same device adds it once more
                    // only on a new form instance, because each instance starts from the resource
                    // entries.
                    this.comboBox_Bestellnummer.SelectedIndex = this.comboBox_Bestellnummer.Items.Count -1;              
                }
                if (myIDevice.Ident.Seriennummer != string.Empty)
                {
                    this.textBox_DeviceSeriennr.Text = myIDevice.Ident.Seriennummer;
                }
                if (myIDevice.Ident.Hardware != string.Empty)
                {
                    this.textBox_DeviceHardware.Text = myIDevice.Ident.Hardware;
                }
            }
            // Runs even when no device is present, so Enter or Space triggers OK at once.
            this.button_Okay.Focus();
        }


        #endregion

        #region Designer ...

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl_Config;
        private System.Windows.Forms.TabPage tabPage_Device;
        private System.Windows.Forms.TextBox textBox_DeviceHardware;
        private System.Windows.Forms.TextBox textBox_DeviceSeriennr;
        private System.Windows.Forms.TextBox textBox_DeviceType;
        private System.Windows.Forms.TextBox textBox_DeviceHersteller;
        private System.Windows.Forms.Label label_DeviceHardware;
        private System.Windows.Forms.Label label_DeviceSeriennummer;
        private System.Windows.Forms.Label label_DeviceGeräteTyp;
        private System.Windows.Forms.Label label_DeviceHersteller;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_Okay;
        private System.Windows.Forms.Label label_DeviceVersion;
        private System.Windows.Forms.ComboBox comboBox_Bestellnummer;

        /// <summary>
        /// Releases components first when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container while controls are created and placed, and resumed
        /// at the end, so the resource-driven sizes and positions are applied in one pass.
        /// SetChildIndex 0 brings the main panel to the front of the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceInfoSet));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Config = new System.Windows.Forms.TabControl();
            this.tabPage_Device = new System.Windows.Forms.TabPage();
            this.comboBox_Bestellnummer = new System.Windows.Forms.ComboBox();
            this.textBox_DeviceHardware = new System.Windows.Forms.TextBox();
            this.textBox_DeviceSeriennr = new System.Windows.Forms.TextBox();
            this.textBox_DeviceType = new System.Windows.Forms.TextBox();
            this.textBox_DeviceHersteller = new System.Windows.Forms.TextBox();
            this.label_DeviceVersion = new System.Windows.Forms.Label();
            this.label_DeviceHardware = new System.Windows.Forms.Label();
            this.label_DeviceSeriennummer = new System.Windows.Forms.Label();
            this.label_DeviceGeräteTyp = new System.Windows.Forms.Label();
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
            this.tabPage_Device.Controls.Add(this.comboBox_Bestellnummer);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceSeriennr);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceType);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHersteller);
            this.tabPage_Device.Controls.Add(this.label_DeviceVersion);
            this.tabPage_Device.Controls.Add(this.label_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.label_DeviceSeriennummer);
            this.tabPage_Device.Controls.Add(this.label_DeviceGeräteTyp);
            this.tabPage_Device.Controls.Add(this.label_DeviceHersteller);
            resources.ApplyResources(this.tabPage_Device, "tabPage_Device");
            this.tabPage_Device.Name = "tabPage_Device";
            this.tabPage_Device.UseVisualStyleBackColor = true;
            // 
            // comboBox_Bestellnummer
            // 
            this.comboBox_Bestellnummer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Bestellnummer.FormattingEnabled = true;
            this.comboBox_Bestellnummer.Items.AddRange(new object[] {
            resources.GetString("comboBox_Bestellnummer.Items"),
            resources.GetString("comboBox_Bestellnummer.Items1"),
            resources.GetString("comboBox_Bestellnummer.Items2"),
            resources.GetString("comboBox_Bestellnummer.Items3")});
            resources.ApplyResources(this.comboBox_Bestellnummer, "comboBox_Bestellnummer");
            this.comboBox_Bestellnummer.Name = "comboBox_Bestellnummer";
            // 
            // textBox_DeviceHardware
            // 
            resources.ApplyResources(this.textBox_DeviceHardware, "textBox_DeviceHardware");
            this.textBox_DeviceHardware.Name = "textBox_DeviceHardware";
            // 
            // textBox_DeviceSeriennr
            // 
            resources.ApplyResources(this.textBox_DeviceSeriennr, "textBox_DeviceSeriennr");
            this.textBox_DeviceSeriennr.Name = "textBox_DeviceSeriennr";
            // 
            // textBox_DeviceType
            // 
            resources.ApplyResources(this.textBox_DeviceType, "textBox_DeviceType");
            this.textBox_DeviceType.Name = "textBox_DeviceType";
            // 
            // textBox_DeviceHersteller
            // 
            resources.ApplyResources(this.textBox_DeviceHersteller, "textBox_DeviceHersteller");
            this.textBox_DeviceHersteller.Name = "textBox_DeviceHersteller";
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
            // DeviceInfoSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DeviceInfoSet";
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
    }

}
