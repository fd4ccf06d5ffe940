/*
 * Controls booting on the device. It queries the bootloader file, the current boot file and the
 * list of boot files, sets or checks the next one, resets, or boots an application or the
 * bootloader. Each call has a Task-returning twin.
 */
namespace QuariRo.Contracts.Device
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface ILauncher
    {
        string GetBootloaderFilename();

        string GetFilenameToBoot();

        string[] BootFiles();

        bool SetFilenameToBoot( string filename );

        bool IsNextBoot( string filename );

        /// <summary>
        /// The nullable result lets this call report no answer, while IsBootloaderAsync returns a
        /// plain bool.
        /// </summary>
        bool? IsBootloader();

        void Reset();

        void BootApplication( string filename );

        void BootRealBootloader();

        // asynchronous methods

        Task<string> GetBootloaderFilenameAsync();
        
        Task<string> GetFilenameToBootAsync();
        
        /// <summary>
        /// The asynchronous form returns an IList&lt;string&gt; rather than the array that
        /// BootFiles gives.
        /// </summary>
        Task<IList<string>> BootFilesAsync();
        
        Task<bool> SetFilenameToBootAsync( string filename );
        
        Task<bool> IsNextBootAsync( string filename );
        
        Task<bool> IsBootloaderAsync();
        
        Task ResetAsync();
        
        /// <summary>
        /// Unlike the blocking BootApplication, this returns the IDevice that is reached after
        /// booting.
        /// </summary>
        Task<IDevice> BootApplicationAsync( string filename );
        
        Task BootRealBootloaderAsync();
    }
}
