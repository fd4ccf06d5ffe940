/*
 * Base class for devices reached over a serial port, covering sending, reading replies, and
 * opening and closing the port around each exchange. Public sends and GetDisplayContentRGB wrap
 * their work in InCommunication and OutOfCommunication, which share a nesting counter. Only the
 * outermost exchange opens the port, and it closes the port only if this class opened it. Outgoing
 * bytes go through SendData, which may trim a trailing byte and sends in chunks. Replies are
 * collected by ReadAnswerFromPortAsync, and WaitOnDataAsync can wait first for input to arrive;
 * subclasses combine these in the abstract SendAndReceive family.
 */
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Extentions;
using QuariRo.Contracts.Progress;
using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CYTETIA.Core.Device
{
    public abstract class CommunicationBase : IDeviceCommunication
    {
        #region Properties

        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public SerialPort SerialPort { get; private set; } = null;

        protected string Port { get; set; }

        /// <summary>
        /// Caps each SerialPort.Write call, and is also the size of the read buffer in
        /// ReadAnswerFromPortAsync.
        /// </summary>
        protected const int MaxBytesToSendAtOnce = 1024;

        /// <summary>
        /// Milliseconds: the silence window that ends a reply read, and the limit for
        /// WaitOnDataAsync.
        /// </summary>
        protected const int ReadTimeout = 40000;

        /// <summary>
        /// True only while OpenPort has opened the port itself, so ClosePort leaves a port opened
        /// through Connect alone.
        /// </summary>
        private bool portOpened = false;

        #endregion

        #region Constructors

        protected CommunicationBase(SerialPort port)
        {
            SerialPort = port;
            portOpened = false;
        }

        #endregion

        #region Abstract Methods

        public abstract IReply SendAndReceive(byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0);

        public abstract IReply SendAndReceiveCountOfBytes(string data, long countOfBytes, int msSleepBetweenSendReceive = 0);

        public abstract IReply SendAndReceive(string data, string readUntil = null, int msSleepBetweenSendReceive = 0);

        /// <summary>
        /// Protected cores behind the public send-and-receive overloads; subclasses implement the
        /// actual exchange.
        /// </summary>
        protected abstract IReply SendAndReceiveData(byte[] data, string readUntil, int msSleepBetweenSendReceive);

        public abstract Task<IReply> SendAndReceiveAsync(byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null);

        public abstract Task<IReply> SendAndReceiveAsync(string input, string readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null);

        public abstract Task<IReply> SendAndReceiveCountOfBytesAsync(string data, long countOfBytes, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null);

        protected abstract Task<IReply> SendAndReceiveDataAsync(byte[] data, string readUntil, int msSleepBetweenSendReceive, IProgress<IProgressInfo> progress);

        #endregion

        #region Public Methods

        public void Connect()
        {
            // Clears portOpened before opening, so a port opened here stays open after later
            // exchanges end.
            if (SerialPort.IsOpen == false)
            {
                portOpened = false;
                SerialPort.Open();
            }
        }

        public void DiscardBuffers()
        {
            if(SerialPort != null)
                if (SerialPort.IsOpen)
                {
                    try
                    {
                        SerialPort.DiscardOutBuffer();
                        SerialPort.DiscardInBuffer();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
        }
        /// <summary>
        /// Always ends with Close on a non-null port; failures while flushing buffers or dropping
        /// DTR are ignored so the close still runs.
        /// </summary>
        public void Disconnect()
        {
            if (SerialPort == null)
                return;

            if (SerialPort.IsOpen)
            {
                try
                {
                    SerialPort.DiscardOutBuffer();
                    SerialPort.DiscardInBuffer();
                    SerialPort.DtrEnable = false;
                }
                catch (Exception) { }
            }
            SerialPort.Close();
        } 
        #endregion

        #region Private Methods

        /// <summary>
        /// Exchanges in progress; the outermost one opens the port and closes it again when done.
        /// </summary>
        private int communicationDepth = 0;

        /// <summary>
        /// Nested calls, such as Send inside GetDisplayContentRGB, move the depth from 1 to 2 and
        /// back to 1; the port stays open until the outer OutOfCommunication brings it to 0.
        /// </summary>
        protected void InCommunication()
        {
            if (Interlocked.Increment(ref communicationDepth) == 1)
            {
                OpenPort();
            }
        }

        protected void OutOfCommunication()
        {
            if (Interlocked.Decrement(ref communicationDepth) == 0)
            {
                ClosePort();
            }
        }

        /// <summary>
        /// If Disconnect throws, the error is logged and a direct Close is tried.
        /// </summary>
        protected void ClosePort()
        {
            try
            {
                if (portOpened)
                {
                    Disconnect();
                    portOpened = false;
                }
            }
            catch (Exception ex)
            {
                logger.Debug(Strings.PortNotClosedError, ex);
                SerialPort.Close();
            }
        }

        /// <summary>
        /// Expects the port to be open already, for example through InCommunication; it does not
        /// open it.
        /// </summary>
        protected void SendData(byte[] data)
        {
            logger.Debug(Strings.Data + Port + ":" + Strings.Write + data);
            RemoveBinaryDataAndXmlDataAndEscapeChars(ref data);

            // Offsets come from data.Length after any trimming. For example, 2500 bytes go out as
            // 1024, 1024 and 452, with a 100 ms pause after each chunk, including the last.
            var bytesToSend = data.Length;
            while (bytesToSend > 0)
            {
                var nextSendCount = bytesToSend > MaxBytesToSendAtOnce ? MaxBytesToSendAtOnce : bytesToSend;
                SerialPort.Write(data, data.Length - bytesToSend, nextSendCount);
                bytesToSend -= nextSendCount;
                Thread.Sleep(100);
            }
        }

        /// <summary>
        ///     Sends an array of byte to the device asynchronosly.
        /// </summary>
        /// <param name="data">Array of byte.</param>
        protected async Task SendDataAsync(byte[] data)
        {
            // Runs on a pool thread without InCommunication, so the caller must have opened the
            // port.
            await Task.Factory.StartNew(() => this.SendData(data));
        }

        /// <summary>
        /// Sends a string to the device.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Send(string data)
        {
            // Converts the text with Encoding.ASCII and passes it to the byte overload.
            this.Send(data.GetBytes(Encoding.ASCII));
        }

        /// <summary>
        /// Sends an array of byte to the device.
        /// </summary>
        /// <param name="data">Array of byte.</param>
        public void Send(byte[] data)
        {
            try
            {
                // Pairs with the finally block, so the depth counter drops again even if the write
                // throws.
                this.InCommunication();
                this.SendData(data);
            }
            finally
            {
                this.OutOfCommunication();
            }
        }
        protected void OpenPort()
        {
            try
            {

                // Sets portOpened only when this call opens the port.
                if (SerialPort.IsOpen == false)
                {
                    portOpened = true;
                    SerialPort.Open();
                }
            }
            catch (UnauthorizedAccessException a)
            {
                logger.Error(a);
                throw;
            }

            // Drains any pending input, even on a port that was already open, so stale bytes do
            // not mix into the next reply.
            while (SerialPort.BytesToRead > 0)
            {
                var buffer = SerialPort.ReadByte();
            }
        }

        /// <summary>
        ///     Sends a string to the device asynchronosly.
        /// </summary>
        /// <param name="data">String</param>
        public async Task SendAsync(string data)
        {
            await Task.Run(() => this.Send(data));
        }

        /// <summary>
        ///     Sends a byte to the device asynchronosly.
        /// </summary>
        /// <param name="data">Array of byte.</param>
        public async Task SendAsync(byte[] data)
        {
            await Task.Run(() => this.Send(data));
        }

        /// <summary>
        /// Read the bytestream on the port until no more data arrives within the timeout.
        /// </summary>
        /// <returns>The data read from the stream as an array of byte</returns>
        protected virtual async Task<byte[]> ReadAnswerFromPortAsync()
        {
            byte[] result = null;

            using (var stream = new MemoryStream())
            {
                // Each received chunk restarts the stopwatch, so the read ends once no byte has
                // arrived for ReadTimeout.
                var readSelfTime = Stopwatch.StartNew();
                readSelfTime.Start();
                var buffer = new byte[MaxBytesToSendAtOnce];
                result = new byte[MaxBytesToSendAtOnce];

                var t = Task.Run(() =>
                {
                    Exception e = null;
                    int i = 0;

                    // Each failure, whether it happens inside or outside the read loop, adds 500
                    // to i. Passes repeat until one finishes without an error or 8 failures have
                    // been counted. The stream keeps bytes read in earlier passes.
                    do
                    {
                        e = null;
                        try
                        {
                            // Keeps reading while bytes arrive, until 40 s pass with no new byte;
                            // with no reply at all the loop also ends after 40 s.
                            while (SerialPort.BytesToRead > 0 || readSelfTime.ElapsedMilliseconds < ReadTimeout)
                            {
                                if (SerialPort.BytesToRead > 0)
                                {
                                    try
                                    {
                                        var count = SerialPort.Read(buffer, 0, MaxBytesToSendAtOnce);
                                        stream.Write(buffer, 0, count);
                                    }
                                    catch (Exception read_ex)
                                    {
                                        e = read_ex;
                                        i += 500;
                                        logger.Error("ReadData on p30: ", read_ex);
                                    }
                                    readSelfTime.Reset();
                                    readSelfTime.Start();
                                }
                            }

                            // Overwrites the placeholder buffer; if every attempt fails, the
                            // last error is thrown instead.
                            result = stream.ToArray();
                        }
                        catch (Exception readS_ex)
                        {
                            logger.Error("ReadData on p30: ", readS_ex);
                            e = readS_ex;
                            i += 500;
                        }
                    } while (e != null && i < 4000);

                    // Rethrows the last recorded failure to the awaiting caller.
                    if (e != null)
                        throw e;
                });

                await t;

                if (logger.IsDebugEnabled)
                    logger.Debug("Serial port returns: " + Port + result);
                return result;
            }
        }

        /// <summary>
        /// Wait until data is available to read or the timeout elapsed.
        /// </summary>
        protected virtual async Task WaitOnDataAsync()
        {
            var cancelTocken = new CancellationTokenSource();
            try
            {
                // On TimeoutException the token is cancelled so that the polling loop in
                // WaitOnDataToRead stops, and the exception is rethrown.
                await WaitOnDataToRead(cancelTocken).TimeoutAfter(ReadTimeout);
            }
            catch (TimeoutException)
            {
                cancelTocken.Cancel();
                throw;
            }
        }
        /// <summary>
        /// Wait until data is available to read or cancelation occured.
        /// </summary>
        protected virtual async Task WaitOnDataToRead(CancellationTokenSource cancelTocken)
        {
            // Polls every 100 ms until input is waiting or the token is cancelled.
            while (SerialPort.BytesToRead <= 0 && cancelTocken.IsCancellationRequested == false)
            {
                await Task.Delay(100);
            }
        }
        public byte[] GetDisplayContentRGB(string befehl, int sizeX, int sizeY, bool closePort = true)
        {
            // Three bytes per pixel; for example, 320 by 240 gives 230400 bytes.
            var size = sizeX * sizeY * 3;
            var readData = new byte[size];

            int lastTimeout = SerialPort.ReadTimeout;
            try
            {
                this.InCommunication();

                lastTimeout = SerialPort.ReadTimeout;
                // Each Read blocks for up to 40 s; the previous timeout is restored in the finally
                // block.
                this.SerialPort.ReadTimeout = 40000;

                this.Send(befehl);

                int readenBytes = 0;

                // Read can return fewer bytes than requested, so the loop continues from the
                // running offset until the buffer is full.
                while (readenBytes < size)
                {
                    var watch = DateTime.Now;

                    readenBytes += SerialPort.Read(readData, readenBytes, size - readenBytes);
                    logger.DebugFormat("gelesene Bytes: ", readenBytes);
                    logger.DebugFormat("Zeit: ", DateTime.Now.Subtract(watch));
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the caller gets the buffer as filled so
                // far, with zeros after that point.
                logger.Error(ex);
            }
            finally
            {
                SerialPort.ReadTimeout = lastTimeout;
                this.OutOfCommunication();
            }

            return readData;
        }
        /// <summary>
        /// Affects only 9, 10 or 11-byte messages: the last byte is removed, plus the byte before
        /// it if that byte is 0x1B. For example, 10 bytes ending in 0x1B and one more byte become 8
        /// bytes.
        /// </summary>
        void RemoveBinaryDataAndXmlDataAndEscapeChars(ref byte[] data)
        {
            if (data.Length == 9 || data.Length == 10 || data.Length == 11)
            {
                List<byte> byteList = new List<byte>();
                byteList.AddRange(data);
                if (byteList[byteList.Count - 2] == 0x1B)
                    byteList.RemoveAt(byteList.Count - 2);

                byteList.RemoveAt(byteList.Count - 1);

                data = byteList.ToArray();
            }
        }
        #endregion
    }
}
