/*
 * Fills device measurement records with machine master data, rates Profitest PSI measurements
 * against limit values, and fills this form's data grid for Secutest PSI, Profitest PSI and
 * Profitest 204 records. The master data methods copy machine settings onto each record. When
 * database import is on, they replace the machine with the first database match. The rating method
 * picks three limit entries, builds a parameter list for each measured value through GetParamList,
 * and lets GrenzwertAssistent rate it; the ratings are then folded into per-measurement and
 * overall pass flags. The AddMeasurements methods turn the records into DataTable rows and bind
 * them to the data grid, then either select the first row or show a no-data placeholder in the
 * results grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Limits;

using QuariRo.Device.Secutest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        #region DB übergreifend

        /// <summary>
        /// Gives every Profitest 204 record the machine values from the settings. If database
        /// import is enabled, it then swaps in the stored machine whose Identnummer matches the
        /// record; records without a match keep the settings values.
        /// </summary>
        private void AddStammdatenProfitest204()
        {

            log.Debug(null);
            // The flag stays raised while the records are changed and is lowered after the loop,
            // the same bracket every method here puts around its work.
            myIsUpdating = true;

            foreach (DatenProfitest204 datensatz in myDatenProfitest204)
            {
                //Stammdaten setzen
                datensatz.Maschine.Aderanzahl = mySettings.Maschine.LeiterAnz;
                datensatz.Maschine.Charakteristik = mySettings.Maschine.Char;
                datensatz.Maschine.IN = mySettings.Maschine.IN;
                datensatz.Maschine.Leiterquerschnitt = mySettings.Maschine.LeiterQuer;
                datensatz.Maschine.Leitungsart = mySettings.Maschine.LeiterArt;

                // A found database machine replaces the whole Maschine object, so the five values
                // copied from the settings just above are discarded for that record.
                if (mySettings.Maschine.ImportAusDB)
                {
                    // Datenbankzugriff
                    List<Objekt> MaschinenStammdaten = myDLEngine.GetObject(datensatz.Maschine.Identnummer, ObjektTypes.Machine);

                    // Only the first returned object is used; an empty result leaves the record
                    // with the settings values.
                    if (MaschinenStammdaten.Count > 0)
                    {
                        datensatz.Maschine = ((Maschine)MaschinenStammdaten[0]);
                    }
                }
            }

            myIsUpdating = false;
        }

        /// <summary>
        /// Same steps as AddStammdatenProfitest204, applied to the Metriso 5000 DPI records.
        /// </summary>
        private void AddStammdatenMetriso5000DPI()
        {
            log.Debug(null);
            myIsUpdating = true;
            foreach (DatenMetriso5000DPI datensatz in myDatenMetriso5000DPI)
            {
                    //Stammdaten setzen
                datensatz.Maschine.Aderanzahl = mySettings.Maschine.LeiterAnz;
                datensatz.Maschine.Charakteristik = mySettings.Maschine.Char;
                datensatz.Maschine.IN = mySettings.Maschine.IN;
                datensatz.Maschine.Leiterquerschnitt = mySettings.Maschine.LeiterQuer;
                datensatz.Maschine.Leitungsart = mySettings.Maschine.LeiterArt;

                if (mySettings.Maschine.ImportAusDB)
                {
                        // Datenbankzugriff
                    List<Objekt> MaschinenStammdaten = myDLEngine.GetObject(datensatz.Maschine.Identnummer, ObjektTypes.Machine);

                    if (MaschinenStammdaten.Count > 0)
                    {
                        datensatz.Maschine = ((Maschine)MaschinenStammdaten[0]);
                    }
                }
            }
            myIsUpdating = false;
        }

        #endregion

        #region Grenzwerte

        /// <summary>
        /// PSI (Profitest):
        /// </summary>
        private void AddGrenzwerteProfitestPSI()
        {
            // Rates every measured value of every Profitest PSI record and derives the measurement
            // and record pass flags from those ratings.
            int i;
            DeviceID deviceID = DeviceID.Profitest_PSI;

            log.Debug(null);
            myIsUpdating = true;
          
            // The full limit set for this device is passed to every SetBewertung call; the three
            // entries needed for parameter building are looked up in its GrenzwerteAL list below.
            Grenzwerte grenzwerte = GrenzwertAssistent.GetGrenzwerte(deviceID);

            Grenzwert wertRCD = null;
            Grenzwert wertSTKR = null;
            Grenzwert wertAL = null;
            // If the list holds several entries with the same ID, the last one wins. An ID that is
            // absent leaves its variable null, and values of that kind are then rated with a null
            // parameter list.
            foreach (Grenzwert gw in grenzwerte.GrenzwerteAL)
            {
                if (gw.ID == MessGrößenID.AL_RCD)
                {
                    wertRCD = gw;
                }
                else if (gw.ID == MessGrößenID.R_ISO)
                {
                    wertSTKR = gw;
                }
                else if (gw.ID == MessGrößenID.R_LOOP_L)
                {
                    wertAL = gw;
                }
            }

            //Grenzwertbewertung
            foreach (DatenProfitestPSI datensatz in myDatenProfitestPSI)
            {
                // Starts as passed and is combined with each measurement by AND, so a record with
                // no measurements counts as passed.
                bool tmpMessungErfolgreich = true;
                //Messwerte
                foreach (Messung messung in datensatz.Messungen)
                {
                    bool tmpErfolgreich = true;
                    // An index loop is used instead of foreach because each value is replaced in
                    // the list by the object SetBewertung returns.
                    for (i = 0; i < messung.MesswerteList.Count; i++)
                    {
                        Messwert messwert = messung.MesswerteList[i];

                        // Stays null for value kinds other than the three handled here; those
                        // values are still rated by SetBewertung.
                        List<object> parameterListe = null;
                        
                        if (messwert.VariableID == MessGrößenID.AL_RCD && wertRCD != null)
                        {
                            parameterListe = GetParamList(wertRCD, datensatz.Stromkreis, datensatz.RCD);
                        }
                        else if (messwert.VariableID == MessGrößenID.R_ISO && wertSTKR != null)
                        {
                            parameterListe = GetParamList(wertSTKR, datensatz.Stromkreis, datensatz.RCD);
                        }
                        else if (messwert.VariableID == MessGrößenID.R_LOOP_L && wertAL != null)
                        {
                            parameterListe = GetParamList(wertAL, datensatz.Stromkreis, datensatz.RCD);
                        }
                        
                        messung.MesswerteList[i] = GrenzwertAssistent.SetBewertung(messwert, grenzwerte, parameterListe);

                        // A measurement passes only if all its values pass; with no values it
                        // stays true. Example: ratings true, false, true give false.
                        tmpErfolgreich = tmpErfolgreich && (messung.MesswerteList[i]).Erfolgreich;

                    }
                    messung.Erfolgreich = tmpErfolgreich;
                    tmpMessungErfolgreich = tmpMessungErfolgreich && messung.Erfolgreich;
                }

                // Set first from the measurements, then narrowed by the evaluation report devices
                // below.
                datensatz.Allgemein.GesamtPrüfungBestanden = tmpMessungErfolgreich;

                //Report Erg
                foreach (ReportDevice repDev in datensatz.ReportDevices)
                {
                    // Each report device of type AuswerteProtokoll can turn a pass into a fail but
                    // never the reverse; other report types do not affect the result.
                    if (repDev.ReportTypeID == ReportTypes.AuswerteProtokoll)
                    {
                        datensatz.Allgemein.GesamtPrüfungBestanden = datensatz.Allgemein.GesamtPrüfungBestanden && repDev.Erfolgreich;
                    }
                }
            }
            myIsUpdating = false;
        }

        /// <summary>
        /// Builds the extra arguments SetBewertung needs for one limit entry from the record's RCD
        /// or circuit data. The contents and their order depend on the limit ID; any other ID gives
        /// an empty list.
        /// </summary>
        private List<object> GetParamList(Grenzwert gw, Stromkreis stkr, RCD rcd)
        {
            log.Debug( null);
            List<object> paramListe = new List<object>();

            // A null RCD for an AL_RCD limit, or a null circuit for an R_ISO limit, skips to the
            // return with an empty list, since the later branches test other IDs.
            if (gw.ID == MessGrößenID.AL_RCD && rcd != null)
            {
                double IdN = 0.0;
                // Strips the unit letters and turns a decimal comma into a point before invariant
                // parsing, without scaling. "30mA" becomes "30", giving 30.0, and "0,03A" becomes
                // "0.03".
                String sIDN = rcd.IDN.Replace("m", "").Replace("A", "").Replace(",", ".");

                // If parsing fails nothing is added. On success the order is IdN, RCD
                // characteristic, RCD type, then the wave shape named by Param1.
                if (double.TryParse(sIDN, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out IdN))
                {
                    paramListe.Add(IdN);
                    // Characteristic and type are resolved through the data logic engine with the
                    // Secutest PSI device ID, as are all lookups in this method.
                    paramListe.Add(myDLEngine.GetRCDCharakteristik(rcd.Charakteristik, DeviceID.Secutest_PSI));
                    paramListe.Add(myDLEngine.GetRCDType(rcd.RCDTyp, DeviceID.Secutest_PSI));
                    try
                    {
                        // Enum.Parse is case-sensitive here. If Param1 names no RCDWelle member,
                        // the exception message is shown and the list ends with three entries.
                        RCDWelle ws = (RCDWelle)Enum.Parse(typeof(RCDWelle), gw.Param1, false);
                        paramListe.Add(ws);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
            }
            else if (gw.ID == MessGrößenID.R_ISO && stkr != null)
            {
                double IN = 0.0;
                double UN = 0.0;

                string sIN = stkr.IN.Replace("m", "").Replace("A", "").Replace(",", ".");   // gegebenfalls in Einheit bekommen
                // The rated voltage comes from Param2 of the limit entry with "V" removed, so
                // "230V" gives 230. Unlike the current value, it is parsed with the current
                // culture.
                string sUN = gw.Param2.Replace("V", "");// gegebenfalls in Einheit bekommen

                // Both values must parse or the list stays empty. On success the order is
                // calculation type, circuit characteristic, rated current, rated voltage; the
                // current is taken as written, so "16A" gives 16.
                if (double.TryParse(sIN, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out IN) && double.TryParse(sUN, out UN))
                {
                    try
                    {
                        // If Param1 names no LimitBerechnungsArt member, the message is shown and
                        // only IN and UN are added after the catch.
                        LimitBerechnungsArt typ = (LimitBerechnungsArt)Enum.Parse(typeof(LimitBerechnungsArt), gw.Param1, false);
                        paramListe.Add(typ);
                        paramListe.Add(myDLEngine.GetSTKRCharakteristik(stkr.Charakteristik, DeviceID.Secutest_PSI));
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }

                    paramListe.Add(IN);
                    paramListe.Add(UN);
                }
            }
            else if (gw.ID == MessGrößenID.R_LOOP_L)
            {
                // Adds the RCD characteristic, then the RCDFaktorIdN member named by Param2. If
                // Param2 names none, the message is shown and the list holds only the
                // characteristic.
                paramListe.Add(myDLEngine.GetRCDCharakteristik(rcd.Charakteristik, DeviceID.Secutest_PSI));
                try
                {
                    RCDFaktorIdN faktor = (RCDFaktorIdN)Enum.Parse(typeof(RCDFaktorIdN), gw.Param2, false);
                    paramListe.Add(faktor);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }

            // The returned list is never null, though it may be empty.
            return paramListe;
        }

        /// <summary>
        /// IDN holen
        /// </summary>
        private string GetRCDIDN(string wertAusProfitest)
        {
            // Turns the current code reported by the Profitest into a display string, so "010.m"
            // gives "10mA" and "300.m" gives "300mA". Any code not listed, including null, yields
            // "30mA".
            log.Debug(null);
            string result = "30mA";

            if (wertAusProfitest == "010.m")
            {
                result = "10mA";
            }
            else if (wertAusProfitest == "030.m")
            {
                result = "30mA";
            }
            else if (wertAusProfitest == "100.m")
            {
                result = "100mA";
            }
            else if (wertAusProfitest == "300.m")
            {
                result = "300mA";
            }
            else if (wertAusProfitest == "500.m")
            {
                result = "500mA";
            }

            return result;
        }

        /// <summary>
        /// Maps the Profitest RCD characteristic letter N, S or O to the text of Symbole list entry
        /// 1, 2 or 5 for the Secutest PSI device. Any other value, including an empty one, gets the
        /// default text the engine returns for the key "RCD" in that list.
        /// </summary>
        private string GetRCDCharakteristik(string wertAusProfitest)
        {
            log.Debug(null);
            string result = string.Empty;

            if (wertAusProfitest == "N")
            {
                ID_TXT buttonTxT = (ID_TXT)myDLEngine.GetAWLItemByID(AWLListe.Symbole, 1, DeviceID.Secutest_PSI);
                result = buttonTxT.TXT;
            }
            else if (wertAusProfitest == "S")
            {
                ID_TXT buttonTxT = (ID_TXT)myDLEngine.GetAWLItemByID(AWLListe.Symbole, 2, DeviceID.Secutest_PSI);
                result = buttonTxT.TXT;
            }
            else if (wertAusProfitest == "O")
            {
                ID_TXT buttonTxT = (ID_TXT)myDLEngine.GetAWLItemByID(AWLListe.Symbole, 5, DeviceID.Secutest_PSI);
                result = buttonTxT.TXT;
            }
            else
            {
                //Default
                result = myDLEngine.GetDefaultItemTxt(AWLListe.Symbole, "RCD", DeviceID.Secutest_PSI);
            }
            return result;
        }
        #endregion

        #region Messungen

        /// <summary>
        /// Ergebnisse - PSI/Secutest
        /// </summary>
        private void AddMeasurementsSecutestPSI()
        {
            // Rebuilds the data grid from the Secutest PSI records, one row per record, then
            // updates the buttons and the results grid to match.
            log.Debug(null);
            myIsUpdating = true;

            DataSet ds = new DataSet(Resources.MEASURED_VALUES);

            // The short Secutest PSI table defines the columns filled below; No_Device_ID is
            // passed as the device argument.
            DataTable dt = DataLogicEngineBase.CreateNewTable(MDTable.TT28_MessungenSecutestPSI_Short, DeviceID.No_Device_ID);

            foreach (DatenSecutestPSI m in myDatenSecutestPSI)
            {
                DataRow dr = dt.NewRow();
                dr[MDColumn.TT28_Secutest_PSI_CC000_Nr] = m.Allgemein.Protokollnummer;

                // The pass column has three states. It shows YES when the overall-fail flag is
                // clear and NO when the flag is set and the evaluation protocol string is exactly
                // 40 characters long. It shows DATA_NOT_AVAILABLE when the flag is set and the
                // protocol has any other length.
                if (m.Allgemein.Auswertungsprotokoll.EE7_Gesamte_Prüfung_nicht_bestanden)
                {
                    if (m.Allgemein.Auswertungsprotokoll.AuswerteProtokoll.Length != 40)
                        dr[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Resources.DATA_NOT_AVAILABLE;
                    else
                        dr[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Resources.NO;
                }
                else
                {
                    dr[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Resources.YES;
                }
                
                // Every text field is trimmed of surrounding whitespace before it goes into the
                // row.
                dr[MDColumn.TT28_Secutest_PSI_CC002_Datum] = m.Allgemein.Date.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC003_Identnummer] = m.Gerät.Identnummer.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung] = m.Gerät.Text.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC005_Hersteller] = m.Gerät.Hersteller.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp] = m.Gerät.ModellTyp.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse] = m.Gerät.Schutzklasse.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile] = m.Gerät.AnwendungsTeil.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC009_Kunde] = m.Kunde.Text.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC010_Straße] = m.Kunde.Anschrift.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC011_PLZ] = m.Kunde.Postleitzahl.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC012_Ort] = m.Kunde.Ort.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC013_Bemerkung] = m.Gerät.Bemerkung.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC014_Auswerung] = m.Allgemein.AuswertungsprotokollString.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC015_Messart] = m.Allgemein.TypDerMessung.Trim();
                dr[MDColumn.TT28_Secutest_PSI_CC016_Norm] = m.Allgemein.Norm.Trim();

                dt.Rows.Add(dr);
            }
            // A copy of the filled table goes into the data set, and DataMember names that table
            // so the grid binds to it.
            ds.Tables.Add(dt.Copy());

            dataGridView_Daten.DataSource = ds;
            dataGridView_Daten.DataMember = ds.Tables[0].TableName;

            // Coloring and deselection run while myIsUpdating is still true. The flag is cleared
            // only afterwards, before the first row is selected.
            FarbenFürBewertungSetzen();
            AlleZeileDeselektieren();

            myIsUpdating = false;

            // With at least one row, the first row is selected, the delete, customer and device
            // buttons are enabled, and Speichern is set to true.
            if (dataGridView_Daten.Rows.Count > 0)
            {
                mySelectedRow = 0;
                (dataGridView_Daten.Rows[mySelectedRow]).Selected = true;

                button_Messungen_löschen.Enabled = true;
                button_Messungen_Kundendaten.Enabled = true;
                button_Messungen_Gerätedaten.Enabled = true;

                Speichern = true;
            }
            else
            {
                // With no rows, the three buttons are disabled and the results grid gets a
                // single-column table holding one NO_DATA row, shown bold in a 300-pixel column.
                // Speichern is left as it was.
                button_Messungen_löschen.Enabled = false;
                button_Messungen_Kundendaten.Enabled = false;
                button_Messungen_Gerätedaten.Enabled = false;

                DataTable tabelle = new DataTable("MyTable");
                tabelle.Columns.Add(Resources.TEXT);
                dataGridView_Ergebnisse.DataSource = tabelle;

                {
                    DataRow row = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                    row[0] = Resources.NO_DATA;
                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(row);
                    dataGridView_Ergebnisse.Columns[0].Width = 300;
                    dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Ergebnisse - PSI/Profitest
        /// </summary>
        private void AddMeasurementsProfitestPSI()
        {
            // Same steps as AddMeasurementsSecutestPSI for the Profitest PSI records, with
            // customer, circuit and RCD columns in place of device and address fields.
            log.Debug( null);
            myIsUpdating = true;

            DataSet ds = new DataSet(Resources.MEASURED_VALUES);

            DataTable dt = DataLogicEngineBase.CreateNewTable(MDTable.TT34_MessungenProfitestPSI_Short, DeviceID.No_Device_ID);

            foreach (DatenProfitestPSI m in myDatenProfitestPSI)
            {
                DataRow dr = dt.NewRow();
                dr[MDColumn.TT34_Profitest_PSI_CC000_Nr] = m.Allgemein.Protokollnummer;


                // The pass column shows GesamtPrüfungBestanden, which AddGrenzwerteProfitestPSI
                // computes from the ratings. It reflects the limit check only if that method has
                // run on these records.
                if (m.Allgemein.GesamtPrüfungBestanden)
                {
                    dr[MDColumn.TT34_Profitest_PSI_CC001_Bestanden] = Resources.YES;
                }
                else
                {
                    dr[MDColumn.TT34_Profitest_PSI_CC001_Bestanden] = Resources.NO;
                }

                dr[MDColumn.TT34_Profitest_PSI_CC002_Datum] = m.Allgemein.Date.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC003_Kunde] = m.Kunde.Identnummer.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC007_Stromkreis] = m.Stromkreis.Identnummer.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik] = m.RCD.Charakteristik.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ] = m.RCD.RCDTyp.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN] = m.RCD.IDN.Trim(); 
                dr[MDColumn.TT34_Profitest_PSI_CC011_RCD_IN] = m.RCD.IN.Trim(); 
                dr[MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart] = m.Stromkreis.Leitungsart.Trim(); 
                dr[MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl] = m.Stromkreis.Aderanzahl.Trim();
                dr[MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt] = m.Stromkreis.Leiterquerschnitt.Trim(); 
                dr[MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik] = m.Stromkreis.Charakteristik.Trim(); 
                dr[MDColumn.TT34_Profitest_PSI_CC016_STKR_IN] = m.Stromkreis.IN.Trim(); 

                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt.Copy());

            dataGridView_Daten.DataSource = ds;
            dataGridView_Daten.DataMember = ds.Tables[0].TableName;

            FarbenFürBewertungSetzen();
            AlleZeileDeselektieren();

            myIsUpdating = false;

            if (dataGridView_Daten.Rows.Count > 0)
            {
                mySelectedRow = 0;
                (dataGridView_Daten.Rows[mySelectedRow]).Selected = true;

                button_Messungen_löschen.Enabled = true;
                button_Messungen_Kundendaten.Enabled = true;
                button_Messungen_Gerätedaten.Enabled = true;

                Speichern = true;
            }
            else
            {
                button_Messungen_löschen.Enabled = false;
                button_Messungen_Kundendaten.Enabled = false;
                button_Messungen_Gerätedaten.Enabled = false;

                DataTable tabelle = new DataTable("MyTable");
                tabelle.Columns.Add(Resources.TEXT);
                dataGridView_Ergebnisse.DataSource = tabelle;

                {
                    DataRow row = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();

                    row[0] = Resources.NO_DATA;
                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(row);

                    dataGridView_Ergebnisse.Columns[0].Width = 300;
                    dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
                }
            }
          
        }

        /// <summary>
        /// PSI (Profitest):
        /// Ergebnisse - Profitest204
        /// </summary>
        private void AddMeasurementsProfitest204()
        {
            // Same steps as AddMeasurementsSecutestPSI for the Profitest 204 records, showing
            // machine and customer fields.
            log.Debug(null);
            myIsUpdating = true;

            DataSet ds = new DataSet(Resources.MEASURED_VALUES);

            DataTable dt = DataLogicEngineBase.CreateNewTable(MDTable.TT55_MessungenProfitest204_Short, DeviceID.No_Device_ID);

            foreach (DatenProfitest204 m in myDatenProfitest204)
            {
                DataRow dr = dt.NewRow();
                dr[MDColumn.TT50_Profitest_204_CC000_Nr] = m.Allgemein.Protokollnummer;

                // Unlike the Secutest variant, there is no not-available state: the pass flag is
                // shown only as YES or NO.
                if (m.Allgemein.GesamtPrüfungBestanden)
                {
                    dr[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Resources.YES;
                }
                else
                {
                    dr[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Resources.NO;
                }


                dr[MDColumn.TT50_Profitest_204_CC002_Datum] = m.Allgemein.Date.Trim();
                dr[MDColumn.TT50_Profitest_204_CC003_MaschinenID] = m.Maschine.Identnummer.Trim();
                dr[MDColumn.TT50_Profitest_204_CC004_Bezeichnung] = m.Maschine.Charakteristik.Trim();
                dr[MDColumn.TT50_Profitest_204_CC005_Kunde] = m.Kunde.Text.Trim();
                dr[MDColumn.TT50_Profitest_204_CC006_Straße] = m.Kunde.Anschrift.Trim();
                dr[MDColumn.TT50_Profitest_204_CC007_PLZ] = m.Kunde.Postleitzahl.Trim();
                dr[MDColumn.TT50_Profitest_204_CC008_Ort] = m.Kunde.Ort.Trim();

                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt.Copy());

            dataGridView_Daten.DataSource = ds;
            dataGridView_Daten.DataMember = ds.Tables[0].TableName;

            FarbenFürBewertungSetzen();
            AlleZeileDeselektieren();

            myIsUpdating = false;

            if (dataGridView_Daten.Rows.Count > 0)
            {
                mySelectedRow = 0;
                (dataGridView_Daten.Rows[mySelectedRow]).Selected = true;

                button_Messungen_löschen.Enabled = true;
                button_Messungen_Kundendaten.Enabled = true;
                button_Messungen_Gerätedaten.Enabled = true;

                Speichern = true;
            }
            else
            {
                button_Messungen_löschen.Enabled = false;
                button_Messungen_Kundendaten.Enabled = false;
                button_Messungen_Gerätedaten.Enabled = false;

                DataTable tabelle = new DataTable("MyTable");
                tabelle.Columns.Add(Resources.TEXT);
                dataGridView_Ergebnisse.DataSource = tabelle;

                {
                    DataRow row = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();

                    row[0] = Resources.NO_DATA;
                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(row);



                    dataGridView_Ergebnisse.Columns[0].Width = 300;
                    dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
                }
            }

        }
        #endregion
    }
}
