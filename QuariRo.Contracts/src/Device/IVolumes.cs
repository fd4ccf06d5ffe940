/*
 * A list of volumes tied to one device, also indexable by volume name.
 */
namespace QuariRo.Contracts.Device
{
    using System.Collections.Generic;

    public interface IVolumes : IList<IVolume>
    {
        IDevice Device { get; set; }
        
        IVolume this[string name] { get; }
    }
}
