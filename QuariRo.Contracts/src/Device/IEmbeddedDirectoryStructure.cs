namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// The directories and files found on a volume for one search pattern.
    /// </summary>
    public interface IEmbeddedDirectoryStructure
    {
        IEmbeddedDirectoryList Directories { get; }

        IEmbeddedFileList Files { get; }

        /// <summary>
        /// All directories found, subdirectories included, each right after its parent.
        /// </summary>
        IEmbeddedDirectoryList DirectoryList { get; }
    }
}
