/*
 * Turns data objects into XML elements for export. Each method casts the incoming Objekt to one
 * concrete type and creates an element named from TAGS through the shared XMLdoc. It fills the
 * element's attributes one at a time through AddAttribut and returns it without attaching it
 * anywhere, so the caller has to place it in the tree. The measurement method is the only one that
 * also builds child elements, one for each parameter, measured value and verification. All the
 * methods are protected and virtual, so a derived device can replace the layout of any single
 * object type without touching the others.
 */
using System.Xml;
using System.Windows.Forms;

using QuariRo.Dataobjects;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Abstract class to import or export tables
    /// </summary>
    public abstract partial class XMLDevice : IXMLDevice
    {
        /// <summary>
        /// Returns a XmlNode formed by object measurement with passed data model.
        /// </summary>
        /// <param name="obj">The measurement.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeMessung(Objekt obj)
        {

            // Builds the measurement element: first the flat attributes of the measurement itself,
            // then three groups of child elements in a fixed order (parameters, measured values,
            // verifications). Each group keeps the order of its source list. A reader of the
            // output can therefore expect all Parameter children before any Messwert child, and
            // all Messwert children before any Verification child.
            System.Xml.XmlNode node = null;
            // The cast throws if obj is any other Objekt subtype, so the caller must pick this
            // method to match the object's runtime type. A null obj fails as soon as the first
            // property is read.
            Messung messung = (Messung)obj;

            // The element is created by the shared XMLdoc and belongs to that document, but it has
            // no parent yet. Appending it elsewhere in the same document needs no import step.
            node = XMLdoc.CreateElement(TAGS.Messung);

            AddAttribut(ref node, ATTRIBUTES.databaseid, messung.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, messung.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, messung.Text);
            AddAttribut(ref node, ATTRIBUTES.type, messung.Messart);
            // The date attribute is whatever Datum's own ToString produces, so its exact text form
            // is set by that type and not by any format chosen here.
            AddAttribut(ref node, ATTRIBUTES.testdate, messung.Datum.ToString());
            // Only a tester that is exactly the empty string leaves the attribute out. Any other
            // value goes to AddAttribut, including null, because null is not equal to
            // string.Empty.
            if (messung.Prüfer != string.Empty)
            {
                AddAttribut(ref node, ATTRIBUTES.tester, messung.Prüfer);
            }
            AddAttribut(ref node, ATTRIBUTES.completed, messung.Komplett.ToString());
            AddAttribut(ref node, ATTRIBUTES.passed, messung.Erfolgreich.ToString());
            // Written with ToString, so the text depends on the property's type and not on any
            // formatting chosen here.
            AddAttribut(ref node, ATTRIBUTES.testdeviceid, messung.TestdeviceIdentID.ToString());

            // The same MessartID is written twice: measureno holds it cast to int, while measureid
            // holds its own ToString text. For an enum these differ, for example a number versus a
            // member name.
            AddAttribut(ref node, ATTRIBUTES.measureno, ((int)messung.MessartID).ToString());
            AddAttribut(ref node, ATTRIBUTES.measureid, (messung.MessartID).ToString());

            // Parameterlist
            if (messung.ParameterList.Count > 0)
            {
                // The Count guard only skips an empty list, which the foreach would skip anyway.
                // Reading Count still requires ParameterList to be non-null.
                foreach (Parameter parameter in messung.ParameterList)
                {
                    // A fresh element is created for every parameter, so no element is shared
                    // between two children.
                    System.Xml.XmlNode currentXMLNode = XMLdoc.CreateElement(TAGS.Parameter);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.value, parameter.Value);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.selectionlist, parameter.Selectionlist);
                    // Same pattern as measureno/measureid: selectionlistno gets the int cast of
                    // SelectionlistTypeID and selectionlistID its ToString text.
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.selectionlistno, ((int)parameter.SelectionlistTypeID).ToString());
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.selectionlistID, (parameter.SelectionlistTypeID).ToString());

                    // Appending inside the loop keeps the children in list order under the
                    // measurement element.
                    node.AppendChild(currentXMLNode);
                }
            }

            // Messwertlist
            if (messung.MesswerteList.Count > 0)
            {
                // One Messwert element is built for each measured value. Each carries its
                // variable, value, unit, both limits, both tolerances and the set point, all
                // passed through as stored.
                foreach (Messwert messwert in messung.MesswerteList)
                {
                    System.Xml.XmlNode currentXMLNode = XMLdoc.CreateElement(TAGS.Messwert);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.variable, messwert.Variable);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.value, messwert.Value);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.unit, messwert.Unit);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.lowerlimit, messwert.Lowerlimit);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.upperlimit, messwert.Upperlimit);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.lowertolerance, messwert.LowerToleranz);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.uppertolerance, messwert.UpperToleranz);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.setpoint, messwert.Sollwert);
                    // Each measured value carries its own passed flag, written independently of
                    // the measurement-level passed attribute above.
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.passed, messwert.Erfolgreich.ToString());
                    // resultno holds VariableID cast to int and resultid its ToString text,
                    // mirroring the measureno/measureid pair on the parent.
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.resultno, ((int)messwert.VariableID).ToString());
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.resultid, (messwert.VariableID).ToString());

                    node.AppendChild(currentXMLNode);
                }
            }

            // Verificationlist
            if (messung.VerificationList.Count > 0)
            {
                // Verification children carry only variable, value, set point and passed. They
                // reuse the attribute names of the measured values, so the element name is what
                // tells the two apart.
                foreach (Verification verification in messung.VerificationList)
                {
                    System.Xml.XmlNode currentXMLNode = XMLdoc.CreateElement(TAGS.Verification);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.variable, verification.Variable);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.value, verification.Value);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.setpoint, verification.Sollwert);
                    AddAttribut(ref currentXMLNode, ATTRIBUTES.passed, verification.Erfolgreich.ToString());

                    node.AppendChild(currentXMLNode);
                }
            }
            // The returned element already holds the whole subtree of children, but it is still
            // unattached to any parent.
            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object betriebsmittel with passed data model.
        /// </summary>
        /// <param name="obj">The betriebsmittel.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeBetriebsmittel(Objekt obj)
        {
            // Builds an element for a Betriebsmittel with flat attributes only. Like the other
            // flat builders, it throws on a mismatched object type because of the cast below.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Betriebsmittel);
            Betriebsmittel betriebsmittel = (Betriebsmittel)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, betriebsmittel.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, betriebsmittel.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, betriebsmittel.Text);
            // The generic type attribute is filled from Art here. Other builders fill the same
            // attribute name from ModellTyp, Messart or Beschaffenheit.
            AddAttribut(ref node, ATTRIBUTES.type, betriebsmittel.Art);
            AddAttribut(ref node, ATTRIBUTES.leitungsart, betriebsmittel.Leitungsart);
            AddAttribut(ref node, ATTRIBUTES.aderanzahl, betriebsmittel.Aderanzahl);
            AddAttribut(ref node, ATTRIBUTES.aderanzahl, betriebsmittel.Aderanzahl);
			// The location attribute comes from Standort here. The property builder fills the same
			// attribute from Ort.
			AddAttribut(ref node, ATTRIBUTES.location, betriebsmittel.Standort);
            AddAttribut(ref node, ATTRIBUTES.leiterquerschnitt, betriebsmittel.Leiterquerschnitt);
            AddAttribut(ref node, ATTRIBUTES.notice, betriebsmittel.Bemerkung);
            // The six free fields Def01 to Def06 map one to one onto def01 to def06, as in most
            // builders in this class.
            AddAttribut(ref node, ATTRIBUTES.def01, betriebsmittel.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, betriebsmittel.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, betriebsmittel.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, betriebsmittel.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, betriebsmittel.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, betriebsmittel.Def06);

            return node;
        }
        /// <summary>
        /// Returns a XmlNode formed by object earth electrode with passed data model.
        /// </summary>
        /// <param name="obj">The earth electrode.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeErder(Objekt obj)
        {
            // Earth electrode element: only the common core of identity, text, notice and the six
            // free fields, with no type-specific attributes.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Erder);
            Erder erder = (Erder)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, erder.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, erder.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, erder.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, erder.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, erder.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, erder.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, erder.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, erder.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, erder.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, erder.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object machine with passed data model.
        /// </summary>
        /// <param name="obj">The machine.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeMaschine(Objekt obj)
        {
            // Machine element: the common core plus line type, core count, conductor
            // cross-section, characteristic and rated current.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Maschine);
            Maschine maschine = (Maschine)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, maschine.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, maschine.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, maschine.Text);
            AddAttribut(ref node, ATTRIBUTES.leitungsart, maschine.Leitungsart);
            AddAttribut(ref node, ATTRIBUTES.aderanzahl, maschine.Aderanzahl);
            AddAttribut(ref node, ATTRIBUTES.leiterquerschnitt, maschine.Leiterquerschnitt);
            AddAttribut(ref node, ATTRIBUTES.charakteristik, maschine.Charakteristik);
            // The i_n attribute name is shared with the unit builder, which fills it from the
            // same-named IN property.
            AddAttribut(ref node, ATTRIBUTES.i_n, maschine.IN);
            AddAttribut(ref node, ATTRIBUTES.notice, maschine.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, maschine.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, maschine.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, maschine.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, maschine.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, maschine.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, maschine.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object device with passed data model.
        /// </summary>
        /// <param name="obj">The device.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeAnlage(Objekt obj)
        {
            // Installation element: the common core only, with the same attribute set as the earth
            // electrode, level, location and equipotential builders. Only the element name
            // differs.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Anlage);
            Anlage anlage = (Anlage)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, anlage.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, anlage.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, anlage.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, anlage.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, anlage.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, anlage.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, anlage.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, anlage.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, anlage.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, anlage.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object unit with passed data model.
        /// </summary>
        /// <param name="obj">The unit.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeGerät(Objekt obj)
        {
            // Unit element, the widest flat record here. It adds manufacturer, type, serial
            // number, construction year, protection class, nominal voltage, current and power,
            // power factor, touchable and applied parts, connection, accessories, sign and cost
            // unit ahead of the common notice and free fields.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Gerät);
            Gerät geraet = (Gerät)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, geraet.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, geraet.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, geraet.Text);
            AddAttribut(ref node, ATTRIBUTES.manufacturer, geraet.Hersteller);
            // The type attribute carries ModellTyp for units.
            AddAttribut(ref node, ATTRIBUTES.type, geraet.ModellTyp);
            AddAttribut(ref node, ATTRIBUTES.serialno, geraet.Seriennummer);
            AddAttribut(ref node, ATTRIBUTES.yearofconstruction, geraet.Baujahr);
            AddAttribut(ref node, ATTRIBUTES.protectionclass, geraet.Schutzklasse);
            AddAttribut(ref node, ATTRIBUTES.nominalvoltage, geraet.UN);
            AddAttribut(ref node, ATTRIBUTES.i_n, geraet.IN);
            AddAttribut(ref node, ATTRIBUTES.nominalpower, geraet.WN);
            AddAttribut(ref node, ATTRIBUTES.powerfactor, geraet.Leistungsfaktor);
            AddAttribut(ref node, ATTRIBUTES.touchableparts, geraet.BerührbareTeilTyp);
            AddAttribut(ref node, ATTRIBUTES.appliedparts, geraet.AnwendungsTeil);
            AddAttribut(ref node, ATTRIBUTES.ftznummer, geraet.FTZNummer);
            AddAttribut(ref node, ATTRIBUTES.mainsconnection, geraet.NetzanschlussTyp);
            AddAttribut(ref node, ATTRIBUTES.accesories, geraet.Zubehör);
            AddAttribut(ref node, ATTRIBUTES.sign, geraet.Kennzeichen);
            AddAttribut(ref node, ATTRIBUTES.costunit, geraet.Kostenstelle);
            AddAttribut(ref node, ATTRIBUTES.notice, geraet.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, geraet.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, geraet.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, geraet.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, geraet.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, geraet.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, geraet.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object property with passed data model.
        /// </summary>
        /// <param name="obj">The property.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeLiegenschaft(Objekt obj)
        {
            // Property element: the common core plus address, postcode, town, country and area,
            // all written as stored.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Liegenschaft);
            Liegenschaft liegenschaft = (Liegenschaft)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, liegenschaft.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, liegenschaft.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, liegenschaft.Text);
            AddAttribut(ref node, ATTRIBUTES.adress, liegenschaft.Adresse);
            AddAttribut(ref node, ATTRIBUTES.postcode, liegenschaft.PLZ);
            // Ort feeds the location attribute, the same attribute name the Betriebsmittel builder
            // fills from Standort.
            AddAttribut(ref node, ATTRIBUTES.location, liegenschaft.Ort);
            AddAttribut(ref node, ATTRIBUTES.country, liegenschaft.Land);
            // Flaeche is written to the area attribute unchanged, with no computation here.
            AddAttribut(ref node, ATTRIBUTES.area, liegenschaft.Flaeche);
            AddAttribut(ref node, ATTRIBUTES.notice, liegenschaft.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, liegenschaft.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, liegenschaft.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, liegenschaft.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, liegenschaft.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, liegenschaft.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, liegenschaft.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object level with passed data model.
        /// </summary>
        /// <param name="obj">The level.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeEbene(Objekt obj)
        {
            // Level element: the common core only.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Ebene);
            Ebene ebene = (Ebene)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, ebene.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, ebene.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, ebene.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, ebene.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, ebene.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, ebene.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, ebene.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, ebene.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, ebene.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, ebene.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object room with passed data model.
        /// </summary>
        /// <param name="obj">The room.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeRaum(Objekt obj)
        {
            // Room element: the common core plus dimensions, gross and net floor area and volume,
            // and four flooring attributes.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Raum);
            Raum raum = (Raum)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, raum.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, raum.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, raum.Text);
            // Length, width and height are copied as stored. The gross and net areas and volumes
            // below are read from the object too, so nothing here derives one value from another.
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
            AddAttribut(ref node, ATTRIBUTES.def01, raum.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, raum.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, raum.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, raum.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, raum.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, raum.Def06);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object user-defined field with passed data model.
        /// </summary>
        /// <param name="obj">The user-defined field</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeDefinable(Objekt obj)
        {
            // Element for the user-defined object type. It is the only builder with twelve free
            // fields instead of six.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Definable);
            Definierbar definierbar = (Definierbar)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, definierbar.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, definierbar.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, definierbar.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, definierbar.Bemerkung);
            // Def01 to Def12 map one to one onto def01 to def12. The ATTRIBUTES constants def07 to
            // def12 are used only in this method.
            AddAttribut(ref node, ATTRIBUTES.def01, definierbar.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, definierbar.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, definierbar.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, definierbar.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, definierbar.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, definierbar.Def06);
            AddAttribut(ref node, ATTRIBUTES.def07, definierbar.Def07);
            AddAttribut(ref node, ATTRIBUTES.def08, definierbar.Def08);
            AddAttribut(ref node, ATTRIBUTES.def09, definierbar.Def09);
            AddAttribut(ref node, ATTRIBUTES.def10, definierbar.Def10);
            AddAttribut(ref node, ATTRIBUTES.def11, definierbar.Def11);
            AddAttribut(ref node, ATTRIBUTES.def12, definierbar.Def12);

            return node;
        }

        /// <summary>
        /// Returns a XmlNode formed by object area with passed data model.
        /// </summary>
        /// <param name="obj">The area.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeFläche(Objekt obj)
        {
            // Area element: the common core plus length, width, area kind and surface condition.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Fläche);
            Fläche fläche = (Fläche)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, fläche.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, fläche.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, fläche.Text);
            AddAttribut(ref node, ATTRIBUTES.length, fläche.Länge);
            AddAttribut(ref node, ATTRIBUTES.width, fläche.Breite);
            // The area attribute carries FlächeArt here, while the property builder uses the same
            // attribute name for Flaeche.
            AddAttribut(ref node, ATTRIBUTES.area, fläche.FlächeArt);
            // Beschaffenheit feeds the generic type attribute for areas.
            AddAttribut(ref node, ATTRIBUTES.type, fläche.Beschaffenheit);
            AddAttribut(ref node, ATTRIBUTES.notice, fläche.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, fläche.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, fläche.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, fläche.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, fläche.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, fläche.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, fläche.Def06);

            return node;
        }
        /// <summary>
        /// Returns a XmlNode formed by object location with passed data model.
        /// </summary>
        /// <param name="obj">The location.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodeStandort(Objekt obj)
        {
            // Location element: the common core only, with the same attribute set as the
            // installation builder.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Standort);
            Standort standort = (Standort)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, standort.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, standort.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, standort.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, standort.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, standort.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, standort.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, standort.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, standort.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, standort.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, standort.Def06);

            return node;
        }
        /// <summary>
        /// Returns a XmlNode formed by object Potenzialausgleich with passed data model.
        /// </summary>
        /// <param name="obj">The Potenzialausgleich.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodePotenzialausgleich(Objekt obj)
        {
            // Equipotential element, created under the tag TAGS.Potenzial from a Potenzial object,
            // with the common core attributes only.
            System.Xml.XmlNode node = null;

            node = XMLdoc.CreateElement(TAGS.Potenzial);
            Potenzial potenzial = (Potenzial)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, potenzial.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, potenzial.Identnummer);
            AddAttribut(ref node, ATTRIBUTES.txt, potenzial.Text);
            AddAttribut(ref node, ATTRIBUTES.notice, potenzial.Bemerkung);
            AddAttribut(ref node, ATTRIBUTES.def01, potenzial.Def01);
            AddAttribut(ref node, ATTRIBUTES.def02, potenzial.Def02);
            AddAttribut(ref node, ATTRIBUTES.def03, potenzial.Def03);
            AddAttribut(ref node, ATTRIBUTES.def04, potenzial.Def04);
            AddAttribut(ref node, ATTRIBUTES.def05, potenzial.Def05);
            AddAttribut(ref node, ATTRIBUTES.def06, potenzial.Def06);

            return node;
        }
        /// <summary>
        /// Returns a XmlNode formed by object check object with passed data model.
        /// </summary>
        /// <param name="obj">The check object.</param>
        /// <returns>XML node with given settings.</returns>
        protected virtual System.Xml.XmlNode GetObjectNodePruefobjekt(Objekt obj)
        {
            // Test object element. It is created and assigned in one step, and unlike the other
            // builders it has no free fields.
            System.Xml.XmlNode node = XMLdoc.CreateElement(TAGS.Pruefobjekt);
            Pruefobjekt pruefobjekt = (Pruefobjekt)obj;

            AddAttribut(ref node, ATTRIBUTES.databaseid, pruefobjekt.DatabaseID.ToString());
            AddAttribut(ref node, ATTRIBUTES.id, pruefobjekt.Identnummer);
            // For test objects the txt attribute is filled from Typ, and the remark goes to info
            // rather than to notice as in the other builders. A reader of this element has to look
            // for those attribute names.
            AddAttribut(ref node, ATTRIBUTES.txt, pruefobjekt.Typ);
            AddAttribut(ref node, ATTRIBUTES.manufacturer, pruefobjekt.Hersteller);
            AddAttribut(ref node, ATTRIBUTES.serialno, pruefobjekt.SerialNo);
            AddAttribut(ref node, ATTRIBUTES.info, pruefobjekt.Bemerkung);

            // As in every builder here, the element is returned unattached, and the caller decides
            // where it goes in XMLdoc.
            return node;
        }
    }
}
