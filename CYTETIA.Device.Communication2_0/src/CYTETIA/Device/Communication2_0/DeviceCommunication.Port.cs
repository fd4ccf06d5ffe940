using CYTETIA.Core.Device;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CYTETIA.Device.Communication2_0
{
	/// <summary>
	/// The port handling that the XML communication calls: the port is opened for an exchange and
	/// closed again when no exchange followed for ReadTimeout milliseconds.
	/// </summary>
	public partial class DeviceCommunication
	{
		private Timer _openPortTimer;

		/// <summary>
		/// Opens the port when it is closed and runs the exchange.
		/// </summary>
		private IReply WrapSendAndReceive(byte[] data, string readUntil, int msSleepBetweenSendReceive)
		{
			OpenPort();
			return SendAndReceiveData(data, readUntil, msSleepBetweenSendReceive);
		}

		/// <summary>
		/// Each attempt starts on empty buffers; the timer that closes the port waits meanwhile.
		/// </summary>
		private void DeviceCommunicationResetBuffers()
		{
			_openPortTimer?.Change(Timeout.Infinite, Timeout.Infinite);
			DiscardBuffers();
		}

		private void DeviceCommunicationWrite(byte[] data)
		{
			SendData(data);
		}

		private void DeviceCommunicationReadTimeout(int msTimeout)
		{
			SerialPort.ReadTimeout = msTimeout;
		}

		/// <summary>
		/// Reads the UTF-8 answer up to and including the end marker.
		/// </summary>
		private string DeviceCommunicationReadExisting(string endMarker)
		{
			SerialPort.Encoding = Encoding.UTF8;
			return SerialPort.ReadTo(endMarker) + endMarker;
		}

		private Task<string> DeviceCommunicationReadExistingAsync(string endMarker)
		{
			return Task.Run(() => DeviceCommunicationReadExisting(endMarker));
		}

		private void DeviceCommunicationDiscardInBuffer()
		{
			if (SerialPort.IsOpen)
				SerialPort.DiscardInBuffer();
		}

		private void DeviceCommunicationDiscardOutBuffer()
		{
			if (SerialPort.IsOpen)
				SerialPort.DiscardOutBuffer();
		}

		/// <summary>
		/// Waits until the command has left the output buffer, at most msTimeout milliseconds.
		/// </summary>
		private async Task DeviceCommunicationFlushAsync(int msTimeout)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (SerialPort.BytesToWrite > 0 && watch.ElapsedMilliseconds < msTimeout)
				await Task.Delay(10);
		}

		/// <summary>
		/// (Re)starts the timer that closes the port, if it was opened here, after ReadTimeout
		/// milliseconds without an exchange.
		/// </summary>
		private void OpenPortTimeoutTimer()
		{
			if (_openPortTimer == null)
				_openPortTimer = new Timer(state => ClosePort());
			_openPortTimer.Change(ReadTimeout, Timeout.Infinite);
		}

		private static Stream GenerateStreamFromString(string text)
		{
			return new MemoryStream(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// The XML protocol answers with whole replies only; reading a count of bytes is not one of
		/// its commands.
		/// </summary>
		public override IReply SendAndReceiveCountOfBytes(string data, long countOfBytes, int msSleepBetweenSendReceive = 0)
		{
			throw new CommandNotSupportedException();
		}

		public override Task<IReply> SendAndReceiveCountOfBytesAsync(string data, long countOfBytes, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null)
		{
			throw new CommandNotSupportedException();
		}
	}

	internal static class StringExtensions
	{
		/// <summary>
		/// The UTF-8 bytes of the text, as the commands are sent.
		/// </summary>
		internal static byte[] AsByteArray(this string text)
		{
			return Encoding.UTF8.GetBytes(text);
		}
	}
}
