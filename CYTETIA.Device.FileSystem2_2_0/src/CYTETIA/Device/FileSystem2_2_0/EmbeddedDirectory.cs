using QuariRo.Contracts.Device;
using System.Threading.Tasks;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// My embedded directory,
    /// </summary>
    public static class EmbeddedDirectory
    {
        /// <summary>
        /// Removes the specified directory name with subdirectories and all files.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="directoryName">Name of the directory.</param>
        public static void Delete(IDevice device, string directoryName)
        {
            // The delete runs on the instrument only. Lists already built by
            // EmbeddedDirectoryStructure are cached and still contain the removed directory until
            // they are rebuilt.
            device.FileSystem.DirectoryRemove(directoryName);
        }

        /// <summary>
        /// Removes asynchronously the specified directory name with subdirectories and all files.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="directoryName">Name of the directory.</param>
        public static async Task DeleteAsync(IDevice device, string directoryName)
        {
            // Same as Delete, but awaits the remote call. Exceptions from the instrument surface
            // when the returned task is awaited.
            await device.FileSystem.DirectoryRemoveAsync(directoryName);
        }
        /// <summary>
        /// Creates asynchronously the specified directory name.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="directoryName">Name of the directory.</param>
        public static async Task CreateAsync(IDevice device, string directoryName)
        {
            
        }
    }

}
