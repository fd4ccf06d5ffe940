/*
 * Exposes a chip collection and a version string, both read-only.
 */
namespace QuariRo.Contracts.Device
{
    public interface IFlasher
    {
        IChips Chips { get; }
        
        string Version { get; }
    }
}
