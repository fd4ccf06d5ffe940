/*
 * Holds the language catalogs of the application. MoFile turns the entries read by a MoParser into
 * one catalog: the header stored at the empty key is split into named fields, and every other
 * entry becomes a translation. MoFileList keeps several catalogs and finds one by culture name.
 * MoFilesSingleton loads a MoFileList from the XML file whose path Utilities supplies; Build
 * writes it back there, and ReBuild swaps the shared instance for a freshly read one. Only
 * Culture, Version and the translations reach the XML, since every other header field is marked
 * XmlIgnore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CYTETIA.Core.Properties;
using log4net;

namespace CYTETIA.Core.MoFiles
{
    [Serializable]
    [XmlRoot("LANGUAGE")]
    public class MoFile
    {
        /// <summary>
        /// Gives every new catalog, including one made by the XML reader, an empty translation list
        /// before any entries are added.
        /// </summary>
        public MoFile()
        {
            Translations = new MoTranslationList();
        }

        [XmlIgnore]
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [XmlAttribute]
        public string Culture { get; set; }

        [XmlIgnore]
        public string ProjectName { get; set; }

        [XmlAttribute("Version")]
        public string ProjectVersion { get; set; }

        [XmlIgnore]
        public string ReportMsgidBugsTo { get; set; }

        [XmlIgnore]
        public string POTCreationDate { get; set; }

        [XmlIgnore]
        public string PORevisionDate { get; set; }

        [XmlIgnore]
        public string LastTranslator { get; set; }

        [XmlIgnore]
        public string LanguageTeam { get; set; }

        [XmlIgnore]
        public string MIMEVersion { get; set; }

        [XmlIgnore]
        public string ContentType { get; set; }

        [XmlIgnore]
        public string ContentTransfer { get; set; }

        [XmlIgnore]
        public string PluralForms { get; set; }

        [XmlArrayItem("TRANSLATION")]
        [XmlArray("TRANSLATIONS")]
        public MoTranslationList Translations { get; set; }

        /// <summary>
        /// Culture is left unset here, and any header key read below that is missing throws
        /// KeyNotFoundException.
        /// </summary>
        public static MoFile Create(MoParser moFileParser)
        {
            if (moFileParser == null)
                throw new ArgumentNullException("moFileParser");
            MoFile moFile = new MoFile();
            Dictionary<string, string> moFileHeaderParts = new Dictionary<string, string>();

            // Carriage returns are dropped so that header lines can be split on '\n' alone.
            var moFileHeader = moFileParser.FileDictionary[""].Replace("\r", "");
            // The last character is removed. An empty header throws here.
            moFileHeader = moFileHeader.Substring(0, moFileHeader.Length - 1); // remove entry end marker
            var newlines = new[] { '\n' };
            foreach (string headerPart in moFileHeader.Split(newlines).ToList())
            {
                int index = 0;
                string key = string.Empty;
                string value = string.Empty;
                try
                {
                    // A line without a colon gives index -1, so Substring throws
                    // ArgumentOutOfRangeException and the line is logged and skipped. The +2 skips
                    // the colon and one space, so "Language-Team: de" yields key "Language-Team"
                    // and value "de".
                    index = headerPart.IndexOf(':');
                    key = headerPart.Substring(0, index);
                    value = headerPart.Substring(index + 2);
                    // A repeated key throws ArgumentException, which this catch does not handle.
                    moFileHeaderParts.Add(key, value);
                }
                catch (System.ArgumentOutOfRangeException e)
                {
                    logger.Error(e);
                    logger.ErrorFormat("Could not add header part to moFileHeaderParts: index = {0}, key = {1}, value = {2}", index, key, value);
                }
            }
            // Project-Id-Version is split at its last space, so "My App 2.1" gives name "My App"
            // and version "2.1". A value without a space throws ArgumentOutOfRangeException.
            moFile.ProjectName = moFileHeaderParts["Project-Id-Version"].Substring(0, moFileHeaderParts["Project-Id-Version"].LastIndexOf(" ")).Trim();
            moFile.ProjectVersion = moFileHeaderParts["Project-Id-Version"].Substring(moFileHeaderParts["Project-Id-Version"].LastIndexOf(" ") + 1).Trim();

            moFile.ReportMsgidBugsTo = moFileHeaderParts["Report-Msgid-Bugs-To"].Trim();
            moFile.POTCreationDate = moFileHeaderParts["POT-Creation-Date"].Trim();
            moFile.PORevisionDate = moFileHeaderParts["PO-Revision-Date"].Trim();
            moFile.LastTranslator = moFileHeaderParts["Last-Translator"].Trim();
            moFile.LanguageTeam = moFileHeaderParts["Language-Team"].Trim();
            moFile.MIMEVersion = moFileHeaderParts["MIME-Version"].Trim();
            moFile.ContentType = moFileHeaderParts["Content-Type"].Trim();
            moFile.ContentTransfer = moFileHeaderParts["Content-Transfer-Encoding"].Trim();
            moFile.PluralForms = moFileHeaderParts["Plural-Forms"].Trim();

            // Every entry except the header becomes a translation.
            moFile.Translations.AddRange(moFileParser.FileDictionary.Where(t => t.Key != string.Empty));

            return moFile;
        }
    }

    /// <summary>
    /// Provides a list of MO file descriptors containing available translations
    /// for string resources.
    /// </summary>
    [Serializable]
    [XmlRoot("LANGUAGES")]
    public class MoFileList : List<MoFile>
    {
        public MoFileList() : base() { }

        /// <summary>
        /// Returns the first catalog whose Culture equals the name exactly, or null if none does.
        /// </summary>
        public MoFile this[string culture] => this.Where(f => f.Culture == culture).FirstOrDefault();

        /// <summary>
        /// Looks up by the culture's Name, e.g. "de-DE".
        /// </summary>
        public MoFile this[System.Globalization.CultureInfo culture] => this[culture.Name];
    }

    public class MoFilesSingleton
    {
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static MoFilesSingleton _instance = null;

        public static MoFilesSingleton Instance
        {
            get
            {
                // Created lazily on first access.
                if (_instance == null)
                {
                    _instance = new MoFilesSingleton();
                }
                return _instance;
            }
            private set
            {
                _instance = value;
            }
        }

        private MoFilesSingleton()
        {
            try
            {
                // Formatting turns a null path into an empty string, so the check below covers
                // both cases. With no path or no file, MoFileList stays null.
                string moFilesFilePath = string.Format("{0}", Utilities.GetMoFileInfoFilePath());
                if (!string.IsNullOrEmpty(moFilesFilePath))
                {
                    if (File.Exists(moFilesFilePath))
                    {
                        Stream stream = new FileStream(moFilesFilePath, FileMode.Open);
                        MoFileList = stream.XmlDeserialize<MoFileList>();
                        stream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the exception is rethrown, _instance stays null and the next access to
                // Instance tries to load again.
                logger.Error(ex);
                throw;
            }
        }

        private MoFileList _MoFileList;



        public MoFileList MoFileList
        {
            get { return _MoFileList; }
            set { _MoFileList = value; }
        }

        /// <summary>
        /// Reads the catalogs anew from the translation file, e.g. after it was received again.
        /// </summary>
        public void ReBuild()
        {
            // Replaces the shared instance; references taken from Instance earlier keep the old
            // catalogs.
            Instance = new MoFilesSingleton();
        }

        /// <summary>
        /// Writes the current catalogs to the translation file, so later reads find them.
        /// </summary>
        public void Build()
        {
            // Nothing is written when no catalogs were loaded or set.
            if (MoFileList != null)
            {
                MoFileList.XmlSerialize(Utilities.GetMoFileInfoFilePath());
            }
        }
    }
}
