/*
 * Execute takes a test device and returns a bool. Parameter and Error are read-only.
 */
namespace QuariRo.Contracts.TestDevice
{
    using QuariRo.Contracts.Values;

    public interface IRemoteCommand
    {
        IRemoteMeasureParameter Parameter { get; }

        string Error { get; }

        bool Execute( IDevice device );
    }
}
