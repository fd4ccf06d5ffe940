/*
 * Holds the device module's settings as plain objects with default values. Settings_DevicePSI is
 * the root and owns a Settings_Datenimport, a Settings_RCD, a Settings_Stromkreis and a
 * Settings_Maschine, along with table layouts, file names, import flags and splitter distances.
 * Each class sets its defaults in a private Initialize called from its parameterless constructor,
 * so every nested object exists as soon as a new instance is built. The properties are plain
 * get/set pairs with no validation: whatever is assigned, including null, is stored and returned
 * unchanged.
 */
using System;
using System.Collections.Generic;

using QuariRo.Utilities;
using QuariRo.Dataobjects;

namespace QuariRo.Dialogs.DeviceForms
{
    //Struktur für Konfigdatei
    public class Settings_DevicePSI
    {
        #region Membervariablen

        private bool myVerwaltungIsVisibel;
        private bool myErgebnisseIsVisibel;
        /// <summary>
        /// Four separate layout objects, one per device name, so changing one leaves the others
        /// unaffected.
        /// </summary>
        private TabelleLayout myTabelleLayoutSecutest;
        private TabelleLayout myTabelleLayoutProfitest;
        private TabelleLayout myTabelleLayoutProfitest204;
        private TabelleLayout myTabelleLayoutMetriso5000DPI;
        private bool myDatenspeichern;
        /// <summary>
        /// By default ImportAusModul is true and the other two source flags are false. Nothing in
        /// this class keeps the three exclusive, so stored settings can switch on several or none.
        /// </summary>
        private bool myImportAusDatei;
        private bool myImportAusModul;
        private bool myImportAusHistory;
        /// <summary>
        /// Starts as an empty string rather than null, so callers can compare or display it without
        /// a null check. The four device file names below start the same way.
        /// </summary>
        private string mySelectedComPort;
        private string myDateiSecutestPSI;
        private string myDateiProfitestPSI;
        private string myDateiProfitest204;
        private string myDateiMetriso5000DPI;
        private bool myMaximumState;
        private string myGrenzwertFile;
        /// <summary>
        /// The three splitter distances are plain ints with no range check. Any stored value, even
        /// negative, is returned as assigned and replaces the defaults set in Initialize.
        /// </summary>
        private int mySplitterDistanceSettings;
        private int mySplitterDistanceVerwaltung;
        private int mySplitterDistanceErgebnisse;
        private Settings_Datenimport myDatenimport;
        private Settings_RCD myRCD;
        private Settings_Stromkreis mySTKR;
        private Settings_Maschine myMaschine;
        #endregion

        #region Properties

        public bool VerwaltungIsVisibel
        {
            get { return this.myVerwaltungIsVisibel; }
            set { this.myVerwaltungIsVisibel = value; }
        }

        public bool ErgebnisseIsVisibel
        {
            get { return this.myErgebnisseIsVisibel; }
            set { this.myErgebnisseIsVisibel = value; }
        }

        public TabelleLayout TabelleLayoutSecutest
        {
            get { return myTabelleLayoutSecutest; }
            set { myTabelleLayoutSecutest = value; }
        }

        public TabelleLayout TabelleLayoutProfitest
        {
            get { return myTabelleLayoutProfitest; }
            set { myTabelleLayoutProfitest = value; }
        }

        public TabelleLayout TabelleLayoutProfitest204
        {
            get { return myTabelleLayoutProfitest204; }
            set { myTabelleLayoutProfitest204 = value; }
        }

        public TabelleLayout TabelleLayoutMetriso5000DPI
        {
            get { return myTabelleLayoutMetriso5000DPI; }
            set { myTabelleLayoutMetriso5000DPI = value; }
        }

        public bool Datenspeichern
        {
            get { return myDatenspeichern; }
            set { myDatenspeichern = value; }
        }

        public bool ImportAusDatei
        {
            get { return myImportAusDatei; }
            set { myImportAusDatei = value; }
        }

        public bool ImportAusModul
        {
            get { return myImportAusModul; }
            set { myImportAusModul = value; }
        }

        public bool ImportAusHistory
        {
            get { return myImportAusHistory; }
            set { myImportAusHistory = value; }
        }

        public string SelectedComPort
        {
            get { return mySelectedComPort; }
            set { mySelectedComPort = value; }
        }

        public string DateiSecutestPSI
        {
            get { return myDateiSecutestPSI; }
            set { myDateiSecutestPSI = value; }
        }

        public string DateiProfitestPSI
        {
            get { return myDateiProfitestPSI; }
            set { myDateiProfitestPSI = value; }
        }

        public string DateiProfitest204
        {
            get { return myDateiProfitest204; }
            set { myDateiProfitest204 = value; }
        }

        public string DateiMetriso5000DPI
        {
            get { return myDateiMetriso5000DPI; }
            set { myDateiMetriso5000DPI = value; }
        }
        
        public bool MaximumState
        {
            get { return myMaximumState; }
            set { myMaximumState = value; }
        }

        public string GrenzwertFile
        {
            get { return this.myGrenzwertFile; }
            set { this.myGrenzwertFile = value; }
        }

        public int SplitterDistanceSettings
        {
            get { return this.mySplitterDistanceSettings; }
            set { this.mySplitterDistanceSettings = value; }
        }

        public int SplitterDistanceVerwaltung
        {
            get { return this.mySplitterDistanceVerwaltung; }
            set { this.mySplitterDistanceVerwaltung = value; }
        }

        public int SplitterDistanceErgebnisse
        {
            get { return this.mySplitterDistanceErgebnisse; }
            set { this.mySplitterDistanceErgebnisse = value; }
        }

        public Settings_Datenimport Datenimport
        {
            get { return myDatenimport; }
            set { myDatenimport = value; }
        }

        public Settings_RCD RCD
        {
            get { return myRCD; }
            set { myRCD = value; }
        }

        public Settings_Stromkreis STKR
        {
            get { return mySTKR; }
            set { mySTKR = value; }
        }

        public Settings_Maschine Maschine
        {
            get { return myMaschine; }
            set { myMaschine = value; }
        }

        #endregion

        #region Konstruktor
        /// <summary>
        /// All defaults come from Initialize, so every construction path yields the same starting
        /// state.
        /// </summary>
        public Settings_DevicePSI()
        {
            this.Initialize();
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            this.myGrenzwertFile = String.Empty;
            this.myMaximumState = false;
            // Assigned through the property rather than the field; the setter only stores the
            // value, so the effect is identical.
            this.Datenspeichern = false;
            this.myImportAusModul = true;
            this.myImportAusDatei = false;
            this.myImportAusHistory = false;
            this.mySelectedComPort = String.Empty;
            this.mySplitterDistanceVerwaltung = 230;
            this.mySplitterDistanceErgebnisse = 520;
            this.mySplitterDistanceSettings = 130;

            this.myDateiProfitestPSI = String.Empty;
            this.myDateiSecutestPSI = String.Empty;
            this.myDateiProfitest204 = String.Empty;
            this.myDateiMetriso5000DPI = String.Empty;

            // Both panels are visible by default.
            this.myVerwaltungIsVisibel = true;
            this.myErgebnisseIsVisibel = true;

            // Tabelllenstruktur
            this.myTabelleLayoutSecutest = new TabelleLayout();
            this.myTabelleLayoutProfitest = new TabelleLayout();
            this.myTabelleLayoutProfitest204 = new TabelleLayout();
            this.myTabelleLayoutMetriso5000DPI = new TabelleLayout();

            // Creating the nested objects here means that reading, for example, RCD.IN or
            // Datenimport.ImportAlle on a fresh instance returns a default instead of throwing
            // NullReferenceException. They become null only if a setter assigns null.
            this.myDatenimport = new Settings_Datenimport();
            this.mySTKR = new Settings_Stromkreis();
            this.myRCD = new Settings_RCD();
            this.myMaschine = new Settings_Maschine();
        }
        #endregion
    }

    //Struktur für Konfigdatei
    public class Settings_Datenimport
    {
        #region Membervariablen
        /// <summary>
        /// Flags for how an import runs. They default to importing everything, no selection and no
        /// overwriting. Nothing enforces that ImportAlle and ImportSelektion exclude each other.
        /// </summary>
        private bool myImportAlle;
        private bool myImportSelektion;
        private bool myImportÜberschreiben; 
        #endregion

        #region Properties
        public bool ImportAlle
        {
            get { return this.myImportAlle; }
            set { this.myImportAlle = value; }
        }

        public bool ImportSelektion
        {
            get { return this.myImportSelektion; }
            set { this.myImportSelektion = value; }
        }

        public bool ImportÜberschreiben
        {
            get { return this.myImportÜberschreiben; }
            set { this.myImportÜberschreiben = value; }
        }
        #endregion
        #region Konstruktor
        public Settings_Datenimport()
        {
            // Defaults come only from Initialize; any value assigned after construction replaces
            // them.
            this.Initialize();
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            this.myImportAlle = true;
            this.myImportSelektion = false;
            this.myImportÜberschreiben = false;
        }
        #endregion
    }

    //Struktur für Konfigdatei
    public class Settings_RCD
    {
        #region Membervariablen
        /// <summary>
        /// The two lists are kept separately from the single values IN and TYP. Nothing checks that
        /// IN appears in ListIN or that TYP appears in ListTYP.
        /// </summary>
        private List<String> myListIN;
        private List<String> myListTYP;
        private String myIN;
        private String myTYP;
        private bool myImportAusDB;
        #endregion

        #region Properties
        /// <summary>
        /// The getter returns the stored list itself, so adding to it changes the settings
        /// directly. The setter replaces the whole list and also accepts null.
        /// </summary>
        public List<String> ListIN
        {
            get { return this.myListIN; }
            set { this.myListIN = value; }
        }

        public List<String> ListTYP
        {
            get { return this.myListTYP; }
            set { this.myListTYP = value; }
        }

        public String IN
        {
            get { return this.myIN; }
            set { this.myIN = value; }
        }

        public String TYP
        {
            get { return this.myTYP; }
            set { this.myTYP = value; }
        }

        public bool ImportAusDB
        {
            get { return this.myImportAusDB; }
            set {this.myImportAusDB = value;}
        }
        #endregion

        #region Konstruktor
        public Settings_RCD()
        {
            this.Initialize();
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            // Both lists start empty, not null, so they can be enumerated or appended to right
            // after construction.
            this.myImportAusDB = true;
            this.myListIN = new List<String>();
            this.myListTYP = new List<string>();
            // The defaults "25A" and "A" are stored as text and are not parsed or checked against
            // the lists.
            this.myIN = "25A";
            this.myTYP = "A";
        }
        #endregion
    }

}
