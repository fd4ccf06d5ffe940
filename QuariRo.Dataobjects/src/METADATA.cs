/*
 * Defines plain containers for interface command metadata: value items, command parameters,
 * commands and error codes. A Metadata class fills itself at construction with a fixed table of
 * error codes keyed by ID and a single command. The file also holds the selection-list types:
 * Auswahlliste collects IAWLEintrag entries on top of IndexTags, Auswahllisten groups several
 * lists, and AWLEintrag is one entry built on ID_TXT. Param, Command and Metadata create their
 * collections lazily on first add, while the selection-list types create theirs in their
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Microsoft.Practices.Prism.ViewModel;
using QuariRo.Contracts.DataObjects;



namespace QuariRo.Dataobjects
{
    /// <summary>
    /// Object Tag,das den parameter enthält
    /// </summary>
    public class Item
    {
        protected string myValue;
        protected string myTxt;

        public string Value
        {
            get { return myValue; }
            set { myValue = value; }
        }

        public string Txt
        {
            get { return myTxt; }
            set { myTxt = value; }
        }

        /// <summary>
        /// Both strings start empty; the two-argument constructor below stores its arguments as
        /// given, null included.
        /// </summary>
        public Item()
        {
            myTxt = "";
            myValue = "";
        }

        public Item(string value, string txt)
        {
            myValue = value;
            myTxt = txt;
        }
    }
    /// <summary>
    /// Object Tag,das Befehlsparameter enthält.
    /// </summary>
    public class Param
    {
        protected string myIndex;
        protected string myTxt;
        protected string myDefaultvalue;
        protected string myInfo;
        /// <summary>
        /// Created on the first Add, so it stays null for a Param that never receives an item.
        /// </summary>
        private ArrayList myItems;

        public string Index
        {
            get { return myIndex; }
            set { myIndex = value; }
        }

        public string Txt
        {
            get { return myTxt; }
            set { myTxt = value; }
        }

        public string Defaultvalue
        {
            get { return myDefaultvalue; }
            set { myDefaultvalue = value; }
        }

        public string Info
        {
            get { return myInfo; }
            set { myInfo = value; }
        }

        /// <summary>
        /// Only Index and Txt start empty; Defaultvalue and Info stay null until they are assigned.
        /// </summary>
        public Param()
        {
            myIndex = "";
            myTxt = "";
        }

        /// <summary>
        /// Appends without checking for null or duplicates, creating the ArrayList on the first
        /// call.
        /// </summary>
        public void Add(Item item)
        {
            if (myItems == null) {
                myItems = new ArrayList();
            }
            myItems.Add(item);
        }
    }
    /// <summary>
    /// Object Tag,das den gesamten interface Befehl enthält
    /// </summary>
    public class Command
    {
        protected string myCommandID;
        /// <summary>
        /// Kept as a string, for example "0", not as a number.
        /// </summary>
        protected string myParamCount;
        protected string mySeparator;
        protected string myInfo;
        private ArrayList myParams;

        public string CommandID
        {
            get { return myCommandID; }
            set { myCommandID = value; }
        }

        public string Paramcount
        {
            get { return myParamCount; }
            set { myParamCount = value; }
        }

        public string Separator
        {
            get { return mySeparator; }
            set { mySeparator = value; }
        }

        public string Info
        {
            get { return myInfo; }
            set { myInfo = value; }
        }

        /// <summary>
        /// All four strings start empty; the parameter list is not created until the first Add.
        /// </summary>
        public Command()
        {
            myCommandID = "";
            myInfo = "";
            myParamCount = "";
            mySeparator = "";
        }

        /// <summary>
        /// Works like Param.Add: the list is created lazily, and parameters are stored in call
        /// order, duplicates included.
        /// </summary>
        public void Add(Param param)
        {
            if (myParams == null) {
                myParams = new ArrayList();
            }
            myParams.Add(param);
        }
    }

    /// <summary>
    /// Object Tag,das den Error Code info enthält
    /// </summary>
    public class Errorcode
    {

        private string myErrorID;
        private string myErrorText;
        private string myErrorGroup;
        private string myErrorInfo;

        public string ErrorID
        {
            get { return myErrorID; }
            set { myErrorID = value; }
        }

        public string ErrorText
        {
            get { return myErrorText; }
            set { myErrorText = value; }
        }

        public string ErrorGroup
        {
            get { return myErrorGroup; }
            set { myErrorGroup = value; }
        }

        public string ErrorInfo
        {
            get { return myErrorInfo; }
            set { myErrorInfo = value; }
        }

        /// <summary>
        /// Produces "group id: text. info". For code 201, whose info is empty, this gives
        /// "COMMUNICATION 201: ERROR_PC_COM_PARAM_COUNT. ", with a trailing dot and space.
        /// </summary>
        public override string ToString()
        {
            string txt = myErrorGroup + " " + myErrorID + ": " + myErrorText + ". " + myErrorInfo;
            return txt.ToString();
        }

        public Errorcode()
        {
            myErrorID = "";
            myErrorText = "";
            myErrorGroup = "";
            myErrorInfo = "";
        }

    }

    /// <summary>
    /// The constructor loads thirteen error codes and one command; the set comes only from the Fill
    /// methods below.
    /// </summary>
    public class Metadata
    {

        /// <summary>
        /// Keyed by the error ID string, so entries are ordered by that text. Every ID filled here
        /// has three digits, so textual and numeric order agree.
        /// </summary>
        private SortedList myErrorCodes;
        private ArrayList myCommands;

        public Metadata()
        {
            this.FillErrorCodes();
            this.FillCommands();
        }

        /// <summary>
        /// The first entry stored under an ID wins: a second error with the same ErrorID is
        /// rejected with false and the stored one is kept. A null ErrorID makes SortedList throw.
        /// </summary>
        public bool AddErrorCode(Errorcode error)
        {
            if (myErrorCodes == null) {
                myErrorCodes = new SortedList();
            }
            if (myErrorCodes.Contains(error.ErrorID)) {
                return false;
            }
            myErrorCodes.Add(error.ErrorID, error);
            return true;
        }

        /// <summary>
        /// Builds the Errorcode before the duplicate check, so a rejected call still creates an
        /// object but leaves the table unchanged.
        /// </summary>
        public bool AddErrorCode(string errorID, string errortext, string errorgroup, string errorinfo)
        {
            if (myErrorCodes == null) {
                myErrorCodes = new SortedList();
            }
            Errorcode error = new Errorcode();
            error.ErrorID = errorID;
            error.ErrorText = errortext;
            error.ErrorGroup = errorgroup;
            error.ErrorInfo = errorinfo;
            if (myErrorCodes.Contains(errorID)) {
                return false;
            }
            myErrorCodes.Add(errorID, error);
            return true;
        }

        /// <summary>
        /// Has no null check of its own; it relies on the constructor having created myErrorCodes
        /// through FillErrorCodes.
        /// </summary>
        public bool ContainsErrorCode(string errorID)
        {
            if (myErrorCodes.Contains(errorID)) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Never returns null. For an unknown ID it returns a new Errorcode with all four fields
        /// empty; for example, GetErrorCode("999") gives an object whose ToString is " : . ".
        /// </summary>
        public Errorcode GetErrorCode(string errorID)
        {
            if (myErrorCodes == null) {
                myErrorCodes = new SortedList();
            }
            Errorcode error = new Errorcode();
            if (this.ContainsErrorCode(errorID)) {
                error = (Errorcode)myErrorCodes[errorID];
            }
            return error;
        }

        /// <summary>
        /// The group text follows the hundreds digit: 2xx is COMMUNICATION, 3xx MEASUREMENT and 4xx
        /// INTERN. Because each ID is unique, every call here returns true.
        /// </summary>
        private void FillErrorCodes()
        {
            if (myErrorCodes == null) {
                myErrorCodes = new SortedList();
            }

            AddErrorCode("200", "ERROR_PC_COM_UNKNOWN_COMMAND", "COMMUNICATION", "Schnittstellenbefehl ist nicht bekannt");
            AddErrorCode("201", "ERROR_PC_COM_PARAM_COUNT", "COMMUNICATION", "");
            AddErrorCode("202", "ERROR_PC_COM_PARAM_OUT_OF_RANGE", "COMMUNICATION", "Die übergebenen Parameter sind nicht innerhalb des vorgegebenen Bereichs");
            AddErrorCode("300", "ERROR_PC_MES_DATA_NOT_AVAILABLE", "MEASUREMENT", "Zur Zeit sind keine Daten verfügbar");
            AddErrorCode("301", "ERROR_PC_MES_FAILED", "MEASUREMENT", "Nicht erfolgreich");
            AddErrorCode("302", "ERROR_PC_MES_NOT_RUNNING", "MEASUREMENT", "Messung nicht mehr aktive");
            AddErrorCode("303", "ERROR_PC_MES_STILL_RUNNING", "MEASUREMENT", "Messung aktive");
            AddErrorCode("304", "ERROR_PC_MES_PERM_DENIED", "MEASUREMENT", "Kein Zugriff");
            AddErrorCode("305", "ERROR_PC_MES_OUT_OF_RANGE", "MEASUREMENT", "Außerhalb der festgelegten Grenzen");
            AddErrorCode("306", "ERROR_PC_MES_INTERNE_IDIFF_MESSUNG", "MEASUREMENT", "Fehler bei Differenzmessung");
            AddErrorCode("307", "ERROR_PC_MES_SPANNUNG_SONDE", "MEASUREMENT", "Spannung an Sonde 1");
            AddErrorCode("308", "ERROR_PC_MES_ANLAUFSTROM_ZU_HOCH", "MEASUREMENT", "Anlaufstrom zu hoch, Kurzschluss");
            AddErrorCode("400", "ERROR_PC_INTERN_TIMEOUT", "INTERN", "Zeitueberschreitung");
        }

        /// <summary>
        /// Registers a single command with Paramcount "0" and an empty separator; no Param objects
        /// are attached, so its parameter list stays null.
        /// </summary>
        private void FillCommands()
        {
            if (myCommands == null) {
                myCommands = new ArrayList();
            }
            Command command = new Command();
            command.CommandID = "IDN:GET:MANUFACTURER";
            command.Info = @"Leifert den Hersteller des Prüfmittels";
            command.Paramcount = "0";
            command.Separator = "";

            myCommands.Add(command);
        }

    }

    /// <summary>
    /// Its ID, text, info, count and index fields are inherited; it adds database and size
    /// settings, an editable flag, a device id and the list of entries.
    /// </summary>
    public class Auswahlliste : IndexTags, QuariRo.Contracts.DataObjects.IAuswahlliste
    {
        protected int myDatabaseID;
        protected int myMaxItem;
        protected int myIDSize;
        protected int myTXTSize;
        protected bool myEditable;
        /// <summary>
        /// Not touched by Initialize, so it is null until assigned.
        /// </summary>
        private string deviceId;

        public int DatabaseID
        {
            get { return myDatabaseID; }
            set { myDatabaseID = value; }
        }

        public int MaxItem
        {
            get { return myMaxItem; }
            set { myMaxItem = value; }
        }

        public int IDSize
        {
            get { return myIDSize; }
            set { myIDSize = value; }
        }

        public int TXTSize
        {
            get { return myTXTSize; }
            set { myTXTSize = value; }
        }

        public bool Editable
        {
            get { return myEditable; }
            set { myEditable = value; }
	    }

        /// <summary>
        /// Settable, so callers may swap in a whole list; Initialize assigns a new empty list, so
        /// it is non-null after either constructor.
        /// </summary>
        public List<IAWLEintrag> AWLEinträgeAL
        {
            get;
            set;
        }

        public string DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        public Auswahlliste()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initialize must run first because it resets myInfo to empty; running it afterwards would
        /// wipe the info passed in.
        /// </summary>
        public Auswahlliste(string id, string txt, string info)
        {
            this.Initialize();
            myID = id;
            myTXT = txt;
            myInfo = info;
        }

        /// <summary>
        /// Sets all counts, sizes and indices to 0 and editable to false, and replaces the entry
        /// list with an empty one.
        /// </summary>
        private void Initialize()
        {
            myDatabaseID = 0;
            myInfo = "";
            myCount = 0;
            myMaxItem = 0;
            myIDSize = 0;
            myTXTSize = 0;
            mySelectedIndex = 0;
            myDefaultIndex = 0;
            myEditable = false;
            AWLEinträgeAL = new List<IAWLEintrag>();
        }

        public void Add(IAWLEintrag item)
        {
            AWLEinträgeAL.Add(item);
        }

        /// <summary>
        /// Wraps id and txt in a new AWLEintrag, whose database IDs start at 0, then appends it
        /// like the other overload.
        /// </summary>
        public void Add(String id, String txt)
        {
            IAWLEintrag item = new AWLEintrag(id, txt);
            AWLEinträgeAL.Add(item);
        }
    } //class Auswahlliste


    /// <summary>
    /// Groups several Auswahlliste objects; the list is created empty in the constructor and Add
    /// appends without checks.
    /// </summary>
    public class Auswahllisten : MainTagHeader
    {
        protected int myCount;

        public int Count
        {
            get { return myCount; }
            set { myCount = value; }
        }

        public List<Auswahlliste> AuswahllistenAL { get; set; }

        public Auswahllisten()
        {
            AuswahllistenAL = new List<Auswahlliste>();
            myCount = 0;
        }

        public void Add(Auswahlliste awl)
        {
            AuswahllistenAL.Add(awl);
        }
    } //class Auswahllisten

    /// <summary>
    /// One selection-list entry: ID and text come from ID_TXT, and two integer database keys are
    /// added.
    /// </summary>
    public class AWLEintrag : ID_TXT, IAWLEintrag
    {

        protected int myDatabaseALWID;
        protected int myDatabaseID;

        public int DatabaseALWID
        {
            get { return myDatabaseALWID; }
            set { myDatabaseALWID = value; }
        }

        public int DatabaseID
        {
            get { return myDatabaseID; }
            set { myDatabaseID = value; }
        }

        /// <summary>
        /// Leaves both database keys at their default 0; ID and text are not assigned here.
        /// </summary>
        public AWLEintrag() { }

        public AWLEintrag(String id, String txt)
        {
            myID = id;
            myTXT = txt;
            myDatabaseID = 0;
            myDatabaseALWID = 0;
        }
    }
}
