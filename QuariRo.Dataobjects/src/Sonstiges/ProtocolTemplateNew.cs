/*
 * Describes one protocol template, with name, report, language, template, device and protocol
 * type, as an XML root element whose values are all attributes. ToString formats every property
 * for display or logging.
 */
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects.Sonstiges
{
    [XmlRoot(ElementName = "PROTOCOLTEMPLATENEW")]
    public class ProtocolTemplateNew
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("report")]
        public string Report { get; set; }

        [XmlAttribute("language")]
        public string Language { get; set; }

        [XmlAttribute("template")]
        public string Template { get; set; }

        /// <summary>
        /// XmlSerializer writes enum properties as the member name, so renaming a DeviceID or
        /// ProtokollTyp member breaks reading of stored templates.
        /// </summary>
        [XmlAttribute("device")]
        public DeviceID Device { get; set; }

        [XmlAttribute("protocol_type")]
        public ProtokollTyp ProtocolType { get; set; }

        /// <summary>
        /// Needed by XmlSerializer, which creates the object first and then sets the attributes
        /// through the property setters.
        /// </summary>
        public ProtocolTemplateNew()
        {
        }

        public ProtocolTemplateNew(string name, string report, string languange, string template, DeviceID device,
            ProtokollTyp protocolType)
        {
            this.Name = name;
            this.Report = report;
            this.Language = languange;
            this.Template = template;
            this.Device = device;
            this.ProtocolType = protocolType;
        }

        /// <summary>
        /// The Report value is labeled "XtraReport" in this text, not "Report".
        /// </summary>
        public override string ToString()
        {
            return
                string.Format(
                    "Name:{0}, XtraReport:{1}, Language:{2}, Template:{3}, Device:{4}, ProtocolType:{5}", Name,
                    Report, Language, Template, Device, ProtocolType);
        }
    }
}
