/*
 * Runs the update steps for a two-board test instrument over a serial port: it checks a packed
 * update file, switches the head board into update mode, flashes the head board, the measure board
 * and the SPI picture memory, and writes the device identity back. A caller invokes the steps one
 * at a time. Most steps clear Error and ErrorMessage, do their work inside a try block, turn any
 * exception into Error = true plus its message, and in finally pass their ThreadID to
 * DelegateThreadFinished, so results are read from those fields rather than from exceptions. The
 * file loaded by VerifyUpdateDatei stays in myUpdateFile and supplies the header identity, the
 * firmware version and the names of the extracted binaries to the later steps. The transfers go
 * through private helpers that send text or binary commands, require an exact reply string, wait
 * for flash readiness and read written blocks back, sending a block again when the comparison
 * fails.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QuariRo.Contracts.TestDevice;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device.Seculife.Properties;
using QuariRo.Device.Update;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
using log4net;
using CYTETIA.Core;
using System.Linq;
using QuariRo.Contracts.Progress;

namespace QuariRo.Device.Seculife
{
    public class Seculife_SR_Update : SeculifeSR, IUpdateDevice, IDevice
    {
        /// <summary>
        /// Shared log4net logger. The steps log every command sent and every reply received through
        /// it, and that log is the main trace when the device rejects a command.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Seculife_SR_Update));
        /// <summary>
        /// Set by VerifyUpdateDatei and read by VerifyFirmware, GetUpdateFile, ConfigureDevice and
        /// the three transfer steps. It is null until a file has been loaded. SetUpdateMode refuses
        /// to run while it is null.
        /// </summary>
        protected UpdateFile myUpdateFile;
        /// <summary>
        /// Holds the result of the last file-against-device version comparison. Initialize sets it
        /// to IstKleiner, and it keeps its previous value if VerifyFirmware fails before the
        /// comparison runs.
        /// </summary>
        protected Verifys myVerifyFirmwareVersion;
        private bool allowVerify = true;
        public static int UpdateFilesCount = 7;
        protected string myUtilitiesUpdateFile;
        #region IUpdateDevice Member

        public bool AllowVerify
        {
            get { return allowVerify; }
            set { allowVerify = value; }
        }

        public UpdateFile UpdateFile
        {
            get { return myUpdateFile; }
            set { myUpdateFile = value; }
        }

        /// <summary>
        /// Read-only view of the comparison result. It is only meaningful after VerifyFirmware has
        /// reported completion; before that it holds the IstKleiner set by Initialize.
        /// </summary>
        public Verifys VerifyFirmwareVersionFile
        {
            get { return myVerifyFirmwareVersion; }
        }

        public string UtilitiesUpdateFile
        {
            get { return myUtilitiesUpdateFile; }
            set { myUtilitiesUpdateFile = value; }
        }   

        #endregion

        /// <summary>
        /// Builds an instance without a completion callback. The steps check DelegateThreadFinished
        /// for null before calling it, so they still run with no callback and the property can be
        /// assigned later.
        /// </summary>
        public Seculife_SR_Update() : base()
        {
            Initialize();
        }

        /// <summary>
        /// Stores the callback that the steps invoke from their finally blocks, each with its own
        /// ThreadID. That call is how a caller learns a step ended and can then read Error and
        /// ErrorMessage.
        /// </summary>
        public Seculife_SR_Update (DelegateThreadFinished delegateThreadFinished) : base()
        {
            Initialize();
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Resets the instance to having no loaded file and sets the comparison result to
        /// IstKleiner, so a new instance reports the file version as lower until VerifyFirmware
        /// runs.
        /// </summary>
        private void Initialize()
        {
            myUpdateFile = null;
            myVerifyFirmwareVersion = Verifys.IstKleiner;
        }

        #region INTERFACE IUpdateDevice

        /// <summary>
        /// Transfers nothing and leaves Error as it was. It only signals completion so that a
        /// caller running the full step sequence can move on.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareBootloader(IProgress<IProgressInfo> progress)
        {
            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.UpdateFirmwareBootloader);
            }
        }

        /// <summary>
        /// Like the bootloader step, this does no device work. It only reports its ThreadID through
        /// the callback when one is set.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareLauncher(IProgress<IProgressInfo> progress)
        {
            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.UpdateFirmwareLauncher);
            }
        }

        /// <summary>
        /// Checks a packed update file in a fixed order: load, extract, checksum, device ID, vendor
        /// IDs, then product IDs. The first failing check throws with a localized message, and the
        /// catch turns that message into ErrorMessage, so ErrorMessage shows which check stopped
        /// the run. param must be the file path as a string. When a later check fails, myUpdateFile
        /// still holds the file that was loaded before it.
        /// </summary>
        void IUpdateDevice.VerifyUpdateDatei(object param)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            // parameter übergeben
            string thisDirectory = (string)param;
            // The status bar has two steps here. It is set to 0 of 2 when checking starts and to 1
            // of 2 after every check has passed, because both calls post-increment
            // progressBarWert.
            int progressBarTeile = 2;
            int progressBarWert = 0;

            try
            {
                log.Info("Updatedatei prüfen gestartet");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.VERIFYING_UPDATE_FILE);
                log.Info("Updatedatei einlesen gestartet");

                // A path that does not exist stops here with the FILE_NOT_FOUND message before any
                // deserialization is tried.
                if (File.Exists(thisDirectory))
                {
                    myUpdateFile = UpdateFile.DeserializeBinaryToClass(thisDirectory);
                }
                else
                {
                    throw new Exception(Resources.FILE_NOT_FOUND);
                }

                log.Info("Updatedatei einlesen erfolgreich (" + UpdateFile.Updatefile + ")");
                // Extraction must succeed before the checksum test and before any transfer step
                // asks the header for a binary's name. A false result from DecodeUpdateFile ends
                // the check with the cannot-be-extracted message.
                log.Info("Updatedatei in einzelne Datei splitten gestartet");

                // Aufsplitten
                if (!myUpdateFile.DecodeUpdateFile())
                {
                    throw new Exception(Resources.UPDATEFILE_CANNOT_BE_EXTRACTED);
                }

                log.Info("Updatedatei in einzelne Datei splitten erfolgreich (" + UpdateFile.DirectoryUpdatefiles + ")");
                log.Info("Checksumme überprüfen gestartet");

                // ChksumCheck
                if (!myUpdateFile.CheckChksum())
                {
                    // A failed checksum over the loaded content rejects the file as defective. No
                    // identity comparison runs after this.
                    throw new Exception(Resources.DEFECTIVE_FILE);
                }

                log.Info("Checksumme überprüfen erfolgreich");
                log.Info("DeviceID vergleichen gestartet");
         
                // DeviceID, VendorID and ProductID vergleichen
                log.Info("DeviceID Updatedatei: " + myUpdateFile.Header.DeviceID.ToString());
                log.Info("DeviceID Sicherheitstester: " + DeviceID);
                // The header must name the normal-mode device ID whatever mode the connected
                // instrument is in. The DeviceID written to the log just above is the instance's
                // current value and is not the value compared here.
                if (myUpdateFile.Header.DeviceID != DeviceID.Seculife_SR)  // Vergleichen der Geräte-ID's
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("DeviceID vergleichen erfolgreich");

                // The vendor IDs are looked up for the fixed normal-mode and update-mode device
                // IDs, and both must match the header. For example, a file whose normal-mode
                // vendor ID matches but whose update-mode vendor ID differs is still rejected.
                string vendorIdStdMode = GetVID(DeviceID.Seculife_SR);
                string vendorIdUpdateMode = GetVID(DeviceID.Seculife_SR_Update);
                
                log.Info("VendorID vergleichen gestartet");
                log.Info("VendorID Normalmodus Firmwaredatei: " + myUpdateFile.Header.VIDNormal.ToString());
                log.Info("VendorID Updatemodus Firmwaredatei: " + myUpdateFile.Header.VIDUpdate.ToString());
                log.Info("VendorID Normalmodus Sicherheitstester: " + vendorIdStdMode);
                log.Info("VendorID Updatemodus Sicherheitstester: " + vendorIdUpdateMode);

                if ((myUpdateFile.Header.VIDNormal != vendorIdStdMode) || (myUpdateFile.Header.VIDUpdate != vendorIdUpdateMode)) // Vergleichen der HERSTELLER-ID's
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("VendorID vergleichen erfolgreich");

                // Product IDs follow the same rule as the vendor IDs: both modes must match. Any
                // mismatch gives the same wrong-device message as the device and vendor ID checks.
                string productIdStdMode = GetPID(DeviceID.Seculife_SR);
                string productIdUpdateMode = GetPID(DeviceID.Seculife_SR_Update);

                log.Info("ProductID vergleichen gestartet");
                log.Info("ProductID Normalmodus Firmwaredatei: " + myUpdateFile.Header.PIDNormal.ToString());
                log.Info("ProductID Updatemodus Firmwaredatei: " + myUpdateFile.Header.PIDUpdate.ToString());
                log.Info("ProductID Normalmodus Sicherheitstester: " + productIdStdMode);
                log.Info("ProductID Updatemodus Sicherheitstester: " + productIdUpdateMode);

                if ((myUpdateFile.Header.PIDNormal != productIdStdMode) || (myUpdateFile.Header.PIDUpdate != productIdUpdateMode)) // Vergleichen der PRODUKT-ID's
                {
                    throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }

                log.Info("ProductID vergleichen erfolgreich");

                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.UPDATEDATEI_UEBERPRUEFEN_FERTIG);
                log.Info("Updatedatei prüfen erfolgreich");
            }
            catch (Exception exception)
            {
                // Deserialization and extraction exceptions arrive here along with the explicit
                // check failures. Only the message text is kept, in ErrorMessage.
                Error = true;
                ErrorMessage = exception.Message.ToString();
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
        /// Compares the firmware version in the loaded file's header with myFirmware and stores the
        /// three-way result in myVerifyFirmwareVersion. It needs VerifyUpdateDatei to have loaded a
        /// file; otherwise the header access throws inside the try and is reported through Error.
        /// </summary>
        void IUpdateDevice.VerifyFirmware(object param)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            // parameter übergeben
            string thisDirectory = (string)param;
            int progressBarTeile = 1;
            int progressBarWert = 0;

            try
            {
                log.Info("Firmwareversionen überprüfen gestartet");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.VERIFYING_FIRMWARE_VERSION);
                log.Info("Firmwareversion aus Updatefile: " + myUpdateFile.Header.FirmwareVersion.ToString());
                log.Info("Firmwareversion aus Tester:" + myFirmware);

                // The order of the tests matters. Greater is checked first, then equal, and
                // anything that is neither counts as IstKleiner. So the same version on file and
                // device gives IstGleich, and a file version ranked below the device's gives
                // IstKleiner.
                if (myUpdateFile.Header.FirmwareVersion.IsGrößerAls(myFirmware))
	            {
		            myVerifyFirmwareVersion = Verifys.IstGrößer;	
	            }
                else if (myUpdateFile.Header.FirmwareVersion.IsGleich(myFirmware))
                {
                    myVerifyFirmwareVersion = Verifys.IstGleich;
                }
                else
                {
                    myVerifyFirmwareVersion = Verifys.IstKleiner;
                }

                log.Info("Firmwareversion aus Updatefile \"" + myVerifyFirmwareVersion.ToString() + "\" Firmwareversion aus Tester");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.SUCCESSFULLY_VERIFIED_FIRMWARE_VERSION);
                log.Info("Firmwareversionen überprüfen erfolgreich");
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.VerifyUpdateFirmwareVersion);
                }
            }
        }

        /// <summary>
        /// The compatibility check is a 500 ms pause between the start and finished status
        /// messages. No device communication takes place, so Error is set only if a status bar call
        /// throws.
        /// </summary>
        void IUpdateDevice.VerifyKompabilität()
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 1;
            int progressBarWert = 0;

            try
            {
                log.Info("Kompatibilität überprüfen gestartet");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.VERIFYING_COMPATIBILITY);
                log.Info("Sleep 500 gestartet");
                Thread.Sleep(500);
                log.Info("Sleep 500 erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.FINISHED_VERIFYING_COMPATIBILITY);
                log.Info("Kompatibilität überprüfen erfolgreich");
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.VerifyKompabilität);
                }
            }
        }

        /// <summary>
        /// gibt Namen der binären Datei in der Updatedatei zurück
        /// </summary>
        /// <param name="dateiID"></param>
        /// <returns></returns>
        public string GetUpdateFile(DateiID dateiID)
        {
            // Delegates to the header of the loaded file. Before VerifyUpdateDatei has loaded one,
            // myUpdateFile is null and this call throws a NullReferenceException to the caller.
            return myUpdateFile.Header.GetUpdateFile(dateiID);
        }

        /// <summary>
        /// Brings the head board into update mode. It first finds whether the device answers in
        /// normal mode or in update mode. Only in normal mode does it send the init-config command,
        /// run the update-mode command list, confirm the device in update mode and then wait for
        /// the set of COM ports to change. On success DeviceID ends as the update-mode ID, and the
        /// port is closed in finally whatever the outcome.
        /// </summary>
        void IUpdateDevice.SetUpdateMode(IProgress<IProgressInfo> progress)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 2;
            int progressBarWert = 0;
            int oldNumberOfComPorts = 0;

            try
            {
                // No device is touched unless VerifyUpdateDatei has loaded a file. A missing file
                // reuses the file-not-found message.
                if (myUpdateFile == null)
                {
                    throw new Exception(Resources.FILE_NOT_FOUND);
                }

                // Normal mode is probed first. A device found there is switched below. One already
                // in update mode skips the switch and only gets the final progress report. One
                // found in neither mode throws NO_TEST_INSTRUMENT_CONNECTED.
                log.Info("Kopfteil Seculife SR Modus ermitteln gestartet - Status: " + Error.ToString());

                // Im bootloader suchen
                if (GetDevice(PlatineID.SLSR_Kopfteil, ModusID.NormalModus))
                {
                    DeviceID = DeviceID.Seculife_SR;
                    log.Info("Gefunden im Normalmodus");
                }
                else if (GetDevice(PlatineID.SLSR_Kopfteil, ModusID.UpdateModus))
                {
                    DeviceID = DeviceID.Seculife_SR_Update;
                    log.Info("Gefunden im Updatemodus");
                }
                else
                {
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }

                log.Info("Kopfteil Seculife SR Modus ermitteln beendet");
                // The number of port names is counted before any command is sent. This count is
                // the baseline for the wait loop below, which keeps polling as long as the count
                // still equals it.
                oldNumberOfComPorts = System.IO.Ports.SerialPort.GetPortNames().Length;
                log.Info("Anzahl der COMPORTS vor dem UpdateModus: " + oldNumberOfComPorts.ToString());

                // Wenn device nicht im Bootloader dann in Bootloader Mode setzen und schauen
                if (DeviceID != DeviceID.Seculife_SR_Update)
                {
                    // The init-config command with argument 1 gets one reply line, which is read
                    // and discarded. Without that read, the first ReadLine in StartUpdateMode
                    // would return this reply instead of the answer to its own command.
                    InitializeComPort();
                    SerialPort.WriteLine(Statics.MDCommandProfitest.CFG_SET_INITCONFIG + "1");
                    SerialPort.ReadLine();
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.DEVICE_IS_SET_INTO_UPDATE_MODE));
                    }
                    log.Info("Kopfteil Seculife SR in Update setzen gestartet");
                    StartUpdateMode(PlatineID.SLSR_Kopfteil);
                    log.Info("Kopfteil Seculife SR in Update setzen erfolgreich");
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.SEARCHING_FOR_DEVICE_IN_UPDATE_MODE));
                    }
                    log.Info("Kopfteil Seculife SR im Updatemodus suchen gestartet");
                    // After the update-mode command list, the board must be found again in update
                    // mode. Otherwise NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE ends the step before the
                    // port wait starts.
                    bool suchen2 = GetDevice(PlatineID.SLSR_Kopfteil, ModusID.UpdateModus);
                    if (!suchen2)
                    {
                        throw new Exception(Resources.NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE);
                    }

                    log.Info("Kopfteil Seculife SR im Updatemodus suchen erfolgreich");

                    // Zeitstempel
                    int tickCountStart = Environment.TickCount;

                    // Timeout
                    int TimeoutBootmode = 40000;
                    // The wait below polls once per second for at most 40000 ms of TickCount time.
                    // It ends early as soon as the number of port names differs from the baseline,
                    // whether it went up or down. Progress is reported as TimeoutCounter out of
                    // 40000 / 1000 = 40, so each step is about one second.
                    int TimeoutCounter = 0;

                    // Warten bis Gerät wieder im normal Mode ist
                    while ((SerialPort.GetPortNames().Length == oldNumberOfComPorts) && ((Environment.TickCount - tickCountStart) < TimeoutBootmode))
                    {
                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(TimeoutBootmode / 1000, TimeoutCounter++, Resources.SEARCHING_FOR_DEVICE_IN_NORMAL_MODE));
                        }

                        log.Info("Anzahl der COMPORTS nach dem Setzen in NormalModus: " + SerialPort.GetPortNames().Length.ToString());
                        // The one-second pause sets the polling rate, and with it the meaning of
                        // one progress step as roughly one second of the 40-second budget.
                        Thread.Sleep(1000);
                    }

                    log.Info("ENDE: " + SerialPort.GetPortNames().Length.ToString());
                    log.Info("Kopfteil Profitest M im Updatemodus suchen erfolgreich");
                    // This line is reached either when the port count changed or when the 40
                    // seconds ran out. Both cases set the update-mode ID and go on to the success
                    // report without throwing.
                    DeviceID = DeviceID.Seculife_SR_Update;
                }

                // After the switch branch has reported 0 and 1, this report shows 2 of 2. When the
                // device was already in update mode it is the only report and shows 0 of 2.
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.DEVICE_IN_UPDATE_MODE_FOUND));
                }
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
                log.Error("Fehler in Funktion (IUpdateDevice.SetUpdateMode): " + ErrorMessage);
            }
            finally
            {
                // The port is closed on every path out of this step, and each later step opens its
                // own port with InitializeComPort.
                CloseComPort();
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.SetUpdateMode);
                }
            }
        }

        /// <summary>
        /// Flashes the head board in a fixed order. It parameterizes, unlocks the flash regions,
        /// sends the monitor image, sends the head-board binary with read-back verification,
        /// switches the board to normal mode, finds it again in normal mode, then reopens the port
        /// and writes the configuration. Each helper throws on an unexpected reply, which skips
        /// everything after it. The status bar gets eight calls, from 0 of 7 up to 7 of 7 after the
        /// configuration.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareKopfteil(IProgress<IProgressInfo> progress)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 7;
            int progressBarWert = 0;

            try
            {
                InitializeComPort();

                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.PARAMETRIZED_DEVICE);
                log.Info("Kopfteil " + DeviceID.ToString() + " parametrisieren gestartet - Status: " + Error.ToString());
                SetParameter(PlatineID.SLSR_Kopfteil);
                log.Info("Kopfteil " + DeviceID.ToString() + " parametrisieren erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.UNLOCK_THE_LOCKBITS);
                log.Info("Kopfteil " + DeviceID.ToString() + " Regionen unlock gestartet");
                // Passing false selects the clear command for every region of both EFCs, and this
                // runs before the monitor and firmware data are written.
                LockRegionsInFlash(false, PlatineID.SLSR_Kopfteil);
                log.Info("Kopfteil " + DeviceID.ToString() + " Regionen unlock erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.TRANSMITTING_MONITOR_FILE);
                log.Info("Kopfteil " + DeviceID.ToString() + " Monitor senden gestartet");
                // Fixed start address for the monitor image. SendMonitor uses it for the first
                // block and adds one send-buffer length for each further block.
                int adresseFlash = 2102784;
                string monitorfile = myUpdateFile.Header.GetUpdateFile(DateiID.Monitor);
                SendMonitor(PlatineID.SLSR_Kopfteil, adresseFlash, monitorfile);
                log.Info("Kopfteil " + DeviceID.ToString() + " Monitor senden erfolgreich");

                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.TRANSMITTING_UPDATE_FILE);
                log.Info("Kopfteil " + DeviceID.ToString() + " Updatefile senden gestartet");
                SendUpdateFileKopfteil(PlatineID.SLSR_Kopfteil);
                log.Info("Kopfteil " + DeviceID.ToString() + " senden erfolgreich");

                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.LOCK_THE_LOCKBITS);
                log.Info("Kopfteil " + DeviceID.ToString() + " Regionen lock gestartet");
                log.Info("Deaktiviert");
                log.Info("Kopfteil " + DeviceID.ToString() + " Regionen lock erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.DEVICE_IS_SET_INTO_NORMAL_MODE);
                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus setzen gestartet");
                // Runs the boot-from-flash write and the reset write with readiness checks around
                // them. The normal-mode search below then has to find the board again.
                SetNormalModeForKopfteil();
                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus setzen erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.SEARCHING_FOR_DEVICE_IN_NORMAL_MODE);
                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus suchen gestartet");
                bool suchen = GetDevice(PlatineID.SLSR_Kopfteil, ModusID.NormalModus);
                if (!suchen)
                {
                    throw new Exception(Resources.NO_DEVICE_FOUND_FOR_THE_NORMAL_MODE);
                }
               
                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus suchen erfolgreich");
                // Between the normal-mode search and the configuration, the port is closed and
                // opened again, so the configuration commands go out on a newly opened port.
                CloseComPort();
                InitializeComPort();

                // Writes the identity fields and clock to the board. It throws on the first
                // command whose reply is not "0", and the final status message is then not shown.
                ConfigureKopfteil();
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL);
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
                log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareKopfteil): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.UpdateFirmwareKopfteil);
                }
            }
        }

        /// <summary>
        /// Flashes the measure board in three stages: the measure board's update-mode command list,
        /// the block transfer with read-back in SendUpdateFileMessteil, and the normal-mode command
        /// list. The status bar shows 0, 1 and 2 of 3 as each stage starts and is set directly to 3
        /// of 3 at the end rather than through the post-increment.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareMessteil(IProgress<IProgressInfo> progress)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 3;
            int progressBarWert = 0;

            try
            {
                InitializeComPort();

                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.MEASURE_BOARD_WILL_BE_SET_INTO_UPDATE_MODE);
                log.Info("Messteil " + DeviceID.ToString() + " in Updatemode setzen gestartet - Status: " + Error.ToString());       
                StartUpdateMode(PlatineID.SLSR_Messteil);
                log.Info("Messteil " + DeviceID.ToString() + " in Updatemode setzen erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD);
                log.Info("Messteil " + DeviceID.ToString() + " flashen gestartet");
                SendUpdateFileMessteil(PlatineID.SLSR_Messteil);
                log.Info("Messteil " + DeviceID.ToString() + " flashen erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.MEASURE_BOARD_WILL_BE_SET_INTO_NORMAL_MODE);
                log.Info("Messteil " + DeviceID.ToString() + " in Normalmode setzen gestartet");
                SetNormalModeForMessteil();
                log.Info("Messteil " + DeviceID.ToString() + " in Normalmode setzen erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarTeile, progressBarTeile, Resources.UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL);  
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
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
        /// Exists so the step sequence can call a power-board update. It sleeps 100 ms, writes log
        /// lines and signals completion. It has no try block and does not reset Error, so Error
        /// keeps whatever the previous step left there.
        /// </summary>
        void IUpdateDevice.UpdateFirmwareLeistungsteil()
        {
            // Nur für Kompatibilität Leisutngsteilupdate, da kein Leistungsteilupdatefunktion existiert
            log.Info("Leistungsteil Seculife SR Update gestartet");
            log.Info("Sleep 100 gestartet");
            Thread.Sleep(100);
            log.Info("Sleep 100 erfolgreich");
            log.Info("Nur aus Kompatibilitätsgründen implementiert IUpdateDevice");
            log.Info("Leistungsteil Seculife SR Update erfolgreich");

            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.UpdateFirmwareLeistungsteil);
            }
        }

        /// <summary>
        /// Writes the picture data into the SPI flash. It enters SPI update mode, asks the device
        /// for the region start address, sends the picture binary in 1056-byte blocks with
        /// read-back, then leaves update mode. Progress goes to the caller's IProgress instead of
        /// the shared status bar, and progress may be null because every report is guarded.
        /// </summary>
        void IUpdateDevice.UpdateFirmwarePicture(IProgress<IProgressInfo> progress)
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 2;
            int progressBarWert = 0;

            try
            {
                InitializeComPort();
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.TRANSMITTING_PICTURES));
                }

                log.Info("SPI-FLASH " + DeviceID.ToString() + " Bilder-Update-Mode starten - Status: " + Error.ToString());
                StartUpdateMode(PlatineID.SLSR_SPI_Flash);

                // The reply decides the start address. A reply of exactly "200" keeps the default
                // below. Any other reply has its error code removed and is then parsed.
                string response = SendData(Statics.MDCommandSeculifeSR.SYS_GET_REGIONSTART + "4", true, true);          // Adresse des SPI Flashes abfragen
                int adressStart = 4325376;      // Hex. 420000 Bei Bilderupdate immer gleiche Adresse fuer SPI Flash

               
                if (response != "200")                                                                           // Wenn Anfrage nicht erfolgreich war
                {
                    // TryParse writes 0 when the text does not parse, so a non-numeric reply and a
                    // reply of "0" both end in NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE. A
                    // reply such as "4325376" gives that address.
                    response = Testdevice.RemoveErrorCode(response);
                    // Konvertieren und Abspeichern
                    int.TryParse(response, out adressStart);

                    // Prüfen ob Response ok ist, sonst Exception
                    if (adressStart == 0)
                    {
                        throw new Exception(Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);
                    }
                }

                log.Info("SPI-FLASH " + DeviceID.ToString() + " erfolgreich");
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.TRANSMITTING_PICTURES));
                }

                log.Info("Bilder in SPI-FLASH " + DeviceID.ToString() + " überspielen starten");
                InitializeComPort();
                string updatefile = myUpdateFile.Header.GetUpdateFile(DateiID.SPI_Bilder);
                // Blocks of 1056 bytes go out from adressStart, with the last block cut to the
                // remainder. For example, a 3000-byte file in three loops is sent as 1056, 1056
                // and 888 bytes at adressStart, adressStart + 1056 and adressStart + 2112.
                SendUpdateFileBilder(PlatineID.SLSR_SPI_Flash, adressStart, 1056, updatefile, progress);

                log.Info("Bilder in SPI-FLASH " + DeviceID.ToString() + " überspielen erfolgreich");
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.TRANSMITTING_PICTURES));
                }
               
                log.Info("SPI-FLASH " + DeviceID.ToString() + " Bilder-Update-Mode beenden starten");
                // Runs the normal-mode command list for the SPI platform. Any reply other than "0"
                // aborts with the could-not-set-normal-mode message after all pictures have been
                // written.
                EndUpdateMode(PlatineID.SLSR_SPI_Flash);
                log.Info("SPI-FLASH " + DeviceID.ToString() + " Bilder-Update-Mode beenden erfolgreich");
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarTeile, Resources.UPDATE_FOR_THE_PICTURES_SUCCESSFUL));
                }

            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
                log.Error("Fehler in Funktion (IUpdateDevice.SetUpdateMode): " + ErrorMessage);
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished!= null)
                {
                     DelegateThreadFinished(ThreadID.UpdateFirmwarePicture);
                }
            }
        }

        /// <summary>
        /// Writes the identity and clock to the head board, then resets it. Each stage moves the
        /// status bar, and the final call sets it straight to 2 of 2.
        /// </summary>
        void IUpdateDevice.ConfigureDevice()
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            int progressBarTeile = 2;
            int progressBarWert = 0;

            try
            {
                InitializeComPort();
                // The update file's version is copied into myFirmware first, so ConfigureKopfteil
                // writes the version just flashed rather than the one the device reported before
                // the update. This needs a loaded file; without one the header access throws into
                // the catch.
                myFirmware = myUpdateFile.Header.FirmwareVersion.ToString();
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.CONFIGURING_DEVICE);
                log.Info("Kopfteil " + DeviceID.ToString() + " konfigurieren gestartet - Status: " + Error.ToString());
                ConfigureKopfteil();
                log.Info("Kopfteil " + DeviceID.ToString() + " konfigurieren erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarWert++, progressBarTeile, Resources.RESTARTING_DEVICE);
                log.Info("Gerät resetten gestartet");
                SendReset(PlatineID.SLSR_Kopfteil);
                log.Info("Gerät resetten erfolgreich");
                StatusBarViewModel.Instance.Set(progressBarTeile, progressBarTeile, Resources.CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL);
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
                log.Error("Fehler in Funktion (IUpdateDevice.ConfigureDevice): " + ErrorMessage);
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ConfigureDevice);
                }
            }
        }

        /// <summary>
        /// Switches the head board to boot from flash and resets it, reporting two progress steps
        /// to the caller when progress is given. The port is opened at the start and closed in
        /// finally.
        /// </summary>
        void IUpdateDevice.SetNormalMode(IProgress<IProgressInfo> progress)
        {
            int progressBarTeile = 2;
            int progressBarWert = 0;

            try
            {
                InitializeComPort();
                
                if (progress != null)    
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.DEVICE_IS_SET_INTO_NORMAL_MODE));
                }

                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus setzen gestartet");
                SetNormalModeForKopfteil();
                log.Info("Kopfteil " + DeviceID.ToString() + " im Normalmodus setzen erfolgreich");
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(progressBarTeile, progressBarWert++, Resources.THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE));
                }
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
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
       
        void IUpdateDevice.SendMonitorFile(IProgress<IProgressInfo> progress)
        {

        }

        void IUpdateDevice.Parameterized(object param)
        {
        }

        #endregion


        /// <summary>
        /// Sends each command of the platform's update-mode list as a line and requires each reply
        /// line to be exactly "0". The first other reply is logged together with the current read
        /// timeout and throws, so the remaining commands are not sent. An empty list sends nothing
        /// and returns normally.
        /// </summary>
        private void StartUpdateMode(PlatineID platine)
        {
            // Befehle abfragen
            ArrayList Commands = UpdateFunc.GetCommandsInUpdateModeSetzen(platine);

            foreach (string command in Commands)
            {
                SerialPort.WriteLine(command);
                log.Info("Gesendet:" + command);
                string response = SerialPort.ReadLine();
                log.Info("Empfangen:" + response);

                if (!response.Equals("0"))
                {
                    log.Error("Falscher Rückgabewert (" + response + ") bei " + command + ". - Readtimeout: " + SerialPort.ReadTimeout.ToString());
                    throw new Exception(Resources.THE_DEVICE_COULDNT_BE_SET_INTO_UPDATE_MODE);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as StartUpdateMode with the normal-mode list. Here both serial
        /// buffers are discarded before every command, so a leftover byte from the preceding data
        /// transfer cannot be read as the reply.
        /// </summary>
        private void EndUpdateMode(PlatineID platine)
        {
            // Befehle abfragen
            ArrayList Commands = UpdateFunc.GetCommandsInNormalModeSetzen(platine);

            foreach (string command in Commands)
            {
                SerialPort.DiscardInBuffer();
                SerialPort.DiscardOutBuffer();
                SerialPort.WriteLine(command);
                log.Info("Gesendet:" + command);
                string response = SerialPort.ReadLine();
                log.Info("Empfangen:" + response);

                if (!response.Equals("0"))
                {
                    log.Error("Falscher Rückgabewert (" + response + ") bei " + command + ". - Readtimeout: " + SerialPort.ReadTimeout.ToString());
                    throw new Exception(Resources.THE_DEVICE_COULDNT_BE_SET_INTO_NORMAL_MODE);
                }
            }
        }

        /// <summary>
        /// Sends the platform's parameter commands through SendDataBin, reading each reply up to
        /// the '&gt;' prompt. Each reply must be exactly newline, carriage return, '&gt;'; anything
        /// else throws WRONG_ANSWER_CODE_FOR_THE_COMMAND.
        /// </summary>
        private void SetParameter(PlatineID platine)
        {
            // Befehle abfragen
            log.Info("Commandos abrufen gestartet");
            ArrayList Commands = UpdateFunc.GetCommandsParametrisieren(platine);
            log.Info("Commandos abrufen erfolgreich (" + platine.ToString() + ")");

            foreach (string command in Commands)
            {
                log.Info("Gesendet:" + command);
                string response = System.Text.Encoding.ASCII.GetString(SendDataBin(command, '>'));
                log.Info("Empfangen:" + response);

                if (!response.Equals("\n\r>"))
                {
                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                }
            }
        }

        /// <summary>
        /// Sets or clears the lock bits region by region on EFC 0 and EFC 1. It first sends the
        /// flash wait-state write, which the log text says lock bits need. Then, for each EFC, it
        /// sends a select write checked for the prompt reply, followed by 16 region commands, each
        /// after a readiness check. The *_ALT boards get the long "UPD:MT:WRITE_WORD" syntax; all
        /// other boards get the short W...# syntax.
        /// </summary>
        private void LockRegionsInFlash(bool setLockBits, PlatineID platine)
        {
            // Nur für Update und MonitorRegion
            int numberOfEFC = 2;

            // normalerweise ist die Page größer 14 (0- 13)
            int page = 16;
            // page is the number of regions visited per EFC, so each call sends 2 × 16 = 32 region
            // commands.
            string command = "";
            string command2 = "";
            string command3 = "";
            if ((platine == PlatineID.MESSTEIL_ALT) || (platine == PlatineID.KOPFTEIL_ALT))
            {
                command3 = "UPD:MT:WRITE_WORD ffffff70 00340100\n";
            }
            else
            {
                command3 = "Wffffff70,00340100#";
            }
            log.Info("Gesendet:" + command3 + "//FlashWaitState (ohne dem kann man keine Lockbits setzen/nicht setzen)");
            byte[] bytes;
            string snd;
            bytes = SendDataBin(command3,'>');
            snd = FileOperations.ConvertBytesToString(bytes);
            log.Info("Empfangen:" + snd);
            // setLockBits picks the command suffix: 02 to set and 04 to clear. The suffix ends in
            // a newline for the *_ALT boards and in '#' for the others.
            if (setLockBits)
            {
                // LOCKBITS SETZEN
                if ((platine == PlatineID.MESSTEIL_ALT) || (platine == PlatineID.KOPFTEIL_ALT))
                {
                    command = "02\n";
                }
                else
                {
                    command = "02#";
                }
            }
            else
            {
                // LOCKBITS resetten
                if ((platine == PlatineID.MESSTEIL_ALT) || (platine == PlatineID.KOPFTEIL_ALT))
                {
                    command = "04\n";
                }
                else
                {
                    command = "04#";
                }
            }

            // Anfang und Endadresse
            // Um NULL schreiben zu können braucht man den Schreibzugriff auf EFC0 und EFC1 sowohl auch auf The Flash Memory Register
            // Loop über alle Regionen beider Flashspeicher
            for (int efc = 0; efc < numberOfEFC; efc++)
            {
                // EFC auswählen über gpnvm befehl direkt setzen
                command3 = UpdateFunc.GetCommandWriteAWord(0x201504, efc, (int)platine);
                log.Info("Gesendet:" + command3);
                bytes = SendDataBin(command3, '>');
                snd = FileOperations.ConvertBytesToString(bytes);

                // Only the EFC select reply is compared with the prompt sequence. The wait-state
                // reply above and the region replies below are only logged.
                if (!snd.Equals("\n\r>"))
                {
                    log.Info("Empfangen:" + snd);
                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                }

                log.Info("Empfangen:" + snd);

                // command2 is the write prefix for EFC 0 or for EFC 1. Each region's command
                // appends the four-digit page number and the set or clear suffix to it.
                if (efc == 0)
                {
                    if ((platine == PlatineID.MESSTEIL_ALT) || (platine == PlatineID.KOPFTEIL_ALT))
                    {
                        command2 = "UPD:MT:WRITE_WORD FFFFFF64 5A";
                    }
                    else
                    {
                        command2 = "Wffffff64,5A";
                    }
                }
                else if (efc == 1)
                {
                    if ((platine == PlatineID.MESSTEIL_ALT) || (platine == PlatineID.KOPFTEIL_ALT))
                    {
                        command2 = "UPD:MT:WRITE_WORD FFFFFF74 5A";
                    }
                    else
                    {
                        command2 = "Wffffff74,5A";
                    }
                }

                // Alle Lockregions setzen über EFC-Befehl
                for (int region = 0; region < page; region++)
                {
                    // Lockbits readen
                    if (!IsFlashReady(2000, (int)platine, efc))
                    {
                        throw new Exception("Update Modus meldet \"nicht bereit\". Flash ist nicht wieder bereit.");
                    }

                    // Converts the region index to a page number as 1 + region × 64, printed as
                    // four hex digits. Region 0 gives 0001, region 1 gives 0041 and region 15
                    // gives 03C1, and that text goes between the prefix and the suffix.
                    int pageInHex = 1 + region * 64;
                    command3 = command2 + string.Format("{0:X4}", pageInHex) + command;
                    log.Info("Gesendet:" + command3 + " EFC" + efc.ToString() + " Region: " + region + " Page: " + string.Format("{0:X4}", pageInHex));
                    bytes = SendDataBin(command3, '>');
                    snd = FileOperations.ConvertBytesToString(bytes);
                    log.Info("Empfangen:" + snd);
                }
            }
        }

        /// <summary>
        /// Streams the monitor file in 0x100-byte blocks. For each block it sends the address and
        /// length command, expects newline and carriage return back, writes the raw bytes, then
        /// reads single bytes until a '&gt;' (0x3E) arrives. Unlike the firmware transfers, the
        /// written data is not read back.
        /// </summary>
        private void SendMonitor(PlatineID platine, int startadresse, string file)
        {
            log.Info("Monitordatei einlesen gestartet (" + file + ")");
            SendInformation sendInfo = UpdateFunc.GetSendInformation(0x100, startadresse, file);
            log.Info("Monitordatei einlesen erfolgreich");

            if (sendInfo.Fehlerfrei)
            {
                string befehl = "";

                for (int loop = 0; loop < sendInfo.AnzahlLoops; loop++)
                {
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();

                    // Block addresses advance from the start address by one buffer length. With a
                    // 0x100 buffer, block 2 goes to Startadresse + 0x200. The last block carries
                    // only Restzeichen bytes when there is a remainder.
                    int address = (loop * sendInfo.SendeBuffer) + sendInfo.Startadresse;

                    // Senden adresse und buffergröße
                    if (((loop == sendInfo.AnzahlLoops - 1)) && (sendInfo.Restzeichen > 0))  // bei letztem Durchlauf rest senden
                    {
                        befehl = UpdateFunc.GetCommandSend(address, sendInfo.Restzeichen,(int)platine);
                    }
                    else
                    {
                        befehl = UpdateFunc.GetCommandSend(address, sendInfo.SendeBuffer, (int)platine);
                    }

                    StatusBarViewModel.Instance.Set(loop, sendInfo.AnzahlLoops, Resources.TRANSMITTING_MONITOR_FILE); 
                    string response = System.Text.Encoding.ASCII.GetString(SendDataBin(befehl, '\r'));

                    // The send command is read only up to '\r', so a correct reply is exactly
                    // newline plus carriage return. Anything else throws before any data bytes are
                    // written.
                    if ((response.Equals("\n\r")))
                    {
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        if (((loop == sendInfo.AnzahlLoops - 1)) && (sendInfo.Restzeichen > 0))  // bei letztem Durchlauf rest senden
                        {
                            SerialPort.Write(sendInfo.DataOfFile, loop * sendInfo.SendeBuffer, sendInfo.Restzeichen);
                        }
                        else
                        {
                            SerialPort.Write(sendInfo.DataOfFile, loop * sendInfo.SendeBuffer, sendInfo.SendeBuffer);
                        }

                        // Wait for every block to be printet/flashed (Can be the 0x3E or new binarydata arrives)
                        byte[] bytes = new byte[1];
                        // Each Read blocks for up to the port's read timeout. Bytes other than '>'
                        // are skipped, and a read timeout throws out of the loop and aborts the
                        // whole step.
                        do
                        {
                            SerialPort.Read(bytes, 0, 1);

                        }
                        while (bytes[0] != 0x3E);

                        log.Info("Binäre Daten gesendet. Loops: " + sendInfo.AnzahlLoops.ToString() + " Aktuell: " +
                            Convert.ToString(loop + 1));
                    }
                    else
                    {
                        throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }
                }
            }
            else
            {
                // A false Fehlerfrei from GetSendInformation is reported as a missing monitor
                // file, whatever the cause was.
                throw new Exception(Resources.MONITOR_FILE_DOES_NOT_EXIST);
            }
        }

        /// <summary>
        /// Writes the head-board binary in 0x100-byte blocks, each through the same sequence. The
        /// sequence is: the send command, the raw bytes answered by '&gt;', a write of the block
        /// index (loop % 1024), a go command, a flash-ready wait on the current EFC, and a
        /// read-back comparison. If the comparison fails, the whole sequence repeats for that
        /// block. EFC 0 is selected first, and EFC 1 is selected from block 1024 on.
        /// </summary>
        private void SendUpdateFileKopfteil(PlatineID platine)
        {
            log.Info("Funktionsaufruf \"SendUpdateFileKopfteil()\". Platine: " + platine.ToString());
            string fileNameminus = myUpdateFile.Header.GetUpdateFile(DateiID.Kopfteil);
            // The send command of every block uses the same sendInfoMinus.Startadresse. Only the
            // read-back address (adresse) and the slice of DataOfFile advance from block to block.
            SendInformation sendInfoMinus = UpdateFunc.GetSendInformation(0x100, 2102272, fileNameminus);

                if (sendInfoMinus.Fehlerfrei)
                {
                    // EEFC 0 auswählen
                    // Rückgabewert 0x0 = success
                    string befehlEFCUW = UpdateFunc.GetCommandWriteAWord(0x201504, 0, (int)platine);
                    // Selecting EFC 0 must answer with the prompt sequence before any block is
                    // sent; otherwise the transfer stops here.
                    log.Info("Gesendet:" + befehlEFCUW + "  //EFC0 ausgewählen");        // FMCN Wird im Skript gesetzt

                    string responseEFCUW = System.Text.Encoding.ASCII.GetString(SendDataBin(befehlEFCUW, '>'));
                    log.Info("Empfangen:" + responseEFCUW);

                    if (!responseEFCUW.Equals("\n\r>"))
                    {
                        throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }

                    string befehlSend = "";
                    for (int loop = 0; loop < sendInfoMinus.AnzahlLoops; loop++)
                    {
                        int versuch = 0;
                        byte[] zeichen;
                        // Read-back address for VerifyData. With a 0x100 send buffer, block n is
                        // compared at n × 0x100 + 1048576, so block 3 is compared at 1049344.
                        int adresse = loop * sendInfoMinus.SendeBuffer + 1048576; // used for verify
                        int sendeBytes = 0;
                        do
                        {
                            // The EFC 1 select sits inside the retry loop, so it is sent again on
                            // every retry of block 1024. The flash-ready check uses EFC 1 for
                            // every block from 1024 on.
                            if(loop == 1024)    // Bei 1024 Loops ist der EFC0 Buffer überschrieben. Daher wird hier die EFC geswitched
                            {
                                befehlEFCUW = UpdateFunc.GetCommandWriteAWord(0x201504, 1, (int)platine);
                                log.Info("Gesendet:" + befehlEFCUW + "  //EFC1 auswählen");
                                responseEFCUW = System.Text.Encoding.ASCII.GetString(SendDataBin(befehlEFCUW, '>'));
                                log.Info("Empfangen:" + responseEFCUW);

                                if (!responseEFCUW.Equals("\n\r>"))
                                {
                                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                                }
                            }

                            // Buffer füllen mit Startadresse anfang + loopzähler*sendebuffer + endadresse ende  + loopzähler*sendebuffer
                            if (loop == sendInfoMinus.AnzahlLoops - 1 && sendInfoMinus.Restzeichen > 0)
                            {
                                befehlSend = UpdateFunc.GetCommandSend(sendInfoMinus.Startadresse, sendInfoMinus.Restzeichen, (int)platine);
                            }
                            else
                            {
                                befehlSend = UpdateFunc.GetCommandSend(sendInfoMinus.Startadresse, sendInfoMinus.SendeBuffer, (int)platine);
                            }

                            log.Info("Gesendet:" + befehlSend);
                            StatusBarViewModel.Instance.Set(loop, sendInfoMinus.AnzahlLoops, Resources.TRANSMITTING_UPDATE_FILE);
                            string response = System.Text.Encoding.ASCII.GetString(SendDataBin(befehlSend, '\r'));
                            log.Info("Empfangen:" + response);

                            if (!response.Equals("\n\r"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            // versuch counts the attempts for this block. Attempts 1 to 3 are each
                            // followed by a read-back. A fourth attempt writes the block again and
                            // then throws VERIFY_UNSUCCESSFUL before it reaches VerifyData.
                            versuch++;

                            // Alten Datensatz noch del
                            SerialPort.DiscardInBuffer();
                            SerialPort.DiscardOutBuffer();
                            if (loop == sendInfoMinus.AnzahlLoops - 1 && sendInfoMinus.Restzeichen > 0)
                            {
                                sendeBytes = sendInfoMinus.Restzeichen;
                            }
                            else
                            {
                                sendeBytes = sendInfoMinus.SendeBuffer;
                            }

                            // zeichen holds this block's bytes, copied from DataOfFile starting at
                            // loop × SendeBuffer. These are the bytes sent and also the bytes
                            // VerifyData compares against.
                            zeichen = new byte[sendeBytes];

                            for (int i = 0; i < sendeBytes; i++)
                            {
                                zeichen[i] = sendInfoMinus.DataOfFile[loop * sendInfoMinus.SendeBuffer + i];
                            }

                            log.Info("Gesendet: Anzahl der gesendeten Zeichen: " + zeichen.Length.ToString());
                            response = System.Text.Encoding.ASCII.GetString(SendDataBin(zeichen, '>'));
                            log.Info("Empfangen:" + response + " + BTR: " + SerialPort.BytesToRead.ToString());

                            // Prüfen
                            if (!response.Equals(">"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            log.Info("Binäre Daten erfolgreich gesendet. Loops " + sendInfoMinus.AnzahlLoops.ToString() + 
                                " Aktuell " + loop.ToString() + " Versuche " + versuch.ToString());

                            // Nach EFC1-Buffer auf EFC0 Page/writeindex auf 0 setzen
                            befehlEFCUW = UpdateFunc.GetCommandWriteAWord(0x201500, loop % 1024, (int)platine);
                            // loop % 1024 restarts the index at 0 for the blocks written after the
                            // switch to EFC 1. Block 1024 writes 0 and block 1030 writes 6.
                            log.Info("Gesendet:" + befehlEFCUW);
                            response = System.Text.Encoding.ASCII.GetString(SendDataBin(befehlEFCUW, '>'));
                            log.Info("Empfangen:" + response);

                            if (!response.Equals("\n\r>"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            // Wrtieback buffer
                            befehlSend = UpdateFunc.GetCommandGo((int)platine);
                            // The go command is also read only up to '\r', and it must answer
                            // newline and carriage return before the readiness wait starts.
                            log.Info("Gesendet:" + befehlSend);
                            response = System.Text.Encoding.ASCII.GetString(SendDataBin(befehlSend, '\r'));
                            log.Info("Empfangen:" + response);

                            if (!response.Equals("\n\r"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            // Flash überprüfen

                            int tout = 2000;
                            PlatineID plat = platine;
                            int efc;

                            // Blocks 0 to 1023 wait on EFC 0 and later blocks on EFC 1, matching
                            // the select done at block 1024.
                            if (loop < 1024)    // Bei 1024 Loops ist der EFC0 Buffer überschrieben. Daher wird hier die EFC geswitched
                            {
                                efc = 0;
                            }
                            else
                            {
                                efc = 1;
                            }

                            if (!IsFlashReady(tout, (int)plat, efc))
                            {
                                throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
                            }

                            if (versuch > 3)
                            {
                                throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
                            }
                        } while (!VerifyData(adresse, sendeBytes, zeichen, (int)platine));
                    }
                }
                else
                {
                    throw new Exception(Resources.UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST);
                }
        }

        /// <summary>
        /// Writes the measure-board binary in 0x2000-byte blocks using text commands that must each
        /// answer "0". The file is limited in size and padded to whole blocks. The whole range is
        /// then prepared, erased and blank-checked. After that, each block is sent to RAM in ten
        /// packets, prepared again, copied from RAM to flash and read back, and a failed read-back
        /// repeats the block.
        /// </summary>
        private void SendUpdateFileMessteil(PlatineID platine)
        {
            string file = myUpdateFile.Header.GetUpdateFile(DateiID.Messteil);
            log.Info("Messteil Updatedatei einlesen gestartet (" + file + ")");
            SendInformation sendInfo = UpdateFunc.GetSendInformation(0x2000, 0x40000200, file);
            log.Info("Messteil Updatedatei einlesen erfolgreich");

            string response = "";
            string befehl = "0";

            if (sendInfo.Fehlerfrei)
            {
                // Prüfen ob Datei in Größe passt.
                if (sendInfo.BytesOfFile > 0x38000)
                {
                    // 0x38000 bytes (229376) is the largest accepted file, which is 28 blocks of
                    // 0x2000. A larger file is reported as defective before any command is sent.
                    throw new Exception(Resources.DEFECTIVE_FILE);
                }

                // Byte verlängern auf Vielfaches von 0x2000.
                int rest = sendInfo.BytesOfFile % 0x2000;
                // Pads the data to a multiple of 0x2000 with zero bytes from the new array. For
                // example, 20000 bytes leave a rest of 3616, so the array grows to 20000 + 8192 -
                // 3616 = 24576 bytes, three full blocks.
                if (rest != 0)
                {
                    byte[] data = new byte[sendInfo.BytesOfFile + 0x2000 - rest];
                    int restNeu = data.Length % 0x2000;

                    for (int i = 0; i < sendInfo.BytesOfFile; i++)
                    {
                        data[i] = sendInfo.DataOfFile[i];
                    }
                    sendInfo.DataOfFile = data;
                    sendInfo.BytesOfFile = data.Length;
                }
                // Anzahl der Restzeichen = 0;
                sendInfo.Restzeichen = 0;

                // Restzeichen was set to 0 just above because every block is full after padding.
                // The prepare and erase commands take the padded size in upper-case hex, so 24576
                // is sent as 6000.
                befehl = "UPD:STR_MT:PREP 0 " +
                    Convert.ToString(Convert.ToInt64(sendInfo.BytesOfFile), 16).ToUpper();
                SerialPort.WriteLine(befehl);
                log.Info("Gesendet:" + befehl);
                response = SerialPort.ReadLine();
                log.Info("Empfangen:" + response);

                if (!response.Equals("0"))
                {
                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                }

                befehl = "UPD:STR_MT:ERASE 0 " +
                    Convert.ToString(Convert.ToInt64(sendInfo.BytesOfFile), 16).ToUpper();
                SerialPort.WriteLine(befehl);
                log.Info("Gesendet:" + befehl);
                response = SerialPort.ReadLine();
                log.Info("Empfangen:" + response);

                if (!response.Equals("0"))
                {
                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                }

                // The blank check must answer "0" before any data goes out. Its log lines are
                // written only after the reply has passed.
                befehl = "UPD:STR_MT:BLANK_CHK 2000 " +
                   Convert.ToString(Convert.ToInt64(sendInfo.BytesOfFile), 16).ToUpper();
                SerialPort.WriteLine(befehl);
                response = SerialPort.ReadLine();
               
                if (!response.Equals("0"))
                {
                    throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                }

                log.Info("Gesendet:" + befehl);
                log.Info("Empfangen:" + response);
                
                for (int loop = 0; loop < sendInfo.AnzahlLoops; loop++)
                {
                    // Block offsets start at 0 and index both the flash and DataOfFile. Block 1
                    // spans 0x2000 to 0x3FFF.
                    int startAddressBlock = loop * sendInfo.SendeBuffer;
                    int endeAddressBlock = (loop + 1) * sendInfo.SendeBuffer - 1;

                    log.Info("---------------------------BLOCK (8192) Start------------------------------------");
                    log.Info("Datablock Nummer      : " + loop.ToString() + " von " + sendInfo.AnzahlLoops.ToString());
                    log.Info("Startadresse vom Flash: " + string.Format("0x{0:X8}", startAddressBlock));
                    log.Info("Endadresse   vom Flash: " + string.Format("0x{0:X8}", endeAddressBlock));
              
                    int versuch = 0;
                    // The block's bytes are copied once, before the retry loop, and every attempt
                    // sends and verifies this same copy.
                    byte[] zeichen = new byte[sendInfo.SendeBuffer];
                    for (int ii = 0; ii < sendInfo.SendeBuffer; ii++)
                    {
                        zeichen[ii] = sendInfo.DataOfFile[startAddressBlock + ii];
                    }

                    do
                    {
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        versuch++;
                        // STR_PREP vor der Datenübertragung
                        befehl = "UPD:STR_MT:PREP " +
                            Convert.ToString(Convert.ToInt64(startAddressBlock), 16).ToUpper() + " " +
                            Convert.ToString(Convert.ToInt64(endeAddressBlock), 16).ToUpper();

                        SerialPort.WriteLine(befehl);
                        log.Info("Gesendet:" + befehl);
                        response = SerialPort.ReadLine();
                        log.Info("Empfangen:" + response);

                        if (!response.Equals("0"))
                        {
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                        }

                        // Nachfolgende Daten werden zum RAM-Puffer geschickt
                        // bestehend aus 10 Paketen (9 zu je 900 Byte, 1 zu 92 Byte) = 8192 Byte
                        // durch diese Unterteilung ist max. Packetgrößer für libusb .1 von 16k Byte unterschritten
                        for (int counterPackage = 0; counterPackage < 10 ; counterPackage++)
                        {
                            SerialPort.DiscardInBuffer();
                            SerialPort.DiscardOutBuffer();
                            // count numbers the packets across the whole file for the status bar,
                            // 10 per block. Block 2, packet 3 is packet 23 of AnzahlLoops × 10.
                            int count = loop * 10 + counterPackage;
                            // Packets land at sendInfo.Startadresse + 900 × packet number. The
                            // data comes from the block offset + 900 × packet number, and packet 9
                            // carries the last 92 bytes, since 9 × 900 + 92 = 8192.
                            int addr = sendInfo.Startadresse + counterPackage * 900;
                            int sendIndex = loop * sendInfo.SendeBuffer + counterPackage * 900;
                            int sendLength = 0;
                            
                            if (counterPackage != 9)
                            {
                                sendLength = 900;
                            }
                            else
                            {
                                sendLength = 92;
                            }

                            log.Info("Datapackage : " + counterPackage.ToString() + " von 10");
                            // Senden Datapackage Befehl für Messteil
                            befehl = UpdateFunc.GetCommandSend(addr, sendLength, (int)platine);
                            SerialPort.WriteLine(befehl);
                            log.Info("Gesendet:" + befehl);
                            response = SerialPort.ReadLine();
                            log.Info("Empfangen:" + response);
                            if (!response.Equals("0"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            // Senden Rohdatenp ohne Befehl
                            SerialPort.DiscardInBuffer();
                            SerialPort.DiscardOutBuffer();
                            SerialPort.Write(sendInfo.DataOfFile, sendIndex, sendLength);
                            log.Info("Binäre Daten ans Flash gesendet. Loops: " + sendInfo.AnzahlLoops * 10 + " Aktuell : " + 
                                count + " Versuche : " + versuch.ToString());

                            // Auf response warten
                            response = SerialPort.ReadLine();
                            log.Info("Empfangen:" + response);

                            if (!response.Equals("0"))
                            {
                                throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                            }

                            // Statusbar
                            StatusBarViewModel.Instance.Set(count, sendInfo.AnzahlLoops * 10, Resources.TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD);
                        }
                        // STR_PREP vor dem Flashen
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        // The block range is prepared again after the RAM packets and before the
                        // flash copy. Each prepare must answer "0".
                        befehl = "UPD:STR_MT:PREP " + 
                            Convert.ToString(Convert.ToInt64(startAddressBlock), 16).ToUpper() + " " +
                            Convert.ToString(Convert.ToInt64(endeAddressBlock), 16).ToUpper();
                        SerialPort.WriteLine(befehl);
                        log.Info("Gesendet:" + befehl);
                        response = SerialPort.ReadLine();
                        log.Info("Empfangen:" + response);
                        if (!response.Equals("0"))
                        {
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                        }

                        // Datablock flashen
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        // RAM_TO_FLASH takes the RAM source, the flash target offset and the
                        // length, all in upper-case hex. For block 1 this is Startadresse, 2000
                        // and 2000.
                        befehl = "UPD:STR_MT:RAM_TO_FLASH " +
                            Convert.ToString(Convert.ToInt64(sendInfo.Startadresse), 16).ToUpper() + " " +
                            Convert.ToString(Convert.ToInt64(startAddressBlock), 16).ToUpper() + " " +
                            Convert.ToString(Convert.ToInt64(sendInfo.SendeBuffer), 16).ToUpper();
                      
                        SerialPort.WriteLine(befehl);
                        log.Info("Gesendet:" + befehl);
                        response = SerialPort.ReadLine();
                        log.Info("Empfangen:" + response);
                        if (!response.Equals("0"))
                        {
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                        }

                        if (versuch > 3)
                        {
                            throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
                        }
                    } while (!VerifyData(startAddressBlock, sendInfo.SendeBuffer, zeichen, (int)platine));
                    log.Info("---------------------------BLOCK (8192) Ende-------------------------------------");
                }
            }
            else
            {
                throw new Exception(Resources.UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST);
            }
        }

        /// <summary>
        /// For each block it sends the address and length command, expects "0", writes the raw
        /// bytes, expects "0" again, then reads the block back with VerifyDataSPI. A failed
        /// comparison writes the same bytes again without resending the address command.
        /// </summary>
        private void SendUpdateFileBilder(PlatineID platine, int startadresse, int buffer, string file, IProgress<IProgressInfo> progress = null)
        {
            string response = "";
            string befehl = "0";
            log.Info("Funktionsaufruf \"SendUpdateFileBilder()\". Platine " + platine.ToString());
            SendInformation sendInfo = UpdateFunc.GetSendInformation(buffer, startadresse, file);

            // Prüfen ob Informationen der Datei stimmen
            if (sendInfo.Fehlerfrei)
            {
                for (int loop = 0; loop < sendInfo.AnzahlLoops; loop++)
                {
                    // The last block uses Restzeichen when there is a remainder. Every other block
                    // uses the full buffer, with its address advancing by SendeBuffer from
                    // Startadresse.
                    if (loop == sendInfo.AnzahlLoops - 1 && sendInfo.Restzeichen > 0)
                    {
                        befehl = UpdateFunc.GetCommandSend(sendInfo.Startadresse + (loop * sendInfo.SendeBuffer), sendInfo.Restzeichen, (int)platine);
                    }
                    else
                    {
                        befehl = UpdateFunc.GetCommandSend(sendInfo.Startadresse + (loop * sendInfo.SendeBuffer), sendInfo.SendeBuffer, (int)platine);
                    }

                    log.Info("Gesendet:" + befehl);
                    SerialPort.WriteLine(befehl);

                    response = SerialPort.ReadLine();

                    log.Info("Empfangen:" + response);

                    if (!response.Equals("0"))
                    {
                        log.Error("Falscher Rückgabewert: (" + response + ") bei " + befehl);
                        throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }

                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(sendInfo.AnzahlLoops, loop, Resources.TRANSMITTING_PICTURES));
                    }

                    int versuch = 0;
                    byte[] zeichen;

                    // The verify address equals the block's send address, so the read-back covers
                    // exactly the bytes written in this iteration.
                    int adresse = loop * sendInfo.SendeBuffer + sendInfo.Startadresse;
                    int sendeBytes = 0;
                    do
                    {
                        versuch++;

                        // Alten Datensatz noch del
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();

                        if (loop == sendInfo.AnzahlLoops - 1 && sendInfo.Restzeichen > 0)
                        {
                            sendeBytes = sendInfo.Restzeichen;
                        }
                        else
                        {
                            sendeBytes = sendInfo.SendeBuffer;
                        }

                        zeichen = new byte[sendeBytes];

                        // Buffer füllen mit Startadresse anfang + loopzähler*sendebuffer + endadresse ende  + loopzähler*sendebuffer
                        for (int i = 0; i < sendeBytes; i++)
                        {
                            zeichen[i] = sendInfo.DataOfFile[loop * sendInfo.SendeBuffer + i];
                        }

                        SerialPort.Write(zeichen, 0, zeichen.Length);
                        response = SerialPort.ReadLine();

                        if (!response.Equals("0"))
                        {
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                        }

                        // As in the other transfers, a fourth attempt writes the block and then
                        // throws VERIFY_UNSUCCESSFUL without a further read-back.
                        if (versuch > 3)
                        {
                            throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
                        }

                        log.Info("Binäre Daten gesendet. Loops " + sendInfo.AnzahlLoops.ToString()
                            + " Aktuell " + loop.ToString() + " Versuch " + versuch);
                    } while (!VerifyDataSPI(adresse, zeichen, (int)platine));        // Datenübertragung überprüfen
                }
            }
            else
            {
                throw new Exception(Resources.UPDATE_FILE_FOR_THE_PICTURES_DOES_NOT_EXIST);
            }
        }

        /// <summary>
        /// Sends SYS:RESET after lowering the read timeout to 100 ms, so waiting for an answer
        /// takes about that long. A reply that does not come in time raises a TimeoutException,
        /// which is caught.
        /// </summary>
        private void SendReset(PlatineID platine)
        {
            log.Info("Funktionsaufruf \"SendReset()\". Platine: " + platine.ToString());
            SerialPort.ReadTimeout = 100;
            log.Info("Gesendet: SYS:RESET");
            SerialPort.WriteLine("SYS:RESET");
            try
            {
                string response = SerialPort.ReadLine();

                if (response != null && !response.Equals("0"))
                {
                    throw new Exception(Resources.DEVICE_DIDNT_RESTART);
                }
            }
            catch (TimeoutException) { }
            catch {}
        }
        
        /// <summary>
        /// Switches the head board back to booting from flash and resets it. The sequence is a
        /// readiness check on EFC 0, the boot-from-flash write, which must answer with the prompt
        /// sequence, a second readiness check, and then the reset write.
        /// </summary>
        private void SetNormalModeForKopfteil()
        {
            PlatineID platine = PlatineID.SLSR_Kopfteil;
            log.Info("Funktionsaufruf \"Kopfteil in Normalmodus setzen\". Platine: " + platine.ToString());
            // FlashReady
            log.Info("FlashReady prüfen gestartet");
            if (!IsFlashReady(2000, (int)platine, 0)) // Einmalig als EFC 0 
            {
                throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
            }
         
            log.Info("FlashReady prüfen erfolgreich");
            // Boot from Flash setzen
            log.Info("Befehl Boot From Flash:  Wffffff64,5A00020B# gesendet");
            if (!System.Text.Encoding.ASCII.GetString(SendDataBin("Wffffff64,5A00020B#",'>')).Equals("\n\r>"))
            {
                throw new Exception(Resources.DEVICE_DIDNT_RESTART);
            }

            log.Info("Empfangen:\n\r>");
            // Flash auf ready prüfen
            log.Info("Methode \"IsFlashReady()\".");
            if (!IsFlashReady(2000, (int)platine, 0)) // Einmalig als EFC 0 
            {
                throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
            }
            
            log.Info("FlashReady prüfen erfolgreich");
            // Kopfteil resetten WFFFFFD00,A500000D# wird mit \n ausgegeben
            log.Info("Befehl Kopfteil reseten:  WFFFFFD00,A500000D# gesendet");
            // The reset write is read only up to '\r', so its expected reply is newline and
            // carriage return without the prompt. Any other reply throws DEVICE_DIDNT_RESTART.
            if (!System.Text.Encoding.ASCII.GetString(SendDataBin( "WFFFFFD00,A500000D#",'\r')).Equals("\n\r"))
            {
                throw new Exception(Resources.DEVICE_DIDNT_RESTART);
            }
            log.Info("Empfangen: \n\r");
        }

        /// <summary>
        /// Runs the measure board's normal-mode command list and requires "0" after each command.
        /// Unlike EndUpdateMode, it does not discard the buffers, and it throws the
        /// measure-board-specific message on failure.
        /// </summary>
        private void SetNormalModeForMessteil()
        {
            PlatineID platine = PlatineID.SLSR_Messteil;
            ArrayList Commands = UpdateFunc.GetCommandsInNormalModeSetzen(platine);
            int zaehler = 0;
            foreach (string command in Commands)
            {
                zaehler++;
                log.Info("Gesendet:" + command);
                SerialPort.WriteLine(command);

                string response = SerialPort.ReadLine();
                log.Info("Empfangen:" + response);
                
                if (!response.Equals("0"))
                {
                    throw new Exception(Resources.MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE);
                }
            }
        }

        /// <summary>
        /// Resets the device configuration with CFG_INIT_ALL, fills unset identity fields with
        /// defaults, writes them back, sets the clock and saves with CFG_SAVE_ALL. Because the init
        /// comes first, every value the device should keep has to be written again from this
        /// instance's fields. Configurate throws on any reply other than "0", which skips
        /// everything after it, including the save.
        /// </summary>
        private void ConfigureKopfteil()
        {
            // Reset Konfiguration **************************************************************************
            Configurate(Statics.MDCommandSeculifeSR.CFG_INIT_ALL);

            // Prüfen ob eigene Bestellnummer vergeben wurde, sonst 
            if (myOrderNummer.Equals("---") || myOrderNummer.Equals(""))
            {
                // Both "---" and the empty string count as unset. An unset order number becomes
                // the unknown-order placeholder, and an unset internal order number then copies
                // it. The device type and internal type are handled the same way.
                myOrderNummer = Bestellnummern.unkownSeculifeSR.ToString();
            }

            // Prüfen ob eigene interne Bestellnummer vergeben wurde, sonst interne Bestellnr = Bestellnummer
            if (myInternOrderNummer.Equals("---") || myInternOrderNummer.Equals(""))
            {
                myInternOrderNummer = myOrderNummer;
            }

            // Prüfen ob eigener Gerätetyp vergeben wurde, sonst Standard "SECULIFE SR"
            if (myGeräteTyp.Equals("---") || myGeräteTyp.Equals(""))
            {
                myGeräteTyp = "SECULIFE SR";
            }

            // Prüfen ob eigener interner Gerätetyp vergeben wurde, sonst interner Gerätetyp = Gerätetyp
            if (myInternType.Equals("---") || myInternType.Equals(""))
            {
                myInternType = myGeräteTyp;
            }

            // Manufacturer and serial number fall back to defaults only when they are empty.
            // Unlike the fields above, "---" is kept and written as it is.
            if (myHersteller == "")
            {
                myHersteller = "QUARIRO";
            }

            if (mySerienNummer == "")
            {
                mySerienNummer = "NoNumber";
            }

            // Konfiguration wichtiger Default setzen
            if (myProtocol != "")       // Wenn Protokollnummer geändert worden ist
            {
                // Protocol and the three dates are written only when they are non-empty. An empty
                // one keeps whatever value CFG_INIT_ALL gave it.
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_PROTOCOL + myProtocol);
            }

            if (myAdjustmentDatum != "")    // Abgleichdatum
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_ADJUSTMENTDATE + myAdjustmentDatum);
            }

            if (myKalibrierungsDatum != "")     // Kalibrierungsdatum
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_CALIBDATE + myKalibrierungsDatum);
            }

            if (myRekalibrierungsDatum != "")   // Rekalibrierungsdatum
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_RECALIBDATE + myRekalibrierungsDatum);
            }

            if (myHersteller != "")
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_MANUFACTURER + myHersteller);
            }

            if (mySerienNummer != "")
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_SERIALNO + mySerienNummer);
            }

            // An empty myFirmware is written as 00.00.00. After ConfigureDevice, myFirmware holds
            // the update file's version.
            if (myFirmware != "")   // Softwareversion
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_FIRMWARE + myFirmware);
            }
            else
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_FIRMWARE + "00.00.00");
            }

            // Hardwareversion 
            if ((HardwareKopfteil == "") && (myHardware == ""))
            {
                // HardwareKopfteil falls back to myHardware, then to 00.00.00, so the hardware
                // command below is always sent. Both empty gives 00.00.00; HardwareKopfteil empty
                // and myHardware 02.00.00 gives 02.00.00.
                HardwareKopfteil = "00.00.00";
            }
            else if (HardwareKopfteil == "")
            {
                HardwareKopfteil = myHardware;
            }

            if (HardwareKopfteil != "")
            {
                Configurate(Statics.MDCommandSeculifeSR.IDN_SET_HARDWARE_KT +
                    HardwareKopfteil);
            }

            // Internebestellnummer
            Configurate(Statics.MDCommandSeculifeSR.IDN_SET_INTERNORDERNO + myInternOrderNummer);
            // Intertypenummer
            Configurate(Statics.MDCommandSeculifeSR.IDN_SET_INTERNTYPE + myInternType);
            // Bestellnummer
            Configurate(Statics.MDCommandSeculifeSR.IDN_SET_ORDERNO + myOrderNummer);
            // Gerätetyp
            Configurate(Statics.MDCommandSeculifeSR.IDN_SET_TYPE + myGeräteTyp);

            // Calendar festsetzen ****************************************************************
            string stime;
            // The time comes from the PC's clock in the current culture's long time format, while
            // the date is assembled by hand as yyyy-MM-dd.
            DateTime currentTime = DateTime.Now;
            stime = currentTime.ToLongTimeString();
            string sdate = DateTime.Now.Date.Year.ToString("0000") + "-" + DateTime.Now.Date.Month.ToString("00") + "-" +
                DateTime.Now.Date.Day.ToString("00");

            Configurate(Statics.MDCommandSeculifeSR.SYS_SET_TIME + stime);
            Configurate(Statics.MDCommandSeculifeSR.SYS_SET_DATE + sdate);

            // Saving comes last, so a failure in any earlier command leaves the configuration
            // unsaved.
            Configurate(Statics.MDCommandSeculifeSR.CFG_SAVE_ALL);
        }

        /// <summary>
        /// Sends one text command and requires the single reply line "0". Any other reply throws
        /// ERROR_CONFIGURING_THE_TEST_DEVICE. If no line arrives, ReadLine's TimeoutException ends
        /// the caller's step instead.
        /// </summary>
        private void Configurate(string befehl)
        {
            // Checker Config speichern		
            log.Info("Befehl senden gestartet: " + befehl);
            SerialPort.WriteLine(befehl);
            string response = SerialPort.ReadLine();
            log.Info("Empfangen: " + response);

            if (!response.Equals("0"))
            {
                throw new Exception(Resources.ERROR_CONFIGURING_THE_TEST_DEVICE);
            }
        }

        /// <summary>
        /// Polls the platform's flash-ready command for the given EFC until a reply contains "0x01"
        /// or timeoutFlash milliseconds have passed. During polling the read timeout is set to 100
        /// ms, and it is restored afterwards. It never returns false: a final reply without "0x01"
        /// is logged with LF and CR made visible, and A_MEMORY_ELEMENT_DOES_NOT_RESPOND is thrown.
        /// </summary>
        private bool IsFlashReady(int timeoutFlash, int platine, int efc)
        {
            string readbytes = "";
            // Zeitstempel
            int tickCountStart = Environment.TickCount;
            int oldTimeout = SerialPort.ReadTimeout;
            int anzahl = 0;
            

            //2 EFC Wirksam nämlich EFC0 und EFC1
            // Flash ready abfragen
            SerialPort.DiscardInBuffer();
            SerialPort.DiscardOutBuffer();

            log.Info("FlashReadyCheck gestartet");
            log.Info("Readtimeout: " + SerialPort.ReadTimeout);
            log.Info("TimeoutFlash: " + timeoutFlash.ToString() + " - Platine: " + ((PlatineID)platine).ToString() + " - EFC: " + efc.ToString());
            SerialPort.ReadTimeout = 100;
            // Each poll reads up to the '>' prompt. With timeoutFlash at 2000, polling goes on for
            // about two seconds and stops at the first reply containing 0x01.
            log.Info("Readtimeout: " + SerialPort.ReadTimeout.ToString());
  
            while ((Environment.TickCount - tickCountStart < timeoutFlash) && !readbytes.Contains("0x01"))
            {
                string befehl = UpdateFunc.GetCommandCheckFlashReady(platine, efc);
                readbytes = System.Text.Encoding.ASCII.GetString(SendDataBin(befehl, '>'));
                anzahl++;
            }

            SerialPort.ReadTimeout = oldTimeout;

            // Whenever this check runs past polling, a set Error is cleared and ErrorMessage
            // emptied, whatever set them.
            if (Error == true)
            {
                Error = false;
                ErrorMessage = "";
            }

            log.Info("Anzahl der Überprüfungen: " + anzahl.ToString());
            log.Info("BytesToRead (Noch nicht abgeholt): " + SerialPort.BytesToRead.ToString());
            SerialPort.DiscardInBuffer();
            SerialPort.DiscardOutBuffer();

            // Rückgabe überprüfen
            if (!readbytes.Contains("0x01"))
            {
                // LF and CR are replaced with visible markers so the raw reply stays on one log
                // line.
                string rückgabe = readbytes.Replace("\n", "<LF>").Replace("\r", "<CR>");

                log.Error("Flash not ready. Rückgabe: " + rückgabe);
                throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
            }

            // Befehl FlashReady
            string Rückgabe2 = readbytes.Replace("\n", "<LF>").Replace("\r", "<CR>");
            log.Info("Gesendet:" + UpdateFunc.GetCommandCheckFlashReady(platine, efc));      
            log.Info("Empfangen:" + Rückgabe2);
            log.Info("FlashReadyCheck erfolgreich beendet");
            return true;
        }

        /// <summary>
        /// Reads size bytes back from readadress and compares them with the bytes that were sent. A
        /// read failure returns false so the caller sends the block again. A mismatch writes the
        /// sent bytes and the received chunk as two .bin files, named after the chunk's hex
        /// address, in the update log folder, then returns false.
        /// </summary>
        private bool VerifyData(int readadress, int size, byte[] gesendeteZeichen, int platine)
        {
            byte[] empfangeZeichenByte = new byte[1];

            // Variablen ändern sich beim flashen in logbereich
            int loops = 1;
            int offset = 0;
            SerialPort.DiscardInBuffer();
            SerialPort.DiscardOutBuffer();

            // Funktionsaufruf
            log.Info("Verify gestartet gestartet - " + ((PlatineID)platine).ToString());
            // Wenn größer als 512 dann Paket bilden
            if (size > 0x200)
            {
                // Sizes above 0x200 are read as size / 0x200 chunks of 0x200 bytes each. A size of
                // 0x2000 gives 16 chunks, while a 0x100 block stays one read of 0x100.
                loops = size / 0x200;
                size = 0x200;

                //mehr als 64 byte Übergabedata bei Readaddress 0
                if (readadress == 0)
                {
                    // At flash address 0, the first 0x40 bytes of the first chunk are not
                    // compared, and the offset returns to 0 after that chunk. This applies only
                    // when size exceeds 0x200, so a 0x100 block at address 0 is compared in full.
                    offset = 0x40; //64-byte
                }
            }

            log.Info("Loops: " + loops.ToString());
            log.Info("Offset: " + offset.ToString());
            log.Info("Size: " + size.ToString());
            log.Info("Gesendete Zeichen: " + gesendeteZeichen.Length.ToString());
            // Schleifendurchgänge
            for (int durchgäng = 0; durchgäng < loops; durchgäng++)
            {
                // Each chunk gets its own read command and is read byte by byte until size + 3
                // bytes have arrived. A read timeout lands in the catch and yields false.
                ArrayList empfangeAllesArray = new ArrayList();
                string befehl = UpdateFunc.GetCommandReadFile(readadress, size, platine);
                
                if (SerialPort.BytesToRead > 0)
                {
                    log.Info("BytesToRead (noch da): " + SerialPort.BytesToRead.ToString());
                }

                // Unter Win_CE funzt nur SerialPort.write
                SerialPort.Write(befehl);
                log.Info("Readadress: " + readadress.ToString());
                log.Info("Gesendet:" + befehl);

                // Zeichen lesen:

                try
                {
                    do
                    {
                        SerialPort.Read(empfangeZeichenByte, 0, 1);
                        empfangeAllesArray.Add(empfangeZeichenByte[0]);
                    } while (empfangeAllesArray.Count < (size + 3));
                	
                }
                catch (Exception exeption)
                {
                    log.Error("Exception: " + exeption.Message.ToString());
                    return false;
                }

                byte[] empfangeZeichen = new byte[empfangeAllesArray.Count];

                log.Info("Empfangen: Anzahl: " + empfangeAllesArray.Count.ToString());

                int count = 0;
                foreach (byte zeichen in empfangeAllesArray)
                {
                    empfangeZeichen[count++] = zeichen;
                }

                // Überschreiben mit den neuen Flashwerten
                for (int i = 0; i < size - offset; i++)
                {
                    // Sent byte i + chunk × size + offset is compared with received byte i +
                    // offset + 2, skipping the two leading reply bytes. For chunk 1 and i = 5,
                    // sent[517] is compared with received[7].
                    if (gesendeteZeichen[i + durchgäng * size + offset] != empfangeZeichen[(i + offset + 2)])
                    {
                        string fehlerMessage = "Zeichen nicht gleich bei i = " + i.ToString() + ". Gesendet: " +
                           gesendeteZeichen[i + durchgäng * size + offset].ToString() + " Empfangen: " +
                           empfangeZeichen[(i + offset + 2)].ToString();
                      
                        log.Error(fehlerMessage);
                        log.Info("Verify nicht erfolgreich beendet");
                        
                        string addr = Convert.ToString(Convert.ToInt64(readadress), 16).ToUpper();
                        FileOperations.SaveBinaryFile(gesendeteZeichen, (Application.StartupPath + Statics.RelativeDirectories.LogUpdate + "\\" + addr + "_gesendet.bin"));
                        FileOperations.SaveBinaryFile(empfangeZeichen, (Application.StartupPath + Statics.RelativeDirectories.LogUpdate + "\\" + addr + "_empfangen.bin"));
                        
                        return false;
                    }
                }

                // The next chunk is read 0x200 bytes further on, and from the second chunk onward
                // the comparison starts at byte 0.
                readadress = readadress + 0x200;
                offset = 0;
            }

            log.Info("Verify erfolgreich beendet");
            return true;
        }

        /// <summary>
        /// Requests gesendeteZeichen.Length bytes at readadress and waits until at least that many
        /// are buffered, throwing TimeoutException after ComPortSettings.ReadTimeOut milliseconds.
        /// It then reads everything buffered and compares the leading bytes one by one from index
        /// 0. Unlike VerifyData, a timeout surfaces as an exception rather than a false result.
        /// </summary>
        private bool VerifyDataSPI(int readadress, byte[] gesendeteZeichen, int platine)
        {
            byte[] empfangeZeichenByte;
            string befehl;
            befehl = befehl = UpdateFunc.GetCommandReadFile(readadress, gesendeteZeichen.Length, platine);
            
            // Befehl absenden!
            SerialPort.WriteLine(befehl);

            // The wait is a loop without a pause that checks BytesToRead against the elapsed
            // TickCount time.
            int tickCountStart = Environment.TickCount;
            int timeout = ComPortSettings.ReadTimeOut;

            //Warten bis alle Bytes verfügbar sind
            while (SerialPort.BytesToRead < gesendeteZeichen.Length)
            {
                if ((Environment.TickCount - tickCountStart) > timeout)
                {
                    log.Error("Verify SPI nicht erfolgreich. BytesToRead: " + SerialPort.BytesToRead.ToString() + " Erwartet: " + 
                        gesendeteZeichen.Length.ToString() + " Timeout: " + timeout.ToString());
                    throw new TimeoutException();
                }
            }

            empfangeZeichenByte = new byte[SerialPort.BytesToRead];
            SerialPort.Read(empfangeZeichenByte, 0, empfangeZeichenByte.Length);
            SerialPort.DiscardInBuffer();
            SerialPort.DiscardOutBuffer();
            
            // Only the first gesendeteZeichen.Length bytes are compared, and any extra buffered
            // bytes were read and discarded above. The first difference returns false and makes
            // the caller write the block again.
            for (int i = 0; i < gesendeteZeichen.Length; i++)
            {
                if (gesendeteZeichen[i]!= empfangeZeichenByte[i])
                {
                    return false;
                }
            }

            log.Info("Verify erfolgreich");
            return true;
        }


        #region IUpdateDevice members, Not Needed

        /// <summary>
        /// Saves nothing: it clears ThreadStop, shows the finished-saving message at 1 of 1 and
        /// signals completion.
        /// </summary>
        void IUpdateDevice.SaveDataFromDevice()
        {
            ThreadStop = false;

            try
            {
                StatusBarViewModel.Instance.Set(1, 1, Resources.FINISHED_SAVING_DATA);
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.SaveDataFromDevice);
                }
            }
        }

        #endregion IUpdateDevice members, Not Needed
        
        
        
        
        #region IUpdateDevice Logfile members, Not Needed

        /// <summary>
        /// Clears the error state and reports completion without contacting the device.
        /// </summary>
        void IUpdateDevice.ReadLogfile()
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";

            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.Read_Logfile);
            }
        }

        /// <summary>
        /// Clears the error state and reports completion without contacting the device, in the same
        /// way as ReadLogfile.
        /// </summary>
        void IUpdateDevice.RemoveLogfile()
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";

            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.Remove_Logfile);
            }
        }
        #endregion IUpdateDevice Logfile members, Not Needed





        #region IUpdateDevice SPI members, Not Needed

        /// <summary>
        /// Saves the SPI data block and the device identity as a .bin and .xml file pair before
        /// updating. In update mode the device cannot deliver this data, so the step is skipped.
        /// The wait for the data ends with a TimeoutException after the read timeout.
        /// </summary>
        void IUpdateDevice.ReadDataFromFlash()
        {
            // Fehler nullen
            Error = false;
            ErrorMessage = "NoError";
            try
            {
                log.Info("Daten aus SPI sichern gestartet - Status: " + Error.ToString());
                byte[] empfangeZeichenByte;
                string befehlSambaDevice;
                
                // DeviceID decides what happens. Only a device recorded in normal mode is read; in
                // update mode the step logs and completes without saving anything.
                if (DeviceID != DeviceID.Seculife_SR_Update)
                {
                    InitializeComPort();

                    //Daten aus Sambadevice empfangen
                    befehlSambaDevice = UpdateFunc.GetCommandReadFile(0, Sambadevice.AnzahlZeichen, 6);

                    // The read request uses address 0 and platform argument 6 for
                    // Sambadevice.AnzahlZeichen bytes. If that many bytes are not buffered within
                    // the read timeout, the port is closed and a TimeoutException goes to the
                    // catch.
                    SerialPort.Write(befehlSambaDevice);
                    log.Info("Anzahl Zeichen Sambadevice: " + Sambadevice.AnzahlZeichen.ToString());

                    if (!WaitForBufferedBytes(Sambadevice.AnzahlZeichen, ComPortSettings.ReadTimeOut))
                    {
                        CloseComPort();
                        throw new TimeoutException();
                    }

                    log.Info("Anzahl Zeichen BytesToRead: " + SerialPort.BytesToRead.ToString());
                    // Everything buffered is read, which can be more than was requested. Only the
                    // first AnzahlZeichen bytes are copied into the array that gets saved.
                    empfangeZeichenByte = new byte[SerialPort.BytesToRead];
                    SerialPort.Read(empfangeZeichenByte, 0, SerialPort.BytesToRead);
                    CloseComPort();

                    // Daten aufsplitten und zusammen schreiben
                    byte[] empsizeinBinary = new byte[Sambadevice.AnzahlZeichen];

                    for (int i = 0; i < Sambadevice.AnzahlZeichen; i++)
                    {
                        empsizeinBinary[i] = empfangeZeichenByte[i];
                    }

                    string directory = Application.StartupPath + Statics.RelativeDirectories.DataSPIFLashNormal;
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                    // The .bin and .xml files share one base name built from order number, serial
                    // number, firmware and a time string, and both go into the normal-mode SPI
                    // data folder, which is created if missing.
                    string fileName = "DB_" + myOrderNummer + "_"
                        + mySerienNummer + "_" + myFirmware + "_" + FileOperations.GetTimeString();
                    string fileNameBinary = directory + fileName + Statics.Extensions.Binär;
                    string fileNameXML = directory + fileName + Statics.Extensions.XML;

                    // File und XMLFile abspeichern
                    FileOperations.SaveBinaryFile(empsizeinBinary, fileNameBinary);
                    TestdeviceIdent indent;
                   
                    indent = new TestdeviceIdent();
                    // myHardware is set from HardwareKopfteil just before Ident is read into the
                    // identity object that is saved as XML.
                    myHardware = HardwareKopfteil;
                    indent.SetIdent(Ident);
                    indent.DeviceID = DeviceID;
                    indent.Bemerkung = "";
                    FileOperations.SaveXMLFile(indent, fileNameXML);

                    log.Info("BIN-File: " + fileNameBinary);
                    log.Info("XML-File: " + fileNameXML);
                    
                    StatusBarViewModel.Instance.Set(1, 1, Resources.FINISHED_SAVING_DATA);
                }
                else
                {
                    log.Info("Keine Daten vom SPI empfangen, da Update Modus");
                }

                log.Info("Daten aus SPI sichern erfolgreich");
            }
            catch (Exception exception)
            {
                Error = true;
                ErrorMessage = exception.Message.ToString();
                log.Error(exception);
                log.Error("Fehler in Funktion (IUpdateDevice.ReadDataFromFlash): " + ErrorMessage);
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.SPIEmpfangen);
                }
            }
           
        }

        void IUpdateDevice.ReadSPIFlash()
        {
        }

        void IUpdateDevice.WriteSPIFlash()
        {
        }

        #endregion IUpdateDevice SPI members, Not Needed

        public void UpdateFirmwareMaintenance()
        {
        }
    }
}
