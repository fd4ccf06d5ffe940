/*
 * Runs the update workflow for a Metriso 3000 tester on top of the Profitest M update base class:
 * it checks an update file before flashing and configures the device afterwards. Verification
 * loads the file, unpacks it, checks its checksum, then compares the device, vendor and product
 * IDs in its header with the values for the Metriso 3000. Configuration writes identity data in
 * update mode, leaves the bootloader, writes firmware, time and date in normal mode, and resets
 * the head board. Failures in these steps are caught and recorded in Error and ErrorMessage rather
 * than thrown. Each interface method ends by invoking DelegateThreadFinished with its own thread
 * ID.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using log4net;

namespace QuariRo.Device.Metriso
{
    public class Metriso_3000_Update : Profitest.Profitest_M_Update, Update.IUpdateDevice, Contracts.TestDevice.IDevice
    {
        /// <summary>
        /// Shared by all instances; each verification and configuration step logs a start and a
        /// success entry, so a start without its success shows where a run stopped.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Metriso_3000_Update));

        /// <summary>
        /// Static and shared by all instances; every constructor calls InitializeComponents, which
        /// overwrites it with 7, so 8 is only seen before the first instance exists.
        /// </summary>
        public static int UpdateFilesCount = 8;

        #region Konstructoren

        /// <summary>
        /// DelegateThreadFinished stays unset here, so the interface methods finish without
        /// signalling anyone.
        /// </summary>
        public Metriso_3000_Update() : base()
        {
            InitializeComponents();
        }

        /// <summary>
        /// Stores the callback that each interface method invokes in its finally block with its own
        /// thread ID.
        /// </summary>
        public Metriso_3000_Update(Contracts.DelegateThreadFinished delegateThreadFinished)
            : base()
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        #endregion

        /// <summary>
        /// Bestimmte Vorbelegungen der Klasse vornehmen.
        /// </summary>
        private void InitializeComponents()
        {
            UpdateFilesCount = 7;
            DeviceID = Contracts.Enums.DeviceID.Metriso_3000;
            // DeviceID is assigned first because the COM port settings are built from it.
            ComPortSettings = new ComPortSettings(DeviceID, false);
            myUpdateChipKT = Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN;
            myUpdateChipBL = Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN;
            myUpdateChipBILD = Contracts.Enums.UpdateChips.UC_07_BILDER_DAT;
            XmlTag = "</METRISO_3000>";
        }

        #region ----- Interfaces IUpdateDevice -----

        /// <summary>
        /// Updatedatei ausgewertet.
        /// </summary>
        void QuariRo.Device.Update.IUpdateDevice.VerifyUpdateDatei(object param)
        {
          
            // The error state is reset first, so a failure from an earlier run does not carry over
            // into this one.
            Error = false;
            ErrorMessage = "NoError";
            // param must be the update file path as a string; the cast sits before the try block.
            string updateFile = (string)param;

            // The bar has two steps and the counter is post-incremented, so the calls show 0 of 2
            // and then 1 of 2.
            int status_barhigh = 2;
            int status_barcount = 0;

            // Each check throws an exception carrying a resource message; the catch block turns it
            // into Error and ErrorMessage, so later checks are skipped once one fails.
            try
            {
                log.Info("Updatedatei prüfen gestartet - Status: " + Error.ToString());

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(status_barcount++, status_barhigh, Properties.Resources.VERIFYING_UPDATE_FILE);

                // Updatedatei öffnen
                log.Info("Updatedatei einlesen gestartet");
                // A missing file, or a null path for which File.Exists returns false, ends
                // verification with the FILE_NOT_FOUND message.
                if (File.Exists(updateFile))
                    UpdateFile = Update.UpdateFile.DeserializeBinaryToClass(updateFile);
                else
                    throw new Exception(Properties.Resources.FILE_NOT_FOUND);
                log.Info("Updatedatei einlesen erfolgreich (" + Update.UpdateFile.Updatefile + ")");

                // Updatedatei zum gerätespezifischen Verzeichnis entpacken
                log.Info("Updatedatei in einzelne Datei splitten gestartet");
                // Unpacking has to succeed before the checksum is checked on the same UpdateFile
                // object.
                if (!UpdateFile.DecodeUpdateFile()) throw new Exception(Properties.Resources.UPDATEFILE_CANNOT_BE_EXTRACTED);
                log.Info("Updatedatei in einzelne Datei splitten erfolgreich (" + Update.UpdateFile.DirectoryUpdatefiles + ")");

                // Update-Datei auf Vollstaendigkeit überprüfen
                log.Info("Checksumme überprüfen gestartet");
                if (!UpdateFile.CheckChksum()) throw new Exception(Properties.Resources.DEFECTIVE_FILE);
                log.Info("Checksumme überprüfen erfolgreich");

                // Prüfe ob DeviceID der Updatedatei zum Sicherheitstester passt
                log.Info("DeviceID vergleichen gestartet");
                log.Info("DeviceID Updatedatei: " + UpdateFile.Header.DeviceID.ToString());
                log.Info("DeviceID Sicherheitstester: " + DeviceID);
                // The header's device ID has to equal this class's DeviceID, which is
                // Metriso_3000.
                if (UpdateFile.Header.DeviceID != DeviceID) throw new Exception(Properties.Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                log.Info("DeviceID vergleichen erfolgreich");

                // Prüfe ob VIDNormal und VIDUpdate der Updatedatei zum Sicherheitstester passen
                string vidNormal = Testdevice.GetVID(Contracts.Enums.DeviceID.Metriso_3000);
                string vidUpdate = Testdevice.GetVID(Contracts.Enums.DeviceID.Metriso_3000);
                bool vidNormal_OK = false;

                if (UpdateFile.Header.VIDNormal == vidNormal) vidNormal_OK = true;

                log.Info("VendorID vergleichen gestartet");
                log.Info("VendorID Normalmodus Firmwaredatei: " + UpdateFile.Header.VIDNormal.ToString());
                log.Info("VendorID Updatemodus Firmwaredatei: " + UpdateFile.Header.VIDUpdate.ToString());
                log.Info("VendorID Normalmodus Sicherheitstester: " + vidNormal);
                log.Info("VendorID Updatemodus Sicherheitstester: " + vidUpdate);
                // Verification fails when either vendor ID in the header differs from the value
                // looked up for Metriso_3000; the normal-mode result comes from the flag set
                // above.
                if ((vidNormal_OK == false) || (UpdateFile.Header.VIDUpdate != vidUpdate))
                {
                    // This is the same message as for a device ID mismatch, so only the log shows
                    // which comparison failed.
                    throw new Exception(Properties.Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }
                log.Info("VendorID vergleichen erfolgreich");

                // PIDNormal und PIDUpdate der Updatedatei zum Sicherheitstester passen
                string pidNormal = Testdevice.GetPID(Contracts.Enums.DeviceID.Metriso_3000);
                string pidUpdate = Testdevice.GetPID(Contracts.Enums.DeviceID.Metriso_3000);

                log.Info("ProductID vergleichen gestartet");
                log.Info("ProductID Normalmodus Firmwaredatei: " + UpdateFile.Header.PIDNormal.ToString());
                log.Info("ProductID Updatemodus Firmwaredatei: " + UpdateFile.Header.PIDUpdate.ToString());
                log.Info("ProductID Normalmodus Sicherheitstester: " + pidNormal);
                log.Info("ProductID Updatemodus Sicherheitstester: " + pidUpdate);
                // Verification fails when either product ID in the header differs from the
                // looked-up value, and it reports the same message as the vendor and device
                // checks.
                if ((UpdateFile.Header.PIDNormal != pidNormal) || (UpdateFile.Header.PIDUpdate != pidUpdate))
                {
                    throw new Exception(Properties.Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
                }
                log.Info("ProductID vergleichen erfolgreich");

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(status_barcount++, status_barhigh, Properties.Resources.FINISHED_VERIFYING_THE_UPDATE_FILE);
                log.Info("Updatedatei prüfen erfolgreich");
            }
           
            catch (Exception e)
            {
                // Status merken
                Error = true;
                // Only the message is kept here, and this catch writes nothing to the log.
                ErrorMessage = e.Message.ToString();
            }
            finally
            {
                // Thread beenden
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(Contracts.Enums.ThreadID.VerifyUpdateDatei);
            }
            return;
            
           
        }

        /// <summary>
        /// Updaten der Firmware im Messteil.
        /// </summary>
        void Update.IUpdateDevice.UpdateFirmwareMessteil(IProgress<Contracts.Progress.IProgressInfo> progress = null)
        {
            // Thread beenden
            if (DelegateThreadFinished != null)
                DelegateThreadFinished(Contracts.Enums.ThreadID.FIRMWARE_UPDATE);
        }
        
        /// <summary>
        /// Schickt die Befehle während der Endmodus aktiv ist. Dieser Befehle sind nur im Updatemodus.
        /// </summary>
        protected override void ConfigureKopfteilUpdateModus()
        {
            // The internal order number and internal type are always sent with true as the second
            // argument; the remaining fields use false, and most are skipped when empty.
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_INTERNORDERNO + this.myInternOrderNummer, true);
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_INTERNTYPE + this.myInternType, true);

            if (this.myAdjustmentDatum != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_ADJUSTMENTDATE + this.myAdjustmentDatum, false);
            if (this.myKalibrierungsDatum != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_CALIBDATE + this.myKalibrierungsDatum, false);
            if (this.myRekalibrierungsDatum != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_RECALIBDATE + this.myRekalibrierungsDatum, false);

            if (this.myHersteller != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_MANUFACTURER + this.myHersteller, false);

            // Order number and device type are sent even when empty.
            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_ORDERNO + this.myOrderNummer, false);

            Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_TYPE + this.myGeräteTyp, false);

            if (this.mySerienNummer != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_SERIALNO + this.mySerienNummer, false);

            // ConfigureKopfteil replaces an empty HardwareKopfteil, or "00.00.00", with
            // myHardware, using "860.20.0" instead when myHardware is "00.03.00" or when both are
            // empty.
            if (HardwareKopfteil != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_HARDWARE + HardwareKopfteil, false);
        }

        protected override void ConfigureKopfteil()
        {
            // ident is this instance, so every default set below stays in its fields.
            Metriso_3000_Update ident = this;

            // Pruefen ob keine unzulaessigen Werte enthalten sind, sonst Werte setzen
            if ((ident.myOrderNummer.Equals("---")) || (ident.myOrderNummer.Equals(""))) ident.myOrderNummer = "M550B";
            // The order number is defaulted first because the internal order number, the device
            // type and the internal type all derive from it; with every field at "---" they become
            // M550B, M550B, GetDeviceType("M550B") and that same type.
            if ((ident.myInternOrderNummer.Equals("---")) || (ident.myInternOrderNummer.Equals(""))) ident.myInternOrderNummer = ident.myOrderNummer;
            if ((ident.myGeräteTyp.Equals("---")) || (ident.myGeräteTyp.Equals(""))) ident.myGeräteTyp = Profitest.Profitest_Master.GetDeviceType(ident.myOrderNummer);
            if ((ident.myInternType.Equals("---")) || (ident.myInternType.Equals(""))) ident.myInternType = ident.myGeräteTyp;

            // ConfigureKopfteil does not send these defaults; ConfigureKopfteilUpdateModus sends
            // them, and ConfigureDevice calls it before this method, so they reach the device on
            // the instance's next configuration.
            if (ident.myHersteller == "") ident.myHersteller = "QUARIRO";
            if (ident.mySerienNummer == "") ident.mySerienNummer = "NoNumber";

            if (ident.myProtocol != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_PROTOCOL + ident.myProtocol, false);
            // In ConfigureDevice, myFirmware has already been set from the update file header's
            // firmware version before this call.
            if (ident.myFirmware != "") Configurate(Utilities.Statics.MDCommandProfitest.IDN_SET_FIRMWARE + ident.myFirmware, false);

            // Pruefen ob keine unzulaessigen Werte enthalten sind, sonst Werte setzen
            if (HardwareKopfteil == string.Empty && ident.myHardware == string.Empty)
                HardwareKopfteil = "860.20.0";
            else if (HardwareKopfteil == string.Empty || HardwareKopfteil == "00.00.00")
                if (ident.myHardware == "00.03.00")
                    HardwareKopfteil = "860.20.0";
                else
                    HardwareKopfteil = ident.myHardware;

            // Aktuelles Datum in das Kopfteil schreiben
            DateTime jetzt = DateTime.Now;
            string uhrzeitString;
            string datumString;

            // D2 pads each part to two digits and D4 pads the year to four, so local time 9:05:03
            // is sent as 09:05:03 and the date as year-month-day.
            uhrzeitString = jetzt.Hour.ToString("D2") + ":" + jetzt.Minute.ToString("D2") + ":" + jetzt.Second.ToString("D2");
            datumString = jetzt.Year.ToString("D4") + "-" + jetzt.Month.ToString("D2") + "-" + jetzt.Day.ToString("D2");

            // Time and date are sent last, after the identity fields, using the PC's local clock.
            Configurate(Utilities.Statics.MDCommandProfitest.SYS_SET_TIME + uhrzeitString, false);
            Configurate(Utilities.Statics.MDCommandProfitest.SYS_SET_DATE + datumString, false);
        }

        /// <summary>
        /// the firmware is confifured in the mess-module, set back to normal mode and resetted.
        /// </summary>
        void QuariRo.Device.Update.IUpdateDevice.ConfigureDevice()
        {
            // The error state is reset, so a failure from an earlier run does not carry over into
            // this one.
            Error = false;
            ErrorMessage = "NoError";

            // The bar has four steps and the counter is pre-incremented, so the calls show 1 of 4
            // through 4 of 4.
            int status_barhigh = 4;
            int status_barcount = 0;

            try
            {
                // The port must be open before the update-mode commands are sent.
                InitializeComPort();

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(++status_barcount, status_barhigh, Properties.Resources.CONFIGURING_DEVICE);

                // These identity fields are written while the device is still in update mode,
                // before the bootloader is left.
                ConfigureKopfteilUpdateModus();

                // Umschalten ins Normalmodus
                log.Info("Bootloader verlassen gestartet");
                ((Update.IUpdateDevice)this).SetNormalMode(null);
                log.Info("Bootloader: " + DeviceID + " Bootloader verlassen erfolgreich");

                // The port is initialized again after the switch to normal mode, before the
                // normal-mode commands.
                InitializeComPort();

                // UpdateFile must already be loaded by VerifyUpdateDatei; if it is not, this line
                // throws and the exception goes to the catch block below.
                this.myFirmware = UpdateFile.Header.FirmwareVersion.ToString();

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(++status_barcount, status_barhigh, Properties.Resources.CONFIGURING_DEVICE);

                // ident
                log.Info("Kopfteil " + DeviceID.ToString() + " konfigurieren gestartet - Status: " + Error.ToString());
                // This writes protocol, firmware, time and date and fills in identity defaults.
                ConfigureKopfteil();
                log.Info("Kopfteil " + DeviceID.ToString() + " konfigurieren erfolgreich");

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(++status_barcount, status_barhigh, Properties.Resources.RESTARTING_DEVICE);

                // Reset Metriso
                log.Info("Gerät resetten gestartet");
                // The head board is reset only after all settings are written.
                this.SendReset(Contracts.Enums.PlatineID.SLSR_Kopfteil);
                log.Info("Gerät resetten erfolgreich");

                // Statusbar aktualisieren
                Dialogs.BaseForms.StatusBarViewModel.Instance.Set(++status_barcount, status_barhigh, Properties.Resources.CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL);

            }
            
            catch (Exception e)
            {
                // Unlike verification, this catch also logs the exception and the failing method.
                Error = true;
                ErrorMessage = e.Message.ToString();
                log.Error(e);
                log.Error("Fehler in Funktion (IUpdateDevice.ConfigureDevice): " + ErrorMessage);
            }
            finally
            {
                // The port is closed on success and on failure before the callback runs with
                // HOST_ACTIONS.
                CloseComPort();

                // Thread beenden
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(Contracts.Enums.ThreadID.HOST_ACTIONS);
            }
        }
        #endregion
    }
}
