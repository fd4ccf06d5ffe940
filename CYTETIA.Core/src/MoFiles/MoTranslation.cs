/*
 * Serializes as a TRANSLATION element, with Key as an attribute and Value as the element text.
 */
using System;
using System.Xml.Serialization;

namespace CYTETIA.Core.MoFiles
{
    [XmlRoot("TRANSLATION")]
    [Serializable]
    public class MoTranslation
    {
        [XmlAttribute]
        public string Key { get; set; }
        [XmlText]
        public string Value { get; set; }

    }
}
