/*
 * Plain settings classes whose public properties carry general application options,
 * per-user-control distances, Bluetooth port choices and edit-sequence decisions. Only
 * ETCSettingsGenerell assigns its defaults from its constructor. The chosen culture is kept in two
 * places: SelectedCulture is skipped by XML serialization, and its setter copies the culture's
 * name into SelectedCultureInfoName, which is the value that gets written.
 */
using System;
using QuariRo.Contracts.Enums;
using CYTETIA.Core;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace QuariRo.ETC
{
    public class ETCSettingsGenerell
    {

        /// <summary>
        /// Backing field for SelectedCulture. Only that property's setter assigns it, so reading
        /// SelectedCultureInfoName back does not fill it in this class.
        /// </summary>
        CultureInfo  _selectedCulture;

        public bool  SLLTransferAuto { get; set; }

        public bool  LoadLastDatei { get; set; }

        public bool  AllowSameIdentnumber { get; set; }

        public bool  CopyMesswerte { get; set; }

        public bool  CopyDeviceReport { get; set; }

        public string  Version { get; set; }

        public DeviceID  OptimizedForDevice { get; set; }

        public bool  DeleteBeforeOptimizing { get; set; }

        public LanguageID  SelectedLanguage { get; set; }

        public bool  FirstLoad { get; set; }

        public bool  ChangeOptimizedDeviceAuto { get; set; }

        public bool  AllowMeasurementObject { get; set; }

        public bool  AllowReportDeviceObject { get; set; }

        public bool AllowNoOptimierung { get; set; }

        public bool  UseTxtForIdent { get; set; }

        public int ItemsOfPage { get; set; }

        public bool RestartingWithLanguageChange { get; set; }

        /// <summary>
        /// DefaultValue does not assign the property. XmlSerializer uses it only to leave out the
        /// element when the value equals "de", and the constructor does not set this property, so a
        /// new instance holds null here.
        /// </summary>
        [DefaultValue("de")]
        public String SelectedCultureInfoName { get; set; }

        /// <summary>
        /// The setter reads value.Name, so it needs a non-null culture. For example, assigning the
        /// culture "en-US" stores "en-US" in SelectedCultureInfoName and keeps the object in
        /// _selectedCulture.
        /// </summary>
        [XmlIgnore]
        public CultureInfo SelectedCulture {
            get {
                return _selectedCulture;
            }
            set {
                this.SelectedCultureInfoName = value.Name;
                this._selectedCulture = value;
            }
        }

        public SoftwareID SoftwareID { get; set; }

        public ETCSettingsGenerell() { Initialize(); }

        /// <summary>
        /// The defaults of a new instance; values read from the saved settings replace them.
        /// </summary>
        void Initialize()
        {
            this.CopyDeviceReport = true;
            this.CopyMesswerte = true;
            this.FirstLoad = true;
            // SelectedLanguage and SelectedCultureInfoName are separate values, and this class
            // does not keep them in step.
            this.SelectedLanguage = LanguageID.German;
            this.AllowMeasurementObject = false;
            this.AllowReportDeviceObject = false;
            this.AllowSameIdentnumber = true;
            this.AllowNoOptimierung = false;
            this.DeleteBeforeOptimizing = true;
            this.OptimizedForDevice = DeviceID.MiniTest721;
            this.Version = "01.24.33";
            this.LoadLastDatei = false;
            this.ChangeOptimizedDeviceAuto = false;
            this.SLLTransferAuto = true;
            this.UseTxtForIdent = false;
 
            this.ItemsOfPage = 43;            
            this.RestartingWithLanguageChange = false;

        }

    }

    /// <summary>
    /// A single entry that pairs a user control's id and text with a distance value.
    /// </summary>
    public class ETCSettingsUCDistance
    {
        #region Member

        private int myUserControlID;
        private string myUserControlText;
        private int myUserControlDistance;

        #endregion

        #region Properties

        public int UserControlID
        {
            get { return myUserControlID; }
            set
            {
                myUserControlID = value;
            }
        }

        public string UserControlText
        {
            get { return myUserControlText; }
            set
            {
                myUserControlText = value;
            }
        }

        public int UserControlDistance
        {
            get { return myUserControlDistance; }
            set
            {
                myUserControlDistance = value;
            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// initializes the object
        /// </summary>
        public ETCSettingsUCDistance()
        {
            myUserControlID = 0;
            myUserControlText = "";
            myUserControlDistance = 140;
        }

        public ETCSettingsUCDistance(int id, string text, int distance)
        {
            myUserControlID = id;
            myUserControlText = text;
            myUserControlDistance = distance;
        }

        #endregion

    }

    /// <summary>
    /// Has no state, and its Initialize method is empty.
    /// </summary>
    public class ETCSettingsOutlook
    {

        void Initialize()
        {

        }
    }

    /// <summary>
    /// Holds the chosen COM port name and two flags for the Bluetooth option.
    /// </summary>
    public class ETCSettingsBluetooth
    {
        private string myBluetoothComPort;
        private bool   myShowBluetooth;
        private bool   myComPortSelected;

        public string BluetoothComPort
        {
            get { return myBluetoothComPort; }
            set
            {
                myBluetoothComPort = value;
            }
        }

        public bool ShowBluetooth
        {
            get { return myShowBluetooth; }
            set
            {
                myShowBluetooth = value;
            }
        }

        public bool ComPortSelected
        {
            get { return myComPortSelected; }
            set
            {
                myComPortSelected = value;
            }
        }

      /// <summary>
      /// Sets the port to String.Empty rather than leaving it null, which is what an unassigned
      /// string field holds. Both flags are set to false, the same as the bool default.
      /// </summary>
      void Initialize()
        {
            this.myComPortSelected = false;
            this.myShowBluetooth = false;
            this.myBluetoothComPort = String.Empty;
        }
    }
    public class ETCSettingsDecisions
    {
        /// <summary>
        /// These fields are protected, so derived classes can read and write them without going
        /// through the properties.
        /// </summary>
        protected bool myRememberEditSEQ;
        protected bool myEditSEQ;

        public bool RememberEditSEQ
        {
            get { return myRememberEditSEQ; }
            set
            {
                myRememberEditSEQ = value;
            }
        }
        public bool EditSEQ
        {
            get { return myEditSEQ; }
            set
            {
                myEditSEQ = value;
            }
        }

        /// <summary>
        /// Sets both flags to false, which is also their value as new bool fields.
        /// </summary>
        void Initialize()
        {
            this.myRememberEditSEQ = false;
            this.myEditSEQ = false;
        }
    }
}
