/*
 * Copies the properties of one WMI ManagementObject into twenty-three string fields and renders
 * them as a labelled text block. The constructor that takes the object first blanks every field
 * with Initialize, then fills each one through Management.GetValue, keyed by the property name.
 * The parameterless constructor stops after the blanking. Nothing checks the class of the supplied
 * object, so whatever Management.GetValue returns for these names is stored. The properties expose
 * the fields for reading and overwriting, and ToString formats them in the same order as Convert
 * reads them.
 */
using System;
using System.Management;
using QuariRo.Utilities;
using QuariRo.Contracts.Enums;

namespace QuariRo.SystemInformation
{
    public class Win32_USBController
    {
        #region private data

        /// <summary>
        /// Every field is a string, so values are kept only in the text form Management.GetValue
        /// gives back; nothing here parses them into numbers, flags or dates.
        /// </summary>
        private string myAvailability;
        private string myCaption;
        private string myConfigManagerErrorCode;
        private string myConfigManagerUserConfig;
        private string myCreationClassName;
        private string myDescription;
        private string myDeviceID;
        private string myErrorCleared;
        private string myErrorDescription;
        private string myInstallDate;
        private string myLastErrorCode;
        private string myManufacturer;
        private string myMaxNumberControlled;
        private string myName;
        private string myPNPDeviceID;
        private string myPowerManagementCapabilities;
        private string myPowerManagementSupported;
        private string myProtocolSupported;
        private string myStatus;
        private string myStatusInfo;
        private string mySystemCreationClassName;
        private string mySystemName;
        private string myTimeOfLastReset;
        #endregion

        #region properties

        /// <summary>
        /// The setters write straight to the fields without checks, so a value set here replaces
        /// the one read in Convert and appears in the next ToString.
        /// </summary>
        public string Availability
        {
            get { return myAvailability; }
            set { myAvailability = value; }
        }
        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; }
        }
        public string ConfigManagerErrorCode
        {
            get { return myConfigManagerErrorCode; }
            set { myConfigManagerErrorCode = value; }
        }
        public string ConfigManagerUserConfig
        {
            get { return myConfigManagerUserConfig; }
            set { myConfigManagerUserConfig = value; }
        }
        public string CreationClassName
        {
            get { return myCreationClassName; }
            set { myCreationClassName = value; }
        }
        public string Description
        {
            get { return myDescription; }
            set { myDescription = value; }
        }
        public string DeviceID
        {
            get { return myDeviceID; }
            set { myDeviceID = value; }
        }
        public string ErrorCleared
        {
            get { return myErrorCleared; }
            set { myErrorCleared = value; }
        }
        public string ErrorDescription
        {
            get { return myErrorDescription; }
            set { myErrorDescription = value; }
        }
        public string InstallDate
        {
            get { return myInstallDate; }
            set { myInstallDate = value; }
        }
        public string LastErrorCode
        {
            get { return myLastErrorCode; }
            set { myLastErrorCode = value; }
        }
        public string Manufacturer
        {
            get { return myManufacturer; }
            set {myManufacturer = value; }
        }
        public string MaxNumberControlled
        {
            get { return myMaxNumberControlled; }
            set {myMaxNumberControlled = value;}
        }
        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }
        public string PNPDeviceID
        {
            get { return myPNPDeviceID; }
            set { myPNPDeviceID = value; }
        }
        public string PowerManagementCapabilities
        {
            get { return myPowerManagementCapabilities; }
            set { myPowerManagementCapabilities = value; }
        }
        public string PowerManagementSupported
        {
            get { return myPowerManagementSupported; }
            set { myPowerManagementSupported = value; }
       }
        public string ProtocolSupported
        {
            get { return myProtocolSupported; }
            set { myProtocolSupported = value; }
        }
        public string Status
        {
            get { return myStatus; }
            set { myStatus = value; }
        }
        public string StatusInfo
        {
            get { return myStatusInfo; }
            set { myStatusInfo = value; }
        }
        public string SystemCreationClassName
        {
            get { return mySystemCreationClassName; }
            set { mySystemCreationClassName = value; }
        }
        public string SystemName
        {
            get { return mySystemName; }
            set { mySystemName = value; }
        }
        public string TimeOfLastReset
        {
            get { return myTimeOfLastReset; }
            set { myTimeOfLastReset = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Yields an object whose every property is an empty string, ready to be filled through the
        /// setters; no WMI object is touched.
        /// </summary>
        public Win32_USBController()
        {
            Initialize();
        }
        public Win32_USBController(ManagementObject managemetObject)
        {
            // Initialize runs first so every field has a defined value before Convert overwrites
            // it; the object passed in is only read and is not kept.
            Initialize();
            Convert(managemetObject);
        }

        #endregion

        #region private Methods
        /// <summary>
        /// Sets all twenty-three fields to string.Empty, so callers of the parameterless
        /// constructor never get null from a property.
        /// </summary>
        private void Initialize()
        {
                myAvailability                  = string.Empty;
                myCaption                       = string.Empty;
                myConfigManagerErrorCode        = string.Empty;
                myConfigManagerUserConfig       = string.Empty;
                myCreationClassName             = string.Empty;
                myDescription                   = string.Empty;
                myDeviceID                      = string.Empty;
                myErrorCleared                  = string.Empty;
                myErrorDescription              = string.Empty;
                myInstallDate                   = string.Empty;
                myLastErrorCode                 = string.Empty;
                myManufacturer                  = string.Empty;
                myMaxNumberControlled           = string.Empty;
                myName                          = string.Empty;
                myPNPDeviceID                   = string.Empty;
                myPowerManagementCapabilities   = string.Empty;
                myPowerManagementSupported      = string.Empty;
                myProtocolSupported             = string.Empty;
                myStatus                        = string.Empty;
                myStatusInfo                    = string.Empty;
                mySystemCreationClassName       = string.Empty;
                mySystemName                    = string.Empty;
                myTimeOfLastReset               = string.Empty;
        }
        /// <summary>
        /// Each call passes the object and the exact property name; a name that does not match a
        /// property of the object is still looked up, and its result is whatever
        /// Management.GetValue returns for it.
        /// </summary>
        private void Convert(ManagementObject managemetObject)
        {
            // The order here matches Initialize and ToString; adding a property needs a field, a
            // property, a line in Initialize, a line here and a line in ToString, or the new value
            // is either never read or never printed.
            myAvailability                  = Management.GetValue(managemetObject, "Availability");
            myCaption                       = Management.GetValue(managemetObject, "Caption");
            myConfigManagerErrorCode        = Management.GetValue(managemetObject, "ConfigManagerErrorCode");
            myConfigManagerUserConfig       = Management.GetValue(managemetObject, "ConfigManagerUserConfig");
            myCreationClassName             = Management.GetValue(managemetObject, "CreationClassName");
            myDescription                   = Management.GetValue(managemetObject, "Description");
            myDeviceID                      = Management.GetValue(managemetObject, "DeviceID");
            myErrorCleared                  = Management.GetValue(managemetObject, "ErrorCleared");
            myErrorDescription              = Management.GetValue(managemetObject, "ErrorDescription");
            myInstallDate                   = Management.GetValue(managemetObject, "InstallDate");
            myLastErrorCode                 = Management.GetValue(managemetObject, "LastErrorCode");
            myManufacturer                  = Management.GetValue(managemetObject, "Manufacturer");
            myMaxNumberControlled           = Management.GetValue(managemetObject, "MaxNumberControlled");
            myName                          = Management.GetValue(managemetObject, "Name");
            myPNPDeviceID                   = Management.GetValue(managemetObject, "PNPDeviceID");
            // If the property holds several values, how they are combined into this one string is
            // decided by Management.GetValue.
            myPowerManagementCapabilities   = Management.GetValue(managemetObject, "PowerManagementCapabilities");
            myPowerManagementSupported      = Management.GetValue(managemetObject, "PowerManagementSupported");
            myProtocolSupported             = Management.GetValue(managemetObject, "ProtocolSupported");
            myStatus                        = Management.GetValue(managemetObject, "Status");
            myStatusInfo                    = Management.GetValue(managemetObject, "StatusInfo");
            mySystemCreationClassName       = Management.GetValue(managemetObject, "SystemCreationClassName");
            mySystemName                    = Management.GetValue(managemetObject, "SystemName");
            // TimeOfLastReset and InstallDate are stored in whatever text form Management.GetValue
            // produces; nothing converts them to DateTime.
            myTimeOfLastReset               = Management.GetValue(managemetObject, "TimeOfLastReset");
        }

        public override string ToString()
        {
            // The text is built by concatenating one line at a time onto this initially empty
            // string.
            string myText = string.Empty;
            // Static settings, set before the TextAlign calls and left in effect afterwards;
            // RegClassDriver.ToString sets the same three values, so both outputs use the same
            // label width and fill.
            StringFormater.Alignment = Alignment.Left;
            StringFormater.AnzahlGesamtZeichen = 40;
            StringFormater.Füllzeichen = " ";
            // Each line is label, ": ", value and a newline; the result has twenty-three lines,
            // and an empty value still produces its line.
            myText = myText + StringFormater.TextAlign("Availability") + ": " + myAvailability+ Environment.NewLine;
            myText = myText + StringFormater.TextAlign("Caption") + ": " + myCaption + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ConfigManagerErrorCode") + ": " + myConfigManagerErrorCode + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ConfigManagerUserConfig") + ": " + myConfigManagerUserConfig + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("CreationClassName") + ": " + myCreationClassName + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("Description") + ": " + myDescription + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("DeviceID") + ": " + myDeviceID + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ErrorCleared") + ": " + myErrorCleared + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ErrorDescription") + ": " + myErrorDescription + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("InstallDate") + ": " + myInstallDate + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("LastErrorCode") + ": " + myLastErrorCode + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("Manufacturer") + ": " + myManufacturer + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("MaxNumberControlled") + ": " + myMaxNumberControlled + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("Name") + ": " + myName + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("PNPDeviceID") + ": " + myPNPDeviceID + Environment.NewLine;
            // This is the longest label, at 27 characters, still below the 40 given to
            // AnzahlGesamtZeichen, so every label here is shorter than that setting.
            myText = myText + StringFormater.TextAlign("PowerManagementCapabilities") + ": " + myPowerManagementCapabilities + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("PowerManagementSupported") + ": " + myPowerManagementSupported+ Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ProtocolSupported") + ": "+ myProtocolSupported + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("Status") + ": " + myStatus + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("StatusInfo") + ": " + myStatusInfo + Environment.NewLine;
            // Labels are literal strings, not taken from the property names, so renaming a
            // property leaves its printed label unchanged.
            myText = myText + StringFormater.TextAlign("SystemCreationClassName") + ": " + mySystemCreationClassName + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("SystemName") + ": " + mySystemName + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("TimeOfLastReset") + ": " + myTimeOfLastReset + Environment.NewLine;
            // The returned text ends with a newline after the TimeOfLastReset line, so text
            // appended by a caller starts on a fresh line.
            return myText;
        }
        #endregion
    }
}
