/*
 * Reads one device's entry from the local machine registry and keeps a fixed set of its values as
 * text, then renders them as a readable name/value listing. The key path is the shared static
 * prefix plus a device ID passed to the constructor. The constructor resets every field, opens the
 * key and, if it exists, copies thirteen named values into the string fields. The opened key stays
 * reachable through a property. ToString reads only the cached strings, not the registry, so the
 * text reflects the state at construction or whatever was set through the properties afterwards.
 */
using System;
using System.Management;
using QuariRo.Utilities;
using Microsoft.Win32;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// Holds a snapshot of one device's registry values; every value property is a plain string
    /// with a public setter, so callers can change what ToString prints without touching the
    /// registry.
    /// </summary>
    public class RegUSBDevice
    {
        /// <summary>
        /// Public and not readonly, so a change here affects the path used by every later
        /// construction that passes a device ID; instances built earlier keep what they already
        /// read.
        /// </summary>
        public static string RegPfadToUSB = "SYSTEM\\CurrentControlSet\\Enum\\";

        /// <summary>
        /// Stays null when the default constructor is used or when the key for the given device ID
        /// does not exist, so callers must check it before use.
        /// </summary>
        private RegistryKey myRegKeyUSBDevice = null;
        public RegistryKey RegKeyUSBDevice
        {
            get { return myRegKeyUSBDevice; }
            set { myRegKeyUSBDevice = value; }
        }

        /// <summary>
        /// Each value field below starts empty and stays empty unless Convert finds the key; what
        /// RegItem.GetValue returns for a missing value decides the text when the key exists.
        /// </summary>
        private string myCapabilities = string.Empty;
        public string Capabilities
        {
            get { return myCapabilities; }
            set { myCapabilities = value; }
        }

        private string myClass = string.Empty;
        public string Class
        {
            get { return myClass; }
            set { myClass = value;}
        }

        private string myClassGUID = string.Empty;
        public string ClassGUID
        {
            get { return myClassGUID; }
            set { myClassGUID = value; }
        }

        private string myCompatibleIDs = string.Empty;
        public string CompatibleIDs
        {
            get { return myCompatibleIDs; }
            set { myCompatibleIDs = value; }
        }

        private string myConfigFlags = string.Empty;
        public string ConfigFlags
        {
            get { return myConfigFlags; }
            set { myConfigFlags = value; }
        }

        private string myDeviceDesc = string.Empty;
        public string DeviceDesc
        {
            get { return myDeviceDesc; }
            set { myDeviceDesc = value; }
        }

        private string myDriver = string.Empty;
        public string Driver
        {
            get { return myDriver; }
            set { myDriver = value; }
        }

        private string myFriendlyName = string.Empty;
        public string FriendlyName
        {
            get { return myFriendlyName; }
            set { myFriendlyName = value; }
        }

        private string myHardwareID = string.Empty;
        public string HardwareID
        {
            get { return myHardwareID; }
            set { myHardwareID = value; }
        }

        private string myLocationInformation = string.Empty;
        public string LocationInformation
        {
            get { return myLocationInformation; }
            set { myLocationInformation = value; }
        }

        private string myMfg = string.Empty;
        public string Mfg
        {
            get { return myMfg; }
            set { myMfg = value; }
        }

        private string myService = string.Empty;
        public string Service
        {
            get { return myService; }
            set { myService = value; }
        }

        private string myUINumber = string.Empty;
        public string UINumber
        {
            get { return myUINumber; }
            set { myUINumber = value; }
        }

        /// <summary>
        /// Leaves every value empty and the key null; fields are filled only through the property
        /// setters.
        /// </summary>
        public RegUSBDevice()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs first so that all fields are empty before Convert tries to fill them; if
        /// the key is missing the object still ends up in that empty state instead of failing.
        /// </summary>
        public RegUSBDevice(string deviceID)
        {
            Initialize();
            Convert(deviceID);
        }

        /// <summary>
        /// Puts the object into its empty state: all strings empty and no key, the same state the
        /// field initializers give.
        /// </summary>
        private void Initialize()
        {
            myCapabilities = string.Empty;
            myClass = string.Empty;
            myClassGUID = string.Empty;
            myCompatibleIDs = string.Empty;
            myConfigFlags = string.Empty;
            myDeviceDesc = string.Empty;
            myDriver = string.Empty;
            myFriendlyName = string.Empty;
            myHardwareID = string.Empty;
            myLocationInformation = string.Empty;
            myMfg = string.Empty;
            myService = string.Empty;
            myUINumber = string.Empty;
            myRegKeyUSBDevice = null;
        }

        private void Convert(string deviceID)
        {
            // Joins the prefix and the ID with no separator, so the ID must not start with a
            // backslash; for example, "A\\B" becomes "SYSTEM\\CurrentControlSet\\Enum\\A\\B" under
            // HKEY_LOCAL_MACHINE.
            string RegPfad = RegPfadToUSB + deviceID;
            // OpenSubKey with only a name opens the key read-only and returns null if it does not
            // exist.
            this.myRegKeyUSBDevice = Registry.LocalMachine.OpenSubKey(RegPfad);
            // A missing key is not an error here; all fields simply stay empty.
            if (myRegKeyUSBDevice != null)
            {
                // Each value name passed to RegItem.GetValue is a fixed literal that must match
                // the registry value name; renaming a property does not change which value is
                // read.
                this.myCapabilities = RegItem.GetValue(this.myRegKeyUSBDevice, "Capabilities");
                this.myClass = RegItem.GetValue(this.myRegKeyUSBDevice, "Class");
                this.myClassGUID = RegItem.GetValue(this.myRegKeyUSBDevice, "ClassGUID");
                this.myCompatibleIDs = RegItem.GetValue(this.myRegKeyUSBDevice, "CompatibleIDs");
                this.myConfigFlags = RegItem.GetValue(this.myRegKeyUSBDevice, "ConfigFlags");
                this.myDeviceDesc = RegItem.GetValue(this.myRegKeyUSBDevice, "DeviceDesc");
                this.myDriver = RegItem.GetValue(this.myRegKeyUSBDevice, "Driver");
                this.myFriendlyName = RegItem.GetValue(this.myRegKeyUSBDevice, "FriendlyName");
                this.myHardwareID = RegItem.GetValue(this.myRegKeyUSBDevice, "HardwareID");
                this.myLocationInformation = RegItem.GetValue(this.myRegKeyUSBDevice, "LocationInformation");
                this.myMfg = RegItem.GetValue(this.myRegKeyUSBDevice, "Mfg");
                this.myService = RegItem.GetValue(this.myRegKeyUSBDevice, "Service");
                this.myUINumber = RegItem.GetValue(this.myRegKeyUSBDevice, "UINumber");
            }
        }

        /// <summary>
        /// Builds thirteen lines in a fixed order, one per cached value, each ending in
        /// Environment.NewLine, so the result always ends with a line break.
        /// </summary>
        public override string ToString()
        {
            string returnValue = string.Empty;
            // StringFormater holds these settings statically and shares them with every other
            // caller, so they are set again on each call, just before any TextAlign call, instead
            // of relying on what another caller left.
            StringFormater.Alignment = Contracts.Enums.Alignment.Left;
            StringFormater.AnzahlGesamtZeichen = 40;
            StringFormater.Füllzeichen = " ";
            // Each line is the formatted label, then ": ", then the raw value; an empty value
            // leaves the line ending right after the colon and space.
            returnValue = returnValue + StringFormater.TextAlign("Capabilities") + ": " + this.myCapabilities + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Class") + ": " + this.myClass + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("ClassGUID") + ": " + this.myClassGUID + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("CompatibleIDs") + ": " + this.myCompatibleIDs + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("ConfigFlags") + ": " + this.myConfigFlags + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("DeviceDesc") + ": " + this.myDeviceDesc + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Driver") + ": " + this.myDriver + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("FriendlyName") + ": " + this.myFriendlyName + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("HardwareID") + ": " + this.myHardwareID + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("LocationInformation") + ": " + this.myLocationInformation + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Mfg") + ": " + this.myMfg + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("Service") + ": " + this.myService + Environment.NewLine;
            returnValue = returnValue + StringFormater.TextAlign("UINumber") + ": " + this.myUINumber + Environment.NewLine;
            return returnValue;
        }
    }
}
