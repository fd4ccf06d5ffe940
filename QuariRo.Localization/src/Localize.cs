/*
 * Holds the content of one localization file for a form or class: control entries plus five keyed
 * text lists (messages, errors, questions, words, tables). The lists are read and written as XML
 * through XmlSerializer in Load and Save. GetControls captures a form by walking its control tree
 * and tool strips into LocalizeControl entries. SetControls walks the tree again, copies each
 * matching entry back onto its control and removes most applied entries from the lists. GetText
 * looks up keyed texts and falls back to the id itself, while line-based loaders and savers read
 * and patch limit, selection-list and report-text files by plain string searching.
 * SetNameSpaceFolder derives the file path from the startup folder, the namespace, the class and
 * the LocalizeInfo, so it, or a Filename, must be set before Load or Save.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using System.Xml;
using System.Text;

namespace QuariRo.Localization
{
	/// <summary>
	/// Localize Klasse aus der mittels Serialisierung eine Localisierungsfile eingelesen wird.
	/// Diese Fuctionalität wird z.B. im Lokalisierungsprogramm benutzt
	/// </summary>
	[XmlRoot(ElementName="LOCALIZATION")]
	public class Localize
	{

		/// <summary>
		/// Tool tip component handed in by SetControls or GetControls. It is read when a form is
		/// captured and written when entries are applied, so one of those two public calls must set
		/// it before the private walkers run.
		/// </summary>
		private ToolTip myToolTip;
		/// <summary>
		/// Full path of the localization file. Initialize leaves it empty until the string
		/// constructor, the Filename setter or SetLocalizeFile sets it, and every Load and Save
		/// method reads from or writes to this path.
		/// </summary>
		private string myFilename;
		private string myNameSpace;
		private string myNameSpaceClass;
		/// <summary>
		/// Folder that holds the file, built by SetNameSpaceFolder. Save creates it when it is
		/// missing and not empty.
		/// </summary>
		private string myNameSpaceDirectory;
		/// <summary>
		/// Language and country of the file. Its Name becomes part of the file name in
		/// SetLocalizeFile. It stays null until the third constructor, SetNameSpaceFolder or Load
		/// sets it.
		/// </summary>
		private LocalizeInfo myLocalizeInfo;
		/// <summary>
		/// Untyped list of LocalizeControl entries. Besides entries captured from forms, the
		/// line-based loaders append entries with the control types Limit, SLL and REPORTTEXT.
		/// </summary>
		private ArrayList myControlAL;
		/// <summary>
		/// Keyed text lists. The Get...Text methods look entries up by lower-cased, trimmed ID, and
		/// the Add methods append to them without checking for duplicates.
		/// </summary>
		private ArrayList myMessageAL;
		private ArrayList myErrorAL;
		private ArrayList myQuestionAL;
		private ArrayList myWordAL;
		private ArrayList myTableAL;

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Aktion Datei
        /// </summary>
		[XmlAttribute(AttributeName="filename")]
		public string Filename
		{
			// Serialized as the filename attribute of the LOCALIZATION root. Load does not take
			// this value over from the file, so the path stays the one this instance was given.
			get { return myFilename; }
			set { myFilename = value; }
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Namespace
        /// </summary>
		[XmlAttribute(AttributeName="namespace")]
		public string NameSpace
		{
			get { return myNameSpace; }
			set { myNameSpace = value; }
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Name der Klasse
        /// </summary>
		[XmlAttribute(AttributeName="namespaceclass")]
		public string NameSpaceClass
		{
			get { return myNameSpaceClass; }
			set { myNameSpaceClass = value; }
		}
		
        /// <summary>
        /// LocalizationSaveAction.cs
        /// Sub-Folder unter strQuelle (Übersetzungsfolder)
        /// </summary>
		[XmlAttribute(AttributeName="namespacedirectory")]
		public string NameSpaceDirectory
		{
			// Serialized as an attribute, but like Filename it is not copied back by Load.
			// SetNameSpaceFolder rebuilds it from the namespace and the class.
			get { return myNameSpaceDirectory; }
			set { myNameSpaceDirectory = value; }
		}
		
		/// <summary>
		/// Localisierungsinformationen
		/// </summary>
		[XmlElement(ElementName="LOCALIZEINFO",Type=typeof(LocalizeInfo))]
		public LocalizeInfo LocalizeInfo
		{
			// Nested LOCALIZEINFO element. Load replaces it with the one read from the file.
			get{return myLocalizeInfo;}
			set{myLocalizeInfo=value;}
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList aller Controls und Properties
        /// </summary>
		[XmlArray("CONTROLS")]
		[XmlArrayItem(ElementName="CONTROL", Type=typeof(LocalizeControl))]
		public ArrayList ControlAL
		{
            // The XmlArrayItem type tells XmlSerializer what this untyped list holds, so items
            // added here should be LocalizeControl objects; they are then written as CONTROL
            // elements inside CONTROLS.
            get { return myControlAL; }
            set { myControlAL = value; }
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList aller bekannter Messages
        /// </summary>
		[XmlArray("MESSAGES")]
		[XmlArrayItem(ElementName="MESSAGE", Type=typeof(LocalizeMessage))]
		public ArrayList MessageAL
		{
            // Written inside MESSAGES as MESSAGE elements of type LocalizeMessage. The error,
            // question, word and table lists follow the same pattern with their own element names
            // and item types.
            get { return myMessageAL; }
			set { myMessageAL=value; }
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList aller Errormessages
        /// </summary>
		[XmlArray("ERRORS")]
		[XmlArrayItem(ElementName="ERROR", Type=typeof(LocalizeError))]
		public ArrayList ErrorAL
		{
			get{return myErrorAL;}
			set{myErrorAL=value;}
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList der Questions
        /// </summary>
		[XmlArray("QUESTIONS")]
		[XmlArrayItem(ElementName="QUESTION", Type=typeof(LocalizeQuestion))]
		public ArrayList QuestionAL
		{
			get{return myQuestionAL;}
			set{myQuestionAL=value;}
		}
		
        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList der Words
        /// </summary>
		[XmlArray("WORDS")]
		[XmlArrayItem(ElementName="WORD", Type=typeof(LocalizeWord))]
		public ArrayList WordAL
		{
			get{return myWordAL;}
			set{myWordAL=value;}
		}
		
        /// <summary>
        /// LocalizationSaveAction.cs
        /// ArrayList der Tabellen
        /// </summary>
		[XmlArray("TABLES")]
		[XmlArrayItem(ElementName="TABLE", Type=typeof(LocalizeTables))]
		public ArrayList TableAL
		{
			get{return myTableAL;}
			set{myTableAL=value;}
		}
		
        /// <summary>
        /// LocalizationSaveAction.cs
        /// Konstruktor
        /// </summary>
        public Localize()
        {
            // XmlSerializer needs this parameterless constructor. It starts with empty lists and
            // empty strings, and Deserialize then fills the properties from the XML.
            Initialize();
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Konstruktor für den Dateinamen
        /// </summary>
        /// <param name="file"></param>
        public Localize(string file)
        {
            // Only sets the path; no directory or LocalizeInfo is derived. Because
            // myNameSpaceDirectory stays empty, Save will not try to create a folder for such an
            // instance.
            Initialize();
            myFilename = file;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Konstruktor zum anlegen neuer Dateien
        /// </summary>
        /// <param name="nameSpace"></param>
        public Localize(string nameSpace, string nameSpaceClass, LocalizeInfo localizeInfo) //bei neuen Datein
        {
            // Initialize has just left myFilename empty, so SetNameSpaceFolder builds the file
            // name here whenever localizeInfo is not null.
            Initialize();
	        SetNameSpaceFolder(nameSpace, nameSpaceClass, localizeInfo);
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Initialize aller ArrayListen/String
        /// </summary>
        private void Initialize()
        {
            // Gives every list an empty instance so that the Add methods, the lookups and the
            // serializer never meet a null list. myLocalizeInfo and myToolTip are not touched and
            // stay null.
            myControlAL = new ArrayList();
            myErrorAL = new ArrayList();
            myMessageAL = new ArrayList();
            myQuestionAL = new ArrayList();
            myTableAL = new ArrayList();
            myWordAL = new ArrayList();
            myNameSpace = string.Empty;
            myNameSpaceClass = string.Empty;
            myNameSpaceDirectory = string.Empty;
            myFilename = string.Empty;
        }

		/// <summary>
        /// LocalizationSaveAction.cs
        /// Sucht heraus welcher Codierung von der Übersetzungsdatei benutzt wird
        /// </summary>
        /// <param name="xmlHeader"></param>
        /// <returns></returns>
        public static System.Text.Encoding GetEncoding(string xmlHeader)
        {
            // Falls back to Encoding.Default when the header is null or empty, or names none of
            // the encodings tested below.
            System.Text.Encoding tempEncoding = System.Text.Encoding.Default;
            try
            {
                if (xmlHeader != null && xmlHeader.Length > 0)
                {
                    // Contains is case-sensitive and the first match wins. A header with
                    // encoding="UTF-8" returns UTF8 and one with encoding="Windows-1252" returns
                    // that code page, while encoding="utf-8" in lower case matches nothing and
                    // yields the default.
                    if (xmlHeader.Contains("UTF-8")) tempEncoding = System.Text.Encoding.UTF8;
                    else if (xmlHeader.Contains("UTF-32")) tempEncoding = System.Text.Encoding.UTF32;
                    else if (xmlHeader.Contains("UTF-16")) tempEncoding = System.Text.Encoding.GetEncoding("UTF-16");
                    else if (xmlHeader.Contains("Windows-1250")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1250");
                    else if (xmlHeader.Contains("Windows-1251")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1251");
                    else if (xmlHeader.Contains("Windows-1252")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1252");
                    else if (xmlHeader.Contains("Windows-1253")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1253");
                    else if (xmlHeader.Contains("Windows-1254")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1254");
                    else if (xmlHeader.Contains("Windows-1255")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1255");
                    else if (xmlHeader.Contains("Windows-1256")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1256");
                    else if (xmlHeader.Contains("Windows-1257")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1257");
                    else if (xmlHeader.Contains("Windows-1258")) tempEncoding = System.Text.Encoding.GetEncoding("Windows-1258");
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message.ToString();
            }
            return tempEncoding;
        }
		
        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt das Ordnerverzeichnis der Klasse
        /// aus dem Namespace
        /// Bsp: Application.Sample.ClassName.SourceNeutral.xml
        /// </summary>
        /// <param name="nameSpace"></param>
        /// <returns></returns>
        public bool SetNameSpaceFolder(string nameSpace, string nameSpaceClass, LocalizeInfo localizeInfo) //bei neuen Datein
        {
            // Stores the language info first so that the two-argument overload can build the file
            // name from it.
            myLocalizeInfo = localizeInfo;
            return SetNameSpaceFolder(nameSpace, nameSpaceClass);
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt das Ordnerverzeichnis der Klasse
        /// aus dem Namespace
        /// Bsp: Application.Sample.ClassName
        /// </summary>
        /// <param name="nameSpace"></param>
        /// <returns></returns>
        public bool SetNameSpaceFolder(string nameSpace, string nameSpaceClass) //bei von Datein geladenen
        {
            // Overload for files that are already loaded: it sets namespace and class, then
            // rebuilds the directory below the application's startup folder.
            myNameSpaceClass = nameSpaceClass;
            myNameSpace = nameSpace;
            myNameSpaceDirectory = Path.Combine(Application.StartupPath, RelativeDirectories.Localization);
            // For namespace App.Sample and class Form1, the dots become backslashes, so the
            // directory ends in the localization folder followed by \App\Sample\Form1.
            string helpString = nameSpace.Replace(".", "\\");
            myNameSpaceDirectory += @"\" + helpString + @"\" + NameSpaceClass;
            // The file name is built when this directory does not yet exist or no file name is set
            // yet, and only when a LocalizeInfo is set. Otherwise Filename keeps its value.
            if (!Directory.Exists(NameSpaceDirectory) || string.IsNullOrEmpty(myFilename))
            {
                SetLocalizeFile();
            }
            // Returns true in every case, even when SetLocalizeFile could not build a name.
            return true;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt den Dateinamen
        /// classname + " " + Localizename
        /// </summary>
        /// <returns></returns>
        private bool SetLocalizeFile()
        {
            // Without a LocalizeInfo no name can be built, and Filename keeps whatever value it
            // had, possibly empty.
            if (myLocalizeInfo == null)
                return false;
            // Continuing the example, the file becomes <directory>\Form1_<LocalizeInfo.Name>
            // followed by the extension from Extensions.LocalizeFile, so the class name appears
            // both as the last folder and as the file prefix.
            myFilename = myNameSpaceDirectory + @"\" + myNameSpaceClass + @"_" + myLocalizeInfo.Name + Extensions.LocalizeFile;
            return true;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="textType"></param>
        /// <returns></returns>
        public string GetText(string id,TextType textType)
        {
            // Starts from the id, so a TextType value not tested below, or a lookup that finds
            // nothing, returns the id unchanged. Control entries cannot be reached through this
            // method.
            string helpString = id;
            if (textType == TextType.Error)
                helpString = GetErrorText(id);
            else if (textType == TextType.Message)
                helpString = GetMessageText(id);
            else if (textType == TextType.Question)
                helpString = GetQuestionText(id);
            else if (textType == TextType.Word)
                helpString = GetWordText(id);
            else if (textType == TextType.Table)
                helpString = GetTableText(id);
            return helpString;
        }
		
		#region Messages

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Holt die MessageBen vom Array
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		private string GetMessageText(string id)
		{
			// Linear search comparing lower-cased, trimmed IDs, so " Save " and "save" match. When
			// duplicates exist the first entry wins, and a null id argument or an entry with a
			// null ID throws.
			foreach (LocalizeMessage message in MessageAL)
			{
				if (message.ID.ToLower().Trim().Equals(id.ToLower().Trim()))
				{
					return message.Text;
				}
			}
			// When nothing matches, the key itself is returned, so an untranslated text shows up
			// as its id.
			return id;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
		public bool AddMessage(string id, string text)
		{
			// Appends without checking for an existing ID and always returns true. Info and Group
			// keep whatever defaults LocalizeMessage gives them.
			LocalizeMessage message = new LocalizeMessage();
			message.Text=text;
			message.ID=id;
			myMessageAL.Add(message);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <returns></returns>
		public bool AddMessage(string id, string text, string info)
		{
			LocalizeMessage message = new LocalizeMessage();
			message.Text = text;
			message.ID = id;
			message.Info = info;
			myMessageAL.Add(message);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <param name="group"></param>
        /// <returns></returns>
		public bool AddMessage(string id, string text, string info, string group)
		{
			// The four-argument overloads also fill Group; every overload appends a new entry and
			// returns true.
			LocalizeMessage message = new LocalizeMessage();
			message.Text = text;
			message.ID = id;
			message.Info = info;
			message.Group = group;
			myMessageAL.Add(message);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Neue/andere Messages hinzufügen
        /// </summary>
        /// <returns></returns>
        public bool InitializeMessages()
		{
			// Seeds the list from the CYTETIAMessages values and uses each value as both ID and
			// text, so a lookup returns the key itself until the text is edited. Running this
			// twice adds every entry a second time, and lookups then return the first copy.
			foreach (string message in CYTETIAMessages.GetMessages().Values)
			{
				AddMessage(message, message);
			}
			return true;
		}
		#endregion
		
		#region Fehler
        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		private string GetErrorText(string id)
		{
			// Error lookup with the same case-insensitive, trimmed, first-match rules as
			// GetMessageText. A miss returns the id.
			foreach (LocalizeError error in myErrorAL)
			{
				if (error.ID.ToLower().Trim().Equals(id.ToLower().Trim()))
				{
					return error.Text;
				}
			}
			return id;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
		public bool AddError(string id, string text)
		{
            // Appends an error entry without a duplicate check. The overloads differ only in
            // whether Info and Group are set.
            LocalizeError error = new LocalizeError();
			error.Text=text;
            error.ID = id;
			myErrorAL.Add(error);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AddError(string id, string text, string info)
		{
			LocalizeError error = new LocalizeError();
			error.Text = text;
            error.ID = id;
            error.Info = info;
			myErrorAL.Add(error);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <param name="group"></param>
        /// <returns></returns>
        public bool AddError(string id, string text, string info, string group)
		{
			LocalizeError error = new LocalizeError();
			error.Text = text;
            error.ID = id;
			error.Info = info;
			error.Group = group;
			myErrorAL.Add(error);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Neue/andere Fehlermeldungen hinzufügen
        /// </summary>
        /// <returns></returns>
        public bool InitializeErrors()
        {
            // Seeds errors from the CYTETIAErrors values, each value used as both ID and text, the
            // same pattern as InitializeMessages.
            foreach (string err in CYTETIAErrors.GetErrors().Values)
            {
                AddError(err, err);
            }
            return true;
        }

		#endregion
		
		#region Frage
        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		private string GetQuestionText(string id)
		{
			// Question lookup with the same matching rules and id fallback as the other lists.
			foreach(LocalizeQuestion question in myQuestionAL)
			{
				if(question.ID.ToLower().Trim().Equals(id.ToLower().Trim()))
				{
					return question.Text;
				}
			}
			return id;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
		public bool AddQuestion(string id, string text)
		{
			// Appends a question entry; like the other Add methods it never replaces an entry with
			// the same ID.
			LocalizeQuestion question = new LocalizeQuestion();
			question.Text=text;
            question.ID = id;
			myQuestionAL.Add(question);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <returns></returns>
		public bool AddQuestion(string id, string text, string info)
		{
			LocalizeQuestion question = new LocalizeQuestion();
			question.Text = text;
            question.ID = id;
			question.Info = info;
			myQuestionAL.Add(question);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <param name="group"></param>
        /// <returns></returns>
		public bool AddQuestion(string id, string text, string info, string group)
		{
			LocalizeQuestion question = new LocalizeQuestion();
			question.Text = text;
			question.ID = id;
			question.Info = info;
			question.Group = group;
			myQuestionAL.Add(question);
			return true;
		}


        /// <summary>
        /// LocalizationSaveAction.cs
        /// Neue/andere Fragen hinzufügen hinzufügen
        /// </summary>
        /// <returns></returns>
        public bool InitializeQuestions()
        {
            // Seeds questions from the CYTETIAQuestion values. Repeated calls duplicate the
            // entries.
            foreach (string quest in CYTETIAQuestion.GetQuestions().Values)
            {
                AddQuestion(quest, quest);
            }
            return true;
        }
		#endregion
		
		#region Wort
        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		private string GetWordText(string id)
		{
			// Word lookup with the same matching rules and id fallback.
			foreach(LocalizeWord word in myWordAL)
			{
				if(word.ID.ToLower().Trim().Equals(id.ToLower().Trim()))
				{
					return word.Text;
				}
			}
			return id;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
		public bool AddWord(string id, string text)
		{
			// Appends a word entry without a duplicate check.
			LocalizeWord word = new LocalizeWord();
			word.Text=text;
            word.ID = id;
			myWordAL.Add(word);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <returns></returns>
		public bool AddWord(string id, string text, string info)
		{
			LocalizeWord word = new LocalizeWord();
			word.Text = text;
            word.ID = id;
			word.Info = info;
			myWordAL.Add(word);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <param name="group"></param>
        /// <returns></returns>
		public bool AddWord(string id, string text, string info, string group)
		{
			LocalizeWord word = new LocalizeWord();
			word.Text = text;
			word.ID = id;
			word.Info = info;
            word.Group = group;
			myWordAL.Add(word);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Neue/andere Worte hinzufügen hinzufügen
        /// </summary>
        /// <returns></returns>
        public bool InitializeWords()
        {
            // Seeds words from the CYTETIAWords values, each value used as ID and text.
            foreach (string word in CYTETIAWords.GetWords().Values)
            {
                AddWord(word, word);
            }
            return true;
        }
		#endregion
		
		#region Tabellen
        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetTableText(string id)
		{
			// Table caption lookup over LocalizeTables entries, with the same matching rules and
			// id fallback.
			foreach(LocalizeTables table in myTableAL)
			{
				if(table.ID.ToLower().Trim().Equals(id.ToLower().Trim()))
				{
					return table.Text;
				}
			}
			return id;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
		public bool AddTable(string id, string text)
		{
			// Appends a table caption entry without a duplicate check.
			LocalizeTables table = new LocalizeTables();
			table.Text=text;
            table.ID = id;
			myTableAL.Add(table);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AddTable(string id, string text, string info)
		{
			LocalizeTables table = new LocalizeTables();
			table.Text = text;
            table.ID = id;
			table.Info = info;
			myTableAL.Add(table);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="info"></param>
        /// <param name="group"></param>
        /// <returns></returns>
        public bool AddTable(string id, string text, string info, string group)
		{
			LocalizeTables table = new LocalizeTables();
			table.Text = text;
            table.ID = id;
			table.Info = info;
			table.Group = group;
			myTableAL.Add(table);
			return true;
		}

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Neue/andere Tabellenüberschriften hinzufügen
        /// </summary>
        /// <returns></returns>
        public bool InitializeTables()
        {
            // Seeds table captions from the CYTETIATables values, each value used as ID and text.
            foreach (string table in CYTETIATables.GetTables().Values)
            {
                AddTable(table, table);
            }
            return true;
        }
		#endregion

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Controls überschreiben
        /// </summary>
        /// <param name="c"></param>
        public void SetControls(Control c, ToolTip tt)
        {
            // Applies stored entries to a form. Only c itself is matched here, by exact,
            // case-sensitive Name, and its children are reached only through
            // SetProtertiesForControl. If c has no entry, nothing below it is changed either.
            myToolTip = tt;
            if (myControlAL != null && myControlAL.Count > 0)
            {
                foreach (LocalizeControl lc in myControlAL)
                {
                    if (lc.Name.Equals(c.Name))
                    {
                        SetProtertiesForControl(c, lc);
                        // The break is needed because SetProtertiesForControl removes the matched
                        // entry from myControlAL, and this foreach must not go on over the changed
                        // list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Für Subcontrols rekursiver Verweis
        /// </summary>
        /// <param name="c"></param>
        private void SetControlInfos(Control c)
        {
            // Walks the children of c. For each named child, the first entry with the same Name is
            // applied.
            foreach (Control control in c.Controls)
            {
                // An unnamed child has no key to match, but its own children are still searched.
                if (control.Name != string.Empty)
                {
                    // An index loop that breaks right after a match, because
                    // SetProtertiesForControl removes the matched entry from myControlAL.
                    for (int i = 0; i < myControlAL.Count; i++)
                    {
                        LocalizeControl lc = myControlAL[i] as LocalizeControl;
                        if (lc.Name.Equals(control.Name))
                        {
                            SetProtertiesForControl(control, lc);
                            break;
                        }
                    }
                    // When the child matched, SetProtertiesForControl has already walked its
                    // children, and this second walk meets only entries still left in the list.
                    // When the child did not match, this is the only walk into its subtree.
                    if (control.Controls.Count > 0)
                        SetControlInfos(control);
                }
                else if (control.Controls.Count > 0)
                    SetControlInfos(control);
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Übergibt alle Einstellungen der ControlList an das passende Control
        /// </summary>
        /// <param name="c"></param>
        /// <param name="lc"></param>
        private void SetProtertiesForControl(Control c, LocalizeControl lc)
        {
            // Copies the stored state onto the control. Visible, Enabled, Text and Tag are
            // overwritten for every matched control, whatever its type.
            c.Visible = lc.Visible;
            c.Enabled = lc.Enabled;
            c.Text = lc.Text;
            c.Tag = lc.Tag;
            // An empty stored tooltip leaves any tooltip already on the control unchanged.
            if (lc.Tooltip.Length > 0)
            {
                myToolTip.SetToolTip(c, lc.Tooltip);
            }
            // Types are compared by short type name, so a class derived from CheckBox under its
            // own name gets none of these type-specific settings.
            if (c.GetType().Name.Equals(typeof(System.Windows.Forms.CheckBox).Name))
            {
                ((CheckBox)(object)c).Checked = lc.Checked;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.RadioButton).Name))
            {
                ((RadioButton)(object)c).Checked = lc.Checked;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.TextBox).Name))
            {
                ((TextBox)(object)c).MaxLength = lc.MaxChars;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.MenuStrip).Name))
            {
                // Strips hold their items in Items rather than Controls, so the entries in
                // lc.MenuItemAL are matched item by item.
                SetMenuStripInfo((MenuStrip)(object)c, lc);
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStrip).Name))
            {
                SetToolStripInfo((ToolStrip)(object)c, lc);
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.StatusStrip).Name))
            {
                SetStatusStripInfo((StatusStrip)(object)c, lc);
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.TreeView).Name))
            {
                // For a tree view, only its context menu is localized, from the entries captured
                // in MenuItemAL.
                TreeView tv = (TreeView)(object)c;
                if (tv.ContextMenuStrip != null)
                {
                    SetContextStripInfo(tv.ContextMenuStrip, lc);
                }
            }
            // Each applied entry is removed, which shortens later searches and keeps a second
            // control with the same name from receiving it again. The entry named
            // groupBox_Details_Eigenschaften stays in the list and can be applied more than once.
            if (lc.Name != "groupBox_Details_Eigenschaften")
            {
                myControlAL.Remove(lc);
            }
            // Descends into the children only after the parent's own entry has been applied.
            if (c.Controls.Count > 0)
                SetControlInfos(c);
        }

        /// <summary>
        /// LalizationSaveAction.cs
        /// Steigt in die Instanz der übergebenen Form ein
        /// </summary>
        /// <param name="c"></param>
        public void GetControls(Control c, ToolTip tt)
        {
            // Capturing starts with the form itself and then takes every descendant, all appended
            // to myControlAL in depth-first order. tt must be the form's tool tip so that tooltip
            // texts can be read from it.
            myToolTip = tt;
            // A null result means the control is skipped, but its children are still walked below.
            LocalizeControl controlProps = GetPropertiesFromControl(c);
            if (controlProps != null)
            {
                myControlAL.Add(controlProps);
            }
            GenerateInfosFromControls(c);
        }

        /// <summary>
        /// LocalizeationSaveAction.cs
        /// Für Subcontrols rekursiver Verweis
        /// </summary>
        /// <param name="c"></param>
        private void GenerateInfosFromControls(Control c)
        {
            // Depth-first: each child is added before its own children, so the order of the list
            // follows the control tree.
            foreach (Control control in c.Controls)
            {
                LocalizeControl neu = GetPropertiesFromControl(control);
                if (neu != null)
                {
                    myControlAL.Add(neu);
                }
                if (control.Controls.Count > 0)
                    GenerateInfosFromControls(control);
            }
        }

        /// <summary>
        /// LocalisationSaveAction.cs
        /// Holt alle Einstellungen des Steuerelementes und schriebet
        /// diese in die Steuerelementliste
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private LocalizeControl GetPropertiesFromControl(Control c)
        {
            // Builds one entry from a control. Visible and Enabled are stored as true rather than
            // read from the control, so applying an unedited entry later shows and enables the
            // matched control.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = c.GetType().Name;
            tempControl.Enabled = true;
            tempControl.Name = c.Name;
            tempControl.Text = c.Text;
            tempControl.Visible = true;
            // Translateable starts false and is set to true only for the text-bearing types listed
            // below. GetLocalizeTable uses it to choose which rows are offered for translation.
            tempControl.Translateable = false;
            // Requires myToolTip, which GetControls sets before this method is reached.
            tempControl.Tooltip = myToolTip.GetToolTip(c);
            if (c.GetType().Name.Equals(typeof(System.Windows.Forms.CheckBox).Name))
            {
                tempControl.Checked = ((CheckBox)(object)c).Checked;
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.Label).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.GroupBox).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripButton).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripMenuItem).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripDropDownButton).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.TabPage).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.Button).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.LinkLabel).Name))
            {
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.RadioButton).Name))
            {
                tempControl.Checked = ((RadioButton)(object)c).Checked;
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.TextBox).Name))
            {
                // TextBox entries keep MaxLength for SetProtertiesForControl but stay
                // non-translateable.
                tempControl.MaxChars = ((TextBox)(object)c).MaxLength;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.MenuStrip).Name))
            {
                // Only the item list of the helper entry is kept; the helper itself carries no
                // name or text.
                tempControl.MenuItemAL = GetMenuStripInfo((MenuStrip)(object)c).MenuItemAL;
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStrip).Name))
            {
                tempControl.MenuItemAL = GetToolStripInfo((ToolStrip)(object)c).MenuItemAL;
                tempControl.Translateable = true;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.StatusStrip).Name))
            {
                // Status strip items are recorded, but the strip's own entry is not marked
                // translateable.
                tempControl.MenuItemAL = GetStatusStripInfo((StatusStrip)(object)c).MenuItemAL;
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.TreeView).Name))
            {
                TreeView tv = (TreeView)(object)c;
                if (tv.ContextMenuStrip != null)
                {
                    tempControl.MenuItemAL = GetContextStripInfo(tv.ContextMenuStrip).MenuItemAL;
                }
            }
            else if (c.GetType().Name.Equals(typeof(System.Windows.Forms.SplitterPanel).Name))
            {
                // Split container panels give no entry, but GenerateInfosFromControls still walks
                // their children.
                tempControl = null;
            }
            else if (tempControl.Name == string.Empty)
            {
                // Reached only by types not listed above. An unnamed Label or Button still
                // produces an entry with an empty name, while an unnamed control of any other type
                // is dropped.
                tempControl = null;
            }
            // BaseForm
            else if (c.GetType().BaseType.FullName == "QuariRo.Dialogs.BaseForms.BaseForm")
            {
                // Controls whose immediate base type is the named base form class are marked
                // translateable so their caption is offered. Only the direct base type is checked.
                tempControl.Translateable = true;
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen Trennerstrich mit den zugehörigen Eigenschaften in der Lokalisierungsliste
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripSeparatorInfo(ToolStripSeparator item, LocalizeControl lc)
        {
            // Separators carry no text, so only enablement, tag and visibility are applied.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ToolStripMenuItem mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripMenuItemInfo(ToolStripMenuItem item, LocalizeControl lc)
        {
            // Applies the stored menu item state, then matches the item's drop-down items by Name
            // against the nested entries.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Checked = lc.Checked;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
            // lc.MenuItemAL must exist whenever the live item has drop-down items.
            // GetToolStripMenuItemInfo creates that list only for items that had children when
            // they were captured.
            foreach (ToolStripItem innerItem in item.DropDownItems)
            {
                foreach (LocalizeControl innerLc in lc.MenuItemAL)
                {
                    if (innerItem.Name.Equals(innerLc.Name))
                    {
                        SetSwitch(innerItem, innerLc);
                        // The matched nested entry is removed, and the break leaves the inner
                        // foreach before its enumeration meets the changed list.
                        lc.MenuItemAL.Remove(innerLc);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ToolStripComboBox mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripComboBoxInfo(ToolStripComboBox item, LocalizeControl lc)
        {
            // Combo box entries get only the common item properties; Checked has no counterpart
            // here.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ToolStripTextBox mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripTextBoxInfo(ToolStripTextBox item, LocalizeControl lc)
        {
            // Text boxes in strips get the same common properties as combo boxes.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ToolStripButton mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripButtonInfo(ToolStripButton item, LocalizeControl lc)
        {
            // Buttons also restore Checked, as menu items do. GetToolStripButtonInfo does not
            // record Checked, so the value applied is whatever the entry holds.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Checked = lc.Checked;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ProgressBar mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripProgressBarInfo(ToolStripProgressBar item, LocalizeControl lc)
        {
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt einen ToolStripSplitButton mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripSplitButtonInfo(ToolStripSplitButton item, LocalizeControl lc)
        {
            // Split buttons restore their own properties and then their drop-down items, with the
            // same remove-on-match rule as menu items.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
            foreach (ToolStripItem innerItem in item.DropDownItems)
            {
                foreach (LocalizeControl innerLc in lc.MenuItemAL)
                {
                    if (innerItem.Name.Equals(innerLc.Name))
                    {
                        SetSwitch(innerItem, innerLc);
                        lc.MenuItemAL.Remove(innerLc);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt ein ToolStripLabel mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripLabelInfo(ToolStripLabel item, LocalizeControl lc)
        {
            // Labels get the common text, tooltip, tag, visibility and enablement values.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt ein ToolStripStatusLabel mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripStatusLabelInfo(ToolStripStatusLabel item, LocalizeControl lc)
        {
            // Status labels are handled like labels. SetSwitch reaches this method through its own
            // exact type-name test.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt ein ToolStripDropDwonButton mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lc"></param>
        private void SetToolStripDropDownButtonInfo(ToolStripDropDownButton item, LocalizeControl lc)
        {
            // Only the button's own properties are applied here, although
            // GetToolStripDropDownButtonInfo also captures the nested items.
            item.Enabled = lc.Enabled;
            item.Tag = lc.Tag;
            item.Visible = lc.Visible;
            item.Enabled = lc.Enabled;
            item.Text = lc.Text;
            item.ToolTipText = lc.Tooltip;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Überschreibt ein MenuStrip mit den zugehörigen Eigenschaften in der Lokalisierungsliste 
        /// </summary>
        /// <param name="menue"></param>
        /// <param name="lc"></param>
        private void SetMenuStripInfo(MenuStrip menue, LocalizeControl lc)
        {
            // Each top-level item is matched by Name against lc.MenuItemAL. Nested drop-down items
            // are handled inside SetSwitch by the item-specific setters.
            foreach (ToolStripItem mainMenuItems in menue.Items)
            {
                foreach(LocalizeControl tempControl in lc.MenuItemAL)
                {
                    if(mainMenuItems.Name.Equals(tempControl.Name))
                    {
                        SetSwitch(mainMenuItems,tempControl);
                        // Removing the match keeps the same entry from going to a second item with
                        // the same name. The break ends the inner loop before its enumeration sees
                        // the changed list.
                        lc.MenuItemAL.Remove(tempControl);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same item matching as SetMenuStripInfo, for a plain ToolStrip.
        /// </summary>
        private void SetToolStripInfo(ToolStrip menue, LocalizeControl lc)
        {
            foreach (ToolStripItem mainMenuItems in menue.Items)
            {
                foreach (LocalizeControl tempControl in lc.MenuItemAL)
                {
                    if (mainMenuItems.Name.Equals(tempControl.Name))
                    {
                        SetSwitch(mainMenuItems, tempControl);
                        lc.MenuItemAL.Remove(tempControl);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same item matching, for status strips.
        /// </summary>
        private void SetStatusStripInfo(StatusStrip menue, LocalizeControl lc)
        {
            foreach (ToolStripItem mainMenuItems in menue.Items)
            {
                foreach (LocalizeControl tempControl in lc.MenuItemAL)
                {
                    if (mainMenuItems.Name.Equals(tempControl.Name))
                    {
                        SetSwitch(mainMenuItems, tempControl);
                        lc.MenuItemAL.Remove(tempControl);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same item matching, for a tree view's context menu, with one extra step per matched
        /// item.
        /// </summary>
        private void SetContextStripInfo(ContextMenuStrip menue, LocalizeControl lc)
        {
            foreach (ToolStripItem mainMenuItems in menue.Items)
            {
                foreach (LocalizeControl tempControl in lc.MenuItemAL)
                {
                    if (mainMenuItems.Name.Equals(tempControl.Name))
                    {
                        SetSwitch(mainMenuItems, tempControl);
                        lc.MenuItemAL.Remove(tempControl);
                        // After the item's text is set, its shortcut display string is rebuilt
                        // with localized modifier names.
                        this.LocalizeMenuStripItem(mainMenuItems);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Fällt eine Eingabe in ein entsprechendes CastenTyp abhängig vom Typ des MenuItems
        /// wird die entsprechende Methode aufgerufen
        /// </summary>
        /// <param name="mainMenuItems"></param>
        /// <param name="lc"></param>
        private void SetSwitch(ToolStripItem mainMenuItems, LocalizeControl lc)
        {
            // Dispatches on the exact runtime type name. Because names are compared instead of
            // using is, ToolStripStatusLabel never falls into the ToolStripLabel branch, and an
            // item of any other type is left untouched.
            if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripButton).Name))
            {
                SetToolStripButtonInfo((ToolStripButton)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripMenuItem).Name))
            {
                SetToolStripMenuItemInfo((ToolStripMenuItem)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripTextBox).Name))
            {
                SetToolStripTextBoxInfo((ToolStripTextBox)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripComboBox).Name))
            {
                SetToolStripComboBoxInfo((ToolStripComboBox)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripSeparator).Name))
            {
                SetToolStripSeparatorInfo((ToolStripSeparator)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripProgressBar).Name))
            {
                SetToolStripProgressBarInfo((ToolStripProgressBar)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripSplitButton).Name))
            {
                SetToolStripSplitButtonInfo((ToolStripSplitButton)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripLabel).Name))
            {
                SetToolStripLabelInfo((ToolStripLabel)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripDropDownButton).Name))
            {
                SetToolStripDropDownButtonInfo((ToolStripDropDownButton)(object)mainMenuItems, lc);
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripStatusLabel).Name))
            {
                SetToolStripStatusLabelInfo((ToolStripStatusLabel)(object)mainMenuItems, lc);
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus eine ToolStripSeparator ein LocalizeControl
        /// </summary>
        /// <param name="tss"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripSeparatorInfo(ToolStripSeparator tss)
        {
            // Separator entries get a fixed text of "-" instead of a value read from the item.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tss.GetType().Name;
            tempControl.Enabled = true;
            tempControl.Name = tss.Name;
            // The cast needs Tag to be null or a string. Any other Tag object throws
            // InvalidCastException and ends the capture; the same rule holds for the other Get
            // helpers that cast Tag.
            tempControl.Tag =(string) tss.Tag;
            tempControl.Text = "-";
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripMenuItem ein LocalizeControl
        /// </summary>
        /// <param name="tsmi"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripMenuItemInfo(ToolStripMenuItem tsmi)
        {
            // Menu items store Checked and Enabled from the item, while Visible is fixed to true.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tsmi.GetType().Name;
            // Tag is cast only when it is set, but a non-string Tag still throws.
            if(tsmi.Tag!=null)
                tempControl.Tag = (string)tsmi.Tag;
            tempControl.Checked = tsmi.Checked;
            tempControl.Enabled = tsmi.Enabled;
            tempControl.Name = tsmi.Name;
            tempControl.Text = tsmi.Text;
            tempControl.Tooltip = tsmi.ToolTipText;
            tempControl.Visible = true;
            // MenuItemAL is created only when there is a first drop-down item, so items without
            // children keep a null list. GetLocalizeTable tests for that null, and
            // SetToolStripMenuItemInfo reads the list only when the live item has drop-down items.
            foreach (ToolStripItem tsi in tsmi.DropDownItems)
            {
                if (tempControl.MenuItemAL == null)
                {
                    tempControl.MenuItemAL = new ArrayList();
                }
                // Recurses through GetSwitch, so submenus of any depth are captured as nested
                // entries.
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripComboBox ein LocalizeControl
        /// </summary>
        /// <param name="tscb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripComboBoxInfo(ToolStripComboBox tscb)
        {
            // Combo box entries store Enabled, Text and the tooltip; Checked is not recorded.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tscb.GetType().Name;
            tempControl.Tag = (string)tscb.Tag;
            tempControl.Enabled = tscb.Enabled;
            tempControl.Name = tscb.Name;
            tempControl.Text = tscb.Text;
            tempControl.Tooltip = tscb.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripTextBox ein LocalizeControl
        /// </summary>
        /// <param name="tstb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripTextBoxInfo(ToolStripTextBox tstb)
        {
            // Text box entries store the same fields as combo boxes.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tstb.GetType().Name;
            tempControl.Tag = (string)tstb.Tag;
            tempControl.Enabled = tstb.Enabled;
            tempControl.Name = tstb.Name;
            tempControl.Text = tstb.Text;
            tempControl.Tooltip = tstb.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripButton ein LocalizeControl
        /// </summary>
        /// <param name="tsb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripButtonInfo(ToolStripButton tsb)
        {
            // Button entries store Enabled, Text and the tooltip, with Visible fixed to true.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tsb.GetType().Name;
            tempControl.Tag = (string)tsb.Tag;
            tempControl.Enabled = tsb.Enabled;
            tempControl.Name = tsb.Name;
            tempControl.Text = tsb.Text;
            tempControl.Tooltip = tsb.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripProgressBar ein LocalizeControl
        /// </summary>
        /// <param name="tspb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripProgressBarInfo(ToolStripProgressBar tspb)
        {
            // Progress bars record no Text.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tspb.GetType().Name;
            tempControl.Tag = (string)tspb.Tag;
            tempControl.Enabled = tspb.Enabled;
            tempControl.Name = tspb.Name;
            tempControl.Tooltip = tspb.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripSplitButton ein LocalizeControl
        /// </summary>
        /// <param name="tssb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripSplitButtonInfo(ToolStripSplitButton tssb)
        {
            // Split buttons capture their drop-down items the same way menu items do.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tssb.GetType().Name;
            tempControl.Tag = (string)tssb.Tag;
            tempControl.Enabled = tssb.Enabled;
            tempControl.Name = tssb.Name;
            tempControl.Text = tssb.Text;
            tempControl.Tooltip = tssb.ToolTipText;
            tempControl.Visible = true;
            foreach (ToolStripItem tsi in tssb.DropDownItems)
            {
                if (tempControl.MenuItemAL == null)
                {
                    tempControl.MenuItemAL = new ArrayList();
                }
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripLabel ein LocalizeControl
        /// </summary>
        /// <param name="tsl"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripLabelInfo(ToolStripLabel tsl)
        {
            // Label entries store the common fields.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tsl.GetType().Name;
            tempControl.Tag = (string)tsl.Tag;
            tempControl.Enabled = tsl.Enabled;
            tempControl.Name = tsl.Name;
            tempControl.Text = tsl.Text;
            tempControl.Tooltip = tsl.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripStatusLabel ein LocalizeControl
        /// </summary>
        /// <param name="tssl"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripStatusLabelInfo(ToolStripStatusLabel tssl)
        {
            // Status label entries store the common fields, under their own Controltype name.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tssl.GetType().Name;
            tempControl.Tag = (string)tssl.Tag;
            tempControl.Enabled = tssl.Enabled;
            tempControl.Name = tssl.Name;
            tempControl.Text = tssl.Text;
            tempControl.Tooltip = tssl.ToolTipText;
            tempControl.Visible = true;
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStripDropDwonButton ein LocalizeControl
        /// </summary>
        /// <param name="tsddb"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripDropDownButtonInfo(ToolStripDropDownButton tsddb)
        {
            // Drop-down buttons capture nested items too, even though
            // SetToolStripDropDownButtonInfo applies only the button's own properties.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.Controltype = tsddb.GetType().Name;
            tempControl.Tag = (string)tsddb.Tag;
            tempControl.Enabled = tsddb.Enabled;
            tempControl.Name = tsddb.Name;
            tempControl.Text = tsddb.Text;
            tempControl.Tooltip = tsddb.ToolTipText;
            tempControl.Visible = true;
            foreach (ToolStripItem tsi in tsddb.DropDownItems)
            {
                if (tempControl.MenuItemAL == null)
                {
                    tempControl.MenuItemAL = new ArrayList();
                }
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }
        
        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem MenuStrip ein LocalizeControl
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        private LocalizeControl GetMenuStripInfo(MenuStrip ms)
        {
            // Returns a helper entry whose only content is the list of top-level items.
            // GetPropertiesFromControl copies just that list into the real entry.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.MenuItemAL = new ArrayList();
            foreach (ToolStripItem tsi in ms.Items)
            {
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem ToolStrip ein LocalizeControl
        /// </summary>
        /// <param name="ts"></param>
        /// <returns></returns>
        private LocalizeControl GetToolStripInfo(ToolStrip ts)
        {
            // Same helper shape for a plain ToolStrip.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.MenuItemAL = new ArrayList();
            foreach (ToolStripItem tsi in ts.Items)
            {
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt aus einem StatusStrip ein LocalizeControl
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private LocalizeControl GetStatusStripInfo(StatusStrip ss)
        {
            // Same helper shape for a StatusStrip.
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.MenuItemAL = new ArrayList();
            foreach (ToolStripItem tsi in ss.Items)
            {
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// Context menu items are captured the same way, for tree views.
        /// </summary>
        private LocalizeControl GetContextStripInfo(ContextMenuStrip cms)
        {
            LocalizeControl tempControl = new LocalizeControl();
            tempControl.MenuItemAL = new ArrayList();
            foreach (ToolStripItem tsi in cms.Items)
            {
                GetSwitch(tsi, tempControl);
            }
            return tempControl;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Unterscheidet den Typ des Menüeintrags und ruft entsprechend die Funktion auf.
        /// </summary>
        /// <param name="mainMenuItems"></param>
        /// <param name="temp"></param>
        private void GetSwitch(ToolStripItem mainMenuItems, LocalizeControl temp)
        {
            // Capture counterpart of SetSwitch. The entry for a known item type is appended to
            // temp.MenuItemAL, which must already exist. Items of other types are not recorded, so
            // the setters never find them later.
            if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripButton).Name))
            {
                temp.MenuItemAL.Add(GetToolStripButtonInfo((ToolStripButton)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripMenuItem).Name))
            {
                temp.MenuItemAL.Add(GetToolStripMenuItemInfo((ToolStripMenuItem)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripTextBox).Name))
            {
                temp.MenuItemAL.Add(GetToolStripTextBoxInfo((ToolStripTextBox)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripComboBox).Name))
            {
                temp.MenuItemAL.Add(GetToolStripComboBoxInfo((ToolStripComboBox)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripSeparator).Name))
            {
                temp.MenuItemAL.Add(GetToolStripSeparatorInfo((ToolStripSeparator)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripProgressBar).Name))
            {
                temp.MenuItemAL.Add(GetToolStripProgressBarInfo((ToolStripProgressBar)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripSplitButton).Name))
            {
                temp.MenuItemAL.Add(GetToolStripSplitButtonInfo((ToolStripSplitButton)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripLabel).Name))
            {
                temp.MenuItemAL.Add(GetToolStripLabelInfo((ToolStripLabel)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripDropDownButton).Name))
            {
                temp.MenuItemAL.Add(GetToolStripDropDownButtonInfo((ToolStripDropDownButton)(object)mainMenuItems));
            }
            else if (mainMenuItems.GetType().Name.Equals(typeof(System.Windows.Forms.ToolStripStatusLabel).Name))
            {
                temp.MenuItemAL.Add(GetToolStripStatusLabelInfo((ToolStripStatusLabel)(object)mainMenuItems));
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Liefert die Sprachinformationen zu einer Sprache
        /// </summary>
        /// <returns>LocalizeInfo alsLocalizeInfoobjekt</returns>
        public static LocalizeInfo GetLocalizeInfoByLanguage(LanguageID language)
        {
            // Maps a language to a LocalizeInfo with a fixed country, for example German to
            // Germany and English to the United Kingdom. Codes such as FR_CA and ZH_CN use the
            // country value of the same name.
            LocalizeInfo helpLocalizeInfo = null;
            switch (language)
            {
                case LanguageID.None:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.None, CountryID.None);
                    break;
                case LanguageID.German:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.German, CountryID.Germany);
                    break;
                case LanguageID.Italien:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Italien, CountryID.Italy);
                    break;
                case LanguageID.Czech:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Czech, CountryID.CzechRepublic);
                    break;
                case LanguageID.English:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.English, CountryID.UnitedKingdom);
                    break;
                case LanguageID.Swedish:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Swedish, CountryID.Sweden);
                    break;
                case LanguageID.Spanish:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Spanish, CountryID.Spain);
                    break;
                case LanguageID.Finnish:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Finnish, CountryID.Finland);
                    break;
                case LanguageID.French:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.French, CountryID.France);
                    break;
                case LanguageID.FR_CA:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.FR_CA, CountryID.FR_CA);
                    break;
                case LanguageID.PT_BR:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.PT_BR, CountryID.PT_BR);
                    break;
                case LanguageID.Polish:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Polish, CountryID.Poland);
                    break;
                case LanguageID.ZH_SG:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.ZH_SG, CountryID.ZH_SG);
                    break;
                case LanguageID.ZH_HK:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.ZH_HK, CountryID.ZH_HK);
                    break;
                case LanguageID.ZH_CN:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.ZH_CN, CountryID.ZH_CN);
                    break;
                case LanguageID.SK:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.SK, CountryID.SK);
                    break;
                case LanguageID.TR:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.TR, CountryID.TR);
                    break;
                case LanguageID.Russian:
                    helpLocalizeInfo = new LocalizeInfo(LanguageID.Russian, CountryID.Russia);
                    break;
                default:
                    new LocalizeInfo(LanguageID.German, CountryID.Germany);
                    break;
            }
            return helpLocalizeInfo;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Lädt die Localizationsdatei in die Klasse
        /// anhand der Externen Datei
        /// </summary>
        public bool Load()
        {
            // Replaces the lists, LocalizeInfo, namespace and class with the contents of the XML
            // file at myFilename. Filename and NameSpaceDirectory are kept from this instance, so
            // an object built with only a path still has an empty directory afterwards.
            Localize newVersion = null;
            bool help = false; //Nee
            // When the file is missing, a message box is shown, nothing is changed and false is
            // returned.
            if (File.Exists(myFilename))
            {
                StreamReader read = null;

                try
                {
	                read = new StreamReader(myFilename);
    	                // A separate Localize object is deserialized rather than this instance, so
    	                // its fields are copied over one by one below.
    	                XmlSerializer slial = new XmlSerializer(typeof(Localize));
    	                newVersion = (Localize)slial.Deserialize(read);
    	                myControlAL = newVersion.myControlAL;
    	                myErrorAL = newVersion.myErrorAL;
    	                myMessageAL = newVersion.myMessageAL;
    	                myQuestionAL = newVersion.myQuestionAL;
    	                myWordAL = newVersion.myWordAL;
    	                myTableAL = newVersion.myTableAL;
    	                myLocalizeInfo = newVersion.LocalizeInfo;
    	                myNameSpace = newVersion.NameSpace;
    	                myNameSpaceClass = newVersion.NameSpaceClass;
    	                // help becomes true only after deserialization and all copies have
    	                // succeeded.
    	                help = true; //yes
                }
                catch (Exception e)
                {
					// Errors are shown to the user and not rethrown; the caller only sees false.
					MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                    // The reader is closed on both the success and the failure path.
                    if (read != null)
	                    read.Close();
                }
            }
            else
            {
				MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        /// <summary>
        /// Reads a limit-value file line by line, without an XML parser, and appends one Limit
        /// entry for each line that contains the substrings id, txt and info.
        /// </summary>
        public bool LoadGrenzwerte()
        {
            bool help = false; //Nee
            if (File.Exists(myFilename))
            {
                StreamReader read = null;

                try
                {
                    read = new StreamReader(myFilename);
                    string datei = null;
                    do
                    {
                        datei = read.ReadLine();
                        // A line is used only if all three substrings occur in it, and the first
                        // occurrence of each is taken.
                        if (datei != null && datei.Contains("id") && datei.Contains("txt") && datei.Contains("info"))
                        {
                            // The offsets skip the key plus the two characters =" : 2+2 for id,
                            // 3+2 for txt and 4+2 for info. For the line <X id="L1" txt="Max"
                            // info="mm"/>, cutting at the next quote below yields id L1, text Max
                            // and info mm.
                            string id = datei.Substring(datei.IndexOf("id") + 4);
                            string text = datei.Substring(datei.IndexOf("txt") + 5);
                            string info = datei.Substring(datei.IndexOf("info") + 6);

                            // If a value has no closing quote, IndexOf returns -1, Substring
                            // throws, and the catch ends the whole load with a message box.
                            id = id.Substring(0, id.IndexOf("\""));
                            text = text.Substring(0, text.IndexOf("\""));
                            info = info.Substring(0, info.IndexOf("\""));

                            // Lines whose id is empty are skipped.
                            if (id.Length > 0)
                            {
                                LocalizeControl lc = new LocalizeControl();
                                lc.Name = id;
                                // The info part is stored as the tooltip. SaveGrenzwerte later
                                // writes table columns 3 and 5 back into txt and info.
                                lc.Controltype = "Limit";
                                lc.Text = text;
                                lc.Tooltip = info;
                                myControlAL.Add(lc);
                            }
                        }
                    } while (datei != null);
                    help = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                    if (read != null)
                        read.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        /// <summary>
        /// Reads a selection-list file line by line and appends one SLL entry for each
        /// SELECTIONLIST line and for each LISTITEM line that carry id and txt.
        /// </summary>
        public bool LoadAuswahllisten()
        {
            bool help = false; //Nee
            if (File.Exists(myFilename))
            {
                StreamReader read = null;
                try
                {
                    read = new StreamReader(myFilename);
                    string datei = null;
                    // selId holds the id of the last SELECTIONLIST line read, so the LISTITEM
                    // lines that follow are named after their list.
                    string selId = string.Empty;
                    do
                    {
                        datei = read.ReadLine();
                        if (datei != null && datei.Contains("id") && datei.Contains("txt") && datei.Contains("SELECTIONLIST"))
                        {
                            #region SELECTIONLIST

                            // Uses the same offsets as LoadGrenzwerte: 4 characters past id and 5
                            // past txt, each value cut at the next quote.
                            selId = datei.Substring(datei.IndexOf("id") + 4);
                            selId = selId.Substring(0, selId.IndexOf("\""));
                            string selText = datei.Substring(datei.IndexOf("txt") + 5);
                            selText = selText.Substring(0, selText.IndexOf("\""));

                            if (selId.Length > 0)
                            {
                                LocalizeControl lc = new LocalizeControl();
                                lc.Name = selId;
                                lc.Controltype = "SLL";
                                lc.Text = selText;
                                myControlAL.Add(lc);
                            }

                            #endregion
                        }
                        // Tested on its own rather than as an else, so a line that contains both
                        // markers is handled by both blocks.
                        if (datei != null && datei.Contains("id") && datei.Contains("txt") && datei.Contains("LISTITEM"))
                        {
                            #region ListItem

                            string listId = datei.Substring(datei.IndexOf("id") + 4);
                            string text = datei.Substring(datei.IndexOf("txt") + 5);

                            listId = listId.Substring(0, listId.IndexOf("\""));
                            text = text.Substring(0, text.IndexOf("\""));

                            if (listId.Length > 0)
                            {
                                LocalizeControl lc = new LocalizeControl();
                                // For list SEL1 and item 3 the name becomes "SEL1 - 3", and
                                // SaveAuswahllisten splits on the same " - " separator. A LISTITEM
                                // that comes before any SELECTIONLIST gets a name that starts with
                                // " - ".
                                lc.Name = selId + " - " + listId;
                                lc.Controltype = "SLL";
                                lc.Text = text;
                                myControlAL.Add(lc);
                            }

                            #endregion
                        }
                    } while (datei != null);
                    help = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                    if (read != null)
                        read.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        /// <summary>
        /// Loads a plain text file as one REPORTTEXT entry per non-empty line, each named by its
        /// position.
        /// </summary>
        public bool LoadReportTexte()
        {
            bool help = false; //Nee

            if (File.Exists(myFilename))
            {
                // The file is read through FileOperations with Encoding.Default.
                string text = FileOperations.LoadTXTFile(myFilename, Encoding.Default);
                // Every CR and LF becomes a marker, and empty pieces are dropped when splitting,
                // so CRLF, LF and blank lines are all treated alike: "A\r\n\r\nB" yields the two
                // entries A and B.
                text = text.Replace("\n", "xXx").Replace("\r", "xXx");
                string[] allText = text.Split(new string[] { "xXx" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < allText.Length; i++)
                {
                    if (allText[i] != string.Empty)
                    {
                        LocalizeControl lc = new LocalizeControl();
                        // Names are the zero-padded index among the non-empty lines (0000, 0001
                        // and so on), so a blank line in the file leaves no gap in the numbering.
                        lc.Name = i.ToString("0000");
                        lc.Controltype = "REPORTTEXT";
                        lc.Text = allText[i];
                        myControlAL.Add(lc);
                    }
                }
                help = true;
            }
            else
            {
                MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        #region Save
        /// <summary>
        /// LocalizationSaveAction.cs
        /// Speichert die Localizationsdatei aus der aktuellen Klasse
        /// anhand der Externen Datei
        /// </summary>
        public bool Save()
        {
            // Serializes the whole instance to myFilename and overwrites the file. Failures are
            // shown in a message box and reported as false.
            bool help = false;
            try
            {
                XmlSerializer slial = new XmlSerializer(this.GetType());
                //Falls das Directory nicht existiert wird es erstellt
                if (!Directory.Exists(myNameSpaceDirectory) && !myNameSpaceDirectory.Equals(""))
                {
                    // Creates the namespace folder, including any missing parent folders, before
                    // the file is written into it.
                    Directory.CreateDirectory(myNameSpaceDirectory);
                }
                // Overwrites any existing file, using StreamWriter's default UTF-8 encoding.
                StreamWriter writer = new StreamWriter(myFilename, false);
                slial.Serialize(writer, this);
                writer.Close();
                help = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            return help;
        }

        /// <summary>
        /// Rewrites the selection-list file in place: each line is read, its txt value may be
        /// replaced from the first table of data, and all lines are written back. Column 0 of a row
        /// holds either a list id or "listId - itemId", as produced by LoadAuswahllisten, and
        /// column 3 holds the new text.
        /// </summary>
        public bool SaveAuswahllisten(DataSet data)
        {
            bool help = false; //Nee
            if (File.Exists(myFilename))
            {
                StreamReader read = null;
                try
                {
                    read = new StreamReader(myFilename);
                    string datei = null;
                    string selId = string.Empty;

                    ArrayList saveList = new ArrayList();
                    do
                    {
                        datei = read.ReadLine();
                        // A null DataSet, or one without tables, ends the method with false before
                        // anything is written; the finally block still closes the reader.
                        if (data == null || data.Tables.Count == 0)
                        {
                            return false;
                        }
                        // Each SELECTIONLIST line updates selId, which then decides which item
                        // rows are tested on this line and the lines after it.
                        if (datei != null && datei.Contains("id") && datei.Contains("SELECTIONLIST"))
                        {
                            #region SELECTIONLIST

                            selId = datei.Substring(datei.IndexOf("id") + 4);
                            selId = selId.Substring(0, selId.IndexOf("\""));

                            #endregion
                        }
                        // Rows are compared only after a list id has been seen, so lines before
                        // the first list are copied unchanged.
                        if (datei != null && selId != string.Empty)
                        {
                            foreach (DataRow r in data.Tables[0].Rows)
                            {
                                string selIDTable = r[0].ToString();
                                if (selIDTable.Contains(selId) && selIDTable.Contains(" - "))
                                {
                                    #region SELECTIONLIST

                                    string[] ids = r[0].ToString().Split(new string[] { " - " }, StringSplitOptions.None);
                                    // A row "SEL1 - 3" changes a line only if its first part
                                    // equals the current list and the line holds <LISTITEM id="3".
                                    // The old txt value is then cut out and replaced by column 3.
                                    if (ids.Length == 2 && ids[0] == selId && datei.Contains(@"<LISTITEM id=""" + ids[1] + @""""))
                                    {
                                        string olditem = datei.Substring(datei.IndexOf("txt") + 5);
                                        olditem = olditem.Substring(0, olditem.IndexOf("\""));

                                        // Replace swaps every occurrence of txt=" followed by the
                                        // old value in this line, and the break stops at the first
                                        // matching row.
                                        datei = datei.Replace("txt=\"" + olditem, "txt=\"" + r[3].ToString());
                                        break;
                                    }

                                    #endregion
                                }
                                else if (selIDTable.Contains(selId) && datei.Contains(@"<SELECTIONLIST id=""" + selIDTable))
                                {
                                    #region SELECTIONLIST

                                    // A row whose id matches the list line itself updates the
                                    // list's own caption, cut out and replaced the same way.
                                    string olditem = datei.Substring(datei.IndexOf("txt") + 5);
                                    olditem = olditem.Substring(0, olditem.IndexOf("\""));

                                    datei = datei.Replace("txt=\"" + olditem, "txt=\"" + r[3].ToString());

                                    #endregion
                                    break;
                                }
                            }
                        }
                        // Every line, changed or not, is collected so that the file is rewritten
                        // completely.
                        saveList.Add(datei);
                    } while (datei != null);
                    // The reader is closed before the same path is opened for writing.
                    if (read != null)
                        read.Close();
                    // The file is rewritten with StreamWriter's default UTF-8 encoding.
                    StreamWriter write = new StreamWriter(myFilename, false);
                    foreach (string s in saveList)
                    {
                        write.WriteLine(s);
                    }
                    write.Close();
                    help = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                    if (read != null)
                        read.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        /// <summary>
        /// Rewrites the limit file in place. For each row whose column-0 id occurs in a line, txt
        /// is replaced with column 3 and info with column 5.
        /// </summary>
        public bool SaveGrenzwerte(DataSet data)
        {
            bool help = false; //Nee
            if (File.Exists(myFilename))
            {
                StreamReader read = null;
                try
                {
                    read = new StreamReader(myFilename);
                    string datei = null;

                    ArrayList saveList = new ArrayList();
                    do
                    {
                        datei = read.ReadLine();
                        // A null DataSet, or one without tables, returns false before any line is
                        // written.
                        if (data == null || data.Tables.Count == 0)
                        {
                            return false;
                        }
                        if (datei != null)
                        {
                            foreach (DataRow r in data.Tables[0].Rows)
                            {
                                string id = r[0].ToString();
                                // Rows with an empty id are skipped. A line matches when it
                                // contains id="<row id>".
                                if (datei.Contains("id=\"" + id + "\"") && id != string.Empty)
                                {
                                    // The old value runs from the first txt=" to the next quote.
                                    // For txt="Max" and a column-3 value Maximum, the line becomes
                                    // txt="Maximum".
                                    string oldtext = datei.Substring(datei.IndexOf("txt") + 5);
                                    oldtext = oldtext.Substring(0, oldtext.IndexOf("\""));
                                    datei = datei.Replace("txt=\"" + oldtext, "txt=\"" + r[3].ToString());
                                    string oldinfo = datei.Substring(datei.IndexOf("info") + 6);
                                    oldinfo = oldinfo.Substring(0, oldinfo.IndexOf("\""));
                                    // The info value is cut out and replaced the same way, from
                                    // column 5.
                                    datei = datei.Replace("info=\"" + oldinfo, "info=\"" + r[5].ToString());
                                }
                            }
                            // Only non-null lines are collected, so the end of the stream adds
                            // nothing to the output.
                            saveList.Add(datei);
                        }
                    } while (datei != null);
                    if (read != null)
                        read.Close();
                    StreamWriter write = new StreamWriter(myFilename, false);
                    foreach (string s in saveList)
                    {
                        write.WriteLine(s);
                    }
                    write.Close();
                    help = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                    if (read != null)
                        read.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("Localizefile '{0}' not available.", myFilename));
            }
            return help;
        }

        /// <summary>
        /// Writes the report texts back as one line per table row, starting at row index 2 and
        /// taking column 3 of the first table.
        /// </summary>
        public bool SaveReportTexte(DataSet data)
        {
            string helpString = string.Empty;

            if (data == null || data.Tables.Count == 0)
            {
                return false;
            }

            if (File.Exists(myFilename))
            {
                // The first two rows are skipped, so row i of the table becomes line i-2 of the
                // file.
                for (int i = 2; i < data.Tables[0].Rows.Count; i++)
                {
                    if (data.Tables[0].Rows[i][3] != null && data.Tables[0].Rows[i][3].ToString().Trim() != string.Empty)
                    {
                        helpString += data.Tables[0].Rows[i][3].ToString() + Environment.NewLine;
                    }
                    else
                    {
                        // Empty texts are written as DUMMY so that every row still produces a line
                        // and the positions of later lines are kept; LoadReportTexte would
                        // otherwise drop the blank line.
                        helpString += "DUMMY" + Environment.NewLine;
                    }
                }
                // Replaces the whole file with UTF-8 text. The file must already exist; otherwise
                // a message is shown and false is returned.
                FileOperations.SaveTextFile(helpString, myFilename, Encoding.UTF8);
            }
            else
            {
                MessageBox.Show("Localizefile not available." + Environment.NewLine + myFilename);
                return false;
            }
            return true;
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Gibt die Localization in dem Dataset zurück
        /// </summary>
        /// <returns></returns>
        public static DataSet GetTranslationDataSet(DataSet dsQuelle, DataSet dsZiel, 
            string cultureQuelle, string cultureZiel)
        {
            // Builds a side-by-side table of source and target texts. The culture codes are
            // appended to the text and tooltip column names, giving one column pair per culture.
            DataSet dataSetTranslation = new DataSet(MDDataSet.DS004_Translation);

            DataTable tt08 = new DataTable(MDTable.TT08_Lokalisierung_Translation);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC000_Name);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC001_Typ);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC004_ToolTip1 + cultureQuelle);
            tt08.Columns.Add(MDColumn.TT08_Lokalisierung_Translation_CC005_ToolTip2 + cultureZiel);

            // Row counts of the source tables. The DataSet must contain all these tables, because
            // the name indexer returns null for a missing table and reading Rows then throws.
            int controls = dsQuelle.Tables[MDTable.TT03_Lokalisierung_Controls].Rows.Count;
            int fehler = dsQuelle.Tables[MDTable.TT04_Lokalisierung_Fehler].Rows.Count;
            int message = dsQuelle.Tables[MDTable.TT05_Lokalisierung_Message].Rows.Count;
            int question = dsQuelle.Tables[MDTable.TT06_Lokalisierung_Question].Rows.Count;
            int word = dsQuelle.Tables[MDTable.TT07_Lokalisierung_Word].Rows.Count;

            // An empty row is always added first, before any content.
            DataRow newRow = tt08.NewRow();
            tt08.Rows.Add(newRow);

            // Controls are copied when there is at least one row, while the other kinds below need
            // more than two rows.
            if (controls > 0)
            {
                foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT03_Lokalisierung_Controls].Rows)
                {
                    #region Controls

                    string nameQ = rowQ[MDColumn.TT03_Localisierung_Controls_CC000_Name].ToString().Trim();
                    string typeQ = rowQ[MDColumn.TT03_Localisierung_Controls_CC001_Typ].ToString().Trim();

                    bool gefunden = false;

                    foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT03_Lokalisierung_Controls].Rows)
                    {
                        string nameZ = rowZ[MDColumn.TT03_Localisierung_Controls_CC000_Name].ToString().Trim();
                        string typeZ = rowZ[MDColumn.TT03_Localisierung_Controls_CC001_Typ].ToString().Trim();

                        // A target row matches on both name and type, and the first match supplies
                        // the target text and tooltip.
                        if (nameQ == nameZ && typeQ == typeZ)
                        {
                            newRow = tt08.NewRow();
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = nameQ;
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = typeQ;
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT03_Localisierung_Controls_CC002_Text].ToString().Trim();
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC004_ToolTip1 + cultureQuelle] = rowQ[MDColumn.TT03_Localisierung_Controls_CC003_ToolTip].ToString().Trim();
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC005_ToolTip2 + cultureZiel] = rowZ[MDColumn.TT03_Localisierung_Controls_CC003_ToolTip].ToString().Trim();
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT03_Localisierung_Controls_CC002_Text].ToString().Trim();
                            tt08.Rows.Add(newRow);
                            gefunden = true;
                            break;
                        }
                    }

                    // A source control without a target counterpart still gets a row, with the
                    // target columns left unset.
                    if (!gefunden)
                    {
                        newRow = tt08.NewRow();
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = nameQ;
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = typeQ;
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT03_Localisierung_Controls_CC002_Text].ToString().Trim();
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC004_ToolTip1 + cultureQuelle] = rowQ[MDColumn.TT03_Localisierung_Controls_CC003_ToolTip].ToString().Trim();
                        tt08.Rows.Add(newRow);
                    }

                    #endregion
                }
            }

            {
                // Errors: one row per source row, typed with the table name, with the target text
                // taken from the first target row that has the same trimmed ID. No tooltip columns
                // are filled for this kind or the ones that follow.
                if (fehler > 2)
                {
                    #region Fehler

                    foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT04_Lokalisierung_Fehler].Rows)
                    {
                        string idQ = rowQ[MDColumn.TT04_Localisierung_Fehler_CC000_ID].ToString().Trim();
                        newRow = tt08.NewRow();
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = idQ;
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = MDTable.TT04_Lokalisierung_Fehler;
                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT04_Localisierung_Fehler_CC001_Text].ToString().Trim();

                        #region Fehler mit gleicher ID finden

                        foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT04_Lokalisierung_Fehler].Rows)
                        {
                            string idZ = rowZ[MDColumn.TT04_Localisierung_Fehler_CC000_ID].ToString().Trim();
                            if (idQ == idZ)
                            {
                                newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT04_Localisierung_Fehler_CC001_Text].ToString().Trim();
                                break;
                            }
                        }
                        #endregion Fehler mit gleicher ID finden

                        tt08.Rows.Add(newRow);
                    }

                    #endregion Fehler
                }
                {
                    // Messages follow the same pattern as errors, with the message table name as
                    // type.
                    if (message > 2)
                    {
                        #region Message

                        foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT05_Lokalisierung_Message].Rows)
                        {
                            string idQ = rowQ[MDColumn.TT05_Localisierung_Message_CC000_ID].ToString().Trim();
                            newRow = tt08.NewRow();
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = idQ;
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = MDTable.TT05_Lokalisierung_Message;
                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT05_Localisierung_Message_CC001_Text].ToString().Trim();

                            #region Message mit gleicher ID finden

                            foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT05_Lokalisierung_Message].Rows)
                            {
                                string idZ = rowZ[MDColumn.TT05_Localisierung_Message_CC000_ID].ToString().Trim();
                                if (idQ == idZ)
                                {
                                    newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT05_Localisierung_Message_CC001_Text].ToString().Trim();
                                    break;
                                }
                            }
                            #endregion Message mit gleicher ID finden

                            tt08.Rows.Add(newRow);
                        }

                        #endregion Message
                    }
                    {
                        // Questions follow the same pattern.
                        if (question > 2)
                        {
                            #region Question

                            foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT06_Lokalisierung_Question].Rows)
                            {
                                string idQ = rowQ[MDColumn.TT06_Localisierung_Question_CC000_ID].ToString().Trim();
                                newRow = tt08.NewRow();
                                newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = idQ;
                                newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = MDTable.TT06_Lokalisierung_Question;
                                newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT06_Localisierung_Question_CC001_Text].ToString().Trim();

                                #region Frage mit gleicher ID finden

                                foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT06_Lokalisierung_Question].Rows)
                                {
                                    string idZ = rowZ[MDColumn.TT06_Localisierung_Question_CC000_ID].ToString().Trim();
                                    if (idQ == idZ)
                                    {
                                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT06_Localisierung_Question_CC001_Text].ToString().Trim();
                                        break;
                                    }
                                }
                                #endregion Frage mit gleicher ID finden

                                tt08.Rows.Add(newRow);
                            }

                            #endregion Question
                        }
                        {
                            // Words follow the same pattern.
                            if (word > 2)
                            {
                                #region Words

                                foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT07_Lokalisierung_Word].Rows)
                                {
                                    string idQ = rowQ[MDColumn.TT07_Localisierung_Word_CC000_ID].ToString().Trim();
                                    newRow = tt08.NewRow();
                                    newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = idQ;
                                    newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = MDTable.TT07_Lokalisierung_Word;
                                    newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT07_Localisierung_Word_CC001_Text].ToString().Trim();

                                    #region Wort mit gleicher ID finden

                                    foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT07_Lokalisierung_Word].Rows)
                                    {
                                        string idZ = rowZ[MDColumn.TT07_Localisierung_Word_CC000_ID].ToString().Trim();
                                        if (idQ == idZ)
                                        {
                                            newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT07_Localisierung_Word_CC001_Text].ToString().Trim();
                                            break;
                                        }
                                    }
                                    #endregion Wort mit gleicher ID finden

                                    tt08.Rows.Add(newRow);
                                }

                                #endregion Words
                            }
                            {
                                // Table captions follow the same pattern; their row count is read
                                // here rather than at the top.
                                if (dsQuelle.Tables[MDTable.TT29_Lokalisierung_Table].Rows.Count > 2)
                                {
                                    #region Tables

                                    foreach (DataRow rowQ in dsQuelle.Tables[MDTable.TT29_Lokalisierung_Table].Rows)
                                    {
                                        string idQ = rowQ[MDColumn.TT29_Localisierung_Table_CC000_ID].ToString().Trim();
                                        newRow = tt08.NewRow();
                                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC000_Name] = idQ;
                                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC001_Typ] = MDTable.TT29_Lokalisierung_Table;
                                        newRow[MDColumn.TT08_Lokalisierung_Translation_CC002_Text1 + cultureQuelle] = rowQ[MDColumn.TT29_Localisierung_Table_CC001_Text].ToString().Trim();

                                        #region Tabelle mit gleicher ID finden

                                        foreach (DataRow rowZ in dsZiel.Tables[MDTable.TT29_Lokalisierung_Table].Rows)
                                        {
                                            string idZ = rowZ[MDColumn.TT29_Localisierung_Table_CC000_ID].ToString().Trim();
                                            if (idQ == idZ)
                                            {
                                                newRow[MDColumn.TT08_Lokalisierung_Translation_CC003_Text2 + cultureZiel] = rowZ[MDColumn.TT29_Localisierung_Table_CC001_Text].ToString().Trim();
                                                break;
                                            }
                                        }
                                        #endregion Tabelle mit gleicher ID finden

                                        tt08.Rows.Add(newRow);
                                    }

                                    #endregion Tables
                                }
                                // The blocks around this point have no condition of their own, so
                                // the table is always attached and returned here.
                                dataSetTranslation.Tables.Add(tt08);
                                return dataSetTranslation;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LocalizationSaveAction.cs
        /// Erstellt Datatables anhand der ArrayListen
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="myItems"></param>
        private void GetLocalizeTable(DataTable dt, ArrayList myItems, bool alleControls)
        {
            // Fills dt from an item list. The branch that runs depends on dt.TableName, so a table
            // with any other name stays empty.
            if(dt.TableName.Equals(MDTable.TT03_Lokalisierung_Controls))
            {
                foreach( LocalizeControl temp in myItems)
                {
                    DataRow newRow = dt.NewRow();
                    newRow[MDColumn.TT03_Localisierung_Controls_CC000_Name] = temp.Name;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC001_Typ] = temp.Controltype;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC002_Text] = temp.Text;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC003_ToolTip] = temp.Tooltip;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC004_Tag] = temp.Tag;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC005_Max] = temp.MaxChars;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC006_Checked] = temp.Checked;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC007_Enabled] = temp.Enabled;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC008_Visible] = temp.Visible;
                    newRow[MDColumn.TT03_Localisierung_Controls_CC009_Translate] = temp.Translateable;
                    // Each row is created and filled for every entry, but added only when the
                    // entry is translateable or all controls are requested.
                    if (temp.Translateable || alleControls)
                    {
                        dt.Rows.Add(newRow);
                    }
                    // Nested menu entries go into the same table right after their parent, even
                    // when the parent's own row was left out.
                    if (temp.MenuItemAL != null)
                    {
                        GetLocalizeTable(dt, temp.MenuItemAL, alleControls);
                    }
                }
            }
            if(dt.TableName.Equals(MDTable.TT04_Lokalisierung_Fehler)
               || dt.TableName.Equals(MDTable.TT05_Lokalisierung_Message)
               || dt.TableName.Equals(MDTable.TT06_Lokalisierung_Question)
               || dt.TableName.Equals(MDTable.TT07_Lokalisierung_Word)
               || dt.TableName.Equals(MDTable.TT29_Lokalisierung_Table))
            {
                // The foreach cast requires every item to be a LocalizeMessage or derived from it.
                // The TT05 column names are used for all five tables, so each of those tables must
                // define columns with these names.
                foreach(LocalizeMessage temp in myItems)
                {
                    DataRow newRow = dt.NewRow();
                    newRow[MDColumn.TT05_Localisierung_Message_CC000_ID] = temp.ID;
                    newRow[MDColumn.TT05_Localisierung_Message_CC001_Text] = temp.Text;
                    newRow[MDColumn.TT05_Localisierung_Message_CC002_Info] = temp.Info;
                    newRow[MDColumn.TT05_Localisierung_Message_CC003_Gruppe] = temp.Group;
                    dt.Rows.Add(newRow);
                }
            }
        }
        #endregion Save

        #region Update

        /// <summary>
        /// Searches controlAL and every nested MenuItemAL for entries with the same type and name
        /// as neuesControl and updates each one found. Text and tooltip are copied only when
        /// updateText is set, and the other properties only when updateEigenschaften is set.
        /// </summary>
        private bool UpdateControl(LocalizeControl neuesControl, ArrayList controlAL, bool updateText, bool updateEigenschaften)
        {
            bool result = false;

            foreach (LocalizeControl control in controlAL)
            {
                // Matching does not stop at the first hit, so duplicate entries anywhere in the
                // tree are all updated.
                if (control.Controltype == neuesControl.Controltype && control.Name == neuesControl.Name)
                {
                    if (updateText)
                    {
                        control.Text = neuesControl.Text;
                        control.Tooltip = neuesControl.Tooltip;
                    }
                    if (updateEigenschaften)
                    {
                        control.Tag = neuesControl.Tag;
                        control.MaxChars = neuesControl.MaxChars;
                        control.Checked = neuesControl.Checked;
                        control.Enabled = neuesControl.Enabled;
                        control.Visible = neuesControl.Visible;
                        control.Translateable = neuesControl.Translateable;
                    }
                }
                // The recursion runs only for entries whose MenuItemAL exists and is not empty.
                if (control.MenuItemAL != null && control.MenuItemAL.Count > 0)
                {
                    if (UpdateControl(neuesControl, control.MenuItemAL, updateText, updateEigenschaften))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets the stored text of an entry that matches the live control's type name and name. The
        /// search descends into the nested item lists of entries that did not match.
        /// </summary>
        public static bool UpdateControl(Control control, ArrayList controlAL, string neuerText)
        {
            bool result = false;

            foreach (LocalizeControl c in controlAL)
            {
                if (c.Controltype == control.GetType().Name && c.Name == control.Name)
                {
                    c.Text = neuerText;
                    // Returns at the first match on the current level. A match found in a nested
                    // list sets result, but the loop goes on, so later entries are still searched
                    // and can be updated too.
                    return true;
                }
                if (c.MenuItemAL != null && c.MenuItemAL.Count > 0)
                {
                    if (UpdateControl(control, c.MenuItemAL, neuerText))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same search as the text overload, storing a visibility flag instead of a text.
        /// </summary>
        public static bool UpdateControl(Control control, ArrayList controlAL, bool visible)
        {
            bool result = false;

            foreach (LocalizeControl c in controlAL)
            {
                if (c.Controltype == control.GetType().Name && c.Name == control.Name)
                {
                    c.Visible = visible;
                    return true;
                }
                if (c.MenuItemAL != null && c.MenuItemAL.Count > 0)
                {
                    if (UpdateControl(control, c.MenuItemAL, visible))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Rebuilds a menu item's shortcut text from its ShortcutKeys, using localized modifier
        /// names; items of other types are left unchanged.
        /// </summary>
        public void LocalizeMenuStripItem(ToolStripItem tsi)
        {
            if (tsi is ToolStripMenuItem)
            {
                ToolStripMenuItem item = tsi as ToolStripMenuItem;
                Keys key = item.ShortcutKeys;
                // Cleared first so that the string is built from scratch on every call.
                item.ShortcutKeyDisplayString = string.Empty;
                if ((key & Keys.Control) == Keys.Control)
                {
                    item.ShortcutKeyDisplayString += CYTETIAWords.W0231_Strg;
                }
                if ((key & Keys.Alt) == Keys.Alt)
                {
                    string alt = CYTETIAWords.W0232_Alt;
                    // A "+" is inserted only when something comes before it, so Ctrl+Alt+S gives
                    // the localized Strg word, "+", the localized Alt word, "+", S.
                    item.ShortcutKeyDisplayString += item.ShortcutKeyDisplayString.Length > 0 ? "+" + alt : alt;
                }
                // Masks off only Control and Alt, so any other modifier such as Shift stays in
                // this part and is printed by Keys.ToString along with the key.
                Keys controlAlt = key & ~Keys.Control & ~Keys.Alt;
                if (controlAlt != Keys.None)
                {
                    // A shortcut without Control or Alt, such as F5, becomes just the key's enum
                    // name.
                    item.ShortcutKeyDisplayString += item.ShortcutKeyDisplayString.Length > 0 ? "+" + controlAlt.ToString() : controlAlt.ToString();
                }
            }
        }
    }
}
