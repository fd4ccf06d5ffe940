/*
 * Holds the serial-port parameters used to talk to a test device and supplies a preset for each
 * DeviceID. The DeviceID constructor switches on the device and calls one private Initialize
 * method, and each of those assigns all ten properties. IDs not listed in the switch fall back to
 * InitializeDefault. LoadComPortSettings reads a per-device XML file from the serial-port data
 * directory and then restores Encoding from the preset, because Encoding is not serialized.
 * SaveComPortSettings writes a device's preset into that same directory.
 */
using System.IO;
using System.IO.Ports;
using QuariRo.Contracts.TestDevice;
using QuariRo.Utilities;
using System.Xml.Serialization;
using System.Text;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;

namespace QuariRo.Device
{ 
    /// <summary>
    /// Every preset uses 8 data bits, no parity, one stop bit and no handshake. Presets differ only
    /// in timeouts, baud rate, encoding and the two delays.
    /// </summary>
    public class ComPortSettings : IComPortSettings
    {
        #region IComPortSettings Members

        public int BaudRate { get; set; }

        public int DataBits { get; set; }

        public Parity Parity { get; set; }

        public StopBits StopBits { get; set; }

        public Handshake Handshake { get; set; }

        public int WriteTimeOut { get; set; }

        public int ReadTimeOut { get; set; }

        /// <summary>
        /// SendDelay and ReceiveDelay are zero in every preset except InitializeSecutestS5, which
        /// sets 5 and 1000.
        /// </summary>
        public int SendDelay { get; set; }

        public int ReceiveDelay { get; set; }

        /// <summary>
        /// XmlIgnore keeps Encoding out of the saved file. LoadComPortSettings therefore replaces
        /// it with the device preset's encoding after reading, so a file cannot change it.
        /// </summary>
        [XmlIgnore]   
        public Encoding Encoding { get; set; }
       #endregion

        /// <summary>
        /// A public parameterless constructor lets XmlSerializer create the object. It applies the
        /// default preset first.
        /// </summary>
        public ComPortSettings()
        {
            InitializeDefault();
        }

        /// <summary>
        /// Chooses a preset by device. bluetoothActive matters only for the first group of four
        /// IDs, where it selects InitializeProfitestBluetooth instead of InitializeDefault; every
        /// other case ignores it. For example, an ID not listed here ends in default and gets 28800
        /// baud with both timeouts at 60000.
        /// </summary>
        public ComPortSettings(DeviceID deviceID, bool bluetoothActive=false)
        {
            switch (deviceID)
            {
                case DeviceID.Picotest_M4050:
                case DeviceID.Dranelor_Euro_Base_Tester:
                case DeviceID.Dranelor_Profitest_Premium:
                case DeviceID.Profitest_VDE:
                    if (bluetoothActive)
                    {
                        InitializeProfitestBluetooth();
                    }
                    else
                    {
                        InitializeDefault();
                    }
                    break;
                case DeviceID.Profitest_PSI:
                    InitializeProfitestPSI();
                    break;
                case DeviceID.Profitest_PSI_PLUS:
                    InitializeProfitestPSI();
                    break;
                case DeviceID.Profitest_C:
                    InitializeProfitestC();
                    break;
                case DeviceID.Profitest_204:
                    InitializeProfitest204();
                    break;
                case DeviceID.SYDANIX:
                    InitializeDefault();
                    break;
                case DeviceID.Dranelor_Secumaster:
                    InitializeDefault();
                    break;
                case DeviceID.SECUTEST_SII:
                    InitializeSecutest();
                    break;
                case DeviceID.Secutest:
                case DeviceID.Secutest_PSI:
                    InitializeSecutestPSI();
                    break;
                case DeviceID.SecutestS5:
                    InitializeSecutestS5();
                    break;
                case DeviceID.SecuStore:
                    InitializeSecuStore();
                    break;
                case DeviceID.MINITEST_620:
                    InitializeMinitest();
                    break;
                case DeviceID.MINITEST_653:
                    InitializeMinitest();
                    break;
                case DeviceID.Minitest_3P_Master:
                case DeviceID.Minitest_Master:
                    InitializeMinitest();
                    break;
                case DeviceID.SysKon_500:
                case DeviceID.SysKon_510:
                case DeviceID.SysKon_520:
                    InitializeSysKon();
                    break;
                case DeviceID.METRISO_2000:
                    InitializeMetriso2000();
                    break;
                case DeviceID.Metriso_3000:
                    InitializeMetriso3000();
                    break;
                case DeviceID.BC_1601_1602:
                    InitializeDefault();
                    break;
                case DeviceID.Metriso_5000DPI:
                    InitializeMetriso5000DPI();
                    break;
                case DeviceID.Metriso_C:
                    InitializeMetrisoC();
                    break;
                case DeviceID.LUMIS_II_SC:
                    InitializeDefault();
                    break;
                case DeviceID.DRANELOR_MAIE:
                    InitializeDefault();
                    break;
                case DeviceID.MetrahHit_Xtra:
                    InitializeMetrahitXTRA();
                    break;
                case DeviceID.GeOHM_5:
                    InitializeGeOhm5();
                    break;
                default:
                    InitializeDefault();
                    break;
            }
        }

        /// <summary>
        /// Baseline preset: 28800 baud, 60000 for both timeouts, no delays and Encoding.Default,
        /// whose code page depends on the runtime and the system. It serves the default case,
        /// several explicit cases and the parameterless constructor.
        /// </summary>
        private void InitializeDefault()
        {
            ReadTimeOut = 60000;
            WriteTimeOut = 60000;
            BaudRate = 28800;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Same line settings as the other 9600-baud presets, but with symmetric 1000 timeouts and
        /// the system default encoding.
        /// </summary>
        private void InitializeMetriso2000()
        {
            ReadTimeOut = 1000;
            WriteTimeOut = 1000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Assigns exactly the values of InitializeDefault. Because it is a separate method,
        /// editing InitializeDefault does not change this device.
        /// </summary>
        private void InitializeMetriso3000()
        {
            ReadTimeOut = 60000;
            WriteTimeOut = 60000;
            BaudRate = 28800;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Sets 9600 baud, 2000 timeouts and code page 437. InitializeSecutestPSI,
        /// InitializeSecuStore and InitializeProfitestPSI assign the same values, so a change meant
        /// for all of them has to be made in each.
        /// </summary>
        private void InitializeSecutest()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.GetEncoding(437);
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// This is the only preset with nonzero delays (SendDelay 5, ReceiveDelay 1000) and the
        /// only one using UTF-8. Its 500 timeouts are the shortest of all presets.
        /// </summary>
        private void InitializeSecutestS5()
        {
            ReadTimeOut = 500;
            WriteTimeOut = 500;
            BaudRate = 28800;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.UTF8;
            ReceiveDelay = 1000;
            SendDelay = 5;
        }

        /// <summary>
        /// Used for two IDs in the constructor; its values match InitializeSecutest.
        /// </summary>
        private void InitializeSecutestPSI()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.GetEncoding(437);
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        private void InitializeSecuStore()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.GetEncoding(437);
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Used for four IDs. ASCII encoding replaces any character above 0x7F with '?' when
        /// encoding, so text sent this way stays 7-bit.
        /// </summary>
        private void InitializeMinitest()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.ASCII;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// The fastest preset at 115200 baud, with ASCII encoding and 2000 timeouts; it serves
        /// three IDs.
        /// </summary>
        private void InitializeSysKon()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 115200;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.ASCII;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Called from two separate cases in the constructor; its values match InitializeSecutest.
        /// </summary>
        private void InitializeProfitestPSI()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.GetEncoding(437);
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// The only preset whose timeouts differ: writes give up after 1000 and reads after 2000.
        /// </summary>
        private void InitializeProfitest204()
        {
            WriteTimeOut = 1000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Sets 5000 for both timeouts at 9600 baud with the system default encoding.
        /// </summary>
        private void InitializeProfitestC()
        {
            WriteTimeOut = 5000;
            ReadTimeOut = 5000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }


        /// <summary>
        /// 5 * 1000 evaluates to 5000, so this matches InitializeMetrisoC and InitializeProfitestC
        /// value for value.
        /// </summary>
        private void InitializeMetriso5000DPI()
        {
            ReadTimeOut = 5 * 1000;
            WriteTimeOut = 5 * 1000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        private void InitializeMetrisoC()
        {
            ReadTimeOut = 5 * 1000;
            WriteTimeOut = 5 * 1000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// The only preset at 38400 baud, with ASCII encoding and 2000 timeouts.
        /// </summary>
        private void InitializeMetrahitXTRA()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 38400;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.ASCII;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Same values as InitializeMinitest.
        /// </summary>
        private void InitializeGeOhm5()
        {
            WriteTimeOut = 2000;
            ReadTimeOut = 2000;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.ASCII;
            ReceiveDelay = 0;
            SendDelay = 0;
        }

        /// <summary>
        /// Chosen instead of InitializeDefault when bluetoothActive is true for the first group of
        /// IDs. Only the timeouts differ: 1000 instead of 60000.
        /// </summary>
        private void InitializeProfitestBluetooth()
        {
            ReadTimeOut = 1000;
            WriteTimeOut = 1000;

            BaudRate = 28800;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            Handshake = Handshake.None;
            Encoding = Encoding.Default;
            ReceiveDelay = 0;
            SendDelay = 0;
        }
        //----------------------------------------------------------------------------
        public static ComPortSettings LoadComPortSettings(string appDir, DeviceID deviceID)
        {
            // Stays null, and is returned as null, when the directory had to be created, when the
            // file is missing, or when loading yields null. Callers must handle null.
            ComPortSettings loadedConfigurationFromFile = null;
            // appDir and RelativeDirectories.DataSerialPort are joined as plain strings, so one of
            // them must supply the path separator.
            string tmpFileInDirectory = appDir + RelativeDirectories.DataSerialPort;
            // string.Format writes the enum member name, so a member X gives config_serialport_X
            // followed by Extensions.XML. Renaming a DeviceID member therefore stops existing
            // files from being found.
            string tmpNameOfFile = string.Format("config_serialport_{0}" + Extensions.XML, deviceID);

            // A freshly created directory cannot contain the file, so this branch skips reading
            // and null is returned.
            if (!Directory.Exists(tmpFileInDirectory))
            {
                Directory.CreateDirectory(tmpFileInDirectory);
            }
            else
            {
                if (File.Exists(tmpFileInDirectory + tmpNameOfFile))
                {
                    ComPortSettings config = new ComPortSettings();
                    // ... now load xml file
                    config = (ComPortSettings)FileOperations.LoadXMLFile(config, tmpFileInDirectory + tmpNameOfFile);
                    if (config != null)
                    {
                        loadedConfigurationFromFile = config;
                        // The encoding comes from a throwaway preset for the same device.
                        // bluetoothActive is not passed, but both presets of the first group use
                        // Encoding.Default, so the result is the same either way.
                        loadedConfigurationFromFile.Encoding = new ComPortSettings(deviceID).Encoding;

                    }
                }
            }
            return loadedConfigurationFromFile;
        }
        //-----------------------------------------------------------------------------
        public static bool SaveComPortSettings(string appDir, DeviceID deviceID)
        {
            // .. writes serial port configuration
            ComPortSettings config = new ComPortSettings(deviceID);

            string tmpFileInDirectory = appDir + RelativeDirectories.DataSerialPort;
            string tmpNameOfFile = string.Format("\\config_serialport_{0}" + Extensions.XML, deviceID);

            // Creates the directory before writing. Directory.CreateDirectory also creates any
            // missing parent directories.
            if (!Directory.Exists(tmpFileInDirectory))
            {
                Directory.CreateDirectory(tmpFileInDirectory);
            }
            // Saves the preset built with bluetoothActive false, not a loaded or edited instance,
            // so any customised file for the device is overwritten with built-in values. The
            // result is whatever SaveXMLFile reports.
            return FileOperations.SaveXMLFile(config, tmpFileInDirectory + tmpNameOfFile);
        }
    }
}
