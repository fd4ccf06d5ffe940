/*
 * Talks to a Profitest PSI module over a serial port, with port handling inherited from
 * Testdevice. Every command sent through SendData or SendDataBin gets a two-hex-digit checksum and
 * a carriage return appended. GetDeviceIdentData wakes the module and reads its ident string.
 * ReceiveFileFromDevice wakes it, reads ident and measurement data, and writes them into a
 * sectioned text file whose path becomes XMLFile. Parse later reads that file back, rebuilds the
 * ident and a row-by-column measurement table of 26 or 27 columns, and turns each row into a
 * DatenProfitestPSI. Failures inside these operations end up in Error and ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using QuariRo.Device.Profitest;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
using System.IO;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using CYTETIA.Core;


namespace QuariRo.Device.Profitest
{
	/// <summary>
	/// General header of a PSI test. Initialize sets every string property to empty except Date,
	/// which stays null, and starts the overall pass flag as true.
	/// </summary>
	public class AllgemeinProfitestPSI
	{
		public bool GesamtPrüfungBestanden{get;set;}
		public string FIArt{get;set;}
		public string FIWert{get;set;}
		public string AnzahlSTKRProVerteiler{get;set;}
		public string DatumProfitest{get;set;}
		public string UhrzeitProfitest{get;set;}
		public string Protokollnummer{get;set;}
		public string Checksumme{get;set;}
		public string Date{get; set;}
		public string Norm{get; set;}
		public string Reserviert{get; set;}				
		public AllgemeinProfitestPSI()
		{
			Initialize();
		}
		private void Initialize()
		{
			Checksumme = string.Empty;
			AnzahlSTKRProVerteiler = string.Empty;
			FIArt = string.Empty;
			FIWert = string.Empty;
			Protokollnummer = string.Empty;
			DatumProfitest = string.Empty;
			UhrzeitProfitest = string.Empty;
			Norm = string.Empty;
			Reserviert = string.Empty;
			GesamtPrüfungBestanden = true;
		}

	}
	
	public class ProfitestPSI : Testdevice, IDevice
	{
		private Ident myIdentPSI = null;
		private Ident myIdentProfitest = null;
		private DatenProfitestPSI[] myDatenProfitestPSI = null;
		/// <summary>
		/// Measurement table filled by Parse, with one row per measurement and 26 or 27 columns;
		/// ParseMessungen and GetMessungRow read it afterwards.
		/// </summary>
		private string[,] myDataMessungen = null;
		private string[,] myDataFKT = null;

		public Ident IdentPSI
		{
			get { return myIdentPSI; }
			set { myIdentPSI = value; }
		}

		public Ident IdentProfitest
		{
			get { return myIdentProfitest; }
			set { myIdentProfitest = value; }
		}

		public DatenProfitestPSI[] DatenProfitestPSI
		{
			get { return myDatenProfitestPSI; }
			set { myDatenProfitestPSI = value; }
		}

		public string[,] DataMessungen
		{
			get { return myDataMessungen; }
			set { myDataMessungen = value; }
		}

		public string[,] DataFKT
		{
			get { return myDataFKT; }
			set { myDataFKT = value; }
		}

		public ProfitestPSI() 
		{
			Initialize();
		}

		public ProfitestPSI(DelegateThreadFinished delegateThreadFinished)
		{
			Initialize();
			this.DelegateThreadFinished = delegateThreadFinished;
		}

		private void Initialize()
		{
			// ComPortSettings is built from DeviceID, so DeviceID has to be assigned before it.
			base.DeviceID = DeviceID.Profitest_204;
			base.ComPortSettings = new ComPortSettings(base.DeviceID, false);
			myIdentPSI = null;
			myIdentProfitest = null;
			myDatenProfitestPSI = null;
			myDataFKT = null;
			myDataMessungen = null;
		}

		/// <summary>
		/// Adds up the character codes, writes the sum as uppercase hex and keeps only the last two
		/// digits, padding a single digit with "0". This gives the sum modulo 256. Example: "ABCD"
		/// sums to 266 = 0x10A and yields "0A". Null or empty input returns an empty string, and a
		/// character above 255 makes Convert.ToByte throw.
		/// </summary>
		public static string GetChechSum(string befehl)
		{
			string myChecksumme = string.Empty;			
			if (befehl != null && befehl != string.Empty) 
			{
				int summe = 0;
				for (int i = 0; i < befehl.Length; i++)
				{
					summe += Convert.ToByte(befehl[i]);
				}
				myChecksumme = Convert.ToString(summe, 16).ToUpper();
				if (myChecksumme.Length == 1)
					myChecksumme = "0" + myChecksumme;
				else if (myChecksumme.Length > 2)
					myChecksumme = myChecksumme.ToString()[myChecksumme.Length-2].ToString() + myChecksumme.ToString()[myChecksumme.Length-1].ToString();
			}
			return myChecksumme;
		}

		/// <summary>
		/// Same rule as the string overload, but returns the byte value. Example: {0xFF, 0x02} sums
		/// to 257 = 0x101 and yields 0x01. Null or empty input returns 0.
		/// </summary>
		public static byte GetChechSum(byte[] daten)
		{
			byte checksum = 0x00;
			if (daten != null && daten.Length > 0)
			{
				int summe = 0;
				for(int i = 0; i < daten.Length; i++)
				{
					summe += daten[i];
				}
				string strChechSum = Convert.ToString(summe, 16).ToUpper();
				if (strChechSum.Length == 1)
					strChechSum = "0" + strChechSum;
				else if (strChechSum.Length > 2)
					strChechSum = strChechSum.ToString()[strChechSum.Length-2].ToString() + strChechSum.ToString()[strChechSum.Length-1].ToString();
				checksum = Convert.ToByte(strChechSum, 16);
			}
			return checksum;
		}

		/// <summary>
		/// The frame is the payload, its checksum and "\r". The base call always receives true as
		/// its last argument, whatever suspressException holds.
		/// </summary>
		public override string SendData(string senddata, bool closeComport = true, bool suspressException = true)
		{
			return base.SendData(senddata + GetChechSum(senddata) + "\r", closeComport, true);
	    }

		/// <summary>
		/// Adds the same checksum and "\r" framing as SendData and passes endezeichen on unchanged.
		/// </summary>
		public override byte[] SendDataBin(string data, char endezeichen) 
		{
			return base.SendDataBin(data + GetChechSum(data) + "\r", endezeichen);
		}

		public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null) 
		{
			log.Info("Profitest PSI Identstring abfragen");
			// The cached ident fields are cleared first, so after a failure they stay empty
			// instead of holding an older device's values.
			base.Error = false;
			this.myFirmware = string.Empty;
			this.myGeräteTyp = string.Empty;
			this.myHardware = string.Empty;
			this.myHersteller = string.Empty;
			this.myKalibrierungsDatum = string.Empty;
			this.myProtocol = string.Empty;
			this.mySerienNummer = string.Empty;
			this.myOrderNummer = string.Empty;
			this.myXML = string.Empty;
			try
			{
				if (progress != null)
					progress.Report(new ProgressInfo(3, 1));

				// Opens the port and waits for the wake-up reply; an empty reply throws. The
				// returned string is always empty and is replaced on the next line.
				string identString = PSIModulAufwecken(true);

				if (progress != null)
					progress.Report(new ProgressInfo(3, 2));

				log.Info("Gesendet:" + MDCommandProfitestPSI.IDN_GET_IDENT);
				// The reply bytes are decoded with code page 437.
				identString = FileOperations.ConvertBytesToString(SendDataBin(QuariRo.Utilities.Statics.MDCommandProfitestPSI.IDN_GET_IDENT, '\r'), 437);

				if (identString == null || identString.Length == 0)
				{
					throw new Exception(Device.Profitest.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}
				else
				{
					log.Info("Empfangen:" + identString);
				}

				log.Info("Identstring PSI Modul abrufen");
				string[] tempString = identString.Split(';');
				// Fewer than six ';'-separated fields counts as failure. The COM port name is
				// appended as a seventh field so that ParseIdentPSI stores it as
				// SeriellerAnschluss.
				if (tempString.Length >= 6)
				{
					myIdentPSI = ParseIdentPSI(identString + ";" + base.ComPort);
					myIdentProfitest = null;
				}
				else
				{
					throw new Exception(Device.Profitest.Properties.Resources.FILE_NOT_FOUND);
				}

				if (progress != null)
					progress.Report(new ProgressInfo(3, 3));

				log.Info("Identstring abrufen erfolgreich ()");
			}
			catch(Exception ex)
			{
				// The exception is recorded and not rethrown, so callers must check Error.
				base.Error = true;
				base.ErrorMessage = ex.Message.ToString();
				log.Error(ErrorMessage);
			}
			finally
			{
				// The port is closed and the finished delegate is called on success and failure
				// alike.
				CloseComPort();
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.GetDeviceIdentData);
			}
		}

		public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
		{
			log.Info("Profitest PSI Daten abfragen");
			
			// The output file is created, replacing any existing one, before the try block. The
			// finally block closes it on every path after that.
			FileStream aFile = new FileStream(fullFileName, FileMode.Create, FileAccess.Write, FileShare.None);
			StreamWriter fileWriter = new StreamWriter(aFile, Encoding.Unicode);

			base.ThreadStop = false;
			Error = false;
			IProgressInfo iProgress = null;
			if (progress != null)
			{
				// Progress runs on a scale of 6. The first step reports the success text before
				// any transfer has happened.
				iProgress = new ProgressInfo(6, 0, QuariRo.Device.Profitest.Properties.Resources.THE_DATA_OF_IDENTIFIER_HAS_BEEN_TRANSMITTED_SUCCESSFULLY);
				progress.Report(iProgress);
			}
			try
			{
				InitializeComPort();
				PSIModulAufwecken(false);

				if (progress != null)
				{
					iProgress.Value = 1;
					progress.Report(iProgress);
				}
				log.Info("Gesendet:" + MDCommandProfitestPSI.IDN_GET_IDENT);
				string identString = FileOperations.ConvertBytesToString(SendDataBin(MDCommandProfitestPSI.IDN_GET_IDENT, '\r'), 437);
				if (progress != null)
				{
					iProgress.Value = 2;
					progress.Report(iProgress);
				}
				// Only null is rejected here; an empty reply falls through to the order-number
				// check below and ends with the same error.
				if (identString == null)
				{
					throw new Exception(QuariRo.Device.Profitest.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}
				else
				{
					log.Info("Empfangen:" + identString);
				}
				System.Threading.Thread.Sleep(500);

				
				// The file layout is the "[PSI Profitest]" section with one ident line, then an
				// empty "[Profitest]" section, then "[Measurements]" rows. Parse depends on
				// exactly these headers.
				fileWriter.WriteLine("[PSI Profitest]");
				// Carriage returns and \x13 characters are stripped and the COM port is appended,
				// so the stored line matches what ParseIdentPSI expects.
				fileWriter.WriteLine(identString.Replace("\r", "").Replace("\x13","") + ";" + base.ComPort);
				fileWriter.WriteLine();

				fileWriter.WriteLine("[Profitest]");
				fileWriter.WriteLine();

				// Only the listed order numbers and types go on to the data transfer; any other
				// ident raises the not-connected error.
				if (identString.ToUpper().Contains("GTM5021000R0011") ||
					//PSI-Modul R1 unterstützt!!!!
					identString.ToUpper().Contains("GTM5021000R0001") ||
					identString.ToUpper().Contains("M522A") ||
					identString.ToUpper().Contains("M522D") ||
					identString.ToUpper().Contains("M522E")
					
					)
					{
					//[Messungen]
					fileWriter.WriteLine("[Measurements]");

					// The module is woken again, without waiting for a reply, before the data
					// request.
					PSIModulAufwecken(false);

					if (progress != null)
					{
						iProgress.Text = QuariRo.Device.Profitest.Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
						iProgress.Value = 1;
						progress.Report(iProgress);
					}
					// The read timeout is raised to 300000 ms for the data transfer and set back
					// to 2000 ms once the reply is in.
					base.ComPortSettings.ReadTimeOut = 300000;
					log.Info("Gesendet:" + MDCommandProfitestPSI.IDN_GET_DATA);
					string Response = FileOperations.ConvertBytesToString(SendDataBin(MDCommandProfitestPSI.IDN_GET_DATA, '\r'), 437);
					if (progress != null)
					{
						iProgress.Value = 3;
						progress.Report(iProgress);
					}
					System.Threading.Thread.Sleep(500);
					base.ComPortSettings.ReadTimeOut = 2000;
					if (Response != null)
					{
						// The flat reply is regrouped into one line per measurement before being
						// written.
						string[] messungen = GetMesswerteForSave(Response.Replace("\r", "").Replace("\x13", ""), identString);
						foreach (string zeile in messungen)
						{
							fileWriter.WriteLine(zeile);
						}
					}
					fileWriter.WriteLine();
				}
				else
				{
					throw new Exception(QuariRo.Device.Profitest.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}				
				if (progress != null)
				{
					iProgress.Value = 6;
					progress.Report(iProgress);
				}
				
				// XMLFile is set only when the whole transfer succeeds, so Parse reads this file
				// afterwards.
				XMLFile = fullFileName;
			}
			catch(Exception ex)
			{
				Error = true;
				ErrorMessage = ex.Message;
			}
			finally
			{
				log.Info("Daten speichern in: ");
				fileWriter.Close();
				aFile.Close();
				log.Info(fullFileName);
				CloseComPort();
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.ReceiveData);
			}
		}

		/// <summary>
		/// Splits the reply on ';' and joins every 27 values (26 when the ident contains
		/// "GTM5021000R0001") into one line, each value followed by ';'. Values past the last full
		/// row are dropped. Example: 55 values at 27 columns give 2 lines, and the 55th value is
		/// lost.
		/// </summary>
		private string[] GetMesswerteForSave(string messungen, string identString)
		{
			string[] myMsgZeileArray = new string[0];
			string[] tempArray;
			tempArray = messungen.Split(';');
			int SpaltenProMessung = SpaltenMessungen27;
			
			if (identString.Contains("GTM5021000R0001"))
				SpaltenProMessung = SpaltenMessungen26;

			int messZeilen = tempArray.Length / SpaltenProMessung;
			if (tempArray.Length > 0)
			{
				myMsgZeileArray = new string[messZeilen];
				for (int i = 0; i < messZeilen; i++)
				{
					string msgZeile = string.Empty;
					for (int j = 0; j < SpaltenProMessung; j++)
						msgZeile += tempArray[i * SpaltenProMessung + j] + ";";
					myMsgZeileArray[i] = msgZeile;
				}
			}
			return myMsgZeileArray;
		}

		public void Parse()
		{
			// progress is a local that is always null, so none of the reports below are sent.
			IProgress<IProgressInfo> progress = null;
			Error = false;
			if (File.Exists(XMLFile))
			{
				FileStream aFile = new FileStream(XMLFile, FileMode.Open, FileAccess.Read, FileShare.None);
				// This StreamReader constructor detects the byte order mark, so the UTF-16 file
				// written by ReceiveFileFromDevice is decoded correctly despite Encoding.Default.
				StreamReader fileReader = new StreamReader(aFile, Encoding.Default);
				try
				{
					string zeileIdent = string.Empty;
					string zeileMessung = string.Empty;
					if (progress != null)
						progress.Report(new ProgressInfo(5, 1, QuariRo.Device.Profitest.Properties.Resources.READING_FILE));
					string tmpLine;
					do
					{
						tmpLine = fileReader.ReadLine();
						if (tmpLine == "[PSI Profitest]")
						{
							zeileIdent = fileReader.ReadLine();
						}
						else if (tmpLine == "[Profitest]")
						{
							// The line after "[Profitest]" is consumed unread;
							// ReceiveFileFromDevice writes an empty line there.
							fileReader.ReadLine();
						}
						else if (tmpLine == "[Measurements]")
						{
							// Measurement lines are concatenated until the first line without ';'.
							// Every saved line ends with ';', so joining them restores the flat
							// value list.
							do
							{
								tmpLine = fileReader.ReadLine();
								if (tmpLine.Contains(";"))
								{
									zeileMessung += tmpLine.Trim();
								}
							}
							while (!fileReader.EndOfStream && tmpLine.Contains(";"));
						}
					}
					while (!fileReader.EndOfStream);

					if (progress != null)
						progress.Report(new ProgressInfo(5, 2, QuariRo.Device.Profitest.Properties.Resources.ANALYSE_DATA));
					myIdentPSI = ParseIdentPSI(zeileIdent);
					
					string[] arrayDaten = zeileMessung.Split(';');
					int spaltenAnzahl = SpaltenMessungen27;
					// The column count is chosen by exact order-number match here, while
					// GetMesswerteForSave uses Contains on the raw ident.
					if (myIdentPSI.OrderNummer == "GTM5021000R0001")
						spaltenAnzahl = SpaltenMessungen26;
					// A trailing ';' leaves an empty last element, which the integer division
					// discards. Example: 2 rows of 27 give 55 elements, and 55 / 27 = 2.
					int zeilenAnzahl = arrayDaten.Length / spaltenAnzahl;
					if (progress != null)
						progress.Report(new ProgressInfo(5, 3, QuariRo.Device.Profitest.Properties.Resources.REFRESH_DATA));
					myDataMessungen = null;
					// Empty data splits into a single empty element, so the table stays null and
					// ParseMessungen returns an empty array.
					if (arrayDaten.Length > 1)
					{
						// A second field of exactly 16 characters after trimming is rejected with
						// the unsupported-firmware message.
						if (arrayDaten[1].Trim().Length == 16)
						{
							throw new Exception(QuariRo.Device.Profitest.Properties.Resources.THIS_FIRMWARE_WOULDNT_BE_SUPPORTED_ANYMORE);
						}
						myDataMessungen = new string[zeilenAnzahl, spaltenAnzahl];
						for (int zeile = 0; zeile < zeilenAnzahl; zeile++)
						{
							for (int spalte = 0; spalte < spaltenAnzahl; spalte++)
								myDataMessungen[zeile, spalte] = arrayDaten[zeile * spaltenAnzahl + spalte];
						}
					}
					if (progress != null)
						progress.Report(new ProgressInfo(5, 4, QuariRo.Device.Profitest.Properties.Resources.REFRESH_DATA));
					// ParseMessungen needs myIdentPSI and myDataMessungen to be set first, which
					// is why it runs last.
					myDatenProfitestPSI = ParseMessungen();
					if (progress != null)
						progress.Report(new ProgressInfo(5, 5, QuariRo.Device.Profitest.Properties.Resources.REFRESH_DATA));
				}
				catch(Exception ex)
				{
					Error = true;
					ErrorMessage = ex.Message.ToString();
				}
				finally
				{
					fileReader.Close();
				}
			}
			else
			{
				Error = true;
				ErrorMessage = QuariRo.Device.Profitest.Properties.Resources.FILE_NOT_FOUND;
			}
			if (DelegateThreadFinished != null)
				DelegateThreadFinished(ThreadID.DEV_ParseData);
		}

		/// <summary>
		/// Fields 2 to 5 give type, order number, firmware/hardware and date, and an optional field
		/// 6 gives the serial port. The manufacturer is fixed, and anything from the last "$" in
		/// field 5 is cut off. Input with fewer than six fields returns null.
		/// </summary>
		private Ident ParseIdentPSI(string identPSI)
		{
			Ident identPsi = null;
            string[] strAry = identPSI.Split(';');
            if (strAry.Length >= 6)
            {
                identPsi = new Ident();
				identPsi.Hersteller = "QUARIRO";
				identPsi.Gerätetyp = identPsi.InternType = strAry[2].ToString().Trim();
                identPsi.OrderNummer = identPsi.InternOrderNummer = strAry[3].ToString().Trim();
                identPsi.Firmware = identPsi.Hardware = strAry[4].ToString();
				string tempString = strAry[5].ToString().Trim();
				if (tempString.Contains("$"))
					tempString = tempString.Substring(0, tempString.LastIndexOf("$"));
				identPsi.AdjustmentDatum = tempString;//Kalbrierungsdatum entspricht dem Änderungsdatum der Software, Kalibrierungsdatum ist nicht bekannt, da im Modul selbst nicht gespeichert			
                identPsi.Kalibrierungsdatum = tempString;							
                identPsi.Seriennummer = QuariRo.Device.Profitest.Properties.Resources.UNKNOWN;
                identPsi.RekalibrierungsDatum = QuariRo.Device.Profitest.Properties.Resources.UNKNOWN;
                identPsi.Protokoll = QuariRo.Device.Profitest.Properties.Resources.UNKNOWN;
                identPsi.XML = QuariRo.Device.Profitest.Properties.Resources.UNKNOWN;
				identPsi.SeriellerAnschluss = QuariRo.Device.Profitest.Properties.Resources.UNKNOWN;
                if (strAry.Length >= 7)
                    identPsi.SeriellerAnschluss = strAry[6].ToString();
            }
			return identPsi;
		}

		private DatenProfitestPSI[] ParseMessungen()
		{
			//Messungen
			DatenProfitestPSI[] messungen = new DatenProfitestPSI[0];
			int SpaltenProMessung = SpaltenMessungen27;
			if (myIdentPSI.OrderNummer == "GTM5021000R0001")
				SpaltenProMessung = SpaltenMessungen26;

			if (myDataMessungen != null)
			{
				if (myDataMessungen.Length >= SpaltenProMessung)
				{
					// Length of a two-dimensional array is its total element count, so dividing by
					// the column count gives the number of rows.
					int messZeilen = myDataMessungen.Length / SpaltenProMessung;
					messungen = new DatenProfitestPSI[messZeilen];
					for (int i = 0; i < messZeilen; i++)
					{
						string[] messung = GetMessungRow(i, SpaltenProMessung);
						// Protocol numbers are four-digit and 1-based: row 0 gets "0001", row 1
						// gets "0002".
						messungen[i] = GetPSIDatenProfitest(messung, SpaltenProMessung, (i + 1).ToString("0000"));
					}
				}
			}
			return messungen;
		}
				
		private DatenProfitestPSI GetPSIDatenProfitest(string[] messungen, int spaltenAnzahl, string protokollnummer)
		{
			DatenProfitestPSI datenProfitest = new DatenProfitestPSI();
			datenProfitest.Parse(messungen, spaltenAnzahl, protokollnummer);
			return datenProfitest;
		}

		/// <summary>
		/// A row index past the table returns an array of nulls instead of throwing.
		/// </summary>
		private string[] GetMessungRow(int zeile, int spaltenAnzahl)
		{
			string[] messung = new string[spaltenAnzahl];
			if (zeile < myDataMessungen.Length/spaltenAnzahl)
			{
				for (int spalte = 0; spalte < spaltenAnzahl; spalte++)
				{
					messung[spalte] = myDataMessungen[zeile, spalte];
				}
			}
			return messung;
		}

		/// <summary>
		/// Opens the port and sends the wake-up command. With rückAntwortAbwarten true it uses
		/// SendDataBin and reads until '\x11', throwing if the reply is empty. With false it writes
		/// the same checksum and "\r" framing directly to SerialPort and reads nothing. It always
		/// sleeps 500 ms and returns an empty string.
		/// </summary>
		private string PSIModulAufwecken(bool rückAntwortAbwarten)
		{
			string tmpIdentSTring = string.Empty;
			InitializeComPort();

			if (rückAntwortAbwarten)
			{
				log.Info("Gesendet:" + MDCommandProfitestPSI.IDN_WAKE_UP);
				string response = FileOperations.ConvertBytesToString(SendDataBin(MDCommandProfitestPSI.IDN_WAKE_UP, '\x11'), 437);
				if (response == null || response.Length == 0)
				{
					throw new Exception(QuariRo.Device.Profitest.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}
				else
				{
					log.Info("Empfangen:" + response);
				}
			}
			else
			{
				log.Info("Gesendet:" + MDCommandProfitestPSI.IDN_WAKE_UP);
				SerialPort.NewLine = "\r";
				SerialPort.WriteLine(MDCommandProfitestPSI.IDN_WAKE_UP + GetChechSum(MDCommandProfitestPSI.IDN_WAKE_UP));
				log.Info("Empfangen: Keine Antwort (nur mal aufwecken)");
			}
			System.Threading.Thread.Sleep(500);
			return tmpIdentSTring;
		}

		/// <summary>
		/// Returns a new list of the eight object types this device can be used for.
		/// </summary>
		public override List<ObjektTypes> GetAvailableObjektTypes()
		{
			List<ObjektTypes> AvailableObjektTypes = new List<ObjektTypes>();
			AvailableObjektTypes.Add(ObjektTypes.STROMKREISVERTEILER);
			AvailableObjektTypes.Add(ObjektTypes.AC_AC_Wandler);
			AvailableObjektTypes.Add(ObjektTypes.AC_DC_Wandler);
			AvailableObjektTypes.Add(ObjektTypes.DC_AC_Wandler);
			AvailableObjektTypes.Add(ObjektTypes.DC_DC_Wandler);
			AvailableObjektTypes.Add(ObjektTypes.USV);
			AvailableObjektTypes.Add(ObjektTypes.Machine);
			AvailableObjektTypes.Add(ObjektTypes.Durchgangsprüfung);
			return AvailableObjektTypes;
		}
		/// <summary>
		/// Measurement row widths: 26 columns for order number GTM5021000R0001, 27 for all others.
		/// </summary>
		public static int SpaltenMessungen27 = 27;
		public static int SpaltenMessungen26 = 26;
		static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ProfitestPSI));
    }
}
