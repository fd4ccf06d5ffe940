/*
 * Keeps the table of known USB test devices, read from and written to an XML config file, and
 * turns live hardware into a list of USBDevice entries. One search matches WMI Plug and Play
 * entities against the table's vendor and program IDs. The other asks the setup API for installed
 * devices of two Thesycon interface classes and derives the device type and COM port from their
 * names. Load, save and both searches report failure through Error and ErrorMessage instead of
 * throwing, and, when a callback was passed to the constructor, call it with a ThreadID once the
 * work ends, success or not. Callers then read Prüfgeräte or look entries up by Tag.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;

using log4net;

using RealBootloader;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace QuariRo.Device
{
    public class USBDevices
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(USBDevices));

        #region propertys

        /// <summary>
        /// Optional completion callback; null when the parameterless constructor is used, and then
        /// no notification is sent.
        /// </summary>
        private DelegateThreadFinished DelegateThreadFinished { get; set; }
        /// <summary>
        /// Set by any failing load, save or search and cleared only by InitializeComponents, so it
        /// stays true across later successful calls on the same instance.
        /// </summary>
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }
        public string FilenameXML { get; set; }
        public bool ThreadStop { get; set; }
        public DataSet DevicesDS { get; set; }
        /// <summary>
        /// Result of the last search; the WMI search replaces the list only on success, while the
        /// Thesycon search fills it in place.
        /// </summary>
        public List<USBDevice> Prüfgeräte { get; set; }

        #endregion

        #region ctor

        public USBDevices()
        {
            log.Debug(null);
            InitializeComponents();
        }

        public USBDevices(DelegateThreadFinished delegateFinishedThread)
        {
            log.Debug(null);
            InitializeComponents();
            // Assigned after InitializeComponents because that method resets the callback to null.
            this.DelegateThreadFinished = delegateFinishedThread;
        }

        private void InitializeComponents()
        {
            log.Debug(null);
            DevicesDS = new DataSet("Devices");
            ThreadStop = false;

            // Swaps "Firmware Upgrader" for "Firmware Updater" in the startup path, so a build
            // started from the former folder reads the config below the latter.
            FilenameXML = Application.StartupPath.Replace("Firmware Upgrader", "Firmware Updater") + "./Config\\config_USBDevices.xml";
            Prüfgeräte = new List<USBDevice>();
            Error = false;
            ErrorMessage = "";
            DelegateThreadFinished = null;
        }

        #endregion

        #region public-methods

        public void SetUSBDevicesToXML()
        {
            log.Debug(null);
            try
            {
                DevicesDS.WriteXml(FilenameXML);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message;
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    // Runs in finally so a waiting caller is notified even after a failed write.
                    DelegateThreadFinished.Invoke(ThreadID.SetUSBDevicesToXML);
                }
            }
        }

        public void GetUSBDevicesFromXML()
        {
            log.Debug(null);
            try
            {
                if (FilenameXML != null && File.Exists(FilenameXML))
                {
                    // Removes rows left from an earlier read so they do not mix with the new
                    // file's rows; the table schema stays.
                    DevicesDS.Clear();
                    DevicesDS.ReadXml(FilenameXML);
                }
                else
                {
                    // A missing file is turned into an exception so it takes the same path as read
                    // errors: logged, flagged in Error and described by the resource message.
                    throw new Exception(Properties.Resources.FILE_NOT_FOUND);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message;
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished.Invoke(ThreadID.GetUSBDevicesFromXML);
                }
            }
        }

        /// <summary>
        /// Returns a new list holding list's items followed by those of items not yet present, in
        /// first-seen order; for example [1, 2] merged with [2, 3, 3] gives [1, 2, 3]. The input
        /// list is left unchanged.
        /// </summary>
        private static List<int> MergeRange(List<int> list, IEnumerable<int> items)
        {
            List<int> target = new List<int>(list);
            foreach (int item in items)
            {
                if (!target.Contains(item))
                {
                    target.Add(item);
                }
            }
            return target;
        }

        public void SearchUSBDevices()
        {
            log.Debug(null);
            ManagementObjectSearcher globalSearcher;
            List<USBDevice> prüfgeräte = new List<USBDevice>();
            // Cleared up front so that, if the scan throws, callers see an empty list rather than
            // the previous result.
            Prüfgeräte.Clear();
            try
            {
                // Tables[0] throws when no table was loaded, and the catch then flags the error.
                if (DevicesDS.Tables[0].Rows.Count > 0)
                {
                    globalSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
                    ManagementObjectCollection results = globalSearcher.Get();
                    if (results != null && results.Count > 0)
                    {
                        foreach (ManagementObject dev in results)
                        {
                            // Each WMI entity is compared against every table row, so a device
                            // matching several rows is added once per matching row.
                            string kennung = dev["DeviceID"].ToString();
                            foreach (DataRow row in DevicesDS.Tables[0].Rows)
                            {
                                // Columns are read by position: 0 vendor ID, 1 program ID, 2
                                // display text, 3 device type name. IDs are trimmed and
                                // upper-cased before the substring test against the instance ID.
                                string vendorID = row[0].ToString().Trim().ToUpper();
                                string programmID = row[1].ToString().Trim().ToUpper();
                                // ist *ProgrammID* vorhanden?
                                if (vendorID.Length > 0 && programmID.Length > 0 && kennung.Contains(vendorID) && kennung.Contains(programmID))
                                {
                                    string caption = dev["Caption"].ToString();
                                    // The COM port is taken from the caption, not from the
                                    // instance ID; entities whose caption names no port are
                                    // skipped.
                                    string comport = GetSerialPortByKennung(caption);
                                    if (comport != "")
                                    {
                                        USBDevice usbdevice = new USBDevice
                                        {
                                            Kennung = kennung,
                                            Caption = caption,
                                            VendorID = vendorID,
                                            ProduktID = programmID,
                                            ShowAs = row[2].ToString().Trim(),
                                            DeviceID = GetDeviceID(row[3].ToString().Trim()),
                                            ComPort = comport
                                        };
                                        prüfgeräte.Add(usbdevice);
                                    }
                                }
                            }
                        }
                    }
                }
                // Assigned only after the whole scan has succeeded.
                Prüfgeräte = prüfgeräte;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished.Invoke(ThreadID.SearchUSBDevices);
                }
            }
        }


        public void SearchUSBDevicesThesycon()
        {
            log.Debug(null);
            Prüfgeräte.Clear();
            try
            {
                List<int> deviceList = new List<int>();
                // Instance handles from both interface classes are merged so a device exposing
                // both interfaces is handled once.
                deviceList = MergeRange(deviceList, SetupAPI.GetDeviceInstancesByDeviceInterfaceClass(SetupAPI.DeviceInterfaceClass.FENMETRO_Thesycon_CDC));
                deviceList = MergeRange(deviceList, SetupAPI.GetDeviceInstancesByDeviceInterfaceClass(SetupAPI.DeviceInterfaceClass.FENMETRO_Thesycon_VCOM));
                foreach (int item in deviceList)
                {
                    SetupAPI.HardwareDevice device = new SetupAPI.HardwareDevice(item);

                    // Only devices reported as installed become entries.
                    if (device.DeviceInstallState == SetupAPI.DEVICE_INSTALL_STATE.InstallStateInstalled)
                    {
                        USBDevice usbDevice = new USBDevice();
                        if (device.DeviceDescription == "CYTETIA Update Device")
                        {
                            usbDevice.DeviceID = DeviceID.Seculife_SR;  //alte Bootloader-Versionen; da hat der USB-Converter noch den Namen "CYTETIA Update Device"
                        }
                        else
                        {
                            // Maps the description to the enum name, for example "Profitest PSI+"
                            // to "Profitest_PSI_PLUS" and "Metriso G1000+" to "Metriso_G1000PLUS".
                            // An unknown description throws and aborts the whole scan.
                            string name = device.DeviceDescription.Replace(" ", "_").Replace("+", "_PLUS");
                            // Enum.Parse is case-sensitive here, so the description's
                            // capitalisation must equal the enum member's.
                            usbDevice.DeviceID = (DeviceID)Enum.Parse(typeof(DeviceID), Enum.IsDefined(typeof(DeviceID), name) ? name : name.Replace("_PLUS", "PLUS"));
                        }
                        usbDevice.Caption = device.DeviceDescription;
                        // The enumerator name marks emulated ports; such entries get "[SIM]"
                        // appended to their display text.
                        usbDevice.IsSimulator = device.EnumeratorName == "COM_EMU_PRT";
                        usbDevice.ShowAs = device.FriendlyName + (usbDevice.IsSimulator ? "[SIM]" : string.Empty);
                        // The port is what remains of the friendly name after removing the
                        // description, spaces and parentheses; for example "Metriso 3000 (COM5)"
                        // with description "Metriso 3000" yields "COM5".
                        usbDevice.ComPort = device.FriendlyName.Replace(device.DeviceDescription, string.Empty).Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty);
                        log.Debug("Gerät gefunden:" + usbDevice.Caption + " - " + usbDevice.IsSimulator + " - " + usbDevice.ShowAs + " - " + usbDevice.ComPort);
                        // Equals compares vendor ID, product ID and port, and this search leaves
                        // both IDs empty, so in effect entries are deduplicated by COM port.
                        if (!Prüfgeräte.Contains(usbDevice))
                        {
                            log.Debug("wird hinzugefügt!");
                            Prüfgeräte.Add(usbDevice);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    // Reports the same ThreadID as the WMI search, so the callback cannot tell
                    // which search ran.
                    DelegateThreadFinished.Invoke(ThreadID.SearchUSBDevices);
                }
            }
        }

        /// <summary>
        /// Takes the five characters starting at the last "COM" and drops a trailing parenthesis:
        /// "USB Serial Port (COM3)" gives "COM3)" then "COM3", and "(COM12)" gives "COM12". Returns
        /// an empty string when there is no "COM" or fewer than five characters follow it, since
        /// Substring then throws before the value is assigned.
        /// </summary>
        private string GetSerialPortByKennung(string kennung)
        {
            log.Debug(null);
            string com = "";
            try
            {
                if (kennung.Contains("COM"))
                {
                    int index = kennung.LastIndexOf("COM");
                    com = kennung.Substring(index, 5);
                    if (com[com.Length - 1].Equals(')'))
                    {
                        com = com.Substring(0, com.Length - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return com;
        }

        /// <summary>
        /// When several entries carry an equal Tag the last one wins; returns null when none
        /// matches or the list is empty.
        /// </summary>
        public string GetCOMPortByTag(object tag)
        {
            log.Debug(null);
            string com = null;
            foreach (USBDevice usb in Prüfgeräte)
            {
                if (usb.Tag != null && usb.Tag.Equals(tag))
                {
                    com = usb.ComPort;
                }
            }
            return com;
        }

        /// <summary>
        /// Same lookup as GetCOMPortByTag, returning the whole entry instead of its port.
        /// </summary>
        public USBDevice GetUSBDeviceByTag(object tag)
        {
            log.Debug(null);
            USBDevice device = null;
            foreach (USBDevice usb in Prüfgeräte)
            {
                if (usb.Tag != null && usb.Tag.Equals(tag))
                {
                    device = usb;
                }
            }
            return device;
        }

        /// <summary>
        /// Falls back to Profitest_M_Update when the name is null, empty or not an enum member,
        /// since Enum.Parse then throws and the error is only logged.
        /// </summary>
        private DeviceID GetDeviceID(string device)
        {
            log.Debug(null);
            DeviceID devID = DeviceID.Profitest_M_Update;
            try
            {
                string cat = device;
                if (!string.IsNullOrWhiteSpace(cat))
                {
                    cat = cat.Replace("Profitest_Master_Update", "Profitest_M_Update");    //Im Kommunikationsmodul kommt der Langname
                }
                devID = (DeviceID)Enum.Parse(typeof(DeviceID), cat);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return devID;
        }

        #endregion public-methods

        /// <summary>
        /// Looks through every table for a row whose vendor and program IDs equal the arguments
        /// exactly and maps the row's device name, by case-insensitive prefix, to a firmware
        /// folder. The equality checks only succeed when the cells hold strings, and a non-string
        /// DeviceID cell makes the cast throw. Throws when no row matches or the name fits none of
        /// the prefixes.
        /// </summary>
        public string getDestinationDirectoryByVidPid(string vendorId, string programmId)
        {
            log.Debug(null);
            foreach (DataTable dataTable in DevicesDS.Tables)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (vendorId.Equals(dataRow["VendorID"]) && dataRow["ProgrammID"].Equals(programmId))
                    {
                        string deviceName = (String)dataRow["DeviceID"];
                        // Checked before Profitest_M because that name is a prefix of this one and
                        // would otherwise capture it.
                        if (deviceName.ToLower().StartsWith(DeviceID.Profitest_M_MC_400.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareProfitestMAll;
                        }
                        else if (deviceName.ToLower().StartsWith(DeviceID.Profitest_M.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareProfitestM;
                        }
                        else if (deviceName.ToLower().StartsWith(DeviceID.Profitest_G.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareSeculifeSR;
                        }
                        else if (deviceName.ToLower().StartsWith(DeviceID.Metriso_G1000PLUS.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareMetrisoG1000Plus;
                        }
                        else if (deviceName.ToLower().StartsWith(DeviceID.Metriso_3000.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareMetriso3000;
                        }
                        else if (deviceName.ToLower().StartsWith(DeviceID.Profitest_M_MTC_2010_PLUS.ToString().ToLower()))
                        {
                            return RelativeDirectories.FirmwareProfitestM;
                        }
                    }
                }
            }
            throw new Exception(Properties.Resources.UNKNOWN_DIRECTORY_FOR_DEVICE);
        }
    }
}
