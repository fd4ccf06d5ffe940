/*
 * Drives a device on a serial port through three operations: reading its identity and parameters
 * over a text protocol, downloading its memory as a raw .dat dump that is converted to XML, and
 * uploading a .dat dump back. Commands carry a '$' checksum from CheckSumGen, and a reply counts
 * as complete once a '$' or the terminator arrives. The operations share the inherited SerialPort,
 * Error, ErrorMessage, Ident and XMLFile. Each one closes the port in a finally block and then
 * calls DelegateThreadFinished with its own ThreadID. Identification should run before a download,
 * because the download copies Ident into the XML converter and ReceiveFileFromDevice does nothing
 * while Error is still set.
 */
using QuariRo.Contracts.Enums;
using System;
using System.Collections.Generic;

namespace QuariRo.Device.Metriso
{
    using Contracts;
    using Contracts.Progress;
    using Contracts.TestDevice;
    using Dataobjects;
    using Dialogs.BaseForms;
    using CYTETIA.Core;
    using log4net;
    using Properties;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using Utilities;
    using Statics = QuariRo.Utilities.Statics;
    using XMLEngine;

    public class Metriso2000 : Testdevice, IDevice
    {
        /// <summary>
        /// Parameter pairs parsed from the parameter reply in GetDeviceIdentData, and reset to null
        /// by Initialize.
        /// </summary>
        private List<Parameter> myParams;

        /// <summary>
        /// Called from the finally block of each operation: ThreadID.SpecificDevice after
        /// identification, ThreadID.Allgemein after a download, ThreadID.Programm after an upload.
        /// When it is null, no notification is sent.
        /// </summary>
        public DelegateThreadFinished DelegateThreadFinished { get; set; }

        public DatabaseDevice DatabaseDeviceOld { get; set; }

        public bool ByDescription { get; set; }

        /// <summary>
        /// Copied into the XML converter whenever a download is converted.
        /// </summary>
        public string Tester { get; set; }

        public bool ByIdent { get; set; }

        public Metriso2000()
        {
            Initialize();
        }

        public Metriso2000(DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Shared by both constructors. DeviceID is set first because ComPortSettings and XmlTag
        /// are both derived from it.
        /// </summary>
        private void Initialize()
        {
            DeviceID = DeviceID.METRISO_2000;
            ComPortSettings = new ComPortSettings(DeviceID, false);
            // Closing tag built from the device ID, such as "</METRISO_2000>".
            XmlTag = "</" + DeviceID.ToString().ToUpper() + ">";
			myParams = null;            
        }

        /// <summary>
        /// One text request and reply on the port opened by InitializeComPort. The port is closed
        /// in the finally block, so every call reopens it. The method returns null only if it fails
        /// before the write; a later failure returns the partial text received so far, with Error
        /// and ErrorMessage set.
        /// </summary>
        public override string SendData(string senddata, string endezeichen)
        {
            string backstring = null;

            try
            {
                InitializeComPort();
                log.DebugFormat("ReadTimeout:{0}", SerialPort.ReadTimeout);
                log.DebugFormat("WriteTimeout:{0}", SerialPort.WriteTimeout);

                SerialPort.NewLine = endezeichen;
                // Line feeds are stripped and a single carriage return is ensured, so "ABC\n" goes
                // out as "ABC\r" and "ABC\r" is sent unchanged.
                if (senddata.Contains("\n"))
                {
                    senddata = senddata.Replace("\n", "");
                }

                if (!senddata.EndsWith("\r"))
                {
                    senddata += "\r";
                }
                log.DebugFormat("gesendet:{0}", senddata.Replace("\r", "<LF>").Replace("\n", "<CR>"));

                SerialPort.Write(senddata);
                backstring = "";
                DateTime lastRead = DateTime.Now;


                // Polls ReadExisting until the terminator appears. The timeout counts from the
                // last non-empty read, not from the write, so a slow but steady reply may take
                // longer than ReadTimeout in total without failing.
                while (!backstring.Contains(endezeichen))
                {
                    if ((DateTime.Now.Subtract(lastRead)).TotalMilliseconds > SerialPort.ReadTimeout)
                    {
                        throw new TimeoutException();
                    }
                    string currentread = SerialPort.ReadExisting();
                    if (!string.IsNullOrEmpty(currentread))
                    {
                        lastRead = DateTime.Now;
                    }
                    log.DebugFormat("gelesen:{0}", currentread);
                    backstring += currentread;
                }
            }
            catch (Exception e)
            {
                Error = true;
                ErrorMessage = e.Message;
            }
            finally
            {
                CloseComPort();
            }
            return backstring;
        }


        /// <summary>
        /// Clears the identity fields, then sends the ident, parameter and data requests in that
        /// order, pausing 100 ms before each; the data reply is only logged. Any exception sets
        /// Error and ErrorMessage. The finally block closes the port and signals
        /// ThreadID.SpecificDevice.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            log.Info("Metriso 2000 Identstring abfragen");
            Error = false;

            this.Firmware = string.Empty;
            this.Gerätetyp = string.Empty;
            this.Hardware = string.Empty;
            this.Hersteller = string.Empty;
            this.Kalibrierungsdatum = string.Empty;
            this.Protokoll = string.Empty;
            this.Seriennummer = string.Empty;
            this.OrderNummer = string.Empty;
            this.XML = string.Empty;
            try
            {
				Thread.Sleep(100);
				log.Info( "Gesendet:" + Statics.MDCommandMetriso.IDN_GET_IDENT );
                string identstring = SendData(Statics.MDCommandMetriso.IDN_GET_IDENT, 
                                              "\r");
                // The status bar is set to step 1 of 3 after the ident reply and to 3 of 3 once
                // all requests are done.
                StatusBarViewModel.Instance.Set(1, 3);
                // This only catches a SendData failure before the write. A failure after the write
                // yields partial text, which ParseIdent then parses or rejects as too short.
                if (identstring == null)
                    throw new Exception( Resources.NO_TEST_INSTRUMENT_CONNECTED );
				log.Info( "Empfangen:" + identstring );
                // Ident set here is what ReceiveFromDevice later hands to the XML converter.
                Ident = ParseIdent(identstring);
				Thread.Sleep(100);
                log.Info("Gesendet:" + Statics.MDCommandMetriso.MES_GET_PARAM);
                string paramstring = SendData(Statics.MDCommandMetriso.MES_GET_PARAM,
                                        "\r");
                if (paramstring == null)
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                log.Info("Empfangen:" + paramstring);
                log.Info("Parameter Metriso 2000 abrufen");
                // The parameter reply is parsed even though SendData may have set Error; a partial
                // reply gives fewer or no parameters rather than an exception.
                myParams = ParseParams(paramstring);
                Thread.Sleep(100);
                log.Info("Gesendet:" + Statics.MDCommandMetriso.MES_GET_DATA);
                string datenstring = SendData(Statics.MDCommandMetriso.MES_GET_DATA,
                                       "\r");
                if (datenstring == null)
                    throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                log.Info("Empfangen:" + datenstring);
                log.Info("Messwerte Metriso 2000 abrufen");

				Thread.Sleep(100);
				StatusBarViewModel.Instance.Set(3, 3);
                log.Info("Identstring abrufen erfolgreich ()");
            }
            catch (Exception e)
            {
                Error = true;
				ErrorMessage = e.Message.ToString();
                log.Error(e);
                log.Error(ErrorMessage);
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.SpecificDevice);

            }
        }
        
        /// <summary>
        /// Expects at least eight comma-separated fields: 1 device type, 2 order number, 3
        /// adjustment date, 4 and 5 firmware parts, 6 calibration date, and 7 serial number,
        /// possibly followed by the '$' checksum. Fewer fields throw, and GetDeviceIdentData turns
        /// that into Error. Hardware is given the same text as Firmware.
        /// </summary>
        private Ident ParseIdent(string identString)
        {
			Ident newIdent = new Ident();
            string[] identSplit = identString.Split(',');
			if(identSplit.Length >= 8)
			{
                newIdent.Firmware = identSplit[4] + " " + identSplit[5];
                newIdent.Gerätetyp = identSplit[1];
                newIdent.Hardware = newIdent.Firmware;
				newIdent.Hersteller = "Example Instruments";
				newIdent.OrderNummer = identSplit[2];
				newIdent.InternOrderNummer = identSplit[2];
                newIdent.InternType = identSplit[1];
				newIdent.Seriennummer = 	identSplit[7];
				// Drops everything from the last '$' on, so "12345$6E" becomes "12345".
				if (identSplit[7].Contains("$"))
				{
					newIdent.Seriennummer = identSplit[7].Substring(0, identSplit[7].LastIndexOf("$"));
				}
				// Inserting at 4 before inserting at 2 keeps the first index valid: "12032015"
				// becomes "1203.2015" and then "12.03.2015". A field shorter than four characters
				// throws ArgumentOutOfRangeException.
				string cal =  identSplit[6];
				cal = cal.Insert(4, ".");
				cal = cal.Insert(2, ".");
				
				string ajd = identSplit[3];
				ajd = ajd.Insert(4, ".");
				ajd = ajd.Insert(2, ".");
				
				newIdent.Kalibrierungsdatum = cal;
				newIdent.AdjustmentDatum = ajd;
				newIdent.RekalibrierungsDatum = Resources.UNKNOWN;
				newIdent.Protokoll = Resources.UNKNOWN;
				newIdent.XML = Resources.UNKNOWN;
				
			}
			else
			{
				log.Error("Identstring Metriso 2000 zu klein");
				throw new Exception(string.Format(Resources.IDENTSTRING_0_IS_TOO_SMALL,identString));
				
			}
			return newIdent;
        }
        
        /// <summary>
        /// Removes every "PARAM0=", splits entries on ';' and each entry on ','. The first two
        /// fields become Selectionlist and Value, and further fields are ignored.
        /// "PARAM0=A,1;B,2;X" yields (A,1) and (B,2); the entry without a comma is skipped. Input
        /// without any ';' yields an empty list.
        /// </summary>
        private List<Parameter> ParseParams(string paramString)
        {
			List<Parameter> newParams = new List<Parameter>();
			string newparamString = paramString.Replace("PARAM0=","");
			string[] identSplit1 = newparamString.Split(';');
			if(identSplit1.Length >= 2)
			{
				foreach (string pName in identSplit1)
				{
					string[] identSplit2 = pName.Split(',');
					if(identSplit2.Length >= 2)
					{
						Parameter newParam = new Parameter();
						newParam.Selectionlist = identSplit2[0];
						newParam.Value = identSplit2[1];
						newParams.Add(newParam);
					}
				}
			}
			return newParams;
		}
        
        /// <summary>
        /// Does nothing while Error is still set from an earlier operation, such as a failed
        /// identification. ReceiveFromDevice resets Error itself once it starts.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            if (Error)
                return;
            
            ReceiveFromDevice(command, fullFileName, progress);
        }
        
        private void LoadFile(string fullFileName)
        {
        	List<byte> byteList = System.IO.File.ReadAllBytes(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "DB_M541C_NG1140_166.01_AR_05-03-2015_10-18-20.dat")).ToList();
			

            try
            {
				XMLMetriso_2000 xmlConvert = new XMLMetriso_2000();
				xmlConvert.Ident = Ident;
				xmlConvert.Tester = Tester;
				xmlConvert.XMLFile = fullFileName;
				
				int bytePos = 0;
                for(int i = 0; i < byteList.Count;i++)
                {
	                if(	byteList[i]   == 145 && 
	                   	byteList[i+1] == 0)
	                {
		                bytePos = i;
		                break;
	                   }
                }
                while (byteList[byteList.Count-1] == 0)
                {
	                byteList.RemoveAt(byteList.Count-1);
                }
                byte[] b = byteList.GetRange(bytePos, byteList.Count - bytePos).ToArray();
                System.IO.File.WriteAllBytes(fullFileName.Replace(".xml",".dat"), b);

                Header header = new Header();
                header.Version = "1.0";
                header.Date = System.DateTime.Now.ToString("s");
                header.Language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "de")
                {
                	header.Language = "ger";
                	header.Country = "DE";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "en")
                {
                	header.Language = "eng";
                	header.Country = "GB";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "es")
                {
                	header.Country = "esp";
                	header.Country = "ES";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "fr")
                {
                	header.Country = "fre";
                	header.Country = "FR";
                }
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                string path = new Uri(codeBase).LocalPath;
                FileInfo fi = new FileInfo(path);
                string dn = fi.Directory.FullName;                
                header.ETCVersion = (Assembly.LoadFile(
	                				string.Format("{0}\\ETC.exe",dn))
                	.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)
                	.FirstOrDefault() as AssemblyFileVersionAttribute).Version;
                xmlConvert.Header = header;
				xmlConvert.XMLFile = fullFileName;
				xmlConvert.ConvertToXML(b);

            }
            catch (Exception e)
            {
                Error = true;
                ErrorMessage = e.Message;
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.Allgemein);
                           
            }
        }

        /// <summary>
        /// Downloads the device memory. Three checksummed commands at 9600 baud prepare the device,
        /// then a reopened port collects raw bytes until a read times out. The catch block saves
        /// the dump as .dat and converts it to XML.
        /// </summary>
        private void ReceiveFromDevice(string command, string fullFileName, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            List<byte> byteList = new List<byte>();


            try
            {
                Error = false;
                ErrorMessage = null;
                XMLFile = fullFileName;
                // Opened directly with fixed settings of 9600 baud, no parity, 8 data bits and one
                // stop bit, not through InitializeComPort.
                SerialPort = new SerialPort(ComPort, 9600, Parity.None, 8, StopBits.One);
                SerialPort.Open();

                // Short waits for the handshake: after the first 50 ms, SendData polls at most 100
                // / 50 = 2 more rounds of 50 ms for a '$'.
                int waitAfterSend = 50;
                int wait = 50;
                int waitForRest = 50;
                int maxWaitForRest = 100;

                byte[] returnData = null;
                string anfrage = null;

                //Testaufruf
                anfrage = CheckSumGen("IDN0?") + "\r";
                returnData = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                // Handshake progress runs on a scale of 8: 1 after IDN0?, 4 after MODE0!HSP, and 8
                // after AWE0?.
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 1, ""));

                anfrage = CheckSumGen("MODE0!HSP") + "\r";
                log.DebugFormat("Anfrage:{0}",anfrage);
                returnData = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 4, ""));
                string returnstring = string.Empty;
                // Each byte is mapped directly to a char, only for the debug log.
                foreach (byte b in returnData)
                {
                    returnstring += (char)b;
                }
                log.DebugFormat("Ausgabe:{0}", returnstring);
               
                anfrage = CheckSumGen("AWE0?") + "\r";
                log.DebugFormat("Anfrage:{0}", anfrage);
                returnData = SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                returnstring = string.Empty;
                foreach (byte b in returnData)
                {
                    returnstring += (char)b;
                }
                log.DebugFormat("Ausgabe:{0}", returnstring);
                if (progress != null)
                    progress.Report(new ProgressInfo(8, 8, ""));
                // The port is closed and reopened before the bulk read. ReadTimeout 5000 makes
                // Read throw TimeoutException after 5 s without data, which is the only way out of
                // the loop below.
                SerialPort.Close();
                SerialPort = new SerialPort(ComPort, 9600, Parity.None, 8, StopBits.One);
                SerialPort.Open();
                SerialPort.ReadTimeout = 5000;
                   
                // Reads into a 512-byte buffer and appends only the first bytesRead bytes, so
                // leftovers from an earlier, longer read never reach byteList. Progress is
                // reported as the byte count against a total of 28500.
                returnData = new byte[512];
                int readPos = 0;
                while (true)
                {  
                	if (progress != null)
                		progress.Report(new ProgressInfo(28500, readPos, ""));
                    
                    int bytesRead = SerialPort.Read(returnData, 0, returnData.Length);
                    log.Debug("bytes read:" + bytesRead + " " + byteList.Count + " => " + (bytesRead + byteList.Count));
					Thread.Sleep(100);
                    if (bytesRead > 0)
                    {
                    	List<byte> l = new List<byte>(returnData);
                        byteList.AddRange(l.GetRange(0, bytesRead));
                        readPos += bytesRead;
                    }

                }
            }
            catch (Exception e)
            {
				// Save-and-convert runs here because the loop above only ends through an
				// exception. Error is set at the end unless the read timed out after data arrived.
				XMLMetriso_2000 xmlConvert = new XMLMetriso_2000();
				xmlConvert.Ident = Ident;
				xmlConvert.Tester = Tester;
				xmlConvert.XMLFile = fullFileName;

				int bytePos = 0;
                // The kept data starts at the first byte 145 that is followed by 0. The bound
                // Count - 1 keeps byteList[i+1] in range. If no such pair exists, bytePos stays 0
                // and everything is kept.
                for(int i = 0; i < byteList.Count - 1;i++)
                {
	                if(	byteList[i]   == 145 && 
	                   	byteList[i+1] == 0)
	                {
		                bytePos = i;
		                break;
	                   }
                }
                // Trailing zero bytes are dropped, and the Count guard stops on an empty list. The
                // byte at bytePos is 145, so trimming never reaches it and GetRange stays valid.
                // Example: x, y, z, 145, 0, 7, 0, 0 becomes 145, 0, 7. With no data, an empty file
                // is written.
                while (byteList.Count > 0 && byteList[byteList.Count-1] == 0)
                {
	                byteList.RemoveAt(byteList.Count-1);
                }
                byte[] b = byteList.GetRange(bytePos, byteList.Count - bytePos).ToArray();
                // The raw dump goes next to the XML target, with ".xml" swapped for ".dat";
                // SendFileToDevice reads that same name back.
                System.IO.File.WriteAllBytes(fullFileName.Replace(".xml",".dat"), b);

                // The header records format version 1.0, a sortable local timestamp, and the
                // current culture's two-letter language, with de mapped to ger/DE and en to
                // eng/GB.
                Header header = new Header();
                header.Version = "1.0";
                header.Date = System.DateTime.Now.ToString("s");
                header.Language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "de")
                {
                	header.Language = "ger";
                	header.Country = "DE";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "en")
                {
                	header.Language = "eng";
                	header.Country = "GB";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "es")
                {
                	header.Country = "esp";
                	header.Country = "ES";
                }
                if(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "fr")
                {
                	header.Country = "fre";
                	header.Country = "FR";
                }
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                string path = new Uri(codeBase).LocalPath;
                FileInfo fi = new FileInfo(path);
                string dn = fi.Directory.FullName;                
                // Reads the file version of ETC.exe in this assembly's directory. If that file is
                // missing, the exception leaves this catch block; the finally block still closes
                // the port and signals.
                header.ETCVersion = (Assembly.LoadFile(
	                				string.Format("{0}\\ETC.exe",dn))
                	.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)
                	.FirstOrDefault() as AssemblyFileVersionAttribute).Version;
                xmlConvert.Header = header;
				xmlConvert.ConvertToXML(b);
                // Returning here still runs the finally block, so the callback fires whether or
                // not Error is set.
                if (e is TimeoutException && byteList.Count > 0)
                    return;
                
                Error = true;
                ErrorMessage = e.Message;
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.Allgemein);

            }
        }


        /// <summary>
        /// Uploads a .dat dump. The file is zero-padded into a fixed 29696-byte image. Three
        /// checksummed commands at 9600 baud prepare the device, then the image is sent at 28800
        /// baud between a length frame and six end frames. A failure sets Error and still tries the
        /// end frames; the finally block signals ThreadID.Programm.
        /// </summary>
        public override void SendFileToDevice(string command, string fullFileName, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {          
            

            try
            {
                fullFileName = fullFileName.Replace(".xml", ".dat");
                Error = false;
                ErrorMessage = null;
                byte[] data = new byte[29696];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = 0;
                }
                // A file longer than 29696 bytes throws IndexOutOfRangeException in the copy below
                // and ends in the catch block. A shorter file leaves the rest of the image as
                // zeros.
                byte[] newdata = System.IO.File.ReadAllBytes(fullFileName);
                for (int i = 0; i < newdata.Length; i++)
                {
                    data[i] = newdata[i];
                }
                // A port left open from earlier is closed and disposed before the same port name
                // is opened again below.
                if ((SerialPort != null) && (SerialPort.IsOpen))
                {
                    SerialPort.Close();
                    SerialPort.Dispose();
                    SerialPort = null;
                }
                SerialPort = new SerialPort(ComPort, 9600, Parity.None, 8, StopBits.One);
                SerialPort.Open();


                // Longer waits than in the download: SendData polls up to 1000 / 50 = 20 more
                // rounds of 50 ms for a '$'.
                int waitAfterSend = 500;
                int wait = 500;
                int waitForRest = 50;
                int maxWaitForRest = 1000;

                //Testaufruf
                string anfrage = null;
                anfrage = CheckSumGen("IDN0?") + "\r";

                SendData(SerialPort,waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);

                anfrage = CheckSumGen("MODE0!HSP") + "\r";            
                SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);

                anfrage = CheckSumGen("AWE0!") + "\r";
                SendData(SerialPort, waitAfterSend, wait, waitForRest, maxWaitForRest, anfrage);
                
                // Data is sent at 28800 baud, three times the command rate, so the port is
                // reopened at the new speed.
                SerialPort.Close();
                SerialPort = new SerialPort(ComPort, 28800, Parity.None, 8, StopBits.One);
                SerialPort.Open();
                
                SendLaenge(SerialPort);
                int len = 0;
                // The image is written in 8-byte chunks, 29696 / 8 = 3712 writes. Because 29696 is
                // a multiple of 8, len reaches it exactly and the loop stops.
                while (true)
                {
                    if (len == 29696)
                    {
                        break;
                    }
                    byte[] testSend = new byte[8];
                    Array.ConstrainedCopy(data, len, testSend, 0, 8);
                    SerialPort.Write(testSend, 0, 8);
                    len += 8;
                }
                // Each end frame waits 500 ms after writing, so the six frames add about 3
                // seconds.
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
                SendEnde(SerialPort);
            }
            catch (Exception e)
            {
                Error = true;
                ErrorMessage = e.Message;
                // After a failure, the end frames are still sent if the port is open. Errors here
                // are swallowed, so the first ErrorMessage stays.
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
                catch (Exception) //nix z doon, war nur an verbindung beteiligt
                { }
            }
            finally
            {
                CloseComPort();
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.Programm);

            }

        }

        /// <summary>
        /// Writes the request as ASCII, waits waitAfterSend ms and takes whatever is buffered. If
        /// no '$' is there yet, it polls every waitForRest ms until one appears or maxWaitForRest /
        /// waitForRest rounds have passed. It then waits wait ms and until the output buffer is
        /// empty. It returns the raw reply bytes; a reply without '$' is returned as is, with no
        /// timeout raised.
        /// </summary>
        private byte[] SendData( SerialPort sp, int waitAfterSend, int wait, int waitForRest, int maxWaitForRest, string anfrage
            ,bool antwortAusgeben = true)
        {
            Console.WriteLine("Anfrage:" + anfrage);
            sp.NewLine = "\r";
            byte[] anfragebytes = Encoding.ASCII.GetBytes(anfrage);

            List<byte> returnList = new List<byte>();

            sp.Write(anfragebytes, 0, anfragebytes.Length);
            Thread.Sleep(waitAfterSend);
            byte[] toRead = new byte[sp.BytesToRead];
            sp.Read(toRead, 0, sp.BytesToRead);
            returnList.AddRange(toRead);
            string returnstring = null;
            int waitCounter = 0;
            returnstring = Encoding.ASCII.GetString(returnList.ToArray());
            if (returnstring == null || returnstring.Contains("$")==false)
            {
                while (true)
                {
                    if (sp.BytesToRead > 0)
                    {
                        toRead = new byte[sp.BytesToRead];
                        sp.Read(toRead, 0, sp.BytesToRead);
                        returnList.AddRange(toRead);
                    }
                    Thread.Sleep(waitForRest);
                    returnstring = Encoding.ASCII.GetString(returnList.ToArray());
                    waitCounter++;
                    if (returnstring != null)
                    {
                        if (returnstring.Contains("$"))
                            break;
                    }
                    // Integer division: 100 / 50 allows 2 rounds. If waitForRest exceeds
                    // maxWaitForRest, the limit is 0 and the loop stops after one round. A
                    // waitForRest of 0 throws DivideByZeroException.
                    if (waitCounter >= (maxWaitForRest / waitForRest))
                    {
                        break;
                    }
                }

            }

            if (antwortAusgeben)
            {
                Console.WriteLine("Antwort:" + returnstring);
            }
            Thread.Sleep(wait);
            while (sp.BytesToWrite > 0)
                Thread.Sleep(5);
            return returnList.ToArray();
        }
        
        /// <summary>
        /// Sums the character codes plus the '$' and appends the low byte in upper-case hex without
        /// zero padding. "IDN0?" gives 73+68+78+48+63 = 330, plus 36 is 366, and 366 mod 256 = 110
        /// = 6E, so the result is "IDN0?$6E". A sum below 16 yields a single hex digit.
        /// </summary>
        public string CheckSumGen(string text)
        {
            int summe = 0;
            for (int i = 0; i < text.Length; i++)
            {
                summe += text[i];
            }
            summe += 36; // $
            return text + "$" + (summe % 256).ToString("x").ToUpper();
        }
        
        private void Cut(List<byte> byteList, int i)
        {
	        System.IO.FileStream fs = new FileStream(XMLFile, FileMode.OpenOrCreate);
            fs.Write(byteList.ToArray(), i, byteList.Count - i);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Writes a fixed four-byte frame and then waits 500 ms; SendFileToDevice sends it six
        /// times after the image.
        /// </summary>
        private void SendEnde(SerialPort sp)
        {
            byte[] testSend = new byte[] { 62, 255, 255, 255 };
            sp.Write(testSend, 0, 4);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Writes a fixed four-byte frame and then waits 500 ms before the image data starts.
        /// </summary>
        private void SendLaenge(SerialPort sp)
        {
            byte[] testSend = new byte[] { 151, 00, 248, 00 };
            sp.Write(testSend, 0, 4);
            Thread.Sleep(500);
        }


        public override void SetSerialPortEncodingToDeviceEncoding()
        {
           
        }
        
        private static readonly ILog log = LogManager.GetLogger(typeof(Metriso2000));
        
        /// <summary>
        /// Builds a new list on each call, so a caller changing it does not affect later results.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
        	List<ObjektTypes> availableObjektTypes = new List<ObjektTypes>();
            availableObjektTypes.Add(ObjektTypes.Low);
            availableObjektTypes.Add(ObjektTypes.Medium);
            availableObjektTypes.Add(ObjektTypes.PerformElectricitySupplySystems);
            return availableObjektTypes;
        }

    }

}
