namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// The directories and files found on a volume for one search pattern.
    /// </summary>
    public interface IEmbeddedDirectoryStructure
    {
        IEmbeddedDirectoryList Directories { get; }

        IEmbeddedFileList Files { get; }
    }
}
