/*
 * Converts the program's Objekt tree to XML elements and reads some of those elements back into
 * objects. On the write side, GetObjectNode checks obj.Type and hands the object to a per-type
 * builder. Each builder creates an element on the shared XMLdoc and fills in attributes through
 * AddAttribut. AddNode then walks the object's ObjektAL children and appends their elements, so a
 * call on a root object yields the whole subtree. On the read side, GetObjektKunde,
 * GetObjektGebäude and GetObjektVerteiler copy any attributes present on a node into a new object
 * and bump that type's static AnzahlObjekte counter.
 */
using System;

using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using QuariRo.Dataobjects;

namespace QuariRo.XMLEngine
{
	public abstract partial class XMLDevice : IXMLDevice
	{
		#region GetObjectNodeMesspunkt
		/// <summary>
		/// Builds the element for a measuring point: identity (database id, ident number, text),
		/// the xpos/ypos position, the notice and the six free fields Def01 to Def06. The element
		/// is created on XMLdoc but not attached; the caller appends it. It adds no children
		/// itself, since GetObjectNode adds them through AddNode.
		/// </summary>
		protected virtual System.Xml.XmlNode GetObjectNodeMesspunkt(Objekt obj)
		{
			System.Xml.XmlNode tempNode = null;
			tempNode = XMLdoc.CreateElement(TAGS.Messpunkt);

			// The cast throws InvalidCastException when obj is not a Messpunkt; GetObjectNode
			// calls this method only for ObjektTypes.Point_Of_Measure.
			Messpunkt messpunkt = (Messpunkt)obj;
			AddAttribut(ref tempNode, ATTRIBUTES.databaseid, messpunkt.DatabaseID.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.id, messpunkt.Identnummer);
			AddAttribut(ref tempNode, ATTRIBUTES.txt, messpunkt.Text);
			AddAttribut(ref tempNode, ATTRIBUTES.xpos, messpunkt.XPos);
			AddAttribut(ref tempNode, ATTRIBUTES.ypos, messpunkt.YPos);
			AddAttribut(ref tempNode, ATTRIBUTES.notice, messpunkt.Bemerkung);
			AddAttribut(ref tempNode, ATTRIBUTES.def01, messpunkt.Def01);
			AddAttribut(ref tempNode, ATTRIBUTES.def02, messpunkt.Def02);
			AddAttribut(ref tempNode, ATTRIBUTES.def03, messpunkt.Def03);
			AddAttribut(ref tempNode, ATTRIBUTES.def04, messpunkt.Def04);
			AddAttribut(ref tempNode, ATTRIBUTES.def05, messpunkt.Def05);
			AddAttribut(ref tempNode, ATTRIBUTES.def06, messpunkt.Def06);
			return tempNode;
		}
		#endregion

		#region GetObjectNodeReportDevice
		/// <summary>
		/// Builds the full report element: identity, report type, test date, optional tester, the
		/// to-test, passed and not-passed counts, the report type id in two forms, the notice and
		/// Def01 to Def06. Compare GetObjectNodeSequenceSteps, which writes a shorter report
		/// element for sequence steps.
		/// </summary>
		protected virtual System.Xml.XmlNode GetObjectNodeReportDevice(Objekt obj)
		{
			System.Xml.XmlNode tempNode = null;
			tempNode = XMLdoc.CreateElement(TAGS.Report);

			ReportDevice report = (ReportDevice)obj;
			AddAttribut(ref tempNode, ATTRIBUTES.databaseid, report.DatabaseID.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.id, report.Identnummer);
			AddAttribut(ref tempNode, ATTRIBUTES.txt, report.Text);
			AddAttribut(ref tempNode, ATTRIBUTES.type, report.ReportType);
			AddAttribut(ref tempNode, ATTRIBUTES.testdate, report.Datum);
			// The tester attribute is left off the element entirely when Prüfer equals
			// string.Empty, so readers must treat that attribute as optional.
			if (report.Prüfer != string.Empty)
			{
				AddAttribut(ref tempNode, ATTRIBUTES.tester, report.Prüfer);
			}
			AddAttribut(ref tempNode, ATTRIBUTES.testing, report.ZuTesten.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.passed, report.Erfolgreich.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.notpassed, report.NichtErfolgreich.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.notpassed, report.NichtErfolgreich.ToString());
			// ReportTypeID is written twice, as its integer cast under reportno and as its
			// ToString text under reportid, so a reader can use either the number or the text
			// form.
			AddAttribut(ref tempNode, ATTRIBUTES.reportno, ((int)report.ReportTypeID).ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.reportid, report.ReportTypeID.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.notice, report.Bemerkung);
			AddAttribut(ref tempNode, ATTRIBUTES.def01, report.Def01);
			AddAttribut(ref tempNode, ATTRIBUTES.def02, report.Def02);
			AddAttribut(ref tempNode, ATTRIBUTES.def03, report.Def03);
			AddAttribut(ref tempNode, ATTRIBUTES.def04, report.Def04);
			AddAttribut(ref tempNode, ATTRIBUTES.def05, report.Def05);
			AddAttribut(ref tempNode, ATTRIBUTES.def06, report.Def06);
			return tempNode;
		}
		#endregion

		#region GetObjectNodeSequenceSteps
        /// <summary>
        /// Builds the element for one sequence step and handles only two object types. A
        /// Measurement becomes a SeqStepMeasurement element with nested parameter, measured-value
        /// and verification children. A ReportDevice becomes a SeqStepReport element. Unlike
        /// GetObjectNode, it does not check Messung.SendeMessungen and does not descend into
        /// obj.ObjektAL.
        /// </summary>
        protected virtual System.Xml.XmlNode GetObjectNodeSequenceSteps(Objekt obj)
        {
            System.Xml.XmlNode tempNode = null;

            // The Type check comes before the cast to Messung, so the cast only runs for objects
            // tagged as measurements.
            if (obj.Type == Contracts.Enums.ObjektTypes.Measurement)
            {
                Messung mess = (Messung)obj;
                tempNode = XMLdoc.CreateElement(TAGS.SeqStepMeasurement);
                AddAttribut(ref tempNode, ATTRIBUTES.databaseid, mess.DatabaseID.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.id, mess.Identnummer);
                AddAttribut(ref tempNode, ATTRIBUTES.txt, mess.Text);
                AddAttribut(ref tempNode, ATTRIBUTES.type, mess.Messart);
                AddAttribut(ref tempNode, ATTRIBUTES.testdate, mess.Datum);

                if (mess.Prüfer != string.Empty)
                    AddAttribut(ref tempNode, ATTRIBUTES.tester, mess.Prüfer);

                AddAttribut(ref tempNode, ATTRIBUTES.passed, mess.Erfolgreich.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.completed, mess.Komplett.ToString());
                // Each entry in ParameterList becomes its own SeqParameter child. These are
                // appended first, ahead of the measured values and verifications, so children
                // appear in that group order in the output.
                if (mess.ParameterList.Count > 0)
                {
                    foreach (Parameter param in mess.ParameterList)
                    {
                        System.Xml.XmlNode paramTempNode = XMLdoc.CreateElement(TAGS.SeqParameter);
                        AddAttribut(ref paramTempNode, ATTRIBUTES.value, param.Value);
                        AddAttribut(ref paramTempNode, ATTRIBUTES.selectionlist, param.Selectionlist);
                        // As with report ids, SelectionlistTypeID is written both as its integer
                        // cast (selectionlistno) and as its ToString text (selectionlistID).
                        AddAttribut(ref paramTempNode, ATTRIBUTES.selectionlistno, ((int)param.SelectionlistTypeID).ToString());
                        AddAttribut(ref paramTempNode, ATTRIBUTES.selectionlistID, param.SelectionlistTypeID.ToString());
                        tempNode.AppendChild(paramTempNode);
                    }
                }

                // Each Messwert becomes a SeqMesswert child. It carries the variable, value, unit,
                // lower and upper limits, lower and upper tolerances, setpoint and passed flag. It
                // also carries VariableID in number and text form.
                if (mess.MesswerteList.Count > 0)
                {
                    foreach (Messwert meas in mess.MesswerteList)
                    {
                        System.Xml.XmlNode measTempNode = XMLdoc.CreateElement(TAGS.SeqMesswert);
                        AddAttribut(ref measTempNode, ATTRIBUTES.variable, meas.Variable);
                        AddAttribut(ref measTempNode, ATTRIBUTES.value, meas.Value);
                        AddAttribut(ref measTempNode, ATTRIBUTES.unit, meas.Unit);
                        AddAttribut(ref measTempNode, ATTRIBUTES.lowerlimit, meas.Lowerlimit);
                        AddAttribut(ref measTempNode, ATTRIBUTES.upperlimit, meas.Upperlimit);
                        AddAttribut(ref measTempNode, ATTRIBUTES.lowertolerance, meas.LowerToleranz);
                        AddAttribut(ref measTempNode, ATTRIBUTES.uppertolerance, meas.UpperToleranz);
                        AddAttribut(ref measTempNode, ATTRIBUTES.setpoint, meas.Sollwert);
                        AddAttribut(ref measTempNode, ATTRIBUTES.passed, meas.Erfolgreich.ToString());
                        // The resultno attribute holds the integer cast of VariableID, and
                        // resultid holds its ToString text.
                        AddAttribut(ref measTempNode, ATTRIBUTES.resultno, ((int)meas.VariableID).ToString());
                        AddAttribut(ref measTempNode, ATTRIBUTES.resultid, meas.VariableID.ToString());
                        tempNode.AppendChild(measTempNode);
                    }
                }
                
                // Verifications are appended last. Each carries only the variable, value, setpoint
                // and passed flag, with no limits or unit.
                if (mess.VerificationList.Count > 0)
                {
                    foreach (Verification veri in mess.VerificationList)
                    {
                        System.Xml.XmlNode veriTempNode = XMLdoc.CreateElement(TAGS.SeqVerification);
                        AddAttribut(ref veriTempNode, ATTRIBUTES.variable, veri.Variable);
                        AddAttribut(ref veriTempNode, ATTRIBUTES.value, veri.Value);
                        AddAttribut(ref veriTempNode, ATTRIBUTES.setpoint, veri.Sollwert);
                        AddAttribut(ref veriTempNode, ATTRIBUTES.passed, veri.Erfolgreich.ToString());
                        tempNode.AppendChild(veriTempNode);
                    }
                }
            }
            else if (obj.Type == Contracts.Enums.ObjektTypes.ReportDevice)
            {
                // This report variant omits the notice and Def01 to Def06 fields that
                // GetObjectNodeReportDevice writes. It is meant for compact sequence-step output.
                tempNode = XMLdoc.CreateElement(TAGS.SeqStepReport);
                ReportDevice report = (ReportDevice)obj;
                AddAttribut(ref tempNode, ATTRIBUTES.databaseid, report.DatabaseID.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.id, report.Identnummer);
                AddAttribut(ref tempNode, ATTRIBUTES.txt, report.Text);
                AddAttribut(ref tempNode, ATTRIBUTES.type, report.ReportType);
                AddAttribut(ref tempNode, ATTRIBUTES.reportno, ((int)report.ReportTypeID).ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.reportid, report.ReportTypeID.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.testdate, report.Datum);
                if (report.Prüfer != string.Empty)
                {
                    AddAttribut(ref tempNode, ATTRIBUTES.tester, report.Prüfer);
                }
                AddAttribut(ref tempNode, ATTRIBUTES.testing, report.ZuTesten.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.passed, report.Erfolgreich.ToString());
                AddAttribut(ref tempNode, ATTRIBUTES.notpassed, report.NichtErfolgreich.ToString());
            }
            // For any type other than Measurement or ReportDevice, tempNode is still null and null
            // is returned.
            return tempNode;
        }

		#endregion

		#region GetObjectNodeESD
		/// <summary>
		/// Builds the ESD element: identity, ESD type and class, the measuring-point count, the
		/// notice and Def01 to Def06. The local variable is named ESD, the same as its type. Inside
		/// this method, ESD.X therefore refers to the instance.
		/// </summary>
		protected virtual System.Xml.XmlNode GetObjectNodeESD(Objekt obj)
		{
			System.Xml.XmlNode tempNode = null;
			tempNode = XMLdoc.CreateElement(TAGS.ESD);

			ESD ESD = (ESD)obj;
			AddAttribut(ref tempNode, ATTRIBUTES.databaseid, ESD.DatabaseID.ToString());
			AddAttribut(ref tempNode, ATTRIBUTES.id, ESD.Identnummer);
			AddAttribut(ref tempNode, ATTRIBUTES.txt, ESD.Text);
			AddAttribut(ref tempNode, ATTRIBUTES.type, ESD.ESDType);
			AddAttribut(ref tempNode, ATTRIBUTES.classe, ESD.ESDClass);
			// The count attribute is taken from the Messpunkte property of the ESD object.
			AddAttribut(ref tempNode, ATTRIBUTES.count, ESD.Messpunkte);
			AddAttribut(ref tempNode, ATTRIBUTES.notice, ESD.Bemerkung);
			AddAttribut(ref tempNode, ATTRIBUTES.def01, ESD.Def01);
			AddAttribut(ref tempNode, ATTRIBUTES.def02, ESD.Def02);
			AddAttribut(ref tempNode, ATTRIBUTES.def03, ESD.Def03);
			AddAttribut(ref tempNode, ATTRIBUTES.def04, ESD.Def04);
			AddAttribut(ref tempNode, ATTRIBUTES.def05, ESD.Def05);
			AddAttribut(ref tempNode, ATTRIBUTES.def06, ESD.Def06);
			return tempNode;
		}
		#endregion

		#region GetObjectNode
		/// <summary>
		/// Produces the XML subtree for obj and all of its descendants. The method picks a builder
		/// by obj.Type, then calls AddNode, which calls back into this method for each child. The
		/// two methods together perform a depth-first walk of the Objekt tree.
		/// </summary>
		protected virtual System.Xml.XmlNode GetObjectNode(Objekt obj)
        {
            System.Xml.XmlNode tempNode = null;
			if(obj == null)
			{
				Debugger.Break();
			}
            // The branches are tested top to bottom and the first match wins. A type with no
            // branch leaves tempNode null, and so does a gated type whose flag is off. The method
            // then returns null and AddNode adds nothing.
            if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Customer))
            {
                tempNode = GetObjectNodeKunde(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Building))
            {
                tempNode = GetObjectNodeGebäude(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Distributor))
            {
                tempNode = GetObjectNodeVerteiler(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.RCD))
            {
                tempNode = GetObjectNodeRCD(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Electrical_Circuit))
            {
                tempNode = GetObjectNodeSTKR(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Measurement) && Messung.SendeMessungen)
            {
                // Measurements are serialized only while the static flag Messung.SendeMessungen is
                // true. When the flag is false, no later branch matches Measurement, so the
                // measurement and its whole subtree are left out of the output.
                tempNode = GetObjectNodeMessung(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Electrical_Equipment))
            {
                tempNode = GetObjectNodeBetriebsmittel(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Earth_Electrode))
            {
                tempNode = GetObjectNodeErder(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Machine))
            {
                tempNode = GetObjectNodeMaschine(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.System))
            {
                tempNode = GetObjectNodeAnlage(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Device))
            {
                tempNode = GetObjectNodeGerät(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Property))
            {
                tempNode = GetObjectNodeLiegenschaft(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Level))
            {
                tempNode = GetObjectNodeEbene(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Room))
            {
                tempNode = GetObjectNodeRaum(obj);
            }
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Definable))
            {
                tempNode = GetObjectNodeDefinable(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Area))
            {
                tempNode = GetObjectNodeFläche(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Location))
            {
                tempNode = GetObjectNodeStandort(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Potential_Equalisation))
            {
                tempNode = GetObjectNodePotenzialausgleich(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Point_Of_Measure))
            {
                tempNode = GetObjectNodeMesspunkt(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.ReportDevice) && ReportDevice.SendeReports)
            {
                // Report devices are likewise gated by the static ReportDevice.SendeReports flag.
                // When it is false, this object and its children produce no XML.
                tempNode = GetObjectNodeReportDevice(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.ESD))
            {
                tempNode = GetObjectNodeESD(obj);
            }
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Pruefobjekt))
			{
				tempNode = GetObjectNodePruefobjekt(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.SeqVar))
			{
				tempNode = GetObjectNodeSeqVar(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Classification))
			{
				tempNode = GetObjectNodeClassification(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.MeasurementStep))
			{
				tempNode = GetObjectNodeMeasurementStep(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.SightCheck))
			{
				tempNode = GetObjectNodeSightCheck(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.SeqVarStep))
            {
                tempNode = GetObjectNodeSeqVarMess(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Limit))
            {
				tempNode = GetObjectNodeLimit(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Param))
			{
				tempNode = GetObjectNodeParam(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Tuple))
            {
                tempNode = GetObjectNodeTuple(obj);
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.MValue))
            {
                tempNode = GetObjectNodeMValue( obj );
            }
            else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.Gruppe))
			{
				tempNode = GetObjectNodeGruppe(obj);
			}
			else if (obj.Type.Equals(Contracts.Enums.ObjektTypes.SecutestS5Measurement) && Messung.SendeMessungen)
			{
				// SecutestS5 measurements share the Messung.SendeMessungen gate with ordinary
				// measurements. One flag switch therefore turns both kinds on or off together.
				tempNode = GetObjectNodeSecutestS5Measurement(obj);
			}
            // AddNode runs after the builder, so children are appended after any child elements
            // the builder created itself.
            AddNode(tempNode, obj);
            return tempNode;
        }

        /// <summary>
        /// Appends the XML for every child in obj.ObjektAL to tempNode, keeping the list's order.
        /// Each child goes through GetObjectNode, which in turn calls AddNode again. Recursion
        /// depth therefore equals the depth of the object tree.
        /// </summary>
        protected virtual void AddNode(System.Xml.XmlNode tempNode, Objekt obj)
        {
            // When the parent produced no element, its children are not visited at all. Excluding
            // a node (for example a measurement while SendeMessungen is false) also excludes
            // everything beneath it.
            if (tempNode != null)
            {
                foreach (Objekt element in obj.ObjektAL)
                {
                    // A child whose type has no builder, or whose gate is off, returns null and is
                    // skipped. Its siblings are still appended.
                    System.Xml.XmlNode object1 = GetObjectNode(element);
                    if (object1 != null)
                    {
                        tempNode.AppendChild(object1);
                    }
                }
            }
        }
        #endregion

        #region GetObjektKunde
        /// <summary>
        /// Creates a Kunde and fills each property whose attribute is present on the node. Missing
        /// attributes leave the constructor's default in place, so a node without attributes still
        /// yields a Kunde. Integer fields go through GetIntFromString and the rest are copied as
        /// strings.
        /// </summary>
        protected virtual Objekt GetObjektKunde(System.Xml.XmlNode tempNode)
        {
            Objekt customerRet = null;
            String tempAttribut = String.Empty;
            Kunde customer = new Kunde();
            // A single out variable, tempAttribut, is reused for every lookup. Its value matters
            // only inside the if-block of the lookup that returned true.
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                customer.DatabaseID = GetIntFromString(tempAttribut);

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.id, tempNode.Attributes))
            {
                customer.Identnummer = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.txt, tempNode.Attributes))
            {
                customer.Text = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.type, tempNode.Attributes))
            {
                // The parsed integer is cast directly to CustomerType. In C# an enum cast accepts
                // any int, even one with no named member, so the value is not checked here.
                customer.Art = (QuariRo.Contracts.Enums.CustomerType)GetIntFromString(tempAttribut);
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.titel, tempNode.Attributes))
            {
                customer.Titel = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.salutation, tempNode.Attributes))
            {
                customer.Anrede = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.firstname, tempNode.Attributes))
            {
                customer.Vorname = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.lastname, tempNode.Attributes))
            {
                customer.Nachname = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.adress, tempNode.Attributes))
            {
                customer.Anschrift = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.postcode, tempNode.Attributes))
            {
                customer.Postleitzahl = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.location, tempNode.Attributes))
            {
                customer.Ort = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.country, tempNode.Attributes))
            {
                customer.Land = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.phone, tempNode.Attributes))
            {
                customer.Telefon = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.handy, tempNode.Attributes))
            {
                customer.Mobile = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.fax, tempNode.Attributes))
            {
                customer.Fax = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.mail, tempNode.Attributes))
            {
                customer.EMail = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.homepage, tempNode.Attributes))
            {
                customer.Homepage = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.notice, tempNode.Attributes))
            {
                customer.Bemerkung = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.costunit, tempNode.Attributes))
            {
                customer.Kostenstelle = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def01, tempNode.Attributes))
            {
                customer.Def01 = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def02, tempNode.Attributes))
            {
                customer.Def02 = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def03, tempNode.Attributes))
            {
                customer.Def03 = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def04, tempNode.Attributes))
            {
                customer.Def04 = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def05, tempNode.Attributes))
            {
                customer.Def05 = tempAttribut;
            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def06, tempNode.Attributes))
            {
                customer.Def06 = tempAttribut;
            }
            customerRet = (Objekt)customer;
            // AnzahlObjekte is static, so it counts every Kunde read through any XMLDevice
            // instance, not only those in the current document.
            Kunde.AnzahlObjekte++;
            return customerRet;
        }
        #endregion

        #region GetObjektGebäude
        /// <summary>
        /// Creates a Gebäude from whichever attributes are present on the node. The fields cover
        /// address, postcode, place, country, mains type, voltage and frequency, meter number and
        /// reading, installation, utility, documents-handed-over flag, notice and Def01 to Def06.
        /// Absent attributes keep the constructor's defaults.
        /// </summary>
        protected virtual Objekt GetObjektGebäude(System.Xml.XmlNode tempNode)
        {
            Objekt buildingRet = null;
            String tempAttribut = String.Empty;
            Gebäude building = new Gebäude();

            if (GetAttributValue(out tempAttribut, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                building.DatabaseID = GetIntFromString(tempAttribut);

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.id, tempNode.Attributes))
            {
                building.Identnummer = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.txt, tempNode.Attributes))
            {
                building.Text = tempAttribut;

            }

            if (GetAttributValue(out tempAttribut, ATTRIBUTES.adress, tempNode.Attributes))
            {
                building.Adresse = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.postcode, tempNode.Attributes))
            {
                building.PLZ = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.location, tempNode.Attributes))
            {
                building.Ort = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.country, tempNode.Attributes))
            {
                building.Land = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.mains, tempNode.Attributes))
            {
                building.NetzArt = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.mainsvoltage, tempNode.Attributes))
            {
                building.NetzSpg = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.mainsfrequency, tempNode.Attributes))
            {
                building.NetzFrequenz = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.meternumber, tempNode.Attributes))
            {
                building.ZählerNummer = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.meterreading, tempNode.Attributes))
            {
                building.ZählerStand = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.system, tempNode.Attributes))
            {
                building.Anlage = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.electricalutility, tempNode.Attributes))
            {
                building.EVU = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.documents, tempNode.Attributes))
            {
                // The documents attribute is the only non-string field besides the database id. It
                // is converted to the UnterlagenÜbergeben flag through GetBoolFromString.
                building.UnterlagenÜbergeben = GetBoolFromString(tempAttribut);

            }

            if (GetAttributValue(out tempAttribut, ATTRIBUTES.notice, tempNode.Attributes))
            {
                building.Bemerkung = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def01, tempNode.Attributes))
            {
                building.Def01 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def02, tempNode.Attributes))
            {
                building.Def02 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def03, tempNode.Attributes))
            {
                building.Def03 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def04, tempNode.Attributes))
            {
                building.Def04 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def05, tempNode.Attributes))
            {
                building.Def05 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def06, tempNode.Attributes))
            {
                building.Def06 = tempAttribut;

            }
            buildingRet = (Objekt)building;
            // Each successful read increments the static Gebäude counter, in the same way as for
            // Kunde and Verteiler.
            Gebäude.AnzahlObjekte++;
            return buildingRet;
        }
        #endregion

        #region GetObjektVerteiler
        /// <summary>
        /// Creates a Verteiler from only the database id, ident number, text, notice and Def01 to
        /// Def06 attributes. Any other attribute on the node is ignored.
        /// </summary>
        protected virtual Objekt GetObjektVerteiler(System.Xml.XmlNode tempNode)
        {
            Objekt distributionRet = null;
            String tempAttribut = String.Empty;
            Verteiler distribution = new Verteiler();


            if (GetAttributValue(out tempAttribut, ATTRIBUTES.databaseid, tempNode.Attributes))
            {
                distribution.DatabaseID = GetIntFromString(tempAttribut);

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.id, tempNode.Attributes))
            {
                distribution.Identnummer = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.txt, tempNode.Attributes))
            {
                distribution.Text = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.notice, tempNode.Attributes))
            {
                distribution.Bemerkung = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def01, tempNode.Attributes))
            {
                distribution.Def01 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def02, tempNode.Attributes))
            {
                distribution.Def02 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def03, tempNode.Attributes))
            {
                distribution.Def03 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def04, tempNode.Attributes))
            {
                distribution.Def04 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def05, tempNode.Attributes))
            {
                distribution.Def05 = tempAttribut;

            }
            if (GetAttributValue(out tempAttribut, ATTRIBUTES.def06, tempNode.Attributes))
            {
                distribution.Def06 = tempAttribut;

            }
            distributionRet = (Objekt)distribution;
            // The static Verteiler.AnzahlObjekte counter goes up once per node read, whether or
            // not any attributes were found.
            Verteiler.AnzahlObjekte++;
            return distributionRet;
        }
        #endregion


    }
}
