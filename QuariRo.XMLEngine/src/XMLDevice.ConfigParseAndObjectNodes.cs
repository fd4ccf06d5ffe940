/*
 * Reads the configuration sections of a device XML file (profiles, cultures, hardware, system,
 * regions), its metadata and its test sequences into the Config, Metadata and Prüfsequenzen
 * members, and builds XML elements from Kunde, Gebäude, Verteiler, RCD, Stromkreis and
 * SecutestS5Measurement objects for writing back. Each parser replaces its target with a fresh
 * object. It copies only the attributes GetAttributValue reports as present, converting the
 * numeric ones with GetIntFromString, and collects direct children whose element name matches the
 * expected tag. ParsePrüfsequenzen has to run before ParsePrüfsequenz, because the latter appends
 * to the container the former creates. The writer methods create every element and attribute
 * through XMLdoc, so the nodes they return belong to that document.
 */
using System;
using System.Xml;

using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;

namespace QuariRo.XMLEngine
{
    public abstract partial class XMLDevice : IXMLDevice
    {
        #region Parser
        /// <summary>
        /// Rebuilds Config.Profiles from a profiles element. The container's own attributes are
        /// read first, then each direct child named TAGS.Profile becomes one Profile, added in
        /// document order. Any profiles held before the call are dropped, because a new Profiles
        /// object replaces the old one.
        /// </summary>
        protected virtual void ParseConfigProfiles(XmlNode xmlNode)
        {
            // This is a shared out buffer for every GetAttributValue call below. Each assignment
            // is guarded by the returned bool, so a missing attribute leaves the new object's
            // default in place and never a value left over from an earlier attribute.
            string value = "";

            Config.Profiles = new Profiles();

            if (GetAttributValue(out value, ATTRIBUTES.id, xmlNode.Attributes))
            {
                Config.Profiles.ID = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.txt, xmlNode.Attributes))
            {
                Config.Profiles.TXT = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.info, xmlNode.Attributes))
            {
                Config.Profiles.Info = value;
            }

            // Count, selected and default are converted with GetIntFromString. This method does
            // not compare Count with the number of Profile children it adds, and it does not
            // range-check SelectedIndex or DefaultIndex against the list.
            if (GetAttributValue(out value, ATTRIBUTES.count, xmlNode.Attributes))
            {
                Config.Profiles.Count = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.selected, xmlNode.Attributes))
            {
                Config.Profiles.SelectedIndex = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.defaultXML, xmlNode.Attributes))
            {
                Config.Profiles.DefaultIndex = GetIntFromString(value);
            }

            // Enumerating an XmlNode walks only its direct children. Text, comment or differently
            // named nodes fail the name test and are skipped.
            foreach (XmlNode node in xmlNode)
            {
                // The string Equals used here compares ordinally and case-sensitively, so an
                // element whose name differs from TAGS.Profile only in case is ignored.
                if (node.Name.Equals(TAGS.Profile))
                {
                    // Every attribute of a profile element is optional and copied as a raw string
                    // with no conversion. Attributes not listed below are ignored.
                    Profile profil = new Profile();

                    if (GetAttributValue(out value, ATTRIBUTES.id, node.Attributes))
                    {
                        profil.ID = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.txt, node.Attributes))
                    {
                        profil.TXT = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.root, node.Attributes))
                    {
                        profil.Root = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.customer, node.Attributes))
                    {
                        profil.Kunde = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.building, node.Attributes))
                    {
                        profil.Gebäude = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.distributioncabinet, node.Attributes))
                    {
                        profil.Verteiler = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.rcd, node.Attributes))
                    {
                        profil.RCD = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.circuit, node.Attributes))
                    {
                        profil.Stromkreis = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.measurement, node.Attributes))
                    {
                        profil.Messung = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.betriebsmittel, node.Attributes))
                    {
                        profil.Betriebsmittel = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.erder, node.Attributes))
                    {
                        profil.Erder = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.maschine, node.Attributes))
                    {
                        profil.Maschine = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.anlage, node.Attributes))
                    {
                        profil.Anlage = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.gerät, node.Attributes))
                    {
                        profil.Gerät = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.liegenschaft, node.Attributes))
                    {
                        profil.Liegenschaft = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.ebene, node.Attributes))
                    {
                        profil.Ebene = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.raum, node.Attributes))
                    {
                        profil.Raum = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.definable, node.Attributes))
                    {
                        profil.Definable = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.area, node.Attributes))
                    {
                        profil.Fläche = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.location, node.Attributes))
                    {
                        profil.Standort = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.electricalpotential, node.Attributes))
                    {
                        profil.Potenzialausgleich = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.measuringpoint, node.Attributes))
                    {
                        profil.Messpunkt = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.reportdevice, node.Attributes))
                    {
                        profil.ReportDevice = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.esd, node.Attributes))
                    {
                        profil.ESD = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.pruefobjekt, node.Attributes))
                    {
                        profil.Pruefobjekt = value;
                    }                    

                    if (GetAttributValue(out value, ATTRIBUTES.seqvar, node.Attributes))
                    {
                        profil.SeqVar = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.classification, node.Attributes))
                    {
                        profil.Classification = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.measurementstep, node.Attributes))
                    {
                        profil.MeasurementStep = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.sightcheck, node.Attributes))
                    {
                        profil.SightCheck = value;
                    }                    

                    if (GetAttributValue(out value, ATTRIBUTES.seqvarmess, node.Attributes))
                    {
                        profil.SeqVarMess = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.limit, node.Attributes))
                    {
                        profil.Limit = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.param, node.Attributes))
                    {
                        profil.Param = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.tuple, node.Attributes))
                    {
                        profil.Tuple = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.mvalue, node.Attributes))
                    {
                        profil.MValue = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.gruppe, node.Attributes))
                    {
                        profil.Gruppe = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.secutestS5Measurement, node.Attributes))
                    {
                        profil.SecutestS5Measurement = value;
                    }
                    


                    // The profile is added even when none of its attributes were present, so an
                    // empty profile element still produces an entry.
                    Config.Profiles.Add(profil);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the profiles parser. Config.Cultures is replaced, its id,
        /// txt, info, count, selected and default attributes are copied, and each direct child
        /// named TAGS.Culture becomes a Culture carrying id, language and country strings.
        /// </summary>
        protected virtual void ParseConfigCultures(XmlNode xmlNode)
        {
            string value = "";

            Config.Cultures = new Cultures();

            if (GetAttributValue(out value, ATTRIBUTES.id, xmlNode.Attributes))
            {
                Config.Cultures.ID = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.txt, xmlNode.Attributes))
            {
                Config.Cultures.TXT = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.info, xmlNode.Attributes))
            {
                Config.Cultures.Info = value;
            }

            // Count and the two indexes are stored as converted. Nothing here checks them against
            // the number of Culture children added below.
            if (GetAttributValue(out value, ATTRIBUTES.count, xmlNode.Attributes))
            {
                Config.Cultures.Count = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.selected, xmlNode.Attributes))
            {
                Config.Cultures.SelectedIndex = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.defaultXML, xmlNode.Attributes))
            {
                Config.Cultures.DefaultIndex = GetIntFromString(value);
            }

            foreach (XmlNode node in xmlNode)
            {
                if (node.Name.Equals(TAGS.Culture))
                {
                    Culture culture = new Culture();

                    if (GetAttributValue(out value, ATTRIBUTES.id, node.Attributes))
                    {
                        culture.ID = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.language, node.Attributes))
                    {
                        culture.Language = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.country, node.Attributes))
                    {
                        culture.Country = value;
                    }

                    // A culture element with none of the three attributes still adds an empty
                    // Culture to the list.
                    Config.Cultures.Add(culture);
                }
            }
        }

        /// <summary>
        /// Replaces Config.Hardware and fills it from two kinds of child element: TAGS.Platinen for
        /// the board list and TAGS.Display for the display. No attributes of the hardware element
        /// itself are read.
        /// </summary>
        protected virtual void ParseConfigHardware(XmlNode xmlNode)
        {
            string value = "";                       

            Config.Hardware = new Hardware();

            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                if (node.Name.Equals(TAGS.Platinen))
                {
                    Boards boards = new Boards();

                    if (GetAttributValue(out value, ATTRIBUTES.id, node.Attributes))
                    {
                        boards.ID = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.txt, node.Attributes))
                    {
                        boards.TXT = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.info, node.Attributes))
                    {
                        boards.Info = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.count, node.Attributes))
                    {
                        boards.Count = GetIntFromString(value);
                    }
                    
                    // The Boards object is attached to Config.Hardware before its children are
                    // read, and the inner loop adds through Config.Hardware.Boards, which is this
                    // same object. If several Platinen elements appear, each one replaces the
                    // previous list, so only the boards of the last one remain.
                    Config.Hardware.Boards = boards;

                    // Only direct children named TAGS.Platine become Board entries. The
                    // production, adjustment and calibration dates and the firmware and hardware
                    // attributes are kept as strings, with no date or number parsing.
                    foreach (XmlNode board in node.ChildNodes)
                    {
                        if (board.Name.Equals(TAGS.Platine))
                        {
                            Board b = new Board();

                            if (GetAttributValue(out value, ATTRIBUTES.id, board.Attributes))
                            {
                                b.ID = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.txt, board.Attributes))
                            {
                                b.TXT = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.processor, board.Attributes))
                            {
                                b.Processor = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.productiondate, board.Attributes))
                            {
                                b.ProductionDate = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.firmware, board.Attributes))
                            {
                                b.Firmware = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.hardware, board.Attributes))
                            {
                                b.Hardware = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.adjustmentdate, board.Attributes))
                            {
                                b.AdjustmentDate = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.calibdate, board.Attributes))
                            {
                                b.CalibdateDate = value;
                            }

                            if (GetAttributValue(out value, ATTRIBUTES.recalibdate, board.Attributes))
                            {
                                b.RecalibdateDate = value;
                            }

                            Config.Hardware.Boards.Add(b);
                        }
                    }
                }

                // Both ifs are tested for every child, and a later display element replaces an
                // earlier one. If no display element appears, Display holds whatever new
                // Hardware() left there.
                if (node.Name.Equals(TAGS.Display))
                {
                    Display display = new Display();

                    if (GetAttributValue(out value, ATTRIBUTES.manufacturer, node.Attributes))
                    {
                        display.Manufacturer = value;
                    }

                    // The attribute name constant is spelled heigth and is kept that way; it fills
                    // Display.Height.
                    if (GetAttributValue(out value, ATTRIBUTES.heigth, node.Attributes))
                    {
                        display.Height = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.width, node.Attributes))
                    {
                        display.Width = value;
                    }

                    Config.Hardware.Display = display;
                }
            }
        }

        /// <summary>
        /// Reads only the attributes of the system element itself into a new GMSystem; child nodes
        /// are not visited. Brightness and contrast go through GetIntFromString, while date,
        /// light-on and delay stay strings.
        /// </summary>
        protected virtual void ParseConfigSystem(XmlNode xmlNode)
        {
            string value = "";

            Config.System = new GMSystem();

            if (GetAttributValue(out value, ATTRIBUTES.date, xmlNode.Attributes))
            {
                Config.System.Date = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.brightness, xmlNode.Attributes))
            {
                Config.System.Brightness = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.contrast, xmlNode.Attributes))
            {
                Config.System.Contrast = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.lighton, xmlNode.Attributes))
            {
                Config.System.LightOn = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.delay, xmlNode.Attributes))
            {
                Config.System.Delay = value;
            }
        }

        /// <summary>
        /// Replaces Config.Regions. Count, size and version come from the regions element, and each
        /// direct child named TAGS.Region contributes a Region whose id, txt, start, level and size
        /// are kept as strings.
        /// </summary>
        protected virtual void ParseConfigRegions(XmlNode xmlNode)
        {
            string value = "";

            Config.Regions = new Regions();

            // Count is stored as read and is not compared with the number of Region children added
            // below.
            if (GetAttributValue(out value, ATTRIBUTES.count, xmlNode.Attributes))
            {
                Config.Regions.Count = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.size, xmlNode.Attributes))
            {
                Config.Regions.Size = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.version, xmlNode.Attributes))
            {
                Config.Regions.Version = value;
            }

            foreach (XmlNode node in xmlNode.ChildNodes)
            {              
                if (node.Name.Equals(TAGS.Region))
                {
                    Region region = new Region();

                    if (GetAttributValue(out value, ATTRIBUTES.id, node.Attributes))
                    {
                        region.ID = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.txt, node.Attributes))
                    {
                        region.TXT = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.start, node.Attributes))
                    {
                        region.Start = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.level, node.Attributes))
                    {
                        region.Level = value;
                    }

                    if (GetAttributValue(out value, ATTRIBUTES.size, node.Attributes))
                    {
                        region.Size = value;
                    }


                    // A region element is added even if it carries no attributes, keeping the
                    // document order of all matching children.
                    Config.Regions.Add(region);
                }
            }
        }

        /// <summary>
        /// Sets Metadata to a new, empty Metadata only when the element has children; nothing from
        /// those children is copied into it. When the element has no children, Metadata keeps
        /// whatever value it had before.
        /// </summary>
        protected virtual void ParseMetadata(XmlNode xmlNode)
        {
            if (xmlNode.HasChildNodes)
            {
                Metadata = new Metadata();
            }
        }

        /// <summary>
        /// Creates a fresh Prüfsequenzen container before anything else, so earlier sequences are
        /// discarded even when the element has no children. Each direct child named TAGS.Sequence
        /// is handed to ParsePrüfsequenz, which appends to this container, so the sequences end up
        /// in document order.
        /// </summary>
        protected virtual void ParsePrüfsequenzen(XmlNode xmlNode)
        {
            Prüfsequenzen = new Prüfsequenzen();

            if (xmlNode.HasChildNodes)
            {                
                foreach (XmlNode node in xmlNode.ChildNodes)
                {
                    if (node.Name.Equals(TAGS.Sequence))
                    {
                        ParsePrüfsequenz(node);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Prüfsequenz from a sequence element and appends it to
        /// Prüfsequenzen.PrüfsequenzenList. Prüfsequenzen must already exist when this runs, which
        /// ParsePrüfsequenzen ensures by creating it before the loop.
        /// </summary>
        protected virtual void ParsePrüfsequenz(XmlNode xmlNode)
        {
            Prüfsequenz pruefsquenz = new Prüfsequenz();
            string value = string.Empty;

            // databaseid is numeric and converted with GetIntFromString. The id attribute fills
            // Identnummer and txt fills Text, so the attribute names and property names differ
            // here.
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, xmlNode.Attributes))
            {
                pruefsquenz.DatabaseID = GetIntFromString(value);
            }

            if (GetAttributValue(out value, ATTRIBUTES.id, xmlNode.Attributes))
            {
                pruefsquenz.Identnummer = value;
            }

            if (GetAttributValue(out value, ATTRIBUTES.txt, xmlNode.Attributes))
            {
                pruefsquenz.Text = value;
            }

            // With a deviceid attribute, GetDeviceIDFromString converts the string. Without one,
            // the sequence takes this device's own DeviceID, so every parsed sequence carries a
            // device id either way.
            if (GetAttributValue(out value, ATTRIBUTES.deviceid, xmlNode.Attributes))
            {
                pruefsquenz.DeviceID = GetDeviceIDFromString(value);
            }
            else
            {
                pruefsquenz.DeviceID = DeviceID;
            }

            // Every child node, whatever its name, is passed to GetObjekt. Nodes for which it
            // returns null are skipped, and the rest become test steps through AddPrüfschritt in
            // document order.
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                Objekt obj = GetObjekt(node);

                if (obj != null)
                {
                    pruefsquenz.AddPrüfschritt(obj);
                }                
            }

            Prüfsequenzen.PrüfsequenzenList.Add(pruefsquenz);
        }
        #endregion

        #region Creator        
        /// <summary>
        /// Creates an attribute from XMLdoc, sets its text and appends it to the node. The node
        /// must belong to XMLdoc as well, because XmlAttributeCollection.Append throws
        /// ArgumentException for an attribute created by a different document. Attributes appear on
        /// the element in the order of the calls.
        /// </summary>
        protected virtual void AddAttribut(ref XmlNode xmlNode, string attribut, string value)
        {
            var tmp = XMLdoc.CreateAttribute(attribut);
            // Setting InnerText stores the plain value. Characters such as ampersand or quotes are
            // escaped when the document is written out, not here.
            tmp.InnerText = value;
            xmlNode.Attributes.Append(tmp);
        }

        /// <summary>
        /// Writes a Kunde as a TAGS.Kunde element with one attribute per field, in the order
        /// listed. The cast throws InvalidCastException when obj is not a Kunde, so the caller must
        /// choose the writer that matches the object's type.
        /// </summary>
        protected virtual XmlNode GetObjectNodeKunde(Objekt obj)
        {
            XmlNode xmlNode = null;

            xmlNode = XMLdoc.CreateElement(TAGS.Kunde);

            Kunde kunde = (Kunde)obj;

            // DatabaseID is converted with ToString. All other values are passed on as the
            // properties return them.
            AddAttribut(ref xmlNode, ATTRIBUTES.databaseid, kunde.DatabaseID.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.id, kunde.Identnummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.txt, kunde.Text);
            // Art is written as its integer value, not its name; for example, an Art whose
            // underlying value is 2 is written as type="2".
            AddAttribut(ref xmlNode, ATTRIBUTES.type, ((int)kunde.Art).ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.titel, kunde.Titel);
            AddAttribut(ref xmlNode, ATTRIBUTES.salutation, kunde.Anrede);
            AddAttribut(ref xmlNode, ATTRIBUTES.firstname, kunde.Vorname);
            AddAttribut(ref xmlNode, ATTRIBUTES.lastname, kunde.Nachname);
            AddAttribut(ref xmlNode, ATTRIBUTES.adress, kunde.Anschrift);
            AddAttribut(ref xmlNode, ATTRIBUTES.postcode, kunde.Postleitzahl);
            AddAttribut(ref xmlNode, ATTRIBUTES.location, kunde.Ort);
            AddAttribut(ref xmlNode, ATTRIBUTES.country, kunde.Land);
            AddAttribut(ref xmlNode, ATTRIBUTES.phone, kunde.Telefon);
            AddAttribut(ref xmlNode, ATTRIBUTES.handy, kunde.Mobile);
            AddAttribut(ref xmlNode, ATTRIBUTES.fax, kunde.Fax);
            AddAttribut(ref xmlNode, ATTRIBUTES.mail, kunde.EMail);
            AddAttribut(ref xmlNode, ATTRIBUTES.homepage, kunde.Homepage);
            AddAttribut(ref xmlNode, ATTRIBUTES.notice, kunde.Bemerkung);
            AddAttribut(ref xmlNode, ATTRIBUTES.costunit, kunde.Kostenstelle);
            AddAttribut(ref xmlNode, ATTRIBUTES.def01, kunde.Def01);
            AddAttribut(ref xmlNode, ATTRIBUTES.def02, kunde.Def02);
            AddAttribut(ref xmlNode, ATTRIBUTES.def03, kunde.Def03);
            AddAttribut(ref xmlNode, ATTRIBUTES.def04, kunde.Def04);
            AddAttribut(ref xmlNode, ATTRIBUTES.def05, kunde.Def05);
            AddAttribut(ref xmlNode, ATTRIBUTES.def06, kunde.Def06);

            return xmlNode;
        }

        /// <summary>
        /// Writes a Gebäude as a TAGS.Gebäude element in the same way. The cast throws
        /// InvalidCastException for any other object type.
        /// </summary>
        protected virtual XmlNode GetObjectNodeGebäude(Objekt obj)
        {
            XmlNode xmlNode = null;

            xmlNode = XMLdoc.CreateElement(TAGS.Gebäude);

            Gebäude gebäude = (Gebäude)obj;

            AddAttribut(ref xmlNode, ATTRIBUTES.databaseid, gebäude.DatabaseID.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.id, gebäude.Identnummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.txt, gebäude.Text);
            AddAttribut(ref xmlNode, ATTRIBUTES.adress, gebäude.Adresse);
            AddAttribut(ref xmlNode, ATTRIBUTES.postcode, gebäude.PLZ);
            AddAttribut(ref xmlNode, ATTRIBUTES.location, gebäude.Ort);
            AddAttribut(ref xmlNode, ATTRIBUTES.country, gebäude.Land);
            AddAttribut(ref xmlNode, ATTRIBUTES.mains, gebäude.NetzArt);
            AddAttribut(ref xmlNode, ATTRIBUTES.mainsvoltage, gebäude.NetzSpg);
            AddAttribut(ref xmlNode, ATTRIBUTES.mainsfrequency, gebäude.NetzFrequenz);
            AddAttribut(ref xmlNode, ATTRIBUTES.meternumber, gebäude.ZählerNummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.meterreading, gebäude.ZählerStand);
            AddAttribut(ref xmlNode, ATTRIBUTES.system, gebäude.Anlage);
            AddAttribut(ref xmlNode, ATTRIBUTES.electricalutility, gebäude.EVU);
            // UnterlagenÜbergeben is written through ToString, so the attribute holds that
            // method's text form of the value.
            AddAttribut(ref xmlNode, ATTRIBUTES.documents, gebäude.UnterlagenÜbergeben.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.notice, gebäude.Bemerkung);
            AddAttribut(ref xmlNode, ATTRIBUTES.def01, gebäude.Def01);
            AddAttribut(ref xmlNode, ATTRIBUTES.def02, gebäude.Def02);
            AddAttribut(ref xmlNode, ATTRIBUTES.def03, gebäude.Def03);
            AddAttribut(ref xmlNode, ATTRIBUTES.def04, gebäude.Def04);
            AddAttribut(ref xmlNode, ATTRIBUTES.def05, gebäude.Def05);
            AddAttribut(ref xmlNode, ATTRIBUTES.def06, gebäude.Def06);

            return xmlNode;
        }

        /// <summary>
        /// Writes a Verteiler as a TAGS.Verteiler element carrying only identity, text, remark and
        /// the six def fields. The cast throws InvalidCastException for any other type.
        /// </summary>
        protected virtual XmlNode GetObjectNodeVerteiler(Objekt obj)
        {
            XmlNode xmlNode = null;

            xmlNode = XMLdoc.CreateElement(TAGS.Verteiler);

            Verteiler verteiler = (Verteiler)obj;

            AddAttribut(ref xmlNode, ATTRIBUTES.databaseid, verteiler.DatabaseID.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.id, verteiler.Identnummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.txt, verteiler.Text);
            AddAttribut(ref xmlNode, ATTRIBUTES.notice, verteiler.Bemerkung);
            AddAttribut(ref xmlNode, ATTRIBUTES.def01, verteiler.Def01);
            AddAttribut(ref xmlNode, ATTRIBUTES.def02, verteiler.Def02);
            AddAttribut(ref xmlNode, ATTRIBUTES.def03, verteiler.Def03);
            AddAttribut(ref xmlNode, ATTRIBUTES.def04, verteiler.Def04);
            AddAttribut(ref xmlNode, ATTRIBUTES.def05, verteiler.Def05);
            AddAttribut(ref xmlNode, ATTRIBUTES.def06, verteiler.Def06);

            return xmlNode;
        }

        /// <summary>
        /// Writes an RCD as a TAGS.RCD element. The same type attribute name used for Kunde.Art
        /// holds RCDTyp here, written as the property returns it.
        /// </summary>
        protected virtual XmlNode GetObjectNodeRCD(Objekt obj)
        {
            XmlNode xmlNode = null;

            xmlNode = XMLdoc.CreateElement(TAGS.RCD);

            RCD rcd = (RCD)obj;

            AddAttribut(ref xmlNode, ATTRIBUTES.databaseid, rcd.DatabaseID.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.id, rcd.Identnummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.txt, rcd.Text);
            AddAttribut(ref xmlNode, ATTRIBUTES.i_n, rcd.IN);
            AddAttribut(ref xmlNode, ATTRIBUTES.i_d_n, rcd.IDN);
            AddAttribut(ref xmlNode, ATTRIBUTES.type, rcd.RCDTyp);
            AddAttribut(ref xmlNode, ATTRIBUTES.charakteristik, rcd.Charakteristik);
            AddAttribut(ref xmlNode, ATTRIBUTES.notice, rcd.Bemerkung);
            AddAttribut(ref xmlNode, ATTRIBUTES.def01, rcd.Def01);
            AddAttribut(ref xmlNode, ATTRIBUTES.def02, rcd.Def02);
            AddAttribut(ref xmlNode, ATTRIBUTES.def03, rcd.Def03);
            AddAttribut(ref xmlNode, ATTRIBUTES.def04, rcd.Def04);
            AddAttribut(ref xmlNode, ATTRIBUTES.def05, rcd.Def05);
            AddAttribut(ref xmlNode, ATTRIBUTES.def06, rcd.Def06);

            return xmlNode;
        }

        /// <summary>
        /// Writes a Stromkreis under the element name TAGS.STKR, so the tag name differs from the
        /// class name. The cast throws InvalidCastException for any other type.
        /// </summary>
        protected virtual XmlNode GetObjectNodeSTKR(Objekt obj)
        {
            XmlNode xmlNode = null;

            xmlNode = XMLdoc.CreateElement(TAGS.STKR);

            Stromkreis stkr = (Stromkreis)obj;

            AddAttribut(ref xmlNode, ATTRIBUTES.databaseid, stkr.DatabaseID.ToString());
            AddAttribut(ref xmlNode, ATTRIBUTES.id, stkr.Identnummer);
            AddAttribut(ref xmlNode, ATTRIBUTES.txt, stkr.Text);
            AddAttribut(ref xmlNode, ATTRIBUTES.leitungsart, stkr.Leitungsart);
            AddAttribut(ref xmlNode, ATTRIBUTES.aderanzahl, stkr.Aderanzahl);
            AddAttribut(ref xmlNode, ATTRIBUTES.leiterquerschnitt, stkr.Leiterquerschnitt);
            AddAttribut(ref xmlNode, ATTRIBUTES.charakteristik, stkr.Charakteristik);
            AddAttribut(ref xmlNode, ATTRIBUTES.i_n, stkr.IN);
            AddAttribut(ref xmlNode, ATTRIBUTES.notice, stkr.Bemerkung);
            AddAttribut(ref xmlNode, ATTRIBUTES.def01, stkr.Def01);
            AddAttribut(ref xmlNode, ATTRIBUTES.def02, stkr.Def02);
            AddAttribut(ref xmlNode, ATTRIBUTES.def03, stkr.Def03);
            AddAttribut(ref xmlNode, ATTRIBUTES.def04, stkr.Def04);
            AddAttribut(ref xmlNode, ATTRIBUTES.def05, stkr.Def05);
            AddAttribut(ref xmlNode, ATTRIBUTES.def06, stkr.Def06);

            return xmlNode;
        }

        /// <summary>
        /// Writes a SecutestS5Measurement as a TAGS.Messung element. Unlike the other writers, it
        /// emits no databaseid, id or txt attribute, and the time attribute is filled from Datum
        /// while passed is filled from Erfolgreich2.
        /// </summary>
        protected virtual XmlNode GetObjectNodeSecutestS5Measurement(Objekt obj)
        {
            XmlNode xmlNode = null;

            SecutestS5Measurement m = (SecutestS5Measurement)obj;

            // Header
            xmlNode = XMLdoc.CreateElement(TAGS.Messung);
            // Attributes            
            AddAttribut(ref xmlNode, ATTRIBUTES.authorisation, m.Authorisation);
            AddAttribut(ref xmlNode, ATTRIBUTES.bmu, m.Bmu);
            AddAttribut(ref xmlNode, ATTRIBUTES.time, m.Datum);
            AddAttribut(ref xmlNode, ATTRIBUTES.tester, m.Pruefer);
            AddAttribut(ref xmlNode, ATTRIBUTES.passed, m.Erfolgreich2);            
            AddAttribut(ref xmlNode, ATTRIBUTES.type, m.MeasurementType);            
            AddAttribut(ref xmlNode, ATTRIBUTES.sequence_mode, m.SequenceMode);
            AddAttribut(ref xmlNode, ATTRIBUTES.sequence_name, m.SequenceName);
            AddAttribut(ref xmlNode, ATTRIBUTES.sequence_name, m.SequenceName);
            AddAttribut(ref xmlNode, ATTRIBUTES.info, m.Info);
            // The testdeviceid attribute is written only when OnlySaveFile is true, so a
            // measurement element written otherwise carries no test device id.
            if (OnlySaveFile)
            {
                AddAttribut(ref xmlNode, ATTRIBUTES.testdeviceid, m.TestdeviceIdentID.ToString());
            }

            return xmlNode;
        }

        #endregion
    }
}
