using QuariRo.Contracts.Device.Commands;
using System;

namespace CYTETIA.Core.Device.Exceptions
{
	/// <summary>
	/// The device answered with an error status; the reply and its error code are kept.
	/// </summary>
	public class DeviceCommunicationReplyException : CommunicationException
	{
		public DeviceCommunicationReplyException(IReply reply)
			: base(reply)
		{
		}
	}

	/// <summary>
	/// No valid reply came back from the device; the number tells the reason.
	/// </summary>
	public class DeviceCommunicationNoConnectionException : CommunicationException
	{
		public DeviceCommunicationNoConnectionException(int errorNumber)
			: base(errorNumber)
		{
		}
	}

	/// <summary>
	/// The command to send is empty.
	/// </summary>
	public class DataFormatException : Exception
	{
		public DataFormatException()
		{
		}
	}
}
