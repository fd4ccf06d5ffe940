/*
 * Talks to a Profitest 204 test instrument over a serial port: it reads and parses the ident
 * string, polls which key is pressed, and moves a fixed-size binary memory image to or from the
 * device. Each transfer first runs a 9600-baud handshake of checksummed ASCII commands, and every
 * command is checked by a switch-state query. The port is then reopened at 28800 baud for the raw
 * block transfer, which starts with a fixed length frame and ends with repeated end frames. A
 * received image is trimmed at a marker, written to XMLFile and handed to XMLProfitest_204 to
 * build XML. Failures are reported through the inherited Error and ErrorMessage members and the
 * DelegateThreadFinished callback rather than thrown. Helpers at the end turn raw value strings,
 * measurement codes and parameter lines into display values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Device.Profitest.Properties;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using log4net;
using CYTETIA.Core;

namespace QuariRo.Device.Profitest
{
    /// <summary>
    /// Builds the Profitest 204 protocol on the Testdevice base, whose SerialPort, ComPort,
    /// ComPortSettings, Error and ErrorMessage members are read and written by almost every method
    /// here. Because these are instance state, two transfers on one instance at the same time would
    /// share the same port and error fields.
    /// </summary>
    public class Profitest_204 : Testdevice, IDevice
    {
        #region Membervariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(Profitest_204));

        #endregion

        #region Properties

        /// <summary>
        /// Passed on to each XMLProfitest_204 created during a receive. It is null when the
        /// parameterless constructor is used or no list is given.
        /// </summary>
        public Auswahllisten Auswahllisten { get; set; }
        public DatabaseDevice DatabaseDeviceOld { get; set; }
        /// <summary>
        /// Copied into the static XMLProfitest_204.Tester only when it is not null or whitespace,
        /// so a blank value leaves whatever that static already holds.
        /// </summary>
        public string Tester { get; set; }

        public DatenProfitest204[] DatenProfitest204 { get; set; }

        /// <summary>
        /// Both flags are copied into static members of XMLProfitest_204 before each XML
        /// generation, so they affect every later user of that type in the process.
        /// </summary>
        public bool ByIdent { get; set; }
        public bool ByDescription { get; set; }

        /// <summary>
        /// Received images are stored as raw binary, so the DAT extension constant is reported.
        /// </summary>
        public string ExportFileExtension
        {
            get { return Statics.Extensions.DAT; }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Leaves DelegateThreadFinished unset, so no completion callback fires; every callback
        /// site checks for null first.
        /// </summary>
        public Profitest_204()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs first so the device ID and port settings exist before the optional
        /// collaborators are stored.
        /// </summary>
        public Profitest_204(DelegateThreadFinished delegateThreadFinished, Auswahllisten auswahllisten = null, DatabaseDevice databaseDevice = null)
        {
            Initialize();
            DelegateThreadFinished = delegateThreadFinished;
            Auswahllisten = auswahllisten;
            DatabaseDeviceOld = databaseDevice;
        }

        /// <summary>
        /// DeviceID must be assigned before ComPortSettings is built, because the settings object
        /// is created from that ID.
        /// </summary>
        private void Initialize()
        {
            DeviceID = DeviceID.Profitest_204;
            ComPortSettings = new ComPortSettings(DeviceID, false);
        }

        #endregion

        #region Eigene Funktionen

        /// <summary>
        /// Does nothing for this device, so the port keeps the encoding that InitializeComPort
        /// takes from ComPortSettings.Encoding.
        /// </summary>
        public override void SetSerialPortEncodingToDeviceEncoding() { }

        #region Schnittstellenfunktionen

        /// <summary>
        /// Sends the ident command with a carriage-return terminator and parses the reply into
        /// Ident, making up to three attempts. Each attempt reports three progress steps. The
        /// method never throws: the final outcome goes into Error and ErrorMessage, and the
        /// GetDeviceIdentData callback fires in both cases.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            log.Info("Profitest 204 Identstring abfragen");
            Error = false;
            ErrorMessage = null;

            // Cleared up front so a failed query leaves no identity text from a device queried
            // earlier.
            myFirmware = string.Empty;
            myGeräteTyp = string.Empty;
            myHardware = string.Empty;
            myHersteller = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            mySerienNummer = string.Empty;
            myOrderNummer = string.Empty;
            myXML = string.Empty;

            // Seeded with a dummy non-null exception only so the loop condition lets the first
            // pass in. Each pass resets it to null and a caught exception sets it again, which
            // gives at most three attempts.
            Exception error = new Exception();
            for (int i = 0; i < 3 && error != null; i++)
            {
                try
                {
                    error = null;
                    if (progress != null) progress.Report(new ProgressInfo(3, 1, Resources.RECEIVING_IDENT_DATA));

                    // SendData opens and closes the port itself and returns null instead of
                    // throwing, so null is turned into an exception here to count as a failed
                    // attempt.
                    string antwort = SendData(Statics.MDCommandProfitest_204.IDN_GET_IDENT, "\r");
                    log.DebugFormat("antwort:{0}",antwort);

                    if (antwort == null) throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);

                    if (progress != null) progress.Report(new ProgressInfo(3, 2, Resources.RECEIVING_IDENT_DATA));

                    // ParseIdent throws when fewer than eight comma-separated fields arrive, and
                    // that also counts as a failed attempt.
                    Ident = ParseIdent(antwort);
                    // Reset because SendData may have set Error during an earlier failed attempt.
                    Error = false;
                    ErrorMessage = null;

                    if (progress != null) progress.Report(new ProgressInfo(3, 3, Resources.RECEIVING_IDENT_DATA));
                }
                catch (Exception ex)
                {
                    error = ex;
                    log.Error(ex);
                }
            }
            if (error != null)
            {
                // Clearing ComPort makes the next InitializeComPort call search Com1 and Com2
                // again instead of reusing a port that gave no answer.
                ComPort = null;
                Error = true;
                ErrorMessage = error.Message.ToString();
            }
            // Called on both the success and the failure path, so the port is closed after the
            // ident query.
            CloseComPort();
            if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.GetDeviceIdentData);
        }

        /// <summary>
        /// Writes one command line and reads one reply line through the port opened by
        /// InitializeComPort. Errors, including a failed open, are stored in Error and ErrorMessage
        /// and return null instead of propagating.
        /// </summary>
        public override string SendData(string senddata, string endezeichen)
        {
            string esc = null;
            try
            {
                InitializeComPort();
                SerialPort.NewLine = endezeichen;
                SerialPort.WriteLine(senddata);

                try
                {
                    // ReadLine blocks until the terminator arrives or the ReadTimeout from
                    // ComPortSettings elapses.
                    esc = SerialPort.ReadLine();
                }
                catch (TimeoutException)
                {
                    log.Error("TimeOutException");
                    // A late reply gets one more chance: after 200 ms a second ReadLine runs only
                    // if bytes are waiting. An exception from it falls through to the outer catch.
                    Thread.Sleep(200);
                    if (SerialPort.BytesToRead > 0) esc = SerialPort.ReadLine();
                }
            }
            catch (Exception error)
            {
                log.Error(error);
                Error = true;
                ErrorMessage = error.Message.ToString();
            }
            finally
            {
                // The port is closed after every call, so consecutive commands reopen it each
                // time; the three-argument overload can keep it open.
                CloseComPort();
            }
            return esc;
        }

        /// <summary>
        /// Opens SerialPort with the ComPortSettings values. When ComPort is empty it searches for
        /// a port by name. The last open failure is rethrown to the caller.
        /// </summary>
        protected override void InitializeComPort()
        {
            bool autoSearch = string.IsNullOrEmpty(ComPort);
            bool retryAfterError = false;

            int counter = 1;

            Exception error = null;
            do
            {
                error = null;

                // An already open port is reused as it is, and its settings are not reapplied.
                // Both buffers are discarded so stale bytes from an earlier exchange are not read
                // as the next reply.
                if (SerialPort != null && SerialPort.IsOpen)
                {
                    log.Info("COMPORT bereits geöffnet");
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();
                    return;
                }

                if (autoSearch)
                {
                    // The counter is used and then increased: the first pass tries "Com1" and
                    // leaves counter at 2, the second tries "Com2" and leaves it at 3.
                    ComPort = "Com" + counter;
                    counter++;
                }

                SerialPort = new SerialPort(ComPort)
                {
                    WriteTimeout = ComPortSettings.WriteTimeOut,
                    ReadTimeout = ComPortSettings.ReadTimeOut,
                    BaudRate = ComPortSettings.BaudRate,
                    DataBits = ComPortSettings.DataBits,
                    Parity = ComPortSettings.Parity,
                    StopBits = ComPortSettings.StopBits,
                    Handshake = ComPortSettings.Handshake,
                    Encoding = ComPortSettings.Encoding
                };

                try
                {
                    SerialPort.Open();
                    log.Info("COMPORT geöffnet - " + ComPort);
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();
                }
                catch (Exception exception)
                {                  
                    // Retrying happens only in auto-search and only while counter is at most 2.
                    // Worked through: Com1 fails with counter 2, so it retries; Com2 fails with
                    // counter 3, so it stops. Only two ports are ever tried. After a failure
                    // followed by a success the flag stays true, and the extra pass ends at the
                    // open-port check above.
                    retryAfterError = counter > 2 ? false : autoSearch;

                    error = exception;
                }
            }
            while (retryAfterError);

            // Only the last failure is rethrown. After a failed search ComPort keeps the last name
            // tried, so later calls stop auto-searching until something clears it.
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// Always reports false and ignores assignments; because it is virtual, a derived class can
        /// override it.
        /// </summary>
        public virtual bool XmlDatabaseTransferActive
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Uploads the first 29696 bytes of fullFileName to the device. A 9600-baud command
        /// sequence puts the device into a receiving state, with a switch-state check after each
        /// command. The port is then reopened at 28800 baud for the raw transfer in 8-byte blocks.
        /// Errors are stored in Error and ErrorMessage, and ThreadSendData is signalled on both
        /// outcomes.
        /// </summary>
        public override void SendFileToDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                Error = false;
                ErrorMessage = null;
                IProgressInfo progressInfo = new ProgressInfo(8, 0, Resources.TRANSMITTING_DATA_TO_THE_PC);

                // The whole file is read before any port is opened, so a missing file fails before
                // the device is touched.
                byte[] binaer = File.ReadAllBytes(fullFileName);

                // The command phase uses its own fixed 9600 baud, 8N1 port and not the
                // ComPortSettings values.
                SerialPort = new SerialPort(ComPort, 9600, Parity.None, 8, StopBits.One);
                SerialPort.Open();

                // Timing for the private SendData: 500 ms after writing before the first read, a
                // 500 ms settle after each reply, and a 50 ms poll step. With these values each
                // command takes at least about one second.
                int maxWaitAfterSend = 500;
                int wait = 500;
                int waitForRest = 50;
                int maxWaitForRest = 1000;

                byte[] antwort = null;
                string send = null;

                send = CheckSumGen("IDN0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                string swi = Encoding.ASCII.GetString(antwort);

                // The reply must equal this exact text, trailing carriage return included. Any
                // other reply, including an empty one, aborts the whole upload with
                // WRONG_SWITCH_SETTING. The same check follows every command except the last.
                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWITCH4?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWITCHPC?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWITCH4!") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWITCHPC!") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("MODE0!HSP") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWI0!PC") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("TASTE0!UP") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("TASTE0!START") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                send = CheckSumGen("SWI0?") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);

                swi = Encoding.ASCII.GetString(antwort);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                // The device gets half a second after the start key command before the final key
                // command is sent.
                Thread.Sleep(500);

                send = CheckSumGen("TASTE0!UP") + '\r';
                antwort = SendData(SerialPort, maxWaitAfterSend, wait, waitForRest, maxWaitForRest, send);
                IncreaseAndReportProgress(progress, ref progressInfo);

                // The command session is closed, and the same port name is reopened at 28800 baud
                // for the block transfer.
                SerialPort.Close();

                SerialPort = new SerialPort(ComPort, 28800, Parity.None, 8, StopBits.One);
                SerialPort.Open();

                // A fixed four-byte frame goes out before the data block.
                SendLaenge(SerialPort);

                // 29696 is 3712 blocks of eight, so adding 8 each pass reaches the limit exactly.
                // A shorter file makes ConstrainedCopy throw, which the catch below reports. Bytes
                // past this limit are never sent.
                const int MAXBYTES = 29696;

                int d = 0;

                if (progress != null)
                {
                    progressInfo.Value = 0;
                    progressInfo.Maximum = MAXBYTES;
                }

                while (d != MAXBYTES)
                {
                    byte[] zeile = new byte[8];
                    Array.ConstrainedCopy(binaer, d, zeile, 0, 8);

                    SerialPort.Write(zeile, 0, 8);

                    if (progress != null)
                    {
                        // The reported value is the offset of the block just written, so the last
                        // report is 29688, not 29696.
                        progressInfo.Value = d;
                        progress.Report(progressInfo);
                    }

                    d = d + 8;
                }

                // Six end frames close the transfer; each is followed by a 500 ms pause, about
                // three seconds in total.
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
            }
            catch (Exception exc)
            {
                Error = true;
                ErrorMessage = exc.Message;
                // If the port is still open after a failure, the same end frames are sent. Any
                // exception from them is swallowed so the original message stays in ErrorMessage.
                try
                {
                    if ((SerialPort != null) && (SerialPort.IsOpen))
                    {
                        SendEnde(SerialPort);
                        SendEnde(SerialPort);
                        SendEnde(SerialPort);
                        SendEnde(SerialPort);
                        SendEnde(SerialPort);
                        SendEnde(SerialPort);
                    }
                }
                catch (Exception)
                { }
            }
            finally
            {
                // The completion callback fires for success and failure alike; callers read Error
                // and ErrorMessage to tell them apart.
                CloseComPort();
                if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.ThreadSendData);
            }
        }

        /// <summary>
        /// Adds one step to the shared progress object and reports it. Without a progress sink the
        /// counter is not advanced at all.
        /// </summary>
        private static void IncreaseAndReportProgress(IProgress<IProgressInfo> progress, ref IProgressInfo progressInfo)
        {
            if (progress != null)
            {
                progressInfo.Value = progressInfo.Value + 1;
                progress.Report(progressInfo);
            }
        }

        private void SaveSendFile(List<byte> byteList, string filename)
        {
            // FileMode.OpenOrCreate does not truncate, so if the file already holds more bytes
            // than byteList, the bytes past the written ones remain.
            FileStream fs = new FileStream(filename, FileMode.OpenOrCreate);
            fs.Write(byteList.ToArray(), 0, byteList.Count);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Works like the two-argument SendData, but the caller decides whether the port is closed.
        /// A port left open is reused by the next call, because InitializeComPort returns early for
        /// an open port. Timeouts are not logged here.
        /// </summary>
        public string SendData(string senddata, string endezeichen, bool closeComPort)
        {
            string esc = null;
            try
            {
                InitializeComPort();
                SerialPort.NewLine = endezeichen;
                SerialPort.WriteLine(senddata);

                try
                {
                    esc = SerialPort.ReadLine();
                }
                catch (TimeoutException)
                {
                    Thread.Sleep(200);
                    if (SerialPort.BytesToRead > 0) esc = SerialPort.ReadLine();
                }
            }
            catch (Exception error)
            {
                Error = true;
                ErrorMessage = error.Message.ToString();
            }
            finally
            {
                if (closeComPort) CloseComPort();
            }
            return esc;
        }

        /// <summary>
        /// Asks the device for the key state and maps a reply that contains "TASTE0=INFO" to
        /// InfoPressed. Every other outcome returns NoButton.
        /// </summary>
        public override DeviceTastePressed GetPressedButton()
        {
            DeviceTastePressed status = DeviceTastePressed.NoButton;
            Error = false;

            try
            {
                log.Info("-- Taste Profitest 204 abrufen");
                string strant = null;
                int i = 0;
                // Counting the sends: the fourth send raises the exception before its reply is
                // checked, so only the first three replies can end the loop. A null reply or one
                // without "TASTE" causes a resend.
                do
                {
                    strant = SendData(Statics.MDCommandProfitest_204.SYS_GET_TASTE, "\r");
                    i++;

                    if (i > 3)
                    {
                        throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
                while ((strant == null) || (!strant.Contains("TASTE")));
                log.Info("Empfangen:" + strant);

                // Only the INFO test is case-insensitive; the "TASTE" check above is
                // case-sensitive.
                if (strant.ToUpper().Contains("TASTE0=INFO"))
                {
                    status = DeviceTastePressed.InfoPressed;
                }

            }

            catch (Exception error)
            {
                // Failures only set ErrorMessage. Error stays false from the start of the method,
                // and NoButton is returned.
                ErrorMessage = error.Message.ToString();
            }
            return status;
        }

        /// <summary>
        /// Returns at once when Error is still set from an earlier call, and in that case no
        /// completion callback fires.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            if (Error) return;

           ReceiveFromDevice(command, fullFileName, progress);
        }

        /// <summary>
        /// Runs the same trimming and XML generation as ReceiveFromDevice, but takes the image from
        /// a fixed local file instead of the port.
        /// </summary>
        private void ReceiveFromFile(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                Error = false;
                ErrorMessage = null;

                XMLFile = fullFileName;

                List<byte> empfangsbinaerList = new List<byte>(File.ReadAllBytes(@"C:\Users\jdoe\Desktop\fehler.dat"));

                // Searches for the first 0x87 0x00 pair with two more bytes after it. A cut
                // happens when those two bytes are 0x00 0x00, or when their big-endian value
                // exceeds 0x8700 (34560). Examples: 87 00 88 00 gives 34560 < 34816, so it cuts;
                // 87 00 12 34 gives 4660, so the search goes on. The cut writes from the marker to
                // the end into XMLFile.
                for (int i = 0; i < empfangsbinaerList.Count; i++)
                {
                    if ((i + 3 < empfangsbinaerList.Count) && (empfangsbinaerList[i] == 0x87) && (empfangsbinaerList[i + 1] == 0x00))
                    {
                        if (((empfangsbinaerList[i + 2] == 0x00) && (empfangsbinaerList[i + 3] == 0x00)) ||
                            ((empfangsbinaerList[i] * 256 + empfangsbinaerList[i + 1]) <
                             (empfangsbinaerList[i + 2] * 256 + empfangsbinaerList[i + 3])))
                        {
                            Cut(empfangsbinaerList, i);
                            break;
                        }
                    }
                }

                // ByIdent, ByDescription and Tester are set on the type itself, not on the new
                // instance, so they remain set for later XMLProfitest_204 users.
                XMLProfitest_204 xml = new XMLProfitest_204(DelegateThreadFinished);
                xml.Ident = Ident;
                xml.Auswahllisten = Auswahllisten;
                xml.DatabaseDeviceOld = DatabaseDeviceOld;
                XMLProfitest_204.ByIdent = ByIdent;
                XMLProfitest_204.ByDescription = ByDescription;
                if (!string.IsNullOrWhiteSpace(Tester)) XMLProfitest_204.Tester = Tester;

                // XMLFile is passed as the source. If no marker was found above, this method has
                // written nothing to it.
                xml.GenerateXMLByBinaer(XMLFile, progress);
            }
            catch (Exception exc)
            {
                Error = true;
                ErrorMessage = exc.Message;
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.ReceiveData);
            }
        }

        /// <summary>
        /// Variant that takes an ArrayList whose element 0 is the target file path; any other
        /// argument makes the cast throw, which the catch reports. It reads a different fixed local
        /// file and passes no progress sink.
        /// </summary>
        private void ReceiveFromFile(object param)
        {
            try
            {
                Error = false;
                ErrorMessage = null;

                XMLFile = (string)((ArrayList)param)[0];

                List<byte> empfangsbinaerList = new List<byte>(File.ReadAllBytes(@"C:\Users\jdoe\Desktop\DB_M5027_M 5077 5464_101.01 AU 09.09.2009_22-08-2013_08-53-41.dat"));

                for (int i = 0; i < empfangsbinaerList.Count; i++)
                {
                    if ((i + 3 < empfangsbinaerList.Count) && (empfangsbinaerList[i] == 0x87) && (empfangsbinaerList[i + 1] == 0x00))
                    {
                        if (((empfangsbinaerList[i + 2] == 0x00) && (empfangsbinaerList[i + 3] == 0x00)) ||
                            ((empfangsbinaerList[i] * 256 + empfangsbinaerList[i + 1]) <
                             (empfangsbinaerList[i + 2] * 256 + empfangsbinaerList[i + 3])))
                        {
                            Cut(empfangsbinaerList, i);
                            break;
                        }
                    }
                }

                XMLProfitest_204 xml = new XMLProfitest_204(DelegateThreadFinished);
                xml.Ident = Ident;
                xml.Auswahllisten = Auswahllisten;
                xml.DatabaseDeviceOld = DatabaseDeviceOld;
                XMLProfitest_204.ByIdent = ByIdent;
                XMLProfitest_204.ByDescription = ByDescription;
                if (!string.IsNullOrWhiteSpace(Tester)) XMLProfitest_204.Tester = Tester;

                xml.GenerateXMLByBinaer(XMLFile, null);
            }
            catch (Exception exc)
            {
                Error = true;
                ErrorMessage = exc.Message;
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.ReceiveData);
            }
        }

        /// <summary>
        /// Downloads the device memory image. A 9600-baud command sequence runs first, each command
        /// followed by a switch-state check. The image is then read at 28800 baud until at least
        /// 29696 bytes arrive. The image is trimmed at the first marker into XMLFile, converted to
        /// XML by XMLProfitest_204, and the session is closed with end frames. ReceiveData is
        /// signalled on both outcomes.
        /// </summary>
        private void ReceiveFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                Error = false;
                ErrorMessage = null;

                XMLFile = fullFileName;

                // The command phase uses a fixed 9600 baud, 8N1 port, not the ComPortSettings
                // values.
                SerialPort = new SerialPort(ComPort, 9600, Parity.None, 8, StopBits.One);

                SerialPort.Open();

                const int MAXWAITAFTERSEND = 500;
                const int WAIT = 500;
                const int WAITFORREST = 50;
                const int MAXWAITFORREST = 1000;

                byte[] esc = null;
                string send = null;

                IProgressInfo progressInfo = null;

                // progressInfo stays null without a sink, so every later use sits behind the same
                // null check.
                if (progress != null)
                {
                    progressInfo = new ProgressInfo(8, 0, Resources.TRANSMITTING_DATA_TO_THE_PC);
                    progress.Report(progressInfo);
                }

                // The ident reply is read but not checked; only the switch replies below decide
                // whether the sequence goes on.
                send = CheckSumGen("IDN0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 1;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                string swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                // Command order: high-speed mode, three switch-to-PC commands, then the up, start
                // and down key commands. Every command except the last is followed by the switch
                // query.
                send = CheckSumGen("MODE0!HSP") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 2;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWI0!PC") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 3;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWI0!PC") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 4;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("SWI0!PC") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 5;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("TASTE0!UP") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 6;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                send = CheckSumGen("TASTE0!START") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 7;
                    progress.Report(progressInfo);
                }
                send = CheckSumGen("SWI0?") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                swi = Encoding.ASCII.GetString(esc);

                if (swi != "SWITCH0=PRINT$F0\r")
                {
                    throw new Exception(Resources.WRONG_SWITCH_SETTING);
                }

                // The device gets half a second after the start key command before the down key
                // command is sent.
                Thread.Sleep(500);

                send = CheckSumGen("TASTE0!DOWN") + '\r';
                esc = SendData(SerialPort, MAXWAITAFTERSEND, WAIT, WAITFORREST, MAXWAITFORREST, send);

                if (progress != null)
                {
                    progressInfo.Value = 8;
                    progress.Report(progressInfo);
                }
                SerialPort.Close();

                SerialPort = new SerialPort(ComPort, 28800, Parity.None, 8, StopBits.One);
                SerialPort.Open();
                // The one-second read timeout makes Read throw TimeoutException if the device
                // stops sending. The general catch turns that into Error.
                SerialPort.ReadTimeout = 1000;
                esc = new byte[512];

                // The same fixed four-byte frame as in SendFileToDevice goes out before reading.
                SendLaenge(SerialPort);

                int anzbytes = 0;

                List<byte> empfangsbinaerList = new List<byte>();
                // Read returns however many bytes arrived, up to 512, and the whole chunk is
                // added. The list can therefore end up to 511 bytes past 29696.
                while (empfangsbinaerList.Count < 29696)
                {
                    if (progress != null)
                    {
                        progressInfo.Value = anzbytes;
                        progressInfo.Maximum = 29696;
                        progress.Report(progressInfo);
                    }

                    int i = SerialPort.Read(esc, 0, esc.Length);
                    List<byte> nl = new List<byte>(esc);

                    empfangsbinaerList.AddRange(nl.GetRange(0, i));
                    anzbytes += i;
                }

                for (int i = 0; i < empfangsbinaerList.Count; i++)
                {
                    if (progress != null)
                    {
                        progressInfo.Value = i;
                        progressInfo.Maximum = empfangsbinaerList.Count;
                        progress.Report(progressInfo);
                    }

                    // Same marker test as in ReceiveFromFile; the tail from the first match is
                    // written to XMLFile.
                    if (((i + 3) < empfangsbinaerList.Count) && (empfangsbinaerList[i] == 0x87) && (empfangsbinaerList[i + 1] == 0x00))
                    {
                        if ((empfangsbinaerList[i + 2] == 0x00 && empfangsbinaerList[i + 3] == 0x00) ||
                            ((empfangsbinaerList[i] * 256 + empfangsbinaerList[i + 1]) <
                             (empfangsbinaerList[i + 2] * 256 + empfangsbinaerList[i + 3])))
                        {
                            Cut(empfangsbinaerList, i);

                            // With a sink, value and maximum are both set to i so the bar shows
                            // complete before the loop ends.
                            if (progress == null) break;

                            progressInfo.Value = i;
                            progressInfo.Maximum = i;
                            progress.Report(progressInfo);

                            break;
                        }
                    }
                }

                XMLProfitest_204 xml = new XMLProfitest_204(DelegateThreadFinished);
                xml.Ident = Ident;
                xml.Auswahllisten = Auswahllisten;
                xml.DatabaseDeviceOld = DatabaseDeviceOld;
                XMLProfitest_204.ByIdent = ByIdent;
                XMLProfitest_204.ByDescription = ByDescription;
                if (!string.IsNullOrWhiteSpace(Tester)) XMLProfitest_204.Tester = Tester;

                // XML is generated while the port is still open, and the end frames follow
                // afterwards. If generation fails, the catch sends the end frames instead.
                xml.GenerateXMLByBinaer(XMLFile, progress);

                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);

                CloseComPort();
            }
            catch (Exception exc)
            {
                // End frames are sent before Error is set. An exception thrown by them would leave
                // the catch with Error unset, although the finally still runs.
                if ((SerialPort != null) && (SerialPort.IsOpen))
                {
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                }
                Error = true;
                ErrorMessage = exc.Message;
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.ReceiveData);
            }
        }

        /// <summary>
        /// Writes the ASCII request and returns every byte received in reply. The waits set the
        /// pace: waitAfterSend before the first read, an optional short poll for a remainder, wait
        /// after the reply, and then until the output buffer is empty. The reply is always returned
        /// as an array, possibly empty.
        /// </summary>
        private byte[] SendData(SerialPort sp, int waitAfterSend, int wait, int waitForRest, int maxWaitForRest, string anfrage, bool antwortAusgeben = true)
        {
            Console.WriteLine("Anfrage:" + anfrage);

            sp.NewLine = "\r";

            byte[] datarray = Encoding.ASCII.GetBytes(anfrage);
            List<byte> l = new List<byte>();
            sp.Write(datarray, 0, datarray.Length);
            Thread.Sleep(waitAfterSend);
            // Only bytes that have arrived after waitAfterSend are read, so a slower device yields
            // an empty or partial reply.
            byte[] esc = new byte[sp.BytesToRead];
            sp.Read(esc, 0, sp.BytesToRead);
            l.AddRange(esc);

            string antwort = null;
            int x = 0;
            antwort = Encoding.ASCII.GetString(l.ToArray());
            // The poll runs only when the first chunk already contains '$'. The text then keeps
            // its '$', and x is 1, below 1000/50 = 20 with the callers' values. The first pass
            // therefore breaks, which amounts to one extra read after waitForRest.
            if (antwort == null || antwort.Contains("$"))
            {
                while (true)
                {
                    if (sp.BytesToRead > 0)
                    {
                        esc = new byte[sp.BytesToRead];
                        sp.Read(esc, 0, sp.BytesToRead);
                        l.AddRange(esc);
                    }

                    Thread.Sleep(waitForRest);

                    antwort = Encoding.ASCII.GetString(l.ToArray());
                    x++;

                    if ((antwort != null) && (!antwort.Contains("$"))) continue;

                    if (x < maxWaitForRest / waitForRest) break;
                }
            }
            if (antwortAusgeben) Console.WriteLine("Antwort:" + antwort);
            // After the reply, wait milliseconds pass. The method then blocks until BytesToWrite
            // is zero before returning all collected bytes.
            Thread.Sleep(wait);

            while (sp.BytesToWrite > 0) Thread.Sleep(5);
            return l.ToArray();
        }

        /// <summary>
        /// Writes the fixed four-byte end frame and pauses 500 ms; callers send it six times in a
        /// row.
        /// </summary>
        private void SendEnde(SerialPort sp)
        {
            byte[] ende = new byte[4];
            ende[0] = 0x3E;
            ende[1] = 0xff;
            ende[2] = 0xff;
            ende[3] = 0xff;

            sp.Write(ende, 0, 4);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Writes the fixed four-byte frame that precedes the 28800-baud block transfer in both
        /// directions, then pauses 500 ms.
        /// </summary>
        private void SendLaenge(SerialPort sp)
        {
            byte[] ende = new byte[4];
            ende[0] = 0x84;
            ende[1] = 0x00;
            ende[2] = 0xF8;
            ende[3] = 0x00;

            sp.Write(ende, 0, 4);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Sums the character codes, adds 36 (the code of the '$' that is appended) and keeps the
        /// low byte as uppercase hex without padding. Example: "IDN0?" gives 73+68+78+48+63 = 330,
        /// plus 36 = 366, and 366 mod 256 = 110, so the result is "IDN0?$6E". Values below 16 give
        /// a single hex digit.
        /// </summary>
        public string CheckSumGen(string text)
        {
            int checksum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                checksum = checksum + text[i];
            }
            checksum = checksum + 36;
            return text + "$" + (checksum % 256).ToString("x").ToUpper();
        }

        /// <summary>
        /// Writes byteList from index i to the end into XMLFile. FileMode.Create truncates an
        /// existing file, so only the newly written bytes remain.
        /// </summary>
        private void Cut(List<byte> byteList, int i)
        {
            FileStream fs = new FileStream(XMLFile, FileMode.Create);
            fs.Write(byteList.ToArray(), i, byteList.Count - i);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Reads a 29696-byte image byte by byte through the ComPortSettings port. The high-speed
        /// mode is selected when highspeed equals "Y0$AD". The collected bytes are returned even
        /// when the read stops early.
        /// </summary>
        protected List<byte> EmpfangeMesswert(string highspeed)
        {
            List<byte> empfangsbinaerList = new List<byte>();
            byte[] bytes = new byte[1];

            byte[] speicherAusgeben = { 0x08, 0x04, 0x00, 0x00, 0x0F, 0x08, 0x00, 0x00 };

            const int ANZBYTES = 29696;

            try
            {
                // These settings change the shared ComPortSettings before the port opens. If
                // SerialPort is already open, InitializeComPort returns early and they do not
                // apply to it. The finally restores only the baud rate; the read timeout stays at
                // 1000.
                ComPortSettings.ReadTimeOut = 1000;
                if (highspeed == "Y0$AD") ComPortSettings.BaudRate = 28800;

                InitializeComPort();

                // Waits byte by byte for 0x11 before sending the request; each Read can time out
                // after 1000 ms.
                while (bytes[0] != 0x11)
                {
                    SerialPort.Read(bytes, 0, 1);
                }

                SerialPort.Write(speicherAusgeben, 0, speicherAusgeben.Length);
                Thread.Sleep(200);

                // 0x11 bytes are dropped only while the list is still empty, so any number of
                // leading ones are skipped and later ones kept.
                while (empfangsbinaerList.Count < ANZBYTES)
                {
                    SerialPort.Read(bytes, 0, 1);

                    if ((bytes[0] != 0x11) || (empfangsbinaerList.Count != 0))
                    {
                        empfangsbinaerList.Add(bytes[0]);
                    }
                    // Outside the high-speed mode, every received byte is echoed back before the
                    // next one is read.
                    if (highspeed != "Y0$AD")
                    {
                        SerialPort.Write(bytes, 0, 1);
                    }
                    StatusBarViewModel.Instance.Set(empfangsbinaerList.Count, ANZBYTES, Resources.TRANSMITTING_DATA_TO_THE_PC);
                }

                // After the full image, a checksum byte from ProfitestPSI.GetChechSum is sent. The
                // reply read one second later is discarded.
                byte[] sendbytes = { ProfitestPSI.GetChechSum(empfangsbinaerList.ToArray()) };
                SerialPort.Write(sendbytes, 0, 1);

                Thread.Sleep(1000);

                sendbytes = new byte[SerialPort.BytesToRead];

                SerialPort.Read(sendbytes, 0, sendbytes.Length);
            }
            catch (TimeoutException timeOut)
            {
                // A timeout only stores the message and returns the partial list; Error is not
                // set. The checksum computed here is discarded.
                ProfitestPSI.GetChechSum(empfangsbinaerList.ToArray());
                ErrorMessage = timeOut.Message.ToString();
            }

            catch (Exception error)
            {
                Error = true;
                ErrorMessage = error.Message.ToString();
            }
            finally
            {
                CloseComPort();
                ComPortSettings.BaudRate = 9600;
            }

            return empfangsbinaerList;
        }

        /// <summary>
        /// Sets Error with FILE_NOT_FOUND when XMLFile does not exist. Otherwise it opens the file
        /// without sharing and closes it again, and an exception from that open is not caught here.
        /// DEV_ParseData is signalled either way.
        /// </summary>
        public void Parse()
        {
            Error = false;

            if (File.Exists(XMLFile))
            {
                FileStream readStream = new FileStream(XMLFile, FileMode.Open, FileAccess.Read, FileShare.None);
                StreamReader sr = new StreamReader(readStream, Encoding.Default);
                try
                {
                }
                finally
                {
                    sr.Close();
                }
            }
            else
            {
                Error = true;
                ErrorMessage = Resources.FILE_NOT_FOUND;
            }
            if (DelegateThreadFinished != null) DelegateThreadFinished(ThreadID.DEV_ParseData);
        }

        /// <summary>
        /// Splits the ident reply at commas and needs at least eight fields: 2 is the type, 3 to 5
        /// are firmware, 6 is a date and 7 is the serial number. Manufacturer and order number are
        /// fixed, not read from the reply. Shorter replies are logged and raise NO_DATA, which
        /// GetDeviceIdentData counts as a failed attempt.
        /// </summary>
        protected virtual Ident ParseIdent(string identString)
        {
            Ident identObj = new Ident();
            string[] helpArray = identString.Split(',');
            if (helpArray.Length >= 8)
            {
                // Fields 3 to 5 are trimmed and joined with single spaces, and Hardware takes the
                // same text.
                identObj.Firmware = helpArray[3].Trim() + " " + helpArray[4].Trim() + " " + helpArray[5].Trim();
                identObj.Gerätetyp = helpArray[2].Trim().Replace("PROFITEST204", "PROFITEST 204");
                identObj.Hardware = identObj.Firmware;
                identObj.Hersteller = "QUARIRO";
                identObj.OrderNummer = "M5027";
                identObj.InternOrderNummer = identObj.OrderNummer;
                identObj.InternType = identObj.Gerätetyp;
                identObj.Seriennummer = helpArray[7].Trim();
                // Everything from the last '$' on is dropped, matching the "text$checksum" form
                // that CheckSumGen builds. In this branch the untrimmed field is used.
                if (helpArray[7].Contains("$"))
                {
                    identObj.Seriennummer = helpArray[7].Substring(0, helpArray[7].LastIndexOf("$"));
                }
                identObj.Kalibrierungsdatum = Resources.UNKNOWN;
                identObj.AdjustmentDatum = Resources.UNKNOWN;
                // Characters 6 to 9, 3 to 4 and 0 to 1 of field 6 are joined with dashes. A text
                // shaped "DD.MM.YYYY" becomes "YYYY-MM-DD", and both dates get that value. Shorter
                // fields leave both as UNKNOWN.
                if (helpArray[6].Length >= 8)
                {
                    identObj.AdjustmentDatum = helpArray[6].Substring(6, 4) + "-" + helpArray[6].Substring(3, 2) + "-" + helpArray[6].Substring(0, 2);
                    identObj.Kalibrierungsdatum = identObj.AdjustmentDatum;
                }
                identObj.RekalibrierungsDatum = Resources.UNKNOWN;
                identObj.Protokoll = Resources.UNKNOWN;
                identObj.XML = Resources.UNKNOWN;
            }
            else
            {
                log.Error("Identstring Profitest 204 zu klein: " + identString);
                throw new Exception(Resources.NO_DATA);
            } 

            return identObj;
        }
     
        /// <summary>
        /// Moves one value to the front of the value list of the object returned by Copy. For
        /// V_TOUCH the third value moves, so [a,b,c,d] becomes [c,a,b,d]. For S_HSP the second
        /// moves, so [a,b,c] becomes [b,a,c]. Lists that are too short and other types stay as they
        /// are.
        /// </summary>
        private Messung PrepareMessung(Messung messung)
        {
            Messung newMessung = messung.Copy();

            if (newMessung.MessartID == MessartID.V_TOUCH && newMessung.MesswerteList.Count >= 3)
            {
                Messwert help = newMessung.MesswerteList[2];
                newMessung.MesswerteList.RemoveAt(2);
                newMessung.MesswerteList.Insert(0, help);
            }

            if (newMessung.MessartID == MessartID.S_HSP && newMessung.MesswerteList.Count >= 2)
            {
                Messwert help = newMessung.MesswerteList[1];
                newMessung.MesswerteList.RemoveAt(1);
                newMessung.MesswerteList.Insert(0, help);
            }

            return newMessung;
        }

        /// <summary>
        /// Splits a raw value of at least ten characters into a six-character mantissa, a
        /// four-character exponent and a unit, then scales the mantissa by a power of ten. Shorter
        /// input gives "---". Example: "12.345E+02V" has mantissa 12.345 and exponent 2, so it
        /// scales to 1234.5 before formatting.
        /// </summary>
        private string GetValue(string messwert)
        {
            string s = string.Empty;
            string wert = messwert;
            string exponent = string.Empty;
            string einheit = string.Empty;
            string kennzeichen = string.Empty;
            if (messwert.Length >= 10)
            {
                bool plus = false;


                wert = messwert.Substring(0, 6);
                exponent = messwert.Substring(6, 4);
                einheit = messwert.Substring(10);

                // A leading '<' or '>' is kept as a prefix for the result and replaced by '0' so
                // the mantissa parses; "<0.500" is parsed as "00.500".
                if (wert[0] == '<' || wert[0] == '>')
                {
                    kennzeichen = wert[0].ToString();
                    wert = wert.Replace("<", "0").Replace(">", "0");
                }

                double msWert = 0;
                // The mantissa is parsed with the invariant culture, which uses a point as its
                // decimal separator.
                if (!double.TryParse(wert, NumberStyles.Float, CultureInfo.InvariantCulture, out msWert))
                {
                    return "---";
                }

                // A zero mantissa returns at once without the '<' or '>' prefix.
                if (msWert == 0) return "0E+00";
                if (exponent.Contains("+")) plus = true;

                // The two digits after the exponent's first two characters are padded to 7 bits,
                // with a sign bit in front that is 1 only when the exponent contains '+'. The
                // power is taken from the last five bits. Example: "E+02" gives "0000010", then
                // "10000010", and the power is 2. If the digits don't parse, only the prefix is
                // returned.
                int exp = 0;
                if (int.TryParse(exponent.Substring(2), out exp))
                {
                    string b = Convert.ToString(exp, 2);
                    int i = b.Length;
                    for (int j = 0; j < 7 - i; j++)
                    {
                        b = "0" + b;
                    }
                    if (plus)
                    {
                        b = "1" + b;
                    }
                    else
                    {
                        b = "0" + b;
                    }

                    // '>' is added when the sign bit and the third bit are both 1. With '+', any
                    // exponent from 32 to 63 does this, and the bit is not part of the power:
                    // "E+33" yields '>' and power 1.
                    if (b[0] == b[2] && b[0] == '1') s = ">";


                    Int64 fehlerCode = Convert.ToInt64(b.Substring(3), 2);
                    if (!plus)
                    {
                        fehlerCode = fehlerCode * -1;
                    }
                    double neueMessgroesse = msWert * Math.Pow(10, fehlerCode);
                    s += Messwert.GetMesswertMitExponent(neueMessgroesse);

                    // A NUL unit replaces the formatted text, including any '>' added above, with
                    // the plain number followed by the E00 constant.
                    if (einheit == "\0")
                    {
                        s = neueMessgroesse.ToString() + Statics.Exponenten.E00;
                    }
                }
            }
            else
            {
                s = "---";
            }
            return kennzeichen + s;
        }

        /// <summary>
        /// Checks the digits '1' to '5' in order, so the first digit tested decides. "12" and "15"
        /// both give S_RSL. Text containing none of them gives NO_MEASUREMENT_ID.
        /// </summary>
        private MessartID GetMessart(string messart)
        {
            MessartID art = MessartID.NO_MEASUREMENT_ID;

            if (messart.Contains("1")) art = MessartID.S_RSL;
            else if (messart.Contains("2")) art = MessartID.S_RISO;
            else if (messart.Contains("3")) art = MessartID.S_IAB;
            else if (messart.Contains("4")) art = MessartID.V_TOUCH;
            else if (messart.Contains("5")) art = MessartID.S_HSP;


            return art;
        }

        /// <summary>
        /// Short labels for the five measurement types; any other ID gives an empty string.
        /// </summary>
        private string GetMessart(MessartID messartID)
        {
            string art = string.Empty;

            if (messartID == MessartID.S_RSL) art = "RSL";
            else if (messartID == MessartID.S_RISO) art = "RISO";
            else if (messartID == MessartID.S_IAB) art = "IAB";
            else if (messartID == MessartID.V_TOUCH) art = "t (U<60V)";
            else if (messartID == MessartID.S_HSP) art = "HSP";

            return art;
        }

        /// <summary>
        /// Resource display names for the same five types; any other ID gives an empty string.
        /// </summary>
        private string GetMessartText(MessartID messartID)
        {
            string art = string.Empty;

            if (messartID == MessartID.S_RSL) art = Resources.PE_TEST;
            else if (messartID == MessartID.S_RISO) art = Resources.INSULATION_TEST;
            else if (messartID == MessartID.S_IAB) art = Resources.LEAKAGE;
            else if (messartID == MessartID.V_TOUCH) art = Resources.VOLTAGE_MEASUREMENT;
            else if (messartID == MessartID.S_HSP) art = Resources.VOLTAGE_TEST;

            return art;
        }

        /// <summary>
        /// Each field goes through GetValue and must then parse as a double in the current culture;
        /// fields that fail add nothing. Values are printed without trailing zeros, with a comma
        /// instead of a point, followed by "s" or "V". Lines with fewer than 15 fields give an
        /// empty list.
        /// </summary>
        private List<Parameter> GetParameter(string parameter, MessartID messart)
        {
            List<Parameter> pl = new List<Parameter>();

            // Parameters are positional after "PARAM0=": [1] test time for RSL, [4] test voltage
            // for RISO, and [11] and [15] for HSP. The length guard is 15, so for HSP the value at
            // [15] is read only when the line has more than 15 fields.
            string[] array = parameter.Replace("PARAM0=", "").Split(',');
            if (array.Length >= 15)
            {
                if (messart == MessartID.S_RSL)
                {
                    string prueftime = GetValue(array[1].Trim());
                    double pt = 0;
                    if (double.TryParse(prueftime, out pt))
                    {
                        Parameter parameter1 = new Parameter();
                        parameter1.Value = pt.ToString("#0.#######################################").Replace(".", ",") + "s";
                        parameter1.SelectionlistTypeID = AWLListe.Prüfzeit;
                        parameter1.Selectionlist = "Prüfdauer";
                        pl.Add(parameter1);
                    }
                }

                if (messart == MessartID.S_RISO)
                {
                    string prueftime = GetValue(array[4].Trim());
                    double pt = 0;
                    if (double.TryParse(prueftime, out pt))
                    {
                        Parameter parameter1 = new Parameter();
                        parameter1.Value = pt.ToString("#0.#######################################").Replace(".", ",") + "V";
                        parameter1.SelectionlistTypeID = AWLListe.Prüfspannung;
                        parameter1.Selectionlist = "Prüfspannung";
                        pl.Add(parameter1);
                    }
                }
                if (messart == MessartID.S_HSP)
                {
                    string prueftime = GetValue(array[11].Trim());
                    double pt = 0;
                    if (double.TryParse(prueftime, out pt))
                    {
                        Parameter parameter1 = new Parameter();
                        parameter1.Value = pt.ToString("#0.#######################################").Replace(".", ",") + "s";
                        parameter1.SelectionlistTypeID = AWLListe.Prüfzeit;
                        parameter1.Selectionlist = "Prüfdauer";
                        pl.Add(parameter1);
                    }

                    prueftime = array.Length > 15 ? GetValue(array[15].Trim()) : string.Empty;
                    pt = 0;
                    if (double.TryParse(prueftime, out pt))
                    {
                        Parameter parameter1 = new Parameter();
                        parameter1.Value = pt.ToString("#0.#######################################").Replace(".", ",") + "s";
                        parameter1.SelectionlistTypeID = AWLListe.Prüfzeit;
                        parameter1.Selectionlist = "Rampenanstieg";
                        pl.Add(parameter1);
                    }
                }
            }

            return pl;
        }

        /// <summary>
        /// Reads a byte as two decimal digits in its nibbles: 0x25 gives 2*10 + 5 = 25. Nibbles
        /// above 9 are not rejected, so 0x1F gives 1*10 + 15 = 25.
        /// </summary>
        public int InterpretiereDez(byte b)
        {
            int l = b / 16;
            int r = b % 16;
            return l * 10 + r;
        }

        /// <summary>
        /// Reverse of InterpretiereDez: 25 gives 2*16 + 5 = 0x25. The byte cast wraps values from
        /// 160 up, for example 160 gives 0.
        /// </summary>
        public byte InterpretiereHex(int b)
        {
            byte l = (byte)((b / 10) * 16);
            byte r = (byte)(b % 10);
            return (byte)(l + r);
        }

        /// <summary>
        /// Returns the four object levels in this order, from customer down to device.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            List<ObjektTypes> objektTypes = new List<ObjektTypes>();
            objektTypes.Add(ObjektTypes.Customer);
            objektTypes.Add(ObjektTypes.Location);
            objektTypes.Add(ObjektTypes.Building);
            objektTypes.Add(ObjektTypes.Device);
            return objektTypes;
        }

        #endregion Schnittstellenfunktionen

        #endregion
    }
}
