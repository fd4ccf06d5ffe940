namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// A connected instrument of the newer generation, reached through its port, with the services
    /// it offers (identification, measuring environment, file system, flasher).
    /// </summary>
    public interface IDevice
    {
        string Port { get; }

        string ProductId { get; }

        IDeviceCommunication Communication { get; }

        IIdn IDN { get; }

        IRegistry Registry { get; }

        IMeasureEnvironment MeasureEnvironment { get; }

        IEmbeddedFileSystem FileSystem { get; }

        /// <summary>
        /// The storage volumes of the device.
        /// </summary>
        IVolumes GetVolumes();

        IFlasher Flasher { get; }
    }
}
