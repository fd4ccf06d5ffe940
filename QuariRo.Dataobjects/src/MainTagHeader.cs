/*
 * Holds a configuration tree as plain data objects. Config is the root: it inherits five header
 * strings and owns profiles, cultures, regions, system settings and hardware, each created in its
 * constructor. The list types keep entries in an untyped ArrayList and provide Add and Get, and
 * Get returns a new default object for an out-of-range index instead of null. Profile keeps one
 * digit string per object type, sized to the number of ObjektTypes names and padded with '0' when
 * a string is assigned. GetSettings and GetLogic read those strings, and Profiles.GetDefault
 * builds the starting profile list that Config uses. Failures in Profile and Profiles are logged
 * through log4net and then rethrown.
 */
using System;
using System.Collections;


using log4net;
using log4net.Config;

namespace QuariRo.Dataobjects
{
    #region XML - Config
    /// <summary>
    /// Base of Config holding five header strings. Each starts as an empty string rather than null,
    /// so callers can read them without null checks until a setter assigns null.
    /// </summary>
    public class MainTagHeader
    {
        protected string myVersion;
        public string Version
        {
            set { this.myVersion = value; }
            get { return this.myVersion; }
        }

        protected string myLevel;
        public string Level
        {
            set { this.myLevel = value; }
            get { return this.myLevel; }
        }

        protected string mySize;
        public string Size
        {
            set { this.mySize = value; }
            get { return this.mySize; }
        }

        protected string myLanguage;
        public string Language
        {
            set { this.myLanguage = value; }
            get { return this.myLanguage; }
        }

        protected string myCountry;
        public string Country
        {
            set { this.myCountry = value; }
            get { return this.myCountry; }
        }

        public MainTagHeader()
        {
            myCountry   = "";
            myLanguage  = "";
            myLevel     = "";
            mySize      = "";
            myVersion   = "";
        }
    }

    /// <summary>
    /// Root of the configuration tree. It adds the profile list, cultures, regions, system and
    /// hardware sections to the inherited header values, and the constructor creates all of them so
    /// none starts as null.
    /// </summary>
    public class Config : MainTagHeader
    {
        private Profiles myProfiles;
        public Profiles Profiles
        {
            set { this.myProfiles = value; }
            get { return this.myProfiles; }
        }
        private Cultures myCultures;
        public Cultures Cultures
        {
            set { this.myCultures = value; }
            get { return this.myCultures; }
        }
        private Regions myRegions;
        public Regions Regions
        {
            set { this.myRegions = value; }
            get { return this.myRegions; }
        }
        private QuariRo.Dataobjects.GMSystem mySystem;
        /// <summary>
        /// Inside Config the simple name System resolves to this property, so any reference to the
        /// System namespace within this class has to be qualified, for example with global::.
        /// </summary>
        public QuariRo.Dataobjects.GMSystem System
        {

            set { this.mySystem = value; }
            get { return this.mySystem; }
        }
        private Hardware myHardware;
        public Hardware Hardware
        {
            set { this.myHardware = value; }
            get { return this.myHardware; }
        }

        /// <summary>
        /// Profiles comes from Profiles.GetDefault, so every new Config already holds the default
        /// profile list while the other sections start empty. GetDefault builds several Profile
        /// objects, each of which counts the ObjektTypes names. An exception there is logged and
        /// rethrown, so this constructor fails with it.
        /// </summary>
        public Config()
        {
            myProfiles = Dataobjects.Profiles.GetDefault();
            myCultures = new Cultures();
            myHardware = new Hardware();
            myRegions = new Regions();
            mySystem = new GMSystem();
        }
    }

    /// <summary>
    /// One culture entry with identifier, language and country, all stored as strings that start
    /// empty.
    /// </summary>
    public class Culture
    {
        protected string myID;
        public string ID
        {
            set { this.myID = value; }
            get { return this.myID; }
        }
        protected string myLanguage;
        public string Language
        {
            set { this.myLanguage = value; }
            get { return this.myLanguage; }
        }
        protected string myCountry;
        public string Country
        {
            set { this.myCountry = value; }
            get { return this.myCountry; }
        }
        public Culture()
        {
            myID         = "";
            myLanguage   = "";
            myCountry    = "";
        }
    }

    /// <summary>
    /// Base for entries that carry an identifier and a text, both kept as strings and starting
    /// empty. Board, Profile and Region extend it directly, and ID_TXT_INFO adds an Info string on
    /// top.
    /// </summary>
    public class ID_TXT
    {
        protected string myID;
        public string ID
        {
            set { this.myID = value; }
            get { return this.myID; }
        }
        protected string myTXT;
        public string TXT
        {
            set { this.myTXT = value; }
            get { return this.myTXT; }
        }

        public ID_TXT()
        {
            myID        = "";
            myTXT       = "";
        }
    }

    public class ID_TXT_INFO : ID_TXT
    {
        protected string myInfo;
        public string Info
        {
            set { this.myInfo = value; }
            get { return this.myInfo; }
        }

        public ID_TXT_INFO()
        {
            myInfo      = string.Empty; 
        }
    }

    /// <summary>
    /// Adds a count and two positions to ID_TXT_INFO. The three ints start at 0 and are plain
    /// values: nothing here checks them against a subclass's list or updates them when entries are
    /// added, so whoever sets them keeps them consistent.
    /// </summary>
    public class IndexTags : ID_TXT_INFO
    {
        protected int myCount;
        public int Count
        {
            set { this.myCount = value; }
            get { return this.myCount; }
        }

        protected int mySelectedIndex;
        public int SelectedIndex
        {
            set { this.mySelectedIndex = value; }
            get { return this.mySelectedIndex; }
        }

        protected int myDefaultIndex;
        public int DefaultIndex
        {
            set { this.myDefaultIndex = value; }
            get { return this.myDefaultIndex; }
        }

        public IndexTags()
        {
            myCount = 0;
            myDefaultIndex = 0;
            mySelectedIndex = 0;
        }
    }

    /// <summary>
    /// Ordered list of Culture objects in an untyped ArrayList. The list itself is exposed and
    /// replaceable through CultureAL, so entries can also arrive without going through Add.
    /// </summary>
    public class Cultures : IndexTags
    {
        private ArrayList myCultureAL;
        public ArrayList CultureAL
        {
            set { this.myCultureAL = value; }
            get { return this.myCultureAL; }
        }
        public Cultures()
        {
            myCultureAL     = new ArrayList();
        }
        /// <summary>
        /// Appends without checking for null or duplicates and leaves the inherited Count
        /// unchanged.
        /// </summary>
        public void Add(Culture culture)
        {
            myCultureAL.Add(culture);
        }
        /// <summary>
        /// Both ends are checked. For a list of 3, indices 0 to 2 return the stored entry, while -1
        /// or 3 return a new empty Culture that is not added to the list. The cast throws
        /// InvalidCastException if a non-Culture object was placed in the list through CultureAL.
        /// </summary>
        public Culture Get(int index)
        {
            if (index < myCultureAL.Count && index >= 0)
            {
                return (Culture)myCultureAL[index];
            }
            return new Culture();
        }
    }

    /// <summary>
    /// Display data kept entirely as strings, including width and height, so no numeric parsing or
    /// range check happens here.
    /// </summary>
    public class Display
    {
        private string myManufacturer;
        public string Manufacturer
        {
            set { this.myManufacturer = value; }
            get { return this.myManufacturer; }
        }
        private string myWidth;
        public string Width
        {
            set { this.myWidth = value; }
            get { return this.myWidth; }
        }
        private string myHeight;
        public string Height
        {
            set { this.myHeight = value; }
            get { return this.myHeight; }
        }

        public Display()
        {
            myHeight        = "";
            myWidth         = "";
            myManufacturer  = "";
        }
    }

    /// <summary>
    /// One board entry. Besides the inherited identifier and text it stores processor, firmware,
    /// hardware and four date values, all as strings initialized to empty, with no date format
    /// imposed.
    /// </summary>
    public class Board : ID_TXT
    {
        private string myProcessor;
        public string Processor
        {
            set { this.myProcessor = value; }
            get { return this.myProcessor; }
        }
        private string myFirmware;
        public string Firmware
        {
            set { this.myFirmware = value; }
            get { return this.myFirmware; }
        }
        private string myHardware;
        public string Hardware
        {
            set { this.myHardware = value; }
            get { return this.myHardware; }
        }
        private string myProductionDate;
        public string ProductionDate
        {
            set { this.myProductionDate = value; }
            get { return this.myProductionDate; }
        }
        private string myCalibdateDate;
        public string CalibdateDate
        {
            set { this.myCalibdateDate = value; }
            get { return this.myCalibdateDate; }
        }
        private string myRecalibdateDate;
        public string RecalibdateDate
        {
            set { this.myRecalibdateDate = value; }
            get { return this.myRecalibdateDate; }
        }
        private string myAdjustmentDate;
        public string AdjustmentDate
        {
            set { this.myAdjustmentDate = value; }
            get { return this.myAdjustmentDate; }
        }

        public Board()
        {
            myAdjustmentDate = "";
            myCalibdateDate = "";
            myFirmware      = "";
            myHardware      = "";
            myProcessor     = "";
            myProductionDate = "";
            myRecalibdateDate = "";
        }
    }

    /// <summary>
    /// List of Board objects. It derives from ID_TXT_INFO rather than IndexTags, so this Count is
    /// its own field; it starts at 0 and Add never changes it.
    /// </summary>
    public class Boards : ID_TXT_INFO
    {
        private int myCount;
        public int Count
        {
            set { this.myCount = value; }
            get { return this.myCount; }
        }

        private ArrayList myBoardsAL;
        public ArrayList BoardsAL
        {
            set { this.myBoardsAL = value; }
            get { return this.myBoardsAL; }
        }


        public Boards()
        {
            myCount    = 0;
            myBoardsAL = new ArrayList();
        }

        /// <summary>
        /// Appends as given; no null or duplicate check is made and Count stays as it was.
        /// </summary>
        public void Add(Board board)
        {
            myBoardsAL.Add(board);
        }
        /// <summary>
        /// Returns the board at a list position. A negative index or one at least the list length
        /// yields a new empty Board that is not stored.
        /// </summary>
        public Board Get(int index)
        {
            if (index < myBoardsAL.Count && index >= 0)
            {
                return (Board)myBoardsAL[index];
            }
            return new Board();
        }
    }

    /// <summary>
    /// Groups the board list and the display data. The constructor creates both, so a new Hardware
    /// never has a null section.
    /// </summary>
    public class Hardware
    {
        private Boards myBoards;
        public Boards Boards
        {
            set { this.myBoards = value; }
            get { return this.myBoards; }
        }
        private Display myDisplay;
        public Display Display
        {
            set { this.myDisplay = value; }
            get { return this.myDisplay; }
        }
        public Hardware() 
        {
            myBoards = new Boards();
            myDisplay = new Display();
        }
    }

    /// <summary>
    /// Settings of one profile, one string per object type. Each string holds one character per
    /// ObjektTypes name and starts as all '0'. GetSettings returns the string for a type,
    /// optionally cut to a length, and GetLogic tests whether the position belonging to a second
    /// type holds '1'.
    /// </summary>
    public class Profile : ID_TXT
    {
        /// <summary>
        /// One logger shared by all Profile instances; every caught exception below goes to it
        /// before being rethrown.
        /// </summary>
        private readonly static ILog log = LogManager.GetLogger(typeof(Profile));

        /// <summary>
        /// Target length for FillSettingString. Initialize sets it to the number of ObjektTypes
        /// names. Setting it later through AnzahlObjekte does not resize strings already stored;
        /// only strings assigned afterwards are padded to the new length.
        /// </summary>
        protected int myAnzahlObjekte;
        public  int AnzahlObjekte
        {
            set { this.myAnzahlObjekte = value; }
            get { return this.myAnzahlObjekte; }
        }
        protected string myRoot;
        public string Root
        {
            // Every settings setter passes its value through FillSettingString, so a short string
            // is padded on the right with '0' to AnzahlObjekte characters. A null value makes
            // FillSettingString throw, and the field then keeps its previous value.
            set { this.myRoot = FillSettingString(value); }
            get { return this.myRoot; }
        }
        protected string myKunde;
        public string Kunde
        {
            set { this.myKunde = FillSettingString(value); }
            get { return this.myKunde; }
        }
        protected string myLiegenschaft;
        public string Liegenschaft
        {
            set { this.myLiegenschaft = FillSettingString(value); }
            get { return this.myLiegenschaft; }
        }
        protected string myGebäude;
        public string Gebäude
        {
            set { this.myGebäude = FillSettingString(value); }
            get { return this.myGebäude; }
        }
        protected string myEbene;
        public string Ebene
        {
            set { this.myEbene = FillSettingString(value); }
            get { return this.myEbene; }
        }
        protected string myRaum;
        public string Raum
        {
            set { this.myRaum = FillSettingString(value); }
            get { return this.myRaum; }
        }
        protected string myVerteiler;
        public string Verteiler
        {
            set { this.myVerteiler = FillSettingString(value); }
            get { return this.myVerteiler; }
        }
        protected string myRCD;
        public string RCD
        {
            set { this.myRCD = FillSettingString(value); }
            get { return this.myRCD; }
        }
        protected string myStromkreis;
        public string Stromkreis
        {
            set { this.myStromkreis = FillSettingString(value); }
            get { return this.myStromkreis; }
        }
        protected string myMessung;
        public string Messung
        {
            set { this.myMessung = FillSettingString(value); }
            get { return this.myMessung; }
        }
        protected string myBetriebsmittel;
        public string Betriebsmittel
        {
            set { this.myBetriebsmittel = FillSettingString(value); }
            get { return this.myBetriebsmittel; }
        }
        protected string myErder;
        public string Erder
        {
            set { this.myErder = FillSettingString(value); }
            get { return this.myErder; }
        }
        protected string myAnlage;
        public string Anlage
        {
            set { this.myAnlage = FillSettingString(value); }
            get { return this.myAnlage; }
        }
        protected string myMaschine;
        public string Maschine
        {
            set { this.myMaschine = FillSettingString(value); }
            get { return this.myMaschine; }
        }
        protected string myGerät;
        public string Gerät
        {
            set { this.myGerät = FillSettingString(value); }
            get { return this.myGerät; }
        }
        protected string myStandort;
        public string Standort
        {
            set { this.myStandort = FillSettingString(value); }
            get { return this.myStandort; }
        }
        protected string myFläche;
        public string Fläche
        {
            set { this.myFläche = FillSettingString(value); }
            get { return this.myFläche; }
        }
        protected string myDefinable;
        public string Definable
        {
            set { this.myDefinable = FillSettingString(value); }
            get { return this.myDefinable ; }
        }
        protected string myPotenzialausgleich;
        public string Potenzialausgleich
        {
            set { this.myPotenzialausgleich = FillSettingString(value); }
            get { return this.myPotenzialausgleich; }
        }
        protected string myMesspunkt;
        public string Messpunkt
        {
            set { this.myMesspunkt = FillSettingString(value); }
            get { return this.myMesspunkt; }
        }
        protected string myReportDevice;
        public string ReportDevice
        {
            set { this.myReportDevice = FillSettingString(value); }
            get { return this.myReportDevice; }
        }
        protected string myESD;
        public string ESD
        {
            set { this.myESD = FillSettingString(value); }
            get { return this.myESD; }
        }
        protected string myPruefobjekt;
        public string Pruefobjekt
        {
            set { this.myPruefobjekt = FillSettingString(value); }
            get { return this.myPruefobjekt; }
        }
        protected string mySeqVar;
        public string SeqVar
        {
            set { this.mySeqVar = FillSettingString(value); }
            get { return this.mySeqVar; }
        }
        protected string myClassification;
        public string Classification
        {
            set { this.myClassification = FillSettingString(value); }
            get { return this.myClassification; }
        }
        protected string myMeasurementStep;
        public string MeasurementStep
        {
            set { this.myMeasurementStep = FillSettingString(value); }
            get { return this.myMeasurementStep; }
        }
        protected string mySightCheck;
        public string SightCheck
        {
            set { this.mySightCheck = FillSettingString(value); }
            get { return this.mySightCheck; }
        }
        protected string mySeqVarMess;
        public string SeqVarMess
        {
            set { this.mySeqVarMess = FillSettingString(value); }
            get { return this.mySeqVarMess; }
        }
        protected string myLimit;
        public string Limit
        {
            set { this.myLimit = FillSettingString(value); }
            get { return this.myLimit; }
        }
        protected string myParam;
        public string Param
        {
            set { this.myParam = FillSettingString(value); }
            get { return this.myParam; }
        }
        protected string myTuple;
        public string Tuple
        {
            set { this.myTuple = FillSettingString(value); }
            get { return this.myTuple; }
        }
        protected string myMValue;
        public string MValue
        {
            set { this.myMValue = FillSettingString(value); }
            get { return this.myMValue; }
        }
        protected string myGruppe;
        public string Gruppe
        {
            set { this.myGruppe = FillSettingString(value); }
            get { return this.myGruppe; }
        }
        protected string mySecutestS5Measurement;
        public string SecutestS5Measurement
        {
            set { this.mySecutestS5Measurement = FillSettingString(value); }
            get { return this.mySecutestS5Measurement; }
        }

        /// <summary>
        /// Static and not readonly, so a single value is shared by every Profile and any code can
        /// change it for all of them at once.
        /// </summary>
        public static int AnzahlStellenExport = 34;

        /// <summary>
        /// Logs entry at debug level, then fills every settings field through Initialize. Any
        /// exception is logged and rethrown, so the caller never receives a partly initialized
        /// Profile.
        /// </summary>
        public Profile()
		{
			try
			{
                log.Debug(null);
                Initialize();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
        /// <summary>
        /// Assigns the fields directly rather than through the properties, which skips
        /// FillSettingString. No padding is needed because the default string already has exactly
        /// AnzahlObjekte characters.
        /// </summary>
        private void Initialize()
		{
			try
			{
                // The count comes from the enum's names, so adding a member to ObjektTypes
                // lengthens every default string. For example, with 4 names AnzahlObjekte is 4 and
                // defaultConfig becomes "0000".
                myAnzahlObjekte = Enum.GetNames(typeof(QuariRo.Contracts.Enums.ObjektTypes)).Length;
                string defaultConfig = "";
                // Builds the default by repeated concatenation, one "0" per object type; with zero
                // names the loop does not run and the string stays empty.
                for(int i=0; i<myAnzahlObjekte; i++)
                {
                    defaultConfig += "0";
                }

                // Every field receives the same string instance. Strings are immutable, so a later
                // setter replaces only its own field and the others are unaffected.
                myRoot = defaultConfig;
                myGebäude = defaultConfig;
                myKunde = defaultConfig;
                myMessung = defaultConfig;
                myRCD = defaultConfig;
                myStromkreis = defaultConfig;
                myVerteiler = defaultConfig;
                myGerät = defaultConfig;
                myMaschine = defaultConfig;
                myBetriebsmittel = defaultConfig;
                myAnlage = defaultConfig;
                myErder = defaultConfig;
                myLiegenschaft = defaultConfig;
                myEbene = defaultConfig;
                myRaum = defaultConfig;
                myDefinable = defaultConfig;
                myStandort = defaultConfig;
                myFläche = defaultConfig;
                myPotenzialausgleich = defaultConfig;
                myMesspunkt = defaultConfig;
                myReportDevice = defaultConfig;
                myESD = defaultConfig;
                myPruefobjekt = defaultConfig;
                mySeqVar = defaultConfig;
                myClassification = defaultConfig;
                myMeasurementStep = defaultConfig;
                mySightCheck = defaultConfig;
                mySeqVarMess = defaultConfig;
                myLimit = defaultConfig;
                myParam = defaultConfig;
                myTuple = defaultConfig;
                myMValue = defaultConfig;
                myGruppe = defaultConfig;
                mySecutestS5Measurement = defaultConfig;
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
        /// <summary>
        /// Pads on the right with '0' up to AnzahlObjekte characters; strings of equal or greater
        /// length are returned unchanged and never truncated. With AnzahlObjekte 5: "11" becomes
        /// "11000", "" becomes "00000", and "1100110" stays as it is. A null argument throws on
        /// settings.Length; the exception is logged and rethrown.
        /// </summary>
        private string FillSettingString(string settings)
        {
            try
            {
                string result = settings;
                if (settings.Length < myAnzahlObjekte)
                {
                    // The loop never modifies settings, so the bound stays fixed and exactly the
                    // shortfall in zeros is added: length 2 against 5 adds three.
                    for (int i = 0; i < (myAnzahlObjekte - settings.Length); i++)
                    {
                        result += "0";
                    }
                }
                return result;
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
        /// <summary>
        /// Returns the stored string for type, cut to its first anzahlStellen characters when it is
        /// at least that long; a shorter string comes back unpadded. For a stored "10100",
        /// anzahlStellen 3 gives "101" and anzahlStellen 8 gives "10100". A type with no case
        /// yields an empty string, not null. A negative anzahlStellen passes the length test and
        /// makes Substring throw, which is logged and rethrown.
        /// </summary>
        public string GetSettings(QuariRo.Contracts.Enums.ObjektTypes type, int anzahlStellen)
        {
            try
            {
			// The guard means the format arguments, including boxing the enum twice, are only
			// built when debug logging is enabled. The message shows both the numeric value of
			// type and its name.
			if(log.IsDebugEnabled)
			{	
                    log.DebugFormat("type:{0} {1}, anzahlStellen:{2}", (int)type, type, anzahlStellen);
			}
			
                string settings = string.Empty;
                switch (type)
                {
                    case QuariRo.Contracts.Enums.ObjektTypes.Root:          settings = myRoot; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Customer:         settings = myKunde; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Building:       settings = myGebäude; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Distributor:     settings = myVerteiler; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.RCD:           settings = myRCD; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Electrical_Circuit:    settings = myStromkreis; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Measurement:       settings = myMessung; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Electrical_Equipment:settings = myBetriebsmittel; break;
                    // This case reads through the Erder property instead of the field; the getter
                    // returns the same field, so the result matches direct access.
                    case QuariRo.Contracts.Enums.ObjektTypes.Earth_Electrode:         settings = Erder; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.System:        settings = myAnlage; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Machine:      settings = myMaschine; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Device:         settings = myGerät; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Property:  settings = myLiegenschaft; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Level:         settings = myEbene; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Room:          settings = myRaum; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Location:      settings = myStandort; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Area:        settings = myFläche; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Definable:     settings = myDefinable; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Potential_Equalisation:    settings = myPotenzialausgleich; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Point_Of_Measure:     settings = myMesspunkt; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.ReportDevice:  settings = myReportDevice; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.ESD:           settings = myESD; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Pruefobjekt:   settings = myPruefobjekt; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.SeqVar:        settings = mySeqVar; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Classification:settings = myClassification; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.MeasurementStep:   settings = myMeasurementStep; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.SightCheck:    settings = mySightCheck; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.SeqVarStep:    settings = mySeqVarMess; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Limit:         settings = myLimit; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Param:         settings = myParam; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Tuple:         settings = myTuple; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.MValue:        settings = myMValue; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.Gruppe:        settings = myGruppe; break;
                    case QuariRo.Contracts.Enums.ObjektTypes.SecutestS5Measurement: settings = mySecutestS5Measurement; break;
                    default: break;
                }
                // Equal length also takes this branch, and Substring then returns the whole
                // string.
                if(settings.Length >= anzahlStellen)
                {
                    settings = settings.Substring(0, anzahlStellen);
                }
                return settings;
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
        }

        /// <summary>
        /// Takes the settings string of selectedType and reads the single character at the index
        /// equal to addType's integer value. A '1' there gives true, any other character gives
        /// false, and a string shorter than that index also gives false. For example, if
        /// selectedType holds "0010..." and addType has value 2, index 2 holds '1', so the result
        /// is true.
        /// </summary>
        public bool GetLogic(QuariRo.Contracts.Enums.ObjektTypes selectedType, QuariRo.Contracts.Enums.ObjektTypes addType)
        {
            try
            {
                bool result = false;
                // Calls the private overload, which has no length parameter, so the full string is
                // used. For a type without a case that overload returns null,
                // selectedBitPat.Length then throws, and the exception is logged and rethrown.
                string selectedBitPat = this.GetSettings(selectedType);
                // The enum's underlying integer serves as a zero-based character position, so the
                // order of ObjektTypes values has to line up with the character order of every
                // settings string.
                int addPos = (int)addType;
                if(selectedBitPat.Length >= addPos)
                {
                    string addBit = selectedBitPat.Substring(addPos, 1);
                    if(addBit.Equals("1"))
                    {
                        result = true;
                    }
                }
                return result;
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
        }

        /// <summary>
        /// Uses the same mapping as the public overload, but without truncation and with null
        /// instead of an empty string for an unmatched type. When a type is added, both switches
        /// need the new case.
        /// </summary>
        private string GetSettings(QuariRo.Contracts.Enums.ObjektTypes selectedType)
        {
            string settings = null;
            switch (selectedType)
            {
                case QuariRo.Contracts.Enums.ObjektTypes.Root: settings = myRoot; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Customer: settings = myKunde; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Building: settings = myGebäude; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Distributor: settings = myVerteiler; break;
                case QuariRo.Contracts.Enums.ObjektTypes.RCD: settings = myRCD; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Electrical_Circuit: settings = myStromkreis; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Measurement: settings = myMessung; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Electrical_Equipment: settings = myBetriebsmittel; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Earth_Electrode: settings = Erder; break;
                case QuariRo.Contracts.Enums.ObjektTypes.System: settings = myAnlage; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Machine: settings = myMaschine; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Device: settings = myGerät; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Property: settings = myLiegenschaft; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Level: settings = myEbene; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Room: settings = myRaum; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Location: settings = myStandort; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Area: settings = myFläche; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Definable: settings = myDefinable; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Potential_Equalisation: settings = myPotenzialausgleich; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Point_Of_Measure: settings = myMesspunkt; break;
                case QuariRo.Contracts.Enums.ObjektTypes.ReportDevice: settings = myReportDevice; break;
                case QuariRo.Contracts.Enums.ObjektTypes.ESD: settings = myESD; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Pruefobjekt: settings = myPruefobjekt; break;
                case QuariRo.Contracts.Enums.ObjektTypes.SeqVar: settings = mySeqVar; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Classification: settings = myClassification; break;
                case QuariRo.Contracts.Enums.ObjektTypes.MeasurementStep: settings = myMeasurementStep; break;
                case QuariRo.Contracts.Enums.ObjektTypes.SightCheck: settings = mySightCheck; break;
                case QuariRo.Contracts.Enums.ObjektTypes.SeqVarStep: settings = mySeqVarMess; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Limit: settings = myLimit; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Param: settings = myParam; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Tuple: settings = myTuple; break;
                case QuariRo.Contracts.Enums.ObjektTypes.MValue: settings = myMValue; break;
                case QuariRo.Contracts.Enums.ObjektTypes.Gruppe: settings = myGruppe; break;
                case QuariRo.Contracts.Enums.ObjektTypes.SecutestS5Measurement: settings = mySecutestS5Measurement; break;
                default: break;
            }
            return settings;
        }
    }

    /// <summary>
    /// List of Profile objects plus the inherited IndexTags values. GetDefault builds the starting
    /// list that Config uses.
    /// </summary>
    public class Profiles : IndexTags
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(Profiles));

        protected ArrayList myProfilesAL;
        public ArrayList ProfilesAL
        {
            set { this.myProfilesAL = value; }
            get { return this.myProfilesAL; }
        }

        /// <summary>
        /// Builds six profiles whose IDs, in list order, are 0, 2, 3, 1, 5 and 4, so list position
        /// and ID differ for most entries; Get(SoftwareID) finds a profile by its ID before falling
        /// back to its position. Count, DefaultIndex and SelectedIndex are assigned directly and
        /// are not derived from the list. Each profile starts with every settings string set to
        /// '0'.
        /// </summary>
        public static Profiles GetDefault()
		{
            Profiles profiles;
            Profile profile;
			try
			{
                log.Debug(null);

                profiles = new Profiles();
                profiles.DefaultIndex = 0;
                profiles.Count = 5;
                profiles.ID = "";
                profiles.TXT = "";
                profiles.SelectedIndex = 0;
                profile = new Profile();
                // The ID is the plain decimal text of an int, which is the form Get(SoftwareID)
                // compares against when it converts an enum value with ToString.
                profile.ID = 0.ToString();
                profile.TXT = "ETC";
                profiles.Add(profile);
                profile = new Profile();
                profile.ID = 2.ToString();
                profile.TXT = "PS3";
                profiles.Add(profile);
                profile = new Profile();
                profile.ID = 3.ToString();
                profile.TXT = "EMA";
                profiles.Add(profile);
                profile = new Profile();
                profile.ID = 1.ToString();
                profile.TXT = "PC.DOC";
                profiles.Add(profile);
                profile = new Profile();
                profile.ID = 5.ToString();
                profile.TXT = "VAR";
                profiles.Add(profile);
                profile = new Profile();
                profile.ID = 4.ToString();
                profile.TXT = "CAD";
                profiles.Add(profile);
                
                return profiles;
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

        /// <summary>
        /// Creates the empty list so Add and Get never meet a null list on a fresh object. The
        /// inherited index values stay at their IndexTags defaults.
        /// </summary>
        public Profiles()
        {
            try
            {
                myProfilesAL = new ArrayList();
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
        }

        /// <summary>
        /// Appends without checking for null or duplicate IDs. If two profiles share an ID,
        /// Get(SoftwareID) returns the first one in list order.
        /// </summary>
        public void Add(Profile profile)
        {
            try
            {
                myProfilesAL.Add(profile);
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
        }
        /// <summary>
        /// Looks up by list position, not by ID. An index outside 0 to Count-1 of the list returns
        /// a new Profile with all settings '0', which is not stored.
        /// </summary>
        public Profile Get(int index)
        {
            try
            {
                if (index < myProfilesAL.Count && index >= 0)
                {
                    return (Profile)myProfilesAL[index];
                }
                return new Profile();
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
            
        }
        /// <summary>
        /// Uses the enum value both as an ID to search for and as a fallback position. The ID
        /// search runs only when the value is a valid list index; it returns the first profile
        /// whose ID equals the value's decimal text, otherwise the profile at that position. With
        /// the default list, value 1 finds ID "1" at position 3, while value 6 is outside the six
        /// entries and yields a new default Profile.
        /// </summary>
        public Profile Get(QuariRo.Contracts.Enums.SoftwareID profile)
        {
            try
            {
                int pos = (int)profile;
                if (pos < myProfilesAL.Count && pos >= 0)
                {
                    foreach (Profile data in myProfilesAL)
                    {
                        if (data.ID == pos.ToString()) return data;
                    }
                    // Reached only when no ID matched; the range check above guarantees that this
                    // index exists.
                    return (Profile)myProfilesAL[pos];
                }
                return new Profile();
            }
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
            
        }
    }

    /// <summary>
    /// Region entry adding start, level and size strings to ID_TXT. Its Level and Size are
    /// independent of the header fields of MainTagHeader.
    /// </summary>
    public class Region : ID_TXT
    {
        private string myStart;
        public string Start
        {
            set { this.myStart = value; }
            get { return this.myStart; }
        }
        private string myLevel;
        public string Level
        {
            set { this.myLevel = value; }
            get { return this.myLevel; }
        }
        private string mySize;
        public string Size
        {
            set { this.mySize = value; }
            get { return this.mySize; }
        }

        public Region()
        {
            myLevel         = "";
            mySize          = "";
            myStart         = "";
        }

        /// <summary>
        /// Joins the five values with " - " and ends with a newline. For example, ID "1", text "A",
        /// start "0", size "8" and level "2" give "1 - A - 0 - 8 - 2" followed by
        /// Environment.NewLine. Empty values still leave their separators in place.
        /// </summary>
        public override string ToString()
        {
            string data = "";
            data += myID + " - ";
            data += myTXT + " - ";
            data += myStart + " - ";
            data += mySize + " - ";
            data += myLevel + Environment.NewLine;
            return data;
        }

    }

    /// <summary>
    /// Region list with its own version, size and count. Count is a plain field that starts at 0
    /// and is not updated by Add.
    /// </summary>
    public class Regions
    {
        private string myVersion;
        public string Version
        {
            set { this.myVersion = value; }
            get { return this.myVersion; }
        }
        private string mySize;
        public string Size
        {
            set { this.mySize = value; }
            get { return this.mySize; }
        }
        private int myCount;
        public int Count
        {
            set { this.myCount = value; }
            get { return this.myCount; }
        }
        private ArrayList myRegionAL;
        public ArrayList RegionAL
        {
            set { this.myRegionAL = value; }
            get { return this.myRegionAL; }
        }

        public Regions()
        {
            myCount     = 0;
            mySize      = "";
            myVersion   = "";
            myRegionAL = new ArrayList();
        }

        /// <summary>
        /// Appends as given; no null or duplicate check, and Count stays unchanged.
        /// </summary>
        public void Add(Region region)
        {
            myRegionAL.Add(region);
        }
        /// <summary>
        /// Returns the region at a list position, or a new empty Region that is not stored when the
        /// index is negative or not below the list length.
        /// </summary>
        public Region Get(int index)
        {
            if (index < myRegionAL.Count && index >= 0)
            {
                return (Region)myRegionAL[index];
            }
            return new Region();
        }

        /// <summary>
        /// Reports Version, Count and Size but not the regions themselves. Count is the stored
        /// field, so it can differ from the number of entries in RegionAL.
        /// </summary>
        public override string ToString()
        {
            string data = "";
            data += myVersion + " - ";
            data += myCount + " - ";
            data += mySize + Environment.NewLine;
            return data;
        }
    }

    /// <summary>
    /// System settings: brightness and contrast are ints starting at 0, and date, light and delay
    /// are strings starting empty. No range or format is enforced on any of them.
    /// </summary>
    public class GMSystem
    {

        private string myDate;
        public string Date
        {
            set { this.myDate = value; }
            get { return this.myDate; }
        }
        private int myBrightness;
        public int Brightness
        {
            set { this.myBrightness = value; }
            get { return this.myBrightness; }
        }
        private int myContrast;
        public int Contrast
        {
            set { this.myContrast = value; }
            get { return this.myContrast; }
        }
        private string myLightOn;
        public string LightOn
        {
            set { this.myLightOn = value; }
            get { return this.myLightOn; }
        }
        private string myDelay;
        public string Delay
        {
            set { this.myDelay = value; }
            get { return this.myDelay; }
        }

        public GMSystem()
        {
            myContrast = 0;
            myBrightness = 0;
            myDate      = "";
            myDelay     = "";
            myLightOn  = "";
        }
    }
    #endregion
}
