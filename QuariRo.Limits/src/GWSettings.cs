/*
 * Plain settings object holding a list of device IDs, a list of file strings and a selected tab
 * index, with a public parameterless constructor and public read/write properties as XmlSerializer
 * needs.
 */
namespace QuariRo.Limits
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class GWSettings
    {
        List<QuariRo.Contracts.Enums.DeviceID> myListDeviceID;
        List<string> myListFiles;
        int mySelectedTab;

        public List<QuariRo.Contracts.Enums.DeviceID> ListDeviceID
        {
            get { return myListDeviceID; }
            set { myListDeviceID = value; }
        }

        public List<string> ListFiles
        {
            get { return myListFiles; }
            set { myListFiles = value; }
        }

        public int SelectedTab
        {
            get { return mySelectedTab; }
            set { mySelectedTab = value; }
        }

        /// <summary>
        /// Lists start empty rather than null, though the setters accept any replacement.
        /// </summary>
        public GWSettings()
        {
            myListDeviceID = new List<QuariRo.Contracts.Enums.DeviceID>();
            myListFiles = new List<string>();
            mySelectedTab = 0;
        }
    }
}
