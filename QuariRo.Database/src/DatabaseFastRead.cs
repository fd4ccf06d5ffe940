/*
 * Loads the test database into memory in one pass through an IDatabase source. Init first groups
 * the object-link table by parent into a private index, then creates one dictionary per object
 * kind and fills each from its table, keyed by the row's ID column. Measurements are the one kind
 * built from several tables: parameter, value and verification rows are first gathered into
 * temporary lookups by measurement ID, and each measurement gets its children attached as it is
 * created. Callers construct the reader with a database source, call Init, then read the public
 * dictionaries or ask GetDataRowList for a parent's link rows. Dispose empties the dictionaries
 * and sets them to null, so the instance cannot be read again afterwards.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Tuple = QuariRo.Dataobjects.Tuple;

namespace QuariRo.Database
{
    /// <summary>
    /// Loads the test database into one dictionary per object table, keyed by database ID, plus an
    /// index of object-link rows grouped by parent. Init must run before any property or
    /// GetDataRowList is used, because the dictionaries are only created there.
    /// </summary>
    public class DatabaseFastRead : IDisposable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DatabaseFastRead));

        /// <summary>
        /// Source of every table that Init reads. The constructor stores it and nothing replaces it
        /// afterwards. A null source still lets construction succeed, and the failure then shows up
        /// as a NullReferenceException at the first GetTable call in Init.
        /// </summary>
        private IDatabase myIDB;


        /// <summary>
        /// Each public dictionary below holds one object kind, keyed by the value of its table's ID
        /// column. Each is null until Init assigns it, and null again after Dispose, so reading one
        /// before Init gives null rather than an empty dictionary. The setters are public, so a
        /// caller can swap in another dictionary; Dispose would then clear the replacement, not the
        /// one Init filled.
        /// </summary>
        public Dictionary<int, Kunde> Customers { get; set; }
        public Dictionary<int, Gebäude> Buildings { get; set; }
        public Dictionary<int, Verteiler> Verteilers { get; set; }
        public Dictionary<int, RCD> Rcds { get; set; }
        public Dictionary<int, Stromkreis> Circuits { get; set; }
        public Dictionary<int, Betriebsmittel> ElectricEquipments { get; set; }
        public Dictionary<int, Erder> Erders { get; set; }
        public Dictionary<int, Maschine> Maschines { get; set; }
        public Dictionary<int, Liegenschaft> Properties { get; set; }
        public Dictionary<int, Ebene> Levels { get; set; }
        public Dictionary<int, Raum> Rooms { get; set; }
        public Dictionary<int, Anlage> Anlagen { get; set; }
        public Dictionary<int, Gerät> Geraete { get; set; }
        /// <summary>
        /// Unlike the other dictionaries, each Messung here carries children. The parameters,
        /// measured values and verifications linked to its ID are attached while Init builds it, so
        /// they are present as soon as the entry exists.
        /// </summary>
        public Dictionary<int, Messung> Messungen { get; set; }
        public Dictionary<int, Definierbar> Definables { get; set; }
        public Dictionary<int, Fläche> Areas { get; set; }
        public Dictionary<int, Standort> Locations { get; set; }
        public Dictionary<int, Potenzial> Potenzials { get; set; }
        public Dictionary<int, Messpunkt> MeasurementPoints { get; set; }
        public Dictionary<int, ReportDevice> ReportDevices { get; set; }
        public Dictionary<int, ESD> Esds { get; set; }
        public Dictionary<int, Pruefobjekt> Pruefobjekte { get; set; }
        public Dictionary<int, MeasurementStep> MeasurementSteps { get; set; }
        public Dictionary<int, SecutestS5Measurement> SecutestS5Measurements { get; set; }
        public Dictionary<int, SeqVar> SeqVars { get; set; }
        public Dictionary<int, SeqVarMess> SeqVarMesss { get; set; }
        public Dictionary<int, SecutestS5Param> SecutestS5Params { get; set; }
        public Dictionary<int, Classification> Classifications { get; set; }
        public Dictionary<int, SightCheck> SightChecks { get; set; }
        public Dictionary<int, Tuple> Tuples { get; set; }
        public Dictionary<int, MValue> MValues { get; set; }
        public Dictionary<int, Limit> Limits { get; set; }
        public Dictionary<int, Gruppe> Groups { get; set; }

        /// <summary>
        /// Maps (parent ID, parent type) to every non-deleted row of the object-link table that has
        /// that parent. Init fills it, and GetDataRowList reads it.
        /// </summary>
        private Dictionary<Key, List<DataRowValue>> dict = new Dictionary<Key, List<DataRowValue>>();



        /// <summary>
        /// Only stores the database source and reads no table, so every dictionary property is
        /// still null until Init runs. GetDataRowList already works at this point, because the link
        /// index is created with the field; it returns empty lists until Init fills the index.
        /// </summary>
        public DatabaseFastRead(IDatabase myIDB)
        {
            this.myIDB = myIDB;
        }


        /// <summary>
        /// Returns the link rows under a parent, or a new empty list when the parent has none, so
        /// callers never get null. A found list is the instance stored in the index, so adding to
        /// it or removing from it changes later lookups.
        /// </summary>
        public List<DataRowValue> GetDataRowList(int databaseID, int parentObjType)
        {
            // A new Key is built for each call. The lookup still finds the stored entry because
            // Key compares by value through its own Equals and GetHashCode, not by reference.
            Key key = new Key(databaseID, parentObjType);
            // Example: if the link table held two live rows with parent ID 7 and type 3,
            // GetDataRowList(7, 3) returns that two-element list, while GetDataRowList(7, 4)
            // returns a new empty list. That empty list is not put into the index, so rows added
            // to it do not show up in a later call.
            if (!dict.ContainsKey(key)) return new List<DataRowValue>();
            else return dict[key];
        }


        /// <summary>
        /// Runs the whole load in a fixed order: the link index, then new object dictionaries, the
        /// plain object tables, the measurement lookups and measurements, and finally the remaining
        /// tables. An exception stops the load where it occurs. If it happens in the link table,
        /// the dictionaries are still null; later on, dictionaries filled before the failing table
        /// keep their entries and the rest stay empty. A second call creates new object
        /// dictionaries but keeps the link index, so each parent's list receives its rows a second
        /// time.
        /// </summary>
        public void Init()
        {
            // DT is reused for each table in turn, so after each reassignment this method no
            // longer holds the previous DataTable. The other locals are reused for each row of the
            // link loop below.
            System.Data.DataTable DT = null;
            int parentDatabaseID;
            int parentDatabaseType;
            Key key;
            List<DataRowValue> list;

            // The link index is built before any object table is read. It does not depend on the
            // object dictionaries, so it could move, but it must finish before GetDataRowList is
            // called.
            DT = myIDB.GetTable(MDTable.T019_LT_Objects, true); ;
            int anz = DT.Rows.Count;
            foreach (System.Data.DataRow DR in DT.Rows)
            {
                // Reading a field of a row in the Deleted state throws in ADO.NET, so such rows
                // are skipped before any column is read.
                if (DR.RowState == System.Data.DataRowState.Deleted)
                    continue;

                // The parent ID and type are converted once per row and used both for the key and
                // for the DataRowValue, so the index key and the stored values always agree. A
                // DBNull in either column makes Convert.ToInt32 throw InvalidCastException, which
                // stops Init before any object dictionary exists.
                parentDatabaseID = Convert.ToInt32(DR[MDColumn.T019_LT_Objects_C000_ID_ObjParent]);
                parentDatabaseType = Convert.ToInt32(DR[MDColumn.T019_LT_Objects_C001_ID_ObjParentType]);
                key = new Key(parentDatabaseID, parentDatabaseType);
                list = null;
                // The first row for a parent creates its list; later rows append to it. Rows
                // therefore keep their table order within each parent.
                if (dict.ContainsKey(key))
                {
                    // The list found here is the same instance that the index stores, so adding to
                    // it updates the entry without writing it back.
                    list = dict[key];
                    list.Add(new DataRowValue(parentDatabaseID, parentDatabaseType, DR));
                }
                else
                {
                    // Example: three live rows with parent (7, 3) come first, third and fifth in
                    // the table. The first creates this list and stores it, the other two take the
                    // branch above, and the final list holds them in that order.
                    list = new List<DataRowValue>();
                    list.Add(new DataRowValue(parentDatabaseID, parentDatabaseType, DR));
                    dict.Add(key, list);
                }
            }

            // All 33 dictionaries are created together before any object table is read, so Dispose
            // can clear each of them even if a later table fails to load. Each Init call replaces
            // them with new, empty instances, so dictionaries a caller took from an earlier call
            // keep their old contents.
            this.Customers = new Dictionary<int, Kunde>();
            this.Buildings = new Dictionary<int, Gebäude>();
            this.Verteilers = new Dictionary<int, Verteiler>();
            this.Rcds = new Dictionary<int, RCD>();
            this.Circuits = new Dictionary<int, Stromkreis>();
            this.ElectricEquipments = new Dictionary<int, Betriebsmittel>();
            this.Erders = new Dictionary<int, Erder>();
            this.Maschines = new Dictionary<int, Maschine>();
            this.Properties = new Dictionary<int, Liegenschaft>();
            this.Levels = new Dictionary<int, Ebene>();
            this.Rooms = new Dictionary<int, Raum>();
            this.Anlagen = new Dictionary<int, Anlage>();
            this.Geraete = new Dictionary<int, Gerät>();
            this.Messungen = new Dictionary<int, Messung>();
            this.Definables = new Dictionary<int, Definierbar>();
            this.Areas = new Dictionary<int, Fläche>();
            this.Locations = new Dictionary<int, Standort>();
            this.Potenzials = new Dictionary<int, Potenzial>();
            this.MeasurementPoints = new Dictionary<int, Messpunkt>();
            this.ReportDevices = new Dictionary<int, ReportDevice>();
            this.Esds = new Dictionary<int, ESD>();
            this.Pruefobjekte = new Dictionary<int, Pruefobjekt>();
            this.MeasurementSteps = new Dictionary<int, MeasurementStep>();
            this.SecutestS5Measurements = new Dictionary<int, SecutestS5Measurement>();
            this.SeqVars = new Dictionary<int, SeqVar>();
            this.SeqVarMesss = new Dictionary<int, SeqVarMess>();
            this.SecutestS5Params = new Dictionary<int, SecutestS5Param>();
            this.Classifications = new Dictionary<int, Classification>();
            this.SightChecks = new Dictionary<int, SightCheck>();
            this.Tuples = new Dictionary<int, Tuple>();
            this.MValues = new Dictionary<int, MValue>();
            this.Limits = new Dictionary<int, Limit>();
            this.Groups = new Dictionary<int, Gruppe>();

            // Each table below follows the same pattern: skip deleted rows, copy the columns, then
            // add the object under its ID. A repeated ID makes Dictionary.Add throw and abort
            // Init. Convert.ToInt32 or Convert.ToBoolean on a DBNull field throws, while ToString
            // on DBNull gives an empty string.
            DT = myIDB.GetTable(MDTable.T001_Kunde, true);
            // ToList takes a snapshot of the rows, so ForEach can run over them.
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // The row state is checked before any column is touched. A deleted row adds
                // nothing and leaves no gap, because entries are keyed by ID rather than by
                // position.
                if (d.RowState != DataRowState.Deleted)
                {
                    Kunde o = new Kunde();
                    // The ID is converted once and used both for DatabaseID and for the dictionary
                    // key, so Customers[o.DatabaseID] returns o.
                    int databaseID = Convert.ToInt32(d[MDColumn.T001_Kunde_C000_ID_Kunde]);
                    o.DatabaseID = databaseID;
                    // Because text columns go through ToString, an empty cell and a DBNull cell
                    // both load as an empty string and cannot be told apart afterwards.
                    o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();
                    // The stored integer is cast straight to the enum. Values outside its defined
                    // members are kept as they are and are not rejected.
                    o.Art = (CustomerType)Convert.ToInt32(d[MDColumn.T001_Kunde_C003_Art]);
                    o.Titel = d[MDColumn.T001_Kunde_C004_Titel].ToString();
                    o.Anrede = d[MDColumn.T001_Kunde_C005_Anrede].ToString();
                    o.Vorname = d[MDColumn.T001_Kunde_C006_Vorname].ToString();
                    o.Nachname = d[MDColumn.T001_Kunde_C007_Nachname].ToString();
                    o.Anschrift = d[MDColumn.T001_Kunde_C008_Anschrift].ToString();
                    o.Postleitzahl = d[MDColumn.T001_Kunde_C009_PLZ].ToString();
                    o.Ort = d[MDColumn.T001_Kunde_C010_Ort].ToString();
                    o.Land = d[MDColumn.T001_Kunde_C011_Land].ToString();
                    o.Telefon = d[MDColumn.T001_Kunde_C012_Telefon].ToString();
                    o.Mobile = d[MDColumn.T001_Kunde_C013_Mobile].ToString();
                    o.Fax = d[MDColumn.T001_Kunde_C014_Fax].ToString();
                    o.EMail = d[MDColumn.T001_Kunde_C015_EMail].ToString();
                    o.Homepage = d[MDColumn.T001_Kunde_C016_Hompage].ToString();
                    o.Bemerkung = d[MDColumn.T001_Kunde_C017_Bemerkung].ToString();
                    o.Kostenstelle = d[MDColumn.T001_Kunde_C018_Kostenstelle].ToString();
                    o.Def01 = d[MDColumn.T001_Kunde_C019_Def_01].ToString();
                    o.Def02 = d[MDColumn.T001_Kunde_C020_Def_02].ToString();
                    o.Def03 = d[MDColumn.T001_Kunde_C021_Def_03].ToString();
                    o.Def04 = d[MDColumn.T001_Kunde_C022_Def_04].ToString();
                    o.Def05 = d[MDColumn.T001_Kunde_C023_Def_05].ToString();
                    o.Def06 = d[MDColumn.T001_Kunde_C024_Def_06].ToString();
                    // Each object keeps the parent ID and parent type from its own row. These are
                    // not taken from the link index built above, and the two sources are not
                    // compared here.
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T001_Kunde_C025_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T001_Kunde_C026_ID_ParentObjType]);
                    // Once this loop completes, Customers holds exactly one entry per non-deleted
                    // customer row, because a repeated ID would have ended Init instead.
                    this.Customers.Add(databaseID, o);
                }
            });

            // Buildings follow the customer pattern. Apart from the ID and parent columns,
            // UnterlagenÜbergeben is the one column here that is not read as a string, so it is
            // the one other field whose content can make this table fail.
            DT = myIDB.GetTable(MDTable.T003_Gebäude, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Gebäude o = new Gebäude();
                    int databaseID = Convert.ToInt32(d[MDColumn.T003_Gebäude_C000_ID_Gebäude]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T003_Gebäude_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T003_Gebäude_C002_Text].ToString();
                    o.Adresse = d[MDColumn.T003_Gebäude_C003_Adresse].ToString();
                    o.PLZ = d[MDColumn.T003_Gebäude_C004_PLZ].ToString();
                    o.Ort = d[MDColumn.T003_Gebäude_C005_Ort].ToString();
                    o.Land = d[MDColumn.T003_Gebäude_C006_Land].ToString();
                    o.NetzArt = d[MDColumn.T003_Gebäude_C007_Netz].ToString();
                    o.NetzSpg = d[MDColumn.T003_Gebäude_C008_Netzspg].ToString();
                    o.NetzFrequenz = d[MDColumn.T003_Gebäude_C009_NetzsFrequenz].ToString();
                    o.ZählerNummer = d[MDColumn.T003_Gebäude_C010_Zählernr].ToString();
                    o.ZählerStand = d[MDColumn.T003_Gebäude_C011_Zählerstand].ToString();
                    o.Anlage = d[MDColumn.T003_Gebäude_C012_Anlage].ToString();
                    o.EVU = d[MDColumn.T003_Gebäude_C013_EVU].ToString();
                    // Convert.ToBoolean accepts a bit or bool column. A DBNull here throws and
                    // stops the whole load.
                    o.UnterlagenÜbergeben = Convert.ToBoolean(d[MDColumn.T003_Gebäude_C014_Unterlagen]);
                    o.Ansprechpartner = d[MDColumn.T003_Gebäude_C015_Ansprechpartner].ToString();
                    o.Bemerkung = d[MDColumn.T003_Gebäude_C016_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T003_Gebäude_C017_Def_01].ToString();
                    o.Def02 = d[MDColumn.T003_Gebäude_C018_Def_02].ToString();
                    o.Def03 = d[MDColumn.T003_Gebäude_C019_Def_03].ToString();
                    o.Def04 = d[MDColumn.T003_Gebäude_C020_Def_04].ToString();
                    o.Def05 = d[MDColumn.T003_Gebäude_C021_Def_05].ToString();
                    o.Def06 = d[MDColumn.T003_Gebäude_C022_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T003_Gebäude_C023_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T003_Gebäude_C024_ID_ParentObjType]);
                    this.Buildings.Add(databaseID, o);
                }
            });

            // Apart from the three ID columns, every field of a Verteiler row is taken as text,
            // including Breite, Höhe, Tiefe and the row and count columns. An empty or non-numeric
            // cell therefore loads as its string form without error.
            DT = myIDB.GetTable(MDTable.T006_Verteiler, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Verteiler o = new Verteiler();
                    int databaseID = Convert.ToInt32(d[MDColumn.T006_Verteiler_C000_ID_Verteiler]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T006_Verteiler_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T006_Verteiler_C002_Text].ToString();
                    // Art is read as text here, while the customer table converts its Art column
                    // to CustomerType.
                    o.Art = d[MDColumn.T006_Verteiler_C003_Art].ToString();
                    o.Hersteller = d[MDColumn.T006_Verteiler_C004_Hersteller].ToString();
                    o.Produktbezeichnung = d[MDColumn.T006_Verteiler_C005_Produktbez].ToString();
                    o.Bestellnummer = d[MDColumn.T006_Verteiler_C006_Bestellnummer].ToString();
                    o.Breite = d[MDColumn.T006_Verteiler_C007_Breite].ToString();
                    o.Höhe = d[MDColumn.T006_Verteiler_C008_Höhe].ToString();
                    o.Tiefe = d[MDColumn.T006_Verteiler_C009_Tiefe].ToString();
                    o.NetzArt = d[MDColumn.T006_Verteiler_C010_Netz].ToString();
                    o.NetzSpg = d[MDColumn.T006_Verteiler_C011_Netzspg].ToString();
                    o.NetzFrequenz = d[MDColumn.T006_Verteiler_C012_NetzsFrequenz].ToString();
                    o.Leitungsart = d[MDColumn.T006_Verteiler_C013_Leitungsart].ToString();
                    o.Leiterquerschnitt = d[MDColumn.T006_Verteiler_C014_Querschnitt].ToString();
                    o.Aderanzahl = d[MDColumn.T006_Verteiler_C015_Aderanzahl].ToString();
                    o.SchutzArt = d[MDColumn.T006_Verteiler_C016_Schutzart].ToString();
                    o.SchutzKlasse = d[MDColumn.T006_Verteiler_C017_Schutzklasse].ToString();
                    o.AnzahlDerReihen = d[MDColumn.T006_Verteiler_C018_Reihen].ToString();
                    o.TeilungProReihe = d[MDColumn.T006_Verteiler_C019_TeilungenProReih].ToString();
                    o.Bemerkung = d[MDColumn.T006_Verteiler_C020_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T006_Verteiler_C021_Def_01].ToString();
                    o.Def02 = d[MDColumn.T006_Verteiler_C022_Def_02].ToString();
                    o.Def03 = d[MDColumn.T006_Verteiler_C023_Def_03].ToString();
                    o.Def04 = d[MDColumn.T006_Verteiler_C024_Def_04].ToString();
                    o.Def05 = d[MDColumn.T006_Verteiler_C025_Def_05].ToString();
                    o.Def06 = d[MDColumn.T006_Verteiler_C026_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T006_Verteiler_C027_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T006_Verteiler_C028_ID_ParentObjType]);
                    this.Verteilers.Add(databaseID, o);
                }
            });

            // IN and IDN are kept as strings, so whatever the cells hold, including units or a
            // decimal comma, loads unchanged and is not checked.
            DT = myIDB.GetTable(MDTable.T007_RCD, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    RCD o = new RCD();
                    int databaseID = Convert.ToInt32(d[MDColumn.T007_RCD_C000_ID_RCD]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T007_RCD_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T007_RCD_C002_Text].ToString();
                    o.IN = d[MDColumn.T007_RCD_C003_IN].ToString();
                    o.IDN = d[MDColumn.T007_RCD_C004_IDN].ToString();
                    o.RCDTyp = d[MDColumn.T007_RCD_C005_Typ].ToString();
                    o.Charakteristik = d[MDColumn.T007_RCD_C006_Charakter].ToString();
                    o.Bemerkung = d[MDColumn.T007_RCD_C007_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T007_RCD_C008_Def_01].ToString();
                    o.Def02 = d[MDColumn.T007_RCD_C009_Def_02].ToString();
                    o.Def03 = d[MDColumn.T007_RCD_C010_Def_03].ToString();
                    o.Def04 = d[MDColumn.T007_RCD_C011_Def_04].ToString();
                    o.Def05 = d[MDColumn.T007_RCD_C012_Def_05].ToString();
                    o.Def06 = d[MDColumn.T007_RCD_C013_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T007_RCD_C014_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T007_RCD_C015_ID_ParentObjType]);
                    this.Rcds.Add(databaseID, o);
                }
            });

            // Stromkreis rows have the same layout as the Maschine rows below: IN, Charakteristik,
            // Leitungsart, Leiterquerschnitt and Aderanzahl as text, then Bemerkung, six Def
            // columns and the parent pair.
            DT = myIDB.GetTable(MDTable.T008_Stromkreis, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Stromkreis o = new Stromkreis();
                    int databaseID = Convert.ToInt32(d[MDColumn.T008_Stromkreis_C000_ID_STKR]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T008_Stromkreis_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T008_Stromkreis_C002_Text].ToString();
                    o.IN = d[MDColumn.T008_Stromkreis_C003_IN].ToString();
                    o.Charakteristik = d[MDColumn.T008_Stromkreis_C004_Charakter].ToString();
                    o.Leitungsart = d[MDColumn.T008_Stromkreis_C005_Leitungsart].ToString();
                    o.Leiterquerschnitt = d[MDColumn.T008_Stromkreis_C006_Querschnitt].ToString();
                    o.Aderanzahl = d[MDColumn.T008_Stromkreis_C007_Aderanzahl].ToString();
                    o.Bemerkung = d[MDColumn.T008_Stromkreis_C008_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T008_Stromkreis_C009_Def_01].ToString();
                    o.Def02 = d[MDColumn.T008_Stromkreis_C010_Def_02].ToString();
                    o.Def03 = d[MDColumn.T008_Stromkreis_C011_Def_03].ToString();
                    o.Def04 = d[MDColumn.T008_Stromkreis_C012_Def_04].ToString();
                    o.Def05 = d[MDColumn.T008_Stromkreis_C013_Def_05].ToString();
                    o.Def06 = d[MDColumn.T008_Stromkreis_C014_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T008_Stromkreis_C015_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T008_Stromkreis_C016_ID_ParentObjType]);
                    this.Circuits.Add(databaseID, o);
                }
            });

            // For Betriebsmittel, Art comes from the C004_Typ column, and no C003 column is read
            // for this table.
            DT = myIDB.GetTable(MDTable.T009_Betriebsmittel, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Betriebsmittel o = new Betriebsmittel();
                    int databaseID = Convert.ToInt32(d[MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T009_Betriebsmittel_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T009_Betriebsmittel_C002_Text].ToString();
                    o.Art = d[MDColumn.T009_Betriebsmittel_C004_Typ].ToString();
                    o.Leitungsart = d[MDColumn.T009_Betriebsmittel_C005_Leitungsart].ToString();
                    // Aderanzahl is read before Leiterquerschnitt, which is out of column order.
                    // Each assignment stands on its own, so the order of these lines has no effect
                    // on the result.
                    o.Aderanzahl = d[MDColumn.T009_Betriebsmittel_C007_Aderanzahl].ToString();
                    o.Leiterquerschnitt = d[MDColumn.T009_Betriebsmittel_C006_Querschnitt].ToString();
                    o.Standort = d[MDColumn.T009_Betriebsmittel_C008_Standort].ToString();
                    o.Bemerkung = d[MDColumn.T009_Betriebsmittel_C009_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T009_Betriebsmittel_C010_Def_01].ToString();
                    o.Def02 = d[MDColumn.T009_Betriebsmittel_C011_Def_02].ToString();
                    o.Def03 = d[MDColumn.T009_Betriebsmittel_C012_Def_03].ToString();
                    o.Def04 = d[MDColumn.T009_Betriebsmittel_C013_Def_04].ToString();
                    o.Def05 = d[MDColumn.T009_Betriebsmittel_C014_Def_05].ToString();
                    o.Def06 = d[MDColumn.T009_Betriebsmittel_C015_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T009_Betriebsmittel_C016_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T009_Betriebsmittel_C017_ID_ParentObjType]);
                    this.ElectricEquipments.Add(databaseID, o);
                }
            });

            // Erder rows carry only ident, text, remark, six Def fields and the parent pair. The
            // ID and parent columns are therefore the only ones whose content can make this table
            // fail.
            DT = myIDB.GetTable(MDTable.T013_Erder, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Erder o = new Erder();
                    int databaseID = Convert.ToInt32(d[MDColumn.T013_Erder_C000_ID_Erder]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T013_Erder_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T013_Erder_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T013_Erder_C003_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T013_Erder_C004_Def_01].ToString();
                    o.Def02 = d[MDColumn.T013_Erder_C005_Def_02].ToString();
                    o.Def03 = d[MDColumn.T013_Erder_C006_Def_03].ToString();
                    o.Def04 = d[MDColumn.T013_Erder_C007_Def_04].ToString();
                    o.Def05 = d[MDColumn.T013_Erder_C008_Def_05].ToString();
                    o.Def06 = d[MDColumn.T013_Erder_C009_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T013_Erder_C010_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T013_Erder_C011_ID_ParentObjType]);
                    this.Erders.Add(databaseID, o);
                }
            });

            // Maschine rows are mapped like the circuit rows but go into a separate dictionary.
            // The same ID in both tables is no conflict, because each table has its own
            // dictionary.
            DT = myIDB.GetTable(MDTable.T011_Maschine, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Maschine o = new Maschine();
                    int databaseID = Convert.ToInt32(d[MDColumn.T011_Maschine_C000_ID_Maschine]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T011_Maschine_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T011_Maschine_C002_Text].ToString();
                    o.IN = d[MDColumn.T011_Maschine_C003_IN].ToString();
                    o.Charakteristik = d[MDColumn.T011_Maschine_C004_Charakter].ToString();
                    o.Leitungsart = d[MDColumn.T011_Maschine_C005_Leitungsart].ToString();
                    o.Leiterquerschnitt = d[MDColumn.T011_Maschine_C006_Querschnitt].ToString();
                    o.Aderanzahl = d[MDColumn.T011_Maschine_C007_Aderanzahl].ToString();
                    o.Bemerkung = d[MDColumn.T011_Maschine_C008_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T011_Maschine_C009_Def_01].ToString();
                    o.Def02 = d[MDColumn.T011_Maschine_C010_Def_02].ToString();
                    o.Def03 = d[MDColumn.T011_Maschine_C011_Def_03].ToString();
                    o.Def04 = d[MDColumn.T011_Maschine_C012_Def_04].ToString();
                    o.Def05 = d[MDColumn.T011_Maschine_C013_Def_05].ToString();
                    o.Def06 = d[MDColumn.T011_Maschine_C014_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T011_Maschine_C015_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T011_Maschine_C016_ID_ParentObjType]);
                    this.Maschines.Add(databaseID, o);
                }
            });

            // Adresse, PLZ, Ort, Land and Flaeche are all text. Flaeche is not parsed as a number,
            // so it keeps whatever format the table stores.
            DT = myIDB.GetTable(MDTable.T002_Liegenschaft, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Liegenschaft o = new Liegenschaft();
                    int databaseID = Convert.ToInt32(d[MDColumn.T002_Liegenschaft_C000_ID_Liegenschaft]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T002_Liegenschaft_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T002_Liegenschaft_C002_Text].ToString();
                    o.Adresse = d[MDColumn.T002_Liegenschaft_C003_Adresse].ToString();
                    o.PLZ = d[MDColumn.T002_Liegenschaft_C004_PLZ].ToString();
                    o.Ort = d[MDColumn.T002_Liegenschaft_C005_Ort].ToString();
                    o.Land = d[MDColumn.T002_Liegenschaft_C006_Land].ToString();
                    o.Flaeche = d[MDColumn.T002_Liegenschaft_C007_Flaeche].ToString();
                    o.Bemerkung = d[MDColumn.T002_Liegenschaft_C008_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T002_Liegenschaft_C009_Def_01].ToString();
                    o.Def02 = d[MDColumn.T002_Liegenschaft_C010_Def_02].ToString();
                    o.Def03 = d[MDColumn.T002_Liegenschaft_C011_Def_03].ToString();
                    o.Def04 = d[MDColumn.T002_Liegenschaft_C012_Def_04].ToString();
                    o.Def05 = d[MDColumn.T002_Liegenschaft_C013_Def_05].ToString();
                    o.Def06 = d[MDColumn.T002_Liegenschaft_C014_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T002_Liegenschaft_C015_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T002_Liegenschaft_C016_ID_ParentObjType]);
                    this.Properties.Add(databaseID, o);
                }
            });

            // Ebene rows read their Area, Address, City, Zip and Country columns as text,
            // alongside the usual ident, remark, Def and parent columns.
            DT = myIDB.GetTable(MDTable.T004_Ebene, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Ebene o = new Ebene();
                    int databaseID = Convert.ToInt32(d[MDColumn.T004_Ebene_C000_ID_Ebene]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T004_Ebene_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T004_Ebene_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T004_Ebene_C003_Bemerkung].ToString();
                    o.Area = d[MDColumn.T004_Ebene_C004_Area].ToString();
                    o.Address = d[MDColumn.T004_Ebene_C005_Address].ToString();
                    o.City = d[MDColumn.T004_Ebene_C006_City].ToString();
                    o.Zip = d[MDColumn.T004_Ebene_C007_Zip].ToString();
                    o.Country = d[MDColumn.T004_Ebene_C008_County].ToString();
                    o.Def01 = d[MDColumn.T004_Ebene_C009_Def_01].ToString();
                    o.Def02 = d[MDColumn.T004_Ebene_C010_Def_02].ToString();
                    o.Def03 = d[MDColumn.T004_Ebene_C011_Def_03].ToString();
                    o.Def04 = d[MDColumn.T004_Ebene_C012_Def_04].ToString();
                    o.Def05 = d[MDColumn.T004_Ebene_C013_Def_05].ToString();
                    o.Def06 = d[MDColumn.T004_Ebene_C014_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T004_Ebene_C015_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T004_Ebene_C016_ID_ParentObjType]);
                    this.Levels.Add(databaseID, o);
                }
            });

            // Länge, Breite, Höhe and the Bodenfläche, Rauminhalt and Bodenbelag fields are all
            // kept as strings, so no unit or number format is checked while Raum rows load.
            DT = myIDB.GetTable(MDTable.T005_Raum, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Raum o = new Raum();
                    int databaseID = Convert.ToInt32(d[MDColumn.T005_Raum_C000_ID_Raum]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T005_Raum_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T005_Raum_C002_Text].ToString();
                    o.Länge = d[MDColumn.T005_Raum_C003_Länge].ToString();
                    o.Breite = d[MDColumn.T005_Raum_C004_Breite].ToString();
                    o.Höhe = d[MDColumn.T005_Raum_C005_Höhe].ToString();
                    o.BodenflächeBrutto = d[MDColumn.T005_Raum_C006_Bodenfläche_Brutto].ToString();
                    o.BodenflächeNetto = d[MDColumn.T005_Raum_C007_Bodenfläche_Netto].ToString();
                    o.RauminhaltBrutto = d[MDColumn.T005_Raum_C008_Rauminhalt_Brutto].ToString();
                    o.RauminhaltNetto = d[MDColumn.T005_Raum_C009_Rauminhalt_Netto].ToString();
                    o.BodenbelagArt = d[MDColumn.T005_Raum_C010_Bodenbelag_Art].ToString();
                    o.BodenbelagHersteller = d[MDColumn.T005_Raum_C011_Bodenbelag_Hersteller].ToString();
                    o.BodenbelagKennung = d[MDColumn.T005_Raum_C012_Bodenbelag_Kennung].ToString();
                    o.BodenbelagFarbe = d[MDColumn.T005_Raum_C013_Bodenbelag_Farbe].ToString();
                    o.Bemerkung = d[MDColumn.T005_Raum_C014_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T005_Raum_C015_Def_01].ToString();
                    o.Def02 = d[MDColumn.T005_Raum_C016_Def_02].ToString();
                    o.Def03 = d[MDColumn.T005_Raum_C017_Def_03].ToString();
                    o.Def04 = d[MDColumn.T005_Raum_C018_Def_04].ToString();
                    o.Def05 = d[MDColumn.T005_Raum_C019_Def_05].ToString();
                    o.Def06 = d[MDColumn.T005_Raum_C020_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T005_Raum_C021_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T005_Raum_C022_ID_ParentObjType]);
                    this.Rooms.Add(databaseID, o);
                }
            });

            // Anlage rows have the smallest layout: ident, text, remark, six Def fields and the
            // parent pair.
            DT = myIDB.GetTable(MDTable.T010_Anlage, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Anlage o = new Anlage();
                    int databaseID = Convert.ToInt32(d[MDColumn.T010_Anlage_C000_ID_Anlage]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T010_Anlage_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T010_Anlage_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T010_Anlage_C003_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T010_Anlage_C004_Def_01].ToString();
                    o.Def02 = d[MDColumn.T010_Anlage_C005_Def_02].ToString();
                    o.Def03 = d[MDColumn.T010_Anlage_C006_Def_03].ToString();
                    o.Def04 = d[MDColumn.T010_Anlage_C007_Def_04].ToString();
                    o.Def05 = d[MDColumn.T010_Anlage_C008_Def_05].ToString();
                    o.Def06 = d[MDColumn.T010_Anlage_C009_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T010_Anlage_C010_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T010_Anlage_C011_ID_ParentObjType]);
                    this.Anlagen.Add(databaseID, o);
                }
            });

            // Gerät rows map the most columns of any table here. UN, IN, WN and Leistungsfaktor
            // stay text, so no numeric range is enforced while loading.
            DT = myIDB.GetTable(MDTable.T012_Gerät, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Gerät o = new Gerät();
                    int databaseID = Convert.ToInt32(d[MDColumn.T012_Gerät_C000_ID_Device]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T012_Gerät_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T012_Gerät_C002_Text].ToString();
                    // Baujahr is set here from the text column and again from C006 a few lines
                    // below. The later assignment runs last, so the loaded Baujahr is the C006
                    // value.
                    o.Baujahr = d[MDColumn.T012_Gerät_C002_Text].ToString();
                    o.Hersteller = d[MDColumn.T012_Gerät_C003_Hersteller].ToString();
                    o.ModellTyp = d[MDColumn.T012_Gerät_C004_TypModell].ToString();
                    o.Seriennummer = d[MDColumn.T012_Gerät_C005_Seriennummer].ToString();
                    o.Baujahr = d[MDColumn.T012_Gerät_C006_Baujahr].ToString();
                    o.Schutzklasse = d[MDColumn.T012_Gerät_C007_Schutzklasse].ToString();
                    o.UN = d[MDColumn.T012_Gerät_C008_UN].ToString();
                    o.IN = d[MDColumn.T012_Gerät_C009_IN].ToString();
                    o.WN = d[MDColumn.T012_Gerät_C010_WN].ToString();
                    o.Leistungsfaktor = d[MDColumn.T012_Gerät_C011_Leistungsfaktor].ToString();
                    o.BerührbareTeilTyp = d[MDColumn.T012_Gerät_C012_TypeBerührbareTeile].ToString();
                    o.AnwendungsTeil = d[MDColumn.T012_Gerät_C013_TypeAnwendungsTeile].ToString();
                    o.FTZNummer = d[MDColumn.T012_Gerät_C014_FTZ_Nummer].ToString();
                    o.NetzanschlussTyp = d[MDColumn.T012_Gerät_C015_Netzanschluss].ToString();
                    o.Zubehör = d[MDColumn.T012_Gerät_C016_Zubehör].ToString();
                    o.Kennzeichen = d[MDColumn.T012_Gerät_C017_Kennzeichen].ToString();
                    o.Kostenstelle = d[MDColumn.T012_Gerät_C018_Kostenstelle].ToString();
                    o.Bemerkung = d[MDColumn.T012_Gerät_C019_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T012_Gerät_C020_Def_01].ToString();
                    o.Def02 = d[MDColumn.T012_Gerät_C021_Def_02].ToString();
                    o.Def03 = d[MDColumn.T012_Gerät_C022_Def_03].ToString();
                    o.Def04 = d[MDColumn.T012_Gerät_C023_Def_04].ToString();
                    o.Def05 = d[MDColumn.T012_Gerät_C024_Def_05].ToString();
                    o.Def06 = d[MDColumn.T012_Gerät_C025_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T012_Gerät_C026_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T012_Gerät_C027_ID_ParentObjType]);
                    this.Geraete.Add(databaseID, o);
                }
            });

            // The measurement table is read now, but it is consumed only after the parameter,
            // value and verification lookups below are built, because each measurement gets its
            // children attached while it is being created.
            DT = myIDB.GetTable(MDTable.T014_Messung, true);
            // Counts only the non-deleted measurement rows that are turned into objects.
            int messungCounter = 0;

            // The six measurement-related tables are fetched before any of them is processed. All
            // of them stay referenced by this method until the measurements are built and the
            // locals are set to null.
            DataTable DTMesswert = myIDB.GetTable(MDTable.T015_Messwert, true);
            DataTable DTLT_Result = myIDB.GetTable(MDTable.T017_LT_Result, true);
            DataTable DTParam = myIDB.GetTable(MDTable.T018_LT_Param, true);
            DataTable DTMess_Param = myIDB.GetTable(MDTable.T016_Parameter, true);
            // Verifications need two tables, the link table and the verification table itself,
            // because the scan further down filters the second by the ID that each row of the
            // first names.
            DataTable DTLT_Verification = myIDB.GetTable(MDTable.T028_LT_Verification, true);
            DataTable DTVerifications = myIDB.GetTable(MDTable.T027_Verification, true);
            
            // Parameters are resolved in two steps: first every parameter by its own ID, then the
            // link table groups them per measurement ID. The first lookup must be complete before
            // the link table is walked.
            Dictionary<int, List<Parameter>> dictParameter = new Dictionary<int, List<Parameter>>();
            // Parameters keyed by their own ID. The list dictionary above is filled from this one
            // in the next step, and it maps a measurement ID to the parameters linked to that
            // measurement.
            Dictionary<int, Parameter> dict2Parameter = new Dictionary<int, Parameter>();
            DTMess_Param.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(drParam =>
            {
                if (drParam.RowState != DataRowState.Deleted)
                {
                    // The temporary lookups also use Add, so a repeated parameter ID stops Init
                    // here, before any measurement exists and with the earlier object dictionaries
                    // already filled.
                    int databaseID = Convert.ToInt32(drParam[MDColumn.T016_Parameter_C000_ID_Parameter]);
                    Parameter o = new Parameter();
                    // Selectionlist and Value are kept as text. Only the type column is converted.
                    o.Selectionlist = drParam[MDColumn.T016_Parameter_C001_Auswahlliste].ToString();
                    // The column is converted through its string form, so a non-numeric text
                    // throws FormatException.
                    o.SelectionlistTypeID = (AWLListe)Convert.ToInt32(drParam[MDColumn.T016_Parameter_C002_AuswahllisteTypeID].ToString());
                    o.Value = drParam[MDColumn.T016_Parameter_C003_Parameter].ToString();
                    dict2Parameter.Add(databaseID, o);
                }
            });

            DTParam.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d0 =>
            {
                if (d0.RowState != DataRowState.Deleted)
                {
                    // Each link row names one measurement and one parameter. A measurement ID with
                    // no live measurement row is accepted; its list is built but never read,
                    // because the attach step below looks up only the IDs of live measurement
                    // rows.
                    int messungID = Convert.ToInt32(d0[MDColumn.T018_LT_Param_C000_ID_Messung]);
                    int paramID = Convert.ToInt32(d0[MDColumn.T018_LT_Param_C001_ID_Parameter]);

                    List<Parameter> list;

                    // Link rows keep table order within a measurement. An unknown paramID throws
                    // KeyNotFoundException and ends Init.
                    if (dictParameter.ContainsKey(messungID))
                    {
                        // The list holds the same Parameter instance that dict2Parameter stores.
                        // If one parameter ID is linked to two measurements, both lists hold that
                        // one object, and each measurement's Add is called with it. Verifications
                        // below behave differently.
                        list = dictParameter[messungID];
                        list.Add(dict2Parameter[paramID]); // das am Master wird schon dafür gesorgt haben, dass paramID da ist, muss aber hier nicht unbedingt getestet werden....
                    }
                    else
                    {
                        // For the first link of a measurement, the new list is stored at once, so
                        // the next row with the same measurement ID takes the branch above.
                        list = new List<Parameter>();
                        list.Add(dict2Parameter[paramID]);
                        dictParameter.Add(messungID, list);
                    }
                }
            });

            // Measured values use the same two-step scheme as parameters: values by ID first, then
            // the result link table groups them under their measurement.
            Dictionary<int, List<Messwert>> dictMesswert = new Dictionary<int, List<Messwert>>();
            // Measured values keyed by their own ID. The result link table then groups them per
            // measurement in the dictionary above.
            Dictionary<int, Messwert> dict2Messwert = new Dictionary<int, Messwert>();
            DTMesswert.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(drResult =>
            {
                if (drResult.RowState != DataRowState.Deleted)
                {
                    int databaseID = Convert.ToInt32(drResult[MDColumn.T015_Messwert_C000_ID_Messwert]);
                    Messwert o = new Messwert();
                    o.Variable = drResult[MDColumn.T015_Messwert_C002_Variable].ToString();
                    // VariableID is the enum cast of C001, and Variable holds the C002 text. Both
                    // are kept, and the enum is not checked against the text.
                    o.VariableID = (MessGrößenID)Convert.ToInt32(drResult[MDColumn.T015_Messwert_C001_ID_Variable]);
                    // Value, the limits, the tolerances and Sollwert are strings. No comparison of
                    // the value against its limits happens here, and Erfolgreich is taken as
                    // stored.
                    o.Value = drResult[MDColumn.T015_Messwert_C003_Wert].ToString();
                    o.Unit = drResult[MDColumn.T015_Messwert_C004_Einheit].ToString();
                    o.Lowerlimit = drResult[MDColumn.T015_Messwert_C005_UntererGrenzwert].ToString();
                    o.Upperlimit = drResult[MDColumn.T015_Messwert_C006_ObererGrenzwert].ToString();
                    o.LowerToleranz = drResult[MDColumn.T015_Messwert_C007_UntereToleranz].ToString();
                    o.UpperToleranz = drResult[MDColumn.T015_Messwert_C008_ObereToleranz].ToString();
                    o.Sollwert = drResult[MDColumn.T015_Messwert_C009_Sollwert].ToString();
                    o.Erfolgreich = Convert.ToBoolean(drResult[MDColumn.T015_Messwert_C010_Erfolgreich]);
                    dict2Messwert.Add(databaseID, o);
                }
            });

            // Grouped the same way as the parameter links: each link row adds one value to its
            // measurement's list, and a value linked to two measurements is the same object in
            // both lists.
            DTLT_Result.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d0 =>
            {
                if (d0.RowState != DataRowState.Deleted)
                {
                    int messungID = Convert.ToInt32(d0[MDColumn.T017_LT_Result_C000_ID_Messung]);
                    int messwertID = Convert.ToInt32(d0[MDColumn.T017_LT_Result_C001_ID_Messwert]);

                    List<Messwert> list;

                    if (dictMesswert.ContainsKey(messungID))
                    {
                        list = dictMesswert[messungID];
                        // A messwertID that is missing from the value lookup, for example one
                        // whose value row is deleted, throws KeyNotFoundException here.
                        list.Add(dict2Messwert[messwertID]);
                    }
                    else
                    {
                        list = new List<Messwert>();
                        list.Add(dict2Messwert[messwertID]);
                        dictMesswert.Add(messungID, list);
                    }
                }
            });

            // Verifications are collected per measurement ID. Each link row scans the whole
            // verification table, so the cost grows with the number of links times the number of
            // verifications.
            Dictionary<int, List<Verification>> dictVerification = new Dictionary<int, List<Verification>>();
            // Unlike the two link walks above, deleted rows are skipped with an early return from
            // the lambda, which moves ForEach on to the next link row.
            DTLT_Verification.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d0 =>
            {
                if (d0.RowState == DataRowState.Deleted)
                    return;

                // The measurement ID is captured once per link row and used inside the inner
                // lambda for each verification row that matches.
                int messungId = Convert.ToInt32(d0[MDColumn.T028_LT_Verification_C000_ID_Messung]);
                int verificationID = Convert.ToInt32(d0[MDColumn.T028_LT_Verification_C001_ID_Verification]);

                // Every matching verification row creates a new object, so a verification linked
                // to two measurements appears as two separate instances.
                DTVerifications.Rows.Cast<DataRow>().
                     Where(dr => dr.RowState != DataRowState.Deleted && Convert.ToInt32(dr[MDColumn.T027_Verification_C000_ID_Verification]) == verificationID).
                     ToList().
                     ForEach(drVerification =>
                     {
                         if (drVerification.RowState != DataRowState.Deleted)
                         {
                             // When several live rows share the verification ID, each of them is
                             // added, so one link row can add more than one verification. With no
                             // match, it adds none and creates no list for the measurement.
                             Verification o = new Verification();
                             o.VariableID = (MessGrößenID)Convert.ToInt32(drVerification[MDColumn.T027_Verification_C001_ID_Variable]);
                             o.Variable = drVerification[MDColumn.T027_Verification_C002_Variable].ToString();
                             o.Value = drVerification[MDColumn.T027_Verification_C003_Wert].ToString();
                             o.Sollwert = drVerification[MDColumn.T027_Verification_C004_Sollwert].ToString();
                             o.Erfolgreich = Convert.ToBoolean(drVerification[MDColumn.T027_Verification_C005_Erfolgreich]);

                             List<Verification> list;

                             // The dictionary is checked for each matching row, not for each link
                             // row, so a measurement's list is created by the first verification
                             // actually found for it.
                             if (dictVerification.ContainsKey(messungId))
                             {
                                 list = dictVerification[messungId];
                                 list.Add(o);
                             }
                             else
                             {
                                 list = new List<Verification>();
                                 list.Add(o);
                                 dictVerification.Add(messungId, list);
                             }
                         }
                     });


            });


            // Attaches parameters, values and verifications in that order. A measurement with no
            // entry in a lookup simply gets no children of that kind.
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Deleted measurement rows produce no Messung, so any parameter, value and
                // verification lists built for their IDs are left unused.
                if (d.RowState != DataRowState.Deleted)
                {
                    messungCounter++;
                    // Scalar columns are set first, then the children from the three lookups.
                    // Datum and Prüfer stay text, so the test date is not parsed as a date here.
                    Messung o = new Messung();
                    int databaseID = Convert.ToInt32(d[MDColumn.T014_Messung_C000_ID_Messung]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T014_Messung_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T014_Messung_C002_Text].ToString();
                    // MessartID is the enum cast of C003, and Messart is the C004 text. Both are
                    // stored side by side and are not compared.
                    o.MessartID = (MessartID)Convert.ToInt32(d[MDColumn.T014_Messung_C003_ID_Typ]);
                    o.Messart = d[MDColumn.T014_Messung_C004_Typ].ToString();
                    o.Datum = d[MDColumn.T014_Messung_C005_Testdate].ToString();
                    o.Prüfer = d[MDColumn.T014_Messung_C006_Tester].ToString();
                    // Komplett and Erfolgreich are stored flags read as given. They are not
                    // derived from the attached values or verifications.
                    o.Komplett = Convert.ToBoolean(d[MDColumn.T014_Messung_C009_Vollständig]);
                    o.Erfolgreich = Convert.ToBoolean(d[MDColumn.T014_Messung_C010_Erfolgreich]);
                    // A DBNull here makes Convert.ToInt32 throw InvalidCastException. The
                    // SecutestS5 table below converts its device ID through ToString, where an
                    // empty cell throws FormatException instead.
                    o.TestdeviceIdentID = Convert.ToInt32(d[MDColumn.T014_Messung_C011_ID_Messgerät]);
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T014_Messung_C012_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T014_Messung_C013_ID_ParentObjType]);

                    // ContainsKey followed by the indexer looks the key up twice; the null and
                    // count check skips measurements without parameters.
                    List<Parameter> lListParameter = dictParameter.ContainsKey(o.DatabaseID) ? dictParameter[o.DatabaseID] : null;
                    // o.Add is called once per child in list order, which is link-table order. For
                    // example, link rows (measurement 4, parameter 10) and then (4, 2) attach
                    // parameter 10 first, then 2.
                    if (lListParameter != null && lListParameter.Count > 0)
                        lListParameter.ForEach(p => o.Add(p));

                    List<Messwert> lListMesswert = dictMesswert.ContainsKey(o.DatabaseID) ? dictMesswert[o.DatabaseID] : null;
                    // Values are added after all of the measurement's parameters and before any
                    // verification, in result-link order.
                    if (lListMesswert != null && lListMesswert.Count > 0)
                        lListMesswert.ForEach(r => o.Add(r));

                    List<Verification> lListVerification = dictVerification.ContainsKey(o.DatabaseID) ? dictVerification[o.DatabaseID] : null;
                    // Verifications come last, in the order in which their link rows and matching
                    // rows were visited.
                    if (lListVerification != null && lListVerification.Count > 0)
                        lListVerification.ForEach(v => o.Add(v));

                    // The Messung is stored only after its children are attached, so an entry
                    // found in Messungen already carries them. If an Add call throws, this
                    // measurement is not stored and Init ends.
                    this.Messungen.Add(databaseID, o);
                }
            });

            // Dropping the local references lets these tables be collected once Init returns, as
            // long as nothing else holds them.
            DTMesswert = null;
            DTLT_Result = null;
            DTParam = null;
            DTMess_Param = null;
            DTLT_Verification = null;
            DTVerifications = null;


            // Definierbar rows carry twelve Def fields, twice as many as the other kinds, and all
            // of them are read as text.
            DT = myIDB.GetTable(MDTable.T029_Definable, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Definierbar o = new Definierbar();
                    int databaseID = Convert.ToInt32(d[MDColumn.T029_Definierbar_C000_ID_Definierbar]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T029_Definierbar_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T029_Definierbar_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T029_Definierbar_C003_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T029_Definierbar_C004_Def_01].ToString();
                    o.Def02 = d[MDColumn.T029_Definierbar_C005_Def_02].ToString();
                    o.Def03 = d[MDColumn.T029_Definierbar_C006_Def_03].ToString();
                    o.Def04 = d[MDColumn.T029_Definierbar_C007_Def_04].ToString();
                    o.Def05 = d[MDColumn.T029_Definierbar_C008_Def_05].ToString();
                    o.Def06 = d[MDColumn.T029_Definierbar_C009_Def_06].ToString();
                    o.Def07 = d[MDColumn.T029_Definierbar_C010_Def_07].ToString();
                    o.Def08 = d[MDColumn.T029_Definierbar_C011_Def_08].ToString();
                    o.Def09 = d[MDColumn.T029_Definierbar_C012_Def_09].ToString();
                    o.Def10 = d[MDColumn.T029_Definierbar_C013_Def_10].ToString();
                    o.Def11 = d[MDColumn.T029_Definierbar_C014_Def_11].ToString();
                    o.Def12 = d[MDColumn.T029_Definierbar_C015_Def_12].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T029_Definierbar_C016_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T029_Definierbar_C017_ID_ParentObjType]);
                    this.Definables.Add(databaseID, o);
                }
            });

            // Länge, Breite, FlächeArt and Beschaffenheit are text, so dimensions are not checked
            // while Fläche rows load.
            DT = myIDB.GetTable(MDTable.T030_Fläche, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Fläche o = new Fläche();
                    int databaseID = Convert.ToInt32(d[MDColumn.T030_Fläche_C000_ID_Fläche]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T030_Fläche_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T030_Fläche_C002_Text].ToString();
                    o.Länge = d[MDColumn.T030_Fläche_C003_Länge].ToString();
                    o.Breite = d[MDColumn.T030_Fläche_C004_Breite].ToString();
                    o.FlächeArt = d[MDColumn.T030_Fläche_C005_Fläche].ToString();
                    o.Beschaffenheit = d[MDColumn.T030_Fläche_C006_Beschaffenheit].ToString();
                    o.Bemerkung = d[MDColumn.T030_Fläche_C007_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T030_Fläche_C008_Def_01].ToString();
                    o.Def02 = d[MDColumn.T030_Fläche_C009_Def_02].ToString();
                    o.Def03 = d[MDColumn.T030_Fläche_C010_Def_03].ToString();
                    o.Def04 = d[MDColumn.T030_Fläche_C011_Def_04].ToString();
                    o.Def05 = d[MDColumn.T030_Fläche_C012_Def_05].ToString();
                    o.Def06 = d[MDColumn.T030_Fläche_C013_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T030_Fläche_C014_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T030_Fläche_C015_ID_ParentObjType]);
                    this.Areas.Add(databaseID, o);
                }
            });

            // Standort rows share the smallest layout with Anlage and Erder: ident, text, remark,
            // six Def fields and the parent pair.
            DT = myIDB.GetTable(MDTable.T031_Standort, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Standort o = new Standort();
                    int databaseID = Convert.ToInt32(d[MDColumn.T031_Standort_C000_ID_Standort]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T031_Standort_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T031_Standort_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T031_Standort_C003_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T031_Standort_C004_Def_01].ToString();
                    o.Def02 = d[MDColumn.T031_Standort_C005_Def_02].ToString();
                    o.Def03 = d[MDColumn.T031_Standort_C006_Def_03].ToString();
                    o.Def04 = d[MDColumn.T031_Standort_C007_Def_04].ToString();
                    o.Def05 = d[MDColumn.T031_Standort_C008_Def_05].ToString();
                    o.Def06 = d[MDColumn.T031_Standort_C009_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T031_Standort_C010_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T031_Standort_C011_ID_ParentObjType]);
                    this.Locations.Add(databaseID, o);
                }
            });

            // Potenzial rows come from the Potenzialausgleich table and use the same small layout
            // as Standort.
            DT = myIDB.GetTable(MDTable.T032_Potenzialausgleich, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Potenzial o = new Potenzial();
                    int databaseID = Convert.ToInt32(d[MDColumn.T032_Potenzialausgleich_C000_ID_Potenzial]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T032_Potenzialausgleich_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T032_Potenzialausgleich_C002_Text].ToString();
                    o.Bemerkung = d[MDColumn.T032_Potenzialausgleich_C003_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T032_Potenzialausgleich_C004_Def_01].ToString();
                    o.Def02 = d[MDColumn.T032_Potenzialausgleich_C005_Def_02].ToString();
                    o.Def03 = d[MDColumn.T032_Potenzialausgleich_C006_Def_03].ToString();
                    o.Def04 = d[MDColumn.T032_Potenzialausgleich_C007_Def_04].ToString();
                    o.Def05 = d[MDColumn.T032_Potenzialausgleich_C008_Def_05].ToString();
                    o.Def06 = d[MDColumn.T032_Potenzialausgleich_C009_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T032_Potenzialausgleich_C010_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T032_Potenzialausgleich_C011_ID_ParentObjType]);
                    this.Potenzials.Add(databaseID, o);
                }
            });

            // XPos and YPos take the coordinate cells as text, so a coordinate is not parsed and
            // can hold any format the table stores.
            DT = myIDB.GetTable(MDTable.T033_Messpunkt, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    Messpunkt o = new Messpunkt();
                    int databaseID = Convert.ToInt32(d[MDColumn.T033_Messpunkt_C000_ID_Messpunkt]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T033_Messpunkt_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T033_Messpunkt_C002_Text].ToString();
                    o.XPos = d[MDColumn.T033_Messpunkt_C003_X_Kordinate].ToString();
                    o.YPos = d[MDColumn.T033_Messpunkt_C004_Y_Kordinate].ToString();
                    o.Bemerkung = d[MDColumn.T033_Messpunkt_C005_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T033_Messpunkt_C006_Def_01].ToString();
                    o.Def02 = d[MDColumn.T033_Messpunkt_C007_Def_02].ToString();
                    o.Def03 = d[MDColumn.T033_Messpunkt_C008_Def_03].ToString();
                    o.Def04 = d[MDColumn.T033_Messpunkt_C009_Def_04].ToString();
                    o.Def05 = d[MDColumn.T033_Messpunkt_C010_Def_05].ToString();
                    o.Def06 = d[MDColumn.T033_Messpunkt_C011_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T033_Messpunkt_C012_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T033_Messpunkt_C013_ID_ParentObjType]);
                    this.MeasurementPoints.Add(databaseID, o);
                }
            });

            // ReportDevice rows read three flags through Convert.ToBoolean and the type ID through
            // the cell's string form. An empty type cell therefore throws FormatException rather
            // than InvalidCastException.
            DT = myIDB.GetTable(MDTable.T034_ReportDevice, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    ReportDevice o = new ReportDevice();
                    int databaseID = Convert.ToInt32(d[MDColumn.T034_ReportDevice_C000_ID_DeviceReports]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T034_ReportDevice_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T034_ReportDevice_C002_Text].ToString();
                    o.ReportType = d[MDColumn.T034_ReportDevice_C003_Type].ToString();
                    o.ReportTypeID = (ReportTypes)Convert.ToInt32(d[MDColumn.T034_ReportDevice_C004_TypeID].ToString());
                    o.Datum = d[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                    o.Prüfer = d[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                    // ZuTesten, Erfolgreich and NichtErfolgreich come from three separate columns
                    // and are not checked against each other, so a row can load with both result
                    // flags set.
                    o.ZuTesten = Convert.ToBoolean(d[MDColumn.T034_ReportDevice_C007_Testing]);
                    o.Erfolgreich = Convert.ToBoolean(d[MDColumn.T034_ReportDevice_C008_Erfolgreich]);
                    o.NichtErfolgreich = Convert.ToBoolean(d[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]);
                    o.Def01 = d[MDColumn.T034_ReportDevice_C010_Def_01].ToString();
                    o.Def02 = d[MDColumn.T034_ReportDevice_C011_Def_02].ToString();
                    o.Def03 = d[MDColumn.T034_ReportDevice_C012_Def_03].ToString();
                    o.Def04 = d[MDColumn.T034_ReportDevice_C013_Def_04].ToString();
                    o.Def05 = d[MDColumn.T034_ReportDevice_C014_Def_05].ToString();
                    o.Def06 = d[MDColumn.T034_ReportDevice_C015_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T034_ReportDevice_C016_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T034_ReportDevice_C017_ID_ParentObjType]);
                    this.ReportDevices.Add(databaseID, o);
                }
            });

            // ESDType, ESDClass and Messpunkte are read as text. Messpunkte is not split or
            // resolved to Messpunkt objects here.
            DT = myIDB.GetTable(MDTable.T042_ESD, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                if (d.RowState != DataRowState.Deleted)
                {
                    ESD o = new ESD();
                    int databaseID = Convert.ToInt32(d[MDColumn.T037_ESD_C000_ID_ESD]);
                    o.DatabaseID = databaseID;
                    o.Identnummer = d[MDColumn.T037_ESD_C001_IdentNummer].ToString();
                    o.Text = d[MDColumn.T037_ESD_C002_Text].ToString();
                    o.ESDType = d[MDColumn.T037_ESD_C003_Type].ToString();
                    o.ESDClass = d[MDColumn.T037_ESD_C004_Class].ToString();
                    o.Messpunkte = d[MDColumn.T037_ESD_C005_Messpunkte].ToString();
                    o.Bemerkung = d[MDColumn.T037_ESD_C006_Bemerkung].ToString();
                    o.Def01 = d[MDColumn.T037_ESD_C007_Def_01].ToString();
                    o.Def02 = d[MDColumn.T037_ESD_C008_Def_02].ToString();
                    o.Def03 = d[MDColumn.T037_ESD_C009_Def_03].ToString();
                    o.Def04 = d[MDColumn.T037_ESD_C010_Def_04].ToString();
                    o.Def05 = d[MDColumn.T037_ESD_C011_Def_05].ToString();
                    o.Def06 = d[MDColumn.T037_ESD_C012_Def_06].ToString();
                    o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T037_ESD_C013_ID_ParentObj]);
                    o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T037_ESD_C014_ID_ParentObjType]);
                    this.Esds.Add(databaseID, o);
                }
            });


            // Unlike the tables above, rows from here on are read without a deleted-state check,
            // so every row of these tables is expected to be readable.
            DT = myIDB.GetTable(MDTable.T052_Gruppe, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // The Gruppe ID comes from C000 and the Def fields from C001 to C006. No remark
                // column is read for this table.
                Gruppe o = new Gruppe();
                int databaseID = Convert.ToInt32(d[MDColumn.T047_GRUPPE_C000_GRUPPE]);
                o.DatabaseID = databaseID;
                // Here and in the tables that follow, Identnummer and Text are read with the
                // customer table's column constants. Each of these tables must therefore have
                // columns that those constants address, or the row indexer throws.
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();
                o.Def01 = d[MDColumn.T047_GRUPPE_C001_Def_01].ToString();
                o.Def02 = d[MDColumn.T047_GRUPPE_C002_Def_02].ToString();
                o.Def03 = d[MDColumn.T047_GRUPPE_C003_Def_03].ToString();
                o.Def04 = d[MDColumn.T047_GRUPPE_C004_Def_04].ToString();
                o.Def05 = d[MDColumn.T047_GRUPPE_C005_Def_05].ToString();
                o.Def06 = d[MDColumn.T047_GRUPPE_C006_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T047_GRUPPE_C007_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T047_GRUPPE_C008_ID_ParentObjType]);
                this.Groups.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T043_PRUEFOBJEKT, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Besides the common fields, CostCenter and Department are read after the parent
                // pair, from C015 and C016.
                Pruefobjekt o = new Pruefobjekt();
                int databaseID = Convert.ToInt32(d[MDColumn.T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T038_PRUEFOBJEKT_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T038_PRUEFOBJEKT_C002_Text].ToString();
                o.Typ = d[MDColumn.T038_PRUEFOBJEKT_C003_Typ].ToString();
                o.Hersteller = d[MDColumn.T038_PRUEFOBJEKT_C004_Hersteller].ToString();
                o.SerialNo = d[MDColumn.T038_PRUEFOBJEKT_C005_SerialNo].ToString();
                o.Bemerkung = d[MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung].ToString();
                o.Def01 = d[MDColumn.T038_PRUEFOBJEKT_C007_Def_01].ToString();
                o.Def02 = d[MDColumn.T038_PRUEFOBJEKT_C008_Def_02].ToString();
                o.Def03 = d[MDColumn.T038_PRUEFOBJEKT_C009_Def_03].ToString();
                o.Def04 = d[MDColumn.T038_PRUEFOBJEKT_C010_Def_04].ToString();
                o.Def05 = d[MDColumn.T038_PRUEFOBJEKT_C011_Def_05].ToString();
                o.Def06 = d[MDColumn.T038_PRUEFOBJEKT_C012_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T038_PRUEFOBJEKT_C013_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T038_PRUEFOBJEKT_C014_ID_ParentObjType]);
                o.CostCenter = d[MDColumn.T038_PRUEFOBJEKT_C015_CostCenter].ToString();
                o.Department = d[MDColumn.T038_PRUEFOBJEKT_C016_Department].ToString();
                this.Pruefobjekte.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T046_MeasurementStep, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // MeasurementStep rows keep Erfolgreich, Nr and Dauer as strings, unlike the
                // boolean Erfolgreich of Messung. Apart from the ID and parent columns, no
                // conversion can fail for this table.
                MeasurementStep o = new MeasurementStep();
                int databaseID = Convert.ToInt32(d[MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Erfolgreich = d[MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich].ToString();
                o.Zubehoer = d[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString();
                o.Funktion = d[MDColumn.T041_MEASUREMENT_STEP_C003_Funktion].ToString();
                o.Nr = d[MDColumn.T041_MEASUREMENT_STEP_C004_Nr].ToString();
                o.Dauer = d[MDColumn.T041_MEASUREMENT_STEP_C005_Dauer].ToString();

                o.StepType = d[MDColumn.T041_MEASUREMENT_STEP_C006_StepType].ToString();
                o.MeasurementType = d[MDColumn.T041_MEASUREMENT_STEP_C007_MeasurementType].ToString();
                // Text is set a second time here, from C008_Txt. Because this assignment runs
                // later, it replaces the value read through the customer constant above.
                o.Text = d[MDColumn.T041_MEASUREMENT_STEP_C008_Txt].ToString();
                o.Bemerkung = d[MDColumn.T041_MEASUREMENT_STEP_C009_Comment].ToString();
                o.Def01 = d[MDColumn.T041_MEASUREMENT_STEP_C010_Def_01].ToString();
                o.Def02 = d[MDColumn.T041_MEASUREMENT_STEP_C011_Def_02].ToString();
                o.Def03 = d[MDColumn.T041_MEASUREMENT_STEP_C012_Def_03].ToString();
                o.Def04 = d[MDColumn.T041_MEASUREMENT_STEP_C013_Def_04].ToString();
                o.Def05 = d[MDColumn.T041_MEASUREMENT_STEP_C014_Def_05].ToString();
                o.Def06 = d[MDColumn.T041_MEASUREMENT_STEP_C015_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType]);

                this.MeasurementSteps.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T054_SecutestS5Measurement, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Erfolgreich2, Pruefer and Datum are text. TestdeviceIdentID is the only integer
                // read besides the ID and parent columns.
                SecutestS5Measurement o = new SecutestS5Measurement();
                int databaseID = Convert.ToInt32(d[MDColumn.T049_SECUTEST_MEASUREMENT_C000_SECUTEST_MEASUREMENT]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Erfolgreich2 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2].ToString();
                o.MeasurementType = d[MDColumn.T049_SECUTEST_MEASUREMENT_C002_MeasurementType].ToString();
                o.SequenceName = d[MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName].ToString();
                o.UlpeRef = d[MDColumn.T049_SECUTEST_MEASUREMENT_C004_UlpeRef].ToString();
                o.SequenceMode = d[MDColumn.T049_SECUTEST_MEASUREMENT_C005_SequenceMode].ToString();
                o.Authorisation = d[MDColumn.T049_SECUTEST_MEASUREMENT_C006_Authorisation].ToString();
                o.Bmu = d[MDColumn.T049_SECUTEST_MEASUREMENT_C007_Bmu].ToString();
                o.Pruefer = d[MDColumn.T049_SECUTEST_MEASUREMENT_C008_Tester].ToString();
                o.Datum = d[MDColumn.T049_SECUTEST_MEASUREMENT_C009_Time].ToString();
                // Converting the string form accepts a cell that holds 12 as a number or as the
                // text "12". An empty or DBNull cell becomes an empty string and throws
                // FormatException.
                o.TestdeviceIdentID = Convert.ToInt32(d[MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät].ToString());
                o.Def01 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C011_Def_01].ToString();
                o.Def02 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C012_Def_02].ToString();
                o.Def03 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C013_Def_03].ToString();
                o.Def04 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C014_Def_04].ToString();
                o.Def05 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C015_Def_05].ToString();
                o.Def06 = d[MDColumn.T049_SECUTEST_MEASUREMENT_C016_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T049_SECUTEST_MEASUREMENT_C017_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T049_SECUTEST_MEASUREMENT_C018_ID_ParentObjType]);

                this.SecutestS5Measurements.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T044_SeqVar, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Name, Value, Value_str, Unit, Si, Precision and SeqVarType are all text. Value
                // and Value_str are kept as two separate fields.
                SeqVar o = new SeqVar();
                int databaseID = Convert.ToInt32(d[MDColumn.T039_SEQVAR_C000_ID_SEQVAR]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Name = d[MDColumn.T039_SEQVAR_C001_Name].ToString();
                o.Value = d[MDColumn.T039_SEQVAR_C002_Value].ToString();
                o.Value_str = d[MDColumn.T039_SEQVAR_C003_Value_str].ToString();
                o.Unit = d[MDColumn.T039_SEQVAR_C004_Unit].ToString();
                o.Si = d[MDColumn.T039_SEQVAR_C005_Si].ToString();
                o.Precision = d[MDColumn.T039_SEQVAR_C006_Precision].ToString();
                o.SeqVarType = d[MDColumn.T039_SEQVAR_C007_Seq_Var_Type].ToString();
                o.Def01 = d[MDColumn.T039_SEQVAR_C008_Def_01].ToString();
                o.Def02 = d[MDColumn.T039_SEQVAR_C009_Def_02].ToString();
                o.Def03 = d[MDColumn.T039_SEQVAR_C010_Def_03].ToString();
                o.Def04 = d[MDColumn.T039_SEQVAR_C011_Def_04].ToString();
                o.Def05 = d[MDColumn.T039_SEQVAR_C012_Def_05].ToString();
                o.Def06 = d[MDColumn.T039_SEQVAR_C013_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T039_SEQVAR_C014_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T039_SEQVAR_C015_ID_ParentObjType]);

                this.SeqVars.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T053_SeqVarMess, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // SeqVarMess rows have the same layout as SeqVar rows, with SeqVarMessType in
                // place of SeqVarType, and go into their own dictionary.
                SeqVarMess o = new SeqVarMess();
                int databaseID = Convert.ToInt32(d[MDColumn.T048_SEQVARMESS_C000_SEQVARMESS]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Name = d[MDColumn.T048_SEQVARMESS_C001_Name].ToString();
                o.Value = d[MDColumn.T048_SEQVARMESS_C002_Value].ToString();
                o.Value_str = d[MDColumn.T048_SEQVARMESS_C003_Value_str].ToString();
                o.Unit = d[MDColumn.T048_SEQVARMESS_C004_Unit].ToString();
                o.Si = d[MDColumn.T048_SEQVARMESS_C005_Si].ToString();
                o.Precision = d[MDColumn.T048_SEQVARMESS_C006_Precision].ToString();
                o.SeqVarMessType = d[MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type].ToString();
                o.Def01 = d[MDColumn.T048_SEQVARMESS_C008_Def_01].ToString();
                o.Def02 = d[MDColumn.T048_SEQVARMESS_C009_Def_02].ToString();
                o.Def03 = d[MDColumn.T048_SEQVARMESS_C010_Def_03].ToString();
                o.Def04 = d[MDColumn.T048_SEQVARMESS_C011_Def_04].ToString();
                o.Def05 = d[MDColumn.T048_SEQVARMESS_C012_Def_05].ToString();
                o.Def06 = d[MDColumn.T048_SEQVARMESS_C013_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T048_SEQVARMESS_C014_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T048_SEQVARMESS_C015_ID_ParentObjType]);

                this.SeqVarMesss.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T049_Param, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // SecutestS5Param rows come from the T049_Param table. Unlike SeqVar, SeqVarMess,
                // MValue and Limit, Si is converted to int here, so a DBNull or non-numeric Si
                // stops Init.
                SecutestS5Param o = new SecutestS5Param();
                int databaseID = Convert.ToInt32(d[MDColumn.T044_PARAM_C000_ID_PARAM]);
                o.DatabaseID = Convert.ToInt32(d[MDColumn.T044_PARAM_C000_ID_PARAM]);
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.ParamType = d[MDColumn.T044_PARAM_C001_ParamType].ToString();
                o.Value = d[MDColumn.T044_PARAM_C002_Value].ToString();
                o.Value_str = d[MDColumn.T044_PARAM_C003_Value_str].ToString();
                o.Unit = d[MDColumn.T044_PARAM_C004_Unit].ToString();
                o.Index = d[MDColumn.T044_PARAM_C005_Index].ToString();
                o.Si = Convert.ToInt32(d[MDColumn.T044_PARAM_C006_Si]);
                o.Precision = d[MDColumn.T044_PARAM_C007_Precision].ToString();
                o.Def01 = d[MDColumn.T044_PARAM_C008_Def_01].ToString();
                o.Def02 = d[MDColumn.T044_PARAM_C009_Def_02].ToString();
                o.Def03 = d[MDColumn.T044_PARAM_C010_Def_03].ToString();
                o.Def04 = d[MDColumn.T044_PARAM_C011_Def_04].ToString();
                o.Def05 = d[MDColumn.T044_PARAM_C012_Def_05].ToString();
                o.Def06 = d[MDColumn.T044_PARAM_C013_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T044_PARAM_C014_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T044_PARAM_C015_ID_ParentObjType]);

                this.SecutestS5Params.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T045_Classification, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Name, Value, ClassificationType and ToTranslate are text. ToTranslate is not
                // turned into a flag.
                Classification o = new Classification();
                int databaseID = Convert.ToInt32(d[MDColumn.T040_CLASSIFICATION_C000_ID_CLASSIFICATION]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Name = d[MDColumn.T040_CLASSIFICATION_C001_Name].ToString();
                o.Value = d[MDColumn.T040_CLASSIFICATION_C002_Value].ToString();
                o.ClassificationType = d[MDColumn.T040_CLASSIFICATION_C003_Type].ToString();
                o.ToTranslate = d[MDColumn.T040_CLASSIFICATION_C004_ToTranslate].ToString();
                o.Def01 = d[MDColumn.T040_CLASSIFICATION_C005_Def_01].ToString();
                o.Def02 = d[MDColumn.T040_CLASSIFICATION_C006_Def_02].ToString();
                o.Def03 = d[MDColumn.T040_CLASSIFICATION_C007_Def_03].ToString();
                o.Def04 = d[MDColumn.T040_CLASSIFICATION_C008_Def_04].ToString();
                o.Def05 = d[MDColumn.T040_CLASSIFICATION_C009_Def_05].ToString();
                o.Def06 = d[MDColumn.T040_CLASSIFICATION_C010_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T040_CLASSIFICATION_C011_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T040_CLASSIFICATION_C012_ID_ParentObjType]);

                this.Classifications.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T047_SightCheck, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // SightCheck rows pair a Question with an Answer, both read as text.
                SightCheck o = new SightCheck();
                int databaseID = Convert.ToInt32(d[MDColumn.T042_SIGHTCHECK_C000_ID_SIGHT_CHECK]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Question = d[MDColumn.T042_SIGHTCHECK_C001_Question].ToString();
                o.Answer = d[MDColumn.T042_SIGHTCHECK_C002_Answer].ToString();
                o.Def01 = d[MDColumn.T042_SIGHTCHECK_C003_Def_01].ToString();
                o.Def02 = d[MDColumn.T042_SIGHTCHECK_C004_Def_02].ToString();
                o.Def03 = d[MDColumn.T042_SIGHTCHECK_C005_Def_03].ToString();
                o.Def04 = d[MDColumn.T042_SIGHTCHECK_C006_Def_04].ToString();
                o.Def05 = d[MDColumn.T042_SIGHTCHECK_C007_Def_05].ToString();
                o.Def06 = d[MDColumn.T042_SIGHTCHECK_C008_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T042_SIGHTCHECK_C009_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T042_SIGHTCHECK_C010_ID_ParentObjType]);

                this.SightChecks.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T050_Tuple, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Tuple here means QuariRo.Dataobjects.Tuple through the using alias at the top of
                // the file, not System.Tuple. Without that alias, the unqualified name would be
                // ambiguous between the two namespaces.
                Tuple o = new Tuple();
                int databaseID = Convert.ToInt32(d[MDColumn.T045_TUPLE_C000_ID_TUPLE]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                // Duration and Main are text. Main is not turned into a flag.
                o.Duration = d[MDColumn.T045_TUPLE_C001_Duration].ToString();
                o.Main = d[MDColumn.T045_TUPLE_C002_Main].ToString();
                o.Def01 = d[MDColumn.T045_TUPLE_C003_Def_01].ToString();
                o.Def02 = d[MDColumn.T045_TUPLE_C004_Def_02].ToString();
                o.Def03 = d[MDColumn.T045_TUPLE_C005_Def_03].ToString();
                o.Def04 = d[MDColumn.T045_TUPLE_C006_Def_04].ToString();
                o.Def05 = d[MDColumn.T045_TUPLE_C007_Def_05].ToString();
                o.Def06 = d[MDColumn.T045_TUPLE_C008_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T045_TUPLE_C009_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T045_TUPLE_C010_ID_ParentObjType]);

                this.Tuples.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T051_MValue, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d =>
            {
                // Erfolgreich, BmuApplicable, UrefApplicable and Main are kept as text, and so are
                // Si, Precision and Rsign.
                MValue o = new MValue();
                int databaseID = Convert.ToInt32(d[MDColumn.T046_MVALUE_C000_ID_MVALUE]);
                o.DatabaseID = databaseID;
                o.Identnummer = d[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Name = d[MDColumn.T046_MVALUE_C001_Name].ToString();
                o.Value = d[MDColumn.T046_MVALUE_C002_Value].ToString();
                o.Unit = d[MDColumn.T046_MVALUE_C003_Unit].ToString();
                o.Erfolgreich = d[MDColumn.T046_MVALUE_C004_Erfolgreich].ToString();
                o.BmuApplicable = d[MDColumn.T046_MVALUE_C005_Bmu].ToString();
                o.UrefApplicable = d[MDColumn.T046_MVALUE_C006_Uref].ToString();
                o.Main = d[MDColumn.T046_MVALUE_C007_Main].ToString();
                o.Si = d[MDColumn.T046_MVALUE_C008_Si].ToString();
                o.Precision = d[MDColumn.T046_MVALUE_C009_Precision].ToString();
                o.Rsign = d[MDColumn.T046_MVALUE_C010_Rsign].ToString();
                o.Def01 = d[MDColumn.T046_MVALUE_C011_Def_01].ToString();
                o.Def02 = d[MDColumn.T046_MVALUE_C012_Def_02].ToString();
                o.Def03 = d[MDColumn.T046_MVALUE_C013_Def_03].ToString();
                o.Def04 = d[MDColumn.T046_MVALUE_C014_Def_04].ToString();
                o.Def05 = d[MDColumn.T046_MVALUE_C015_Def_05].ToString();
                o.Def06 = d[MDColumn.T046_MVALUE_C016_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d[MDColumn.T046_MVALUE_C017_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d[MDColumn.T046_MVALUE_C018_ID_ParentObjType]);

                this.MValues.Add(databaseID, o);
            });

            DT = myIDB.GetTable(MDTable.T048_Limit, true);
            DT.Rows.Cast<DataRow>().AsQueryable().ToList().ForEach(d2 =>
            {
                // Condition, LimitValue, Range and LimitType are text. The limit is stored as read
                // and is not applied to any value during loading.
                Limit o = new Limit();
                int databaseID = Convert.ToInt32(d2[MDColumn.T043_LIMIT_C000_ID_LIMIT]);
                o.DatabaseID = databaseID;
                o.Identnummer = d2[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                o.Text = d2[MDColumn.T001_Kunde_C002_Text].ToString();

                o.Condition = d2[MDColumn.T043_LIMIT_C001_Condition].ToString();
                o.LimitValue = d2[MDColumn.T043_LIMIT_C002_LimitValue].ToString();
                o.Range = d2[MDColumn.T043_LIMIT_C003_Range].ToString();
                o.LimitType = d2[MDColumn.T043_LIMIT_C004_Type].ToString();
                o.Si = d2[MDColumn.T043_LIMIT_C005_Si].ToString();
                o.Precision = d2[MDColumn.T043_LIMIT_C006_Precision].ToString();
                o.Def01 = d2[MDColumn.T043_LIMIT_C007_Def_01].ToString();
                o.Def02 = d2[MDColumn.T043_LIMIT_C008_Def_02].ToString();
                o.Def03 = d2[MDColumn.T043_LIMIT_C009_Def_03].ToString();
                o.Def04 = d2[MDColumn.T043_LIMIT_C010_Def_04].ToString();
                o.Def05 = d2[MDColumn.T043_LIMIT_C011_Def_05].ToString();
                o.Def06 = d2[MDColumn.T043_LIMIT_C012_Def_06].ToString();
                o.ParentDatabaseID = Convert.ToInt32(d2[MDColumn.T043_LIMIT_C013_ID_ParentObj]);
                o.ParentType = (ObjektTypes)Convert.ToInt32(d2[MDColumn.T043_LIMIT_C014_ID_ParentObjType]);

                // Limits is the last table read. When this loop finishes, all 33 dictionaries are
                // filled and Init returns.
                this.Limits.Add(databaseID, o);
            });


        }


        /// <summary>
        /// Empties and releases every object dictionary. It requires that Init has run, since
        /// otherwise the properties are null and Clear throws. The link index is not cleared here.
        /// </summary>
        public void Dispose()
        {
            // Clearing before nulling matters to callers that kept a reference to one of these
            // dictionaries: they see it empty, because Clear runs on the instance the property
            // held. A second Dispose call throws NullReferenceException here, since the properties
            // are already null.
            Customers.Clear();
            Buildings.Clear();
            Verteilers.Clear();
            Rcds.Clear();
            Circuits.Clear();
            ElectricEquipments.Clear();
            Erders.Clear();
            Maschines.Clear();
            Properties.Clear();
            Levels.Clear();
            Rooms.Clear();
            Anlagen.Clear();
            Geraete.Clear();
            Messungen.Clear();
            Definables.Clear();
            Areas.Clear();
            Locations.Clear();
            Potenzials.Clear();
            MeasurementPoints.Clear();
            ReportDevices.Clear();
            Esds.Clear();
            Pruefobjekte.Clear();
            MeasurementSteps.Clear();
            SecutestS5Measurements.Clear();
            SeqVars.Clear();
            SeqVarMesss.Clear();
            SecutestS5Params.Clear();
            Classifications.Clear();
            SightChecks.Clear();
            Tuples.Clear();
            MValues.Clear();
            Limits.Clear();
            Groups.Clear();

            // Setting the properties to null means that any later use of this instance fails
            // instead of returning empty results.
            Customers = null;
            Buildings = null;
            Verteilers = null;
            Rcds = null;
            Circuits = null;
            ElectricEquipments = null;
            Erders = null;
            Maschines = null;
            Properties = null;
            Levels = null;
            Rooms = null;
            Anlagen = null;
            Geraete = null;
            Messungen = null;
            Definables = null;
            Areas = null;
            Locations = null;
            Potenzials = null;
            MeasurementPoints = null;
            ReportDevices = null;
            Esds = null;
            Pruefobjekte = null;
            MeasurementSteps = null;
            SecutestS5Measurements = null;
            SeqVars = null;
            SeqVarMesss = null;
            SecutestS5Params = null;
            Classifications = null;
            SightChecks = null;
            Tuples = null;
            MValues = null;
            Limits = null;
            Groups = null;
        }

        /// <summary>
        /// Composite key of parent ID and parent type for the link index. Dictionary lookups depend
        /// on Equals and GetHashCode comparing values: each lookup builds a new Key instance, and
        /// reference equality would never find an entry.
        /// </summary>
        private class Key : IComparable<Key>
        {
            /// <summary>
            /// Both values are set in the constructor and the shown code does not change them
            /// afterwards. Changing them while the Key is in the index would move its hash away
            /// from its bucket and make the entry unreachable.
            /// </summary>
            public int ParentDatabaseID { get; set; }
            public int ParentDatabaseType { get; set; }

            /// <summary>
            /// Stores the pair as given. Zero or negative IDs and types are accepted like any other
            /// value.
            /// </summary>
            public Key(int parentDatabaseID, int parentDatabaseType)
            {
                this.ParentDatabaseID = parentDatabaseID;
                this.ParentDatabaseType = parentDatabaseType;
            }

            /// <summary>
            /// Orders keys by parent ID first, then by parent type. The Dictionary does not use
            /// this ordering; it only matters for sorted collections or explicit sorts.
            /// </summary>
            public int CompareTo(DatabaseFastRead.Key other)
            {
                // Example: (5, 2) against (5, 3) has equal IDs, so the types decide and the result
                // is negative. (4, 9) against (5, 0) is negative from the IDs alone, whatever the
                // types are.
                int result = ParentDatabaseID.CompareTo(other.ParentDatabaseID);
                if (result != 0)
                    return result;

                return ParentDatabaseType.CompareTo(other.ParentDatabaseType);
            }

            /// <summary>
            /// Two keys are equal only when both the parent ID and the parent type match. This must
            /// stay consistent with GetHashCode.
            /// </summary>
            public override bool Equals(object obj)
            {
                // A null argument, or one of another type, makes the cast give null, and the field
                // access then throws NullReferenceException. The index compares only non-null Key
                // instances, so lookups do not reach that case.
                Key key = obj as Key;
                return key.ParentDatabaseID == this.ParentDatabaseID && key.ParentDatabaseType == this.ParentDatabaseType;
            }

            /// <summary>
            /// Different keys can share a hash: (17, 0) gives 17*13 = 221, and (0, 13) gives 13*17
            /// = 221. The Dictionary then falls back to Equals, which tells them apart, so a
            /// collision costs time but not correctness.
            /// </summary>
            public override int GetHashCode()
            {
                // The hash mixes both fields, so the same ID under different types usually lands
                // in different buckets. For example, ID 5 with type 2 gives 5*13 + 2*17 = 99.
                // Integer arithmetic is unchecked by default, so very large IDs wrap around
                // instead of throwing, which is harmless for a hash.
                return ParentDatabaseID * 13 + ParentDatabaseType * 17;
            }
        }



    }
}
