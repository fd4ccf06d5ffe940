namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// The database held on the device.
    /// </summary>
    public interface IDatabase
    {
    }
}
