using System;

namespace QuariRo.ETC
{
    /// <summary>
    /// Container of the program's settings objects; ETCSettingsForm edits it and saves it with
    /// BaseForm.SaveSettings (XmlSerializer), so every member has a public getter and setter.
    /// </summary>
    public class ETCSettings
    {
        #region Properties

        public ETCSettingsGenerell          Generell { get; set; }
        public ETCSettingsDirectories       Directory { get; set; }
        public ETCSettingsProtokoll         Protokoll { get; set; }
        public ETCSettingsBluetooth         Bluetooth { get; set; }
        public ETCSettingsAnsicht           Ansicht { get; set; }
        public ETCSettingsOutlook           Outlook { get; set; }
        /// <summary>
        /// The object types the explorer shows (DataLogicEngine.ETCObjVisible); a type not
        /// listed is shown.
        /// </summary>
        public ETCSettingsObjekte           Objekte { get; set; }
        /// <summary>
        /// The remembered answer whether a test sequence is generated from the selected object's
        /// measurements when the sequences are opened.
        /// </summary>
        public ETCSettingsDecisions         Decisions { get; set; }

        /// <summary>
        /// Page and divider position of the settings dialog, restored when it opens again.
        /// </summary>
        public int                          SelectedIndex { get; set; }
        public int                          SplitterDistance { get; set; }

        #endregion


        #region Constructor

        public ETCSettings() { Initialize(); }

        #endregion


        #region private Function

        private void Initialize()
        {
            this.Generell = new ETCSettingsGenerell();
            this.Directory = new ETCSettingsDirectories();
            this.Protokoll = new ETCSettingsProtokoll();
            this.Bluetooth = new ETCSettingsBluetooth();
            this.Ansicht = new ETCSettingsAnsicht();
            this.Outlook = new ETCSettingsOutlook();
            this.Objekte = new ETCSettingsObjekte();
            this.Decisions = new ETCSettingsDecisions();

            this.SelectedIndex = 0;
            this.SplitterDistance = 200;
        }

        #endregion
    }

    /// <summary>
    /// Pages of ETCSettingsForm, in the order of its list box.
    /// </summary>
    public enum ETCSettingsPage
    {
        Generell,
        Ansicht,
        Outlook
    }
}
