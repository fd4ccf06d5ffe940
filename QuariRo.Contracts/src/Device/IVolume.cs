/*
 * One storage volume on a device: name, mount state and status text, with format and sync, and
 * listings of files, directories or a directory structure filtered by a search pattern. Every
 * operation has a Task-returning twin.
 */
namespace QuariRo.Contracts.Device
{
    using System.Threading.Tasks;

    public interface IVolume
    {
        IDevice Device { get; set; }
        
        string Name { get; set; }
        
        /// <summary>
        /// Mounted is read-only here, unlike Name and Status, which are settable.
        /// </summary>
        bool Mounted { get; }

        string Status { get; set; }

        void Format();

        void Sync();

        IEmbeddedFileList GetFiles( string searchPattern );

        IEmbeddedDirectoryStructure GetDirectoryStructure( string searchPattern );

        IEmbeddedDirectoryList GetDirectories( string searchPattern );

        // asynchronous methods

        Task SyncAsync();

        Task FormatAsync();
        
        Task<IEmbeddedFileList> GetFilesAsync( string searchPattern );
        
        Task<IEmbeddedDirectoryStructure> GetDirectoryStructureAsync( string searchPattern );
        
        Task<IEmbeddedDirectoryList> GetDirectoriesAsync( string searchPattern );
    }
}
