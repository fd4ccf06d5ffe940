using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using System;
using System.Windows.Forms;
using System.Xml;
using QuariRo.Utilities;
using log4net;
using Tuple = QuariRo.Dataobjects.Tuple;

namespace QuariRo.XMLEngine
{
    public abstract partial class XMLDevice : IXMLDevice
    {

        // ***************************************************************************
        // Methoden vorbelegen
        // ***************************************************************************

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Ebene
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektEbene(XmlNode tempNode)
        {
            // Every GetObjekt method follows the same rule. An attribute that is absent leaves its
            // property at the constructor default, and the out value is overwritten on each call.
            // Only assignments guarded by a successful read use it.
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // Ebene copies the same base set of attributes as Standort, Potenzial and Messpunkt:
            // databaseid, id, txt, notice and def01 to def06.
            Ebene o = new Ebene();

            // DataBaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }
            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            // The count is raised only after all attributes are read. An exception while reading
            // leaves AnzahlObjekte unchanged for this object.
            obj = (Objekt)o;

            // statisch hochzählen
            Ebene.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Raum
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektRaum(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // Dimension, area, volume and flooring values are stored as the raw attribute strings.
            // No unit or number parsing happens here, so "4,50" and "4.50" both stay as written.
            Raum o = new Raum();

            // DataBaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Länge
            if (GetAttributValue(out value, ATTRIBUTES.length, tempNode.Attributes)) { o.Länge = value; }
            // Breite
            if (GetAttributValue(out value, ATTRIBUTES.width, tempNode.Attributes)) { o.Breite = value; }
            // Höhe
            if (GetAttributValue(out value, ATTRIBUTES.height, tempNode.Attributes)) { o.Höhe = value; }

            // Bodenfläche brutto
            if (GetAttributValue(out value, ATTRIBUTES.areagross, tempNode.Attributes)) { o.BodenflächeBrutto = value; }
            // Bodenfläche netto
            if (GetAttributValue(out value, ATTRIBUTES.areanet, tempNode.Attributes)) { o.BodenflächeNetto = value; }
            // Rauminhalt brutto
            if (GetAttributValue(out value, ATTRIBUTES.volumegross, tempNode.Attributes)) { o.RauminhaltBrutto = value; }
            // Rauminhalt netto
            if (GetAttributValue(out value, ATTRIBUTES.volumenet, tempNode.Attributes)) { o.RauminhaltNetto = value; }

            // Belag1
            if (GetAttributValue(out value, ATTRIBUTES.flooringtype, tempNode.Attributes)) { o.BodenbelagArt = value; }
            // Belag2
            if (GetAttributValue(out value, ATTRIBUTES.flooringmanufacturer, tempNode.Attributes)) { o.BodenbelagHersteller = value; }
            // Belag3
            if (GetAttributValue(out value, ATTRIBUTES.flooringidentity, tempNode.Attributes)) { o.BodenbelagKennung = value; }
            // Belag4
            if (GetAttributValue(out value, ATTRIBUTES.flooringcolor, tempNode.Attributes)) { o.BodenbelagFarbe = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            // The static count is shared by every Raum created in the process, not only by this
            // document.
            obj = (Objekt)o;

            // statisch hochzählen
            Raum.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Definierbar
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektDefinable(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // Definierbar reads twelve free fields, def01 to def12, where the other located types
            // read six.
            Definierbar o = new Definierbar();

            // DataBaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }
            // Def07 holen
            if (GetAttributValue(out value, ATTRIBUTES.def07, tempNode.Attributes)) { o.Def07 = value; }
            // Def08 holen
            if (GetAttributValue(out value, ATTRIBUTES.def08, tempNode.Attributes)) { o.Def08 = value; }
            // Def09 holen
            if (GetAttributValue(out value, ATTRIBUTES.def09, tempNode.Attributes)) { o.Def09 = value; }
            // Def10 holen
            if (GetAttributValue(out value, ATTRIBUTES.def10, tempNode.Attributes)) { o.Def10 = value; }
            // Def11 holen
            if (GetAttributValue(out value, ATTRIBUTES.def11, tempNode.Attributes)) { o.Def11 = value; }
            // Def12 holen
            if (GetAttributValue(out value, ATTRIBUTES.def12, tempNode.Attributes)) { o.Def12 = value; }

            // The count is raised after the cast, so it counts objects returned, not nodes seen.
            obj = (Objekt)o;

            // statisch hochzählen
            Definierbar.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Fläche
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektFläche(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // The area attribute goes to FlächeArt and type goes to Beschaffenheit. The same type
            // attribute feeds ReportType in ReportDevice.
            Fläche o = new Fläche();

            // DataBaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Länge
            if (GetAttributValue(out value, ATTRIBUTES.length, tempNode.Attributes)) { o.Länge = value; }
            // Breite
            if (GetAttributValue(out value, ATTRIBUTES.width, tempNode.Attributes)) { o.Breite = value; }
            // FlächeArt
            if (GetAttributValue(out value, ATTRIBUTES.area, tempNode.Attributes)) { o.FlächeArt = value; }
            // Beschaffenheit
            if (GetAttributValue(out value, ATTRIBUTES.type, tempNode.Attributes)) { o.Beschaffenheit = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }


            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            // The count is raised only after a fully populated Fläche exists.
            obj = (Objekt)o;

            // statisch hochzählen
            Fläche.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Standort Testobjekt
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektStandort(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // A Standort carries no position. Coordinates are read only for Messpunkt.
            Standort o = new Standort();

            // DataBaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            // The Standort count is increased once per call, whether or not any attribute was
            // found.
            obj = (Objekt)o;

            // statisch hochzählen
            Standort.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ Gruppe
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeGruppe(Objekt obj)
        {
            // The element is created by XMLdoc but not attached. The caller must insert it into
            // the tree, or it never appears in the saved document.
            XmlNode node = null;
            // The element gets no attributes or children from obj. Only the tag name is written.
            node = XMLdoc.CreateElement(TAGS.Gruppe);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Gruppe
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektGruppe(XmlNode tempNode)
        {
            // Gruppe and the other empty types ignore tempNode entirely. Its attributes and
            // children are not read here, so a round trip through these methods loses their
            // content.
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            Gruppe o = new Gruppe();

            // A new, default Gruppe is returned even for a node that has attributes.
            obj = (Objekt)o;

            // statisch hochzählen
            Gruppe.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ SeqVar
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeSeqVar(Objekt obj)
        {
            // The node is detached and carries only the SeqVar tag name.
            XmlNode node = null;
            node = XMLdoc.CreateElement(TAGS.SeqVar);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ SeqVar
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektSeqVar(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // Every SeqVar is created with default values, since no attribute is read.
            SeqVar o = new SeqVar();

            obj = (Objekt)o;

            // statisch hochzählen
            SeqVar.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ Classification
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeClassification(Objekt obj)
        {
            XmlNode node = null;
            // The Classification tag is written with no attributes taken from obj.
            node = XMLdoc.CreateElement(TAGS.Classification);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Classification
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektClassification(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // The returned Classification holds only default values.
            Classification o = new Classification();

            obj = (Objekt)o;

            // statisch hochzählen
            Classification.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ MeasurementStep
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeMeasurementStep(Objekt obj)
        {
            XmlNode node = null;
            // Only the tag name is written for a MeasurementStep.
            node = XMLdoc.CreateElement(TAGS.MeasurementStep);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ MeasurementStep
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektMeasurementStep(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // MeasurementStep values from the XML are not copied into the object.
            MeasurementStep o = new MeasurementStep();

            obj = (Objekt)o;

            // statisch hochzählen
            MeasurementStep.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ SightCheck
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeSightCheck(Objekt obj)
        {
            XmlNode node = null;
            // SightCheck nodes are created empty and unattached.
            node = XMLdoc.CreateElement(TAGS.SightCheck);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ SightCheck
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektSightCheck(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // The SightCheck count rises even though no data is read from the node.
            SightCheck o = new SightCheck();

            obj = (Objekt)o;

            // statisch hochzählen
            SightCheck.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ SeqVarMess
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeSeqVarMess(Objekt obj)
        {
            XmlNode node = null;
            // SeqVarMess objects are written under the SeqVarStep tag, not a tag named after the
            // class. A reader that matches on tag names must treat SeqVarStep as SeqVarMess.
            node = XMLdoc.CreateElement(TAGS.SeqVarStep);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ SeqVarMess
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektSeqVarMess(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            SeqVarMess o = new SeqVarMess();

            obj = (Objekt)o;

            // statisch hochzählen
            SeqVarMess.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ Limit
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeLimit(Objekt obj)
        {
            XmlNode node = null;
            // The Limit element is created without attributes.
            node = XMLdoc.CreateElement(TAGS.Limit);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Limit
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektLimit(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // The Limit object keeps its default values.
            Limit o = new Limit();

            obj = (Objekt)o;

            // statisch hochzählen
            Limit.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ Param
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeParam(Objekt obj)
        {
            XmlNode node = null;
            // The node is written under the Param tag, while reading that tag yields the parameter
            // class.
            node = XMLdoc.CreateElement(TAGS.Param);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Param
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektParam(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // The Param element is mapped to this parameter class, so this class's count is the
            // one raised for Param, not a count named after the tag.
            SecutestS5Param o = new SecutestS5Param();

            obj = (Objekt)o;

            // statisch hochzählen
            SecutestS5Param.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ Tuple
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeTuple(Objekt obj)
        {
            XmlNode node = null;
            // The element name comes from TAGS.Tuple, independent of which Tuple type is in scope.
            node = XMLdoc.CreateElement(TAGS.Tuple);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Tuple
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektTuple(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // Tuple here is the QuariRo.Dataobjects alias from the using directive, not
            // System.Tuple. Removing the alias would make this line refer to a different type.
            Tuple o = new Tuple();

            obj = (Objekt)o;

            // statisch hochzählen
            Tuple.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Node erzeugen Typ MValue
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual XmlNode GetObjectNodeMValue(Objekt obj)
        {
            XmlNode node = null;
            // The MValue element carries no measured value from obj.
            node = XMLdoc.CreateElement(TAGS.MValue);
            return node;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ MValue
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektMValue(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            var value = string.Empty;

            // No measured value is read into MValue. The object is a default instance.
            MValue o = new MValue();

            obj = (Objekt)o;

            // statisch hochzählen
            MValue.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Potenzialausgleich
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektPotenzialausgleich(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // Potenzial reads the same base set as Standort. Only the class and its counter
            // differ.
            Potenzial o = new Potenzial();

            // DatabaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            obj = (Objekt)o;

            // statisch hochzählen
            Potenzial.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ Messpunkt
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektMesspunkt(XmlNode tempNode)
        {
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // XPos and YPos stay strings, so no coordinate range or format is checked here.
            Messpunkt o = new Messpunkt();

            // DatabaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // xpos
            if (GetAttributValue(out value, ATTRIBUTES.xpos, tempNode.Attributes)) { o.XPos = value; }
            // ypos
            if (GetAttributValue(out value, ATTRIBUTES.ypos, tempNode.Attributes)) { o.YPos = value; }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            obj = (Objekt)o;

            // statisch hochzählen
            Messpunkt.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }

        /// <summary>
        /// Tag und Werte im Node interpretieren Typ ReportDevice
        /// </summary>
        /// <param name="tempNode"></param>
        /// <returns></returns>
        protected virtual Objekt GetObjektReportDevice(XmlNode tempNode)
        {
            // Date and tester are kept as raw strings. Passed and notpassed are read
            // independently, so both flags can end up true or both false.
            Objekt obj = null;

            // Elementwerte holen
            string value = string.Empty;

            // The report type is taken from reportid first and from typeid only if reportid is
            // absent, because the || stops at the first successful read. If neither is present,
            // the numeric reportno is tried.
            ReportDevice o = new ReportDevice();

            // DatabaseID holen
            if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes)) { o.DatabaseID = GetIntFromString(value); }
            // ID holen
            if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes)) { o.Identnummer = value; }
            // Text holen
            if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes)) { o.Text = value; }

            // Typname
            if (GetAttributValue(out value, ATTRIBUTES.type, tempNode.Attributes)) { o.ReportType = value; }
            // TypgId
            if (GetAttributValue(out value, ATTRIBUTES.reportid, tempNode.Attributes) || GetAttributValue(out value, ATTRIBUTES.typeid, tempNode.Attributes)) { o.ReportTypeID = GetReportTypeID(value); }
            else
            {
                // Only reached when neither reportid nor typeid is present. The report number is
                // cast straight to the enum, so any integer is accepted, including values with no
                // named member.
                if (GetAttributValue(out value, ATTRIBUTES.reportno, tempNode.Attributes)) {
                    o.ReportTypeID = (ReportTypes)GetIntFromString(value);
                    // Only the Invalid member is reported. An unknown number that is not Invalid
                    // is stored silently.
                    if (o.ReportTypeID == ReportTypes.NoReportTypeID)
                    {
                        // Logs the raw attribute text rather than the parsed number, so a
                        // non-numeric entry is still visible in the log.
                        log.Error("Keine ReportTypeID gefunden für: " + value);
                    }
                }
            }
            // Datum
            if (GetAttributValue(out value, ATTRIBUTES.testdate, tempNode.Attributes)) { o.Datum = value; }
            // Prüfer
            if (GetAttributValue(out value, ATTRIBUTES.tester, tempNode.Attributes)) { o.Prüfer = value; }
            // zu Testen
            if (GetAttributValue(out value, ATTRIBUTES.testing, tempNode.Attributes)) { o.ZuTesten = GetBoolFromString(value); }
            // Erfolgreich
            if (GetAttributValue(out value, ATTRIBUTES.passed, tempNode.Attributes)) { o.Erfolgreich = GetBoolFromString(value); }
            // NichtErfolgreich
            if (GetAttributValue(out value, ATTRIBUTES.notpassed, tempNode.Attributes)) { o.NichtErfolgreich = GetBoolFromString(value); }

            // Bemerkung holen
            if (GetAttributValue(out value, ATTRIBUTES.notice, tempNode.Attributes)) { o.Bemerkung = value; }

            // Def01 holen
            if (GetAttributValue(out value, ATTRIBUTES.def01, tempNode.Attributes)) { o.Def01 = value; }
            // Def02 holen
            if (GetAttributValue(out value, ATTRIBUTES.def02, tempNode.Attributes)) { o.Def02 = value; }
            // Def03 holen
            if (GetAttributValue(out value, ATTRIBUTES.def03, tempNode.Attributes)) { o.Def03 = value; }
            // Def04 holen
            if (GetAttributValue(out value, ATTRIBUTES.def04, tempNode.Attributes)) { o.Def04 = value; }
            // Def05 holen
            if (GetAttributValue(out value, ATTRIBUTES.def05, tempNode.Attributes)) { o.Def05 = value; }
            // Def06 holen
            if (GetAttributValue(out value, ATTRIBUTES.def06, tempNode.Attributes)) { o.Def06 = value; }

            // The count is raised even when no report type could be resolved and the error was
            // logged.
            obj = (Objekt)o;

            // statisch hochzählen
            ReportDevice.AnzahlObjekte++;

            // Objekt zurückgeben
            return obj;
        }
    }
}
