using QuariRo.Contracts.Enums;
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuariRo.Limits
{
    /// <summary>
    /// Für eine Gruppe von DeviceIDs gibt es eine Gruppe von Grenzwerten.
    /// Diese sind hier zusammengefasst.
    /// </summary>
    public class Grenzwerte
    {
        #region Properties

        private DeviceID myDeviceID;
        /// <summary>
        /// DeviceID dieser Instanz
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        public DeviceID DeviceID
        {
            get { return myDeviceID; }
            set
            {
                myDeviceID = value;
            }
        }
        private string myText;
        /// <summary>
        /// Text dazu, optional, z.B. verwendete Grenzwerttabelle
        /// </summary>
        [XmlAttribute(AttributeName = "txt")]
        public string Text
        {
            get { return myText; }
            set
            {
                myText = value;
            }
        }
        private string myInfo;
        /// <summary>
        /// Info dazu, optional, z.B. Fundstelle
        /// </summary>
        [XmlAttribute(AttributeName = "info")]
        public string Info
        {
            get { return myInfo; }
            set
            {
                myInfo = value;
            }
        }

        /// <summary>
        /// An untyped ArrayList gives the serializer no element type, so entries are written and
        /// read only as LIMIT elements of type Grenzwert.
        /// </summary>
        private ArrayList myGrenzwerteAL;
        /// <summary>
        /// Liste von Grenzwerten für diese DeviceID
        /// </summary>
        [XmlArray("LIMITS")]
        [XmlArrayItem(Type = typeof(Grenzwert), ElementName = "LIMIT")]
        public ArrayList GrenzwerteAL
        {
            get { return myGrenzwerteAL; }
            set { myGrenzwerteAL = value; }
        }
        #endregion

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; attributes missing from the XML keep
        /// the defaults set in Initialize.
        /// </summary>
        public Grenzwerte() { Initialize(); }

        private void Initialize()
        {
            // A new set has no device (NA), empty texts and an empty list rather than null.
            myDeviceID = DeviceID.No_Device_ID;
            myGrenzwerteAL = new ArrayList();
            myText = "";
            myInfo = "";
        }
    }
}
