using System;

using QuariRo.Contracts.Device;

namespace CYTETIA.Updater.Exceptions
{
    public class InvalidDeviceException : ApplicationException
    {
        public InvalidDeviceException () :
            base ()
        {
        }
    }
}
