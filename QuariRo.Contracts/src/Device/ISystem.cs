/*
 * Exposes factory-default settings through one read-only property.
 */
namespace QuariRo.Contracts.Device
{
    public interface ISystem
    {
        IFactoryDefaults FactoryDefaults { get; }
    }
}
