/*
 * Holds one start folder per file kind as plain string properties. The dialog classes read and
 * update these before the whole object is passed back to SaveToXML.
 */
using System;
using System.Xml.Serialization;

namespace VALRABEX.OpenSaveFileDialogs
{
    /// <summary>
    /// XmlSerializer needs public read/write properties and the implicit parameterless constructor
    /// to round-trip this object. A property that is never assigned stays null.
    /// </summary>
    [Serializable]
    public class OpenSaveInitialDirectories
    {



        public string ExtrasImportDirectory
        {
            get;
            set;
        }

        public string ExtrasExportDirectory
        {
            get;
            set;
        }

        public string DatenXML
        { get; set; }

        public string EXE
        { get; set; }
        public string ExcelEXE
        { get; set; }
        public string DatenXLS
        { get; set; }

        #region Genutzt

        public string ETC
        { get; set; }
        public string DatenASCII
        { get; set; }
        public string Backup
        { get; set; }

        public string AWL
        { get; set; }

        public string Secustar
        { get; set; }


        public string Besichtigungsfragen
        { get; set; }

        public string Sequence
        { get; set; }

        public string Bilder
        { get; set; }
        public string Daten
        { get; set; }
        public string Vorlage
        { get; set; }

        /// <summary>
        /// OpenSaveFileDialog_Erprobungsfragen reads and writes Erprobungsfragen, and
        /// OpenSaveFileDialog_PSI_Datei reads and writes PSI_Datei.
        /// </summary>
        public string Erprobungsfragen
        { get; set; }

        public string PSI_Datei
        { get; set; }



        #endregion
    }
}
