/*
 * Holds the data records of a test application: MeasurementStep, Pruefobjekt, Raum, Gerät, Kunde,
 * Liegenschaft and Maschine all derive from Objekt, and each has a private Initialize that sets
 * the ObjektTypes tag and its own default field values. Every constructor calls Initialize first
 * and only then writes the identity values (Identnummer, Text, database ID), so the defaults never
 * overwrite arguments. Verification and Parameter stand alone: they hold one measured quantity
 * with its check result, or one selection-list value. Both turn themselves into aligned text
 * through the static StringFormater and offer a shallow Clone. Parameter.GetValue looks up a value
 * in a Messung's ParameterList.
 */
using System;
using System.Linq;
using QuariRo.Contracts.Enums;
using log4net;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
  //--------------------------------------------------------------------------------------
  /// <summary>
  /// Kapselt einen Meßschritt einer Messung 
  /// </summary>
  public class MeasurementStep : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

    /// <summary>
    /// All step data is plain string text, Nr and Dauer included, so nothing here parses numbers or
    /// durations. The parameterless constructor leaves every one of these as an empty string, not
    /// null.
    /// </summary>
    public string Erfolgreich { get; set; }
    public string Zubehoer { get; set; }
    public string Funktion { get; set; }
    public string Nr { get; set; }
    public string Dauer { get; set; }
    public string StepType { get; set; }
    public string MeasurementType { get; set; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public MeasurementStep()
    {
      this.Initialize();
    }

    /// <summary>
    /// Identnummer and Text are written through the base properties after Initialize has run, so
    /// the empty defaults set there do not replace the given values.
    /// </summary>
    public MeasurementStep(string ident, string text)
    {
      this.Initialize();

      base.Identnummer = ident;
      base.Text = text;
    }

    /// <summary>
    /// Positional order matters: txt and comment go into the base Text and Bemerkung and sit
    /// between dauer and stepType, so swapping arguments silently fills the wrong fields.
    /// Identnummer is not set by this constructor.
    /// </summary>
    public MeasurementStep(string erfolgreich, string zubehoer, string funktion, string nr, string dauer, string txt, string comment, string stepType, string measurementType)
    {
      this.Initialize();
      this.Erfolgreich = erfolgreich;
      this.Zubehoer = zubehoer;
      this.Funktion = funktion;
      this.Nr = nr;
      this.Dauer = dauer;
      base.Text = txt;
      base.Bemerkung = comment;
      this.StepType = stepType;
      this.MeasurementType = measurementType;
    }

    /// <summary>
    /// Stamps the object as ObjektTypes.MeasurementStep and blanks every step field plus the base
    /// Text and Bemerkung. Each constructor calls it first, so any values assigned afterwards take
    /// precedence.
    /// </summary>
    private void Initialize()
    {
      base.myType = ObjektTypes.MeasurementStep;
      this.Erfolgreich = string.Empty;
      this.Zubehoer = string.Empty;
      this.Funktion = string.Empty;
      this.Nr = string.Empty;
      this.Dauer = string.Empty;
      base.Text = string.Empty;
      base.Bemerkung = string.Empty;
      this.StepType = string.Empty;
      this.MeasurementType = string.Empty;
    }
  }


  //--------------------------------------------------------------------------------------
  /// <summary>
  /// Implementiert die Datenstruktur, die alle die Meß-/Prüfobjekt betreffenden Informationen beinhaltet.
  /// Verwendet im ModulView 
  /// </summary>
  public class Pruefobjekt : Objekt
  {
    /// <summary>
    /// Like the other AnzahlObjekte counters in this file, it is a public static that starts at 0,
    /// is shared by all instances of its class, and is not changed by any code shown here.
    /// </summary>
    public static int AnzahlObjekte = 0;
    public string Typ { get; set; }
    public string Hersteller { get; set; }
    public string SerialNo { get; set; }
    public string CostCenter { get; set; }
    public string Department { get; set; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Pruefobjekt()
    {
      this.Initialize();
    }


    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    public Pruefobjekt(string identnummer, string text)
    {
      // Unlike MeasurementStep, the identity values go straight into the protected base fields.
      // They are still written after Initialize so the type tag is set first and nothing resets
      // them.
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Pruefobjekt(string identnummer, string text, int databaseID)
    {
      // Same as the two-argument constructor, plus the database ID. The two-argument form never
      // assigns myDatabaseID, so that field keeps whatever the base class starts with.
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }


    /// <summary>
    /// Initialisierung der Basisklasse
    /// </summary>
    private void Initialize()
    {
      // Only the type tag is set here. Typ, Hersteller, SerialNo, CostCenter and Department keep
      // the C# default of null until assigned, whereas Raum and Gerät start their strings as
      // empty.
      myType = ObjektTypes.Pruefobjekt;
    }
  }

  //--------------------------------------------------------------------------------------

  /// <summary>
  /// Implementiert die Datenstruktur, die alle den zu prüfenden Raum betreffenden Informationen beinhaltet
  /// </summary>
  public class Raum : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

   #region Datenstruktur
    private string myLänge;
    /// <summary>
    /// Dimensions, areas and volumes are all stored as strings exactly as entered. No code here
    /// computes areas or volumes from Länge, Breite and Höhe, or checks that they fit together.
    /// </summary>
    public string Länge
    {
      get { return myLänge; }
      set { myLänge = value; }
    }
    
    private string myBreite;
    public string Breite
    {
      get { return myBreite; }
      set { myBreite = value; }
    }

    private string myHöhe;
    public string Höhe
    {
      get { return myHöhe; }
      set { myHöhe = value; }
    }

    private string myBodenflächeBrutto;
    public string BodenflächeBrutto
    {
      get { return myBodenflächeBrutto; }
      set { myBodenflächeBrutto = value; }
    }

    private string myBodenflächeNetto;
    public string BodenflächeNetto
    {
      get { return myBodenflächeNetto; }
      set { myBodenflächeNetto = value; }
    }

    private string myRauminhaltBrutto;
    public string RauminhaltBrutto
    {
      get { return myRauminhaltBrutto; }
      set { myRauminhaltBrutto = value; }
    }

    private string myRauminhaltNetto;
    public string RauminhaltNetto
    {
      get { return myRauminhaltNetto; }
      set { myRauminhaltNetto = value; }
    }

    private string myBodenbelagArt;
    public string BodenbelagArt
    {
      get { return myBodenbelagArt; }
      set { myBodenbelagArt = value; }
    }

    private string myBodenbelagHersteller;
    public string BodenbelagHersteller
    {
      get { return myBodenbelagHersteller; }
      set { myBodenbelagHersteller = value; }
    }

    private string myBodenbelagKennung;
    public string BodenbelagKennung
    {
      get { return myBodenbelagKennung; }
      set { myBodenbelagKennung = value; }
    }

    private string myBodenbelagFarbe;
    public string BodenbelagFarbe
    {
      get { return myBodenbelagFarbe; }
      set { myBodenbelagFarbe = value; }
    }

    #endregion

    #region Konstruktoren
    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    public Raum()
    {
      this.Initialize();
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    public Raum(string identnummer, string text)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Raum(string identnummer, string text, int databaseID)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }
    #endregion

    /// <summary>
    /// Tags the room as ObjektTypes.Room and sets each room field to an empty string. The
    /// constructors call it before writing identity values, so those values survive.
    /// </summary>
    private void Initialize()
    {
      myType = ObjektTypes.Room;
      myBodenbelagArt = string.Empty;
      myBodenbelagFarbe = string.Empty;
      myBodenbelagHersteller = string.Empty;
      myBodenbelagKennung = string.Empty;
      myBodenflächeBrutto = string.Empty;
      myBodenflächeNetto = string.Empty;
      myBreite = string.Empty;
      myHöhe = string.Empty;
      myLänge = string.Empty;
      myRauminhaltBrutto = string.Empty;
      myRauminhaltNetto = string.Empty;
    }
  }

  //--------------------------------------------------------------------------------------
  /// <summary>
  /// Implementiert die Datenstruktur, die alle das zu prüfende Gerät betreffenden Informationen beinhaltet
  /// </summary>
  public class Gerät : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

    #region Datenstruktur
    private string myHersteller;
    public string Hersteller
    {
      get { return myHersteller; }
      set { myHersteller = value; }
    }

    private string myModellTyp;
    public string ModellTyp
    {
      get { return myModellTyp; }
      set { myModellTyp = value; }
    }

    private string mySeriennummer;
    public string Seriennummer
    {
      get { return mySeriennummer; }
      set { mySeriennummer = value; }
    }

    private string myBaujahr;
    public string Baujahr
    {
      get { return myBaujahr; }
      set { myBaujahr = value; }
    }

    private string mySchutzklasse;
    public string Schutzklasse
    {
      get { return mySchutzklasse; }
      set { mySchutzklasse = value; }
    }

    private string myUN;
    public string UN
    {
      get { return myUN; }
      set { myUN = value; }
    }

    private string myIN;
    public string IN
    {
      get { return myIN; }
      set { myIN = value; }
    }

    private string myWN;
    public string WN
    {
      get { return myWN; }
      set { myWN = value; }
    }

    private string myLeistungsfaktor;
    public string Leistungsfaktor
    {
      get { return myLeistungsfaktor; }
      set { myLeistungsfaktor = value; }
    }

    private string myBerührbareTeilTyp;
    public string BerührbareTeilTyp
    {
      get { return myBerührbareTeilTyp; }
      set { myBerührbareTeilTyp = value; }
    }

    private string myAnwendungsTeil;
    public string AnwendungsTeil
    {
      get { return myAnwendungsTeil; }
      set { myAnwendungsTeil = value; }
    }

    private string myFTZNummer;
    public string FTZNummer
    {
      get { return myFTZNummer; }
      set { myFTZNummer = value; }
    }

    private string myNetzanschlussTyp;
    public string NetzanschlussTyp
    {
      get { return myNetzanschlussTyp; }
      set { myNetzanschlussTyp = value; }
    }

    private string myZubehör;
    public string Zubehör
    {
      get { return myZubehör; }
      set { myZubehör = value; }
    }

    private string myKennzeichen;
    public string Kennzeichen
    {
      get { return myKennzeichen; }
      set { myKennzeichen = value; }
    }

    private string myKostenstelle;
    public string Kostenstelle
    {
      get { return myKostenstelle; }
      set { myKostenstelle = value; }
    }

    #endregion

    #region Konstruktoren (bei allen nur Aufruf der Basisklasse)
    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    public Gerät()
    {
      this.Initialize();
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    public Gerät(string identnummer, string text)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Gerät(string identnummer, string text, int databaseID)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }
    #endregion

    /// <summary>
    /// Unlike the other Initialize methods, this one also resets myIdentnummer, myText and
    /// myDatabaseID. That makes the constructors' order essential. For new Gerät("A1", "Pumpe", 7),
    /// Initialize first sets "", "" and 0, then the constructor writes "A1", "Pumpe" and 7.
    /// Reversing the order would leave an unnamed device with ID 0.
    /// </summary>
    private void Initialize()
    {
      myIdentnummer = string.Empty;
      myText = string.Empty;
      myDatabaseID = 0;

      // The object type is fixed here and never taken from a parameter, so every Gerät reports
      // itself as ObjektTypes.Device.
      myType = ObjektTypes.Device;

      // Each device string and the base Bemerkung start as empty text, so a freshly constructed
      // Gerät can be displayed or compared without null checks on these properties.
      myHersteller = string.Empty;
      myModellTyp = string.Empty;
      myBaujahr = string.Empty;
      mySeriennummer = string.Empty;
      myBaujahr = string.Empty;
      mySchutzklasse = string.Empty;
      myUN = string.Empty;
      myIN = string.Empty;
      myWN = string.Empty;
      myLeistungsfaktor = string.Empty;
      myBerührbareTeilTyp = string.Empty;
      myAnwendungsTeil = string.Empty;
      myFTZNummer = string.Empty;
      myNetzanschlussTyp = string.Empty;
      myZubehör = string.Empty;
      myBemerkung = string.Empty;
      myKennzeichen = string.Empty;
      myKostenstelle = string.Empty;
      myBemerkung = string.Empty;
    }
  }

  //--------------------------------------------------------------------------------------

  /// <summary>
  /// Implementiert die Datenstruktur, die alle den Kunden betreffenden Informationen beinhaltet
  /// </summary>
  public class Kunde : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

    // Datenstruktur
    protected CustomerType myArt;
    /// <summary>
    /// Stores the customer kind. Initialize sets it to CustomerType.Company, so a new Kunde counts
    /// as a company until Art is changed.
    /// </summary>
    public CustomerType Art
    {
      get { return myArt; }
      set { myArt = value; }
    }

    protected string myTitel;
    public string Titel
    {
      get { return myTitel; }
      set { myTitel = value; }
    }

    protected string myAnrede;
    public string Anrede
    {
      get { return myAnrede; }
      set { myAnrede = value; }
    }

    protected string myVorname;
    
    public string Vorname
    {
      get { return myVorname; }
      set { myVorname = value; }
    }

    protected string myNachname;
    
    public string Nachname
    {
      get { return myNachname; }
      set { myNachname = value; }
    }

    protected string myAnschrift;
    public string Anschrift
    {
      get { return myAnschrift; }
      set { myAnschrift = value; }
    }

    protected string myPostleitzahl;
    public string Postleitzahl
    {
      get { return myPostleitzahl; }
      set { myPostleitzahl = value; }
    }

    protected string myOrt;
    public string Ort
    {
      get { return myOrt; }
      set { myOrt = value; }
    }

    protected string myLand;
    public string Land
    {
      get { return myLand; }
      set { myLand = value; }
    }

    protected string myTelefon;
    public string Telefon
    {
      get { return myTelefon; }
      set { myTelefon = value; }
    }

    protected string myMobile;
    
    public string Mobile
    {
      get { return myMobile; }
      set { myMobile = value; }
    }

    protected string myFax;
    public string Fax
    {
      get { return myFax; }
      set { myFax = value; }
    }

    protected string myEMail;
    public string EMail
    {
      get { return myEMail; }
      set { myEMail = value; }
    }

    protected string myHomepage;
    public string Homepage
    {
      get { return myHomepage; }
      set { myHomepage = value; }
    }

    protected string myKostenstelle;
    public string Kostenstelle
    {
      get { return myKostenstelle; }
      set { myKostenstelle = value; }
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    public Kunde()
    {
      this.Initialize();
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="ID_Kunde">Kundeidentnummer</param>
    /// <param name="Bez_Kunde">Kundetext</param>
    public Kunde(string ID_Kunde, string Bez_Kunde)
    {
      // ID_Kunde and Bez_Kunde map to the base Identnummer and Text. They are written after
      // Initialize, matching the order in the other classes.
      this.Initialize();

      myIdentnummer = ID_Kunde;
      myText = Bez_Kunde;
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Kunde(string identnummer, string text, int databaseID)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }

    /// <summary>
    /// Tags the object as ObjektTypes.Customer, defaults Art to Company, and blanks the name,
    /// address and contact strings listed below.
    /// </summary>
    private void Initialize()
    {
      myType = ObjektTypes.Customer;
      myAnschrift = string.Empty;
      myAnrede = string.Empty;
      myArt = CustomerType.Company;
      myFax = string.Empty;
      myHomepage = string.Empty;
      myKostenstelle = string.Empty;
      myMobile = string.Empty;
      myNachname = string.Empty;
      myOrt = string.Empty;
      myPostleitzahl = string.Empty;
      myTelefon = string.Empty;
      myTitel = string.Empty;
      myVorname = string.Empty;
    }
  }

  //--------------------------------------------------------------------------------------

  /// <summary>
  /// Implementiert die Datenstruktur, die alle die zu prüfende Liegenschaft betreffenden Informationen beinhaltet
  /// </summary>
  public class Liegenschaft : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

    // Datenstruktur
    #region

    private string myAdresse;
    /// <summary>
    /// Address and area data are free text. Flaeche is a string, so any unit or number format a
    /// caller enters is kept unchanged.
    /// </summary>
    public string Adresse
    {
      get { return myAdresse; }
      set { myAdresse = value; }
    }

    private string myPLZ;
    public string PLZ
    {
      get { return myPLZ; }
      set { myPLZ = value; }
    }

    private string myOrt;
    public string Ort
    {
      get { return myOrt; }
      set { myOrt = value; }
    }

    private string myLand;
    public string Land
    {
      get { return myLand; }
      set { myLand = value; }
    }

    private string myFlaeche;
    public string Flaeche
    {
      get { return myFlaeche; }
      set { myFlaeche = value; }
    }

    #endregion

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    public Liegenschaft()
    {
      this.Initialize();
    }

    #region


    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    public Liegenschaft(string identnummer, string text)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
    }

    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Liegenschaft(string identnummer, string text, int databaseID)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }
    #endregion

    private void Initialize()
    {
      // Tags the object as ObjektTypes.Property and empties the five address and area fields. The
      // constructors then add identity values on top.
      myType = ObjektTypes.Property;
      myAdresse = string.Empty;
      myFlaeche = string.Empty;
      myLand = string.Empty;
      myOrt = string.Empty;
      myPLZ = string.Empty;
    }
  }

  //--------------------------------------------------------------------------------------

  /// <summary>
  /// Implementiert die Datenstruktur, 
  /// die alle die zu prüfende Maschine betreffenden Informationen beinhaltet 
  /// (ASS when plugged in)
  /// </summary>
  public class Maschine : Objekt
  {
    /// <summary>
    /// Verwendet im ModulView 
    /// </summary>
    public static int AnzahlObjekte = 0;

    // Datenstruktur
    #region Properties
    private string myIN;
    public string IN
    {
      get { return myIN; }
      set { myIN = value; }
    }

    private string myCharakteristik;
    public string Charakteristik
    {
      get { return myCharakteristik; }
      set { myCharakteristik = value; }
    }

    private string myAderanzahl;
    public string Aderanzahl
    {
      get { return myAderanzahl; }
      set { myAderanzahl = value; }
    }

    private string myLeiterquerschnitt;
    public string Leiterquerschnitt
    {
      get { return myLeiterquerschnitt; }
      set { myLeiterquerschnitt = value; }
    }

    private string myLeitungsart;
    public string Leitungsart
    {
      get { return myLeitungsart; }
      set { myLeitungsart = value; }
    }
    #endregion


    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    public Maschine()
    {
      this.Initialize();
    }

    #region Konstruktoren
    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    public Maschine(string identnummer, string text)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
    }


    /// <summary>
    /// Konstruktor mit Initialisierung der Basisklasse
    /// </summary>
    /// <param name="identnummer">Identnummer</param>
    /// <param name="text">Text</param>
    /// <param name="databaseID">Datenbank ID</param>
    public Maschine(string identnummer, string text, int databaseID)
    {
      this.Initialize();
      myIdentnummer = identnummer;
      myText = text;
      myDatabaseID = databaseID;
    }
    #endregion

    private void Initialize()
    {
      myType = ObjektTypes.Machine;

      // Unlike every other type in this file, a new Maschine starts with preset non-empty texts
      // for its five fields instead of empty strings. Because the constructors only overwrite the
      // identity fields, these presets stay until a caller assigns new values.
      myCharakteristik = "B/L";
      myAderanzahl = "3";
      myIN = "16A";
      myLeitungsart = "NYM-J";
      myLeiterquerschnitt = "1,5";
    }
  }

  //--------------------------------------------------------------------------------------
  /// <summary>
  /// Implementiert die Datenstruktur, 
  /// die im Einzelfall durchzuführende Messungen (DGUV A3, IEC60974-4) betreffenden Informationen beinhaltet
  /// </summary>
  public class Verification
  {
    /// <summary>
    /// log4net messaging
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Verification));

    #region Properties
    /// <summary>
    /// The constructor sets VariableID to MessGrößenID.NO_VARIABLE_ID, the texts to empty and
    /// Erfolgreich to false. A fresh Verification therefore reads as not passed until a result is
    /// stored.
    /// </summary>
    public MessGrößenID VariableID { get; set; }
    public string Variable { get; set; }
    public string Value { get; set; }
    public string Sollwert { get; set; }
    public bool Erfolgreich { get; set; }
    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Verification()
    {
      this.Erfolgreich = false;
      this.Sollwert = "";
      this.Value = "";
      this.Variable = "";
      this.VariableID = MessGrößenID.NO_VARIABLE_ID;
    }

    /// <summary>
    /// Liefert Meßgröße, Wert, Sollwert und Ergebnis als formatierten Text
    /// </summary>
    /// <returns></returns>
    public string ToString()
    {
      // Builds four labelled lines: measured quantity, value, setpoint and passed. Labels come
      // from Properties.Resources, so the output language follows the resource set in use.
      string retVal = "";
      string yesNo = "";

      // The static StringFormater settings are assigned right before the TextAlign calls. The
      // labels are then padded with left alignment, 25 characters and a space fill, whatever other
      // code set on the shared formatter before.
      StringFormater.Alignment = Alignment.Left;
      StringFormater.AnzahlGesamtZeichen = 25;
      StringFormater.Füllzeichen = " ";

      // The bool result is turned into the localized YES or NO resource text, not "True" or
      // "False".
      if (Erfolgreich)
      {
        yesNo = Properties.Resources.YES;
      }
      else
      {
        yesNo = Properties.Resources.NO;
      }

      // Each line is the padded label, then ": ", the raw property text and Environment.NewLine;
      // the last line ends with a newline too. For example, Variable "R", Value "0.2", Sollwert
      // "0.3" and Erfolgreich false give four lines, the last being the padded PASSED label
      // followed by ": " and the NO text.
      retVal += StringFormater.TextAlign(Properties.Resources.MEASURED_QUANTITY) + ": " + Variable + System.Environment.NewLine;
      retVal += StringFormater.TextAlign(Properties.Resources.VALUE) + ": " + Value + System.Environment.NewLine;
      retVal += StringFormater.TextAlign(Properties.Resources.SETPOINT) + ": " + Sollwert + System.Environment.NewLine;
      retVal += StringFormater.TextAlign(Properties.Resources.PASSED) + ": " + yesNo + System.Environment.NewLine;

      return retVal;
    }

    public object Clone()
    {
      // MemberwiseClone makes a shallow copy, so assigning new values to the clone's properties
      // leaves the original untouched. The result is typed as object, so callers cast it back to
      // Verification.
      Verification clonedObject = (Verification)this.MemberwiseClone();

      return clonedObject;
    }
  }

  //--------------------------------------------------------------------------------------
  /// <summary>
  /// Implementiert die Datenstruktur, 
  /// die im Einzelfall durchzuführende Messungen (DGUV A3, IEC60974-4) betreffenden Informationen beinhaltet
  /// </summary>
  public class Parameter
  {
    /// <summary>
    /// log4net messaging
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Parameter));

    #region Properties
    public AWLListe SelectionlistTypeID { get; set; }
    public string Selectionlist { get; set; }
    public string Value { get; set; }
    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Parameter()
    {
      // Defaults: empty texts and AWLListe.AWL_NO_ID as the list ID, so a parameterless Parameter
      // matches no real selection-list entry by ID.
      Selectionlist = string.Empty;
      SelectionlistTypeID = AWLListe.AWL_NO_ID;
      Value = string.Empty;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="selectionlist"></param>
    /// <param name="value"></param>
    /// <param name="awlID"></param>
    public Parameter(string selectionlist, string value, AWLListe awlID)
    {
      // Arguments are stored as given with no empty-string defaults, so a null selectionlist or
      // value stays null here.
      this.Selectionlist = selectionlist;
      this.Value = value;
      SelectionlistTypeID = awlID;
    }


    public string ToString()
    {
      string retVal = "";

      // Same static formatter settings as Verification.ToString, set again so this single line is
      // padded the same way however the formatter was last configured.
      StringFormater.Alignment = Alignment.Left;
      StringFormater.AnzahlGesamtZeichen = 25;
      StringFormater.Füllzeichen = " ";

      // Produces one line, padded Selectionlist text followed by ": ", the value and a newline.
      retVal += StringFormater.TextAlign(Selectionlist) + ": " + Value + System.Environment.NewLine;

      return retVal;
    }

    /// <summary>
    /// ermittelt einen zu einem bestimmten Parameter zugehörigen Wert 
    /// (zum Beispiel Schuzlkasse, Leistung, Stromstärke,...)
    /// </summary>
    /// <param name="messung"></param>
    /// <param name="awlText"></param>
    /// <returns></returns>
    public static string GetValue(Messung messung, string awlText)
    {
      // First pass: compares the ToString text of each parameter's SelectionlistTypeID with
      // awlText and takes only the first match's Value. The break stops after one match even if
      // later entries also fit. When the list has entries, awlText must not be null, because the
      // comparison calls ToString on it.
      string retVal = "";
      foreach (Parameter p in messung.ParameterList.Where(pm => pm.SelectionlistTypeID.ToString() == awlText.ToString()))
      {
        retVal = p.Value;
        break;
      }

      // The fallback runs when the first pass found nothing, and also when the first match's Value
      // is empty or whitespace. It then matches awlText against the Selectionlist display text
      // instead. For example, with awlText "AWL_NO_ID", a default-constructed Parameter matches by
      // ID but has an empty Value, so the second pass searches for a Selectionlist equal to
      // "AWL_NO_ID".
      if (string.IsNullOrWhiteSpace(retVal))
      {
        foreach (Parameter p in messung.ParameterList.Where(pm => pm.Selectionlist.ToString() == awlText.ToString()))
        {
          retVal = p.Value;
          break;
        }
      }
      // Returns "" when neither pass finds a match. If the second pass does match, its Value is
      // returned as is, even when empty.
      return retVal;
    }

    public object Clone()
    {
      // Shallow copy as in Verification.Clone. The properties are strings and the list ID, so
      // reassigning them on the clone does not affect the original. The result must be cast back
      // to Parameter.
      Parameter clonedObject = (Parameter)this.MemberwiseClone();

      return clonedObject;
    }
  }
}
