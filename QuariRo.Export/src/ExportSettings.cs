using System;
using System.Collections;
using System.Text;
using QuariRo;
using System.Xml.Serialization;

namespace QuariRo.Export
{
    /// <summary>
    /// Settings for delimited text export. A public parameterless constructor is required for
    /// XmlSerializer.
    /// </summary>
    public class ExportSettingsASCII
    {
        /// <summary>
        /// Speichert das Trennzeichen
        /// </summary>
        private string myTrennzeichen;
        /// <summary>
        /// Speichert den Zeichensatz der Exportdatei
        /// </summary>
        private string myFileEncoding;
        /// <summary>
        /// Gibt an mit welchem Programm die Bearbeitung gestartet wird
        /// </summary>
        private string myProgramm;
        /// <summary>
        /// Speichert die Dateiendung
        /// </summary>
        private string myFileExtension;

        /// <summary>
        /// Gibt das Trennzeichen der ascii Datei an
        /// </summary>
        [XmlIgnore]
        public string Trennzeichen
        {
            get { return myTrennzeichen; }
            set { myTrennzeichen = value; }
        }

        /// <summary>
        /// The separator as the settings file keeps it: the tab as "&lt;TAB&gt;", as the ASCII page
        /// lists it, since a value of only white space is read back from the file as "".
        /// </summary>
        [XmlElement("Trennzeichen")]
        public string TrennzeichenText
        {
            get { return myTrennzeichen == "\t" ? "<TAB>" : myTrennzeichen; }
            set { myTrennzeichen = value == "<TAB>" ? "\t" : value; }
        }

        /// <summary>
        /// Gibt den Zeichensatz der Exportdatei an
        /// </summary>
        public string FileEncoding
        {
            get { return myFileEncoding; }
            set { myFileEncoding = value; }
        }

        /// <summary>
        /// Gibt an mit welchem Programm die Bearbeitung gestartet wird
        /// </summary>
        public string Programm
        {
            get { return myProgramm; }
            set { myProgramm = value; }
        }

        /// <summary>
        /// Gibt die Dateiendung an
        /// </summary>
        public string FileExtension
        {
            get { return myFileExtension; }
            set { myFileExtension = value; }
        }

        /// <summary>
        /// ExportSettingsASCII
        /// </summary>
        public ExportSettingsASCII()
        {
            // Stores Encoding.ToString(), the encoding's type name, not EncodingName as the XML
            // panel uses.
            myFileEncoding = ((System.Text.Encoding.Default).ToString());
            myTrennzeichen = ";";
            myProgramm = "notepad.exe";
            // Kept as a file pattern with wildcard, not a bare extension.
            myFileExtension = "*.csv";
        }

    }

    /// <summary>
    /// Settings for XML export. FileEncoding is written by the XML panel as an EncodingName text.
    /// </summary>
    public class ExportSettingsXML
    {
        /// <summary>
        /// Speichert den Zeichensatz der Exportdatei
        /// </summary>
        private string myFileEncoding;
        /// <summary>
        /// Speichert das Programm das die Datei öffnet
        /// </summary>
        private string myProgramm;
        /// <summary>
        /// Speichert die Parameter für den Dateiaufruf
        /// </summary>
        private string myParameter;

        /// <summary>
        /// Gibt den Zeichensatz der Exportdatei an
        /// </summary>
        public string FileEncoding
        {
            get { return myFileEncoding; }
            set { myFileEncoding = value; }
        }

        /// <summary>
        /// Gibt an mit welchem Programm die Exportdatei geöffnet wird
        /// </summary>
        public string Programm
        {
            get { return myProgramm; }
            set { myProgramm = value; }
        }

        /// <summary>
        /// Gibt die Parameter an mit welchem das Programm aufgerufen wird
        /// </summary>
        public string Parameter
        {
            get { return myParameter; }
            set { myParameter = value; }
        }

        /// <summary>
        /// ExportSettingsXML
        /// </summary>
        public ExportSettingsXML()
        {
            // This default is a type name and is not in the panel's list, so the panel shows it as
            // entry 0.
            myFileEncoding = ((System.Text.Encoding.Default).ToString());
            myProgramm = "iexplore.exe";
            myParameter = "";
        }
    }

    /// <summary>
    /// Settings for spreadsheet export. Only Programm is edited by the panel; Parameter keeps its
    /// default.
    /// </summary>
    public class ExportSettingsExcel
    {
        /// <summary>
        /// Speichert das Programm das die Datei öffnet
        /// </summary>
        private string myProgramm;
        /// <summary>
        /// Speichert die Parameter für den Dateiaufruf
        /// </summary>
        private string myParameter;

        /// <summary>
        /// Gibt an mit welchem Programm die Exportdatei geöffnet wird
        /// </summary>
        public string Programm
        {
            get { return myProgramm; }
            set { myProgramm = value; }
        }

        /// <summary>
        /// Gibt die Parameter an mit welchem das Programm aufgerufen wird
        /// </summary>
        public string Parameter
        {
            get { return myParameter; }
            set { myParameter = value; }
        }

        /// <summary>
        /// ExportSettingsExcel
        /// </summary>
        public ExportSettingsExcel()
        {
            myProgramm = "excel.exe";
            myParameter = "";
        }
    }

    /// <summary>
    /// General export options. An empty ExportPfad means no folder has been chosen.
    /// </summary>
    public class ExportSettingsAllgemein
    {
        /// <summary>
        /// Speichert die Information ob die exportierte Datei angezeigt werden soll
        /// </summary>
        private bool myShowExportFile;
        /// <summary>
        /// Speichert die Information ob alle Tabellen exportiert werden sollen
        /// </summary>
        private bool myExportAllTables;
        /// <summary>
        /// Speichert das Exportverzeichnis
        /// </summary>
        private string myExportPfad;

        /// <summary>
        /// Setzt ob die exportierte Datei angezeigt werden soll
        /// </summary>
        public bool ShowExportFile
        {
            get { return myShowExportFile; }
            set { myShowExportFile = value; }
        }

        /// <summary>
        /// Gibt an ob alle Tabellen exportiert werden sollen
        /// </summary>
        public bool ExportAllTables
        {
            get { return myExportAllTables; }
            set { myExportAllTables = value; }
        }

        /// <summary>
        /// Gibt an in welchem Pfad die Exportdateien gelegt werden
        /// </summary>
        public string ExportPfad
        {
            get { return myExportPfad; }
            set { myExportPfad = value; }
        }

        /// <summary>
        /// ExportSettingsAllgemein
        /// </summary>
        public ExportSettingsAllgemein()
        {
            myExportPfad = "";
            myShowExportFile = false;
            myExportAllTables = false;
        }
    }

    /// <summary>
    /// Hidden columns of one table, identified by Tablename.
    /// </summary>
    public class ExportSettingsSpalten
    {
        /// <summary>
        /// Speichert den Namen der Tabelle
        /// </summary>
        private string myTablename;
        /// <summary>
        /// Arrayliste mit nicht sichtbaren Spalten
        /// </summary>
        private ArrayList myNotVisibleSpalten;

        /// <summary>
        /// Gibt den Namen der Tabelle an
        /// </summary>
        public string Tablename
        {
            get { return myTablename; }
            set { myTablename = value; }
        }

        /// <summary>
        /// Gibt die Liste mit den nicht sichtbaren Spalten an
        /// </summary>
        [
        XmlArrayAttribute("NOTVISIBLECOLUMNS"),
        XmlArrayItemAttribute(Type = typeof(string), ElementName = "NOTVISIBLECOLUMN")
        ]
        public ArrayList NotVisibleSpalten
        {
            get { return myNotVisibleSpalten; }
            set { myNotVisibleSpalten = value; }
        }

        /// <summary>
        /// ExportSettingsSpalten
        /// </summary>
        public ExportSettingsSpalten()
        {
            // Empty name and empty list, so a deserialized entry is never null before its elements
            // are read.
            myTablename = string.Empty;
            myNotVisibleSpalten = new ArrayList();
        }

        /// <summary>
        /// ExportSettingsSpalten
        /// </summary>
        /// <param name="tableName">Name der Tabelle</param>
        public ExportSettingsSpalten(string tableName)
        {
            myTablename = tableName;
            myNotVisibleSpalten = new ArrayList();
        }
    }

    /// <summary>
    /// Root of the stored export settings. Every part is created in the constructor, so a fresh
    /// instance has no null members.
    /// </summary>
    public class ExportSettings
    {
        /// <summary>
        /// Arrayliste mit den Spaltenanzeigeigenschaften
        /// </summary>
        private ArrayList mySpaltenSettings;


        /// <summary>
        /// ExportSettingsASCII
        /// </summary>
        private ExportSettingsASCII myExportASCII;
        /// <summary>
        /// ExportSettingsExcel
        /// </summary>
        private ExportSettingsExcel myExportExcel;
        /// <summary>
        /// ExportSettingsXML
        /// </summary>
        private ExportSettingsXML myExportXML;
        /// <summary>
        /// ExportSettingsAllgemein
        /// </summary>
        private ExportSettingsAllgemein myExportAllgemein;

        /// <summary>
        /// Speichert die Splitterdistance
        /// </summary>
        private int mySplitterDistance;
        /// <summary>
        /// Speichert den zuletzt ausgewählten Index
        /// </summary>
        private int mySelectedIndex;

        /// <summary>
        /// Gibt die SpaltenSettings an
        /// </summary>
        [
        XmlArrayAttribute("COLUMNSETTINGS"),
        XmlArrayItemAttribute(Type = typeof(ExportSettingsSpalten), ElementName = "COLUMNSETTING")
        ]
        public ArrayList SpaltenSettings
        {
            get { return mySpaltenSettings; }
            set { mySpaltenSettings = value; }
        }


        /// <summary>
        /// Speichert die ExportSettingsASCII
        /// </summary>
        public ExportSettingsASCII ExportASCII
        {
            get { return myExportASCII; }
            set { myExportASCII = value; }
        }

        /// <summary>
        /// Speichert die ExportSettingExcel
        /// </summary>
        public ExportSettingsExcel ExportExcel
        {
            get { return myExportExcel; }
            set { myExportExcel = value; }
        }

        /// <summary>
        /// Speichert die ExportSettingsXML
        /// </summary>
        public ExportSettingsXML ExportXML
        {
            get { return myExportXML; }
            set { myExportXML = value; }
        }

        /// <summary>
        /// Speichert die ExportSettingsAllgemein
        /// </summary>
        public ExportSettingsAllgemein ExportAllgemein
        {
            get { return myExportAllgemein; }
            set { myExportAllgemein = value; }
        }

        /// <summary>
        /// Gibt den eingestellten Splitterdistance-Wert an
        /// </summary>
        public int SplitterDistance
        {
            get { return mySplitterDistance; }
            set { mySplitterDistance = value; }
        }

        /// <summary>
        /// Gibt den letzten Tab index an
        /// </summary>
        public int SelectedIndex
        {
            get { return mySelectedIndex; }
            set { mySelectedIndex = value; }
        }

        public ExportSettings()
        {
            this.myExportAllgemein = new ExportSettingsAllgemein();
            this.myExportASCII = new ExportSettingsASCII();
            this.myExportExcel = new ExportSettingsExcel();
            this.myExportXML = new ExportSettingsXML();
            mySpaltenSettings = new ArrayList();
            mySelectedIndex = 0;
            // Starting splitter distance; SelectedIndex 0 selects the first tab.
            mySplitterDistance = 50;
        }
    }
}
