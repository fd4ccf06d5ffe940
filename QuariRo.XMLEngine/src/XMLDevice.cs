/*
 * Builds an XmlDocument from the device's in-memory sections and saves it to XMLFile.
 * GenerateXMLFile creates a fresh document with an XML declaration and dispatches on the requested
 * XMLFileID to one GenerateXML* method. That method builds a root element with GetHeaderNode,
 * appends the section nodes made by the Get*Node methods, and then attaches the root to the
 * document before the file is saved. All Get*Node methods create elements from the shared XMLdoc
 * field, so it must hold the current document before they run. Failures are reported through
 * Error, ErrorMessage and an optional message box, and test sequences are checked against a
 * per-model table of measuring modes.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

#pragma warning disable 1591
namespace QuariRo.XMLEngine
{
    public abstract partial class XMLDevice : IXMLDevice
    {
        /// <summary>
        /// Starts as null in Initialize; SetDelegates replaces it with the caller's delegate.
        /// </summary>
        protected DelegateThreadFinished DelegateThreadFinished;

        /// <summary>
        /// Replaced by a new instance on each GenerateXMLFile call, and every Get*Node method
        /// creates its elements from it, so the nodes they return belong to this document. Until
        /// GenerateXMLFile or a caller sets it, it is null.
        /// </summary>
        public XmlDocument XMLdoc { get; set; }

        /// <summary>
        /// Target path for XmlDocument.Save. Initialize sets it to an empty string, so it must be
        /// set before GenerateXMLFile; otherwise Save throws and the failure lands in Error and
        /// ErrorMessage.
        /// </summary>
        public string XMLFile { get; set; }

        public Header Header { get; set; }

        public Contracts.DataObjects.IIdent Ident { get; set; }

        /// <summary>
        /// GetTestdeviceListNode casts every entry to TestdeviceIdent in its foreach, so an entry
        /// of any other type throws InvalidCastException while the file is generated.
        /// </summary>
        public ArrayList TestDeviceAL { get; set; }                     // Testadapter

        public Config Config { get; set; }

        public Auswahllisten Auswahllisten { get; set; }

        private DatabaseDevice database;
        public DatabaseDevice Database
        {
            get { return database; }
            set { database = value; }
        }

        public Prüfsequenzen Prüfsequenzen { get; set; }

        /// <summary>
        /// True after Initialize. It only affects GenerateXMLAll, which leaves out the sequences
        /// section when it is false; GenerateXMLPrüfsequenzen does not read it.
        /// </summary>
        public bool AllowPruefsequenzen { get; set; }

        public Metadata Metadata { get; set; }

        public DeviceID DeviceID { get; set; }

        /// <summary>
        /// GenerateXMLFile sets this on failure but does not clear it at the start of a call, so
        /// after one failure it stays true through later calls on the same instance unless reset
        /// elsewhere.
        /// </summary>
        public bool Error { get; set; }

        public string ErrorMessage { get; set; }

        public bool OnlySaveFile { get; set; }

        /// <summary>
        /// Maps each order number to the measuring modes (MessartID) that model can run. Sequence
        /// steps are checked against this list (IsPruefsequenzSupported), so a mode missing here
        /// makes its sequences count as unsupported on that model.
        /// </summary>
        private IDictionary<Bestellnummern, List<MessartID>> dict = new Dictionary<Bestellnummern, List<MessartID>>()
        {
            { Bestellnummern.C130, new List<MessartID>{ MessartID.Vdc, MessartID.Adc, MessartID.V2, MessartID.Hz130, MessartID.A2, MessartID.W, MessartID.PF} },
            { Bestellnummern.C131, new List<MessartID>{ MessartID.Vdc, MessartID.Adc, MessartID.V2, MessartID.Hz130, MessartID.Hz131, MessartID.A2, MessartID.W, MessartID.PF} },
            { Bestellnummern.C133, new List<MessartID>{MessartID.Vdc, MessartID.Hz130, MessartID.Hz131, MessartID.A2, MessartID.W, MessartID.PF, MessartID.Vac} },
            { Bestellnummern.C134, new List<MessartID>{ MessartID.Vdc, MessartID.VA, MessartID.Hz131, MessartID.Vac, MessartID.PF, MessartID.Hz130, MessartID.A2, MessartID.W, MessartID.V2, MessartID.Adc, MessartID.Aac} },
            { Bestellnummern.C135, new List<MessartID>{ MessartID.Vdc, MessartID.Vac, MessartID.PF, MessartID.W, MessartID.V2, MessartID.Adc, MessartID.Aac, MessartID.A2} },
            { Bestellnummern.C145, new List<MessartID>{ MessartID.Vdc, MessartID.PF, MessartID.Hz130, MessartID.W, MessartID.V2, MessartID.Adc, MessartID.A2} },
            { Bestellnummern.C110, new List<MessartID>{ MessartID.W, MessartID.V2, MessartID.Adc, MessartID.W, MessartID.A2} }
        };

        /// <summary>
        /// Logs the current culture and UI culture when debug logging is on, then gives every
        /// section a fresh default object through Initialize.
        /// </summary>
        public XMLDevice()
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("CurrentCulture={0}", System.Globalization.CultureInfo.CurrentCulture);
                log.DebugFormat("CurrentUICulture={0}", System.Globalization.CultureInfo.CurrentUICulture);
            }

            Initialize();
        }

        /// <summary>
        /// Gives Header, Ident, Config, selection lists, database, sequences and metadata new empty
        /// objects, so the Get*Node methods can read their properties without null checks. XMLdoc
        /// is not created here.
        /// </summary>
        private void Initialize()
        {
            DelegateThreadFinished = null;
            XMLFile = string.Empty;

            Header = new Header();

            Ident = new Ident();

            TestDeviceAL = new ArrayList();

            Config = new Config();

            Auswahllisten = new Auswahllisten();

            Database = new DatabaseDevice();

            Prüfsequenzen = new Prüfsequenzen();

            Metadata = new Metadata();

            DeviceID = DeviceID.No_Device_ID;

            this.AllowPruefsequenzen = true;
        }

        public void SetDelegates(DelegateThreadFinished delegateThreadFinished)
        {
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Written into the XML declaration. XmlDocument.Save(string) writes the file in the
        /// encoding the declaration names, so an override changes both the header text and the
        /// bytes on disk.
        /// </summary>
        public virtual string XMLEncoding
        {
            get
            {
                return "UTF-8";
            }
        }

        /// <summary>
        /// The object argument is cast to XMLFileID before the try block, so a value of another
        /// type throws InvalidCastException to the caller instead of setting Error. An ID that
        /// matches no case leaves the document with only its declaration before Save is called.
        /// </summary>
        public virtual void GenerateXMLFile(object XMLFileID, IProgress<Contracts.Progress.IProgressInfo> progress, bool suppressMessageBox = false)
        {
            Contracts.Enums.XMLFileID xmlfileid = (Contracts.Enums.XMLFileID)XMLFileID;

            XMLdoc = new System.Xml.XmlDocument();
            // The new document has no DocumentElement yet, so this puts the declaration first; the
            // GenerateXML* method then appends the root after it, which keeps the required
            // declaration-then-root order.
            XMLdoc.InsertBefore(XMLdoc.CreateXmlDeclaration("1.0", this.XMLEncoding, "yes"), XMLdoc.DocumentElement);

            try
            {
                switch (xmlfileid)
                {
                    case Contracts.Enums.XMLFileID.Database: GenerateXMLDatabase(); break;
                    case Contracts.Enums.XMLFileID.Metadaten: GenerateXMLMetadaten(); break;
                    case Contracts.Enums.XMLFileID.Config: GenerateXMLConfig(); break;
                    case Contracts.Enums.XMLFileID.Auswahllisten: GenerateXMLAuswahllisten(); break;
                    case Contracts.Enums.XMLFileID.Prüfsequenzen: GenerateXMLPrüfsequenzen(suppressMessageBox); break;
                    case Contracts.Enums.XMLFileID.All: GenerateXMLAll(progress); break;
                }
                // Saves only after the chosen part is fully built. Any exception, including one
                // from Save, leaves Error set and ErrorMessage filled, and shows a box unless
                // suppressMessageBox is true.
                XMLdoc.Save(XMLFile);
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
                if (!suppressMessageBox) MessageBox.Show(ErrorMessage);
            }
        }

        /// <summary>
        /// Builds a root that holds only the device identity node, with none of the list, config or
        /// data sections.
        /// </summary>
        protected virtual void GenerateXMLTestdevice()
        {
            XmlNode header = GetHeaderNode();
            header.AppendChild(GetTestdeviceNode());
            XMLdoc.AppendChild(header);
        }

        /// <summary>
        /// A null from an overriding GetTestdeviceNode or GetTestdeviceListNode is skipped here.
        /// GenerateXMLConfig, GenerateXMLMetadaten and GenerateXMLPrüfsequenzen pass their results
        /// to AppendChild unchecked.
        /// </summary>
        protected virtual void GenerateXMLDatabase()
        {
            XmlNode header = GetHeaderNode();
            XmlNode node = GetTestdeviceNode();
            if (node != null) { header.AppendChild(node); }
            node = GetTestdeviceListNode();
            if (node != null) { header.AppendChild(node); }
            header.AppendChild(GetDatabaseNode());
            XMLdoc.AppendChild(header);
        }

        /// <summary>
        /// Passes suppressMessageBox through, so the unsupported-sequence warning is suppressed
        /// together with the error box in GenerateXMLFile.
        /// </summary>
        protected virtual void GenerateXMLPrüfsequenzen(bool suppressMessageBox=false)
        {
            XmlNode header = GetHeaderNode();
            header.AppendChild(GetTestdeviceNode());
            header.AppendChild(GetTestdeviceListNode());
            header.AppendChild(GetPrüfsequenzenNode(suppressMessageBox));
            XMLdoc.AppendChild(header);
        }

        protected virtual void GenerateXMLAuswahllisten()
        {
            XmlNode header = GetHeaderNode();
            XmlNode node = GetTestdeviceNode();
            if (node != null) { header.AppendChild(node); }
            node = GetTestdeviceListNode();
            if (node != null) { header.AppendChild(node); }
            node = GetAuswahllistenNode();
            if (node != null) { header.AppendChild(node); }
            XMLdoc.AppendChild(header);
        }

        protected virtual void GenerateXMLMetadaten()
        {
            XmlNode header = GetHeaderNode();
            header.AppendChild(GetTestdeviceNode());
            header.AppendChild(GetMetadatenNode());
            XMLdoc.AppendChild(header);
        }

        protected virtual void GenerateXMLConfig()
        {
            XmlNode header = GetHeaderNode();
            header.AppendChild(GetTestdeviceNode());
            header.AppendChild(GetTestdeviceListNode());
            header.AppendChild(GetConfigNode());
            XMLdoc.AppendChild(header);
        }

        /// <summary>
        /// Appends the sections in a fixed order: identity, device list, config, selection lists,
        /// database, sequences (only if allowed) and metadata. One progress report goes out before
        /// each step and one before the root is attached. With sequences allowed that is nine
        /// reports at positions 1 to 9 against max 8; with them disallowed it is eight reports at
        /// positions 1 to 8.
        /// </summary>
        protected virtual void GenerateXMLAll(IProgress<Contracts.Progress.IProgressInfo> progress)
        {
            int max = 8;
            int pos = 1;

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            XmlNode header = GetHeaderNode();

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetTestdeviceNode());

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetTestdeviceListNode());

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetConfigNode());

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetAuswahllistenNode());

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetDatabaseNode());

            if (AllowPruefsequenzen)
            {
                if (progress != null)
                {
                    progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
                }
                // Called without arguments, so suppressMessageBox takes its default of false. The
                // unsupported-sequence warning can therefore appear during an All export even when
                // GenerateXMLFile was asked to suppress boxes.
                header.AppendChild(GetPrüfsequenzenNode());
            }

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            header.AppendChild(GetMetadatenNode());

            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(max, pos++, Properties.Resources.SAVING_DATA));
            }
            XMLdoc.AppendChild(header);
        }

        /// <summary>
        /// The root element of every generated file. It carries the Header values as attributes,
        /// and the GenerateXML* methods append their sections under it.
        /// </summary>
        protected virtual XmlNode GetHeaderNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.Profitest_M);
            AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);
            return node;
        }

        /// <summary>
        /// A null Ident or a null field is written as an empty string, so all eleven identity
        /// attributes are always passed to AddAttribut.
        /// </summary>
        protected virtual XmlNode GetTestdeviceNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.Testdevice);
            AddAttribut(ref node, ATTRIBUTES.manufacturer, Ident == null || Ident.Hersteller == null ? string.Empty : Ident.Hersteller);
            AddAttribut(ref node, ATTRIBUTES.type, Ident == null || Ident.Gerätetyp == null ? string.Empty : Ident.Gerätetyp);
            AddAttribut(ref node, ATTRIBUTES.orderno, Ident == null || Ident.OrderNummer == null ? string.Empty : Ident.OrderNummer);
            AddAttribut(ref node, ATTRIBUTES.serialno, Ident == null || Ident.Seriennummer == null ? string.Empty : Ident.Seriennummer);
            AddAttribut(ref node, ATTRIBUTES.firmware, Ident == null || Ident.Firmware == null ? string.Empty : Ident.Firmware);
            AddAttribut(ref node, ATTRIBUTES.hardware, Ident == null || Ident.Hardware == null ? string.Empty : Ident.Hardware);
            AddAttribut(ref node, ATTRIBUTES.calibdate, Ident == null || Ident.Kalibrierungsdatum == null ? string.Empty : Ident.Kalibrierungsdatum);
            AddAttribut(ref node, ATTRIBUTES.protocol, Ident == null || Ident.Protokoll == null ? string.Empty : Ident.Protokoll);
            AddAttribut(ref node, ATTRIBUTES.adjustmentdate, Ident == null || Ident.AdjustmentDatum == null ? string.Empty : Ident.AdjustmentDatum);
            AddAttribut(ref node, ATTRIBUTES.recalibdate, Ident == null || Ident.RekalibrierungsDatum == null ? string.Empty : Ident.RekalibrierungsDatum);
            AddAttribut(ref node, ATTRIBUTES.xml, Ident == null || Ident.XML == null ? string.Empty : Ident.XML);
            return node;
        }

        /// <summary>
        /// Writes one item per TestDeviceAL entry, and an empty list gives an empty list element.
        /// Unlike GetTestdeviceNode, the string fields are passed on as they are, with no
        /// empty-string substitution for null.
        /// </summary>
        protected virtual XmlNode GetTestdeviceListNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.TestdeviceList);
            XmlNode child;
            foreach (TestdeviceIdent ti in TestDeviceAL)
            {
                child = XMLdoc.CreateElement(TAGS.TestDeviceItem);
                AddAttribut(ref child, ATTRIBUTES.id, ti.ID.ToString());
                AddAttribut(ref child, ATTRIBUTES.deviceid, ti.DeviceID.ToString());
                AddAttribut(ref child, ATTRIBUTES.notice, ti.Bemerkung);
                AddAttribut(ref child, ATTRIBUTES.manufacturer, ti.Hersteller);
                AddAttribut(ref child, ATTRIBUTES.type, ti.Gerätetyp);
                AddAttribut(ref child, ATTRIBUTES.orderno, ti.OrderNummer);
                AddAttribut(ref child, ATTRIBUTES.serialno, ti.Seriennummer);
                AddAttribut(ref child, ATTRIBUTES.firmware, ti.Firmware);
                AddAttribut(ref child, ATTRIBUTES.hardware, ti.Hardware);
                AddAttribut(ref child, ATTRIBUTES.calibdate, ti.Kalibrierungsdatum);
                AddAttribut(ref child, ATTRIBUTES.adjustmentdate, ti.AdjustmentDatum);
                AddAttribut(ref child, ATTRIBUTES.recalibdate, ti.RekalibrierungsDatum);
                AddAttribut(ref child, ATTRIBUTES.xml, ti.XML);
                AddAttribut(ref child, ATTRIBUTES.comport, ti.SeriellerAnschluss.ToString());
                AddAttribut(ref child, ATTRIBUTES.editable, ti.Editable.ToString());
                node.AppendChild(child);
            }
            return node;
        }

        /// <summary>
        /// Appends the profiles, cultures, regions, system and hardware children in that order,
        /// then sets the Config attributes on the same element.
        /// </summary>
        protected virtual XmlNode GetConfigNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.Config);
            node.AppendChild(GetConfigProfilesNode());
            node.AppendChild(GetConfigCulturesNode());
            node.AppendChild(GetConfigRegionsNode());
            node.AppendChild(GetConfigSystemNode());
            node.AppendChild(GetConfigHardwareNode());
            AddAttribut(ref node, ATTRIBUTES.version, Config.Version);
            AddAttribut(ref node, ATTRIBUTES.level, Config.Level);
            AddAttribut(ref node, ATTRIBUTES.size, Config.Size);
            AddAttribut(ref node, ATTRIBUTES.language, Config.Language);
            AddAttribut(ref node, ATTRIBUTES.country, Config.Country);
            return node;
        }

        /// <summary>
        /// Writes the Database values as attributes, then turns each object in DatabaseAL into a
        /// child through GetObjectNode. A null result from GetObjectNode is skipped rather than
        /// appended.
        /// </summary>
        protected virtual XmlNode GetDatabaseNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.Database);
            if (Database != null)
            {
                AddAttribut(ref node, ATTRIBUTES.version, Database.Version);
                AddAttribut(ref node, ATTRIBUTES.level, Database.Level);
                AddAttribut(ref node, ATTRIBUTES.size, Database.Size);
                AddAttribut(ref node, ATTRIBUTES.language, Database.Language);
                AddAttribut(ref node, ATTRIBUTES.country, Database.Country);
            }

            XmlNode child;
            foreach (Objekt ob in Database.DatabaseAL)
            {
                if (ob == null)
                {
                    Debugger.Break();
                }
                child = GetObjectNode(ob);
                if (child != null) { node.AppendChild(child); }
            }
            return node;
        }

        /// <summary>
        /// Writes one Selectionlist element per list, with its attributes including count, max,
        /// sizes, selected and default indexes. Each AWLEintrag becomes a ListItem child carrying
        /// only its id and text.
        /// </summary>
        protected virtual XmlNode GetAuswahllistenNode()
        {
            XmlNode node = XMLdoc.CreateElement(TAGS.Selectionlists);
            AddAttribut(ref node, ATTRIBUTES.version, Auswahllisten.Version);
            AddAttribut(ref node, ATTRIBUTES.level, Auswahllisten.Level);
            AddAttribut(ref node, ATTRIBUTES.size, Auswahllisten.Size);
            AddAttribut(ref node, ATTRIBUTES.language, Auswahllisten.Language);
            AddAttribut(ref node, ATTRIBUTES.country, Auswahllisten.Country);

            XmlNode child;
            XmlNode grandchild;
            foreach (Auswahlliste awl in Auswahllisten.AuswahllistenAL)
            {
                child = XMLdoc.CreateElement(TAGS.Selectionlist);
                AddAttribut(ref child, ATTRIBUTES.id, awl.ID);
                AddAttribut(ref child, ATTRIBUTES.txt, awl.TXT);
                AddAttribut(ref child, ATTRIBUTES.info, awl.Info);
                AddAttribut(ref child, ATTRIBUTES.count, awl.Count.ToString());
                AddAttribut(ref child, ATTRIBUTES.max, awl.MaxItem.ToString());
                AddAttribut(ref child, ATTRIBUTES.idsize, awl.IDSize.ToString());
                AddAttribut(ref child, ATTRIBUTES.txtsize, awl.TXTSize.ToString());
                AddAttribut(ref child, ATTRIBUTES.selected, awl.SelectedIndex.ToString());
                AddAttribut(ref child, ATTRIBUTES.defaultXML, awl.DefaultIndex.ToString());
                AddAttribut(ref child, ATTRIBUTES.editable, awl.Editable.ToString());
                foreach (AWLEintrag item in awl.AWLEinträgeAL)
                {
                    grandchild = XMLdoc.CreateElement(TAGS.ListItem);
                    AddAttribut(ref grandchild, ATTRIBUTES.id, item.ID);
                    AddAttribut(ref grandchild, ATTRIBUTES.txt, item.TXT);
                    child.AppendChild(grandchild);
                }
                node.AppendChild(child);
            }

            child = XMLdoc.CreateElement(TAGS.Display);
            AddAttribut(ref child, ATTRIBUTES.manufacturer, Config.Hardware.Display.Manufacturer);
            AddAttribut(ref child, ATTRIBUTES.width, Config.Hardware.Display.Width);
            AddAttribut(ref child, ATTRIBUTES.heigth, Config.Hardware.Display.Height);

            return node;
        }

        /// <summary>
        /// Returns an empty Sequences element when SendePrüfsequenzen is false. Otherwise it may
        /// warn about unsupported sequences and then writes every sequence, including unsupported
        /// ones. The outer catch logs the error and rethrows, so GenerateXMLFile's catch reports
        /// it.
        /// </summary>
        public virtual XmlNode GetPrüfsequenzenNode(bool suppressMessageBox = false)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }

                XmlNode node = XMLdoc.CreateElement(TAGS.Sequences);

                if (Prüfsequenzen.SendePrüfsequenzen)
                {
                    // Copies the list for the support check; the writing loop below iterates
                    // PrüfsequenzenList itself.
                    List<Prüfsequenz> prüfsequenzen = Prüfsequenzen.PrüfsequenzenList.ToList();

                    // The check needs the internal order number, because IsPruefsequenzSupported
                    // reads Ident.InternOrderNummer without a null test. With no order number, no
                    // sequence is checked and no warning appears.
                    if (Ident != null && Ident.InternOrderNummer != null)
                    {
                        try
                        {
                            string strMessage = string.Empty;
                            prüfsequenzen.ForEach(pruefseq =>
                            {
                                if (!IsPruefsequenzSupported(pruefseq))
                                {
                                    // Collects the text of each unsupported sequence on its own
                                    // line. For example, two unsupported sequences A and B give
                                    // "A", newline, "B", newline, and the box appends a blank line
                                    // and the resource message.
                                    strMessage += pruefseq.Text + System.Environment.NewLine;
                                }
                            });

                            if (!suppressMessageBox && !string.IsNullOrEmpty(strMessage))
                            {
                                MessageBox.Show(strMessage + System.Environment.NewLine + QuariRo.XMLEngine.Properties.Resources.THESE_TEST_SEQUENCE_STEPS_CANNOT_BE_EXECUTED, QuariRo.XMLEngine.Properties.Resources.ERROR, MessageBoxButtons.OK);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                            MessageBox.Show(ex.Message, QuariRo.XMLEngine.Properties.Resources.ERROR, MessageBoxButtons.OK);
                        }
                    }

                    foreach (QuariRo.Dataobjects.Prüfsequenz pruefseq in Prüfsequenzen.PrüfsequenzenList)
                    {
                        // Each sequence carries its database id, ident number, text and device id.
                        // Its steps become children through GetObjectNodeSequenceSteps, and any
                        // step that yields null is left out.
                        XmlNode sequence = XMLdoc.CreateElement(TAGS.Sequence);
                        AddAttribut(ref sequence, ATTRIBUTES.databaseid, pruefseq.DatabaseID.ToString());
                        AddAttribut(ref sequence, ATTRIBUTES.id, pruefseq.Identnummer);
                        AddAttribut(ref sequence, ATTRIBUTES.txt, pruefseq.Text);
                        AddAttribut(ref sequence, ATTRIBUTES.deviceid, pruefseq.DeviceID.ToString());

                        XmlNode node1;
                        foreach (Objekt pr in pruefseq.Prüfschritte)
                        {
                            node1 = GetObjectNodeSequenceSteps(pr);
                            if (node1 != null) { sequence.AppendChild(node1); }
                        }
                        node.AppendChild(sequence);
                    }
                }
                return node;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(e);
                }
                throw;
            }
        }

        /// <summary>
        /// A sequence is supported when the model named by the device's internal order number can
        /// run the measuring mode of each of its measurement steps (dict). A model that dict does
        /// not list has no such limit; report steps are always supported.
        /// </summary>
        protected virtual bool IsPruefsequenzSupported(Prüfsequenz prüfsequenz)
        {
            // The order number is trimmed, hyphens become underscores, and it is parsed without
            // regard to case. For example, " c131" parses to C131, whose list has no Vac. A
            // sequence with a Messung step of MessartID.Vac is then unsupported.
            Bestellnummern bestellnummer;
            if (!Enum.TryParse(Ident.InternOrderNummer.Trim().Replace("-", "_"), true, out bestellnummer) || !dict.ContainsKey(bestellnummer))
            {
                // An order number that does not parse, or that parses to a model not in dict, puts
                // no limit on the sequence, so it counts as supported.
                return true;
            }

            List<MessartID> messarten = dict[bestellnummer];
            // Only Messung steps are checked. A sequence with none of them makes All return true
            // for an empty set, so it is supported.
            return prüfsequenz.Prüfschritte.OfType<Messung>().All(messung => messarten.Contains(messung.MessartID));
        }

        /// <summary>
        /// Returns an empty Metadata element; the Metadata property is not written here.
        /// </summary>
        protected virtual System.Xml.XmlNode GetMetadatenNode()
        {
            return XMLdoc.CreateElement(TAGS.Metadata);
        }
    }
}
#pragma warning restore 1591
