namespace CYTETIA.Core.Language
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Xml.Serialization;
    using CYTETIA.Core.Configuration;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.32559")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class LanguageMapping
    {
        private Language[] _languages;
        private static LanguageMapping _instance;
        [System.Xml.Serialization.XmlElementAttribute("Language", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Language[] Languages
        {
            get
            {
                return _languages;
            }
            set
            {
                _languages = value;
            }

        }
        /// <summary>
        /// Ließt eine Liste mit Sprachen
        /// </summary>
        public static LanguageMapping GetInstance()
        {
            if (_instance != null)
            {
                return _instance;
            }

            _instance = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"languages.xml").XmlDeserialize<LanguageMapping>();
            return _instance;
        }
        /// <summary>
        /// Liefert die Id für den Sprachnamen
        /// </summary>
        public int GetLanguageId(string languageName)
        {
            foreach(var language in _instance.Languages.Where(item => item.Name.ToLower() == languageName.ToLower()))
            {
                return language.ID;
            }

            throw new Exception("No matching id fund!");
        }
    }
}
