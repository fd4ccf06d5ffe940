using System.Xml;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Device class for the Metriso 2000. It reads and writes like the Metriso 3000 (XMLEngine
    /// reads both with XMLMetriso_3000) and only changes the root element written in the header.
    /// </summary>
    public class XMLMetriso_2000 : XMLMetriso_3000
    {
        public XMLMetriso_2000() : base()
        {
        }

        /// <summary>
        /// Name of the tester, as set by the device class before a conversion.
        /// </summary>
        public string Tester { get; set; }

        /// <summary>
        /// Erstellt den Header für die Metriso2000
        /// </summary>
        /// <returns>fertigen Header</returns>
        protected override XmlNode GetHeaderNode()
        {
            XmlNode header = this.XMLdoc.CreateElement(TAGS.Metriso_2000);
            AddAttribut(ref header, ATTRIBUTES.version, this.Header.Version);
            AddAttribut(ref header, ATTRIBUTES.date, this.Header.Date);
            AddAttribut(ref header, ATTRIBUTES.language, this.Header.Language);
            AddAttribut(ref header, ATTRIBUTES.country, this.Header.Country);
            AddAttribut(ref header, ATTRIBUTES.etcversion, this.Header.ETCVersion);

            return header;
        }

        /// <summary>
        /// Writes XMLFile for a memory dump received from the tester: the header, the tester's
        /// identity (Ident) and the database. The measurements of the dump are not decoded; the dump
        /// itself stays in the .dat file that the
        /// device class writes beside the XML file.
        /// </summary>
        public void ConvertToXML(byte[] data)
        {
            XMLdoc = new XmlDocument();
            XMLdoc.InsertBefore(XMLdoc.CreateXmlDeclaration("1.0", this.XMLEncoding, "yes"), XMLdoc.DocumentElement);
            GenerateXMLDatabase();
            XMLdoc.Save(XMLFile);
        }
    }
}
