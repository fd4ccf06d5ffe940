/*
 * Holds the volumes of one device as a list that reads and writes itself as a volumes XML element.
 * Setting Device pushes it to every volume already in the list, and ReadXml assigns it to each
 * volume as that volume is deserialized, so all of them share one device. The string indexer finds
 * a volume by partial name.
 */
using CYTETIA.Device.FileSystem2_2_0.Properties;
using QuariRo.Contracts.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYTETIA.Device.FileSystem2_2_0
{
    [XmlRoot(ElementName = "volumes", IsNullable = false)]
    public class Volumes : List<IVolume>, IVolumes, IXmlSerializable
    {
        #region private members

        private IDevice device;

        #endregion
        #region public members

        public IDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
                // Only the volumes present at the time of assignment are updated; volumes added
                // later through Add keep their own Device.
                foreach (IVolume volume in this)
                {
                    volume.Device = device;
                }
            }
        }

        public IVolume this[string name]
        {
            get
            {
                // Strips one trailing Resources.Colon, then returns the first volume whose name
                // contains the rest, or null if none does. With volumes AB and B in that order, a
                // lookup of B: returns AB.
                if (name.EndsWith(Resources.Colon))
                {
                    name = name.Substring(0, name.Length - 1);
                }

                return this.Where(s => s.Name.Contains(name)).FirstOrDefault();
            }
        }


        #endregion
        #region public constructors

        public Volumes() : base() { }

        internal Volumes(IDevice _device) : base()
        {
            this.Device = _device;
        }

        #endregion
        #region public IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            // No schema is supplied, which IXmlSerializable permits.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The list is emptied first, so a reader that is not positioned on the volumes element
            // leaves the list empty.
            Clear();

            if (!reader.IsStartElement(Resources.VolumesXmlElementName))
            {
                return;
            }

            do
            {
                try
                {
                    // Each pass deserializes one Volume from the current reader position and gives
                    // it this list's Device. An entry that fails is logged and skipped, and the
                    // loop goes on while the reader stands at a volumes start element.
                    XmlSerializer objSerializer = new XmlSerializer(typeof(Volume));
                    Volume volume = (Volume)objSerializer.Deserialize(reader);
                    if (volume != null)
                    {
                        volume.Device = Device;
                        Add(volume);
                    }
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(typeof(Volume)).Error(ex);
                }
            } while (reader.IsStartElement(Resources.VolumesXmlElementName));
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer objSerializer = new XmlSerializer(typeof(Volume));
            foreach (IVolume volume in this)
            {
                // Writes each item with the Volume serializer, one element per volume, inside the
                // element that the caller's serializer opened.
                objSerializer.Serialize(writer, volume);
            }
        }

        #endregion
    }
}
