/*
 * Converts the Secutest S5 XML exchange format to and from the program's object model: customers,
 * properties, buildings, floors, rooms, test objects, measurements and the steps, variables,
 * limits and values below them. Parse routes each top-level element by its upper-cased name to a
 * section parser. GenerateXMLFile builds a fresh XmlDocument, fills it through one section
 * generator and saves it to XMLFile. Each object kind has a GetObjectNode method that writes one
 * element and a GetObjekt method that reads those attributes back, plus a few extra for some
 * kinds. Each read also bumps that kind's static AnzahlObjekte counter. OnlySaveFile decides
 * whether extra attributes, the device sections, the config and the translation catalog are
 * written, and testdeviceid carries a device id from a parsed device list to the measurements
 * parsed after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;

using log4net;

using QuariRo.Extentions;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.XMLEngine.Properties;
using QuariRo.Contracts.Progress;
using CYTETIA.Core.MoFiles;
using CYTETIA.Core;
using Tuple = QuariRo.Dataobjects.Tuple;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Serializes and parses the Secutest S5 XML exchange format. Each object kind maps to one
    /// element, and generating a node writes the same attributes that parsing that kind reads back.
    /// </summary>
    public class XMLSecutestS5 : XMLDevice
    {
        /// <summary>
        /// When true, AddNode reorders each object's children by MappingByObjektType before
        /// appending them. When false, children keep the order of ObjektAL.
        /// </summary>
        public static Boolean SHOULD_SORT { get; set; }


        /// <summary>
        /// Shared by all instances. Catalog generation and ParseLanguages write caught exceptions
        /// to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XMLSecutestS5));

        /// <summary>
        /// Holds the id of a lone device from a TESTDEVICELIST. GetObjektMessung uses it as a
        /// fallback when a measurement carries no testdeviceid of its own. It stays -1 when no such
        /// id was found, and the "&gt; 0" check then skips the fallback.
        /// </summary>
        private int testdeviceid = -1;

        /// <summary>
        /// DeviceID must be SecutestS5 for Parse to handle LANGUAGES elements, because that branch
        /// checks it in addition to the tag name.
        /// </summary>
        public XMLSecutestS5()
        {
            // Record ID for this kind of device
            DeviceID = DeviceID.SecutestS5;
        }

        /// <summary>
        /// Works like the default constructor and also stores the given delegate in the inherited
        /// DelegateThreadFinished property before the device id is set.
        /// </summary>
        public XMLSecutestS5(DelegateThreadFinished delegateThreadFinished)
        {
            DelegateThreadFinished = delegateThreadFinished;
            // Record ID for this kind of device
            DeviceID = DeviceID.SecutestS5;
        }

        #region Parse
        /// <summary>
        /// The element name is upper-cased and then compared with Equals, which is ordinal. A TAGS
        /// constant therefore matches only if it equals the upper-case form of the element name. An
        /// element that matches no branch is ignored without any error or log entry. If the caller
        /// passes sections in document order, a device list that comes before the database sets
        /// testdeviceid in time for GetObjektMessung to use it.
        /// </summary>
        public override void Parse(XmlNode xmlNode)
        {
            // Einzelne Tags
            string tagName = xmlNode.Name.ToUpper();
            //Geraet
            if (tagName.Equals(TAGS.Testdevice))
            {
                // A standalone device element is parsed directly, and testdeviceid is left
                // unchanged in this case.
                ParseTestdevice(xmlNode);
            }
            else if (tagName.Equals(TAGS.TestdeviceList))
            {
                // Checks whether a standalone device element sits beside this list under the same
                // parent. The name compare ignores case.
                var isTestdeviceIncluded = false;
                // Scans every child of the list's parent, including the list itself, and stops at
                // the first device element found.
                foreach(XmlNode node in xmlNode.ParentNode.ChildNodes)
                {
                    if (String.Compare(node.Name, TAGS.Testdevice, true) == 0)
                    {
                        isTestdeviceIncluded = true;
                        break;
                    }
                }
                // A list with exactly one child stands in for the device element only when no
                // sibling device element exists. The list itself is parsed in either case below.
                if (!isTestdeviceIncluded&& xmlNode.ChildNodes.Count == 1)
                {
                    // Trace: a list with one entry and no sibling device element hands that entry
                    // to ParseTestdevice as if it were the standalone device. With two or more
                    // entries, or with a sibling device element, this step and the id capture
                    // below are skipped.
                    ParseTestdevice(xmlNode.ChildNodes[0]);
                    // Looks up the attribute by the literal name "id" with the
                    // XmlAttributeCollection indexer, which returns null when it is absent. When
                    // the id is absent, testdeviceid keeps its current value, which is -1 unless
                    // an earlier parse on this instance already set it.
                    if (xmlNode.ChildNodes[0].Attributes["id"] != null)
                    {
                        // If the id is not an integer, TryParse sets testdeviceid to 0. That also
                        // disables the fallback, because the fallback requires a value greater
                        // than 0.
                        Int32.TryParse(((XmlNode)xmlNode.ChildNodes[0].Attributes["id"]).Value, out testdeviceid);
                    }
                }
                ParseTestdeviceList(xmlNode);
            }
            //Database
            else if (tagName.Equals(TAGS.Database))
            {
                // ParseDatabase replaces the whole Database object, so a second database element
                // in one parse discards the contents read from the first.
                ParseDatabase(xmlNode);
            }
            //Auswahllisten
            else if (tagName.Equals(TAGS.Selectionlists))
            {
                ParseAuswahllisten(xmlNode);
            }
            //Prüfsequenzen
            else if (tagName.Equals(TAGS.Sequences))
            {
                ParsePrüfsequenzen(xmlNode);
            }
            //Metadata
            else if (tagName.Equals(TAGS.Metadata))
            {
                ParseMetadata(xmlNode);
            }
            //Configuration
            else if (tagName.Equals(TAGS.Config))
            {
                ParseConfig(xmlNode);
            }
            //Langauges
            else if (tagName.ToUpper().Equals(TAGS.LANGUAGES) && this.DeviceID.Equals(DeviceID.SecutestS5))
            {
                // tagName is already upper case, so the extra ToUpper here changes nothing. The
                // DeviceID condition holds for instances built by either constructor of this
                // class, unless DeviceID is changed later.
                ParseLanguages(xmlNode);
            }
        }
        #endregion
        #region Generate
        // **************************
        // 1. Headerknoten erstellen
        // **************************
        protected override XmlNode GetHeaderNode()
        {
            // Builds the root element. GenerateXMLAll appends every other section to it and only
            // then attaches it to the document, so DocumentElement is this header node when the
            // translation catalog is added.
            XmlNode nodeheader = XMLdoc.CreateElement(TAGS.Secutest_S5);

            AddAttribut(ref nodeheader, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref nodeheader, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref nodeheader, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref nodeheader, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref nodeheader, ATTRIBUTES.etcversion, Header.ETCVersion);

            return nodeheader;
        }

        // **************************
        // Kundeknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeKunde(Objekt obj)
        {
            // The node variable starts as null and is replaced straight away, so the method never
            // returns null.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Kunde);
            // The direct cast throws InvalidCastException for any object that is not a Kunde, so
            // this method must only be called for customer objects.
            Kunde kunde = (Kunde)obj;

            AddAttribut(ref node, ATTRIBUTES.city, kunde.Ort);
            AddAttribut(ref node, ATTRIBUTES.id, kunde.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.street, kunde.Anschrift);
            AddAttribut(ref node, ATTRIBUTES.txt, kunde.Text);
            AddAttribut(ref node, ATTRIBUTES.zip, kunde.Postleitzahl);
            // The contact and extra fields are written only for save files. A device transfer gets
            // only id, city, street, text and zip.
            if (OnlySaveFile)
            {
                // GetObjektKunde reads these nine attributes when they are present. A customer
                // that goes through a transfer file and back therefore returns with only id, city,
                // street, text and zip filled.
                AddAttribut(ref node, ATTRIBUTES.country, kunde.Land);
                AddAttribut(ref node, ATTRIBUTES.firstname, kunde.Vorname);
                AddAttribut(ref node, ATTRIBUTES.lastname, kunde.Nachname);
                AddAttribut(ref node, ATTRIBUTES.phone, kunde.Telefon);
                AddAttribut(ref node, ATTRIBUTES.fax, kunde.Fax);
                AddAttribut(ref node, ATTRIBUTES.handy, kunde.Mobile);
                AddAttribut(ref node, ATTRIBUTES.mail, kunde.EMail);
                AddAttribut(ref node, ATTRIBUTES.homepage, kunde.Homepage);
                AddAttribut(ref node, ATTRIBUTES.notice, kunde.Bemerkung);
            }
            return node;
        }

        // **************************
        // Gebäudeknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeGebäude(Objekt obj)
        {
            // Follows the same pattern as the customer node: a fixed element name, a cast that
            // throws on the wrong kind, and attributes in two tiers chosen by OnlySaveFile.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Gebäude);
            Gebäude gebäude = (Gebäude)obj;

            AddAttribut(ref node, ATTRIBUTES.city, gebäude.Ort);
            AddAttribut(ref node, ATTRIBUTES.id, gebäude.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.street, gebäude.Adresse);
            AddAttribut(ref node, ATTRIBUTES.txt, gebäude.Text);
            AddAttribut(ref node, ATTRIBUTES.zip, gebäude.PLZ);
            // Network, meter and utility fields are written only for save files.
            if (OnlySaveFile)
            {
                // These nine attributes are the ones GetObjektGebäude reads beyond the five basic
                // ones. A transfer file leaves those building fields at the Gebäude constructor's
                // defaults when it is read back.
                AddAttribut(ref node, ATTRIBUTES.country, gebäude.Land);
                AddAttribut(ref node, ATTRIBUTES.mains, gebäude.NetzArt);
                AddAttribut(ref node, ATTRIBUTES.mainsvoltage, gebäude.NetzSpg);
                AddAttribut(ref node, ATTRIBUTES.mainsfrequency, gebäude.NetzFrequenz);
                AddAttribut(ref node, ATTRIBUTES.meternumber, gebäude.ZählerNummer);
                AddAttribut(ref node, ATTRIBUTES.meterreading, gebäude.ZählerStand);
                AddAttribut(ref node, ATTRIBUTES.system, gebäude.Anlage);
                AddAttribut(ref node, ATTRIBUTES.electricalutility, gebäude.EVU);
                AddAttribut(ref node, ATTRIBUTES.notice, gebäude.Bemerkung);
            }
            return node;
        }

        // **************************
        // Gebäudeobjekt erstellen 
        // **************************
        protected override Objekt GetObjektGebäude(XmlNode tempNode)
        {
            // Every attribute is optional. The object starts from the Gebäude constructor and only
            // the attributes found overwrite its properties, so an element with no attributes
            // still yields a counted Gebäude.
            Objekt obj = null;
            string temp = String.Empty;
            Gebäude gebäude = new Gebäude();


            // GetAttributValue reports whether the attribute was found. temp is copied only when
            // it returns true, so the value from a previous attribute is never assigned by
            // mistake.
            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // IDNr.
            {
                gebäude.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Gebäude     (if)
            {
                gebäude.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.street, tempNode.Attributes)) // Adresse
            {
                // The street attribute fills Adresse on a building but Anschrift on a customer.
                // The attribute name is shared and the property differs per kind.
                gebäude.Adresse = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.zip, tempNode.Attributes)) // PLZ
            {
                gebäude.PLZ = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.city, tempNode.Attributes)) // Ort
            {
                gebäude.Ort = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.country, tempNode.Attributes)) // Land
            {
                gebäude.Land = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.mains, tempNode.Attributes)) // Netzart
            {
                gebäude.NetzArt = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.mainsvoltage, tempNode.Attributes)) // Netzspg
            {
                gebäude.NetzSpg = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.mainsfrequency, tempNode.Attributes)) // Netzfrequenz
            {
                gebäude.NetzFrequenz = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.meternumber, tempNode.Attributes)) // ZählerNummer
            {
                gebäude.ZählerNummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.meterreading, tempNode.Attributes)) // ZählerStand
            {
                gebäude.ZählerStand = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.system, tempNode.Attributes)) // Anlage
            {
                gebäude.Anlage = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.electricalutility, tempNode.Attributes)) // EVU
            {
                gebäude.EVU = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                gebäude.Bemerkung = temp;
            }
            obj = gebäude;
            // Each parsed object increments its kind's static counter. ParseDatabase resets the
            // counters before each parse.
            Gebäude.AnzahlObjekte += 1;
            return obj;
        }

        // ****************************
        // Kundenobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektKunde(XmlNode tempNode)
        {
            // Reads all fourteen customer attributes, whether or not the file was written in
            // save-file mode, so a save file round-trips every customer field.
            Objekt obj = null;
            string temp = String.Empty;
            Kunde kunde = new Kunde();

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                kunde.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                kunde.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.street, tempNode.Attributes)) // Anschrift
            {
                kunde.Anschrift = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.zip, tempNode.Attributes)) // Postleitzahl
            {
                kunde.Postleitzahl = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.city, tempNode.Attributes)) // Ort
            {
                kunde.Ort = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.country, tempNode.Attributes)) // Land
            {
                kunde.Land = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.firstname, tempNode.Attributes)) // Vorname
            {
                kunde.Vorname = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.lastname, tempNode.Attributes)) // Nachname
            {
                kunde.Nachname = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.phone, tempNode.Attributes)) // Telefon
            {
                kunde.Telefon = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.fax, tempNode.Attributes)) // Fax
            {
                kunde.Fax = temp;
            }
            // The mobile number travels under the handy attribute in both directions, matching
            // GetObjectNodeKunde.
            if (GetAttributValue(out temp, ATTRIBUTES.handy, tempNode.Attributes)) // Mobile
            {
                kunde.Mobile = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.mail, tempNode.Attributes)) // Email
            {
                kunde.EMail = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.homepage, tempNode.Attributes)) // Homepage
            {
                kunde.Homepage = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                kunde.Bemerkung = temp;
            }
            obj = kunde;
            // The counter is static, so it is shared by every instance of this class and by all
            // parses in the process.
            Kunde.AnzahlObjekte += 1;
            return obj;
        }

      
        // **************************
        // Ebeneknoten erstellen 
        // **************************

        protected override XmlNode GetObjectNodeEbene(Objekt obj)
        {
            // Only id and txt are written outside save files. The six further floor fields need
            // OnlySaveFile.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Ebene);
            Ebene ebene = (Ebene)obj;
            AddAttribut(ref node, ATTRIBUTES.id, ebene.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, ebene.Text);
            // GetObjektEbene reads all six of these attributes back. In a transfer file they are
            // absent, and the floor keeps the Ebene constructor's values for them.
            if (OnlySaveFile)
            {
                AddAttribut(ref node, ATTRIBUTES.adress, ebene.Address);
                AddAttribut(ref node, ATTRIBUTES.city, ebene.City);
                AddAttribut(ref node, ATTRIBUTES.zip, ebene.Zip);
                AddAttribut(ref node, ATTRIBUTES.country, ebene.Country);
                AddAttribut(ref node, ATTRIBUTES.area, ebene.Area);
                AddAttribut(ref node, ATTRIBUTES.notice, ebene.Bemerkung);
            }
            return node;

        }

        // ****************************
        // Ebeneobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektEbene(XmlNode tempNode)
        {
            // Reads databaseid, id, txt, adress, city, zip, country, area and notice. Each one
            // overwrites the default from new Ebene() only when it is present.
            Objekt obj = null;
            string temp = String.Empty;
            Ebene ebene = new Ebene();

            // databaseid is read but never written back by GetObjectNodeEbene.
            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // DatabaseID is the only floor field converted to a number, through
                // GetIntFromString. All other floor fields stay as the raw attribute text.
                ebene.DatabaseID = GetIntFromString(temp);
            }
            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                ebene.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                ebene.Text = temp;
            }
            // notice is read twice for a floor, and the second read sets the same value again.
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                ebene.Bemerkung = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.adress, tempNode.Attributes)) 
            {
                ebene.Address = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.city, tempNode.Attributes)) 
            {
                ebene.City = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.zip, tempNode.Attributes))
            {
                ebene.Zip = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.country, tempNode.Attributes))
            {
                ebene.Country = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.area, tempNode.Attributes)) 
            {
                ebene.Area = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                ebene.Bemerkung = temp;
            }
            obj = ebene;
            Ebene.AnzahlObjekte += 1;
            return obj;
        }
        // **************************
        // Raumknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeRaum(Objekt obj)
        {
            // Writes id and txt always, and twelve dimension, flooring and notice attributes only
            // when OnlySaveFile is set.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Raum);
            Raum raum = (Raum)obj;

            AddAttribut(ref node, ATTRIBUTES.id, raum.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, raum.Text);
            if (OnlySaveFile)
            {
                // Dimensions, areas and volumes are passed through as strings, so their units and
                // number format are whatever the Raum properties hold.
                AddAttribut(ref node, ATTRIBUTES.length, raum.Länge);
                AddAttribut(ref node, ATTRIBUTES.width, raum.Breite);
                AddAttribut(ref node, ATTRIBUTES.height, raum.Höhe);
                AddAttribut(ref node, ATTRIBUTES.areagross, raum.BodenflächeBrutto);
                AddAttribut(ref node, ATTRIBUTES.areanet, raum.BodenflächeNetto);
                AddAttribut(ref node, ATTRIBUTES.volumegross, raum.RauminhaltBrutto);
                AddAttribut(ref node, ATTRIBUTES.volumenet, raum.RauminhaltNetto);
                AddAttribut(ref node, ATTRIBUTES.flooringtype, raum.BodenbelagArt);
                AddAttribut(ref node, ATTRIBUTES.flooringmanufacturer, raum.BodenbelagHersteller);
                AddAttribut(ref node, ATTRIBUTES.flooringidentity, raum.BodenbelagKennung);
                AddAttribut(ref node, ATTRIBUTES.flooringcolor, raum.BodenbelagFarbe);
                AddAttribut(ref node, ATTRIBUTES.notice, raum.Bemerkung);
            }
            return node;
        }

        // ****************************
        // Raumobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektRaum(XmlNode tempNode)
        {
            // Mirrors GetObjectNodeRaum attribute for attribute, and also reads databaseid, which
            // the node writer does not emit.
            Objekt obj = null;
            string temp = String.Empty;
            Raum raum = new Raum();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // As with floors, only the database id is converted to an integer. The
                // measurements stay as text.
                raum.DatabaseID = GetIntFromString(temp);
            }
            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                raum.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                raum.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.length, tempNode.Attributes)) 
            {
                raum.Länge = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.width, tempNode.Attributes)) 
            {
                raum.Breite = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.height, tempNode.Attributes))
            {
                raum.Höhe = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.areagross, tempNode.Attributes)) 
            {
                raum.BodenflächeBrutto = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.areanet, tempNode.Attributes))
            {
                raum.BodenflächeNetto = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.volumegross, tempNode.Attributes))
            {
                raum.RauminhaltBrutto = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.volumenet, tempNode.Attributes)) 
            {
                raum.RauminhaltNetto = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.flooringtype, tempNode.Attributes)) 
            {
                raum.BodenbelagArt = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.flooringmanufacturer, tempNode.Attributes)) 
            {
                raum.BodenbelagHersteller = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.flooringidentity, tempNode.Attributes)) 
            {
                raum.BodenbelagKennung = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.flooringcolor, tempNode.Attributes)) 
            {
                raum.BodenbelagFarbe = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                raum.Bemerkung = temp;
            }
            obj = raum;
            Raum.AnzahlObjekte += 1;
            return obj;
        }

        // **************************
        // Liegenschaftknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeLiegenschaft(Objekt obj)
        {
            // Writes id and txt always. Address, zip, city, country, area and notice follow only
            // in save-file mode.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Liegenschaft);
            Liegenschaft liegenschaft = (Liegenschaft)obj;
            AddAttribut(ref node, ATTRIBUTES.id, liegenschaft.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, liegenschaft.Text);
            if (OnlySaveFile)
            {
                // The property's address goes under the adress attribute name, which
                // GetObjektLiegenschaft reads under the same name.
                AddAttribut(ref node, ATTRIBUTES.adress, liegenschaft.Adresse);
                AddAttribut(ref node, ATTRIBUTES.zip, liegenschaft.PLZ);
                AddAttribut(ref node, ATTRIBUTES.city, liegenschaft.Ort);
                AddAttribut(ref node, ATTRIBUTES.country, liegenschaft.Land);
                // Flaeche is written under the generic area attribute, the same name used for the
                // floor's Area.
                AddAttribut(ref node, ATTRIBUTES.area, liegenschaft.Flaeche);
                AddAttribut(ref node, ATTRIBUTES.notice, liegenschaft.Bemerkung);
            }
            return node;

        }

        // **************************
        // Prüfobjektknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodePruefobjekt(Objekt obj)
        {
            // Unlike customers, buildings, floors, rooms and properties, a test object has no
            // OnlySaveFile tier, so all eight attributes appear in transfer files too.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Pruefobjekt);
            Pruefobjekt prüfobjekt = (Pruefobjekt)obj;

            // The order of these calls sets the order of attributes in the output. Nothing in this
            // class reads attributes by position.
            AddAttribut(ref node, ATTRIBUTES.id, prüfobjekt.Identnummer);
            // The Bemerkung field is written under the info attribute, and GetObjektPruefobjekt
            // reads it back from info.
            AddAttribut(ref node, ATTRIBUTES.info, prüfobjekt.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.manufacturer, prüfobjekt.Hersteller);
            AddAttribut(ref node, ATTRIBUTES.serialno, prüfobjekt.SerialNo);
            AddAttribut(ref node, ATTRIBUTES.txt, prüfobjekt.Text);
            AddAttribut(ref node, ATTRIBUTES.type, prüfobjekt.Typ);
            AddAttribut(ref node, ATTRIBUTES.CostCenter, prüfobjekt.CostCenter);
            AddAttribut(ref node, ATTRIBUTES.Department, prüfobjekt.Department);

            return node;

        }

        // ****************************
        // Liegenschaftsobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektLiegenschaft(XmlNode tempNode)
        {
            // Reads the nine basic property attributes and then def01 to def06 into Def01 to
            // Def06, each only when present.
            Objekt obj = null;
            string temp = String.Empty;
            Liegenschaft liegenschaft = new Liegenschaft();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // GetIntFromString turns the databaseid text into the integer DatabaseID.
                liegenschaft.DatabaseID = GetIntFromString(temp);
            }
            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                liegenschaft.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                liegenschaft.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.adress, tempNode.Attributes)) 
            {
                liegenschaft.Adresse = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.zip, tempNode.Attributes)) 
            {
                liegenschaft.PLZ = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.city, tempNode.Attributes)) 
            {
                liegenschaft.Ort = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.country, tempNode.Attributes))
            {
                liegenschaft.Land = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.area, tempNode.Attributes))
            {
                liegenschaft.Flaeche = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes)) // Bemerkung
            {
                liegenschaft.Bemerkung = temp;
            }
            // The def01 to def06 attributes are read here but never written by
            // GetObjectNodeLiegenschaft, so they do not survive a round trip.
            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes)) // Def01
            {
                liegenschaft.Def01 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes)) // Def02
            {
                liegenschaft.Def02 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes)) // Def03
            {
                liegenschaft.Def03 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes)) // Def04
            {
                liegenschaft.Def04 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes)) // Def05
            {
                liegenschaft.Def05 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes)) // Def06
            {
                liegenschaft.Def06 = temp;
            }
            obj = liegenschaft;
            Liegenschaft.AnzahlObjekte += 1;
            return obj;
        }

        // ****************************
        // Prüfobjektobjekt erstellen 
        // ****************************
        public override Objekt GetObjektPruefobjekt(XmlNode tempNode)
        {
            // This reader is public while the other readers are protected, so code outside the
            // class hierarchy can turn a single test-object element into a Pruefobjekt. Each such
            // call still increments the static Pruefobjekt counter.
            Objekt obj = null;
            string temp = String.Empty;
            Pruefobjekt prüfobjekt = new Pruefobjekt();

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                prüfobjekt.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                prüfobjekt.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // Typ
            {
                prüfobjekt.Typ = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.manufacturer, tempNode.Attributes)) // Hersteller
            {
                prüfobjekt.Hersteller = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.serialno, tempNode.Attributes)) // SerialNo
            {
                prüfobjekt.SerialNo = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.info, tempNode.Attributes)) // Info
            {
                // The info attribute fills Bemerkung, the counterpart of the writer putting
                // Bemerkung under info.
                prüfobjekt.Bemerkung = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.CostCenter, tempNode.Attributes)) // CostCenter
            {
                prüfobjekt.CostCenter = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.Department, tempNode.Attributes)) // Department
            {
                prüfobjekt.Department = temp;
            }
            obj = prüfobjekt;
            Pruefobjekt.AnzahlObjekte += 1;
            return obj;
        }


        // **************************
        // Gruppeknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeGruppe(Objekt obj)
        {
            // A group carries only an identifier and a text in both file modes.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Gruppe);
            Gruppe gruppe = (Gruppe)obj;

            AddAttribut(ref node, ATTRIBUTES.id, gruppe.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, gruppe.Text);

            return node;

        }

        // ****************************
        // Gruppeobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektGruppe(XmlNode tempNode)
        {
            // An element without id or txt still gives a Gruppe with default fields, and it is
            // counted.
            Objekt obj = null;
            string temp = String.Empty;
            Gruppe gruppe = new Gruppe();

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes)) // Identnummer
            {
                gruppe.Identnummer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                gruppe.Text = temp;
            }
            obj = gruppe;
            Gruppe.AnzahlObjekte += 1;
            return obj;
        }

        // **************************
        // Messungknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeMessung(Objekt obj)
        {
            // Casts to SecutestS5Measurement, not to the base measurement type, so only
            // measurements created as the S5 variant can be written.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Messung);
            SecutestS5Measurement messung = (SecutestS5Measurement)obj;

            AddAttribut(ref node, ATTRIBUTES.authorisation, messung.Authorisation);
            AddAttribut(ref node, ATTRIBUTES.bmu, messung.Bmu);
            AddAttribut(ref node, ATTRIBUTES.type, messung.MeasurementType);
            // The pass result is taken from Erfolgreich2, and the timestamp below goes under time
            // from Datum. GetObjektMessung reads both back into the same properties.
            AddAttribut(ref node, ATTRIBUTES.passed, messung.Erfolgreich2);
            AddAttribut(ref node, ATTRIBUTES.sequence_name, messung.SequenceName);
            AddAttribut(ref node, ATTRIBUTES.sequence_mode, messung.SequenceMode);
            AddAttribut(ref node, ATTRIBUTES.tester, messung.Pruefer);
            AddAttribut(ref node, ATTRIBUTES.time, messung.Datum);
            AddAttribut(ref node, ATTRIBUTES.ulpe_ref, messung.UlpeRef);
            AddAttribut(ref node, ATTRIBUTES.info, messung.Info);
            // In a transfer file no testdeviceid is written. When that file is read back, a
            // measurement gets the id of the lone listed device, if there is one, through the
            // fallback in GetObjektMessung.
            if (OnlySaveFile)
            {
                // The device id reference is written only into save files.
                AddAttribut(ref node, ATTRIBUTES.testdeviceid, messung.TestdeviceIdentID.ToString());
            }
            return node;
        }

        // ****************************
        // Messungobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektMessung(XmlNode tempNode)
        {
            // Builds a SecutestS5Measurement from the element's attributes and then derives Text
            // and the device id from what was read.
            Objekt obj = null;
            string temp = String.Empty;
            SecutestS5Measurement messung = new SecutestS5Measurement();

            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // MeasurementType
            {
                messung.MeasurementType = temp;
            }
            // When both type and measurementType are present, the later measurementType overwrites
            // the value set from type.
            if (GetAttributValue(out temp, ATTRIBUTES.measurementType, tempNode.Attributes)) // MeasurementType
            {
                messung.MeasurementType = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.time, tempNode.Attributes)) // Datum
            {
                messung.Datum = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.tester, tempNode.Attributes)) // Pruefer
            {
                messung.Pruefer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.passed, tempNode.Attributes)) // Erfolgreich2
            {
                // passed is kept as text in Erfolgreich2, so no interpretation of pass or fail
                // happens here.
                messung.Erfolgreich2 = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.sequence_name, tempNode.Attributes)) // SequenceName
            {
                messung.SequenceName = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.ulpe_ref, tempNode.Attributes)) // UlpeRef
            {
                messung.UlpeRef = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.sequence_mode, tempNode.Attributes)) // SequenceMode
            {
                messung.SequenceMode = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.authorisation, tempNode.Attributes)) // Authorisation
            {
                messung.Authorisation = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.bmu, tempNode.Attributes)) // Bmu
            {
                messung.Bmu = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.info, tempNode.Attributes)) // Info
            {
                messung.Info = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.testdeviceid, tempNode.Attributes)) // TestdeviceIdentID
            {
                // Trace: testdeviceid="12" sets 12 and the fallback below is skipped. With the
                // attribute absent and a lone listed device whose id was 5, the check below
                // assigns 5.
                messung.TestdeviceIdentID = GetIntFromString(temp);
            }
            // Only a missing or zero device id is replaced. An explicit non-zero attribute always
            // wins over the id taken from the list.
            if (messung.TestdeviceIdentID == 0 && testdeviceid > 0)
            {
                messung.TestdeviceIdentID = testdeviceid;
            }

            // The measurement's display text is its sequence name, so a measurement without
            // sequence_name ends up with whatever SequenceName defaults to.
            messung.Text = messung.SequenceName;
            obj = messung;
            // The count goes to the base Messung counter, which ParseDatabase resets. There is no
            // separate counter for the S5 variant.
            Messung.AnzahlObjekte += 1;
            return obj;
        }
        #region SeqVar

        // **************************
        // SeqVarknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeSeqVar(Objekt obj)
        {
            // The variable's kind goes into the generic type attribute. GetObjektSeqVar reads type
            // back into SeqVarType.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.SeqVar);
            SeqVar seqvar = (SeqVar)obj;

            AddAttribut(ref node, ATTRIBUTES.name, seqvar.Name);
            AddAttribut(ref node, ATTRIBUTES.value, seqvar.Value);
            AddAttribut(ref node, ATTRIBUTES.value_str, seqvar.Value_str);
            AddAttribut(ref node, ATTRIBUTES.unit, seqvar.Unit);
            AddAttribut(ref node, ATTRIBUTES.si, seqvar.Si);
            AddAttribut(ref node, ATTRIBUTES.precision, seqvar.Precision);
            AddAttribut(ref node, ATTRIBUTES.type, seqvar.SeqVarType);

            return node;

        }

        // ****************************
        // SeqVarobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektSeqVar(XmlNode tempNode)
        {
            // Reads name, value, value_str, unit, si, precision and type, all as strings. Absent
            // attributes leave the SeqVar defaults.
            Objekt obj = null;
            string temp = String.Empty;
            SeqVar seqvar = new SeqVar();

            if (GetAttributValue(out temp, ATTRIBUTES.name, tempNode.Attributes)) // Name
            {
                seqvar.Name = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) // Value
            {
                seqvar.Value = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value_str, tempNode.Attributes)) // Value_str
            {
                seqvar.Value_str = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.unit, tempNode.Attributes)) // Einheit
            {
                seqvar.Unit = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.si, tempNode.Attributes)) // Si
            {
                seqvar.Si = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.precision, tempNode.Attributes)) // Genauigkeit
            {
                seqvar.Precision = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // Typ
            {
                seqvar.SeqVarType = temp;
            }
            obj = seqvar;
            SeqVar.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        #region Classification

        // **************************
        // Classificationknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeClassification(Objekt obj)
        {
            // Writes the four classification attributes in both file modes. toTranslate is passed
            // through unchanged as text.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Classification);
            Classification classification = (Classification)obj;

            AddAttribut(ref node, ATTRIBUTES.name, classification.Name);
            AddAttribut(ref node, ATTRIBUTES.type, classification.ClassificationType);
            AddAttribut(ref node, ATTRIBUTES.value, classification.Value);
            AddAttribut(ref node, ATTRIBUTES.toTranslate, classification.ToTranslate);
            
            return node;

        }

        // ****************************
        // Classificationobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektClassification(XmlNode tempNode)
        {
            // The attribute order in the element does not matter, because each attribute is looked
            // up by name.
            Objekt obj = null;
            string temp = String.Empty;
            Classification classification = new Classification();

            if (GetAttributValue(out temp, ATTRIBUTES.name, tempNode.Attributes)) // Name
            {
                classification.Name = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) // Value
            {
                classification.Value = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // Typ
            {
                classification.ClassificationType = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.toTranslate, tempNode.Attributes)) // ToTranslate
            {
                classification.ToTranslate = temp;
            }

            obj = classification;
            Classification.AnzahlObjekte += 1;
            return obj;
        }

        #endregion
        #region Measurementstep

        // **************************
        // Measurementstepknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeMeasurementStep(Objekt obj)
        {
            // The step's remark uses the comment attribute rather than notice, and the accessory
            // number uses equipmentNo. The reader below uses the same two names.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.MeasurementStep);
            MeasurementStep measurementstep = (MeasurementStep)obj;

            AddAttribut(ref node, ATTRIBUTES.comment, measurementstep.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.equipment, measurementstep.Zubehoer);
            AddAttribut(ref node, ATTRIBUTES.function, measurementstep.Funktion);
            AddAttribut(ref node, ATTRIBUTES.measurementType, measurementstep.MeasurementType);
            AddAttribut(ref node, ATTRIBUTES.equipmentNo, measurementstep.Nr);
            AddAttribut(ref node, ATTRIBUTES.passed, measurementstep.Erfolgreich);
            AddAttribut(ref node, ATTRIBUTES.stepType, measurementstep.StepType);
            AddAttribut(ref node, ATTRIBUTES.duration, measurementstep.Dauer);
            AddAttribut(ref node, ATTRIBUTES.txt, measurementstep.Text);

            return node;
        }

        // ****************************
        // Measurementstepobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektMeasurementStep(XmlNode tempNode)
        {
            // Reads the same nine attributes the writer emits, each only when present. The step
            // counter is bumped once per element.
            Objekt obj = null;
            string temp = String.Empty;
            MeasurementStep measurementstep = new MeasurementStep();

            if (GetAttributValue(out temp, ATTRIBUTES.passed, tempNode.Attributes)) // Erfolgreich
            {
                measurementstep.Erfolgreich = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.equipment, tempNode.Attributes)) // Zubehoer
            {
                measurementstep.Zubehoer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.function, tempNode.Attributes)) // Funktion
            {
                measurementstep.Funktion = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.equipmentNo, tempNode.Attributes)) // Nr
            {
                measurementstep.Nr = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.duration, tempNode.Attributes)) // Dauer
            {
                measurementstep.Dauer = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                measurementstep.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.comment, tempNode.Attributes)) // Bemerkung
            {
                measurementstep.Bemerkung = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.stepType, tempNode.Attributes)) // StepType
            {
                measurementstep.StepType = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.measurementType, tempNode.Attributes)) // MeasurementType
            {
                measurementstep.MeasurementType = temp;
            }
            
            obj = measurementstep;
            MeasurementStep.AnzahlObjekte += 1;
            return obj;
        }

        #endregion

        #region SightCheck

        // **************************
        // SightCheckknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeSightCheck(Objekt obj)
        {
            // A sight check is stored as a question and answer pair of strings.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.SightCheck);
            SightCheck sightcheck = (SightCheck)obj;

            AddAttribut(ref node, ATTRIBUTES.answer, sightcheck.Answer);
            AddAttribut(ref node, ATTRIBUTES.question, sightcheck.Question);

            return node;

        }

        // ****************************
        // SightCheckobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektSightCheck(XmlNode tempNode)
        {
            // Either attribute may be missing. The missing one keeps the SightCheck default.
            Objekt obj = null;
            string temp = String.Empty;
            SightCheck sightcheck = new SightCheck();

            if (GetAttributValue(out temp, ATTRIBUTES.question, tempNode.Attributes)) // Question
            {
                sightcheck.Question = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.answer, tempNode.Attributes)) // Answer
            {
                sightcheck.Answer = temp;
            }
            obj = sightcheck;
            SightCheck.AnzahlObjekte += 1;
            return obj;
        }

        #endregion

        #region SeqVarMess

        // **************************
        // SeqVarMessknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeSeqVarMess(Objekt obj)
        {
            // Writes the same seven attributes as a sequence variable. The two kinds differ only
            // in element name and in which type property feeds the type attribute.
            XmlNode node = null;

            // SeqVarMess is written with the SeqVarStep tag, not a tag of its own name.
            node = XMLdoc.CreateElement(TAGS.SeqVarStep);
            // The cast throws InvalidCastException if the object is not a SeqVarMess.
            SeqVarMess seqvar = (SeqVarMess)obj;

            AddAttribut(ref node, ATTRIBUTES.name, seqvar.Name);
            AddAttribut(ref node, ATTRIBUTES.value, seqvar.Value);
            AddAttribut(ref node, ATTRIBUTES.value_str, seqvar.Value_str);
            AddAttribut(ref node, ATTRIBUTES.unit, seqvar.Unit);
            AddAttribut(ref node, ATTRIBUTES.si, seqvar.Si);
            AddAttribut(ref node, ATTRIBUTES.precision, seqvar.Precision);
            AddAttribut(ref node, ATTRIBUTES.type, seqvar.SeqVarMessType);

            return node;
        }

        // ****************************
        // SeqVarMessobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektSeqVarMess(XmlNode tempNode)
        {
            // Fills a SeqVarMess from the same seven attributes that GetObjectNodeSeqVarMess
            // writes.
            Objekt obj = null;
            string temp = String.Empty;
            SeqVarMess seqvar = new SeqVarMess();

            if (GetAttributValue(out temp, ATTRIBUTES.name, tempNode.Attributes)) // Name
            {
                seqvar.Name = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) // Value
            {
                seqvar.Value = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value_str, tempNode.Attributes)) // Value_str
            {
                seqvar.Value_str = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.unit, tempNode.Attributes)) // Einheit
            {
                seqvar.Unit = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.si, tempNode.Attributes)) // Si
            {
                seqvar.Si = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.precision, tempNode.Attributes)) // Genauigkeit
            {
                seqvar.Precision = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // Typ
            {
                seqvar.SeqVarMessType = temp;
            }
            obj = seqvar;
            SeqVarMess.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        #region Limit
        // **************************
        // Limitknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeLimit(Objekt obj)
        {
            // The threshold goes into the generic value attribute and the limit's kind into type.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Limit);
            Limit limit = (Limit)obj;

            AddAttribut(ref node, ATTRIBUTES.condition, limit.Condition);
            // LimitValue is the property behind the value attribute. GetObjektLimit maps value
            // back to LimitValue.
            AddAttribut(ref node, ATTRIBUTES.value, limit.LimitValue);
            AddAttribut(ref node, ATTRIBUTES.range, limit.Range);
            AddAttribut(ref node, ATTRIBUTES.txt, limit.Text);
            AddAttribut(ref node, ATTRIBUTES.type, limit.LimitType);
            AddAttribut(ref node, ATTRIBUTES.si, limit.Si);
            AddAttribut(ref node, ATTRIBUTES.precision, limit.Precision);

            return node;
        }

        // ****************************
        // Limitobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektLimit(XmlNode tempNode)
        {
            // Reads the seven limit attributes as strings and bumps the Limit counter.
            Objekt obj = null;
            string temp = string.Empty;
            Limit limit = new Limit();
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                limit.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.condition, tempNode.Attributes)) // Condition
            {
                limit.Condition = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) // LimitValue
            {
                limit.LimitValue = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.range, tempNode.Attributes)) // Range
            {
                limit.Range = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // LimitType
            {
                limit.LimitType = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.si, tempNode.Attributes)) // Si
            {
                limit.Si = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.precision, tempNode.Attributes)) // Precision
            {
                limit.Precision = temp;
            }
            
            obj = limit;
            Limit.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        #region Param

        // **************************
        // Paramknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeParam(Objekt obj)
        {
            // Casts to SecutestS5Param, so only parameters created as the S5 variant can be
            // written here.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Param);
            SecutestS5Param param = (SecutestS5Param)obj;

            // Index is passed as text. Only Si needs a conversion on this type.
            AddAttribut(ref node, ATTRIBUTES.index, param.Index);
            AddAttribut(ref node, ATTRIBUTES.txt, param.Text);
            AddAttribut(ref node, ATTRIBUTES.type, param.ParamType);
            AddAttribut(ref node, ATTRIBUTES.unit, param.Unit);
            AddAttribut(ref node, ATTRIBUTES.value, param.Value);
            AddAttribut(ref node, ATTRIBUTES.value_str, param.Value_str);
            // Si is an integer on this type and is written with ToString(). GetObjektParam reads
            // it back with Int32.Parse.
            AddAttribut(ref node, ATTRIBUTES.si, param.Si.ToString());
            AddAttribut(ref node, ATTRIBUTES.precision, param.Precision);

            return node;
        }

        // ****************************
        // Paramobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektParam(XmlNode tempNode)
        {
            // Reads type, txt, value, value_str, unit, index, si and precision. Of these, only si
            // is converted to a number.
            Objekt obj = null;
            string temp = String.Empty;
            SecutestS5Param param = new SecutestS5Param();

            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes)) // Typ
            {
                param.ParamType = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes)) // Text
            {
                param.Text = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) // Wert
            {
                param.Value = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value_str, tempNode.Attributes)) // Wert
            {
                param.Value_str = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.unit, tempNode.Attributes)) // Einheit
            {
                param.Unit = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.index, tempNode.Attributes)) // Index
            {
                param.Index = temp;
            }
            // Int32.Parse uses the integer number style, so leading and trailing spaces and a
            // leading sign are accepted: " -3 " gives -3. A decimal such as "1.5" throws
            // FormatException, and a value beyond the Int32 range throws OverflowException, which
            // leaves this method without returning an object.
            if (GetAttributValue(out temp, ATTRIBUTES.si, tempNode.Attributes))
            {
                // Int32.Parse throws on a non-numeric si attribute. Every other numeric-looking
                // field here is kept as a string or goes through GetIntFromString.
                param.Si = Int32.Parse(temp);
            }
            if (GetAttributValue(out temp, ATTRIBUTES.precision, tempNode.Attributes))
            {
                param.Precision = temp;
            }
            obj = param;
            SecutestS5Param.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        #region Tuple

        // **************************
        // Tupleknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeTuple(Objekt obj)
        {
            // A tuple holds only a duration and a main value, and both are written in every file
            // mode.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Tuple);
            // Tuple refers to QuariRo.Dataobjects.Tuple through the alias in the using directives,
            // not to System.Tuple.
            Tuple tuple = (Tuple)obj;

            AddAttribut(ref node, ATTRIBUTES.duration, tuple.Duration);
            AddAttribut(ref node, ATTRIBUTES.main, tuple.Main);

            return node;
        }

        // ****************************
        // Tupleobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektTuple(XmlNode tempNode)
        {
            // Either attribute may be absent. The object is counted even when both are missing.
            Objekt obj = null;
            string temp = string.Empty;
            Tuple tuple = new Tuple();
            if (GetAttributValue(out temp, ATTRIBUTES.duration, tempNode.Attributes)) // Duration
            {
                tuple.Duration = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.main, tempNode.Attributes)) // MainTag
            {
                tuple.Main = temp;
            }
            obj = tuple;
            Tuple.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        #region MValue

        // **************************
        // MValueknoten erstellen 
        // **************************
        protected override XmlNode GetObjectNodeMValue(Objekt obj)
        {
            // Writes the ten measured-value attributes in both file modes. The pass flag comes
            // from Erfolgreich and goes under passed.
            XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.MValue);
            MValue mvalue = (MValue)obj;
            AddAttribut(ref node, ATTRIBUTES.bmu_applicable, mvalue.BmuApplicable);
            AddAttribut(ref node, ATTRIBUTES.name, mvalue.Name);
            AddAttribut(ref node, ATTRIBUTES.passed, mvalue.Erfolgreich);
            AddAttribut(ref node, ATTRIBUTES.unit, mvalue.Unit);
            AddAttribut(ref node, ATTRIBUTES.uref_applicable, mvalue.UrefApplicable);
            AddAttribut(ref node, ATTRIBUTES.value, mvalue.Value);
            AddAttribut(ref node, ATTRIBUTES.main, mvalue.Main);
            AddAttribut(ref node, ATTRIBUTES.si, mvalue.Si);
            AddAttribut(ref node, ATTRIBUTES.precision, mvalue.Precision);
            // rsign is passed through as text, like the other measured-value fields.
            AddAttribut(ref node, ATTRIBUTES.rsign, mvalue.Rsign);
            
            return node;
        }

        // ****************************
        // MValueobjekt erstellen 
        // ****************************
        protected override Objekt GetObjektMValue(XmlNode tempNode)
        {
            // Reads the ten attributes GetObjectNodeMValue writes. Name, value, unit and the other
            // fields remain strings, so no number parsing can fail here.
            Objekt obj = null;
            string temp = String.Empty;
            MValue mvalue = new MValue();

            if (GetAttributValue(out temp, ATTRIBUTES.name, tempNode.Attributes)) 
            {
                mvalue.Name = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.value, tempNode.Attributes)) 
            {
                mvalue.Value = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.unit, tempNode.Attributes)) 
            {
                mvalue.Unit = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.passed, tempNode.Attributes)) 
            {
                mvalue.Erfolgreich = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.bmu_applicable, tempNode.Attributes))
            {
                mvalue.BmuApplicable = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.uref_applicable, tempNode.Attributes)) // UrefApplicable
            {
                mvalue.UrefApplicable = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.main, tempNode.Attributes))
            {
                mvalue.Main = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.si, tempNode.Attributes))
            {
                mvalue.Si = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.precision, tempNode.Attributes)) 
            {
                mvalue.Precision = temp;
            }
            if (GetAttributValue(out temp, ATTRIBUTES.rsign, tempNode.Attributes)) 
            {
                mvalue.Rsign = temp;
            }
            obj = mvalue;
            MValue.AnzahlObjekte += 1;
            return obj;
        }
        #endregion

        // **************************
        // 3. Datenbankknoten erstellen 
        // **************************
        protected override XmlNode GetDatabaseNode()
        {
            // The database element carries only the version attribute. Everything else is child
            // elements built from the database's top-level objects.
            XmlNode nodedb = XMLdoc.CreateElement(TAGS.Database);
            AddAttribut(ref nodedb, ATTRIBUTES.version, Database.Version);
            XmlNode tempNode;
            // Only the direct entries of DatabaseAL are written here. Nesting comes from
            // GetObjectNode, and null nodes are skipped.
            foreach (Objekt obj in Database.DatabaseAL)
            {
                // GetObjectNode chooses the element for each object. A null result, for example
                // for a kind that has no node, is left out of the file.
                tempNode = GetObjectNode(obj);
                if (tempNode != null)
                {
                    nodedb.AppendChild(tempNode);
                }
            }
            return nodedb;
        }


        // **************************
        // Database Node einlesen 
        // **************************
        protected override void ParseDatabase(XmlNode xmlNode)
        {
            // Zuerst alle Zähler zurücksetzen
            Kunde.AnzahlObjekte = 0;
            // These counters are static and shared by every instance. This method sets to zero
            // only the kinds named in this list, and it does so before any object is read, so the
            // counts afterwards cover this one database element.
            Gebäude.AnzahlObjekte = 0;
            Verteiler.AnzahlObjekte = 0;
            RCD.AnzahlObjekte = 0;
            Stromkreis.AnzahlObjekte = 0;
            Messung.AnzahlObjekte = 0;
            Erder.AnzahlObjekte = 0;
            Betriebsmittel.AnzahlObjekte = 0;
            Maschine.AnzahlObjekte = 0;
            Anlage.AnzahlObjekte = 0;
            Gerät.AnzahlObjekte = 0;
            Definierbar.AnzahlObjekte = 0;
            Messpunkt.AnzahlObjekte = 0;
            Potenzial.AnzahlObjekte = 0;
            Standort.AnzahlObjekte = 0;
            ReportDevice.AnzahlObjekte = 0;

            // Wurzelobjekt erstellen
            Objekt wurzel = new Objekt("0", "Ausgangspunkt", ObjektTypes.Root);
            // Replaces any previous database, so parsing twice does not merge the contents.
            Database = new DatabaseDevice(wurzel);

            // The version attribute is optional. Without it, Database.Version keeps whatever the
            // new DatabaseDevice starts with.
            string temp = String.Empty;
            if (GetAttributValue(out temp, ATTRIBUTES.version, xmlNode.Attributes))
            {
                Database.Version = temp;
            }

            // Datenobjekte anhängen
            Objekt tempObj;
            // Child nodes that GetObjekt turns into null are dropped silently.
            foreach (XmlNode tempNode in xmlNode.ChildNodes)
            {
                // Children are handled in document order, so the database receives its top-level
                // objects in the order they appear in the file.
                tempObj = GetObjekt(tempNode);
                if (tempObj != null)
                {
                    // Add is called on the database built a few lines above. The shown code does
                    // not make this method merge with any earlier content.
                    Database.Add(tempObj);
                }
            }

        }
        #region Fileparser
        // Generate Datei specific containers like Database, Metadaten, Config, Sequences, SelectionsList
        public override void GenerateXMLFile(object XMLFileID, IProgress<IProgressInfo> progress, bool suppressMessageBox = false)
        {
            // The identifier arrives as object and is unboxed to the enum. This cast sits outside
            // the try, so a value of another type escapes to the caller instead of setting Error.
            var xmlFileID = (QuariRo.Contracts.Enums.XMLFileID)XMLFileID;
            // A new document for every call keeps nodes from an earlier generation out of this
            // file. The XML declaration goes first, and the chosen generator appends the root
            // after it.
            XMLdoc = new XmlDocument();
            // The declaration is marked standalone="yes" and uses XMLEncoding.
            XMLdoc.InsertBefore(XMLdoc.CreateXmlDeclaration("1.0", XMLEncoding, "yes"), XMLdoc.DocumentElement);
            
                // All generation and the save run inside one try, so any exception from a
                // generator, from loading the cached catalog or from writing the file ends up in
                // the handler below.
                try
                {
                    // If the value matches none of the six cases, nothing is appended and Save is
                    // still called on a document that holds only the declaration.
                    switch (xmlFileID)
                    {
                        case QuariRo.Contracts.Enums.XMLFileID.Database:
                            GenerateXMLDatabase();
                            break;
                        case QuariRo.Contracts.Enums.XMLFileID.Metadaten:
                            GenerateXMLMetadaten();
                            break;
                        case QuariRo.Contracts.Enums.XMLFileID.Config:
                            GenerateXMLConfig();
                            break;
                        case QuariRo.Contracts.Enums.XMLFileID.Auswahllisten:
                            GenerateXMLAuswahllisten();
                            break;
                        case QuariRo.Contracts.Enums.XMLFileID.Prüfsequenzen:
                            // Test sequences are generated with the argument false.
                            GenerateXMLPrüfsequenzen(false);
                            break;
                        case QuariRo.Contracts.Enums.XMLFileID.All:
                            // Only the complete export receives the progress reporter. The
                            // single-section cases report no progress.
                            GenerateXMLAll(progress);
                            break;
                    }
                    // XmlDocument.Save(string) creates the file or overwrites an existing one at
                    // XMLFile. It is reached only when the selected generator finished without
                    // throwing.
                    XMLdoc.Save(XMLFile);
                }
                catch (Exception ex)
                {
                    // This method only ever sets Error to true and does not clear it after a
                    // successful run, so callers see a flag set by any earlier failure.
                    this.Error=true;
                    this.ErrorMessage= Convert.ToString(ex.Message);
                    if (!suppressMessageBox)
                    {
                        // MessageBox.Show is modal and blocks until the user closes it. Pass
                        // suppressMessageBox for unattended runs; the message is then only in
                        // ErrorMessage.
                        MessageBox.Show(this.ErrorMessage);
                    }
                }
        }

        #region Parse/Generate (Fileparser)

        /// <summary>
        /// Generate XML Header and append all Childs (Testdevices, Config, Database, Languages). 
        /// </summary>
        protected override void GenerateXMLAll(IProgress<IProgressInfo> progress)
        {
            //setting the ProgressbarCounter
            int maxCount = OnlySaveFile?2:3;
            // Each report passes the current count and then increments it. In transfer mode there
            // are three reports, carrying 1, 2 and 3 against a maximum of 3.
            int count = 1;
                    
            //Progressbar - save data
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxCount, count++, Resources.SAVING_DATA));
            }
            // The header becomes the root element, and every section below is appended to it in
            // the order written here.
            XmlNode parentNode = GetHeaderNode();
            // The device list, the device and the config are written only for a save file. A
            // device transfer carries only the header and the database.
            if (OnlySaveFile)
            {
                // The device list is written before the database, so when the file is read in
                // document order, testdeviceid is set before any measurement is parsed.
                parentNode.AppendChild(GetTestdeviceListNode());
                //Progressbar - save data
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(maxCount, count++, Resources.SAVING_DATA));
                }
                // A save file carries a standalone device element next to the list. Re-reading it
                // therefore finds that sibling in Parse and skips the single-entry shortcut.
                parentNode.AppendChild(GetTestdeviceNode());
                //Progressbar - save data
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(maxCount, count++, Resources.SAVING_DATA));
                }
                parentNode.AppendChild(GetConfigNode());
            }
            //Progressbar - save data
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxCount, count++, Resources.SAVING_DATA));
            }
            // The database is the last section in both file modes, so it follows the config in
            // save files.
            parentNode.AppendChild(GetDatabaseNode());
            //Progressbar - save data
            if (progress != null)
            {
                progress.Report(new ProgressInfo(maxCount, count++, Resources.SAVING_DATA));
            }
            // The root is attached only after all sections are built. The catalog code below needs
            // DocumentElement, which is null until this append.
            XMLdoc.AppendChild(parentNode);
            // A save file embeds the translation catalog after the database. A cached copy in the
            // temp folder is preferred; otherwise the catalog is built from MoFilesSingleton.
            if (OnlySaveFile)
            {
                // The file name is fixed and Path.GetTempPath ends with a separator, so this is a
                // file directly in the user's temp folder.
                string fn = String.Format("{0}secutestMoFile.xml", Path.GetTempPath());
                // The cached catalog in the temp folder takes precedence. When it exists, the
                // singleton is neither read nor rebuilt here.
                if (File.Exists(fn))
                {
                    //Load xml file 
                    XmlDocument loadDoc = new XmlDocument();
                    // Load throws on a missing or malformed file. This branch has no catch of its
                    // own, so the exception reaches GenerateXMLFile, which sets Error and skips
                    // the save.
                    loadDoc.Load(fn);
                    //Imports the contents of the specified node from the other document to the current document.
                    XmlNode nodeToImport = XMLdoc.ImportNode(loadDoc.DocumentElement, true);
                    //Add new node to the document.root node
                    XMLdoc.DocumentElement.AppendChild(nodeToImport);
                }
                else
                { 
                    // Errors while building the catalog are logged and flagged but not rethrown.
                    // GenerateXMLFile then still saves the file, without a LANGUAGE element if the
                    // failure came before it was appended.
                    try
                    {
                        MoFilesSingleton instance = MoFilesSingleton.Instance;
                        // With no singleton or no catalog list, nothing is appended, and this is
                        // not treated as an error.
                        if(instance != null && instance.MoFileList !=null)
                        {
                            // The element is created with an empty prefix and no namespace, under
                            // the fixed name LANGUAGE.
                            XmlNode languageNode = XMLdoc.CreateNode(XmlNodeType.Element, "", "LANGUAGE", "");
                            // The xsd and xsi prefix declarations are set as ordinary attributes,
                            // using the standard W3C schema namespace URIs.
                            XmlAttribute tempAttribute = XMLdoc.CreateAttribute("xmlns:xsd");
                            tempAttribute.Value = "http://www.w3.org/2001/XMLSchema";
                            languageNode.Attributes.Append(tempAttribute);
                            tempAttribute = XMLdoc.CreateAttribute("xmlns:xsi");
                            tempAttribute.Value = "http://www.w3.org/2001/XMLSchema-instance";
                            languageNode.Attributes.Append(tempAttribute);
                            // The whole catalog is serialized to a string and parsed into a
                            // separate document, so that its nodes can be imported into XMLdoc one
                            // by one.
                            string xmlString = instance.ToXml(Encoding.UTF8);
                            XmlDocument tempDocument = new XmlDocument();
                            // LoadXml throws on a malformed string, and that exception is handled
                            // by the catch below.
                            tempDocument.LoadXml(xmlString);
                            // Children are imported only when the serialized catalog has at least
                            // one entry whose own children are non-empty. Otherwise an empty
                            // LANGUAGE element is still appended.
                            if (tempDocument.DocumentElement != null &&
                                tempDocument.DocumentElement.ChildNodes != null &&
                                tempDocument.DocumentElement.ChildNodes.Count > 0 &&
                                tempDocument.DocumentElement.ChildNodes[0].ChildNodes != null &&
                                tempDocument.DocumentElement.ChildNodes[0].ChildNodes.Count > 0)
                            {
                                // Only the children of the serialized root are copied, so LANGUAGE
                                // takes the place of that root element. ImportNode with deep set
                                // to true copies each subtree into XMLdoc.
                                foreach (XmlNode item in tempDocument.DocumentElement.ChildNodes)
                                {
                                    languageNode.AppendChild(XMLdoc.ImportNode(item, true));
                                }
                            }
                            // The LANGUAGE element is appended even when nothing was imported into
                            // it.
                            XMLdoc.DocumentElement.AppendChild(languageNode);
                            // Build runs only in this branch, after the catalog has been copied.
                            // The cached-file branch does not call it.
                            instance.Build();
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        this.Error = true;
                        ErrorMessage = ex.Message;
                    }
                }
            }
        }
        /// <summary>
        /// Merges a catalog from the file into the singleton. An existing entry with the same
        /// Culture is replaced by the incoming one, and the others are kept.
        /// </summary>
        protected override void ParseLanguages(XmlNode xmlNode)
        {
            // Any failure, from deserialization through Build, goes to the catch below.
            try
            {
                // The whole element, including its own tag, is deserialized through the
                // XmlDeserialize extension into a MoFileList.
                MoFileList moFileList = xmlNode.OuterXml.XmlDeserialize<MoFileList>();
                MoFilesSingleton instance = MoFilesSingleton.Instance;
                // Holds existing catalog entries whose Culture also occurs among the incoming
                // entries. Trace: existing de and en, incoming en and fr: en is collected, and
                // after the merge the list holds de, the new en and fr.
                List<MoFile> removeLanguage = new List<MoFile>();
                // With no singleton or no existing list, the matching step is skipped and the
                // incoming entries are added unchanged.
                if (instance != null &&
                    instance.MoFileList != null)
                {
                    foreach (MoFile mofile in instance.MoFileList)
                    {
                        foreach (MoFile newMofile in moFileList)
                        {
                            // Culture is compared with Equals, so the match follows that type's
                            // equality rules exactly.
                            if (mofile.Culture.Equals(newMofile.Culture))
                            {
                                // Removals are collected first and applied after the loop, because
                                // removing during the enumeration of MoFileList would invalidate
                                // it.
                                removeLanguage.Add(mofile);
                            }
                        }
                    }
                }
                // Skips the removal pass when no culture overlapped.
                if(removeLanguage.Count > 0)
                {
                    foreach(MoFile mofile in removeLanguage)
                    {
                        // Each collected entry is removed once per occurrence in removeLanguage.
                        // An entry listed twice, because two incoming entries share its culture,
                        // is removed on the first pass only.
                        instance.MoFileList.Remove(mofile);
                    }
                }
                // If the singleton's list was null, nothing was removed above and a new list is
                // created here before the incoming entries are added.
                if(instance.MoFileList == null)
                {
                    instance.MoFileList = new MoFileList();
                }
                // Incoming entries are appended at the end in their file order, so replaced
                // cultures move after the kept ones.
                instance.MoFileList.AddRange(moFileList);
                // The singleton is rebuilt after the merge, so it reflects the combined list.
                instance.Build();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Unlike catalog generation, a parse failure is logged and then rethrown to the
                // caller.
                throw;
            }
        } 

        // Append the child objects' nodes, sorted by object kind if requested
        protected override void AddNode(XmlNode tempNode, Objekt obj)
        {
            // A null parent node makes this method do nothing, and the children are not visited.
            if (tempNode != null)
            {
                // Collects the children's nodes in ObjektAL order before any is appended, so that
                // sorting, when enabled, can see all of them.
                List<XmlNode> childNodes = new List<XmlNode>();
                XmlNode childNode;
                // Nodes are built for all children first so that they can be sorted together
                // before any of them is appended.
                foreach (Objekt child in obj.ObjektAL)
                {
                    // Children for which GetObjectNode returns null are left out. Their position
                    // does not show in the output.
                    childNode = GetObjectNode(child);
                    if (childNode != null)
                    {
                        childNodes.Add(childNode);
                    }
                }
                // A parent with no children, or none that produce a node, stays without child
                // elements.
                if (childNodes.Count > 0)
                {
                    // SHOULD_SORT is static, so turning it on affects every instance and every
                    // later AddNode call. As an auto-property of type Boolean it starts as false.
                    if (SHOULD_SORT)
                    {
                        // List.Sort is not stable, so children of the same kind can change their
                        // relative order when sorting is on.
                        childNodes.Sort(new XmlNodeComparer());
                    }
                    // Nodes are appended in list order, after sorting if it was done. Trace with
                    // sorting on: a measurement (6), a room (4) and a group (7) come out as room,
                    // measurement, group.
                    childNodes.ForEach(node => tempNode.AppendChild(node));
                }
            }
        }

        /// <summary>
        /// Orders nodes by element name using MappingByObjektType. Names it does not know map to
        /// 999 and sort last.
        /// </summary>
        private class XmlNodeComparer : IComparer<XmlNode>
        {
            /// <summary>
            /// Ranks both element names and compares the ranks as integers. Two names with the same
            /// rank compare as 0.
            /// </summary>
            public int Compare(XmlNode x, XmlNode y)
            {
                // gets the node name..
                string xName = x.Name;
                string yName = y.Name;
                // The nested class may call the containing class's private static method, as C#
                // allows nested types to reach private members of their outer type.
                var xObject = MappingByObjektType(xName);
                var yObject = MappingByObjektType(yName);
                // Trace: x is a measurement (6) and y is a room (4), so 6.CompareTo(4) is positive
                // and the room sorts first.
                return xObject.CompareTo(yObject);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Gives the rank of each element kind: customer 0, property 1, building 2, floor 3, room
        /// 4, test object 5, and so on up to limit 16. Any other name returns 999. The comparison
        /// is ordinal and case-sensitive.
        /// </summary>
        private static int MappingByObjektType(string x)
        {
            //Kunde = 0,
            if (TAGS.Kunde.Equals(x))
            {
                // The tags are checked in rank order and the first match returns at once. Lower
                // numbers sort earlier.
                return 0;
            }
            //Liegenschaft = 1,
            if (TAGS.Liegenschaft.Equals(x))
            {
                return 1;
            }
            //Gebaeude = 2,
            if (TAGS.Gebäude.Equals(x))
            {
                return 2;
            }
            //Ebene = 3,
            if (TAGS.Ebene.Equals(x))
            {
                return 3;
            }
            //Raum = 4,
            if (TAGS.Raum.Equals(x))
            {
                return 4;
            }
            //PRUEFOBJEKT = 5,
            if (TAGS.Pruefobjekt.Equals(x))
            {
                // Test objects rank after the location kinds (0 to 4) and before measurements, so
                // under sorting a room's test objects follow any subrooms or sub-locations it
                // holds.
                return 5;
            }
            //Messung = 6,
            if (TAGS.Messung.Equals(x))
            {
                return 6;
            }
            //Gruppe = 7,
            if (TAGS.Gruppe.Equals(x))
            {
                return 7;
            }
            //SeqVar = 8
            if (TAGS.SeqVar.Equals(x))
            {
                return 8;
            }
            //Classification = 9
            if (TAGS.Classification.Equals(x))
            {
                return 9;
            }
            //MeasurementStep = 10
            if (TAGS.MeasurementStep.Equals(x))
            {
                return 10;
            }
            //SightCheck = 11
            if (TAGS.SightCheck.Equals(x))
            {
                return 11;
            }
            //SeqVarMess = 12
            if (TAGS.SeqVarStep.Equals(x))
            {
                // The SeqVarMess object is written under the SeqVarStep tag, so its rank is keyed
                // on that tag.
                return 12;
            }
            //Param = 13
            if (TAGS.Param.Equals(x))
            {
                return 13;
            }
            //Tuple = 14
            if (TAGS.Tuple.Equals(x))
            {
                return 14;
            }
            //MValue = 15
            if (TAGS.MValue.Equals(x))
            {
                return 15;
            }
            //Limit = 16
            if (TAGS.Limit.Equals(x))
            {
                return 16;
            }
            // Any name not listed above maps to 999, including tags from outside the object
            // hierarchy. All such nodes rank equal, so their order among themselves after sorting
            // is not fixed.
            return 999;
        }
    #endregion

	}
}
