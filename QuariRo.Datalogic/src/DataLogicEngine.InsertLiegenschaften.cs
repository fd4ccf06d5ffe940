/*
 * Each method here turns one domain object into a Hashtable of column-to-value pairs and inserts
 * it as a single row through myIDB.InsertIntoTable, returning the new row's database ID. All eight
 * methods follow the same path: cast the general Objekt to its concrete type, copy its fields into
 * the map, append the parent's database ID and the parent type as an int, then insert. The parent
 * columns are how each row is tied into the object tree. The first six methods log debug entry and
 * errors and rethrow. The Standort and Potenzialausgleich methods have no logging or catch block,
 * so their exceptions pass straight up.
 */
using System;
using QuariRo.Database;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;


#region Using

using System;
using System.Collections;

// DatabaseSystem
using QuariRo.Database;

// Datalogik
using QuariRo.Datalogic;
using QuariRo.Transfer;

// Contracts
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataLogic;

// Dataobjects
using QuariRo.Dataobjects;

// Utileties
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

using System.Windows.Forms;
using System.Linq;
using QuariRo.Contracts.DataLogic;

using log4net;
using Microsoft.Win32;
using Infralution.Localization;

#endregion Using

namespace QuariRo.Datalogic
{
  /// <summary>
  /// This is the major class for all critical section of data handling 
  /// in the program in the body of communcation from and to a database or
  /// communication with Added object through events.
  /// 
  /// Starting point for the kind of functions this class should provide is the 
  /// use-cases of navigating the user-interface.
  /// 
  /// This class - DataLogic - should be used in an abstract way. This means that 
  /// the functions of this class might become an  adapter for the events of the
  /// user-interface. This functions doing a "packaging" of parameters into the 
  /// internal representation in forms of objects, doing the process, and 
  /// returns the results in the representation the User-Interface understands, 
  /// mostly simple TYPES.
  /// 
  /// For special types of data or types of processing the DataLogic Engine 
  /// should be derived into sectional classes, which could handeled in 
  /// seperated or different lifecycles.
  /// 
  /// User-Interface <--> Adapter of Events <--> DataLogic Engine <--> Database 
  /// 
  /// The in tendet approach is to handle the abstract representation of an actual
  /// data in a single point an to forward it vice versa. An abstract representation 
  /// could be a composition of data tables, because there is an realation in the 
  /// actual data.
  /// This should not redundant to the user-interface, where the user sees composite
  /// information of the data as single entities.
  /// 
  /// Further on the DataLogic Engine is a point of an additional security gate between 
  /// the different interfaces an the Datenbase, like inproper or dangerous constructed 
  /// data query-statements could be processed and checked.  
  /// </summary>
  public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
  {
    #region Private instance functions

    /// <summary>
    /// Inserts a Gerät under the given parent. The cast throws InvalidCastException if childObjekt
    /// is some other Objekt subtype. A null childObjekt casts to null and then fails with
    /// NullReferenceException on the first property read, so callers must pass a real Gerät.
    /// </summary>
    protected int InsertObjektGerät(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        // Stays 0 until InsertIntoTable returns; on any failure the exception is rethrown, so this
        // default value is never returned from the method.
        int newDatabaseID = 0;
        try
        {
            // The IsDebugEnabled check skips the call entirely when debug logging is off; when it
            // is on, an entry with a null message is written.
            if (log.IsDebugEnabled) log.Debug(null);

            // Keys are MDColumn identifiers and values are the object's property values.
            // Hashtable.Add throws ArgumentException on a repeated key, so each column may be
            // added only once per row.
            Hashtable htbl = new Hashtable();

            Gerät innerChildObjekt = (Gerät)childObjekt;
            // Technical fields follow in column order C001 to C018; the map itself is unordered,
            // so the C-numbers in the names are what tie each value to its column.
            htbl.Add(MDColumn.T012_Gerät_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T012_Gerät_C002_Text, innerChildObjekt.Text);

            htbl.Add(MDColumn.T012_Gerät_C003_Hersteller, innerChildObjekt.Hersteller);
            htbl.Add(MDColumn.T012_Gerät_C004_TypModell, innerChildObjekt.ModellTyp);
            htbl.Add(MDColumn.T012_Gerät_C005_Seriennummer, innerChildObjekt.Seriennummer);
            htbl.Add(MDColumn.T012_Gerät_C006_Baujahr, innerChildObjekt.Baujahr);
            htbl.Add(MDColumn.T012_Gerät_C007_Schutzklasse, innerChildObjekt.Schutzklasse);
            htbl.Add(MDColumn.T012_Gerät_C008_UN, innerChildObjekt.UN);
            htbl.Add(MDColumn.T012_Gerät_C009_IN, innerChildObjekt.IN);
            htbl.Add(MDColumn.T012_Gerät_C010_WN, innerChildObjekt.WN);
            htbl.Add(MDColumn.T012_Gerät_C011_Leistungsfaktor, innerChildObjekt.Leistungsfaktor);
            htbl.Add(MDColumn.T012_Gerät_C012_TypeBerührbareTeile, innerChildObjekt.BerührbareTeilTyp);
            htbl.Add(MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, innerChildObjekt.AnwendungsTeil);
            htbl.Add(MDColumn.T012_Gerät_C014_FTZ_Nummer, innerChildObjekt.FTZNummer);
            htbl.Add(MDColumn.T012_Gerät_C015_Netzanschluss, innerChildObjekt.NetzanschlussTyp);
            htbl.Add(MDColumn.T012_Gerät_C016_Zubehör, innerChildObjekt.Zubehör);
            htbl.Add(MDColumn.T012_Gerät_C017_Kennzeichen, innerChildObjekt.Kennzeichen);
            htbl.Add(MDColumn.T012_Gerät_C018_Kostenstelle, innerChildObjekt.Kostenstelle);

            htbl.Add(MDColumn.T012_Gerät_C019_Bemerkung, innerChildObjekt.Bemerkung);

            // Six generic Def columns carry the object's Def01..Def06 values unchanged; the same
            // block appears in every insert method here except Definierbar, which has twelve.
            htbl.Add(MDColumn.T012_Gerät_C020_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T012_Gerät_C021_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T012_Gerät_C022_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T012_Gerät_C023_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T012_Gerät_C024_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T012_Gerät_C025_Def_06, innerChildObjekt.Def06);

            // The parent link is stored as a pair: the parent row's ID and the parent's type, cast
            // to int. The ID alone does not say which table the parent lives in; the type value,
            // whatever integer its enum member has, lets a reader resolve it. Neither value is
            // checked here.
            htbl.Add(MDColumn.T012_Gerät_C026_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T012_Gerät_C027_ID_ParentObjType, (int)parentType);

            // InsertIntoTable gets the table identifier plus the map and produces the ID of the
            // new row, which is handed back to the caller unchanged.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T012_Gerät, htbl);

            // out
            return newDatabaseID;
        }
        catch (Exception ex)
        {
            // Logs the exception and rethrows it with a bare throw, which keeps the original stack
            // trace for callers.
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts a Liegenschaft row with address, postal code, place, country and area fields. The
    /// cast and parent handling work exactly as in the Gerät insert.
    /// </summary>
    protected int InsertObjektLiegenschaft(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        int newDatabaseID = 0;
        try
        {
            if (log.IsDebugEnabled) log.Debug(null);

            Hashtable htbl = new Hashtable();

            // A wrong subtype fails here with InvalidCastException before anything is added to the
            // map or written.
            Liegenschaft innerChildObjekt = (Liegenschaft)childObjekt;
            htbl.Add(MDColumn.T002_Liegenschaft_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T002_Liegenschaft_C002_Text, innerChildObjekt.Text);

            htbl.Add(MDColumn.T002_Liegenschaft_C003_Adresse, innerChildObjekt.Adresse);
            htbl.Add(MDColumn.T002_Liegenschaft_C004_PLZ, innerChildObjekt.PLZ);
            htbl.Add(MDColumn.T002_Liegenschaft_C005_Ort, innerChildObjekt.Ort);
            htbl.Add(MDColumn.T002_Liegenschaft_C006_Land, innerChildObjekt.Land);
            htbl.Add(MDColumn.T002_Liegenschaft_C007_Flaeche, innerChildObjekt.Flaeche);

            htbl.Add(MDColumn.T002_Liegenschaft_C008_Bemerkung, innerChildObjekt.Bemerkung);

            htbl.Add(MDColumn.T002_Liegenschaft_C009_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T002_Liegenschaft_C010_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T002_Liegenschaft_C011_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T002_Liegenschaft_C012_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T002_Liegenschaft_C013_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T002_Liegenschaft_C014_Def_06, innerChildObjekt.Def06);

            // C015/C016 hold the parent link for this table. The same pair sits at different
            // column numbers in each table, so the constants must match the table passed to
            // InsertIntoTable.
            htbl.Add(MDColumn.T002_Liegenschaft_C015_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T002_Liegenschaft_C016_ID_ParentObjType, (int)parentType);

            // The row goes to the T002 table. Its ID comes back as the method result, unless
            // InsertIntoTable throws.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T002_Liegenschaft, htbl);

            return newDatabaseID;
        }
        catch (Exception ex)
        {
            // Errors are logged and rethrown, so a failed insert never looks like a success with
            // ID 0.
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts an Ebene row. Besides identity and remark, it stores area and address-style fields,
    /// then the usual Def block and parent link.
    /// </summary>
    protected int InsertObjektEbene(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        int newDatabaseID = 0;
        try
        {
            if (log.IsDebugEnabled) log.Debug(null);

            Hashtable htbl = new Hashtable();

            Ebene innerChildObjekt = (Ebene)childObjekt;
            htbl.Add(MDColumn.T004_Ebene_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T004_Ebene_C002_Text, innerChildObjekt.Text);

            htbl.Add(MDColumn.T004_Ebene_C003_Bemerkung, innerChildObjekt.Bemerkung);

            // Area, Address, City, Zip and Country are copied one to one into columns C004 to
            // C008.
            htbl.Add(MDColumn.T004_Ebene_C004_Area, innerChildObjekt.Area);
            htbl.Add(MDColumn.T004_Ebene_C005_Address, innerChildObjekt.Address);
            htbl.Add(MDColumn.T004_Ebene_C006_City, innerChildObjekt.City);
            htbl.Add(MDColumn.T004_Ebene_C007_Zip, innerChildObjekt.Zip);
            htbl.Add(MDColumn.T004_Ebene_C008_County, innerChildObjekt.Country);

            htbl.Add(MDColumn.T004_Ebene_C009_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T004_Ebene_C010_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T004_Ebene_C011_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T004_Ebene_C012_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T004_Ebene_C013_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T004_Ebene_C014_Def_06, innerChildObjekt.Def06);

            htbl.Add(MDColumn.T004_Ebene_C015_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T004_Ebene_C016_ID_ParentObjType, (int)parentType);

            // T004 receives the row; the returned ID is the caller's handle for later child
            // inserts or updates.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T004_Ebene, htbl);

            return newDatabaseID;
        }
        catch (Exception ex)
        {
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts a Raum row, the largest field set in this group after Gerät: dimensions, floor area
    /// and volume, both gross and net, plus floor covering details.
    /// </summary>
    protected int InsertObjektRaum(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        int newDatabaseID = 0;
        try
        {
            if (log.IsDebugEnabled) log.Debug(null);

            Hashtable htbl = new Hashtable();

            Raum innerChildObjekt = (Raum)childObjekt;
            htbl.Add(MDColumn.T005_Raum_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T005_Raum_C002_Text, innerChildObjekt.Text);

            // Length, width and height, and the gross and net area and volume, are each stored as
            // given. None is derived from the others here, so they can disagree if the object
            // holds inconsistent values.
            htbl.Add(MDColumn.T005_Raum_C003_Länge, innerChildObjekt.Länge);
            htbl.Add(MDColumn.T005_Raum_C004_Breite, innerChildObjekt.Breite);
            htbl.Add(MDColumn.T005_Raum_C005_Höhe, innerChildObjekt.Höhe);
            htbl.Add(MDColumn.T005_Raum_C006_Bodenfläche_Brutto, innerChildObjekt.BodenflächeBrutto);
            htbl.Add(MDColumn.T005_Raum_C007_Bodenfläche_Netto, innerChildObjekt.BodenflächeNetto);
            htbl.Add(MDColumn.T005_Raum_C008_Rauminhalt_Brutto, innerChildObjekt.RauminhaltBrutto);
            htbl.Add(MDColumn.T005_Raum_C009_Rauminhalt_Netto, innerChildObjekt.RauminhaltNetto);
            htbl.Add(MDColumn.T005_Raum_C010_Bodenbelag_Art, innerChildObjekt.BodenbelagArt);
            htbl.Add(MDColumn.T005_Raum_C011_Bodenbelag_Hersteller, innerChildObjekt.BodenbelagHersteller);
            htbl.Add(MDColumn.T005_Raum_C012_Bodenbelag_Kennung, innerChildObjekt.BodenbelagKennung);
            htbl.Add(MDColumn.T005_Raum_C013_Bodenbelag_Farbe, innerChildObjekt.BodenbelagFarbe);

            htbl.Add(MDColumn.T005_Raum_C014_Bemerkung, innerChildObjekt.Bemerkung);

            htbl.Add(MDColumn.T005_Raum_C015_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T005_Raum_C016_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T005_Raum_C017_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T005_Raum_C018_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T005_Raum_C019_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T005_Raum_C020_Def_06, innerChildObjekt.Def06);

            htbl.Add(MDColumn.T005_Raum_C021_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T005_Raum_C022_ID_ParentObjType, (int)parentType);

            // Writes into T005 and returns the new ID.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T005_Raum, htbl);

            return newDatabaseID;
        }
        catch (Exception ex)
        {
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts a Definierbar row into the T029 table. Unlike most methods here, it also writes the
    /// object's own DatabaseID into column C000 and carries twelve Def fields instead of six.
    /// </summary>
    protected int InsertObjektDefinable(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        int newDatabaseID = 0;
        try
        {
            if (log.IsDebugEnabled) log.Debug(null);

            Hashtable htbl = new Hashtable();

            Definierbar innerChildObjekt = (Definierbar)childObjekt;
            // The existing DatabaseID of the object goes into the C000 ID column alongside the
            // data columns. Whatever value the object currently holds, including 0 for an object
            // not yet stored, is passed along to InsertIntoTable.
            htbl.Add(MDColumn.T029_Definierbar_C000_ID_Definierbar, innerChildObjekt.DatabaseID);
            htbl.Add(MDColumn.T029_Definierbar_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T029_Definierbar_C002_Text, innerChildObjekt.Text);

            htbl.Add(MDColumn.T029_Definierbar_C003_Bemerkung, innerChildObjekt.Bemerkung);

            // Twelve Def columns, C004 to C015, map Def01 to Def12. This is the only type in this
            // group with more than six.
            htbl.Add(MDColumn.T029_Definierbar_C004_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T029_Definierbar_C005_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T029_Definierbar_C006_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T029_Definierbar_C007_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T029_Definierbar_C008_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T029_Definierbar_C009_Def_06, innerChildObjekt.Def06);
            htbl.Add(MDColumn.T029_Definierbar_C010_Def_07, innerChildObjekt.Def07);
            htbl.Add(MDColumn.T029_Definierbar_C011_Def_08, innerChildObjekt.Def08);
            htbl.Add(MDColumn.T029_Definierbar_C012_Def_09, innerChildObjekt.Def09);
            htbl.Add(MDColumn.T029_Definierbar_C013_Def_10, innerChildObjekt.Def10);
            htbl.Add(MDColumn.T029_Definierbar_C014_Def_11, innerChildObjekt.Def11);
            htbl.Add(MDColumn.T029_Definierbar_C015_Def_12, innerChildObjekt.Def12);

            htbl.Add(MDColumn.T029_Definierbar_C016_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T029_Definierbar_C017_ID_ParentObjType, (int)parentType);

            // The table constant is named T029_Definable while the columns use Definierbar; both
            // refer to the same table number, T029.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T029_Definable, htbl);

            return newDatabaseID;
        }
        catch (Exception ex)
        {
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts a Fläche row into T030. Like Definierbar, it writes the object's own DatabaseID into
    /// the C000 column before the data fields.
    /// </summary>
    protected int InsertObjektFläche(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
        int newDatabaseID = 0;
        try
        {
            if (log.IsDebugEnabled) log.Debug(null);

            Hashtable htbl = new Hashtable();

            Fläche innerChildObjekt = (Fläche)childObjekt;
            htbl.Add(MDColumn.T030_Fläche_C000_ID_Fläche, innerChildObjekt.DatabaseID);
            htbl.Add(MDColumn.T030_Fläche_C001_IdentNummer, innerChildObjekt.Identnummer);
            htbl.Add(MDColumn.T030_Fläche_C002_Text, innerChildObjekt.Text);

            htbl.Add(MDColumn.T030_Fläche_C003_Länge, innerChildObjekt.Länge);
            htbl.Add(MDColumn.T030_Fläche_C004_Breite, innerChildObjekt.Breite);
            // The column named C005_Fläche receives the FlächeArt property, not a computed area
            // from Länge × Breite.
            htbl.Add(MDColumn.T030_Fläche_C005_Fläche, innerChildObjekt.FlächeArt);
            htbl.Add(MDColumn.T030_Fläche_C006_Beschaffenheit, innerChildObjekt.Beschaffenheit);

            htbl.Add(MDColumn.T030_Fläche_C007_Bemerkung, innerChildObjekt.Bemerkung);

            htbl.Add(MDColumn.T030_Fläche_C008_Def_01, innerChildObjekt.Def01);
            htbl.Add(MDColumn.T030_Fläche_C009_Def_02, innerChildObjekt.Def02);
            htbl.Add(MDColumn.T030_Fläche_C010_Def_03, innerChildObjekt.Def03);
            htbl.Add(MDColumn.T030_Fläche_C011_Def_04, innerChildObjekt.Def04);
            htbl.Add(MDColumn.T030_Fläche_C012_Def_05, innerChildObjekt.Def05);
            htbl.Add(MDColumn.T030_Fläche_C013_Def_06, innerChildObjekt.Def06);

            htbl.Add(MDColumn.T030_Fläche_C014_ID_ParentObj, parentDatabaseID);
            htbl.Add(MDColumn.T030_Fläche_C015_ID_ParentObjType, (int)parentType);

            // The ID returned for the T030 insert becomes the method result.
            newDatabaseID = myIDB.InsertIntoTable(MDTable.T030_Fläche, htbl);

            return newDatabaseID;
        }
        catch (Exception ex)
        {
            log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Inserts a Standort row into T031 with only identity, text, remark, six Def fields and the
    /// parent link. Unlike the methods above, it has no try/catch and no debug logging, so a
    /// failing cast or insert propagates without an entry in the log.
    /// </summary>
    protected int InsertObjektStandort(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
      Hashtable htblTest = new Hashtable();
      int newDatabaseIDTest = 0;

      // A non-Standort argument throws InvalidCastException here, before any map entries are
      // built.
      Standort innerChildObjekt = (Standort)childObjekt;
      htblTest.Add(MDColumn.T031_Standort_C001_IdentNummer, innerChildObjekt.Identnummer);
      htblTest.Add(MDColumn.T031_Standort_C002_Text, innerChildObjekt.Text);

      htblTest.Add(MDColumn.T031_Standort_C003_Bemerkung, innerChildObjekt.Bemerkung);

      htblTest.Add(MDColumn.T031_Standort_C004_Def_01, innerChildObjekt.Def01);
      htblTest.Add(MDColumn.T031_Standort_C005_Def_02, innerChildObjekt.Def02);
      htblTest.Add(MDColumn.T031_Standort_C006_Def_03, innerChildObjekt.Def03);
      htblTest.Add(MDColumn.T031_Standort_C007_Def_04, innerChildObjekt.Def04);
      htblTest.Add(MDColumn.T031_Standort_C008_Def_05, innerChildObjekt.Def05);
      htblTest.Add(MDColumn.T031_Standort_C009_Def_06, innerChildObjekt.Def06);

      // Parent ID and type are stored in C010/C011 for this table, following the same pairing rule
      // as the other tables.
      htblTest.Add(MDColumn.T031_Standort_C010_ID_ParentObj, parentDatabaseID);
      htblTest.Add(MDColumn.T031_Standort_C011_ID_ParentObjType, (int)parentType);

      // The result of InsertIntoTable for T031 is returned directly; there is no fallback value if
      // it throws.
      newDatabaseIDTest = myIDB.InsertIntoTable(MDTable.T031_Standort, htblTest);

      return newDatabaseIDTest;
    }

    /// <summary>
    /// Inserts a Potenzial object into the T032 Potenzialausgleich table using the same minimal
    /// column set as Standort. As there, exceptions are neither caught nor logged here.
    /// </summary>
    protected int InsertObjektPotenzialausgleich(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
      Hashtable htblTest = new Hashtable();
      int newDatabaseIDTest = 0;

      // The concrete type is Potenzial while the table and column names say Potenzialausgleich;
      // the cast requires a Potenzial instance.
      Potenzial innerChildObjekt = (Potenzial)childObjekt;
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C001_IdentNummer, innerChildObjekt.Identnummer);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C002_Text, innerChildObjekt.Text);

      htblTest.Add(MDColumn.T032_Potenzialausgleich_C003_Bemerkung, innerChildObjekt.Bemerkung);

      htblTest.Add(MDColumn.T032_Potenzialausgleich_C004_Def_01, innerChildObjekt.Def01);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C005_Def_02, innerChildObjekt.Def02);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C006_Def_03, innerChildObjekt.Def03);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C007_Def_04, innerChildObjekt.Def04);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C008_Def_05, innerChildObjekt.Def05);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C009_Def_06, innerChildObjekt.Def06);

      // The parent link columns C010/C011 tie this row to its parent row and parent type, exactly
      // as in T031.
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C010_ID_ParentObj, parentDatabaseID);
      htblTest.Add(MDColumn.T032_Potenzialausgleich_C011_ID_ParentObjType, (int)parentType);

      // Returns the ID produced by inserting into T032. Any database error reaches the caller
      // unlogged.
      newDatabaseIDTest = myIDB.InsertIntoTable(MDTable.T032_Potenzialausgleich, htblTest);

      return newDatabaseIDTest;
    }

    #endregion Private instance functions
  }
}
