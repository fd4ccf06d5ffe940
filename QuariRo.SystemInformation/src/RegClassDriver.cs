/*
 * Reads the registry values of one device-class driver entry under HKEY_LOCAL_MACHINE and keeps
 * them as strings for display. A caller passes the subkey below RegPfadToClassDriver to the
 * constructor. The constructor first sets every field to an empty string, then opens the key and
 * copies eleven named values into the fields. If the key cannot be opened, the object stays in
 * that empty state with a null key. ToString lays the eleven values out as labelled lines through
 * the static StringFormater settings.
 */
using System;
using QuariRo.Utilities;
using QuariRo.Contracts.Enums;
using Microsoft.Win32;
using System.Management;

namespace QuariRo.SystemInformation
{
    public class RegClassDriver
    {
          #region private data
        /// <summary>
        /// Holds the key opened by Convert, or null when no driver subkey was given or it does not
        /// exist; it stays open for callers through RegKeyClassDriver, and nothing in this class
        /// disposes it.
        /// </summary>
        private RegistryKey  myRegKeyClassDriver;
        /// <summary>
        /// Each string field below gets the registry value of the same name, as returned by
        /// RegItem.GetValue, and is an empty string until then.
        /// </summary>
        private string myDevLoader;
        private string myDriverDate;
        private string myDriverDateData;
        private string myDriverDesc;
        private string myDriverVersion;
        private string myEnumPropPages32;
        private string myInfPath;
        private string myInfSection;
        private string myMatchingDeviceId;
        private string myNTMPDriver;
        private string myProviderName;
        #endregion

        #region properties
        /// <summary>
        /// Assigning a key here does not reload the string fields; they are filled only once, by
        /// Convert during construction, so later setters can make fields and key disagree.
        /// </summary>
        public RegistryKey  RegKeyClassDriver
        {
            get { return myRegKeyClassDriver; }
            set { myRegKeyClassDriver = value; }
        }
        public string DevLoader
        {
            get { return myDevLoader; }
            set { myDevLoader = value; }
        }
        public string DriverDate
        {
            get { return myDriverDate; }
            set { myDriverDate = value; }
        }
        public string DriverDateData
        {
            get { return myDriverDateData; }
            set { myDriverDateData = value; }
        }
        public string DriverDesc
        {
            get { return myDriverDesc; }
            set { myDriverDesc = value; }
        }
        public string DriverVersion
        {
            get { return myDriverVersion; }
            set { myDriverVersion = value; }
        }
        public string EnumPropPages32
        {
            get { return myEnumPropPages32; }
            set { myEnumPropPages32 = value; }
        }
        public string InfPath
        {
            get { return myInfPath; }
            set { myInfPath = value; }
        }
        public string InfSection
        {
            get { return myInfSection; }
            set { myInfSection = value; }
        }
        public string MatchingDeviceId
        {
            get { return myMatchingDeviceId; }
            set { myMatchingDeviceId = value; }
        }
        public string NTMPDriver
        {
            get { return myNTMPDriver; }
            set { myNTMPDriver = value; }
        }
        public string ProviderName
        {
            get { return myProviderName; }
            set { myProviderName = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every string field empty and the key null; the registry is not read.
        /// </summary>
        public RegClassDriver()
        {
            Initialize();
        }
        public RegClassDriver(string driver)
        {
            // Initialize must run before Convert so that, when the subkey is missing, every
            // property still reads as an empty string rather than null.
            Initialize();
            Convert(driver);
        }
        #endregion

        #region private Methods
        /// <summary>
        /// Resets all eleven strings to empty and drops any key reference, giving Convert and
        /// ToString a defined starting state.
        /// </summary>
        private void Initialize()
        {
            myDevLoader = string.Empty;
            myDriverDate = string.Empty;
            myDriverDateData = string.Empty;
            myDriverDesc = string.Empty;
            myDriverVersion = string.Empty;
            myEnumPropPages32 = string.Empty;
            myInfPath = string.Empty;
            myInfSection = string.Empty;
            myMatchingDeviceId = string.Empty;
            myNTMPDriver = string.Empty;
            myProviderName = string.Empty;
            myRegKeyClassDriver = null;
        }
        private void Convert(string driver)
        {
            // The base path ends in a backslash, so driver is appended directly: for driver
            // "X\0003" the key opened is SYSTEM\CurrentControlSet\Control\Class\X\0003 under
            // HKEY_LOCAL_MACHINE.
            string actPath = RegPfadToClassDriver + driver;

            // OpenSubKey with only a name opens the key read-only and returns null when it does
            // not exist.
            myRegKeyClassDriver = Registry.LocalMachine.OpenSubKey(actPath);

            // Without a key the fields keep the empty strings from Initialize, so a wrong driver
            // path yields an all-blank object and no error.
            if (myRegKeyClassDriver != null)
            {
                // Each value name is read separately; what a missing value produces is decided by
                // RegItem.GetValue.
                myDevLoader         = RegItem.GetValue(myRegKeyClassDriver, "DevLoader");
                myDriverDate        = RegItem.GetValue(myRegKeyClassDriver, "DriverDate");
                myDriverDateData    = RegItem.GetValue(myRegKeyClassDriver, "DriverDateData");
                myDriverDesc        = RegItem.GetValue(myRegKeyClassDriver, "DriverDesc");
                myDriverVersion     = RegItem.GetValue(myRegKeyClassDriver, "DriverVersion");
                myEnumPropPages32   = RegItem.GetValue(myRegKeyClassDriver, "EnumPropPages32");
                myInfPath           = RegItem.GetValue(myRegKeyClassDriver, "InfPath");
                myInfSection        = RegItem.GetValue(myRegKeyClassDriver, "InfSection");
                myMatchingDeviceId  = RegItem.GetValue(myRegKeyClassDriver, "MatchingDeviceId");
                myNTMPDriver        = RegItem.GetValue(myRegKeyClassDriver, "NTMPDriver");
                myProviderName      = RegItem.GetValue(myRegKeyClassDriver, "ProviderName");
            }
        }

        public override string ToString()
        {
            string myText = string.Empty;
            // These settings are static on StringFormater, so they are set here before every
            // TextAlign call and stay in effect for any later caller.
            StringFormater.Alignment = Alignment.Left;
            StringFormater.AnzahlGesamtZeichen = 40;
            StringFormater.Füllzeichen = " ";
            // Each line is label, ": ", value and a newline in fixed order, so the result always
            // has eleven lines even when values are empty; the longest label, MatchingDeviceId,
            // has 16 characters against the 40 set above.
            myText = myText + StringFormater.TextAlign("DevLoader") + ": " + myDevLoader + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("DriverDate") + ": " + myDriverDate+ Environment.NewLine;
            myText = myText + StringFormater.TextAlign("DriverDateData") + ": " + myDriverDateData + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("DriverDesc") + ": " + myDriverDesc + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("DriverVersion") + ": " + myDriverVersion + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("EnumPropPages32") + ": " + myEnumPropPages32 + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("InfPath") + ": " + myInfPath + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("InfSection") + ": " + myInfSection + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("MatchingDeviceId") + ": " + myMatchingDeviceId + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("NTMPDriver") + ": " + myNTMPDriver + Environment.NewLine;
            myText = myText + StringFormater.TextAlign("ProviderName") + ": " + myProviderName+ Environment.NewLine;
            return myText;
        }
        #endregion

        /// <summary>
        /// Public, static and writable, so changing it redirects every later Convert call in the
        /// process; it must keep its trailing backslash for the concatenation in Convert.
        /// </summary>
        public static string RegPfadToClassDriver = @"SYSTEM\CurrentControlSet\Control\Class\";
    }
}
