/*
 * Static helpers that query WMI classes through ManagementObjectSearcher and wrap matching
 * ManagementObject rows in typed objects built from each row. Lookups scan a whole class and
 * return the first row whose DeviceID either equals the given ID or contains both vendor and
 * product strings, or null if none does. The array getters run their query twice, first to count
 * rows with a non-empty key property and then to fill an array of exactly that size. The USB
 * helpers chain lookups: a device is found by vendor and product, linked to its controller through
 * Win32_USBControllerDevice rows, and the controller's DeviceID feeds RegPCIDevice.
 */
using System;
using System.Management;

namespace QuariRo.SystemInformation
{
    public class Management
    {
        /// <summary>
        /// Reads one WMI property as text and never returns null: a missing property, a failing
        /// read and a null value all give string.Empty.
        /// </summary>
        public static string GetValue(ManagementObject managementObject, string property)
        {
            string result = string.Empty;
            object objValue = null;
            // Any exception from GetPropertyValue, such as one for an unknown property name, is
            // swallowed and objValue stays null.
            try
            {
                objValue = managementObject.GetPropertyValue(property);
            }
            catch (Exception)
            {
            }
            if (objValue != null)
            { result = objValue.ToString(); }
            return result;
        }


        /// <summary>
        /// Exact, case-sensitive match on DeviceID; the scan stops at the first hit and returns
        /// null when nothing matches.
        /// </summary>
        public static Win32_PnPEntity GetDevice(string deviceID)
        {
            Win32_PnPEntity result = null;
            
            // Selects every Plug and Play entity; all filtering happens in the loop, not in the
            // WQL query.
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            foreach (ManagementObject obj in searcher.Get())
            {
                if (obj["DeviceID"].ToString() == deviceID)
                {
                    result = new Win32_PnPEntity(obj);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Matches by substring: vid and pid must both be non-empty and both appear anywhere in
        /// DeviceID, in either order. With vid "1234" and pid "5678", an ID holding "5678" before
        /// "1234" still matches, while an empty vid or pid makes the scan run to the end and return
        /// null.
        /// </summary>
        public static Win32_PnPEntity GetDevice(string vid, string pid)
        {
            Win32_PnPEntity result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            foreach (ManagementObject obj in searcher.Get())
            {
                var deviceID = obj["DeviceID"].ToString();
                if (vid.Length > 0 && pid.Length > 0 && deviceID.Contains(vid) && deviceID.Contains(pid))
                {
                    result = new Win32_PnPEntity(obj);
                    break;
                }
            }

            return result;
        }


        /// <summary>
        /// Same substring rule as GetDevice(vid, pid), applied to Win32_PnPSignedDriver rows; a
        /// wrapper is built for each row only while both strings are non-empty, and null comes back
        /// if nothing matches.
        /// </summary>
        public static Win32_PnPSignedDriver GetDriver(string vid, string pid)
        {
            Win32_PnPSignedDriver result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPSignedDriver");
            foreach (ManagementObject obj in searcher.Get())
            {
                if (vid.Length > 0 && pid.Length > 0)
                {
                    Win32_PnPSignedDriver driver = new Win32_PnPSignedDriver(obj);
                    if (driver.DeviceID.Contains(vid) && driver.DeviceID.Contains(pid))
                    {
                        result = driver;
                        break;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Exact DeviceID match over Win32_USBController rows; the first hit wins, null otherwise.
        /// </summary>
        public static Win32_USBController GetUSBController(string usbControllerID)
        {
            Win32_USBController result = null;
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBController");
            foreach (ManagementObject item in searcher.Get())
            {
                if (item["DeviceID"].ToString() == usbControllerID)
                {
                    result = new Win32_USBController(item);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves the device first, then looks for the Win32_USBControllerDevice association row
        /// whose DeviceID equals the device's, and loads the controller named by that row's
        /// USBControllerID. Returns null when no device matches or no association row links it.
        /// </summary>
        public static Win32_USBController GetUSBController(string vid, string pid)
        {
            Win32_USBController result = null;

            Win32_PnPEntity dev = GetDevice(vid, pid);
            if (dev != null)
            {
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
                foreach (ManagementObject item in searcher.Get())
                {
                    Win32_USBControllerDevice USBControllerDevice = new Win32_USBControllerDevice(item);
                    if (USBControllerDevice.DeviceID == dev.DeviceID)
                    {
                        // The association row carries only the controller's ID, so the full
                        // controller is fetched by a second exact DeviceID scan.
                        result = GetUSBController(USBControllerDevice.USBControllerID);
                        RegPCIDevice pciDevice = new RegPCIDevice(result.DeviceID);
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns only processors with a non-empty ProcessorId; when there are none, the result is
        /// a zero-length array rather than null.
        /// </summary>
        public static Win32_Processor[] GetProcessor()
        {
            Win32_Processor[] result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            int i = 0;
            // The first pass only counts qualifying rows so the array can be sized exactly;
            // calling searcher.Get() again reruns the query for the second pass.
            foreach (ManagementObject obj in searcher.Get())
            {
                if (new Win32_Processor(obj).ProcessorId != string.Empty)
                {
                    i++;
                }
            }

            result = new Win32_Processor[i];
            i = 0;
            // The second pass fills the array in query order, using the same ProcessorId test as
            // the count.
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_Processor winProcessor = new Win32_Processor(obj);
                if (winProcessor.ProcessorId != string.Empty)
                {
                    result[i++] = new Win32_Processor(obj);
                }
            }

            return result;
        }


        /// <summary>
        /// Same two-pass pattern, keeping only adapters whose MACAddress is non-empty.
        /// </summary>
        public static Win32_NetworkAdapter[] GetNetworkAdapter()
        {
            Win32_NetworkAdapter[] result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");
            int i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                if (new Win32_NetworkAdapter(obj).MACAddress != string.Empty)
                {
                    i++;
                }
            }

            result = new Win32_NetworkAdapter[i];
            i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_NetworkAdapter winNetworkAdapter = new Win32_NetworkAdapter(obj);
                if (winNetworkAdapter.MACAddress != string.Empty)
                {
                    result[i++] = new Win32_NetworkAdapter(obj);
                }
            }

            return result;
        }


        /// <summary>
        /// Same two-pass pattern, keeping only boards with a non-empty DeviceID.
        /// </summary>
        public static Win32_MotherboardDevice[] GetMotherboard()
        {
            Win32_MotherboardDevice[] result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_MotherboardDevice");
            int i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                if (new Win32_MotherboardDevice(obj).DeviceID != string.Empty)
                {
                    i++;
                }
            }

            result = new Win32_MotherboardDevice[i];
            i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_MotherboardDevice winMotherboardDevice = new Win32_MotherboardDevice(obj);
                if (winMotherboardDevice.DeviceID != string.Empty)
                {
                    result[i++] = new Win32_MotherboardDevice(obj);
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-pass pattern, keeping only products with a non-empty UUID.
        /// </summary>
        public static Win32_ComputerSystemProduct[] GetComputerSystemProducts()
        {
            Win32_ComputerSystemProduct[] result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystemProduct");
            int i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                if (new Win32_ComputerSystemProduct(obj).UUID != string.Empty)
                {
                    i++;
                }
            }

            result = new Win32_ComputerSystemProduct[i];
            i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                var winComputerSystemProduct = new Win32_ComputerSystemProduct(obj);
                if (winComputerSystemProduct.UUID != string.Empty)
                {
                    result[i++] = new Win32_ComputerSystemProduct(obj);
                }
            }

            return result;
        }



        /// <summary>
        /// Two-pass pattern over Win32_SerialPort rows; with no qualifying row the result is a
        /// zero-length array.
        /// </summary>
        public static Win32_SerialPort[] GetSerialPorts()
        {
            Win32_SerialPort[] result = null;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
            int i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                if (new Win32_SerialPort(obj).DeviceID != string.Empty)
                {
                    i++;
                }
            }

            result = new Win32_SerialPort[i];
            i = 0;
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_SerialPort win32_SerialPort = new Win32_SerialPort(obj);
                if (win32_SerialPort.Caption != string.Empty)
                {
                    result[i++] = new Win32_SerialPort(obj);
                }
            }

            return result;
        }



        /// <summary>
        /// Returns true as soon as one USB controller's PCI registry entry names the given service.
        /// Both sides are lowered before comparing, so "Abc" matches "aBC".
        /// </summary>
        public static bool CheckUSBController(string service)
        {
            bool result = false;
            
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBController");
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_USBController USBController = new Win32_USBController(obj);
                RegPCIDevice regPCIDevice = new RegPCIDevice(USBController.DeviceID);
                if (regPCIDevice.Service.ToLower() == service.ToLower())
                {
                    result = true;
                    break;
                }
            }




            return result;
        }

        /// <summary>
        /// Walks each Win32_USBControllerDevice association row, resolving its device and its
        /// controller by exact DeviceID and building a RegPCIDevice for the controller. Each row
        /// costs two full-class WMI scans, one in GetDevice and one in GetUSBController.
        /// </summary>
        public static bool CheckUSBController()
        {
            bool result = false;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            foreach (ManagementObject obj in searcher.Get())
            {
                Win32_USBControllerDevice winUSBControllerDevice = new Win32_USBControllerDevice(obj);
                Win32_PnPEntity win32_PnPEntity = Management.GetDevice(winUSBControllerDevice.DeviceID);

                Win32_USBController winUSBController = GetUSBController(winUSBControllerDevice.USBControllerID);
                RegPCIDevice regDevices = new RegPCIDevice(winUSBController.DeviceID);
            }

            return result;
        }




    }
}
