/*
 * Describes a file on the device's embedded file system: size, content, MD5 checksum and parent
 * directory, with delete and copy in blocking and Task-returning forms.
 */
namespace QuariRo.Contracts.Device
{
    public interface IEmbeddedFileInfo : IEmbeddedFileSystemInfo
    {
        long Length { get; set; }
        
        byte[] Content { get; }
        
        string Md5CheckSum { get; }
        
        IEmbeddedDirectoryInfo Directory { get; }
        
        void Delete();
        
        /// <summary>
        /// overwrite is false when omitted.
        /// </summary>
        void CopyTo( string destination, bool overwrite = false );

        System.Threading.Tasks.Task DeleteAsync();
        
        System.Threading.Tasks.Task CopyToAsync( string destination, bool overwrite = false );
    }
}
