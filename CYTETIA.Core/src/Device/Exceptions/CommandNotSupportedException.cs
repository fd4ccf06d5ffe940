/*
 * Parameterless ApplicationException subtype with no message of its own and no extra data.
 */
using System;

namespace CYTETIA.Core.Device.Exceptions
{
    public class CommandNotSupportedException : ApplicationException
    {
        public CommandNotSupportedException()
            : base()
        {
        }
    }
}
