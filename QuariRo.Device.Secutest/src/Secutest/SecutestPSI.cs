/*
 * Talks over a serial port to a test instrument that answers either on its own or with a PSI
 * module attached. It reads the instrument's identification and its stored measurement and
 * function-test results, writes them into a text file split into bracketed sections, and parses
 * that file back into Ident objects and DatenSecutestPSI records. GetDeviceIdentData and
 * ReceiveFileFromDevice both start by sending the set-ident request and then querying
 * identification through SendData, with the port left open between calls. Parse reads the file
 * named by XMLFile, which ReceiveFileFromDevice sets after a successful transfer, and fills the
 * two row lists that ParseMessungen then pairs by index. Failures are reported through the
 * inherited Error and ErrorMessage properties, and DelegateThreadFinished is called at the end of
 * each long-running step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Windows.Forms;

using log4net;

using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using CYTETIA.Core;

namespace QuariRo.Device.Secutest
{
    /// <summary>
    /// Testdevice for the tester with or without its PSI module. State shared between the transfer,
    /// file and parse steps lives in the fields below and in inherited members such as XMLFile,
    /// Ident, Error and ErrorMessage.
    /// </summary>
    public class SecutestPSI : Testdevice
    {
        #region VatiablenDeclaration
        private static readonly ILog log = LogManager.GetLogger(typeof(SecutestPSI));
        /// <summary>
        /// Set together with myIdentSecutest. GetDeviceIdentData fills exactly one of the two and
        /// nulls the other, depending on how many fields the reply has. Parse sets both from the
        /// file, and either may come out null.
        /// </summary>
        protected Ident myIdentPSI;
        protected Ident myIdentSecutest;
        /// <summary>
        /// Stays null until Parse assigns the result of ParseMessungen. If Parse fails, it keeps
        /// its previous value.
        /// </summary>
        protected List<DatenSecutestPSI> myDatenSecutestPSI;
        /// <summary>
        /// Trimmed lines from the file's [Measurements] section, each still ending in ';'. Parse
        /// replaces the list on every run.
        /// </summary>
        protected List<string> myMessungsReihen;
        /// <summary>
        /// Trimmed lines from the [Functiontest] section with "$24" already expanded into empty
        /// fields. Entry i belongs to measurement row i in ParseMessungen.
        /// </summary>
        protected List<string> myFunktionstestReihen;
        /// <summary>
        /// Field count of a current-format measurement row. It also sizes the array built in
        /// GetMessungFromSecutest. Because every row ends in ';', splitting it yields one extra
        /// empty element, so ParseMessungen compares against Length - 1. These statics are public
        /// and writable, so a change affects every instance.
        /// </summary>
        public static int SpaltenMessungen = 75;
        /// <summary>
        /// Fields per function-test row. GetFKTwerteForSave groups the split reply into chunks of
        /// this size.
        /// </summary>
        public static int SpaltenFunktionstest = 5;
        /// <summary>
        /// Field count of a row from an older instrument. ParseMessungen still parses such a row
        /// but also sets Error.
        /// </summary>
        public static int SpaltenMessungenAlt = 29;
        /// <summary>
        /// Index of the field removed when a row arrives with one field too many. See the shifting
        /// loop in ParseMessungen.
        /// </summary>
        public static int SpaltenIndexZumLöschen = 54;

        public Ident IdentPSI
        {
            get
            {
                return myIdentPSI;
            }
            set
            {
                myIdentPSI = value;
            }
        }

        public Ident IdentSecutest
        {
            get
            {
                return myIdentSecutest;
            }
            set
            {
                myIdentSecutest = value;
            }
        }

        public List<DatenSecutestPSI> DatenSecutestPSI
        {
            get
            {
                return myDatenSecutestPSI;
            }
            set
            {
                myDatenSecutestPSI = value;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Runs Initialize. Any exception is logged and rethrown, so a failed setup never yields an
        /// instance.
        /// </summary>
        public SecutestPSI()
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }
                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Initialize runs before the callback is stored, so the callback is not yet set while
        /// Initialize executes. GetDeviceIdentData, ReceiveFileFromDevice and Parse each call it
        /// when they finish.
        /// </summary>
        public SecutestPSI(DelegateThreadFinished delegateThreadFinished)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }
                Initialize();
                this.DelegateThreadFinished = delegateThreadFinished;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// DeviceID is assigned first because the new ComPortSettings is built from it. The two row
        /// lists start empty rather than null, so ParseMessungen returns an empty list if it is
        /// called before Parse.
        /// </summary>
        protected virtual void Initialize()
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }
                DeviceID = DeviceID.Secutest;
                this.ComPortSettings = new ComPortSettings(DeviceID, false);
                myIdentPSI = null;
                myIdentSecutest = null;
                myDatenSecutestPSI = null;
                myMessungsReihen = new List<string>();
                myFunktionstestReihen = new List<string>();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #region GetDeviceInformation
        /// <summary>
        /// Sends the set-ident request without closing the port and returns the raw reply, which
        /// may be null.
        /// </summary>
        private string IdnSetIdent(int errorCounter, int max)
        {

            try
            {
                if (log.IsDebugEnabled) { log.DebugFormat("errorCounter={0}, max={1}", errorCounter, max); }

                if (log.IsDebugEnabled) { log.Debug(Statics.MDCommandSecutestPSI.IDN_SET_IDENT); }
                string antwort = SendData(Statics.MDCommandSecutestPSI.IDN_SET_IDENT, false);
                if (antwort == null)
                {
                    // errorCounter is a value parameter, so this increment never reaches the
                    // caller. With max = 10, a null reply throws only when the caller passed 9 or
                    // more; otherwise null is returned to the retry loop.
                    if (errorCounter++ >= max - 1)
                    {
                        throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
                if (log.IsDebugEnabled) { log.Debug("antwort:" + (antwort == null ? "null" : antwort)); }
                return antwort;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as IdnSetIdent, but sends the get-ident query, whose reply is split into
        /// fields by GetDeviceIdentData.
        /// </summary>
        private string IdnGetIdent(int errorCounter, int max)
        {
            try
            {
                if (log.IsDebugEnabled) { log.DebugFormat("errorCounter={0}, max={1}", errorCounter, max); }

                string antwort = SendData(Statics.MDCommandSecutestPSI.IDN_GET_IDENT, false);

                if (log.IsDebugEnabled) { log.Debug(antwort == null ? "null" : ("'" + antwort + "'")); }

                if (antwort == null)
                {
                    if (errorCounter++ >= max - 1)
                    {
                        throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
                if (log.IsDebugEnabled) { log.Debug(antwort); }
                return antwort;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Finds out whether the tester alone or the PSI module answers, and stores the parsed
        /// Ident. Exceptions are turned into Error/ErrorMessage instead of being rethrown, so
        /// callers must check Error.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            log.Info("Secutest PSI Identstring abfragen");
            // Clears every inherited ident field, so a failed run leaves no values from an earlier
            // device.
            Error = false;
            myFirmware = string.Empty;
            myGeräteTyp = string.Empty;
            myHardware = string.Empty;
            myHersteller = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            mySerienNummer = string.Empty;
            myOrderNummer = string.Empty;
            myXML = string.Empty;

            // The caller's read timeout is saved and raised to 10 s for these slow replies. The
            // finally block puts it back on every path.
            int timeOut = ComPortSettings.ReadTimeOut;
            ComPortSettings.ReadTimeOut = 10000;

            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                int errorCounterMax = 10;
                int errorCounter = 0;
                bool again = true;

                do
                {
                    Error = false;

                    string antwortSecutest = string.Empty;
                    string antwortTmp = string.Empty;
                    int i;
                    // Up to 10 set-ident attempts, 2 s apart, so this loop can take about 20 s. A
                    // null reply or one containing ".N0" counts as not ready.
                    for (i = 0; i < 10; i++)
                    {
                        if (progress != null)
                        {
                            // Progress runs on a scale of 21: steps 0–9 for the first loop, 10–19
                            // for the second, and 21 when done.
                            progress.Report(new ProgressInfo(21, i));
                        }

                        antwortTmp = IdnSetIdent(errorCounter, errorCounterMax);
                        if (antwortTmp != null && !antwortTmp.Contains(".N0"))
                        {
                            antwortSecutest = antwortTmp;
                            break;
                        }
                        Thread.Sleep(2000);
                    }
                    // A fixed 2 s pause separates setting the ident from querying it.
                    Thread.Sleep(2000);
                    string antwortMessgerät = string.Empty;
                    for (i = 0; i < 10; i++)
                    {
                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(21, 10 + i));
                        }

                        antwortMessgerät = IdnGetIdent(errorCounter, errorCounterMax);

                        // This loop uses IsNullOrWhiteSpace, so a blank reply also triggers a
                        // retry. A good reply here overwrites anything kept from the first loop.
                        if (!string.IsNullOrWhiteSpace(antwortMessgerät) && !antwortMessgerät.Contains(".N0"))
                        {
                            antwortSecutest = antwortMessgerät;
                            break;
                        }
                        Thread.Sleep(2000);
                    }

                    log.Info("Empfangen:" + antwortSecutest);

                    log.Info("Identstring PSI Modul abrufen");

                    // Fields are counted after splitting on ';'. Ten or more means the tester
                    // itself answered, six to nine means the PSI module. The ≥10 test must come
                    // first because every such reply also has ≥6 fields.
                    string[] tmpsplit = antwortSecutest.Split(';');
                    if (tmpsplit.Length >= 10)
                    {
                        // Secutest ist an
                        myIdentPSI = null;
                        myIdentSecutest = ParseIdentSecutest(antwortSecutest);
                        // The inherited Ident is pointed at whichever device answered.
                        Ident = IdentSecutest;
                        again = false;
                    }
                    else if (tmpsplit.Length >= 6)
                    {
                        // PSI Modul ist an
                        myIdentPSI = ParseIdentPSI(antwortSecutest);
                        Ident = myIdentPSI;
                        myIdentSecutest = null;
                        again = false;
                    }
                    else
                    {
                        string hexString = string.Empty;
                        for (int i1 = 0; i1 < antwortSecutest.Length; i1++)
                        {
                            hexString = hexString + antwortSecutest[i1] + "(" + (int)antwortSecutest[i1] + ") ";
                        }
                        log.Info("Es wurden keine verwertbaren Daten vom Tester empfangen");

                        // In a do-while, continue jumps to the loop condition. Counter values 0 to
                        // 8 retry; at 9 the test fails, the counter becomes 10 and NO_DATA is
                        // thrown. So the tenth unusable pass ends the call.
                        if (errorCounter++ < errorCounterMax - 1)
                        {
                            continue;
                        }
                        throw new Exception(Properties.Resources.NO_DATA);
                    }

                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(21, 21));
                    }

                    log.Info("Identstring abrufen erfolgreich (" + antwortSecutest + ")");

                } while (again && errorCounter < errorCounterMax);
            }
            catch (Exception ex)
            {
                // Only the exception message survives. The ident fields stay as cleared at the
                // top.
                Error = true;
                ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                if (SerialPort != null && !SerialPort.IsOpen)
                {
                    CloseComPort();
                }
            }
            finally
            {
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(21, 21));
                }
                // Restoring the timeout here means an exception cannot leave the port with the 10
                // s value.
                ComPortSettings.ReadTimeOut = timeOut;
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.GetDeviceIdentData);
                }
            }
        }

        /// <summary>
        /// Unlike IdnSetIdent, a null reply raises an exception instead of returning null. The
        /// debug log shows '\n' as &lt;CR&gt; and '\r' as &lt;LF&gt;.
        /// </summary>
        private string IdnSetIdent2()
        {
            try
            {
                if (log.IsDebugEnabled) { log.DebugFormat("request:{0}", Statics.MDCommandSecutestPSI.IDN_SET_IDENT.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                string response = SendData(Statics.MDCommandSecutestPSI.IDN_SET_IDENT, false);

                if (response == null)
                {
                    throw new Exception("response");
                }

                if (log.IsDebugEnabled) { log.DebugFormat("response:{0}", response == null ? "null" : response.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                return response;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Queries the base tester's identification. The reply, possibly null, is returned
        /// unchanged.
        /// </summary>
        private string IdnGetIdentDevice()
        {
            try
            {
                if (log.IsDebugEnabled) { log.DebugFormat("request:{0}", Statics.MDCommandSecutestPSI.IDN_GET_IDENT_DEVICE.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                string response = SendData(Statics.MDCommandSecutestPSI.IDN_GET_IDENT_DEVICE, false);

                if (log.IsDebugEnabled) { log.DebugFormat("response:{0}", response == null ? "null" : response.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                return response;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Queries the identification whose content decides which branch ReceiveFileFromDevice
        /// takes.
        /// </summary>
        private string IdnGetIdent2()
        {
            try
            {
                if (log.IsDebugEnabled) { log.DebugFormat("request:{0}", Statics.MDCommandSecutestPSI.IDN_GET_IDENT.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                string response = SendData(Statics.MDCommandSecutestPSI.IDN_GET_IDENT, false);

                if (log.IsDebugEnabled) { log.DebugFormat("response:{0}", response == null ? "null" : response.Replace("\n", "<CR>").Replace("\r", "<LF>")); }

                return response;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Pulls all stored results into fullFileName as four sections: [PSI Secutest], [Secutest],
        /// [Measurements] and [Functiontest]. Parse reads these back. The PSI reply picks one of
        /// two transfer paths. Exceptions are turned into Error/ErrorMessage, and the port is
        /// always closed at the end.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            log.Info("Secutest PSI Daten abfragen");
            // FileMode.Create truncates an existing file, and FileShare.None keeps others out
            // while writing. The Unicode StreamWriter writes a byte-order mark, which lets the
            // StreamReader in Parse detect the encoding.
            FileStream fstr = new FileStream(fullFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            StreamWriter sw = new StreamWriter(fstr, System.Text.Encoding.Unicode);
            ThreadStop = false;
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                bool noData = true;
                int errorCounter = 0;
                int errorCounterMax = 10;

                // pi exists only when a progress sink was given. Every later use of pi sits behind
                // the same null check.
                IProgressInfo pi = null;
                if (progress != null)
                {
                    pi = new ProgressInfo(6, 0, Properties.Resources.THE_DATA_OF_IDENTIFIER_HAS_BEEN_TRANSMITTED_SUCCESSFULLY);
                }

                do
                {
                    if (log.IsDebugEnabled) { log.DebugFormat("Errorcounter={0}", errorCounter); }

                    noData = true;
                    int i;
                    string resp;
                    // The set-ident reply only decides whether to retry, with 100 ms between
                    // tries. It is not stored.
                    for (i = 0; i < 10; i++)
                    {
                        if (log.IsDebugEnabled) { log.DebugFormat("IDN 0 setzen (i={0})", i); }

                        resp = IdnSetIdent2();
                        if (resp != null && !resp.Contains(".N0"))
                        {
                            break;
                        }

                        Thread.Sleep(100);
                    }

                    string respSecutest = null;
                    // The base tester's identification is kept for the [Secutest] section of the
                    // PSI path.
                    for (i = 0; i < 10; i++)
                    {
                        if (log.IsDebugEnabled) { log.DebugFormat("IDN Secutest abfragen (i={0})", i); }

                        respSecutest = IdnGetIdentDevice();
                        if (respSecutest != null && !respSecutest.Contains(".N0"))
                        {
                            break;
                        }

                        Thread.Sleep(100);
                    }

                    string respPSI = null;
                    // This reply picks the transfer path below. A null after all 10 tries is
                    // handled by the retry counter.
                    for (i = 0; i < 10; i++)
                    {
                        if (log.IsDebugEnabled) { log.DebugFormat("IDN PSI Modul abfragen (i={0})", i); }

                        respPSI = IdnGetIdent2();
                        if (respPSI != null && !respPSI.Contains(".N0"))
                        {
                            break;
                        }

                        Thread.Sleep(100);
                    }

                    if (respPSI == null)
                    {
                        errorCounter++;

                        // errorCounter is raised twice per pass, here and in the line before, so
                        // the fifth such pass throws.
                        if (errorCounter++ >= errorCounterMax - 1)
                        {
                            throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                        }
                    }
                    else
                    {
                        log.Info("Empfangen:" + (respPSI == null ? "null" : respPSI.Replace("\n", "<CR>").Replace("\r", "<LF>")));

                        // Matching is done on the upper-cased reply. These four markers are
                        // checked before the plain "SECUTEST" test, because "SECUTEST-PSI" and
                        // "SECUTEST-SI" also contain "SECUTEST".
                        if (respPSI.ToUpper().Contains("SECUTEST-SI") ||
                            respPSI.ToUpper().Contains("SECUTEST-PSI") ||
                            respPSI.ToUpper().Contains("GTM5016000R0001") ||
                            respPSI.ToUpper().Contains("M702F"))
                        {
                            // Each section is a header, its content, and a blank line. Parse
                            // relies on the blank line, which has no ';', to end the row sections.
                            sw.WriteLine("[PSI Secutest]");
                            sw.WriteLine(respPSI.Replace("\r", "").Replace("\x13", ""));
                            sw.WriteLine();

                            sw.WriteLine("[Secutest]");
                            if (respSecutest != null)
                            {
                                sw.WriteLine(respSecutest.Replace("\r", "").Replace("\x13", ""));
                            }
                            sw.WriteLine();

                            sw.WriteLine("[Measurements]");

                            // The read timeout is raised to 300 s for the bulk transfers that
                            // follow.
                            ComPortSettings.ReadTimeOut = 300000;
                            // The ESR? reply is split on ';', '$' and '%', and fields 1 and 3 are
                            // read as integers. For example, "A;12$B;340" gives i1 = 12 and calc =
                            // 340. A reply with fewer than four fields throws
                            // IndexOutOfRangeException, which lands in the outer catch.
                            string esr = SendData("ESR?\r", false, -1, -1, progress);
                            string[] split = esr.Split(new char[] { ';', '$', '%' });
                            int i1 = -1;
                            try
                            {
                                i1 = Convert.ToInt32(split[1]);
                            }
                            catch (FormatException)
                            {
                                throw new Exception(string.Format(Properties.Resources.INPUT_0_CANNOT_BE_PARSED, split[1]));
                            }
                            int calc = -1;
                            try
                            {
                                calc = Convert.ToInt32(split[3]);
                            }
                            catch (FormatException)
                            {
                                throw new Exception(string.Format(Properties.Resources.INPUT_0_CANNOT_BE_PARSED, split[3]));
                            }

                            Thread.Sleep(500);
                            Error = false;
                            ErrorMessage = string.Empty;
                            log.Info("Daten PSI-Werte abfragen");
                            // i1 and calc become SendData's prozent and anzahl. Only anzahl is
                            // used there, as the progress maximum while a WER?/FKT? reply is
                            // collected.
                            string resultMDSEC = SendData(Statics.MDCommandSecutestPSI.IDN_GET_DATA, false, i1, calc, progress);
                            if (progress != null)
                            {
                                pi.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                                pi.Value = 4;
                                progress.Report(pi);
                            }

                            Thread.Sleep(300);
                            Error = false;
                            ErrorMessage = string.Empty;
                            log.Info("Daten PSI-Functest abfragen");
                            string resultFKT = SendData(Statics.MDCommandSecutestPSI.IDN_GET_FKT, false, i1, calc, progress);
                            if (progress != null)
                            {
                                pi.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                                pi.Value = 5;
                                progress.Report(pi);
                            }
                            // After the bulk reads the timeout is set to a fixed 2 s, not to its
                            // earlier value.
                            ComPortSettings.ReadTimeOut = 2000;

                            if (resultMDSEC != null)
                            {
                                // Line breaks, 0x11 and 0x13 are removed before splitting, so only
                                // ';' and the row markers that GetMesswerteForSave looks for
                                // remain.
                                string[] messungen = GetMesswerteForSave(resultMDSEC.Replace("\r", "").Replace("\n", "").Replace(((char)0x11).ToString(), "").Replace("\x13", ""));
                                foreach (string zeile in messungen)
                                {
                                    sw.WriteLine(zeile);
                                }
                            }
                            sw.WriteLine();

                            sw.WriteLine("[Functiontest]");
                            if (resultFKT != null)
                            {
                                string[] fkt = GetFKTwerteForSave(resultFKT.Replace("\r", "").Replace("\n", "").Replace(((char)0x11).ToString(), "").Replace("\x13", ""));
                                foreach (string zeile in fkt)
                                {
                                    sw.WriteLine(zeile);
                                }
                            }
                            sw.WriteLine();

                            noData = false;
                        }
                        else if (respPSI.ToUpper().Contains("SECUTEST"))
                        {
                            // The PSI section stays empty, so ParseIdentPSI later gets "" and
                            // returns null. The tester's reply goes under [Secutest].
                            sw.WriteLine("[PSI Secutest]");
                            sw.WriteLine();

                            sw.WriteLine("[Secutest]");
                            sw.WriteLine(respPSI.Replace("\r", "").Replace("\x13", ""));
                            sw.WriteLine();

                            sw.WriteLine("[Measurements]");


                            // Holds the last loop index and is reused for the display row's
                            // number. It stays -1 if no measurement is read.
                            int count = -1;

                            log.Info("Anzahl der internen Messungen abfragen");
                            // Every reply in this branch is cleaned the same way: decode the
                            // bytes, drop line breaks and 0x11/0x13, then strip the checksum with
                            // RemoveCheckSum.
                            string anzMessungen = FileOperations.ConvertBytesToString(SendDataBin(Statics.MDCommandSecutestPSI.IDN_GET_ANZAHL_MESSUNGEN, (char)0x11));
                            anzMessungen = anzMessungen.Replace("\n", "").Replace("\r", "");
                            anzMessungen = anzMessungen.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                            anzMessungen = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(anzMessungen);  // abzüglich Checksumme

                            if (progress != null)
                            {
                                pi.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                                pi.Value = 5;
                                progress.Report(pi);
                            }

                            log.Info("Anzahl der internen Messungen: " + anzMessungen);

                            // The count is expected as "name=number". If not, an error is logged
                            // and the per-measurement loop is skipped, but the display values and
                            // function tests are still read.
                            if (anzMessungen.Contains("="))
                            {
                                string[] tmpAnzArray = anzMessungen.Split(new char[] { '=' });
                                if (tmpAnzArray.Length > 1)
                                {
                                    int intAnzMessungen = 0;
                                    if (int.TryParse(tmpAnzArray[1], out intAnzMessungen))
                                    {
                                        if (progress != null)
                                        {
                                            pi.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                                            pi.Value = 0;
                                            pi.Maximum = intAnzMessungen;
                                            progress.Report(pi);
                                        }

                                        log.Info("Anzahl der Messungen: " + intAnzMessungen);

                                        // Measurement numbers sent to the device are 1-based. For
                                        // i1 = 0 the commands are "PRXx?1x\r\n", "PRXx?1y\r\n" and
                                        // "PRXx?1z\r\n".
                                        for (int i1 = 0; i1 < intAnzMessungen; i1++)
                                        {
                                            count = i1;

                                            // Bezeichnung der Befehle
                                            string befehlX = "PRXx?" + (count + 1).ToString() + "x\r\n";
                                            string befehlY = "PRXx?" + (count + 1).ToString() + "y\r\n";
                                            string befehlZ = "PRXx?" + (count + 1).ToString() + "z\r\n";

                                            log.Info("Messungsnummer: " + count.ToString("000"));


                                            log.Info("Gesendet:" + befehlX);
                                            string antwortX = FileOperations.ConvertBytesToString(SendDataBin(befehlX, (char)0x11), 437);
                                            antwortX = antwortX.Replace("\n", "").Replace("\r", "");
                                            antwortX = antwortX.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                                            antwortX = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortX);  // abzüglich Checksumme
                                            // Only the text after the first ':' is kept. Without a
                                            // ':', IndexOf returns -1, so Substring(0) keeps the
                                            // whole reply.
                                            antwortX = antwortX.Substring(antwortX.IndexOf(":") + 1);
                                            log.Info("Empfangen:" + antwortX);
                                            log.Info("Thread Sleep 300");
                                            // With three 300 ms pauses, each measurement takes at
                                            // least 0.9 s plus transfer time.
                                            Thread.Sleep(300);

                                            log.Info("Gesendet:" + befehlY);
                                            string antwortY = FileOperations.ConvertBytesToString(SendDataBin(befehlY, (char)0x11), 437);
                                            antwortY = antwortY.Replace("\n", "").Replace("\r", "");
                                            antwortY = antwortY.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                                            antwortY = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortY);  // abzüglich Checksumme
                                            antwortY = antwortY.Substring(antwortY.IndexOf(":") + 1);
                                            log.Info("Empfangen:" + antwortY);
                                            log.Info("Thread Sleep 300");
                                            Thread.Sleep(300);

                                            log.Info("Gesendet:" + befehlZ);
                                            string antwortZ = FileOperations.ConvertBytesToString(SendDataBin(befehlZ, (char)0x11), 437);
                                            antwortZ = antwortZ.Replace("\n", "").Replace("\r", "");
                                            antwortZ = antwortZ.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                                            antwortZ = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortZ);  // abzüglich Checksumme
                                            antwortZ = antwortZ.Substring(antwortZ.IndexOf(":") + 1);
                                            log.Info("Empfangen:" + antwortZ);
                                            log.Info("Thread Sleep 300");
                                            Thread.Sleep(300);

                                            // The three replies are merged into one 75-field row.
                                            // Measurement 1 gets protocol number "0001".
                                            string tmp = GetMessungFromSecutest(antwortX, antwortY, antwortZ, (count + 1).ToString("0000"));
                                            sw.WriteLine(tmp);

                                            log.Info(tmp);
                                            if (progress != null)
                                            {
                                                // The progress value is the 0-based index against a
                                                // maximum of intAnzMessungen, so the last report
                                                // shows N-1.
                                                pi.Value = count;
                                                progress.Report(pi);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        log.Error("Wert konnte nicht in Int32 gewandelt werden: " + tmpAnzArray[1]);
                                    }
                                }
                                else
                                {
                                    log.Error("Gesplittetes DatenArray zu klein: " + respPSI);
                                }
                            }
                            else
                            {
                                log.Error("Daten enthalten kein \"=\"" + respPSI);
                            }

                            // The display values use the same cleaning, but the text is cut after
                            // the first '=' instead of ':'.
                            log.Info("SecutestDaten Displaydaten holen");
                            log.Info("Gesendet:" + Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_X);
                            string antwortDispX = FileOperations.ConvertBytesToString(SendDataBin(Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_X, (char)0x11), 437);
                            antwortDispX = antwortDispX.Replace("\n", "").Replace("\r", "");
                            antwortDispX = antwortDispX.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                            antwortDispX = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortDispX);  // abzüglich Checksumme
                            antwortDispX = antwortDispX.Substring(antwortDispX.IndexOf("=") + 1);
                            log.Info("Empfangen:" + antwortDispX);
                            log.Info("Thread Sleep 300");
                            Thread.Sleep(300);

                            log.Info("Gesendet:" + Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_Y);
                            string antwortDispY = FileOperations.ConvertBytesToString(SendDataBin(Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_Y, (char)0x11), 437);
                            antwortDispY = antwortDispY.Replace("\n", "").Replace("\r", "");
                            antwortDispY = antwortDispY.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                            antwortDispY = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortDispY);  // abzüglich Checksumme
                            antwortDispY = antwortDispY.Substring(antwortDispY.IndexOf("=") + 1);
                            log.Info("Empfangen:" + antwortDispY);
                            log.Info("Thread Sleep 300");
                            Thread.Sleep(300);

                            log.Info("Gesendet:" + Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_Z);
                            string antwortDispZ = FileOperations.ConvertBytesToString(SendDataBin(Statics.MDCommandSecutestPSI.IDN_GET_DISPLAY_MESSUNGEN_Z, (char)0x11), 437);
                            antwortDispZ = antwortDispZ.Replace("\n", "").Replace("\r", "");
                            antwortDispZ = antwortDispZ.Replace(((char)0x11).ToString(), "").Replace(((char)0x13).ToString(), "");
                            antwortDispZ = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(antwortDispZ);  // abzüglich Checksumme
                            antwortDispZ = antwortDispZ.Substring(antwortDispZ.IndexOf("=") + 1);
                            log.Info("Empfangen:" + antwortDispZ);
                            log.Info("Thread Sleep 300");
                            Thread.Sleep(300);

                            // A reply of ".N0" means no display value. Otherwise the row is
                            // numbered count + 2: with 3 stored measurements count ends at 2,
                            // giving "0004"; with none, count is -1, giving "0001".
                            if (antwortDispX != ".N0")
                            {
                                string tmp = GetMessungFromSecutest(antwortDispX, antwortDispY, antwortDispZ, (count + 2).ToString("0000"));
                                sw.WriteLine(tmp);
                                log.Info(tmp);
                            }
                            else
                            {
                                log.Info("Kein Displaywert");
                            }

                            sw.WriteLine();

                            sw.WriteLine("[Functiontest]");
                            // "\r" is a string, so this call binds to a SendData overload with a
                            // string second parameter, not to the bool-taking SendData in this
                            // class.
                            string antw = SendData("WER?51", "\r");
                            // Each "$" segment is cut up to the next ';', so "1.2$A1;3.4" becomes
                            // "1.2;3.4". If no ';' follows, everything from '$' on is dropped.
                            while (antw.Contains("$"))
                            {
                                int pos = antw.IndexOf(";", antw.IndexOf("$"));

                                string tmpstr = pos > 0 ? antw.Substring(pos) : string.Empty;

                                antw = antw.Substring(0, antw.IndexOf("$")) + tmpstr;
                            }
                            // Labels are removed from 99 down to 1 so that "12:" goes as a whole
                            // before "2:" or "1:" could strip part of it and leave a stray digit.
                            for (int index = 99; index > 0; index--)
                            {
                                if (antw.Contains(index + ":"))
                                {
                                    antw = antw.Replace(index.ToString() + ":", string.Empty);
                                }
                            }
                            // Unit letters are removed anywhere in the reply. "kWh" goes before
                            // "Wh" and "W", and "kV" before "V", so no prefix letter is left
                            // behind.
                            antw = antw.Replace("A", string.Empty);
                            antw = antw.Replace("kWh", string.Empty);
                            antw = antw.Replace("Wh", string.Empty);
                            antw = antw.Replace("W", string.Empty);
                            antw = antw.Replace("s", string.Empty);
                            antw = antw.Replace("kV", string.Empty);
                            antw = antw.Replace("V", string.Empty);

                            if (antw != null)
                            {
                                // Only the part after the first '=' is kept.
                                if (antw.Contains("="))
                                {
                                    antw = antw.Substring(antw.IndexOf("=") + 1);
                                }
                                antw += ";--.--";  // adding einem Fake FI-Wert

                                // The cleaned values are cut into rows of SpaltenFunktionstest
                                // fields, matching the PSI path's [Functiontest] lines.
                                string[] fkt = GetFKTwerteForSave(antw.Replace("\r", "").Replace("\x13", ""));
                                foreach (string zeile in fkt)
                                {
                                    sw.WriteLine(zeile);
                                }
                            }
                            sw.WriteLine();

                            noData = false;
                        }
                        else
                        {
                            // An unrecognised reply adds one to the counter, and the tenth throws.
                            // A null reply adds two per pass, so both kinds together use up the
                            // same limit.
                            errorCounter++;

                            if (errorCounter >= errorCounterMax)
                            {
                                throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                            }
                        }
                    }

                } while (noData && errorCounter < errorCounterMax);

                // Final progress is reported as 6 of 6.
                if (progress != null)
                {
                    pi.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                    pi.Value = 6;
                    pi.Maximum = 6;
                    progress.Report(pi);
                }

                log.Info("File: " + fullFileName);
                // XMLFile is only updated when no exception occurred. After a failure, Parse still
                // sees the previous file name.
                XMLFile = fullFileName;

            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Callers learn of it only through Error and
                // ErrorMessage.
                log.Error(ex);
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                log.Info("Daten speichern in: " + fullFileName);
                // Writer and stream are closed even after a failure, so a partial file stays on
                // disk. The port is closed here whatever the SendData calls left open.
                sw.Close();
                fstr.Close();

                CloseComPort();
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ReceiveData);
                }
            }
            log.Info("-");
        }

        /// <summary>
        /// Sends one request and returns the reply text. WER? and FKT? are collected in a polling
        /// loop; any other request reads a single line. Errors are logged and stored in Error and
        /// ErrorMessage, and whatever arrived is returned.
        /// </summary>
        public string SendData(string senddata, bool closeComport = true, int prozent = -1, int anzahl = -1, IProgress<IProgressInfo> progress = null)
        {
            string result = null;

            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                // The port is set up on every call, so callers do not need to open it first.
                InitializeComPort();

                string request = string.Empty;
                // One trailing '\n' and then all trailing '\r' are removed, and exactly one '\r'
                // is added. So "IDN?\r\n" and "IDN?" both go out as "IDN?\r".
                if (senddata.Length > 0 && senddata[senddata.Length - 1] == '\n')
                {
                    request = senddata.Substring(0, senddata.Length - 1);
                }
                else
                {
                    request = senddata;
                }

                while (request.EndsWith("\r"))
                {
                    request = request.Substring(0, request.Length - 1);
                }

                request += "\r";

                System.Text.Encoding enc = Encoding.GetEncoding(437);
                byte[] bytes = enc.GetBytes(request);

                // The string is encoded by the port's own Encoding. A fixed 1 s wait follows
                // before any read.
                SerialPort.Write(request);

                Thread.Sleep(1000);

                // The match is exact after normalisation, so a request with parameters such as
                // "WER?5" takes the ReadLine path.
                if (request.Replace("\r", "<LF>").Replace("\n", "<CR>") == "WER?<LF>")
                {
                    bool anyData = false;
                    result = string.Empty;
                    int timeoutCounter = 0;
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl, anzahl, "Messungen werden empfangen"));
                    }
                    // Each pass reads what is buffered, then sleeps 1 s, until a '\r' arrives.
                    // Blank reads are counted in total, not in a row, so the 11th blank poll ends
                    // the loop.
                    while (!result.Contains("\r"))
                    {
                        string tmp = SerialPort.ReadExisting();
                        if (!string.IsNullOrEmpty(tmp))
                        {
                            anyData = true;
                        }
                        if (string.IsNullOrWhiteSpace(tmp))
                        {
                            timeoutCounter++;
                        }

                        if (timeoutCounter > 10 && !anyData)
                        {
                            // This exception is caught by this method's own catch, so the caller
                            // gets the partial or empty text with Error set, not an exception.
                            throw new Exception("Transferfehler");
                        }
                        if (timeoutCounter > 10 && anyData)
                        {
                            break;
                        }

                        result = result + tmp;

                        if (result.Length > 0)
                        {
                            // The whole buffer is re-split on every poll just to count complete
                            // rows for the progress message. The Trace line always prints 360 as
                            // the total.
                            string[] messungen = GetMesswerteForSave(result.Replace("\r", "").Replace("\n", "").Replace(((char)0x11).ToString(), "").Replace("\x13", ""));
                            Trace.WriteLine("messungen:" + messungen.Length + "/" + 360);
                            if (progress != null)
                            {
                                progress.Report(new ProgressInfo(anzahl, messungen.Length, string.Format("Empfange Messung Nr. {0} von insgesamt {1} Messung(en)", messungen.Length, anzahl)));
                            }
                        }
                        if (result.Contains("\r"))
                        {
                            if (progress != null)
                            {
                                progress.Report(new ProgressInfo(anzahl, anzahl, "Messungen wurden erfolgreich empfangen"));
                            }
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
                else if (request.Replace("\r", "<LF>").Replace("\n", "<CR>") == "FKT?<LF>")
                {
                    bool anyData = false;
                    result = string.Empty;
                    int timeoutCounter = 0;
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(anzahl, anzahl, "Funktionstests werden empfangen"));
                    }
                    while (!result.Contains("\r"))
                    {
                        string tmp = SerialPort.ReadExisting();
                        if (!string.IsNullOrEmpty(tmp))
                        {
                            anyData = true;
                        }
                        if (string.IsNullOrWhiteSpace(tmp))
                        {
                            timeoutCounter++;
                        }

                        if (timeoutCounter > 10 && !anyData)
                        {
                            throw new Exception("Transferfehler");
                        }
                        if (timeoutCounter > 10 && anyData)
                        {
                            break;
                        }

                        result += tmp;

                        if (result.Length > 0)
                        {
                            string[] fkt = GetFKTwerteForSave(result.Replace("\r", "").Replace("\n", "").Replace(((char)0x11).ToString(), "").Replace("\x13", ""));
                            Trace.WriteLine("fkt:" + fkt.Length + "/" + 360);
                            if (progress != null)
                            {
                                progress.Report(new ProgressInfo(anzahl, fkt.Length, string.Format("Empfange Funktionstest Nr. {0} von insgesamt {1} Funktionstest(s)", fkt.Length, anzahl)));
                            }
                        }
                        if (result.Contains("\r"))
                        {
                            if (progress != null)
                            {
                                progress.Report(new ProgressInfo(anzahl, anzahl, "Funktionstests wurden erfolgreich empfangen"));
                            }
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    // ReadLine waits for the port's NewLine within ReadTimeout. A timeout goes to
                    // the catch below.
                    result = SerialPort.ReadLine();
                }
            }
            catch (Exception ex)
            {
                // On any failure the unread buffer is appended, so a timed-out read returns the
                // leftover text, possibly empty, rather than null. If ReadExisting itself throws,
                // for example because the port is closed, that exception leaves the method.
                string rest = SerialPort.ReadExisting();
                if (result != null && result.Length > 0)
                {
                    result += rest;
                }
                else
                {
                    result = rest;
                }
                Error = true;
                ErrorMessage = ex.Message;
                log.Error(ex);
            }
            finally
            {
                // closeComport defaults to true. The identification and bulk-transfer calls pass
                // false to keep the port open across several requests.
                if (closeComport)
                {
                    CloseComPort();
                }
            }
            return result;
        }

        /// <summary>
        /// Cuts a flat ';'-separated reply into rows. Each row ends at a marker field and every
        /// field gets its ';' back. For example, "a;b;1234$ab;c;5678$cd;x" gives "a;b;1234$ab;" and
        /// "c;5678$cd;", and "x" is dropped because no marker follows it.
        /// </summary>
        protected string[] GetMesswerteForSave(string messungen)
        {
            List<string> tabelle = new List<string>();
            List<int> index = new List<int>();
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                string[] split = messungen.Split(';');
                for (int i = 0; i < split.Length; i++)
                {
                    // A marker field is 7 characters after trimming and has '$' at index 4. That
                    // index is taken from the untrimmed field.
                    if (split[i].Contains("$") && split[i].Trim().Length == 7)
                    {
                        if (split[i][4].ToString() == "$")
                        {
                            index.Add(i);
                        }
                    }
                }
                // index0 carries over between rows, so each row starts right after the previous
                // marker.
                int index0 = 0;
                foreach (int index1 in index)
                {
                    string tmp = string.Empty;
                    for (; index0 <= index1; index0++)
                    {
                        tmp = tmp + split[index0] + ";";
                    }
                    tabelle.Add(tmp);
                }
                // A reply with no marker yields an empty array.
                return tabelle.ToArray();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Cuts a flat function-test reply into rows of SpaltenFunktionstest fields, each field
        /// followed by ';'.
        /// </summary>
        protected string[] GetFKTwerteForSave(string funktiontest)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                string[] returnstring = new string[0];
                // Both replacements turn "$24" into four empty fields after the value before it.
                // "X$24;Y" becomes "X;;;;;Y" and a trailing "X$24" becomes "X;;;;"; both split
                // into X plus four empty strings.
                string tmpFunktiontest = funktiontest.Replace("$24;", ";;;;;").Replace("$24", ";;;;");
                string[] tmpSplit = tmpFunktiontest.Split(';');

                // Integer division drops incomplete rows: 12 fields give 2 rows and the last 2
                // fields are lost. Split always returns at least one element, so empty input gives
                // one field and zero rows.
                int spaltenfkt = (int)tmpSplit.Length / SpaltenFunktionstest;
                if (tmpSplit.Length > 0)
                {
                    returnstring = new string[spaltenfkt];
                    for (int i = 0; i < spaltenfkt; i++)
                    {
                        string tmp = string.Empty;
                        for (int ii = 0; ii < SpaltenFunktionstest; ii++)
                        {
                            tmp = tmp + tmpSplit[i * SpaltenFunktionstest + ii] + ";";
                        }
                        returnstring[i] = tmp;
                    }
                }
                return returnstring;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        #region parse XML file

        /// <summary>
        /// Reads the sectioned text file named by XMLFile, fills the row lists, and then builds the
        /// two Idents and the measurement records. A missing file or a parse error sets Error, and
        /// the callback runs in both cases.
        /// </summary>
        public void Parse()
        {
            Error = false;
            log.Info("Secutest Daten parsen");
            if (System.IO.File.Exists(XMLFile))
            {
                FileStream fstr = new FileStream(XMLFile, FileMode.Open, FileAccess.Read, FileShare.None);
                // Encoding.Default is only the fallback. This StreamReader constructor detects
                // byte-order marks, so the Unicode file written by ReceiveFileFromDevice is read
                // correctly.
                StreamReader sr = new StreamReader(fstr, System.Text.Encoding.Default);
                try
                {
                    if (log.IsDebugEnabled) { log.Debug(null); }

                    string secutestPsi = string.Empty;
                    string secutest = string.Empty;
                    // Fresh lists are created so that a second Parse does not append to the first
                    // run's rows.
                    myMessungsReihen = new List<string>();
                    myFunktionstestReihen = new List<string>();
                    do
                    {

                        string tmp = sr.ReadLine();
                        // Headers must match exactly, with no surrounding spaces. The line after
                        // an ident header is taken as that section's only content.
                        if (tmp == "[PSI Secutest]")
                        {
                            secutestPsi = sr.ReadLine();
                        }
                        else if (tmp == "[Secutest]")
                        {
                            secutest = sr.ReadLine();
                        }
                        else if (tmp == "[Measurements]")
                        {
                            // Rows are collected until the first line without ';', normally the
                            // blank line after the section. That line is consumed, so the next
                            // outer read sees the next header.
                            do
                            {
                                tmp = sr.ReadLine();
                                if (tmp != null)
                                {
                                    if (tmp.Contains(";"))
                                    {
                                        myMessungsReihen.Add(tmp.Trim());
                                    }
                                }

                                if (sr.EndOfStream)
                                {
                                    break;
                                }
                            } while (tmp.Contains(";"));
                        }
                        else if (tmp == "[Functiontest]")
                        {
                            // Same as the measurement loop, except that "$24" is expanded here so
                            // the rows line up with GetFKTwerteForSave's output.
                            do
                            {
                                tmp = sr.ReadLine();
                                if (tmp != null)
                                {
                                    if (tmp.Contains(";"))
                                    {
                                        myFunktionstestReihen.Add(tmp.Trim().Replace("$24;", ";;;;;").Replace("$24", ";;;;"));
                                    }
                                }
                            } while (!sr.EndOfStream && tmp.Contains(";"));
                        }

                    } while (!sr.EndOfStream);

                    // Idents are parsed only after the whole file is read. A missing section
                    // leaves an empty string, and both parsers return null for it.
                    myIdentPSI = ParseIdentPSI(secutestPsi);
                    myIdentSecutest = ParseIdentSecutest(secutest);
                    myDatenSecutestPSI = ParseMessungen();
                }
                catch (Exception ex)
                {
                    // Any exception, including one from ParseMessungen or DatenSecutestPSI.Parse,
                    // discards this run's results. myDatenSecutestPSI keeps its previous value.
                    Error = true;
                    ErrorMessage = ex.Message.ToString();
                    log.Error(ex);
                }
                finally
                {
                    // Closing the reader also closes the FileStream under it.
                    sr.Close();
                }
            }
            else
            {
                Error = true;
                ErrorMessage = Properties.Resources.FILE_NOT_FOUND;
                log.Info(Properties.Resources.FILE_NOT_FOUND + " " + XMLFile);
            }
            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.DEV_ParseData);
            }
        }

        /// <summary>
        /// Builds an Ident from a PSI reply with at least six ';'-fields. Fewer fields, including
        /// an empty string, return null.
        /// </summary>
        protected Ident ParseIdentPSI(string identPSI)
        {
            Ident lIdent = null;
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                lIdent = null;
                string[] tmp = identPSI.Split(';');
                if (tmp.Length >= 6)
                {
                    lIdent = new Ident();
                    lIdent.Hersteller = "QuariRo";
                    lIdent.Gerätetyp = lIdent.InternType = tmp[2].ToString();
                    lIdent.OrderNummer = lIdent.InternOrderNummer = tmp[3].ToString();
                    lIdent.Firmware = lIdent.Hardware = tmp[4].ToString();
                    string kalibrierungsDatum = tmp[5].ToString().Trim();
                    // Everything from the last '$' on is cut. For "AB 12$9F" the stored date
                    // fields get "AB 12" and the serial number gets "AB12", with the spaces
                    // removed.
                    if (kalibrierungsDatum.Contains("$"))
                    {
                        kalibrierungsDatum = kalibrierungsDatum.Substring(0, kalibrierungsDatum.LastIndexOf("$"));
                    }
                    lIdent.AdjustmentDatum = kalibrierungsDatum;
                    lIdent.Kalibrierungsdatum = kalibrierungsDatum;
                    lIdent.Seriennummer = kalibrierungsDatum.Replace(" ", "");
                }

                return lIdent;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an Ident from a tester reply with at least ten ';'-fields, otherwise returns
        /// null. Fields 2, 3 and 4 become type, order number and serial number, and fields 7 and 8
        /// are joined into the hardware text.
        /// </summary>
        protected Ident ParseIdentSecutest(string identSecutest)
        {

            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                Ident lIdent = null;
                string[] tmp = identSecutest.Split(';');
                if (tmp.Length >= 10)
                {
                    lIdent = new Ident();
                    lIdent.Hersteller = "QuariRo";
                    lIdent.Gerätetyp = tmp[2].ToString();
                    lIdent.OrderNummer = tmp[3].ToString();
                    lIdent.Seriennummer = tmp[4].ToString();
                    lIdent.Hardware = tmp[7].ToString() + " " + tmp[8].ToString();
                    // The last three characters of field 9 are dropped when it is longer than two
                    // characters. For "1.2.3abc" the firmware starts with "1.2.3". Field 5 is
                    // appended after a space either way.
                    if (tmp[9].Length > 2)
                    {
                        lIdent.Firmware = tmp[9].ToString().Substring(0, tmp[9].Length - 3) + " " + tmp[5].ToString();
                    }
                    else
                    {
                        lIdent.Firmware = tmp[9].ToString() + " " + tmp[5].ToString();
                    }

                    // RemoveCheckSum runs on the combined firmware text, after field 5 has been
                    // appended.
                    lIdent.Firmware = QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(lIdent.Firmware);
                }
                return lIdent;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Turns each stored measurement row, with its function-test row if there is one, into a
        /// DatenSecutestPSI. The choice is made by field count: current format, old format (kept
        /// but flagged), one field too many (repaired), or anything else (skipped).
        /// </summary>
        protected List<DatenSecutestPSI> ParseMessungen()
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                // ErrorMessage is cleared first so it collects only the old-format rows found in
                // this run.
                ErrorMessage = string.Empty;
                List<DatenSecutestPSI> datensecutestpsi = new List<DatenSecutestPSI>();
                for (int i = 0; i < myMessungsReihen.Count; i++)
                {
                    string[] zeile = GetMessungRowSplit(i);
                    string[] funktionstest = null;
                    // Function-test rows are paired by position. A measurement row beyond the last
                    // function-test row gets null.
                    if ((myFunktionstestReihen.Count > 0) && (i < myFunktionstestReihen.Count))
                    {
                        funktionstest = GetFKTRowSplit(i);
                    }
                    // A current-format row of 75 fields plus the trailing ';' splits into 76
                    // elements.
                    if ((zeile.Length - 1) == SpaltenMessungen)
                    {
                        DatenSecutestPSI messung = GetPSIDatenSecutest(zeile, funktionstest);
                        if (messung != null)
                        {
                            datensecutestpsi.Add(messung);
                        }
                    }
                    else if ((zeile.Length - 1) == SpaltenMessungenAlt)
                    {
                        DatenSecutestPSI messung = GetPSIDatenSecutest(zeile, funktionstest);
                        if (messung != null)
                        {
                            datensecutestpsi.Add(messung);
                        }

                        // Old-format rows are still added, but each appends one line built from
                        // fields 28 and 13 to ErrorMessage and sets Error.
                        Error = true;
                        ErrorMessage = ErrorMessage +
                                QuariRo.Device.Secutest.DatenSecutestPSI.RemoveCheckSum(zeile[28].Trim()) +
                                ": " + zeile[13].Trim() + Environment.NewLine;

                        log.Error("Messreihe wurde mit altem Secutest durchgeführt: " + myMessungsReihen[i]);
                    }
                    else if (zeile.Length == (SpaltenMessungen + 2))
                    {
                        log.Error("Hier ist ein Semikolon zu viel: " + myMessungsReihen[i]);

                        for (int ii = 0; ii < (zeile.Length - SpaltenIndexZumLöschen - 1); ii++)
                        {
                            zeile[SpaltenIndexZumLöschen + ii] = zeile[(SpaltenIndexZumLöschen + ii + 1)];
                        }
                        log.Info(string.Format("Spalte {0} wurde glöscht", SpaltenIndexZumLöschen));

                        DatenSecutestPSI messung = GetPSIDatenSecutest(zeile, funktionstest);
                        if (messung != null)
                        {
                            datensecutestpsi.Add(messung);
                        }
                    }
                    else
                    {
                        // Rows of any other length are logged and left out of the result.
                        log.Error("Falsches Format: " + myMessungsReihen[i]);
                    }
                }
                return datensecutestpsi;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a fresh record for one row. An exception from its Parse propagates through
        /// ParseMessungen into Parse's catch.
        /// </summary>
        protected DatenSecutestPSI GetPSIDatenSecutest(string[] messungen, string[] funktionstest)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                DatenSecutestPSI messung = new DatenSecutestPSI();
                messung.Parse(messungen, funktionstest);
                return messung;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Splits stored measurement row zeile on ';'. An index outside the list throws, which is
        /// logged and rethrown.
        /// </summary>
        protected string[] GetMessungRowSplit(int zeile)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                return myMessungsReihen[zeile].Split(';');
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Splits stored function-test row zeile on ';'. ParseMessungen only calls it with an index
        /// below the list's count.
        /// </summary>
        protected string[] GetFKTRowSplit(int zeile)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                return myFunktionstestReihen[zeile].Split(';');
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Merges the x, y and z replies for one measurement into a single 75-field row in the same
        /// layout as the PSI path, so ParseMessungen treats both alike. Each block is filled only
        /// if its reply has enough fields, and missing blocks become empty fields.
        /// </summary>
        protected string GetMessungFromSecutest(string antwort_x, string antwort_y, string antwort_z, string protokollNr)
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                string returnval = string.Empty;

                // Slots that are never assigned stay null and are written as empty fields by the
                // concatenation below. Slots 56–58 and 60–73 are always empty.
                string[] tmp = new string[SpaltenMessungen];
                string[] tmpX = antwort_x.Split(';');
                string[] tmpY = antwort_y.Split(';');
                string[] tmpZ = antwort_z.Split(';');

                tmp[56] = string.Empty;
                tmp[57] = string.Empty;
                tmp[58] = string.Empty;
                tmp[60] = string.Empty;
                tmp[61] = string.Empty;
                tmp[62] = string.Empty;
                tmp[63] = string.Empty;
                tmp[64] = string.Empty;
                tmp[65] = string.Empty;
                tmp[66] = string.Empty;
                tmp[67] = string.Empty;
                tmp[68] = string.Empty;
                tmp[69] = string.Empty;
                tmp[70] = string.Empty;
                tmp[71] = string.Empty;
                tmp[72] = string.Empty;
                tmp[73] = string.Empty;

                // X fields 0–5 fill slots 0–5. Fields 4 and 5 are repeated in slots 54–55 and
                // field 2 in slot 59. The protocol number goes to slot 74 only when X has at least
                // six fields.
                if (tmpX.Length >= 6)
                {
                    tmp[0] = tmpX[0].Trim();
                    tmp[1] = tmpX[1].Trim();
                    tmp[2] = tmpX[2].Trim();
                    tmp[3] = tmpX[3].Trim();
                    tmp[4] = tmpX[4].Trim();
                    tmp[5] = tmpX[5].Trim();

                    tmp[54] = tmpX[4].Trim();
                    tmp[55] = tmpX[5].Trim();

                    tmp[59] = tmpX[2].Trim();

                    tmp[74] = protokollNr.Trim();
                }


                // Y fields 1–24 fill slots 6–29. Y field 0 is skipped, and a reply with 24 or
                // fewer fields leaves the whole block empty.
                if (tmpY.Length > 24)
                {
                    tmp[6] = tmpY[1].Trim();
                    tmp[7] = tmpY[2].Trim();
                    tmp[8] = tmpY[3].Trim();
                    tmp[9] = tmpY[4].Trim();
                    tmp[10] = tmpY[5].Trim();
                    tmp[11] = tmpY[6].Trim();
                    tmp[12] = tmpY[7].Trim();
                    tmp[13] = tmpY[8].Trim();
                    tmp[14] = tmpY[9].Trim();
                    tmp[15] = tmpY[10].Trim();
                    tmp[16] = tmpY[11].Trim();
                    tmp[17] = tmpY[12].Trim();
                    tmp[18] = tmpY[13].Trim();
                    tmp[19] = tmpY[14].Trim();
                    tmp[20] = tmpY[15].Trim();
                    tmp[21] = tmpY[16].Trim();
                    tmp[22] = tmpY[17].Trim();
                    tmp[23] = tmpY[18].Trim();
                    tmp[24] = tmpY[19].Trim();
                    tmp[25] = tmpY[20].Trim();
                    tmp[26] = tmpY[21].Trim();
                    tmp[27] = tmpY[22].Trim();
                    tmp[28] = tmpY[23].Trim();
                    tmp[29] = tmpY[24].Trim();
                }


                // Z fields 1–24 fill slots 30–53 under the same rule as the y block.
                if (tmpZ.Length > 24)
                {
                    tmp[30] = tmpZ[1].Trim();
                    tmp[31] = tmpZ[2].Trim();
                    tmp[32] = tmpZ[3].Trim();
                    tmp[33] = tmpZ[4].Trim();
                    tmp[34] = tmpZ[5].Trim();
                    tmp[35] = tmpZ[6].Trim();
                    tmp[36] = tmpZ[7].Trim();
                    tmp[37] = tmpZ[8].Trim();
                    tmp[38] = tmpZ[9].Trim();
                    tmp[39] = tmpZ[10].Trim();
                    tmp[40] = tmpZ[11].Trim();
                    tmp[41] = tmpZ[12].Trim();
                    tmp[42] = tmpZ[13].Trim();
                    tmp[43] = tmpZ[14].Trim();
                    tmp[44] = tmpZ[15].Trim();
                    tmp[45] = tmpZ[16].Trim();
                    tmp[46] = tmpZ[17].Trim();
                    tmp[47] = tmpZ[18].Trim();
                    tmp[48] = tmpZ[19].Trim();
                    tmp[49] = tmpZ[20].Trim();
                    tmp[50] = tmpZ[21].Trim();
                    tmp[51] = tmpZ[22].Trim();
                    tmp[52] = tmpZ[23].Trim();
                    tmp[53] = tmpZ[24].Trim();
                }

                // Each of the 75 slots is followed by ';', so splitting the result gives 76
                // elements, which is what ParseMessungen's current-format check expects.
                foreach (string antw in tmp)
                {
                    returnval = returnval + antw + ";";
                }
                return returnval;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns a new list of the six object types this device handles on every call, so callers
        /// may change it freely.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            try
            {
                if (log.IsDebugEnabled) { log.Debug(null); }

                List<ObjektTypes> availableObjektTypes = new List<ObjektTypes>();
                availableObjektTypes.Add(ObjektTypes.Secutest22i);
                availableObjektTypes.Add(ObjektTypes.Secutest32i);
                availableObjektTypes.Add(ObjektTypes.SecutestPSI22i);
                availableObjektTypes.Add(ObjektTypes.SecutestPSI32i);
                availableObjektTypes.Add(ObjektTypes.UNIROUTE30i);
                availableObjektTypes.Add(ObjektTypes.UNIROUTE50i);
                return availableObjektTypes;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

    }
}
