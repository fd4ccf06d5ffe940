/*
 * Stores forty-seven string values, one per public property, copied from a System.Management
 * object and turned into a text listing. Initialize runs first in both constructors and uses
 * reflection to give every public property an empty string. The ManagementObject constructor
 * follows with Convert, which reads each property's name through Management.GetValue and stores
 * the text it gets back. ToString walks the same reflected property set, assigns the static
 * StringFormater options and appends a name/value line per property. The methods share no state
 * besides the properties themselves and StringFormater's static settings, so instances are
 * independent of each other.
 */
using System;
using System.Reflection;
using System.Text;
using QuariRo.Utilities;
using QuariRo.Contracts;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// A public property added here must be a string with a setter, because Initialize stores
    /// string.Empty into it and Convert stores GetValue's string. A non-string or read-only
    /// property makes SetValue throw during construction.
    /// </summary>
    public class Win32_SerialPort
    {
        #region class members
        /// <summary>
        /// Each field is reached only through its property; reflection works on properties, so a
        /// field without a matching property would stay null and never be printed.
        /// </summary>
        private string myAvailability;
        /// <summary>
        /// Binary is text here, not a bool, so checks compare against the string GetValue produced.
        /// </summary>
        private string myBinary;
        /// <summary>
        /// Capabilities and CapabilityDescriptions are single strings; any list in the source
        /// arrives only in the form GetValue gives it.
        /// </summary>
        private string myCapabilities;
        private string myCapabilityDescriptions;
        private string myCaption;
        /// <summary>
        /// Held as text, so comparing codes as strings puts "10" before "9".
        /// </summary>
        private string myConfigManagerErrorCode;
        private string myConfigManagerUserConfig;
        private string myCreationClassName;
        private string myDescription;
        private string myDeviceID;
        private string myErrorCleared;
        private string myErrorDescription;
        /// <summary>
        /// Held as text, so date parsing and time-based comparison are left to callers.
        /// </summary>
        private string myInstallDate;
        private string myLastErrorCode;
        /// <summary>
        /// MaxBaudRate is text, so parse it before comparing: an ordinal comparison puts "115200"
        /// before "9600" because "1" is less than "9".
        /// </summary>
        private string myMaxBaudRate;
        /// <summary>
        /// Buffer sizes are stored as text, not numbers, so no range check happens here.
        /// </summary>
        private string myMaximumInputBufferSize;
        private string myMaximumOutputBufferSize;
        private string myMaxNumberControlled;
        /// <summary>
        /// ToString's labels come from property names, so this Name value appears as the value on
        /// the line labelled Name.
        /// </summary>
        private string myName;
        /// <summary>
        /// Stored as text rather than a bool, like the other flag-like fields here.
        /// </summary>
        private string myOSAutoDiscovered;
        private string myPNPDeviceID;
        private string myPowerManagementCapabilities;
        private string myPowerManagementSupported;
        private string myProtocolSupported;
        private string myProviderType;
        /// <summary>
        /// The seven Settable fields are read one by one, each under its property's exact name.
        /// </summary>
        private string mySettableBaudRate;
        private string mySettableDataBits;
        private string mySettableFlowControl;
        private string mySettableParity;
        private string mySettableParityCheck;
        private string mySettableRLSD;
        private string mySettableStopBits;
        private string myStatus;
        private string myStatusInfo;
        /// <summary>
        /// Supports16BitMode through SupportsXOnXOffSet are ten separate text values; nothing here
        /// ties them to the Settable fields or to each other.
        /// </summary>
        private string mySupports16BitMode;
        private string mySupportsDTRDSR;
        private string mySupportsElapsedTimeouts;
        private string mySupportsIntTimeouts;
        private string mySupportsParityCheck;
        private string mySupportsRLSD;
        private string mySupportsRTSCTS;
        private string mySupportsSpecialCharacters;
        private string mySupportsXOnXOff;
        private string mySupportsXOnXOffSet;
        private string mySystemCreationClassName;
        private string mySystemName;
        /// <summary>
        /// TimeOfLastReset, like InstallDate, stays unparsed text.
        /// </summary>
        private string myTimeOfLastReset;
        #endregion

        #region class properties
        /// <summary>
        /// Availability
        /// </summary>
        public string Availability
        {
            // Returns string.Empty until Convert or a caller assigns something else.
            get { return this.myAvailability; }
            set { this.myAvailability = value; }
        }

        /// <summary>
        /// Binary
        /// </summary>
        public string Binary
        {
            get { return this.myBinary; }
            set { this.myBinary = value; }
        }

        /// <summary>
        /// Capabilities
        /// </summary>
        public string Capabilities
        {
            get { return this.myCapabilities; }
            set { this.myCapabilities = value; }
        }

        /// <summary>
        /// CapabilityDescriptions
        /// </summary>
        public string CapabilityDescriptions
        {
            get { return this.myCapabilityDescriptions; }
            set { this.myCapabilityDescriptions = value; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return this.myCaption; }
            set { this.myCaption = value; }
        }

        /// <summary>
        /// ConfigManagerErrorCode
        /// </summary>
        public string ConfigManagerErrorCode
        {
            get { return this.myConfigManagerErrorCode; }
            set { this.myConfigManagerErrorCode = value; }
        }

        /// <summary>
        /// ConfigManagerUserConfig
        /// </summary>
        public string ConfigManagerUserConfig
        {
            get { return this.myConfigManagerUserConfig; }
            set { this.myConfigManagerUserConfig = value; }
        }

        /// <summary>
        /// CreationClassName
        /// </summary>
        public string CreationClassName
        {
            get { return this.myCreationClassName; }
            set { this.myCreationClassName = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return this.myDescription; }
            set { this.myDescription = value; }
        }

        /// <summary>
        /// DeviceID
        /// </summary>
        public string DeviceID
        {
            get { return this.myDeviceID; }
            set { this.myDeviceID = value; }
        }

        /// <summary>
        /// ErrorCleared
        /// </summary>
        public string ErrorCleared
        {
            get { return this.myErrorCleared; }
            set { this.myErrorCleared = value; }
        }

        /// <summary>
        /// ErrorDescription
        /// </summary>
        public string ErrorDescription
        {
            get { return this.myErrorDescription; }
            set { this.myErrorDescription = value; }
        }

        /// <summary>
        /// InstallDate
        /// </summary>
        public string InstallDate
        {
            get { return this.myInstallDate; }
            set { this.myInstallDate = value; }
        }

        /// <summary>
        /// LastErrorCode
        /// </summary>
        public string LastErrorCode
        {
            get { return this.myLastErrorCode; }
            set { this.myLastErrorCode = value; }
        }

        /// <summary>
        /// MaxBaudRate
        /// </summary>
        public string MaxBaudRate
        {
            get { return this.myMaxBaudRate; }
            // Accepts any text, so a non-numeric MaxBaudRate can be set and is printed as given.
            set { this.myMaxBaudRate = value; }
        }

        /// <summary>
        /// MaximumInputBufferSize
        /// </summary>
        public string MaximumInputBufferSize
        {
            get { return this.myMaximumInputBufferSize; }
            set { this.myMaximumInputBufferSize = value; }
        }

        /// <summary>
        /// MaximumOutputBufferSize
        /// </summary>
        public string MaximumOutputBufferSize
        {
            get { return this.myMaximumOutputBufferSize; }
            set { this.myMaximumOutputBufferSize = value; }
        }

        /// <summary>
        /// MaxNumberControlled
        /// </summary>
        public string MaxNumberControlled
        {
            get { return this.myMaxNumberControlled; }
            set { this.myMaxNumberControlled = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return this.myName; }
            // Setting Name changes only this stored value; it has no effect on what Convert looks
            // up.
            set { this.myName = value; }
        }

        /// <summary>
        /// OSAutoDiscovered
        /// </summary>
        public string OSAutoDiscovered
        {
            get { return this.myOSAutoDiscovered; }
            set { this.myOSAutoDiscovered = value; }
        }

        /// <summary>
        /// PNPDeviceID
        /// </summary>
        public string PNPDeviceID
        {
            get { return this.myPNPDeviceID; }
            set { this.myPNPDeviceID = value; }
        }

        /// <summary>
        /// PowerManagementCapabilities
        /// </summary>
        public string PowerManagementCapabilities
        {
            get { return this.myPowerManagementCapabilities; }
            set { this.myPowerManagementCapabilities = value; }
        }

        /// <summary>
        /// PowerManagementSupported
        /// </summary>
        public string PowerManagementSupported
        {
            get { return this.myPowerManagementSupported; }
            set { this.myPowerManagementSupported = value; }
        }

        /// <summary>
        /// ProtocolSupported
        /// </summary>
        public string ProtocolSupported
        {
            get { return this.myProtocolSupported; }
            set { this.myProtocolSupported = value; }
        }

        /// <summary>
        /// ProviderType
        /// </summary>
        public string ProviderType
        {
            get { return this.myProviderType; }
            // Accepts null without a check; ToString then throws a NullReferenceException at this
            // property.
            set { this.myProviderType = value; }
        }
        /// <summary>
        /// SettableBaudRate
        /// </summary>
        public string SettableBaudRate
        {
            get { return this.mySettableBaudRate; }
            set { this.mySettableBaudRate = value; }
        }

        /// <summary>
        /// SettableDataBits
        /// </summary>
        public string SettableDataBits
        {
            get { return this.mySettableDataBits; }
            set { this.mySettableDataBits = value; }
        }

        /// <summary>
        /// SettableFlowControl
        /// </summary>
        public string SettableFlowControl
        {
            get { return this.mySettableFlowControl; }
            set { this.mySettableFlowControl = value; }
        }

        /// <summary>
        /// SettableParity
        /// </summary>
        public string SettableParity
        {
            get { return this.mySettableParity; }
            // SettableParity and SettableParityCheck are distinct properties, each fetched by its
            // own name and printed on its own line.
            set { this.mySettableParity = value; }
        }

        /// <summary>
        /// SettableParityCheck
        /// </summary>
        public string SettableParityCheck
        {
            get { return this.mySettableParityCheck; }
            set { this.mySettableParityCheck = value; }
        }

        /// <summary>
        /// SettableRLSD
        /// </summary>
        public string SettableRLSD
        {
            get { return this.mySettableRLSD; }
            set { this.mySettableRLSD = value; }
        }

        /// <summary>
        /// SettableStopBits
        /// </summary>
        public string SettableStopBits
        {
            get { return this.mySettableStopBits; }
            set { this.mySettableStopBits = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            get { return this.myStatus; }
            set { this.myStatus = value; }
        }

        /// <summary>
        /// StatusInfo
        /// </summary>
        public string StatusInfo
        {
            get { return this.myStatusInfo; }
            set { this.myStatusInfo = value; }
        }

        /// <summary>
        /// Supports16BitMode
        /// </summary>
        public string Supports16BitMode
        {
            get { return this.mySupports16BitMode; }
            set { this.mySupports16BitMode = value; }
        }

        /// <summary>
        /// SupportsDTRDSR
        /// </summary>
        public string SupportsDTRDSR
        {
            get { return this.mySupportsDTRDSR; }
            set { this.mySupportsDTRDSR = value; }
        }

        /// <summary>
        /// SupportsElapsedTimeouts
        /// </summary>
        public string SupportsElapsedTimeouts
        {
            get { return this.mySupportsElapsedTimeouts; }
            set { this.mySupportsElapsedTimeouts = value; }
        }

        /// <summary>
        /// SupportsIntTimeouts
        /// </summary>
        public string SupportsIntTimeouts
        {
            get { return this.mySupportsIntTimeouts; }
            set { this.mySupportsIntTimeouts = value; }
        }

        /// <summary>
        /// SupportsParityCheck
        /// </summary>
        public string SupportsParityCheck
        {
            get { return this.mySupportsParityCheck; }
            set { this.mySupportsParityCheck = value; }
        }

        /// <summary>
        /// SupportsRLSD
        /// </summary>
        public string SupportsRLSD
        {
            get { return this.mySupportsRLSD; }
            set { this.mySupportsRLSD = value; }
        }

        /// <summary>
        /// SupportsRTSCTS
        /// </summary>
        public string SupportsRTSCTS
        {
            get { return this.mySupportsRTSCTS; }
            set { this.mySupportsRTSCTS = value; }
        }

        /// <summary>
        /// SupportsSpecialCharacters
        /// </summary>
        public string SupportsSpecialCharacters
        {
            get { return this.mySupportsSpecialCharacters; }
            set { this.mySupportsSpecialCharacters = value; }
        }

        /// <summary>
        /// SupportsXOnXOff
        /// </summary>
        public string SupportsXOnXOff
        {
            get { return this.mySupportsXOnXOff; }
            set { this.mySupportsXOnXOff = value; }
        }

        /// <summary>
        /// SupportsXOnXOffSet
        /// </summary>
        public string SupportsXOnXOffSet
        {
            get { return this.mySupportsXOnXOffSet; }
            // SupportsXOnXOff and SupportsXOnXOffSet differ only by suffix, yet each maps to its
            // own source value.
            set { this.mySupportsXOnXOffSet = value; }
        }

        /// <summary>
        /// SystemCreationClassName
        /// </summary>
        public string SystemCreationClassName
        {
            get { return this.mySystemCreationClassName; }
            set { this.mySystemCreationClassName = value; }
        }

        /// <summary>
        /// SystemName
        /// </summary>
        public string SystemName
        {
            get { return this.mySystemName; }
            set { this.mySystemName = value; }
        }

        /// <summary>
        /// TimeOfLastReset
        /// </summary>
        public string TimeOfLastReset
        {
            get { return this.myTimeOfLastReset; }
            set { this.myTimeOfLastReset = value; }
        }
        #endregion

        #region constructors

        ///<summary>
        ///constructor this[]
        ///</summary>
        public Win32_SerialPort()
        {
            // Sole step of the parameterless constructor: all forty-seven properties end up as
            // string.Empty.
            this.Initialize();
        }

        ///<summary>
        ///constructor this[param]
        ///</summary>
        /// <param name="managemetObject">managemetObject</param>
        public Win32_SerialPort(System.Management.ManagementObject managemetObject)
        {
            // Puts an empty string in every property before Convert starts replacing them.
            this.Initialize();
            // If GetValue or SetValue throws for any of the forty-seven names, the exception
            // leaves the constructor and no instance is returned.
            this.Convert(managemetObject);
        }
        #endregion

        #region private methods

        ///<summary>
        ///private method Initialize()
        ///</summary>
        private void Initialize()
        {
            // lese alle Eigenschaften des Typs aus
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_SerialPort).GetProperties();

            // lege für alle Eigenschaften Default Werte fest
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
                pi.SetValue(this, string.Empty, null);
        }

        ///<summary>
        ///private method Convert()
        ///</summary>
        private void Convert(System.Management.ManagementObject managemetObject)
        {
            // lese alle Eigenschaften des Typs aus
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_SerialPort).GetProperties();
            // Holds the text for one property at a time; each pass overwrites it.
            string value;

            // lese für alle Eigenschaften die Werte aus dem Management Objekt
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
            {
                // The lookup key is the property's own name, so SupportsRTSCTS is filled from the
                // value found under "SupportsRTSCTS"; renaming the property changes which value is
                // requested.
                value = QuariRo.SystemInformation.Management.GetValue(managemetObject, pi.Name);
                // lege Wert zu Eigenschaft fest
                pi.SetValue(this, value, null);
            }
        }

        #endregion

        #region public methods

        ///<summary>
        ///public method ToString
        ///</summary>
        public override string ToString()
        {
            // The accumulator starts empty and grows by one concatenation per property,
            // forty-seven in all.
            string return_Value = string.Empty;
            // Output line order is the order GetProperties reports, which reflection does not
            // promise to match declaration order.
            PropertyInfo[] pi = typeof(Win32_SerialPort).GetProperties();

            // Alignment None, AnzahlGesamtZeichen 40 and Füllzeichen a space are written to static
            // members of StringFormater. They are shared with every other caller and stay in place
            // after this method returns.
            QuariRo.Utilities.StringFormater.Alignment = QuariRo.Contracts.Enums.Alignment.None;
            QuariRo.Utilities.StringFormater.AnzahlGesamtZeichen = 40;
            QuariRo.Utilities.StringFormater.Füllzeichen = " ";

            // Each pass reads the current property through its getter, so a value changed through
            // a setter after construction shows up here.
            foreach (PropertyInfo p in pi)
            {
                // Example: a MaxBaudRate of "115200" adds TextAlign("MaxBaudRate") + ": 115200"
                // and a newline; an empty value still adds the name and ": ".
                return_Value += QuariRo.Utilities.StringFormater.TextAlign(p.Name) + ": " + p.GetValue(this, null).ToString() + System.Environment.NewLine;
            }

            // Returns forty-seven lines, the last also ending in Environment.NewLine.
            return return_Value;
        }

        #endregion

    } // Win32_SerialPort
} // QuariRo.SystemInformation
