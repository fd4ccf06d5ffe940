/*
 * Parameterless ApplicationException subtype with no message of its own and no data.
 */
using System;

namespace CYTETIA.Core.Device.Exceptions
{
    public class DeviceTypeUnknownException : ApplicationException
    {
        public DeviceTypeUnknownException()
        {
        }
    }
}
