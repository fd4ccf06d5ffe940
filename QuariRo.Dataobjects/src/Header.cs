/*
 * Holds the descriptive header values of a file as plain get/set properties over protected fields,
 * with no validation or conversion. The constructor sets every string to empty and the device to
 * DeviceID.No_Device_ID, so a new header returns no nulls until a caller assigns one.
 */
using System;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// The header of a file that will be openned
    /// </summary>
    public class Header
    {
        #region Class variables
        /// <summary>
        /// Protected, so derived classes can read and write these backing values directly,
        /// bypassing the properties.
        /// </summary>
        protected string myVersion;
        protected string myDate;
        protected string myLanguage;
        protected string myCountry;
        protected string myETCVersion;
        protected DeviceID myDeviceID;

        public string Version
        {
            get { return myVersion; }
            set { myVersion = value; }
        }

        public string Date
        {
            get { return myDate; }
            set { myDate = value; }
        }

        public string Language
        {
            get { return myLanguage; }
            set { myLanguage = value; }
        }

        public string Country
        {
            get { return myCountry; }
            set { myCountry = value; }
        }

        public string ETCVersion
        {
            get { return myETCVersion; }
            set { myETCVersion = value; }
        }

        /// <summary>
        /// The property has the same name as the DeviceID enum type, yet inside this class
        /// DeviceID.No_Device_ID still resolves to the enum member.
        /// </summary>
        public DeviceID DeviceID
        {       
            get { return myDeviceID; }
            set { myDeviceID = value; }
        }
        #endregion

        public Header()
        {
            myCountry = string.Empty;
            myLanguage = string.Empty;
            myDate = string.Empty;
            myVersion = string.Empty;
            myETCVersion = string.Empty;
            myDeviceID = DeviceID.No_Device_ID;
        }
    }
}
