using System;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;

namespace QuariRo.Device.Update
{
    /// <summary>
    /// Schnittelle für Geräte-Update-Treiber-Implementierungen.
    /// </summary>
	public interface IUpdateDevice : QuariRo.Contracts.TestDevice.IDevice
	{
        /// <summary>
        /// Flag: Verifizierung des Updates erlaubt
        /// </summary>
        bool AllowVerify { get; set; }

        /// <summary>
        /// Name des Updatedatei
        /// </summary>
        string UtilitiesUpdateFile { get; set; }

        /// <summary>
        /// Verification-Status der Updatedatei
        /// </summary>
        QuariRo.Contracts.Enums.Verifys VerifyFirmwareVersionFile { get; }

        #region public functions
        /// <summary>
        /// Updatedatei ist entweder geladen oder wurde heruntergeladen
        /// </summary>
        UpdateFile UpdateFile { get; set; }
        #region VerifyInfo
        /// <summary>
        /// Verifikation des Updatedatei
        /// </summary>
        /// <param name="param">bei der Soft-Verifikation wird eine Updatedatei-spezifische Information abgefragt</param>
        void VerifyUpdateDatei(object param);

        /// <summary>
        /// Verifikation der Firmware
        /// </summary>
        /// <param name="param">bei der Soft-Verifikation wird eine Updatedatei-spezifische Information abgefragt</param>
        void VerifyFirmware(object param);

        /// <summary>
        /// Es wird verifiziert, ob die aktuell geladene Firmware mit der Software kompatibel ist.
        /// </summary>
        void VerifyKompabilität();
        #endregion

        #region Funktions

        #region UpdateState new
        /// <summary>
        /// UpdateState: Daten aus dem Gerät holen
        /// </summary>
        void SaveDataFromDevice();

        #region ReadData
        #region read
        /// <summary>
        /// UpdateState: Daten aus dem Flash holen
        /// </summary>
        void ReadDataFromFlash();

        /// <summary>
        /// SPI Flash teilweise auslesen für v2000 und M430
        /// </summary>
        void ReadSPIFlash();
        /// <summary>
        /// SPI Flash mit kompletten Anwendungsstatus (alle Testergebnisse, ...) beschreiben
        /// für v2000 und M430
        /// </summary>
        void WriteSPIFlash();
        #endregion

        #region read log
        /// <summary>
        /// UpdateState: Logfile aus den Gerät holen
        /// </summary>
        void ReadLogfile();

        /// <summary>
        /// UpdateState: Logfile aus dem Gerät löschen
        /// </summary>
        void RemoveLogfile();
        #endregion
        #endregion

        #region Update Mode
        /// <summary>
        /// UpdateState: Gerät in Update-Mode schalten.
        /// </summary>
        void SetUpdateMode(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Gerät in Normal-Mode schalten.
        /// </summary>
        void SetNormalMode(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Gerät in Update-Mode schalten.
        /// </summary>
        void UpdateFirmwareLauncher(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Gerät in Update-Mode schalten.
        /// </summary>
        void UpdateFirmwareBootloader(IProgress<IProgressInfo> progress = null);
        #endregion


        #region Update Firmware
        /// <summary>
        /// UpdateState: Firmware-Update
        /// </summary>
        void UpdateFirmwareKopfteil(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Firmware-Update
        /// </summary>
        void UpdateFirmwareMessteil(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Firmware-Update
        /// </summary>
        void UpdateFirmwareLeistungsteil();

        /// <summary>
        /// UpdateState: Firmware-Update
        /// </summary>
        void UpdateFirmwarePicture(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: Firmware-Update
        /// </summary>
        void UpdateFirmwareMaintenance();
        #endregion

        #region Diversy
        /// <summary>
        /// UpdateState: Update Monitoring-Datei.
        /// </summary>
        void SendMonitorFile(IProgress<IProgressInfo> progress = null);

        /// <summary>
        /// UpdateState: ConfigurationFile schicken.
        /// </summary>
        void Parameterized(object param);

        /// <summary>
        /// Alle drei xxxParameterized komplett für die Abarbeitung gekapselt,
        /// erwartet keinen param
        /// </summary>
        void ConfigureDevice();
        #endregion
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Returns a string for the given DateiID. Which string that is depends on the implementing
        /// update driver, since the contract gives no rule for it, so callers should not assume a
        /// particular format or behaviour for unknown IDs. This member sits outside the regions
        /// with the UpdateState steps, so the contract ties it to no particular step or order.
        /// </summary>
        string GetUpdateFile(DateiID dateiID);
	}
}
