/*
 * Holds twenty-two string values, one per public property, copied from a System.Management object
 * and rendered as text. Construction always starts with Initialize, which by reflection sets every
 * public property to an empty string. When a ManagementObject is passed, Convert follows and
 * replaces each value with what Management.GetValue returns for that property's name. ToString
 * reuses the same reflected list, sets the static StringFormater options and concatenates one
 * name/value line per property. No method refers to a property by name, so adding or removing a
 * public property changes what is read and printed without further edits.
 */
using System;
using System.Reflection;
using System.Text;
using QuariRo.Utilities;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// Each public property is read, written and printed through reflection, so every one must be a
    /// string with a public setter. A property of another type makes Initialize's SetValue with an
    /// empty string throw, and one without a setter fails the same call.
    /// </summary>
    public class Win32_MotherboardDevice
    {
        #region class members
        /// <summary>
        /// None of these fields is typed beyond string, so every value is kept as the text
        /// Management.GetValue returns, and nothing here parses or checks it.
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
        /// <summary>
        /// Kept as text, not as a date, so any parsing or comparison by time is left to the caller.
        /// </summary>
        private string myInstallDate;
        private string myLastErrorCode;
        private string myName;
        private string myPNPDeviceID;
        private string myPowerManagementCapabilities;
        private string myPowerManagementSupported;
        private string myPrimaryBusType;
        private string myRevisionNumber;
        private string mySecondaryBusType;
        private string myStatus;
        private string myStatusInfo;
        private string mySystemCreationClassName;
        private string mySystemName;
        #endregion

        #region class properties

        /// <summary>
        /// Availability
        /// </summary>
        public string Availability
        {
            // Returns an empty string, not null, for an instance made with the parameterless
            // constructor and never given values.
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
            // Holds text, so comparing two codes as strings orders them by characters: "10" sorts
            // before "9".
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
            // The setter accepts null without complaint, but ToString then throws at this
            // property, because it calls ToString on every value.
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
        /// Name
        /// </summary>
        public string Name
        {
            get { return this.myName; }
            set { this.myName = value; }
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
        /// PrimaryBusType
        /// </summary>
        public string PrimaryBusType
        {
            get { return this.myPrimaryBusType; }
            set { this.myPrimaryBusType = value; }
        }

        /// <summary>
        /// RevisionNumber
        /// </summary>
        public string RevisionNumber
        {
            get { return this.myRevisionNumber; }
            set { this.myRevisionNumber = value; }
        }

        /// <summary>
        /// SecondaryBusType
        /// </summary>
        public string SecondaryBusType
        {
            get { return this.mySecondaryBusType; }
            set { this.mySecondaryBusType = value; }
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
        #endregion

        #region constructors

        ///<summary>
        ///constructor this[]
        ///</summary>
        public Win32_MotherboardDevice()
        {
            // Only step of the parameterless constructor; the object ends with every property
            // equal to string.Empty.
            this.Initialize();
        }

        ///<summary>
        ///constructor this[param]
        ///</summary>
        /// <param name="managemetObject">managemetObject</param>
        public Win32_MotherboardDevice(System.Management.ManagementObject managemetObject)
        {
            // If Convert throws partway, the constructor fails and the half-filled instance is
            // never returned to the caller.
            this.Initialize();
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
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_MotherboardDevice).GetProperties();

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
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_MotherboardDevice).GetProperties();
            // Holds the text for the current property between the lookup and the reflective store.
            string value;

            // lese für alle Eigenschaften die Werte aus dem Management Objekt
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
            {
                // Uses the property's name as the key, so DeviceID is filled from the value found
                // under "DeviceID"; the returned string is stored unchanged.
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
            string return_Value = string.Empty;
            // Reflection does not promise declaration order, so the line order of the output
            // follows whatever order GetProperties reports.
            PropertyInfo[] pi = typeof(Win32_MotherboardDevice).GetProperties();

            // These three assignments change static StringFormater state that every other user
            // shares. They are repeated on each call so the listing does not depend on settings
            // left behind by earlier callers.
            QuariRo.Utilities.StringFormater.Alignment = QuariRo.Contracts.Enums.Alignment.None;
            QuariRo.Utilities.StringFormater.AnzahlGesamtZeichen = 40;
            QuariRo.Utilities.StringFormater.Füllzeichen = " ";

            foreach (PropertyInfo p in pi)
            {
                // With twenty-two properties this yields twenty-two lines; for example, a Status
                // value of "OK" gives TextAlign("Status") + ": OK" + newline.
                return_Value += QuariRo.Utilities.StringFormater.TextAlign(p.Name) + ": " + p.GetValue(this, null).ToString() + System.Environment.NewLine;
            }

            // Ends with a newline after the last property. An instance from the parameterless
            // constructor still lists every name, each followed by ": " and nothing else.
            return return_Value;
        }

        #endregion

    } // Win32_MotherboardDevice
} // QuariRo.SystemInformation
