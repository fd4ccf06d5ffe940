namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// A command that an IExecuter sends to the device.
    /// </summary>
    public interface ICommand
    {
    }
}
