/*
 * Reads stored measurements from a Minitest device over the serial port into a text file, and
 * turns such a file into a device database of objects with measurements. ReceiveFileFromDevice
 * sends the data request, collects CR LF terminated records until the EOD marker and writes one
 * record per line. GenerateDatabase reads that file back line by line. GetDeviceObjekt cuts each
 * line into an object name and a measurement part, AddMessungen splits that part into segments,
 * and AddMesswert parses the fixed-width value fields of each type. ConvertToXML wraps the
 * database in an XMLMinitest device for the XML engine, and most failures are recorded in Error
 * and ErrorMessage instead of being thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using log4net;

namespace QuariRo.Device.Minitest
{
    /// <summary>
    /// Master variant of Minitest_Pro with its own device ID and order number, and its own file
    /// reception and record parsing.
    /// </summary>
    public class Minitest_Master : Minitest_Pro
    {
        /// <summary>
        /// Used only to log read timeouts during reception.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Minitest_Master));

        public Minitest_Master()
        {
            InitializeComponents();
        }

        /// <summary>
        /// The delegate given here is called at the end of ReceiveFileFromDevice with
        /// RECEIVE_FILE_FROM_DEVICE, and ConvertToXML also passes it to the XML engine.
        /// </summary>
        public Minitest_Master(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();

            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Both constructors call this; ComPortSettings is built from the DeviceID, so the ID has
        /// to be set first.
        /// </summary>
        private void InitializeComponents()
        {
            this.DeviceID = DeviceID.Minitest_Master;
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }

        /// <summary>
        /// Runs the base identification and then overwrites the order number with the Master value,
        /// so the value set by the base does not survive.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            base.GetDeviceIdentData(progress);
            myOrderNummer = "M712U";
        }

        /// <summary>
        /// The command argument is replaced by MES_GET_DATA, so whatever the caller passes is not
        /// sent.
        /// </summary>
        public override void ReceiveFileFromDevice(string command, String fullFileName, IProgress<IProgressInfo> progress = null)
        {
            // XMLFile keeps the name as given, while the data is written to the adjusted name fn
            // below.
            XMLFile = fullFileName;
            command = Statics.MDCommandMinitest.MES_GET_DATA;
            IProgressInfo progressInfo = null;
            // Progress is only reported when a progress sink is supplied; otherwise progressInfo
            // stays null and every report is skipped.
            if (progress != null)
                progressInfo = new ProgressInfo(100, 0, Properties.Resources.SEARCHING_FOR_MEASUREMENTS);

            ArrayList alMessungen = new ArrayList();
            // Keeps the first two characters, such as a drive prefix, and turns every later colon
            // into an underscore, so 'C:\out\12:30.txt' becomes 'C:\out\12_30.txt'.
            String fn = fullFileName.Substring(0, 2) + fullFileName.Substring(2).Replace(":", "_");
            // The file is created, truncating any existing one, before the try block, so an error
            // opening it reaches the caller and the finished delegate is not called.
            FileStream fileStream = new FileStream(fn, FileMode.Create, FileAccess.Write, FileShare.None);
            StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default);
            // Cleared before reading so that a stop request from an earlier run does not cancel
            // this one; setting it from another thread cancels at the next byte.
            ThreadStop = false;

            try
            {
                InitializeComPort();

                SerialPort.Write(command);

                // aByte holds the byte just read and bByte the one before it, so a CR LF pair can
                // be detected across two reads; both start as a space.
                byte[] aByte = { 0x20 };
                byte[] bByte = { 0x20 };
                // Progress value that climbs with every timeout and every record and wraps from
                // 101 back to 0, giving a cycling bar rather than a real percentage.
                int valueCounter = 0;

                String LeseString;

                do
                {
                    LeseString = "";
                    // Bytes read for the current record; a CR LF only ends the record once at
                    // least 29 bytes have been read, so shorter lines are joined with the next.
                    int counter = 0;

                    do
                    {
                        try
                        {
                            // The inner catch handles only timeouts, so this cancel exception
                            // lands in the outer catch and sets Error with the cancel message.
                            if (ThreadStop)
                                throw new Exception(Properties.Resources.CANCELED_BY_USER);

                            // Saves the previous byte before it is overwritten; after a timeout
                            // both arrays hold the same byte, so no CR LF pair is seen.
                            bByte = (byte[])aByte.Clone();
                            SerialPort.Read(aByte, 0, aByte.Length);
                            counter++;

                            // A 0xff byte is stored as a space, every other byte as the character
                            // with the same code.
                            if (aByte[0] != 0xff)
                                LeseString = LeseString + (char)aByte[0];
                            else
                                LeseString += " ";

                        }
                        catch (TimeoutException te)
                        {
                            // A timeout is not treated as an error: it is logged, the progress bar
                            // advances and reading simply retries.
                            log.Error(te);

                            if (++valueCounter > 100)
                                valueCounter = 0;

                            if (null != progressInfo)
                            {
                                progressInfo.Value = valueCounter;
                                progressInfo.Text = Properties.Resources.SEARCHING_FOR_MEASUREMENTS;
                                progress.Report(progressInfo);
                            }
                        }

                        // Example: a 31-byte record ending in 0x0d 0x0a ends here with counter 31,
                        // while the same pair at byte 12 stays in the string and reading
                        // continues.
                        if (aByte[0] == (byte)0x0a && bByte[0] == (byte)0x0d && counter >= 29)
                            break;

                    } while (!LeseString.Equals("EOD\r\n"));

                    // Each finished record is stored with its trailing CR LF, and the last one
                    // stored is the EOD marker.
                    alMessungen.Add(LeseString);

                    if (++valueCounter > 100)
                        valueCounter = 0;

                    if (null != progressInfo)
                    {
                        progressInfo.Value = valueCounter;
                        progressInfo.Text = Properties.Resources.TRANSMITTING_DATA_TO_THE_PC;
                        progress.Report(progressInfo);
                    }

                } while (!LeseString.Equals("EOD\r\n"));

                // Drops the EOD marker; Remove deletes the first equal entry, and no earlier entry
                // can equal "EOD\r\n" because the loop would have stopped there.
                alMessungen.Remove(alMessungen[alMessungen.Count - 1]);
            }
            catch (Exception ex)
            {
                // Reached on cancellation or any read error other than a timeout; the records
                // collected so far are still written by the finally block.
                Error = true;
                ErrorMessage = ex.Message;
            }
            finally
            {
                // Records already end in CR LF, so WriteLine adds a second line break and the file
                // has an empty line after each record, which GetDeviceObjekt skips as too short.
                foreach (String messung in alMessungen)
                {
                    streamWriter.WriteLine(messung);
                    streamWriter.Flush();
                }

                ThreadStop = false;
                CloseComPort();
                streamWriter.Close();
                fileStream.Close();

                // Signals the caller last, after the port and the file are closed.
                if (null != DelegateThreadFinished)
                    DelegateThreadFinished(ThreadID.RECEIVE_FILE_FROM_DEVICE);
            }
        }

        /// <summary>
        /// Sets the static SendeMessungen and SendeReports flags only while the XML file is
        /// generated and clears them again afterwards, also when the source file is missing.
        /// </summary>
        private void ConvertToXML(String sourceFile, String destinationFile)
        {
            Dataobjects.Messung.SendeMessungen = true;
            ReportDevice.SendeReports = true;

            if (File.Exists(sourceFile))
            {
                XMLEngine.XMLEngine xmlFileWriter = new XMLEngine.XMLEngine(DelegateThreadFinished);
                xmlFileWriter.XMLFile = destinationFile;

                // create instance of IXMLDevice
                IXMLDevice ixmlDevice = new XMLMinitest();
                // The XML device gets this device's Ident, empty Config, Auswahllisten and
                // Metadata, and the database parsed from the text file.
                ixmlDevice.Ident = this.Ident;
                ixmlDevice.Config = new Config();
                ixmlDevice.Auswahllisten = new Auswahllisten();
                ixmlDevice.Metadata = new Metadata();
                ixmlDevice.Database = GenerateDatabase(sourceFile);

                // set the IXMLDevice instance
                xmlFileWriter.IXMLDevice = ixmlDevice;

                // generate xml file
                xmlFileWriter.GenerateXMLDeviceFile(XMLFileID.XML_SMALL, null);
                // The engine's result overwrites any error that GenerateDatabase set while
                // building the database.
                Error = xmlFileWriter.Error;
                ErrorMessage = xmlFileWriter.ErrorMessage;
            }
            else
            {
                Error = true;
                ErrorMessage = Properties.Resources.FILE_NOT_FOUND;
            }

            Dataobjects.Messung.SendeMessungen = false;
            ReportDevice.SendeReports = false;
        }

        /// <summary>
        /// Builds one object per usable line of a file written by ReceiveFileFromDevice and skips
        /// lines that give no object; a read error sets Error and returns the objects gathered up
        /// to that point.
        /// </summary>
        public DatabaseDevice GenerateDatabase(String sourceFile)
        {
            DatabaseDevice databaseDevice = new DatabaseDevice();

            // FileShare.None makes opening fail while another handle to the file is open, and this
            // call is outside the try, so that failure reaches the caller.
            FileStream fileStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.None);
            StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);

            try
            {
                String zeile = streamReader.ReadLine();

                while (zeile != null)
                {
                    Objekt dev = GetDeviceObjekt(zeile);
                    if (null != dev)
                        databaseDevice.Add(dev);

                    zeile = streamReader.ReadLine();
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                // Closing the reader also closes fileStream.
                streamReader.Close();
            }

            return databaseDevice;
        }

        /// <summary>
        /// Returns null for lines of 29 characters or fewer, such as the empty lines between
        /// records.
        /// </summary>
        private Objekt GetDeviceObjekt(String messungsstring)
        {
            Objekt daObjekt = null;

            if (messungsstring.Length > 29)
            {
                try
                {
                    // Characters 5 to 27 hold the name, with padding and NUL characters removed;
                    // character 28 is skipped and the measurement data starts at 29.
                    String objektName = messungsstring.Substring(5, 23).Trim().Replace("\0", "");
                    String measString = messungsstring.Substring(29).Trim();

                    daObjekt = new Gerät(objektName, objektName);
                    // If parsing throws here, the empty catch swallows it, but daObjekt is already
                    // set, so the object is returned with the measurements added before the
                    // failure.
                    AddMessungen(daObjekt, measString);
                }
                catch
                {
                }
            }

            return daObjekt;
        }

        private void AddMessungen(Objekt obj, String messungen)
        {
            String allMessungen = messungen.Replace("\r\n", "");  // alle CRLF löschen

            // Each run of three NUL characters becomes '@', so the split below yields one segment
            // per measurement, with empty segments dropped.
            allMessungen = messungen.Replace("\0\0\0", "@");    // create a string with token for each measurement
            if (messungen.Length > 4)
            {
                String splitToken = "@";
                char[] charArray = splitToken.ToCharArray();
                String[] results = allMessungen.Split(charArray, StringSplitOptions.RemoveEmptyEntries);
                foreach (String signleMessung in results)
                {
                    if (signleMessung.Length > 4)
                    {
                        // Character 0 of a segment is skipped, characters 1 to 4 give the type
                        // code and the rest are the value fields; for a segment 'xRISO...' the
                        // code is 'RISO' and werte starts at index 5.
                        String messartString = signleMessung.Substring(1, 4).Trim();
                        String werte = signleMessung.Substring(5);

                        // Only RSLD, RSLF, RISO, IDIF and IBER are recognised; segments with any
                        // other code add nothing.
                        if (messartString.Equals("RSLD"))
                        {
                            Messung measLowResistance = new Messung("", Properties.Resources.PROTECTIVE_EARTH_RESISTANCE);
                            measLowResistance.Messart = "RSLD";
                            // Datum records when the line is parsed.
                            measLowResistance.Datum = DateTime.Now.ToString();
                            measLowResistance.MessartID = MessartID.MT_RSLD;
                            AddMesswert(measLowResistance, werte, MessartID.MT_RSLD);
                            obj.Add(measLowResistance);
                        }
                        else if (messartString.Equals("RSLF"))
                        {
                            Messung measLowResistance = new Messung("", Properties.Resources.PROTECTIVE_EARTH_RESISTANCE);
                            measLowResistance.Messart = "RSLF";
                            measLowResistance.Datum = DateTime.Now.ToString();
                            measLowResistance.MessartID = MessartID.MT_RSLF;
                            AddMesswert(measLowResistance, werte, MessartID.MT_RSLF);
                            obj.Add(measLowResistance);
                        }
                        else if (messartString.Equals("RISO"))
                        {
                            Messung measInsulationResistance = new Messung("", Properties.Resources.INSULATION_RESISTANCE);
                            measInsulationResistance.Messart = "RISO";
                            measInsulationResistance.Datum = DateTime.Now.ToString();
                            measInsulationResistance.MessartID = MessartID.MT_RISO;
                            AddMesswert(measInsulationResistance, werte, MessartID.MT_RISO);
                            obj.Add(measInsulationResistance);
                        }
                        else if (messartString.Equals("IDIF"))
                        {
                            Messung measIdif = new Messung("", Properties.Resources.DIFFERENTIAL_CURRENT);
                            measIdif.Messart = "IDIF";
                            measIdif.Datum = DateTime.Now.ToString();
                            measIdif.MessartID = MessartID.MT_IDIF;
                            AddMesswert(measIdif, werte, MessartID.MT_IDIF);
                            obj.Add(measIdif);
                        }
                        else if (messartString.Equals("IBER"))
                        {
                            Messung measIber = new Messung("", Properties.Resources.CONTACT_CURRENT);
                            measIber.Messart = "IBER";
                            measIber.Datum = DateTime.Now.ToString();
                            measIber.MessartID = MessartID.MT_IBER;
                            AddMesswert(measIber, werte, MessartID.MT_IBER);
                            obj.Add(measIber);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cuts fixed-width fields out of werte; each value is the trimmed number text with the
        /// result of GetExponentFromEinheit for its unit text appended, and a value stays unset
        /// when its field is too short.
        /// </summary>
        private void AddMesswert(Messung messung, String werte, MessartID messartID)
        {
            if (messartID == MessartID.MT_RSLD)
            {
                // werte must be at least 10 characters or these Substring calls throw and end the
                // line's parsing in GetDeviceObjekt; messwert is characters 0 to 8, and messwert2
                // starts at 9 and leaves out the last character, so for 20 characters it covers 9
                // to 18.
                String messwert = werte.Substring(0, 0 + 9);
                String messwert2 = werte.Substring(9, werte.Length - 10);

                Messwert valueRsld = new Messwert();
                valueRsld.Variable = "RSLD";
                valueRsld.VariableID = MessGrößenID.MT_RSLDOSE;
                valueRsld.Unit = Statics.Einheiten.Ohm;
                valueRsld.UpperToleranz = "0";
                valueRsld.LowerToleranz = "0";

                // Resistance field: number in characters 0 to 4, unit in 5 to 7.
                if (messwert.Length >= 8)
                {
                    String einheit = messwert.Substring(5, 3);
                    einheit = Messwert.GetExponentFromEinheit(einheit.Replace("\0", "").Trim());
                    valueRsld.Value = messwert.Substring(0, 0 + 5).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueRsld);

                Messwert valueIsld = new Messwert();
                valueIsld.Variable = "ISLD";
                valueIsld.VariableID = MessGrößenID.MT_ISLDOSE;
                valueIsld.Unit = Statics.Einheiten.Ampere;
                valueIsld.UpperToleranz = "0";
                valueIsld.LowerToleranz = "0";
                // Only the second value of each pair (ISLD, ISLF, UISO) is marked Erfolgreich
                // here; the first values and IB and ID keep the Messwert default.
                valueIsld.Erfolgreich = true;

                // Current field: number in characters 0 to 3, unit in 4 and 5.
                if (messwert2.Length >= 6)
                {
                    String einheit = messwert2.Substring(4, 2);
                    einheit = Messwert.GetExponentFromEinheit(einheit.Replace("\0", "").Trim());
                    valueIsld.Value = messwert2.Substring(0, 0 + 4).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueIsld);
            }
            else if (messartID == MessartID.MT_RSLF)
            {
                // Same layout as RSLD, stored under the RSLF variable IDs.
                String messwert = werte.Substring(0, 0 + 9);
                String messwert2 = werte.Substring(9, werte.Length - 10);

                Messwert valueRslf = new Messwert();
                valueRslf.Variable = "RSLF";
                valueRslf.VariableID = MessGrößenID.MT_RSLFEST;
                valueRslf.Unit = Statics.Einheiten.Ohm;
                valueRslf.UpperToleranz = "0";
                valueRslf.LowerToleranz = "0";

                if (messwert.Length >= 8)
                {
                    String einheit = messwert.Substring(5, 3);
                    einheit = Messwert.GetExponentFromEinheit(einheit.Replace("\0", "").Trim());
                    valueRslf.Value = messwert.Substring(0, 0 + 5).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueRslf);

                Messwert valueIslf = new Messwert();
                valueIslf.Variable = "ISLF";
                valueIslf.VariableID = MessGrößenID.MT_ISLFEST;
                valueIslf.Unit = Statics.Einheiten.Ampere;
                valueIslf.UpperToleranz = "0";
                valueIslf.LowerToleranz = "0";
                valueIslf.Erfolgreich = true;

                if (messwert2.Length >= 6)
                {
                    String einheit = messwert2.Substring(4, 2);
                    einheit = Messwert.GetExponentFromEinheit(einheit.Replace("\0", "").Trim());
                    valueIslf.Value = messwert2.Substring(0, 0 + 4).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueIslf);
            }
            else if (messartID == MessartID.MT_RISO)
            {
                String messwert = werte.Substring(0, 0 + 9);
                String messwert2 = werte.Substring(9, werte.Length - 10);

                Messwert valueRiso = new Messwert();
                valueRiso.Variable = "RISO";
                valueRiso.VariableID = MessGrößenID.MT_RISO;
                valueRiso.Unit = Statics.Einheiten.Ohm;
                valueRiso.UpperToleranz = "0";
                valueRiso.LowerToleranz = "0";

                // The insulation resistance unit takes four characters, 5 to 8, so this field
                // needs all 9 characters.
                if (messwert.Length >= 9)
                {
                    String einheit = Messwert.GetExponentFromEinheit(messwert.Substring(5, 4).Replace("\0", "").Trim());
                    valueRiso.Value = messwert.Substring(0, 0 + 5).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueRiso);

                Messwert valueUiso = new Messwert();
                valueUiso.Variable = "UISO";
                valueUiso.VariableID = MessGrößenID.MT_UISO;
                valueUiso.Unit = Statics.Einheiten.Volt;
                valueUiso.UpperToleranz = "0";
                valueUiso.LowerToleranz = "0";
                valueUiso.Erfolgreich = true;

                if (messwert2.Length >= 6)
                {
                    // The voltage unit is the single character 5; character 4 is skipped and no
                    // NUL characters are removed.
                    String einheit = Messwert.GetExponentFromEinheit(messwert2.Substring(5, 1).Trim());
                    valueUiso.Value = messwert2.Substring(0, 0 + 4).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueUiso);
            }
            else if (messartID == MessartID.MT_IBER)
            {
                // IBER and IDIF have a single field covering all of werte: number in characters 0
                // to 4, unit in 5 and 6.
                String messwert = werte;

                Messwert valueIber = new Messwert();
                valueIber.Variable = "IB";
                valueIber.VariableID = MessGrößenID.MT_IB;
                valueIber.UpperToleranz = "0";
                valueIber.LowerToleranz = "0";
                valueIber.Unit = Statics.Einheiten.Ampere;

                if (messwert.Length >= 7)
                {
                    String einheit = Messwert.GetExponentFromEinheit(messwert.Substring(5, 2).Replace("\0", "").Trim());
                    valueIber.Value = messwert.Substring(0, 0 + 5).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueIber);
            }
            else if (messartID == MessartID.MT_IDIF)
            {
                // Same layout as IBER, stored under the ID variable.
                String messwert = werte;

                Messwert valueId = new Messwert();
                valueId.Variable = "ID";
                valueId.VariableID = MessGrößenID.MT_ID;
                valueId.Unit = Statics.Einheiten.Ampere;
                valueId.UpperToleranz = "0";
                valueId.LowerToleranz = "0";

                if (messwert.Length >= 7)
                {
                    String einheit = Messwert.GetExponentFromEinheit(messwert.Substring(5, 2).Replace("\0", "").Trim());
                    valueId.Value = messwert.Substring(0, 0 + 5).Trim() + einheit;
                }

                messung.MesswerteList.Add(valueId);
            }
        }
    }
}
