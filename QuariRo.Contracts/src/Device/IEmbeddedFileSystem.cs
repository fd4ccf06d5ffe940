/*
 * Operations on a device's embedded file system, carried over the Communication link: file size,
 * read, write, append and MD5, directory create, remove and exists, and SendFile for whole
 * transfers. Most calls come in blocking and Task-returning pairs. FileRead and DirectoryExists
 * have only the blocking form.
 */
namespace QuariRo.Contracts.Device
{
    using QuariRo.Contracts.Progress;
    using System;
    using System.Threading.Tasks;

    public interface IEmbeddedFileSystem
    {
        IDeviceCommunication Communication { get; }

        string Version { get; }
        /// <summary>
        /// Volumes gives per-volume access, such as listing files, alongside the path-based calls
        /// below.
        /// </summary>
        IVolumes Volumes { get; }

        long FileSize(string filename);

        void FileRemove(string filename);

        void DirectoryRemove(string directoryName);

        bool DirectoryExists(string directoryName);

        void DirectoryCreate(string directoryName);

        byte[] FileRead(string filename);

        void FileWrite(string filename, byte[] data);

        void FileAppend(string filename, byte[] data);

        string FileMd5(string filename);

        /// <summary>
        /// The two overloads differ only in the source: a local file path, or a byte array already
        /// in memory. progress may be omitted, in which case null is passed.
        /// </summary>
        bool SendFile(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null);

        bool SendFile(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null);

        // asynchronous methods

        Task<long> FileSizeAsync(string filename);

        Task FileRemoveAsync(string filename);
        
        Task DirectoryRemoveAsync(string directoryName);

        Task DirectoryCreateAsync(string directoryName);
        
        Task FileWriteAsync(string filename, byte[] data);

        Task FileAppendAsync(string filename, byte[] data);

        Task<string> FileMd5Async(string filename);

        Task<bool> SendFileAsync(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null);

        Task<bool> SendFileAsync(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null);
    }
}
