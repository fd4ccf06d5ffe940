/*
 * Drives one serial-connected test instrument through a text command protocol. It sends commands,
 * streams XML database files to the device line by line, pulls database dumps and status codes
 * back, downloads and parses Measure.mo language files, backs up and restores an encrypted
 * database, and reads identification data. Most operations call InitializeComPort first, which
 * reuses an open port or opens a new one from ComPortSettings, and call CloseComPort in a finally
 * block, so each operation is one port session. Failures are mostly recorded in the inherited
 * Error and ErrorMessage flags rather than thrown, so callers have to check Error after a call.
 * The cts field is shared between the task-starting methods and CancelTransfer, ThreadStop is
 * reset at the end of most operations, and DelegateThreadFinished, when set, is called with a
 * ThreadID when a send or receive ends.
 */
using CYTETIA.Core;
using CYTETIA.Core.Device.Exceptions;
using CYTETIA.Core.MoFiles;
using CYTETIA.Core.Security;
using CYTETIA.Core.Xml;
using CYTETIA.Device;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest.Properties;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using Infralution.Localization;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace QuariRo.Device.Secutest
{
    /// <summary>
    /// Specialises the inherited device logic for this instrument. InitializeComponents fixes the
    /// device ID, the serial settings and the closing XML tag, and the overrides below replace the
    /// transfer, backup, restore and identification routines.
    /// </summary>
    public class SecutestS5 : Profitest_Master
    {
        static readonly log4net.ILog log = LogManager.GetLogger(typeof(SecutestS5));

        /// <summary>
        /// Holds the raw text the device sent back at the end of the last file transfer or abort.
        /// It is reset to empty right before each of those reads, so it stays empty when nothing
        /// had arrived yet.
        /// </summary>
        public string Answer { get; set; }
        /// <summary>
        /// When true, the database send paths sleep for SimulatorWaiting milliseconds after the
        /// start command and before reading the device's one-line reply.
        /// </summary>
        public bool IsSimulator
        {
            get; set;
        } = false;
        /// <summary>
        /// Cancellation source shared with CancelTransfer. SendFileToDeviceTask and both
        /// ReceiveMoFileTask overloads replace it with a new instance, so CancelTransfer reaches
        /// only the operation started last. SendFileToDeviceAsync polls it between lines, and
        /// RestoreDeviceDatabaseAsync reads it for its final progress text.
        /// </summary>
        CancellationTokenSource cts = new CancellationTokenSource();

        /// <summary>
        /// Static, so one value in milliseconds applies to every instance; it is only read when
        /// IsSimulator is set.
        /// </summary>
        public static int SimulatorWaiting = 2000;
        #region Constructors

        /// <summary>
        /// Creates the device without a finish callback. DelegateThreadFinished is not assigned
        /// here, and the methods below call it only when it is not null.
        /// </summary>
        public SecutestS5() : base(false)
        {
            try
            {
                log.Debug($"");

                InitializeComponents();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                // throw; rethrows the original exception with its stack trace after logging, so a
                // failure in InitializeComponents makes construction fail instead of yielding a
                // half-set-up object.
                throw;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SecutestS5(DelegateThreadFinished delegateThreadFinished) : base(false)
        {
            try
            {
                log.Debug("");

                InitializeComponents();
                // Assigned after InitializeComponents. The send and receive methods invoke it in
                // their finally blocks with the ThreadID of the finished operation.
                DelegateThreadFinished = delegateThreadFinished;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// DeviceID has to be set before ComPortSettings, because the settings object is built from
        /// it. XmlTag is the closing element that ReceiveMultilineData waits for.
        /// ReceiveFileFromDevice removes TAGS.SLASH from it to find where to insert device and
        /// config data.
        /// </summary>
        void InitializeComponents()
        {
            try
            {
                log.Debug("");

                DeviceID = DeviceID.SecutestS5;
                ComPortSettings = new ComPortSettings(DeviceID,false);
                XmlTag = "</SECUTEST>";
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }
       
        #endregion

        /// <summary>
        /// Reuses an open port after discarding both buffers, so leftover bytes from an earlier
        /// exchange do not mix into the next answer; otherwise it builds a new SerialPort for
        /// ComPort from ComPortSettings and opens it. The settings are applied only when a port is
        /// created, so an already open port keeps its current timeouts and encoding, including
        /// values changed earlier by other methods.
        /// </summary>
        protected override void InitializeComPort()
        {
            try
            {
                log.Debug("");

                if (SerialPort != null && SerialPort.IsOpen)
                {
                    log.Debug("COMPORT bereits geöffnet");
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();
                }
                else
                {
                    SerialPort = new SerialPort(ComPort)
                    {
                        WriteTimeout = ComPortSettings.WriteTimeOut,
                        ReadTimeout = ComPortSettings.ReadTimeOut,
                        BaudRate = ComPortSettings.BaudRate,
                        DataBits = ComPortSettings.DataBits,
                        Parity = ComPortSettings.Parity,
                        StopBits = ComPortSettings.StopBits,
                        Handshake = ComPortSettings.Handshake,
                        Encoding = ComPortSettings.Encoding,
                    };
                    // Open throws if the port does not exist or is in use. The exception is logged
                    // and rethrown to the caller, which in most methods records it in Error.
                    SerialPort.Open();
                    log.Debug("COMPORT geöffnet - " + ComPort);
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Sends one command and collects text with non-blocking ReadExisting polls until
        /// endestring appears, then returns the answer ending at endestring. Any failure, including
        /// the timeout exceptions thrown in the loop, is caught: the method returns an empty string
        /// and sets Error and ErrorMessage, so callers must check Error to tell a failure from an
        /// empty answer.
        /// </summary>
        public override string ReceiveLinesUntilEndestring(string command, string endestring)
        {
            try
            {
                InitializeComPort();

                // Schauen, ob command auf '\n' endet, falls nicht, dann anhängen
                if (!command.EndsWith(TAGS.LS))
                {
                    command += TAGS.LS;
                }

                // Anfrage absenden
                SerialPort.Write(command);

                string antwort = string.Empty,
                    letzteAntwort = string.Empty;
                // start marks the last moment new data was seen; the loop compares the elapsed
                // time against the port's ReadTimeout in milliseconds.
                DateTime start = DateTime.Now;

                // After ReadTimeout without new data this loop throws: a CommunicationException if
                // the whole answer is a bare number, and a TimeoutException otherwise.
                while (antwort.IndexOf(endestring) < 0)
                {
                    // ReadExisting returns only what is already buffered and may return an empty
                    // string. Empty polls sleep 1 ms so the loop does not spin at full speed.
                    string s = SerialPort.ReadExisting();
                    if (log.IsDebugEnabled)
                        log.DebugFormat("s={0}", s);

                    antwort += s;
                    if (string.IsNullOrEmpty(s))
                        Thread.Sleep(1);

                    // Prüfen, wann das letzte mal etwas empfangen wurde
                    if (string.Compare(s, letzteAntwort, true) != 0)
                    {
                        // letzteAntwort stays empty, so any non-empty chunk restarts the idle
                        // timer and only a run of empty polls lets it expire. With a ReadTimeout
                        // of 500, the loop gives up about 500 ms after the last received chunk.
                        start = DateTime.Now;
                    }

                    // Wenn die Daten so lange gestanden haben, dann Abbruch und Daten in Exception verpacken
                    if (DateTime.Now.Subtract(start).CompareTo(new TimeSpan(0, 0, 0, 0, SerialPort.ReadTimeout))>0)
                    {
                        // Check if everything in String can converted into a number
                        int errorCode = -1;
                        // The whole answer, with TAGS.LS and TAGS.CR removed, is parsed as an
                        // integer. An answer of 42 followed by a line break becomes
                        // CommunicationException(42), while any text that is not a plain integer
                        // leads to TimeoutException.
                        if (int.TryParse(antwort.Replace(TAGS.LS, "").Replace(TAGS.CR, ""), out errorCode)) // Found some Error in the String
                            throw new CommunicationException(errorCode);
                        throw new TimeoutException();
                    }
                }
                if (!antwort.EndsWith(endestring))
                {
                    // Alles nach dem Endestring wird ignoriert
                    antwort = antwort.GetBefore(endestring) + endestring;
                }

                log.Debug(antwort);
                return antwort;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The caller gets string.Empty, while Error and ErrorMessage carry the reason.
                Error = true;
                ErrorMessage = ex.Message;
                return string.Empty;
            }
            finally
            {
                // Runs on success and failure, so the next call goes through InitializeComPort
                // again.
                CloseComPort();
                // ThreadStop is cleared so a stop request made during this exchange does not
                // affect the next operation.
                ThreadStop = false;
            }
        }

        /// <summary>
        /// Sets the thread's UI culture through CultureManager before the transfer, which affects
        /// the resource texts used in progress messages. SendFileToDevice records failures in Error
        /// instead of throwing, so Error is turned back into an exception here for the caller.
        /// </summary>
        public override void SendDatabaseFile(string filename, QuariRo.Contracts.DataLogic.IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress)
        {
            try
            {
                CultureManager.SetThreadUICulture(true);

                // SendFileToDevice replaces the command text XML:SET:DATABASE with
                // DATABASE:SET:DATA, so this constant goes out in that form whenever it holds that
                // text.
                SendFileToDevice(MDCommandProfitest.XML_SET_DATABASE, filename, progress);

                // Fehler aufgetreten
                if (Error)
                    throw new Exception(ErrorMessage);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }
        }

        /// <summary>
        /// Synchronous database upload. It reads the encoding from the file's first line, sends the
        /// start command, waits a fixed ten seconds, then writes the file line by line, polling
        /// after each line until the port's output buffer is empty. Errors inside the transfer end
        /// up in Error and ErrorMessage; only failures while opening the file or reading its header
        /// propagate. Wait times per line are collected and logged at the end.
        /// </summary>
        public override void SendFileToDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                // The flags are cleared first so a failure from an earlier operation is not
                // reported for this one.
                Error = false;
                ErrorMessage = string.Empty;
                ThreadStop = false;
                
                if (command == "XML:SET:DATABASE")
                {
                    command = "DATABASE:SET:DATA";
                }

                FileStream fileStream = new FileStream(fullFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader stream = new StreamReader(fileStream, Encoding.Default);
                Encoding encoding = XmlHelper.GetEncodingFromHeader(stream.ReadLine());
                // A second reader with the header's encoding wraps the same FileStream. The first
                // reader has already buffered past the header, which is why the stream position is
                // set back to 0 before ReadToEnd; as a result the header line is sent too.
                stream = new StreamReader(fileStream, encoding);

                // Maps a measured drain time in milliseconds to how many lines needed exactly that
                // time. It is only logged as the wait-time summary at the end, and because the
                // keys are doubles, only identical durations share an entry.
                Dictionary<double, int> countDict = new Dictionary<double, int>();
                try
                {
                    // Because the port is opened inside the inner try, a port failure is recorded
                    // in Error and the cleanup below still runs, including the finish callback.
                    InitializeComPort();

                    string command_name = string.Empty,
                          device_data = string.Empty;

                    // Anfang der Datei
                    fileStream.Position = 0;
                    // Befehl anschicken
                    if (!string.IsNullOrWhiteSpace(command))
                    {
                        // Schauen, ob command auf '\n' endet, falls nicht, dann anhängen
                        string c = command;
                        if (!c.EndsWith(TAGS.LS)) c += TAGS.LS;

                        // Anfrage absenden
                        SerialPort.Write(c);
                        // A fixed pause of 100 steps of 100 ms, about ten seconds, follows the
                        // command, with progress running from 0 to 9900 of 10000. No reply is read
                        // here, so whatever the device answers stays in the input buffer.
                        for (int i = 0; i < 10000; i+=100)
                        {
                            System.Threading.Thread.Sleep(100);
                            progress?.Report(new ProgressInfo(10000, i, Resources.WAITING));
                            
                        }
                    }
                    /*   Hier große Datei einlesen und zeilenweise an das Gerät senden
                     */
                    string inhalt = stream.ReadToEnd().Replace("\t", string.Empty);
                    // Only tabs are removed and the split is on '\n'. With CRLF line endings, each
                    // piece keeps its trailing '\r' and is sent as that text followed by TAGS.LS.
                    // A file ending with a line break yields an empty last piece.
                    string[] teile = inhalt.Split('\n');

                    IProgressInfo pr = null;
                    if (progress != null)
                    {
                        pr = new ProgressInfo(teile.Length, 0, $"{ Properties.Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT} {0}/{teile.Length}");

                        progress.Report(pr);
                    }
                    // From here on, text is encoded as declared in the file header; the command
                    // itself went out with the encoding from ComPortSettings.
                    SerialPort.Encoding = encoding;
                    int value = 0;
                    // Every piece but the last goes through this loop with its drain wait, stop
                    // check and progress report. The last piece is written after the loop without
                    // waiting.
                    for (int i = 0; i < teile.Length - 1; i++)
                    {
                        log.Debug($"> ... {teile[i]}");

                        SerialPort.Write(teile[i] + TAGS.LS);
                        int bytesToWrite = -1;
                        value = 0;
                        bool schreiben = false;
                        int maxbytesToWrite=-1;
                        // DateTime.MaxValue means the wait has not started yet; the first poll
                        // that still finds pending bytes stores the current time.
                        DateTime used=DateTime.MaxValue;
                        while ((bytesToWrite = SerialPort.BytesToWrite) > 0)
                        {
                            maxbytesToWrite=Math.Max(maxbytesToWrite, bytesToWrite);
                            if(used.CompareTo(DateTime.MaxValue) == 0)
                            {
                                used = DateTime.Now;
                            }
                            schreiben = true;
                            System.Threading.Thread.Sleep(1);
                            if (progress != null)
                            {
                                try
                                {
                                    pr.Text = Resources.WAITING;
                                    // The bar cycles within the number of bytes still pending:
                                    // with value 7 and 3 bytes pending, it shows 1 of the current
                                    // BytesToWrite. Reporting errors are only logged, so they
                                    // cannot break the transfer.
                                    pr.Value = value%bytesToWrite;
                                    pr.Maximum = (long)SerialPort.BytesToWrite;
                                    progress.Report(pr);
                                }
                                catch (Exception ex)
                                {
                                    log.Error(ex);
                                }
                            }
                            value++;
                            // value counts the 1 ms sleeps for the current line. After more than
                            // 10000 polls with bytes still pending, the line is treated as stuck
                            // and the transfer fails with Device has no progress. That takes at
                            // least about ten seconds, since Sleep(1) can last longer than 1 ms.
                            if (value > 10000)
                            {
                                throw new Exception("Device has no progress");
                            }
                        }
                        if (schreiben)
                        {
                            // Milliseconds from the first poll that saw pending bytes until the
                            // buffer was empty. If two lines each drained in 15.6 ms, countDict
                            // ends with 15.6 mapped to 2.
                            var time = DateTime.Now.Subtract(used).TotalMilliseconds;
                            int count = 1;
                            if (countDict.ContainsKey(time))
                            {
                                count = countDict[time] + 1;
                                countDict.Remove(time);
                            }
                            countDict.Add(time, count);
                            log.DebugFormat("Time needed for Read:{0} ms",time);
                        }

                        // The stop flag is only checked after a line has drained. Throwing lets
                        // the catch below record the cancel text in ErrorMessage and still run the
                        // cleanup.
                        if (ThreadStop)
                            throw new Exception(Resources.CANCELED_BY_USER);

                        if (progress != null)
                        {
                            // i is zero-based, so the bar reaches teile.Length - 2 before the last
                            // line and jumps to full with the report after the loop.
                            pr.Text = $"{ Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT} {i}/{teile.Length}";
                            pr.Value = i;
                            progress.Report(pr);
                        }
                    }
                    // letzte Zeile senden
                    SerialPort.Write(teile[teile.Length - 1] + TAGS.LS);
                    /*  Ende der eigentlichen Datenübertragung
                     */
                    
                    if (progress != null) progress.Report(new ProgressInfo(1, 1, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT));

                    Answer = string.Empty;
                    // Only bytes that have already arrived are taken. There is no wait here, so a
                    // reply the device sends later is not captured in Answer.
                    if (SerialPort.BytesToRead > 0)
                    {
                        Answer = Answer + SerialPort.ReadExisting();
                    }
                    // The success text is reported whenever the transfer got this far without an
                    // exception, regardless of what Answer contains.
                    if (progress != null) progress.Report(new ProgressInfo(1, 1, Properties.Resources.DATENBANK_SENDEN_WAR_ERFOLGREICH));
                    log.Debug("Wartezeiten:");
                    countDict.Keys.ForEach(k => { log.DebugFormat("{0}ms:{1}x", k, countDict[k]); });
                }
                catch (Exception ex)
                {
                    Error = true;
                    ErrorMessage = ex.Message;

                    if (XmlDatabaseTransferActive)
                    {
                        try
                        {
                            XmlDatabaseTransferActive = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                finally
                {
                    // Cleared in every outcome, so a failed transfer does not leave the transfer
                    // flag set.
                    XmlDatabaseTransferActive = false;

                    fileStream.Close();
                    stream.Close();
                    CloseComPort();

                    // Fires on success and on failure. It is not reached when opening the file or
                    // reading its header throws, because that happens before this try block.
                    if (DelegateThreadFinished != null)
                        DelegateThreadFinished(ThreadID.SendDatabase);

                    ThreadStop = false;
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }
        
        /// <summary>
        /// Reads all measure definitions through the first entry of the device list and its
        /// MeasureEnvironment. This path does not use this class's SerialPort or the Error flags,
        /// and failures are logged and rethrown.
        /// </summary>
        public async Task<string> GetAllMeasureDefinitionsAsync()
        {
            try
            {
                log.Debug("");

                IList<IDevice> allDevices = Devices.GetFENMETRODevices();
                // Only the first device from GetFENMETRODevices is used; an empty list throws.
                IDevice firstDevice = allDevices[0];

                string measureDefinitions = await firstDevice.MeasureEnvironment.GetAllDefinitionsAsync();

                return measureDefinitions;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Liest alle Sprachdateien (Measure.mo) aus dem Gerät
        /// </summary>
        public async Task<MoFileList> GetAllMoFilesAsync(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                IList<IDevice> allDevices = Devices.GetFENMETRODevices();
                IDevice firstDevice = allDevices[0];

                MoFileList mofiles = new MoFileList();

                // Lists the entries under locale on the first volume. Each LC_MESSAGES entry is
                // taken as the subdirectory of the entry listed just before it, so the code relies
                // on the listing putting each language directory directly ahead of its LC_MESSAGES
                // entry.
                var list = firstDevice.FileSystem.Volumes[0].GetDirectories("locale");

                if (progress != null)
                {
                    // The progress maximum is the number of listed entries, not the number of
                    // language files.
                    progress.Report(new ProgressInfo(list.Count, 0, Resources.RECEIVING_LANGUAGE_FILES));
                }

                for (int i = 0; i < list.Count; i++)
                {
                    IEmbeddedDirectoryInfo dirInfo = list[i];

                    if (dirInfo.Name == "LC_MESSAGES")
                    {
                        // ReceiveMoFileTask creates a new cts for each file, so CancelTransfer
                        // affects only the file being read. A failed download returns null, and
                        // that language is skipped.
                        MoFile moFile = await this.ReceiveMoFileTask($"{dirInfo.FullName}\\Measure.mo");

                        if (moFile != null)
                        {
                            // The culture name comes from the preceding entry with underscores
                            // turned into hyphens, so an entry named de_DE gives de-DE.
                            moFile.Culture = list[i - 1].Name.Replace("_", "-");
                            mofiles.Add(moFile);
                        }
                    }

                    if (progress != null)
                    {
                        // Reported for every entry, LC_MESSAGES or not, so the bar advances with
                        // the position in the listing.
                        progress.Report(new ProgressInfo(list.Count, i, Resources.RECEIVING_LANGUAGE_FILES));
                    }
                }

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(list.Count, list.Count, Resources.RECEIVING_LANGUAGE_FILES));
                }

                return mofiles;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Synchronous counterpart of GetAllMoFilesAsync that downloads each file on the calling
        /// thread. Unlike the async version, it reports progress only after LC_MESSAGES entries.
        /// </summary>
        public MoFileList GetAllMoFiles(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                IList<IDevice> allDevices = Devices.GetFENMETRODevices();
                IDevice firstDevice = allDevices[0];

                MoFileList mofiles = new MoFileList();

                var list = firstDevice.FileSystem.Volumes[0].GetDirectories("locale");

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(list.Count, 0, Resources.RECEIVING_LANGUAGE_FILES));
                }

                for (int i = 0; i < list.Count; i++)
                {
                    IEmbeddedDirectoryInfo dirInfo = list[i];

                    if (dirInfo.Name == "LC_MESSAGES")
                    {
                        // Calls ReceiveMoFile directly, so the shared cts is neither replaced nor
                        // observed here.
                        MoFile moFile = ReceiveMoFile($"{dirInfo.FullName}\\Measure.mo");

                        if (moFile != null)
                        {
                            moFile.Culture = list[i - 1].Name.Replace("_", "-");
                            mofiles.Add(moFile);
                        }

                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(list.Count, i, Resources.RECEIVING_LANGUAGE_FILES));
                        }
                    }
                }

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(list.Count, list.Count, Resources.RECEIVING_LANGUAGE_FILES));
                }

                return mofiles;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Starts SendFileToDeviceAsync as a long-running task and returns as soon as it has been
        /// started, not when the transfer ends; completion is signalled through progress and
        /// DelegateThreadFinished. The token given to the Task only prevents a start that has not
        /// happened yet, so cancelling during the transfer works through the polls of cts inside
        /// SendFileToDeviceAsync.
        /// </summary>
        public async Task SendFileToDeviceTask(string befehl, string filename, IProgress<IProgressInfo> progress)
        {
            try
            {
                log.Debug("");

                // A fresh source is needed here because a CancellationTokenSource stays cancelled
                // once CancelTransfer has cancelled it.
                cts = new CancellationTokenSource();

                Action action = () =>
                {
                    SendFileToDeviceAsync(befehl, filename, progress);
                };

                Task task = new Task(action, cts.Token, TaskCreationOptions.LongRunning);

                task.Start();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Builds the path from the application UI culture mapped through CultureInfoMapping. If
        /// the mapping returns de_DE, the request is for locale\de_DE\LC_MESSAGES\Measure.mo.
        /// </summary>
        public async Task<MoFile> ReceiveMoFileTask()
        {
            try
            {
                log.Debug("");

                cts = new CancellationTokenSource();
                var ci = CultureManager.ApplicationUICulture;
                var fs = CultureInfoMapping.Get(ci.Name);
                var file = $"locale\\{fs}\\LC_MESSAGES\\Measure.mo";
                MoFile moFile = await this.ReceiveMoFileAsync(file, cts.Token);

                return moFile;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Same as the parameterless overload but with a path on the device given by the caller; it
        /// also replaces cts.
        /// </summary>
        public async Task<MoFile> ReceiveMoFileTask(string moFilePath)
        {
            try
            {
                log.Debug("");

                cts = new CancellationTokenSource();

                MoFile moFile = await this.ReceiveMoFileAsync(moFilePath, cts.Token);

                return moFile;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Wraps ReceiveMoFile in a started task. The token only cancels a task that has not
        /// started yet; ReceiveMoFile itself does not check it, so a running download continues
        /// until its read times out.
        /// </summary>
        private Task<MoFile> ReceiveMoFileAsync(string moFilePath, CancellationToken cts)
        {
            try
            {
                log.Debug("");

                var task = new Task<MoFile>(() => this.ReceiveMoFile(moFilePath), cts);
                task.Start();

                return task;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Sends a file read command and collects raw bytes in 256-byte chunks until the port's
        /// read timeout expires. A first line that parses as a positive integer is treated as a
        /// device error code; otherwise the whole buffer is parsed as a .mo file. Failures are not
        /// thrown: the method returns null and sets Error and ErrorMessage.
        /// </summary>
        private MoFile ReceiveMoFile(string moFilePath, IProgress<IProgressInfo> progress = null)
        {
            MoFile moFile = null;

            try
            {
                log.Debug("");

                this.InitializeComPort();

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(0, 0, Resources.LANGUAGE_FILE_WILL_BE_DOWNLOADED));
                }

                // WriteLine appends the port's NewLine after the command and path.
                this.SerialPort.WriteLine($"FS:FILE:READ {moFilePath}");
                byte[] buffer = new byte[256];
                // count starts at int.MaxValue only so that the loop is entered.
                int count = int.MaxValue;
                MemoryStream ms = new MemoryStream();


                try
                {
                    long value = 0;
                    // SerialPort.Read blocks until at least one byte arrives or throws
                    // TimeoutException, and it does not return -1. This loop therefore ends
                    // through the timeout caught below, so a download takes at least one
                    // ReadTimeout after the last byte.
                    while (count != -1)
                    {
                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(100, value, Resources.LANGUAGE_FILE_WILL_BE_DOWNLOADED));
                            // The bar cycles through 0 to 99 because the total size is not known
                            // in advance.
                            value = (value + 1) % 100;
                        }
                        count = SerialPort.Read(buffer, 0, buffer.Length);
                        ms.Write(buffer, 0, count);
                    }
                }
                catch (TimeoutException)
                {
                    // Schmu, einfach durchlaufen lassen
                }


                ms.Position = 0;
                buffer = new byte[ms.Length];
                ms.Read(buffer, 0, buffer.Length);

                // Decodes the buffer as UTF-8 only to look at the first line. If no TAGS.LS is
                // present, IndexOf gives -1, Substring throws and the catch records the error, so
                // such a download yields null.
                string erruptedFile = Encoding.UTF8.GetString(buffer);
                erruptedFile = erruptedFile.Substring(0, erruptedFile.IndexOf(TAGS.LS));

                int errcode = -1;
                try
                {
                    // A non-numeric first line raises FormatException and leaves errcode at -1,
                    // which means file data. A first line of 5 becomes an exception with the text
                    // from GetErrorMessageFromCode("5"). Zero or a negative number counts as no
                    // error, and the data is parsed. A number too large for int raises
                    // OverflowException, which reaches the outer catch.
                    errcode = int.Parse(erruptedFile);
                }
                catch (FormatException) { }
                if (errcode > 0)
                {
                    throw new Exception(this.GetErrorMessageFromCode(errcode.ToString()));
                }


                // The parser reads from the start of the received bytes, including the first line
                // checked above.
                ms.Position = 0;
                BinaryReader reader = new BinaryReader(ms);

                MoParser parser = new MoParser(reader);

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(100, 33, Resources.LANGUAGE_FILE_WILL_BE_PARSED));
                }

                moFile = MoFile.Create(parser);

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(100, 100, Resources.LANGUAGE_FILE_HAS_BEEN_HANDLED_SUCCESSFULLY));
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                this.Error = true;
                this.ErrorMessage = exc.Message;

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(100, 100, exc.Message));
                }
            }
            finally
            {
                // The port is closed on success and on failure.
                this.CloseComPort();
            }

            return moFile;
        }

        /// <summary>
        /// Cancels whichever source cts currently holds. CanBeCanceled is true for any token that
        /// comes from a CancellationTokenSource, so the check passes whenever cts is set.
        /// SendFileToDeviceAsync reacts at its next poll, while a running ReceiveMoFile does not
        /// check the token.
        /// </summary>
        public void CancelTransfer()
        {
            try
            {
                log.Debug("");

                if (cts.Token.CanBeCanceled)
                {
                    cts.Cancel();
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Sends a backed-up, encrypted database file to the device
        /// </summary>
        public override async Task RestoreDeviceDatabaseAsync(string fileName, IProgress<IProgressInfo> progress = null, CancellationToken cancelationToken = default(CancellationToken))
        {
            // GetTempFileName creates an empty file on disk, which the finally block deletes
            // whatever happens.
            string tempFileName = Path.GetTempFileName();
            try
            {
                log.Debug("");

                // Decryption runs before the port is opened, so if it throws, nothing is sent to
                // the device.
                Cryptology.DecryptFile(fileName, tempFileName);

                this.InitializeComPort();

                // -1 is SerialPort.InfiniteTimeout, so the ReadLine below waits as long as it
                // takes for the device to answer the start command. These values stay on the port
                // object, because InitializeComPort does not reset them on a reused open port.
                SerialPort.ReadTimeout = -1;
                SerialPort.WriteTimeout = -1;

                /**** Testinstrument zum Empfang vorbereiten ****/

                log.Debug($"Sending via {SerialPort.PortName}");
                    // The start command is written with TAGS.LS only. Its reply line is read and
                    // logged, but its content is not checked.
                    SerialPort.Write("DATABASE:SET:DATA" + TAGS.LS);
                log.Debug($"Gesendet:{"DATABASE:SET:DATA"}<CR>");
                    if (IsSimulator)
                    {
                        log.Debug("Simulator --> "+SimulatorWaiting+"ms  Waiting!");
                        Thread.Sleep(SimulatorWaiting);
                    }
                    string terminal = SerialPort.ReadLine();
                log.Debug($"Empfangen:{terminal}");

                /**** Übertragung der Datenbank startet  ****/

                string[] dataToSend = File.ReadAllLines(tempFileName);
                // File.ReadAllLines strips CR, LF and CRLF endings; each line is then trimmed and
                // sent with TAGS.CR and TAGS.LS. An empty file makes dataToSend[0] throw, which
                // the general catch records in Error.
                int maxLines = dataToSend.Length;

                // Encoding von XML Datei auslesen und an GMCs übergeben
                SerialPort.Encoding = XmlHelper.GetEncodingFromHeader(dataToSend[0]);


                IProgressInfo progressInfo = null;
                if (progress != null)
                {
                    progressInfo = new ProgressInfo(maxLines, 0, $"{ Properties.Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT} {0}/{maxLines}");
                    progress.Report(progressInfo);
                }

                await TaskEx.Run(() => {
                    for (int i = 0; i < maxLines; i++)
                    {
                        // Unlike the 100-byte threshold used elsewhere, each line waits until the
                        // output buffer is completely empty.
                        while (SerialPort.BytesToWrite > 0)
                        {
                            log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                            Thread.Sleep(1);
                        }


                        // Cancellation is checked before each line. A cancel sends the abort
                        // element through AbortSendDatabase and ends the loop without an exception
                        // and without setting Error.
                        if (cancelationToken != CancellationToken.None && cancelationToken.IsCancellationRequested)
                        {
                            this.AbortSendDatabase();
                            return;
                        }

                        // Trim drops indentation and trailing spaces, so the device gets each XML
                        // line without leading whitespace.
                        SerialPort.Write(dataToSend[i].Trim() + TAGS.CR + TAGS.LS);

                        if (progress != null && progressInfo != null)
                        {
                            progressInfo.Value = (long)i;
                            progressInfo.Text = $"{ Properties.Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT} {i}/{maxLines}";
                            progress.Report(progressInfo);
                        }
                    }
                });

                if (progress != null) progress.Report(new ProgressInfo(1, 1, cts.IsCancellationRequested ? "Datenbank senden wurde abgebrochen" : "Datenbank senden war erfolgreich"));
            }
            catch (InvalidDataException ex)
            {
                // Only InvalidDataException reaches the caller. Every other exception is recorded
                // in Error and ErrorMessage, and the method completes normally.
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message;
                throw;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message;
            }
            finally
            {
                if(File.Exists(tempFileName))
                {
                    File.Delete(tempFileName);
                }
                // This cleanup runs in every outcome: the transfer flag is cleared, the port is
                // closed and ThreadStop is reset.
                this.XmlDatabaseTransferActive = false;
                this.CloseComPort();

                ThreadStop = false;
            }
        }

        /// <summary>
        /// Sends the XML abort element, waits until at most 100 bytes are left to send, then waits
        /// up to the configured read timeout for any reply and keeps it in Answer.
        /// </summary>
        private void AbortSendDatabase()
        {
            try
            {
                log.Debug("");

                SerialPort.Write("<" + TAGS.XMLABORT + " />" + TAGS.LS);

                while (SerialPort.BytesToWrite > 100)
                {
                    log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                    Thread.Sleep(1);
                }

                Answer = string.Empty;
                // This loop waits at most the configured read timeout; if the device never
                // answers, Answer stays empty.
                DateTime start = DateTime.Now;
                while (SerialPort.BytesToRead == 0 && DateTime.Now.Subtract(start).TotalMilliseconds < ComPortSettings.ReadTimeOut)
                {
                    log.Debug($"SerialPort hat immer noch keine Daten - Warten!");
                    Thread.Sleep(1);
                }
                // ReadExisting takes whatever has arrived once data appears or the wait ends, so a
                // reply split over several chunks may be only partly in Answer.
                Answer = Answer + SerialPort.ReadExisting();
                log.Debug("Antwort:" + (string.IsNullOrEmpty(Answer) ? "<leer>" : Answer));
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Worker body started by SendFileToDeviceTask. Unlike SendFileToDevice, it switches the
        /// port to infinite timeouts, reads one reply line after the start command, removes
        /// carriage returns, and checks cts before and after each line, answering a cancel with the
        /// XML abort element. After the loop, it waits for the device's final answer and stores it
        /// in Answer.
        /// </summary>
        private void SendFileToDeviceAsync(string befehl, string filename, IProgress<IProgressInfo> progress)
        {
            try
            {
                log.Debug("");

                if (befehl == "XML:SET:DATABASE")
                {
                    befehl = "DATABASE:SET:DATA";
                }

                // Uses the same two-reader header step as SendFileToDevice: the first reader only
                // learns the encoding, then the position is set back to 0 so the full file is read
                // with that encoding.
                FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader stream = new StreamReader(fileStream, Encoding.Default);
                Encoding encoding = XmlHelper.GetEncodingFromHeader(stream.ReadLine());
                stream = new StreamReader(fileStream, encoding);

                List<string> resultsFrom31Response = new List<string>();
                try
                {
                    InitializeComPort();

                    // With infinite timeouts, the ReadLine below blocks until the device answers.
                    // cts is only checked after that line returns, so CancelTransfer cannot end
                    // this wait.
                    this.SerialPort.ReadTimeout = -1;
                    this.SerialPort.WriteTimeout = -1;

                    log.Debug($"Sending via {this.SerialPort.PortName}");
                    string command_name = string.Empty,
                          device_data = string.Empty;

                    // Anfang der Datei
                    fileStream.Position = 0;

                    // Befehl anschicken
                    if (!string.IsNullOrWhiteSpace(befehl))
                    {
                        // Schauen, ob command auf '\n' endet, falls nicht, dann anhängen
                        string c = befehl;
                        if (!c.EndsWith(TAGS.LS)) c += TAGS.LS;

                        // Anfrage absenden
                        SerialPort.Write(c);
                        log.Debug($"Gesendet:{c}<CR>");
                    }
                    if (IsSimulator)
                    {
                        log.Debug("Simulator --> "+SimulatorWaiting+"ms  Waiting!");
                        Thread.Sleep(SimulatorWaiting);
                    }
                    string result = SerialPort.ReadLine();
                    log.Debug($"Empfangen:{result}");
                    // A cancel that arrived while waiting for the reply sends only the abort
                    // element. No file data is sent, and the final progress shows the cancelled
                    // text.
                    if (cts.IsCancellationRequested)
                    {
                        string abort = "<" + TAGS.XMLABORT + " />" + TAGS.LS;
                        SerialPort.Write(abort);
                    }
                    else
                    {

                        /*   Hier große Datei einlesen und zeilenweise an das Gerät senden
                         */
                        string inhalt = stream.ReadToEnd().Replace("\t", string.Empty);

                        // Carriage returns are removed before the split on '\n', so CRLF and LF
                        // files produce the same pieces. A trailing line break yields an empty
                        // last piece, which is sent as a bare TAGS.LS.
                        inhalt = inhalt.Replace("\r", string.Empty);
                        string[] teile = inhalt.Split('\n');

                        // Every piece, including the last, goes through the same loop. Each line
                        // waits for a fully empty output buffer before it is written and for 100
                        // bytes or fewer afterwards.
                        for (int i = 0; i < teile.Length; i++)
                        {
                            while (SerialPort.BytesToWrite > 0)
                            {
                                log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                                Thread.Sleep(1);
                            }
                            // Cancel check before the write: it sends the abort element, waits
                            // until at most 100 bytes are pending, sets ThreadStop and leaves the
                            // loop. The finally block resets ThreadStop.
                            if(cts.IsCancellationRequested)
                            {
                                string abort = "<" + TAGS.XMLABORT + " />"+TAGS.LS;
                                SerialPort.Write(abort);
                                while (SerialPort.BytesToWrite > 100)
                                {
                                    log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                                    Thread.Sleep(1);
                                }

                                ThreadStop = true;
                                progress?.Report(new ProgressInfo(1, 1, Properties.Resources.DATENBANK_SENDEN_WURDE_ABGEBROCHEN));
                                break;
                            }
                            // If ThreadStop was already set elsewhere, the line is not written and
                            // the check below ends the loop.
                            if (!ThreadStop)
                            {
                                SerialPort.Write(teile[i] + TAGS.LS);                        
                                while (SerialPort.BytesToWrite > 100)
                                {
                                    log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                                    Thread.Sleep(1);
                                }
                              
                                // A second cancel check right after the write means a cancel
                                // during a long drain wait is answered before the next line.
                                if (cts.IsCancellationRequested)
                                {
                                    string abort = "<" + TAGS.XMLABORT + " />" + TAGS.LS;
                                    SerialPort.Write(abort);
                                    while (SerialPort.BytesToWrite > 100)
                                    {
                                        log.Debug($"SerialPort hat noch Daten: {SerialPort.BytesToWrite}B - Warten!");
                                        Thread.Sleep(1);
                                    }
                                  
                                    ThreadStop = true;
                                    progress?.Report(new ProgressInfo(1, 1, Properties.Resources.DATENBANK_SENDEN_WURDE_ABGEBROCHEN));
                                    break;
                                }
                            }
                            if (ThreadStop)
                            {
                                log.Debug("ThreadStop ist true => Abbruch");
                                break;
                            }

                            if (progress != null)
                            {
                                progress.Report(new ProgressInfo(teile.Length, i, $"{ Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT} {i}/{teile.Length}"));
                            }
                        }
                        Answer = string.Empty;
                        // aborted is fixed here, so a cancel arriving during the wait below does
                        // not shorten it.
                        bool aborted = cts.IsCancellationRequested;
                        // This waits without limit for the device's final answer after the last
                        // line, and after an abort at most the configured read timeout.
                        DateTime start = DateTime.Now;
                        while (SerialPort.BytesToRead == 0 && (!aborted || DateTime.Now.Subtract(start).TotalMilliseconds < ComPortSettings.ReadTimeOut))
                        {
                            log.Debug($"SerialPort hat immer noch keine Daten - Warten!");
                            Thread.Sleep(1);
                        }
                        // ReadExisting takes only what has arrived when the first bytes appear, so
                        // a longer reply may be cut off in Answer.
                        Answer = Answer + SerialPort.ReadExisting();
                        log.Debug("Antwort:" + (string.IsNullOrEmpty(Answer) ? "<leer>" : Answer));
                    }
                    // The final text depends on cts. After an abort in the loop, a second
                    // cancelled message is reported here.
                    if (progress != null) progress.Report(new ProgressInfo(1, 1, cts.IsCancellationRequested ? Properties.Resources.TRANSMITTING_THE_DATABASE_HAS_BEEN_CANCELLED : Resources.TRANSMITTING_THE_DATABASE_WAS_SUCCESSFUL));
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    Error = true;
                    ErrorMessage = ex.Message;

                    // Failures are reported through progress as well as Error. The starting method
                    // does not await this work, so these are the ways a caller learns of them.
                    if (progress != null)
                        progress.Report(new ProgressInfo(1, 1, Properties.Resources.TRANSMITTING_THE_DATABASE_FAILED));

                    if (XmlDatabaseTransferActive)
                    {
                        try
                        {
                            XmlDatabaseTransferActive = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                finally
                {
                    XmlDatabaseTransferActive = false;

                    fileStream.Close();
                    stream.Close();
                    CloseComPort();

                    // Fires on success, cancel and failure. It is not reached when opening the
                    // file or reading its header throws, because those exceptions leave through
                    // the outer catch.
                    if (DelegateThreadFinished != null)
                        DelegateThreadFinished(ThreadID.SendDatabase);

                    ThreadStop = false;
                }
            }
            catch (Exception exc)
            {
                // Exceptions rethrown here end up in the Task started by SendFileToDeviceTask,
                // which that method does not await.
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Ruft ReceiveMultilineData(string command, ...) auf und schreibt das Ergebnis in eine Datei.
        /// Dateiname muss in param[0] enthalten sein, der Befehl in param[1].
        /// </summary>
        /// <param name="param"></param>
        /// <param name="progress"></param>
        public override void ReceiveMultilineData(object param, IProgress<IProgressInfo> progress)
        {
            try
            {
                log.Debug("");

                ErrorMessage = string.Empty;
                Error = false;

                // Any other shape of param throws an InvalidCastException or
                // ArgumentOutOfRangeException, which the catch records in Error.
                string fileName = (string)((ArrayList)param)[0];
                string command = (string)((ArrayList)param)[1];
                string antwort = ReceiveMultilineData(command, progress);
                // Removing '\n' and splitting at '>' gives one piece per tag without its closing
                // bracket, which the loop adds back. A null answer gives an empty array, and an
                // empty file is written.
                string[] teile = (antwort != null ? antwort.Replace("\n","").Split('>') : new string[] { });

                StringBuilder sb = new StringBuilder();

                string einrueckung = string.Empty;
                string tag = string.Empty;
                bool einruecken = false;
                bool newline = false;
                bool weiterer_tag_offen = false;
                // Rebuilds the text with two spaces of indentation per open element and collapses
                // an element directly followed by its own end tag into a self-closing one. For
                // <R><E a="1"></E></R>, the pieces are <R, <E a="1", </E, </R and an empty one.
                // The output is <R>, then on the next line two spaces and <E a="1" />, then </R>.
                for (int i = 0; i < teile.Length; i++)
                {
                    string teil = teile[i];
                    if (string.IsNullOrWhiteSpace(teil))
                        continue;

                    bool zeilenumbruchDanach = true;
                    // PI ?
                    if (teil.StartsWith("<?") || teil.StartsWith("/>"))
                    {
                        // Processing instructions and pieces starting with /> clear the remembered
                        // tag, so a following end tag is not collapsed into them.
                        tag = string.Empty;
                        einruecken = false;
                    }
                    // schließendes Tag ?
                    else if (teil.StartsWith("</"))
                    {
                        // tagName is the end tag's name and tag2 the name of the last opened tag.
                        // Equal names mean nothing came between them, so " />" closes the
                        // still-open start tag.
                        string tagName = teil.Substring(2).Split(' ', '>')[0];
                        string tag2 = tag.Split(' ')[0];
                        tag = string.Empty;
                        // Indentation shrinks by two spaces per end tag. More end tags than start
                        // tags make Substring throw, which the catch records in Error.
                        einrueckung = einrueckung.Substring(0, einrueckung.Length - 2);

                        if (tagName == tag2)
                        {
                            sb.Append(" />" + Environment.NewLine);
                            einruecken = false;
                            weiterer_tag_offen = false;
                            continue;
                        }
                        else
                        {
                            sb.Append(einrueckung + teil + ">" + Environment.NewLine);
                            einruecken = false;
                            weiterer_tag_offen = false;
                            continue;
                        }
                    }
                    // öffnendes Tag ?
                    else if (teil.StartsWith("<"))
                    {
                        // A start tag still open from the previous piece gets its > here, since
                        // opening pieces are written without it.
                        if (weiterer_tag_offen)
                        {
                            sb.Append(">");
                        }
                        // newline is true when the previous piece was also a start tag, which puts
                        // a nested start tag on its own line.
                        newline = einruecken;
                        einrueckung += "  ";
                        tag = teil.Substring(1);
                        weiterer_tag_offen = true;
                        zeilenumbruchDanach = false;
                        einruecken = true;
                    }
                    else
                    {
                        tag = string.Empty;
                        einruecken = false;
                    }

                    // Start tags are written without > and without a line break, so an immediately
                    // following end tag can still turn them into a self-closing tag.
                    sb.Append((newline ? Environment.NewLine : string.Empty) +
                        (einrueckung.Length > 0 ? einrueckung.Substring(2) : string.Empty) +
                        teil +
                        (weiterer_tag_offen ? string.Empty : ">") +
                        (zeilenumbruchDanach ? Environment.NewLine : string.Empty));
                }

                File.WriteAllText(fileName, sb.ToString());

                // The callback fires only on success here. On failure, the exception is recorded
                // and no ReceiveXmlDatabase signal is sent, though the inner ReceiveMultilineData
                // has already signalled ReceiveMultilineData when a callback is set.
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.ReceiveXmlDatabase);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                Error = true;
                ErrorMessage = exc.Message;
            }
        }

        /// <summary>
        /// Sendet den Befehl und empfängt die Antwort, bis das XmlTag empfangen wurde.
        /// </summary>
        public override string ReceiveMultilineData(string command, IProgress<IProgressInfo> progress)
        {
            // Reads raw bytes in 256-byte chunks into memory until the last bytes spell XmlTag or
            // the read times out, and returns the decoded UTF-8 text, or null if it is empty or
            // only whitespace. A timeout is not an error here: the partial data is returned, and
            // the progress text tells whether the tag was reached.
            try
            {
                log.Debug("");

                if (command == "XML:GET:DATABASE" || command == "XML:GET:ALL")
                {
                    command = "DATABASE:GET:DATA";
                }

                MemoryStream memoryStream = new MemoryStream();
                // The reader wraps the buffer stream and is used both for the end check and for
                // the final read, by moving memoryStream.Position.
                StreamReader reader = new StreamReader(memoryStream, Encoding.UTF8);
                string antwort = null;
                ThreadStop = false;
                int oldReadTimeout = ComPortSettings.ReadTimeOut;
                // The 30-second read timeout only takes effect when InitializeComPort creates a
                // new port. The finally block restores the previous value.
                ComPortSettings.ReadTimeOut = 30000;
                try
                {
                    InitializeComPort();

                    if (command != null && !command.EndsWith(TAGS.LS))
                    {
                        command += TAGS.LS;
                    }
                    // WriteLine appends the port's NewLine after the TAGS.LS added above, so the
                    // command goes out with both.
                    SerialPort.WriteLine(command);

                    byte[] buffer = new byte[256];
                    int read = -1;
                    int zaehler = 0;
                    // Read returns at least one byte or throws TimeoutException, so the loop ends
                    // through the tag check below or the timeout catch.
                    while ((read = SerialPort.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, read);
                        if (progress != null)
                        {
                            // zaehler % 101 cycles the bar from 0 to 100 because the total size is
                            // not known.
                            progress.Report(new ProgressInfo(100, zaehler++ % 101, Resources.DATA_TRANSMITTED_SUCCESSFULLY_TO_THE_PC));
                        }

                        // Prüfen, ob das Ende der Daten erreicht ist
                        if (memoryStream.Length > XmlTag.Length)
                        {
                            // Only the last XmlTag.Length bytes are decoded and compared exactly.
                            // If anything, such as a line break, arrives in the same read right
                            // after the tag, the check fails and the loop runs on until the read
                            // times out.
                            memoryStream.Position = memoryStream.Length - XmlTag.Length;
                            string ende = reader.ReadToEnd();
                            if (ende.Equals(XmlTag))
                                break;
                        }
                    }

                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(100, 100, Resources.DATA_TRANSMITTED_SUCCESSFULLY_TO_THE_PC));
                    }
                }
                catch (TimeoutException ex)
                {
                    log.Error(ex);
                    memoryStream.Position = 0;
                    // The partial answer is read here only to choose the progress text; it is read
                    // again after the finally block for the return value.
                    antwort = reader.ReadToEnd();
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(100, 100, !string.IsNullOrWhiteSpace(antwort) && antwort.EndsWith(XmlTag) ? Resources.DATA_TRANSMITTED_SUCCESSFULLY_TO_THE_PC : Resources.NOT_COMPLETELY_RECEIVED));
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(100, 100, "XXX"));
                    }
                    Error = true;
                    ErrorMessage = ex.Message;
                }
                finally
                {
                    // Restores the configured timeout so that later port sessions use the normal
                    // value.
                    ComPortSettings.ReadTimeOut = oldReadTimeout;

                    // The callback fires before the port is closed and before the answer is
                    // decoded for the return value.
                    if (DelegateThreadFinished != null)
                        DelegateThreadFinished(ThreadID.ReceiveMultilineData);

                    CloseComPort();
                    ThreadStop = false;
                }

                memoryStream.Position = 0;
                antwort = reader.ReadToEnd();
                // An empty or whitespace-only answer, including one after a failure, is returned
                // as null.
                return string.IsNullOrWhiteSpace(antwort) ? null : antwort;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Sends the database read command and uses the first reply line, the XML header, to pick
        /// the encoding for the rest. It reads until the closing root tag and puts that header and
        /// a comment in front of the data. The text is parsed as XML, written back indented with
        /// TAGS.CR and TAGS.LS line breaks in UTF-8, and encrypted into fileName. Errors only set
        /// Error; ErrorMessage is left unchanged.
        /// </summary>
        public async override Task BackupDeviceDatabaseAsync(string fileName)
        {
            try
            {
                log.Debug("");
                Error = false;

                InitializeComPort();
                // The command and the header line are exchanged in UTF-8, before the device's
                // declared encoding is known.
                SerialPort.Encoding = new UTF8Encoding();
                SerialPort.WriteLine("DATABASE:GET:DATA");

                string terminal = this.SerialPort.ReadLine();

                // From here on, the port decodes with the encoding named in the header line.
                this.SerialPort.Encoding = XmlHelper.GetEncodingFromHeader(terminal);                

                // The status bar is switched to an indeterminate display for the read. The finally
                // block switches it off again but leaves its text.
                StatusBarViewModel.Instance.Text = Properties.Resources.DATABASE_WILL_BE_RECEIVED;
                StatusBarViewModel.Instance.IsIndeterminate = true;

                string result = await SerialPort.ReadUntilAsync("</SECUTEST>");
                string ergebnis = result;
                // ReadLine has removed the header's line break, so the comment follows it
                // directly; the rest of the data follows after TAGS.CR and TAGS.LS.
                ergebnis = terminal + "<!--Backup Secutest 4-->" + TAGS.CR + TAGS.LS + ergebnis;

                XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops the document from fetching external DTDs or entities
                // while loading. Malformed text throws XmlException and ends in the general catch
                // without writing a file.
                doc.XmlResolver = null;
                doc.LoadXml(ergebnis);

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.NewLineChars = TAGS.CR + TAGS.LS;
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;

                using (MemoryStream stream = new MemoryStream())
                {
                    using (XmlWriter writer = XmlWriter.Create(stream, settings))
                    {
                        doc.WriteTo(writer);
                        writer.Flush();
                        stream.Flush();
                        stream.Position = 0;
                        // The stream is flushed and rewound first, so EncryptFile gets the written
                        // XML from its start.
                        Cryptology.EncryptFile(stream, fileName);
                    }
                }
            }
            catch (TimeoutException ex)
            {
                log.Debug("ENDE!!!");
                // The closing tag did not arrive, so no backup was written.
                Error = true;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                Error = true;
            }
            finally
            {
                CloseComPort();
                StatusBarViewModel.Instance.IsIndeterminate = false;
            }
        }

        /// <summary>
        /// Collects raw bytes in 1024-byte chunks with a 60-second timeout until the closing root
        /// tag appears, then reads once more with a 1-second timeout to catch a trailing status
        /// code. The text is decoded with Encoding.Default and split into XML and status code. It
        /// is then extended with a TESTDEVICE element built from Ident and the CONFIG section of a
        /// culture-specific config file, and written to XMLFile or fullFileName. Errors go to Error
        /// and ErrorMessage.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                Error = false;
                ErrorMessage = null;

                // The config path combines the startup directory, RelativeDirectories.DataConfig
                // and the UI culture name twice, once as a folder and once in the file name.
                string configfile
                    = Application.StartupPath + RelativeDirectories.DataConfig + CultureManager.ApplicationUICulture.Name + @"\CF_SecutestS5_" + CultureManager.ApplicationUICulture.Name + Extensions.XML;

                // base.XML receives the target path, while the local XML below holds the received
                // text.
                base.XML = fullFileName;
                string XML = string.Empty;
                IProgressInfo progressInfo = null;
                ThreadStop = false;
                // -1 marks that the port was never opened, so the finally block does not restore a
                // timeout.
                int oldTimeout = -1;
                List<byte> results = new List<byte>();
                byte[] response = new byte[1024];
                try
                {
                    this.InitializeComPort();
                    oldTimeout = SerialPort.ReadTimeout;
                    SerialPort.ReadTimeout = 60000;
                    if (command == "XML:GET:DATABASE" || command == "XML:GET:ALL")
                    {
                        command = "DATABASE:GET:DATA";
                    }
                    SerialPort.WriteLine(command);

                    double count = 0;
                    List<byte> response1 = null;
                    if (progress != null)
                    {
                        progressInfo = new ProgressInfo(100, 0, Properties.Resources.DATABASE_WILL_BE_RECEIVED);
                        progress.Report(progressInfo);
                    }
                    bool readTimeout = false;
                    while (true)
                    {
                        int read = SerialPort.Read(response, 0, response.Length);
                      
                        if (read > 0)
                        {
                            // Copies only the bytes actually read from the 1024-byte buffer, so
                            // stale bytes from an earlier, longer read are not added.
                            response1 = new List<byte>(response).GetRange(0, read);
                            results.AddRange(response1);
                        }
                        // After the tag has been seen, the loop does exactly one more Read. If it
                        // times out, the catch ends reception; if it returns data, this check ends
                        // the loop.
                        if(readTimeout)
                            break;
                        // direkt nach dem letzten Packet ggfs. auf Timeout warten
                        if (Encoding.Default.GetString(results.ToArray()).Contains("</SECUTEST>"))
                        {
                            // Each pass decodes everything received so far. Once the closing root
                            // tag is there, the timeout drops to 1 second for that last read.
                            readTimeout = true;
                            SerialPort.ReadTimeout = 1000;
                        }

                        // count advances by 1024/1000000 per chunk and wraps at 1. The bar
                        // therefore climbs about one percent per ten chunks and starts over after
                        // about 977 chunks.
                        count = (count + response.Length / 1000000d) % 1;
                        if (progress != null)
                        {
                            progressInfo.Value = (long)(int)(count * 100);
                            progress.Report(progressInfo);
                        }
                    }
                }
                catch (TimeoutException ex)
                {
                    // A timeout is the normal end of reception, either after the final short read
                    // or when the device stops sending. The data collected so far is processed in
                    // the finally block.
                    log.Debug("ENDE!!!");
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Error = true;
                    ErrorMessage = exc.Message;
                }
                finally
                {
                    if (progress != null)
                    {
                        // At the end, a value of 1 out of the bar's maximum of 100 is reported
                        // with the receive text.
                        progressInfo.Value = 1;
                        progress.Report(progressInfo);
                    }
                    XML = Encoding.Default.GetString(results.ToArray());
                    // Trailing line breaks are trimmed so the status code after the root tag can
                    // be parsed. For data ending in the closing tag followed by 0 and a line
                    // break, the code is 0 and accepted; 7 throws errorcode:7, and abc throws "abc
                    // is no number". No text after the tag means no status check.
                    while (XML.EndsWith("\r") || XML.EndsWith("\n"))
                    {
                        XML = XML.Substring(0, XML.Length - 1);
                    }
                    try
                    {
                        int errcode = -1;
                        // Whatever follows </SECUTEST> is taken as the device's status code. If the
                        // end tag is missing, IndexOf returns -1, so the substring starts at position
                        // 10 and the exception is recorded in Error and ErrorMessage.
                        string erraslist = XML.Substring(XML.IndexOf("</SECUTEST>") + "</SECUTEST>".Length); ;
                        // XML keeps everything up to and including the closing root tag.
                        XML = XML.Substring(0, XML.IndexOf("</SECUTEST>") + "</SECUTEST>".Length);
                        if (!string.IsNullOrEmpty(erraslist))
                        {
                            if (!int.TryParse(erraslist, out errcode))
                            {
                                // irgendwas wurde nachträglich noch geliefert
                                throw new Exception(erraslist+" is no number");
                            }
                        }
                        if (!string.IsNullOrEmpty(erraslist))
                        {
                            if (int.TryParse(erraslist, out errcode))
                            {
                                if (errcode > 0)
                                {
                                    // kann bei einem einfachen Mess-Ablauf vorkommen, nicht bei Database abrufen
                                    throw new Exception($"errorcode:{errcode}");
                                }
                            }
                        }

                        // The insertion needs the tag name without TAGS.SLASH in the text and the
                        // config file on disk. Replace acts on every occurrence of that text, and
                        // the Ident values go into the attributes as they are, without escaping.
                        if (XML.Contains(XmlTag.Replace(TAGS.SLASH, "")) && configfile != null && File.Exists(configfile))
                        {
                            string device = $"<TESTDEVICE manufacturer=\"{Ident.Hersteller}\" type=\"{Ident.Gerätetyp}\" orderno=\"{Ident.OrderNummer}\" serialno=\"{Ident.Seriennummer}\" firmware=\"{Ident.Firmware}\" hardware=\"{Ident.Hardware}\" calibdate=\"{Ident.Kalibrierungsdatum}\" recalibdate=\"{Ident.RekalibrierungsDatum}\" adjustmentdate=\"{Ident.AdjustmentDatum}\" protocol=\"{string.Empty}\" xml=\"{string.Empty}\" />";
                            string configtext = File.ReadAllText(configfile);
                            // The CONFIG block runs from the first <CONFIG to the end of the first
                            // </CONFIG>. If either is missing, Substring throws, the catch sets
                            // Error and no file is written.
                            configtext = configtext.Substring(configtext.IndexOf("<CONFIG"));
                            configtext = configtext.Substring(0, configtext.IndexOf("</CONFIG>") + "</CONFIG>".Length);
                            XML = XML.Replace(XmlTag.Replace(TAGS.SLASH, ""), XmlTag.Replace(TAGS.SLASH, "") + device + Environment.NewLine + configtext);
                        }

                        // XMLFile, when set, takes precedence over fullFileName as the output
                        // path; the text is written with Encoding.Default.
                        if (XMLFile == null)
                        {
                            File.WriteAllText(fullFileName, XML, Encoding.Default);
                        }
                        else
                        {
                            File.WriteAllText(XMLFile, XML, Encoding.Default);
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Error(exc);
                        // An error message recorded earlier during reception is kept; this
                        // exception's message is used only if none was recorded.
                        if (!Error) ErrorMessage = exc.Message;
                        Error = true;
                    }
                    // A port whose ReadTimeout was -1 skips this restore, as does a port that
                    // failed to open.
                    if (oldTimeout >= 0) SerialPort.ReadTimeout = oldTimeout;
                    CloseComPort();

                    if (DelegateThreadFinished != null)
                        DelegateThreadFinished(ThreadID.ReceiveXmlDatabase);

                    ThreadStop = false;
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Runs the identification queries and closes the port afterwards, since GetIdentFromDevice
        /// leaves it open. An exception is logged and not passed on, so callers see only whatever
        /// fields were filled.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                GetIdentFromDevice(progress);
            }
            catch (Exception exc)
            {
                log.Error(exc);
            }
            finally
            {
                
                CloseComPort();
            }
        }

        /// <summary>
        /// Clears every identification field and sends the XML abort element to bring the device
        /// out of a download mode, then sends one query per item. Each query has its own try, so a
        /// failed or rejected reply leaves just that field empty and the next query still runs.
        /// Progress uses a maximum of 30 and advances one step per successful query.
        /// </summary>
        public override void GetIdentFromDevice(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug("");

                int anzahl_commands_ident = 30;
                int x = 0;
                InitializeComPort();
                myFirmware = string.Empty;
                myGeräteTyp = string.Empty;
                myHardware = string.Empty;
                myHersteller = string.Empty;
                myKalibrierungsDatum = string.Empty;
                myProtocol = string.Empty;
                mySerienNummer = string.Empty;
                myOrderNummer = string.Empty;
                myXML = string.Empty;

                myInternOrderNummer = string.Empty;
                myInternType = string.Empty;
                myRekalibrierungsDatum = string.Empty;
                FirmwareKopfteil = string.Empty;
                FirmwareLeistungsteil = string.Empty;
                FirmwareMessteil = string.Empty;
                FirmwareBootloader = string.Empty;
                HardwareKopfteil = string.Empty;
                HardwareLeistungsteil = string.Empty;
                HardwareMessteil = string.Empty;
                HardwareBootloader = string.Empty;

                // Wenn das Gerät im Download-Mode ist, muss es erst in den Normal-Mode gebracht werden.
                int oldTimeout = SerialPort.ReadTimeout;
                try
                {
                    // A short 1-second timeout is used for the abort reply, whose content is
                    // discarded. WriteLine adds the port's NewLine after TAGS.LS.
                    SerialPort.ReadTimeout = 1000;
                    SerialPort.WriteLine("<" + TAGS.XMLABORT + " />" + TAGS.LS);
                    SerialPort.ReadLine();
                }
                catch (Exception ex)
                {
                    // The second attempt has no handler of its own. If it also fails, the
                    // exception leaves through the outer catch, and ReadTimeout stays at 1000 ms
                    // on the open port.
                    System.Threading.Thread.Sleep(1000);
                    // 2. Versuch
                    SerialPort.WriteLine("<" + TAGS.XMLABORT + " />" + TAGS.LS);
                    SerialPort.ReadLine();
                }
                SerialPort.ReadTimeout = oldTimeout;

                try
                {
                    log.Info("Hersteller abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_MANUFACTURER);
                    // CheckAndRemoveErrorCode throws unless the reply's first field equals
                    // TAGS.ZERO. On a rejected reply, the field stays empty and no progress step
                    // is counted.
                    myHersteller = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_MANUFACTURER);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_MANUFACTURER));
                    }
                    log.Info($"Hersteller abrufen erfolgreich ({myHersteller})");
                }
                catch (Exception ex)
                {
                    log.Error($"Bestellnummer konnte nicht abgerufen werden - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Bestellnummer abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_ORDERNO);
                    myOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_ORDERNO);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_ORDER_NUMBER));
                    }
                    log.Info($"Bestellnummer abrufen erfolgreich ({myOrderNummer})");
                }
                catch (Exception ex)
                {
                    log.Error($"Bestellnummer konnte nicht abgerufen werden - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Typ abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_TYPE);
                    myGeräteTyp = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_TYPE);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_DEVICE_TYPE));
                    }
                    log.Info($"Typ abrufen erfolgreich ({myGeräteTyp})");
                }
                catch (Exception ex)
                {
                    log.Error($"Typ konnte nicht abgerufen werden - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Seriennummer abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_SERIALNO);
                    mySerienNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_SERIALNO);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_SERIAL_NUMBER));
                    }
                    log.Info($"Seriennummer abrufen erfolgreich ({mySerienNummer})");
                }
                catch (Exception ex)
                {
                    log.Error($"Seriennummer konnte nicht abgerufen werden - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Firmware abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_FIRMWARE);
                    myFirmware = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandProfitest.IDN_GET_FIRMWARE);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_FIRMWARE_VERSION));
                    }
                    log.Info($"Firmware abrufen erfolgreich ({myFirmware})");
                }
                catch (Exception ex)
                {
                    log.Error($"Firmware abrufen fehlerhaft - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Hardware abrufen gestartet");
                    SerialPort.WriteLine(MDCommandProfitest.IDN_GET_HARDWARE);
                    // Unlike the other queries, the hardware reply passes through RemoveErrorCode
                    // without a check of its leading status.
                    HardwareKopfteil = RemoveErrorCode(SerialPort.ReadLine());
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_HARDWARE_VERSION));
                    }
                    log.Info($"Hardware abrufen erfolgreich ({HardwareKopfteil})");
                }
                catch (Exception ex)
                {
                    log.Error($"Hardware abrufen fehlerhaft - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                // Built even when the hardware query failed, in which case it holds only the
                // TAGS.HW prefix and the colon.
                myHardware = $"{TAGS.HW}:" + HardwareKopfteil;
                try
                {
                    log.Info("Kalibrierungsdatum abrufen gestartet");
                    // The calibration date queries use the MDCommandSecutestS4 command constants,
                    // while the earlier ones use MDCommandProfitest.
                    SerialPort.WriteLine(MDCommandSecutestS4.IDN_GET_CALIBDATE);
                    myKalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSecutestS4.IDN_GET_CALIBDATE);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_CALIBRATION_DATE));
                    }
                    log.Info($"Kalibrierungsdatum abrufen erfolgreich ({myKalibrierungsDatum})");
                }
                catch (Exception ex)
                {
                    log.Error($"Kalibrierungsdatum abrufen fehlerhaft - Fehler:{ex.Message}");
                    log.Error(ex);
                }
                try
                {
                    log.Info("Nächstes Kalibrierungsdatum abrufen gestartet");
                    SerialPort.WriteLine(MDCommandSecutestS4.IDN_GET_RECALIBDATE);
                    myRekalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSecutestS4.IDN_GET_RECALIBDATE);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl_commands_ident, x++, Properties.Resources.QUERY_RECALIBRATION_DATE));
                    }
                    log.Info($"Nächstes Kalibrierungsdatum abrufen erfolgreich ({myRekalibrierungsDatum})");
                }
                catch (Exception ex)
                {
                    log.Error($"Nächstes Kalibrierungsdatum abrufen fehlerhaft - Fehler:{ex.Message}");
                    log.Error(ex);
                }

            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Returns a new list of six fixed object types on each call, so callers may change it
        /// without affecting later calls.
        /// </summary>
        public override List<QuariRo.Contracts.Enums.ObjektTypes> GetAvailableObjektTypes()
        {
            try
            {
                log.Debug("");

                List<QuariRo.Contracts.Enums.ObjektTypes> lstT = new List<QuariRo.Contracts.Enums.ObjektTypes>();

                lstT.Add(ObjektTypes.Netzwerktest);
                lstT.Add(ObjektTypes.Schutzklasse2);
                lstT.Add(ObjektTypes.Ableitstrom);
                lstT.Add(ObjektTypes.Berührungsstrom);
                lstT.Add(ObjektTypes.Differenzstrom);
                lstT.Add(ObjektTypes.Protect);

                return lstT;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Splits the reply at ';' and accepts it only when the first field equals TAGS.ZERO,
        /// returning Testdevice.RemoveErrorCode applied to the whole reply. Otherwise the first
        /// field becomes the exception message: a reply of abc;1 throws abc unless abc equals
        /// TAGS.ZERO, and a reply without ';' is checked as a whole.
        /// </summary>
        public virtual string CheckAndRemoveErrorCode(string wert, string command)
        {
            try
            {
                log.Debug("");

                string s = string.Empty;

                string[] teile = wert.Split(';');
                if (teile.Length <= 0)
                {
                    throw new Exception(Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);
                }
                string erg = teile[0];
                if (erg.Equals(TAGS.ZERO))
                {
                    s = Testdevice.RemoveErrorCode(wert);
                }
                else
                {
                    throw new Exception(erg);
                }
                return s;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }
    }
}
