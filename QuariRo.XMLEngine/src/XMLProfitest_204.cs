/*
 * Converts between a binary measurement file and the application's XML document, in both
 * directions. GenerateXMLByBinaer reads the file and follows the table of 16-bit segment addresses
 * in its first 0x200 bytes. For each segment it decodes the note, the packed-decimal date and the
 * typed measurement records, and places the results as measurement and measured-value nodes under
 * machine nodes, reusing machines copied from DatabaseDeviceOld when the note matches.
 * GenerateXMLFile and GenerateXMLAll build and save the XML document; for targets that are not ETC
 * files, GenerateXMLAll also writes a .DAT image through FindAllMachines, GenerateBinaryOutput and
 * GenerateOutput, in the layout the reader expects. Numbers are stored as four packed-decimal
 * digits plus an exponent byte: GetBytes writes them, InterpretiereMesswert reads them back and
 * CalcExp formats them. The static ByIdent and ByDescription flags decide whether machines are
 * keyed by Identnummer or by Text.
 */
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Overrides the header, config, selection-list, test-device and machine node builders of
    /// XMLDevice, and adds the binary reader and writer. State passed between calls lives in
    /// inherited members such as XMLdoc, XMLFile, Auswahllisten and Database, and in the static
    /// ByIdent, ByDescription and Tester properties. Instances therefore share those statics and
    /// are not independent of each other.
    /// </summary>
    public class XMLProfitest_204 : XMLDevice
    {
        /// <summary>
        /// One logger for all instances; it records debug traces of the address table and of
        /// segment lengths, and the overflow errors caught in InterpretiereMesswert.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(XMLProfitest_204));

        /// <summary>
        /// Set to true only by GenerateXMLAll, and only while it builds the database node for a
        /// non-ETC target. While it is true, GetObjectNodeMaschine keeps each machine's ObjektAL
        /// instead of clearing it, so the measurements under every machine are still there when
        /// GenerateBinaryOutput reads them afterwards.
        /// </summary>
        private bool sendeMode = false;

        /// <summary>
        /// Existing database whose objects are copied into the imported document and whose machines
        /// can receive the imported measurements. It must be set again before each
        /// GenerateXMLByBinaer call, because that method resets it to null in its finally block,
        /// whether the import succeeded or failed.
        /// </summary>
        public DatabaseDevice DatabaseDeviceOld { get; set; }

        /// <summary>
        /// Static, so every instance sees the same value. When it is true, machines are matched on
        /// import and written on export by their Identnummer. Both the import and
        /// GenerateBinaryOutput throw when ByIdent and ByDescription are equal.
        /// </summary>
        public static bool ByIdent { get; set; }

        /// <summary>
        /// Counterpart of ByIdent: when it is true, a machine's Text is the key on import and
        /// becomes the segment note on export.
        /// </summary>
        public static bool ByDescription { get; set; }

        /// <summary>
        /// Written into the tester attribute of every imported measurement. GenerateXMLByBinaer
        /// overwrites it when a general tester selection list is loaded; otherwise the previous
        /// static value stays in use.
        /// </summary>
        public static string Tester { get; set; }

        public XMLProfitest_204() : base()
        {
        }

        /// <summary>
        /// Stores the callback in the inherited DelegateThreadFinished property; apart from that it
        /// matches the parameterless constructor.
        /// </summary>
        public XMLProfitest_204(DelegateThreadFinished delegateThreadFinished) : base()
        {
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Adds two fixed lists to the shared Auswahllisten, measurement kinds under id 25 and
        /// measurands under id 26, then serialises every list it holds, including lists loaded
        /// earlier. Each call appends both lists again, so a second call on the same instance puts
        /// ids 25 and 26 into the output twice.
        /// </summary>
        protected override XmlNode GetAuswahllistenNode()
        {
            XmlNode Node = XMLdoc.CreateElement(TAGS.Selectionlists);
            // Entry ids are the numeric MessartID values as strings, the same numbers the import
            // writes into the measureno attribute, so a selection here lines up with imported
            // measurements.
            Auswahlliste awl = new Auswahlliste("25", Resources.MEASUREMENTS, Resources.MEASUREMENTS);
            awl.Add(new AWLEintrag(((int)MessartID.RPE_Measurement).ToString(), Resources.RPE_MEASUREMENT));
            awl.Add(new AWLEintrag(((int)MessartID.RINS_Measurement).ToString(), Resources.RINS_MEASUREMENT));
            awl.Add(new AWLEintrag(((int)MessartID.Leakage_Current_Measurement).ToString(), Resources.LEAKAGE_MEASUREMENT));
            awl.Add(new AWLEintrag(((int)MessartID.Voltage_Measurement).ToString(), Resources.VOLTAGE_MEASUREMENT));
            awl.Add(new AWLEintrag(((int)MessartID.High_Voltage_Measurement).ToString(), Resources.HIGH_VOLTAGE_MEASUREMENT));
            if (Auswahllisten == null)
            {
                Auswahllisten = new Auswahllisten();
            }
            Auswahllisten.Add(awl);
            Auswahllisten.Size = awl.AWLEinträgeAL.Count.ToString();
            awl = new Auswahlliste("26", Resources.MEASURANDS, Resources.MEASURANDS);
            awl.Add(new AWLEintrag(((int)MessGrößenID.RPE).ToString(), Resources.RPE));
            awl.Add(new AWLEintrag(((int)MessGrößenID.U_Drop).ToString(), Resources.LINE_VOLTAGE_DROP));
            awl.Add(new AWLEintrag(((int)MessGrößenID.TestDuration).ToString(), Resources.TEST_DURATION));
            awl.Add(new AWLEintrag(((int)MessGrößenID.RINS).ToString(), Resources.RINS));
            awl.Add(new AWLEintrag(((int)MessGrößenID.Voltage).ToString(), Resources.VOLTAGE));
            awl.Add(new AWLEintrag(((int)MessGrößenID.LeakageCurrent).ToString(), Resources.LEAKAGE_CURRENT));
            awl.Add(new AWLEintrag(((int)MessGrößenID.LeakageVoltage).ToString(), Resources.LEAKAGE_CURRENT_VOLTAGE));
            awl.Add(new AWLEintrag(((int)MessGrößenID.Frequency).ToString(), Resources.FREQUENCY));
            awl.Add(new AWLEintrag(((int)MessGrößenID.InsulationVoltage).ToString(), Resources.TESTING_VOLTAGE));
            awl.Add(new AWLEintrag(((int)MessGrößenID.InsulationNominalVoltage).ToString(), Resources.TESTING_NOMINAL_VOLTAGE));
            awl.Add(new AWLEintrag(((int)MessGrößenID.LeakageCurrentLoad).ToString(), Resources.TESTING_CURRENT));
            awl.Add(new AWLEintrag(((int)MessGrößenID.FadingTime).ToString(), Resources.RAMP_UP_TIME));

            Auswahllisten.Add(awl);
            // Size is overwritten with the entry count of the last list added, which is 12 for the
            // measurand list; it is not the number of lists.
            Auswahllisten.Size = awl.AWLEinträgeAL.Count.ToString();
            // The header attributes come from the Auswahllisten object itself, so version, level,
            // language and country set on a previously loaded instance are kept.
            AddAttribut(ref Node, ATTRIBUTES.version, Auswahllisten.Version);
            AddAttribut(ref Node, ATTRIBUTES.level, Auswahllisten.Level);
            AddAttribut(ref Node, ATTRIBUTES.size, Auswahllisten.Size);
            AddAttribut(ref Node, ATTRIBUTES.language, Auswahllisten.Language);
            AddAttribut(ref Node, ATTRIBUTES.country, Auswahllisten.Country);
            // Each list becomes a Selectionlist element with its settings as attributes and one
            // ListItem child per entry, in the order the entries were added.
            foreach (Auswahlliste al in Auswahllisten.AuswahllistenAL)
            {
                XmlNode Auswahlliste = XMLdoc.CreateElement(TAGS.Selectionlist);
                AddAttribut(ref Auswahlliste, ATTRIBUTES.id, al.ID);
                AddAttribut(ref Auswahlliste, ATTRIBUTES.txt, al.TXT);
                AddAttribut(ref Auswahlliste, ATTRIBUTES.info, al.Info);
                AddAttribut(ref Auswahlliste, ATTRIBUTES.count, al.Count.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.max, al.MaxItem.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.idsize, al.IDSize.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.txtsize, al.TXTSize.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.selected, al.SelectedIndex.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.defaultXML, al.DefaultIndex.ToString());
                AddAttribut(ref Auswahlliste, ATTRIBUTES.editable, al.Editable.ToString());
                foreach (AWLEintrag ae in al.AWLEinträgeAL)
                {
                    XmlNode ListItem = XMLdoc.CreateElement(TAGS.ListItem);
                    AddAttribut(ref ListItem, ATTRIBUTES.id, ae.ID);
                    AddAttribut(ref ListItem, ATTRIBUTES.txt, ae.TXT);
                    Auswahlliste.AppendChild(ListItem);
                }
                Node.AppendChild(Auswahlliste);
            }
            XmlNode Display = XMLdoc.CreateElement(TAGS.Display);
            AddAttribut(ref Display, ATTRIBUTES.manufacturer, Config.Hardware.Display.Manufacturer);
            AddAttribut(ref Display, ATTRIBUTES.width, Config.Hardware.Display.Width);
            AddAttribut(ref Display, ATTRIBUTES.heigth, Config.Hardware.Display.Height);
            return Node;
        }

        /// <summary>
        /// Produces exactly one byte per character, so the result length always equals str.Length.
        /// A fixed set of accented letters and ß get single-byte codes that DecodeKommentar maps
        /// back. Every other character goes through the ASCII encoder, which turns characters
        /// outside ASCII into '?'. GenerateOutput uses this for measurement notes; the machine note
        /// is encoded with plain ASCII instead.
        /// </summary>
        public byte[] Encode(string str)
        {
            byte[] bytes = new byte[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == 'ü') { bytes[i] = 0x81; }
                else if (str[i] == 'é') { bytes[i] = 0x82; }
                else if (str[i] == 'ä') { bytes[i] = 0x84; }
                else if (str[i] == 'à') { bytes[i] = 0x85; }
                else if (str[i] == 'ç') { bytes[i] = 0x87; }
                else if (str[i] == 'ê') { bytes[i] = 0x88; }
                else if (str[i] == 'ë') { bytes[i] = 0x89; }
                else if (str[i] == 'è') { bytes[i] = 0x8a; }
                else if (str[i] == 'Ä') { bytes[i] = 0x8e; }
                else if (str[i] == 'ô') { bytes[i] = 0x93; }
                else if (str[i] == 'ö') { bytes[i] = 0x94; }
                else if (str[i] == 'ù') { bytes[i] = 0x97; }
                else if (str[i] == 'Ö') { bytes[i] = 0x99; }
                else if (str[i] == 'Ü') { bytes[i] = 0x9a; }
                else if (str[i] == 'á') { bytes[i] = 0xa0; }
                else if (str[i] == 'í') { bytes[i] = 0xa1; }
                else if (str[i] == 'ó') { bytes[i] = 0xa2; }
                else if (str[i] == 'Ú') { bytes[i] = 0xa3; }
                else if (str[i] == 'ñ') { bytes[i] = 0xe1; }
                else if (str[i] == 'ß') { bytes[i] = 0xea; }
                else { bytes[i] = System.Text.Encoding.ASCII.GetBytes(str[i].ToString())[0]; }
            }
            return bytes;
        }

        /// <summary>
        /// Reverse of Encode over messungsNotizLaenge bytes starting at index i. Zero bytes are
        /// dropped wherever they occur and 0xa4 adds nothing, so the result can be shorter than the
        /// range it reads. Any other byte not in the table becomes the character with that code.
        /// Example: the bytes 4D 31 00 give "M1". Reading past the end of bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string DecodeKommentar(byte[] bytes, int i, int messungsNotizLaenge)
        {
            String messungsName = string.Empty;
            for (int x = i; x < i + messungsNotizLaenge; x++)
            {
                if (bytes[x] == 0x81) { messungsName += "ü"; }
                else if (bytes[x] == 0x82) { messungsName += "é"; }
                else if (bytes[x] == 0x84) { messungsName += "ä"; }
                else if (bytes[x] == 0x85) { messungsName += "à"; }
                else if (bytes[x] == 0x87) { messungsName += "ç"; }
                else if (bytes[x] == 0x88) { messungsName += "ê"; }
                else if (bytes[x] == 0x89) { messungsName += "ë"; }
                else if (bytes[x] == 0x8a) { messungsName += "è"; }
                else if (bytes[x] == 0x8e) { messungsName += "Ä"; }
                else if (bytes[x] == 0x93) { messungsName += "ô"; }
                else if (bytes[x] == 0x94) { messungsName += "ö"; }
                else if (bytes[x] == 0x97) { messungsName += "ù"; }
                else if (bytes[x] == 0x99) { messungsName += "Ö"; }
                else if (bytes[x] == 0x9a) { messungsName += "Ü"; }
                else if (bytes[x] == 0xa0) { messungsName += "á"; }
                else if (bytes[x] == 0xa1) { messungsName += "í"; }
                else if (bytes[x] == 0xa2) { messungsName += "ó"; }
                else if (bytes[x] == 0xa3) { messungsName += "Ú"; }
                else if (bytes[x] == 0xa4) { messungsName += "" /*decimal point*/ ; }
                else if (bytes[x] == 0xe1) { messungsName += "ñ"; }
                else if (bytes[x] == 0xea) { messungsName += "ß"; }
                else if (bytes[x] == 0x00) { } //ende
                else { messungsName += (char)bytes[x]; }
            }
            return messungsName;
        }

        /// <summary>
        /// Builds a fresh XMLdoc from the binary file at filename and saves it beside that file
        /// under the XML extension. Errors inside the main try set Error and ErrorMessage and show
        /// a message box, and nothing is saved. Progress is reported once per segment address, as
        /// index out of address count, and finally as 1 of 1.
        /// </summary>
        public void GenerateXMLByBinaer(string filename, IProgress<IProgressInfo> progress)
        {
            // Each call starts from an empty document, so earlier XMLdoc content is discarded. The
            // declaration uses the inherited XMLEncoding and marks the document as standalone.
            XMLdoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = XMLdoc.CreateXmlDeclaration("1.0", XMLEncoding, "yes");
            XMLdoc.InsertBefore(xmldecl, XMLdoc.DocumentElement);
            // Tester ends up as the text at DefaultIndex, because that assignment comes last. Both
            // SelectedIndex and DefaultIndex must lie within the entries. This lookup runs before
            // the try block, so an out-of-range index escapes the method instead of setting Error.
            if (Auswahllisten != null && Auswahllisten.AuswahllistenAL != null) {
                foreach (Auswahlliste al in Auswahllisten.AuswahllistenAL) {
                    if (al.ID == ((int)AWLListe.AWL_GENERELL_PRUEFER).ToString()) {
                        Tester = al.AWLEinträgeAL[al.SelectedIndex].TXT;
                        Tester = al.AWLEinträgeAL[al.DefaultIndex].TXT;
                    }
                }
            }
            XmlNode Node = null;
            try
            {
                // The header element gets the test device, config and selection lists first and
                // the database element last; the output keeps this append order. A null builder
                // result is skipped.
                XmlNode Header = GetHeaderNode();
                XmlNode Temp = GetTestdeviceNode();
                if(Temp != null) { Header.AppendChild(Temp); }
                Temp = GetConfigNode();
                if(Temp != null) { Header.AppendChild(Temp); }
                Temp = GetAuswahllistenNode();
                if(Temp != null) { Header.AppendChild(Temp); }
                // Database is kept in a local variable because it is already attached to the tree:
                // copied objects and new machines appended to it later appear in the saved
                // document.
                XmlNode Database = GetDatabaseNode();
                Header.AppendChild(Database);
                XMLdoc.AppendChild(Header);

                // The whole file is read into memory, and the address table, segment headers and
                // records are all indexed directly in this array. A file shorter than any index
                // read raises IndexOutOfRangeException, which the catch below turns into Error.
                FileStream fs = new FileStream(filename, FileMode.Open);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();

                List<int> positions = new List<int>();
                #region Maschinendaten am Anfang suchen

                // The first 0x200 bytes hold 256 big-endian 16-bit segment addresses, the table
                // GenerateBinaryOutput writes. Zero entries are unused slots and are skipped, so
                // positions keeps the non-zero addresses in table order. Example: the bytes 87 00
                // give address 0x8700.
                int max = 0x200;
                for (int i = 0; i < max; i += 2)
                {
                    log.Debug(
                        "i = " + i +
                        ", bytes[i] = " + bytes[i] +
                        ", bytes[i + 1] = " + bytes[i + 1] +
                        ", bytes[i] * 256 + bytes[i + 1] = " + bytes[i] * 0x100 + bytes[i + 1]
                        );
                    if (bytes[i] * 0x100 + bytes[i + 1] > 0)
                    {
                        positions.Add(bytes[i] * 0x100 + bytes[i + 1]);
                    }
                }
                #endregion
                Dictionary<Maschine, object> dictMaschinen = new Dictionary<Maschine, object>();
                // Maps a machine key, Text or Identnummer depending on the flags, to that
                // machine's element in this document; each segment's note is looked up here.
                Dictionary<string, XmlNode> n = new Dictionary<string, XmlNode>();
                
                // Existing objects are copied into the Database element first. Their machines are
                // indexed in n, so a segment whose note matches a machine adds its measurements to
                // that machine's node.
                if (DatabaseDeviceOld != null)
                {
                    foreach (Objekt o in DatabaseDeviceOld.DatabaseAL)
                    {
                        // Records every machine in the old database together with its direct
                        // parent object; the top-level call passes null as the parent.
                        IterateDictionaryMaschine(null, o, dictMaschinen);
                    }

                    foreach (Objekt o in DatabaseDeviceOld.DatabaseAL)
                    {
                        XmlNode ObjectNode = null;
                        if (o is Kunde)
                        {
                            ObjectNode = GetObjectNode((Kunde)o);
                            // A container is searched only when it has children. AddXmlNode walks
                            // the generated node's XML subtree and registers every machine element
                            // found there.
                            if (o != null && o.ObjektAL.Count > 0) { AddXmlNode(ObjectNode, n); }
                        }
                        else if (o is Gebäude)
                        {
                            ObjectNode = GetObjectNode((Gebäude)o);
                            if (o != null && o.ObjektAL.Count > 0) { AddXmlNode(ObjectNode, n); }
                        }
                        else if (o is Verteiler)
                        {
                            ObjectNode = GetObjectNode((Verteiler)o);
                            if (o != null && o.ObjektAL.Count > 0) { AddXmlNode(ObjectNode, n); }
                        }
                        else if (o is Maschine)
                        {
                            ObjectNode = GetObjectNode((Maschine)o);
                            // A top-level machine is registered directly, keyed by Text under
                            // ByDescription and by Identnummer under ByIdent. When two machines
                            // share a key, the first one is registered and the later one is not.
                            if (ByDescription && !n.ContainsKey(((Maschine)o).Text)) { n.Add(((Maschine)o).Text, ObjectNode); }
                            else if (ByIdent && !n.ContainsKey(((Maschine)o).Identnummer)) { n.Add(((Maschine)o).Identnummer, ObjectNode); }
                        }

                        else if (o is Messung)
                        {
                            ObjectNode = GetObjectNode((Messung)o);
                        }

                        if (ObjectNode != null)
                        {
                            Database.AppendChild(ObjectNode);
                        }
                    }
                }

                // Counter for the databaseid attribute of each node created during this import. It
                // starts at 1 and goes up once per machine, measurement and measured value, in
                // creation order; it does not look at the ids of the copied objects.
                int datebaseId = 1;
                // One pass per non-zero table entry, in table order; each pass handles one
                // segment, that is, one machine's block of measurements.
                for (int indexPos = 0; indexPos < positions.Count; indexPos++)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.DebugFormat("indexPos={0}, positions.Count={1}", indexPos, positions != null ? positions.Count : 0);
                    }
                    int pos = positions[indexPos];
                    progress?.Report(new ProgressInfo(positions.Count, indexPos, Resources.TRANSMITTING_DATA_TO_THE_PC));
                    #region iteriere durch Messwerte

                    // Addresses count from 0x8400: the writer puts the first segment at address
                    // 0x8700, right after the 0x300 header bytes, so subtracting 0x8400 gives the
                    // array index. Example: 0x8700 - 0x8400 = 0x300. The segment begins there with
                    // its number byte, followed by a two-byte big-endian length.
                    int tmpPos = pos - 0x8400;
                    int laenge = bytes[tmpPos + 1] * 0x100 + bytes[tmpPos + 2];
                    log.Debug("laenge      =" + (bytes[tmpPos + 1] * 0x100 + bytes[tmpPos + 2]) + " - " + bytes[tmpPos + 1].ToString("x") + " " + bytes[tmpPos + 2].ToString("x"));
                    // The length is reduced by 0xBB00 when it lies above that value, and then by
                    // 0x8000 when it still lies above 0x8000. Example: 0x8017 becomes 0x17, while
                    // 0x0017 passes unchanged.
                    if (laenge > 0xBB00)
                    {
                        laenge -= 0xBB00;
                    }
                    if (laenge > 0x8000)
                    {
                        laenge -= 0x8000;
                    }
                    log.Debug("laenge2     =" + laenge);
                    int summe = 0;

                    // The length counts every byte after the two length bytes, checksum included,
                    // so ende is the index of the checksum byte; records are parsed while tmpPos <
                    // ende, and the checksum is never read as a record. Example: number byte at
                    // 0x300 and length 0x17 give ende 0x319. A segment that runs past the end of
                    // the file stops the whole loop, so later segments are skipped, but the
                    // document built so far is still saved.
                    int ende = tmpPos + laenge + 2;
                    if (ende > bytes.Length) break;
                    // Adds up the bytes from the segment number up to, but not including, the
                    // checksum byte, modulo 256.
                    for (int i = tmpPos; i < ende; i++)
                    {
                        summe += bytes[i];
                        summe = summe % 0x100;
                    }

                    // Note byte: 0 means the segment has no note; any other value is the character
                    // count plus one for the zero terminator, as GenerateOutput writes it.
                    int messungsNotizLaenge = System.Convert.ToInt32(bytes[tmpPos + 3]);
                    String messungsName = string.Empty;
                    if (messungsNotizLaenge > 0)
                    {
                        // The range read is one byte longer than the note plus its terminator, so
                        // it also takes in the first date byte. DecodeKommentar drops the
                        // terminator, and the extra date character is cut off again when key is
                        // formed below. Example: for note "M1" the note byte is 3, and M, 1, 00
                        // and the day byte are read.
                        messungsName = DecodeKommentar(bytes, tmpPos + 4, messungsNotizLaenge + 1);
                    }
                    // The date and time follow the note as five packed-decimal bytes (day, month,
                    // two-digit year, hour, minute), so 0x25 is read as 25. The resulting string
                    // is parsed day-first, with the current culture's century for the year.
                    String date = String.Format("{0:00}.{1:00}.{2:00} {3:00}:{4:00}:00",
                        InterpretiereDez(bytes[tmpPos + 4 + messungsNotizLaenge ]),
                        InterpretiereDez(bytes[tmpPos + 5 + messungsNotizLaenge ]),
                        InterpretiereDez(bytes[tmpPos + 6 + messungsNotizLaenge ]),
                        InterpretiereDez(bytes[tmpPos + 7 + messungsNotizLaenge ]),
                        InterpretiereDez(bytes[tmpPos + 8 + messungsNotizLaenge ]));
                    // dt stays DateTime.MinValue when parsing fails. The message box appears once
                    // for that segment, and the import goes on, using that value as the date of
                    // the machine and of every measurement in the segment.
                    DateTime dt = DateTime.MinValue;
                    try
                    {
                        dt = DateTime.ParseExact(date, "dd'.'MM'.'yy HH':'mm':'ss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("Datum und Uhrzeit " + date + " ist ungültig. Datum " + DateTime.MinValue.ToString("dd.MM.yyyy HH:mm") + " wird verwendet!");
                    }
                    #endregion
                    // Drops the last character, the one taken from the first date byte. A segment
                    // without a note yields an empty key.
                    string key = string.IsNullOrEmpty(messungsName) ? string.Empty : messungsName.Substring(0, messungsName.Length - 1);
                    XmlNode Maschine = null;

                    // A machine that is not found in n gets a new element. The new element is not
                    // added to n, so a later segment with the same note builds another machine
                    // element instead of reusing this one.
                    if (!n.ContainsKey(key) || n[key] == null)
                    {
                        string id = string.Empty;
                        string txt = string.Empty;
                        // When ByIdent and ByDescription are equal this throws, the catch below
                        // reports it, and no file is saved. With ByIdent the note becomes the id
                        // and the text is generated; with ByDescription the id is generated and
                        // the note becomes the text. An empty note falls back to the MACHINE
                        // resource followed by a generated number.
                        if (ByIdent == ByDescription) { throw new Exception("ByIdent=" + ByIdent + ", ByDescription=" + ByDescription); }
                        else if (ByIdent && !ByDescription) { id = string.IsNullOrWhiteSpace(key) ? Resources.MACHINE + Objekt.GetIdentnummer() : key; txt = Resources.MACHINE + Objekt.GetIdentnummer(); }
                        else if (!ByIdent && ByDescription) { id = Objekt.GetIdentnummer(ObjektTypes.Machine); txt = string.IsNullOrWhiteSpace(key) ? Resources.MACHINE + Objekt.GetIdentnummer() : key; }
                        Maschine = XMLdoc.CreateElement(TAGS.Maschine);
                        AddAttribut(ref Maschine, ATTRIBUTES.databaseid, (datebaseId).ToString());
                        AddAttribut(ref Maschine, ATTRIBUTES.id, id);
                        AddAttribut(ref Maschine, ATTRIBUTES.txt, txt);
                        AddAttribut(ref Maschine, ATTRIBUTES.date, dt.ToString());
                        Objekt.InkrementObjektID();
                        datebaseId++;

                    }
                    else
                    {
                        Maschine = n[key];
                    }

                    #region iteriere durch Messwerte

                    // Records start after the number byte, two length bytes, note byte, note bytes
                    // and five date bytes: 1 + 2 + 1 + messungsNotizLaenge + 5 = 9 +
                    // messungsNotizLaenge.
                    tmpPos = pos - 0x8400 + 9 + messungsNotizLaenge;
                    // Each record starts with a type byte: its high nibble selects the measurement
                    // kind and its low nibble is the length of the record's own note. Three-byte
                    // values follow, each made of two packed-decimal bytes plus an exponent byte,
                    // and then the note. Every branch moves tmpPos past its whole record, which is
                    // how the next record is found.
                    while (tmpPos < ende)
                    {
                        byte[] voltage = null;
                        byte[] current = null;
                        byte[] rpe = null;
                        byte[] leakage = null;
                        byte[] high = null;
                        String messungsName2 = null;
                        int messungsNotizLaenge2 = 0;

                        // The note length is taken from the low nibble and then cleared in the
                        // buffer itself, so the comparisons below see only the kind. Example: 0x13
                        // gives a three-byte note and leaves 0x10, an RPE record.
                        if (((bytes[tmpPos] & 0x0f)) > 0)
                        {
                            messungsNotizLaenge2 = System.Convert.ToInt32((bytes[tmpPos] & 0x0f));
                            bytes[tmpPos] &= 0xf0;
                        }
                        
                        if (bytes[tmpPos] == 0x10) // RPE
                        {
                            // The slot order matches what GenerateOutput writes for RPE: voltage
                            // drop, RPE value, test duration, RPE upper limit. The local names
                            // voltage, current, rpe and leakage only name slots, so date2 is the
                            // resistance and date4 its limit.
                            voltage = new byte[] { bytes[tmpPos + 1], bytes[tmpPos + 2], bytes[tmpPos + 3] };
                            current = new byte[] { bytes[tmpPos + 4], bytes[tmpPos + 5], bytes[tmpPos + 6] };
                            rpe = new byte[] { bytes[tmpPos + 7], bytes[tmpPos + 8], bytes[tmpPos + 9] };
                            leakage = new byte[] { bytes[tmpPos + 10], bytes[tmpPos + 11], bytes[tmpPos + 12] };
                            decimal date1 = InterpretiereMesswert(voltage);
                            decimal date2 = InterpretiereMesswert(current);
                            decimal date3 = InterpretiereMesswert(rpe);
                            decimal date4 = InterpretiereMesswert(leakage);
                            
                            int exp1 = 0;
                            int exp2 = 0;
                            int exp3 = 0;
                            int exp4 = 0;
                            // Each value is scaled into engineering notation; the exponent each
                            // call returns is appended to the value text later as E+nn or E-nn.
                            CalcExp(ref date1, ref exp1);
                            CalcExp(ref date2, ref exp2);
                            CalcExp(ref date3, ref exp3);
                            CalcExp(ref date4, ref exp4);

                            if (messungsNotizLaenge2 > 0)
                            {
                                // The RPE note starts after the 13 fixed bytes and is read one
                                // byte short, which leaves out its zero terminator.
                                messungsName2 = DecodeKommentar(bytes, tmpPos + 13, messungsNotizLaenge2 - 1);
                            }
                            // An overflowed value gets a leading '>' in its text; the passed
                            // checks test for that marker, and GetBytes turns it back into the
                            // overflow bit on export.
                            String m_u = (IsOVL(voltage) ? ">" : "") + date1.ToString();
                            String m_i = (IsOVL(current) ? ">" : "") + date2.ToString();
                            String m_r = (IsOVL(rpe) ? ">" : "") + date3.ToString();
                            String m_rd = (IsOVL(leakage) ? ">" : "") + date4.ToString();
                            // The record passes only when drop, resistance and limit carry no
                            // overflow marker and the resistance, scaled back by its exponent, is
                            // below the limit. Example: 0.25 Ohm against a 0.3 Ohm limit becomes
                            // 250 with exponent -3 and 300 with exponent -3, and the comparison
                            // 0.25 < 0.3 passes.
                            bool passed = !m_u.Contains(">") && !m_i.Contains(">") && !m_rd.Contains(">") &&
                                (date2 * ((decimal)Math.Pow(10, exp2))) < (date4 * ((decimal)Math.Pow(10, exp4)));
                            // The note, when present, becomes the measurement text; otherwise the
                            // localized kind name is used. type, measureno and measureid identify
                            // the kind, and testdate is the segment's shared date.
                            XmlNode Messung = XMLdoc.CreateElement(TAGS.Messung);
                            // The measurement takes the current counter value and its measured
                            // values take the following ones, so databaseid numbers run machine,
                            // measurement, values in creation order.
                            AddAttribut(ref Messung, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.id, Objekt.GetIdentnummer(ObjektTypes.Measurement));
                            AddAttribut(ref Messung, ATTRIBUTES.txt, string.IsNullOrWhiteSpace(messungsName2) ? Resources.RPE_MEASUREMENT : messungsName2);
                            AddAttribut(ref Messung, ATTRIBUTES.type, Resources.RPE_MEASUREMENT);
                            AddAttribut(ref Messung, ATTRIBUTES.testdate, dt.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.completed, true.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.tester, Tester);
                            AddAttribut(ref Messung, ATTRIBUTES.measureno, ((int)MessartID.RPE_Measurement).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.measureid, MessartID.RPE_Measurement.ToString());
                            Objekt.InkrementObjektID();
                            datebaseId++;
                            
                            XmlNode Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.PE_CONDUCTOR);
                            // The value text is the mantissa with a decimal point followed by the
                            // exponent: 250 with exponent -3 gives "250E-03", and 1.53 with
                            // exponent 6 gives "1.53E+06". Replacing the comma covers cultures
                            // that format decimals with a comma.
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_i.Replace(',', '.') + (exp2 >= 0 ? "E+" + exp2.ToString("00") : "E" + exp2.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Ohm);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, m_rd.Replace(',', '.') + (exp4 >= 0 ? "E+" + exp4.ToString("00") : "E" + exp4.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.RPE).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.RPE.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.LINE_VOLTAGE_DROP);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_u.Replace(',', '.') + (exp1 >= 0 ? "E+" + exp1.ToString("00") : "E" + exp1.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.U_Drop).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.U_Drop.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            // The third slot holds the test duration, so its value goes into the
                            // TestDuration measured value, in seconds.
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TEST_DURATION);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_r.Replace(',', '.') + (exp3 >= 0 ? "E+" + exp3.ToString("00") : "E" + exp3.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Sekunde);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.TestDuration).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.TestDuration.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Maschine.AppendChild(Messung);
                            // Moves past 13 fixed bytes (type byte plus four values) and the note
                            // length taken from the low nibble.
                            tmpPos += 1 + 3 + 3 + 3 + 3 + messungsNotizLaenge2;
                        }
                        else if (bytes[tmpPos] == 0x20) // RINS
                        {
                            // RINS slot order as GenerateOutput writes it: insulation resistance,
                            // test voltage, resistance lower limit. The note follows the nine
                            // value bytes and is read including its terminator, which
                            // DecodeKommentar drops.
                            voltage = new byte[] { bytes[tmpPos + 1], bytes[tmpPos + 2], bytes[tmpPos + 3] };
                            current = new byte[] { bytes[tmpPos + 4], bytes[tmpPos + 5], bytes[tmpPos + 6] };
                            rpe = new byte[] { bytes[tmpPos + 7], bytes[tmpPos + 8], bytes[tmpPos + 9] };
                            if (messungsNotizLaenge2 > 0)
                            {
                                messungsName2 = DecodeKommentar(bytes, tmpPos + 1 + 3 + 3 + 3, messungsNotizLaenge2);
                            }
                            // The three slots have already been copied out, so tmpPos can move to
                            // the next record here: 10 fixed bytes plus the note.
                            tmpPos += 1 + 3 + 3 + 3 + messungsNotizLaenge2;
                            decimal date1 = InterpretiereMesswert(voltage);
                            decimal date2 = InterpretiereMesswert(current);
                            decimal date3 = InterpretiereMesswert(rpe);
                            int exp1 = 0;
                            int exp2 = 0;
                            int exp3 = 0;

                            CalcExp(ref date1, ref exp1);
                            CalcExp(ref date2, ref exp2);
                            CalcExp(ref date3, ref exp3);

                            String m_rpe = (IsOVL(voltage) ? ">" : "") + date1.ToString();
                            String m_u = (IsOVL(current) ? ">" : "") + date2.ToString();
                            String m_i = (IsOVL(rpe) ? ">" : "") + date3.ToString();

                            // The record passes when the resistance carries the '>' marker, or
                            // when the resistance exceeds the lower limit after both are scaled
                            // back. Example: 1.53 with exponent 6 against a limit of 5 with
                            // exponent 6 compares 1530000 > 5000000 and fails.
                            bool passed = (m_rpe.Contains(">") || ((date1) * ((decimal)Math.Pow(10, exp1)) > (date3) * ((decimal)Math.Pow(10, exp3))));

                            XmlNode Messung = XMLdoc.CreateElement(TAGS.Messung);

                            AddAttribut(ref Messung, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.id, Objekt.GetIdentnummer(ObjektTypes.Measurement));
                            AddAttribut(ref Messung, ATTRIBUTES.txt, string.IsNullOrWhiteSpace(messungsName2) ? Resources.RINS_MEASUREMENT : messungsName2);
                            AddAttribut(ref Messung, ATTRIBUTES.type, Resources.RINS_MEASUREMENT);
                            AddAttribut(ref Messung, ATTRIBUTES.testdate, dt.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.completed, true.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.tester, Tester);
                            AddAttribut(ref Messung, ATTRIBUTES.measureno, ((int)MessartID.RINS_Measurement).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.measureid, MessartID.RINS_Measurement.ToString());
                            Objekt.InkrementObjektID();
                            datebaseId++;
                            
                            XmlNode Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.RINS);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_rpe.Replace(',', '.') + (exp1 >= 0 ? "E+" + exp1.ToString("00") : "E" + exp1.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Ohm);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, m_i.Replace(',', '.') + (exp3 >= 0 ? "E+" + exp3.ToString("00") : "E" + exp3.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.RINS).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.RINS.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TESTING_VOLTAGE);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_u.Replace(',', '.') + (exp2 >= 0 ? "E+" + exp2.ToString("00") : "E" + exp2.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.Voltage).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.Voltage.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Maschine.AppendChild(Messung);
                        }
                        else if (bytes[tmpPos] == 0x30) // Leakage Current
                        {
                            // Leakage slot order: leakage current, leakage voltage, and the
                            // current's upper limit; the note follows the nine value bytes.
                            voltage = new byte[] { bytes[tmpPos + 1], bytes[tmpPos + 2], bytes[tmpPos + 3] };
                            current = new byte[] { bytes[tmpPos + 4], bytes[tmpPos + 5], bytes[tmpPos + 6] };
                            rpe = new byte[] { bytes[tmpPos + 7], bytes[tmpPos + 8], bytes[tmpPos + 9] };
                            if (messungsNotizLaenge2 > 0)
                            {
                                messungsName2 = DecodeKommentar(bytes, tmpPos + 1 + 3 + 3 + 3, messungsNotizLaenge2);
                            }
                            tmpPos += 1 + 3 + 3 + 3 + messungsNotizLaenge2;
                            decimal date1 = InterpretiereMesswert(voltage);
                            decimal date2 = InterpretiereMesswert(current);
                            decimal date3 = InterpretiereMesswert(rpe);
                            int exp1 = 0;
                            int exp2 = 0;
                            int exp3 = 0;

                            // Current and limit are forced to exponent -3, so they are shown in
                            // thousandths of an ampere: 0.0025 becomes 2.5 with exponent -3.
                            // Passing 0 for the voltage is the same as passing no preset, so the
                            // voltage gets the usual range scaling.
                            CalcExp(ref date1, ref exp1, -3);
                            CalcExp(ref date2, ref exp2, 0);
                            CalcExp(ref date3, ref exp3, -3);

                            String m_i = (IsOVL(voltage) ? ">" : "") + date1.ToString();
                            String m_u = (IsOVL(current) ? ">" : "") + date2.ToString();
                            String m_t = (IsOVL(rpe) ? ">" : "") + date3.ToString();
                            // Leakage counts as passed when the current is not overflowed and it
                            // is below the limit.
                            bool passed = !m_i.Contains(">") && (date1 * ((decimal)Math.Pow(10, exp1)) < date3 * ((decimal)Math.Pow(10, exp3)));

                            XmlNode Messung = XMLdoc.CreateElement(TAGS.Messung);
                            AddAttribut(ref Messung, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.id, Objekt.GetIdentnummer(ObjektTypes.Measurement));
                            AddAttribut(ref Messung, ATTRIBUTES.txt, string.IsNullOrWhiteSpace(messungsName2) ? Resources.LEAKAGE_MEASUREMENT : messungsName2);
                            AddAttribut(ref Messung, ATTRIBUTES.type, Resources.LEAKAGE_MEASUREMENT);
                            AddAttribut(ref Messung, ATTRIBUTES.testdate, dt.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.completed, true.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.tester, Tester);
                            AddAttribut(ref Messung, ATTRIBUTES.measureno, ((int)MessartID.Leakage_Current_Measurement).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.measureid, MessartID.Leakage_Current_Measurement.ToString());
                            Objekt.InkrementObjektID();
                            datebaseId++;

                            XmlNode Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.LEAKAGE_CURRENT);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_i.Replace(',', '.') + (exp1 >= 0 ? "E+" + exp1.ToString("00") : "E" + exp1.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Ampere);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, m_t.Replace(',', '.') + (exp3 >= 0 ? "E+" + exp3.ToString("00") : "E" + exp3.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.LeakageCurrent).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.LeakageCurrent.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.LEAKAGE_CURRENT_VOLTAGE);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_u.Replace(',', '.') + (exp2 >= 0 ? "E+" + exp2.ToString("00") : "E" + exp2.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.LeakageVoltage).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.LeakageVoltage.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Maschine.AppendChild(Messung);
                        }
                        else if (bytes[tmpPos] == 0x40) // Voltage
                        {
                            // Slot order follows GenerateOutput's write order for voltage records:
                            // voltage, frequency, test duration, duration upper limit, then the
                            // note after 13 fixed bytes.
                            voltage = new byte[] { bytes[tmpPos + 1], bytes[tmpPos + 2], bytes[tmpPos + 3] };
                            current = new byte[] { bytes[tmpPos + 4], bytes[tmpPos + 5], bytes[tmpPos + 6] };
                            rpe = new byte[] { bytes[tmpPos + 7], bytes[tmpPos + 8], bytes[tmpPos + 9] };
                            leakage = new byte[] { bytes[tmpPos + 10], bytes[tmpPos + 11], bytes[tmpPos + 12] };
                            if (messungsNotizLaenge2 > 0)
                            {
                                messungsName2 = DecodeKommentar(bytes, tmpPos + 1 + 3 + 3 + 3 + 3, messungsNotizLaenge2);
                            }
                            tmpPos += 1 + 3 + 3 + 3 + 3 + messungsNotizLaenge2;
                            decimal date1 = InterpretiereMesswert(voltage);
                            decimal date2 = InterpretiereMesswert(current);
                            decimal date3 = InterpretiereMesswert(rpe);
                            decimal date4 = InterpretiereMesswert(leakage);
                            int exp1 = 0;
                            int exp2 = 0;
                            int exp3 = 0;
                            int exp4 = 0;
                            CalcExp(ref date1, ref exp1);
                            CalcExp(ref date2, ref exp2);
                            CalcExp(ref date3, ref exp3);
                            CalcExp(ref date4, ref exp4);

                            String m_i = (IsOVL(voltage) ? ">" : "") + date1.ToString();
                            String m_u = (IsOVL(current) ? ">" : "") + date2.ToString();
                            String m_f = (IsOVL(rpe) ? ">" : "") + date3.ToString();
                            String m_ft = (IsOVL(rpe) ? ">" : "") + date4.ToString();
                            // The record passes when the duration is below its upper limit after
                            // both are scaled back; overflow markers are not consulted here.
                            bool passed = date3 * ((decimal)Math.Pow(10, exp3)) < date4 * ((decimal)Math.Pow(10, exp4));

                            XmlNode Messung = XMLdoc.CreateElement(TAGS.Messung);
                            AddAttribut(ref Messung, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.id, Objekt.GetIdentnummer(ObjektTypes.Measurement));
                            AddAttribut(ref Messung, ATTRIBUTES.txt, string.IsNullOrWhiteSpace(messungsName2) ? Resources.VOLTAGE_MEASUREMENT : messungsName2);
                            AddAttribut(ref Messung, ATTRIBUTES.type, Resources.VOLTAGE_MEASUREMENT);
                            AddAttribut(ref Messung, ATTRIBUTES.testdate, dt.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.completed, true.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.tester, Tester);
                            AddAttribut(ref Messung, ATTRIBUTES.measureno, ((int)MessartID.Voltage_Measurement).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.measureid, MessartID.Voltage_Measurement.ToString());
                            Objekt.InkrementObjektID();
                            datebaseId++;

                            XmlNode Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.VOLTAGE);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_i.Replace(',', '.') + (exp1 >= 0 ? "E+" + exp1.ToString("00") : "E" + exp1.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.Voltage).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.Voltage.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            // This measured value carries the duration and, as its upper limit,
                            // the fourth slot; it is labelled with the fading-time text but
                            // carries the TestDuration result id.
                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.FADING_TIME);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_f.Replace(',', '.') + (exp3 >= 0 ? "E+" + exp3.ToString("00") : "E" + exp3.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Sekunde);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, m_ft.Replace(',', '.') + (exp4 >= 0 ? "E+" + exp4.ToString("00") : "E" + exp4.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.TestDuration).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.TestDuration.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.FREQUENCY);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_u.Replace(',', '.') + (exp2 >= 0 ? "E+" + exp2.ToString("00") : "E" + exp2.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Hertz);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.Frequency).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.Frequency.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Maschine.AppendChild(Messung);
                        }
                        else if (bytes[tmpPos] == 0x50 || bytes[tmpPos] == 0x60) // High Voltage
                        {
                            // Both 0x50 and 0x60 are read as high-voltage records, while
                            // GenerateOutput writes 0x50. The five slots are test voltage, test
                            // current, test duration, nominal voltage and fading time, followed by
                            // the note.
                            voltage = new byte[] { bytes[tmpPos + 1], bytes[tmpPos + 2], bytes[tmpPos + 3] };
                            current = new byte[] { bytes[tmpPos + 4], bytes[tmpPos + 5], bytes[tmpPos + 6] };
                            rpe = new byte[] { bytes[tmpPos + 7], bytes[tmpPos + 8], bytes[tmpPos + 9] };
                            leakage = new byte[] { bytes[tmpPos + 10], bytes[tmpPos + 11], bytes[tmpPos + 12] };
                            high = new byte[] { bytes[tmpPos + 13], bytes[tmpPos + 14], bytes[tmpPos + 15] };
                            if (messungsNotizLaenge2 > 0)
                            {
                                messungsName2 = DecodeKommentar(bytes, tmpPos + 1 + 3 + 3 + 3 + 3 + 3, messungsNotizLaenge2);
                            }
                            tmpPos += 1 + 3 + 3 + 3 + 3 + 3 + messungsNotizLaenge2;
                            decimal date1 = InterpretiereMesswert(voltage);
                            decimal date2 = InterpretiereMesswert(current);
                            decimal date3 = InterpretiereMesswert(rpe);
                            decimal date4 = InterpretiereMesswert(leakage);
                            decimal date5 = InterpretiereMesswert(high);
                            int exp1 = 0;
                            int exp2 = 0;
                            int exp3 = 0;
                            int exp4 = 0;
                            int exp5 = 0;
                            CalcExp(ref date1, ref exp1);
                            CalcExp(ref date2, ref exp2);
                            CalcExp(ref date3, ref exp3);
                            CalcExp(ref date4, ref exp4);
                            CalcExp(ref date5, ref exp5);

                            String m_i = (IsOVL(voltage) ? ">" : "") + date1.ToString();
                            String m_u = (IsOVL(current) ? ">" : "") + date2.ToString();
                            String m_f = (IsOVL(rpe) ? ">" : "") + date3.ToString();
                            String m_ft = (IsOVL(rpe) ? ">" : "") + date4.ToString();
                            String m_t = (IsOVL(rpe) ? ">" : "") + date5.ToString();
                            // Only an overflow marker on the test current fails the record; no
                            // limit is compared.
                            bool passed = !m_u.Contains(">");

                            XmlNode Messung = XMLdoc.CreateElement(TAGS.Messung);
                            AddAttribut(ref Messung, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.id, Objekt.GetIdentnummer(ObjektTypes.Measurement));
                            AddAttribut(ref Messung, ATTRIBUTES.txt, string.IsNullOrWhiteSpace(messungsName2) ? Resources.HIGH_VOLTAGE_MEASUREMENT : messungsName2);
                            AddAttribut(ref Messung, ATTRIBUTES.type, Resources.HIGH_VOLTAGE_MEASUREMENT);
                            AddAttribut(ref Messung, ATTRIBUTES.testdate, dt.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.completed, true.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.tester, Tester);
                            AddAttribut(ref Messung, ATTRIBUTES.measureno, ((int)MessartID.High_Voltage_Measurement).ToString());
                            AddAttribut(ref Messung, ATTRIBUTES.measureid, MessartID.High_Voltage_Measurement.ToString());
                            Objekt.InkrementObjektID();
                            datebaseId++;

                            XmlNode Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TESTING_VOLTAGE);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_i.Replace(',', '.') + (exp1 >= 0 ? "E+" + exp1.ToString("00") : "E" + exp1.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.InsulationVoltage).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.InsulationVoltage.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TESTING_NOMINAL_VOLTAGE);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_ft.Replace(',', '.') + (exp4 >= 0 ? "E+" + exp4.ToString("00") : "E" + exp4.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Volt);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.InsulationNominalVoltage).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.InsulationNominalVoltage.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TESTING_CURRENT);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_u.Replace(',', '.') + (exp2 >= 0 ? "E+" + exp2.ToString("00") : "E" + exp2.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Ampere);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, passed.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.LeakageCurrentLoad).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.LeakageCurrentLoad.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.TEST_DURATION);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_f.Replace(',', '.') + (exp3 >= 0 ? "E+" + exp3.ToString("00") : "E" + exp3.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Sekunde);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.TestDuration).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.TestDuration.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Messwerte = XMLdoc.CreateElement(TAGS.Messwert);
                            AddAttribut(ref Messwerte, ATTRIBUTES.databaseid, (datebaseId).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.variable, Resources.RAMP_UP_TIME);
                            AddAttribut(ref Messwerte, ATTRIBUTES.value, m_t.Replace(',', '.') + (exp5 >= 0 ? "E+" + exp5.ToString("00") : "E" + exp5.ToString("00")));
                            AddAttribut(ref Messwerte, ATTRIBUTES.unit, Einheiten.Sekunde);
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowerlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.upperlimit, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.lowertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.uppertolerance, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.setpoint, "");
                            AddAttribut(ref Messwerte, ATTRIBUTES.passed, true.ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultno, ((int)MessGrößenID.FadingTime).ToString());
                            AddAttribut(ref Messwerte, ATTRIBUTES.resultid, MessGrößenID.FadingTime.ToString());
                            datebaseId++;
                            Messung.AppendChild(Messwerte);

                            Maschine.AppendChild(Messung);
                        }

                        else
                        {
                            // The size of a record depends on its kind, so after an unknown kind
                            // byte the next record cannot be located. Once the OK-only dialog is
                            // confirmed the loop stops, dropping the rest of this segment; the
                            // machine and any measurements already attached are kept.
                            DialogResult dr = MessageBox.Show(string.Format(Resources.MEASUREMENT_NOT_FOUND, bytes[tmpPos]) + ". " + Resources.IGNORE_MEASUREMENT_AND_PROCEED, Resources.FAILURE_IN_PROCESSING, MessageBoxButtons.OK);
                            if (dr == DialogResult.OK) { break; }
                        }
                    }
                    // Only newly created machines are appended here; a reused machine element is
                    // already in the tree from the DatabaseDeviceOld copy.
                    if (!n.ContainsKey(key) || n[key] == null)
                    {
                        Database.AppendChild(Maschine);
                    }
                    #endregion
                }
                progress?.Report(new ProgressInfo(1, 1, Resources.TRANSMITTING_DATA_TO_THE_PC));
                // The output name replaces the last extension of filename; for example, data.bin
                // becomes data followed by Extensions.XML. A name without a dot makes Substring
                // throw, which the catch reports.
                XMLFile = filename.Substring(0, filename.LastIndexOf(".")) + Extensions.XML;

                XMLdoc.Save(XMLFile);
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
                MessageBox.Show(ErrorMessage);
            }
            finally
            {
                // Runs after success and after failure, so a later import never sees this call's
                // old database.
                DatabaseDeviceOld = null;
            }
        }

        /// <summary>
        /// Writes a machine's identity, cable data, notice and the six definable fields as
        /// attributes of a new Maschine element. It also changes the live object: see the condition
        /// below, under which its child list is emptied.
        /// </summary>
        protected override XmlNode GetObjectNodeMaschine(Objekt obj)
        {
            XmlNode Node = null;
            Node = XMLdoc.CreateElement(TAGS.Maschine);
            Maschine x = (Maschine)obj;
            AddAttribut(ref Node, ATTRIBUTES.databaseid, x.DatabaseID.ToString());
            AddAttribut(ref Node, ATTRIBUTES.id, x.Identnummer);
            AddAttribut(ref Node, ATTRIBUTES.txt, x.Text);
            AddAttribut(ref Node, ATTRIBUTES.leitungsart, x.Leitungsart);
            AddAttribut(ref Node, ATTRIBUTES.aderanzahl, x.Aderanzahl);
            AddAttribut(ref Node, ATTRIBUTES.leiterquerschnitt, x.Leiterquerschnitt);
            AddAttribut(ref Node, ATTRIBUTES.charakteristik, x.Charakteristik);
            AddAttribut(ref Node, ATTRIBUTES.i_n, x.IN);
            AddAttribut(ref Node, ATTRIBUTES.notice, x.Bemerkung);
            AddAttribut(ref Node, ATTRIBUTES.def01, x.Def01);
            AddAttribut(ref Node, ATTRIBUTES.def02, x.Def02);
            AddAttribut(ref Node, ATTRIBUTES.def03, x.Def03);
            AddAttribut(ref Node, ATTRIBUTES.def04, x.Def04);
            AddAttribut(ref Node, ATTRIBUTES.def05, x.Def05);
            AddAttribut(ref Node, ATTRIBUTES.def06, x.Def06);
            // The machine's child list is cleared unless sendeMode is set or XMLFile ends with the
            // ETC extension. Clearing removes the measurements from the object itself, so an
            // export that still needs them has to run with sendeMode set. When sendeMode is false,
            // XMLFile must not be null, because it is lowered here.
            if (!sendeMode && !this.XMLFile.ToLower().EndsWith(Extensions.ETCFile)) { obj.ObjektAL.Clear(); }
            return Node;
        }

        /// <summary>
        /// Scales d into engineering notation and adds the matching power of ten to exp, in at most
        /// one step. A non-zero expVorgabe instead overwrites exp with that preset and divides d by
        /// 10^preset. Zero, negative values and values from 1 to below 1000 are left unchanged;
        /// values of 1E12 or more still end above 1000, and values below 1E-9 are not scaled.
        /// Examples: 1530000 becomes 1.53 with exp +6, and 0.047 becomes 47 with exp -3.
        /// </summary>
        private void CalcExp(ref decimal d, ref int exp, int expVorgabe = 0)
        {
            if (d == 0)
            {
                return;
            }
            //Wert in Bereich von 1-999
            if (expVorgabe != 0)
            {
                exp = expVorgabe;
                d /= ((decimal)Math.Pow(10, exp));
                return;
            }

            if (d >= 1000000000)
            {
                d /= 1000000000;
                exp += 9;
                return;
            }
            if (d >= 1000000)
            {
                d /= 1000000;
                exp += 6;
                return;
            }
            if (d >= 1000)
            {
                d /= 1000;
                exp += 3;
                return;
            }
            if (d < 1 && d >= 0.001M)
            {
                d /= 0.001M;
                exp -= 3;
                return;
            }
            if (d < 1 && d >= 0.000001M)
            {
                d /= 0.000001M;
                exp -= 6;
                return;
            }
            if (d < 1 && d >= 0.000000001M)
            {
                d /= 0.000000001M;
                exp -= 9;
            }
        }

        /// <summary>
        /// Walks the XML subtree of node depth-first and registers every element whose upper-cased
        /// name equals TAGS.Maschine, keyed by its txt or id attribute depending on the flags; when
        /// keys repeat, the first element wins. A temporary Maschine is filled from the attributes
        /// only so that those two values can be read. Children of machine elements are searched
        /// too, so nested machines are found.
        /// </summary>
        private void AddXmlNode(XmlNode node, Dictionary<string, XmlNode> dict)
        {
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.Name.ToUpper() == TAGS.Maschine)
                {
                    Maschine m = new Maschine();
                    string value = string.Empty;
                    if (GetAttributValue(out value, ATTRIBUTES.databaseid, n.Attributes))
                    {
                        m.DatabaseID = GetDBNOFromDBNO(value);
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.id, n.Attributes))
                    {
                        m.Identnummer = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.txt, n.Attributes))
                    {
                        m.Text = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.charakteristik, n.Attributes))
                    {
                        m.Charakteristik = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.i_n, n.Attributes))
                    {
                        m.IN = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.aderanzahl, n.Attributes))
                    {
                        m.Aderanzahl = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.leitungsart, n.Attributes))
                    {
                        m.Leitungsart = value;
                    }
                    if (GetAttributValue(out value, ATTRIBUTES.leiterquerschnitt, n.Attributes))
                    {
                        m.Leiterquerschnitt = value;
                    }
                    if (ByDescription && !dict.ContainsKey(m.Text))
                    {
                        dict.Add(m.Text, n);
                    }
                    else if (ByIdent && !dict.ContainsKey(m.Identnummer))
                    {
                        dict.Add(m.Identnummer, n);
                    }
                }
                if (n.ChildNodes.Count > 0)
                {
                    AddXmlNode(n, dict);
                }
            }
        }

        /// <summary>
        /// Records every machine reachable from o together with its direct parent, recursing
        /// through each non-empty ObjektAL.
        /// </summary>
        private void IterateDictionaryMaschine(Objekt parent, Objekt o, Dictionary<Maschine, object> dictMaschinen)
        {
            if (o is Maschine)
            {
                dictMaschinen.Add((Maschine)o, parent);
            }
            if (o.ObjektAL != null && o.ObjektAL.Count > 0)
            {
                foreach (Objekt ob in o.ObjektAL)
                {
                    IterateDictionaryMaschine(o, ob, dictMaschinen);
                }
            }
        }

        /// <summary>
        /// Rebuilds XMLdoc for the part chosen by XMLFileID and saves it to XMLFile. The cast
        /// unboxes the argument and runs before the try, so an argument of another type throws out
        /// of the method. A value outside the three cases saves a document that holds only the
        /// declaration. Failures while building or saving set Error and ErrorMessage without
        /// showing a dialog.
        /// </summary>
        public override void GenerateXMLFile(object XMLFileID, IProgress<IProgressInfo> progress, bool suppressMessageBox = false)
        {
            XMLFileID XmlFileID = (XMLFileID)XMLFileID;
            XMLdoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = XMLdoc.CreateXmlDeclaration("1.0", this.XMLEncoding, "yes");
            XMLdoc.InsertBefore(xmldecl, XMLdoc.DocumentElement);
            try
            {
                switch (XmlFileID)
                {
                    case Contracts.Enums.XMLFileID.Database:
                        GenerateXMLDatabase();
                        break;
                    case Contracts.Enums.XMLFileID.Auswahllisten:
                        GenerateXMLAuswahllisten();
                        break;
                    case Contracts.Enums.XMLFileID.All:
                        GenerateXMLAll(progress);
                        break;
                }
                XMLdoc.Save(XMLFile);
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
        }

        /// <summary>
        /// True when bits 7 and 5 of the exponent byte are both set or both clear. Example: 0xA4
        /// and 0x45 count as overflow; 0x83 and 0x7F do not. GetBytes sets bit 5 only for
        /// overflowed values in the 0xA0 range.
        /// </summary>
        private bool IsOVL(byte[] bytes)
        {
            bool isOVL = ((bytes[2] & 0x80) == 0x80 && (bytes[2] & 0x20) == 0x20) ||
                        ((bytes[2] & 0x80) == 0x0 && (bytes[2] & 0x20) == 0x0);
            return isOVL;
        }

        /// <summary>
        /// Reads the first two bytes as four packed-decimal digits forming a mantissa 0.dddd, then
        /// scales it by a power of ten taken from the third byte. When bits 7 and 5 agree, the
        /// exponent is the byte minus 0xA0 for bytes from 0xA0 up and minus 0x60 below that;
        /// otherwise it is the byte minus 0x80. Examples: 23 00 83 gives 0.23 × 10^3 = 230, and 50
        /// 00 7F gives 0.5 × 10^-1 = 0.05.
        /// </summary>
        private decimal InterpretiereMesswert(byte[] bytes)
        {
            // The first byte's nibbles are the tenths and hundredths and the second byte's nibbles
            // the thousandths and ten-thousandths. Example: 15 30 gives 0.1 + 0.05 + 0.003 + 0 =
            // 0.153.
            decimal exp16 = (decimal)(bytes[0] / 0x10) / 10;
            decimal decexp16 = (decimal)(bytes[0] % 0x10) / 100;
            decimal exp256 = (decimal)(bytes[1] / 0x10) / 1000;
            decimal decexp256 = (decimal)(bytes[1] % 0x10) / 10000;
            bool isPos = ((bytes[2] & 0x80) == 0x80 && (bytes[2] & 0x20) == 0x20) ||
                         ((bytes[2] & 0x80) == 0x0 && (bytes[2] & 0x20) == 0x0);
            double exp = isPos ? bytes[2] >= 0xa0 ? (bytes[2] - 0xa0) : (bytes[2] - 0x60) : (bytes[2] - 0x80);

            decimal toReturn = 0;
            try
            {
                // Math.Pow works in double, and converting a power beyond decimal's range throws
                // OverflowException; the catch then returns decimal.MaxValue and logs the error.
                toReturn = (exp16 + decexp16 + exp256 + decexp256) * ((decimal)Math.Pow(10, exp));
            }
            catch (OverflowException oex)
            {
                toReturn = decimal.MaxValue;
                log.Error(oex);
            }
            return toReturn;
        }

        /// <summary>
        /// Packed decimal to integer, with the high nibble as tens and the low nibble as units:
        /// 0x25 gives 25. A nibble above 9 simply adds its value, so 0x1A gives 20.
        /// </summary>
        private int InterpretiereDez(byte b)
        {
            int a = b / 0x10;
            int b1 = b % 0x10;
            return a * 10 + b1;
        }

        /// <summary>
        /// Inverse of InterpretiereDez for 0 to 99: 25 becomes 0x25. Inputs above 99 give no valid
        /// packed-decimal byte, which is why callers pass day, month, year modulo 100, hour and
        /// minute.
        /// </summary>
        private byte InterpretiereHex(int b)
        {
            byte a = (byte)(b / 10 * 0x10);
            byte b1 = (byte)(b % 10);
            return (byte)(a + b1);
        }

        /// <summary>
        /// Root element of both export paths, carrying the inherited Header values; every other
        /// section is appended to it.
        /// </summary>
        protected override XmlNode GetHeaderNode()
        {
            XmlNode Node = XMLdoc.CreateElement(TAGS.Profitest_204);
            AddAttribut(ref Node, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref Node, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref Node, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref Node, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref Node, ATTRIBUTES.etcversion, Header.ETCVersion);
            return Node;
        }

        /// <summary>
        /// Wraps the profile list from GetConfigProfilesNode in a Config element that carries the
        /// inherited Config attributes.
        /// </summary>
        protected override XmlNode GetConfigNode()
        {
            XmlNode Node = XMLdoc.CreateElement(TAGS.Config);
            Node.AppendChild(GetConfigProfilesNode());
            AddAttribut(ref Node, ATTRIBUTES.version, Config.Version);
            AddAttribut(ref Node, ATTRIBUTES.level, Config.Level);
            AddAttribut(ref Node, ATTRIBUTES.size, Config.Size);
            AddAttribut(ref Node, ATTRIBUTES.language, Config.Language);
            AddAttribut(ref Node, ATTRIBUTES.country, Config.Country);
            return Node;
        }

        /// <summary>
        /// Builds a Profiles element with exactly one profile, id 0. Root, customer, building,
        /// distribution cabinet and machine use fixed settings strings; every other object type
        /// takes its settings from Profile.GetSettings, sized by Profile.AnzahlStellenExport.
        /// </summary>
        protected override XmlNode GetConfigProfilesNode()
        {
            XmlNode ConfigProfiles = XMLdoc.CreateElement(TAGS.Profiles);
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.id, Config.Profiles.ID);
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.txt, Config.Profiles.TXT);
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.info, Config.Profiles.Info);
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.count, Config.Profiles.Count.ToString());
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.selected, Config.Profiles.SelectedIndex.ToString());
            AddAttribut(ref ConfigProfiles, ATTRIBUTES.defaultXML, Config.Profiles.DefaultIndex.ToString());

            Profile profil = new Profile();
            XmlNode Node = XMLdoc.CreateElement(TAGS.Profile);
            AddAttribut(ref Node, ATTRIBUTES.id, "0");
            AddAttribut(ref Node, ATTRIBUTES.txt, "ETC");
            // AnzahlStellenExport is static and is set here, before any GetSettings call below, to
            // the number of ObjektTypes names; every other user of Profile sees the new value too.
            Profile.AnzahlStellenExport = Enum.GetNames(typeof(ObjektTypes)).Length;
            AddAttribut(ref Node, ATTRIBUTES.root, "0111000001000000000000");
            AddAttribut(ref Node, ATTRIBUTES.customer, "0111000001000000000010");
            AddAttribut(ref Node, ATTRIBUTES.building, "0111000001000000000010");
            AddAttribut(ref Node, ATTRIBUTES.distributioncabinet, "0111000001000000000010");
            AddAttribut(ref Node, ATTRIBUTES.rcd, profil.GetSettings(ObjektTypes.RCD, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.circuit, profil.GetSettings(ObjektTypes.Electrical_Circuit, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.measurement, profil.GetSettings(ObjektTypes.Measurement, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.betriebsmittel, profil.GetSettings(ObjektTypes.Electrical_Equipment, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.erder, profil.GetSettings(ObjektTypes.Earth_Electrode, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.maschine, "0000001000000000000010");
            AddAttribut(ref Node, ATTRIBUTES.anlage, profil.GetSettings(ObjektTypes.System, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.gerät, profil.GetSettings(ObjektTypes.Device, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.liegenschaft, profil.GetSettings(ObjektTypes.Property, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.ebene, profil.GetSettings(ObjektTypes.Level, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.raum, profil.GetSettings(ObjektTypes.Room, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.definable, profil.GetSettings(ObjektTypes.Definable, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.area, profil.GetSettings(ObjektTypes.Area, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.location, profil.GetSettings(ObjektTypes.Location, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.electricalpotential, profil.GetSettings(ObjektTypes.Potential_Equalisation, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.measuringpoint, profil.GetSettings(ObjektTypes.Point_Of_Measure, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.reportdevice, profil.GetSettings(ObjektTypes.ReportDevice, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.esd, profil.GetSettings(ObjektTypes.ESD, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.pruefobjekt, profil.GetSettings(ObjektTypes.Pruefobjekt, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.seqvar, profil.GetSettings(ObjektTypes.SeqVar, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.classification, profil.GetSettings(ObjektTypes.Classification, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.measurementstep, profil.GetSettings(ObjektTypes.MeasurementStep, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.sightcheck, profil.GetSettings(ObjektTypes.SightCheck, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.seqvarmess, profil.GetSettings(ObjektTypes.SeqVarStep, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.limit, profil.GetSettings(ObjektTypes.Limit, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.param, profil.GetSettings(ObjektTypes.Param, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.tuple, profil.GetSettings(ObjektTypes.Tuple, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.mvalue, profil.GetSettings(ObjektTypes.MValue, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.gruppe, profil.GetSettings(ObjektTypes.Gruppe, Profile.AnzahlStellenExport));
            AddAttribut(ref Node, ATTRIBUTES.secutestS5Measurement, profil.GetSettings(ObjektTypes.SecutestS5Measurement, Profile.AnzahlStellenExport));
            ConfigProfiles.AppendChild(Node);
            return ConfigProfiles;
        }

        /// <summary>
        /// Copies the inherited Ident fields into a Testdevice element.
        /// </summary>
        protected override XmlNode GetTestdeviceNode()
        {
            XmlNode Testdevice = XMLdoc.CreateElement(TAGS.Testdevice);
            AddAttribut(ref Testdevice, ATTRIBUTES.manufacturer, Ident.Hersteller);
            AddAttribut(ref Testdevice, ATTRIBUTES.type, Ident.Gerätetyp);
            AddAttribut(ref Testdevice, ATTRIBUTES.orderno, Ident.OrderNummer);
            AddAttribut(ref Testdevice, ATTRIBUTES.serialno, Ident.Seriennummer);
            AddAttribut(ref Testdevice, ATTRIBUTES.firmware, Ident.Firmware);
            AddAttribut(ref Testdevice, ATTRIBUTES.hardware, Ident.Hardware);
            AddAttribut(ref Testdevice, ATTRIBUTES.calibdate, Ident.Kalibrierungsdatum);
            AddAttribut(ref Testdevice, ATTRIBUTES.protocol, Ident.Protokoll);
            AddAttribut(ref Testdevice, ATTRIBUTES.adjustmentdate, Ident.AdjustmentDatum);
            AddAttribut(ref Testdevice, ATTRIBUTES.recalibdate, Ident.RekalibrierungsDatum);
            AddAttribut(ref Testdevice, ATTRIBUTES.xml, Ident.XML);
            return Testdevice;
        }

        /// <summary>
        /// Builds the full document under the header node in this order: test device, device list,
        /// config, selection lists, database; the header is attached to XMLdoc last. For targets
        /// that are not ETC files, it also writes the binary image of every machine after the
        /// database node is built. XMLFile must be set before the call, because its extension is
        /// checked here.
        /// </summary>
        protected override void GenerateXMLAll(IProgress<IProgressInfo> progress)
        {
            int maxValue = 8;
            int progressStep = 1;
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            XmlNode Header = GetHeaderNode();
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            Header.AppendChild(GetTestdeviceNode());
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            Header.AppendChild(GetTestdeviceListNode());
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            Header.AppendChild(GetConfigNode());
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            Header.AppendChild(GetAuswahllistenNode());
            // The flag is set only for the GetDatabaseNode call and reset right after it, so
            // machines keep their measurements for exactly that pass.
            if (!this.XMLFile.ToLower().EndsWith(Extensions.ETCFile)) { this.sendeMode = true; }

            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            Header.AppendChild(GetDatabaseNode());
            sendeMode = false;
            if (!this.XMLFile.ToLower().EndsWith(Extensions.ETCFile))
            {
                // The queue is filled on this thread by FindAllMachines and then drained by
                // GenerateBinaryOutput in first-in, first-out order.
                ConcurrentQueue<Objekt> queueMaschinen = new ConcurrentQueue<Objekt>();
                FindAllMachines(Database.DatabaseAL, queueMaschinen);
                GenerateBinaryOutput(queueMaschinen);
            }
            progress?.Report(new ProgressInfo(maxValue, progressStep++, Resources.SAVING_DATA));
            XMLdoc.AppendChild(Header);
        }

        /// <summary>
        /// Searches depth-first in list order, so the queue order fixes each machine's segment
        /// number and address in the binary image. The search does not descend into a machine, so
        /// machines below other machines are not queued.
        /// </summary>
        private void FindAllMachines(List<Objekt> list, ConcurrentQueue<Objekt> queueMaschinen)
        {
            foreach (Objekt o in list)
            {
                if (o is Maschine)
                {
                    queueMaschinen.Enqueue((Maschine)o);
                }
                else if (o.ObjektAL != null && o.ObjektAL.Count > 0)
                {
                    FindAllMachines(o.ObjektAL, queueMaschinen);
                }
            }
        }

        /// <summary>
        /// Bits
        /// 7 - Segmentmarkierung (1= Anfang <==> 0= Wiederholung )
        /// 6 - Zeichendarstellung (1 = ASCII) 
        /// 5 - Art der Segmente (1= variable Laenge <==> 0= Festlaenge )
        /// 4 - unbenutzt (auf 0 setzen)
        /// 3 - Bit 0 (hoherwertigstes) der 12Bit Laengeninformation
        /// 2 - Bit 1 Laengeninformation
        /// 1 - Bit 2 Laengeninformation
        /// 0 - Bit 3 (niederwertigstes) der 12 Bit Laengeninformation, bei Markierungssegmenten werden diese 12 Bit enthalten die Anzahl Datensegmente innerhalb der Folge, die Anzahl zaehlt vom ersten Datensegment nach dem Markierungssegment, d.h. das Markierungssegment selbst wird nicht mitgezaehlt
        /// 
        /// MessNr, 
        /// LSB+1,LSB,  
        /// Bits 3-0 Kommentar LSB+1 = 0: kein Kommentar, nicht 0: Kommentarlaenge
        /// Bits 7-4 Messwert 01: RpE, 02: Riso, 03: Strom, 04: Spg, 05: Uber, 06: LVS, 07: PLAN
        /// </summary>
        /// <param name="queueMaschinen"></param>
        public void GenerateBinaryOutput(ConcurrentQueue<Objekt> queueMaschinen)
        {
            // outputHeader becomes the whole file: a table of 256 big-endian segment addresses,
            // 256 bytes of 0x20, then the segments, padded with zeros to 29696 bytes. Addresses
            // count from 0x8700, the address of the first byte after the 0x300 header bytes, which
            // is why the reader subtracts 0x8400.
            List<byte> outputHeader = new List<byte>();
            List<byte> outputData = new List<byte>();
            // The first table entry, 0x8700, is written up front for the first segment; the
            // address of each later segment is appended when that segment is added.
            outputHeader.Add(0x87);
            outputHeader.Add(0x00);
            int messung = 0;
            int messsegmentLaenge = 0x8700;
            DateTime dateTime = DateTime.Now;
            // All segments share the current time with the seconds removed, since the date field
            // stores only day, month, year, hour and minute.
            dateTime = dateTime.Subtract(new TimeSpan(0, 0, dateTime.Second));
            int queueCount = queueMaschinen.Count;
            int progress = 0;
            while (queueMaschinen.Count > 0)
            {
                Objekt obj = null;
                Maschine m = null;
                // TryDequeue returns false only on an empty queue, which the Count check excludes
                // unless another thread takes items in between; that case throws.
                if (!queueMaschinen.TryDequeue(out obj))
                {
                    throw new Exception(Resources.CANNOT_DEQUEUE_QUEUE_MACHINE);
                }
                m = (Maschine)obj;
                // Only direct children that are measurements go into the segment; other child
                // objects are ignored.
                List<Messung> messungen = m.ObjektAL.FindAll(p => p is Messung).Cast<Messung>().ToList();
                byte[] datensegment = null;
                // When the flags are equal this throws. The chosen identifier becomes the segment
                // note, which the import later uses to find the machine again.
                if (ByIdent == ByDescription) { throw new Exception("ByIdent=" + ByIdent + ", ByDescription=" + ByDescription); }
                else if (ByIdent && !ByDescription) { datensegment = GenerateOutput(progress + 1, m.Identnummer, dateTime, messungen); }
                else if (!ByIdent && ByDescription) { datensegment = GenerateOutput(progress + 1, m.Text, dateTime, messungen); }
                messung++;
                outputData.AddRange(datensegment);
                // Example: segments of 0x20 and 0x30 bytes give table entries 0x8700 and 0x8720,
                // and a third segment would get 0x8750.
                if (progress != 0)
                {
                    outputHeader.Add((byte)(messsegmentLaenge / 0x0100));
                    outputHeader.Add((byte)(messsegmentLaenge % 0x0100));
                }
                messsegmentLaenge += datensegment.Length;
                // progress counts machines from zero; it drives the status bar and also numbers
                // each segment as progress + 1.
                StatusBarViewModel.Instance.Set(progress++, queueCount, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);
            }
            // Fills the remaining slots with zeros, so for 1 to 256 machines the table is exactly
            // 256 entries, 512 bytes, long. The reader skips zero entries.
            for (int i = messung; i < 256; i++)
            {
                outputHeader.Add(0x00);
                outputHeader.Add(0x00);
            }
            // 256 bytes of 0x20 bring the header to 0x300 bytes, the difference between the first
            // address 0x8700 and the reader's base 0x8400.
            for (int i = 0; i < 256; i++)
            {
                outputHeader.Add(0x20);
            }
            outputHeader.AddRange(outputData.ToArray());
            // Pads to 29696 bytes; longer data is written as it is, without being cut.
            while (outputHeader.Count < 29696)
            {
                outputHeader.Add(0);
            }
            byte[] data = outputHeader.ToArray();
            // The last four characters of XMLFile are replaced, so XMLFile must end in a
            // four-character extension such as .xml.
            File.WriteAllBytes(XMLFile.Substring(0, XMLFile.Length - 4) + Extensions.DAT, data);
        }

        /// <summary>
        /// Builds one segment: number byte, two-byte big-endian length, note byte and note, five
        /// packed-decimal date bytes, one record per supported measurement, and a checksum.
        /// Measurements of other kinds are skipped. No records are written when messungen is null
        /// or Messung.SendeMessungen is false.
        /// </summary>
        public byte[] GenerateOutput(int nummer, string kommentar, DateTime dt, List<Messung> messungen)
        {
            List<byte> bytes = new List<byte>();
            if (!string.IsNullOrWhiteSpace(kommentar))
            {
                // The note is limited to 254 characters so that the note byte, length plus one,
                // fits in a byte. It is written with the plain ASCII encoder, unlike measurement
                // notes, which go through Encode.
                if (kommentar.Length > 254)
                {
                    kommentar = kommentar.Substring(0, 254);
                }
                bytes.Add((byte)(kommentar.Length + 1));
                byte[] kom = System.Text.Encoding.ASCII.GetBytes(kommentar);
                bytes.AddRange(kom);
                bytes.Add(0);
            }
            else
            {
                bytes.Add(0);
            }
            // Day, month, two-digit year, hour and minute, each packed as two decimal digits; the
            // import formats them back as dd.MM.yy HH:mm.
            bytes.Add(InterpretiereHex(dt.Day));
            bytes.Add(InterpretiereHex(dt.Month));
            bytes.Add(InterpretiereHex(dt.Year % 100));
            bytes.Add(InterpretiereHex(dt.Hour));
            bytes.Add(InterpretiereHex(dt.Minute));
            int laenge = 0;
            // Messung.SendeMessungen is a static switch; while it is false, every segment carries
            // only its note and date.
            if (messungen != null && Messung.SendeMessungen)
            {
                foreach (Messung m in messungen)
                {
                    // The low nibble of the type byte holds the note length plus one, at most 15,
                    // which is why names are cut to 14 characters. A measurement whose Text is
                    // empty or equals its Messart gets no note and leaves the nibble at zero.
                    if ((int)m.MessartID == (int)MessartID.RPE_Measurement) // RpE
                    {
                        byte b = 0x10;
                        String n = ((Objekt)m).Text;
                        if (!string.IsNullOrWhiteSpace(((Objekt)m).Text) && !((Objekt)m).Text.Equals(m.Messart))
                        {
                            if (n.Length > 14)
                            {
                                n = n.Substring(0, 14);
                            }
                            b |= (byte)(n.Length + 1);
                        }
                        bytes.Add(b);
                        // Each lookup must find its measured value; a missing one leaves null, and
                        // reading its Value then throws. Values are written as voltage drop,
                        // resistance, duration and resistance upper limit, the slot order the
                        // import reads back.
                        Messwert r = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.RPE);
                        Messwert l = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.U_Drop);
                        Messwert z = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.TestDuration);
                        byte[] b1 = GetBytes(l.Value);
                        byte[] b2 = GetBytes(r.Value);
                        byte[] b3 = GetBytes(z.Value);
                        byte[] b4 = GetBytes(r.Upperlimit);
                        bytes.AddRange(b1);
                        bytes.AddRange(b2);
                        bytes.AddRange(b3);
                        bytes.AddRange(b4);
                        if (!string.IsNullOrWhiteSpace(n) && !n.Equals(m.Messart))
                        {
                            byte[] b5 = Encode(n);
                            bytes.AddRange(b5);
                            bytes.Add(0);
                            laenge += n.Length + 1;
                        }
                        // 13 fixed bytes per RPE record: the type byte plus four three-byte
                        // values. The note and its terminator were counted above.
                        laenge += 3 + 3 + 3 + 3 + 1;
                    }
                    else if ((int)m.MessartID == (int)MessartID.RINS_Measurement) // 38 04 00 D1 : R=> 1.53 MOhm, U=> 500.0 V, REL=> 5.00 MOhm #
                    {
                        byte b = 0x20;
                        String n = ((Objekt)m).Text;
                        if (!string.IsNullOrWhiteSpace(((Objekt)m).Text) && !((Objekt)m).Text.Equals(m.Messart))
                        {
                            if (n.Length > 14)
                            {
                                n = n.Substring(0, 14);
                            }
                            b |= (byte)(n.Length + 1);
                        }
                        bytes.Add(b);
                        // A RINS record holds resistance, test voltage and the resistance lower
                        // limit: 10 fixed bytes including the type byte.
                        Messwert r = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.RINS);
                        Messwert l = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.Voltage);
                        byte[] b1 = GetBytes(r.Value);
                        byte[] b2 = GetBytes(l.Value);
                        byte[] b3 = GetBytes(r.Lowerlimit);
                        bytes.AddRange(b1);
                        bytes.AddRange(b2);
                        bytes.AddRange(b3);
                        if (!string.IsNullOrWhiteSpace(n) && !n.Equals(m.Messart))
                        {
                            byte[] b5 = Encode(n);
                            bytes.AddRange(b5);
                            bytes.Add(0);
                            laenge += n.Length + 1;
                        }
                        laenge += 3 + 3 + 3 + 1;
                    }
                    else if ((int)m.MessartID == (int)MessartID.Leakage_Current_Measurement) // Ableitstrom
                    {
                        byte b = 0x30;
                        String n = ((Objekt)m).Text;
                        if (!string.IsNullOrWhiteSpace(((Objekt)m).Text) && !((Objekt)m).Text.Equals(m.Messart))
                        {
                            if (n.Length > 14)
                            {
                                n = n.Substring(0, 14);
                            }
                            b |= (byte)(n.Length + 1);
                        }
                        bytes.Add(b);
                        // A leakage record holds the current, the voltage and the current's upper
                        // limit: 10 fixed bytes.
                        Messwert l = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.LeakageCurrent);
                        Messwert r = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.LeakageVoltage);

                        byte[] b1 = GetBytes(l.Value);
                        byte[] b2 = GetBytes(r.Value);
                        byte[] b4 = GetBytes(l.Upperlimit);
                        bytes.AddRange(b1);
                        bytes.AddRange(b2);
                        bytes.AddRange(b4);
                        if (!string.IsNullOrWhiteSpace(n) && !n.Equals(m.Messart))
                        {
                            byte[] b5 = Encode(n);
                            bytes.AddRange(b5);
                            bytes.Add(0);
                            laenge += n.Length + 1;
                        }
                        laenge += 3 + 3 + 3 + 1;

                    }
                    else if ((int)m.MessartID == (int)MessartID.Voltage_Measurement) // Spg. ID=4
                    {
                        byte b = 0x40;
                        String n = ((Objekt)m).Text;
                        if (!string.IsNullOrWhiteSpace(((Objekt)m).Text) && !((Objekt)m).Text.Equals(m.Messart))
                        {
                            if (n.Length > 14)
                            {
                                n = n.Substring(0, 14);
                            }
                            b |= (byte)(n.Length + 1);
                        }
                        bytes.Add(b);

                        // The values are written in a different order from these lookups: voltage
                        // first, then frequency, duration and the duration's upper limit.
                        Messwert u = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.TestDuration);
                        Messwert l = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.Voltage);
                        Messwert r = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.Frequency);

                        byte[] b1 = GetBytes(r.Value);
                        byte[] b2 = GetBytes(u.Value);
                        byte[] b3 = GetBytes(l.Value);
                        byte[] b4 = GetBytes(u.Upperlimit);
 
                        bytes.AddRange(b3);
                        bytes.AddRange(b1);
                        bytes.AddRange(b2);
                        bytes.AddRange(b4);
                        if (!string.IsNullOrWhiteSpace(n) && !n.Equals(m.Messart))
                        {
                            byte[] b5 = Encode(n);
                            bytes.AddRange(b5);
                            bytes.Add(0);
                            laenge += n.Length + 1;
                        }
                        laenge += 3 + 3 + 3 + 3 + 1;
                    }
                    else if ((int)m.MessartID == (int)MessartID.High_Voltage_Measurement) // Hochspannung ID=5
                    {
                        byte b = 0x50;

                        String n = ((Objekt)m).Text;
                        if (!string.IsNullOrWhiteSpace(((Objekt)m).Text) && !((Objekt)m).Text.Equals(m.Messart))
                        {
                            if (n.Length > 14)
                            {
                                n = n.Substring(0, 14);
                            }
                            b |= (byte)(n.Length + 1);
                        }
                        bytes.Add(b);

                        // A high-voltage record holds test voltage, test current, duration,
                        // nominal voltage and fading time, 16 fixed bytes with the type byte; the
                        // import reads the slots in this order.
                        Messwert l = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.InsulationVoltage);
                        Messwert r = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.LeakageCurrentLoad);
                        Messwert u = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.TestDuration);
                        Messwert a = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.InsulationNominalVoltage);
                        Messwert t = m.MesswerteList.Find(mw => mw.VariableID == MessGrößenID.FadingTime);


                        byte[] b1 = GetBytes(l.Value);
                        byte[] b2 = GetBytes(r.Value);
                        byte[] b3 = GetBytes(u.Value);
                        byte[] b4 = GetBytes(a.Value);
                        byte[] b5 = GetBytes(t.Value);

                        bytes.AddRange(b1);
                        bytes.AddRange(b2);
                        bytes.AddRange(b3);
                        bytes.AddRange(b4);
                        bytes.AddRange(b5);

                        if (!string.IsNullOrWhiteSpace(n) && !n.Equals(m.Messart))
                        {
                            byte[] b6 = Encode(n);
                            bytes.AddRange(b6);
                            bytes.Add(0);
                            laenge += n.Length + 1;
                        }
                        laenge += 3 + 3 + 3 + 3 + 3 + 1;
                    }
                }
            }


            // c counts every byte after the two length bytes: note byte, note plus terminator,
            // five date bytes, the checksum and the records. Example: note "M1" with one RPE
            // record without a note gives 1 + 3 + 5 + 1 + 13 = 23.
            int c = 1 + (string.IsNullOrWhiteSpace(kommentar) ? 0 : kommentar.Length + 1) + 5 + 1 + laenge;
            bytes.Insert(0, (byte)(c % 0x100));
            bytes.Insert(0, (byte)(c / 0x100));
            // Inserting at the front in reverse order yields number, high length byte, low length
            // byte. A number above 255 wraps in the byte cast.
            bytes.Insert(0, (byte)nummer);
            int sum = 0;
            foreach (byte b in bytes)
            {
                sum += b;
                sum %= 0x100;
            }
            // The checksum is the sum of all earlier bytes modulo 256, plus one; a sum of 0xFF
            // gives 0x00.
            bytes.Add((byte)(sum + 1));
            return bytes.ToArray();
        }

        /// <summary>
        /// Parses a measured-value text in the form the import writes, such as "&gt;1.53E+06". A
        /// leading '&gt;' or '&lt;' is removed and marks overflow, the part after E becomes a power
        /// of ten, and a comma is accepted as the decimal point. Example: "1.53E+06" gives 1530000
        /// and the bytes 15 30 87; with '&gt;' the exponent byte is A7.
        /// </summary>
        private byte[] GetBytes(String m)
        {
            bool isOVL = false;
            int exp = 0;

            if (m.Contains(">"))
            {
                m = m.Substring(1);
                isOVL = true;
            }
            if (m.Contains("<"))
            {
                m = m.Substring(1);
                isOVL = true;
            }
            if (m.Contains("E"))
            {
                exp = Convert.ToInt32(m.Substring(m.IndexOf("E") + 1));
                m = m.Substring(0, m.IndexOf("E"));
            }
            if (m.Contains(","))
            {
                m = m.Replace(",", ".");
            }
            decimal d = Convert.ToDecimal(m, System.Globalization.CultureInfo.InvariantCulture);
            d = d * ((decimal)Math.Pow(10, exp));
            return GetBytes(d, isOVL, isOVL ? 0xa0 : 0x80);
        }

        /// <summary>
        /// Normalises m into the range 0.1 to below 1 by powers of ten, counting each step into an
        /// exponent byte that starts at standard, then keeps four truncated digits as packed
        /// decimal. Zero stays zero with the bare standard exponent. The overflow bit 5 is added
        /// only when the exponent did not fall below standard. Examples: 0.05 gives 50 00 7F, and
        /// 230 gives 23 00 83.
        /// </summary>
        private byte[] GetBytes(decimal m, bool ovl, int standard = 0x80)
        {
            byte exp = (byte)standard;
            if (m >= 1)
            {
                for (; m >= 1; m /= 10) { exp++; }
            }
            else if (m != 0 && m < 0.1M)
            {
                for (; m < 0.1M; m *= 10) { exp--; }
            }
            m *= 10000;

            // The thousands, hundreds, tens and units of the scaled value; the int casts drop
            // anything past the fourth digit. Example: 0.23456 becomes 2345, packed as 23 45.
            int a = (int)m / 1000;
            int b = ((int)m / 100) % 10;
            int c = (int)(m % 100) / 10;
            int d = ((int)m) % 10;
            byte x = (byte)((a * 0x10) + b);
            byte y = (byte)((c * 0x10) + d);
            if (exp >= standard)
            {
                if (ovl) exp |= 0x20;
            }
            return new byte[] { x, y, exp };
        }

        /// <summary>
        /// Parallel search for machines: each object of list is handled on the thread pool, and
        /// machines go into the concurrent queue. Unlike FindAllMachines it also descends into
        /// machines, and the resulting queue order is not fixed.
        /// </summary>
        private void RecursiveDatabaseListParallel(List<Objekt> list, ConcurrentQueue<Objekt> queueMaschinen)
        {
            Parallel.ForEach(list, o => {
                                            IterateLevelDatabaseListParallel(o, queueMaschinen);
                                        });
        }

        private void IterateLevelDatabaseListParallel(Objekt o, ConcurrentQueue<Objekt> queueMaschinen)
        {
            if (o is Maschine)
            {
                queueMaschinen.Enqueue(o);
            }
            if (o.ObjektAL != null && o.ObjektAL.Count > 0)
            {
                // Parallel.Invoke returns only when the action has finished, and the ForEach
                // inside does the same, so this call returns after the whole subtree has been
                // visited.
                Parallel.Invoke(() => { RecursiveDatabaseListParallel(o.ObjektAL, queueMaschinen); });
            }
        }
    }
}
