/*
 * Holds one localized message as four strings that XmlSerializer writes and reads as the XML
 * attributes id, text, info and group, with a subclass that adds nothing. Each property reads and
 * writes its own protected field directly.
 */
using System.Xml;
using System.Xml.Serialization;


namespace QuariRo.Localization
{
    public class LocalizeMessage
    {
        protected string myID;
        protected string myText;
        protected string myInfo;
        protected string myGroup;

        [XmlAttribute(AttributeName = "id")]
        public string ID
        {
            get { return myID; }
            set { myID = value; }
        }

        [XmlAttribute(AttributeName = "text")]
        public string Text
        {
            get { return myText; }
            set { myText = value; }
        }

        [XmlAttribute(AttributeName = "info")]
        public string Info
        {
            get { return myInfo; }
            set { myInfo = value; }
        }

        [XmlAttribute(AttributeName = "group")]
        public string Group
        {
            get { return myGroup; }
            set { myGroup = value; }
        }

        /// <summary>
        /// Starting every field at an empty string rather than null means XmlSerializer emits all
        /// four attributes, even on an untouched instance.
        /// </summary>
        public LocalizeMessage()
        {
            myGroup = "";
            myID = "";
            myInfo = "";
            myText = "";
        }
    }

    /// <summary>
    /// Adds no members, so it serializes through the same four attributes and empty-string defaults
    /// as its base.
    /// </summary>
    public class LocalizeTables : LocalizeMessage
    {
        public LocalizeTables()
        {
        }
    }
}
