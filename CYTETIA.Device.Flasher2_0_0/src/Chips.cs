/*
 * Holds a device's chips, read from XML, and initializes each chip with the device the first time
 * it is fetched through either indexer. Enumerating the list directly hands out chips without
 * initializing them. ReadXml clears the list, moves to the first descendant element named "Chips"
 * and deserializes it and each following "Chips" sibling as one Chip. Schema lookup and writing
 * throw NotSupportedException.
 */
using QuariRo.Contracts.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYTETIA.Device.Flasher2_0_0
{
    [XmlRoot(ElementName = "Chips", IsNullable = false)]
    public class Chips : List<IChip>, IXmlSerializable, IChips
    {
        #region private field(s)

        /// <summary>
        /// Passed to Initialize by both indexers, so it must be set before a chip is fetched.
        /// </summary>
        private IDevice device = null;

        #endregion

        #region public ctor

        public Chips(IDevice device) : this()
        {
            Device = device;
        }

        #endregion

        #region private ctor

        private Chips()
        {

        }

        #endregion

        #region public properties

        [XmlIgnore]
        public IDevice Device { get => device; set => device = value; }

        [XmlIgnore]
        public IChip this[string name]
        {
            get
            {
                // Matches by exact name; with duplicate names only the first can be reached this
                // way.
                IChip result = this.Where(x => x.Name == name).FirstOrDefault();
                // No match returns null and initializes nothing.
                if (result==null)
                    return result;
                if (!result.IsInitialized)
                    result.Initialize(this.Device);
                return result;
            }
        }

        [XmlIgnore]
        public new IChip this[int index]
        {
            get
            {
                IChip result = base[index];
                if (!result.IsInitialized)
                    result.Initialize(this.Device);
                return result;
            }
            set => base[index] = value;
        }

        #endregion

        #region public method(s)

        public XmlSchema GetSchema()
        {
            throw new NotSupportedException();
        }

        public void ReadXml(XmlReader reader)
        {
            this.Clear();

            // Without such an element the list stays empty.
            if (!reader.ReadToDescendant("Chips"))
                return;

            do
            {
                var type = new Type[] { typeof(Chip) };
                // A subtree that does not yield a Chip is skipped.
                Chip chip = new XmlSerializer(type[0]).Deserialize(reader.ReadSubtree()) as Chip;
                if (chip != null)
                    Add(chip);
            } while (reader.ReadToNextSibling("Chips"));
        }

        public void WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
