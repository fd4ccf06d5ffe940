/*
 * Talks to a Metriso 5000D-PI tester over a serial port, using ASCII commands and raw binary block
 * transfers. GetDeviceIdentData sends text queries through the base-class SendData and stores the
 * parsed results in Ident and myParams. ReceiveFromDevice and SendFileToDevice both handshake at
 * 9600 baud with commands built by CheckSumGen and sent through the byte-level SendData overload.
 * They then reopen the port at 28800 baud for the bulk data: either reading until a read timeout,
 * then writing a .dat dump and an XML file, or writing a fixed 29696-byte image in 8-byte packets.
 * The ident and transfer methods record failures in Error and ErrorMessage, and close the port and
 * call DelegateThreadFinished in their finally blocks.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestDevice.DataObjects;
using QuariRo.Dataobjects;
using QuariRo.Device;
using QuariRo.Device.Metriso.Properties;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using CYTETIA.Core;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace QuariRo.Device.Metriso
{
    public class Metriso5000DPI : Testdevice, IDevice
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Metriso5000DPI));

        /// <summary>
        /// Parameter pairs from the last MES_GET_PARAM reply; Initialize sets it to null, and it
        /// stays null until GetDeviceIdentData gets that far.
        /// </summary>
        List<Parameter> myParams;

        public DatabaseDevice DatabaseDeviceOld { get; set; }

        public bool ByDescription { get; set; }

        public string Tester { get; set; }

        public bool ByIdent { get; set; }

        /// <summary>
        /// Called from the finally blocks with a ThreadID that tells which operation finished; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public DelegateThreadFinished DelegateThreadFinished { get; set; }

        public Metriso5000DPI()
        {
            Initialize();
        }
        public Metriso5000DPI(DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();

            this.DelegateThreadFinished = delegateThreadFinished;
        }
        private void Initialize()
        {
            this.DeviceID = DeviceID.Metriso_5000DPI;

            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);

            // Builds the closing tag "</METRISO_5000DPI>" from the upper-cased enum name.
            this.XmlTag = "</" + (DeviceID.Metriso_5000DPI).ToString().ToUpper() + ">";

            this.myParams = null;
        }
        /// <summary>
        /// Sends three queries in a fixed order with 100 ms pauses between them: ident, then
        /// parameters, then one data query whose reply is only logged. A null reply to any of them
        /// throws the no-instrument message and skips the rest. The status bar shows 1 of 3 after
        /// the first reply and 3 of 3 at the end.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            
            log.Info("Metriso 5000D-PI Identstring abfragen");
            Error = false;

            // The cached ident strings are cleared first, so a failed read does not leave values
            // from a previous call.
            myFirmware = string.Empty;
            myGeräteTyp = string.Empty;
            myHardware = string.Empty;
            myHersteller = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            mySerienNummer = string.Empty;
            myOrderNummer = string.Empty;
            myXML = string.Empty;

            try
            {
                System.Threading.Thread.Sleep(100);

                log.Info("Gesendet:" + Statics.MDCommandMetriso.IDN_GET_IDENT);
                string recvData = this.SendData(Statics.MDCommandMetriso.IDN_GET_IDENT, Statics_Dialogs.CHAR_CR);
                StatusBarViewModel.Instance.Set(1, 3);
                if (recvData == null)
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                else
                    log.Info("Empfangen:" + recvData);

                // A reply with fewer than 12 comma fields makes ParseIdent throw, which jumps to
                // the catch before any parameters are requested.
                this.Ident = this.ParseIdent(recvData);

                System.Threading.Thread.Sleep(100);

                log.Info("Gesendet:" + Statics.MDCommandMetriso.MES_GET_PARAM);
                string recvParamData = this.SendData(Statics.MDCommandMetriso.MES_GET_PARAM, Statics_Dialogs.CHAR_CR);
                if (recvParamData == null)
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                else
                    log.Info("Empfangen:" + recvParamData);

                log.Info("Parameter Metriso 5000D-PI abrufen");
                myParams = ParseParams(recvParamData);

                System.Threading.Thread.Sleep(100);

                log.Info("Gesendet:" + Statics.MDCommandMetriso.MES_GET_DATA);
                string recvOneResultData = this.SendData(Statics.MDCommandMetriso.MES_GET_DATA, Statics_Dialogs.CHAR_CR);
                if (recvOneResultData == null)
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                else
                    log.Info("Empfangen:" + recvOneResultData);

                log.Info("Messwerte Metriso 5000D-PI abrufen");

                System.Threading.Thread.Sleep(100);

                StatusBarViewModel.Instance.Set(3, 3);
                log.Info("Identstring abrufen erfolgreich ()");

            }
            catch (Exception ex)
            {
                // Failures are only stored, not rethrown; ReceiveFileFromDevice checks Error and
                // skips the download while it is set.
                Error = true;
                ErrorMessage = ex.Message.ToString();
                log.Error(ex);
                log.Error(ErrorMessage);
            }
            finally
            {
                // Runs on success and on failure, so the port is closed and the waiting thread is
                // notified in both cases.
                base.CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.GetDeviceIdentData);
            }

            return;
        }
        /// <summary>
        /// Splits the reply on commas and reads fixed positions: 2 type, 3 order number, 4 date, 5
        /// and 6 firmware, 11 serial number. At least 12 fields are required; fewer are logged and
        /// then throw NO_DATA.
        /// </summary>
        private Ident ParseIdent(string identString)
        {
            Ident ident = new Ident();

            string[] identValues = identString.Split(',');

            if (identValues.Length >= 12)
            {
                ident.Firmware = identValues[5] + " " + identValues[6];
                ident.Gerätetyp = identValues[2];
                ident.Hardware = ident.Firmware;
                ident.Hersteller = "QUARIRO";
                ident.OrderNummer = identValues[3];
                ident.InternOrderNummer = identValues[3];
                ident.InternType = identValues[2];
               
                ident.Seriennummer = identValues[11];

                // Everything from the last '$' in the serial field onward is cut off, so "1234$5A"
                // gives "1234"; a field without '$' is kept whole.
                if (identValues[11].Contains("$"))
                {
                    ident.Seriennummer = identValues[11].Substring(0, identValues[11].LastIndexOf("$"));
                }

                ident.Kalibrierungsdatum = Resources.UNKNOWN;
                ident.AdjustmentDatum = Resources.UNKNOWN;

                // Characters 4-7, 2-3 and 0-1 of field 4 are joined with '-', so "abcdefgh"
                // becomes "efgh-cd-ab"; anything after the eighth character is ignored. A shorter
                // field leaves both dates as UNKNOWN.
                if (identValues[4].Length >= 8)
                {
                    ident.AdjustmentDatum = identValues[4].Substring(4, 4) + "-" + identValues[4].Substring(2, 2) + "-" + identValues[4].Substring(0, 2);
                    ident.Kalibrierungsdatum = identValues[4].Substring(4, 4) + "-" + identValues[4].Substring(2, 2) + "-" + identValues[4].Substring(0, 2);

                }
                ident.RekalibrierungsDatum = Resources.UNKNOWN;
                ident.Protokoll = Resources.UNKNOWN;
                ident.XML = Resources.UNKNOWN;
            }
            else
            {
                log.Error("Identstring Metriso 5000D-PI zu klein");
                throw new Exception(Resources.NO_DATA);
            }
            return ident;
        }
        /// <summary>
        /// A missing XMLFile sets Error with FILE_NOT_FOUND. The callback fires under DEV_ParseData
        /// whether or not the file exists.
        /// </summary>
        public void Parse()
        {
            Error = false;

            if (File.Exists(this.XMLFile))
            {
                FileStream fs = new FileStream(this.XMLFile, FileMode.Open, FileAccess.Read, FileShare.None);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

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

            if (DelegateThreadFinished != null)
                DelegateThreadFinished(ThreadID.DEV_ParseData);
        }
        /// <summary>
        /// Removes every "PARAM0=", splits the rest on ';' into entries and each entry on ',' into
        /// fields. The first two fields become Selectionlist and Value, so "PARAM0=A,1;B,2" gives
        /// two parameters. Further fields are dropped, and entries without a comma are skipped.
        /// </summary>
        private List<Parameter> ParseParams(string paramString)
        {
            List<Parameter> parameterList = new List<Parameter>();

            String replacedParamString = paramString.Replace("PARAM0=", "");

            String[] paraList = replacedParamString.Split(';');

            // A reply without any ';' produces one segment and therefore an empty list, even if
            // that segment holds a valid pair.
            if (paraList.Length >= 2)
            {
                foreach (String param in paraList)
                {
                    String[] paraSplit = param.Split(',');
                    if (paraSplit.Length >= 2)
                    {
                        Parameter parameter = new Parameter();
                        parameter.Selectionlist = paraSplit[0];
                        parameter.Value = paraSplit[1];
                        parameterList.Add(parameter);

                    }
                }
            }

                return parameterList;
        }
      

       
        /// <summary>
        /// Returns at once while Error is still set, for example after a failed ident read; no
        /// download happens then, and DelegateThreadFinished is not called.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            if (base.Error)
                return;

            ReceiveFromDevice(command, fullFileName, progress);
        }
        /// <summary>
        /// Handshakes at 9600 baud (IDN0?, MODE0!HSP, AWE0?), then reopens at 28800 baud and
        /// collects raw bytes in byteList. The read loop has no exit of its own: it ends when Read
        /// throws, normally a TimeoutException after 1 s of silence. The catch block then does all
        /// the saving and converting.
        /// </summary>
        private  void ReceiveFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            List<byte> byteList = new List<byte>();
            try
            {
                base.Error = false;
                base.ErrorMessage = null;

                this.XMLFile = fullFileName;

                SerialPort = new SerialPort(base.ComPort, 9600, Parity.None, 8, StopBits.One);
                SerialPort.Open();
                int waitAfterSend = 50;
                int wait = 50;
                int waitForRest = 50;
                int maxWaitForRest = 100;
                byte[] antwort = null;

                string anfrage = null;

                // Every handshake command gets '$' and a hex checksum from CheckSumGen, plus a
                // carriage return.
                anfrage = CheckSumGen("IDN0?") + '\r';
                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                // Progress reports 1, 4 and 8 out of 8 over the three handshake steps.
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 1 * 1, ""));

                anfrage = CheckSumGen("MODE0!HSP") + '\r';
                log.DebugFormat("Anfrage:{0}", anfrage);
                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 4 * 1, ""));
                string resultString = string.Empty;
                foreach (byte b in antwort)
                    resultString += (char)b;
                log.DebugFormat("Ausgabe:{0}", resultString);

                anfrage = CheckSumGen("AWE0?") + '\r';
                log.DebugFormat("Anfrage:{0}", anfrage);

                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                resultString = string.Empty;
                foreach (byte b in antwort)
                    resultString += (char)b;
                log.DebugFormat("Ausgabe:{0}", resultString);
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 8 * 1, ""));

                // The handshake port is closed before the same port name is opened again at 28800
                // baud, because a port cannot be opened twice at the same time.
                SerialPort.Close();


                SerialPort = new SerialPort(base.ComPort, 28800, Parity.None, 8, StopBits.One);
                SerialPort.Open();
                // This 1000 ms read timeout is what ends the loop below once the device stops
                // sending.
                SerialPort.ReadTimeout = 1000;

                byte[] recv = new byte[512];
                int readbyte = 0;

                while (true)
                {
                    // Progress uses 712 * 32 = 22784 as the expected total; readbyte can go past
                    // it, and the loop does not stop there.
                    if (progress != null)
                        progress.Report(new ProgressInfo(712 * 32, readbyte * 1, ""));
                    int read = SerialPort.Read(recv, 0, recv.Length);
                    log.DebugFormat("Gelesene Zeichen:{0} {1}->{2}", read, readbyte, readbyte + read);
                    string hexString = string.Empty;
                    for (int i = 0; i < read; i++)
                    {
                        byte b = recv[i];

                        hexString += b.ToString("x") + " ";
                    }
                    log.DebugFormat("Zeichen:{0}{1}", Environment.NewLine, hexString);
                    // Only the first 'read' bytes are appended; the rest of the 512-byte buffer
                    // still holds data from earlier reads.
                    List<byte> rangeList = recv.ToList<byte>();
                    byteList.AddRange(rangeList.GetRange(0, read));

                    readbyte += read;
                }

            }
            catch (Exception ex)
            {
                if (SerialPort != null && SerialPort.IsOpen)
                {
                    // The termination block goes out six times, 500 ms apart, so about 3 s pass
                    // before anything is written to disk.
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                    SendEnde(SerialPort);
                }
              
                // The raw bytes are saved under the target name with ".xml" replaced by ".dat",
                // the same name SendFileToDevice later reads.
                File.WriteAllBytes(fullFileName.Replace(".xml", ".dat"), byteList.ToArray());
                XMLMetriso_5000DPI converter = new XMLMetriso_5000DPI();
                converter.Ident = this.Ident;
                converter.Tester = Tester;
                converter.XMLFile = fullFileName;
                int i2 = 0;
                i2=0;
                // Finds the first 0x9A byte. If it is at index 1 or later, the converter gets the
                // bytes from there on. If it is at index 0, or byteList is empty, the whole list
                // is passed. If no 0x9A occurs, i2 ends equal to Count and the range passed is
                // empty.
                for (; i2 < byteList.Count; i2++)
                {
                    if (byteList[i2] == 0x9A)
                        break;
                }
                byte[] paramList=null;
                if (i2 > 0)
                {
                    paramList = byteList.GetRange(i2, byteList.Count - i2).ToArray();
                }
                else
                {
                    paramList = byteList.ToArray();
                }
                // Conversion runs before the error check, so an XML file is written even when the
                // transfer ended with an error other than a timeout.
                converter.ConvertToXML(paramList);

                // A timeout after at least one byte counts as the normal end of data; any other
                // exception, or a timeout with no bytes at all, is reported as an error.
                if (!(ex is TimeoutException) || byteList.Count == 0)
                {
                    base.Error = true;
                    base.ErrorMessage = ex.Message;
                }

            }
            finally
            {
                base.CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.ReceiveData);
            }
        }
        /// <summary>
        /// Uploads the .dat file that matches the given .xml name. It copies the file into a
        /// zero-filled 29696-byte image and handshakes at 9600 baud with IDN0?, MODE0!HSP and
        /// AWE0!. Then, at 28800 baud, it sends a four-byte header, the image in 8-byte packets and
        /// six termination blocks.
        /// </summary>
        public override void SendFileToDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                fullFileName=fullFileName.Replace(".xml", ".dat");
                base.Error = false;
                base.ErrorMessage = null;


                // 29696 = 3712 * 8, so the do-while below reaches vorhanden == 29696 exactly. A
                // file longer than 29696 bytes makes the copy throw IndexOutOfRangeException,
                // which the catch reports; shorter files stay zero-padded.
                byte[] fixSizeArray = new byte[29696];
                for (int i = 0; i < fixSizeArray.Length; i++)
                {
                    fixSizeArray[i] = 0;
                }
                byte[] fileBytes = File.ReadAllBytes(fullFileName);
                for (int i = 0; i < fileBytes.Length; i++)
                {
                    fixSizeArray[i] = fileBytes[i];
                }
                
            
                    // A port still open from an earlier operation is released first, because the
                    // same port name is opened right below.
                    if (SerialPort != null && SerialPort.IsOpen)
                    {
                        SerialPort.Close();
                        SerialPort.Dispose();
                        SerialPort = null;
                    }
                SerialPort = new SerialPort(base.ComPort, 9600, Parity.None, 8, StopBits.One);

                SerialPort.Open();
                // These waits are longer than in ReceiveFromDevice: 500 ms after each send and
                // before returning, and up to 1000 ms for the rest of a reply.
                int waitAfterSend = 500;
                int wait = 500;
                int waitForRest = 50;
                int maxWaitForRest = 1000;
                byte[] antwort = null;

                string anfrage = null;
                anfrage = CheckSumGen("IDN0?") + '\r';

                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                anfrage = CheckSumGen("MODE0!HSP") + '\r';

                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                anfrage = CheckSumGen("AWE0!") + '\r';

                antwort = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);

                SerialPort.Close();
                SerialPort = new SerialPort(base.ComPort, 28800, Parity.None, 8, StopBits.One);

                SerialPort.Open();

                SendLaenge(SerialPort);
                int vorhanden = 0;
                do
                {
                    byte[] dataPack = new byte[8];
                    Array.ConstrainedCopy(fixSizeArray, vorhanden, dataPack, 0, 8);

                    SerialPort.Write(dataPack, 0, 8);
                    vorhanden += 8;
                } while (vorhanden != 29696);



                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);


            }
            catch (Exception ex)
            {
                base.Error = true;
                base.ErrorMessage = ex.Message;
                // The inner try keeps a failing termination send from throwing out of the catch
                // block after ErrorMessage has been set.
                try
                {
                    if (SerialPort != null && SerialPort.IsOpen)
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
                {
                }
            }

            finally
            {
                // Completion is reported under ThreadID.ConvTXTtoXML.
                base.CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.ConvTXTtoXML);
            }
        }

        /// <summary>
        /// Writes the ASCII command, sleeps waitAfterSend ms and reads whatever bytes have arrived;
        /// if none have arrived, the result is an empty array rather than an error. Only when that
        /// text contains '$' does it poll again after waitForRest ms. With 50 and 100 the limit is
        /// 100 / 50 = 2; the counter is 1 after the first poll, so the loop leaves there.
        /// </summary>
        byte[]
             SendData(SerialPort sp, int waitAfterSend, int wait, int waitForRest, int maxWaitForRest, string anfrage, bool antwortAusgeben = true)
        {
            Console.WriteLine("Anfrage:" + anfrage);
            sp.NewLine = "\r";
            byte[] send = Encoding.ASCII.GetBytes(anfrage);
            List<byte> result = new List<byte>();
            sp.Write(send,0, send.Length);
            System.Threading.Thread.Sleep(waitAfterSend);
            byte[] resultTemp = new byte[sp.BytesToRead];
        
            sp.Read(resultTemp, 0, sp.BytesToRead);
            result.AddRange(resultTemp);
           
            string convertedResult = null;
            int next = 0;
            convertedResult = Encoding.ASCII.GetString(result.ToArray());
            if (convertedResult == null || convertedResult.Contains("$"))
            {
                while (true)
                {
                    if (sp.BytesToRead > 0)
                    {
                        resultTemp = new byte[sp.BytesToRead];
                        sp.Read(resultTemp, 0, sp.BytesToRead);
                        result.AddRange(resultTemp);
                    }
                    System.Threading.Thread.Sleep(waitForRest);
                    convertedResult = Encoding.ASCII.GetString(result.ToArray());

                    next++;
                    if (convertedResult != null && !convertedResult.Contains("$"))
                        continue;
                    if (next < maxWaitForRest / waitForRest)
                        break;
                }
            }

            if (antwortAusgeben)
                Console.WriteLine("Antwort:" + convertedResult);

            // Waits another wait ms, then until the output buffer is empty, so the next command is
            // not queued behind unsent bytes.
            System.Threading.Thread.Sleep(wait);

            while (sp.BytesToWrite > 0)
            {
                System.Threading.Thread.Sleep(5);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Adds the character codes of text plus 36, keeps the low byte and appends '$' and that
        /// byte in upper-case hex without zero padding. "IDN0?" sums to 330; 330 + 36 = 366, and
        /// 366 % 256 = 110 = 0x6E, giving "IDN0?$6E".
        /// </summary>
        public string CheckSumGen(string text)
        {
            int IndexD = text.Length;
            int I = 0;
            int summe = 0;
            while (I < IndexD)
            {
                summe = summe + text[I];
                I++;
            }
            summe = summe + 36;
            return text + '$' + (summe % 256).ToString("x").ToUpper();
        }
        void Cut(List<byte> byteList,int i)
        {               
            using (FileStream dumpFileStream = new FileStream(XMLFile, FileMode.OpenOrCreate))
            {            
                dumpFileStream.Write(byteList.ToArray(), i, byteList.Count - i);
                dumpFileStream.Flush();
                dumpFileStream.Close();
            }
        }

        /// <summary>
        /// Writes one four-byte termination block, then pauses 500 ms; callers send it six times in
        /// a row.
        /// </summary>
        void SendEnde(SerialPort sp)
        {
            byte[] terminationBytes = { 0x3E, 0xFF, 0xFF, 0xFF };
            sp.Write(terminationBytes, 0, 4);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Writes the fixed four-byte block that precedes the 29696-byte image, then pauses 500 ms
        /// before the first packet.
        /// </summary>
        void SendLaenge(SerialPort sp)
        {
            byte[] firstBytes = { 151, 0x00, 248,  0 };
            sp.Write(firstBytes, 0, 4);
            System.Threading.Thread.Sleep(500);
        }

        public override void SetSerialPortEncodingToDeviceEncoding()
        {
            
        }
    }
}
