/*
 * A string value stored under an id, serialized as the XML attributes id and value.
 * ProtokollEngine passes it to a report only when the report definition declares a parameter with
 * the same name as ID.
 */
using System.Xml.Serialization;


namespace QuariRo.Protocol
{
    public class ProtokollParameter
    {
        #region Properties - Defaultwerte und Datei
        private string myID;
        [XmlAttribute(AttributeName = "id")]
        public string ID
        {
            get
            {
                return myID;
            }
            set
            {
                myID = value;
            }
        }
        private string myValue;
        [XmlAttribute(AttributeName = "value")]
        public string Value 
        {
            get
            {
                return myValue;
            }
            set
            {
                myValue = value;
            }
        }
        #endregion Properties - Defaultwerte und Datei

        #region Constructors
        /// <summary>
        /// Public and parameterless, as XmlSerializer requires. Both values start as empty strings
        /// rather than null.
        /// </summary>
        public ProtokollParameter()
        {
            myID = "";
            myValue = "";
        }

        public ProtokollParameter(string id, string value)
        {
            myID = id;
            myValue = value;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// For example, ID title with Value Test gives "ID=title, Value=Test".
        /// </summary>
        public override string ToString()
        {
            return string.Format("ID={0}, Value={1}", ID, Value);
        }

        #endregion Methods
    }
}
