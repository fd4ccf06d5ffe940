namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// One directory on the device's embedded file system, with its subdirectories and files.
    /// </summary>
    public interface IEmbeddedDirectoryInfo : IEmbeddedFileSystemInfo
    {
        IEmbeddedDirectoryList Directories { get; set; }

        IEmbeddedFileList Files { get; set; }
    }
}
