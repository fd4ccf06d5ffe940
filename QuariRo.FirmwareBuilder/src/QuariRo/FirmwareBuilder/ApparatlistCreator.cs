using System.Collections.Generic;

namespace QuariRo.FirmwareBuilder
{
    /// <summary>
    /// Base of the apparatus list handlers: each takes the values of the item kinds it knows
    /// (Trigger) and writes what it collected into the firmware information at the end
    /// (TriggerInternalEnd).
    /// </summary>
    public abstract class ApparatlistCreator
    {
        public List<FlasherType> FlasherTypes { get; protected set; }

        /// <summary>
        /// Takes one value; the result tells whether this handler consumed it.
        /// </summary>
        public abstract bool Trigger(FlasherType inflasherType, FlasherType outflasherType, string value);

        public abstract bool TriggerInternalEnd(FlasherType inflasherType, FlasherType outflasherType, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation firmwareInformation);
    }
}
