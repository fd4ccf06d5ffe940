/*
 * Builds data objects from XML element nodes. Each GetObjekt method creates one empty object of
 * its kind and copies a fixed set of attributes into its properties through GetAttributValue. A
 * few values are converted with GetIntFromString, GetDBNOFromDBNO, GetBoolFromString or the ID
 * lookups. The method then raises that kind's static AnzahlObjekte counter and returns the object
 * as the base type Objekt. Only the Messung reader also walks child nodes, turning parameter,
 * measured-value and verification elements into sub-objects added in document order. Every reader
 * is virtual, so a derived device class can replace how one kind is read and keep the others.
 */
using System;
using System.Xml;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// XMLDevice der Geräteverwaltung
    /// </summary>
    public abstract partial class XMLDevice : IXMLDevice
    {
        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektRCD(XmlNode tempNode)
        {
            // tempObj only carries the concrete RCD out through the base type Objekt. It stays
            // null until the object is fully populated.
            QuariRo.Dataobjects.Objekt tempObj = null;
            // temp is reused as the out target of every GetAttributValue call. An out argument
            // must be assigned by the callee, so this starting empty string is never read.
            string temp = string.Empty;
            // The object is created before any attribute is read. Any attribute missing from the
            // node leaves the matching property at whatever RCD's constructor gives it.
            QuariRo.Dataobjects.RCD tempRCD = new QuariRo.Dataobjects.RCD();

            // Each block assigns only when GetAttributValue reports the attribute as found. The
            // blocks are independent, so reordering them does not change the result, and an absent
            // attribute never clears a value.
            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // databaseid is the only value converted here, through GetIntFromString. Every
                // other RCD attribute is stored as the raw string.
                tempRCD.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempRCD.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempRCD.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.charakteristik, tempNode.Attributes))
            {
                tempRCD.Charakteristik = temp;
            }

            // i_d_n and i_n are separate attributes that fill IDN and IN. Of the readers here,
            // only RCD reads i_d_n.
            if (GetAttributValue(out temp, ATTRIBUTES.i_d_n, tempNode.Attributes))
            {
                tempRCD.IDN = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.i_n, tempNode.Attributes))
            {
                tempRCD.IN = temp;
            }

            // The shared type attribute lands in RCDTyp for this kind. Other readers map the same
            // attribute to Messart, Art or ModellTyp, so one attribute name means different
            // properties per object kind.
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes))
            {
                tempRCD.RCDTyp = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempRCD.Bemerkung = temp;
            }

            // def01 to def06 are copied unchanged into Def01 to Def06. Every reader except Messung
            // and Pruefobjekt repeats this block.
            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempRCD.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempRCD.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempRCD.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempRCD.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempRCD.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempRCD.Def06 = temp;
            }

            tempObj = tempRCD;
            // AnzahlObjekte is static and shared by all RCD objects, so it counts every RCD built
            // through any device instance. It is raised only after all attributes were read, so a
            // call that throws partway is not counted.
            QuariRo.Dataobjects.RCD.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektSTKR(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Stromkreis reads the RCD base set plus conductor data. It does not read i_d_n or
            // type.
            QuariRo.Dataobjects.Stromkreis tempSTKR = new QuariRo.Dataobjects.Stromkreis();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // Unlike RCD, the database id here is converted with GetDBNOFromDBNO instead of
                // GetIntFromString. The stored value therefore depends on that helper, so keep the
                // call when copying blocks between readers.
                tempSTKR.DatabaseID = GetDBNOFromDBNO(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempSTKR.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempSTKR.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.charakteristik, tempNode.Attributes))
            {
                tempSTKR.Charakteristik = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.i_n, tempNode.Attributes))
            {
                tempSTKR.IN = temp;
            }

            // aderanzahl, leitungsart and leiterquerschnitt stay strings. No numeric parsing or
            // unit handling happens at this step.
            if (GetAttributValue(out temp, ATTRIBUTES.aderanzahl, tempNode.Attributes))
            {
                tempSTKR.Aderanzahl = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leitungsart, tempNode.Attributes))
            {
                tempSTKR.Leitungsart = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leiterquerschnitt, tempNode.Attributes))
            {
                tempSTKR.Leiterquerschnitt = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempSTKR.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempSTKR.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempSTKR.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempSTKR.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempSTKR.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempSTKR.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempSTKR.Def06 = temp;
            }

            tempObj = tempSTKR;
            // This raises the Stromkreis counter, which is separate from the RCD and Maschine
            // counters even though the attribute sets overlap.
            QuariRo.Dataobjects.Stromkreis.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektMessung(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Messung is the only kind whose reader looks beyond the node's own attributes. Its
            // child elements become Parameter, Messwert and Verification entries.
            QuariRo.Dataobjects.Messung tempMessung = new QuariRo.Dataobjects.Messung();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // databaseid and testdeviceid go through GetIntFromString. measureid is resolved
                // by GetMessartID instead.
                tempMessung.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempMessung.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempMessung.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes))
            {
                // type fills the free-text Messart. The enum MessartID is set separately below,
                // and only from measureid or measureno.
                tempMessung.Messart = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.tester, tempNode.Attributes))
            {
                tempMessung.Prüfer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.testdate, tempNode.Attributes))
            {
                // testdate is kept as the raw attribute string. No date parsing happens here.
                tempMessung.Datum = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.completed, tempNode.Attributes))
            {
                // completed and passed go through GetBoolFromString. When the attribute is absent,
                // Komplett and Erfolgreich keep the constructor's values.
                tempMessung.Komplett = GetBoolFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.passed, tempNode.Attributes))
            {
                tempMessung.Erfolgreich = GetBoolFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.testdeviceid, tempNode.Attributes))
            {
                tempMessung.TestdeviceIdentID = GetIntFromString(temp);
            }

            // measureid takes precedence. The legacy measureno is consulted only when measureid is
            // absent, so a node carrying both gets its MessartID from GetMessartID and measureno
            // is ignored.
            if (GetAttributValue(out temp, ATTRIBUTES.measureid, tempNode.Attributes))
            {
                tempMessung.MessartID = GetMessartID(temp);
            }
            else if (GetAttributValue(out temp, ATTRIBUTES.measureno, tempNode.Attributes))
            {
                //Altes Format, nur noch lesen der Nummer
                tempMessung.MessartID = (Contracts.Enums.MessartID)GetIntFromString(temp);

                // Casting an int to an enum never fails in C#, so any number is stored as is, even
                // one no MessartID member defines. Only a result equal to NO_MEASUREMENT_ID is
                // logged, and reading continues either way.
                if (tempMessung.MessartID == Contracts.Enums.MessartID.NO_MEASUREMENT_ID)
                {
                    log.Error("Keine MessartID gefunden für: " + temp);
                }
            }

            // Only direct children are visited, in document order. Each matching child is added to
            // the measurement as it is found, so the order of the entries mirrors the XML.
            foreach (XmlNode insideNodes in tempNode.ChildNodes)
            {
                // Names are upper-cased and then compared with an ordinal Equals, so any casing in
                // the XML matches, but only if the TAGS constant is itself upper case. Each Seq
                // tag builds the same object as its plain counterpart. Children matching none of
                // the three pairs, including text and comment nodes, are skipped without any log
                // entry.
                if (insideNodes.Name.ToUpper().Equals(TAGS.Parameter)
                    || insideNodes.Name.ToUpper().Equals(TAGS.SeqParameter))
                {
                    // A fresh Parameter is created for each matching child, so no values carry
                    // over from a previous sibling.
                    QuariRo.Dataobjects.Parameter tempParameter = new QuariRo.Dataobjects.Parameter();

                    if (GetAttributValue(out temp, ATTRIBUTES.value, insideNodes.Attributes))
                    {
                        tempParameter.Value = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.selectionlist, insideNodes.Attributes))
                    {
                        tempParameter.Selectionlist = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.selectionlistID, insideNodes.Attributes))
                    {
                        // Same precedence as for the measurement: selectionlistID is resolved by
                        // GetAWLIDFromString, and selectionlistno is read as a plain number only
                        // when selectionlistID is absent.
                        tempParameter.SelectionlistTypeID = GetAWLIDFromString(temp);
                    }
                    else if (GetAttributValue(out temp, ATTRIBUTES.selectionlistno, insideNodes.Attributes))
                    {
                        //Altes Format, nur noch lesen der Nummer
                        tempParameter.SelectionlistTypeID = (Contracts.Enums.AWLListe)GetIntFromString(temp);

                        // This is the same unchecked enum cast as for measureno. Only AWL_NO_ID is
                        // logged, and the parameter is still added.
                        if (tempParameter.SelectionlistTypeID == Contracts.Enums.AWLListe.AWL_NO_ID)
                        {
                            log.Error("Keine AuswahllistenID gefunden für: " + temp);
                        }
                    }

                    // The parameter is added even when none of its attributes was found, which
                    // yields an entry with constructor defaults only.
                    tempMessung.Add(tempParameter);
                }
                else if (insideNodes.Name.ToUpper().Equals(TAGS.Messwert)
                    || insideNodes.Name.ToUpper().Equals(TAGS.SeqMesswert))
                {
                    // Messwert reads the most attributes of the three child kinds: variable,
                    // value, unit, limits, tolerances, setpoint, passed and an ID.
                    QuariRo.Dataobjects.Messwert tempMesswert = new QuariRo.Dataobjects.Messwert();

                    if (GetAttributValue(out temp, ATTRIBUTES.variable, insideNodes.Attributes))
                    {
                        tempMesswert.Variable = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.value, insideNodes.Attributes))
                    {
                        tempMesswert.Value = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.unit, insideNodes.Attributes))
                    {
                        tempMesswert.Unit = temp;
                    }

                    // Limits, tolerances and setpoint are stored as strings. Nothing here compares
                    // them with Value, and Erfolgreich comes only from the passed attribute rather
                    // than from a check.
                    if (GetAttributValue(out temp, ATTRIBUTES.lowerlimit, insideNodes.Attributes))
                    {
                        tempMesswert.Lowerlimit = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.upperlimit, insideNodes.Attributes))
                    {
                        tempMesswert.Upperlimit = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.lowertolerance, insideNodes.Attributes))
                    {
                        tempMesswert.LowerToleranz = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.uppertolerance, insideNodes.Attributes))
                    {
                        tempMesswert.UpperToleranz = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.setpoint, insideNodes.Attributes))
                    {
                        tempMesswert.Sollwert = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.passed, insideNodes.Attributes))
                    {
                        tempMesswert.Erfolgreich = GetBoolFromString(temp);
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.resultid, insideNodes.Attributes))
                    {
                        // resultid wins over the legacy resultno in the same way as measureid over
                        // measureno. GetMessgrößeID resolves the new form, and the old one is cast
                        // from its number.
                        tempMesswert.VariableID = GetMessgrößeID(temp);
                    }
                    else if (GetAttributValue(out temp, ATTRIBUTES.resultno, insideNodes.Attributes))
                    {
                        //Altes Format, nur noch lesen der Nummer
                        tempMesswert.VariableID = (Contracts.Enums.MessGrößenID)GetIntFromString(temp);

                        // An unknown number is stored unchanged, and only the NO_VARIABLE_ID case
                        // writes a log entry. The measured value is still added below.
                        if (tempMesswert.VariableID == Contracts.Enums.MessGrößenID.NO_VARIABLE_ID)
                        {
                            log.Error("Keine MessGrößenID gefunden für: " + temp);
                        }
                    }

                    tempMessung.Add(tempMesswert);
                }
                else if (insideNodes.Name.ToUpper().Equals(TAGS.Verification)
                    || insideNodes.Name.ToUpper().Equals(TAGS.SeqVerification))
                {
                    // Verification keeps only variable, value, setpoint and passed. It has no
                    // unit, limits or ID lookup.
                    QuariRo.Dataobjects.Verification tempVerification = new QuariRo.Dataobjects.Verification();

                    if (GetAttributValue(out temp, ATTRIBUTES.variable, insideNodes.Attributes))
                    {
                        tempVerification.Variable = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.value, insideNodes.Attributes))
                    {
                        tempVerification.Value = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.setpoint, insideNodes.Attributes))
                    {
                        tempVerification.Sollwert = temp;
                    }

                    if (GetAttributValue(out temp, ATTRIBUTES.passed, insideNodes.Attributes))
                    {
                        tempVerification.Erfolgreich = GetBoolFromString(temp);
                    }

                    tempMessung.Add(tempVerification);
                }
            }

            tempObj = tempMessung;
            // The counter is raised once per measurement. Parameter, Messwert and Verification
            // entries added above are not counted by this method.
            QuariRo.Dataobjects.Messung.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektBetriebsmittel(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Betriebsmittel reads the base set plus type, conductor data and location. All values
            // except databaseid stay strings.
            QuariRo.Dataobjects.Betriebsmittel tempBetriebsmittel = new QuariRo.Dataobjects.Betriebsmittel();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                tempBetriebsmittel.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempBetriebsmittel.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempBetriebsmittel.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes))
            {
                // Here the shared type attribute fills Art.
                tempBetriebsmittel.Art = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.aderanzahl, tempNode.Attributes))
            {
                tempBetriebsmittel.Aderanzahl = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leitungsart, tempNode.Attributes))
            {
                tempBetriebsmittel.Leitungsart = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leiterquerschnitt, tempNode.Attributes))
            {
                tempBetriebsmittel.Leiterquerschnitt = temp;
            }

            // location fills Standort for this kind, while the Liegenschaft reader stores the same
            // attribute in Ort.
            if (GetAttributValue(out temp, ATTRIBUTES.location, tempNode.Attributes))
            {
                tempBetriebsmittel.Standort = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempBetriebsmittel.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempBetriebsmittel.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempBetriebsmittel.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempBetriebsmittel.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempBetriebsmittel.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempBetriebsmittel.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempBetriebsmittel.Def06 = temp;
            }

            tempObj = tempBetriebsmittel;
            // This raises the Betriebsmittel counter after the last attribute has been copied.
            QuariRo.Dataobjects.Betriebsmittel.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        public virtual QuariRo.Dataobjects.Objekt GetObjektPruefobjekt(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // This is the only public reader. It returns a Pruefobjekt carrying just what its
            // constructor sets, because no attribute of tempNode is copied into it.
            QuariRo.Dataobjects.Pruefobjekt tempPruefobjekt = new QuariRo.Dataobjects.Pruefobjekt();

            // Here the counter is raised before the object is assigned to tempObj. Nothing between
            // the two steps can fail, so the count matches the other readers.
            QuariRo.Dataobjects.Pruefobjekt.AnzahlObjekte++;
            tempObj = tempPruefobjekt;
            return tempObj;
        }




        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektErder(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Erder reads only the common base set: databaseid, id, txt, notice and def01 to
            // def06.
            QuariRo.Dataobjects.Erder tempErder = new QuariRo.Dataobjects.Erder();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // databaseid goes through GetIntFromString here, as for RCD, Messung,
                // Betriebsmittel, Anlage, Gerät and Liegenschaft.
                tempErder.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempErder.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempErder.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempErder.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempErder.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempErder.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempErder.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempErder.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempErder.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempErder.Def06 = temp;
            }

            tempObj = tempErder;
            // This raises the Erder counter once per call.
            QuariRo.Dataobjects.Erder.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektMaschine(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Maschine reads the same attributes as Stromkreis, including the conductor data, and
            // fills the same property names.
            QuariRo.Dataobjects.Maschine tempMaschine = new QuariRo.Dataobjects.Maschine();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                // Like Stromkreis, and unlike the other kinds, Maschine converts its database id
                // with GetDBNOFromDBNO.
                tempMaschine.DatabaseID = GetDBNOFromDBNO(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempMaschine.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempMaschine.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.charakteristik, tempNode.Attributes))
            {
                tempMaschine.Charakteristik = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.i_n, tempNode.Attributes))
            {
                tempMaschine.IN = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.aderanzahl, tempNode.Attributes))
            {
                tempMaschine.Aderanzahl = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leitungsart, tempNode.Attributes))
            {
                tempMaschine.Leitungsart = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.leiterquerschnitt, tempNode.Attributes))
            {
                tempMaschine.Leiterquerschnitt = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempMaschine.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempMaschine.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempMaschine.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempMaschine.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempMaschine.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempMaschine.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempMaschine.Def06 = temp;
            }

            tempObj = tempMaschine;
            // This raises the Maschine counter, which is independent of the Stromkreis counter
            // despite the identical attribute set.
            QuariRo.Dataobjects.Maschine.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektAnlage(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Anlage reads the same base set as Erder, so the two readers differ only in the
            // object type they build and count.
            QuariRo.Dataobjects.Anlage tempAnlage = new QuariRo.Dataobjects.Anlage();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                tempAnlage.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempAnlage.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempAnlage.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempAnlage.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempAnlage.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempAnlage.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempAnlage.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempAnlage.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempAnlage.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempAnlage.Def06 = temp;
            }

            tempObj = tempAnlage;
            // This raises the Anlage counter after all attributes are read.
            QuariRo.Dataobjects.Anlage.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektGerät(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Gerät has the largest attribute set. Each English attribute name maps to a German
            // property name, and only databaseid is converted.
            QuariRo.Dataobjects.Gerät tempGerät = new QuariRo.Dataobjects.Gerät();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                tempGerät.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempGerät.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempGerät.Text = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.manufacturer, tempNode.Attributes))
            {
                tempGerät.Hersteller = temp;
            }

            // For devices, the shared type attribute fills ModellTyp, while the manufacturer
            // attribute fills Hersteller.
            if (GetAttributValue(out temp, ATTRIBUTES.type, tempNode.Attributes))
            {
                tempGerät.ModellTyp = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.serialno, tempNode.Attributes))
            {
                tempGerät.Seriennummer = temp;
            }

            // yearofconstruction and protectionclass are kept as raw strings in Baujahr and
            // Schutzklasse. No numeric or range check happens here.
            if (GetAttributValue(out temp, ATTRIBUTES.yearofconstruction, tempNode.Attributes))
            {
                tempGerät.Baujahr = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.protectionclass, tempNode.Attributes))
            {
                tempGerät.Schutzklasse = temp;
            }

            // nominalvoltage, i_n, nominalpower and powerfactor fill UN, IN, WN and
            // Leistungsfaktor as unparsed strings.
            if (GetAttributValue(out temp, ATTRIBUTES.nominalvoltage, tempNode.Attributes))
            {
                tempGerät.UN = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.i_n, tempNode.Attributes))
            {
                tempGerät.IN = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.nominalpower, tempNode.Attributes))
            {
                tempGerät.WN = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.powerfactor, tempNode.Attributes))
            {
                tempGerät.Leistungsfaktor = temp;
            }

            // touchableparts, appliedparts and mainsconnection fill the type properties with the
            // attribute text as given. No lookup to an enum or ID happens here, unlike the ID
            // fields of Messung.
            if (GetAttributValue(out temp, ATTRIBUTES.touchableparts, tempNode.Attributes))
            {
                tempGerät.BerührbareTeilTyp = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.appliedparts, tempNode.Attributes))
            {
                tempGerät.AnwendungsTeil = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.ftznummer, tempNode.Attributes))
            {
                tempGerät.FTZNummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.mainsconnection, tempNode.Attributes))
            {
                tempGerät.NetzanschlussTyp = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.accesories, tempNode.Attributes))
            {
                tempGerät.Zubehör = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.sign, tempNode.Attributes))
            {
                tempGerät.Kennzeichen = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.costunit, tempNode.Attributes))
            {
                tempGerät.Kostenstelle = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempGerät.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempGerät.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempGerät.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempGerät.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempGerät.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempGerät.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempGerät.Def06 = temp;
            }

            tempObj = tempGerät;
            // This raises the Gerät counter once per device node read.
            QuariRo.Dataobjects.Gerät.AnzahlObjekte++;
            return tempObj;
        }


        /// <summary>
        /// Liest den tempNode der XML ein und baut zum angegebenen Typ das Dataobject
        /// </summary>
        /// <param name="tempNode">freies Child der XML</param>
        /// <returns>fertig gelesenes Dataobject</returns>
        protected virtual QuariRo.Dataobjects.Objekt GetObjektLiegenschaft(XmlNode tempNode)
        {
            QuariRo.Dataobjects.Objekt tempObj = null;
            string temp = string.Empty;
            // Liegenschaft reads address data on top of the base set. All of it is stored as
            // strings.
            QuariRo.Dataobjects.Liegenschaft tempLiegenschaft = new QuariRo.Dataobjects.Liegenschaft();

            if (GetAttributValue(out temp, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                tempLiegenschaft.DatabaseID = GetIntFromString(temp);
            }

            if (GetAttributValue(out temp, ATTRIBUTES.id, tempNode.Attributes))
            {
                tempLiegenschaft.Identnummer = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.txt, tempNode.Attributes))
            {
                tempLiegenschaft.Text = temp;
            }

            // adress, postcode, location, country and area fill Adresse, PLZ, Ort, Land and
            // Flaeche. Note that location means Ort here but Standort for Betriebsmittel.
            if (GetAttributValue(out temp, ATTRIBUTES.adress, tempNode.Attributes))
            {
                tempLiegenschaft.Adresse = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.postcode, tempNode.Attributes))
            {
                tempLiegenschaft.PLZ = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.location, tempNode.Attributes))
            {
                tempLiegenschaft.Ort = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.country, tempNode.Attributes))
            {
                tempLiegenschaft.Land = temp;
            }

            // area is kept as text in Flaeche, so any unit or number format in the XML passes
            // through unchanged.
            if (GetAttributValue(out temp, ATTRIBUTES.area, tempNode.Attributes))
            {
                tempLiegenschaft.Flaeche = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.notice, tempNode.Attributes))
            {
                tempLiegenschaft.Bemerkung = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def01, tempNode.Attributes))
            {
                tempLiegenschaft.Def01 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def02, tempNode.Attributes))
            {
                tempLiegenschaft.Def02 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def03, tempNode.Attributes))
            {
                tempLiegenschaft.Def03 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def04, tempNode.Attributes))
            {
                tempLiegenschaft.Def04 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def05, tempNode.Attributes))
            {
                tempLiegenschaft.Def05 = temp;
            }

            if (GetAttributValue(out temp, ATTRIBUTES.def06, tempNode.Attributes))
            {
                tempLiegenschaft.Def06 = temp;
            }

            tempObj = tempLiegenschaft;
            // This raises the Liegenschaft counter, like every reader in this class, as the last
            // step before returning.
            QuariRo.Dataobjects.Liegenschaft.AnzahlObjekte++;
            return tempObj;
        }
    }
}
