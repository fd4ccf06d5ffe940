using QuariRo.Contracts.Device;
using System.Xml.Serialization;

namespace CYTETIA.Device.Flasher
{
    /// <summary>
    /// One chip of the device's flasher description, as Chips.ReadXml reads it: each "Chips" child
    /// element is one chip, with its name and index. Chips read from XML get their device by
    /// Initialize or by assignment.
    /// </summary>
    [XmlRoot(ElementName = "Chips", IsNullable = false)]
    public class Chip : IChip
    {
        private IChips chips;

        public Chip(IDevice device, string name, int index)
        {
            Device = device;
            Name = name;
            Index = index;
        }

        protected Chip() { }

        public string Name { get; set; }

        public int Index { get; set; }

        [XmlIgnore]
        public IDevice Device { get; set; }

        [XmlIgnore]
        public bool IsInitialized { get; private set; }

        public virtual void Initialize(IDevice device)
        {
            Device = device;
            IsInitialized = true;
        }

        public void SetChips(IChips chips)
        {
            this.chips = chips;
        }
    }
}
