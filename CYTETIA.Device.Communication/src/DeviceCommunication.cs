/*
 * Exchanges commands with a device over a serial port: a command is written, an optional pause
 * follows, the code polls until the first answer byte arrives, then reads until the device stays
 * silent, up to a delimiter, or a fixed byte count. All synchronous and asynchronous exchanges
 * share one lock object, so one command and its answer occupy the port at a time; the async
 * variants take that lock on a pool thread and block there. String overloads append a carriage
 * return, decode the answer as UTF-8 and strip one trailing carriage return. Answers are wrapped
 * by createFrom in a reply with error code 0.
 */
using log4net;
using CYTETIA.Core.Device;
using CYTETIA.Core.Factory;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using QuariRo.Extentions;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;

namespace CYTETIA.Device.Communication
{
    public class DeviceCommunication : CommunicationBase
    {
        #region members

        /// <summary>
        /// Lock shared by every exchange in this class, synchronous and asynchronous, so a command
        /// and its answer are never split by another caller on the same instance.
        /// </summary>
        private readonly object _sendReceive;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger
(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region construction
        public DeviceCommunication(SerialPort port) :base(port)
        {
            _sendReceive = new object();
        }
        #endregion

        #region methods
        /// <summary>
        /// Raw-byte exchange; if the port object has been disposed it returns a reply whose data is
        /// an empty byte array instead of throwing. Other exceptions, such as the TimeoutException
        /// from waitForData, still reach the caller.
        /// </summary>
        public override IReply SendAndReceive(Byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0)
        {
            // Resolved up front only to serve as the fallback reply in the ObjectDisposedException
            // case; a successful exchange replaces it.
            IReply reply = new Container().Resolve<IReply>(new ConstructorParameter(false));
            try
            {
                reply = SendAndReceiveData(data, readUntil, msSleepBetweenSendReceive);
            }
            catch (ObjectDisposedException)
            {
                reply.Data.Value = new byte[0];
            }
            return reply;
        }

        public override IReply SendAndReceiveCountOfBytes(String data, Int64 countOfBytes,  int msSleepBetweenSendReceive = 0)
        {
            // Holds the same lock as SendAndReceiveData, so the command and its answer do not
            // interleave with other commands on the port.
            lock(_sendReceive)
            {
                ThrowIfNotOpen();
                SendData((data + "\r").ToByteUTF8());
                if (msSleepBetweenSendReceive > 0)
                {
                    Thread.Sleep(msSleepBetweenSendReceive);
                }
                waitForData();
                // The byte count is read right after the first byte is seen; unlike
                // SendAndReceiveData, no DiscardBuffers call or 10 ms pause follows.
                return createFrom(SerialPort.Read(countOfBytes));
            }
        }


        public override IReply SendAndReceive(String data, String readUntil = null, int msSleepBetweenSendReceive = 0)
        {            
             log.DebugFormat("CALLED! SendAndReceive '{1}' on device {0}", ToString(), data);

            // Null or empty commands are rejected before the lock is taken or anything is written.
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentNullException();
            }
            log.DebugFormat("CALLED! Send and receive data '{1}' on device {0}", ToString(), data);
            // The reply data comes back as a byte array and is replaced below by the decoded
            // string, so callers of this overload get a string value.
            IReply reply = SendAndReceiveData((data + "\r").ToByteUTF8(), readUntil, msSleepBetweenSendReceive);
            byte[] recvData = reply.Data.GetValue<Byte[]>();

            string recvQuittung = String.Empty;
            if (recvData != null)
            {
                if (recvData.Length != 0)
                {
                    recvQuittung = recvData.ToStringUTF8();
                }
            }

            // Only one trailing carriage return is removed: an answer "OK\r" becomes "OK", while
            // "A\rB\r\r" becomes "A\rB\r".
            if (!string.IsNullOrEmpty(recvQuittung))
            {
                if (recvQuittung.Substring(recvQuittung.Length-1, 1).Equals("\r"))
                {
                    recvQuittung = recvQuittung.Substring(0, recvQuittung.Length - 1);
                }
            }

            if (recvQuittung != null)
            {
                log.DebugFormat("CALLED! peek recvQiuttung  '{1}' on device {0}", ToString(), recvQuittung);
                log.DebugFormat("read from port {0}:'{1}'", ToString(), recvQuittung);
            }

            reply.Data.Value = recvQuittung;
            return reply;
        }

        protected override IReply SendAndReceiveData(Byte[] data, String readUntil, int msSleepBetweenSendReceive)
        {
            lock(_sendReceive)
            {
                // The start time only feeds the duration log line below.
                DateTime startTime = DateTime.Now;
                try
                {
                    ThrowIfNotOpen();
                    // Order matters: send, optional pause, wait for the first byte, then read;
                    // reading before any byte arrives would make readData spin until one does.
                    SendData(data);
                    log.DebugFormat("CALLED! Send {1} bytes to device {0}", ToString(), data.Length);

                    if (msSleepBetweenSendReceive > 0)
                    {
                        log.DebugFormat("sleep({0}))", msSleepBetweenSendReceive);
                        Thread.Sleep(msSleepBetweenSendReceive);
                    }

                    waitForData();

                    byte[] recvBytes = new byte[0];
                    // Without a delimiter the answer ends after 1350 ms of silence (see readData);
                    // with one, reading stops at readUntil and the text read is encoded back to
                    // UTF-8 bytes.
                    if (readUntil == null)
                    {
                        recvBytes = readData();
                    }
                    else
                    {
                        recvBytes = SerialPort.ReadTo(readUntil).ToByteUTF8();
                    }
                    log.DebugFormat("CALLED! Send and receive data needed {0} ms", DateTime.Now.Subtract(startTime));
                    return createFrom(recvBytes);                    
                }
                finally
                {
                    // Runs on success and on any exception, still inside the lock, so the next
                    // caller starts only after DiscardBuffers and a 10 ms pause.
                    DiscardBuffers();
                    Thread.Sleep(10);
                }
            }
        }
        #region private methods
        /// <summary>
        /// Wartet solange, bis Daten empfangen
        /// </summary>
        private void waitForData()
        {
            // The counter starts at 20 and grows by 10 per 25 ms sleep, reaching 220 after 20
            // sleeps, so the wait gives up with a TimeoutException after about 500 ms without any
            // byte.
            Int32 waitCnt = 20;            
            log.Debug("BEGIN Busy wait for received data");

            // This waits until the first byte is buffered; readData then collects the rest.
            while (SerialPort.BytesToRead <= 0)
            {
                Thread.Sleep(25);
                waitCnt += 10;
                if(waitCnt == 220)
                {
                    log.ErrorFormat(" TIMEOUT {0} ms", waitCnt/4);
                    throw new TimeoutException();
                }
            }
            log.DebugFormat("END busy wait for data = {0} bytes", SerialPort.BytesToRead);
        }

        /// <summary>
        /// Commands are written only to a port that is open (see Connect).
        /// </summary>
        private void ThrowIfNotOpen()
        {
            if (!SerialPort.IsOpen)
            {
                throw new InvalidOperationException(string.Format("Port {0} is not open", SerialPort.PortName));
            }
        }

        private Byte[] readData()
        {            
            using (MemoryStream memStream = new MemoryStream())
            {
                Stopwatch abortwatch = new Stopwatch();
                abortwatch.Start();
                // The loop ends only when no byte is waiting, at least 1350 ms have passed since
                // the last byte (the stopwatch restarts on each byte) and at least one byte was
                // read; it polls without sleeping meanwhile. Example: bytes arriving at 0 ms and
                // 200 ms end the read at about 1550 ms.
                while (SerialPort.BytesToRead > 0 || abortwatch.Elapsed < TimeSpan.FromMilliseconds(1350) || memStream.Length == 0)
                {
                    if (SerialPort.BytesToRead > 0)
                    {
                        memStream.WriteByte((Byte)SerialPort.ReadByte());
                        abortwatch.Restart();
                    }
                }
                log.Debug("BEGIN Copy Data");
                log.DebugFormat("'{1}' bytes read from port {0}", ToString(), memStream.Length);
                Byte[] retByte = memStream.ToArray();
                // The guard skips decoding the whole answer to UTF-8 when debug logging is off.
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("read from port {0}:'{1}'", ToString(), retByte.ToStringUTF8());
                }
                return retByte;
            }
        }
        #endregion private methods


        #endregion methods

        #region async methods

        /// <summary>
        /// Async counterpart of the raw-byte overload, with the same empty-array fallback when the
        /// port object has been disposed.
        /// </summary>
        public override async Task<IReply> SendAndReceiveAsync(Byte[] data, String readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null)
        {
            IReply reply = new Container().Resolve<IReply>(new ConstructorParameter(false));
            try
            {
                reply = await SendAndReceiveDataAsync(data, readUntil, msSleepBetweenSendReceive, progress);
            }
            catch (ObjectDisposedException)
            {
                reply.Data.Value = new byte[0];
            }
            return reply;
        }

        /// <summary>
        /// Same validation, carriage-return handling and string result as the synchronous string
        /// overload, awaited instead of blocking the caller.
        /// </summary>
        public override async Task<IReply> SendAndReceiveAsync(String input, String readUntil = null, int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null)
        {
            log.DebugFormat("CALLED! SendAndReceiveAsync '{1}' from device {0}", ToString(), input);
            if (string.IsNullOrEmpty(input))
            {
                throw new ArgumentNullException(input);
             }
            log.DebugFormat("CALLED! Send and receive data '{1}' on device {0}", ToString(), input);
            IReply reply = await SendAndReceiveDataAsync((input + "\r").ToByteUTF8(), readUntil, msSleepBetweenSendReceive, progress);
            string recvQuittung = string.Empty;
            byte[] recvData = reply.Data.GetValue<Byte[]>();
            if (recvData != null)
            {
                if (recvData.Length != 0)
                {
                    recvQuittung = recvData.ToStringUTF8();
                }
            }

            if (!string.IsNullOrEmpty(recvQuittung))
            {
                if (recvQuittung.Substring(recvQuittung.Length - 1, 1).Equals("\r"))
                {
                    recvQuittung = recvQuittung.Substring(0, recvQuittung.Length - 1);
                }
            }

            if (recvQuittung != null)
            {
                // For this command only the text before the first remaining carriage return is
                // logged; the full text is still stored in the reply.
                if (input.IndexOf("$SYSTem:PROGram:EXEC:RECei GET_VALUE") >= 0)
                {
                    int lineEnd = recvQuittung.IndexOf("\r");
                    log.DebugFormat("read from port {0}:'{1}'", ToString(), lineEnd >= 0 ? recvQuittung.Substring(0, lineEnd) : recvQuittung);
                }
                else
                {
                    log.DebugFormat("read from port {0}:'{1}'", ToString(), recvQuittung);
                }
                log.DebugFormat("CALLED! SendAndReceiveAsync from device {0}", ToString());
            }
            reply.Data.Value = recvQuittung;
            return reply;
        }


        public override async Task<IReply> SendAndReceiveCountOfBytesAsync(String data, Int64 countOfBytes,  int msSleepBetweenSendReceive = 0, IProgress<IProgressInfo> progress = null)
        {
            // A pool thread holds the same lock as the synchronous overload until the answer is
            // read, so the command does not interleave with other commands on the port.
            return await Task.Run(() => { lock (_sendReceive) { return exchange().GetAwaiter().GetResult(); } });

            // A lock statement cannot contain await, so this local function is run and waited on
            // with GetResult inside the lock on the pool thread, which keeps the lock held for the
            // whole exchange.
            async Task<IReply> exchange()
            {
                ThrowIfNotOpen();
                // The command is terminated with a carriage return, as in the synchronous overload.
                await SendDataAsync((data + "\r").ToByteUTF8());
                if (msSleepBetweenSendReceive > 0)
                {
                    await Task.Delay(msSleepBetweenSendReceive);
                }
                await WaitOnDataAsync();
                // Reads countOfBytes bytes once the first byte is seen; as in the synchronous
                // version, no DiscardBuffers call follows.
                byte[] reply = await SerialPort.ReadAsync(countOfBytes);
                return createFrom(reply);
            }
        }

        protected override async Task<IReply> SendAndReceiveDataAsync(Byte[] data, String readUntil, int msSleepBetweenSendReceive, IProgress<IProgressInfo> progress)
        {
            // A pool thread holds the same lock as SendAndReceiveData until the answer is read,
            // so commands from parallel callers, synchronous or not, do not interleave on the port.
            return await Task.Run(() => { lock (_sendReceive) { return exchange().GetAwaiter().GetResult(); } });

            // Same sequence as SendAndReceiveData: send, optional pause, wait for the first byte,
            // read until silence or until readUntil.
            async Task<IReply> exchange()
            {
                try
                {
                    ThrowIfNotOpen();
                    await SendDataAsync(data);
                    if (msSleepBetweenSendReceive > 0)
                    {
                        await Task.Delay(msSleepBetweenSendReceive);
                    }

                    await WaitOnDataAsync();

                    byte[] recvBytes = new byte[0];
                    if (readUntil == null)
                    {
                        recvBytes = await ReadAnswerFromPortAsync();
                    }
                    else
                    {
                        recvBytes = (await SerialPort.ReadToAsync(readUntil)).ToByteUTF8();
                    }

                    return createFrom(recvBytes);
                }
                catch (Exception ex)
                {
                    // The failure is logged and rethrown with its original stack trace; the
                    // finally block then runs as the exception leaves.
                    log.Error("SendAndReceiveDataAsync failed", ex);
                    throw;
                }
                finally
                {
                    DiscardBuffers();
                    // The pause finishes before GetResult returns on the lock-holding thread, so
                    // it still falls inside the lock even if this continuation runs on another
                    // pool thread.
                    Thread.Sleep(10);
                }
            }
        }

        #endregion async methods

        #region helper methods

        /// <summary>
        /// Builds a fresh reply with error code 0 and a new data object holding o; each successful
        /// read in this class is wrapped here, so a completed exchange carries error code 0.
        /// </summary>
        private static IReply createFrom(Object o)
        {
            IReply reply = new Container().Resolve<IReply>();
            reply.ErrorCode = 0;
            IContainer container = new Container();
            reply.Data = container.Resolve<IReplyData>(new ConstructorParameter(false));
            reply.Data.Value = o;
            return reply;
        }
        #endregion helper methods
    }
}
