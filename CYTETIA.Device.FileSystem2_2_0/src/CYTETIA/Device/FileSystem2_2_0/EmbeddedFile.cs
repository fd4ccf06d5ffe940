using System;
using System.Threading.Tasks;
using QuariRo.Contracts.Device;
using CYTETIA.Core;
using CYTETIA.Core.Device;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// My embedded file,
    /// </summary>
    public static class EmbeddedFile
    {
        /// <summary>
        /// Removes the specified full file name.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="fullFileName">Full name of the file.</param>
        public static void Delete(IDevice device, string fullFileName)
        {
            // Deletes on the instrument only. FileList and Files keep the removed entry until a
            // fresh structure is read.
            device.FileSystem.FileRemove(fullFileName);
        }

        /// <summary>
        /// Removes the asynchronous.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="fullFileName">Full name of the file.</param>
        public static async Task DeleteAsync(IDevice device, string fullFileName)
        {
            // Faults from the remote call surface when the returned task is awaited.
            await device.FileSystem.FileRemoveAsync(fullFileName);
        }
    }


}
