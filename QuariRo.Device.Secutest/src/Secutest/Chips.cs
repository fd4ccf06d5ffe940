/*
 * Holds a chip list read from XML, where each chip has Index and Name attributes under a Chips
 * root, and finds the one chip that matches an update target.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using QuariRo.Contracts.Enums;

namespace QuariRo.Device.Secutest
{
    public class Chip
    {
        [XmlAttribute("Index")]
        public string Index { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }
    }

    [XmlRootAttribute("Chips")]
    public class Chips : List<Chip>
    {
        public Chip FindChipByUpdateChip(UpdateChips chips) {
            string chipName = string.Empty;
            switch (chips)
            {
                case UpdateChips.FLASH:
                    chipName = "measure-unit Flash";
                    break;
            }
            // Single throws unless exactly one chip has this name; update targets other than FLASH
            // leave the name empty.
            return this.Where(c => c.Name == chipName).Single();
        }
    }
}
