/*
 * Reads and writes one device type's XML data file. Saving starts at GenerateXMLAll, which asks
 * the section builders for the header, test device, test device list, configuration, selection
 * lists, database and metadata nodes, in that order, and appends the root to XMLdoc only after all
 * of them have been built. The overridden object builders turn customers, buildings, ESDs and
 * measurements into elements. Parsing fills the inherited Auswahllisten property and builds
 * Messung objects, using GetAttributValue and the base conversion helpers to turn attribute text
 * into values. IDs are written in both numeric and named form, and reading prefers the named form.
 * Saving can show a warning dialog, and choosing Cancel aborts the save with an exception.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using QuariRo.Dataobjects;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.XMLEngine.Properties;
using log4net;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;

namespace QuariRo.XMLEngine
{
    public class XMLMetriso_3000 : XMLDevice
    {
        /// <summary>
        /// One logger is shared by all instances; it records date conversion failures and IDs that
        /// could not be resolved while reading measurements.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XMLMetriso_3000));

        #region Constructors

        // Default Construvtor

        public XMLMetriso_3000()
        {
            // Both constructors clear the inherited AllowPruefsequenzen flag, so the setting is
            // the same however the instance is created.
            AllowPruefsequenzen = false;
        }

        /// <summary>
        /// Konstruktor mit Callback
        /// </summary>
        /// <param name="delegateThreadFinished">Bei Aufruf der Funtkion STOP wird dieser Callback aufgerufen</param>
        public XMLMetriso_3000(DelegateThreadFinished delegateThreadFinished)
        {
            AllowPruefsequenzen = false;
            // The callback is only stored in the inherited property here; this class never invokes
            // it itself.
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        #endregion

        /// <summary>
        /// Erstellt den Header für die Metriso3000
        /// </summary>
        /// <returns>fertigen Header</returns>
        protected override XmlNode GetHeaderNode()
        {
            // The device-specific root element; every section built in GenerateXMLAll is attached
            // under it.
            XmlNode header = this.XMLdoc.CreateElement(TAGS.Metriso_3000);
            AddAttribut(ref header, ATTRIBUTES.version, this.Header.Version);
            AddAttribut(ref header, ATTRIBUTES.date, this.Header.Date);
            AddAttribut(ref header, ATTRIBUTES.language, this.Header.Language);
            AddAttribut(ref header, ATTRIBUTES.country, this.Header.Country);
            AddAttribut(ref header, ATTRIBUTES.etcversion, this.Header.ETCVersion);

            return header;
        }

        /// <summary>
        /// Each Report call passes size 8 and a pos that runs from 1 to 8: one report before each
        /// of the seven section builders and one after the last. A null progress skips all reports
        /// and changes nothing else. Because mainNode is appended to XMLdoc only at the end, an
        /// exception from any builder, such as a cancel in GetAuswahllistenNode, leaves XMLdoc
        /// without this root.
        /// </summary>
        protected override void GenerateXMLAll(IProgress<IProgressInfo> progress)
        {
            int size = 8;
            int pos = 1;
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            XmlNode mainNode = this.GetHeaderNode();
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetTestdeviceNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetTestdeviceListNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetConfigNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetAuswahllistenNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetDatabaseNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));
            mainNode.AppendChild(this.GetMetadatenNode());
            if (progress != null) progress.Report(new ProgressInfo(size, pos++, Resources.SAVING_DATA));

            // This must stay last so that a failed section never leaves a half-built root in the
            // document.
            XMLdoc.AppendChild(mainNode);
        }

        protected override XmlNode GetAuswahllistenNode()
        {

            // Set when any written list has more entries than its MaxItem. It is checked once
            // after the loop, so the user sees at most one warning per save.
            bool tooMuch = false;

            XmlNode auswahllisten = this.XMLdoc.CreateElement(TAGS.Selectionlists);

            AddAttribut(ref auswahllisten, ATTRIBUTES.version, this.Auswahllisten.Version);
            AddAttribut(ref auswahllisten, ATTRIBUTES.level, this.Auswahllisten.Level);
            AddAttribut(ref auswahllisten, ATTRIBUTES.size, this.Auswahllisten.Size);
            AddAttribut(ref auswahllisten, ATTRIBUTES.language, this.Auswahllisten.Language);
            AddAttribut(ref auswahllisten, ATTRIBUTES.country, this.Auswahllisten.Country);

            XmlNode auswahlliste;
            XmlNode auswahllistenitemNode;
            foreach (var awl in this.Auswahllisten.AuswahllistenAL)
            {
                // When OnlySaveFile is false, only editable lists are written; when it is true,
                // every list is written.
                if (awl.Editable || OnlySaveFile)
                {
                    auswahlliste = this.XMLdoc.CreateElement(TAGS.Selectionlist);

                    // Count is synced to the real number of entries before it is written, so the
                    // count attribute always matches the ListItem children. For example, a stored
                    // Count of 5 with 3 entries is written as count="3". If AWLEinträgeAL is null,
                    // the stored Count is kept and no entries are written.
                    if (awl.AWLEinträgeAL != null && awl.Count != awl.AWLEinträgeAL.Count)
                    {
                        // This changes the in-memory list object, not just the output, so the
                        // corrected Count stays after saving.
                        awl.Count = awl.AWLEinträgeAL.Count;
                    }

                    AddAttribut(ref auswahlliste, ATTRIBUTES.id, awl.ID);
                    AddAttribut(ref auswahlliste, ATTRIBUTES.txt, awl.TXT);
                    AddAttribut(ref auswahlliste, ATTRIBUTES.info, awl.Info);
                    AddAttribut(ref auswahlliste, ATTRIBUTES.count, awl.Count.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.max, awl.MaxItem.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.idsize, awl.IDSize.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.txtsize, awl.TXTSize.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.selected, awl.SelectedIndex.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.defaultXML, awl.DefaultIndex.ToString());
                    AddAttribut(ref auswahlliste, ATTRIBUTES.editable, awl.Editable.ToString());

                    // For example, MaxItem 10 with 12 entries sets tooMuch. The entries are still
                    // all written below; the limit only triggers the warning.
                    if (awl.AWLEinträgeAL != null && awl.MaxItem < awl.AWLEinträgeAL.Count) tooMuch = true;

                    // With a null entry list, the element keeps only its attributes, and its count
                    // is the stored Count.
                    if (awl.AWLEinträgeAL != null)
                    foreach (AWLEintrag awlitem in awl.AWLEinträgeAL)
                    {
                        auswahllistenitemNode = this.XMLdoc.CreateElement(TAGS.ListItem);

                        AddAttribut(ref auswahllistenitemNode, ATTRIBUTES.id, awlitem.ID);
                        AddAttribut(ref auswahllistenitemNode, ATTRIBUTES.txt, awlitem.TXT);

                        auswahlliste.AppendChild(auswahllistenitemNode);
                    }

                    // A list whose Count is 0 after the sync is dropped entirely, so a list
                    // emptied by the user does not appear in the file.
                    if (awl.Count > 0)
                        auswahllisten.AppendChild(auswahlliste);
                }
            }

            // The warning is shown only for a real save, not when OnlySaveFile is set. OK
            // continues with the oversized lists unchanged.
            if (tooMuch && ! OnlySaveFile)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(Resources.ONE_OR_MORE_SELECTIONLISTS_CONTAIN_TO_MANY_ENTRIES_FOR_THE_PROFITEST,
                                                                           Resources.WARNING,
                                                                           System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                                           System.Windows.Forms.MessageBoxIcon.Warning);

                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // The exception travels out through GenerateXMLAll before the root is
                    // appended, which aborts the save.
                    throw new Exception(Resources.USER_CANCELS_OPERATION);
                }
            }
            
            // Display
            XmlNode displayNode = this.XMLdoc.CreateElement(TAGS.Display);

            // These attributes go on displayNode only, and the method returns only auswahllisten.
            AddAttribut(ref displayNode, ATTRIBUTES.manufacturer, this.Config.Hardware.Display.Manufacturer);
            AddAttribut(ref displayNode, ATTRIBUTES.width, this.Config.Hardware.Display.Width);
            AddAttribut(ref displayNode, ATTRIBUTES.heigth, this.Config.Hardware.Display.Height);

            return auswahllisten;
        }

        /// <summary>
        /// Erstellt den Node für einen Kunden
        /// </summary>
        /// <param name="obj">Kunde</param>
        /// <returns>fertigen Node</returns>
        protected override XmlNode GetObjectNodeKunde(Objekt obj)
        {
            XmlNode objectNode = null;

            //Kunde hinzufügen
            objectNode = XMLdoc.CreateElement(TAGS.Kunde);

            // Each object builder casts its argument to the expected concrete type, so passing
            // another Objekt subtype throws InvalidCastException.
            Kunde kunde = (Kunde)obj;
            AddAttribut(ref objectNode, ATTRIBUTES.databaseid, kunde.DatabaseID.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.id, kunde.Identnummer);
            AddAttribut(ref objectNode, ATTRIBUTES.txt, kunde.Text);

            return objectNode;
        }

        /// <summary>
        /// Erstellt den Node für ein Gebäude
        /// </summary>
        /// <param name="obj">Gebäude</param>
        /// <returns>fertigen Node</returns>
        protected override XmlNode GetObjectNodeGebäude(Objekt obj)
        {
            XmlNode objectNode = null;

            //Gebäude hinzufügen
            objectNode = XMLdoc.CreateElement(TAGS.Gebäude);

            // Buildings are written with the same three attributes as customers: database id,
            // ident number and text.
            Gebäude gebäude = (Gebäude)obj;
            AddAttribut(ref objectNode, ATTRIBUTES.databaseid, gebäude.DatabaseID.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.id, gebäude.Identnummer);
            AddAttribut(ref objectNode, ATTRIBUTES.txt, gebäude.Text);

            return objectNode;
        }

        /// <summary>
        /// Erstellt den Node für eine ESD
        /// </summary>
        /// <param name="obj">ESD</param>
        /// <returns>fertigen Node</returns>
        protected override XmlNode GetObjectNodeESD(Objekt obj)
        {
            XmlNode objectNode = null;

            //ESD hinzufügen
            objectNode = XMLdoc.CreateElement(TAGS.ESD);

            // Besides the common attributes, ESD elements carry type, class and the measuring
            // point count, the last one written under the count attribute.
            ESD esd = (ESD)obj;
            AddAttribut(ref objectNode, ATTRIBUTES.databaseid, esd.DatabaseID.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.id, esd.Identnummer);
            AddAttribut(ref objectNode, ATTRIBUTES.txt, esd.Text);
            AddAttribut(ref objectNode, ATTRIBUTES.type, esd.ESDType);
            AddAttribut(ref objectNode, ATTRIBUTES.classe, esd.ESDClass);
            // Messpunkte is written as it is, without the ToString conversion used for the numeric
            // database id.
            AddAttribut(ref objectNode, ATTRIBUTES.count, esd.Messpunkte);

            return objectNode;
        }

        /// <summary>
        /// The selection lists are always replaced by a new, empty object first, so a node without
        /// children leaves no lists from an earlier load. The root attributes are read only when
        /// the node has children.
        /// </summary>
        protected override void ParseAuswahllisten(XmlNode xmlNode)
        {
            this.Auswahllisten = new Auswahllisten();

             // wenn subNodes existieren
            if (xmlNode.HasChildNodes)
            {
                // One buffer is reused for every attribute; each value is copied only inside the
                // branch where GetAttributValue returned true.
                string dummy = "";
                
                if (GetAttributValue(out dummy, ATTRIBUTES.version, xmlNode.Attributes))
                {
                    this.Auswahllisten.Version = dummy;
                }
                if (GetAttributValue(out dummy, ATTRIBUTES.level, xmlNode.Attributes))
                {
                    this.Auswahllisten.Level = dummy;
                }
                if (GetAttributValue(out dummy, ATTRIBUTES.size, xmlNode.Attributes))
                {
                    this.Auswahllisten.Size = dummy;
                }
                // The writer emits no count attribute on the root, so this is set only for files
                // whose root carries one.
                if (GetAttributValue(out dummy, ATTRIBUTES.count, xmlNode.Attributes))
                {
                    this.Auswahllisten.Count = XMLDevice.GetIntFromString(dummy);
                }
                if (GetAttributValue(out dummy, ATTRIBUTES.country, xmlNode.Attributes))
                {
                    this.Auswahllisten.Country = dummy;
                }
                if (GetAttributValue(out dummy, ATTRIBUTES.language, xmlNode.Attributes))
                {
                    this.Auswahllisten.Language = dummy;
                }

                foreach (XmlNode node in xmlNode.ChildNodes)
                {
                    // The list and item tag names are compared exactly, case-sensitively, unlike
                    // the upper-cased comparison used for measurement children.
                    if (node.Name.Equals(TAGS.Selectionlist))
                    {
                        Auswahlliste auswahlliste = new Auswahlliste();
                        if (GetAttributValue(out dummy, ATTRIBUTES.id, node.Attributes))
                        {
                            // A list with id "24" is skipped only when a file name is set and it
                            // does not end in ".sll". EndsWith is case-sensitive here, so a name
                            // ending in ".SLL" is also skipped, and a null XMLFile keeps the list.
                            if (dummy == "24" && XMLFile != null && !XMLFile.EndsWith(".sll"))
                            {
                                continue;
                            }
                            // A list without an id attribute is still read and added, keeping the
                            // ID the Auswahlliste constructor gave it.
                            auswahlliste.ID = dummy;
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.txt, node.Attributes))
                        {
                            auswahlliste.TXT = dummy;
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.info, node.Attributes))
                        {
                            auswahlliste.Info = dummy;
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.count, node.Attributes))
                        {
                            // The stored count is taken from the file as it is and is not compared
                            // with the number of ListItem children read below.
                            auswahlliste.Count = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.max, node.Attributes))
                        {
                            auswahlliste.MaxItem = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.idsize, node.Attributes))
                        {
                            auswahlliste.IDSize = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.txtsize, node.Attributes))
                        {
                            auswahlliste.TXTSize = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.selected, node.Attributes))
                        {
                            auswahlliste.SelectedIndex = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.defaultXML, node.Attributes))
                        {
                            auswahlliste.DefaultIndex = XMLDevice.GetIntFromString(dummy);
                        }
                        if (GetAttributValue(out dummy, ATTRIBUTES.editable, node.Attributes))
                        {
                            auswahlliste.Editable = XMLDevice.GetBoolFromString(dummy);
                        }
                        // Children other than ListItem elements, such as whitespace or comment
                        // nodes, are ignored.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.Name.Equals(TAGS.ListItem))
                            {
                                AWLEintrag listItem = new AWLEintrag();
                                if (GetAttributValue(out dummy, ATTRIBUTES.id, item.Attributes))
                                {
                                    listItem.ID = dummy;
                                }
                                if (GetAttributValue(out dummy, ATTRIBUTES.txt, item.Attributes))
                                {
                                    listItem.TXT = dummy;
                                }
                                auswahlliste.Add(listItem);
                            }
                        }
                        // Lists are added even when they have no items. Empty lists are filtered
                        // out only when writing, through the Count > 0 check.
                        this.Auswahllisten.Add(auswahlliste);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Messung from a measurement element and its child elements. Parameters,
        /// measured values and verifications are collected in document order. The sequence variants
        /// of each child tag land in the same lists as the plain ones, and GetObjectNodeMessung
        /// writes only the plain tags back.
        /// </summary>
        protected override Objekt GetObjektMessung(XmlNode tempNode)
        {
            Objekt messung = null;
            string dummy = String.Empty;
            Messung mess = new Messung();
            if (GetAttributValue(out dummy, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                mess.DatabaseID = XMLDevice.GetIntFromString(dummy);
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.id, tempNode.Attributes))
            {
                mess.Identnummer = dummy;
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.txt, tempNode.Attributes))
            {
                mess.Text = dummy;
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.type, tempNode.Attributes))
            {
                mess.Messart = dummy;
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.tester, tempNode.Attributes))
            {
                mess.Prüfer = dummy;
            }
            // The test date is normalised to a current-culture string. The current culture is
            // tried first, then German, then English, and if none parses, the raw text is kept so
            // no data is lost.
            if (GetAttributValue(out dummy, ATTRIBUTES.testdate, tempNode.Attributes))
            {
                try
                {
                    DateTime timeStamp = DateTime.MinValue;

                    if (DateTime.TryParse(dummy, CultureInfo.CurrentCulture,
                                              DateTimeStyles.None,
                                              out timeStamp))
                    {
                        // The value is stored in display form; GetObjectNodeMessung parses it
                        // again with the same culture order and writes it in sortable form.
                        mess.Datum = timeStamp.ToString(CultureInfo.CurrentCulture);
                    }
                    else
                        // This could happen if the file is edited with an editor while the
                        // device meta data language is different from the application language.
                        if (DateTime.TryParse(dummy, CultureInfo.GetCultureInfo("de"),
                                              DateTimeStyles.None,
                                              out timeStamp) ||
                            DateTime.TryParse(dummy, CultureInfo.GetCultureInfo("en"),
                                              DateTimeStyles.None,
                                              out timeStamp))
                        {
                            mess.Datum = timeStamp.ToString(CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            mess.Datum = dummy;
                        };
                }
                catch (Exception ex)
                {
                    // Any exception here only logs the error. Datum then keeps its default, and
                    // the rest of the measurement is still read.
                    log.Error(ex);
                }
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.completed, tempNode.Attributes))
            {
                mess.Komplett = XMLDevice.GetBoolFromString(dummy);
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.passed, tempNode.Attributes))
            {
                mess.Erfolgreich = XMLDevice.GetBoolFromString(dummy);
            }
            if (GetAttributValue(out dummy, ATTRIBUTES.testdeviceid, tempNode.Attributes))
            {
                mess.TestdeviceIdentID = XMLDevice.GetIntFromString(dummy);
            }
            // The named measurement id is preferred. The numeric measureno is used only when
            // measureid is missing, which handles files that carry only the number.
            if (GetAttributValue(out dummy, ATTRIBUTES.measureid, tempNode.Attributes))
            {
                mess.MessartID = GetMessartID(dummy);
            }
            else
                 if (GetAttributValue(out dummy, ATTRIBUTES.measureno, tempNode.Attributes))
            {
                // The number is cast straight to the enum without a range check; only the
                // NO_MEASUREMENT_ID value is logged.
                mess.MessartID = (MessartID)XMLDevice.GetIntFromString(dummy);

                if (mess.MessartID == MessartID.NO_MEASUREMENT_ID)
                {
                    log.Error("Keine MessartID gefunden für: " + dummy);
                }
            }
            foreach (XmlNode childNode in tempNode.ChildNodes)
            {
                // Element names are upper-cased before the comparison, so lower- and mixed-case
                // tags match only as far as the TAGS constants are themselves upper case.
                if (childNode.Name.ToUpper().Equals(TAGS.Parameter) ||
                    childNode.Name.ToUpper().Equals(TAGS.SeqParameter))
                {
                    Parameter para = new Parameter();
                    if (GetAttributValue(out dummy, ATTRIBUTES.value, childNode.Attributes))
                    {
                        para.Value = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.selectionlist, childNode.Attributes))
                    {
                        para.Selectionlist = dummy;
                    }
                    // As with the measurement type, the named selection list id wins over the
                    // numeric selectionlistno.
                    if (GetAttributValue(out dummy, ATTRIBUTES.selectionlistID, childNode.Attributes))
                    {
                        para.SelectionlistTypeID = XMLDevice.GetAWLIDFromString(dummy);
                    }
                    else
                        if (GetAttributValue(out dummy, ATTRIBUTES.selectionlistno, childNode.Attributes))
                    {
                        // Only AWL_NO_ID is logged. Any other number, defined or not, is accepted
                        // as an AWLListe value.
                        para.SelectionlistTypeID = (AWLListe)XMLDevice.GetIntFromString(dummy);

                        if (para.SelectionlistTypeID == AWLListe.AWL_NO_ID)
                        {
                            log.Error("Keine AuswahllistenID gefunden für: " + dummy);
                        }
                    }
                    mess.Add(para);
                }
                else if (childNode.Name.ToUpper().Equals(TAGS.Messwert) ||
                         childNode.Name.ToUpper().Equals(TAGS.SeqMesswert))
                {
                    Messwert messwert = new Messwert();
                    if (GetAttributValue(out dummy, ATTRIBUTES.variable, childNode.Attributes))
                    {
                        messwert.Variable = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.value, childNode.Attributes))
                    {
                        messwert.Value = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.unit, childNode.Attributes))
                    {
                        messwert.Unit = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.lowerlimit, childNode.Attributes))
                    {
                        messwert.Lowerlimit = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.upperlimit, childNode.Attributes))
                    {
                        messwert.Upperlimit = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.lowertolerance, childNode.Attributes))
                    {
                        messwert.LowerToleranz = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.uppertolerance, childNode.Attributes))
                    {
                        messwert.UpperToleranz = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.setpoint, childNode.Attributes))
                    {
                        messwert.Sollwert = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.passed, childNode.Attributes))
                    {
                        messwert.Erfolgreich = XMLDevice.GetBoolFromString(dummy);
                    }
                    // The named resultid is preferred, and resultno is the numeric fallback,
                    // mirroring the pair written by GetObjectNodeMessung.
                    if (GetAttributValue(out dummy, ATTRIBUTES.resultid, childNode.Attributes))
                    {
                        messwert.VariableID = XMLDevice.GetMessgrößeID(dummy);
                    }
                    else
                        if (GetAttributValue(out dummy, ATTRIBUTES.resultno, childNode.Attributes))
                        {
                            messwert.VariableID = (MessGrößenID)XMLDevice.GetIntFromString(dummy);

                            if (messwert.VariableID == MessGrößenID.NO_VARIABLE_ID)
                            {
                                log.Error("Keine MessGrößenID gefunden für: " + dummy);
                            }
                        }
                    mess.Add(messwert);
                }
                else if (childNode.Name.ToUpper().Equals(TAGS.Verification) ||
                         childNode.Name.ToUpper().Equals(TAGS.SeqVerification))
                {
                    // Verifications carry only variable, value, setpoint and passed; no id is
                    // resolved for them.
                    Verification ver = new Verification();
                    if (GetAttributValue(out dummy, ATTRIBUTES.variable, childNode.Attributes))
                    {
                        ver.Variable = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.value, childNode.Attributes))
                    {
                        ver.Value = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.setpoint, childNode.Attributes))
                    {
                        ver.Sollwert = dummy;
                    }
                    if (GetAttributValue(out dummy, ATTRIBUTES.passed, childNode.Attributes))
                    {
                        ver.Erfolgreich = XMLDevice.GetBoolFromString(dummy);
                    }
                    mess.Add(ver);
                }
            }
            messung = (Objekt)mess;

            // A static counter goes up once for every measurement parsed through this method,
            // across all instances.
            Messung.AnzahlObjekte++;

            return messung;
        }

        /// <summary>
        /// Erstellt den Node für eine Messung
        /// </summary>
        /// <param name="obj">Messung</param>
        /// <returns>fertigen Node</returns>
        protected override XmlNode GetObjectNodeMessung(Objekt obj)
        {
            //Messung hinzufügen
            XmlNode objectNode = this.XMLdoc.CreateElement(TAGS.Messung);

            // Mirrors GetObjektMessung: the same attributes and child kinds are written, always
            // under the plain, non-sequence tags.
            Messung mess = (Messung)obj;

            //-------------------------------------------------------
            //	Attribut Message des Node messung
            AddAttribut(ref objectNode, ATTRIBUTES.databaseid, mess.DatabaseID.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.id, mess.Identnummer);
            AddAttribut(ref objectNode, ATTRIBUTES.txt, mess.Text);
            AddAttribut(ref objectNode, ATTRIBUTES.type, mess.Messart);
            //-------------------------------------------------------
            try
            {
                // The date goes through the same parse order as on reading: current culture, then
                // German, then English. A parsed date is written with the "s" format
                // (year-month-dayThour:minute:second). Text that parses in none of them is written
                // unchanged.
                DateTime timeStamp = DateTime.MinValue;

                if (DateTime.TryParse(mess.Datum, CultureInfo.CurrentCulture,
                                          DateTimeStyles.None,
                                          out timeStamp))
                {
                    AddAttribut(ref objectNode, ATTRIBUTES.testdate, timeStamp.ToString("s"));
                }
                else
                    // This could happen if the file is edited with an editor while the
                    // device meta data language is different from the application language.
                    if (DateTime.TryParse(mess.Datum, CultureInfo.GetCultureInfo("de"),
                                          DateTimeStyles.None,
                                          out timeStamp) ||
                        DateTime.TryParse(mess.Datum, CultureInfo.GetCultureInfo("en"),
                                          DateTimeStyles.None,
                                          out timeStamp))
                    {
                        AddAttribut(ref objectNode, ATTRIBUTES.testdate, timeStamp.ToString("s"));
                    }
                    else
                    {
                        AddAttribut(ref objectNode, ATTRIBUTES.testdate, mess.Datum);
                    }
            }
            catch (FormatException exc)
            {
                // Only FormatException is caught here, while the reading side catches every
                // exception type.
                log.Error(exc);
            }
            // The tester attribute is left out only when Prüfer is exactly the empty string.
            if (mess.Prüfer != String.Empty)
            {
                AddAttribut(ref objectNode, ATTRIBUTES.tester, mess.Prüfer);
            }
            AddAttribut(ref objectNode, ATTRIBUTES.completed, mess.Komplett.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.passed, mess.Erfolgreich.ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.testdeviceid, mess.TestdeviceIdentID.ToString());
           // -------------------------------------------------------
            AddAttribut(ref objectNode, ATTRIBUTES.measureno, ((int)mess.MessartID).ToString());
            AddAttribut(ref objectNode, ATTRIBUTES.measureid, mess.MessartID.ToString());

            //-------------------------------------------------------
            XmlNode subNode;
            if (mess.ParameterList.Count > 0)
            {
                foreach (Parameter para in mess.ParameterList)
                {
                    subNode = this.XMLdoc.CreateElement(TAGS.Parameter);
                    AddAttribut(ref subNode, ATTRIBUTES.value, para.Value);
                    AddAttribut(ref subNode, ATTRIBUTES.selectionlist, para.Selectionlist);
                    // As with the measurement type, both the numeric and the named selection list
                    // id are written for each parameter.
                    AddAttribut(ref subNode, ATTRIBUTES.selectionlistno, ((int)para.SelectionlistTypeID).ToString());
                    AddAttribut(ref subNode, ATTRIBUTES.selectionlistID, para.SelectionlistTypeID.ToString());
                    objectNode.AppendChild(subNode);
                }
            }
            XmlNode subNode1;
            if (mess.MesswerteList.Count > 0)
            {
                foreach (Messwert mesw in mess.MesswerteList)
                {
                    subNode1 = this.XMLdoc.CreateElement(TAGS.Messwert);
                    AddAttribut(ref subNode1, ATTRIBUTES.variable, mesw.Variable);
                    AddAttribut(ref subNode1, ATTRIBUTES.value, mesw.Value);
                    AddAttribut(ref subNode1, ATTRIBUTES.unit, mesw.Unit);
                    AddAttribut(ref subNode1, ATTRIBUTES.lowerlimit, mesw.Lowerlimit);
                    AddAttribut(ref subNode1, ATTRIBUTES.upperlimit, mesw.Upperlimit);
                    AddAttribut(ref subNode1, ATTRIBUTES.lowertolerance, mesw.LowerToleranz);
                    AddAttribut(ref subNode1, ATTRIBUTES.uppertolerance, mesw.UpperToleranz);
                    AddAttribut(ref subNode1, ATTRIBUTES.setpoint, mesw.Sollwert);
                    AddAttribut(ref subNode1, ATTRIBUTES.passed, mesw.Erfolgreich.ToString());
                    // resultno and resultid carry the same VariableID, as number and as enum name,
                    // matching the lookup order used when reading.
                    AddAttribut(ref subNode1, ATTRIBUTES.resultno, ((int)mesw.VariableID).ToString());
                    AddAttribut(ref subNode1, ATTRIBUTES.resultid, mesw.VariableID.ToString());
                    objectNode.AppendChild(subNode1);
                }
            }
            XmlNode subNode2;
            if (mess.VerificationList.Count > 0)
            {
                foreach (Verification verf in mess.VerificationList)
                {
                    // Verification elements are written without id attributes, matching the fields
                    // read back in GetObjektMessung.
                    subNode2 = this.XMLdoc.CreateElement(TAGS.Verification);
                    AddAttribut(ref subNode2, ATTRIBUTES.variable, verf.Variable);
                    AddAttribut(ref subNode2, ATTRIBUTES.value, verf.Value);
                    AddAttribut(ref subNode2, ATTRIBUTES.setpoint, verf.Sollwert);
                    AddAttribut(ref subNode2, ATTRIBUTES.passed, verf.Erfolgreich.ToString());
                    objectNode.AppendChild(subNode2);
                }
            }
            //-------------------------------------------------------

            return objectNode;
        }
    }
}
