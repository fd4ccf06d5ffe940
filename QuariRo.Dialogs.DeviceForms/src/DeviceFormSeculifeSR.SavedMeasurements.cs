/*
 * Turns a finished measurement on the test device into stored records and rows of the measurement
 * grid, and handles the grid's save, delete, export and display controls. SaveMeasurement asks the
 * device for a values reply and a parameters reply, splits both on semicolons and, when both name
 * the same kind in field 1, builds a Messung whose values GetMesswerteList rates against the limit
 * entries in myAktuellerGrenzwert. An IP measurement becomes two records, AC then DC. Each record
 * is appended to myMessungenAL and, through AddMeasurementToTable, to the first table of the
 * DataSet bound to the grid, so list position and grid row index run in parallel; the delete
 * handlers remove from both at the same index to keep it so. GetAktuellenGrenzwert looks limit
 * entries up in the device limits by measurement and variation, giving AC before DC where both
 * exist, the order the IP rating reads at indices 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Device.Secutest;
using QuariRo.Datalogic;
using QuariRo.Limits;
using Infralution.Localization;
using QuariRo.Contracts.Enums;
using QuariRo.Device.Profitest;
using QuariRo.Export;
using Grenzwert = QuariRo.Limits.Grenzwert;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Device.Minitest;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormSeculifeSR :  DeviceBase , IDeviceForm
    {
        #region Speichern

        /// <summary>
        /// Reads the last result from the device with two commands, values first and parameters
        /// second, and parses them only when each reply still has text after RemoveErrorCode.
        /// Speichern is set only when the parsed result was stored. When a reply is empty, the
        /// error dialog ends with that raw reply; the values reply is checked first, so it is the
        /// one shown when both fail.
        /// </summary>
        private bool SaveMeasurement()
        {
            bool result = true;

            string messwerte = this.SendData(Statics.MDCommandSeculifeSR.MES_GET_VALUES);
            string parameter = this.SendData(Statics.MDCommandSeculifeSR.MES_GET_PARAMS);

            if (Testdevice.RemoveErrorCode(messwerte) != string.Empty)
            {
                if (Testdevice.RemoveErrorCode(parameter) != string.Empty)
                {
                    // The overload returns false without any message when no limit is selected for
                    // a rated kind or when the two replies disagree, and Speichern then keeps its
                    // previous value.
                    if (SaveMeasurement(messwerte, parameter))
                    {
                        Speichern = true;
                    }
                }
                else
                {
                    string message = Resources.NO_MEASUREMENT_RESULT_AVAILABLE + Environment.NewLine;
                    string message2 = Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
                    string message3 = Resources.RETURN_VALUE + ": " + parameter;

                    this.ShowErrorMessage(message + message2 + message3);
                }
            }
            else
            {
                string message = Resources.NO_MEASUREMENT_RESULT_AVAILABLE + Environment.NewLine;
                string message2 = Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
                string message3 = Resources.RETURN_VALUE + ": " + messwerte;

                this.ShowErrorMessage(message + message2 + message3);
            }

            return result;
        }

        /// <summary>
        /// Parses the two semicolon-separated replies into one or two Messung records and appends
        /// them to both myMessungenAL and the grid. Field 1 of each reply names the kind, for
        /// example "RPE", and fields from index 2 on hold the values or parameters. Nothing is
        /// stored and false is returned when no limit is selected and the kind is not FUNCTEST,
        /// when either reply has fewer than three fields, or when the replies name different kinds,
        /// which keeps values and parameters of different measurements apart.
        /// </summary>
        private bool SaveMeasurement(string messwerte, string parameter)
        {
            bool result = false;
            string[] messung = messwerte.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Both splits drop empty fields, so a trailing semicolon adds no field and every index
            // counts only non-empty fields.
            string[] parameterString = parameter.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            // A function test is stored without limits; every other kind needs a selected limit
            // list.
            if ((myAktuellerGrenzwert != null) || (this.GetMessartID(parameterString[1]) == MessartID.SLSR_FUNCTEST))
            {
                if ((messung.Length > 2) && (parameterString.Length > 2) && (parameterString[1] == messung[1]))
                {
                    Messung myMessung = new Messung();
                    // The date is kept as text in the current culture's format and goes unchanged
                    // into the grid's date column.
                    myMessung.Datum = DateTime.Now.ToString();
                    // The record starts as not successful; SetBewertung is called on each record
                    // below before it reaches the list or the grid, whose status column copies
                    // Erfolgreich.
                    myMessung.Erfolgreich = false;
                    myMessung.Komplett = true;
                    myMessung.Messart = parameterString[1];
                    myMessung.MessartID = this.GetMessartID(parameterString[1]);
                    myMessung.Prüfer = string.Empty;
                    myMessung.TestdeviceIdentID = 0;
                    myMessung.Text = this.GetMessartText(parameterString[1]);

                    myMessung.MesswerteList = this.GetMesswerteList(messung);
                    myMessung.ParameterList = this.GetParameterList(parameterString);

                    // An IP reply carries one value list for two current types; it becomes two
                    // records, AC then DC, so each gets its own row, limit text and rating.
                    if (myMessung.MessartID == MessartID.SLSR_IP)
                    {
                        // Both copies start from the original's date, parameter list and text,
                        // then get their own kind name, ID and value list.
                        Messung myMessungAC = myMessung.Copy();
                        Messung myMessungDC = myMessung.Copy();

                        myMessungAC.Messart = "IP (AC)";
                        myMessungAC.MessartID = MessartID.SLSR_IP_AC;
                        // Each record gets the MessartID of its part. AddMeasurementToTable uses the
                        // DC ID to take the second limit entry; the AC record takes the first.
                        myMessungDC.MessartID = MessartID.SLSR_IP_DC;
                        myMessungDC.Messart = "IP (DC)";

                        myMessungAC.MesswerteList.Clear();
                        myMessungDC.MesswerteList.Clear();

                        // The split happens only with exactly four parsed values; otherwise both
                        // copies keep empty value lists. Positions count parsed fields, so with
                        // fields 2 to 5 all in "symbol value unit" form, index 1 is field 3, rated
                        // with the first limit entry, and index 2 is field 4, rated with the
                        // second. Each record lists its own value first, then the values at index
                        // 0 and 3.
                        if (myMessung.MesswerteList.Count == 4)
                        {
                            myMessungAC.MesswerteList.Add(myMessung.MesswerteList[1]);
                            myMessungAC.MesswerteList.Add(myMessung.MesswerteList[0]);
                            myMessungAC.MesswerteList.Add(myMessung.MesswerteList[3]);

                            myMessungDC.MesswerteList.Add(myMessung.MesswerteList[2]);
                            myMessungDC.MesswerteList.Add(myMessung.MesswerteList[0]);
                            myMessungDC.MesswerteList.Add(myMessung.MesswerteList[3]);
                        }

                        myMessungAC.SetBewertung();
                        myMessungDC.SetBewertung();

                        // AC is listed and shown before DC, so the AC row gets the lower row
                        // number and the pair lands in consecutive grid rows.
                        myMessungenAL.Add(myMessungAC);
                        this.AddMeasurementToTable(myMessungAC);

                        myMessungenAL.Add(myMessungDC);
                        this.AddMeasurementToTable(myMessungDC);
                    }
                    else
                    {
                        myMessung.SetBewertung();

                        myMessungenAL.Add(myMessung);
                        this.AddMeasurementToTable(myMessung);
                    }

                    // Any stored record makes both delete buttons usable; the delete handlers
                    // disable them again once the grid is empty.
                    this.button_Messungen_löschen_alle.Enabled = true;
                    this.button_Messungen_löschen.Enabled = true;

                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the kind name from field 1 of a reply to its MessartID with an exact,
        /// case-sensitive match; any other name, including an empty one, yields MessartID.Folgende.
        /// </summary>
        private MessartID GetMessartID(string messart)
        {
            MessartID messartID = MessartID.Folgende;

            if (messart == "RPE")
            {
                messartID = MessartID.SLSR_RPE;
            }
            else if (messart == "RINS")
            {
                messartID = MessartID.SLSR_RINS;
            }
            else if (messart == "IE")
            {
                messartID = MessartID.SLSR_IE;
            }
            else if (messart == "IT")
            {
                messartID = MessartID.SLSR_IT;
            }
            else if (messart == "IP")
            {
                messartID = MessartID.SLSR_IP;
            }
            else if (messart == "IAP")
            {
                messartID = MessartID.SLSR_IAP;
            }
            else if (messart == "FUNCTEST")
            {
                messartID = MessartID.SLSR_FUNCTEST;
            }
            else if (messart == "LINEVOLTAGE")
            {
                messartID = MessartID.SLSR_LINEVOLTAGE;
            }

            return messartID;
        }

        /// <summary>
        /// Gives the localized display name for a kind; unknown names come back unchanged, so the
        /// record text falls back to the device's own name.
        /// </summary>
        private string GetMessartText(string messart)
        {
            string messartText = messart;

            if (messart == "RPE")
            {
                messartText = Resources.PROTECTIVE_EARTH_RESISTANCE;
            }
            else if (messart == "RINS")
            {
                messartText = Resources.INSULATION_RESISTANCE;
            }
            else if (messart == "IE")
            {
                messartText = Resources.DEVICE_LEAKAGE;
            }
            else if (messart == "IT")
            {
                messartText = Resources.CONTACT_CURRENT;
            }
            else if (messart == "IP")
            {
                messartText = Resources.PATIENT_LEAKAGE_CURRENT;
            }
            else if (messart == "IAP")
            {
                messartText = Resources.LEAKAGE_FROM_APPLIED_PARTS;
            }
            else if (messart == "FUNCTEST")
            {
                messartText = Resources.FUNCTION_TEST;
            }
            else if (messart == "LINEVOLTAGE")
            {
                messartText = Resources.CONTINUOUS_VOLTAGE;
            }

            return messartText;
        }

        /// <summary>
        /// Maps a value symbol such as "R" or "IDC" to its MessGrößenID by exact match; any other
        /// symbol yields MessGrößenID.Folgende.
        /// </summary>
        private MessGrößenID GetMessGrößenID(MessartID messartID, string messgröße)
        {
            MessGrößenID messWertID = MessGrößenID.Folgende;

            if (messgröße == "R")
            {
                messWertID = MessGrößenID.SLSR_R;
            }
            else if (messgröße == "U")
            {
                messWertID = MessGrößenID.SLSR_U;
            }
            else if (messgröße == "I")
            {
                messWertID = MessGrößenID.SLSR_I;
            }
            else if (messgröße == "IAC")
            {
                messWertID = MessGrößenID.SLSR_IAC;
            }
            else if (messgröße == "IDC")
            {
                messWertID = MessGrößenID.SLSR_IDC;
            }
            else if (messgröße == "UDC")
            {
                messWertID = MessGrößenID.SLSR_UDC;
            }
            else if (messgröße == "P")
            {
                messWertID = MessGrößenID.SLSR_P;
            }
            else if (messgröße == "S")
            {
                messWertID = MessGrößenID.SLSR_S;
            }

            return messWertID;
        }

        /// <summary>
        /// Builds one Messwert for each field from index 2 on that splits into exactly three
        /// space-separated tokens; other fields are skipped, so list positions can differ from
        /// field positions. Example: "R 0.12 Ohm" gives Variable R, Value 0.12 and Unit Ohm. Only
        /// the value the kind rates gets limit text and a limit check; the others are marked
        /// successful.
        /// </summary>
        private List<Messwert> GetMesswerteList(string[] messung)
        {
            List<Messwert> messwerteList = new List<Messwert>();

            for (int i = 2; i < messung.Length; i++)
            {
                string[] messwertString = messung[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                if (messwertString.Length == 3)
                {
                    Messwert messwert = new Messwert();

                    // The kind is taken from field 1 of the values reply itself for each value,
                    // not from the parameters reply.
                    messwert.VariableID = this.GetMessGrößenID(this.GetMessartID(messung[1]), messwertString[0]);
                    messwert.Variable = messwertString[0];
                    messwert.Value = messwertString[1];
                    messwert.Unit = messwertString[2];
                    // Limit texts start empty with zero tolerances and are filled below only for
                    // the rated value.
                    messwert.Lowerlimit = string.Empty;
                    messwert.LowerToleranz = "0";
                    messwert.Sollwert = string.Empty;
                    messwert.Upperlimit = string.Empty;
                    messwert.UpperToleranz = "0";

                    // The rated value is field 2 for every kind except IP; for IP it is fields 3
                    // and 4, the two values SaveMeasurement later gives to the AC and the DC
                    // record.
                    if (((i == 2) && (this.GetMessartID(messung[1]) != MessartID.SLSR_IP)) ||
                        (((i == 3) || (i == 4)) && (this.GetMessartID(messung[1]) == MessartID.SLSR_IP)))
                    {
                        if ((myAktuellerGrenzwert != null) && (myAktuellerGrenzwert.Count > 0))
                        {
                            int index = 0;

                            // Field 4 of an IP reply uses the second limit entry when one exists;
                            // with a single entry both IP values are checked against the first.
                            // Every other case uses the first entry.
                            if ((MessartID.SLSR_IP == this.GetMessartID(messung[1])) && (i == 4) && (myAktuellerGrenzwert.Count > 1))
                            {
                                index = 1;
                            }

                            // With a target value, target and tolerances are copied and the lower
                            // and upper limit texts stay empty; otherwise each checked bound
                            // becomes a text with a comparison prefix.
                            if (myAktuellerGrenzwert[index].UseSollwert)
                            {
                                messwert.LowerToleranz = myAktuellerGrenzwert[index].LowerToleranz;
                                messwert.UpperToleranz = myAktuellerGrenzwert[index].UpperToleranz;
                                messwert.Sollwert = myAktuellerGrenzwert[index].Sollwert;
                            }
                            else
                            {
                                if (myAktuellerGrenzwert[index].UntererGrenzwertChecked)
                                {
                                    // For example Größer with Lowerlimit "1" gives ">1" and
                                    // GrößerGleich gives ">=1"; any other comparison leaves no
                                    // prefix and only the number.
                                    if (myAktuellerGrenzwert[index].UntererGrenzwertVergleich == MesswertBewertungsID.Größer)
                                    {
                                        messwert.Lowerlimit = ">";
                                    }
                                    else if (myAktuellerGrenzwert[index].UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich)
                                    {
                                        messwert.Lowerlimit = ">=";
                                    }

                                    messwert.Lowerlimit += myAktuellerGrenzwert[index].Lowerlimit;
                                }

                                if (myAktuellerGrenzwert[index].ObererGrenzwertChecked)
                                {
                                    // For example Kleiner with Upperlimit "10" gives "<10" and
                                    // KleinerGleich gives "<=10"; any other comparison leaves only
                                    // the number.
                                    if (myAktuellerGrenzwert[index].ObererGrenzwertVergleich == MesswertBewertungsID.Kleiner)
                                    {
                                        messwert.Upperlimit = "<";
                                    }
                                    else if (myAktuellerGrenzwert[index].ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich)
                                    {
                                        messwert.Upperlimit = "<=";
                                    }

                                    messwert.Upperlimit += myAktuellerGrenzwert[index].Upperlimit;
                                }
                            }

                            // The pass flag comes from the limit entry's own IsValueOK on the raw
                            // value text, not from the limit texts built above.
                            messwert.Erfolgreich = myAktuellerGrenzwert[index].IsValueOK(messwertString[1], null);
                        }
                        else if (this.GetMessartID(messung[1]) == MessartID.SLSR_FUNCTEST)
                        {
                            messwert.Erfolgreich = true;
                        }
                    }
                    else
                    {
                        messwert.Erfolgreich = true;
                    }

                    messwerteList.Add(messwert);
                }
            }

            return messwerteList;
        }

        /// <summary>
        /// AddMeasurementToTable shows the Value of the first entry in the test voltage column, so
        /// the list keeps the reply's field order.
        /// </summary>
        private List<Parameter> GetParameterList(string[] parameter)
        {
            List<Parameter> parameterList = new List<Parameter>();

            // Fields 0 and 1 are header fields, as in the values reply. Each later field is one
            // parameter; "symbol value unit" gives Selectionlist symbol and Value "value unit",
            // for example "U 500 V" gives U and "500 V". Any other field is kept whole as Value.
            for (int i = 2; i < parameter.Length; i++)
            {
                string[] parameterString = parameter[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                Parameter param = new Parameter();

                if (parameterString.Length == 3)
                {
                    param.Selectionlist = parameterString[0];
                    param.Value = parameterString[1] + " " + parameterString[2];
                }
                else
                {
                    // Trim drops the outer spaces that the split would have removed; Selectionlist
                    // stays unset for such a field.
                    param.Value = parameter[i].Trim();
                }

                parameterList.Add(param);
            }

            return parameterList;
        }

        private void AddMeasurementToTable(Messung messung)
        {
            // Appends one row for a record and then sets its status image and selects it. It has
            // to run after the record was added to myMessungenAL, because both the row number, the
            // list count as four digits such as "0001", and the grid row it decorates come from
            // that count.
            DataRow row = ((DataSet)this.dataGridView_Messwerte.DataSource).Tables[0].NewRow();

            // Messungs ID
            row[0] = this.myMessungenAL.Count.ToString("0000");

            // Object ID
            row[1] = string.Empty;

            if (this.mySelectedObjekt != null)
            {
                row[1] = this.mySelectedObjekt.Identnummer;
            }

            // Datum
            row[2] = messung.Datum;

            // Messart
            row[3] = messung.Messart;

            // Prüfspannung
            if ((messung.ParameterList.Count > 0) && (messung.MessartID != MessartID.SLSR_FUNCTEST))
            {
                // Column 4 shows the first parameter's Value, such as "500 V"; a function test or
                // a record without parameters leaves it empty.
                Parameter parameter = messung.ParameterList[0];
                row[4] = parameter.Value;
            }
            else
            {
                row[4] = string.Empty;
            }

            // A record without values, such as an IP pair whose reply did not give four values,
            // leaves the symbol, value and limit columns empty.
            if (messung.MesswerteList.Count > 0)
            {
                int index = 0;
                // Only a record's first value appears in the grid; for an IP record that is its
                // own AC or DC value, placed first by SaveMeasurement.
                Messwert messwert = messung.MesswerteList[0];

                // DC rows take their limit text from the second limit entry when two exist and
                // fall back to the first, matching the rating in GetMesswerteList.
                if ((messung.MessartID == MessartID.SLSR_IP_DC) && (myAktuellerGrenzwert != null) && (myAktuellerGrenzwert.Count > 1))
                {
                    index = 1;
                }

                row[5] = messwert.Variable;
                row[6] = Messwert.GetMesswert(messung, messwert.VariableID);
                row[7] = string.Empty;

                if ((myAktuellerGrenzwert != null) && (myAktuellerGrenzwert.Count > 0))
                {
                    // The limit entry only selects the layout; the text comes from the Messwert
                    // fields GetMesswerteList filled. With a target value the formatted target is
                    // followed by " (+/- 5%)" when the upper tolerance is 5; otherwise the lower
                    // and upper texts are joined by " --- ", each part present only when its bound
                    // is checked.
                    if (myAktuellerGrenzwert[index].UseSollwert)
                    {
                        row[7] = Messwert.GetMesswert(messwert.Sollwert, messwert.Unit) + " (+/- " + messwert.UpperToleranz + "%)";

                    }
                    else
                    {
                        if (myAktuellerGrenzwert[index].UntererGrenzwertChecked)
                        {
                            row[7] = Messwert.GetMesswert(messwert.Lowerlimit, messwert.Unit);
                        }

                        if (myAktuellerGrenzwert[index].ObererGrenzwertChecked)
                        {
                            if (row[7].ToString() != string.Empty)
                            {
                                row[7] += " --- ";
                            }

                            row[7] += Messwert.GetMesswert(messwert.Upperlimit, messwert.Unit);
                        }
                    }
                }
            }
            else
            {
                row[5] = string.Empty;
                row[6] = string.Empty;
                row[7] = string.Empty;
            }

            if (messung.Erfolgreich)
            {
                row[8] = Resources.OK;
            }
            else
            {
                row[8] = Resources.NOT_OK;
            }

            // The last column holds the record's pass flag as a bool;
            // dataGridView_Messwerte_CellFormatting reads it back to restore the status image, so
            // it must remain the last column.
            var columncount = ((DataSet)this.dataGridView_Messwerte.DataSource).Tables[0].Columns.Count;
            row[columncount - 1] = messung.Erfolgreich;
                
            ((DataSet)this.dataGridView_Messwerte.DataSource).Tables[0].Rows.Add(row);

            // The image goes into grid row myMessungenAL.Count - 1, which relies on grid rows and
            // list entries having the same order and count; a record without values gets no image
            // here.
            if (messung.Erfolgreich && messung.MesswerteList.Count > 0)
            {
                this.dataGridView_Messwerte.Rows[myMessungenAL.Count - 1].Cells[0].Value = this.imageList_Message.Images[0];
            }
            else if (messung.MesswerteList.Count > 0)
            {
                this.dataGridView_Messwerte.Rows[myMessungenAL.Count - 1].Cells[0].Value = this.imageList_Message.Images[1];
            }
            // The new row becomes the selection that the single-delete button acts on.
            this.mySelectedRow = this.dataGridView_Messwerte.Rows.Count - 1;
            this.dataGridView_Messwerte.Rows[this.mySelectedRow].Selected = true;
        }

        /// <summary>
        /// Picks the limit entries for a measurement and its variation from the device limits. Each
        /// handled pair yields one entry, except BUSY_IAP with Direct, which yields the AC entry
        /// first and the DC entry second, the order read at indices 0 and 1. An unhandled pair
        /// returns null instead of an empty list.
        /// </summary>
        private List<Grenzwert> GetAktuellenGrenzwert(SeculifeMessungen messungsID, SeculifeVariationen variationsID)
        {
            List<Grenzwert> grenzwerte = new List<Grenzwert>();

            if ((messungsID == SeculifeMessungen.BUSY_RPE) && (variationsID == SeculifeVariationen.Prüfdose))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_RPE_DOSE));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_RPE) && (variationsID == SeculifeVariationen.Festanschluss))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_RPE_FEST));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_RINS) && (variationsID == SeculifeVariationen.Schutzklasse1))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_SK1));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_RINS) && (variationsID == SeculifeVariationen.Schutzklasse2))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_SK2));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_RINS) && (variationsID == SeculifeVariationen.Festanschluss))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_FEST));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IE) && (variationsID == SeculifeVariationen.Direct))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_DIR));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IE) && (variationsID == SeculifeVariationen.Difference))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_DIF));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IE) && (variationsID == SeculifeVariationen.Alternativ))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_ALT));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IT) && (variationsID == SeculifeVariationen.Direct))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DIR));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IT) && (variationsID == SeculifeVariationen.Difference))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DIF));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IT) && (variationsID == SeculifeVariationen.Alternativ))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_ALT));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IT) && (variationsID == SeculifeVariationen.DualLead))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DL));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IAP) && (variationsID == SeculifeVariationen.Direct))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IP_DIR_AC));
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IP_DIR_DC));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IMAP) && (variationsID == SeculifeVariationen.Direct))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IAP_DIR));
            }
            else if ((messungsID == SeculifeMessungen.BUSY_IMAP) && (variationsID == SeculifeVariationen.Alternativ))
            {
                grenzwerte.Add(this.GetAktuellenGrenzwert(MessGrößenID.SLSR_IAP_ALT));
            }

            return (grenzwerte.Count > 0) ? grenzwerte : null;
        }

        /// <summary>
        /// Searches the limit list in the first entry of myLimitAssistent.DeviceLimitsAL in order;
        /// the first entry whose ID equals mg wins, and null comes back when none matches, which
        /// the caller adds to its list as is.
        /// </summary>
        private Grenzwert GetAktuellenGrenzwert(MessGrößenID mg)
        {
            Grenzwert grenzwert = null;

            foreach (Grenzwert limit in ((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL)
            {
                if (limit.ID == mg)
                {
                    grenzwert = limit;
                    break;
                }
            }

            return grenzwert;
        }

        #endregion

        #region Events

        /// <summary>
        /// The limit assistant of this form is a page of its own tab control, so the button only
        /// selects the third tab page.
        /// </summary>
        public override void button_Grenzwert_Assistent_Click(object sender, EventArgs e)
        {
            this.tabControl_Seculife_SR.SelectedIndex = 2;
        }

        #endregion

        #region Bildschirm

        /// <summary>
        /// When the box is cleared, the picture box shows its ErrorImage and the receive thread's
        /// display flag is switched off; when it is checked, InitializeGetDisplayContentThread sets
        /// up display reading again.
        /// </summary>
        private void checkBox_Screen_deaktivieren_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.checkBox_Screen_deaktivieren.Checked)
            {
                this.pictureBox_Screen.Image = this.pictureBox_Screen.ErrorImage;
                this.myReceiveThread.ThreadDisplayContentActive = false;
            }
            else
            {
                this.InitializeGetDisplayContentThread();
            }
        }
        #endregion

        #region Nullpunkt

        /// <summary>
        /// When checked, the fourth value label is shown with the OFFSET caption and takes the
        /// current text of the first value label; clearing the box only hides both labels and keeps
        /// their last text.
        /// </summary>
        private void checkBox_RPE_Nullpunkt_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.checkBox_RPE_Nullpunkt.Checked)
            {
                this.label_MW04.Visible = true;
                this.label_MW04_Value.Visible = true;
                this.label_MW04_Value.Text = this.label_MW01_Value.Text;
                this.label_MW04.Text = Resources.OFFSET;
            }
            else
            {
                this.label_MW04.Visible = false;
                this.label_MW04_Value.Visible = false;
            }
        }

        #endregion

        #region Speichern

        /// <summary>
        /// Uses the same path as any other save; SaveMeasurement reports its own errors, so its
        /// result is not needed here.
        /// </summary>
        private void button_Speichern_Click(object sender, EventArgs e)
        {
            this.SaveMeasurement();
        }

        #endregion

        #region Messungen löschen

        /// <summary>
        /// After confirmation, deletes the selected record from the grid and from myMessungenAL at
        /// the same index, keeping both parallel. mySelectedRow must be a valid index in both;
        /// otherwise an error message is shown and nothing is removed.
        /// </summary>
        private void button_Messungen_löschen_Click(object sender, EventArgs e)
        {
            string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            string caption = Resources.DELETE;

            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if ((this.mySelectedRow < this.myMessungenAL.Count) && (this.mySelectedRow < this.dataGridView_Messwerte.Rows.Count) && (this.mySelectedRow >= 0))
                {
                    this.dataGridView_Messwerte.Rows.RemoveAt(mySelectedRow);
                    this.myMessungenAL.RemoveAt(mySelectedRow);

                    // Selection moves up one row; after deleting the first of several rows it
                    // jumps to the last row instead. Example: with three rows, deleting row 0
                    // leaves two rows and selects row 1. With no rows left the index goes to 0,
                    // which the range check above rejects until a row exists.
                    if (this.mySelectedRow > 0)
                    {
                        this.mySelectedRow--;
                        this.dataGridView_Messwerte.Rows[this.mySelectedRow].Selected = true;
                    }
                    else if (this.dataGridView_Messwerte.Rows.Count > 0)
                    {
                        this.mySelectedRow = this.dataGridView_Messwerte.Rows.Count - 1;
                        this.dataGridView_Messwerte.Rows[this.mySelectedRow].Selected = true;
                    }
                    else
                    {
                        this.mySelectedRow = 0;
                    }

                    // An empty grid disables both delete buttons and clears Speichern, the same
                    // state as after deleting all records.
                    if (this.dataGridView_Messwerte.Rows.Count == 0)
                    {
                        this.button_Messungen_löschen_alle.Enabled = false;
                        this.button_Messungen_löschen.Enabled = false;
                        this.Speichern = false;
                    }
                    else
                    {
                        this.button_Messungen_löschen_alle.Enabled = true;
                        this.button_Messungen_löschen.Enabled = true;
                    }
                }
                else
                {
                    this.ShowErrorMessage(Resources.THE_MEASUREMENTS_COULD_NOT_BE_DELETED);
                }
            }
        }

        /// <summary>
        /// Tracks the clicked row for single delete; a header click gives -1, which the delete
        /// range check rejects.
        /// </summary>
        private void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.mySelectedRow = e.RowIndex;
        }
        #endregion

        /// <summary>
        /// Clearing the bound DataTable empties the grid, and the list is cleared with it so both
        /// stay in step; Speichern is reset as after the last single delete.
        /// </summary>
        private void button_Messungen_löschen_alle_Click(object sender, EventArgs e)
        {
            string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_ALL_MEASUREMENTS;
            string caption = Resources.DELETE;

            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((DataSet)this.dataGridView_Messwerte.DataSource).Tables[0].Clear();
                this.myMessungenAL.Clear();
                this.mySelectedRow = 0;
                this.button_Messungen_löschen_alle.Enabled = false;
                this.button_Messungen_löschen.Enabled = false;
                this.Speichern = false;
            }
        }

        /// <summary>
        /// Sets the static MesswerteAbrufen flag, which is shared by every instance of this form.
        /// </summary>
        public static void SetMesswertAbrufen(bool modus)
        {
            MesswerteAbrufen = modus;
        }

        /// <summary>
        /// Restores the status image in column 0 for rows whose image cell holds no value, reading
        /// the bool pass flag AddMeasurementToTable wrote into the last column: true gives image 0
        /// and false gives image 1.
        /// </summary>
        private void dataGridView_Messwerte_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && (e.ColumnIndex == 0))
            {
                object image = this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value;

                if (image == null)
                {
                    bool erfolgreich = (bool)this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[this.dataGridView_Messwerte.Columns.Count - 1].Value;

                    if (erfolgreich)
                    {
                        this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[0];
                    }
                    else
                    {
                        this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[1];
                    }
                }
            }
        }

        /// <summary>
        /// Matches the cell click handler, so clicks on cell content also update the row used for
        /// single delete.
        /// </summary>
        private void dataGridView_Messwerte_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.mySelectedRow = e.RowIndex;
        }

        /// <summary>
        /// Exports what the grid shows by passing its bound DataSet to a modal ExportForm.
        /// </summary>
        private void button_Messungen_Export_Click(object sender, EventArgs e)
        {
            DataSet dataSet = (DataSet)this.dataGridView_Messwerte.DataSource;
            ExportForm exportForm = new ExportForm(dataSet);
            exportForm.ShowDialog();
        }

        /// <summary>
        /// The designer's components container is disposed only on explicit disposal, before the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
} 
