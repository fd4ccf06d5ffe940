/*
 * Declares the XML root UPDATEDEVICELIST with two lists, NOTUPDATEABLE and COMPATIBILITY.
 * XmlSerializer maps the UPDATEDEVICE elements of both lists to Updatedevice objects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace QuariRo.Device.Update
{
    [XmlRoot("UPDATEDEVICELIST")]
    public class UpdateDeviceList
    {
        private ArrayList myNotUpdateableAL;
        private ArrayList myCompatibilityAL;

        /// <summary>
        /// Both lists use the same item name, and only the enclosing XmlArray name keeps their
        /// entries apart in the XML.
        /// </summary>
        [XmlArrayItem(ElementName = "UPDATEDEVICE", Type = typeof(Updatedevice))]
        [XmlArray("NOTUPDATEABLE")]
        public ArrayList NotUpdateableAL
        {
            set { myNotUpdateableAL = value; }
            get { return myNotUpdateableAL; }
        }
        [XmlArrayItem(ElementName = "UPDATEDEVICE", Type = typeof(Updatedevice))]
        [XmlArray("COMPATIBILITY")]
        public ArrayList CompatibilityAL
        {
            set { myCompatibilityAL = value; }
            get { return myCompatibilityAL; }
        }

        public UpdateDeviceList()
        {
            // Both lists start empty, so callers can add entries without null checks.
            myNotUpdateableAL = new ArrayList();
            myCompatibilityAL = new ArrayList();
        }
    }
}
