/*
 * Manages test-device records in table T023 and turns texts read from device data into enum codes,
 * using selection lists T024/T025 and AWL entries. Device records are matched by manufacturer,
 * device type, serial number and firmware. InsertMessgerät updates or inserts by that key, and
 * GetMessgeräteID looks it up. ChangeMessgeräteID switches the current device ID only to one
 * present in GetMessgeräte. Database failures surface through myIDB.Error and are copied into
 * ErrorMessage, and the remaining methods parse an XML file through XMLEngine and climb the object
 * hierarchy to a customer or building.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Database;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using log4net;

using QuariRo.Datalogic.Properties;
using System.Collections;
using System.Data.OleDb;

#endregion

namespace QuariRo.Datalogic {
    public partial class DataLogicEngine : DataLogicEngineBase, QuariRo.Contracts.DataLogic.IDataLogicEngine {

        #region Member

        /// <summary>
        /// Returns the database ID of the updated or inserted device, or 0 when the lookup fails.
        /// The lookup uses only the four identity columns, so a device whose calibration dates,
        /// hardware or comments changed is updated in place rather than inserted again.
        /// </summary>
        protected int InsertMessgerät(TestdeviceIdent tdi) {
            int result = 0;

            Hashtable searchCriterias = new Hashtable();

            searchCriterias.Add(MDColumn.T023_Prüfgerät_C001_Hersteller, tdi.Hersteller);
            searchCriterias.Add(MDColumn.T023_Prüfgerät_C002_Gerätetyp, tdi.Gerätetyp);

            searchCriterias.Add(MDColumn.T023_Prüfgerät_C004_Seriennummer, tdi.Seriennummer);
            searchCriterias.Add(MDColumn.T023_Prüfgerät_C005_Firmware, tdi.Firmware);

            DataTable dataTableTestdevice = myIDB.GetDataFromTable(MDTable.T023_Prüfgerät, searchCriterias, DatabaseAlgebraID.AND);

            // The flag is reset after its message is copied, so the next database call does not
            // see a stale error.
            if (myIDB.Error) {
                ErrorMessage = myIDB.ErrorMessage;
                myIDB.Error = false;
                return 0;
            }
            if (dataTableTestdevice.Rows.Count > 0) {
                DataRow updatedRow;
                // If several stored rows share the same identity, each one is updated and the
                // returned ID is that of the last row in the result.
                foreach (DataRow dr in dataTableTestdevice.Rows) {
                    // NewRow makes a detached row with the table's schema. Copying every column
                    // first keeps the ID and the four lookup values, which are not overwritten
                    // below, so UpdateRow receives the old row and a complete new version of it.
                    updatedRow = dataTableTestdevice.NewRow();
                    for (int iColumns = 0; iColumns < dataTableTestdevice.Columns.Count; iColumns++) {
                        updatedRow[iColumns] = dr[iColumns];
                    }
                    updatedRow[MDColumn.T023_Prüfgerät_C012_Beschreibung] = tdi.Bemerkung;

                    updatedRow[MDColumn.T023_Prüfgerät_C003_Bestellnummer] = tdi.OrderNummer;
                    updatedRow[MDColumn.T023_Prüfgerät_C006_Hardware] = tdi.Hardware;
                    updatedRow[MDColumn.T023_Prüfgerät_C007_Kalibrierung] = tdi.Kalibrierungsdatum;

                    updatedRow[MDColumn.T023_Prüfgerät_C008_ReKalibrierung] = tdi.RekalibrierungsDatum;
                    updatedRow[MDColumn.T023_Prüfgerät_C009_Justage] = tdi.AdjustmentDatum;

                    updatedRow[MDColumn.T023_Prüfgerät_C010_Protokoll] = tdi.Protokoll;
                    updatedRow[MDColumn.T023_Prüfgerät_C011_XML] = tdi.XML;

                    updatedRow[MDColumn.T023_Prüfgerät_C013_DeviceID] = (int)tdi.DeviceID;
                    updatedRow[MDColumn.T023_Prüfgerät_C015_Editable] = tdi.Editable;
                    updatedRow[MDColumn.T023_Prüfgerät_C016_COMPORT] = tdi.SeriellerAnschluss;

                    //Update the database data
                    myIDB.UpdateRow(MDTable.T023_Prüfgerät, dr, updatedRow);
                    // Hole die ID des upgeupdateden Gerätes
                    result = Convert.ToInt32(dr[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString());
                }
            }
            else {
                // A fresh table replaces the search criteria and now serves as the column-to-value
                // set for the new row. It holds the identity columns plus every descriptive field
                // that the update branch writes.
                searchCriterias = new Hashtable();
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C001_Hersteller, tdi.Hersteller);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C002_Gerätetyp, tdi.Gerätetyp);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C003_Bestellnummer, tdi.OrderNummer);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C004_Seriennummer, tdi.Seriennummer);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C005_Firmware, tdi.Firmware);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C006_Hardware, tdi.Hardware);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C007_Kalibrierung, tdi.Kalibrierungsdatum);

                searchCriterias.Add(MDColumn.T023_Prüfgerät_C008_ReKalibrierung, tdi.RekalibrierungsDatum);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C009_Justage, tdi.AdjustmentDatum);

                searchCriterias.Add(MDColumn.T023_Prüfgerät_C010_Protokoll, tdi.Protokoll);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C011_XML, tdi.XML);

                searchCriterias.Add(MDColumn.T023_Prüfgerät_C012_Beschreibung, tdi.Bemerkung);

                searchCriterias.Add(MDColumn.T023_Prüfgerät_C013_DeviceID, (int)tdi.DeviceID);
                searchCriterias.Add(MDColumn.T023_Prüfgerät_C015_Editable, tdi.Editable);


                searchCriterias.Add(MDColumn.T023_Prüfgerät_C016_COMPORT, tdi.SeriellerAnschluss);

                //Insert the device and you'll get the database ID
                result = myIDB.InsertIntoTable(MDTable.T023_Prüfgerät, searchCriterias);
            }
            return result;
        }

        /// <summary>
        /// Hands the whole edited table to ChangeTable for T023. On failure it returns false with
        /// the message copied, and unlike InsertMessgerät, myIDB.Error stays raised.
        /// </summary>
        public bool UpdateMessgeräte(DataTable aktualisierteMessgeräte) {
            myIDB.ChangeTable(MDTable.T023_Prüfgerät, aktualisierteMessgeräte);
            if (myIDB.Error) {
                myIDB.Error = true;
                ErrorMessage = myIDB.ErrorMessage;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same four identity columns as InsertMessgerät, so it finds the record that
        /// method would update. Returns the ID of the first matching row, or 0 when none matches.
        /// </summary>
        public int GetMessgeräteID(string hersteller, string gerätetyp, string seriennummer, string firmware) {
            int result = 0;
            Hashtable ht = new Hashtable();
            ht.Add(MDColumn.T023_Prüfgerät_C001_Hersteller, hersteller);
            ht.Add(MDColumn.T023_Prüfgerät_C002_Gerätetyp, gerätetyp);
            ht.Add(MDColumn.T023_Prüfgerät_C004_Seriennummer, seriennummer);
            ht.Add(MDColumn.T023_Prüfgerät_C005_Firmware, firmware);

            DataTable dt = myIDB.GetDataFromTable(MDTable.T023_Prüfgerät, ht, DatabaseAlgebraID.AND);

            if (dt.Rows.Count > 0)
                result = Convert.ToInt32(dt.Rows[0][MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät]);

            return result;
        }

        /// <summary>
        /// Returns true only when the current device ID actually changes to one found in
        /// GetMessgeräte. Example: with MessGeräteID 5, passing 5 returns false with no change.
        /// Passing 0 sets it to 0 but still returns false. Passing 7 returns true only if a row
        /// with ID 7 exists; otherwise 5 stays.
        /// </summary>
        public bool ChangeMessgeräteID(int neueMessgeräteID) {
            bool result = false;
            if (neueMessgeräteID != MessGeräteID) {
                if (neueMessgeräteID == 0) {
                    MessGeräteID = 0;
                }
                else {
                    foreach (DataRow dr in GetMessgeräte().Rows) {
                        int aktuelleGeräteID = 0;
                        // A non-numeric ID leaves aktuelleGeräteID at 0, which cannot equal the
                        // new ID because 0 is handled in the branch above.
                        int.TryParse(dr[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString(), out aktuelleGeräteID);
                        if (aktuelleGeräteID == neueMessgeräteID) {
                            MessGeräteID = neueMessgeräteID;
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Device for which dictMessarten was built.
        /// </summary>
        DeviceID dictMessartenDevice;

        /// <summary>
        /// Maps a measurement-kind text to its code. The dictionary is built for the device passed
        /// in and is rebuilt when a later call passes another device. Selection list 25 applies
        /// to DEVICE24430 and list 6 to all other devices. Text not found in the dictionary yields
        /// the value 3333. If the list holds the same text twice, Dictionary.Add throws during the
        /// build.
        /// </summary>
        protected MessartID GetMessartID(string messart, DeviceID device) {
            // Only one device's dictionary is cached, so calls for devices A, B, A rebuild it
            // three times. The device and the empty dictionary are stored before filling, so if an
            // Add throws, later calls for the same device reuse the partly filled dictionary.
            if (dictMessarten == null || dictMessartenDevice != device) {
                dictMessartenDevice = device;
                dictMessarten = new Dictionary<string, int>();
                DataTable dtAuswahllisten = myIDB.GetTable(MDTable.T024_Auswahlliste, true);
                DataTable dt2 = myIDB.GetTable(MDTable.T025_AuswahllistenEintrag, true);
                int messartenId = device == DeviceID.DEVICE24430 ? 25 : 6;
                // A list qualifies only if its DeviceId column, read as text, equals
                // device.ToString(), which for a named enum value is its name, and its ident
                // number equals messartenId.
                dtAuswahllisten.Rows.Cast<DataRow>().Where(f => f[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString().Equals(device.ToString()) && Convert.ToInt32(f[MDColumn.T024_Auswahlliste_C001_IdentNummer])==messartenId).ToList().ForEach(f => {
                    // DataTable.Select takes a filter expression; the list's database ID is
                    // inserted as a number to pick only that list's entries.
                    var drsAuswahllistenEintrag = dt2.Select($"{MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste} = {f[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]}");
                    drsAuswahllistenEintrag.ToList().ForEach(dr => {
                        // Keys are the entry texts and values their ident numbers, which the
                        // lookup below casts to MessartID.
                        dictMessarten.Add(dr[MDColumn.T025_AuswahllistenEintrag_C002_Text].ToString(), Convert.ToInt32(dr[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer]));
                    });
                });
            }
            MessartID result = MessartID.NO_MEASUREMENT_ID;
            // The default string comparer is used, so the text must match exactly, including case.
            if (dictMessarten.ContainsKey(messart))
                result = (MessartID)dictMessarten[messart];
            return result;
        }

        /// <summary>
        /// Device for which dictMessgroessen was built.
        /// </summary>
        DeviceID dictMessgroessenDevice;

        /// <summary>
        /// Works the same way as GetMessartID: the dictionary is cached for the device of the last
        /// build, list 26 applies to DEVICE24430 and list 7 to other devices, and unknown text
        /// returns 3333.
        /// </summary>
        protected Contracts.Enums.MessGrößenID GetMessgrößenID(string messgröße, DeviceID device) {
            // Its cache fields are separate from those of GetMessartID, so rebuilding one
            // dictionary leaves the other untouched.
            if (dictMessgroessen == null || dictMessgroessenDevice != device) {
                dictMessgroessenDevice = device;
                dictMessgroessen = new Dictionary<string, int>();
                DataTable dtAuswahllisten = myIDB.GetTable(MDTable.T024_Auswahlliste, true);
                DataTable dt2 = myIDB.GetTable(MDTable.T025_AuswahllistenEintrag, true);
                int selectionListID = device == DeviceID.DEVICE24430 ? 26 : 7;
                dtAuswahllisten.Rows.Cast<DataRow>().Where(f => f[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString().Equals(device.ToString()) && Convert.ToInt32(f[MDColumn.T024_Auswahlliste_C001_IdentNummer])==selectionListID).ToList().ForEach(f => {
                    dt2.Select($"{MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste} = {f[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]}").ToList().ForEach(dr => {
                        // A duplicate entry text throws ArgumentException here as well, with the
                        // same partly filled dictionary left cached.
                        dictMessgroessen.Add(dr[MDColumn.T025_AuswahllistenEintrag_C002_Text].ToString(), Convert.ToInt32(dr[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer]));
                    });
                });

            }
            MessGrößenID result = MessGrößenID.NO_VARIABLE_ID;
            // The ident number is cast to MessGrößenID without checking that it names a member.
            if (dictMessgroessen.ContainsKey(messgröße))
                result = (MessGrößenID)dictMessgroessen[messgröße];
            return result;
        }

        /// <summary>
        /// Unknown text, or an entry whose ID is not numeric, gives Leiter.AWL_LEITER_NO_LEITER_ID.
        /// </summary>
        protected Leiter GetLeiterID(string leiter, AWLListe awl, DeviceID device) {
            Leiter result = Leiter.AWL_LEITER_NO_LEITER_ID;
            // Only whether an entry comes back and whether its ID parses decides the result; the
            // text itself is not checked again here.
            AWLEintrag ae = GetAWLItemByTXT(awl, leiter, device);
            if (ae != null) {
                int lID = 0;

                // The enum cast does not check membership, so any numeric ID is returned as a
                // Leiter value even if no member has that number.
                if (int.TryParse(ae.ID, out lID))
                    result = (Leiter)lID;
            }
            else
                result = Leiter.AWL_LEITER_NO_LEITER_ID;
            return result;
        }

        /// <summary>
        /// Looks up the text in the fixed RCD characteristic list for the device; No_Char_ID
        /// results when no entry matches or its ID is not numeric.
        /// </summary>
        public Contracts.Enums.RCDCharakteristik GetRCDCharakteristik(string character, DeviceID device) {
            QuariRo.Contracts.Enums.RCDCharakteristik result = QuariRo.Contracts.Enums.RCDCharakteristik.No_Char_ID;
            AWLEintrag ae = GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_CHARAKTERISTIK, character, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.RCDCharakteristik)lID;
            }
            return result;
        }

        /// <summary>
        /// Same lookup pattern against the RCD I-delta-n factor list, defaulting to No_Faktor_ID.
        /// </summary>
        public Contracts.Enums.RCDFaktorIdN GetRCDFaktor(string faktor, DeviceID device) {
            QuariRo.Contracts.Enums.RCDFaktorIdN result = QuariRo.Contracts.Enums.RCDFaktorIdN.No_Faktor_ID;
            AWLEintrag ae = GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_DELTA_N_FAKTOR, faktor, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.RCDFaktorIdN)lID;
            }
            return result;
        }

        /// <summary>
        /// Same pattern against the RCD type list, returning No_Typ_ID when the text is unknown or
        /// its ID is not numeric.
        /// </summary>
        public Contracts.Enums.RCDTypen GetRCDType(string type, DeviceID device) {
            QuariRo.Contracts.Enums.RCDTypen result = QuariRo.Contracts.Enums.RCDTypen.No_Typ_ID;
            AWLEintrag ae = GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_TYP, type, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.RCDTypen)lID;
            }
            return result;
        }

        /// <summary>
        /// Same pattern against the RCD wave list, defaulting to No_Welle_ID.
        /// </summary>
        public Contracts.Enums.RCDWelle GetRCDWelle(string welle, DeviceID device) {
            QuariRo.Contracts.Enums.RCDWelle result = QuariRo.Contracts.Enums.RCDWelle.No_Welle_ID;

            AWLEintrag ae = GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_WELLE, welle, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.RCDWelle)lID;
            }

            return result;
        }

        /// <summary>
        /// Same pattern against the STKR characteristic list, returning a SicherungsTypen code or
        /// No_Typ_ID.
        /// </summary>
        public Contracts.Enums.SicherungsTypen GetSTKRCharakteristik(string character, DeviceID device) {
            QuariRo.Contracts.Enums.SicherungsTypen result = QuariRo.Contracts.Enums.SicherungsTypen.No_Typ_ID;
            AWLEintrag ae = GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_STKR_CHARAKTERISTIK, character, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.SicherungsTypen)lID;
            }
            return result;
        }

        /// <summary>
        /// Unlike the RCD lookups, the caller chooses the list, so one text can map to different
        /// report types depending on awl.
        /// </summary>
        public Contracts.Enums.ReportTypes GetReportTypesID(string reportType, Contracts.Enums.AWLListe awl, DeviceID device) {
            QuariRo.Contracts.Enums.ReportTypes result = QuariRo.Contracts.Enums.ReportTypes.NoReportTypeID;
            AWLEintrag ae = GetAWLItemByTXT(awl, reportType, device);
            if (ae != null) {
                int lID = 0;

                if (int.TryParse(ae.ID, out lID))
                    result = (Contracts.Enums.ReportTypes)lID;
            }
            else
                result = Contracts.Enums.ReportTypes.NoReportTypeID;
            return result;
        }

        /// <summary>
        /// Finds a selection list by its exact text and returns its ident number as an AWLListe. It
        /// returns AWL_NO_ID when no list has that text or its number is not numeric. When several
        /// lists share the text, the first row returned wins.
        /// </summary>
        protected Contracts.Enums.AWLListe GetAWLType(string awlText) {
            Contracts.Enums.AWLListe result = AWLListe.AWL_NO_ID;

            Hashtable ht = new Hashtable();
            ht.Add(MDColumn.T024_Auswahlliste_C002_Text, awlText);

            DataTable dt = myIDB.GetDataFromTable(MDTable.T024_Auswahlliste, ht, DatabaseAlgebraID.AND);

            if (dt.Rows.Count > 0) {
                int listNr = 0;
                if (int.TryParse(dt.Rows[0][MDColumn.T024_Auswahlliste_C001_IdentNummer].ToString(), out listNr))
                    result = (Contracts.Enums.AWLListe)listNr;
            }

            return result;
        }

        #endregion

        #region IDataLogicEngine

        /// <summary>
        /// Returns the parsed device, or null with Error and ErrorMessage set when the file is
        /// missing or parsing fails. Filename is stored before the existence check, so it holds the
        /// requested path even on failure.
        /// </summary>
        public IXMLDevice Parse(string xmlFilename, IProgress<IProgressInfo> progress) {
            IXMLDevice result = null;
            Filename = xmlFilename;
            if (File.Exists(Filename)) {
                XMLEngine.XMLEngine xmlEngine = new XMLEngine.XMLEngine(DelegateThreadFinished);
                xmlEngine.XMLFile = Filename;

                xmlEngine.StartParsing(progress);
                // The result is read as soon as StartParsing returns, so this code relies on
                // parsing having finished by then.
                if (xmlEngine.Error) {
                    // Error is only set here, never cleared, so after a success it still shows any
                    // earlier failure.
                    Error = true;
                    ErrorMessage = xmlEngine.ErrorMessage;
                }
                else
                    result = xmlEngine.IXMLDevice;
            }
            else {
                Error = true;
                ErrorMessage = Properties.Resources.FILE_NOT_FOUND;
            }

            // The finished callback fires for ThreadID.XMLParseFile on every path, including a
            // missing file, so listeners are notified whether or not parsing succeeded.
            if (DelegateThreadFinished != null)
                DelegateThreadFinished(ThreadID.XMLParseFile);

            return result;
        }

        /// <summary>
        /// Returns the customer that owns the object, found by climbing GetParentObject until a
        /// Customer, the Root or null is reached. When no customer is found, the result is a new,
        /// empty Kunde rather than null.
        /// </summary>
        public QuariRo.Dataobjects.Kunde GetKunde(int databaseID, ObjektTypes type) {
            Kunde result = new Kunde();
            Objekt parentObjekt = GetObject(databaseID, type);
            if (type == ObjektTypes.Customer)
                result = (Kunde)parentObjekt;
            else {
                // The loop reads parentObjekt before any null check, so GetObject must return an
                // object when type is not Customer. Example: starting at a Building, the first
                // step loads its parent, and if that is a Customer the loop stops and returns it.
                do {
                    parentObjekt = GetParentObject(parentObjekt.DatabaseID, parentObjekt.Type);

                } while (parentObjekt != null && parentObjekt.Type != ObjektTypes.Customer && parentObjekt.Type != ObjektTypes.Root);
                if (parentObjekt != null && parentObjekt.Type == ObjektTypes.Customer)
                    result = (Kunde)parentObjekt;
            }
            return result;
        }

        /// <summary>
        /// Returns null when there is no database or no customer rows. Otherwise the array has one
        /// slot per row, each built with GetObject from the ID in column 0.
        /// </summary>
        public QuariRo.Dataobjects.Objekt[] GetKunden() {
            Objekt[] result = null;
            if (myIDB != null) {
                DataTable dt = myIDB.GetTable(GetTableNameFromType(ObjektTypes.Customer), true);
                int customersCount = dt.Rows.Count;
                if (dt.Rows.Count > 0) {
                    result = new Objekt[customersCount];
                    for (int i = 0; i < customersCount; i++) {
                        int dbId = 0;
                        // A row whose first column is not numeric leaves its slot null, so callers
                        // must allow null entries.
                        if (int.TryParse(dt.Rows[i][0].ToString(), out dbId))
                            result[i] = GetObject(dbId, ObjektTypes.Customer);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Climbs like GetKunde but stops at a Building. Unlike GetKunde, it returns null when no
        /// building is found.
        /// </summary>
        public QuariRo.Dataobjects.Gebäude GetGebäude(int databaseID, ObjektTypes type) {
            Gebäude result = null;

            Objekt parentObjekt = GetObject(databaseID, type);
            if (type == ObjektTypes.Building)
                result = (Gebäude)parentObjekt;
            else {
                // As in GetKunde, parentObjekt is used before any null check, so GetObject must
                // return an object for non-building types.
                do {
                    parentObjekt = GetParentObject(parentObjekt.DatabaseID, parentObjekt.Type);

                } while (parentObjekt != null && parentObjekt.Type != ObjektTypes.Building && parentObjekt.Type != ObjektTypes.Root);
                if (parentObjekt != null && parentObjekt.Type == ObjektTypes.Building)
                    result = (Gebäude)parentObjekt;
            }
            return result;
        }

        #endregion

    }

}
