namespace QuariRo.Datalogic
{
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using QuariRo.Contracts;
    using QuariRo.Contracts.DataLogic;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Database;
    using QuariRo.Dataobjects;
    using QuariRo.Dataobjects.Sonstiges;
    using QuariRo.Utilities.Statics;
    using QuariRo.XMLEngine;

    /// <summary>
    /// Stellt die DataLogicEngine dar.
    /// </summary>
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Der Logger.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(DataLogicEngine));

        /// <summary>
        /// Das dictionary, das das Mapping am Namen der Auswahlliste enthält.
        /// </summary>
        static Dictionary<string, QuariRo.Contracts.Enums.AWLListe> dictAWLListMapping = new Dictionary<string, QuariRo.Contracts.Enums.AWLListe>();

        /// <summary>
        /// Enthält die Zuordnung des Testnamens einer Auswahlliste mit der dazugehörigen ID aus der datenbank.
        /// </summary>
        static Dictionary<string, int> dictAWLMessungenID = new Dictionary<string, int>();

        /// <summary>
        /// Enthält die Zuordnung des Messgrößennamens einer Auswahlliste mit der dazugehörigen ID aus der Datenbank.
        /// </summary>
        static Dictionary<string, int> dictAWLMessgrößenID = new Dictionary<string, int>();

        #region Modify

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyRaum(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            // The Hashtable maps column identifiers to new values and is handed to UpdateObjekt,
            // whose return value tells whether anything changed. Each column may appear only once,
            // because Hashtable.Add throws on a duplicate key.
            Hashtable myHT = new Hashtable();
            // The cast to Raum throws InvalidCastException when obj is another subtype, so the
            // caller must pick the Modify method that matches the object's type.
            myHT.Add(MDColumn.T005_Raum_C003_Länge, ((Raum)obj).Länge);
            myHT.Add(MDColumn.T005_Raum_C004_Breite, ((Raum)obj).Breite);
            myHT.Add(MDColumn.T005_Raum_C005_Höhe, ((Raum)obj).Höhe);
            myHT.Add(MDColumn.T005_Raum_C006_Bodenfläche_Brutto, ((Raum)obj).BodenflächeBrutto);
            myHT.Add(MDColumn.T005_Raum_C007_Bodenfläche_Netto, ((Raum)obj).BodenflächeNetto);
            myHT.Add(MDColumn.T005_Raum_C008_Rauminhalt_Brutto, ((Raum)obj).RauminhaltBrutto);
            myHT.Add(MDColumn.T005_Raum_C009_Rauminhalt_Netto, ((Raum)obj).RauminhaltNetto);
            myHT.Add(MDColumn.T005_Raum_C010_Bodenbelag_Art, ((Raum)obj).BodenbelagArt);
            myHT.Add(MDColumn.T005_Raum_C011_Bodenbelag_Hersteller, ((Raum)obj).BodenbelagHersteller);
            myHT.Add(MDColumn.T005_Raum_C012_Bodenbelag_Kennung, ((Raum)obj).BodenbelagKennung);
            myHT.Add(MDColumn.T005_Raum_C013_Bodenbelag_Farbe, ((Raum)obj).BodenbelagFarbe);
            myHT.Add(MDColumn.T005_Raum_C014_Bemerkung, ((Raum)obj).Bemerkung);
            myHT.Add(MDColumn.T005_Raum_C015_Def_01, obj.Def01);
            myHT.Add(MDColumn.T005_Raum_C016_Def_02, obj.Def02);
            myHT.Add(MDColumn.T005_Raum_C017_Def_03, obj.Def03);
            myHT.Add(MDColumn.T005_Raum_C018_Def_04, obj.Def04);
            myHT.Add(MDColumn.T005_Raum_C019_Def_05, obj.Def05);
            myHT.Add(MDColumn.T005_Raum_C020_Def_06, obj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyGebäude(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable myHT = new Hashtable();
            myHT.Add(MDColumn.T003_Gebäude_C003_Adresse, ((Gebäude)obj).Adresse);
            myHT.Add(MDColumn.T003_Gebäude_C004_PLZ, ((Gebäude)obj).PLZ);
            myHT.Add(MDColumn.T003_Gebäude_C005_Ort, ((Gebäude)obj).Ort);
            myHT.Add(MDColumn.T003_Gebäude_C006_Land, ((Gebäude)obj).Land);
            myHT.Add(MDColumn.T003_Gebäude_C007_Netz, ((Gebäude)obj).NetzArt);
            myHT.Add(MDColumn.T003_Gebäude_C008_Netzspg, ((Gebäude)obj).NetzSpg);
            myHT.Add(MDColumn.T003_Gebäude_C009_NetzsFrequenz, ((Gebäude)obj).NetzFrequenz);
            myHT.Add(MDColumn.T003_Gebäude_C010_Zählernr, ((Gebäude)obj).ZählerNummer);
            myHT.Add(MDColumn.T003_Gebäude_C011_Zählerstand, ((Gebäude)obj).ZählerStand);
            myHT.Add(MDColumn.T003_Gebäude_C012_Anlage, ((Gebäude)obj).Anlage);
            myHT.Add(MDColumn.T003_Gebäude_C013_EVU, ((Gebäude)obj).EVU);
            // Column C014 is not written by this method, so whatever it holds in the database is
            // left unchanged by this update.
            myHT.Add(MDColumn.T003_Gebäude_C015_Ansprechpartner, ((Gebäude)obj).Ansprechpartner);
            myHT.Add(MDColumn.T003_Gebäude_C016_Bemerkung, ((Gebäude)obj).Bemerkung);
            myHT.Add(MDColumn.T003_Gebäude_C017_Def_01, obj.Def01);
            myHT.Add(MDColumn.T003_Gebäude_C018_Def_02, obj.Def02);
            myHT.Add(MDColumn.T003_Gebäude_C019_Def_03, obj.Def03);
            myHT.Add(MDColumn.T003_Gebäude_C020_Def_04, obj.Def04);
            myHT.Add(MDColumn.T003_Gebäude_C021_Def_05, obj.Def05);
            myHT.Add(MDColumn.T003_Gebäude_C022_Def_06, obj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyVerteiler(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable myHT = new Hashtable();
            myHT.Add(MDColumn.T006_Verteiler_C003_Art, ((Verteiler)obj).Art);
            myHT.Add(MDColumn.T006_Verteiler_C004_Hersteller, ((Verteiler)obj).Hersteller);
            myHT.Add(MDColumn.T006_Verteiler_C005_Produktbez, ((Verteiler)obj).Produktbezeichnung);
            myHT.Add(MDColumn.T006_Verteiler_C006_Bestellnummer, ((Verteiler)obj).Bestellnummer);
            myHT.Add(MDColumn.T006_Verteiler_C007_Breite, ((Verteiler)obj).Breite);
            myHT.Add(MDColumn.T006_Verteiler_C008_Höhe, ((Verteiler)obj).Höhe);
            myHT.Add(MDColumn.T006_Verteiler_C009_Tiefe, ((Verteiler)obj).Tiefe);
            myHT.Add(MDColumn.T006_Verteiler_C010_Netz, ((Verteiler)obj).NetzArt);
            myHT.Add(MDColumn.T006_Verteiler_C011_Netzspg, ((Verteiler)obj).NetzSpg);
            myHT.Add(MDColumn.T006_Verteiler_C012_NetzsFrequenz, ((Verteiler)obj).NetzFrequenz);
            myHT.Add(MDColumn.T006_Verteiler_C013_Leitungsart, ((Verteiler)obj).Leitungsart);
            myHT.Add(MDColumn.T006_Verteiler_C014_Querschnitt, ((Verteiler)obj).Leiterquerschnitt);
            myHT.Add(MDColumn.T006_Verteiler_C015_Aderanzahl, ((Verteiler)obj).Aderanzahl);
            myHT.Add(MDColumn.T006_Verteiler_C016_Schutzart, ((Verteiler)obj).SchutzArt);
            myHT.Add(MDColumn.T006_Verteiler_C017_Schutzklasse, ((Verteiler)obj).SchutzKlasse);
            myHT.Add(MDColumn.T006_Verteiler_C018_Reihen, ((Verteiler)obj).AnzahlDerReihen);
            myHT.Add(MDColumn.T006_Verteiler_C019_TeilungenProReih, ((Verteiler)obj).TeilungProReihe);
            // Bemerkung is read from the base Objekt here, whereas ModifyRaum and ModifyGebäude
            // read it through the subtype cast.
            myHT.Add(MDColumn.T006_Verteiler_C020_Bemerkung, obj.Bemerkung);
            myHT.Add(MDColumn.T006_Verteiler_C021_Def_01, obj.Def01);
            myHT.Add(MDColumn.T006_Verteiler_C022_Def_02, obj.Def02);
            myHT.Add(MDColumn.T006_Verteiler_C023_Def_03, obj.Def03);
            myHT.Add(MDColumn.T006_Verteiler_C024_Def_04, obj.Def04);
            myHT.Add(MDColumn.T006_Verteiler_C025_Def_05, obj.Def05);
            myHT.Add(MDColumn.T006_Verteiler_C026_Def_06, obj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyLiegenschaft(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable myHT = new Hashtable();
            myHT.Add(MDColumn.T002_Liegenschaft_C003_Adresse, ((Liegenschaft)obj).Adresse);
            myHT.Add(MDColumn.T002_Liegenschaft_C004_PLZ, ((Liegenschaft)obj).PLZ);
            myHT.Add(MDColumn.T002_Liegenschaft_C005_Ort, ((Liegenschaft)obj).Ort);
            myHT.Add(MDColumn.T002_Liegenschaft_C006_Land, ((Liegenschaft)obj).Land);
            myHT.Add(MDColumn.T002_Liegenschaft_C007_Flaeche, ((Liegenschaft)obj).Flaeche);
            myHT.Add(MDColumn.T002_Liegenschaft_C008_Bemerkung, obj.Bemerkung);
            myHT.Add(MDColumn.T002_Liegenschaft_C009_Def_01, obj.Def01);
            myHT.Add(MDColumn.T002_Liegenschaft_C010_Def_02, obj.Def02);
            myHT.Add(MDColumn.T002_Liegenschaft_C011_Def_03, obj.Def03);
            myHT.Add(MDColumn.T002_Liegenschaft_C012_Def_04, obj.Def04);
            myHT.Add(MDColumn.T002_Liegenschaft_C013_Def_05, obj.Def05);
            myHT.Add(MDColumn.T002_Liegenschaft_C014_Def_06, obj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyKunde(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            // Columns C001 to C005 and C018 are not included, so this update leaves them
            // unchanged.
            Hashtable myHT = new Hashtable();
            myHT.Add(MDColumn.T001_Kunde_C006_Vorname, ((Kunde)obj).Vorname);
            myHT.Add(MDColumn.T001_Kunde_C007_Nachname, ((Kunde)obj).Nachname);
            myHT.Add(MDColumn.T001_Kunde_C008_Anschrift, ((Kunde)obj).Anschrift);
            myHT.Add(MDColumn.T001_Kunde_C009_PLZ, ((Kunde)obj).Postleitzahl);
            myHT.Add(MDColumn.T001_Kunde_C010_Ort, ((Kunde)obj).Ort);
            myHT.Add(MDColumn.T001_Kunde_C011_Land, ((Kunde)obj).Land);
            myHT.Add(MDColumn.T001_Kunde_C012_Telefon, ((Kunde)obj).Telefon);
            myHT.Add(MDColumn.T001_Kunde_C013_Mobile, ((Kunde)obj).Mobile);
            myHT.Add(MDColumn.T001_Kunde_C014_Fax, ((Kunde)obj).Fax);
            myHT.Add(MDColumn.T001_Kunde_C015_EMail, ((Kunde)obj).EMail);
            myHT.Add(MDColumn.T001_Kunde_C016_Hompage, ((Kunde)obj).Homepage);
            myHT.Add(MDColumn.T001_Kunde_C017_Bemerkung, obj.Bemerkung);
            myHT.Add(MDColumn.T001_Kunde_C019_Def_01, obj.Def01);
            myHT.Add(MDColumn.T001_Kunde_C020_Def_02, obj.Def02);
            myHT.Add(MDColumn.T001_Kunde_C021_Def_03, obj.Def03);
            myHT.Add(MDColumn.T001_Kunde_C022_Def_04, obj.Def04);
            myHT.Add(MDColumn.T001_Kunde_C023_Def_05, obj.Def05);
            myHT.Add(MDColumn.T001_Kunde_C024_Def_06, obj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }

        /// <summary>
        /// Ändert ein vorhandenes Objekt (Insert bzw. Update)
        /// </summary>
        /// <param name="obj">Objekt das geändert wird</param>
        /// <param name="mySelectedDatabaseID">Datenbank-ID des Objektes</param>
        /// <param name="mySelectedType">Typ des Objektes</param>
        /// <param name="progress">IProgress object</param>
        /// <returns>true falls sich etwas geändert hat, sonst false</returns>
        private bool ModifyMessung(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable myHT = new Hashtable();
            // Only tester, date, type and success are written. Other measurement columns are not
            // touched, and the entries are not in column-number order, which a Hashtable does not
            // preserve anyway.
            myHT.Add(MDColumn.T014_Messung_C006_Tester, ((Messung)obj).Prüfer);
            myHT.Add(MDColumn.T014_Messung_C005_Testdate, ((Messung)obj).Datum);
            myHT.Add(MDColumn.T014_Messung_C004_Typ, ((Messung)obj).Messart);
            myHT.Add(MDColumn.T014_Messung_C010_Erfolgreich, ((Messung)obj).Erfolgreich);
            return UpdateObjekt(mySelectedDatabaseID, myHT, mySelectedType, progress);
        }
        #endregion Modify

        /// <summary>
        /// Sets ETC settings to the database.
        /// </summary>
        /// <param name="byIdent">By ident number parameter.</param>
        /// <param name="byDescription">By description parameter.</param>
        /// <param name="generateIdentnumbersRenew">Generate identnumber renew parameter.</param>
        /// <param name="generateIdentnumbersContinuous">Generate identnumber continuous parameter.</param>
        /// <param name="fixedTestingPeriod">Fixed testing period.</param>
        public void SetEtcSettings(bool byIdent, bool byDescription, bool generateIdentnumbersRenew, bool generateIdentnumbersContinuous, int fixedTestingPeriod)
        {
            // The second argument differs from the call in GetEtcSettings; what it controls is
            // decided by GetTable.
            DataTable table = GetTable("ETC_SETTINGS", false);
            DataRow row = null;
            bool addRow = false;

            // The table holds at most one settings row: it is created on first save and
            // overwritten in place afterwards.
            if (table.Rows.Count == 0)
            {
                row = table.NewRow();
                addRow = true;
            }
            else
            {
                row = table.Rows[0];
            }

            row["BY_IDENT"] = byIdent;
            row["BY_DESCRIPTION"] = byDescription;
            row["GENERATE_IDENTNUMBERS_RENEW"] = generateIdentnumbersRenew;
            row["GENERATE_IDENTNUMBERS_CONTINUOUS"] = generateIdentnumbersContinuous;
            row["FIXED_TESTING_PERIOD"] = fixedTestingPeriod;

            // The row is added only after all fields are set, so a half-filled new row never sits
            // in the table.
            if (addRow)
            {
                table.Rows.Add(row);
            }

            // AcceptChanges is called on the whole DataSet, not just this table, so pending
            // changes of every other table in the same set are committed to the in-memory state as
            // well.
            table.DataSet.AcceptChanges();
        }

        /// <summary>
        /// Gets the ETC Settings object from the database.
        /// </summary>
        /// <returns>the ETC Settings object from the database.</returns>
        public EtcSettings GetEtcSettings()
        {
            DataTable table = GetTable("ETC_SETTINGS", true);

            // When the table is empty, a row with the default settings (by ident, renew ident
            // numbers, testing period 12) is added to the in-memory table so the caller always
            // gets an object. It is neither accepted nor written back by this method.
            if (table.Rows.Count == 0)
            {
                var row = table.NewRow();
                row["BY_IDENT"] = true;
                row["BY_DESCRIPTION"] = false;
                row["GENERATE_IDENTNUMBERS_RENEW"] = true;
                row["GENERATE_IDENTNUMBERS_CONTINUOUS"] = false;
                row["FIXED_TESTING_PERIOD"] = 12;
                table.Rows.Add(row);
            }
            else if (table.Rows.Count > 1)
            {
                throw new Exception("Multiple entries in ETC_SETTINGS");
            }

            var firstRow = table.Rows[0];
            // The direct casts require the columns to hold bool and int values; a DBNull in any of
            // them throws InvalidCastException.
            return new EtcSettings((bool)firstRow["BY_IDENT"],
                (bool)firstRow["BY_DESCRIPTION"],
                (bool)firstRow["GENERATE_IDENTNUMBERS_RENEW"],
                (bool)firstRow["GENERATE_IDENTNUMBERS_CONTINUOUS"],
                (int)firstRow["FIXED_TESTING_PERIOD"]);
        }

        /// <summary>
        /// Exportiert die Prüfsequenzen in eine Datei
        /// </summary>
        /// <param name="file">XML-Datei</param>
        /// <param name="ident">Mandanten-Ident</param>
        /// <param name="progress">IProgress object</param>
        /// <param name="suppressMessageBox">if true then no message box is shown to the user, default = false</param>
        /// <returns>XmlNode</returns>
        public XmlNode ExportPrüfsequenzenAsXmlNode(string file, IIdent ident, IProgress<IProgressInfo> progress, bool suppressMessageBox = false)
        {
            Prüfsequenzen xPrüfsequenzen = new Prüfsequenzen();
            DataTable tableSequences = myIDB.GetTable(MDTable.T036_Prüfsequenzen, true);
            // Every row of the sequence table is exported in table order, with no filtering by the
            // ident; an empty table still produces a file, just with an empty sequence list.
            foreach (DataRow row in tableSequences.Rows)
            {
                xPrüfsequenzen.PrüfsequenzenList.Add(GetPrüfsequenz(row));
            }

            XMLProfitest_M xDevice = new XMLProfitest_M(DelegateThreadFinished);
            xDevice.Ident = ident;
            xDevice.XMLFile = file;
            xDevice.Prüfsequenzen = xPrüfsequenzen;
            // SendePrüfsequenzen is a static flag shared by every Prüfsequenzen user; it is forced
            // to true so the generated file contains the sequences, and the previous value is put
            // back afterwards. The restore is not in a finally block, so if GenerateXMLFile
            // throws, the flag stays true for all later callers.
            bool backupsendePröfsequenzen = Prüfsequenzen.SendePrüfsequenzen;
            Prüfsequenzen.SendePrüfsequenzen = true;
            xDevice.GenerateXMLFile(XMLFileID.Prüfsequenzen, progress, suppressMessageBox);
            Prüfsequenzen.SendePrüfsequenzen = backupsendePröfsequenzen;
            // XMLdoc is read only after GenerateXMLFile has returned, so the document must already
            // be complete at that point; DelegateThreadFinished is passed to the device as its
            // callback.
            XmlNode node = xDevice.XMLdoc.DocumentElement;
            // The absolute XPath expects the root element PROFITEST_M with a SEQUENCES child; only
            // the first match is returned, and null is returned when the generated document has no
            // such node.
            XmlNodeList xnl = node.SelectNodes("/PROFITEST_M/SEQUENCES");
            if (xnl != null && xnl.Count > 0)
                return xnl[0];

            return null;
        }

        /// <summary>
        /// Schreibt die Metadaten der Datenbank.
        /// </summary>
        /// <param name="version">Aufbauversion der Datenbank.</param>
        /// <param name="level">Ausbaulevel der Datenbank.</param>
        /// <param name="size">Datenbankgröße. (10, 50, 500, Enterprise)</param>
        /// <param name="language">Zweibuchstaben-Ländercode.</param>
        /// <param name="country">Ländername (in der in "language" angegebenen Landessprache)</param>
        public void InsertDatabaseMetadata(string version, string level, string size, string language, string country)
        {
            DataTable localTable = GetTable(MDTable.T055_Database, false);

            try
            {
                // The metadata table is replaced, not merged: any existing rows are removed so
                // exactly one row remains after a successful insert.
                localTable.Rows.Clear();

                DataRow datarow = localTable.NewRow();
                // The null flag is logged separately because a null and an empty value would
                // otherwise look the same in the log.
                log.DebugFormat("version:{0} null:{1}", version ?? string.Empty, version == null);
                log.DebugFormat("level:{0} null:{1}", level ?? string.Empty, level == null);
                log.DebugFormat("size:{0} null:{1}", size ?? string.Empty, size == null);
                log.DebugFormat("language:{0} null:{1}", language ?? string.Empty, language == null);
                log.DebugFormat("country:{0} null:{1}", country ?? string.Empty, country == null);
                // Null arguments are stored as empty strings, so GetDatabaseMetadata can cast
                // every column to string without meeting DBNull from this path.
                datarow[MDColumn.T054_DATABASE_C000_VERSION] = version ?? string.Empty;
                datarow[MDColumn.T054_DATABASE_C001_LEVEL] = level ?? string.Empty;
                datarow[MDColumn.T054_DATABASE_C002_SIZE] = size ?? string.Empty;
                datarow[MDColumn.T054_DATABASE_C003_LANGUAGE] = language ?? string.Empty;
                datarow[MDColumn.T054_DATABASE_C004_COUNTRY] = country ?? string.Empty;

                localTable.Rows.Add(datarow);

                localTable.AcceptChanges();
            }
            catch (Exception ex)
            {
                // RejectChanges undoes the Clear and the partly built row, so a failure leaves the
                // previous metadata in the table; the exception is then rethrown to the caller.
                localTable.RejectChanges();
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the metadata of the database.
        /// </summary>
        /// <returns>DatabaseDevice object.</returns>
        public DatabaseDevice GetDatabaseMetadata()
        {
            try
            {
                DataTable dt = GetTable(MDTable.T055_Database, false);
                var result = from t in dt.AsEnumerable()
                             select new DatabaseDevice
                             {
                                 // A DBNull in any column makes the string cast throw; the
                                 // exception is logged and rethrown.
                                 Version = (string)t[MDColumn.T054_DATABASE_C000_VERSION],
                                 Level = (string)t[MDColumn.T054_DATABASE_C001_LEVEL],
                                 Size = (string)t[MDColumn.T054_DATABASE_C002_SIZE],
                                 Language = (string)t[MDColumn.T054_DATABASE_C003_LANGUAGE],
                                 Country = (string)t[MDColumn.T054_DATABASE_C004_COUNTRY]
                             };

                // The query is evaluated twice, once by Count and once by First. Zero rows or more
                // than one row both return null, so callers cannot tell a missing row from
                // duplicates.
                if (result.Count() == 1)
                    return result.First();
                else
                    return null;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns whether the selection list has no entries and is editable. 
        /// </summary>
        /// <param name="al">Auswahlliste Objekt.</param>
        /// <returns>true if the list has no entries and is editable, false otherwise</returns>
        private static bool EmptyAndEditable(Auswahlliste al)
        {
            // A list counts as empty and editable only when both hold; a read-only empty list
            // returns false.
            return al.Editable && al.AWLEinträgeAL.Count == 0;
        }

        /// <summary>
        /// Maps related parents to the children Id's, type and identifier.
        /// </summary>
        /// <param name="tr">Datarow.</param>
        /// <returns>Object with the related parents information.</returns>
        private static RelatedParentInfo MapToRelatedParent(DataRow tr)
        {
            // Convert.ToInt32 accepts whatever numeric type the provider returns for the id and
            // type columns, while the ident columns must already be strings; DBNull in an ident
            // column throws.
            return new RelatedParentInfo(
                      Convert.ToInt32(tr["ID_Object_Parent"]),
                      Convert.ToInt32(tr["ID_Object_Parent_Type"]),
                      (string)tr["Object_Parent_Ident"],
                      Convert.ToInt32(tr["ID_Object_Child"]),
                      Convert.ToInt32(tr["ID_Object_Child_Type"]),
                      (string)tr["Object_Child_Ident"]);
        }

        /// <summary>
        /// Related parent and child information of a tree object.
        /// </summary>
        private sealed class RelatedParentInfo
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="RelatedParentInfo" /> class.
            /// </summary>
            public RelatedParentInfo(int idParent, int parentType, string parentIdentifier, int idChild, int childType, string childIdentifier)
            {
                this.IDParent = idParent;
                this.ParentType = parentType;
                this.ParentIdentifier = parentIdentifier;
                this.IDChild = idChild;
                this.ChildType = childType;
                this.ChildIdentifier = childIdentifier;
            }

            /// <summary>
            /// Gets the id of the parent.
            /// </summary>
            public int IDParent { get; private set; }

            /// <summary>
            /// Gets the type of the parent.
            /// </summary>
            public int ParentType { get; private set; }

            /// <summary>
            /// Gets the identifier of the parent.
            /// </summary>
            public string ParentIdentifier { get; private set; }

            /// <summary>
            /// Gets the id of the child.
            /// </summary>
            public int IDChild { get; private set; }

            /// <summary>
            /// Gets the type of the child.
            /// </summary>
            public int ChildType { get; private set; }

            /// <summary>
            /// Gets the identifier of the child.
            /// </summary>
            public string ChildIdentifier { get; private set; }

            /// <summary>
            /// Compares all values with those of another instance.
            /// </summary>
            public override bool Equals(object obj)
            {
                // Value equality over all six fields lets instances serve as dictionary keys or be
                // deduplicated with Distinct; the identifier comparison is ordinal and
                // case-sensitive.
                RelatedParentInfo other = obj as RelatedParentInfo;
                return other != null
                    && this.IDParent == other.IDParent
                    && this.ParentType == other.ParentType
                    && string.Equals(this.ParentIdentifier, other.ParentIdentifier)
                    && this.IDChild == other.IDChild
                    && this.ChildType == other.ChildType
                    && string.Equals(this.ChildIdentifier, other.ChildIdentifier);
            }

            /// <summary>
            /// Returns a hash code built from all values.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    // Standard 17/31 combination; unchecked lets the multiplication wrap on
                    // overflow instead of throwing, and a null identifier contributes 0, which
                    // matches Equals treating two nulls as equal.
                    int hash = 17;
                    hash = (hash * 31) + this.IDParent;
                    hash = (hash * 31) + this.ParentType;
                    hash = (hash * 31) + (this.ParentIdentifier == null ? 0 : this.ParentIdentifier.GetHashCode());
                    hash = (hash * 31) + this.IDChild;
                    hash = (hash * 31) + this.ChildType;
                    hash = (hash * 31) + (this.ChildIdentifier == null ? 0 : this.ChildIdentifier.GetHashCode());
                    return hash;
                }
            }
        }

        /// <summary>
        /// Key of the tree object.
        /// </summary>
        private partial class TreeObjectKey
        {
            /// <summary>
            /// Gets or sets the id.
            /// </summary>
            /// <value>The id.</value>
            public int Id { get; set; }

            /// <summary>
            /// Gets or sets the type.
            /// </summary>
            /// <value>The type.</value>
            public int Type { get; set; }

            /// <summary>
            /// Gets or sets the ident.
            /// </summary>
            /// <value>The ident.</value>
            public string Ident { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="TreeObjectKey" /> class.
            /// </summary>
            /// <param name="id">The id.</param>
            /// <param name="type">The type.</param>
            /// <param name="ident">The ident.</param>
            public TreeObjectKey(int id, int type, string ident)
            {
                // Unlike RelatedParentInfo, this key does not override Equals or GetHashCode here,
                // so unless another part of the partial class does, two keys with the same values
                // are different dictionary keys.
                this.Id = id;
                this.Type = type;
                this.Ident = ident;
            }
        }
    }
}
