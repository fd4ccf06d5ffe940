/*
 * Drives a serial-connected test device: it fills the inherited identification fields, reads raw
 * measurement lines from the port, and turns such lines into Messung objects. GetIdentFromDevice
 * opens the port once, runs five steps in a fixed order that share one progress counter, then
 * closes the port; three of the steps send a command and read a one-line reply, while two only
 * assign fixed text. ReceiveData opens the port on each call, reads one line, reports the end of
 * its thread through the delegate given to the constructor, and closes the port. GetMessung is
 * static and keeps no state, so a line returned by ReceiveData can be parsed on its own.
 */
namespace QuariRo.Device.Minitest
{
    using CYTETIA.Core;
    using log4net;
    using QuariRo.Contracts;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Contracts.TestDevice;
    using QuariRo.Dataobjects;
    using QuariRo.Utilities;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Threading;
    using Einheiten = QuariRo.Utilities.Statics.Einheiten;

    /// <summary>
    /// Device class for this tester, built on Testdevice and exposed through IDevice; the serial
    /// port, the identification fields and the error state it uses come from the base class.
    /// </summary>
    public class Minitest_Pro : Testdevice, IDevice
    {
        /// <summary>
        /// One logger shared by every instance, named after this type, so all log lines from the
        /// identification steps appear under the same logger.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Minitest_Pro));

        /// <summary>
        /// Leaves DelegateThreadFinished unset, so ReceiveData skips its end-of-thread callback
        /// while that property is null.
        /// </summary>
        public Minitest_Pro()
        {
            InitializeComponents();
        }
        /// <summary>
        /// Stores the callback that ReceiveData invokes with ThreadID.READ_DEVICE once a read
        /// finishes, whether or not the read threw.
        /// </summary>
        public Minitest_Pro(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            this.DeviceID = DeviceID.Minitest_Pro;
            // DeviceID must be assigned before this line, because the port settings are created
            // from it.
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }

        /// <summary>
        /// Resets every identification field to empty, so a value read during an earlier call
        /// cannot survive into this one.
        /// </summary>
        public override void GetIdentFromDevice(IProgress<IProgressInfo> progress)
        {
            // The maximum of 5 matches the five step calls below; each step pre-increments
            // progressStep before reporting, so the reports count 1, 2, 3, 4 and 5 out of 5.
            int progressMaximum = 5;
            int progressStep = 0;

            this.myFirmware = string.Empty;
            this.myGeräteTyp = string.Empty;
            this.myHardware = string.Empty;
            this.myHersteller = string.Empty;
            this.myKalibrierungsDatum = string.Empty;
            this.myProtocol = string.Empty;
            this.mySerienNummer = string.Empty;
            this.myOrderNummer = string.Empty;
            this.myXML = string.Empty;
            this.myInternOrderNummer = string.Empty;
            this.myInternType = string.Empty;
            this.myRekalibrierungsDatum = string.Empty;

            // The port is opened once here and shared by the three steps that query the device,
            // each of which sends its command and reads the reply on the same connection.
            this.InitializeComPort();

            // The order sets the order of the progress reports; the counter is passed by ref so
            // that every step advances the same value.
            GetIdentFromDevice_Hersteller(ref progress, progressMaximum, ref progressStep);
            GetIdentFromDevice_Bestellnummer(ref progress, progressMaximum, ref progressStep);
            GetIdentFromDevice_Type(ref progress, progressMaximum, ref progressStep);
            GetIdentFromDevice_Seriennummer(ref progress, progressMaximum, ref progressStep);
            GetIdentFromDevice_Firmware(ref progress, progressMaximum, ref progressStep);
            // Each querying step catches its own exceptions, so a failed reply does not keep the
            // port from being closed here.
            this.CloseComPort();
        }

        private void GetIdentFromDevice_Hersteller(ref IProgress<IProgressInfo> progress, int progressMaximum, ref int progressStep)
        {
            log.Info("Hersteller abrufen gestartet");

            if (progress != null)
                progress.Report(new ProgressInfo(progressMaximum, ++progressStep, Properties.Resources.QUERY_MANUFACTURER));

            // The manufacturer is not read from the device; it is a fixed value written on every
            // call.
            this.myHersteller = "NORDMESS INSTRUMENTS";

            log.Info("Hersteller abrufen erfolgreich (" + this.myHersteller + ")");
        }

        /// <summary>
        /// Like the manufacturer, the order number is a constant and no command is sent; here the
        /// value is set before the progress report rather than after it.
        /// </summary>
        private void GetIdentFromDevice_Bestellnummer(ref IProgress<IProgressInfo> progress, int progressMaximum, ref int progressStep)
        {
            log.Info("Bestellnummer abrufen gestartet");
            this.myOrderNummer = "M712D";

            if (progress != null)
                progress.Report(new ProgressInfo(progressMaximum, ++progressStep, Properties.Resources.QUERY_ORDER_NUMBER));

            log.Info("Bestellnummer abrufen erfolgreich (" + this.myOrderNummer + ")");
        }

        /// <summary>
        /// Sends the type query and keeps the first reply line with surrounding whitespace removed;
        /// on any failure the type becomes "UNKNOWN" instead of staying empty.
        /// </summary>
        private void GetIdentFromDevice_Type(ref IProgress<IProgressInfo> progress, int progressMaximum, ref int progressStep)
        {
            log.Info("Type abrufen gestartet");
            if (progress != null)
                progress.Report(new ProgressInfo(progressMaximum, ++progressStep, Properties.Resources.QUERY_DEVICE_TYPE));

            try
            {
                // The reply is read right after the write on the same port, so a reply left unread
                // by an earlier step would be taken as this step's answer.
                this.SerialPort.Write(Utilities.Statics.MDCommandMinitest.IDN_GET_TYPE);
                // ReadLine blocks until a line ends or the port's read timeout runs out; a timeout
                // raises an exception, which leads to the catch below.
                this.myGeräteTyp = this.SerialPort.ReadLine().Trim();
                log.Info("Type abrufen erfolgreich (" + this.myGeräteTyp + ")");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The marker value tells callers that the query was attempted and failed, as
                // opposed to the empty value set at the start of GetIdentFromDevice.
                this.myGeräteTyp = "UNKNOWN";
                log.Info("Type abrufen nicht erfolgreich");
            }
        }

        /// <summary>
        /// Works like the type query: one command, one trimmed reply line, and "UNKNOWN" stored on
        /// any exception.
        /// </summary>
        private void GetIdentFromDevice_Seriennummer(ref IProgress<IProgressInfo> progress, int progressMaximum, ref int progressStep)
        {
            log.Info("Seriennummer abrufen gestartet");
            if (progress != null)
                progress.Report(new ProgressInfo(progressMaximum, ++progressStep, Properties.Resources.QUERY_SERIAL_NUMBER));

            try
            {
                this.SerialPort.Write(Utilities.Statics.MDCommandMinitest.IDN_GET_SERIALNO);
                this.mySerienNummer = this.SerialPort.ReadLine().Trim();
                log.Info("Seriennummer abrufen erfolgreich (" + this.mySerienNummer + ")");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                this.mySerienNummer = "UNKNOWN";
                log.Info("Seriennummer abrufen nicht erfolgreich");
            }
        }

        /// <summary>
        /// Last of the five steps, so its progress report is step 5 of 5; failures are handled the
        /// same way as in the type and serial number queries.
        /// </summary>
        private void GetIdentFromDevice_Firmware(ref IProgress<IProgressInfo> progress, int progressMaximum, ref int progressStep)
        {
            log.Info("Firmware abrufen gestartet");
            if (progress != null)
                progress.Report(new ProgressInfo(progressMaximum, ++progressStep, Properties.Resources.QUERY_FIRMWARE_VERSION));

            try
            {
                this.SerialPort.Write(Utilities.Statics.MDCommandMinitest.IDN_GET_FIRMWARE);
                this.myFirmware = this.SerialPort.ReadLine().Trim();
                log.Info("Firmware abrufen erfolgreich (" + this.myFirmware + ")");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                this.myFirmware = "UNKNOWN";
                log.Info("Firmware abrufen nicht erfolgreich");
            }
        }

        /// <summary>
        /// Holt ein Paket von Daten aus dem RS232-Port (vom DH-Adapter an den Client)
        /// </summary>
        /// <returns>ein empfangenes Paket (Ende mit CR/LF = 0Dh 0Ah) </returns>
        public override string ReceiveData()
        {
            // Stays empty when the read throws, so callers get an empty string on timeout instead
            // of an exception.
            string returnValue = String.Empty;
            // The port is opened and closed within each call, so every received line costs one
            // full open and close.
            this.InitializeComPort();
            try
            {
                // Carriage returns are removed wherever they occur in the line, which also drops a
                // CR that ReadLine leaves in place when lines end in CR/LF.
                returnValue = this.SerialPort.ReadLine().Replace("\r", "");
            }
            catch (Exception ex)
            {
                //Im Timeout-Fall kommt hier eine Exception, weil ReadLine nicht mit Timeoutfehler returned: 
                //In diesem Fall muss der Fehler unterdrueckt werden
                this.Error = false;
                // Only the message is kept, together with the flag set just above, so the caller
                // has to inspect ErrorMessage to tell a timeout from a good read.
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                //zu guter letzt noch das Thread-Ende des aufrufenden delegierenden Threads an seinen Aufrufer melden, damit dieser abgeräumt werden kann
                if (this.DelegateThreadFinished != null)
                    this.DelegateThreadFinished(ThreadID.READ_DEVICE);//durch den Übergang an aufrufenden Thread kann man Aufrufer daran erkennen
            }
            // Runs after the finally block, so the delegate has already been told the thread is
            // done while the port is still open.
            this.CloseComPort();
            return returnValue;
        }

        /// <summary>
        /// Parameter aus einem Messwert-String mit Messung_unformatted-Einträgen finden
        /// die Methode ist in PE zu finden -> wird benutzt für Schutzleiterwiderstand/Schutzleiterstrom, Isolationswiderstand/Spannung oder Ersatzableitstrom
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static Messung GetMessung(string values)
        {
            // Stays null when the input is empty, has fewer than seven fields, or throws before
            // the object is created; values itself must not be null, because its length is read
            // outside the try block.
            Messung messung = null;

            if (values.Length > 0)
            {
                try
                {
                    // Empty fields are dropped, so two adjacent separators shift every later field
                    // down by one index and can move the type code away from index 3.
                    string[] messungArray = values.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    // At least seven fields are required even though only indexes 3 to 5 are read
                    // below.
                    if ((messungArray.Length >= 7))
                    {
                        // Field 3 carries the measurement code that the switch below reads back
                        // through Text.
                        messung = new Messung(string.Empty, messungArray[3]);
                        // Messart keeps the raw code before Text is replaced in each case below by
                        // a localized label.
                        messung.Messart = messung.Text;
                        switch (messung.Text)
                        {
                            #region case "RSLD"

                            case "RSLD":
                                messung.MessartID = MessartID.MT_RSLD;
                                //Messungsbezeichnung aus der Messwertvariable auslesen und setzen
                                messung.Text = Properties.Resources.PROTECTIVE_EARTH_RESISTANCE;

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertRSLD = new Messwert();
                                messwertRSLD.Variable = "RSLD";
                                messwertRSLD.VariableID = MessGrößenID.MT_RSLDOSE;
                                messwertRSLD.Unit = Einheiten.Ohm;
                                messwertRSLD.UpperToleranz = "0";
                                messwertRSLD.LowerToleranz = "0";

                                // A value field is laid out as five characters of number starting
                                // at index 0 and a unit starting at index 5; this check makes sure
                                // Substring(5, 3) cannot run past the end, and characters after
                                // index 7 are ignored.
                                if ((messungArray[4].Length >= 8))
                                {
                                    // For an eight-character field made of "0.123" followed by a
                                    // three-character unit, the unit part is the last three
                                    // characters and the number part is "0.123".
                                    string exponent = messungArray[4].Substring(5, 3);
                                    // NUL characters are removed before Trim because String.Trim
                                    // does not treat '\0' as whitespace, and the cleaned unit is
                                    // turned into an exponent string by GetExponentFromEinheit.
                                    exponent = Messwert.GetExponentFromEinheit(exponent.Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent) 
                                    // The value is stored as text: the trimmed number followed
                                    // directly by the exponent string, with no numeric conversion
                                    // here.
                                    messwertRSLD.Value = messungArray[4].Substring(0, 5).Trim() + exponent;
                                }
                                // The measurement is added even when the field was too short; in
                                // that case Value keeps whatever Messwert starts with.
                                messung.MesswerteList.Add(messwertRSLD);

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertISLD = new Messwert();
                                messwertISLD.Variable = "ISLD";
                                messwertISLD.VariableID = MessGrößenID.MT_ISLDOSE;
                                messwertISLD.Unit = Einheiten.Ampere;
                                messwertISLD.UpperToleranz = "0";
                                messwertISLD.LowerToleranz = "0";
                                // In each case that has two values, only the second one (ISLD,
                                // ISLF or UISO) is marked as successful here; the first keeps its
                                // default.
                                messwertISLD.Erfolgreich = true;

                                // The current field has a two-character unit at index 5, so seven
                                // characters are enough.
                                if ((messungArray[5].Length >= 7))
                                {
                                    string exponent60325 = messungArray[5].Substring(5, 2);
                                    exponent60325 = Messwert.GetExponentFromEinheit(exponent60325.Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)                                     
                                    messwertISLD.Value = messungArray[5].Substring(0, 5).Trim() + exponent60325;
                                }
                                messung.MesswerteList.Add(messwertISLD);
                                break;

                            #endregion Case "RSLD"

                            #region case "RSLF"

                            case "RSLF":
                                // Parsed exactly like RSLD, field by field; only the MessartID and
                                // the VariableIDs differ, and both cases use the same protective
                                // earth resistance label.
                                messung.MessartID = MessartID.MT_RSLF;
                                //Messungsbezeichnung aus der Messwertvariable auslesen und setzen
                                messung.Text = Properties.Resources.PROTECTIVE_EARTH_RESISTANCE; ;

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertRSLF = new Messwert();
                                messwertRSLF.Variable = "RSLF";
                                messwertRSLF.VariableID = MessGrößenID.MT_RSLFEST;
                                messwertRSLF.Unit = Einheiten.Ohm;
                                messwertRSLF.UpperToleranz = "0";
                                messwertRSLF.LowerToleranz = "0";

                                if ((messungArray[4].Length >= 8))
                                {
                                    string exponent = messungArray[4].Substring(5, 3);
                                    exponent = Messwert.GetExponentFromEinheit(exponent.Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)
                                    messwertRSLF.Value = messungArray[4].Substring(0, 5).Trim() + exponent;
                                }
                                messung.MesswerteList.Add(messwertRSLF);

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertISLF = new Messwert();
                                messwertISLF.Variable = "ISLF";
                                messwertISLF.VariableID = MessGrößenID.MT_ISLFEST;
                                messwertISLF.Unit = Einheiten.Ampere;
                                messwertISLF.UpperToleranz = "0";
                                messwertISLF.LowerToleranz = "0";
                                messwertISLF.Erfolgreich = true;

                                // Same two-character unit layout as the ISLD current field.
                                if ((messungArray[5].Length >= 7))
                                {
                                    string exponent60325 = messungArray[5].Substring(5, 2);
                                    exponent60325 = Messwert.GetExponentFromEinheit(exponent60325.Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent) 
                                    messwertISLF.Value = messungArray[5].Substring(0, 5).Trim() + exponent60325;
                                }
                                messung.MesswerteList.Add(messwertISLF);
                                break;

                            #endregion Case "RSLF"

                            #region case "RISO"

                            // Insulation resistance has a four-character unit at index 5, so field
                            // 4 needs at least nine characters.
                            case "RISO":
                                messung.MessartID = MessartID.MT_RISO;
                                //Messungsbezeichnung aus der Messwertvariable auslesen und setzen
                                messung.Text = Properties.Resources.INSULATION_RESISTANCE; ;

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertRISO = new Messwert();
                                messwertRISO.Variable = "RISO";
                                messwertRISO.VariableID = MessGrößenID.MT_RISO;
                                messwertRISO.Unit = Einheiten.Ohm;
                                messwertRISO.UpperToleranz = "0";
                                messwertRISO.LowerToleranz = "0";

                                if ((messungArray[4].Length >= 9))
                                {
                                    string exponent = Messwert.GetExponentFromEinheit(messungArray[4].Substring(5, 4).Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)                    
                                    messwertRISO.Value = messungArray[4].Substring(0, 5).Trim() + exponent;
                                }
                                messung.MesswerteList.Add(messwertRISO);

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertUISO = new Messwert();
                                messwertUISO.Variable = "UISO";
                                messwertUISO.VariableID = MessGrößenID.MT_UISO;
                                messwertUISO.Unit = Einheiten.Volt;
                                messwertUISO.UpperToleranz = "0";
                                messwertUISO.LowerToleranz = "0";
                                messwertUISO.Erfolgreich = true;

                                // The voltage field uses a different layout: a four-character
                                // number at index 0, the character at index 4 left out, and a
                                // single unit character at index 5.
                                if ((messungArray[5].Length >= 6))
                                {
                                    // Only Trim is applied to this one-character unit, without the
                                    // NUL removal used for the other fields.
                                    string exponent60325 = Messwert.GetExponentFromEinheit(messungArray[5].Substring(5, 1).Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)
                                    messwertUISO.Value = messungArray[5].Substring(0, 4).Trim() + exponent60325;
                                }
                                messung.MesswerteList.Add(messwertUISO);
                                break;

                            #endregion Case "RISO"

                            #region case "IDIF"

                            case "IDIF":
                                messung.MessartID = MessartID.MT_IDIF;
                                //Messungsbezeichnung aus der Messwertvariable auslesen und setzen
                                messung.Text = Properties.Resources.DIFFERENTIAL_CURRENT;

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwertIDIF = new Messwert();
                                // Unlike the other cases, the variable name "ID" is not the same
                                // as the measurement code.
                                messwertIDIF.Variable = "ID";
                                messwertIDIF.VariableID = MessGrößenID.MT_ID;
                                messwertIDIF.Unit = Einheiten.Ampere;
                                messwertIDIF.UpperToleranz = "0";
                                messwertIDIF.LowerToleranz = "0";

                                // A single current value with a two-character unit at index 5;
                                // field 5 is not read in this case.
                                if ((messungArray[4].Length >= 7))
                                {
                                    string exponent60947 = Messwert.GetExponentFromEinheit(messungArray[4].Substring(5, 2).Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)
                                    messwertIDIF.Value = messungArray[4].Substring(0, 5).Trim() + exponent60947;
                                }
                                messung.MesswerteList.Add(messwertIDIF);
                                break;

                            #endregion Case "IDIF"

                            #region case "IBER"

                            // Same single-field layout as IDIF, stored under the variable name
                            // "IB".
                            case "IBER":
                                messung.MessartID = MessartID.MT_IBER;
                                //Messungsbezeichnung aus der Messwertvariable auslesen und setzen
                                messung.Text = Properties.Resources.CONTACT_CURRENT;

                                //Messwert aus der Messwertvariable auslesen und setzen
                                Messwert messwert = new Messwert();
                                messwert.Variable = "IB";
                                messwert.VariableID = MessGrößenID.MT_IB;
                                messwert.UpperToleranz = "0";
                                messwert.LowerToleranz = "0";
                                messwert.Unit = Einheiten.Ampere;

                                // With fewer than seven characters the value stays unset, but the
                                // Messwert is still added to the list.
                                if ((messungArray[4].Length >= 7))
                                {
                                    string exponent = Messwert.GetExponentFromEinheit(messungArray[4].Substring(5, 2).Replace("\0", "").Trim());//Einheitenspezifischer Exponent (aus dem IEC61557-3 Dokument entnommen, Einheit->Exponent)
                                    messwert.Value = messungArray[4].Substring(0, 5).Trim() + exponent;
                                }
                                messung.MesswerteList.Add(messwert);
                                break;

                            #endregion Case "IBER"

                            // An unknown code still yields a Messung whose Messart and Text hold
                            // the raw code and whose measurement list stays empty, so callers have
                            // to check MessartID rather than null.
                            default:
                                messung.MessartID = MessartID.NO_MEASUREMENT_ID;
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is swallowed; if it is thrown after the Messung has been
                    // created, the partly filled object is returned instead of null.
                    ex.Message.ToString();
                }
            }

            return messung;
        }

        /// <summary>
        /// Builds a new list on every call, so callers can change it without affecting later calls.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            // Lists six object types in a fixed order, from System down to EINZELMESSUNG.
            List<ObjektTypes> returnValue = new List<ObjektTypes>();

            returnValue.Add(ObjektTypes.System);
            returnValue.Add(ObjektTypes.STUECKLISTE);
            returnValue.Add(ObjektTypes.PRUEFLING);
            returnValue.Add(ObjektTypes.PRUEFUNG_DIREKT);
            returnValue.Add(ObjektTypes.PRUEFUNG_RAMPE);
            returnValue.Add(ObjektTypes.EINZELMESSUNG);

            return returnValue;
        }
    }
}
