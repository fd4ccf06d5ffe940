using CYTETIA.Core.Device.Exceptions;

namespace QuariRo.Contracts.Exceptions
{
    /// <summary>
    /// A device reply that reports an error (its error number) or cannot be read (a message);
    /// the communication exception of the core, under the name the identification uses.
    /// </summary>
    public class FenmetroCommunicationException : CommunicationException
    {
        public FenmetroCommunicationException(string message)
            : base(message)
        {
        }

        public FenmetroCommunicationException(int errorNumber)
            : base(errorNumber)
        {
        }

        public FenmetroCommunicationException(int errorNumber, string messageName)
            : base(errorNumber, messageName)
        {
        }
    }
}
