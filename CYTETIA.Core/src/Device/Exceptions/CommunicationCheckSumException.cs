/*
 * Parameterless Exception subtype with only the base default message and no data.
 */
using System;

namespace CYTETIA.Core.Device.Exceptions
{
    public class CommunicationCheckSumException : Exception
    {
        public CommunicationCheckSumException() : base()

        {
        }
    }
}
