using QuariRo.Contracts.Device;
using QuariRo.Extentions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYTETIA.Device.Flasher
{
    /// <summary>
    /// Chips read from XML get their device only by assignment afterwards, so the protected
    /// constructor leaves Device unset until the caller sets it.
    /// </summary>
    [XmlRoot(ElementName = "Chips", IsNullable = false)]
    public class Chips : List<IChip>, IXmlSerializable, IChips
    {
        private IDevice device;

        public Chips(IDevice device)
        {
            Device = device;
        }

        protected Chips() { }

        [XmlIgnore]
        public IDevice Device { get => device; set => device = value; }
        [XmlIgnore]
        public IChip this[string name]
        {
            get
            {
                // Names must match exactly; an unknown name yields null rather than throwing.
                IChip chip = this.FirstOrDefault(item => item.Name == name);
                if (chip != null)
                {
                    // Each lookup points the found chip back at this list, so chips reached by
                    // name or index can reach their siblings.
                    chip.SetChips(this);
                }
                
                return chip;
            }
        }
        [XmlIgnore]
        public new IChip this[int index]
        {
            get
            {
                // Out-of-range indexes throw here as for any List.
                IChip chip = base[index];
                if (chip != null)
                {
                    chip.SetChips(this);
                }
                return chip;
            }
            set { base[index] = value; }
        }

        #region IXmlSerializable Members

        public virtual XmlSchema GetSchema()
        {
            throw new NotSupportedException();
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Reading always replaces the whole content, and a reader with no "Chips" element
            // leaves the list empty.
            Clear();

            if (!reader.ReadToFollowing("Chips"))
            {
                return;
            }
            do
            {
                // Each sibling subtree is deserialized on its own as one Chip; anything that does
                // not come out as a Chip is skipped, not added.
                Chip chip = new XmlSerializer(typeof(Chip)).Deserialize(reader.ReadSubtree()) as Chip;
                if (chip != null)
                {
                    Add(chip);
                }
            }
            while (reader.ReadToNextSibling("Chips"));
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException();
        }

        #endregion IXmlSerializable Members
    }
}
