/*
 * Drives a firmware update sequence for one meter type on top of Profitest_M_Update. The
 * constructor fixes the device ID, serial settings and chip identifiers. VerifyUpdateDatei loads
 * and checks an update file into UpdateFile. SetNormalMode brings the device out of its bootloader
 * and finds its USB serial port. ConfigureDevice then writes identity, firmware version, clock and
 * settings before a reset. Each interface method clears Error and ErrorMessage, records exceptions
 * there instead of throwing, and calls DelegateThreadFinished with its own ThreadID from finally.
 * ConfigureDevice reads UpdateFile.Header, so VerifyUpdateDatei must succeed first.
 */
using System;
using System.IO;
using log4net;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso.Properties;
using Utilities = QuariRo.Utilities;
using QuariRo.Device.Update;
using QuariRo.Dialogs.BaseForms;
using CYTETIA.Core;


using System.Threading;



namespace QuariRo.Device.Metriso
{
    public class Metriso_G1000Plus_Update : Profitest_M_Update, IUpdateDevice, IDevice
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Metriso_G1000Plus_Update));
        /// <summary>
        /// Static, so all instances share it; every construction runs InitializeComponents, which
        /// sets it to 7, so the initializer value 8 holds only until the first instance is created.
        /// </summary>
        public static int UpdateFilesCount = 8;

        public Metriso_G1000Plus_Update()
            : base()
        {
            InitializeComponents();
        }

        /// <summary>
        /// The callback is stored after InitializeComponents; each interface method below invokes
        /// it from its finally block, so it fires on success and on failure, and the methods skip
        /// it when it is null.
        /// </summary>
        public Metriso_G1000Plus_Update(DelegateThreadFinished delegateThreadFinished)
            : base()
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Fixes the identity every later step relies on: DeviceID selects the ComPortSettings and
        /// is compared with the update file header, and of the three chip values this class itself
        /// reads only myUpdateChipKT, to pick the reset command in SetNormalMode.
        /// </summary>
        private void InitializeComponents()
        {
            UpdateFilesCount = 7; // Anzahl der zu brennenden Bildschirmseiten
            DeviceID = DeviceID.Metriso_G1000PLUS_Update;
            ComPortSettings = new ComPortSettings(DeviceID, false);
            myUpdateChipKT = UpdateChips.UC_06_PTM_KT_BIN;
            myUpdateChipBL = UpdateChips.UC_05_RLBTLDR_BIN;
            myUpdateChipBILD = UpdateChips.UC_07_BILDER_DAT;
        }

        #region private Methoden

        /// <summary>
        /// Checks run in a fixed order: deserialize, split into single files, checksum, device ID,
        /// vendor IDs, product IDs. The first failure throws a resource message that lands in
        /// ErrorMessage, so later checks are skipped and the status bar stays at step 0 of 2. A
        /// null path makes File.Exists return false and gives FILE_NOT_FOUND. A non-string param
        /// fails the cast before the try, so Error is not set and the callback is not invoked.
        /// </summary>
        void IUpdateDevice.VerifyUpdateDatei(object param)
        {
            Error = false;
            ErrorMessage = "NoError";
            string file = (string)param;
            int t = 2;  // Anzahl der auszuführenden Funktionen
            int j = 0;  // Laufindex der aktuell auszuführenden Funktion

            try
            {
                log.Info("Updatedatei prüfen gestartet - Status: " + Error);

                StatusBarViewModel.Instance.Set(j++, t, Resources.VERIFYING_UPDATE_FILE);

                log.Info("Updatedatei einlesen gestartet");

                // Updatedatei deserialisieren
                if (File.Exists(file))
                {
                    UpdateFile = UpdateFile.DeserializeBinaryToClass(file);
                }
                else
                {
                    throw new Exception(Resources.FILE_NOT_FOUND);
                }

                log.Info("Updatedatei einlesen erfolgreich (" + UpdateFile.Updatefile + ")");

                log.Info("Updatedatei in einzelne Datei splitten gestartet");

                // Datei extrahieren
                if (!UpdateFile.DecodeUpdateFile())
                {
                    throw new Exception(Resources.UPDATEFILE_CANNOT_BE_EXTRACTED);
                }

                log.Info("Updatedatei in einzelne Datei splitten erfolgreich (" + UpdateFile.DirectoryUpdatefiles + ")");

                log.Info("Checksumme überprüfen gestartet");

                // Checksumme überprüfen
                if (!UpdateFile.CheckChksum())
                {
                    throw new Exception(Resources.DEFECTIVE_FILE);
                }

                log.Info("Checksumme überprüfen erfolgreich");

                log.Info("DeviceID vergleichen gestartet");

                log.Info("DeviceID Updatedatei: " + UpdateFile.Header.DeviceID);
                log.Info("DeviceID Sicherheitstester: " + DeviceID);

                // Partnummer des Gerätes mit der im Updatefile vergleichen
                if (UpdateFile.Header.DeviceID != DeviceID)
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("DeviceID vergleichen erfolgreich");

                // Both lookups use the same DeviceID, so the file's normal-mode and update-mode
                // vendor IDs are each compared with one value; the product IDs below follow the
                // same pattern.
                string idJungVid = Testdevice.GetVID(DeviceID.Metriso_G1000PLUS_Update);
                string idJungVidUpdate = Testdevice.GetVID(DeviceID.Metriso_G1000PLUS_Update);

                bool vidEqual = false;
                if (UpdateFile.Header.VIDNormal == idJungVid)
                    vidEqual = true;

                log.Info("VendorID vergleichen gestartet");

                log.Info("VendorID Normalmodus Firmwaredatei: " + UpdateFile.Header.VIDNormal);
                log.Info("VendorID Updatemodus Firmwaredatei: " + UpdateFile.Header.VIDUpdate);
                log.Info("VendorID Normalmodus Sicherheitstester: " + idJungVid);
                log.Info("VendorID Updatemodus Sicherheitstester: " + idJungVidUpdate);

                // Either mismatch raises the same wrong-device-type message as the device ID
                // check, so the log lines above are the only record of which comparison failed.
                if (vidEqual == false || UpdateFile.Header.VIDUpdate != idJungVidUpdate)
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("VendorID vergleichen erfolgreich");

                string pidJung = Testdevice.GetPID(DeviceID.Metriso_G1000PLUS_Update);
                string pidJungUpdate = Testdevice.GetPID(DeviceID.Metriso_G1000PLUS_Update);

                log.Info("ProductID vergleichen gestartet");

                log.Info("ProductID Normalmodus Firmwaredatei: " + UpdateFile.Header.PIDNormal);
                log.Info("ProductID Updatemodus Firmwaredatei: " + UpdateFile.Header.PIDUpdate);
                log.Info("ProductID Normalmodus Sicherheitstester: " + pidJung);
                log.Info("ProductID Updatemodus Sicherheitstester: " + pidJungUpdate);

                if (UpdateFile.Header.PIDNormal != pidJung || UpdateFile.Header.PIDUpdate != pidJungUpdate)
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("ProductID vergleichen erfolgreich");

                StatusBarViewModel.Instance.Set(j++, t, Resources.FINISHED_VERIFYING_THE_UPDATE_FILE);

                log.Info("Updatedatei prüfen erfolgreich");
            }
            catch (Exception ex)
            {
                // Only the message is kept and nothing is logged; no COM port is closed because
                // this method never opens one.
                Error = true; ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.VerifyUpdateDatei);
                }
            }
        }

        /// <summary>
        /// Clears the error state and, when a progress sink is given, reports step 0 of 8 with the
        /// pictures-success message; a null progress reports nothing. The finally block always
        /// closes the COM port and signals ThreadID.UpdateFirmwarePicture.
        /// </summary>
        void IUpdateDevice.UpdateFirmwarePicture(IProgress<IProgressInfo> progress = null)
        {
            Error = false;
            ErrorMessage = "NoError";
            int t = 8;  // Anzahl der auszuführenden Funktionen
            int j = 0;  // Laufindex der aktuell auszuführenden Funktion

            try
            {
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(t, j++, Resources.UPDATE_FOR_THE_PICTURES_SUCCESSFUL));
                }
            }
            catch (Exception ex)
            {
                Error = true; ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwarePicture): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();

                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.UpdateFirmwarePicture);
                }
            }
        }

        /// <summary>
        /// Posts step 0 of 7 to the shared status bar; then, like the other methods, it closes the
        /// COM port and signals ThreadID.UpdateFirmwareMessteil whatever the outcome.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareMessteil(IProgress<IProgressInfo> progress = null)
        {
            Error = false;
            ErrorMessage = "NoError";
            int t = 7;  // Anzahl der auszuführenden Funktionen
            int j = 0;  // Laufindex der aktuell auszuführenden Funktion

            try
            {
                StatusBarViewModel.Instance.Set(j++, t, Resources.UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL);
            }
            catch (Exception ex)
            {
                Error = true; ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareMessteil): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();

                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.UpdateFirmwareMessteil);
                }
            }
        }

        /// <summary>
        /// Writes the internal order number and internal type as they are at that moment;
        /// ConfigureDevice calls this before ConfigureKopfteil, so the defaults filled in there are
        /// not yet applied here.
        /// </summary>
        protected override void ConfigureKopfteilUpdateModus()
        {
            // Um im Applikationsmodus das G1000 im Updatemodus identifizieren zu können
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_INTERNORDERNO + myInternOrderNummer, true);
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_INTERNTYPE + myInternType, true);
        }
        /// <summary>
        /// Placeholders are filled in dependent order: an order number of "---" or empty becomes
        /// M550B, an empty internal order number then copies it, the device type is derived from
        /// the order number through Profitest_Master.GetDeviceType, and the internal type copies
        /// the device type. Swapping these steps would copy values that are still unfilled.
        /// </summary>
        protected override void ConfigureKopfteil()
        {
            #region Prüfen ob alle benötigten Werte gesetzt wurden

            // ------------------ Bei Freigabe der einzelnen Attribute keine Werte vorgeben --------------------------------- //
            if (myOrderNummer.Equals("---") || myOrderNummer.Equals(""))
                myOrderNummer = "M550B";
            if (myInternOrderNummer.Equals("---") || myInternOrderNummer.Equals(""))
                myInternOrderNummer = myOrderNummer;
            if (myGeräteTyp.Equals("---") || myGeräteTyp.Equals(""))
                myGeräteTyp = Profitest_Master.GetDeviceType(myOrderNummer);
            if (myInternType.Equals("---") || myInternType.Equals(""))
                myInternType = myGeräteTyp;
            if (myHersteller == "")
                myHersteller = "QUARIRO";
            if (mySerienNummer == "")
                mySerienNummer = "NoNumber";
            // ------------------ Bei Freigabe der einzelnen Attribute keine Werte vorgeben --------------------------------- //
            #endregion

            if (myProtocol != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_PROTOCOL + myProtocol, true);
            if (myAdjustmentDatum != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_ADJUSTMENTDATE + myAdjustmentDatum, true);
            if (myKalibrierungsDatum != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_CALIBDATE + myKalibrierungsDatum, true);
            if (myRekalibrierungsDatum != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_RECALIBDATE + myRekalibrierungsDatum, true);
            // After the defaults above, manufacturer and serial number are never empty, so these
            // two commands are always sent; protocol, the three dates and firmware are sent only
            // when set, and myFirmware is filled by ConfigureDevice from the update file header.
            if (myHersteller != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_MANUFACTURER + myHersteller, true);
            if (mySerienNummer != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_SERIALNO + mySerienNummer, true);
            if (myFirmware != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_FIRMWARE + myFirmware, true);

            // Hardware korrigieren
            if (HardwareKopfteil == string.Empty && myHardware == string.Empty)
            {
                HardwareKopfteil = "860.20.0";
            }
            else if (HardwareKopfteil == string.Empty || HardwareKopfteil == "00.00.00")
            {
                if (myHardware == "00.03.00")
                    HardwareKopfteil = "860.20.0";
                else
                {
                    HardwareKopfteil = myHardware;
                }
            }

            // Cases of the correction above: both empty gives 860.20.0; HardwareKopfteil empty or
            // 00.00.00 with myHardware 00.03.00 also gives 860.20.0; HardwareKopfteil 00.00.00
            // with myHardware 01.02.00 takes 01.02.00; HardwareKopfteil 00.00.00 with myHardware
            // empty becomes empty, so this check skips the hardware command. Any other non-empty
            // HardwareKopfteil is sent unchanged.
            if (HardwareKopfteil != "")
                Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_HARDWARE + HardwareKopfteil, false);

            // Order number and type are always sent, using the values defaulted above.
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_ORDERNO + myOrderNummer, true);
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_TYPE + myGeräteTyp, true);
            #region Zeit setzen
            string zeitStr;
            string datumStr;
            DateTime dt = DateTime.Now;
            // One DateTime.Now feeds both strings, so time and date describe the same instant; the
            // time is zero-padded as HH:mm:ss (9:05:03 becomes 09:05:03) and the date is a
            // four-digit year, two-digit month and two-digit day joined by hyphens.
            zeitStr = dt.Hour.ToString("D2") + ":" + dt.Minute.ToString("D2") + ":" + dt.Second.ToString("D2");
            datumStr = dt.Year.ToString("D4") + "-" + dt.Month.ToString("D2") + "-" + dt.Day.ToString("D2");

            Configurate(Utilities.Statics.MDCommandProfitest.SYS_SET_TIME + zeitStr, false);
            Configurate(Utilities.Statics.MDCommandProfitest.SYS_SET_DATE + datumStr, false);
            #endregion
        }

        /// <summary>
        /// Steps are reported as 1 to 4 of 4 in a fixed order: open the port and write the
        /// update-mode identity, leave the bootloader, reopen the port, write header fields and
        /// settings, then call SendReset for PlatineID.MMPlatine. Any exception ends the sequence
        /// at that step.
        /// </summary>
        void IUpdateDevice.ConfigureDevice()
        {
            Error = false;
            ErrorMessage = "NoError";
            try
            {
                this.InitializeComPort();
                StatusBarViewModel.Instance.Set(1, 4, Properties.Resources.CONFIGURING_DEVICE);
                ConfigureKopfteilUpdateModus();

                // Device aus dem Bootloadermodus holen
                log.Info("Bootloader verlassen gestartet");

                (this as IUpdateDevice).SetNormalMode(null);

                log.Info("Bootloader: " + DeviceID + " Bootloader verlassen erfolgreich");

                // SetNormalMode closes the port in its finally block and may set a new ComPort
                // from its USB search, so the port is opened again here. It handles its own
                // exceptions, leaving the outcome in Error and ErrorMessage, and it has already
                // invoked the callback with ThreadID.SetNormalMode.
                this.InitializeComPort();

                // Needs UpdateFile from an earlier VerifyUpdateDatei; without it this line throws,
                // and the exception is recorded like any other failure.
                myFirmware = UpdateFile.Header.FirmwareVersion.ToString();

                StatusBarViewModel.Instance.Set(2, 4, Properties.Resources.CONFIGURING_DEVICE);
                log.Info("Kopfteil " + DeviceID + " konfigurieren gestartet - Status: " + Error);
                ConfigureKopfteil();
                log.Info("Kopfteil " + DeviceID + " konfigurieren erfolgreich");

                Configurate(Utilities.Statics.MDCommandProfitest.SYS_GOME_SETTINGS, true);

                StatusBarViewModel.Instance.Set(3, 4, Properties.Resources.RESTARTING_DEVICE);
                log.Info("Gerät resetten gestartet");
                SendReset(PlatineID.MMPlatine);
                log.Info("Gerät resetten erfolgreich");
                StatusBarViewModel.Instance.Set(4, 4, Properties.Resources.CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL);
            }
            catch (Exception ex)
            {
                Error = true; ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.ConfigureDevice): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();

                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ConfigureDevice);
                }
            }
        }

        void IUpdateDevice.SetNormalMode(IProgress<IProgressInfo> progress = null)
        {
            Error = false;
            ErrorMessage = "NoError";
            try
            {
                // Testen ob der Applicationmodus aktiv ist
                string response = Testdevice.RemoveErrorCode(SendData(Utilities.Statics.MDCommandUpate.LAUNCHER_IS_BOOTLOADER, true, true));

                bool launcherModus = true;

                // If the reply does not parse as a boolean, TryParse sets launcherModus to false
                // and the whole block is skipped, including the ident lookup; the USB search below
                // still runs.
                if (Boolean.TryParse(response, out launcherModus))
                {
                    if (launcherModus == true)
                    {
                        log.Info("Gerät ist im Bootloadermodus");

                        // Device aus dem RCom in den Standard-COM umschalten
                        log.Info("Gesendet:" + GetCommandoForReset(myUpdateChipKT));
                        string result = SendData(GetCommandoForReset(myUpdateChipKT), true, true);
                        log.Info("Empfangen:" + result);

                        // Reopened because the previous command moves the device to another port;
                        // the reset line is then written directly with SerialPort.WriteLine, since
                        // no reply is read.
                        this.InitializeComPort();

                        // Reset durchführen
                        log.Info("Gesendet:" + Utilities.Statics.MDCommandUpate.UPD_RESET + 1978.ToString());
                        SerialPort.WriteLine(Utilities.Statics.MDCommandUpate.UPD_RESET + 1978.ToString());

                        CloseComPort();

                        log.Info("Empfangen: Keine Antwort auf Reset..!!");
                        // The missing reply to the reset is treated as normal, so Error is
                        // cleared, and the 10-second sleep gives the device time to come up before
                        // it is searched for.
                        Error = false;

                        // Warten bis das Device hochgefahren wurde
                        log.Info("10 Sekunden warten gestartet");
                        Thread.Sleep(10000);
                        log.Info("10 Sekunden warten beendet");
                    }
                    // The ident is read through GetIdentFromDevice only while UtilitiesUpdateFile
                    // is still empty; once it holds a value, later calls skip the query.
                    if (DeviceID == DeviceID.Metriso_G1000PLUS_Update)
                    {
                        if (UtilitiesUpdateFile == string.Empty)
                        {
                            GetIdentFromDevice(null);
                        }
                    }
                }
                string idJungVid = Testdevice.GetVID(DeviceID.Metriso_G1000PLUS_Update);
                string idJungPid = Testdevice.GetPID(DeviceID.Metriso_G1000PLUS_Update);

                // The port name of the USB device with this vendor and product ID becomes ComPort
                // for later InitializeComPort calls; an empty result means no device was found and
                // throws NO_TEST_INSTRUMENT_CONNECTED.
                string sp = Testdevice.SearchUSBDevice(idJungVid, idJungPid);

                if (sp != string.Empty)
                    ComPort = sp;
                else
                {
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }
            }
            catch (Exception ex)
            {
                Error = true; ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.SetNormalMode): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();

                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.SetNormalMode);
                }
            }
        }

        #endregion
    }
}
