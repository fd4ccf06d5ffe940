/*
 * Holds the device's three chips in fixed order: Head at 0, MEAS at 1, PIC at 2. Both indexers
 * assign the collection's current Device to a chip before returning it.
 */
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Progress;
using System.Collections.Generic;
using System.Linq;

namespace GalviLin.Flasher.SydaNix
{
    public class Chips : List<IChip>, IChips
    {
        private IDevice m_device;
        public IDevice Device 
        { 
            get => m_device; 
            set => m_device = value; 
        }

        public Chips(IDevice device)
        {
            Device = device;
            Add(new ChipHead(device, "Head", 0));
            Add(new ChipMeasure(device, "MEAS", 1));
            Add(new ChipPictures(device, "PIC", 2));
        }

        /// <summary>
        /// Returns the first chip whose Name equals name by ordinal string comparison, or null when
        /// none matches.
        /// </summary>
        public IChip this[string name]
        {
            get
            {
                var r = this.Where(s => s.Name == name).FirstOrDefault();
                if (r != null)
                    r.Device = Device;
                return r;
            }
        }

        /// <summary>
        /// Because this indexer hides the List indexer with new, access through a List&lt;IChip&gt;
        /// or IList reference uses the base indexer and skips the Device assignment. The setter
        /// stores the chip unchanged.
        /// </summary>
        public new IChip this[int index]
        {
            get
            {
                var r = base[index];
                if (r != null)
                    r.Device = Device;
                return r;
            }
            set { base[index] = value; }
        }
    }
}
