/*
 * Drives a measuring instrument over a serial port by sending text commands terminated by a
 * carriage return and turning the comma- and semicolon-separated replies into identity and
 * measurement objects. GetDeviceIdentData sends the ident query, hands the reply to ParseIdent,
 * reports progress in three steps and always closes the port and fires the thread-finished
 * callback. GetMeasurement sends three queries in a fixed order and stops at the first empty
 * reply. The private helpers cover the rest: they strip a reply prefix, split on ';' into records
 * and on ',' into fields, and map two-digit codes and measurement-type names to enum values, units
 * and display text.
 */
using QuariRo.Contracts.Progress;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QuariRo.Utilities;
using QuariRo.Contracts.DataObjects;

namespace QuariRo.Device.Profitest
{
    /// <summary>
    /// Instrument driver built on the shared Testdevice serial logic; errors are not thrown to
    /// callers but recorded in Error and ErrorMessage.
    /// </summary>
    public class Profitest_C : Testdevice, QuariRo.Contracts.TestDevice.IDevice
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Profitest_C));

        /// <summary>
        /// Creates a driver with no completion callback, so GetDeviceIdentData finishes without
        /// notifying anyone.
        /// </summary>
        public Profitest_C()
            : base()
        {
            Initialize();            
        }

        public Profitest_C(Contracts.DelegateThreadFinished delegateThreadFinished)
            : base()
        {
            Initialize();
            // Set after Initialize so that GetDeviceIdentData can report
            // ThreadID.GetDeviceIdentData through this callback when it ends.
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// DeviceID must be assigned first because the ComPortSettings constructor is given
        /// DeviceID.
        /// </summary>
        private void Initialize()
        {
            DeviceID = Contracts.Enums.DeviceID.Profitest_C;
            ComPortSettings = new ComPortSettings(DeviceID, false);
        }

        /// <summary>
        /// Queries and parses the identity string; success is signalled by Error staying false and
        /// Ident being replaced, failure by Error and ErrorMessage.
        /// </summary>
        public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
        {
            log.Info("Profitest Identstring abfragen");
            this.Error = false;
            // Clears every cached ident field before the query so that values from an earlier
            // device are not left behind if this query fails.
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
                log.Info("Gesendet:" + Utilities.Statics.MDCommandProfitest_C.IDN_GET_IDENT);
                // A null reply is taken as "no instrument answered" and turned into an exception,
                // which the catch below turns into Error and ErrorMessage.
                string identString = SendData(Utilities.Statics.MDCommandProfitest_C.IDN_GET_IDENT, "\r");
                if (progress != null)
                    progress.Report(new CYTETIA.Core.ProgressInfo(1, 3, ""));

                if (identString == null)
                {
                    throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }

                log.Info("Empfangen:" + identString);

                // Ident auswerten / zerlegen
                this.Ident = ParseIdent(identString);

                if (progress != null)
                    progress.Report(new CYTETIA.Core.ProgressInfo(2, 3, ""));

                // Waits half a second between the second and third progress steps before the
                // method reports completion.
                Thread.Sleep(500);

                if (progress != null)
                    progress.Report(new CYTETIA.Core.ProgressInfo(3, 3, ""));

                log.Info("Identstring abrufen erfolgreich ()");
            }
            catch (Exception e)
            {
                // Also catches the exception that ParseIdent throws for a short ident string, so a
                // malformed reply shows up as an error message rather than an exception.
                this.Error = true;
                this.ErrorMessage = e.Message.ToString();
                log.Error(e);
            }
            finally
            {
                // Runs on success and failure alike, so the port is closed and the callback always
                // fires once per call.
                CloseComPort();
                if (this.DelegateThreadFinished != null)
                {
                    this.DelegateThreadFinished(Contracts.Enums.ThreadID.GetDeviceIdentData);
                }
            }
        }

        /// <summary>
        /// Sends status, data and measurement-type queries in that order; the replies are only
        /// logged, and the returned state keeps its initial value in every path.
        /// </summary>
        public override Contracts.Enums.MessungOnlineState GetMeasurement()
        {
            // Stays No_Messung_Aktiv; nothing below assigns it another value.
            Contracts.Enums.MessungOnlineState state = Contracts.Enums.MessungOnlineState.No_Messung_Aktiv;
            Error = false;
            try
            {
                log.Info("Gesendet:" + Utilities.Statics.MDCommandMetriso.MES_GET_STATUS);
                // Each of the three queries aborts the rest when its reply is null, so a missing
                // status reply means the data and type queries are never sent.
                string messungStatusString = SendData(Utilities.Statics.MDCommandMetriso.MES_GET_STATUS, "\r");
                if (messungStatusString == null)
                {
                    throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }

                log.Info("Empfangen:" + messungStatusString);
                log.Info("Status Metriso 5000D-PI abrufen");

                log.Info("Gesendet:" + Utilities.Statics.MDCommandMetriso.MES_GET_DATA);
                string messungStatusData = SendData(Utilities.Statics.MDCommandMetriso.MES_GET_DATA, "\r");
                if (messungStatusData == null)
                {
                    throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }

                log.Info("Empfangen:" + messungStatusData);
                log.Info("Messwerte Metriso 5000D-PI abrufen");

                log.Info("Gesendet:" + Utilities.Statics.MDCommandMetriso.MES_GET_ART);
                string messartString = SendData(Utilities.Statics.MDCommandMetriso.MES_GET_ART, "\r");
                if (messartString == null)
                {
                    throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }

                log.Info("Empfangen:" + messartString);
                log.Info("Messart Metriso 5000D-PI abrufen");
                // One second pause after the last query, inside the try, so it is skipped when an
                // earlier query fails.
                Thread.Sleep(1000);
            }
            catch (Exception e)
            {
                Error = true;
                ErrorMessage = e.Message.ToString();
                // On failure any previously stored measurement is dropped, so callers must not
                // read Messung after Error is set.
                Messung = null;
            }

            return state;
        }

        /// <summary>
        /// Virtual so a derived device can read a different ident layout; this version needs at
        /// least eight comma-separated fields and ignores fields 0 and 6.
        /// </summary>
        protected virtual QuariRo.Dataobjects.Ident ParseIdent(string identString)
        {
            QuariRo.Dataobjects.Ident ident = new Dataobjects.Ident();
            // Fields are addressed by position: 1 is the type, 2 the order number, 3 a date, 4 and
            // 5 the firmware parts and 7 the serial number.
            string[] splistResult = identString.Split(new char[] {','});
            if (splistResult.Length >= 8)
            {
                // Firmware joins fields 4 and 5 with one space after trimming each, and Hardware
                // then receives the same text.
                ident.Firmware = splistResult[4].Trim() + " " + splistResult[5].Trim();
                ident.Gerätetyp = splistResult[1].Trim();
                ident.Hardware = ident.Firmware;
                ident.Hersteller = "QUARIRO";
                ident.OrderNummer = splistResult[2].Trim();
                ident.InternOrderNummer = splistResult[2].Trim();                
                ident.InternType = splistResult[1].Trim();
                ident.Seriennummer = splistResult[7].Trim();
                // Cuts the serial at the last '$', for example "A12$X" becomes "A12" and "A$B$C"
                // becomes "A$B"; unlike the plain assignment above, this path does not trim.
                if (splistResult[7].Contains("$"))
                {
                    ident.Seriennummer = splistResult[7].Substring(0, splistResult[7].LastIndexOf("$"));
                }                
                ident.Kalibrierungsdatum = Properties.Resources.UNKNOWN;
                ident.AdjustmentDatum = Properties.Resources.UNKNOWN;
                
                // Field 3 is rearranged only when it has at least eight characters; characters
                // ABCDEFGH become "EFGH-CD-AB", and a shorter field leaves both dates at the
                // UNKNOWN text.
                if (splistResult[3].Length >= 8)
                {
                    ident.AdjustmentDatum = splistResult[3].Substring(4, 4) + "-" + splistResult[3].Substring(2, 2) + "-" + splistResult[3].Substring(0, 2);
                    ident.Kalibrierungsdatum = splistResult[3].Substring(4, 4) + "-" + splistResult[3].Substring(2, 2) + "-" + splistResult[3].Substring(0, 2);
                }                
                ident.RekalibrierungsDatum = Properties.Resources.UNKNOWN;
                ident.Protokoll = Properties.Resources.UNKNOWN;
                ident.XML = Properties.Resources.UNKNOWN;
            }
            else
            {
                // Fewer than eight fields is treated as no usable data; the exception reaches the
                // caller's catch.
                log.Error("Identstring Profitest C zu klein: " + identString);
                throw new Exception(Properties.Resources.NO_DATA);
            }            
            return ident;
        }

        /// <summary>
        /// Turns a "PARAM0=" reply into name/value pairs; for example "PARAM0=a,1;b,2" yields two
        /// parameters with Selectionlist "a" and "b".
        /// </summary>
        private List<Dataobjects.Parameter> ParseParams(string paramString)
        {
            List<Dataobjects.Parameter> parameterList = new List<Dataobjects.Parameter>();
            // Only the "PARAM0=" text is removed before splitting; it is removed wherever it
            // occurs, not just at the start.
            string[] splistResult = paramString.Replace("PARAM0=", "").Split(new char[] { ';' });
            // A reply with a single ';' segment, such as "PARAM0=a,1", yields an empty list rather
            // than one parameter.
            if (splistResult.Length >= 2)
            {
                foreach (string i in splistResult)
                {
                    String[] param = i.Split(new char[] { ',' });
                    // Segments with fewer than two comma fields, such as an empty trailing
                    // segment, are skipped; fields after the second are ignored.
                    if (param.Length >= 2)
                    {
                        Dataobjects.Parameter parameter = new Dataobjects.Parameter();
                        parameter.Selectionlist = param[0];
                        parameter.Value = param[1];
                        parameterList.Add(parameter);
                    }
                }

            }
            return parameterList;
        }

        /// <summary>
        /// Builds one Messung from a "WERTE0=" reply, or returns null when the reply has fewer than
        /// two ';' segments.
        /// </summary>
        private Dataobjects.Messung ParseMesswert(string messwerteString, Contracts.Enums.MessartID messartID, bool completed)
        {
            Dataobjects.Messung messung = null;
            // For example "WERTE0=01,5MOHM;02,500V" splits into two records that become RISO with
            // value "5M" and UISO with value "500".
            string[] splistResult = messwerteString.Replace("WERTE0=", "").Split(new char[] { ';' });
            if (splistResult.Length >= 2)
            {
                messung = new Dataobjects.Messung();
                messung.Komplett = completed;
                messung.MessartID = messartID;
                messung.Messart = GetMessart(messartID);
                // The timestamp is the local time of parsing as a culture-formatted string, not a
                // time supplied by the instrument.
                messung.Datum = DateTime.Now.ToString();
                messung.Erfolgreich = true;
                messung.Identnummer = string.Empty;
                messung.Text = GetMessartText(messartID);
                foreach (string measurenUnitString in splistResult)
                {
                    string[] measurenePram = measurenUnitString.Split(new char[] { ',' });
                    // Records with fewer than two comma fields are skipped, so a trailing ';' does
                    // not add an empty value.
                    if (measurenePram.Length >= 2)
                    {
                        string ID = measurenePram[0];
                        string value = measurenePram[1];
                        Dataobjects.Messwert messwert = GetMesswert(ID, value);
                        messung.MesswerteList.Add(messwert);
                    }
                }
            }
            return messung;
        }

        /// <summary>
        /// Reads a status reply after removing "ESR0="; the measurement counts as finished when the
        /// third ';' field is anything other than "06".
        /// </summary>
        private bool IsMessungFinnished(string status)
        {
            bool result = false;
            // For example "ESR0=a;b;06" gives false, "ESR0=a;b;00" gives true, and a reply with
            // fewer than three fields gives false.
            string[] splistResult = status.Replace("ESR0=", "").Split(new char[] { ';' });
            if (splistResult.Length >= 3)
            {
                if (splistResult[2] != "06")
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the two-digit record code to a measured quantity and its short label, then fills in
        /// unit and cleaned value.
        /// </summary>
        private Dataobjects.Messwert GetMesswert(string id, string value)
        {
            Dataobjects.Messwert messwert = null;
            switch (id)
            {
                case "01": //Sperrwert Riso DC
                    
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.IsoResistance;
                        messwert.Variable =  "RISO";
                    break;
                case "02": //"Messspannung Uiso DC" = Test voltage since V3.00
                    
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.DC_Voltage;
                        messwert.Variable = "UISO";
                    break;
                case "03": //Messfrequenz
                    
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.Frequenz;
                        messwert.Variable = "f";
                     break;
                case "04": //testdauer
                   
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.Zeitspanne;
                        messwert.Variable = "t";
                    break;
                case "05": //testdauer
                    
                    // Codes "04" and "05" produce identical Messwert objects, so both appear as
                    // time span "t" and cannot be told apart afterwards.
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.Zeitspanne;
                        messwert.Variable = "t";

                    break;
                case "06": //PI
                   
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.PI;
                        messwert.Variable = "PI";
                     break;
                case "07": // "Individual value(s) for PI"
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.PI_SingleValue;
                        messwert.Variable = "MW PI 1";
                    break;
                case "08": //"Diagnosis ratio  "
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.DAR;
                        messwert.Variable = "DAR";
                    break;
                case "09": // "Individual value(s) for DAR"
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.DAR_SingleValue;
                        messwert.Variable = "MW DAR 1";
                    break;
                case "10": // "Residual voltage Udc"
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.ResidualVoltage;
                        messwert.Variable = "UD";
                    break;
                case "11": // "Capacity Cs"
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.Kapacity;
                        messwert.Variable = "C";
                    break;
                case "12":  // "Discharge impulse  "
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.DischargeImpulse;
                        messwert.Variable = "DD";
                    break;
                case "13": // "Step voltage test level u"
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.TestVoltage;
                        messwert.Variable = "HSP U";
                     break;
                case "14": //Step voltage test current
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.StepVoltageCurrent;
                        messwert.Variable = "HSP I";
                    break;
                case "15": //"Step voltage  time till BD or limit"
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.StepVoltageTime;
                        messwert.Variable = "HSP Phi";


                    break;
                case "16": //Battery monitoring value (internal battery)
                    messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.BatteryInternal;
                        messwert.Variable = "AKKU";
                    break;
                case "17": //Battery monitoring value (battery on mains unit)
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.BatteryMainsUnit;
                        messwert.Variable = "Li Bat";
                    break;
                case "18": //Measuring current Iiso DC
                     messwert = new Dataobjects.Messwert();
                        messwert.VariableID = Contracts.Enums.MessGrößenID.DC_Current;
                        messwert.Variable = "IISO";
                    break;
                default:
                    break;
            }
            // The unit comes from the quantity's VariableID, not from the reply, so the unit text
            // stripped by GetValue is not used.
            messwert.Unit = Dataobjects.Messwert.GetEinheit(messwert.VariableID);
            messwert.Value = GetValue(value);
            return messwert;
        }

        /// <summary>
        /// Removes NUL characters and the unit suffixes "OHM", "A", "V" and "HZ" by ordinal,
        /// case-sensitive replacement, for example "1.5MOHM\0" becomes "1.5M".
        /// </summary>
        private string GetValue(string messwert)
        {
            string result = messwert.Replace("\0", "");
            result = result.Replace("OHM", "");
            // Removes every capital A anywhere in the text, so "2.0MA" becomes "2.0M", leaving the
            // scale letter in place.
            result = result.Replace("A", "");
            result = result.Replace("V", "");
            result = result.Replace("HZ", "");
            return result;
        }

        /// <summary>
        /// Tests the names in a fixed order and the first substring match wins, so a text
        /// containing both "ISO" and "U" maps to IsoResistance; no match gives NO_MEASUREMENT_ID.
        /// </summary>
        private Contracts.Enums.MessartID GetMessart(string messart)
        {
            Contracts.Enums.MessartID messartID = Contracts.Enums.MessartID.NO_MEASUREMENT_ID;
            if (messart.Contains("ISO"))
            {
                messartID = Contracts.Enums.MessartID.IsoResistance;
            }
            else if (messart.Contains("DAPI"))
            {
                messartID = Contracts.Enums.MessartID.Polarisationsindex;
            }
            else if (messart.Contains("BRK"))
            {
                messartID = Contracts.Enums.MessartID.DurchbruchSpannung;
            }
            else if (messart.Contains("CDD"))
            {
                messartID = Contracts.Enums.MessartID.KapazitaetTestMessung;
            }
            else if(messart.Contains("STEP"))
            {
                messartID = Contracts.Enums.MessartID.SchrittSpannung;
            }
            else if (messart.Contains("U"))
            {
                // Checked last because "U" is the shortest and broadest pattern.
                messartID = Contracts.Enums.MessartID.RestSpannung;
            }            
            return messartID;
        }

        /// <summary>
        /// Reverse mapping from enum to short name; unlisted values give an empty string.
        /// </summary>
        private string GetMessart(Contracts.Enums.MessartID messartID)
        {
            string result = string.Empty;
            switch (messartID)
            {
                case Contracts.Enums.MessartID.IsoResistance:
                    // "RISO" still contains "ISO", so passing this name to the string overload
                    // gives back IsoResistance.
                    result = "RISO";
                    break;
                case Contracts.Enums.MessartID.Polarisationsindex:
                    result = "DAPI";
                    break;
                case Contracts.Enums.MessartID.DurchbruchSpannung:
                    result = "BRK";
                    break;
                case Contracts.Enums.MessartID.KapazitaetTestMessung:
                    result = "CDD";
                    break;
                case Contracts.Enums.MessartID.SchrittSpannung:
                    result = "STEP";
                    break;
                case Contracts.Enums.MessartID.RestSpannung:
                    result = "U";
                    break;                
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the localized display text for a measurement type, used as Messung.Text by
        /// ParseMesswert.
        /// </summary>
        private string GetMessartText(Contracts.Enums.MessartID messartID)
        {
            string result = string.Empty;
            switch (messartID)
            {
                case Contracts.Enums.MessartID.IsoResistance:
                    result = Properties.Resources.INSULATION_TEST;
                    break;
                case Contracts.Enums.MessartID.Polarisationsindex:
                    result = Properties.Resources.POLARIZATION_INDEX_DAR;
                    break;
                case Contracts.Enums.MessartID.DurchbruchSpannung:
                    result = Properties.Resources.BREAKDOWN_VOLTAGE;
                    break;
                case Contracts.Enums.MessartID.KapazitaetTestMessung:
                    result = Properties.Resources.CAPACITANCE_MEASUREMENT_DD;
                    break;
                case Contracts.Enums.MessartID.SchrittSpannung:
                    result = Properties.Resources.STEP_VOLTAGE;
                    break;
                case Contracts.Enums.MessartID.RestSpannung:
                   result = Properties.Resources.RESIDUAL_VOLTAGE_TEST;
                   break;
                // Any other type, including NO_MEASUREMENT_ID, leaves the text empty.
                default:
                    break;
            }
            return result;
        }

    }
}
