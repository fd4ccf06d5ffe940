/*
 * Works out which test instrument is attached and builds the matching device object for the main
 * form. UpdateConnectedDevices first brings a pseudo entry captioned BLUETOOTH in
 * USBDevices.Prüfgeräte in line with the Bluetooth settings. It then walks the list and, for the
 * first recognised DeviceID, creates or reuses ETCMainForm.IDevice and sets its ComPort and
 * usually IsUsbConnection. A second recognised entry stops the scan and leaves IDevice null. The
 * outcome goes to ETCSequences, ETCSelectionLists and the status bar, and
 * ETCMainForm.SetControlsForDevice and SetOptimizedAktionsbereich run at the end of every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using QuariRo.Device;
using QuariRo.Contracts.Enums;
using System.Windows.Forms;
using QuariRo.ETC.Properties;
using QuariRo.Device.Secutest;
using QuariRo.Device.Minitest;
using QuariRo.Device.Metriso;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Contracts.Progress;

namespace QuariRo.ETC
{
    /// <summary>
    /// The helper holds only references to objects shared with the main form. Its single method
    /// changes USBDevices.Prüfgeräte and ETCMainForm.IDevice in place.
    /// </summary>
    public class ETCUpdateConnectedDeviceHelper
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(ETCUpdateConnectedDeviceHelper));

        public USBDevices USBDevices { get; set; }
        public ETCSettings ETCSettings { get; set; }
        public ETCMainForm ETCMainForm { get; set; }
        public ETCSequences ETCSequences { get; set; }
        public ETCSelectionLists ETCSelectionLists { get; set; }

        /// <summary>
        /// This callback is handed to the constructor of every device object built in
        /// UpdateConnectedDevices.
        /// </summary>
        public Contracts.DelegateThreadFinished DelegateThreadFinished { get; set; }

        public ETCUpdateConnectedDeviceHelper(USBDevices usbDevices, ETCSettings etcSettings, ETCMainForm etcMainForm, ETCSequences etcSequences, ETCSelectionLists etcSelectionLists, Contracts.DelegateThreadFinished myDelegateThreadFinished)
        {
            this.USBDevices = usbDevices;
            this.ETCSettings = etcSettings;
            this.ETCMainForm = etcMainForm;
            this.ETCSequences = etcSequences;
            this.ETCSelectionLists = etcSelectionLists;
            this.DelegateThreadFinished = myDelegateThreadFinished;
        }

        /// <summary>
        /// suppress reaches only ChangeOptimizedForNewDeviceConnected, and progress reaches only
        /// SetControlsForDevice. The method may be called from any thread.
        /// </summary>
        internal void UpdateConnectedDevices(bool suppress = false, IProgress<IProgressInfo> progress = null)
        {
            // Off the UI thread, the whole call re-runs on the form's thread through the blocking
            // Invoke. The list changes, the form calls and the message box below therefore all
            // happen on the UI thread, and the original caller waits until they finish.
            if (this.ETCMainForm.InvokeRequired)
            {
                this.ETCMainForm.Invoke((MethodInvoker)(() => UpdateConnectedDevices(suppress, progress)));
                return;
            }

            // A Bluetooth pseudo-device is added only when no device is listed, a Bluetooth port
            // is selected and the program is optimized for DeviceID.Profitest_M. Its DeviceID
            // routes it into the first loop branch, and its ProduktID is one of the two that
            // trigger the name query there.
            if (USBDevices.Prüfgeräte.Count == 0 && ETCSettings.Bluetooth.ComPortSelected && ETCSettings.Generell.OptimizedForDevice == DeviceID.Profitest_M) //Bluetooth
            {
                USBDevice usbDev = new USBDevice();

                // The caption is the only marker for this entry. Later checks look for it only at
                // index 0, which is where Add places it because the list was empty.
                usbDev.Caption = "BLUETOOTH";
                usbDev.VendorID = "VID_1CD7";
                usbDev.VendorID = "VID_1CD7";
                usbDev.ProduktID = "PID_0108";
                usbDev.ShowAs = "Profitest M";

                usbDev.DeviceID = DeviceID.Profitest_M;
                // The configured Bluetooth port travels on the entry, and the loop copies it to
                // IDevice.ComPort.
                usbDev.ComPort = this.ETCSettings.Bluetooth.BluetoothComPort;

                USBDevices.Prüfgeräte.Add(usbDev);
            }
            else if (USBDevices.Prüfgeräte.Count > 0 && ETCSettings.Bluetooth.ComPortSelected && ETCSettings.Generell.OptimizedForDevice == DeviceID.Profitest_M)
            {
                if (USBDevices.Prüfgeräte[0].Caption == "BLUETOOTH")
                {
                    USBDevices.Prüfgeräte[0].ComPort = this.ETCSettings.Bluetooth.BluetoothComPort;
                }
            }
            else if (USBDevices.Prüfgeräte.Count > 0 && !ETCSettings.Bluetooth.ComPortSelected || (ETCSettings.Generell.OptimizedForDevice != DeviceID.Profitest_M))
            {
                // Only a Bluetooth entry at index 0 is removed. For example, with the list
                // [BLUETOOTH, USB device] and another optimized device, only the USB device
                // remains.
                if (USBDevices.Prüfgeräte.Count > 0 && USBDevices.Prüfgeräte[0].Caption == "BLUETOOTH")
                {
                    USBDevices.Prüfgeräte.RemoveAt(0);
                }
            }

            // anyconnected records that a recognised device has been taken, and tooManyConnected
            // records that a second one appeared. connectedDevice holds the status bar text for
            // the accepted device.
            bool anyconnected = false;
            bool tooManyConnected = false;

            string connectedDevice = null;

            // Each branch below follows one pattern. If a device was already accepted, it sets
            // tooManyConnected and leaves the loop. Otherwise it sets up IDevice and
            // connectedDevice and sets anyconnected. Entries whose DeviceID matches no branch are
            // logged and skipped without counting.
            foreach (USBDevice usbDev in USBDevices.Prüfgeräte)
            {
                // Every listed entry, recognised or not, is logged field by field before matching.
                log.Debug("=======================================================");
                log.Debug("Caption    =" + usbDev.Caption);
                log.Debug("ComPort    =" + usbDev.ComPort);
                log.Debug("DeviceID   =" + usbDev.DeviceID);
                log.Debug("IsSimulator=" + usbDev.IsSimulator);
                log.Debug("Kennung    =" + usbDev.Kennung);
                log.Debug("ProduktID  =" + usbDev.ProduktID);
                log.Debug("ShowAs     =" + usbDev.ShowAs);
                log.Debug("Tag        =" + usbDev.Tag);
                log.Debug("VendorID   =" + usbDev.VendorID);

                // DeviceID.Profitest_M and DeviceID.Profitest_204 share this branch. It always
                // builds a new Profitest_Master and replaces any existing IDevice.
                if (new List<DeviceID>() { DeviceID.Profitest_M, DeviceID.Profitest_204 /* also Profitest 200 und 100 */ }.Any(x => x == usbDev.DeviceID)) // Profitest    
                {
                    log.Debug("ProfitestM connected");

                    // On a second match, the device object from the first match stays in IDevice
                    // until the code after the loop clears it.
                    if (anyconnected) { tooManyConnected = true; break; }

                    // The second constructor argument is true only when the Bluetooth port is
                    // non-blank, not Resources.NONEXISTENT and selected. IsUsbConnection below is
                    // exactly its negation.
                    ETCMainForm.IDevice = new Device.Profitest.Profitest_Master(DelegateThreadFinished, !string.IsNullOrWhiteSpace(this.ETCSettings.Bluetooth.BluetoothComPort) && this.ETCSettings.Bluetooth.BluetoothComPort != Resources.NONEXISTENT && this.ETCSettings.Bluetooth.ComPortSelected);

                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = string.IsNullOrWhiteSpace(this.ETCSettings.Bluetooth.BluetoothComPort) || this.ETCSettings.Bluetooth.BluetoothComPort == Resources.NONEXISTENT || !this.ETCSettings.Bluetooth.ComPortSelected;

                    string deviceName = usbDev.ShowAs; // Default Name falls die Geräte die Abfrage nicht unterstützen

                    //Nur für neue Geräte an den Abfrage-Befehl angepasst:
                    if (new List<string>() { "PID_0108" /* USB Profitest M */, "PID_0116" /* Profitest Bluetooth Dongle */ }.Any(x => string.Compare(x, usbDev.ProduktID, ignoreCase: true) == 0))
                    {
                        // Only the two listed product IDs make the device report its type. The
                        // reply is used only when it starts with "0;"; a null reply or any other
                        // reply falls back to ShowAs.
                        deviceName = ETCMainForm.IDevice.SendData("IDN:GET:TYPE", true, true);
                        if (deviceName != null && deviceName.StartsWith("0;"))
                        {
                            deviceName = deviceName.Substring(2); // 0; entfernen

                            // Versuche Name schöner zu machen: PROFITEST M" -> "Profitest M"
                            StringBuilder sb = new StringBuilder();
                            // Each space-separated word keeps its first character as received and
                            // has the rest lowercased. For example, the reply "0;ABC DEF" becomes
                            // "Abc Def".
                            bool first = true;
                            foreach (var splitted in deviceName.Split(' '))
                            {
                                if (!first)
                                {
                                    sb.Append(" ");
                                }
                                first = false;
                                sb.Append(splitted.Substring(0, 1) + splitted.Substring(1).ToLower());
                            }

                            deviceName = sb.ToString();
                        }
                        else deviceName = usbDev.ShowAs;
                    }

                    // Whichever name was chosen gets a space and Resources.CONNECTED appended for
                    // the status bar.
                    connectedDevice = string.Format("{0} {1}", deviceName, Resources.CONNECTED);
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.SecutestS5)
                {
                    log.Debug("SecutestS5 connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    // Like the Profitest branch, SecutestS5 always gets a fresh device object.
                    ETCMainForm.IDevice = new SecutestS5(DelegateThreadFinished);
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Seculife_SR)
                {
                    log.Debug("Seculife_SR connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    // From here on most branches create a device only when IDevice is null. An
                    // existing object is kept as it is and only receives the new ComPort and,
                    // where set, IsUsbConnection.
                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Device.Seculife.SeculifeSR(DelegateThreadFinished);
                    }

                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Seculife_IT)
                {
                    log.Debug("Seculife_IT connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        // DeviceID.Seculife_IT is handled by a Profitest_Master built with false
                        // as its second argument, the same flag value the Profitest branch pairs
                        // with a USB connection.
                        this.ETCMainForm.IDevice = new Device.Profitest.Profitest_Master(DelegateThreadFinished, false);
                    }

                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;

                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Minitest_Pro)
                {
                    log.Debug("Minitest_Pro connected");

                    if (anyconnected) { tooManyConnected = true; break; }
                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Minitest_Pro(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;

                    ETCMainForm.IDevice.IsUsbConnection = true;

                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Minitest_Master)
                {
                    log.Debug("Minitest_Master connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Minitest_Master(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Minitest_3P_Master)
                {
                    log.Debug("Minitest_3P_Master connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Minitest_3P_Master(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.SecuStore)
                {
                    log.Debug("SecuStore connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Device.Secustore.Secustore(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Secutest_PSI)
                {
                    log.Debug("Secutest_PSI connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new SecutestPSI(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    // This branch applies the device-specific controls right away, with the same
                    // progress reporter. Both calls run again at the end of the method.
                    this.ETCMainForm.SetControlsForDevice(progress);
                    this.ETCMainForm.SetOptimizedAktionsbereich();
                    this.ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.METRISO_2000)
                {
                    log.Debug("Metriso_2000 connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Metriso2000(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Metriso_3000)
                {
                    log.Debug("Metriso_3000 connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Metriso_3000(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;

                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Metriso_G1000PLUS)
                {
                    log.Debug("Metriso_G1000PLUS connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    // This branch always builds a new object and asks it for its type. On success,
                    // connectedDevice is either the reply without "0;" or the plain ShowAs, and
                    // neither gets Resources.CONNECTED. An exception is logged and replaced by the
                    // usual ShowAs-plus-CONNECTED text, so a failed query does not stop the scan.
                    try
                    {
                        this.ETCMainForm.IDevice = new Metriso_G1000PLUS(DelegateThreadFinished);
                        ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                        ETCMainForm.IDevice.IsUsbConnection = true;

                        string deviceName = ETCMainForm.IDevice.SendData("IDN:GET:TYPE", true, true);
                        if (deviceName != null && deviceName.StartsWith("0;"))
                        {
                            connectedDevice = deviceName.Substring(2); // 0; entfernen
                        }
                        else connectedDevice = usbDev.ShowAs;
                    }
                    catch (System.Exception ex)
                    {
                        log.Error(ex);

                        connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);
                    }

                    // If the constructor threw, IDevice still holds its earlier value, and only a
                    // null value leads to a new object here. Port and USB flag are assigned again
                    // in every case.
                    if (this.ETCMainForm.IDevice == null)
                    {
                        this.ETCMainForm.IDevice = new Metriso_G1000PLUS(DelegateThreadFinished);
                    }
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.RS323_USB_Converter && this.ETCSettings.Generell.OptimizedForDevice == DeviceID.Metriso_5000DPI)
                {
                    // An RS323_USB_Converter is matched through the program's optimized device
                    // rather than the hardware. DeviceID.Metriso_5000DPI and
                    // DeviceID.Profitest_204 each get their own fresh device object and a fixed
                    // label.
                    log.Debug("RS323_USB_Converter oder Profitest204 connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", "RS232-USB-Converter (Metriso 5000D-PI / Metriso XTRA)", Resources.CONNECTED);

                    this.ETCMainForm.IDevice = new Metriso5000DPI(DelegateThreadFinished);
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.RS323_USB_Converter && this.ETCSettings.Generell.OptimizedForDevice == DeviceID.Profitest_204)
                {
                    log.Debug("RS323_USB_Converter oder Profitest204 connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", "RS232-USB-Converter (Profitest 204)", Resources.CONNECTED);

                    this.ETCMainForm.IDevice = new Device.Profitest.Profitest_204(DelegateThreadFinished);
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Metriso_2000_2nd_Generation_xxx_D_PI || usbDev.DeviceID == DeviceID.Metriso_2000_2nd_generation_PI)
                {
                    if (anyconnected) { tooManyConnected = true; break; }

                    // Both second-generation IDs are driven by a fresh Metriso2000 object, and the
                    // label puts "(Metriso 2000)" between ShowAs and Resources.CONNECTED.
                    connectedDevice = string.Format("{0} {1} {2}", usbDev.ShowAs, "(Metriso 2000)", Resources.CONNECTED);

                    this.ETCMainForm.IDevice = new Metriso2000(DelegateThreadFinished);
                    ETCMainForm.IDevice.ComPort = usbDev.ComPort;
                    ETCMainForm.IDevice.IsUsbConnection = true;
                    anyconnected = true;
                }
                else if (usbDev.DeviceID == DeviceID.Metriso_5000DPI || usbDev.DeviceID == DeviceID.Profitest_204_typ_BG342502 || usbDev.DeviceID == DeviceID.RS323_USB_Converter || usbDev.DeviceID == DeviceID.PCD3SerialCommunication || usbDev.DeviceID == DeviceID.PCD7SerialCommunication || usbDev.DeviceID == DeviceID.PCD6SerialCommunication || usbDev.DeviceID == DeviceID.SimulatorPCD3 || usbDev.DeviceID == DeviceID.SimulatorPCD7 || usbDev.DeviceID == DeviceID.SimulatorPCD6)
                {
                    // These IDs count as connected and get a status text, but IDevice is cleared.
                    // They include an RS323_USB_Converter when neither matching optimization is
                    // active. As a result, ChangeOptimizedForNewDeviceConnected is skipped, and
                    // sequences and selection lists receive null.
                    log.Debug("Irgendwas connected");

                    if (anyconnected) { tooManyConnected = true; break; }

                    connectedDevice = string.Format("{0} {1}", usbDev.ShowAs, Resources.CONNECTED);

                    this.ETCMainForm.IDevice = null;
                    anyconnected = true;
                }
            }
            //wird nur ausgeführt, wenn kein angeschlossenes Geräte vorhanden
            if (!anyconnected && this.ETCSettings.Generell.OptimizedForDevice != DeviceID.Profitest_204 && this.ETCSettings.Generell.OptimizedForDevice != DeviceID.Metriso_5000DPI)
            {
                // When nothing was recognised, IDevice is cleared unless the program is optimized
                // for DeviceID.Profitest_204 or DeviceID.Metriso_5000DPI. In those two cases the
                // object from an earlier call survives.
                this.ETCMainForm.IDevice = null;
            }

            if (tooManyConnected)
            {
                // The device built for the first match is discarded as well. The user sees the
                // status message and a message box, and sequences and selection lists are not
                // updated.
                this.ETCMainForm.IDevice = null;

                StatusBarViewModel.Instance.SetDeviceConnectedStateMessageAndImage(Resources.TOO_MANY_DEVICES_CONNECTED, "DEVICE_DISCONNECTED", Resources.DEVICE_DISCONNECTED);
                System.Windows.MessageBox.Show(string.Format("{0}. {1}.", Resources.TOO_MANY_DEVICES_CONNECTED, Resources.PLEASE_CONNECT_ONLY_ONE_DEVICE_WITH_THE_PC), Resources.ERROR);
            }
            else if (anyconnected)
            {
                // The chosen device, which can be null after the catch-all branch, is shared with
                // sequences and selection lists when those objects exist.
                if(this.ETCSequences != null)
                {
                    this.ETCSequences.Device = this.ETCMainForm.IDevice;
                }

                if (this.ETCSelectionLists != null)
                {
                    this.ETCSelectionLists.IDevice = this.ETCMainForm.IDevice;
                }

                // connectedDevice was filled by the branch that accepted the device.
                StatusBarViewModel.Instance.SetDeviceConnectedStateMessageAndImage(connectedDevice, "DEVICE_CONNECTED", Resources.DEVICE_CONNECTED);

                if (this.ETCMainForm.IDevice != null)
                {
                    // Only a non-null device leads here, and this is the one place that uses
                    // suppress.
                    this.ETCMainForm.ChangeOptimizedForNewDeviceConnected(this.ETCMainForm.IDevice.DeviceID, suppress);
                }
            }
            else if (!anyconnected)
            {
                // This is reached when the list is empty or holds no recognised DeviceID.
                StatusBarViewModel.Instance.SetDeviceConnectedStateMessageAndImage(Resources.NO_TEST_INSTRUMENT_CONNECTED, "DEVICE_DISCONNECTED", Resources.DEVICE_DISCONNECTED);
            }

            // This runs on every path, including the too-many case, so the form always reflects
            // the final value of IDevice.
            this.ETCMainForm.SetControlsForDevice(progress);
            this.ETCMainForm.SetOptimizedAktionsbereich();
        }
    }
}
