/*
 * Declares four asynchronous overloads that update a device from either a firmware file string or
 * a FirmwareInformation value, each optionally paired with a package name string.
 */
using CYTETIA.Core;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using QuariRo.FirmwareBuilder;
using System.Threading.Tasks;

namespace CYTETIA.Updater
{
    public interface IFirmwareUpdate
    {
        Task UpdateDeviceAsync(string firmwareFile);
        Task UpdateDeviceAsync(string firmwareFile, string  packageName);
        Task UpdateDeviceAsync(FirmwareInformation firmwareInfo);
        Task UpdateDeviceAsync(FirmwareInformation firmwareInfo, string packageName);
    }
}
