/*
 * Declares the PSI device form's column-index enum and logger, and gives it a way to rebuild its
 * history by rerunning InitializeHistory.
 */
using QuariRo.Dialogs.BaseForms;
using log4net;


namespace QuariRo.Dialogs.DeviceForms
{
    #region Public-class: DeviceFormPSI
    /// <summary>
    /// DeviceFormPSI
    /// </summary>
    public partial class DeviceFormPSI : BaseForm
    {
        #region Private member variables
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceFormPSI));
        #endregion

        #region Private Enums
        /// <summary>
        /// Column indices for the form's table; the Profitest_204 members reuse values 3 to 8 of
        /// the device members, so they describe a second layout over the same positions, and
        /// converting one of those numbers back to a name cannot tell the two sets apart.
        /// </summary>
        private enum Spalten
        {
            Allgemein_ProtNnummer = 0,
            Allgemein_Bewertung = 1,
            Allgemein_Datum = 2,

            Gerät_Identnummer = 3,
            Gerät_Text = 4,
            Gerät_Hersteller = 5,
            Gerät_Typ_Modell = 6,
            Gerät_Schutzklasse = 7,
            Gerät_AWT = 8,

            Kunde_Name = 9,
            Kunde_Strasse = 10,
            Kunde_PLZ = 11,
            Kunde_Ort = 12,

            Gerät_Bemerkung = 13,

            Profitest_204_Maschine_ID = 3,
            Profitest_204_Maschine_TXT = 4,
            Profitest_204_Kunde_Name = 5,
            Profitest_204_Kunde_Strasse = 6,
            Profitest_204_Kunde_PLZ = 7,
            Profitest_204_Kunde_Ort = 8
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Delegates entirely to InitializeHistory, so reloading does exactly what the first
        /// initialization does.
        /// </summary>
        private void ReloadHistory()
        {
            InitializeHistory();
        }
        #endregion
    }
    #endregion
}
