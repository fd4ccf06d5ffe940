/*
 * Holds one settable string, FirmwareVersion.
 */
namespace QuariRo.Contracts.Device
{
    public interface IFactoryDefaults
    {
        string FirmwareVersion { get; set; }
    }
}
