/*
 * Exception that carries an integer error number and, optionally, the IReply it came from. Its
 * constructors can build a message from a resource format, take the number from a reply, take a
 * bare number, or take a ready-made message.
 */
using CYTETIA.Core.Properties;
using QuariRo.Contracts.Device.Commands;
using System;

namespace CYTETIA.Core.Device.Exceptions
{
    public class CommunicationException : Exception
    {
        public int ErrorNumber { get; private set; }
        public string ErrorText { get; private set; }

        public IReply Reply { get; set; }

        /// <summary>
        /// The resource format receives the command as argument 0 and the error number as argument
        /// 1.
        /// </summary>
        public CommunicationException(string command, int errorNumber)
            : base(string.Format(Resources.CommunicationError_StartCommand, command, errorNumber))
        {
            ErrorNumber = errorNumber;
        }
        /// <summary>
        /// The parameter order is reversed here, but the format still receives the message name as
        /// argument 0 and the number as argument 1.
        /// </summary>
        public CommunicationException(int errorNumber, string messageName)
            : base(string.Format(Resources.CommunicationError_StartUnknown, messageName, errorNumber))
        {
            ErrorNumber = errorNumber;
        }

        /// <summary>
        /// Reply must not be null; its ErrorCode becomes ErrorNumber.
        /// </summary>
        public CommunicationException(IReply reply)
            : base()
        {
            ErrorNumber = reply.ErrorCode;
            Reply = reply;
        }

        public CommunicationException(int errorNumber)
            : base()
        {
            ErrorNumber = errorNumber;
            Reply = null;
        }

        /// <summary>
        /// With this constructor ErrorNumber stays 0 and Reply stays null.
        /// </summary>
        public CommunicationException(string message)
            : base(message)
        {
        }
    }
}
