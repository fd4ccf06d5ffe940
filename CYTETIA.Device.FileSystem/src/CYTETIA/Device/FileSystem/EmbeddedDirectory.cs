/*
 * Static helpers that remove a directory on a device by passing its name straight to the device's
 * file system, either blocking or awaitable.
 */
using System.Threading.Tasks;

using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public static class EmbeddedDirectory
    {
        #region Delete

        public static void Delete(IDevice device, string directoryName)
        {
            device.FileSystem.DirectoryRemove(directoryName);
        }

        /// <summary>
        /// Awaits the file system's asynchronous removal, so any exception from it reaches the
        /// caller at the await.
        /// </summary>
        public static async Task DeleteAsync(IDevice device, string directoryName)
        {
            await device.FileSystem.DirectoryRemoveAsync(directoryName);
        }
        #endregion Delete

        #region CreateAsync
        public static async Task CreateAsync(IDevice device, string directoryName)
        {
        }

        #endregion
    }
}
