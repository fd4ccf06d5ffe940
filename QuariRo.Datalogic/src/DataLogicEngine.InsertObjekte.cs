/*
 * Turns in-memory objects of four kinds (Gebäude, Verteiler, RCD, Stromkreis) into rows of their
 * own database tables. Each insert method casts the general Objekt to its concrete type and fills
 * a Hashtable that maps column constants from Statics.MDColumn to property values. It then adds
 * the parent's database ID and the parent type as an int, and passes the table constant and the
 * Hashtable to myIDB.InsertIntoTable, whose row count it returns. The RCD and Stromkreis inserts
 * first load selection lists from the IXMLDevice. They pass some string fields through
 * GetAWLValueOrDefault, so that a value missing from a non-editable list is replaced by one of
 * that list's entries. Every method logs any exception and rethrows it with its original stack
 * trace.
 */
namespace QuariRo.Datalogic
{
    using System;
    using System.Collections;
    using System.Linq;

    using log4net;

    using QuariRo.Contracts.DataLogic;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Dataobjects;
    using QuariRo.Database;
    using QuariRo.Utilities;
    using Statics = QuariRo.Utilities.Statics;
    using QuariRo.XMLEngine;
    using Auswahlliste = QuariRo.Dataobjects.Auswahlliste;

    /// <summary>
    /// Datalogic
    /// </summary>
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Methods

        #region Protected Methods

        /// <summary>
        /// SQL Insert Gebäude
        /// </summary>
        /// <param name="childObjekt">childObjekt</param>
        /// <param name="parentDatabaseID">parentDatabaseID</param>
        /// <param name="parentType">parentType</param>
        /// <returns>Anzahl der betroffenen Zeilen</returns>
        protected int InsertObjektGebäude(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Aufruf");
                }

                // The Hashtable keys are column constants. Hashtable.Add throws on a repeated or
                // null key, so each constant may appear only once per insert.
                Hashtable myht = new Hashtable();
                int rows = 0;
                // A childObjekt that is not a Gebäude throws InvalidCastException here, which the
                // catch block logs and rethrows.
                Gebäude tempobj = (Gebäude)childObjekt;

                myht.Add(Statics.MDColumn.T003_Gebäude_C001_IdentNummer, tempobj.Identnummer);
                myht.Add(Statics.MDColumn.T003_Gebäude_C002_Text, tempobj.Text);
                myht.Add(Statics.MDColumn.T003_Gebäude_C003_Adresse, tempobj.Adresse);
                myht.Add(Statics.MDColumn.T003_Gebäude_C004_PLZ, tempobj.PLZ);
                myht.Add(Statics.MDColumn.T003_Gebäude_C005_Ort, tempobj.Ort);
                myht.Add(Statics.MDColumn.T003_Gebäude_C006_Land, tempobj.Land);
                myht.Add(Statics.MDColumn.T003_Gebäude_C007_Netz, tempobj.NetzArt);
                myht.Add(Statics.MDColumn.T003_Gebäude_C008_Netzspg, tempobj.NetzSpg);
                myht.Add(Statics.MDColumn.T003_Gebäude_C009_NetzsFrequenz, tempobj.NetzFrequenz);
                myht.Add(Statics.MDColumn.T003_Gebäude_C010_Zählernr, tempobj.ZählerNummer);
                myht.Add(Statics.MDColumn.T003_Gebäude_C011_Zählerstand, tempobj.ZählerStand);
                myht.Add(Statics.MDColumn.T003_Gebäude_C012_Anlage, tempobj.Anlage);
                myht.Add(Statics.MDColumn.T003_Gebäude_C013_EVU, tempobj.EVU);
                myht.Add(Statics.MDColumn.T003_Gebäude_C014_Unterlagen, tempobj.UnterlagenÜbergeben);
                myht.Add(Statics.MDColumn.T003_Gebäude_C015_Ansprechpartner, tempobj.Ansprechpartner);
                myht.Add(Statics.MDColumn.T003_Gebäude_C016_Bemerkung, tempobj.Bemerkung);
                myht.Add(Statics.MDColumn.T003_Gebäude_C017_Def_01, tempobj.Def01);
                myht.Add(Statics.MDColumn.T003_Gebäude_C018_Def_02, tempobj.Def02);
                myht.Add(Statics.MDColumn.T003_Gebäude_C019_Def_03, tempobj.Def03);
                myht.Add(Statics.MDColumn.T003_Gebäude_C020_Def_04, tempobj.Def04);
                myht.Add(Statics.MDColumn.T003_Gebäude_C021_Def_05, tempobj.Def05);
                myht.Add(Statics.MDColumn.T003_Gebäude_C022_Def_06, tempobj.Def06);
                // These two columns link the row to its parent. The parent ID must already be the
                // database ID of an inserted parent row, and the type is stored as its underlying
                // enum integer.
                myht.Add(Statics.MDColumn.T003_Gebäude_C023_ID_ParentObj, parentDatabaseID);
                myht.Add(Statics.MDColumn.T003_Gebäude_C024_ID_ParentObjType, (int)parentType);

                // The value the insert layer returns is passed through unchanged. The method does
                // not inspect it.
                rows = this.myIDB.InsertIntoTable(Statics.MDTable.T003_Gebäude, myht);

                return rows;
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown with throw;, which keeps its original stack
                // trace. The caller therefore still sees the failure.
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// SQL Insert Verteiler
        /// </summary>
        /// <param name="childObjekt">childObjekt</param>
        /// <param name="parentDatabaseID">parentDatabaseID</param>
        /// <param name="parentType">parentType</param>
        /// <returns>Anzahl der betroffenen Zeilen</returns>
        protected int InsertObjektVerteiler(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Aufruf");
                }

                Hashtable myht = new Hashtable();
                int rows = 0;
                // The same pattern as the building insert applies: a wrong subtype fails at this
                // cast before anything is written.
                Verteiler tempobj = (Verteiler)childObjekt;

                myht.Add(Statics.MDColumn.T006_Verteiler_C001_IdentNummer, tempobj.Identnummer);
                myht.Add(Statics.MDColumn.T006_Verteiler_C002_Text, tempobj.Text);
                myht.Add(Statics.MDColumn.T006_Verteiler_C003_Art, tempobj.Art);
                myht.Add(Statics.MDColumn.T006_Verteiler_C004_Hersteller, tempobj.Hersteller);
                myht.Add(Statics.MDColumn.T006_Verteiler_C005_Produktbez, tempobj.Produktbezeichnung);
                myht.Add(Statics.MDColumn.T006_Verteiler_C006_Bestellnummer, tempobj.Bestellnummer);
                myht.Add(Statics.MDColumn.T006_Verteiler_C007_Breite, tempobj.Breite);
                myht.Add(Statics.MDColumn.T006_Verteiler_C008_Höhe, tempobj.Höhe);
                myht.Add(Statics.MDColumn.T006_Verteiler_C009_Tiefe, tempobj.Tiefe);
                myht.Add(Statics.MDColumn.T006_Verteiler_C010_Netz, tempobj.NetzArt);
                myht.Add(Statics.MDColumn.T006_Verteiler_C011_Netzspg, tempobj.NetzSpg);
                myht.Add(Statics.MDColumn.T006_Verteiler_C012_NetzsFrequenz, tempobj.NetzFrequenz);
                myht.Add(Statics.MDColumn.T006_Verteiler_C013_Leitungsart, tempobj.Leitungsart);
                myht.Add(Statics.MDColumn.T006_Verteiler_C014_Querschnitt, tempobj.Leiterquerschnitt);
                myht.Add(Statics.MDColumn.T006_Verteiler_C015_Aderanzahl, tempobj.Aderanzahl);
                myht.Add(Statics.MDColumn.T006_Verteiler_C016_Schutzart, tempobj.SchutzArt);
                myht.Add(Statics.MDColumn.T006_Verteiler_C017_Schutzklasse, tempobj.SchutzKlasse);
                myht.Add(Statics.MDColumn.T006_Verteiler_C018_Reihen, tempobj.AnzahlDerReihen);
                myht.Add(Statics.MDColumn.T006_Verteiler_C019_TeilungenProReih, tempobj.TeilungProReihe);
                myht.Add(Statics.MDColumn.T006_Verteiler_C020_Bemerkung, tempobj.Bemerkung);
                myht.Add(Statics.MDColumn.T006_Verteiler_C021_Def_01, tempobj.Def01);
                myht.Add(Statics.MDColumn.T006_Verteiler_C022_Def_02, tempobj.Def02);
                myht.Add(Statics.MDColumn.T006_Verteiler_C023_Def_03, tempobj.Def03);
                myht.Add(Statics.MDColumn.T006_Verteiler_C024_Def_04, tempobj.Def04);
                myht.Add(Statics.MDColumn.T006_Verteiler_C025_Def_05, tempobj.Def05);
                myht.Add(Statics.MDColumn.T006_Verteiler_C026_Def_06, tempobj.Def06);
                // Verteiler rows carry the same parent link columns as the other tables, so any of
                // the supported parent types can be recorded.
                myht.Add(Statics.MDColumn.T006_Verteiler_C027_ID_ParentObj, parentDatabaseID);
                myht.Add(Statics.MDColumn.T006_Verteiler_C028_ID_ParentObjType, (int)parentType);

                // No selection-list checks apply to Verteiler, so every property is written
                // exactly as it is held on the object.
                rows = this.myIDB.InsertIntoTable(Statics.MDTable.T006_Verteiler, myht);

                return rows;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// SQL Insert RCD
        /// </summary>
        /// <param name="childObjekt">childObjekt</param>
        /// <param name="parentDatabaseID">parentDatabaseID</param>
        /// <param name="iXMLDevice">iXMLDevice</param>
        /// <param name="parentType">parentType</param>
        /// <returns>Anzahl der betroffenen Zeilen</returns>
        protected int InsertObjektRCD(Objekt childObjekt, int parentDatabaseID, IXMLDevice iXMLDevice, ObjektTypes parentType)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Aufruf");
                }

                Hashtable myht = new Hashtable();
                int rows = 0;
                // Unlike the Gebäude and Verteiler inserts, this one depends on the device
                // description, because four of its fields are checked against selection lists.
                RCD tempobj = (RCD)childObjekt;

                // Each list is looked up once, before the Hashtable is filled. A list that comes
                // back as null makes GetAWLValueOrDefault pass the raw value through.
                Auswahlliste awlIN = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_RCD_I_N);
                Auswahlliste awlIDN = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_RCD_I_DELTA_N);
                Auswahlliste awlTyp = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_RCD_TYP);
                Auswahlliste awlChar = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_RCD_CHARAKTERISTIK);

                myht.Add(Statics.MDColumn.T007_RCD_C001_IdentNummer, tempobj.Identnummer);
                myht.Add(Statics.MDColumn.T007_RCD_C002_Text, tempobj.Text);
                // Each list-backed value may be replaced. For example, IN "13" checked against a
                // non-editable list of "10", "16", "25" with SelectedIndex 1 is stored as "16".
                myht.Add(Statics.MDColumn.T007_RCD_C003_IN, GetAWLValueOrDefault(awlIN, tempobj.IN));
                myht.Add(Statics.MDColumn.T007_RCD_C004_IDN, GetAWLValueOrDefault(awlIDN, tempobj.IDN));
                myht.Add(Statics.MDColumn.T007_RCD_C005_Typ, GetAWLValueOrDefault(awlTyp, tempobj.RCDTyp));
                myht.Add(Statics.MDColumn.T007_RCD_C006_Charakter, GetAWLValueOrDefault(awlChar, tempobj.Charakteristik));
                myht.Add(Statics.MDColumn.T007_RCD_C007_Bemerkung, tempobj.Bemerkung);
                myht.Add(Statics.MDColumn.T007_RCD_C008_Def_01, tempobj.Def01);
                myht.Add(Statics.MDColumn.T007_RCD_C009_Def_02, tempobj.Def02);
                myht.Add(Statics.MDColumn.T007_RCD_C010_Def_03, tempobj.Def03);
                myht.Add(Statics.MDColumn.T007_RCD_C011_Def_04, tempobj.Def04);
                myht.Add(Statics.MDColumn.T007_RCD_C012_Def_05, tempobj.Def05);
                myht.Add(Statics.MDColumn.T007_RCD_C013_Def_06, tempobj.Def06);
                myht.Add(Statics.MDColumn.T007_RCD_C014_ID_ParentObj, parentDatabaseID);
                myht.Add(Statics.MDColumn.T007_RCD_C015_ID_ParentObjType, (int)parentType);

                rows = this.myIDB.InsertIntoTable(Statics.MDTable.T007_RCD, myht);

                return rows;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Wenn Auswahlliste nicht editierbar ist und Wert nicht in den Auswahllisteneinträgen gefunden wird,
        /// wird der SelectedIndex der Auswahlliste ausgelesen und der Text des Eintrags übergeben oder wenn dieser
        /// größer als die Auswahlliste ist wird der erste Eintrag übergeben.
        /// </summary>
        /// <param name="awl">gewünschte Auswahlliste</param>
        /// <param name="value">Wert</param>
        /// <returns>Wert der zur Auswahlliste gehört</returns>
        private string GetAWLValueOrDefault(Auswahlliste awl, string value)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Aufruf");
                }

                string returnValue = string.Empty;

                // Only non-editable lists restrict the value. With a null list or an editable
                // list, the value is returned as given, even if it is not one of the entries.
                if (awl != null && awl.Editable == false)
                {
                    // The match is an exact, case-sensitive string comparison on the TXT of each
                    // entry. A null value matches only an entry whose TXT is also null.
                    if (!awl.AWLEinträgeAL.Any(item => item.TXT == value))
                    {
                        // SelectedIndex is checked against both bounds before it is used as an
                        // index, so a negative index or one past the end falls through to the
                        // first entry instead.
                        if (Convert.ToInt32(awl.SelectedIndex) >= 0 && Convert.ToInt32(awl.SelectedIndex) < awl.AWLEinträgeAL.Count)
                        {
                            // For example, entries "A", "B", "C" with SelectedIndex 2 and value
                            // "X" give "C".
                            returnValue = awl.AWLEinträgeAL[awl.SelectedIndex].TXT;
                        }
                        else if (awl.AWLEinträgeAL.Count > 0)
                        {
                            // With the same entries but SelectedIndex 7 or -1, the result is "A".
                            returnValue = awl.AWLEinträgeAL[0].TXT;
                        }
                        else
                        {
                            // A non-editable list with no entries gives no usable fallback. The
                            // exception is logged in this method's catch, rethrown, and logged
                            // again by the calling insert method's catch, so no row is written.
                            throw new Exception("No AWLEntries für " + awl.ID + " " + awl.TXT);
                        }
                    }
                    else
                    {
                        returnValue = value;
                    }
                }
                else
                {
                    // When there is no list, or the list is editable, the value is returned as
                    // given.
                    returnValue = value;
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// SQL Insert Stromkreis
        /// </summary>
        /// <param name="childObjekt">childObjekt</param>
        /// <param name="parentDatabaseID">parentDatabaseID</param>
        /// <param name="parentType">parentType</param>
        /// <param name="iXMLDevice">iXMLDevice</param>
        /// <returns>Anzahl der betroffenen Zeilen</returns>
        protected int InsertObjektStromkreis(Objekt childObjekt, int parentDatabaseID, IXMLDevice iXMLDevice, ObjektTypes parentType)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Aufruf");
                }

                Hashtable myht = new Hashtable();
                int rows = 0;

                // Five lists are read for a Stromkreis, one for each checked field. All five are
                // fetched before the cast below, so a failing lookup stops the insert before the
                // object's type is checked.
                Auswahlliste awlCharakter = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_CHARAKTERISTIK);
                Auswahlliste awlLLArt = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERART);
                Auswahlliste awlQuerschnitt = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_QUERSCHNITT);
                Auswahlliste awlAnzahl = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERANZAHL);
                Auswahlliste awlIN = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_I_N);

                // The cast comes after the list lookups. A wrong subtype is therefore only
                // detected once the device has been queried.
                Stromkreis tempobj = (Stromkreis)childObjekt;

                myht.Add(Statics.MDColumn.T008_Stromkreis_C001_IdentNummer, tempobj.Identnummer);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C002_Text, tempobj.Text);
                // Nominal current, characteristic, conductor type, cross-section and conductor
                // count are the values that go through the list check. Text, remarks and the Def
                // fields are written unchanged.
                myht.Add(Statics.MDColumn.T008_Stromkreis_C003_IN, GetAWLValueOrDefault(awlIN, tempobj.IN));
                myht.Add(Statics.MDColumn.T008_Stromkreis_C004_Charakter, GetAWLValueOrDefault(awlCharakter, tempobj.Charakteristik));
                myht.Add(Statics.MDColumn.T008_Stromkreis_C005_Leitungsart, GetAWLValueOrDefault(awlLLArt, tempobj.Leitungsart));
                myht.Add(Statics.MDColumn.T008_Stromkreis_C006_Querschnitt, GetAWLValueOrDefault(awlQuerschnitt, tempobj.Leiterquerschnitt));
                myht.Add(Statics.MDColumn.T008_Stromkreis_C007_Aderanzahl, GetAWLValueOrDefault(awlAnzahl, tempobj.Aderanzahl));
                myht.Add(Statics.MDColumn.T008_Stromkreis_C008_Bemerkung, tempobj.Bemerkung);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C009_Def_01, tempobj.Def01);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C010_Def_02, tempobj.Def02);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C011_Def_03, tempobj.Def03);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C012_Def_04, tempobj.Def04);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C013_Def_05, tempobj.Def05);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C014_Def_06, tempobj.Def06);
                myht.Add(Statics.MDColumn.T008_Stromkreis_C015_ID_ParentObj, parentDatabaseID);
                // The parent type is stored as its integer value, as in the other tables, so the
                // enum's numbering must stay stable for rows that already exist.
                myht.Add(Statics.MDColumn.T008_Stromkreis_C016_ID_ParentObjType, (int)parentType);

                // Every list check has run by this point. An empty non-editable list would already
                // have thrown, so the insert is reached only with a complete Hashtable.
                rows = this.myIDB.InsertIntoTable(Statics.MDTable.T008_Stromkreis, myht);

                return rows;
            }
            catch (Exception ex)
            {
                // This catches failures from the cast, from the list lookups, from
                // GetAWLValueOrDefault and from the insert itself. Each is logged before it goes
                // back to the caller.
                log.Error(ex);
                throw;
            }
        }

        #endregion Protected Methods

        #endregion Methods
    }
}
