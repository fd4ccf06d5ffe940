/*
 * Keeps forty string values, one per public property, copied from a System.Management object, and
 * formats them as a text listing. Both constructors call Initialize, which uses reflection to put
 * an empty string in every public property. The ManagementObject constructor then calls Convert,
 * which looks up each property's name on the object through Management.GetValue and stores the
 * result. ToString iterates the same reflected properties, sets the shared static StringFormater
 * options and concatenates one name/value line each. Since the three methods discover properties
 * at run time, the property list itself is the single definition of what is read and printed.
 */
using System;
using System.Reflection;
using System.Text;
using QuariRo.Utilities;
using QuariRo.Contracts;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// The class carries no per-property code beyond the accessors, so renaming a property changes
    /// both which source value Convert requests and which label ToString prints.
    /// </summary>
    public class Win32_NetworkAdapter
    {
        #region class members
        /// <summary>
        /// AdapterType and AdapterTypeID are separate properties, so Convert requests them under
        /// two separate names and each ends up as its own line in ToString.
        /// </summary>
        private string myAdapterType;
        private string myAdapterTypeID;
        private string myAutoSense;
        private string myAvailability;
        private string myCaption;
        private string myConfigManagerErrorCode;
        private string myConfigManagerUserConfig;
        private string myCreationClassName;
        private string myDescription;
        private string myDeviceID;
        private string myErrorCleared;
        private string myErrorDescription;
        private string myGUID;
        /// <summary>
        /// Index and InterfaceIndex are strings here, so code that needs them as numbers has to
        /// parse them. A failed parse is the caller's concern, since nothing in this class checks
        /// the format.
        /// </summary>
        private string myIndex;
        private string myInstallDate;
        private string myInstalled;
        private string myInterfaceIndex;
        private string myLastErrorCode;
        /// <summary>
        /// The text is stored exactly as GetValue returns it, with no change to case or separators.
        /// </summary>
        private string myMACAddress;
        /// <summary>
        /// Every field here has exactly one public property named like it without the my prefix;
        /// that property name, not the field name, is what Convert requests.
        /// </summary>
        private string myManufacturer;
        private string myMaxNumberControlled;
        /// <summary>
        /// MaxSpeed and Speed are text, so an ordinal comparison misleads: "1000" sorts before
        /// "999" because "1" is less than "9".
        /// </summary>
        private string myMaxSpeed;
        private string myName;
        private string myNetConnectionID;
        private string myNetConnectionStatus;
        /// <summary>
        /// NetEnabled holds text rather than a bool, so a check must compare strings instead of
        /// testing a flag.
        /// </summary>
        private string myNetEnabled;
        /// <summary>
        /// NetworkAddresses is one string; whatever GetValue makes of the source value is what gets
        /// stored.
        /// </summary>
        private string myNetworkAddresses;
        /// <summary>
        /// PermanentAddress and MACAddress are fetched separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private string myPermanentAddress;
        private string myPhysicalAdapter;
        private string myPNPDeviceID;
        private string myPowerManagementCapabilities;
        private string myPowerManagementSupported;
        private string myProductName;
        private string myServiceName;
        private string mySpeed;
        private string myStatus;
        private string myStatusInfo;
        private string mySystemCreationClassName;
        private string mySystemName;
        /// <summary>
        /// TimeOfLastReset, like InstallDate, stays unparsed text.
        /// </summary>
        private string myTimeOfLastReset;
        #endregion

        #region class properties
        /// <summary>
        /// AdapterType
        /// </summary>
        public string AdapterType
        {
            // The getter returns the string last stored by Initialize, Convert or a caller; no
            // value is computed on read.
            get { return this.myAdapterType; }
            set { this.myAdapterType = value; }
        }

        /// <summary>
        /// AdapterTypeID
        /// </summary>
        public string AdapterTypeID
        {
            get { return this.myAdapterTypeID; }
            set { this.myAdapterTypeID = value; }
        }

        /// <summary>
        /// AutoSense
        /// </summary>
        public string AutoSense
        {
            get { return this.myAutoSense; }
            set { this.myAutoSense = value; }
        }

        /// <summary>
        /// Availability
        /// </summary>
        public string Availability
        {
            get { return this.myAvailability; }
            set { this.myAvailability = value; }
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
        /// GUID
        /// </summary>
        public string GUID
        {
            get { return this.myGUID; }
            // GUID is held as plain text, not a System.Guid, so no format check happens on set.
            set { this.myGUID = value; }
        }

        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return this.myIndex; }
            set { this.myIndex = value; }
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
        /// Installed
        /// </summary>
        public string Installed
        {
            get { return this.myInstalled; }
            // The setter does no validation; storing null here is accepted but makes ToString
            // throw when it reaches this property.
            set { this.myInstalled = value; }
        }

        /// <summary>
        /// InterfaceIndex
        /// </summary>
        public string InterfaceIndex
        {
            get { return this.myInterfaceIndex; }
            set { this.myInterfaceIndex = value; }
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
        /// MACAddress
        /// </summary>
        public string MACAddress
        {
            get { return this.myMACAddress; }
            set { this.myMACAddress = value; }
        }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer
        {
            get { return this.myManufacturer; }
            set { this.myManufacturer = value; }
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
        /// MaxSpeed
        /// </summary>
        public string MaxSpeed
        {
            get { return this.myMaxSpeed; }
            set { this.myMaxSpeed = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return this.myName; }
            set { this.myName = value; }
        }

        /// <summary>
        /// NetConnectionID
        /// </summary>
        public string NetConnectionID
        {
            get { return this.myNetConnectionID; }
            set { this.myNetConnectionID = value; }
        }

        /// <summary>
        /// NetConnectionStatus
        /// </summary>
        public string NetConnectionStatus
        {
            get { return this.myNetConnectionStatus; }
            set { this.myNetConnectionStatus = value; }
        }

        /// <summary>
        /// NetEnabled
        /// </summary>
        public string NetEnabled
        {
            get { return this.myNetEnabled; }
            set { this.myNetEnabled = value; }
        }

        /// <summary>
        /// NetworkAddresses
        /// </summary>
        public string NetworkAddresses
        {
            get { return this.myNetworkAddresses; }
            set { this.myNetworkAddresses = value; }
        }

        /// <summary>
        /// PermanentAddress
        /// </summary>
        public string PermanentAddress
        {
            get { return this.myPermanentAddress; }
            set { this.myPermanentAddress = value; }
        }

        /// <summary>
        /// PhysicalAdapter
        /// </summary>
        public string PhysicalAdapter
        {
            get { return this.myPhysicalAdapter; }
            set { this.myPhysicalAdapter = value; }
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
        /// ProductName
        /// </summary>
        public string ProductName
        {
            get { return this.myProductName; }
            set { this.myProductName = value; }
        }

        /// <summary>
        /// ServiceName
        /// </summary>
        public string ServiceName
        {
            get { return this.myServiceName; }
            set { this.myServiceName = value; }
        }

        /// <summary>
        /// Speed
        /// </summary>
        public string Speed
        {
            get { return this.mySpeed; }
            set { this.mySpeed = value; }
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
            // Any conversion of this text to a time is left to callers.
            set { this.myTimeOfLastReset = value; }
        }
        #endregion

        #region constructors

        ///<summary>
        ///constructor this[]
        ///</summary>
        public Win32_NetworkAdapter()
        {
            // After this call each of the forty properties is string.Empty, which keeps ToString
            // from meeting a null on a new instance.
            this.Initialize();
        }

        ///<summary>
        ///constructor this[param]
        ///</summary>
        /// <param name="managemetObject">managemetObject</param>
        public Win32_NetworkAdapter(System.Management.ManagementObject managemetObject)
        {
            // Runs first so that every property already holds a non-null value while Convert
            // replaces them one by one.
            this.Initialize();
            // Any exception from GetValue or SetValue propagates out of the constructor, and the
            // caller receives no instance.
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
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_NetworkAdapter).GetProperties();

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
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_NetworkAdapter).GetProperties();
            // Reused across iterations; each pass overwrites it before the store.
            string value;

            // lese für alle Eigenschaften die Werte aus dem Management Objekt
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
            {
                // Asks for the value under the property's own name; for example, the Speed
                // property is filled from the value found under "Speed".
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
            // Starts empty so the loop can append one line per property.
            string return_Value = string.Empty;
            // The reflected array may not follow declaration order, and the printed lines follow
            // the array.
            PropertyInfo[] pi = typeof(Win32_NetworkAdapter).GetProperties();

            // Assigning the static StringFormater options on each call keeps the output
            // independent of settings other code left behind. It also leaves these values in place
            // for whoever uses StringFormater next.
            QuariRo.Utilities.StringFormater.Alignment = QuariRo.Contracts.Enums.Alignment.None;
            QuariRo.Utilities.StringFormater.AnzahlGesamtZeichen = 40;
            QuariRo.Utilities.StringFormater.Füllzeichen = " ";

            foreach (PropertyInfo p in pi)
            {
                // p.GetValue returns object, so ToString is called on it; a MACAddress holding
                // "AA" adds TextAlign("MACAddress") + ": AA" plus a newline.
                return_Value += QuariRo.Utilities.StringFormater.TextAlign(p.Name) + ": " + p.GetValue(this, null).ToString() + System.Environment.NewLine;
            }

            // Returns forty lines, each ended by Environment.NewLine, so the string also ends with
            // a newline.
            return return_Value;
        }

        #endregion

    } // Win32_NetworkAdapter
} // QuariRo.SystemInformation
