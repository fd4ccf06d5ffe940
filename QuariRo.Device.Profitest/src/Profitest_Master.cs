using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using CYTETIA.Core;
using CYTETIA.Core.Xml;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Device.Profitest.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using Infralution.Localization;
using log4net;

namespace QuariRo.Device.Profitest
{
    /// <summary>
    /// The constructor sets DeviceID to Profitest_M, so the MXTRA branches in GetDeviceIdentData
    /// take effect only when DeviceID holds one of the MXTRA values instead.
    /// </summary>
    public class Profitest_Master :Testdevice  
    {
       

        #region private attributes
        /// <summary>
        /// Backing flag for XmlDatabaseTransferActive. It is volatile, so a value written by the
        /// transfer thread is seen by other threads reading the property without a lock.
        /// SendFileToDevice sets it once the start command has gone out and clears it in its
        /// finally block.
        /// </summary>
        private volatile bool _xmlDatabaseTransferActive;
        /// <summary>
        /// Held by InternOrderNoAsync for its whole retry loop, so concurrent calls on one instance
        /// cannot interleave their port open, query and close. OrderNoAsync does not take it.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Shared by all instances; each step of the identity read-out and each caught exception is
        /// written here.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Profitest_Master));
        #endregion


        #region Ptoperities
       
        /// <summary>
        /// The Firmware* and Hardware* strings are excluded from XML serialization; they are filled
        /// only by GetDeviceIdentData.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string FirmwareKopfteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string FirmwareMessteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string FirmwareLeistungsteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string FirmwareBootloader { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string HardwareKopfteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string HardwareMessteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string HardwareLeistungsteil { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string HardwareBootloader { get; set; }
        /// <summary>
        /// Also excluded from XML serialization. It is read when ComPortSettings is built, and
        /// SetSelectionListIndices uses it to choose how it sends the indices and when it closes
        /// the port.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool BluetoothActive { get; set; }
        #endregion



        #region Constructors
        /// <summary>
        /// BluetoothActive must be assigned before InitializeComponents, because that method passes
        /// it into the new ComPortSettings. Swapping the two lines would build the port settings
        /// with the default false.
        /// </summary>
        public Profitest_Master(bool bluetoothActive = false)
        {
            BluetoothActive = bluetoothActive;
            InitializeComponents();
        }
        /// <summary>
        /// Chains to the first constructor, so the port settings are already built when the
        /// completion callback is stored. SendFileToDevice invokes this callback with
        /// ThreadID.Database when it finishes.
        /// </summary>
        public Profitest_Master(DelegateThreadFinished delegateThreadFinished, bool bluetoothActive):this(bluetoothActive)
        {
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Fixes the device id, builds the port settings from it and from BluetoothActive, then
        /// blanks each firmware and hardware string so none is null before the first read-out.
        /// </summary>
        void InitializeComponents()
        {
            DeviceID = DeviceID.Profitest_M;
            ComPortSettings = new ComPortSettings(DeviceID, BluetoothActive);          
            HardwareKopfteil = String.Empty;
            HardwareLeistungsteil = String.Empty;
            HardwareMessteil = String.Empty;
            HardwareBootloader = String.Empty;
            FirmwareKopfteil = String.Empty;
            FirmwareLeistungsteil = String.Empty;
            FirmwareMessteil = String.Empty;
            FirmwareBootloader = String.Empty;            
        }
        #endregion
        /// <summary>
        /// Returns the enum name of DeviceID, for example Profitest_M for a newly constructed
        /// instance.
        /// </summary>
        public override string ToString()
        {
            return DeviceID.ToString();
        }

        /// <summary>
        /// Wenn diese Value auf trutz setzt, dann wird während einer XML Übertragung zum Gerät das Schreiben in die Serielle
        /// abgebrochet. 
        /// </summary>
        public override bool XmlDatabaseTransferActive
        {
            get
            {
                return _xmlDatabaseTransferActive;
            }
            set
            {
                // Only stores the value. SendFileToDevice also writes the field directly when it
                // starts and ends a transfer.
                _xmlDatabaseTransferActive = value;
            }
        }

        /// <summary>
        /// Lesen der Identdaten aus dem Gerät
        /// </summary>
        /// <param name="progress"></param>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            // maxStep is a fixed progress maximum. The queries below report 19 steps, or 22 when
            // the intern order number matches the list, with values counting up from 0. The bar
            // therefore ends at 18 or 21 of 30.
            int maxStep = 30;
            int currentStep = 0;
            // The ident fields and the firmware/hardware strings are blanked first, so a value
            // from an earlier read-out cannot survive when a later query throws part way through.
            myFirmware = string.Empty;
            myGeräteTyp = string.Empty;
            myHardware = string.Empty;
            myHersteller = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            mySerienNummer = string.Empty;
            myOrderNummer = string.Empty;
            myXML = string.Empty;
            myInternOrderNummer = string.Empty;
            myInternType = string.Empty;
            myRekalibrierungsDatum = string.Empty;
            FirmwareKopfteil = string.Empty;
            FirmwareLeistungsteil = string.Empty;
            FirmwareMessteil = string.Empty;
            FirmwareBootloader = string.Empty;           
            HardwareKopfteil = string.Empty;
            HardwareLeistungsteil = string.Empty;
            HardwareMessteil = string.Empty;
            HardwareBootloader = string.Empty;
            // Order numbers for which the extra bootloader and hardware queries are sent. Each
            // entry is matched by its enum name with underscores turned into hyphens, compared
            // with the intern order number read first. For example, MPRO_HT_332233201 becomes
            // MPRO-HT-332233201.
            List<Bestellnummern> list = new List<Bestellnummern>() { Bestellnummern.MPRO_332233166,
                                                                     Bestellnummern.MXTRA_332233204,
                                                                     Bestellnummern.MSTD1_332233219,
                                                                     Bestellnummern.MSTD2_332233220,
                                                                     Bestellnummern.MSTD3_332233221,
                                                                     Bestellnummern.MPRO_HT_332233201,
                                                                     Bestellnummern.MPRO_HT_USB_Modul_332233317,
                                                                     Bestellnummern.MSTD1_US_332233229,
                                                                     Bestellnummern.MSTD2_US_332233230, };

            log.Info("Interne Bestellnummer abrufen gestartet");
            // timeoutBuffer keeps the port's own read timeout. Zero means it has not been captured
            // yet, so a retry does not overwrite it with the 15000 set below.
            int timeoutBuffer = 0;
            int retryCount = 0;
            // Handshake: up to three attempts, each opening the port, sending XmlTag and reading
            // one reply line with a 15 second timeout. Each failure is logged and followed by a
            // one second pause, and success sets retryCount to 3 to leave the loop. After three
            // failures the loop also ends, and the queries below still run.
            while (retryCount < 3)
            {
                try
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(maxStep, 0, String.Empty));
                    }
                    InitializeComPort();
                    if (timeoutBuffer == 0)
                    {
                        timeoutBuffer = SerialPort.ReadTimeout;
                    }
                    SerialPort.ReadTimeout = 15000;
                    SerialPort.WriteLine(XmlTag);
                    SerialPort.ReadLine();
                    retryCount = 3;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    retryCount++;
                    Thread.Sleep(1000);
                }
            }
            // Restores the timeout captured on the first attempt, so the queries below use the
            // port's normal read timeout rather than 15 seconds.
            SerialPort.ReadTimeout = timeoutBuffer;

            // Each query below writes one command and reads exactly one reply line, so writes and
            // reads stay paired in this order. Exceptions from these queries are not caught here
            // and reach the caller.
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_INTERNORDERNO);
            myInternOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_INTERNORDERNO);
            if (progress != null)
            {
                // currentStep++ reports the old value, so the first query reports 0, the same
                // value as the handshake report above.
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Interne Bestellnummer abrufen erfolgreich (" + myInternOrderNummer + ")");


            log.Info("Hersteller abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_MANUFACTURER);
            myHersteller = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_MANUFACTURER);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Hersteller abrufen erfolgreich (" + myHersteller + ")");


            log.Info("Bestellnummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_ORDERNO);
            myOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_ORDERNO);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Bestellnummer abrufen erfolgreich (" + myOrderNummer + ")");


            log.Info("Type abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_TYPE);
            myGeräteTyp = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_TYPE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Type abrufen erfolgreich (" + myGeräteTyp + ")");


            log.Info("Seriennummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_SERIALNO);
            mySerienNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_SERIALNO);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Seriennummer abrufen erfolgreich (" + mySerienNummer + ")");


            log.Info("Firmware abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE);
            myFirmware = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_FIRMWARE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Firmware abrufen erfolgreich (" + myFirmware + ")");


            log.Info("Firmware Kopfteil abrufen gestartet");
            // MXTRA and MXTRA_Master devices get the XTRA variants of the three firmware commands.
            // Any other DeviceID, including the Profitest_M set by the constructor, gets the plain
            // ones.
            if (DeviceID == DeviceID.Profitest_MXTRA || DeviceID == DeviceID.Profitest_MXTRA_Master)
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_XTRA_KT);
            }
            else
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_KT);
            }
            // The firmware and hardware part strings are cleaned with the static RemoveErrorCode
            // without the command, unlike the fields read with CheckAndRemoveErrorCode.
            FirmwareKopfteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Firmware Kopfteil abrufen erfolgreich (" + FirmwareKopfteil + ")");


            log.Info("Firmware Messteil abrufen gestartet");
            if (DeviceID == DeviceID.Profitest_MXTRA || DeviceID == DeviceID.Profitest_MXTRA_Master)
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_XTRA_MT);
            }
            else
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_MT);
            }
            FirmwareMessteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Firmware Messteil abrufen erfolgreich (" + FirmwareMessteil + ")");


            log.Info("Firmware Leistungsteil abrufen gestartet");
            if (DeviceID == DeviceID.Profitest_MXTRA || DeviceID == DeviceID.Profitest_MXTRA_Master)
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_XTRA_LT);
            }
            else
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_LT);
            }
            FirmwareLeistungsteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Firmware Leistungsteil erfolgreich (" + FirmwareLeistungsteil + ")");

            // The bootloader firmware is queried only when the intern order number read at the
            // start matches a list entry. Otherwise FirmwareBootloader stays empty and no progress
            // step is reported for it.
            if (list.Any(on => on.ToString().Replace("_", "-") == myInternOrderNummer))
            {
                log.Info("Firmware Bootloader abrufen gestartet");
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE_XTRA_BL);
                FirmwareBootloader = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
                }
                log.Info("Firmware Bootloader erfolgreich (" + FirmwareBootloader + ")");
            }


            log.Info("Hardware Kopfteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_KT);
            HardwareKopfteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            // For a list match, the hardware command is sent a second time with its spaces
            // replaced by colons, and that second reply replaces the first. Both replies are read,
            // so commands and reply lines stay paired.
            if (list.Any(on => on.ToString().Replace("_", "-") == myInternOrderNummer))
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_KT.Replace(" ", ":"));
                HardwareKopfteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            }
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Hardware Kopfteil abrufen erfolgreich (" + HardwareKopfteil + ")");


            log.Info("Hardware Messteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_MT);
            HardwareMessteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            // Here the colon-form repeat depends only on DeviceID being exactly Profitest_MXTRA.
            // It does not depend on the order number list, and MXTRA_Master does not qualify.
            if (DeviceID == DeviceID.Profitest_MXTRA)
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_MT.Replace(" ", ":"));
                HardwareMessteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            }
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Hardware Messteil abrufen erfolgreich (" + HardwareMessteil + ")");


            log.Info("Hardware Leistungsteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_LT);
            HardwareLeistungsteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (DeviceID == DeviceID.Profitest_MXTRA)
            {
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_LT.Replace(" ", ":"));
                HardwareLeistungsteil = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            }

            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Hardware Leistungsteil erfolgreich (" + HardwareLeistungsteil + ")");
            // Builds a combined hardware string from the three parts; parts A, B and C give
            // HW01:A, HW02:B, HW03:C.
            myHardware = @"HW01:" + HardwareKopfteil + ", HW02:" + HardwareMessteil + ", HW03:" + HardwareLeistungsteil;

            // For a list match, the combined string is discarded and replaced by the device's own
            // reply to IDN_GET_HARDWARE, and the bootloader hardware is read as well.
            if (list.Any(on => on.ToString().Replace("_", "-") == myInternOrderNummer))
            {
                log.Info("Hardware Bauzustand abrufen gestartet");
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE);
                myHardware = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
                }
                log.Info("Hardware Bauzustand erfolgreich (" + myHardware + ")");

                log.Info("Hardware Bootloader abrufen gestartet");
                SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE_XTRA_BL);
                HardwareBootloader = Testdevice.RemoveErrorCode(SerialPort.ReadLine());

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
                }
                log.Info("Hardware Bootloader erfolgreich (" + HardwareBootloader + ")");
            }


            log.Info("Kalibrierungsdatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_CALIBDATE);
            myKalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_CALIBDATE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Kalibrierungsdatum abrufen erfolgreich (" + myKalibrierungsDatum + ")");


            log.Info("Protokollversion abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_PROTOCOL);
            myProtocol = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Protokollversion abrufen erfolgreich (" + myProtocol + ")");


            // The intern order number is read a second time. This later reply overwrites the value
            // used above for the list checks.
            log.Info("Interne Bestellnummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_INTERNORDERNO);
            myInternOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_INTERNORDERNO);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Interne Bestellnummer abrufen erfolgreich (" + myInternOrderNummer + ")");


            log.Info("Internen Type abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_INTERNTYPE);
            myInternType = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_INTERNTYPE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Internen Type abrufen erfolgreich (" + myInternType + ")");


            log.Info("Nächstes Kalibrierungsdatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_RECALIBDATE);
            myRekalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_RECALIBDATE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Nächstes Kalibrierungsdatum abrufen erfolgreich (" + myRekalibrierungsDatum + ")");

            log.Info("Justagedatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_ADJUSTMENTDATE);
            myAdjustmentDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_ADJUSTMENTDATE);
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("Justagedatum abrufen erfolgreich (" + myAdjustmentDatum + ")");


            log.Info("XML Version abrufen gestartet");
            SerialPort.WriteLine(MDCommandProfitest.IDN_GET_XML);
            myXML = Testdevice.RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxStep, currentStep++, String.Empty));
            }
            log.Info("XML Version abrufen erfolgreich (" + myXML + ")");


            // Closing the port is the last step. A failure here is only logged, so the values
            // already read are kept and no exception reaches the caller.
            try
            {
                CloseComPort();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

        }

        /// <summary>
        /// Abrufen des Typenstrings aus der Bestellnummer.
        /// </summary>
        /// <param name="orderno">Bestellnummer</param>
        /// <returns>Typenstring</returns>
        public static String GetDeviceType(String orderno)
        {
            // Defaults to PROFITEST MBASE for any order number not matched below. Matching is an
            // exact, case-sensitive comparison with the enum name, underscores included:
            // MXTRA_332233204 yields PROFITEST MXTRA, while MXTRA-332233204 falls through to
            // MBASE. A null orderno throws NullReferenceException at the first Equals call.
            String devicetype = "PROFITEST MBASE";
            if (orderno.Equals(Bestellnummern.MPRO_332233166.ToString()))
            {
                devicetype = "PROFITEST MPRO";
            }
            else if (orderno.Equals(Bestellnummern.SYDANIX_332233196.ToString()))
            {
                devicetype = "PROFITEST SYDANIX";
            }
            else if (orderno.Equals(Bestellnummern.MXTRA_332233204.ToString()))
            {
                devicetype = "PROFITEST MXTRA";
            }
            return devicetype;
        }
        #region METHODS

        /// <summary>
        /// Abrufen aller verfügbaren Messobjekttypen (Geräteregister). Es wird eine Liste mit allen Geräteregistern zurückgegeben.  
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            // A new list is built on each call with the same eight object types in a fixed order,
            // so callers can change the returned list without affecting later calls.
            var types = new List<ObjektTypes>();
            types.Add(ObjektTypes.AC);
            types.Add(ObjektTypes.DC);
            types.Add(ObjektTypes.Insulation);
            types.Add(ObjektTypes.RCD);
            types.Add(ObjektTypes.SpecificInspection);
            types.Add(ObjektTypes.Visual);
            types.Add(ObjektTypes.AC_Sonde);
            types.Add(ObjektTypes.PowerStandby);

            return types;
        }


        /// <summary>
        /// Abrufen der Bestellnummer asynchron
        /// </summary>
        /// <returns>Bestellnummer</returns>
        public Task<String> OrderNoTask()
        {
            // Builds the task and starts it at once on the current task scheduler. The query runs
            // OrderNoAsync, which does not take _lockObject.
            Task<String> t = new Task<String>(() => OrderNoAsync());
            t.Start();
            return t;
        }
        /// <summary>
        /// Abrufen der internen Bestellnummer asynchron
        /// </summary>
        /// <returns>interne Bestellnummer</returns>
        public Task<String> InternOrderNoTask()
        {
            // Runs InternOrderNoAsync through TaskEx.Run; the lock inside that method orders
            // concurrent calls.
            return TaskEx.Run(() =>
            {
                return InternOrderNoAsync();
            }); // Task
        }

        /// <summary>
        /// Abrufen der Bestellnummer
        /// </summary>
        /// <returns>Bestellnummer</returns>
        private string OrderNoAsync()
        {
            // exception holds only the latest attempt's failure. It decides whether to retry and
            // is never returned or rethrown.
            Exception exception = null;
            int tryCounter = 0;
            String orderNo = null;
            // Each attempt clears Error and ErrorMessage, opens the port and sends the query, then
            // closes the port in finally while ignoring close errors. A successful SendData breaks
            // out at once. orderNo stays null whenever SendData throws, so the loop condition
            // reduces to the counter. Tested before incrementing, it passes for 0, 1 and 2, giving
            // at most four attempts, after which null is returned.
            do
            {
                try
                {
                    Error = false;
                    ErrorMessage = null;
                    exception = null;
                    InitializeComPort();
                    orderNo = SendData(MDCommandProfitest.IDN_GET_ORDERNO, true, true);
                }
                catch (Exception ex)
                {
                    exception = ex;
                    Thread.Sleep(500);
                }
                finally
                {
                    try
                    {
                        CloseComPort();
                    }
                    catch (Exception)
                    {
                    }
                }
                if (exception == null)
                {
                    break;
                }
            } while (tryCounter++ < 3 || !string.IsNullOrWhiteSpace(orderNo));
            return orderNo;
        }

        /// <summary>
        /// Abrufen der internen Bestellnummer
        /// </summary>
        /// <returns>interne Bestellnummer</returns>
        public String InternOrderNoAsync()
        {
            // Same four-attempt retry as OrderNoAsync, but the whole loop runs under _lockObject.
            // A second caller on the same instance waits until the first has closed the port.
            lock (_lockObject)
            {
                Exception exception = null;
                int tryCounter = 0;
                String orderNo = null;
                do
                {
                    try
                    {
                        Error = false;
                        ErrorMessage = null;
                        exception = null;
                        InitializeComPort();
                        orderNo = SendData(MDCommandProfitest.IDN_GET_INTERNORDERNO, true, true);
                    }
                    catch (Exception ex)
                    {
                        exception = ex;
                        Thread.Sleep(500);
                    }
                    finally
                    {
                        try
                        {
                            CloseComPort();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (exception == null)
                    {
                        break;
                    }
                } while (tryCounter++ < 3 || !string.IsNullOrWhiteSpace(orderNo));
                return (orderNo);
            }
        }
        /// <summary>
        /// Sendet die gegebene Datei per XML zum Gerät.
        /// </summary>
        /// <param name="filename">aus der die Datei gelesen wird</param>
        /// <param name="dataLogicEngine">DataLogicEngine für das aukutelle Gerät</param>
        public override void SendDatabaseFile(string filename, IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress)
        {

            try
            {
                // Applies the culture manager's UI culture to this thread before any localized
                // Resources text is reported as progress.
                CultureManager.SetThreadUICulture(true);
                // SendFileToDevice catches its own transfer errors and records them in Error, so
                // the index step still runs after a failed upload. Only errors raised before its
                // try block, such as a missing file, reach the catch below.
                SendFileToDevice(MDCommandProfitest.XML_SET_DATABASE, filename, progress);              
                SetSelectionListIndices(dataLogicEngine, progress);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Schreiben des Textmodus
        /// </summary>
        /// <param name="value">0: OFF,  1: ON</param>
        public override void SetTextMode(bool value)
        {
            try
            {
                // The flag is sent as documented: true sends 1 and false sends 0.
                // Any reply not starting with "0" is raised as an exception
                // carrying the reply text.
                string i = SendData(String.Format("{0}{1}", MDCommandProfitest.SYS_SET_TEXTMODE, value ? 1 : 0), true, true);
                // A null reply passes without an exception; only a non-null reply that does not
                // start with 0 is raised.
                if (i != null && !i.StartsWith("0"))
                {
                    throw new Exception(i);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Lesen des Textmodus
        /// </summary>
        /// <value><c>true</c> wenn der Text Modus an ist</value>
        public override bool GetTextMode()
        {
            try
            {
                bool result = false;


                String textmode = SendData(MDCommandProfitest.SYS_GET_TEXTMODE, true, true);
                if (textmode != null)
                {
                    // Expects a reply such as 0;1 or 0;0 and looks only at the third character.
                    // 0;1 gives true, 0;0 gives false, and 0;x throws with the reply as message. A
                    // null reply, a reply not starting with 0;, or one of only two characters
                    // returns false without an error.
                    if (textmode.StartsWith("0;") && textmode.Length > 2)
                    {
                        switch (textmode.Substring(2, 1))
                        {
                            case "1":
                                result = true;
                                break;
                            case "0":
                                result = false;
                                break;
                            default:
                                throw (new Exception(textmode));
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Setzt die Auswahllisten-Indizes im Gerät
        /// </summary>
        /// <param name="dataLogicEngine">Referenz auf die DataLogicEngine, muss zum Device passen</param>
        /// <remarks> Muss vor dem Übertragen der Auswahllisten aufgerufen werden! Wird der Aufruf danach getätigt sind die Indizes auf Werkseinstellungen </remarks>
        protected override void SetSelectionListIndices(IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress)
        {
            IProgress<IProgressInfo> p = null;
            try
            {
                // Casts to the concrete Progress<IProgressInfo>. A null progress stays null. Any
                // other IProgress implementation fails the cast, is logged, and leaves p null, so
                // no progress is reported.
                p = (Progress<IProgressInfo>)progress;
            }
            catch (InvalidCastException ex)
            {
                log.Error(ex);
            }

            bool needSLLSet = false;
            try
            {
                // The firmware string must parse as System.Version. An unparsable or null value
                // throws, is logged, and leaves needSLLSet false, so no index is sent. Indices are
                // sent only for Profitest_M devices for which ShouldSLLBeSent returns true for
                // this order number and version.
                var version = System.Version.Parse(base.Ident.Firmware);
                needSLLSet = DeviceID == DeviceID.Profitest_M && ShouldSLLBeSent(base.Ident.OrderNummer, version);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            if(needSLLSet)
            {
                try
                {
                    // Walks each name of the AWLListe enum and reports step i of the name count
                    // before handling that list. Each name is parsed back into its enum value to
                    // fetch the list for this device from the data logic engine.
                    var files = Enum.GetNames(typeof(AWLListe));
                    for (int i = 0; i < files.Length; i++)
                    {
                        var progressMessage = Resources.SELECTIONLISTS_INDICES_WILL_BE_SET;
                        if (p != null)
                        {
                            p.Report(new ProgressInfo(files.Length, i, progressMessage));
                        }
                        AWLListe listToAdd = (AWLListe)Enum.Parse(typeof(AWLListe), files[i]);
                        var auswahlliste = dataLogicEngine.GetAuswahlliste(listToAdd, DeviceID, true);
                        // Only editable lists are sent. The two lists whose ID equals the integer
                        // value of TestConfiguration_MPRO or RS485Config_MPRO, written as a
                        // string, are skipped.
                        if (auswahlliste.Editable)
                        {
                           
                            if(auswahlliste.ID != ((int)AWLListe.TestConfiguration_MPRO).ToString() && auswahlliste.ID != ((int)AWLListe.RS485Config_MPRO).ToString() )
                            {
                                // The command is SLL_SET_SELECTEDINDEX followed by the list ID, a
                                // space and the selected index; ID 12 with index 3 appends 12 3.
                                // The second SendData argument is false while Bluetooth is active.
                                SendData(MDCommandProfitest.SLL_SET_SELECTEDINDEX + auswahlliste.ID + " " + auswahlliste.SelectedIndex, !BluetoothActive, false);
                            }
                        }
                    }
                    // With Bluetooth active, the port is closed once after all lists have been
                    // sent.
                    if(BluetoothActive)
                    {
                        CloseComPort();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are recorded in Error and ErrorMessage and the port is closed, but
                    // nothing is rethrown, so the caller returns normally.
                    log.Error(ex);
                    Error = true;
                    ErrorMessage = ex.Message;
                    CloseComPort();
                }
                // The final 1 of 1 report marks the step as complete whether or not an error was
                // recorded.
                if (p != null)
                {
                    p.Report(new ProgressInfo(1, 1, Resources.SELECTIONLISTS_INDICES_WILL_BE_SET));
                }
            }
        }
        /// <summary>
        /// Senden einer beliebigen XML-Datei zum Gerät
        /// </summary>
        /// <param name="command">Request-Command, welches bevor die Datei rüber geht geschickt wird</param>
        /// <param name="fullFileName">aus der die XML-Datei gelesen wird</param>
        public override void SendFileToDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            // Clears the error state and the cancel flag before starting, so a stop request left
            // over from an earlier run does not abort this transfer.
            Error = false;
            ErrorMessage = string.Empty;
            ThreadStop = false;
            // The file is opened before the try block. A missing or locked file therefore throws
            // to the caller without setting Error or invoking the completion callback.
            var fs = new FileStream(fullFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            var sr = new StreamReader(fs, Encoding.Default);
            // The first line is read with the system default encoding only to take the encoding
            // from the XML header. A second reader on the same stream then decodes with that
            // encoding.
            var encoding = XmlHelper.GetEncodingFromHeader(sr.ReadLine());
            // reconnect with right encoding
            sr = new StreamReader(fs, encoding);
           
            try
            {
                // i ends as one more than the number of lines the second reader returns and serves
                // only as the progress maximum. j counts the lines sent and is later reused as the
                // acknowledge retry counter.
                int i = 1;
                int j = 0;

                InitializeComPort();

                // The line count runs after the port is opened. Reading to the end leaves the
                // stream at its end, which is why it is rewound below.
                while (sr.ReadLine() != null)
                {
                    i = i + 1;
                }
                
                string strLine = string.Empty;
                // Rewinds the file stream so the sending loop reads the file again from its
                // beginning.
                fs.Position = 0;
               
                String cmd;
                if (!string.IsNullOrWhiteSpace(command))
                {
                    // Appends a carriage return unless the command already ends with one, and
                    // WriteLine then adds its own newline after it. The transfer flag is set only
                    // when a command was actually sent.
                    cmd = command + (command.EndsWith("\r") ? string.Empty : "\r");
                    SerialPort.WriteLine(cmd);


                    _xmlDatabaseTransferActive = true;
                }
                IProgressInfo progressInfo = null;

                if (progress != null)
                {
                    progressInfo = new ProgressInfo(i, 0, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);
                    progress.Report(progressInfo);
                }
                // Each line is trimmed of surrounding whitespace and written on its own line,
                // followed by a pause when SendDelay is above zero. ThreadStop is checked after
                // every line. A stop throws the localized cancel message, which the catch below
                // records in Error.
                while ((strLine = sr.ReadLine()) != null)
                {
                    strLine = strLine.Trim();
                    SerialPort.WriteLine(strLine);
                    log.Debug(strLine);
                    if (ComPortSettings.SendDelay > 0)
                    {
                        Thread.Sleep(ComPortSettings.SendDelay);
                    }
                    if (ThreadStop)
                    {
                        throw (new Exception(Resources.CANCELED_BY_USER));
                    }
                    if (progress != null)
                    {                        
                        // j++ reports the old value, so after the first line the bar shows 0 of i.
                        progressInfo.Value = j++;
                        progress.Report(progressInfo);
                    }
                }

                // Only a Profitest_M device waits for a reply after the last line; for other
                // device ids the transfer ends right after it.
                if (DeviceID == DeviceID.Profitest_M)
                {
                    log.DebugFormat("{0} {1} {2} {3}", command, command.StartsWith(MDCommandProfitest.XML_SET_DATABASE), command.StartsWith(MDCommandProfitest.XML_SET_SELECTIONLISTS), command.StartsWith(MDCommandProfitest.XML_SET_SEQUENCES));
                    // After a database, selection list or sequence upload, XmlTag is sent up to
                    // three times with a 20 second read timeout. A reply starting with 0 ends the
                    // loop after a one second pause. A reply starting with 200 counts an attempt
                    // without pausing, and any other reply or an exception counts an attempt with
                    // a one second pause. Replies 200, 200, 0 end on the third try as accepted,
                    // while three 200 replies end the loop without raising an error.
                    if ((command.StartsWith(MDCommandProfitest.XML_SET_DATABASE) || command.StartsWith(MDCommandProfitest.XML_SET_SELECTIONLISTS) || command.StartsWith(MDCommandProfitest.XML_SET_SEQUENCES)))
                    {
                        j = 0;
                        while (j < 3)
                        {
                            try
                            {
                                SerialPort.WriteLine(XmlTag);
                                log.Debug(XmlTag);
                                // The long timeout is set just before this read and restored to
                                // the configured value after a read that returns.
                                SerialPort.ReadTimeout = 20000;
                                string result = SerialPort.ReadLine();
                                log.Debug(result);
                                SerialPort.ReadTimeout = ComPortSettings.ReadTimeOut;
                                if (result != null && result.StartsWith("0"))
                                {
                                    j = 3;
                                    Thread.Sleep(1000);
                                }
                                else if (result != null && result.StartsWith("200"))
                                {
                                    j++;
                                }
                                else
                                {
                                    j++;
                                    Thread.Sleep(1000);
                                }
                            }
                            catch (Exception)
                            {
                                j++;
                                Thread.Sleep(1000);
                            }
                        }
                    }

                    else
                    {
                        try
                        {
                            // For any other command, a single reply line is awaited for up to 20
                            // seconds and discarded. A timeout only resets the read timeout, while
                            // other exceptions go to the outer catch.
                            SerialPort.ReadTimeout = 20000;
                            SerialPort.ReadLine();
                            SerialPort.ReadTimeout = ComPortSettings.ReadTimeOut;
                        }
                        catch (TimeoutException)
                        {
                            SerialPort.ReadTimeout = ComPortSettings.ReadTimeOut;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including a user cancel, is logged and stored in
                // Error and ErrorMessage rather than thrown, so callers check Error after the
                // call.
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message;
                // Clears the flag through the property; the finally block below clears the field
                // once more.
                if (this.XmlDatabaseTransferActive)
                {
                    try
                    {
                        XmlDatabaseTransferActive = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                // Runs after success, failure or cancel alike. It clears the transfer flag, closes
                // the file and reader, closes the port, invokes the completion callback with
                // ThreadID.Database if one is set, and resets ThreadStop.
                _xmlDatabaseTransferActive = false;
                fs.Close();
                sr.Close();
                CloseComPort();
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.Database);
                }
                ThreadStop = false;
            }
        }


        /// <summary>
        /// Versetzt das Gerät in den Command-Mode über RS232
        /// </summary>
        public override void SwitchToCmdModeRs232(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                // Sends the switch string without waiting for a reply, then blocks one second
                // before returning. Errors are logged and rethrown unchanged.
                SendDataWithoutAnswer("*SWTOCMDMOD*extRS232*", true, false);
                Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Versetzt das Gerät wieder aus dem Command-Mode über RS232 in den autarken Modus
        /// </summary>
        public override void SwitchBackFromCmdModeRs232(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                // The concatenation yields SYS:SET:COM_MODE extRS232 4. It is sent without waiting
                // for a reply and is followed by the same one second pause.
                SendDataWithoutAnswer("SYS:SET:COM_MODE" + " extRS232" +  " 4", true, false);
                Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion
    }
}
