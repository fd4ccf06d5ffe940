/*
 * Names the columns of every table the program reads or builds, one public static string per
 * column, with a comment above each run that names the table it belongs to. T-prefixed entries
 * cover entity, link and lookup tables; TT-prefixed entries cover the export, localisation,
 * report-device and measurement-list tables named in their comments. Nearly every value is a
 * literal. The T022 profile columns copy table names from MDTable, and a few TT22 and TT64 entries
 * join a suffix onto an earlier entry here. Nothing is computed at run time beyond static
 * initialisation, and callers read the values through the type name.
 */
using System;
using System.Linq;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Every member is a public static field of type System.String; the lowercase string fields
    /// further down are the same type. None is readonly or const, so any assignment to one changes
    /// the column name for every later reader in the process. Values that repeat across blocks,
    /// such as "IdentityNumber" or "Definable01", do not identify their table. Code that matches a
    /// column by its text has to know the table from elsewhere.
    /// </summary>
    public class MDColumn
    {
        /// <summary>
        /// The constructor sets nothing. All state is static, so an instance holds no data of its
        /// own and no instance is needed to read MDColumn.T001_Kunde_C001_IdentNummer or any other
        /// entry.
        /// </summary>
        public MDColumn()
        {
        }

        //Tabelle '{001_Kunde}'(Kunde = customer)
        public static String T001_Kunde_C000_ID_Kunde = "ID_Customer";
        /// <summary>
        /// The Kunde block runs C000 to C026. C000 is the table's own key, "ID_Customer". C001
        /// "IdentityNumber" and C002 "Text" open many later blocks with the same two strings. A
        /// column found only by these names could belong to any of those tables.
        /// </summary>
        public static String T001_Kunde_C001_IdentNummer = "IdentityNumber";
        public static String T001_Kunde_C002_Text = "Text";
        public static String T001_Kunde_C003_Art = "Type";
        public static String T001_Kunde_C004_Titel = "Titel";
        public static String T001_Kunde_C005_Anrede = "Salutation";
        /// <summary>
        /// Firstname and Lastname appear only in this block. The other address-bearing blocks,
        /// T002, T003 and T035, carry no name columns. T003 and T035 keep a contact column with the
        /// text "Person" instead.
        /// </summary>
        public static String T001_Kunde_C006_Vorname = "Firstname";
        public static String T001_Kunde_C007_Nachname = "Lastname";
        /// <summary>
        /// The value is the literal "Adress" with a single d. T002 C003, T003 C003 and T035 C001
        /// use the same spelling, but T004 C005 uses "Address". Anything that builds or compares
        /// these names must use each table's own text.
        /// </summary>
        public static String T001_Kunde_C008_Anschrift = "Adress";
        public static String T001_Kunde_C009_PLZ = "Postcode";
        public static String T001_Kunde_C010_Ort = "Location";
        public static String T001_Kunde_C011_Land = "Country";
        public static String T001_Kunde_C012_Telefon = "Phone";
        /// <summary>
        /// The field is called Mobile, but its column text is "Handy". Queries and lookups see the
        /// value, not the field name.
        /// </summary>
        public static String T001_Kunde_C013_Mobile = "Handy";
        public static String T001_Kunde_C014_Fax = "Fax";
        public static String T001_Kunde_C015_EMail = "Mail";
        public static String T001_Kunde_C016_Hompage = "Homepage";
        public static String T001_Kunde_C017_Bemerkung = "Notice";
        /// <summary>
        /// "Cost unit" contains a space. Most column values here do not, though T036, the TT export
        /// tables and others have spaced values as well. The same German field suffix,
        /// Kostenstelle, maps to "Accounts" in T012 C018. The column that follows Department in
        /// T038 is "CostCenter".
        /// </summary>
        public static String T001_Kunde_C018_Kostenstelle = "Cost unit";
        /// <summary>
        /// C019 to C024 hold "Definable01" to "Definable06", and C025 and C026 hold the parent
        /// pair. This tail recurs with identical strings in many blocks below. Only the C number
        /// changes: here Def_01 is C019, in T002 it is C009, and in T007 it is C008.
        /// </summary>
        public static String T001_Kunde_C019_Def_01 = "Definable01";
        public static String T001_Kunde_C020_Def_02 = "Definable02";
        public static String T001_Kunde_C021_Def_03 = "Definable03";
        public static String T001_Kunde_C022_Def_04 = "Definable04";
        public static String T001_Kunde_C023_Def_05 = "Definable05";
        public static String T001_Kunde_C024_Def_06 = "Definable06";
        /// <summary>
        /// The parent pair stores "ID_ParentObject" and "ID_ParentObjectType". These texts differ
        /// from the parent columns of the T019 link table, "ID_Object_Parent" and
        /// "ID_Object_Parent_Type". A name taken from one set will not match a column of the other.
        /// </summary>
        public static String T001_Kunde_C025_ID_ParentObj = "ID_ParentObject";
        public static String T001_Kunde_C026_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{002_Liegenschaft}'(Liegenschaft = cadaster)
        public static String T002_Liegenschaft_C000_ID_Liegenschaft = "ID_Property";
        /// <summary>
        /// The Liegenschaft block keeps the key "ID_Property" and repeats the address run of T001
        /// under new C numbers. Its C003 to C006 hold the same four strings as T001 C008 to C011:
        /// "Adress", "Postcode", "Location", "Country".
        /// </summary>
        public static String T002_Liegenschaft_C001_IdentNummer = "IdentityNumber";
        public static String T002_Liegenschaft_C002_Text = "Text";
        public static String T002_Liegenschaft_C003_Adresse = "Adress";
        public static String T002_Liegenschaft_C004_PLZ = "Postcode";
        public static String T002_Liegenschaft_C005_Ort = "Location";
        public static String T002_Liegenschaft_C006_Land = "Country";
        /// <summary>
        /// C007 holds "Area". T004 C004 and T030 C005 use the same text for their own area columns.
        /// </summary>
        public static String T002_Liegenschaft_C007_Flaeche = "Area";
        public static String T002_Liegenschaft_C008_Bemerkung = "Notice";
        public static String T002_Liegenschaft_C009_Def_01 = "Definable01";
        public static String T002_Liegenschaft_C010_Def_02 = "Definable02";
        public static String T002_Liegenschaft_C011_Def_03 = "Definable03";
        public static String T002_Liegenschaft_C012_Def_04 = "Definable04";
        public static String T002_Liegenschaft_C013_Def_05 = "Definable05";
        public static String T002_Liegenschaft_C014_Def_06 = "Definable06";
        /// <summary>
        /// The parent pair here sits at C015 and C016. The strings equal T001's C025 and C026, so
        /// only the field name tells the tables apart.
        /// </summary>
        public static String T002_Liegenschaft_C015_ID_ParentObj = "ID_ParentObject";
        public static String T002_Liegenschaft_C016_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{003_Gebäude}'(Gebäude = building)
        public static String T003_Gebäude_C000_ID_Gebäude = "ID_Building";
        /// <summary>
        /// The Gebäude block, keyed "ID_Building", starts with the same address run as T002 (C003
        /// to C006). It then adds supply and meter columns before the shared Notice, Definable and
        /// parent tail.
        /// </summary>
        public static String T003_Gebäude_C001_IdentNummer = "IdentityNumber";
        public static String T003_Gebäude_C002_Text = "Text";
        public static String T003_Gebäude_C003_Adresse = "Adress";
        public static String T003_Gebäude_C004_PLZ = "Postcode";
        public static String T003_Gebäude_C005_Ort = "Location";
        public static String T003_Gebäude_C006_Land = "Country";
        /// <summary>
        /// C007 to C009 hold "Mains", "MainsVoltage" and "MainsFrequency". T006 C010 to C012 use
        /// the same three strings, so both tables expose columns with equal names.
        /// </summary>
        public static String T003_Gebäude_C007_Netz = "Mains";
        public static String T003_Gebäude_C008_Netzspg = "MainsVoltage";
        public static String T003_Gebäude_C009_NetzsFrequenz = "MainsFrequency";
        /// <summary>
        /// C010 "MeterNumber" and C011 "MeterReading" appear only in this block.
        /// </summary>
        public static String T003_Gebäude_C010_Zählernr = "MeterNumber";
        public static String T003_Gebäude_C011_Zählerstand = "MeterReading";
        public static String T003_Gebäude_C012_Anlage = "System";
        public static String T003_Gebäude_C013_EVU = "ElectricalUtility";
        public static String T003_Gebäude_C014_Unterlagen = "Documents";
        /// <summary>
        /// C015 holds "Person", the same text as T035 C005.
        /// </summary>
        public static String T003_Gebäude_C015_Ansprechpartner = "Person";
        public static String T003_Gebäude_C016_Bemerkung = "Notice";
        public static String T003_Gebäude_C017_Def_01 = "Definable01";
        public static String T003_Gebäude_C018_Def_02 = "Definable02";
        public static String T003_Gebäude_C019_Def_03 = "Definable03";
        public static String T003_Gebäude_C020_Def_04 = "Definable04";
        public static String T003_Gebäude_C021_Def_05 = "Definable05";
        public static String T003_Gebäude_C022_Def_06 = "Definable06";
        public static String T003_Gebäude_C023_ID_ParentObj = "ID_ParentObject";
        public static String T003_Gebäude_C024_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{004_Ebene}'(Ebene=level)
        public static String T004_Ebene_C000_ID_Ebene = "ID_Plane";
        /// <summary>
        /// The Ebene block, keyed "ID_Plane", uses a different address vocabulary from T001 to
        /// T003. Its values are "Address", "City", "Zip" and "Country", where those blocks use
        /// "Adress", "Location", "Postcode" and "Country". Code reading addresses across these
        /// tables must choose names per table.
        /// </summary>
        public static String T004_Ebene_C001_IdentNummer = "IdentityNumber";
        public static String T004_Ebene_C002_Text = "Text";
        public static String T004_Ebene_C003_Bemerkung = "Notice";
        public static String T004_Ebene_C004_Area = "Area";
        public static String T004_Ebene_C005_Address = "Address";
        public static String T004_Ebene_C006_City = "City";
        public static String T004_Ebene_C007_Zip = "Zip";
        /// <summary>
        /// The field name ends in County, but its value is "Country". Lookups use the value, which
        /// matches the country column of T001, T002, T003 and T035.
        /// </summary>
        public static String T004_Ebene_C008_County = "Country";
        public static String T004_Ebene_C009_Def_01 = "Definable01";
        public static String T004_Ebene_C010_Def_02 = "Definable02";
        public static String T004_Ebene_C011_Def_03 = "Definable03";
        public static String T004_Ebene_C012_Def_04 = "Definable04";
        public static String T004_Ebene_C013_Def_05 = "Definable05";
        public static String T004_Ebene_C014_Def_06 = "Definable06";
        public static String T004_Ebene_C015_ID_ParentObj = "ID_ParentObject";
        public static String T004_Ebene_C016_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{005_Raum}' (Raum = room)
        public static String T005_Raum_C000_ID_Raum = "ID_Room";
        /// <summary>
        /// The Raum block, keyed "ID_Room", stores the three dimensions at C003 to C005, then areas
        /// and volumes at C006 to C009. Flooring details sit at C010 to C013, before the shared
        /// Notice, Definable and parent tail.
        /// </summary>
        public static String T005_Raum_C001_IdentNummer = "IdentityNumber";
        public static String T005_Raum_C002_Text = "Text";
        public static String T005_Raum_C003_Länge = "Length";
        public static String T005_Raum_C004_Breite = "Width";
        public static String T005_Raum_C005_Höhe = "Height";
        /// <summary>
        /// The gross and net values form two pairs, "AreaGross"/"AreaNet" and
        /// "VolumeGross"/"VolumeNet". The names alone do not tie them to the dimension columns
        /// above.
        /// </summary>
        public static String T005_Raum_C006_Bodenfläche_Brutto = "AreaGross";
        public static String T005_Raum_C007_Bodenfläche_Netto = "AreaNet";
        public static String T005_Raum_C008_Rauminhalt_Brutto = "VolumeGross";
        public static String T005_Raum_C009_Rauminhalt_Netto = "VolumeNet";
        /// <summary>
        /// The four flooring columns all begin with "Flooring", followed by Type, Manufacturer,
        /// Identity and Color.
        /// </summary>
        public static String T005_Raum_C010_Bodenbelag_Art = "FlooringType";
        public static String T005_Raum_C011_Bodenbelag_Hersteller = "FlooringManufacturer";
        public static String T005_Raum_C012_Bodenbelag_Kennung = "FlooringIdentity";
        public static String T005_Raum_C013_Bodenbelag_Farbe = "FlooringColor";
        public static String T005_Raum_C014_Bemerkung = "Notice";
        public static String T005_Raum_C015_Def_01 = "Definable01";
        public static String T005_Raum_C016_Def_02 = "Definable02";
        public static String T005_Raum_C017_Def_03 = "Definable03";
        public static String T005_Raum_C018_Def_04 = "Definable04";
        public static String T005_Raum_C019_Def_05 = "Definable05";
        public static String T005_Raum_C020_Def_06 = "Definable06";
        public static String T005_Raum_C021_ID_ParentObj = "ID_ParentObject";
        public static String T005_Raum_C022_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{006_Verteiler}'(Verteiler = distribution cabinet)
        public static String T006_Verteiler_C000_ID_Verteiler = "ID_Distributioncabinet";
        /// <summary>
        /// The Verteiler block, keyed "ID_Distributioncabinet", is the longest of the first entity
        /// blocks, running to C028. It mixes product data, dimensions, supply, conductor and
        /// protection columns.
        /// </summary>
        public static String T006_Verteiler_C001_IdentNummer = "IdentityNumber";
        public static String T006_Verteiler_C002_Text = "Text";
        public static String T006_Verteiler_C003_Art = "Type";
        public static String T006_Verteiler_C004_Hersteller = "Manufacturer";
        public static String T006_Verteiler_C005_Produktbez = "Product";
        public static String T006_Verteiler_C006_Bestellnummer = "Orderno";
        public static String T006_Verteiler_C007_Breite = "Width";
        public static String T006_Verteiler_C008_Höhe = "Height";
        /// <summary>
        /// The field is named Tiefe, but the value is "Length", the same text as T005 C003. Width
        /// and Height at C007 and C008 likewise match T005 C004 and C005.
        /// </summary>
        public static String T006_Verteiler_C009_Tiefe = "Length";
        public static String T006_Verteiler_C010_Netz = "Mains";
        public static String T006_Verteiler_C011_Netzspg = "MainsVoltage";
        public static String T006_Verteiler_C012_NetzsFrequenz = "MainsFrequency";
        /// <summary>
        /// C013 to C015 hold "Typeofconduction", "Crosssection" and "Numberofconduction". T008 C005
        /// to C007, T009 C005 to C007 and T011 C005 to C007 repeat these strings.
        /// </summary>
        public static String T006_Verteiler_C013_Leitungsart = "Typeofconduction";
        public static String T006_Verteiler_C014_Querschnitt = "Crosssection";
        public static String T006_Verteiler_C015_Aderanzahl = "Numberofconduction";
        public static String T006_Verteiler_C016_Schutzart = "TypeOfProtection";
        /// <summary>
        /// C017 holds "ProtectionClass", the same text as T012 C007.
        /// </summary>
        public static String T006_Verteiler_C017_Schutzklasse = "ProtectionClass";
        public static String T006_Verteiler_C018_Reihen = "NumberOfRows";
        /// <summary>
        /// "NumberOfRows" and "NumberOfSeparators" use mixed case inside the word. The conductor
        /// columns just above are written as single lowercase runs.
        /// </summary>
        public static String T006_Verteiler_C019_TeilungenProReih = "NumberOfSeparators";
        public static String T006_Verteiler_C020_Bemerkung = "Notice";
        public static String T006_Verteiler_C021_Def_01 = "Definable01";
        public static String T006_Verteiler_C022_Def_02 = "Definable02";
        public static String T006_Verteiler_C023_Def_03 = "Definable03";
        public static String T006_Verteiler_C024_Def_04 = "Definable04";
        public static String T006_Verteiler_C025_Def_05 = "Definable05";
        public static String T006_Verteiler_C026_Def_06 = "Definable06";
        public static String T006_Verteiler_C027_ID_ParentObj = "ID_ParentObject";
        public static String T006_Verteiler_C028_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{007_RCD}'(RCD = Residual current device)
        public static String T007_RCD_C000_ID_RCD = "ID_RCD";
        /// <summary>
        /// The RCD block, keyed "ID_RCD", has four data columns, C003 to C006, before its Notice,
        /// Definable and parent tail.
        /// </summary>
        public static String T007_RCD_C001_IdentNummer = "IdentityNumber";
        public static String T007_RCD_C002_Text = "Text";
        /// <summary>
        /// C003 holds "Nominalcurrent", as do T008 C003, T011 C003 and T012 C009. C004
        /// "Nominalfaultcurrent" appears only here among the T blocks.
        /// </summary>
        public static String T007_RCD_C003_IN = "Nominalcurrent";
        public static String T007_RCD_C004_IDN = "Nominalfaultcurrent";
        public static String T007_RCD_C005_Typ = "Type";
        public static String T007_RCD_C006_Charakter = "Characteristic";
        public static String T007_RCD_C007_Bemerkung = "Notice";
        public static String T007_RCD_C008_Def_01 = "Definable01";
        public static String T007_RCD_C009_Def_02 = "Definable02";
        public static String T007_RCD_C010_Def_03 = "Definable03";
        public static String T007_RCD_C011_Def_04 = "Definable04";
        public static String T007_RCD_C012_Def_05 = "Definable05";
        public static String T007_RCD_C013_Def_06 = "Definable06";
        public static String T007_RCD_C014_ID_ParentObj = "ID_ParentObject";
        public static String T007_RCD_C015_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{008_Stromkreis}'(Stromkreis=current circuit)
        public static String T008_Stromkreis_C000_ID_STKR = "ID_Circuit";
        /// <summary>
        /// The Stromkreis block has the key "ID_Circuit". From C001 to C016 it matches T011 string
        /// for string: IdentityNumber, Text, Nominalcurrent, Characteristic, the three conductor
        /// columns, Notice, Definable01 to 06 and the parent pair. Only the key column differs.
        /// </summary>
        public static String T008_Stromkreis_C001_IdentNummer = "IdentityNumber";
        public static String T008_Stromkreis_C002_Text = "Text";
        public static String T008_Stromkreis_C003_IN = "Nominalcurrent";
        public static String T008_Stromkreis_C004_Charakter = "Characteristic";
        public static String T008_Stromkreis_C005_Leitungsart = "Typeofconduction";
        public static String T008_Stromkreis_C006_Querschnitt = "Crosssection";
        public static String T008_Stromkreis_C007_Aderanzahl = "Numberofconduction";
        public static String T008_Stromkreis_C008_Bemerkung = "Notice";
        public static String T008_Stromkreis_C009_Def_01 = "Definable01";
        public static String T008_Stromkreis_C010_Def_02 = "Definable02";
        public static String T008_Stromkreis_C011_Def_03 = "Definable03";
        public static String T008_Stromkreis_C012_Def_04 = "Definable04";
        public static String T008_Stromkreis_C013_Def_05 = "Definable05";
        public static String T008_Stromkreis_C014_Def_06 = "Definable06";
        public static String T008_Stromkreis_C015_ID_ParentObj = "ID_ParentObject";
        public static String T008_Stromkreis_C016_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{009_Betriebsmittel}'(Betriebsmittel=electrical equipment)
        public static String T009_Betriebsmittel_C000_ID_Betriebsmittel = "ID_ElectricalEquipment";
        /// <summary>
        /// The Betriebsmittel block, keyed "ID_ElectricalEquipment", carries a Count column at
        /// C003. It has a Type column at C004 but no Nominalcurrent column.
        /// </summary>
        public static String T009_Betriebsmittel_C001_IdentNummer = "IdentityNumber";
        public static String T009_Betriebsmittel_C002_Text = "Text";
        public static String T009_Betriebsmittel_C003_Count = "Count";
        public static String T009_Betriebsmittel_C004_Typ = "Type";
        public static String T009_Betriebsmittel_C005_Leitungsart = "Typeofconduction";
        public static String T009_Betriebsmittel_C006_Querschnitt = "Crosssection";
        public static String T009_Betriebsmittel_C007_Aderanzahl = "Numberofconduction";
        /// <summary>
        /// C008_Standort holds "Location", the same string as the place column of T001 (C010), T002
        /// (C005), T003 (C005) and T035 (C003). The text does not show which meaning a column with
        /// this name has.
        /// </summary>
        public static String T009_Betriebsmittel_C008_Standort = "Location";
        public static String T009_Betriebsmittel_C009_Bemerkung = "Notice";
        public static String T009_Betriebsmittel_C010_Def_01 = "Definable01";
        public static String T009_Betriebsmittel_C011_Def_02 = "Definable02";
        public static String T009_Betriebsmittel_C012_Def_03 = "Definable03";
        public static String T009_Betriebsmittel_C013_Def_04 = "Definable04";
        public static String T009_Betriebsmittel_C014_Def_05 = "Definable05";
        public static String T009_Betriebsmittel_C015_Def_06 = "Definable06";
        public static String T009_Betriebsmittel_C016_ID_ParentObj = "ID_ParentObject";
        public static String T009_Betriebsmittel_C017_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{010_Anlage}'(Anlage=system)
        public static String T010_Anlage_C000_ID_Anlage = "ID_Installation";
        /// <summary>
        /// The Anlage block, keyed "ID_Installation", holds only IdentityNumber, Text and Notice
        /// before the Definable and parent tail. Its key differs from T003 C012, whose value is
        /// "System".
        /// </summary>
        public static String T010_Anlage_C001_IdentNummer = "IdentityNumber";
        public static String T010_Anlage_C002_Text = "Text";
        public static String T010_Anlage_C003_Bemerkung = "Notice";
        public static String T010_Anlage_C004_Def_01 = "Definable01";
        public static String T010_Anlage_C005_Def_02 = "Definable02";
        public static String T010_Anlage_C006_Def_03 = "Definable03";
        public static String T010_Anlage_C007_Def_04 = "Definable04";
        public static String T010_Anlage_C008_Def_05 = "Definable05";
        public static String T010_Anlage_C009_Def_06 = "Definable06";
        public static String T010_Anlage_C010_ID_ParentObj = "ID_ParentObject";
        public static String T010_Anlage_C011_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{011_Maschine}'(Maschine=machine)
        public static String T011_Maschine_C000_ID_Maschine = "ID_Machine";
        /// <summary>
        /// The Maschine block, keyed "ID_Machine", repeats T008's column strings from C001 to C016
        /// in the same C positions. Code that fills one table from the other can therefore map
        /// columns by C number.
        /// </summary>
        public static String T011_Maschine_C001_IdentNummer = "IdentityNumber";
        public static String T011_Maschine_C002_Text = "Text";
        public static String T011_Maschine_C003_IN = "Nominalcurrent";
        public static String T011_Maschine_C004_Charakter = "Characteristic";
        public static String T011_Maschine_C005_Leitungsart = "Typeofconduction";
        public static String T011_Maschine_C006_Querschnitt = "Crosssection";
        public static String T011_Maschine_C007_Aderanzahl = "Numberofconduction";
        public static String T011_Maschine_C008_Bemerkung = "Notice";
        public static String T011_Maschine_C009_Def_01 = "Definable01";
        public static String T011_Maschine_C010_Def_02 = "Definable02";
        public static String T011_Maschine_C011_Def_03 = "Definable03";
        public static String T011_Maschine_C012_Def_04 = "Definable04";
        public static String T011_Maschine_C013_Def_05 = "Definable05";
        public static String T011_Maschine_C014_Def_06 = "Definable06";
        public static String T011_Maschine_C015_ID_ParentObj = "ID_ParentObject";
        public static String T011_Maschine_C016_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{012_Gerät}'(Gerät=device)
        public static String T012_Gerät_C000_ID_Device = "ID_Device";
        /// <summary>
        /// The Gerät block, keyed "ID_Device", is the widest device description, with product,
        /// electrical rating, part-type, connection and bookkeeping columns up to C019, then the
        /// shared tail at C020 to C027.
        /// </summary>
        public static String T012_Gerät_C001_IdentNummer = "IdentityNumber";
        public static String T012_Gerät_C002_Text = "Text";
        public static String T012_Gerät_C003_Hersteller = "Manufacturer";
        public static String T012_Gerät_C004_TypModell = "Type";
        public static String T012_Gerät_C005_Seriennummer = "Serialnumber";
        public static String T012_Gerät_C006_Baujahr = "YearOfConstruction";
        public static String T012_Gerät_C007_Schutzklasse = "ProtectionClass";
        /// <summary>
        /// C008 to C011 hold "Nominalvoltage", "Nominalcurrent", "Nominalpower" and "PowerFactor".
        /// Only the current column shares its text with other T blocks.
        /// </summary>
        public static String T012_Gerät_C008_UN = "Nominalvoltage";
        public static String T012_Gerät_C009_IN = "Nominalcurrent";
        public static String T012_Gerät_C010_WN = "Nominalpower";
        public static String T012_Gerät_C011_Leistungsfaktor = "PowerFactor";
        /// <summary>
        /// C012 "TouchablePartType" and C013 "AppliedPartType" are the only part-type columns among
        /// the T blocks.
        /// </summary>
        public static String T012_Gerät_C012_TypeBerührbareTeile = "TouchablePartType";
        public static String T012_Gerät_C013_TypeAnwendungsTeile = "AppliedPartType";
        public static String T012_Gerät_C014_FTZ_Nummer = "FTZNumber";
        public static String T012_Gerät_C015_Netzanschluss = "MainsConnection";
        public static String T012_Gerät_C016_Zubehör = "Accessories";
        public static String T012_Gerät_C017_Kennzeichen = "Sign";
        /// <summary>
        /// C018 has the field name Kostenstelle but the value "Accounts". T001's field of the same
        /// suffix holds "Cost unit", so the two tables' cost columns have different names.
        /// </summary>
        public static String T012_Gerät_C018_Kostenstelle = "Accounts";
        public static String T012_Gerät_C019_Bemerkung = "Notice";
        public static String T012_Gerät_C020_Def_01 = "Definable01";
        public static String T012_Gerät_C021_Def_02 = "Definable02";
        public static String T012_Gerät_C022_Def_03 = "Definable03";
        public static String T012_Gerät_C023_Def_04 = "Definable04";
        public static String T012_Gerät_C024_Def_05 = "Definable05";
        public static String T012_Gerät_C025_Def_06 = "Definable06";
        public static String T012_Gerät_C026_ID_ParentObj = "ID_ParentObject";
        public static String T012_Gerät_C027_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{013_Erder}'(Erder=grounding electrode)
        public static String T013_Erder_C000_ID_Erder = "ID_Grounding";
        /// <summary>
        /// The Erder block, keyed "ID_Grounding", has the same shape as T010, T031 and T032:
        /// IdentityNumber, Text, Notice, six Definable columns and the parent pair, each at C001 to
        /// C011.
        /// </summary>
        public static String T013_Erder_C001_IdentNummer = "IdentityNumber";
        public static String T013_Erder_C002_Text = "Text";
        public static String T013_Erder_C003_Bemerkung = "Notice";
        public static String T013_Erder_C004_Def_01 = "Definable01";
        public static String T013_Erder_C005_Def_02 = "Definable02";
        public static String T013_Erder_C006_Def_03 = "Definable03";
        public static String T013_Erder_C007_Def_04 = "Definable04";
        public static String T013_Erder_C008_Def_05 = "Definable05";
        public static String T013_Erder_C009_Def_06 = "Definable06";
        public static String T013_Erder_C010_ID_ParentObj = "ID_ParentObject";
        public static String T013_Erder_C011_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{014_Messung}' (Messung=measurement)
        public static String T014_Messung_C000_ID_Messung = "ID_Measurement";
        /// <summary>
        /// The Messung block, keyed "ID_Measurement", has no Definable columns. After C011 the
        /// parent pair follows straight away at C012 and C013. C003 "ID_Type" and C004 "Type" sit
        /// side by side.
        /// </summary>
        public static String T014_Messung_C001_IdentNummer = "IdentityNumber";
        public static String T014_Messung_C002_Text = "Text";
        public static String T014_Messung_C003_ID_Typ = "ID_Type";
        public static String T014_Messung_C004_Typ = "Type";
        public static String T014_Messung_C005_Testdate = "Testdate";
        public static String T014_Messung_C006_Tester = "Tester";
        /// <summary>
        /// C007 holds "Messwert" and C008 holds "Grenzwert". These values are German, unlike the
        /// other columns of this block. The same two strings serve as column texts in TT24 (CCC006,
        /// CCC007), TT36 (CC007, CC008) and TT37 (CC001, CC002).
        /// </summary>
        public static String T014_Messung_C007_MW = "Messwert";
        public static String T014_Messung_C008_GW = "Grenzwert";
        /// <summary>
        /// C009 "Completed" and C010 "Passed" are two separate flag columns. C010 shares its text
        /// with T015 C010, T027 C005 and T034 C008.
        /// </summary>
        public static String T014_Messung_C009_Vollständig = "Completed";
        public static String T014_Messung_C010_Erfolgreich = "Passed";
        /// <summary>
        /// C011 holds "ID_Testdevice", with a lowercase d. The T023 key holds "ID_TestDevice". The
        /// two match only under a case-insensitive comparison, whereas T036 C003 and T049 C010 use
        /// the exact "ID_Testdevice" text.
        /// </summary>
        public static String T014_Messung_C011_ID_Messgerät = "ID_Testdevice";
        public static String T014_Messung_C012_ID_ParentObj = "ID_ParentObject";
        public static String T014_Messung_C013_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{015_Messwert}'(Messwert=value)
        public static String T015_Messwert_C000_ID_Messwert = "ID_Result";
        /// <summary>
        /// The Messwert block's key is "ID_Result", not a name built from Messwert. T017 C001 uses
        /// "ID_Result" to point at this table, and T027's key uses the same string.
        /// </summary>
        public static String T015_Messwert_C001_ID_Variable = "ID_Variable";
        public static String T015_Messwert_C002_Variable = "Variable";
        public static String T015_Messwert_C003_Wert = "Value";
        public static String T015_Messwert_C004_Einheit = "Unit";
        /// <summary>
        /// The limits and tolerances come in lower/upper pairs, "Lowerlimit"/"Upperlimit" (C005,
        /// C006) and "Lowertolerance"/"Uppertolerance" (C007, C008). "Setpoint" and "Passed" follow
        /// them.
        /// </summary>
        public static String T015_Messwert_C005_UntererGrenzwert = "Lowerlimit";
        public static String T015_Messwert_C006_ObererGrenzwert = "Upperlimit";
        public static String T015_Messwert_C007_UntereToleranz = "Lowertolerance";
        public static String T015_Messwert_C008_ObereToleranz = "Uppertolerance";
        public static String T015_Messwert_C009_Sollwert = "Setpoint";
        public static String T015_Messwert_C010_Erfolgreich = "Passed";
        //Tabelle '{016_Parameter}'(Parameter)
        public static String T016_Parameter_C000_ID_Parameter = "ID_Parameter";
        /// <summary>
        /// The Parameter block has four columns. C001 "Selectionlist" and C002
        /// "SelectionlistTypeID" are plain columns here; the key column of T024 is
        /// "ID_Selectionlist", a different string.
        /// </summary>
        public static String T016_Parameter_C001_Auswahlliste = "Selectionlist";
        public static String T016_Parameter_C002_AuswahllisteTypeID = "SelectionlistTypeID";
        public static String T016_Parameter_C003_Parameter = "Parameter";
        //Tabelle '{017_LT_Result}'(LT = Link Table; LT_Result = LT between Measurement and Value)
        public static String T017_LT_Result_C000_ID_Messung = "ID_Measurement";
        /// <summary>
        /// The link table has two columns, and each one's text equals the key text of the table it
        /// joins. "ID_Measurement" matches T014 C000, and "ID_Result" matches T015 C000.
        /// </summary>
        public static String T017_LT_Result_C001_ID_Messwert = "ID_Result";
        //Tabelle '{018_LT_Param}'(LT_Param = LT between Measurement and Parameter)
        public static String T018_LT_Param_C000_ID_Messung = "ID_Measurement";
        /// <summary>
        /// As in T017, both columns reuse key texts. "ID_Measurement" matches T014 C000, and
        /// "ID_Parameter" matches T016 C000.
        /// </summary>
        public static String T018_LT_Param_C001_ID_Parameter = "ID_Parameter";
        //Tabelle '{019_LT_Objects}'(LT_Object = LT between tables from '001_Kunde' to '009_Betriebsmittel')
        public static String T019_LT_Objects_C000_ID_ObjParent = "ID_Object_Parent";
        /// <summary>
        /// The object link table stores each side with four columns, parent at C000 to C003 and
        /// child at C004 to C007. Each side holds an id, a type, an ident and a text, in the same
        /// order. C008 "HasChilds" follows them.
        /// </summary>
        public static String T019_LT_Objects_C001_ID_ObjParentType = "ID_Object_Parent_Type";
        public static String T019_LT_Objects_C002_ParentIdent = "Object_Parent_Ident";
        public static String T019_LT_Objects_C003_ParentText = "Object_Parent_Text";
        public static String T019_LT_Objects_C004_ID_ObjChild = "ID_Object_Child";
        public static String T019_LT_Objects_C005_ID_ObjChildType = "ID_Object_Child_Type";
        public static String T019_LT_Objects_C006_ChildIdent = "Object_Child_Ident";
        public static String T019_LT_Objects_C007_ChildText = "Object_Child_Text";
        public static String T019_LT_Objects_C008_HasChilds = "HasChilds";
        //Tabelle '{020_objecttype}'
        public static String T020_ObjectType_C000_ID_ObjectType = "ID_ObjectType";
        /// <summary>
        /// The object-type table has only a key, "ID_ObjectType", and "Text".
        /// </summary>
        public static String T020_ObjectType_C001_Text = "Text";
        //Tabelle '{021_profiles}'
        public static String T021_Profiles_C000_ID_Profiles = "ID_Profiles";
        /// <summary>
        /// The profiles block carries selection state in C005 "Selected" and C006 "Default". T024
        /// C008 and C009 use the same two strings.
        /// </summary>
        public static String T021_Profiles_C001_IdentNummer = "IdentityNumber";
        public static String T021_Profiles_C002_Text = "Text";
        public static String T021_Profiles_C003_Info = "Info";
        public static String T021_Profiles_C004_Count = "Count";
        public static String T021_Profiles_C005_Selected = "Selected";
        public static String T021_Profiles_C006_Default = "Default";
        //Tabelle '{022_profile}'
        public static String T022_Profile_C000_ID_Profile = "ID_Profile";
        /// <summary>
        /// After C003 "Root", each T022 column from C004 on takes its text from a table-name field
        /// of MDTable rather than from a literal.
        /// </summary>
        public static String T022_Profile_C001_IdentNummer = "IdentityNumber";
        public static String T022_Profile_C002_Text = "Text";
        public static String T022_Profile_C003_Root = "Root";
        /// <summary>
        /// Each of these initialisers reads the MDTable field once, while MDColumn's static fields
        /// are being initialised. The string obtained then stays in this field. Assigning
        /// MDTable.T001_Kunde later does not change T022_Profile_C004_Kunde, and the same holds for
        /// every entry up to C036.
        /// </summary>
        public static String T022_Profile_C004_Kunde = MDTable.T001_Kunde;
        public static String T022_Profile_C005_Liegenschaft = MDTable.T002_Liegenschaft;
        public static String T022_Profile_C006_Gebäude = MDTable.T003_Gebäude;
        public static String T022_Profile_C007_Ebene = MDTable.T004_Ebene;
        public static String T022_Profile_C008_Raum = MDTable.T005_Raum;
        public static String T022_Profile_C009_Verteiler = MDTable.T006_Verteiler;
        public static String T022_Profile_C010_RCD = MDTable.T007_RCD;
        public static String T022_Profile_C011_Stromkreis = MDTable.T008_Stromkreis;
        public static String T022_Profile_C012_Betriebsmittel = MDTable.T009_Betriebsmittel;
        public static String T022_Profile_C013_Anlage = MDTable.T010_Anlage;
        public static String T022_Profile_C014_Maschine = MDTable.T011_Maschine;
        public static String T022_Profile_C015_Gerät = MDTable.T012_Gerät;
        public static String T022_Profile_C016_Erder = MDTable.T013_Erder;
        public static String T022_Profile_C017_Messung = MDTable.T014_Messung;
        /// <summary>
        /// From C018 on, the referenced MDTable members cover tables beyond T014, up to
        /// T054_SecutestS5Measurement at C036. The C numbers here count profile columns; they do
        /// not follow the MDTable numbers.
        /// </summary>
        public static String T022_Profile_C018_Definable = MDTable.T029_Definable;
        public static String T022_Profile_C019_Fläche = MDTable.T030_Fläche;
        public static String T022_Profile_C020_Standort = MDTable.T031_Standort;
        public static String T022_Profile_C021_Potenzialausgleich = MDTable.T032_Potenzialausgleich;
        public static String T022_Profile_C022_Messpunkt = MDTable.T033_Messpunkt;
        public static String T022_Profile_C023_ReportDevice = MDTable.T034_ReportDevice;
        public static String T022_Profile_C024_ESD = MDTable.T042_ESD;
        public static String T022_Profile_C025_Pruefobjekt = MDTable.T043_PRUEFOBJEKT;
        public static String T022_Profile_C026_SeqVar = MDTable.T044_SeqVar;
        public static String T022_Profile_C027_Classification = MDTable.T045_Classification;
        public static String T022_Profile_C028_MeasurementStep = MDTable.T046_MeasurementStep;
        public static String T022_Profile_C029_SightCheck = MDTable.T047_SightCheck;
        public static String T022_Profile_C030_Limit = MDTable.T048_Limit;
        public static String T022_Profile_C031_Param = MDTable.T049_Param;
        public static String T022_Profile_C032_Tuple = MDTable.T050_Tuple;
        public static String T022_Profile_C033_MValue = MDTable.T051_MValue;
        public static String T022_Profile_C034_Gruppe = MDTable.T052_Gruppe;
        public static String T022_Profile_C035_SeqVarMess = MDTable.T053_SeqVarMess;
        public static String T022_Profile_C036_SecutestS5Measurement = MDTable.T054_SecutestS5Measurement;
        //Tabelle '{023_testdevice}'
        public static String T023_Prüfgerät_C000_ID_Prüfgerät = "ID_TestDevice";
        /// <summary>
        /// The test-device block, keyed "ID_TestDevice", holds identity and version columns at C001
        /// to C006 and three date columns at C007 to C009. Descriptive and device-binding columns
        /// follow up to C016.
        /// </summary>
        public static String T023_Prüfgerät_C001_Hersteller = "Manufacturer";
        public static String T023_Prüfgerät_C002_Gerätetyp = "Type";
        public static String T023_Prüfgerät_C003_Bestellnummer = "Orderno";
        public static String T023_Prüfgerät_C004_Seriennummer = "Serialno";
        public static String T023_Prüfgerät_C005_Firmware = "Firmware";
        public static String T023_Prüfgerät_C006_Hardware = "Hardware";
        /// <summary>
        /// C007 "Calibdate", C008 "Recalibdate" and C009 "Adjustmentdate" are separate columns.
        /// Each is named after its date.
        /// </summary>
        public static String T023_Prüfgerät_C007_Kalibrierung = "Calibdate";
        public static String T023_Prüfgerät_C008_ReKalibrierung = "Recalibdate";
        public static String T023_Prüfgerät_C009_Justage = "Adjustmentdate";
        public static String T023_Prüfgerät_C010_Protokoll = "Protocol";
        public static String T023_Prüfgerät_C011_XML = "Xml";
        public static String T023_Prüfgerät_C012_Beschreibung = "Info";
        /// <summary>
        /// C013 holds "DeviceID" with no underscore. T024 C011 holds "Device_ID", so the two
        /// device-id columns have different texts.
        /// </summary>
        public static String T023_Prüfgerät_C013_DeviceID = "DeviceID";
        public static String T023_Prüfgerät_C014_Bild = "Picture";
        public static String T023_Prüfgerät_C015_Editable = "Editable";
        /// <summary>
        /// "COMPORT" is the one fully uppercase column name among the T0xx blocks.
        /// </summary>
        public static String T023_Prüfgerät_C016_COMPORT = "COMPORT";
        //Tabelle '{024_selectionlist}'
        public static String T024_Auswahlliste_C000_ID_Auswahlliste = "ID_Selectionlist";
        /// <summary>
        /// The selection-list block, keyed "ID_Selectionlist", records sizes at C004 to C007, where
        /// C006 and C007 are "IDsize" and "TXTsize". Selection state follows at C008 and C009, then
        /// an editable flag and a device id.
        /// </summary>
        public static String T024_Auswahlliste_C001_IdentNummer = "IdentityNumber";
        public static String T024_Auswahlliste_C002_Text = "Text";
        public static String T024_Auswahlliste_C003_Info = "Info";
        public static String T024_Auswahlliste_C004_Count = "Count";
        public static String T024_Auswahlliste_C005_Max = "Max";
        public static String T024_Auswahlliste_C006_IDSize = "IDsize";
        public static String T024_Auswahlliste_C007_TXTSize = "TXTsize";
        public static String T024_Auswahlliste_C008_Selected = "Selected";
        public static String T024_Auswahlliste_C009_Default = "Default";
        /// <summary>
        /// The field is called Änderbar, and its value is "Editable", the same text as T023 C015.
        /// </summary>
        public static String T024_Auswahlliste_C010_Änderbar = "Editable";
        public static String T024_Auswahlliste_C011_DeviceId = "Device_ID";
        //Tabelle '{025_selectionlistitem}'
        public static String T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag = "ID_SelectionlistItem";
        /// <summary>
        /// An item row points back to its list through C003. Its text "ID_Selectionlist" equals
        /// T024's key column, while the item's own key is "ID_SelectionlistItem".
        /// </summary>
        public static String T025_AuswahllistenEintrag_C001_IdentNummer = "IdentityNumber";
        public static String T025_AuswahllistenEintrag_C002_Text = "Text";
        public static String T025_AuswahllistenEintrag_C003_ID_Auswahlliste = "ID_Selectionlist";
        //Tabelle '{026_protocolhistory}'
        public static String T026_ProtokollHistory_C000_ID_Protokoll = "ID_Protocol";
        /// <summary>
        /// The protocol-history block keys on "ID_Protocol". It stores file references at C002 to
        /// C005, where C004 holds "Report" rather than a name ending in File. Date, status and a
        /// completion column follow.
        /// </summary>
        public static String T026_ProtokollHistory_C001_Protokollnummer = "Protocolnumber";
        public static String T026_ProtokollHistory_C002_TemplateFile = "TemplateFile";
        public static String T026_ProtokollHistory_C003_UsedTemplateFile = "UsedTemplateFile";
        public static String T026_ProtokollHistory_C004_ReportFile = "Report";
        public static String T026_ProtokollHistory_C005_PDFFile = "PDFFile";
        public static String T026_ProtokollHistory_C006_Date = "Date";
        public static String T026_ProtokollHistory_C007_Status = "Status";
        public static String T026_ProtokollHistory_C008_Ausfertigung = "Completion";
        //Tabelle '{027_Verification}'
        public static String T027_Verification_C000_ID_Verification = "ID_Result";
        /// <summary>
        /// The verification block's key text, "ID_Result", equals T015's key. C001 to C003 also
        /// match T015 ("ID_Variable", "Variable", "Value"), and C004 and C005 match T015 C009 and
        /// C010 ("Setpoint", "Passed").
        /// </summary>
        public static String T027_Verification_C001_ID_Variable = "ID_Variable";
        public static String T027_Verification_C002_Variable = "Variable";
        public static String T027_Verification_C003_Wert = "Value";
        public static String T027_Verification_C004_Sollwert = "Setpoint";
        public static String T027_Verification_C005_Erfolgreich = "Passed";
        //Tabelle '{028_LT_Verification}'(LT==Link Table; LT_Object=LT between Measurement and Verification)
        public static String T028_LT_Verification_C000_ID_Messung = "ID_Measurement";
        /// <summary>
        /// The link's second column is "ID_Verification". T027's own key column holds "ID_Result",
        /// so the two texts differ. C000 "ID_Measurement" matches T014's key.
        /// </summary>
        public static String T028_LT_Verification_C001_ID_Verification = "ID_Verification";
        //Tabelle '{029_Definierbar}'
        public static String T029_Definierbar_C000_ID_Definierbar = "ID_Definable";
        /// <summary>
        /// The Definierbar block, keyed "ID_Definable", is the only block with twelve Definable
        /// columns. They run "Definable01" to "Definable12" at C004 to C015, and the parent pair
        /// follows at C016 and C017.
        /// </summary>
        public static String T029_Definierbar_C001_IdentNummer = "IdentityNumber";
        public static String T029_Definierbar_C002_Text = "Text";
        public static String T029_Definierbar_C003_Bemerkung = "Notice";
        public static String T029_Definierbar_C004_Def_01 = "Definable01";
        public static String T029_Definierbar_C005_Def_02 = "Definable02";
        public static String T029_Definierbar_C006_Def_03 = "Definable03";
        public static String T029_Definierbar_C007_Def_04 = "Definable04";
        public static String T029_Definierbar_C008_Def_05 = "Definable05";
        public static String T029_Definierbar_C009_Def_06 = "Definable06";
        public static String T029_Definierbar_C010_Def_07 = "Definable07";
        public static String T029_Definierbar_C011_Def_08 = "Definable08";
        public static String T029_Definierbar_C012_Def_09 = "Definable09";
        public static String T029_Definierbar_C013_Def_10 = "Definable10";
        public static String T029_Definierbar_C014_Def_11 = "Definable11";
        public static String T029_Definierbar_C015_Def_12 = "Definable12";
        public static String T029_Definierbar_C016_ID_ParentObj = "ID_ParentObject";
        public static String T029_Definierbar_C017_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{030_Fläche}'(Fläche=area, Beschaffenheit=type)
        public static String T030_Fläche_C000_ID_Fläche = "ID_Area";
        /// <summary>
        /// The Fläche block is keyed "ID_Area". Its C003 value is literally "Lenght", so it does
        /// not equal T005 C003 "Length"; any lookup has to use the exact text. C006_Beschaffenheit
        /// holds "Type".
        /// </summary>
        public static String T030_Fläche_C001_IdentNummer = "IdentityNumber";
        public static String T030_Fläche_C002_Text = "Text";
        public static String T030_Fläche_C003_Länge = "Lenght";
        public static String T030_Fläche_C004_Breite = "Width";
        public static String T030_Fläche_C005_Fläche = "Area";
        public static String T030_Fläche_C006_Beschaffenheit = "Type";
        public static String T030_Fläche_C007_Bemerkung = "Notice";
        public static String T030_Fläche_C008_Def_01 = "Definable01";
        public static String T030_Fläche_C009_Def_02 = "Definable02";
        public static String T030_Fläche_C010_Def_03 = "Definable03";
        public static String T030_Fläche_C011_Def_04 = "Definable04";
        public static String T030_Fläche_C012_Def_05 = "Definable05";
        public static String T030_Fläche_C013_Def_06 = "Definable06";
        public static String T030_Fläche_C014_ID_ParentObj = "ID_ParentObject";
        public static String T030_Fläche_C015_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{031_Standort}'
        public static String T031_Standort_C000_ID_Standort = "ID_Location";
        /// <summary>
        /// The Standort block, keyed "ID_Location", has the same eleven columns after its key as
        /// T010, T013 and T032, at the same C numbers.
        /// </summary>
        public static String T031_Standort_C001_IdentNummer = "IdentityNumber";
        public static String T031_Standort_C002_Text = "Text";
        public static String T031_Standort_C003_Bemerkung = "Notice";
        public static String T031_Standort_C004_Def_01 = "Definable01";
        public static String T031_Standort_C005_Def_02 = "Definable02";
        public static String T031_Standort_C006_Def_03 = "Definable03";
        public static String T031_Standort_C007_Def_04 = "Definable04";
        public static String T031_Standort_C008_Def_05 = "Definable05";
        public static String T031_Standort_C009_Def_06 = "Definable06";
        public static String T031_Standort_C010_ID_ParentObj = "ID_ParentObject";
        public static String T031_Standort_C011_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{032_Potenzialausgleich}'(Potenzialausgleich=Bonding Conductor)
        public static String T032_Potenzialausgleich_C000_ID_Potenzial = "ID_Potential";
        /// <summary>
        /// The Potenzialausgleich block's key text is "ID_Potential". The rest matches the T031
        /// layout.
        /// </summary>
        public static String T032_Potenzialausgleich_C001_IdentNummer = "IdentityNumber";
        public static String T032_Potenzialausgleich_C002_Text = "Text";
        public static String T032_Potenzialausgleich_C003_Bemerkung = "Notice";
        public static String T032_Potenzialausgleich_C004_Def_01 = "Definable01";
        public static String T032_Potenzialausgleich_C005_Def_02 = "Definable02";
        public static String T032_Potenzialausgleich_C006_Def_03 = "Definable03";
        public static String T032_Potenzialausgleich_C007_Def_04 = "Definable04";
        public static String T032_Potenzialausgleich_C008_Def_05 = "Definable05";
        public static String T032_Potenzialausgleich_C009_Def_06 = "Definable06";
        public static String T032_Potenzialausgleich_C010_ID_ParentObj = "ID_ParentObject";
        public static String T032_Potenzialausgleich_C011_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{033_Messpunkt}'
        public static String T033_Messpunkt_C000_ID_Messpunkt = "ID_PointOfMeasure";
        /// <summary>
        /// The Messpunkt block stores coordinates at C003 and C004. Their texts "X-Position" and
        /// "Y-Position" contain a hyphen, which the other T block columns do not.
        /// </summary>
        public static String T033_Messpunkt_C001_IdentNummer = "IdentityNumber";
        public static String T033_Messpunkt_C002_Text = "Text";
        public static String T033_Messpunkt_C003_X_Kordinate = "X-Position";
        public static String T033_Messpunkt_C004_Y_Kordinate = "Y-Position";
        public static String T033_Messpunkt_C005_Bemerkung = "Notice";
        public static String T033_Messpunkt_C006_Def_01 = "Definable01";
        public static String T033_Messpunkt_C007_Def_02 = "Definable02";
        public static String T033_Messpunkt_C008_Def_03 = "Definable03";
        public static String T033_Messpunkt_C009_Def_04 = "Definable04";
        public static String T033_Messpunkt_C010_Def_05 = "Definable05";
        public static String T033_Messpunkt_C011_Def_06 = "Definable06";
        public static String T033_Messpunkt_C012_ID_ParentObj = "ID_ParentObject";
        public static String T033_Messpunkt_C013_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{034_ReportDevice}'
        public static String T034_ReportDevice_C000_ID_DeviceReports = "ID_ReportDevice";
        /// <summary>
        /// The report-device block, keyed "ID_ReportDevice", stores a type and type id, test date
        /// and tester, a "Testing" column, and separate "Passed" and "Notpassed" columns at C008
        /// and C009. The shared tail follows.
        /// </summary>
        public static String T034_ReportDevice_C001_IdentNummer = "IdentityNumber";
        public static String T034_ReportDevice_C002_Text = "Text";
        public static String T034_ReportDevice_C003_Type = "Type";
        public static String T034_ReportDevice_C004_TypeID = "TypeID";
        public static String T034_ReportDevice_C005_Testdate = "Testdate";
        public static String T034_ReportDevice_C006_Tester = "Tester";
        public static String T034_ReportDevice_C007_Testing = "Testing";
        public static String T034_ReportDevice_C008_Erfolgreich = "Passed";
        public static String T034_ReportDevice_C009_Nicht_Erfolgreich = "Notpassed";
        public static String T034_ReportDevice_C010_Def_01 = "Definable01";
        public static String T034_ReportDevice_C011_Def_02 = "Definable02";
        public static String T034_ReportDevice_C012_Def_03 = "Definable03";
        public static String T034_ReportDevice_C013_Def_04 = "Definable04";
        public static String T034_ReportDevice_C014_Def_05 = "Definable05";
        public static String T034_ReportDevice_C015_Def_06 = "Definable06";
        public static String T034_ReportDevice_C016_ID_ParentObj = "ID_ParentObject";
        public static String T034_ReportDevice_C017_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{035_Adresse}'
        public static String T035_Adresse_C000_ID_Adresse = "ID_Adress";
        /// <summary>
        /// The Adresse block ends after "Definable06" at C012 and has no parent pair. Its address
        /// columns reuse T001's strings, and C005 "Person" matches T003 C015.
        /// </summary>
        public static String T035_Adresse_C001_Anschrift = "Adress";
        public static String T035_Adresse_C002_PLZ = "Postcode";
        public static String T035_Adresse_C003_Ort = "Location";
        public static String T035_Adresse_C004_Land = "Country";
        public static String T035_Adresse_C005_Kontaktperson = "Person";
        public static String T035_Adresse_C006_Bemerkung = "Notice";
        public static String T035_Adresse_C007_Def_01 = "Definable01";
        public static String T035_Adresse_C008_Def_02 = "Definable02";
        public static String T035_Adresse_C009_Def_03 = "Definable03";
        public static String T035_Adresse_C010_Def_04 = "Definable04";
        public static String T035_Adresse_C011_Def_05 = "Definable05";
        public static String T035_Adresse_C012_Def_06 = "Definable06";
        //Tabelle '{036_PrüfSequenzen}'
        public static String T036_Prüfsequenzen_C000_ID_Sequence = "ID_Sequence";
        /// <summary>
        /// The sequence block, keyed "ID_Sequence", holds "Vendor ID" and "Product ID" with spaces
        /// at C004 and C005. C006 holds "Ordernumber", where T006 C006 and T023 C003 use "Orderno".
        /// </summary>
        public static String T036_Prüfsequenzen_C001_Identnummer = "IdentityNumber";
        public static String T036_Prüfsequenzen_C002_Text = "Text";
        public static String T036_Prüfsequenzen_C003_ID_Testdevice = "ID_Testdevice";
        public static String T036_Prüfsequenzen_C004_VID = "Vendor ID";
        public static String T036_Prüfsequenzen_C005_PID = "Product ID";
        public static String T036_Prüfsequenzen_C006_Bestellnummer = "Ordernumber";
        public static String T036_Prüfsequenzen_C007_MinimumFirmware = "MinFirmware";
        //Tabelle '{037_ESD}'
        public static String T037_ESD_C000_ID_ESD = "ID_ESD";
        /// <summary>
        /// The ESD block, keyed "ID_ESD", adds "Class" and "MeasurePoints" to the usual identity
        /// columns before Notice and the shared tail.
        /// </summary>
        public static String T037_ESD_C001_IdentNummer = "IdentityNumber";
        public static String T037_ESD_C002_Text = "Text";
        public static String T037_ESD_C003_Type = "Type";
        public static String T037_ESD_C004_Class = "Class";
        public static String T037_ESD_C005_Messpunkte = "MeasurePoints";
        public static String T037_ESD_C006_Bemerkung = "Notice";
        public static String T037_ESD_C007_Def_01 = "Definable01";
        public static String T037_ESD_C008_Def_02 = "Definable02";
        public static String T037_ESD_C009_Def_03 = "Definable03";
        public static String T037_ESD_C010_Def_04 = "Definable04";
        public static String T037_ESD_C011_Def_05 = "Definable05";
        public static String T037_ESD_C012_Def_06 = "Definable06";
        public static String T037_ESD_C013_ID_ParentObj = "ID_ParentObject";
        public static String T037_ESD_C014_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{038_LT_Prüfschritte}'
        public static String T037_LT_Prüfschritte_C000_ID_Sequence = "ID_Sequence";
        /// <summary>
        /// The three-column step link starts with "ID_Sequence", the same text as the T036 key. It
        /// adds "ID_SequenceStep" and "ID_StepType".
        /// </summary>
        public static String T037_LT_Prüfschritte_C001_ID_Prüfschritt = "ID_SequenceStep";
        public static String T037_LT_Prüfschritte_C002_ID_PrüfschrittTyp = "ID_StepType";
        //Tabelle '{039_PruefObjekt}'
        public static String T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT = "ID_TESTING_DEVICE";
        /// <summary>
        /// The PRUEFOBJEKT block's key is "ID_TESTING_DEVICE". Two columns, C015 "CostCenter" and
        /// C016 "Department", come after the parent pair, so in this block the parent pair is not
        /// the last column.
        /// </summary>
        public static String T038_PRUEFOBJEKT_C001_IdentNummer = "IdentityNumber";
        public static String T038_PRUEFOBJEKT_C002_Text = "Text";
        public static String T038_PRUEFOBJEKT_C003_Typ = "Type";
        public static String T038_PRUEFOBJEKT_C004_Hersteller = "Manufacturer";
        public static String T038_PRUEFOBJEKT_C005_SerialNo = "SerialNo";
        public static String T038_PRUEFOBJEKT_C006_Bemerkung = "Notice";
        public static String T038_PRUEFOBJEKT_C007_Def_01 = "Definable01";
        public static String T038_PRUEFOBJEKT_C008_Def_02 = "Definable02";
        public static String T038_PRUEFOBJEKT_C009_Def_03 = "Definable03";
        public static String T038_PRUEFOBJEKT_C010_Def_04 = "Definable04";
        public static String T038_PRUEFOBJEKT_C011_Def_05 = "Definable05";
        public static String T038_PRUEFOBJEKT_C012_Def_06 = "Definable06";
        public static String T038_PRUEFOBJEKT_C013_ID_ParentObj = "ID_ParentObject";
        public static String T038_PRUEFOBJEKT_C014_ID_ParentObjType = "ID_ParentObjectType";
        public static String T038_PRUEFOBJEKT_C015_CostCenter = "CostCenter";
        public static String T038_PRUEFOBJEKT_C016_Department = "Department";
        //Tabelle '{040_SEQVAR}'
        public static String T039_SEQVAR_C000_ID_SEQVAR = "ID_SEQVAR";
        /// <summary>
        /// The SEQVAR block, keyed "ID_SEQVAR", keeps a numeric and a string form of each value,
        /// "Value" and "Value_str", with unit, Si and precision. C001 to C006 equal T048 C001 to
        /// C006 string for string, and only C007 differs ("SeqVarType" against "SeqVarMessType").
        /// </summary>
        public static String T039_SEQVAR_C001_Name = "Name";
        public static String T039_SEQVAR_C002_Value = "Value";
        public static String T039_SEQVAR_C003_Value_str = "Value_str";
        public static String T039_SEQVAR_C004_Unit = "Unit";
        public static String T039_SEQVAR_C005_Si = "Si";
        public static String T039_SEQVAR_C006_Precision = "Precision";
        public static String T039_SEQVAR_C007_Seq_Var_Type = "SeqVarType";
        public static String T039_SEQVAR_C008_Def_01 = "Definable01";
        public static String T039_SEQVAR_C009_Def_02 = "Definable02";
        public static String T039_SEQVAR_C010_Def_03 = "Definable03";
        public static String T039_SEQVAR_C011_Def_04 = "Definable04";
        public static String T039_SEQVAR_C012_Def_05 = "Definable05";
        public static String T039_SEQVAR_C013_Def_06 = "Definable06";
        public static String T039_SEQVAR_C014_ID_ParentObj = "ID_ParentObject";
        public static String T039_SEQVAR_C015_ID_ParentObjType = "ID_ParentObjectType";

        //Tabelle '{041_CLASSIFICATION}'
        public static String T040_CLASSIFICATION_C000_ID_CLASSIFICATION = "ID_CLASSIFICATION";
        /// <summary>
        /// The classification block stores "Name", "Value", "Type" and a "ToTranslate" column
        /// before the shared Definable and parent tail.
        /// </summary>
        public static String T040_CLASSIFICATION_C001_Name = "Name";
        public static String T040_CLASSIFICATION_C002_Value = "Value";
        public static String T040_CLASSIFICATION_C003_Type = "Type";
        public static String T040_CLASSIFICATION_C004_ToTranslate = "ToTranslate";
        public static String T040_CLASSIFICATION_C005_Def_01 = "Definable01";
        public static String T040_CLASSIFICATION_C006_Def_02 = "Definable02";
        public static String T040_CLASSIFICATION_C007_Def_03 = "Definable03";
        public static String T040_CLASSIFICATION_C008_Def_04 = "Definable04";
        public static String T040_CLASSIFICATION_C009_Def_05 = "Definable05";
        public static String T040_CLASSIFICATION_C010_Def_06 = "Definable06";
        public static String T040_CLASSIFICATION_C011_ID_ParentObj = "ID_ParentObject";
        public static String T040_CLASSIFICATION_C012_ID_ParentObjType = "ID_ParentObjectType";

        //Tabelle '{042_MEASUREMENT_STEP}'
        public static String T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP = "ID_MEASUREMENTSTEP";
        /// <summary>
        /// Within this block, C001 to C009 each hold exactly the text after the field's C number:
        /// "Erfolgreich", "Zubehoer", "Funktion", "Nr", "Dauer", "StepType", "MeasurementType",
        /// "Txt", "Comment". The first five are German, unlike most T columns.
        /// </summary>
        public static String T041_MEASUREMENT_STEP_C001_Erfolgreich = "Erfolgreich";
        public static String T041_MEASUREMENT_STEP_C002_Zubehoer = "Zubehoer";
        public static String T041_MEASUREMENT_STEP_C003_Funktion = "Funktion";
        public static String T041_MEASUREMENT_STEP_C004_Nr = "Nr";
        public static String T041_MEASUREMENT_STEP_C005_Dauer = "Dauer";
        public static String T041_MEASUREMENT_STEP_C006_StepType = "StepType";
        public static String T041_MEASUREMENT_STEP_C007_MeasurementType = "MeasurementType";
        public static String T041_MEASUREMENT_STEP_C008_Txt = "Txt";
        public static String T041_MEASUREMENT_STEP_C009_Comment = "Comment";
        public static String T041_MEASUREMENT_STEP_C010_Def_01 = "Definable01";
        public static String T041_MEASUREMENT_STEP_C011_Def_02 = "Definable02";
        public static String T041_MEASUREMENT_STEP_C012_Def_03 = "Definable03";
        public static String T041_MEASUREMENT_STEP_C013_Def_04 = "Definable04";
        public static String T041_MEASUREMENT_STEP_C014_Def_05 = "Definable05";
        public static String T041_MEASUREMENT_STEP_C015_Def_06 = "Definable06";
        public static String T041_MEASUREMENT_STEP_C016_ID_ParentObj = "ID_ParentObject";
        public static String T041_MEASUREMENT_STEP_C017_ID_ParentObjType = "ID_ParentObjectType";

        //Tabelle '{043_SIGHTCHECK}'
        public static String T042_SIGHTCHECK_C000_ID_SIGHT_CHECK = "ID_SIGHTCHECK";
        /// <summary>
        /// The sight-check block has only "Question" and "Answer" as data columns before the shared
        /// tail.
        /// </summary>
        public static String T042_SIGHTCHECK_C001_Question = "Question";
        public static String T042_SIGHTCHECK_C002_Answer = "Answer";
        public static String T042_SIGHTCHECK_C003_Def_01 = "Definable01";
        public static String T042_SIGHTCHECK_C004_Def_02 = "Definable02";
        public static String T042_SIGHTCHECK_C005_Def_03 = "Definable03";
        public static String T042_SIGHTCHECK_C006_Def_04 = "Definable04";
        public static String T042_SIGHTCHECK_C007_Def_05 = "Definable05";
        public static String T042_SIGHTCHECK_C008_Def_06 = "Definable06";
        public static String T042_SIGHTCHECK_C009_ID_ParentObj = "ID_ParentObject";
        public static String T042_SIGHTCHECK_C010_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{044_LIMIT}'
        public static String T043_LIMIT_C000_ID_LIMIT = "ID_LIMIT";
        /// <summary>
        /// The limit block holds "Condition", "LimitValue", "Range" and "Type", followed by the
        /// same "Si" and "Precision" texts that T039, T044, T046 and T048 use.
        /// </summary>
        public static String T043_LIMIT_C001_Condition = "Condition";
        public static String T043_LIMIT_C002_LimitValue = "LimitValue";
        public static String T043_LIMIT_C003_Range = "Range";
        public static String T043_LIMIT_C004_Type = "Type";
        public static String T043_LIMIT_C005_Si = "Si";
        public static String T043_LIMIT_C006_Precision = "Precision";
        public static String T043_LIMIT_C007_Def_01 = "Definable01";
        public static String T043_LIMIT_C008_Def_02 = "Definable02";
        public static String T043_LIMIT_C009_Def_03 = "Definable03";
        public static String T043_LIMIT_C010_Def_04 = "Definable04";
        public static String T043_LIMIT_C011_Def_05 = "Definable05";
        public static String T043_LIMIT_C012_Def_06 = "Definable06";
        public static String T043_LIMIT_C013_ID_ParentObj = "ID_ParentObject";
        public static String T043_LIMIT_C014_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{045_PARAM}'
        public static String T044_PARAM_C000_ID_PARAM = "ID_PARAM";
        /// <summary>
        /// PARAM holds "ParamType", "Value", "Value_str", "Unit", "Index", "Si" and "Precision".
        /// The "Index" column at C005 pushes Si and Precision one place later than in T039.
        /// </summary>
        public static String T044_PARAM_C001_ParamType = "ParamType";
        public static String T044_PARAM_C002_Value = "Value";
        public static String T044_PARAM_C003_Value_str = "Value_str";
        public static String T044_PARAM_C004_Unit = "Unit";
        public static String T044_PARAM_C005_Index = "Index";
        public static String T044_PARAM_C006_Si = "Si";
        public static String T044_PARAM_C007_Precision = "Precision";
        public static String T044_PARAM_C008_Def_01 = "Definable01";
        public static String T044_PARAM_C009_Def_02 = "Definable02";
        public static String T044_PARAM_C010_Def_03 = "Definable03";
        public static String T044_PARAM_C011_Def_04 = "Definable04";
        public static String T044_PARAM_C012_Def_05 = "Definable05";
        public static String T044_PARAM_C013_Def_06 = "Definable06";
        public static String T044_PARAM_C014_ID_ParentObj = "ID_ParentObject";
        public static String T044_PARAM_C015_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{046_TUPLE}'
        public static String T045_TUPLE_C000_ID_TUPLE = "ID_TUPLE";
        /// <summary>
        /// The tuple block has two data columns, "Duration" and "Main". T046 C007 also uses "Main".
        /// </summary>
        public static String T045_TUPLE_C001_Duration = "Duration";
        public static String T045_TUPLE_C002_Main = "Main";
        public static String T045_TUPLE_C003_Def_01 = "Definable01";
        public static String T045_TUPLE_C004_Def_02 = "Definable02";
        public static String T045_TUPLE_C005_Def_03 = "Definable03";
        public static String T045_TUPLE_C006_Def_04 = "Definable04";
        public static String T045_TUPLE_C007_Def_05 = "Definable05";
        public static String T045_TUPLE_C008_Def_06 = "Definable06";
        public static String T045_TUPLE_C009_ID_ParentObj = "ID_ParentObject";
        public static String T045_TUPLE_C010_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{047_MVALUE}'
        public static String T046_MVALUE_C000_ID_MVALUE = "ID_MVALUE";
        /// <summary>
        /// MVALUE holds ten data columns before its tail. C004 is "Erfolgreich", the same German
        /// text as T041 C001. C005 "Bmu" equals T049 C007.
        /// </summary>
        public static String T046_MVALUE_C001_Name = "Name";
        public static String T046_MVALUE_C002_Value = "Value";
        public static String T046_MVALUE_C003_Unit = "Unit";
        public static String T046_MVALUE_C004_Erfolgreich = "Erfolgreich";
        public static String T046_MVALUE_C005_Bmu = "Bmu";
        public static String T046_MVALUE_C006_Uref = "Uref";
        public static String T046_MVALUE_C007_Main = "Main";
        public static String T046_MVALUE_C008_Si = "Si";
        public static String T046_MVALUE_C009_Precision = "Precision";
        public static String T046_MVALUE_C010_Rsign = "Rsign";
        public static String T046_MVALUE_C011_Def_01 = "Definable01";
        public static String T046_MVALUE_C012_Def_02 = "Definable02";
        public static String T046_MVALUE_C013_Def_03 = "Definable03";
        public static String T046_MVALUE_C014_Def_04 = "Definable04";
        public static String T046_MVALUE_C015_Def_05 = "Definable05";
        public static String T046_MVALUE_C016_Def_06 = "Definable06";
        public static String T046_MVALUE_C017_ID_ParentObj = "ID_ParentObject";
        public static String T046_MVALUE_C018_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{048_GRUPPE}'
        public static String T047_GRUPPE_C000_GRUPPE = "ID_GRUPPE";
        /// <summary>
        /// The GRUPPE block is keyed "ID_GRUPPE", even though its field suffix omits ID. It has no
        /// data columns of its own, only "Definable01" to "Definable06" and the parent pair.
        /// </summary>
        public static String T047_GRUPPE_C001_Def_01 = "Definable01";
        public static String T047_GRUPPE_C002_Def_02 = "Definable02";
        public static String T047_GRUPPE_C003_Def_03 = "Definable03";
        public static String T047_GRUPPE_C004_Def_04 = "Definable04";
        public static String T047_GRUPPE_C005_Def_05 = "Definable05";
        public static String T047_GRUPPE_C006_Def_06 = "Definable06";
        public static String T047_GRUPPE_C007_ID_ParentObj = "ID_ParentObject";
        public static String T047_GRUPPE_C008_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{049_SEQVARMESS}'
        public static String T048_SEQVARMESS_C000_SEQVARMESS = "ID_SEQVARMESS";
        /// <summary>
        /// The SEQVARMESS block is keyed "ID_SEQVARMESS" and follows T039's column order. Only C007
        /// "SeqVarMessType" differs from T039's C007.
        /// </summary>
        public static String T048_SEQVARMESS_C001_Name = "Name";
        public static String T048_SEQVARMESS_C002_Value = "Value";
        public static String T048_SEQVARMESS_C003_Value_str = "Value_str";
        public static String T048_SEQVARMESS_C004_Unit = "Unit";
        public static String T048_SEQVARMESS_C005_Si = "Si";
        public static String T048_SEQVARMESS_C006_Precision = "Precision";
        public static String T048_SEQVARMESS_C007_Seq_Var_Mess_Type = "SeqVarMessType";
        public static String T048_SEQVARMESS_C008_Def_01 = "Definable01";
        public static String T048_SEQVARMESS_C009_Def_02 = "Definable02";
        public static String T048_SEQVARMESS_C010_Def_03 = "Definable03";
        public static String T048_SEQVARMESS_C011_Def_04 = "Definable04";
        public static String T048_SEQVARMESS_C012_Def_05 = "Definable05";
        public static String T048_SEQVARMESS_C013_Def_06 = "Definable06";
        public static String T048_SEQVARMESS_C014_ID_ParentObj = "ID_ParentObject";
        public static String T048_SEQVARMESS_C015_ID_ParentObjType = "ID_ParentObjectType";
        //Tabelle '{050_SecutestS5Measurement}'
        public static String T049_SECUTEST_MEASUREMENT_C000_SECUTEST_MEASUREMENT = "ID_SECUTESTS5MEASUREMENT";
        /// <summary>
        /// This measurement block is keyed "ID_SECUTESTS5MEASUREMENT". C001 holds "Erfolgreich2",
        /// which differs from T041 C001 and T046 C004 ("Erfolgreich").
        /// </summary>
        public static String T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2 = "Erfolgreich2";
        public static String T049_SECUTEST_MEASUREMENT_C002_MeasurementType = "MeasurementType";
        public static String T049_SECUTEST_MEASUREMENT_C003_SequenceName = "SequenceName";
        public static String T049_SECUTEST_MEASUREMENT_C004_UlpeRef = "UlpeRef";
        public static String T049_SECUTEST_MEASUREMENT_C005_SequenceMode = "SequenceMode";
        public static String T049_SECUTEST_MEASUREMENT_C006_Authorisation = "Authorisation";
        public static String T049_SECUTEST_MEASUREMENT_C007_Bmu = "Bmu";
        public static String T049_SECUTEST_MEASUREMENT_C008_Tester = "Tester";
        public static String T049_SECUTEST_MEASUREMENT_C009_Time = "Time";
        /// <summary>
        /// C010 reuses "ID_Testdevice", the exact text of T014 C011 and T036 C003, for the column
        /// that names the test device.
        /// </summary>
        public static String T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät = "ID_Testdevice";
        public static String T049_SECUTEST_MEASUREMENT_C011_Def_01 = "Definable01";
        public static String T049_SECUTEST_MEASUREMENT_C012_Def_02 = "Definable02";
        public static String T049_SECUTEST_MEASUREMENT_C013_Def_03 = "Definable03";
        public static String T049_SECUTEST_MEASUREMENT_C014_Def_04 = "Definable04";
        public static String T049_SECUTEST_MEASUREMENT_C015_Def_05 = "Definable05";
        public static String T049_SECUTEST_MEASUREMENT_C016_Def_06 = "Definable06";
        public static String T049_SECUTEST_MEASUREMENT_C017_ID_ParentObj = "ID_ParentObject";
        public static String T049_SECUTEST_MEASUREMENT_C018_ID_ParentObjType = "ID_ParentObjectType";
        // Database
        public static String T054_DATABASE_C000_VERSION = "version";
        /// <summary>
        /// These five entries, "version", "level", "size", "language" and "country", are the only
        /// wholly lowercase column texts in the class. Their comment says Database and names no
        /// table.
        /// </summary>
        public static String T054_DATABASE_C001_LEVEL = "level";
        public static String T054_DATABASE_C002_SIZE = "size";
        public static String T054_DATABASE_C003_LANGUAGE = "language";
        public static String T054_DATABASE_C004_COUNTRY = "country";

        //Tabelle '{TT52_Export_Messwerte_OBJ}'
        public static String TT02_Export_Messwerte_CC000_Objekt = "Objekt";
        /// <summary>
        /// The TT02 export columns use German header texts. C000 and C001 hold "Objekt" and
        /// "Identnummer", C009 holds "Datum" and C010 "Prüfer". C012 and C013 contain spaces
        /// ("Unterer Grenzwert", "Oberer Grenzwert").
        /// </summary>
        public static String TT02_Export_Messwerte_CC001_Ident = "Identnummer";
        public static String TT02_Export_Messwerte_CC002_Text = "Bezeichnung";
        public static String TT02_Export_Messwerte_CC003_ObjArt = "Art";
        public static String TT02_Export_Messwerte_CC004_MesswertText = "Messwerttext";
        public static String TT02_Export_Messwerte_CC005_Messart = "Messart";
        public static String TT02_Export_Messwerte_CC006_Variable = "Variable";
        public static String TT02_Export_Messwerte_CC007_Wert = "Wert";
        public static String TT02_Export_Messwerte_CC008_Einheit = "Einheit";
        public static String TT02_Export_Messwerte_CC009_Datum = "Datum";
        public static String TT02_Export_Messwerte_CC010_Prüfer = "Prüfer";
        /// <summary>
        /// CC011 "Erfolgreich" is the same text as T041 C001, T046 C004 and TT19/TT20 CC006.
        /// </summary>
        public static String TT02_Export_Messwerte_CC011_Erfolgreich = "Erfolgreich";
        public static String TT02_Export_Messwerte_CC012_UntereGrenze = "Unterer Grenzwert";
        public static String TT02_Export_Messwerte_CC013_OberereGrenze = "Oberer Grenzwert";

        //Tabelle '{TT60_Localisierung_Controls}'
        public static String TT03_Localisierung_Controls_CC000_Name = "Name";
        /// <summary>
        /// The control-localisation columns mirror control properties. Text, ToolTip and Tag come
        /// first, then "MaxChars" at CC005, "Checked", "Enabled" and "Visible", and "Translateable"
        /// at CC009.
        /// </summary>
        public static String TT03_Localisierung_Controls_CC001_Typ = "Typ";
        public static String TT03_Localisierung_Controls_CC002_Text = "Text";
        public static String TT03_Localisierung_Controls_CC003_ToolTip = "ToolTip";
        public static String TT03_Localisierung_Controls_CC004_Tag = "Tag";
        public static String TT03_Localisierung_Controls_CC005_Max = "MaxChars";
        public static String TT03_Localisierung_Controls_CC006_Checked = "Checked";
        public static String TT03_Localisierung_Controls_CC007_Enabled = "Enabled";
        public static String TT03_Localisierung_Controls_CC008_Visible = "Visible";
        public static String TT03_Localisierung_Controls_CC009_Translate = "Translateable";

        //Tabelle '{TT04_Localisierung_Fehler}'
        public static String TT04_Localisierung_Fehler_CC000_ID = "ID";
        /// <summary>
        /// TT04 uses the four columns "ID", "Text", "Info" and "Gruppe". TT05, TT06, TT07 and TT29
        /// repeat exactly these strings at the same CC numbers, so one reader can serve all five
        /// tables.
        /// </summary>
        public static String TT04_Localisierung_Fehler_CC001_Text = "Text";
        public static String TT04_Localisierung_Fehler_CC002_Info = "Info";
        public static String TT04_Localisierung_Fehler_CC003_Gruppe = "Gruppe";
        //Tabelle '{TT005_Localisierung_Message}'
        public static String TT05_Localisierung_Message_CC000_ID = "ID";
        /// <summary>
        /// Same four column texts as TT04, for the message table.
        /// </summary>
        public static String TT05_Localisierung_Message_CC001_Text = "Text";
        public static String TT05_Localisierung_Message_CC002_Info = "Info";
        public static String TT05_Localisierung_Message_CC003_Gruppe = "Gruppe";
        //Tabelle '{TT06_Localisierung_Question}'
        public static String TT06_Localisierung_Question_CC000_ID = "ID";
        /// <summary>
        /// Same four column texts as TT04, for the question table.
        /// </summary>
        public static String TT06_Localisierung_Question_CC001_Text = "Text";
        public static String TT06_Localisierung_Question_CC002_Info = "Info";
        public static String TT06_Localisierung_Question_CC003_Gruppe = "Gruppe";
        //Tabelle '{TT064_Localisierung_Word}'
        public static String TT07_Localisierung_Word_CC000_ID = "ID";
        /// <summary>
        /// Same four column texts as TT04, for the word table.
        /// </summary>
        public static String TT07_Localisierung_Word_CC001_Text = "Text";
        public static String TT07_Localisierung_Word_CC002_Info = "Info";
        public static String TT07_Localisierung_Word_CC003_Gruppe = "Gruppe";

        //Tabelle '{TT50_Localisierung_Translation}'
        public static String TT08_Lokalisierung_Translation_CC000_Name = "Name";
        /// <summary>
        /// After Name and Typ, CC002 to CC005 end with an underscore: "Text_Quelle_", "Text_Ziel_",
        /// "ToolTip_Quelle_", "ToolTip_Ziel_". They read as prefixes, so anything joined to them
        /// follows the underscore directly; for example "Text_Quelle_" + "x" gives "Text_Quelle_x".
        /// </summary>
        public static String TT08_Lokalisierung_Translation_CC001_Typ = "Typ";
        public static String TT08_Lokalisierung_Translation_CC002_Text1 = "Text_Quelle_";
        public static String TT08_Lokalisierung_Translation_CC003_Text2 = "Text_Ziel_";
        public static String TT08_Lokalisierung_Translation_CC004_ToolTip1 = "ToolTip_Quelle_";
        public static String TT08_Lokalisierung_Translation_CC005_ToolTip2 = "ToolTip_Ziel_";
        //Tabelle '{TT10_Prot_Messwerte_PT_SII_STKR}'
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr = "Nr.";
        /// <summary>
        /// TT11 starts with "Nr.", which includes the dot, and CC001 holds "Stromkreis" although
        /// its field suffix is Text. Circuit details follow at CC002 to CC006, then measurement
        /// columns up to CC015 and "Bestanden" at CC016.
        /// </summary>
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text = "Stromkreis";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart = "Leitungsart";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl = "Leiteranzahl";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt = "Leiterquerschnitt";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter = "Charakteristik";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN = "Nennstrom";
        /// <summary>
        /// "Zs/Ik" and "Zi/Ik" contain a slash. CC012 to CC014 ("IF ID", "IDN ta", "IF UB") contain
        /// spaces.
        /// </summary>
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK = "Zs/Ik";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK = "Zi/Ik";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO = "RISO";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN = "RCD In";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN = "RCD Idn";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID = "IF ID";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta = "IDN ta";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB = "IF UB";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO = "RLO";
        public static String TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden = "Bestanden";

        //Tabelle '{TT12_Prot_Messwerte_PT_MASTER_STKR}'
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC000_Nr = "Nr.";
        /// <summary>
        /// TT12 widens TT11 with an "Objekt" column at CC001. It has separate ZLN and ZLPE columns
        /// with their IK variants, four RISO columns, an RCD group at CC016 to CC020 and trip
        /// columns at CC021 to CC024.
        /// </summary>
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC001_Objekt = "Objekt";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC002_Text = "Stromkreis";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart = "Leiterart";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz = "Leiteranzahl";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer = "Leiterquerschnitt";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC006_Charakter = "Charakteristik";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC007_STKR_IN = "IN";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC008_ZLN = "ZLN";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC009_ZLN_IK = "ZLN IK";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC010_ZLPE = "ZLPE";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC011_ZLPE_IK = "ZLPE IK";
        /// <summary>
        /// "RISO NPE", "RISO L1PE", "RISO L2PE" and "RISO L3PE" equal TT60 CC009 to CC012. They
        /// differ from TT22's "RISO N-PE" style, which puts a hyphen between the conductors.
        /// </summary>
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC012_NPE = "RISO NPE";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC013_L1PE = "RISO L1PE";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC014_L2PE = "RISO L2PE";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC015_L3PE = "RISO L3PE";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text = "RCD";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter = "RCD Charakteristik";
        /// <summary>
        /// "RCD In" and "RCD Idn" equal TT11 CC010 and CC011 and TT59 CC013 and CC014.
        /// </summary>
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN = "RCD In";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN = "RCD Idn";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE = "RCD Typ";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC021_IF_UB = "IF UB";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC022_IF_ID = "IF ID";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC023_IDN_UB = "IDN UB";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC024_IDN_ta = "IDN ta";
        public static String TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden = "Bestanden";

        //Tabelle '{TT14_Prot_Übergabebericht}'
        public static String TT14_Prot_Übergabebericht_CC0000_BM_STKR = "BM-Raum";

        //Tabelle '{TT15_Prot_Parameter}'
        public static String TT15_Prot_Parameter_CC0000_Paramter = "Parameter";
        /// <summary>
        /// TT15 pairs "Parameter" with "Value". TT38 uses "Parameter" with "Wert", so the value
        /// column text differs between the two tables.
        /// </summary>
        public static String TT15_Prot_Parameter_CC0001_Wert = "Value";


        // Tabelle '{TT17_ReportDevice_01_Fehler}'
        public static String TT16_ReportDevice_01_Fehler_CC000_Ident = "Identnummer";
        /// <summary>
        /// TT16 to TT21 open with the same six column texts at CC000 to CC005: "Identnummer",
        /// "Bezeichnung", "Art", "Dokumentationstext", "Datum", "Prüfer". The TT16, TT17 and TT18
        /// tables have only these six.
        /// </summary>
        public static String TT16_ReportDevice_01_Fehler_CC001_Text = "Bezeichnung";
        public static String TT16_ReportDevice_01_Fehler_CC002_ObjArt = "Art";
        public static String TT16_ReportDevice_01_Fehler_CC003_DokuText = "Dokumentationstext";
        public static String TT16_ReportDevice_01_Fehler_CC004_Datum = "Datum";
        public static String TT16_ReportDevice_01_Fehler_CC005_Prüfer = "Prüfer";

        // Tabelle '{TT63_ReportDevice_02_Hinweise}'
        public static String TT17_ReportDevice_02_Hinweise_CC000_Ident = "Identnummer";
        /// <summary>
        /// The Hinweise table uses exactly the six TT16 texts.
        /// </summary>
        public static String TT17_ReportDevice_02_Hinweise_CC001_Text = "Bezeichnung";
        public static String TT17_ReportDevice_02_Hinweise_CC002_ObjArt = "Art";
        public static String TT17_ReportDevice_02_Hinweise_CC003_DokuText = "Dokumentationstext";
        public static String TT17_ReportDevice_02_Hinweise_CC004_Datum = "Datum";
        public static String TT17_ReportDevice_02_Hinweise_CC005_Prüfer = "Prüfer";

        // Tabelle '{TT69_ReportDevice_03_Pruefung}'
        public static String TT18_ReportDevice_03_Pruefung_CC000_Ident = "Identnummer";
        /// <summary>
        /// The Pruefung table uses exactly the six TT16 texts.
        /// </summary>
        public static String TT18_ReportDevice_03_Pruefung_CC001_Text = "Bezeichnung";
        public static String TT18_ReportDevice_03_Pruefung_CC002_ObjArt = "Art";
        public static String TT18_ReportDevice_03_Pruefung_CC003_DokuText = "Dokumentationstext";
        public static String TT18_ReportDevice_03_Pruefung_CC004_Datum = "Datum";
        public static String TT18_ReportDevice_03_Pruefung_CC005_Prüfer = "Prüfer";

        // Tabelle '{TT70_ReportDevice_04_Besichtigung}'
        public static String TT19_ReportDevice_04_Besichtigung_CC000_Ident = "Identnummer";
        /// <summary>
        /// The Besichtigung table uses the six TT16 texts, then adds two result columns.
        /// </summary>
        public static String TT19_ReportDevice_04_Besichtigung_CC001_Text = "Bezeichnung";
        public static String TT19_ReportDevice_04_Besichtigung_CC002_ObjArt = "Art";
        public static String TT19_ReportDevice_04_Besichtigung_CC003_DokuText = "Dokumentationstext";
        public static String TT19_ReportDevice_04_Besichtigung_CC004_Datum = "Datum";
        public static String TT19_ReportDevice_04_Besichtigung_CC005_Prüfer = "Prüfer";
        /// <summary>
        /// CC006 "Erfolgreich" and CC007 "Nicht Erfolgreich" hold the result as two columns. The
        /// second contains a space.
        /// </summary>
        public static String TT19_ReportDevice_04_Besichtigung_CC006_Erfolgreich = "Erfolgreich";
        public static String TT19_ReportDevice_04_Besichtigung_CC007_nErfolgreich = "Nicht Erfolgreich";

        // Tabelle '{TT71_ReportDevice_05_Erprobung}'
        public static String TT20_ReportDevice_05_Erprobung_CC000_Ident = "Identnummer";
        /// <summary>
        /// The Erprobung table repeats TT19 column for column, including the two result columns at
        /// CC006 and CC007.
        /// </summary>
        public static String TT20_ReportDevice_05_Erprobung_CC001_Text = "Bezeichnung";
        public static String TT20_ReportDevice_05_Erprobung_CC002_ObjArt = "Art";
        public static String TT20_ReportDevice_05_Erprobung_CC003_DokuText = "Dokumentationstext";
        public static String TT20_ReportDevice_05_Erprobung_CC004_Datum = "Datum";
        public static String TT20_ReportDevice_05_Erprobung_CC005_Prüfer = "Prüfer";
        public static String TT20_ReportDevice_05_Erprobung_CC006_Erfolgreich = "Erfolgreich";
        public static String TT20_ReportDevice_05_Erprobung_CC007_nErfolgreich = "Nicht Erfolgreich";

        // Tabelle '{TT72_ReportDevice_06_Protokollierung}'
        public static String TT21_ReportDevice_06_Protokollierung_CC000_Ident = "Identnummer";
        /// <summary>
        /// The Protokollierung table uses the six TT16 texts and ends with "Ja" and "Nein" at CC006
        /// and CC007, where TT19 and TT20 have result columns.
        /// </summary>
        public static String TT21_ReportDevice_06_Protokollierung_CC001_Text = "Bezeichnung";
        public static String TT21_ReportDevice_06_Protokollierung_CC002_ObjArt = "Art";
        public static String TT21_ReportDevice_06_Protokollierung_CC003_DokuText = "Dokumentationstext";
        public static String TT21_ReportDevice_06_Protokollierung_CC004_Datum = "Datum";
        public static String TT21_ReportDevice_06_Protokollierung_CC005_Prüfer = "Prüfer";
        public static String TT21_ReportDevice_06_Protokollierung_CC006_Ja = "Ja";
        public static String TT21_ReportDevice_06_Protokollierung_CC007_Nein = "Nein";

        //Tabelle '{TT22_Export_Messwerte_OBJ}'
        public static String TT22_Export_Messwerte_OBJ_CC000_Nr = "Nr.";
        /// <summary>
        /// TT22 columns are spread over several runs of this class. The first five, "Nr.",
        /// "Objekt", "Identnummer", "Bezeichnung" and "Art", describe the object. The measurement
        /// columns that follow carry short codes joined with hyphens and spaces.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC001_Objekt = "Objekt";
        public static String TT22_Export_Messwerte_OBJ_CC002_Ident = "Identnummer";
        public static String TT22_Export_Messwerte_OBJ_CC003_Text = "Bezeichnung";
        public static String TT22_Export_Messwerte_OBJ_CC004_ObjArt = "Art";
        // Generic VDE0701/0702 wmeasurements
        public static String TT22_Export_Messwerte_OBJ_CC005_IDN_UIDN = "IDN-UIDN";
        public static String TT22_Export_Messwerte_OBJ_CC006_IDN_ta = "IDN-ta";
        public static String TT22_Export_Messwerte_OBJ_CC007_IF_UIDN = "IF-UIDN";
        public static String TT22_Export_Messwerte_OBJ_CC008_IF_ID = "IF-ID";
        public static String TT22_Export_Messwerte_OBJ_CC009_ZLPE_IK = "ZLPE-IK";
        public static String TT22_Export_Messwerte_OBJ_CC010_ZLPE_ZLPE = "ZLPE-ZLPE";
        /// <summary>
        /// From here to CC028, each conductor pair gets two columns, an "ZLPE-IK" one and an
        /// "ZLPE-ZLPE" one, with the pair name after a space. CC011 and CC012, for example, are
        /// "ZLPE-IK L1-PE" and "ZLPE-ZLPE L1-PE".
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC011_ZLPE_IK_L1PE = "ZLPE-IK L1-PE";
        public static String TT22_Export_Messwerte_OBJ_CC012_ZLPE_ZLPE_L1PE = "ZLPE-ZLPE L1-PE";
        public static String TT22_Export_Messwerte_OBJ_CC013_ZLPE_IK_L2PE = "ZLPE-IK L2-PE";
        public static String TT22_Export_Messwerte_OBJ_CC014_ZLPE_ZLPE_L2PE = "ZLPE-ZLPE L2-PE";
        public static String TT22_Export_Messwerte_OBJ_CC015_ZLPE_IK_L3PE = "ZLPE-IK L3-PE";
        public static String TT22_Export_Messwerte_OBJ_CC016_ZLPE_ZLPE_L3PE = "ZLPE-ZLPE L3-PE";

        /// <summary>
        /// Same two-column pattern for the L1-N, L2-N and L3-N pairs.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC017_ZLPE_IK_L1N = "ZLPE-IK L1-N";
        public static String TT22_Export_Messwerte_OBJ_CC018_ZLPE_ZLPE_L1N = "ZLPE-ZLPE L1-N";
        public static String TT22_Export_Messwerte_OBJ_CC019_ZLPE_IK_L2N = "ZLPE-IK L2-N";
        public static String TT22_Export_Messwerte_OBJ_CC020_ZLPE_ZLPE_L2N = "ZLPE-ZLPE L2-N";
        public static String TT22_Export_Messwerte_OBJ_CC021_ZLPE_IK_L3N = "ZLPE-IK L3-N";
        public static String TT22_Export_Messwerte_OBJ_CC022_ZLPE_ZLPE_L3N = "ZLPE-ZLPE L3-N";

        /// <summary>
        /// Same two-column pattern for the line-to-line pairs L1-L2, L2-L3 and L1-L3, in that
        /// order.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC023_ZLPE_IK_L1L2 = "ZLPE-IK L1-L2";
        public static String TT22_Export_Messwerte_OBJ_CC024_ZLPE_ZLPE_L1L2 = "ZLPE-ZLPE L1-L2";
        public static String TT22_Export_Messwerte_OBJ_CC025_ZLPE_IK_L2L3 = "ZLPE-IK L2-L3";
        public static String TT22_Export_Messwerte_OBJ_CC026_ZLPE_ZLPE_L2L3 = "ZLPE-ZLPE L2-L3";
        public static String TT22_Export_Messwerte_OBJ_CC027_ZLPE_IK_L1L3 = "ZLPE-IK L1-L3";
        public static String TT22_Export_Messwerte_OBJ_CC028_ZLPE_ZLPE_L1L3 = "ZLPE-ZLPE L1-L3";

        /// <summary>
        /// Three ZLN columns, with suffixes IK, ZLN and dU, come after the ZLPE runs.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC029_ZLN_IK = "ZLN-IK";
        public static String TT22_Export_Messwerte_OBJ_CC030_ZLN_ZLN = "ZLN-ZLN";
        public static String TT22_Export_Messwerte_OBJ_CC031_ZLN_dU = "ZLN-dU";

        /// <summary>
        /// "RE" and "RLO" stand alone. The RLO variants "RLO P", "RLO N" and "RLO Offset" appear
        /// later at CC078 to CC080.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC032_RE = "RE";
        public static String TT22_Export_Messwerte_OBJ_CC033_RLO = "RLO";

        /// <summary>
        /// The ten RISO columns cover the conductor pairs in the order L1-PE, L2-PE, L3-PE, N-PE,
        /// L1-N, L2-N, L3-N, L1-L2, L2-L3, L1-L3. The UISO and U runs below repeat this order.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC034_RISO_L1PE = "RISO L1-PE";
        public static String TT22_Export_Messwerte_OBJ_CC035_RISO_L2PE = "RISO L2-PE";
        public static String TT22_Export_Messwerte_OBJ_CC036_RISO_L3PE = "RISO L3-PE";
        public static String TT22_Export_Messwerte_OBJ_CC037_RISO_NPE = "RISO N-PE";
        public static String TT22_Export_Messwerte_OBJ_CC038_RISO_L1N = "RISO L1-N";
        public static String TT22_Export_Messwerte_OBJ_CC039_RISO_L2N = "RISO L2-N";
        public static String TT22_Export_Messwerte_OBJ_CC040_RISO_L3N = "RISO L3-N";
        public static String TT22_Export_Messwerte_OBJ_CC041_RISO_L1L2 = "RISO L1-L2";
        public static String TT22_Export_Messwerte_OBJ_CC042_RISO_L2L3 = "RISO L2-L3";
        public static String TT22_Export_Messwerte_OBJ_CC043_RISO_L1L3 = "RISO L1-L3";


        /// <summary>
        /// The UISO run follows the RISO conductor order exactly, CC044 to CC053 against CC034 to
        /// CC043.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC044_UISO_L1PE = "UISO L1-PE";
        public static String TT22_Export_Messwerte_OBJ_CC045_UISO_L2PE = "UISO L2-PE";
        public static String TT22_Export_Messwerte_OBJ_CC046_UISO_L3PE = "UISO L3-PE";
        public static String TT22_Export_Messwerte_OBJ_CC047_UISO_NPE = "UISO N-PE";
        public static String TT22_Export_Messwerte_OBJ_CC048_UISO_L1N = "UISO L1-N";
        public static String TT22_Export_Messwerte_OBJ_CC049_UISO_L2N = "UISO L2-N";
        public static String TT22_Export_Messwerte_OBJ_CC050_UISO_L3N = "UISO L3-N";
        public static String TT22_Export_Messwerte_OBJ_CC051_UISO_L1L2 = "UISO L1-L2";
        public static String TT22_Export_Messwerte_OBJ_CC052_UISO_L2L3 = "UISO L2-L3";
        public static String TT22_Export_Messwerte_OBJ_CC053_UISO_L1L3 = "UISO L1-L3";
        /// <summary>
        /// "ReISO" is a single column outside the conductor-pair runs.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC054_ReISO = "ReISO";

        /// <summary>
        /// The U run repeats the conductor order once more, at CC055 to CC064, with "U " as prefix.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC055_U_L1PE = "U L1-PE";
        public static String TT22_Export_Messwerte_OBJ_CC056_U_L2PE = "U L2-PE";
        public static String TT22_Export_Messwerte_OBJ_CC057_U_L3PE = "U L3-PE";
        public static String TT22_Export_Messwerte_OBJ_CC058_U_NPE = "U N-PE";
        public static String TT22_Export_Messwerte_OBJ_CC059_U_L1N = "U L1-N";
        public static String TT22_Export_Messwerte_OBJ_CC060_U_L2N = "U L2-N";
        public static String TT22_Export_Messwerte_OBJ_CC061_U_L3N = "U L3-N";
        public static String TT22_Export_Messwerte_OBJ_CC062_U_L1L2 = "U L1-L2";
        public static String TT22_Export_Messwerte_OBJ_CC063_U_L2L3 = "U L2-L3";
        public static String TT22_Export_Messwerte_OBJ_CC064_U_L1L3 = "U L1-L3";

        /// <summary>
        /// These six voltage columns have no space or hyphen ("ULN", "ULPE", "UNPE", "UL3L1",
        /// "UL1L2", "UL2L3"). Their order differs from the pair order used above.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC065_ULN = "ULN";
        public static String TT22_Export_Messwerte_OBJ_CC066_ULPE = "ULPE";
        public static String TT22_Export_Messwerte_OBJ_CC067_UNPE = "UNPE";
        public static String TT22_Export_Messwerte_OBJ_CC068_UL3L1 = "UL3L1";
        public static String TT22_Export_Messwerte_OBJ_CC069_UL1L2 = "UL1L2";
        public static String TT22_Export_Messwerte_OBJ_CC070_UL2L3 = "UL2L3";

        /// <summary>
        /// These fields use the lowercase string alias. It is the same System.String type as the
        /// fields declared with String.
        /// </summary>
        public static string TT22_Export_Messwerte_OBJ_CC071_Izange = "I Zange";
        public static string TT22_Export_Messwerte_OBJ_CC072_ZST = "ZST";
        /// <summary>
        /// "Zähler P" contains a non-ASCII character and a space. Any file or export that carries
        /// this header has to keep the character intact for an exact match.
        /// </summary>
        public static string TT22_Export_Messwerte_OBJ_CC073_Zaehler_P = "Zähler P";

        /// <summary>
        /// CC075 "U" has the same text as CC108_U, and the TT59 and TT65 U columns are "U" too.
        /// CC074 "R" differs from CC097, which holds "ISO_R".
        /// </summary>
        public static string TT22_Export_Messwerte_OBJ_CC074_R = "R";
        public static string TT22_Export_Messwerte_OBJ_CC075_U = "U";

        /// <summary>
        /// The TT65 columns are wholly uppercase, with underscores. CC000 to CC002 hold
        /// "IDENTNUMBER", "DESCRIPTION" and "TYPE". The numbering then resumes at CC005.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC000_PROFITEST_204_IDENTNUMBER = "IDENTNUMBER";
        public static String TT65_Export_Messwerte_OBJ_CC001_PROFITEST_204_DESCRIPTION = "DESCRIPTION";
        public static String TT65_Export_Messwerte_OBJ_CC002_PROFITEST_204_TYPE = "TYPE";

        /// <summary>
        /// The RPE run keeps a value, a limit, "RPE_D_U" and "RPE_T". In the field name the last
        /// one is spelled RPE_t, but its value is uppercase.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE = "RPE";
        public static String TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT = "RPE_LIMIT";
        public static String TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U = "RPE_D_U";
        public static String TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t = "RPE_T";
        /// <summary>
        /// The isolation run uses "RINS", "RINS_LIMIT" and "RINS_U". The field names say ISOLATION,
        /// but the values use RINS.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS = "RINS";
        public static String TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT = "RINS_LIMIT";
        public static String TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U = "RINS_U";
        /// <summary>
        /// "IAB", "IAB_LIMIT" and "UAB" form the next run, with no time column.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB = "IAB";
        public static String TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT = "IAB_LIMIT";
        public static String TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB = "UAB";
        /// <summary>
        /// The voltage run holds "U", "U_T", "U_T_LIMIT" and "U_F". The field names use lowercase t
        /// and f, but the values are uppercase.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U = "U";
        public static String TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t = "U_T";
        public static String TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT = "U_T_LIMIT";
        public static String TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f = "U_F";
        /// <summary>
        /// The AC_HV run has five columns. The two HSP columns differ only in a trailing N
        /// ("AC_HV_HSP_UP", "AC_HV_HSP_UPN"), and the ramp-up time precedes "AC_HV_T".
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP = "AC_HV_HSP_UP";
        public static String TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN = "AC_HV_HSP_UPN";
        public static String TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP = "AC_HV_IP";
        public static String TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME = "AC_HV_T_RAMP_UP_TIME";
        public static String TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t = "AC_HV_T";

        /// <summary>
        /// There is one pass column per measurement run, in the run order RPE, RINS, IAB, U, AC_HV.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS = "RPE_SUCCESS";
        public static String TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS = "RINS_SUCCESS";
        public static String TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS = "IAB_SUCCESS";
        public static String TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS = "U_SUCCESS";
        public static String TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS = "AC_HV_SUCCESS";

        /// <summary>
        /// "NUMBER" and "TEXT" are followed by one measurement-text column per run, in the same
        /// order as the success columns: RPE, RINS, IAB, U, HV. The last one uses HV rather than
        /// AC_HV.
        /// </summary>
        public static String TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER = "NUMBER";
        public static String TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT = "TEXT";
        public static String TT65_Export_Messwerte_OBJ_CC031_PROFITEST_204_MEASUREMENT_TEXT_RPE = "MEASUREMENT_TEXT_RPE";
        public static String TT65_Export_Messwerte_OBJ_CC032_PROFITEST_204_MEASUREMENT_TEXT_RINS = "MEASUREMENT_TEXT_RINS";
        public static String TT65_Export_Messwerte_OBJ_CC033_PROFITEST_204_MEASUREMENT_TEXT_IAB = "MEASUREMENT_TEXT_IAB";
        public static String TT65_Export_Messwerte_OBJ_CC034_PROFITEST_204_MEASUREMENT_TEXT_U = "MEASUREMENT_TEXT_U";
        public static String TT65_Export_Messwerte_OBJ_CC035_PROFITEST_204_MEASUREMENT_TEXT_HV = "MEASUREMENT_TEXT_HV";

        /// <summary>
        /// The TT068 view columns are uppercase with underscores. Where T008 and T011 join words
        /// without underscores, as in "Nominalcurrent" and "Typeofconduction", this view separates
        /// them, as in "NOMINAL_CURRENT" and "TYPE_OF_CONDUCTION".
        /// </summary>
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C000_NUMBER = "NUMBER";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C001_IDENTITY_NUMBER = "IDENTITY_NUMBER";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C002_TEXT = "TEXT";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C003_NOMINAL_CURRENT = "NOMINAL_CURRENT";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C004_CHARACTERISTIC = "CHARACTERISTIC";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C005_TYPE_OF_CONDUCTION = "TYPE_OF_CONDUCTION";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C006_CROSSSECTION = "CROSSSECTION";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C007_NUMBER_OF_CONDUCTION = "NUMBER_OF_CONDUCTION";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C008_NOTICE = "NOTICE";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C009_TYPE = "TYPE";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C010_MANUFACTURER = "MANUFACTURER";
        public static String TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C011_SERIAL_NUMBER = "SERIAL_NUMBER";

        /// <summary>
        /// The TT22 run continues here after the TT65 and TT068 entries. Declaration order does not
        /// matter for these literal values, and CC081 is declared before CC077 without any effect.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC076_URAMP = "URAMP";
        /// <summary>
        /// The field suffix says RISO_I, but the value is "IISO". CC077 holds "RISO" itself, the
        /// same text as TT11 CC009 and TT26 CC006.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC081_RISO_I = "IISO";
        public static String TT22_Export_Messwerte_OBJ_CC077_RISO = "RISO";
        public static String TT22_Export_Messwerte_OBJ_CC078_RLO_P = "RLO P";
        public static String TT22_Export_Messwerte_OBJ_CC079_RLO_N = "RLO N";
        public static String TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET = "RLO Offset";
        /// <summary>
        /// CC082 "PI" has the same text as CC105_PI, and CC083 "DAR" the same as CC107_DAR.
        /// Wherever column names are compared by value, each pair addresses one column.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC082_PI = "PI";
        public static String TT22_Export_Messwerte_OBJ_CC083_DAR = "DAR";
        public static String TT22_Export_Messwerte_OBJ_CC084_R1 = "R1";
        public static String TT22_Export_Messwerte_OBJ_CC085_R2 = "R2";
        public static String TT22_Export_Messwerte_OBJ_CC086_U1 = "U1";
        public static String TT22_Export_Messwerte_OBJ_CC087_U2 = "U2";
        public static String TT22_Export_Messwerte_OBJ_CC088_UISO = "UISO";
        /// <summary>
        /// "T" and "H" are also the texts of TT64 CC016 and CC018.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC089_T = "T";
        public static String TT22_Export_Messwerte_OBJ_CC090_H = "H";
        public static String TT22_Export_Messwerte_OBJ_CC091_RESD = "RESD";
        public static String TT22_Export_Messwerte_OBJ_CC092_UESD = "UESD";
        public static String TT22_Export_Messwerte_OBJ_CC093_C = "C";
        public static String TT22_Export_Messwerte_OBJ_CC094_C_LIMIT = "C Limit";
        public static String TT22_Export_Messwerte_OBJ_CC095_DD = "DD";
        public static String TT22_Export_Messwerte_OBJ_CC096_DD_LIMIT = "DD Limit";
        /// <summary>
        /// The ISO_ run stores "ISO_R", "ISO_R Limit", "ISO_U" and "ISO_t". The limit column is
        /// formed with a space rather than an underscore.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC097_R = "ISO_R";
        public static String TT22_Export_Messwerte_OBJ_CC098_R_LIMIT = "ISO_R Limit";
        public static String TT22_Export_Messwerte_OBJ_CC099_ISO_U = "ISO_U";
        public static String TT22_Export_Messwerte_OBJ_CC100_ISO_T = "ISO_t";
        public static String TT22_Export_Messwerte_OBJ_CC101_R_MITTEL = "R_Mittel";
        /// <summary>
        /// "U_End" at CC102 and "U_end" at CC117 differ only in letter case. They stay distinct
        /// under an ordinal comparison and coincide under a case-insensitive one.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC102_U_END = "U_End";
        public static String TT22_Export_Messwerte_OBJ_CC103_DELTA_R = "Delta_R";
        public static String TT22_Export_Messwerte_OBJ_CC104_DELTA_R_LIMIT = "Delta_R Limit";
        /// <summary>
        /// "PI Limit" and "Delta_R Limit" both append " Limit" after a space, like "C Limit" and
        /// "DD Limit" above.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC105_PI = "PI";
        public static String TT22_Export_Messwerte_OBJ_CC106_PI_LIMIT = "PI Limit";
        public static String TT22_Export_Messwerte_OBJ_CC107_DAR = "DAR";
        public static String TT22_Export_Messwerte_OBJ_CC108_U = "U";
        public static String TT22_Export_Messwerte_OBJ_CC109_F = "f";
        public static String TT22_Export_Messwerte_OBJ_CC110_U_ENT = "U_ent";
        /// <summary>
        /// The _pruef group holds "U_pruef", "I_pruef", "t_pruef" and "U_pruef_params".
        /// CC118_T_PRUEF repeats the "t_pruef" text of CC113.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC111_U_PRUEF = "U_pruef";
        public static String TT22_Export_Messwerte_OBJ_CC112_I_PRUEF = "I_pruef";
        public static String TT22_Export_Messwerte_OBJ_CC113_t_PRUEF = "t_pruef";
        public static String TT22_Export_Messwerte_OBJ_CC114_U_PRUEF_PARAMS = "U_pruef_params";
        public static String TT22_Export_Messwerte_OBJ_CC115_SPG = "SPG";
        public static String TT22_Export_Messwerte_OBJ_CC116_T_RISE = "t_rise";
        public static String TT22_Export_Messwerte_OBJ_CC117_U_END = "U_end";
        public static String TT22_Export_Messwerte_OBJ_CC118_T_PRUEF = "t_pruef";
        /// <summary>
        /// This column is built from CC091, so CC119 is "RESD" + "_LIMIT" = "RESD_LIMIT". Static
        /// initialisers run in declaration order, so CC091 must stay above this line. If it moved
        /// below, CC091 would still be null here, and the concatenation would give just "_LIMIT".
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC119_RESD_LIMIT = TT22_Export_Messwerte_OBJ_CC091_RESD + "_LIMIT";
        /// <summary>
        /// Built the same way as CC119, giving "RESD_MP", "RESD_NENNSPANNUNG" and "RESD_MESSART".
        /// Changing CC091 renames all four columns at once, but only if the change is made in its
        /// initialiser. An assignment at run time leaves these values as they were built.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC120_RESD_MP = TT22_Export_Messwerte_OBJ_CC091_RESD + "_MP";
        public static String TT22_Export_Messwerte_OBJ_CC121_RESD_NENNSPANNUNG = TT22_Export_Messwerte_OBJ_CC091_RESD + "_NENNSPANNUNG";
        public static String TT22_Export_Messwerte_OBJ_CC122_RESD_MESSART = TT22_Export_Messwerte_OBJ_CC091_RESD + "_MESSART";
        /// <summary>
        /// The last TT22 column is German, "Bemerkung", unlike the short codes before it. TT28
        /// CC013 uses the same text.
        /// </summary>
        public static String TT22_Export_Messwerte_OBJ_CC123_NOTICE = "Bemerkung";

        //Tabelle '{TT23_Export_Messwerte_PT2}'
        public static String TT23_Export_Messwerte_OBJ_CC000_Nr = "Nr.";
        /// <summary>
        /// TT23 reuses the four leading TT22 texts ("Nr.", "Identnummer", "Bezeichnung", "Art"),
        /// then has eight measurement columns and "Bestanden".
        /// </summary>
        public static String TT23_Export_Messwerte_OBJ_CC001_Ident = "Identnummer";
        public static String TT23_Export_Messwerte_OBJ_CC002_Text = "Bezeichnung";
        public static String TT23_Export_Messwerte_OBJ_CC003_ObjArt = "Art";
        public static String TT23_Export_Messwerte_OBJ_CC004_RPE = "RPE";
        public static String TT23_Export_Messwerte_OBJ_CC005_RINS = "RINS";
        public static String TT23_Export_Messwerte_OBJ_CC006_IE = "IE";
        public static String TT23_Export_Messwerte_OBJ_CC007_IT = "IT";
        /// <summary>
        /// "IP AC" and "IP DC" are two columns that differ only in their last two letters.
        /// </summary>
        public static String TT23_Export_Messwerte_OBJ_CC008_IP_AC = "IP AC";
        public static String TT23_Export_Messwerte_OBJ_CC009_IP_DC = "IP DC";
        public static String TT23_Export_Messwerte_OBJ_CC010_IAP = "IAP";
        public static String TT23_Export_Messwerte_OBJ_CC011_FUNCTIONTEST = "FUNCTIONTEST";
        public static String TT23_Export_Messwerte_OBJ_CC012_Bestanden = "Bestanden";

        //Tabelle '{TT24_Messungen_Seculife_SR}'
        public static String TT24_Messungen_Seculife_SR_CC0000_Nr = "Nr.";
        /// <summary>
        /// TT24 field names use a triple C prefix after CC0000, but their values are plain German
        /// headers. CCC006 and CCC007 equal T014's "Messwert" and "Grenzwert".
        /// </summary>
        public static String TT24_Messungen_Seculife_SR_CCC001_Ident = "Identnummer";
        public static String TT24_Messungen_Seculife_SR_CCC002_Datum = "Datum";
        public static String TT24_Messungen_Seculife_SR_CCC003_Messung = "Messung";
        public static String TT24_Messungen_Seculife_SR_CCC004_Variation = "Variation";
        public static String TT24_Messungen_Seculife_SR_CCC005_Messgröße = "Messgröße";
        public static String TT24_Messungen_Seculife_SR_CCC006_Messwert = "Messwert";
        public static String TT24_Messungen_Seculife_SR_CCC007_Grenzwert = "Grenzwert";
        public static String TT24_Messungen_Seculife_SR_CCC008_Bewertung = "Bewertung";

        //Tabelle '{TT026:Messwerte_METRISO_US2300BW3}'
        public static String TT26_Export_Messwerte_OBJ_CC000_Nr = "Nr.";
        /// <summary>
        /// TT26 begins like TT23, with "Nr.", "Identnummer", "Bezeichnung" and "Art". Short
        /// measurement codes follow at CC004 to CC009, then longer German headers grouped by the
        /// test step named in each field.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC001_Ident = "Identnummer";
        public static String TT26_Export_Messwerte_OBJ_CC002_Text = "Bezeichnung";
        public static String TT26_Export_Messwerte_OBJ_CC003_ObjArt = "Art";
        public static String TT26_Export_Messwerte_OBJ_CC004_RSL_Dose = "RSLD";
        public static String TT26_Export_Messwerte_OBJ_CC005_RSL_Fest = "RSLF";
        public static String TT26_Export_Messwerte_OBJ_CC006_RISO = "RISO";
        public static String TT26_Export_Messwerte_OBJ_CC007_ID = "ID";
        public static String TT26_Export_Messwerte_OBJ_CC008_IB = "IB";
        public static String TT26_Export_Messwerte_OBJ_CC009_Bestanden = "Bestanden";
        /// <summary>
        /// Both values end with a trailing space: "Widerstand " and "Nennspannung ". Trimming
        /// either one before a comparison would stop it from matching this column.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0010_Isolationspruefung1_R = "Widerstand ";
        public static String TT26_Export_Messwerte_OBJ_CC0010_Isolationspruefung1_U = "Nennspannung ";
        public static String TT26_Export_Messwerte_OBJ_CC0010_Isolationspruefung1_RISO_LIMIT = "RISO-LIMIT";
        /// <summary>
        /// The duration column text differs per step: "Pruefdauer_Isolation" here,
        /// "Pruefdauer_Spannung" at CC0014 and "Pruefdauer_Durchbruchspgmes" at CC0015. This keeps
        /// the three apart in one table.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0010_Isolationspruefung1_t = "Pruefdauer_Isolation";
        public static String TT26_Export_Messwerte_OBJ_CC0011_Isolationspruefung2_STEP_R_mitt = "Mittlerer Widerstand";
        /// <summary>
        /// "Endspannung" here and "Endspannung_Durchbruchspgmes" at CC0015 are different texts, so
        /// the two end-voltage columns stay apart.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0011_Isolationspruefung2_STEP_U_end = "Endspannung";
        public static String TT26_Export_Messwerte_OBJ_CC0011_Isolationspruefung2_STEP_R_delta = "Delta R";
        public static String TT26_Export_Messwerte_OBJ_CC0011_Isolationspruefung2_STEP_R_limit = "Delta R Limit";
        /// <summary>
        /// The four index columns reuse "PI" and "DAR" and add "PI Limit" and "DAR Limit". The
        /// first three match TT22 CC082/CC105, CC083/CC107 and CC106.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0012_Polarisationsindex_PI = "PI";
        public static String TT26_Export_Messwerte_OBJ_CC0012_Polarisationsindex_DAR = "DAR";
        public static String TT26_Export_Messwerte_OBJ_CC0012_Polarisationsindex_Pi_Limit = "PI Limit";
        public static String TT26_Export_Messwerte_OBJ_CC0012_Polarisationsindex_DAR_Limit = "DAR Limit";
        /// <summary>
        /// The voltage step holds "Spannung", "Frequenz", "Entladungszeit" and "Entladungszeit
        /// Grenzwert". The last has a space before its suffix.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0013_Spannungsmessung_U = "Spannung";
        public static String TT26_Export_Messwerte_OBJ_CC0013_Spannungsmessung_f = "Frequenz";
        public static String TT26_Export_Messwerte_OBJ_CC0013_Spannungsmessung_Uent = "Entladungszeit";
        public static String TT26_Export_Messwerte_OBJ_CC0013_Spannungsmessung_t_limit = "Entladungszeit Grenzwert";
        /// <summary>
        /// The test-voltage step has five columns, ending with "Steilheit SPG".
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0014_Spannungspruefung_Upruef = "Pruefspannung";
        public static String TT26_Export_Messwerte_OBJ_CC0014_Spannungspruefung_Ipruef = "Pruefstrom";
        public static String TT26_Export_Messwerte_OBJ_CC0014_Spannungspruefung_tpruef = "Pruefdauer_Spannung";
        public static String TT26_Export_Messwerte_OBJ_CC0014_Spannungspruefung_Upruef_param = "Pruefspannung Parameter";
        public static String TT26_Export_Messwerte_OBJ_CC0014_Spannungspruefung_Steilheit_SPG = "Steilheit SPG";
        public static String TT26_Export_Messwerte_OBJ_CC0015_Durchbruchspgmessung_U = "DurchbruchSPG";
        public static String TT26_Export_Messwerte_OBJ_CC0015_Durchbruchspgmessung_Uend = "Endspannung_Durchbruchspgmes";
        public static String TT26_Export_Messwerte_OBJ_CC0015_Durchbruchspgmessung_t_rise = "Anstiegszeit";
        public static String TT26_Export_Messwerte_OBJ_CC0015_Durchbruchspgmessung_t_pruf = "Pruefdauer_Durchbruchspgmes";
        /// <summary>
        /// "Kapazitaet C" differs from TT22 CC093 "C", while "DD", "C Limit" and "DD Limit" equal
        /// TT22 CC095, CC094 and CC096.
        /// </summary>
        public static String TT26_Export_Messwerte_OBJ_CC0016_Kapazitaetsmessung_C = "Kapazitaet C";
        public static String TT26_Export_Messwerte_OBJ_CC0016_Kapazitaetsmessung_DD = "DD";
        public static String TT26_Export_Messwerte_OBJ_CC0016_Kapazitaetsmessung_C_Limit = "C Limit";
        public static String TT26_Export_Messwerte_OBJ_CC0016_Kapazitaetsmessung_DD_Limit = "DD Limit";

        //Tabelle '{TT28_Secutest_PSI}'
        public static String TT28_Secutest_PSI_CC000_Nr = "Nr.";
        /// <summary>
        /// TT28 has a descriptive header run from CC000 to CC016. MW and GW columns then alternate
        /// from CC017 to CC072. CC073 to CC077 hold MW entries only, and CC078 to CC083 hold the
        /// six "Sichtprüfung" columns.
        /// </summary>
        public static String TT28_Secutest_PSI_CC001_Bestanden = "Bestanden";
        public static String TT28_Secutest_PSI_CC002_Datum = "Datum";
        public static String TT28_Secutest_PSI_CC003_Identnummer = "Identnummer";
        public static String TT28_Secutest_PSI_CC004_Gerätebezeichnung = "Gerätebezeichnung";
        public static String TT28_Secutest_PSI_CC005_Hersteller = "Hersteller";
        public static String TT28_Secutest_PSI_CC006_Gerätetyp = "Gerätetyp";
        public static String TT28_Secutest_PSI_CC007_Schutzklasse = "Schutzklasse";
        public static String TT28_Secutest_PSI_CC008_Anwendungsteile = "Anwendungsteile";
        public static String TT28_Secutest_PSI_CC009_Kunde = "Kunde";
        public static String TT28_Secutest_PSI_CC010_Straße = "Straße";
        public static String TT28_Secutest_PSI_CC011_PLZ = "PLZ";
        public static String TT28_Secutest_PSI_CC012_Ort = "Ort";
        public static String TT28_Secutest_PSI_CC013_Bemerkung = "Bemerkung";
        public static String TT28_Secutest_PSI_CC014_Auswerung = "Auswertungsprotokoll";
        public static String TT28_Secutest_PSI_CC015_Messart = "Typ der Messung";
        public static String TT28_Secutest_PSI_CC016_Norm = "Norm";
        /// <summary>
        /// Up to CC070, each GW column repeats the suffix of the MW column before it, as in "MW
        /// RSL"/"GW RSL" and "MW UHV"/"GW UHV".
        /// </summary>
        public static String TT28_Secutest_PSI_CC017_MW_R_SL = "MW RSL";
        public static String TT28_Secutest_PSI_CC018_GW_R_SL = "GW RSL";
        public static String TT28_Secutest_PSI_CC019_MW_DR_SL = "MW DRSL";
        public static String TT28_Secutest_PSI_CC020_GW_DR_SL = "GW DRSL";
        public static String TT28_Secutest_PSI_CC021_MW_R_ISO = "MW RISO";
        public static String TT28_Secutest_PSI_CC022_GW_R_ISO = "GW RISO";
        public static String TT28_Secutest_PSI_CC023_MW_U_ISO = "MW UISO";
        public static String TT28_Secutest_PSI_CC024_GW_U_ISO = "GW UISO";
        public static String TT28_Secutest_PSI_CC025_MW_DI_STR = "MW DISTR";
        public static String TT28_Secutest_PSI_CC026_GW_DI_STR = "GW DISTR";
        public static String TT28_Secutest_PSI_CC027_MW_UAC_1 = "MW UAC 1";
        public static String TT28_Secutest_PSI_CC028_GW_UAC_1 = "GW UAC 1";
        public static String TT28_Secutest_PSI_CC029_MW_UAC_2 = "MW UAC 2";
        public static String TT28_Secutest_PSI_CC030_GW_UAC_2 = "GW UAC 2";
        public static String TT28_Secutest_PSI_CC031_MW_EGA = "MW EGA";
        public static String TT28_Secutest_PSI_CC032_GW_EGA = "GW EGA";
        public static String TT28_Secutest_PSI_CC033_MW_EPA = "MW EPA";
        public static String TT28_Secutest_PSI_CC034_GW_EPA = "GW EPA";
        public static String TT28_Secutest_PSI_CC035_MW_NAWT = "MW NAWT";
        public static String TT28_Secutest_PSI_CC036_GW_NAWT = "GW NAWT";
        public static String TT28_Secutest_PSI_CC037_MW_EA = "MW EA";
        public static String TT28_Secutest_PSI_CC038_GW_EA = "GW EA";
        /// <summary>
        /// Parenthesised "(SFC)" variants follow their plain column, as "MW EA"/"GW EA" are
        /// followed by "MW EA (SFC)"/"GW EA (SFC)". The brackets and spaces are part of the name.
        /// </summary>
        public static String TT28_Secutest_PSI_CC039_MW_EA_SFC = "MW EA (SFC)";
        public static String TT28_Secutest_PSI_CC040_GW_EA_SFC = "GW EA (SFC)";
        public static String TT28_Secutest_PSI_CC041_MW_GHA = "MW GHA";
        public static String TT28_Secutest_PSI_CC042_GW_GHA = "GW GHA";
        public static String TT28_Secutest_PSI_CC043_MW_BS = "MW BS";
        public static String TT28_Secutest_PSI_CC044_GW_BS = "GW BS";
        public static String TT28_Secutest_PSI_CC045_MW_GEA = "MW GEA";
        public static String TT28_Secutest_PSI_CC046_GW_GEA = "GW GEA";
        public static String TT28_Secutest_PSI_CC047_MW_ABI240 = "MW ABI 240";
        public static String TT28_Secutest_PSI_CC048_GW_ABI240 = "GW ABI 240";
        public static String TT28_Secutest_PSI_CC049_MW_ABI9 = "MW ABI 9";
        public static String TT28_Secutest_PSI_CC050_GW_ABI9 = "GW ABI 9";
        /// <summary>
        /// The field names say GA_SFC, but the values are "MW GHA (SFC)" and "GW GHA (SFC)". They
        /// pair with the plain GHA columns at CC041 and CC042.
        /// </summary>
        public static String TT28_Secutest_PSI_CC051_MW_GA_SFC = "MW GHA (SFC)";
        public static String TT28_Secutest_PSI_CC052_GW_GA_SFC = "GW GHA (SFC)";
        public static String TT28_Secutest_PSI_CC053_MW_PA_AC = "MW PA AC";
        public static String TT28_Secutest_PSI_CC054_GW_PA_AC = "GW PA AC";
        public static String TT28_Secutest_PSI_CC055_MW_PA_DC = "MW PA DC";
        public static String TT28_Secutest_PSI_CC056_GW_PA_DC = "GW PA DC";
        public static String TT28_Secutest_PSI_CC057_MW_PA_AC_SFC = "MW PA AC (SFC)";
        public static String TT28_Secutest_PSI_CC058_GW_PA_AC_SFC = "GW PA AC (SFC)";
        public static String TT28_Secutest_PSI_CC059_MW_PA_DC_SFC = "MW PA DC (SFC)";
        public static String TT28_Secutest_PSI_CC060_GW_PA_DC_SFC = "GW PA DC (SFC)";
        public static String TT28_Secutest_PSI_CC061_MW_PH_AC = "MW PH AC";
        public static String TT28_Secutest_PSI_CC062_GW_PH_AC = "GW PH AC";
        public static String TT28_Secutest_PSI_CC063_MW_PH_DC = "MW PH DC";
        public static String TT28_Secutest_PSI_CC064_GW_PH_DC = "GW PH DC";
        public static String TT28_Secutest_PSI_CC065_MW_PH_AC_SFC = "MW PH AC (SFC)";
        public static String TT28_Secutest_PSI_CC066_GW_PH_AC_SFC = "GW PH AC (SFC)";
        public static String TT28_Secutest_PSI_CC067_MW_PH_DC_SFC = "MW PH DC (SFC)";
        public static String TT28_Secutest_PSI_CC068_GW_PH_DC_SFC = "GW PH DC (SFC)";
        public static String TT28_Secutest_PSI_CC069_MW_UHV = "MW UHV";
        public static String TT28_Secutest_PSI_CC070_GW_UHV = "GW UHV";
        /// <summary>
        /// CC071 "MW PSPG" and CC072 "GW UBEZ" alternate like the pairs above but carry different
        /// suffixes.
        /// </summary>
        public static String TT28_Secutest_PSI_CC071_MW_PSPG = "MW PSPG";
        public static String TT28_Secutest_PSI_CC072_GW_UBEZ = "GW UBEZ";
        /// <summary>
        /// CC073 to CC077 have no GW partner. Two of them are German words, "MW Leistungsfaktor"
        /// and "MW Dauer", while the field names use LF and t.
        /// </summary>
        public static String TT28_Secutest_PSI_CC073_MW_PMax = "MW Pmax";
        public static String TT28_Secutest_PSI_CC074_MW_LF = "MW Leistungsfaktor";
        public static String TT28_Secutest_PSI_CC075_MW_IMax = "MW Imax";
        public static String TT28_Secutest_PSI_CC076_MW_W = "MW W";
        public static String TT28_Secutest_PSI_CC077_MW_t = "MW Dauer";
        /// <summary>
        /// The six visual-check columns differ only in their trailing digit, 1 to 6.
        /// </summary>
        public static String TT28_Secutest_PSI_CC078_MW_SP_01 = "Sichtprüfung 1";
        public static String TT28_Secutest_PSI_CC079_MW_SP_02 = "Sichtprüfung 2";
        public static String TT28_Secutest_PSI_CC080_MW_SP_03 = "Sichtprüfung 3";
        public static String TT28_Secutest_PSI_CC081_MW_SP_04 = "Sichtprüfung 4";
        public static String TT28_Secutest_PSI_CC082_MW_SP_05 = "Sichtprüfung 5";
        public static String TT28_Secutest_PSI_CC083_MW_SP_06 = "Sichtprüfung 6";
        
        //Tabelle '{TT29_Localisierung_Table}'
        public static String TT29_Localisierung_Table_CC000_ID = "ID";
        /// <summary>
        /// Same four column texts as TT04 to TT07, for the table-localisation table.
        /// </summary>
        public static String TT29_Localisierung_Table_CC001_Text = "Text";
        public static String TT29_Localisierung_Table_CC002_Info = "Info";
        public static String TT29_Localisierung_Table_CC003_Gruppe = "Gruppe";
        //Tabelle '{TT02_Objekte}'
        public static String TT30_Anzahl_Objekte_CC000_Type = "Typ";
        /// <summary>
        /// TT30 has two columns, "Typ" and "Anzahl". The comment above calls it TT02_Objekte.
        /// </summary>
        public static String TT30_Anzahl_Objekte_CC001_Anzahl = "Anzahl";

        //Tabelle '{TT31_Export_ReportDevice}'
        public static String TT31_Export_ReportDevice_CC000_Nr = "Nr.";
        /// <summary>
        /// TT31 holds five columns, from "Nr." to "Bewertung". TT35 later repeats "Nr.",
        /// "Dokumentationstext", "Art" and "Bewertung" among its eight.
        /// </summary>
        public static String TT31_Export_ReportDevice_CC001_Objekt = "Objekt";
        public static String TT31_Export_ReportDevice_CC002_Dokumentationstext = "Dokumentationstext";
        public static String TT31_Export_ReportDevice_CC003_Art = "Art";
        public static String TT31_Export_ReportDevice_CC004_Bewertung = "Bewertung";

        //Tabelle '{TT32_Export_Bemerkungstexte}'
        public static String TT32_Export_Bemerkungstexte_CC000_Nr = "Nr";
        /// <summary>
        /// TT32 and TT33 start with "Nr" without a dot. Most other tables use "Nr.". The two are
        /// different column texts.
        /// </summary>
        public static String TT32_Export_Bemerkungstexte_CC001_Überschrift = "Überschrift";
        public static String TT32_Export_Bemerkungstexte_CC002_Beschreibung = "Beschreibung";
        public static String TT32_Export_Bemerkungstexte_CC003_Bild = "Bild";

        //Tabelle '{TT33_Liste_Barcode}'
        public static String TT33_Liste_Barcode_CC000_Nr = "Nr";
        public static String TT33_Liste_Barcode_CC001_Art = "Art";
        /// <summary>
        /// The field suffix says ID, but the value is "Identnummer", as in most TT tables. CC005
        /// holds "Barcode", although the field name says BarcodeFile.
        /// </summary>
        public static String TT33_Liste_Barcode_CC002_ID = "Identnummer";
        public static String TT33_Liste_Barcode_CC003_Objekt = "Objekt";
        public static String TT33_Liste_Barcode_CC004_Text = "Text";
        public static String TT33_Liste_Barcode_CC005_BarcodeFile = "Barcode";

        //Tabelle '{TT034_Profitest_PSI}'
        public static String TT34_Profitest_PSI_CC000_Nr = "Nr.";
        /// <summary>
        /// TT34 opens with Nr., pass, date and customer, then has circuit and RCD descriptors at
        /// CC007 to CC016. MW/GW pairs with matching suffixes run from CC017 to CC052, and three
        /// German hazard columns end the table.
        /// </summary>
        public static String TT34_Profitest_PSI_CC001_Bestanden = "Bestanden";
        public static String TT34_Profitest_PSI_CC002_Datum = "Datum";
        public static String TT34_Profitest_PSI_CC003_Kunde = "Kunde";
        public static String TT34_Profitest_PSI_CC007_Stromkreis = "Stromkreis";
        /// <summary>
        /// The RCD descriptors are written out in full, as in "RCD Nennfehlerstrom" and "RCD
        /// Nennstrom". TT11 and TT12 use "RCD Idn" and "RCD In" for the same kind of value.
        /// </summary>
        public static String TT34_Profitest_PSI_CC008_RCD_Charakteristik = "RCD Charakteristik";
        public static String TT34_Profitest_PSI_CC009_RCD_Typ = "RCD Typ";
        public static String TT34_Profitest_PSI_CC010_RCD_IDN = "RCD Nennfehlerstrom";
        public static String TT34_Profitest_PSI_CC011_RCD_IN = "RCD Nennstrom";
        /// <summary>
        /// Each circuit column begins with "Stromkreis " and a space, which keeps it apart from the
        /// bare "Stromkreis" at CC007.
        /// </summary>
        public static String TT34_Profitest_PSI_CC012_STKR_Leiterart = "Stromkreis Leiterart";
        public static String TT34_Profitest_PSI_CC013_STKR_Leiteranzahl = "Stromkreis Leiteranzahl";
        public static String TT34_Profitest_PSI_CC014_STKR_Querschnitt = "Stromkreis Querschnitt";
        public static String TT34_Profitest_PSI_CC015_STKR_Charakteristik = "Stromkreis Charakteristik";
        public static String TT34_Profitest_PSI_CC016_STKR_IN = "Stromkreis Nennstrom";
        /// <summary>
        /// As in TT28, each GW entry repeats the suffix of the MW entry just before it. The first
        /// pair is "MW UIDN-IDN" and "GW UIDN-IDN".
        /// </summary>
        public static String TT34_Profitest_PSI_CC017_MW_UIDN_IDN = "MW UIDN-IDN";
        public static String TT34_Profitest_PSI_CC018_GW_UIDN_IDN = "GW UIDN-IDN";
        public static String TT34_Profitest_PSI_CC019_MW_ta = "MW ta";
        public static String TT34_Profitest_PSI_CC020_GW_ta = "GW ta";
        public static String TT34_Profitest_PSI_CC023_MW_UIDN_ID = "MW UIDN-ID";
        public static String TT34_Profitest_PSI_CC024_GW_UIDN_ID = "GW UIDN-ID";
        public static String TT34_Profitest_PSI_CC025_MW_ID = "MW ID";
        public static String TT34_Profitest_PSI_CC026_GW_ID = "GW ID";
        public static String TT34_Profitest_PSI_CC027_MW_U = "MW U";
        public static String TT34_Profitest_PSI_CC028_GW_U = "GW U";
        public static String TT34_Profitest_PSI_CC029_MW_f = "MW f";
        public static String TT34_Profitest_PSI_CC030_GW_f = "GW f";
        public static String TT34_Profitest_PSI_CC031_MW_ZLPE = "MW ZLPE";
        public static String TT34_Profitest_PSI_CC032_GW_ZLPE = "GW ZLPE";
        public static String TT34_Profitest_PSI_CC033_MW_ZLPE_IK = "MW ZLPE-IK";
        public static String TT34_Profitest_PSI_CC034_GW_ZLPE_IK = "GW ZLPE-IK";
        public static String TT34_Profitest_PSI_CC035_MW_ZLN = "MW ZLN";
        public static String TT34_Profitest_PSI_CC036_GW_ZLN = "GW ZLN";
        public static String TT34_Profitest_PSI_CC037_MW_ZLN_IK = "MW ZLN-IK";
        public static String TT34_Profitest_PSI_CC038_GW_ZLN_IK = "GW ZLN-IK";
        public static String TT34_Profitest_PSI_CC039_MW_RISO_L = "MW RISO L";
        public static String TT34_Profitest_PSI_CC040_GW_RISO_L = "GW RISO L";
        public static String TT34_Profitest_PSI_CC041_MW_UISO_L = "MW UISO L";
        public static String TT34_Profitest_PSI_CC042_GW_UISO_L = "GW UISO L";
        public static String TT34_Profitest_PSI_CC043_MW_RISO_N = "MW RISO N";
        public static String TT34_Profitest_PSI_CC044_GW_RISO_N = "GW RISO N";
        public static String TT34_Profitest_PSI_CC045_MW_UISO_N = "MW UISO N";
        public static String TT34_Profitest_PSI_CC046_GW_UISO_N = "GW UISO N";
        public static String TT34_Profitest_PSI_CC047_MW_RLO = "MW RLO";
        public static String TT34_Profitest_PSI_CC048_GW_RLO = "GW RLO";
        public static String TT34_Profitest_PSI_CC049_MW_RE = "MW RE";
        public static String TT34_Profitest_PSI_CC050_GW_RE = "GW RE";
        public static String TT34_Profitest_PSI_CC051_MW_ZST = "MW ZST";
        public static String TT34_Profitest_PSI_CC052_GW_ZST = "GW ZST";
        /// <summary>
        /// The three closing columns hold German words with umlauts or none: "Besichtigungsmängel",
        /// "Brandgefahr", "Lebensgefahr".
        /// </summary>
        public static String TT34_Profitest_PSI_CC059_Besichtigungsmängel = "Besichtigungsmängel";
        public static String TT34_Profitest_PSI_CC060_Brandgefahr = "Brandgefahr";
        public static String TT34_Profitest_PSI_CC061_Lebensgefahr = "Lebensgefahr";
        // Tabelle '{TT35_Export_ReportDevice}'
        public static String TT35_Export_ReportDevice_CC000_Nr = "Nr.";
        /// <summary>
        /// CC002 holds "Dokumentationstext", although its field suffix is Text. CC007 "DatabaseID"
        /// has the same text as TT36 CC012.
        /// </summary>
        public static String TT35_Export_ReportDevice_CC001_Ident = "Identnummer";
        public static String TT35_Export_ReportDevice_CC002_Text = "Dokumentationstext";
        public static String TT35_Export_ReportDevice_CC003_Art = "Art";
        public static String TT35_Export_ReportDevice_CC004_Datum = "Datum";
        public static String TT35_Export_ReportDevice_CC005_Prüfer = "Prüfer";
        public static String TT35_Export_ReportDevice_CC006_Bewertung = "Bewertung";
        public static String TT35_Export_ReportDevice_CC007_DatabaseID = "DatabaseID";
        // Tabelle '{TT36_Export_Messungen}'
        public static String TT36_Export_Messungen_CC000_Nr = "Nr.";
        /// <summary>
        /// TT36 numbering skips CC001. The columns go from object identity to "Messwert",
        /// "Grenzwert", "Bestanden" and two test-device columns, ending with "DatabaseID".
        /// </summary>
        public static String TT36_Export_Messungen_CC002_Ident = "Identnummer";
        public static String TT36_Export_Messungen_CC003_Text = "Text";
        public static String TT36_Export_Messungen_CC004_Art = "Art";
        public static String TT36_Export_Messungen_CC005_Datum = "Datum";
        public static String TT36_Export_Messungen_CC006_Prüfer = "Prüfer";
        public static String TT36_Export_Messungen_CC007_MW = "Messwert";
        public static String TT36_Export_Messungen_CC008_GW = "Grenzwert";
        public static String TT36_Export_Messungen_CC009_Bestanden = "Bestanden";
        public static String TT36_Export_Messungen_CC010_Messgerät = "Messgerät";
        /// <summary>
        /// "MessgerätID" contains a non-ASCII character and joins "ID" without a separator.
        /// </summary>
        public static String TT36_Export_Messungen_CC011_MessgerätID = "MessgerätID";
        public static String TT36_Export_Messungen_CC012_DatabaseID = "DatabaseID";
        // Tabelle '{TT37_Export_Messwert}'
        public static String TT37_Export_Messwert_CC000_MG = "Messgröße";
        /// <summary>
        /// TT37 holds the four per-value columns "Messgröße", "Messwert", "Grenzwert" and
        /// "Bestanden". The first matches TT24 CCC005.
        /// </summary>
        public static String TT37_Export_Messwert_CC001_MW = "Messwert";
        public static String TT37_Export_Messwert_CC002_GW = "Grenzwert";
        public static String TT37_Export_Messwert_CC003_Bestanden = "Bestanden";
        
        // Tabelle '{TT38_Export_Parameter}'
        public static String TT38_Export_Parameter_CC000_Parameter = "Parameter";
        /// <summary>
        /// TT38 pairs "Parameter" with German "Wert". TT15 uses "Value" for the same position.
        /// </summary>
        public static String TT38_Export_Parameter_CC001_Wert = "Wert";

        // Tabelle '{TT42_Export_Fehlertexte}'
        public static String TT42_Export_Fehlertexte_CC000_Text = "Text";
        // Tabelle '{TT43_Export_Hinweistexte}'
        public static String TT43_Export_Hinweistexte_CC000_Text = "Text";
        // Tabelle '{TT44_Export_Prüfungsstexte}'
        public static String TT44_Export_Prüfungsstexte_CC000_Erfüllt = "Nicht OK";
        /// <summary>
        /// The field is named Erfüllt, but its value is "Nicht OK", with a space. TT45 and TT46
        /// write "Nicht_OK" with an underscore, so these texts do not match one another.
        /// </summary>
        public static String TT44_Export_Prüfungsstexte_CC001_Text = "Text";
        // Tabelle '{TT45_Export_Besichtigungstexte}'
        public static String TT45_Export_Besichtigungstexte_CC000_OK = "OK";
        /// <summary>
        /// TT45 holds "OK", "Nicht_OK" and "Text". TT46 repeats the three texts exactly.
        /// </summary>
        public static String TT45_Export_Besichtigungstexte_CC001_Nicht_OK = "Nicht_OK";
        public static String TT45_Export_Besichtigungstexte_CC002_Text = "Text";
        // Tabelle '{TT46_Export_Erprobungstexte}'
        public static String TT46_Export_Erprobungstexte_CC000_OK = "OK";
        /// <summary>
        /// Same three texts as TT45.
        /// </summary>
        public static String TT46_Export_Erprobungstexte_CC001_Nicht_OK = "Nicht_OK";
        public static String TT46_Export_Erprobungstexte_CC002_Text = "Text";
        // Tabelle '{TT47_Export_Protokollierungstexte}'
        public static String TT47_Export_Protokollierungstexte_CC000_Ja = "Ja";
        /// <summary>
        /// TT47 uses "Ja" and "Nein", as TT21 CC006 and CC007 do, followed by "Text".
        /// </summary>
        public static String TT47_Export_Protokollierungstexte_CC001_Nein = "Nein";
        public static String TT47_Export_Protokollierungstexte_CC002_Text = "Text";
        // Tabelle '{TT48_Export_Prüfer}'
        public static String TT48_Export_Prüfer_CC000_Text = "Text";
        // Tabelle '{TT49_Export_Prüfgerät}'
        public static String TT49_Export_Prüfgerät_CC000_Hersteller = "Hersteller";
        /// <summary>
        /// TT49 lists the device's manufacturer, type, serial, firmware and id. The serial column's
        /// value is "Serienummer", exactly as written. CC004_DeviceID holds just "ID".
        /// </summary>
        public static String TT49_Export_Prüfgerät_CC001_Gerätetyp = "Gerätetyp";
        public static String TT49_Export_Prüfgerät_CC002_Seriennummer = "Serienummer";
        public static String TT49_Export_Prüfgerät_CC003_Firmwareversion = "Firmwareversion";
        public static String TT49_Export_Prüfgerät_CC004_DeviceID = "ID";
        // Tabelle '{TT50_Profitest_204}'
        public static String TT50_Profitest_204_CC000_Nr = "Nr.";
        /// <summary>
        /// TT50 opens with a header run up to CC008. MW/GW pairs from CC009 to CC018 follow, each
        /// pair sharing its suffix.
        /// </summary>
        public static String TT50_Profitest_204_CC001_Bestanden = "Bestanden";
        public static String TT50_Profitest_204_CC002_Datum = "Datum";
        public static String TT50_Profitest_204_CC003_MaschinenID = "Maschinen ID";
        public static String TT50_Profitest_204_CC004_Bezeichnung = "Bezeichnung";
        public static String TT50_Profitest_204_CC005_Kunde = "Kunde";
        public static String TT50_Profitest_204_CC006_Straße = "Straße";
        public static String TT50_Profitest_204_CC007_PLZ = "PLZ";
        public static String TT50_Profitest_204_CC008_Ort = "Ort";
        public static String TT50_Profitest_204_CC009_MW_RSL = "MW RSL";
        public static String TT50_Profitest_204_CC010_GW_RSL = "GW RSL";
        public static String TT50_Profitest_204_CC011_MW_RISO = "MW RISO";
        public static String TT50_Profitest_204_CC012_GW_RISO = "GW RISO";
        public static String TT50_Profitest_204_CC013_MW_IAB = "MW IAB";
        public static String TT50_Profitest_204_CC014_GW_IAB = "GW IAB";
        /// <summary>
        /// "MW t(u)" and "GW t(u)" include parentheses. TT51 CC021 and CC022 repeat them exactly.
        /// </summary>
        public static String TT50_Profitest_204_CC015_MW_t = "MW t(u)";
        public static String TT50_Profitest_204_CC016_GW_t = "GW t(u)";
        public static String TT50_Profitest_204_CC017_MW_HSP_I = "MW HSP I";
        public static String TT50_Profitest_204_CC018_GW_HSP_I = "GW HSP I";
        // Tabelle '{TT51_Metriso_5000DPI}'
        public static String TT51_Metriso_5000DPI_CC009_MW_RISO = "MW RISO";
        public static String TT51_Metriso_5000DPI_CC010_GW_RISO = "GW RISO";
        public static String TT51_Metriso_5000DPI_CC011_MW_PI = "MW PI";
        public static String TT51_Metriso_5000DPI_CC012_GW_PI = "GW PI";
        public static String TT51_Metriso_5000DPI_CC013_MW_DAR = "MW DAR";
        public static String TT51_Metriso_5000DPI_CC014_GW_DAR = "GW DAR";
        public static String TT51_Metriso_5000DPI_CC015_MW_DBS = "MW DBS";
        public static String TT51_Metriso_5000DPI_CC016_GW_DBS = "GW DBS";
        public static String TT51_Metriso_5000DPI_CC017_MW_KAP = "MW KAP";
        public static String TT51_Metriso_5000DPI_CC018_GW_KAP = "GW KAP";
        public static String TT51_Metriso_5000DPI_CC019_MW_DD = "MW DD";
        public static String TT51_Metriso_5000DPI_CC020_GW_DD = "GW DD";
        public static String TT51_Metriso_5000DPI_CC021_MW_t = "MW t(u)";
        public static String TT51_Metriso_5000DPI_CC022_GW_t = "GW t(u)";
        public static String TT51_Metriso_5000DPI_CC023_MW_HSP_I = "MW HSP I";
        public static String TT51_Metriso_5000DPI_CC024_GW_HSP_I = "GW HSP I";

        //Tabelle '{TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR}'
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr = "Nr.";
        /// <summary>
        /// Two entries here carry CC002 in their names, Bezeichnung and Text, with different
        /// values. The values, not the CC numbers, are what distinguish columns in this table.
        /// </summary>
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC001_Objekt = "Objekt";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Bezeichnung = "Bezeichnung";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text = "Stromkreis";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart = "Leitungsart";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz = "Leiteranzahl";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer = "Leiterquerschnitt";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter = "Charakteristik";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R = "R";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO = "RLO";
        /// <summary>
        /// "RISO" and "UISO" are unsuffixed single columns, the same texts as TT22 CC077 and CC088.
        /// </summary>
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO = "RISO";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U = "U";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO = "UISO";
        /// <summary>
        /// CC044_Bestanden is declared between CC011 and CC013. Its value "Bestanden" is a literal,
        /// so its place in the order affects nothing.
        /// </summary>
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden = "Bestanden";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC013_RCD_IN = "RCD In";
        public static String TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC014_RCD_IDN = "RCD Idn";

        //Tabelle '{TT59_Prot_Messwerte_METRISO_G1000PLUS_BM}'
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC000_Nr = "Nr.";
        /// <summary>
        /// TT60 shares "Nr.", "Objekt", "Stromkreis", the conductor columns and "Charakteristik"
        /// with TT59. It adds "Betriebsmittel" at CC003, and RLO is followed by four RISO columns.
        /// </summary>
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC001_Objekt = "Objekt";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC002_Text = "Stromkreis";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC003_Betriebsmittel = "Betriebsmittel";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC004_Leiterart = "Leitungsart";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC005_LeiterAnz = "Leiteranzahl";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC006_LeiterQuer = "Leiterquerschnitt";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC007_Charakter = "Charakteristik";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC008_RLO = "RLO";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC009_NPE = "RISO NPE";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC010_L1PE = "RISO L1PE";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC011_L2PE = "RISO L2PE";
        public static String TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC012_L3PE = "RISO L3PE";

        //Tabelle '{TT64_Prot_Messwerte_METRISO_3000}'
        public static String TT64_Prot_Messwerte_METRISO_3000_CC002_Text = "ESD";
        /// <summary>
        /// TT64 declares CC002_Text ("ESD") ahead of CC000 and CC001. Order only matters for the
        /// derived _Ueberschrift entries below, which read fields declared earlier.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element = "ESD Element";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement = "ESD Kontrollelement";
        /// <summary>
        /// CC002_Messart holds "Messart", the same text as CC013_Messart. CC022 builds on this
        /// field.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC002_Messart = "Messart";

        /// <summary>
        /// The five data columns CC003 to CC007 each get a heading column further down, formed by
        /// appending "_Ueberschrift".
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC003_MP = "MP";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert = "Messwert";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte = "Grenzwerte";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden = "Bestanden";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC007_Kommentar = "Kommentar";

        /// <summary>
        /// The heading for the control element is written out as a literal,
        /// "ESD_Kontrollelement_Ueberschrift". It is not built from CC001, whose value "ESD
        /// Kontrollelement" contains a space.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift = "ESD_Kontrollelement_Ueberschrift";
        /// <summary>
        /// Built from CC003, so the value is "MP" + "_Ueberschrift" = "MP_Ueberschrift". CC003 to
        /// CC007 must stay declared above CC009 to CC013. If one moved below, its heading would be
        /// built from null and come out as just "_Ueberschrift".
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC003_MP + "_Ueberschrift";
        /// <summary>
        /// Built the same way, giving "Messwert_Ueberschrift", "Grenzwerte_Ueberschrift",
        /// "Bestanden_Ueberschrift" and "Kommentar_Ueberschrift". Editing a base initialiser
        /// renames its heading too.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert + "_Ueberschrift";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte + "_Ueberschrift";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden + "_Ueberschrift";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC007_Kommentar + "_Ueberschrift";
        /// <summary>
        /// CC013 also numbers Kommentar_Ueberschrift above. This entry's value "Messart" equals
        /// CC002_Messart, so the two name one column wherever names are compared by value.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC013_Messart = "Messart";

        /// <summary>
        /// The Building group pairs each value with a literal heading: "Building", "T" and "H" with
        /// their "_Ueberschrift" forms. It ends with the flag column "Building_Visible".
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC014_Building = "Building";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift = "Building_Ueberschrift";
        /// <summary>
        /// "T" and "H" equal TT22 CC089 and CC090, so the same texts appear in both tables.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T = "T";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift = "T_Ueberschrift";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H = "H";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift = "H_Ueberschrift";
        public static String TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible = "Building_Visible";

        /// <summary>
        /// A literal heading, "ESD_Element_Ueberschrift". It is not derived from CC000, whose value
        /// "ESD Element" has a space.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift = "ESD_Element_Ueberschrift";
        /// <summary>
        /// Built from CC002_Messart, which is declared well above, so the value is "Messart" +
        /// "_Ueberschrift" = "Messart_Ueberschrift". Its base is CC002 rather than CC013, though
        /// the two hold the same text.
        /// </summary>
        public static String TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift = TT64_Prot_Messwerte_METRISO_3000_CC002_Messart + "_Ueberschrift";
    }
}
