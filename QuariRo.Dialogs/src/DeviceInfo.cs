/*
 * Shows the identification data of one test device in a read-only dialog. The constructor stores
 * the device, and the Load handler applies the base form's layout before copying the
 * identification fields into the text boxes. Three date fields are reformatted as short dates when
 * they parse, and the port falls back to the identification's serial-port entry.
 */
using QuariRo.Contracts.TestDevice;
using QuariRo.Dialogs.BaseForms;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace QuariRo.Dialogs
{
    public partial class DeviceInfo : BaseForm
    {
        /// <summary>
        /// Device whose data is shown; when null, every field stays empty.
        /// </summary>
        private IDevice myIDevice;

        public DeviceInfo(IDevice iDevice)
        {
            this.InitializeComponent();

            this.myIDevice = iDevice;

            // Detaches elementHost1 from its parent's control collection so it is not displayed on
            // this dialog.
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
        }

        private void DeviceInfo_Load(object sender, EventArgs e)
        {
            this.SetLayoutForControls(this);
            this.ShowDeviceData();
        }

        private void DeviceInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void button_Okay_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ShowDeviceData()
        {
            if (this.myIDevice != null)
            {
                this.textBox_DeviceHersteller.Text = myIDevice.Ident.Hersteller;
                this.textBox_DeviceType.Text = myIDevice.Ident.Gerätetyp;
                this.textBox_DeviceVersion.Text = myIDevice.Ident.OrderNummer;
                this.textBox_DeviceSeriennr.Text = myIDevice.Ident.Seriennummer;
                this.textBox_DeviceFirmware.Text = myIDevice.Ident.Firmware;
                this.textBox_DeviceHardware.Text = myIDevice.Ident.Hardware;

                try
                {
                    // Parsed with the invariant culture, then printed in the current culture's
                    // short date format; text that does not parse is shown unchanged. The two
                    // blocks below follow the same rule.
                    this.textBox_DeviceKalibration.Text = DateTime.Parse(myIDevice.Ident.Kalibrierungsdatum, CultureInfo.InvariantCulture).ToShortDateString();
                }
                catch (FormatException)
                {
                    this.textBox_DeviceKalibration.Text = myIDevice.Ident.Kalibrierungsdatum;
                }

                try
                {
                    this.textBox_DeviceRekalibrierungsdate.Text = DateTime.Parse(myIDevice.Ident.RekalibrierungsDatum, CultureInfo.InvariantCulture).ToShortDateString();
                }
                catch (FormatException)
                {
                    this.textBox_DeviceRekalibrierungsdate.Text = myIDevice.Ident.RekalibrierungsDatum;
                }

                try
                {
                    this.textBox_DeviceAdjustagedate.Text = DateTime.Parse(myIDevice.Ident.AdjustmentDatum, CultureInfo.InvariantCulture).ToShortDateString();
                }
                catch (FormatException)
                {
                    this.textBox_DeviceAdjustagedate.Text = myIDevice.Ident.AdjustmentDatum;
                }

                this.textBox_DeviceProtokoll.Text = myIDevice.Ident.Protokoll;
                this.textBox_DeviceXMLVersion.Text = myIDevice.Ident.XML;

                // A port set on the device takes precedence; only an empty string falls back to
                // the identification's serial-port value.
                if (myIDevice.ComPort != string.Empty)
                {
                    textBox_DeviceCOMPORT.Text = myIDevice.ComPort;
                }
                else
                {
                    textBox_DeviceCOMPORT.Text = myIDevice.Ident.SeriellerAnschluss;
                }
            }

            // Runs even without a device, so Enter closes the dialog immediately.
            button_Okay.Focus();
        }
    }
}
