/*
 * Turns rows of imported data tables into domain objects: circuits, machines, equipment, devices,
 * ESD objects and test objects. Each comes from one private helper that takes a DataRow and the
 * name of its source table. A helper returns null when it does not handle the table name, or when
 * the row has neither an ID nor a designation. The circuit, machine and equipment helpers also
 * extend the device's selection lists with unknown values, while the ESD helper rejects values
 * missing from fixed lists. ImportPCDocAccess walks a customer table and a building table, inserts
 * each customer under the root object and its buildings under it, and reports failure through the
 * Error state instead of throwing. ExportDataToFile forwards to an overload using the engine's
 * stored export settings.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Datalogic.Properties;


using QuariRo.Dataobjects;
using QuariRo.Extentions;

using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

using log4net;
using QuariRo.Database;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// Datalogic Engine Basisklasse.
    /// </summary>
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Importierter Datensatz als Stromkreis.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <param name="device">Gerätetyp.<see cref="DeviceID" /></param>
        /// <returns>Liefert den Stromkreis <see cref="Stromkreis" /> oder <c>null</c>.</returns>
        private Stromkreis ImportDataSetGetStromkreis(DataRow dr, string tableName, DeviceID device)
        {
            // Reads the circuit columns, then checks each value against the matching selection
            // list for this device. Unknown line type, core count and cross-section are added to
            // their lists, an unknown characteristic is replaced by a default, and an unknown
            // rated current is normalised to amperes before it is added. Any exception is logged
            // and rethrown to the caller.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Stromkreis NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;

                // All three table names are read through the T001 column names, so equipment and
                // machine rows must carry these circuit columns as well; the DataRow indexer
                // throws for a missing column name, which ends in the catch below.
                if (tableName == MDTableImport.Import_T001_Datei_Stromkreis ||
                    tableName == MDTableImport.Import_T002_Datei_Betriebsmittel ||
                    tableName == MDTableImport.Import_T003_Datei_Maschinen)
                {
                    // A DBNull cell becomes an empty string through ToString, so null and empty
                    // cells count the same in the check below.
                    id = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID].ToString().Trim();
                    text = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez].ToString().Trim();

                    // A row with both ID and designation empty yields no object and the method
                    // returns null; with only an ID, the designation copies it, so ID "K1" with no
                    // text gives a circuit named "K1".
                    if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                    {
                        // Ersatzwert Text
                        if (text == string.Empty)
                            text = id;

                        NewDataObj = new Stromkreis(id, text);

                        // Leitungsart
                        NewDataObj.Leitungsart = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart].ToString().Trim();

                        // Adern
                        NewDataObj.Aderanzahl = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz].ToString().Trim();

                        // Querschnitt
                        NewDataObj.Leiterquerschnitt = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt].ToString().Trim();

                        // Characteristik
                        NewDataObj.Charakteristik = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char].ToString().Trim();

                        // IN
                        NewDataObj.IN = dr[MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN].ToString().Trim();

                        // A null result from GetAWLItemByTXT means the text is not in the list
                        // yet; it is then added with an empty ID and the imported text.
                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERART, NewDataObj.Leitungsart, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERART, string.Empty, NewDataObj.Leitungsart, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERANZAHL, NewDataObj.Aderanzahl, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERANZAHL, string.Empty, NewDataObj.Aderanzahl, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_QUERSCHNITT, NewDataObj.Leiterquerschnitt, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_QUERSCHNITT, string.Empty, NewDataObj.Leiterquerschnitt, device);

                        // Unlike the three lists above, an unknown characteristic is not added:
                        // the imported value is replaced by what GetDefaultItemTxt returns for
                        // this list and text.
                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_CHARAKTERISTIK, NewDataObj.Charakteristik, device) == null)
                            NewDataObj.Charakteristik = GetDefaultItemTxt(AWLListe.AWL_STKR_CHARAKTERISTIK, NewDataObj.Charakteristik, device);

                        // A rated current not found in the list is parsed as a number with an
                        // optional unit suffix, and the result is stored in a form ending in "A".
                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_I_N, NewDataObj.IN, device) == null)
                        {
                            // Bemessungsstrom
                            double auswertung = 0;
                            string auswertungRest = NewDataObj.IN.Replace(",", ".");
                            // Stays true for plain amperes and turns false only when the text
                            // contains "mA", marking the parsed number as milliamperes.
                            bool mA = true;
                            if (auswertungRest.Contains("mA"))
                            {
                                // Two characters are cut from the end as the unit, so "300mA"
                                // becomes "300"; with only "A", one character is cut, so "16A"
                                // becomes "16". Text with neither, such as "16", is parsed
                                // unchanged.
                                auswertungRest = auswertungRest.Substring(0, auswertungRest.Length - 2);
                                mA = false;
                            }
                            else if (auswertungRest.Contains("A"))
                                auswertungRest = auswertungRest.Substring(0, auswertungRest.Length - 1);

                            // TryParse uses the invariant culture. The comma was replaced by a dot
                            // beforehand, so "1,5" parses as 1.5 on every culture.
                            if (double.TryParse(auswertungRest, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out auswertung))
                            {
                                // For amperes the ID is the bare number and the text adds "A":
                                // "16A" gives ID "16" and text "16A". "1,5 A" reaches TryParse as
                                // "1.5 ", which parses to 1.5 because Float allows trailing white
                                // space. Both strings are formatted with the current culture.
                                string newID = auswertung.ToString();
                                string newTXT = auswertung.ToString() + "A";

                                if (!mA)
                                {
                                    // Milliamperes are divided by 1000 and both ID and text get
                                    // the "A" suffix: "300mA" gives 0.3, written as "0.3A" with
                                    // the current culture's decimal separator.
                                    newID = (auswertung / 1000).ToString() + "A";
                                    newTXT = (auswertung / 1000).ToString() + "A";
                                }

                                // The normalised value goes into the list and back into the
                                // circuit, so object and list hold the same text.
                                AddAuswahlistenItem(AWLListe.AWL_STKR_I_N, newID, newTXT, device);
                                NewDataObj.IN = newTXT;
                            }
                            else
                                NewDataObj.IN = GetDefaultItemTxt(AWLListe.AWL_STKR_I_N, NewDataObj.IN, device);
                        }
                    }
                    // Reached for every handled table name, after any list additions above and
                    // also when the row was skipped as empty.
                    myIDB.AcceptChanges();
                }
                // Null for an unhandled table name or a row without ID and designation.
                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                // A bare throw keeps the original stack trace after the error is logged.
                throw;
            }
        }

        /// <summary>
        /// Importierter Datensatz als Maschine.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <param name="device">Gerätetyp.<see cref="DeviceID" /></param>
        /// <returns>Liefert die Maschine <see cref="Maschine" /> oder <c>null</c>.</returns>
        private Maschine ImportDataSetGetMaschine(DataRow dr, string tableName, DeviceID device)
        {
            // Follows the same steps as the circuit import, reading the machine columns from the
            // machine table or the Profitest204 machine table. It uses the circuit selection
            // lists, so circuits and machines share line types, core counts, cross-sections,
            // characteristics and rated currents. Any exception is logged and rethrown.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Maschine NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;

                // A row of the T003 machine table is also accepted by the circuit helper above,
                // which reads it through the circuit column names instead of these.
                if (tableName == MDTableImport.Import_T003_Datei_Maschinen ||
                    tableName == MDTableImport.Import_T006_Datei_Maschinen_Profitest204)
                {
                    id = dr[MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID].ToString().Trim();
                    text = dr[MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez].ToString().Trim();

                    // Same rule as for circuits: both empty gives null, a missing designation
                    // copies the ID.
                    if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                    {
                        // Ersatzwert Text
                        if (text == string.Empty)
                            text = id;

                        NewDataObj = new Maschine(id, text);

                        // Leitungsart
                        NewDataObj.Leitungsart = dr[MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart].ToString().Trim();
                        // Adern
                        NewDataObj.Aderanzahl = dr[MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz].ToString().Trim();
                        // Querschnitt
                        NewDataObj.Leiterquerschnitt = dr[MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt].ToString().Trim();
                        // Characteristik
                        NewDataObj.Charakteristik = dr[MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char].ToString().Trim();
                        // IN
                        NewDataObj.IN = dr[MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN].ToString().Trim();

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERART, NewDataObj.Leitungsart, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERART, string.Empty, NewDataObj.Leitungsart, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERANZAHL, NewDataObj.Aderanzahl, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERANZAHL, string.Empty, NewDataObj.Aderanzahl, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_QUERSCHNITT, NewDataObj.Leiterquerschnitt, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_QUERSCHNITT, string.Empty, NewDataObj.Leiterquerschnitt, device);

                        // An unknown characteristic is replaced by the list default, not added.
                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_CHARAKTERISTIK, NewDataObj.Charakteristik, device) == null)
                            NewDataObj.Charakteristik = GetDefaultItemTxt(AWLListe.AWL_STKR_CHARAKTERISTIK, NewDataObj.Charakteristik, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_I_N, NewDataObj.IN, device) == null)
                        {
                            // Bemessungsstrom
                            double auswertung = 0;
                            // Same unit handling as for circuits: "16A" ends as ID "16" and text
                            // "16A", "300mA" as "0.3A" for both.
                            string auswertungRest = NewDataObj.IN.Replace(",", ".");
                            bool mA = true;
                            if (auswertungRest.Contains("mA"))
                            {
                                auswertungRest = auswertungRest.Substring(0, auswertungRest.Length - 2);
                                mA = false;
                            }
                            else if (auswertungRest.Contains("A"))
                                auswertungRest = auswertungRest.Substring(0, auswertungRest.Length - 1);

                            if (double.TryParse(auswertungRest, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out auswertung))
                            {
                                string newID = auswertung.ToString();
                                string newTXT = auswertung.ToString() + "A";

                                if (!mA)
                                {
                                    newID = (auswertung / 1000).ToString() + "A";
                                    newTXT = (auswertung / 1000).ToString() + "A";
                                }

                                AddAuswahlistenItem(AWLListe.AWL_STKR_I_N, newID, newTXT, device);
                                NewDataObj.IN = newTXT;
                            }
                            else
                                NewDataObj.IN = GetDefaultItemTxt(AWLListe.AWL_STKR_I_N, NewDataObj.IN, device);
                        }
                    }
                    // Reached for both handled table names, also when the row produced no machine.
                    myIDB.AcceptChanges();
                }
                // Null for an unhandled table name or an empty row.
                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Importierter Datensatz als Betriebsmittel.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <param name="device">Gerätetyp.<see cref="DeviceID" /></param>
        /// <returns>Liefert das Betriebsmittel <see cref="Betriebsmittel" /> oder <c>null</c>.</returns>
        private Betriebsmittel ImportDataSetGetBetriebsmittel(DataRow dr, string tableName, DeviceID device)
        {
            // Builds equipment only from the equipment table and reads five values besides ID and
            // designation. Every unknown value, including equipment type and location, is added to
            // its selection list; there are no defaults and no current parsing. Any exception is
            // logged and rethrown.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Betriebsmittel NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;

                // Rows from other tables, even those the circuit helper accepts, give null here.
                if (tableName == MDTableImport.Import_T002_Datei_Betriebsmittel)
                {
                    id = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C019_BM_ID].ToString().Trim();
                    text = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C020_BM_Bez].ToString().Trim();

                    if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                    {
                        // Ersatzwert Text
                        if (text == string.Empty)
                            text = id;

                        NewDataObj = new Betriebsmittel(id, text);

                        // Betriebsmittelart
                        NewDataObj.Art = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C021_BM_Art].ToString().Trim();
                        // Leitungsart
                        NewDataObj.Leitungsart = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C022_BM_Leiterart].ToString().Trim();
                        // Adern
                        NewDataObj.Aderanzahl = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C023_BM_Leiteranz].ToString().Trim();
                        // Querschnitt
                        NewDataObj.Leiterquerschnitt = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C024_BM_Querschnitt].ToString().Trim();
                        // Standort
                        NewDataObj.Standort = dr[MDColumnImport.Import_T002_Datei_Betriebsmittel_C025_BM_Standort].ToString().Trim();

                        // Equipment types have their own list, while line type, core count and
                        // cross-section share the circuit lists.
                        if (GetAWLItemByTXT(AWLListe.AWL_BM_ART, NewDataObj.Art, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_BM_ART, string.Empty, NewDataObj.Art, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERART, NewDataObj.Leitungsart, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERART, string.Empty, NewDataObj.Leitungsart, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_LEITERANZAHL, NewDataObj.Aderanzahl, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_LEITERANZAHL, string.Empty, NewDataObj.Aderanzahl, device);

                        if (GetAWLItemByTXT(AWLListe.AWL_STKR_QUERSCHNITT, NewDataObj.Leiterquerschnitt, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_STKR_QUERSCHNITT, string.Empty, NewDataObj.Leiterquerschnitt, device);

                        // Locations go into a separate list, added with an empty ID just like the
                        // other values.
                        if (GetAWLItemByTXT(AWLListe.AWL_LOCATION, NewDataObj.Standort, device) == null)
                            AddAuswahlistenItem(AWLListe.AWL_LOCATION, string.Empty, NewDataObj.Standort, device);
                    }
                    // Reached for the equipment table whether or not the row produced an object.
                    myIDB.AcceptChanges();
                }
                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Importierter Datensatz als Gerät.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <returns>Liefert das Gerät <see cref="Gerät" /> oder <c>null</c>.</returns>
        private Gerät ImportDataSetGetGerät(DataRow dr, string tableName)
        {
            // Builds a device from the device table, copying manufacturer, model, protection
            // class, applied part and remark exactly as read. No selection list is consulted or
            // extended. Any exception is logged and rethrown.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Gerät NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;
                string hersteller = string.Empty;
                string modell = string.Empty;
                string schutzklasse = string.Empty;
                string anwendungsteil = string.Empty;
                string bem = string.Empty;

                if (tableName == MDTableImport.Import_T004_Datei_Geräte)
                {

                    id = dr[MDColumnImport.Import_T004_Datei_Gerät_C000_Gerät_ID].ToString().Trim();
                    text = dr[MDColumnImport.Import_T004_Datei_Gerät_C001_Gerät_Bez].ToString().Trim();
                    hersteller = dr[MDColumnImport.Import_T004_Datei_Gerät_C002_Gerät_Hersteller].ToString().Trim();
                    modell = dr[MDColumnImport.Import_T004_Datei_Gerät_C003_Gerät_Typ].ToString().Trim();
                    schutzklasse = dr[MDColumnImport.Import_T004_Datei_Gerät_C004_Gerät_Schutzklasse].ToString().Trim();
                    anwendungsteil = dr[MDColumnImport.Import_T004_Datei_Gerät_C005_Gerät_Anwendungsteil].ToString().Trim();
                    bem = dr[MDColumnImport.Import_T004_Datei_Gerät_C006_Gerät_Bemerkung].ToString().Trim();
                }

                // This check sits outside the table check: for any other table name, ID and text
                // stay empty, so the result is null.
                if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                {
                    // Ersatzwert Text
                    if (text == string.Empty)
                        text = id;

                    // Empty cells become empty strings on the device, not null.
                    NewDataObj = new Gerät(id, text);
                    // Hersteller
                    NewDataObj.Hersteller = hersteller;
                    // Typ
                    NewDataObj.ModellTyp = modell;
                    // Schutzklasse
                    NewDataObj.Schutzklasse = schutzklasse;
                    // Anwendungsteil
                    NewDataObj.AnwendungsTeil = anwendungsteil;
                    // Bemerkung
                    NewDataObj.Bemerkung = bem;
                }

                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Importierter Datensatz als ESD Messobjekt.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <returns>Liefert das ESD <see cref="ESD" /> oder <c>null</c>.</returns>
        private ESD ImportDataSetGetESD(DataRow dr, string tableName)
        {
            // Reads an ESD object from the ESD table and checks its type, class and measuring
            // point against the EsdPro selection lists. An unknown value throws, and the message
            // with ID and designation goes to the log and the caller. Empty values are filled from
            // the list's selected entry before the object is built.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                ESD NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;

                if (tableName == MDTableImport.Import_T005_Datei_ESD)
                {
                    id = dr[MDColumnImport.Import_T005_Datei_ESD_C006_ESD_ID].ToString().Trim();
                    text = dr[MDColumnImport.Import_T005_Datei_ESD_C007_ESD_Bez].ToString().Trim();

                    // The three lists are fetched for DeviceID.EsdPro on every row, whatever
                    // device the import is for.
                    var esdTypAWL = GetAuswahlliste(AWLListe.Esd_Type, DeviceID.EsdPro, false);
                    var esdClassAWL = GetAuswahlliste(AWLListe.Esd_Class, DeviceID.EsdPro, false);
                    var esdMPAWL = GetAuswahlliste(AWLListe.Esd_MP, DeviceID.EsdPro, false);

                    var esdTyp = dr[MDColumnImport.Import_T005_Datei_ESD_C008_ESD_Typ].ToString().Trim();
                    var esdKlasse = dr[MDColumnImport.Import_T005_Datei_ESD_C009_ESD_Class].ToString().Trim();
                    var esdMP = dr[MDColumnImport.Import_T005_Datei_ESD_C010_ESD_Messpunkte].ToString().Trim();

                    if (!string.IsNullOrEmpty(esdKlasse))
                    {
                        // Class and type are compared with the entry texts ignoring case, so "x"
                        // matches an entry "X"; an empty list rejects every non-empty value.
                        if (esdClassAWL.AWLEinträgeAL.Count == 0 || !esdClassAWL.AWLEinträgeAL.Any(a => string.Compare(a.TXT, esdKlasse, true) == 0))
                            throw new Exception(string.Format("Esd Klasse {0} unbekannt für Id {1} und Bezeichnung {2}", esdKlasse, id, text));
                    }

                    if (!string.IsNullOrEmpty(esdTyp))
                    {
                        if (esdTypAWL.AWLEinträgeAL.Count == 0 || !esdTypAWL.AWLEinträgeAL.Any(a => string.Compare(a.TXT, esdTyp, true) == 0))
                            throw new Exception(string.Format("Esd Type {0} unbekannt für Id {1} und Bezeichnung {2}", esdTyp, id, text));
                    }
                    if (!string.IsNullOrEmpty(esdMP))
                    {
                        // Measuring points are compared with the entry IDs, not their texts, still
                        // ignoring case.
                        if (esdMPAWL.AWLEinträgeAL.Count == 0 || !esdMPAWL.AWLEinträgeAL.Any(a => string.Compare(a.ID, esdMP, true) == 0))
                            throw new Exception(string.Format("Messpunkt {0} unbekannt für Id {1} und Bezeichnung {2}", esdMP, id, text));
                    }

                    // Empty values take the list's selected entry; a list without a selection
                    // (SelectedIndex -1) or with an index past its entries leaves them empty.
                    if (string.IsNullOrEmpty(esdKlasse) && esdClassAWL.SelectedIndex >= 0 && esdClassAWL.AWLEinträgeAL.Count > esdClassAWL.SelectedIndex)
                        esdKlasse = esdClassAWL.AWLEinträgeAL[esdClassAWL.SelectedIndex].TXT;

                    // Same default rule as for the class: only a valid selected index is used.
                    if (string.IsNullOrEmpty(esdTyp) && esdTypAWL.SelectedIndex >= 0 && esdTypAWL.AWLEinträgeAL.Count > esdTypAWL.SelectedIndex)
                        esdTyp = esdTypAWL.AWLEinträgeAL[esdTypAWL.SelectedIndex].TXT;

                    // The measuring point default takes the selected entry's ID, matching how it
                    // was validated.
                    if (string.IsNullOrEmpty(esdMP) && esdMPAWL.SelectedIndex >= 0 && esdMPAWL.AWLEinträgeAL.Count > esdMPAWL.SelectedIndex)
                        esdMP = esdMPAWL.AWLEinträgeAL[esdMPAWL.SelectedIndex].ID;

                    // Validation runs before this check, so a row without ID and designation can
                    // still throw for an unknown class, type or measuring point.
                    if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                    {
                        // Ersatzwert Text
                        if (text == string.Empty)
                            text = id;

                        NewDataObj = new ESD(id, text);
                        // Values still empty after the defaults are not assigned, so the ESD keeps
                        // whatever its constructor set.
                        if (!string.IsNullOrEmpty(esdTyp))
                            NewDataObj.ESDType = esdTyp;
                        if (!string.IsNullOrEmpty(esdKlasse))
                            NewDataObj.ESDClass = esdKlasse;
                        if (!string.IsNullOrEmpty(esdMP))
                            NewDataObj.Messpunkte = esdMP;
                    }
                }

                // Null for another table name or a row without ID and designation.
                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Importierter Datensatz als Prüfobjekt.
        /// </summary>
        /// <param name="dr">Datenzeile.<see cref="DataRow" /></param>
        /// <param name="tableName">Tabellenname.</param>
        /// <returns>Liefert das Prüfobjekt <see cref="Pruefobjekt" /> oder <c>null</c>.</returns>
        private Pruefobjekt ImportDataSetGetPruefobjekt(DataRow dr, string tableName)
        {
            // Builds a test object from the test object table, copying type, manufacturer, serial
            // number, remark, cost centre and department as read, with no selection lists
            // involved. Any exception is logged and rethrown.
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Pruefobjekt NewDataObj = null;

                string id = string.Empty;
                string text = string.Empty;
                string typ = string.Empty;
                string hersteller = string.Empty;
                string serialno = string.Empty;
                string bem = string.Empty;

                string costCenter = string.Empty;
                string dep = string.Empty;

                if (tableName == MDTableImport.Import_T007_Datei_Pruefobjekt)
                {

                    // The column names come from resource strings, so the import table's columns
                    // must be named exactly like these resources.
                    id = dr[Resources.TEST_DEVICE_ID].ToString().Trim();
                    text = dr[Resources.TEST_DEVICE_DESIGNATION].ToString().Trim();
                    typ = dr[Resources.TEST_DEVICE_TYPE].ToString().Trim();
                    hersteller = dr[Resources.TEST_DEVICE_MANUFACTURER].ToString().Trim();
                    serialno = dr[Resources.TEST_DEVICE_SERIALNO].ToString().Trim();
                    costCenter = dr[Resources.TEST_DEVICE_COSTCENTER].ToString().Trim();
                    dep = dr[Resources.TEST_DEVICE_DEPARTMENT].ToString().Trim();
                    bem = dr[Resources.TEST_DEVICE_NOTICE].ToString().Trim();
                }

                // Outside the table check, as for devices: other table names leave ID and text
                // empty and give null.
                if (id != string.Empty || text != string.Empty) // Satz mit aufnehmen
                {
                    // Ersatzwert Text
                    if (text == string.Empty)
                        text = id;

                    NewDataObj = new Pruefobjekt(id, text);

                    NewDataObj.Typ = typ;
                    NewDataObj.Hersteller = hersteller;
                    NewDataObj.SerialNo = serialno;
                    NewDataObj.Bemerkung = bem;

                    NewDataObj.CostCenter = costCenter;
                    NewDataObj.Department = dep;
                }

                return NewDataObj;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Imports customers and their buildings from a PC-Doc Access data set into the object tree
        /// under the root. It returns true on success; on any exception it stops, sets Error and
        /// ErrorMessage, and returns false instead of throwing.
        /// </summary>
        public bool ImportPCDocAccess(DataSet importDS, DeviceID device)
        {
            // The result is read from Error at the end, so the error state is reset before the
            // import starts.
            ResetError(true);

            try
            {
                // Object 0 of type Root is the parent for every imported customer.
                Objekt obj = GetObject(0, ObjektTypes.Root);

                // DataTableCollection returns null for an unknown table name, so a missing
                // customer table causes a NullReferenceException that the catch turns into a false
                // result.
                foreach (DataRow dr in importDS.Tables[MDTableImportAccess.PCdocAccess_T017_Kundendaten].Rows)
                {
                    Kunde kunde = new Kunde();
                    string ansprechpartner = dr[MDColumnImportAccess.PCdocAccess_T017_C002_Ansprechpartner].ToString().Trim();

                    kunde.Identnummer = dr[MDColumnImportAccess.PCdocAccess_T017_C000_Kndnnr].ToString().Trim();
                    kunde.Text = dr[MDColumnImportAccess.PCdocAccess_T017_C001_Name].ToString().Trim();
                    kunde.Vorname = ansprechpartner;
                    kunde.Anschrift = dr[MDColumnImportAccess.PCdocAccess_T017_C003_Straße].ToString().Trim();
                    kunde.Postleitzahl = dr[MDColumnImportAccess.PCdocAccess_T017_C004_PLZ].ToString().Trim();
                    kunde.Ort = dr[MDColumnImportAccess.PCdocAccess_T017_C005_Ort].ToString().Trim();
                    kunde.Land = dr[MDColumnImportAccess.PCdocAccess_T017_C006_Land].ToString().Trim();
                    kunde.Telefon = dr[MDColumnImportAccess.PCdocAccess_T017_C007_Tel].ToString().Trim();
                    kunde.Fax = dr[MDColumnImportAccess.PCdocAccess_T017_C008_Fax].ToString().Trim();
                    kunde.EMail = dr[MDColumnImportAccess.PCdocAccess_T017_C009_email].ToString().Trim();
                    // The two comment cells are always joined with a space, so two empty cells
                    // give a remark of " ".
                    kunde.Bemerkung = dr[MDColumnImportAccess.PCdocAccess_T017_C010_Kommentar1].ToString().Trim() + " " + dr[MDColumnImportAccess.PCdocAccess_T017_C011_Kommentar2].ToString().Trim();

                    // Anrede und Name suchen
                    if (ansprechpartner.Contains(' '))
                    {
                        // The contact is split at the first space: "A B C" gives first name "A"
                        // and last name "B C". Without a space, the whole text stays as first name
                        // and no last name is set here.
                        kunde.Vorname = ansprechpartner.Substring(0, ansprechpartner.IndexOf(' '));
                        kunde.Nachname = ansprechpartner.Substring(ansprechpartner.IndexOf(' ') + 1);
                    }
                    
                    // The customer is inserted before the building loop, since each building is
                    // inserted with this customer as parent.
                    InsertObjekt(kunde, obj, device);

                    // The full building table is scanned once per customer, so the work grows with
                    // customers times buildings; buildings whose customer number matches no
                    // customer are never imported.
                    foreach (DataRow dr1 in importDS.Tables[MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten].Rows)
                    {
                        string keyKunde = dr1[MDColumnImportAccess.PCdocAccess_T063_C000_Kndnnr].ToString().Trim();
                        // An exact, case-sensitive comparison of trimmed values, so "007" and "7"
                        // do not match; customers sharing a number each get their own copy of the
                        // buildings.
                        if (keyKunde == kunde.Identnummer)
                        {
                            Gebäude geb = new Gebäude();
                            geb.Identnummer = dr1[MDColumnImportAccess.PCdocAccess_T063_C001_Geb_Nr].ToString().Trim();
                            geb.Anlage = dr1[MDColumnImportAccess.PCdocAccess_T063_C002_Anlage].ToString().Trim();
                            geb.Text = dr1[MDColumnImportAccess.PCdocAccess_T063_C003_Geb].ToString().Trim();
                            geb.EVU = dr1[MDColumnImportAccess.PCdocAccess_T063_C004_EVU].ToString().Trim();
                            geb.NetzArt = dr1[MDColumnImportAccess.PCdocAccess_T063_C005_Netzsys].ToString().Trim();
                            geb.NetzSpg = dr1[MDColumnImportAccess.PCdocAccess_T063_C009_UN_V].ToString().Trim();
                            geb.NetzFrequenz = dr1[MDColumnImportAccess.PCdocAccess_T063_C010_FN_Hz].ToString().Trim();
                            // The building has no fields of its own for the test interval and the
                            // last and next test dates: they go into the first three user fields.
                            geb.Def01 = dr1[MDColumnImportAccess.PCdocAccess_T063_C011_Prüfint_Mon].ToString().Trim();
                            // The remark joins the three "other parts" cells with single spaces,
                            // even when some are empty.
                            geb.Bemerkung = dr1[MDColumnImportAccess.PCdocAccess_T063_C012_Sonst_Anlagenteile_1].ToString().Trim();
                            geb.Bemerkung = geb.Bemerkung + " " + dr1[MDColumnImportAccess.PCdocAccess_T063_C013_Sonst_Anlagenteile_2].ToString().Trim();
                            geb.Bemerkung = geb.Bemerkung + " " + dr1[MDColumnImportAccess.PCdocAccess_T063_C014_Sonst_Anlagenteile_3].ToString().Trim();
                            geb.Def02 = dr1[MDColumnImportAccess.PCdocAccess_T063_C016_Letzte_Pr].ToString().Trim();
                            geb.Def03 = dr1[MDColumnImportAccess.PCdocAccess_T063_C017_Nächste_Pr].ToString().Trim();

                            // As for InsertNewObjekt: the customer's link row is flagged as
                            // having children, or the tree does not show the building.
                            ChangeParentStatus(kunde, true);
                            // Customer is the parent passed here, so the building lands under the
                            // customer inserted above.
                            InsertObjekt(geb, kunde, device);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The first failing row ends the whole import; objects inserted before it are not
                // removed by this method.
                Error = true;
                ErrorMessage = e.Message.ToString();
            }

            // True only when no exception was caught during this run.
            return !Error;
        }

        /// <summary>
        /// Exports with the engine's stored file name, XML file ID, device ID and save-only flag,
        /// passing through the given ident and optional progress reporter.
        /// </summary>
        public void ExportDataToFile(IIdent ident, IProgress<IProgressInfo> progress = null)
        {
            ExportDataToFile(Filename, XMLFileIDExport, XMLDeviceID, ident, OnlySaveFile, progress);
            // The save-only flag is cleared after the export, so it applies to one call only; if
            // the overload throws, this line is not reached and the flag stays set.
            OnlySaveFile = false;
        }
    }
}
