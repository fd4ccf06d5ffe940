/*
 * Builds and reads the XML for one device type, derived from XMLDevice. It fills in a header
 * element, an always-empty sequences element, and the selection-lists element, each from state
 * held in the base class (Header, Auswahllisten, OnlySaveFile, XMLdoc). Both constructors switch
 * test sequences off, and the sequence hooks create no content. When parsing, measurement-type IDs
 * are mapped from text to the MessartID enum, with NO_MEASUREMENT_ID as the fallback. Writing the
 * selection lists can stop the whole operation if the user cancels the too-many-entries warning.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using G = QuariRo;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using log4net;

namespace QuariRo.XMLEngine
{
    public class XMLMetriso_G1000PLUS : XMLDevice
    {
      
        private static readonly log4net.ILog log = LogManager.GetLogger(typeof(XMLMetriso_G1000PLUS));

        public XMLMetriso_G1000PLUS() : base()
        {
            // Test sequences are disabled for this device, which matches the empty sequence
            // methods below.
            AllowPruefsequenzen = false;
        }
        public XMLMetriso_G1000PLUS(DelegateThreadFinished delegateThreadFinished)
            : base()
        {
            AllowPruefsequenzen = false;
            // The callback is kept in the inherited property; this class never calls it.
            DelegateThreadFinished = delegateThreadFinished;
        }




        #region Header
        /// <summary>
        /// Create the XmlNode for the Header tag.
        /// </summary>
        protected override XmlNode GetHeaderNode()
        {
            // The root element is named after this device, and the five header values are written
            // as attributes in this order.
            XmlNode node = XMLdoc.CreateElement(TAGS.Metriso_G1000PLUS);
            AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);

            return node;
        }
        #endregion

        #region Prüfsequenzen       


        #region Generate XML
        /// <summary>
        /// Intentionally empty, so generating sequences adds nothing for this device.
        /// </summary>
        protected override void GenerateXMLPrüfsequenzen(bool suppressMessageBox = false)
        {

        }

        public override XmlNode GetPrüfsequenzenNode(bool suppressMessageBox = false)
        {
            // Returned without attributes or children, so the sequences section is always an empty
            // element.
            XmlNode prüfsequenzenNode = XMLdoc.CreateElement(TAGS.Sequences);

            return prüfsequenzenNode;
        }
        #endregion

        #region parse XML
        /// <summary>
        /// Messart-ID aus dem Text ermitteln.
        /// </summary>
        public override Contracts.Enums.MessartID GetMessartID(string messartID)
        {
            Contracts.Enums.MessartID messartID_enum = Contracts.Enums.MessartID.NO_MEASUREMENT_ID;

            try
            {
                // Enum.Parse is case-sensitive and throws on null, empty or unknown names; the
                // empty catch turns every such failure into NO_MEASUREMENT_ID. For example, "abc"
                // fails to parse, so the result stays NO_MEASUREMENT_ID and an error is logged.
                messartID_enum = (Contracts.Enums.MessartID)Enum.Parse(typeof(Contracts.Enums.MessartID), messartID);
            }
            catch (Exception)
            {
            }

            // This also logs when the text names NO_MEASUREMENT_ID itself, because that case
            // cannot be told apart from a failed parse.
            if (messartID_enum == Contracts.Enums.MessartID.NO_MEASUREMENT_ID)
            {
                log.Error("Messart konnten nicht gefunden werden: " + messartID);
            }

            return messartID_enum;
        }

        #endregion

        protected override XmlNode GetAuswahllistenNode()
        {
            bool tooMuchEntrys = false;
            // Auswahllisten Tag erzeugen
            XmlNode auswahllistenNode = XMLdoc.CreateElement(TAGS.Selectionlists);

            // Header
            AddAttribut(ref auswahllistenNode, ATTRIBUTES.version, Auswahllisten.Version);
            AddAttribut(ref auswahllistenNode, ATTRIBUTES.level, Auswahllisten.Level);
            AddAttribut(ref auswahllistenNode, ATTRIBUTES.size, Auswahllisten.Size);
            AddAttribut(ref auswahllistenNode, ATTRIBUTES.language, Auswahllisten.Language);
            AddAttribut(ref auswahllistenNode, ATTRIBUTES.country, Auswahllisten.Country);

            foreach (Auswahlliste auswahlliste in Auswahllisten.AuswahllistenAL)
            {
                // Non-editable lists are left out of the output unless the file is only being
                // saved.
                if (auswahlliste.Editable || OnlySaveFile)
                {
                    // create selectionlist node
                    XmlNode node = XMLdoc.CreateElement(TAGS.Selectionlist);

                    // The stored Count is corrected on the source object itself. For example,
                    // Count 3 with 5 entries becomes 5 before it is written, so the count
                    // attribute always matches the items below it.
                    if (auswahlliste.AWLEinträgeAL != null && auswahlliste.Count != auswahlliste.AWLEinträgeAL.Count)
                    {
                        // count is not correct set count
                        auswahlliste.Count = auswahlliste.AWLEinträgeAL.Count;
                    }


                    AddAttribut(ref node, ATTRIBUTES.id, auswahlliste.ID);
                    AddAttribut(ref node, ATTRIBUTES.txt, auswahlliste.TXT);
                    AddAttribut(ref node, ATTRIBUTES.info, auswahlliste.Info);
                    AddAttribut(ref node, ATTRIBUTES.count, auswahlliste.Count.ToString());
                    AddAttribut(ref node, ATTRIBUTES.max, auswahlliste.MaxItem.ToString());
                    AddAttribut(ref node, ATTRIBUTES.idsize, auswahlliste.IDSize.ToString());
                    AddAttribut(ref node, ATTRIBUTES.txtsize, auswahlliste.TXTSize.ToString());
                    AddAttribut(ref node, ATTRIBUTES.selected, auswahlliste.SelectedIndex.ToString());
                    AddAttribut(ref node, ATTRIBUTES.defaultXML, auswahlliste.DefaultIndex.ToString());
                    AddAttribut(ref node, ATTRIBUTES.editable, auswahlliste.Editable.ToString());

                    // Muss der Benutzer gewarnt werden?
                    if (auswahlliste.AWLEinträgeAL != null && auswahlliste.MaxItem < auswahlliste.AWLEinträgeAL.Count)
                    {
                        tooMuchEntrys = true;
                    }

                    // When the entry list is null, the node gets no items and Count keeps whatever
                    // value it already had.
                    if (auswahlliste.AWLEinträgeAL != null)
                    foreach (AWLEintrag awlEintrag in auswahlliste.AWLEinträgeAL)
                    {
                        // Listenitem
                        XmlNode itemNode = XMLdoc.CreateElement(TAGS.ListItem);
                        AddAttribut(ref itemNode, ATTRIBUTES.id, awlEintrag.ID);
                        AddAttribut(ref itemNode, ATTRIBUTES.txt, awlEintrag.TXT);

                        // Add Node
                        node.AppendChild(itemNode);
                    }

                    // Add Node
                    if (auswahlliste.Count > 0)
                    {
                        // Lists whose Count is zero are built but never appended, so empty lists
                        // do not appear in the output.
                        auswahllistenNode.AppendChild(node);
                    }
                }


            }

            // The warning is shown only for a real transfer, not for a plain save.
            if (tooMuchEntrys && !OnlySaveFile)
            {
                DialogResult dr = MessageBox.Show(Properties.Resources.ONE_OR_MORE_SELECTIONLISTS_CONTAIN_TO_MANY_ENTRIES_FOR_THE_PROFITEST, Properties.Resources.WARNING, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Cancel)
                {
                    // Cancelling throws, which ends generation with no selection-lists node
                    // returned. OK carries on and writes every list, including the oversized ones.
                    throw new Exception(Properties.Resources.USER_CANCELS_OPERATION);
                }
            }

            XmlNode display = XMLdoc.CreateElement(TAGS.Display);
            AddAttribut(ref display, ATTRIBUTES.manufacturer, Config.Hardware.Display.Manufacturer);
            AddAttribut(ref display, ATTRIBUTES.width, Config.Hardware.Display.Width);
            AddAttribut(ref display, ATTRIBUTES.heigth, Config.Hardware.Display.Height);
            return auswahllistenNode;
        }

    }
}
#endregion
