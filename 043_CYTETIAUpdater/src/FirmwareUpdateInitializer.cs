using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Extentions;
using QuariRo.Contracts.Firmware.Updater;
using QuariRo.Contracts.Logging;
using QuariRo.Contracts.Logging.Extentions;
using QuariRo.Contracts.Progress;

using QuariRo.Extentions.Availability;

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
