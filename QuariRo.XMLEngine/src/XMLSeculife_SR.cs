/*
 * Reads a device's XML database into an object tree and writes the matching root header element.
 * ParseDatabase resets the static per-type counters, creates a fresh DatabaseDevice under a root
 * placeholder, and passes each top-level node to GetObjekt. GetObjekt maps an element name to a
 * type-specific builder, then recurses into the children and attaches each non-null result to the
 * object built for the parent. At both levels a combined IP measurement is split into separate AC
 * and DC records before it is stored.
 */
using System;
using system = QuariRo.Utilities;
using com = QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using System.Xml;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// XMLdoc, Header, AddAttribut, Database and the per-type GetObjekt builders used below are all
    /// inherited.
    /// </summary>
    public class XMLSeculife_SR : XMLDevice
    {
        public XMLSeculife_SR() : base()
        {

        }
        /// <summary>
        /// Keeps the callback in the inherited DelegateThreadFinished property; the parameterless
        /// constructor does not assign it.
        /// </summary>
        public XMLSeculife_SR(DelegateThreadFinished delegateThreadFinished) : base() { DelegateThreadFinished = delegateThreadFinished; }
        #region HeaderNode zurückgeben
        /// <summary>
        /// Builds the root element named by TAGS.Seculife_SR, with the same five header attributes
        /// in the same order as the IT variant.
        /// </summary>
        protected override XmlNode GetHeaderNode()
        {
            XmlNode headerNode = XMLdoc.CreateElement(TAGS.Seculife_SR);

            AddAttribut(ref headerNode, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref headerNode, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref headerNode, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref headerNode, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref headerNode, ATTRIBUTES.etcversion, Header.ETCVersion);
            return headerNode;
        }
        #endregion
        #region Objekt zurückgeben
        protected override Objekt GetObjekt(XmlNode tempNode)
        {
            Objekt tempObjekt = null;
            // Element names are upper-cased before comparison, so a TAGS constant can only ever
            // match if it is itself upper-case; a name that matches nothing leaves tempObjekt
            // null.
            if (tempNode.Name.ToUpper().Equals(TAGS.Kunde))
            {
                tempObjekt = this.GetObjektKunde(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Gebäude))
            {
                tempObjekt = this.GetObjektGebäude(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Verteiler))
            {
                tempObjekt = this.GetObjektVerteiler(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.RCD))
            {
                tempObjekt = this.GetObjektRCD(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.STKR))
            {
                tempObjekt = this.GetObjektSTKR(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Messung) || tempNode.Name.ToUpper().Equals(TAGS.SeqStepMeasurement))
            {
                tempObjekt = this.GetObjektMessung(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Betriebsmittel))
            {
                tempObjekt = this.GetObjektBetriebsmittel(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Erder))
            {
                tempObjekt = this.GetObjektErder(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Maschine))
            {
                tempObjekt = this.GetObjektMaschine(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Anlage))
            {
                tempObjekt = this.GetObjektAnlage(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Gerät))
            {
                tempObjekt = this.GetObjektGerät(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Liegenschaft))
            {
                tempObjekt = this.GetObjektLiegenschaft(tempNode);
            }

            // These checks are independent ifs, not part of the else-if chain above. Each one is
            // still tested, and a later match replaces whatever object an earlier check built.
            if (tempNode.Name.ToUpper().Equals(TAGS.Ebene))
            {
                tempObjekt = this.GetObjektEbene(tempNode);
            }
            if (tempNode.Name.ToUpper().Equals(TAGS.Raum))
            {
                tempObjekt = this.GetObjektRaum(tempNode);
            }
            if (tempNode.Name.ToUpper().Equals(TAGS.Definable))
            {
                tempObjekt = this.GetObjektDefinable(tempNode);
            }
            if (tempNode.Name.ToUpper().Equals(TAGS.Fläche))
            {
                tempObjekt = this.GetObjektFläche(tempNode);
            }
            if (tempNode.Name.ToUpper().Equals(TAGS.Standort))
            {
                tempObjekt = this.GetObjektStandort(tempNode);
            }
            if (tempNode.Name.ToUpper().Equals(TAGS.Potenzial))
            {
                tempObjekt = this.GetObjektPotenzialausgleich(tempNode);
            }
            // Messpunkt and the two report names are tested as a pair, separate from every check
            // above.
            if (tempNode.Name.ToUpper().Equals(TAGS.Messpunkt))
            {
                tempObjekt = this.GetObjektMesspunkt(tempNode);
            }
            else if (tempNode.Name.ToUpper().Equals(TAGS.Report) || tempNode.Name.ToUpper().Equals(TAGS.SeqStepReport))
            {
                tempObjekt = this.GetObjektReportDevice(tempNode);
            }
            // Children are parsed recursively whatever this node turned out to be. If this node
            // produced no object, the child results are built but discarded, and a child that
            // yields null is skipped.
            if (tempNode.HasChildNodes)
            {
                XmlNodeList childNodes = tempNode.ChildNodes;
                foreach (XmlNode node in childNodes)
                {
                    Objekt tempObjekt1 = this.GetObjekt(node);
                    if (tempObjekt1 != null && tempObjekt != null)
                    {
                        // A combined AC/DC IP measurement (SLSR_IP) is stored as two records, one AC
                        // and one DC, each a copy of the original with its own value list.
                        if (tempObjekt1.Type == ObjektTypes.Measurement && ((MessartID)((com.Messung)tempObjekt1).MessartID) == MessartID.SLSR_IP)
                        {

                            // Both copies start from the original measurement, so they keep
                            // whatever properties Copy carries over; only the value list,
                            // MessartID and Messart are changed afterwards.
                            com.Messung tempM1 = ((com.Messung)tempObjekt1).Copy();
                            com.Messung tempM2 = ((com.Messung)tempObjekt1).Copy();

                            // Clearing makes sure each copy holds only the values picked below,
                            // whatever Copy brought along.
                            tempM1.MesswerteList.Clear();
                            tempM2.MesswerteList.Clear();
                            // With values [v0, v1, v2, v3], the AC record gets [v1, v0, v3] and
                            // the DC record gets [v2, v0, v3]. v0 and v3 appear in both records,
                            // v1 only in AC and v2 only in DC. With any other count, both records
                            // keep empty value lists but are still relabelled and added.
                            if (((com.Messung)tempObjekt1).MesswerteList.Count == 4)
                            {
                                tempM1.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[1]);
                                tempM1.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[0]);
                                tempM1.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[3]);

                                tempM2.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[2]);
                                tempM2.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[0]);
                                tempM2.MesswerteList.Add(((com.Messung)tempObjekt1).MesswerteList[3]);
                            }
                            tempM1.MessartID = MessartID.SLSR_IP_AC;
                            tempM1.Messart = "IP (AC)";
                            tempM2.MessartID = MessartID.SLSR_IP_DC;
                            tempM2.Messart = "IP (DC)";
                            // Only the two derived records are attached here; the original
                            // combined SLSR_IP measurement is not added to the parent.
                            tempObjekt.Add(tempM1);
                            tempObjekt.Add(tempM2);
                        }
                        else
                        {
                            // Every other child, including any subtree the recursive call has
                            // already assembled, is attached unchanged.
                            tempObjekt.Add(tempObjekt1);
                        }

                    }



                }
            }
            return tempObjekt;
        }
        #endregion
        #region Datenbank übernehmen 
        /// <summary>
        /// Replaces Database on each call rather than extending it, so objects from an earlier
        /// parse are not kept in the new database.
        /// </summary>
        protected override void ParseDatabase(XmlNode xmlNode)
        {
            //Anzahl in statischen Variablen setzen
            QuariRo.Dataobjects.Kunde.AnzahlObjekte = 0;
            // These AnzahlObjekte counters are static and shared by all parser instances, so they
            // are zeroed before any object for this parse is built.
            QuariRo.Dataobjects.Gebäude.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Verteiler.AnzahlObjekte = 0;
            QuariRo.Dataobjects.RCD.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Stromkreis.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Messung.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Erder.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Betriebsmittel.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Maschine.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Anlage.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Gerät.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Definierbar.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Messpunkt.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Potenzial.AnzahlObjekte = 0;
            QuariRo.Dataobjects.Standort.AnzahlObjekte = 0;
            QuariRo.Dataobjects.ReportDevice.AnzahlObjekte = 0;


            //Datenbank zum Datenaustausch anlegen
            Objekt emptyObject = new QuariRo.Dataobjects.Objekt("0", "Ausgangspunkt", ObjektTypes.Root);

            // The placeholder root has ID "0" and type Root; every top-level object parsed below
            // is added to this database.
            Database = new DatabaseDevice(emptyObject);

            //Datenbankobjekte auslesen

            foreach (System.Xml.XmlNode node in xmlNode.ChildNodes)
            {
                // GetObjekt builds each direct child of the database node together with its whole
                // subtree, so only top-level objects are added here.
                Objekt tempObjekt = this.GetObjekt(node);
                if (tempObjekt != null)
                {
                    // The AC/DC split from GetObjekt is repeated here because a top-level
                    // measurement never passes through that method's child loop.
                    if (tempObjekt.Type == ObjektTypes.Measurement && ((MessartID)((com.Messung)tempObjekt).MessartID) == MessartID.SLSR_IP)
                    {

                        com.Messung tempM1 = ((com.Messung)tempObjekt).Copy();
                        com.Messung tempM2 = ((com.Messung)tempObjekt).Copy();

                        tempM1.MesswerteList.Clear();
                        tempM2.MesswerteList.Clear();
                        if (((com.Messung)tempObjekt).MesswerteList.Count == 4)
                        {
                            tempM1.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[1]);
                            tempM1.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[0]);
                            tempM1.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[3]);

                            tempM2.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[2]);
                            tempM2.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[0]);
                            tempM2.MesswerteList.Add(((com.Messung)tempObjekt).MesswerteList[3]);
                        }
                        tempM1.MessartID = MessartID.SLSR_IP_AC;
                        tempM1.Messart = "IP (AC)";
                        tempM2.MessartID = MessartID.SLSR_IP_DC;
                        tempM2.Messart = "IP (DC)";
                        this.Database.Add(tempM1);
                        this.Database.Add(tempM2);
                    }
                    else
                    {
                        this.Database.Add(tempObjekt);
                    }

                }
            }
        }
        #endregion
    }
}
