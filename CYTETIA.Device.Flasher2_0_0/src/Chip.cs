using QuariRo.Contracts.Device;
using System.Xml.Serialization;

namespace CYTETIA.Device.Flasher2_0_0
{
    /// <summary>
    /// One chip of the device's chip description, as Chips.ReadXml reads it: each "Chips" child
    /// element is one chip. The device is set on first lookup through the list (Initialize).
    /// </summary>
    [XmlRoot(ElementName = "Chips", IsNullable = false)]
    public class Chip : IChip
    {
        private IChips chips;

        public string Name { get; set; }

        [XmlIgnore]
        public IDevice Device { get; set; }

        [XmlIgnore]
        public bool IsInitialized { get; private set; }

        public void Initialize(IDevice device)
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
