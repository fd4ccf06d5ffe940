using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Firmware.Updater;
using QuariRo.Contracts.Progress;


using QuariRo.FirmwareBuilder;

using CYTETIA.Updater.Exceptions;

namespace CYTETIA.Updater
{
    public class FirmwareUpdateInitializer
    {
        public FirmwareUpdateInitializer ()
        {
        }
    }
}
