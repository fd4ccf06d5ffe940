/*
 * Describes one supported locale as a language, a country, a culture name such as "de-DE", a
 * numeric language code and a code page, and converts between these forms. SetLanguage fills the
 * name, code and code page from a fixed table of eighteen language/country pairs. The string
 * constructor parses a five-character code through GetLanguageID and GetCountryID. It then uses
 * the pair form of GetName to test the result and falls back on the language's single listed
 * region. GetLocalizeInfo picks a locale from a culture name inside an existing file's path. The
 * same five values travel as XmlSerializer attributes, under fixed ISerializable keys, and through
 * Clone.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Localization
{
    /// <summary>
    /// Being both Serializable and ISerializable means the formatter calls GetObjectData to write
    /// and the (SerializationInfo, StreamingContext) constructor to read, so both must use the same
    /// five keys.
    /// </summary>
    [Serializable]
    public class LocalizeInfo: ISerializable, ICloneable
    {
        #region Eigenschaften

        /// <summary>
        /// Backing fields shared by the properties and SetLanguage; SetLanguage writes the two IDs
        /// here directly and the other three through the properties, which only wrap these fields.
        /// </summary>
        private LanguageID myLanguageID;
        private CountryID myCountryID;
        /// <summary>
        /// Stays null on a new object whose pair is not in SetLanguage's table, since no branch
        /// assigns it then.
        /// </summary>
        private string myName;
        private int myLändercode;
        private int myCodepageID;

        /// <summary>
        /// The property setters store only their own value and recompute nothing, so assigning
        /// LanguageID or CountryID alone leaves Name, Ländercode and CodepageID describing the old
        /// pair; SetLanguage is the call that changes the locale as a whole.
        /// </summary>
        [XmlAttribute(AttributeName = "language")]
        public LanguageID LanguageID 
        {
            get { return myLanguageID; }
            set { myLanguageID = value; }
        }

        /// <summary>
        /// XmlSerializer creates the object with the parameterless constructor (German/Germany) and
        /// then assigns each attribute it finds, so an element missing some attributes keeps the
        /// German values for those.
        /// </summary>
        [XmlAttribute(AttributeName = "country")]
        public CountryID CountryID
        {
            get { return myCountryID; }
            set { myCountryID = value; }
        }

        [XmlAttribute(AttributeName = "name")]
        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        /// <summary>
        /// The XML attribute is "languagecode" while the ISerializable key is "Landercode";
        /// renaming either stops existing data in that format from being read back.
        /// </summary>
        [XmlAttribute(AttributeName = "languagecode")]
        public int Ländercode
        {
            get { return myLändercode; }
            set { myLändercode = value; }
        }

        [XmlAttribute(AttributeName = "codepage")]
        public int CodepageID
        {
            get { return myCodepageID; }
            set { myCodepageID = value; }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Defaults to German/Germany, a pair in SetLanguage's table, so all five values are
        /// filled.
        /// </summary>
        public LocalizeInfo()
            : this(LanguageID.German, CountryID.Germany)
        {
        }

        /// <summary>
        /// Accepts any pair; only pairs listed in SetLanguage receive a name, language code and
        /// code page, the others leave those at null and zero.
        /// </summary>
        public LocalizeInfo(LanguageID lang, CountryID country)
        {
            SetLanguage(lang, country);
        }

        /// <summary>
        /// Requires exactly five characters, for example "fr-FR"; any other length throws, and a
        /// null string fails on the Length access before that check can report anything.
        /// </summary>
        public LocalizeInfo(string languageString)
        {
            if (languageString.Length != 5)
                throw new Exception("Fehlerhafte Angabe der Sprache!");

            // Language and country are parsed separately, so a mixed code such as "de-AT" yields
            // German with the default country GreatBritain. A pair that has no matching branch
            // falls back to the single listed region of the language.
            LanguageID lang = GetLanguageID(languageString);
            // Example "de-AT": GetLanguageID gives German, GetCountryID finds no "AT" and returns
            // UnitedKingdom, GetName(German, UnitedKingdom) is empty, so the country is reset to
            // GetCountryID("de-DE"), which is Germany.
            CountryID country = GetCountryID(languageString);
            // GetLanguageID can only return one of the eighteen listed languages here, so
            // GetName(lang) is never empty and the fallback always lands on a listed pair; an
            // unknown prefix as in "xx-DE" becomes English, Germany fails the pair test, and the
            // country is reset from "en-GB" to UnitedKingdom.
            if (GetName(lang, country).Length == 0)
                country = GetCountryID(GetName(lang));
            // After the fallback the pair always matches a branch of SetLanguage, so every value
            // of a string-built object is set.
            SetLanguage(lang, country);
        }

        #endregion

        #region Konstruktur für die Deserialisierung

        /// <summary>
        /// Called by the formatter when reading back the data written by GetObjectData; every key
        /// read here must exist in that data or GetValue throws.
        /// </summary>
        public LocalizeInfo (SerializationInfo info, StreamingContext context)
		{
            // Values go straight through the properties, so a stored combination is taken as it is
            // and not checked against SetLanguage's table.
            this.LanguageID = (LanguageID)info.GetValue("LanguageID", typeof(LanguageID));
            this.CountryID = (CountryID)info.GetValue("CountryID", typeof(CountryID));
            this.Name = info.GetString("Name");
            // The key is "Landercode" without the umlaut, matching the one written in
            // GetObjectData.
            this.Ländercode = info.GetInt32("Landercode");
            this.CodepageID = info.GetInt32("CodepageID");
		}

		#endregion

        /// <summary>
        /// Starts from English/UnitedKingdom and keeps it when the file does not exist; File.Exists
        /// returns false for a null or invalid path, so that check does not throw.
        /// </summary>
        public static LocalizeInfo GetLocalizeInfo(string filename)
        {
            LocalizeInfo info = new LocalizeInfo(LanguageID.English, CountryID.UnitedKingdom);

            if (System.IO.File.Exists(filename))
            {
                // Case-sensitive substring tests run over the whole path in this fixed order and
                // the first hit wins, so a path containing both "nl-NL" and "de-DE" gives German,
                // "texts.fr-FR.resx" gives French, and an existing file with none of the codes
                // stays English.
                if (filename.Contains("de-DE"))
                    info = new LocalizeInfo(LanguageID.German, CountryID.Germany);
                else
                    if (filename.Contains("nl-NL"))
                        info = new LocalizeInfo(LanguageID.Dutch, CountryID.Netherlands);
                    else
                        if (filename.Contains("en-GB"))
                            info = new LocalizeInfo(LanguageID.English, CountryID.UnitedKingdom);
                        else
                            if (filename.Contains("fr-FR"))
                                info = new LocalizeInfo(LanguageID.French, CountryID.France);
                            else
                                if (filename.Contains("it-IT"))
                                    info = new LocalizeInfo(LanguageID.Italien, CountryID.Italy);
                                else
                                    if (filename.Contains("es-ES"))
                                        info = new LocalizeInfo(LanguageID.Spanish, CountryID.Spain);
                                    else
                                        if (filename.Contains("cs-CZ"))
                                            info = new LocalizeInfo(LanguageID.Czech, CountryID.CzechRepublic);
                                        else
                                            if (filename.Contains("sv-SE"))
                                                info = new LocalizeInfo(LanguageID.Swedish, CountryID.Sweden);
                                            else
                                                if (filename.Contains("ro-RO"))
                                                    info = new LocalizeInfo(LanguageID.Romanian, CountryID.Romania);
                                                else
                                                    if (filename.Contains("pt-PT"))
                                                        info = new LocalizeInfo(LanguageID.Portuguese, CountryID.Portugal);
                                                    else
                                                        if (filename.Contains("bg-BG"))
                                                            info = new LocalizeInfo(LanguageID.Bulgarian, CountryID.Bulgaria);
                                                        else
                                                            if (filename.Contains("da-DK"))
                                                                info = new LocalizeInfo(LanguageID.Danish, CountryID.Denmark);
                                                            else
                                                                if (filename.Contains("pl-PL"))
                                                                    info = new LocalizeInfo(LanguageID.Polish, CountryID.Poland);
                                                                else
                                                                    if (filename.Contains("nn-NO"))
                                                                        info = new LocalizeInfo(LanguageID.Norwegain, CountryID.Norway);
                                                                    else
                                                                        if (filename.Contains("fi-FI"))
                                                                            info = new LocalizeInfo(LanguageID.Finnish, CountryID.Finland);
                                                                        else
                                                                            if (filename.Contains("ru-RU"))
                                                                                info = new LocalizeInfo(LanguageID.Russian, CountryID.Russia);
                                                                            else
                                                                                if (filename.Contains("hr-HR"))
                                                                                    info = new LocalizeInfo(LanguageID.Croatian, CountryID.Croatia);
                                                                                else
                                                                                    if (filename.Contains("sl-SI"))
                                                                                        info = new LocalizeInfo(LanguageID.Slovenian, CountryID.Slovenia);
            }
            
            return info;
        }

        /// <summary>
        /// Maps a lowercase two-letter language code to its single listed culture name; the switch
        /// is case-sensitive, so "DE", an unlisted code or null all fall through and return an
        /// empty string instead of throwing.
        /// </summary>
        public static string GetName(string lang)
        {
            string name = "";
            switch (lang)
            {
                case "bg": name = "bg-BG"; break;
                case "cs": name = "cs-CZ"; break;
                case "da": name = "da-DK"; break;
                case "de": name = "de-DE"; break;
                case "en": name = "en-GB"; break;
                case "es": name = "es-ES"; break;
                case "fi": name = "fi-FI"; break;
                case "fr": name = "fr-FR"; break;
                case "hr": name = "hr-HR"; break;
                case "it": name = "it-IT"; break;
                case "nl": name = "nl-NL"; break;
                case "nn": name = "nn-NO"; break;
                case "pl": name = "pl-PL"; break;
                case "pt": name = "pt-PT"; break;
                case "ro": name = "ro-RO"; break;
                case "ru": name = "ru-RU"; break;
                case "sl": name = "sl-SI"; break;
                case "sv": name = "sv-SE"; break;
            }
            return name;
        }

        /// <summary>
        /// Same mapping keyed by LanguageID; a value outside the eighteen listed languages returns
        /// an empty string.
        /// </summary>
        public static string GetName(LanguageID lang)
        {
            string name = "";
            if (lang == LanguageID.German)
                name = "de-DE";
            else
                if (lang == LanguageID.Dutch)
                    name = "nl-NL";
                else
                    if (lang == LanguageID.English)
                        name = "en-GB";
                    else
                        if (lang == LanguageID.French)
                            name = "fr-FR";
                        else
                            if (lang == LanguageID.Italien)
                                name = "it-IT";
                            else
                                if (lang == LanguageID.Spanish)
                                    name = "es-ES";
                                else
                                    if (lang == LanguageID.Czech)
                                        name = "cs-CZ";
                                    else
                                        if (lang == LanguageID.Swedish)
                                            name = "sv-SE";
                                        else
                                            if (lang == LanguageID.Romanian)
                                                name = "ro-RO";
                                            else
                                                if (lang == LanguageID.Portuguese)
                                                    name = "pt-PT";
                                                else
                                                    if (lang == LanguageID.Bulgarian)
                                                        name = "bg-BG";
                                                    else
                                                        if (lang == LanguageID.Danish)
                                                            name = "da-DK";
                                                        else
                                                            if (lang == LanguageID.Polish)
                                                                name = "pl-PL";
                                                            else
                                                                if (lang == LanguageID.Norwegain)
                                                                    name = "nn-NO";
                                                                else
                                                                    if (lang == LanguageID.Finnish)
                                                                        name = "fi-FI";
                                                                    else
                                                                        if (lang == LanguageID.Russian)
                                                                            name = "ru-RU";
                                                                        else
                                                                            if (lang == LanguageID.Croatian)
                                                                                name = "hr-HR";
                                                                            else
                                                                                if (lang == LanguageID.Slovenian)
                                                                                    name = "sl-SI";
            return name;
        }

        /// <summary>
        /// Returns a name only for the exact pairs SetLanguage knows, so an empty result means the
        /// pair has no row; the string constructor relies on this as its validity test, and
        /// (English, Germany), for instance, gives an empty string.
        /// </summary>
        public static string GetName(LanguageID lang, CountryID country)
        {
            string name = "";
            if (lang == LanguageID.German && country == CountryID.Germany)
                name = "de-DE";
            else
                if (lang == LanguageID.Dutch && country == CountryID.Netherlands)
                    name = "nl-NL";
                else
                    if (lang == LanguageID.English && country == CountryID.UnitedKingdom)
                        name = "en-GB";
                    else
                        if (lang == LanguageID.French && country == CountryID.France)
                            name = "fr-FR";
                        else
                            if (lang == LanguageID.Italien && country == CountryID.Italy)
                                name = "it-IT";
                            else
                                if (lang == LanguageID.Spanish && country == CountryID.Spain)
                                    name = "es-ES";
                                else
                                    if (lang == LanguageID.Czech && country == CountryID.CzechRepublic)
                                        name = "cs-CZ";
                                    else
                                        if (lang == LanguageID.Swedish && country == CountryID.Sweden)
                                            name = "sv-SE";
                                        else
                                            if (lang == LanguageID.Romanian && country == CountryID.Romania)
                                                name = "ro-RO";
                                            else
                                                if (lang == LanguageID.Portuguese && country == CountryID.Portugal)
                                                    name = "pt-PT";
                                                else
                                                    if (lang == LanguageID.Bulgarian && country == CountryID.Bulgaria)
                                                        name = "bg-BG";
                                                    else
                                                        if (lang == LanguageID.Danish && country == CountryID.Denmark)
                                                            name = "da-DK";
                                                        else
                                                            if (lang == LanguageID.Polish && country == CountryID.Poland)
                                                                name = "pl-PL";
                                                            else
                                                                if (lang == LanguageID.Norwegain && country == CountryID.Norway)
                                                                    name = "nn-NO";
                                                                else
                                                                    if (lang == LanguageID.Finnish && country == CountryID.Finland)
                                                                        name = "fi-FI";
                                                                    else
                                                                        if (lang == LanguageID.Russian && country == CountryID.Russia)
                                                                            name = "ru-RU";
                                                                        else
                                                                            if (lang == LanguageID.Croatian && country == CountryID.Croatia)
                                                                                name = "hr-HR";
                                                                            else
                                                                                if (lang == LanguageID.Slovenian && country == CountryID.Slovenia)
                                                                                    name = "sl-SI";
            return name;
        }

        /// <summary>
        /// Both IDs are stored first and then matched against the table; a matching pair overwrites
        /// Name, Ländercode and CodepageID together. For an unlisted pair the three values are left
        /// as they were, so on an existing object they go on describing the previous locale, and on
        /// a new one they stay null and zero.
        /// </summary>
        public void SetLanguage (LanguageID lang, CountryID country)
        {
            myLanguageID = lang;
            myCountryID = country;

            if (this.LanguageID == LanguageID.German && this.CountryID == CountryID.Germany)
            {
                // Each branch sets language code, culture name and code page as one unit; a new
                // locale needs a branch here plus matching entries in the GetName overloads,
                // GetLanguageID, GetCountryID and GetLocalizeInfo so that parsing and lookup stay
                // in step.
                this.Ländercode = 1031; 
                this.Name = "de-DE"; 
                this.CodepageID = 1252; 
            }
            else
                if (this.LanguageID == LanguageID.Dutch && this.CountryID == CountryID.Netherlands)
                {
                    this.Ländercode = 1043; 
                    this.Name = "nl-NL"; 
                    this.CodepageID = 1252; 
                }
                else
                    if (this.LanguageID == LanguageID.English && this.CountryID == CountryID.UnitedKingdom)
                    {
                        this.Ländercode = 2057; 
                        this.Name = "en-GB"; 
                        this.CodepageID = 1252; 
                    }
                    else
                        if (this.LanguageID == LanguageID.French && this.CountryID == CountryID.France)
                        {
                            this.Ländercode = 1036; 
                            this.Name = "fr-FR"; 
                            this.CodepageID = 1252; 
                        }
                        else
                            if (this.LanguageID == LanguageID.Italien && this.CountryID == CountryID.Italy)
                            {
                                this.Ländercode = 1040;
                                this.Name = "it-IT";
                                this.CodepageID = 1252; 
                            }
                            else
                                if (this.LanguageID == LanguageID.Spanish && this.CountryID == CountryID.Spain)
                                {
                                    this.Ländercode = 3082; 
                                    this.Name = "es-ES";
                                    this.CodepageID = 1252; 
                                }
                                else
                                    if (this.LanguageID == LanguageID.Czech && this.CountryID == CountryID.CzechRepublic)
                                    {
                                        this.Ländercode = 1029;
                                        this.Name = "cs-CZ";
                                        // Code pages vary by branch: Czech, Romanian, Polish,
                                        // Croatian and Slovenian use 1250, Bulgarian and Russian
                                        // use 1251, and all other pairs use 1252.
                                        this.CodepageID = 1250;
                                    }
                                    else
                                        if (this.LanguageID == LanguageID.Swedish && this.CountryID == CountryID.Sweden)
                                        {
                                            this.Ländercode = 1053;
                                            this.Name = "sv-SE";
                                            this.CodepageID = 1252;
                                        }
                                        else
                                            if (this.LanguageID == LanguageID.Romanian && this.CountryID == CountryID.Romania)
                                            {
                                                this.Ländercode = 1048;
                                                this.Name = "ro-RO";
                                                this.CodepageID = 1250;
                                            }
                                            else
                                                if (this.LanguageID == LanguageID.Portuguese && this.CountryID == CountryID.Portugal)
                                                {
                                                    this.Ländercode = 2070;
                                                    this.Name = "pt-PT";
                                                    this.CodepageID = 1252;
                                                }
                                                else
                                                    if (this.LanguageID == LanguageID.Bulgarian && this.CountryID == CountryID.Bulgaria)
                                                    {
                                                        this.Ländercode = 1026;
                                                        this.Name = "bg-BG";
                                                        this.CodepageID = 1251;
                                                    }
                                                    else
                                                        if (this.LanguageID == LanguageID.Danish && this.CountryID == CountryID.Denmark)
                                                        {
                                                            this.Ländercode = 1030;
                                                            this.Name = "da-DK";
                                                            this.CodepageID = 1252;
                                                        }
                                                        else
                                                            if (this.LanguageID == LanguageID.Polish && this.CountryID == CountryID.Poland)
                                                            {
                                                                this.Ländercode = 1045;
                                                                this.Name = "pl-PL";
                                                                this.CodepageID = 1250;
                                                            }
                                                            else
                                                                if (this.LanguageID == LanguageID.Norwegain && this.CountryID == CountryID.Norway)
                                                                {
                                                                    this.Ländercode = 2068;
                                                                    this.Name = "nn-NO";
                                                                    this.CodepageID = 1252;
                                                                }
                                                                else
                                                                    if (this.LanguageID == LanguageID.Finnish && this.CountryID == CountryID.Finland)
                                                                    {
                                                                        this.Ländercode = 1035;
                                                                        this.Name = "fi-FI";
                                                                        this.CodepageID = 1252;
                                                                    }
                                                                    else
                                                                        if (this.LanguageID == LanguageID.Russian && this.CountryID == CountryID.Russia)
                                                                        {
                                                                            this.Ländercode = 1049;
                                                                            this.Name = "ru-RU";
                                                                            this.CodepageID = 1251;
                                                                        }
                                                                        else
                                                                            if (this.LanguageID == LanguageID.Croatian && this.CountryID == CountryID.Croatia)
                                                                            {
                                                                                this.Ländercode = 1050;
                                                                                this.Name = "hr-HR";
                                                                                this.CodepageID = 1250;
                                                                            }
                                                                            else
                                                                                if (this.LanguageID == LanguageID.Slovenian && this.CountryID == CountryID.Slovenia)
                                                                                {
                                                                                    this.Ländercode = 1060;
                                                                                    this.Name = "sl-SI";
                                                                                    this.CodepageID = 1250;
                                                                                }
        }

        /// <summary>
        /// Only the first two characters are read, lowercased, so "EN", "en" and "en-US" all give
        /// English. A length other than 2 or 5 returns German, while a 2- or 5-character string
        /// with an unknown prefix returns English; a null argument throws on Length.
        /// </summary>
        public static LanguageID GetLanguageID(string languageString)
        {
            if (languageString.Length != 2 && languageString.Length != 5)
                return LanguageID.German;

            switch (languageString.Substring(0, 2).ToLower())
            {
                case "de": return LanguageID.German; 
                case "nl": return LanguageID.Dutch; 
                case "en": return LanguageID.English; 
                case "fr": return LanguageID.French; 
                case "it": return LanguageID.Italien; 
                case "es": return LanguageID.Spanish; 
                case "cs": return LanguageID.Czech; 
                case "sv": return LanguageID.Swedish; 
                case "ro": return LanguageID.Romanian; 
                case "pt": return LanguageID.Portuguese; 
                case "bg": return LanguageID.Bulgarian; 
                case "da": return LanguageID.Danish; 
                case "pl": return LanguageID.Polish; 
                case "nn": return LanguageID.Norwegain; 
                case "fi": return LanguageID.Finnish;
                case "ru": return LanguageID.Russian; 
                case "hr": return LanguageID.Croatian; 
                case "sl": return LanguageID.Slovenian;  
                // The unknown-prefix default differs from the wrong-length default above, so "xx"
                // gives English but "xxx" gives German.
                default: return LanguageID.English;
            }
        }

        /// <summary>
        /// A two-character input is read as a country code itself, so "de" gives Germany, but "en",
        /// "cs", "sv", "da", "nn" and "sl" match no country and give UnitedKingdom. With five
        /// characters only positions 3 and 4 are read and the separator is not checked, so "de_AT"
        /// is read as "AT".
        /// </summary>
        public static CountryID GetCountryID(string languageString)
        {
            string countryString;

            if (languageString.Length == 2)
                countryString = languageString;
            else
                if (languageString.Length == 5)
                    countryString = languageString.Substring(3, 2);
                else
                    countryString = string.Empty;

            // ToUpper lets "gb" and "GB" match alike; the empty string from other lengths, and any
            // unmatched code, reach the default UnitedKingdom.
            switch (countryString.ToUpper())
            {
                case "DE": return CountryID.Germany; 
                case "NL": return CountryID.Netherlands; 
                case "GB": return CountryID.UnitedKingdom; 
                case "FR": return CountryID.France; 
                case "IT": return CountryID.Italy; 
                case "ES": return CountryID.Spain; 
                case "CZ": return CountryID.CzechRepublic; 
                case "SE": return CountryID.Sweden; 
                case "RO": return CountryID.Romania; 
                case "PT": return CountryID.Portugal; 
                case "BG": return CountryID.Bulgaria; 
                case "DK": return CountryID.Denmark; 
                case "PL": return CountryID.Poland; 
                case "NO": return CountryID.Norway; 
                case "FI": return CountryID.Finland; 
                case "RU": return CountryID.Russia;
                case "HR": return CountryID.Croatia; 
                case "SI": return CountryID.Slovenia; 
                default: return CountryID.UnitedKingdom;
            }
        }
		
		#region ISerializable Members

		/// <summary>
		/// Writes the five values under the keys the deserialization constructor reads; the enums
		/// are added with their declared types so they come back as LanguageID and CountryID.
		/// </summary>
		public void GetObjectData (SerializationInfo info, StreamingContext context)
		{
            info.AddValue("LanguageID", this.LanguageID, typeof(LanguageID));
            info.AddValue("CountryID", this.CountryID, typeof(CountryID));
            info.AddValue("Name", this.Name);
            info.AddValue("Landercode", this.Ländercode);
            info.AddValue("CodepageID", this.CodepageID);
		}

		#endregion
        #region ICloneable Members

        /// <summary>
        /// Klont ein Objekt und liefert ein Verweis auf die Kopie
        /// </summary>
        public object Clone()
        {
            // The default constructor first fills German/Germany values, all of which are
            // overwritten below, so the copy carries this object's values even for a pair outside
            // SetLanguage's table.
            LocalizeInfo info1 = new LocalizeInfo();
            info1.LanguageID = this.LanguageID;
            info1.CountryID = this.CountryID;
            // Requires Name to be non-null, because Clone is invoked on it directly.
            info1.Name = (string)this.Name.Clone();
            info1.Ländercode = this.Ländercode;
            info1.CodepageID = this.CodepageID;

            return info1;
        }

        #endregion
    }
}
