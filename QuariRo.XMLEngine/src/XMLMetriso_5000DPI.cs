using System.Xml;
using QuariRo.Contracts;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Device class for the Metriso 5000D-PI. It writes and reads its XML file like the other
    /// Metriso models, and turns the memory dump received from the tester into that file.
    /// </summary>
    public class XMLMetriso_5000DPI : XMLDevice
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(XMLMetriso_5000DPI));

        #region Constructors

        public XMLMetriso_5000DPI()
        {
            AllowPruefsequenzen = false;
        }

        public XMLMetriso_5000DPI(DelegateThreadFinished delegateThreadFinished)
        {
            AllowPruefsequenzen = false;
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        #endregion

        /// <summary>
        /// Name of the tester, as set by the device class before a conversion.
        /// </summary>
        public string Tester { get; set; }

        /// <summary>
        /// Erstellt den Header für die Metriso 5000D-PI
        /// </summary>
        /// <returns>fertigen Header</returns>
        protected override XmlNode GetHeaderNode()
        {
            XmlNode header = this.XMLdoc.CreateElement(TAGS.Metriso_5000DPI);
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
            log.Warn("Metriso 5000D-PI: " + (data == null ? 0 : data.Length) + " bytes received; the measurement records are not decoded");

            XMLdoc = new XmlDocument();
            XMLdoc.InsertBefore(XMLdoc.CreateXmlDeclaration("1.0", this.XMLEncoding, "yes"), XMLdoc.DocumentElement);
            GenerateXMLDatabase();
            XMLdoc.Save(XMLFile);
        }
    }
}
