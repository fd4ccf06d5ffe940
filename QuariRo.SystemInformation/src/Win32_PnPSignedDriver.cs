/*
 * Copies the properties of one Windows Management Instrumentation object, expected to be a
 * Win32_PnPSignedDriver instance describing an installed Plug and Play driver, into string fields,
 * and renders them as a name/value listing. The constructor that takes a ManagementObject first
 * empties every field, then reads twenty-eight named properties through Management.GetValue in one
 * pass. No reference to the management object is kept, so later changes to it do not show up here.
 * ToString uses only the stored strings together with the shared StringFormater settings, so the
 * same object always yields the same text unless its properties are changed through their setters.
 */
using System;
using System.Management;
using QuariRo.Utilities;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// Holds a detached text snapshot of one signed-driver entry; every property is a string
    /// regardless of the underlying type, with public setters except Caption.
    /// </summary>
    public class Win32_PnPSignedDriver
    {
        /// <summary>
        /// Caption is protected, so outside code can neither read nor set it; it can only be filled
        /// by Convert or changed by a derived class, yet ToString still prints it.
        /// </summary>
        private string myCaption = string.Empty;
        protected string Caption
        {
            get { return myCaption; }
            set { myCaption = value; }
        }

        /// <summary>
        /// ClassGuid and HardWareID keep the spelling of the management property names read in
        /// Convert, which differs from the similar registry-based device class in the same
        /// namespace.
        /// </summary>
        private string myClassGuid = string.Empty;
        public string ClassGuid
        {
            get { return myClassGuid; }
            set { myClassGuid = value; }
        }

        private string myCompatID = string.Empty;
        public string CompatID
        {
            get { return myCompatID; }
            set { myCompatID = value; }
        }

        private string myCreationClassName = string.Empty;
        public string CreationClassName
        {
            get { return myCreationClassName; }
            set { myCreationClassName = value; }
        }

        private string myDescription = string.Empty;
        public string Description
        {
            get { return myDescription; }
            set { myDescription = value; }
        }

        private string myDeviceClass = string.Empty;
        public string DeviceClass
        {
            get { return myDeviceClass; }
            set { myDeviceClass = value; }
        }

        private string myDeviceID = string.Empty;
        public string DeviceID
        {
            get { return myDeviceID; }
            set { myDeviceID = value; }
        }

        private string myDeviceName = string.Empty;
        public string DeviceName
        {
            get { return myDeviceName; }
            set { myDeviceName = value; }
        }

        private string myDevLoader = string.Empty;
        public string DevLoader
        {
            get { return myDevLoader; }
            set { myDevLoader = value; }
        }

        /// <summary>
        /// Dates, flags and version values are stored as whatever text Management.GetValue
        /// produces, with no parsing, so callers comparing or sorting them must convert the strings
        /// themselves.
        /// </summary>
        private string myDriverDate = string.Empty;
        public string DriverDate
        {
            get { return myDriverDate; }
            set { myDriverDate = value; }
        }

        private string myDriverName = string.Empty;
        public string DriverName
        {
            get { return myDriverName; }
            set { myDriverName = value; }
        }

        private string myDriverProviderName = string.Empty;
        public string DriverProviderName
        {
            get { return myDriverProviderName; }
            set { myDriverProviderName = value; }
        }

        private string myDriverVersion = string.Empty;
        public string DriverVersion
        {
            get { return myDriverVersion; }
            set { myDriverVersion = value; }
        }

        private string myFriendlyName = string.Empty;
        public string FriendlyName
        {
            get { return myFriendlyName; }
            set { myFriendlyName = value; }
        }

        private string myHardWareID = string.Empty;
        public string HardWareID
        {
            get { return myHardWareID; }
            set { myHardWareID = value; }
        }

        private string myInfName = string.Empty;
        public string InfName
        {
            get { return myInfName; }
            set { myInfName = value; }
        }

        private string myInstallDate = string.Empty;
        public string InstallDate
        {
            get { return myInstallDate; }
            set { myInstallDate = value; }
        }

        /// <summary>
        /// IsSigned and Started are kept as text, so a test on them must compare strings rather
        /// than booleans.
        /// </summary>
        private string myIsSigned = string.Empty;
        public string IsSigned
        {
            get { return myIsSigned; }
            set { myIsSigned = value; }
        }

        private string myLocation = string.Empty;
        public string Location
        {
            get { return myLocation; }
            set { myLocation = value; }
        }

        private string myManufacturer = string.Empty;
        public string Manufacturer
        {
            get { return myManufacturer; }
            set { myManufacturer = value; }
        }

        private string myName = string.Empty;
        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        /// <summary>
        /// PDO is read and printed like the other values; nothing here interprets it.
        /// </summary>
        private string myPDO = string.Empty;
        public string PDO
        {
            get { return myPDO; }
            set { myPDO = value; }
        }

        private string mySigner = string.Empty;
        public string Signer
        {
            get { return mySigner; }
            set { mySigner = value; }
        }

        private string myStarted = string.Empty;
        public string Started
        {
            get { return myStarted; }
            set { myStarted = value; }
        }

        private string myStartMode = string.Empty;
        public string StartMode
        {
            get { return myStartMode; }
            set { myStartMode = value; }
        }

        private string myStatus = string.Empty;
        public string Status
        {
            get { return myStatus; }
            set { myStatus = value; }
        }

        private string mySystemCreationClassName = string.Empty;
        public string SystemCreationClassName
        {
            get { return mySystemCreationClassName; }
            set { mySystemCreationClassName = value; }
        }

        /// <summary>
        /// SystemName is the last field both filled by Convert and printed by ToString; each new
        /// field needs an entry in Initialize, Convert and ToString to take part in all three
        /// steps.
        /// </summary>
        private string mySystemName = string.Empty;
        public string SystemName
        {
            get { return mySystemName; }
            set { mySystemName = value; }
        }

        /// <summary>
        /// Every property stays empty until a caller assigns it through a setter.
        /// </summary>
        public Win32_PnPSignedDriver()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs before Convert so that any property Convert leaves untouched, for
        /// example if GetValue throws part-way, keeps the empty value rather than an older one.
        /// </summary>
        public Win32_PnPSignedDriver(ManagementObject managemetObject)
        {
            Initialize();
            Convert(managemetObject);
        }

        /// <summary>
        /// Sets all twenty-eight fields, including the protected Caption, back to empty, the same
        /// state the field initializers give.
        /// </summary>
        private void Initialize()
        {
            myCaption = string.Empty;
            myClassGuid = string.Empty;
            myCompatID = string.Empty;
            myCreationClassName = string.Empty;
            myDescription = string.Empty;
            myDeviceClass = string.Empty;
            myDeviceID = string.Empty;
            myDeviceName = string.Empty;
            myDevLoader = string.Empty;
            myDriverDate = string.Empty;
            myDriverName = string.Empty;
            myDriverProviderName = string.Empty;
            myDriverVersion = string.Empty;
            myFriendlyName = string.Empty;
            myHardWareID = string.Empty;
            myInfName = string.Empty;
            myInstallDate = string.Empty;
            myIsSigned = string.Empty;
            myLocation = string.Empty;
            myManufacturer = string.Empty;
            myName = string.Empty;
            myPDO = string.Empty;
            mySigner = string.Empty;
            this.myStarted = string.Empty;
            myStartMode = string.Empty;
            myStatus = string.Empty;
            mySystemCreationClassName = string.Empty;
            mySystemName = string.Empty;
        }

        /// <summary>
        /// Makes one Management.GetValue call per property, in declaration order; each literal must
        /// match a property name on the management object, and what is stored for a missing or null
        /// property depends on that helper.
        /// </summary>
        private void Convert(ManagementObject managemetObject)
        {
            // Caption is filled here even though outside code cannot read it back except through
            // ToString.
            this.myCaption = Management.GetValue(managemetObject, "Caption");
            this.myClassGuid = Management.GetValue(managemetObject, "ClassGuid");
            this.myCompatID = Management.GetValue(managemetObject, "CompatID");
            this.myCreationClassName = Management.GetValue(managemetObject, "CreationClassName");
            this.myDescription = Management.GetValue(managemetObject, "Description");
            this.myDeviceClass = Management.GetValue(managemetObject, "DeviceClass");
            this.myDeviceID = Management.GetValue(managemetObject, "DeviceID");
            this.myDeviceName = Management.GetValue(managemetObject, "DeviceName");
            this.myDevLoader = Management.GetValue(managemetObject, "DevLoader");
            this.myDriverDate = Management.GetValue(managemetObject, "DriverDate");
            this.myDriverName = Management.GetValue(managemetObject, "DriverName");
            this.myDriverProviderName = Management.GetValue(managemetObject, "DriverProviderName");
            this.myDriverVersion = Management.GetValue(managemetObject, "DriverVersion");
            this.myFriendlyName = Management.GetValue(managemetObject, "FriendlyName");
            // The literal "HardWareID" is passed exactly as written; the key text here is
            // independent of the C# property name.
            this.myHardWareID = Management.GetValue(managemetObject, "HardWareID");
            this.myInfName = Management.GetValue(managemetObject, "InfName");
            this.myInstallDate = Management.GetValue(managemetObject, "InstallDate");
            this.myIsSigned = Management.GetValue(managemetObject, "IsSigned");
            this.myLocation = Management.GetValue(managemetObject, "Location");
            this.myManufacturer = Management.GetValue(managemetObject, "Manufacturer");
            this.myName = Management.GetValue(managemetObject, "Name");
            this.myPDO = Management.GetValue(managemetObject, "PDO");
            this.mySigner = Management.GetValue(managemetObject, "Signer");
            // Started and StartMode are read as two separate properties and stored independently.
            this.myStarted = Management.GetValue(managemetObject, "Started");
            this.myStartMode = Management.GetValue(managemetObject, "StartMode");
            this.myStatus = Management.GetValue(managemetObject, "Status");
            this.mySystemCreationClassName = Management.GetValue(managemetObject, "SystemCreationClassName");
            // The last read; after this line every field holds the text from the management object
            // or whatever GetValue gave for it.
            this.mySystemName = Management.GetValue(managemetObject, "SystemName");
        }

        /// <summary>
        /// Produces twenty-eight lines in the same order as Convert, each ending in
        /// Environment.NewLine, so the text always ends with a line break.
        /// </summary>
        public override string ToString()
        {
            string returnValue = string.Empty;
            // StringFormater keeps Alignment, AnzahlGesamtZeichen and Füllzeichen statically for
            // every caller, so they are set here on each call, before the first TextAlign, to keep
            // the output from depending on what other code set last.
            StringFormater.Alignment = Contracts.Enums.Alignment.Left;
            StringFormater.AnzahlGesamtZeichen = 40;
            StringFormater.Füllzeichen = " ";
            // Each line is the formatted label, then ": ", then the stored value; the label is a
            // fixed literal, so renaming a property does not change the printed name.
            returnValue = returnValue + StringFormater.TextAlign("Caption") + ": " + this.myCaption + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("ClassGuid") + ": " + this.myClassGuid + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("CompatID") + ": " + this.myCompatID + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("CreationClassName") + ": " + this.myCreationClassName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Description") + ": " + this.myDescription + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DeviceClass") + ": " + this.myDeviceClass + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DeviceID") + ": " + this.myDeviceID + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DeviceName") + ": " + this.myDeviceName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DevLoader") + ": " + this.myDevLoader + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DriverDate") + ": " + this.myDriverDate + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DriverName") + ": " + this.myDriverName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DriverProviderName") + ": " + this.myDriverProviderName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DriverVersion") + ": " + this.myDriverVersion + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("FriendlyName") + ": " + this.myFriendlyName + Environment.NewLine;
            // Prints the label in the same spelling as the property, so output and code stay easy
            // to match when searching.
            returnValue = returnValue + StringFormater.TextAlign("HardWareID") + ": " + this.myHardWareID + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("InfName") + ": " + this.myInfName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("InstallDate") + ": " + this.myInstallDate + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("IsSigned") + ": " + this.myIsSigned + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Location") + ": " + this.myLocation + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Manufacturer") + ": " + this.myManufacturer + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Name") + ": " + this.myName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("PDO") + ": " + this.myPDO + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Signer") + ": " + this.mySigner + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Started") + ": " + this.myStarted + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("StartMode") + ": " + this.myStartMode + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Status") + ": " + this.myStatus + Environment.NewLine;
            // "SystemCreationClassName" is the longest label here, 23 characters, still below the
            // width of 40 passed to StringFormater.
            returnValue = returnValue + StringFormater.TextAlign("SystemCreationClassName") + ": " + this.mySystemCreationClassName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("SystemName") + ": " + this.mySystemName + Environment.NewLine;
            // The result is built by repeated string concatenation; the whole text exists only in
            // returnValue and nothing is cached between calls.
            return returnValue;
        }
    }
}
