using CYTETIA.Core.Device.Exceptions;
using System;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// Builds the exceptions this part throws.
    /// </summary>
    internal static class CYTETIAHelpers
    {
        /// <summary>
        /// A communication exception with the given message.
        /// </summary>
        public static Exception GetExceptions(string message)
        {
            return new CommunicationException(message);
        }
    }
}
