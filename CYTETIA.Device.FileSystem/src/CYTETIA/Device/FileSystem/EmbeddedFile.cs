/*
 * Static helpers that delete a file on a device by handing its full file name to the device's file
 * system, blocking or awaitable.
 */
using System.Threading.Tasks;

using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public static class EmbeddedFile
    {
        #region Delete

        public static void Delete(IDevice device, string fullFileName)
        {
            device.FileSystem.FileRemove(fullFileName);
        }
        public static async Task DeleteAsync(IDevice device, string fullFileName)
        {
            await device.FileSystem.FileRemoveAsync(fullFileName);
        }
        #endregion Delete
    }
}
