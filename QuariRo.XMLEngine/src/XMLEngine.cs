/*
 * Reads a device XML file, picks a device-specific parser from the root element name, then feeds
 * that parser the root's child nodes; it can also ask the chosen parser to write a device file
 * from stored data. StartParsing creates the IXMLDevice, copies header attributes and calls Parse
 * per child. GenerateXMLDeviceFile reuses that same IXMLDevice, so it runs after StartParsing or
 * after a caller has set the property. Exceptions raised inside their try blocks are turned into
 * the Error and ErrorMessage properties, and both methods signal completion through the optional
 * finished delegate. TAGS and ATTRIBUTES hold the element and attribute names used for matching.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.XMLEngine.Protocol;
using QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Contracts;
using QuariRo.XMLEngine.Properties;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;

namespace QuariRo.XMLEngine
{
	/// <summary>
	/// Entry point that chooses the parser and holds its outcome; the state in its properties is
	/// overwritten by each call, so one instance handles one import or generation at a time.
	/// </summary>
	public class XMLEngine
	{
		#region -------------- members ---------------
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(XMLEngine));   //log4net
		/// <summary>
		/// Optional callback passed into every created parser and invoked from each method's
		/// finally block; null means nobody is notified.
		/// </summary>
		protected DelegateThreadFinished myDelegateThreadFinished = null;
		#endregion -------------- members ---------------
		#region -------------- properties ---------------
		/// <summary>
		/// Path of the file to read, or to write when generating; StartParsing also inspects its
		/// name to tell Secutest selection-list files apart.
		/// </summary>
		public string XMLFile { get; set; }
		/// <summary>
		/// Parser chosen by the last StartParsing call; it stays unchanged when the root name
		/// matches no known device.
		/// </summary>
		public IXMLDevice IXMLDevice { get; set; }
		/// <summary>
		/// Error and ErrorMessage describe only the latest call; ErrorMessage is not cleared on
		/// success, so read it only when Error is true.
		/// </summary>
		public bool Error { get; set; }
		public string ErrorMessage { get; set; }
		/// <summary>
		/// Passed on to the parser right before generation, so it must be set before
		/// GenerateXMLDeviceFile is called.
		/// </summary>
		public bool OnlySaveFile { get; set; }
		#endregion -------------- properties ---------------

        #region -------------- constructor ---------------
        /// <summary>
        /// Culture is logged because values in the device files are parsed in the current culture's
        /// context, which helps when numbers or dates read wrongly.
        /// </summary>
        public XMLEngine()
		{
			if( log.IsDebugEnabled ) {
				log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
				log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
			}
			XMLFile = "";
			IXMLDevice = null;
			myDelegateThreadFinished = null;
		}
		/// <summary>
		/// Same setup as the default constructor, but keeps the callback so parsers and both
		/// methods can report when they finish.
		/// </summary>
		public XMLEngine( DelegateThreadFinished delegateThreadFinished )
		{
			if( log.IsDebugEnabled ) {
				log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
				log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
			}
            XMLFile = "";
            IXMLDevice = null;
            myDelegateThreadFinished = delegateThreadFinished;
        }
        #endregion -------------- constructor ---------------

        #region -------------- methods ---------------
        /// <summary>
        /// Loads the whole file, chooses the parser by the root element name, fills the header from
        /// root attributes, then hands each root child to Parse in document order. Failures are
        /// logged and stored in Error and ErrorMessage rather than thrown, and the finished
        /// callback fires with Import_Datei on every path, including an unknown root.
        /// </summary>
        public void StartParsing( IProgress<IProgressInfo> progress = null )
		{
			XmlDocument doc = new XmlDocument();
			// Without a resolver, Load does not fetch external DTDs or entities referenced by the
			// file, so a document can be read offline.
			doc.XmlResolver = null;
			// Reset at the start so a failure from an earlier call does not linger; ErrorMessage
			// is left as it was.
			Error = false;
			try {
				// A missing file or malformed XML throws here, and the catch below turns that into
				// Error = true.
				doc.Load(XMLFile);

				// The root name is upper-cased before comparison, so "Profitest_C" and
				// "PROFITEST_C" both match. The branches run in order, and the first match wins;
				// the branches up to Secutest_S5 require an exact name, while the later ones only
				// need the tag to appear inside the root name.
				if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Profitest_C) ) {
					IXMLDevice = new XMLProfitest_C(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Profitest_C;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Profitest_M) ) {
					IXMLDevice = new XMLProfitest_M(myDelegateThreadFinished);
					// This branch records DeviceID.No_Device_ID in the header, not a Profitest_M id.
					IXMLDevice.Header.DeviceID = DeviceID.No_Device_ID;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Profitest_204) ) {
					IXMLDevice = new XMLProfitest_204(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Profitest_204;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Profitest_PSI) ) {
					IXMLDevice = new XMLProfitest_PSI(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Profitest_PSI;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Profitest_0100SII) ) {
					IXMLDevice = new XMLProfitest_0100SII(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Profitest_0100SII;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Seculife_SR) ) {
					IXMLDevice = new XMLSeculife_SR(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Seculife_SR;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Seculife_SB) ) {
					IXMLDevice = new XMLSeculife_SB(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Seculife_SB;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Seculife_ST) ) {
					IXMLDevice = new XMLSeculife_ST(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Seculife_ST;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Seculife_IT) ) {
					// This root name creates the XMLSeculife_SR parser but records
					// DeviceID.Seculife_IT in the header.
					IXMLDevice = new XMLSeculife_SR(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Seculife_IT;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.SecuStore) ) {
					IXMLDevice = new XMLSecustore(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.SecuStore;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Secustar_FM) ) {
					IXMLDevice = new XMLSecustar_FM(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Secustar_FM;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Secutest_PSI) ) {
					IXMLDevice = new XMLSecutest_PSI(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Secutest_PSI;
				}
				else if( doc.DocumentElement.Name.ToUpper().Equals(TAGS.Secutest_S5) ) {
					// Secutest and Secutest_S5 share the tag value "SECUTEST", so one root name
					// covers two device kinds. A selection-list file is told apart by its file
					// name; any other file is told apart by its content.
					if( XMLFile.EndsWith(Extensions.ETCAuswahlliste) ) {
						// Takes the text after the last "\SL_" in the path. For example,
						// "C:\x\SL_SecutestS5_de" plus the extension gives "SecutestS5_de" plus
						// the extension, and the next line cuts at the last underscore, leaving
						// "SecutestS5".
						string s = XMLFile.Substring(XMLFile.LastIndexOf("\\SL_") + 4);
						// If no underscore follows, LastIndexOf returns -1, Substring throws, and
						// the import ends with Error set.
						s = s.Substring(0, s.LastIndexOf("_"));
						// Compared case-insensitively against the enum names, so the file-name
						// part must spell a DeviceID exactly, apart from case.
						if( s.ToUpper().Equals(DeviceID.SecutestS5.ToString().ToUpper()) ) {
							IXMLDevice = new XMLSecutestS5(myDelegateThreadFinished);
							IXMLDevice.Header.DeviceID = DeviceID.SecutestS5;
						}
						else if( s.ToUpper().Equals(DeviceID.Secutest_PROFI.ToString().ToUpper()) ) {
							IXMLDevice = new XMLSecutest(myDelegateThreadFinished);
							IXMLDevice.Header.DeviceID = DeviceID.Secutest_PROFI;
						}
						else {
							// An unknown device name in a selection-list file stops the import
							// with this message in ErrorMessage.
							throw new Exception("No Secutest XMLDevice found for id " + s);
						}
					}
					else {
						XmlNode SecutestNode = doc.DocumentElement;
						// Matches DEVICE elements whose parent is any element below the root, so a
						// DEVICE at least two levels deep marks the file as Secutest_PROFI, and
						// none marks it as SecutestS5. XPath is case-sensitive, so this needs a
						// root spelled exactly SECUTEST; any other casing finds nothing and falls
						// through to SecutestS5.
						XmlNodeList il_S5 = SecutestNode.SelectNodes("/SECUTEST//*/DEVICE");
						if( il_S5.Count > 0 ) {
							IXMLDevice = new XMLSecutest(myDelegateThreadFinished);
							IXMLDevice.Header.DeviceID = DeviceID.Secutest_PROFI;
						}
						else {
							IXMLDevice = new XMLSecutestS5(myDelegateThreadFinished);
							IXMLDevice.Header.DeviceID = DeviceID.SecutestS5;
						}
					}
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Minitest) ) {
					// From here on, Contains is used, so a root such as "XMINITEST_A" also
					// matches. Order still matters: the first tag found inside the name decides
					// the parser.
					IXMLDevice = new XMLMinitest(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Minitest;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Metriso_C) ) {
					IXMLDevice = new XMLMetriso_C(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Metriso_C;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Metriso_3000) ) {
					IXMLDevice = new XMLMetriso_3000(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Metriso_3000;
					// Unlike the other parsers, the Metriso parser here also receives the device
					// id and the file path directly, not only through the header.
					IXMLDevice.DeviceID = DeviceID.Metriso_3000;
					IXMLDevice.XMLFile = XMLFile;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Metriso_2000) ) {
					// METRISO_2000 reuses the METRISO_3000 parser; the device id set on it tells
					// the two apart.
					IXMLDevice = new XMLMetriso_3000(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.METRISO_2000;
					IXMLDevice.DeviceID = DeviceID.METRISO_2000;
					IXMLDevice.XMLFile = XMLFile;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Metriso_G1000PLUS) ) {
					IXMLDevice = new XMLMetriso_G1000PLUS(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Metriso_G1000PLUS;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.Metriso_5000DPI) ) {
					IXMLDevice = new XMLMetriso_5000DPI(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.Metriso_5000DPI;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.GeOHM_C) ) {
					IXMLDevice = new XMLGeOHM_C(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.GeOHM_C;
				}
				else if( doc.DocumentElement.Name.ToUpper().Contains(TAGS.GeOHM_5) ) {
					IXMLDevice = new XMLGeOHM_5(myDelegateThreadFinished);
					IXMLDevice.Header.DeviceID = DeviceID.GeOHM_5;
				}
				else {
					// An unrecognized root leaves Error false and IXMLDevice at its previous
					// value; the finally block still invokes the callback, so callers must check
					// IXMLDevice to detect this case.
					return;
				}

				// Header attributes are read only when the root has children; a root with no
				// children goes to the throw below instead.
				if( doc.DocumentElement.HasChildNodes ) {
					XmlNodeList nodeList = doc.DocumentElement.ChildNodes;
					string v = "";
					// Each header value is copied only if the attribute is present, so missing
					// attributes leave the parser's header defaults untouched.
					if( XMLDevice.GetAttributValue(out v, ATTRIBUTES.country, doc.DocumentElement.Attributes) )
						IXMLDevice.Header.Country = v;

					if( XMLDevice.GetAttributValue(out v, ATTRIBUTES.date, doc.DocumentElement.Attributes) )
						IXMLDevice.Header.Date = v;

                    if (XMLDevice.GetAttributValue(out v, ATTRIBUTES.etcversion, doc.DocumentElement.Attributes))
                        IXMLDevice.Header.ETCVersion = v;
                    
					if( XMLDevice.GetAttributValue(out v, ATTRIBUTES.language, doc.DocumentElement.Attributes) )
						IXMLDevice.Header.Language = v;
                    
					if( XMLDevice.GetAttributValue(out v, ATTRIBUTES.version, doc.DocumentElement.Attributes) )
						IXMLDevice.Header.Version = v;

					// Counts processed children for progress reporting only; it is not used to
					// index the node list.
					int progressCounter = 0;
					// Every child node is passed on, including comments, so Parse must cope with
					// nodes it does not recognize.
					foreach( XmlNode node in nodeList ) {
						if( progress != null )
							progress.Report(new ProgressInfo(nodeList.Count, progressCounter++, Resources.DATA_IMPORTING));
						// Parse runs after the progress report, so a report means the node is
						// about to be processed, not finished.
						IXMLDevice.Parse(node);
					}
				}
				else {
					// Lands in the catch below, which stores this message in ErrorMessage.
					throw new Exception("Keine verwendbaren XML-Tags");
				}
			}
			catch( Exception e ) {
				// The full exception goes to the log, but only its message reaches ErrorMessage.
				log.Error(e);
				Error = true;
				ErrorMessage = e.Message.ToString();
			}
			finally {
				// Runs on success, failure and the early return alike, so a waiting caller is
				// always released with Import_Datei.
				if( myDelegateThreadFinished != null ) myDelegateThreadFinished(ThreadID.Import_Datei);
			}
		}

		/// <summary>
		/// Makes the current parser write the device file from database data identified by
		/// XMLFileID, passing progress through. IXMLDevice must be set beforehand: the first three
		/// lines run outside the try, so a null parser throws to the caller, and the finished
		/// callback is not invoked in that case.
		/// </summary>
		public void GenerateXMLDeviceFile( object XMLFileID, IProgress<IProgressInfo> progress )
		{
			// Clears both flags so the result copied back below reflects only this generation.
			Error = IXMLDevice.Error = false;
			// Re-links the parser to this engine's callback, since the parser may have been
			// created or set elsewhere.
			IXMLDevice.SetDelegates(myDelegateThreadFinished);
			IXMLDevice.OnlySaveFile = OnlySaveFile;
			try {
				IXMLDevice.XMLFile = XMLFile;
				IXMLDevice.GenerateXMLFile(XMLFileID, progress);   //Daten aus der Database 
				// The parser reports its own failures through its flags, so they are copied here
				// rather than caught as exceptions.
				Error = IXMLDevice.Error;
				ErrorMessage = IXMLDevice.ErrorMessage;
			}
			catch( Exception e ) {
				// Exceptions escaping GenerateXMLFile are also shown to the user in a message box,
				// unlike parse errors, which are only logged.
				Error = true;
				ErrorMessage = e.Message.ToString();
				MessageBox.Show(ErrorMessage);
			}
			finally {
				// Signals XMLGenerateDeviceFile once the try block has been entered, whether
				// generation succeeded or failed.
				if( myDelegateThreadFinished != null ) myDelegateThreadFinished(ThreadID.XMLGenerateDeviceFile);
			}
		}
		#endregion -------------- methods ---------------
	}

	/// <summary>
	/// Upper-case element names. The root name is upper-cased before it is compared with the device
	/// tags, so these values must stay upper-case for matching to work.
	/// </summary>
	public class TAGS
	{
		#region -------------- members ---------------
		#region --------- TAGS --------
		public static string Profitest_C = "PROFITEST_C";
		public static string Profitest_M = "PROFITEST_M";
		public static string Profitest_204 = "PROFITEST_204";
		public static string Profitest_PSI = "PROFITEST_PSI";
		public static string Profitest_0100SII = "PROFITEST_0100SII";
		public static string Metramaschine = "METRAMASCHINE";
		public static string Seculife_SR = "SECULIFE_SR";
		public static string Seculife_SB = "SECULIFE_SB";
		public static string Seculife_ST = "SECULIFE_ST";
		public static string Seculife_IT = "SECULIFE_IT";
		public static string SecuStore = "SECUSTORE";
		public static string Secustar_FM = "SECUSTAR_FM";
		public static string Secutest_PSI = "SECUTEST_PSI";
		/// <summary>
		/// Secutest and Secutest_S5 hold the same value, so either one matches the same root name,
		/// and StartParsing separates the two device kinds by other means.
		/// </summary>
		public static string Secutest = "SECUTEST";
		public static string Secutest_S5 = "SECUTEST";
		public static string Minitest = "MINITEST";
		public static string Metriso_C = "METRISO_C";
		public static string Metriso_2000 = "METRISO_2000";
		public static string Metriso_3000 = "METRISO_3000";
		public static string Metriso_G1000PLUS = "METRISO_G1000PLUS";
		public static string Metriso_5000DPI = "METRISO_5000DPI";
		public static string GeOHM_C = "GEOHM_C";
		public static string GeOHM_5 = "GEOHM_5";
		public static string No_Device_ID = "NO_DEVICE_ID";
		#endregion --------- TAGS --------
		#region --------- tags ------
		/// <summary>
		/// Names of structural elements inside the device files, as opposed to the root device tags
		/// above.
		/// </summary>
		public static string Selectionlists = "SELECTIONLISTS";
		public static string Selectionlist = "SELECTIONLIST";
		public static string ListItem = "LISTITEM";
		public static string Database = "DATABASE";
		public static string Metadata = "METADATA";
		public static string Config = "CONFIG";
		public static string Testdevice = "TESTDEVICE";
		public static string Profiles = "PROFILES";
		public static string Profile = "PROFILE";
		public static string Cultures = "CULTURES";
		public static string Culture = "CULTURE";
		public static string System = "SYSTEM";
		public static string Hardware = "HARDWARE";
		public static string Platinen = "BOARDS";
		public static string Platine = "BOARD";
		public static string Display = "DISPLAY";
		public static string Regions = "REGIONS";
		public static string Region = "REGION";
		#endregion --------- tags ------
		//XML Objektgruppen 
		public static string Kunde = "CUSTOMER";
		public static string Liegenschaft = "PROPERTY";
		public static string Gebäude = "BUILDING";
		public static string Ebene = "PLANE";
		public static string Raum = "ROOM";
		public static string Verteiler = "DISTRIBUTIONCABINET";
		public static string RCD = "RCD";
		public static string STKR = "CIRCUIT";
		public static string Betriebsmittel = "ELECTRICALEQUIPMENT";
		public static string Messung = "MEASUREMENT";
		public static string Erder = "GROUNDING";
		public static string Maschine = "MACHINE";
		public static string Anlage = "INSTALLATION";
		//Untergruppen
		public static string Definable = "DEFINABLE";
		public static string Fläche = "AREA";
		public static string Gerät = "DEVICE";
		public static string Standort = "LOCATION";
		public static string Potenzial = "ELECTRICALPOTENTIAL";
		public static string Messpunkt = "MEASURINGPOINT";
		/// <summary>
		/// Pruefobjekt and Testdevice both hold "TESTDEVICE", so they name the same element.
		/// </summary>
		public static string Pruefobjekt = "TESTDEVICE";
		public static string Gruppe = "GROUP";
		public static string SeqVar = "SEQVAR";
		public static string Classification = "CLASSIFICATION";
		public static string MeasurementStep = "MEASUREMENT_STEP";
		public static string SightCheck = "SIGHT_CHECK";
		public static string SeqVarStep = "SEQVAR_STEP";
		public static string Limit = "LIMIT";
		public static string Tuple = "TUPLE";
		public static string MValue = "M_VALUE";
		public static string Messwert = "RESULT";
		public static string SeqMesswert = "SEQRESULT";
		public static string Parameter = "PARAMETER";
		public static string Param = "PARAM";
		public static string SeqParameter = "SEQPARAMETER";
		public static string SeqVerification = "SEQVERIFICATION";
		public static string Verification = "VERIFICATION";
		public static string Report = "REPORT";
		public static string TestdeviceList = "TESTDEVICELIST";
		public static string TestDeviceItem = "TESTDEVICEITEM";
		public static string Sequences = "SEQUENCES";
		public static string Sequence = "SEQUENCE";
		public static string SeqStepReport = "SEQSTEPREPORT";
		public static string SeqStepMeasurement = "SEQSTEPMEASUREMENT";
		public static string ESD = "ESD";
		public static string XMLABORT = "XMLABORT";
		public static string LANGUAGES = "LANGUAGES";
		//Zeichen der Geräteprotokolle (Secutest S5)
		public static string LS = "\n";
		/// <summary>
		/// LS and CR are the line-feed and carriage-return characters, and SLASH and ZERO are
		/// single characters used when handling raw protocol text.
		/// </summary>
		public static string CR = "\r";
		public static string SLASH = "/";
		public static string ZERO = "0";
		public static string HW = "HW";
		#endregion -------------- members ---------------
	}

	/// <summary>
	/// Lower-case attribute names read from and written to the device files; unlike the tags, the
	/// root element's name is upper-cased before matching but these names are used as written.
	/// </summary>
	public class ATTRIBUTES
	{
		#region -------------- members ---------------
		public static string CostCenter = "costcentre";
		public static string Department = "department";
		public static string databaseid = "dbno";
		public static string id = "id";
		public static string txt = "txt";
		public static string info = "info";
		public static string idsize = "idsize";
		public static string txtsize = "txtsize";
		public static string date = "date";
		public static string time = "time";
		public static string value = "value";
		public static string version = "version";
		public static string size = "size";
		public static string level = "level";
		public static string count = "count";
		public static string country = "country";
		public static string language = "language";
		public static string manufacturer = "manufacturer";
		public static string type = "type";
		public static string orderno = "orderno";
		public static string serialno = "serialno";
		public static string firmware = "firmware";
		public static string hardware = "hardware";
		public static string calibdate = "calibdate";
		public static string protocol = "protocol";
		public static string recalibdate = "recalibdate";
		public static string adjustmentdate = "adjustmentdate";
		public static string productiondate = "productiondate";
		public static string xml = "xml";
		public static string comport = "comport";
		public static string processor = "processor";
		public static string max = "max";
		public static string selected = "selected";
		/// <summary>
		/// The field name differs from the value because "default" is a C# keyword; the same holds
		/// for "classe", which holds "class".
		/// </summary>
		public static string defaultXML = "default";
		public static string editable = "editable";
		public static string brightness = "brightness";
		public static string contrast = "contrast";
		public static string lighton = "lighton";
		public static string delay = "delay";
		public static string objekte = "objekte";
		public static string root = "root";
		public static string customer = "customer";
		public static string building = "building";
		public static string distributioncabinet = "distributioncabinet";
		public static string rcd = "rcd";
		public static string circuit = "circuit";
		public static string measurement = "measurement";
		public static string betriebsmittel = "electricalequipment";
		public static string gerät = "device";
		public static string raum = "room";
		public static string liegenschaft = "property";
		public static string ebene = "plane";
		public static string erder = "grounding";
		public static string maschine = "machine";
		public static string anlage = "installation";
		public static string width = "width";
		public static string heigth = "heigth";
		public static string i_n = "nominalcurrent";
		public static string i_d_n = "nominalfaultcurrent";
		public static string charakteristik = "characteristic";
		public static string leitungsart = "typeofconduction";
		public static string leiterquerschnitt = "crosssection";
		public static string aderanzahl = "numberofconduction";
		public static string selectionlist = "selectionlist";
		public static string selectionlistno = "selectionlistno";
		public static string selectionlistID = "selectionlistid";
		public static string testdate = "testdate";
		public static string tester = "tester";
		public static string completed = "completed";
		public static string variable = "variable";
		public static string unit = "unit";
		public static string lowerlimit = "lowerlimit";
		public static string upperlimit = "upperlimit";
		public static string lowertolerance = "lowertolerance";
		public static string uppertolerance = "uppertolerance";
		public static string setpoint = "setpoint";
		public static string passed = "passed";
		public static string sequence_name = "sequence_name";
		public static string ulpe_ref = "ulpe_ref";
		public static string sequence_mode = "sequence_mode";
		public static string authorisation = "authorisation";
		public static string bmu = "bmu";
		public static string bmu_applicable = "bmu_applicable";
		public static string equipment = "equipment";
		public static string function = "function";
		public static string equipmentNo = "equipment_no";
		public static string comment = "comment";
		public static string stepType = "step_type";
		public static string measurementType = "measurement_type";
		public static string question = "question";
		public static string answer = "answer";
		public static string condition = "condition";
		public static string range = "range";
		public static string index = "index";
		public static string duration = "duration";
		public static string main = "main";
		public static string uref_applicable = "uref_applicable";
		public static string si = "si";
		public static string precision = "precision";
		public static string rsign = "rsign";
		public static string value_str = "value_str";
		public static string toTranslate = "toTranslate";
		public static string name = "name";
		public static string start = "start";
		public static string protectionclass = "protectionclass";
		public static string yearofconstruction = "yearofconstruction";
		public static string nominalvoltage = "nominalvoltage";
		public static string nominalpower = "nominalpower";
		public static string powerfactor = "powerfactor";
		public static string appliedparts = "appliedparts";
		public static string touchableparts = "touchableparts";
		public static string ftznummer = "ftznumber";
		public static string mainsconnection = "mainsconnection";
		public static string accesories = "accesories";
		public static string sign = "sign";
		public static string note = "note";
		public static string accounts = "accounts";
		public static string testing = "testing";
		public static string notpassed = "notpassed";

		public static string location = "location";
		public static string city = "city";
		public static string deviceid = "deviceid";
		public static string titel = "titel";
		public static string salutation = "salutation";
		public static string firstname = "firstname";
		public static string lastname = "lastname";
		public static string adress = "adress";
		public static string street = "street";
		public static string postcode = "postcode";
		public static string zip = "zip";
		public static string phone = "phone";
		public static string handy = "handy";
		public static string fax = "fax";
		public static string mail = "mail";
		public static string homepage = "homepage";
		public static string notice = "notice";
		public static string costunit = "costunit";
		public static string def01 = "def01";
		public static string def02 = "def02";
		public static string def03 = "def03";
		public static string def04 = "def04";
		public static string def05 = "def05";
		public static string def06 = "def06";
		public static string def07 = "def07";
		public static string def08 = "def08";
		public static string def09 = "def09";
		public static string def10 = "def10";
		public static string def11 = "def11";
		public static string def12 = "def12";
		public static string mains = "mains";
		public static string mainsvoltage = "mainsvoltage";
		public static string mainsfrequency = "mainsfrequency";
		public static string meternumber = "meternumber";
		public static string meterreading = "meterreading";
		public static string system = "system";
		public static string electricalutility = "electricalutility";
		public static string documents = "documents";
		public static string area = "area";
		public static string length = "length";
		public static string height = "height";
		public static string areagross = "areagross";
		public static string areanet = "areanet";
		public static string volumegross = "volumegross";
		public static string volumenet = "volumenet";
		public static string flooringtype = "flooringtype";
		public static string flooringmanufacturer = "flooringmanufacturer";
		public static string flooringidentity = "flooringidentity";
		public static string flooringcolor = "flooringcolor";
		public static string xpos = "xpos";
		public static string ypos = "ypos";
		public static string definable = "definable";
		public static string electricalpotential = "electricalpotential";
		public static string measuringpoint = "measuringpoint";
		public static string reportdevice = "reportdevice";
		public static string esd = "esd";
		public static string pruefobjekt = "pruefobjekt";
		public static string seqvar = "seqvar";
		public static string classification = "classification";
		public static string measurementstep = "measurementstep";
		public static string sightcheck = "sightcheck";
		public static string seqvarmess = "seqvarmess";
		public static string limit = "limit";
		public static string param = "param";
		public static string tuple = "tuple";
		public static string mvalue = "mvalue";
		public static string gruppe = "gruppe";
		public static string secutestS5Measurement = "secutestS5Measurement";
		public static string testdeviceid = "testdeviceid";
		public static string etcversion = "etcversion";
		public static string resultno = "resultno";
		public static string resultid = "resultid";
		public static string measureno = "measureno";
		public static string measureid = "measureid";
		public static string reportno = "reportno";
		public static string reportid = "reportid";
		public static string typeid = "typeid";
		public static string vid = "vid";
		public static string pid = "pid";
		public static string minfirmware = "minfirmware";
		/// <summary>
		/// Holds the attribute name "class", which cannot be a C# identifier without a prefix.
		/// </summary>
		public static string classe = "class";
		#endregion -------------- members ---------------
	}

}
