namespace QuariRo.Contracts.Device
{
    using System;
    using System.IO.Ports;
    using System.Threading.Tasks;
    using Commands;
    using Progress;

    /// <summary>
    /// Command exchange with a device over its serial port.
    /// </summary>
    public interface IDeviceCommunication
    {
        SerialPort SerialPort { get; }

        void Connect();

        void Send(string data);

        Task SendAsync(string data);

        /// <summary>
        /// Sends the command and reads the reply, up to readUntil when it is given.
        /// </summary>
        IReply SendAndReceive(string data, string readUntil = null, int msSleepBetweenSendReceive = 0);

        /// <summary>
        /// Sends the bytes as they are, e.g. the data of a file after its header, and reads the reply.
        /// </summary>
        IReply SendAndReceive(byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0);

        Task<IReply> SendAndReceiveAsync(string input, string readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null);

        Task<IReply> SendAndReceiveAsync(byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null);
    }
}
