/*
 * A picture entry of a protocol, serialized as XML elements: a numeric id, a file path and a
 * PictureID enum type. New instances start with id 0, an empty path and type None.
 */
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;

namespace QuariRo.Protocol
{
    public class ProtokollPictureInfo
    {
        [XmlElement(ElementName = "PICTUREID")]
        public int PictureID { get; set; }
        [XmlElement(ElementName = "PICTUREFILE")]
        public string PictureFile { get; set; }
        [XmlElement(ElementName = "PICTURETYPE")]
        public PictureID PictureType { get; set; }

        public ProtokollPictureInfo()
        {
            PictureFile = "";
            PictureID = 0;
            // Written out in full because inside this class the bare name PictureID refers to the
            // int property.
            PictureType = QuariRo.Contracts.Enums.PictureID.None;
        }
    }
}
