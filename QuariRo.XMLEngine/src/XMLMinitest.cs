/*
 * Maps measurement records (Messung) to and from XML elements for the Minitest format, along with
 * their parameter, measured-value and verification children. GetObjectNodeMessung writes one
 * element per measurement and appends each child list in order. GetObjektMessung reverses that,
 * and any attribute that is absent leaves the default of a new Messung in place. Enum fields are
 * written twice, as number and as name, and reading prefers the name. The header element carries
 * the Minitest tag, and the sequences element is emitted without children.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using System;
using System.Xml;

namespace QuariRo.XMLEngine
{
	public class XMLMinitest : XMLDevice
	{
		/// <summary>
		/// Static logger shared by all instances; it is used only when a numeric measurement type
		/// or result code read from XML equals the "no id" value.
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(XMLMinitest));

		public XMLMinitest() : base() { }
		/// <summary>
		/// The implicit parameterless base constructor still runs before the completion callback is
		/// stored.
		/// </summary>
		public XMLMinitest(DelegateThreadFinished delegateThreadFinished) { DelegateThreadFinished = delegateThreadFinished; }

		/// <summary>
		/// Root header element under the Minitest tag, filled from the five inherited Header
		/// values.
		/// </summary>
		protected override XmlNode GetHeaderNode()
		{
			XmlNode node = XMLdoc.CreateElement(TAGS.Minitest);
			AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
			AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
			AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
			AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
			AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);
			return node;
		}

		/// <summary>
		/// Casts to Messung, so any other Objekt type throws InvalidCastException. Scalar fields
		/// become attributes, then each Parameter, Messwert and Verification becomes one child
		/// element in list order; an empty list adds no children.
		/// </summary>
		protected override XmlNode GetObjectNodeMessung(Objekt obj)
		{
			XmlNode node = null;
			Messung messung = (Messung)obj;
			node = XMLdoc.CreateElement(TAGS.Messung);
			AddAttribut(ref node, ATTRIBUTES.databaseid, messung.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, messung.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, messung.Text);
			AddAttribut(ref node, ATTRIBUTES.type, messung.Messart);
			// Datum is written via ToString and read back as a raw string, so the value
			// round-trips as text.
			AddAttribut(ref node, ATTRIBUTES.testdate, messung.Datum.ToString());
			AddAttribut(ref node, ATTRIBUTES.tester, messung.Prüfer);
			AddAttribut(ref node, ATTRIBUTES.completed, messung.Komplett.ToString());
			AddAttribut(ref node, ATTRIBUTES.passed, messung.Erfolgreich.ToString());
			AddAttribut(ref node, ATTRIBUTES.testdeviceid, messung.TestdeviceIdentID.ToString());
			// measureno holds the numeric enum value and measureid the enum's ToString form, which
			// is its name, or the number if undefined; a MessartID with underlying value 5 gives
			// measureno="5". GetObjektMessung reads measureid first and falls back to measureno.
			AddAttribut(ref node, ATTRIBUTES.measureno, ((int)messung.MessartID).ToString());
			AddAttribut(ref node, ATTRIBUTES.measureid, messung.MessartID.ToString());
			if (messung.ParameterList.Count > 0)
			{
				XmlNode tempnode;
				foreach (Parameter parameter in messung.ParameterList)
				{
					tempnode = XMLdoc.CreateElement(TAGS.Parameter);
					AddAttribut(ref tempnode, ATTRIBUTES.value, parameter.Value);
					AddAttribut(ref tempnode, ATTRIBUTES.selectionlist, parameter.Selectionlist);
					// Same number-plus-name pairing as measureno/measureid; on read,
					// selectionlistID takes precedence.
					AddAttribut(ref tempnode, ATTRIBUTES.selectionlistno, ((int)parameter.SelectionlistTypeID).ToString());
					AddAttribut(ref tempnode, ATTRIBUTES.selectionlistID, parameter.SelectionlistTypeID.ToString());
					node.AppendChild(tempnode);
				}
			}
			if (messung.MesswerteList.Count > 0)
			{
				XmlNode tempnode;
				foreach (Messwert messwert in messung.MesswerteList)
				{
					tempnode = XMLdoc.CreateElement(TAGS.Messwert);
					AddAttribut(ref tempnode, ATTRIBUTES.variable, messwert.Variable);
					AddAttribut(ref tempnode, ATTRIBUTES.value, messwert.Value);
					AddAttribut(ref tempnode, ATTRIBUTES.unit, messwert.Unit);
					AddAttribut(ref tempnode, ATTRIBUTES.lowerlimit, messwert.Lowerlimit);
					AddAttribut(ref tempnode, ATTRIBUTES.upperlimit, messwert.Upperlimit);
					AddAttribut(ref tempnode, ATTRIBUTES.lowertolerance, messwert.LowerToleranz);
					AddAttribut(ref tempnode, ATTRIBUTES.uppertolerance, messwert.UpperToleranz);
					AddAttribut(ref tempnode, ATTRIBUTES.setpoint, messwert.Sollwert);
					AddAttribut(ref tempnode, ATTRIBUTES.passed, messwert.Erfolgreich.ToString());
					// resultno/resultid use the same pairing for the measured variable; on read,
					// resultid wins.
					AddAttribut(ref tempnode, ATTRIBUTES.resultno, ((int)messwert.VariableID).ToString());
					AddAttribut(ref tempnode, ATTRIBUTES.resultid, messwert.VariableID.ToString());
					node.AppendChild(tempnode);
				}
			}
			if (messung.VerificationList.Count > 0)
			{
				XmlNode tempnode;
				foreach (Verification eintrag in messung.VerificationList)
				{
					tempnode = XMLdoc.CreateElement(TAGS.Verification);
					AddAttribut(ref tempnode, ATTRIBUTES.variable, eintrag.Variable);
					AddAttribut(ref tempnode, ATTRIBUTES.value, eintrag.Value);
					AddAttribut(ref tempnode, ATTRIBUTES.setpoint, eintrag.Sollwert);
					AddAttribut(ref tempnode, ATTRIBUTES.passed, eintrag.Erfolgreich.ToString());
					node.AppendChild(tempnode);
				}
			}
			return node;
		}
		/// <summary>
		/// Builds a Messung from an element shaped like GetObjectNodeMessung's output. Every
		/// attribute is optional. The single value variable is the out target of every lookup, so
		/// each branch must use it before the next call overwrites it.
		/// </summary>
		protected override Objekt GetObjektMessung(XmlNode tempNode)
		{
			Objekt result = null;
			string value = string.Empty;
			Messung messung = new Messung();
			if (GetAttributValue(out value, ATTRIBUTES.databaseid, tempNode.Attributes))
				messung.DatabaseID = GetIntFromString(value);
			if (GetAttributValue(out value, ATTRIBUTES.id, tempNode.Attributes))
				messung.Identnummer = value;
			if (GetAttributValue(out value, ATTRIBUTES.txt, tempNode.Attributes))
				messung.Text = value;
			if (GetAttributValue(out value, ATTRIBUTES.type, tempNode.Attributes))
				messung.Messart = value;
			if (GetAttributValue(out value, ATTRIBUTES.tester, tempNode.Attributes))
				messung.Prüfer = value;
			if (GetAttributValue(out value, ATTRIBUTES.testdate, tempNode.Attributes))
				messung.Datum = value;
			if (GetAttributValue(out value, ATTRIBUTES.completed, tempNode.Attributes))
				messung.Komplett = GetBoolFromString(value);
			if (GetAttributValue(out value, ATTRIBUTES.passed, tempNode.Attributes))
				messung.Erfolgreich = GetBoolFromString(value);
			if (GetAttributValue(out value, ATTRIBUTES.testdeviceid, tempNode.Attributes))
				messung.TestdeviceIdentID = GetIntFromString(value);
			// The name form is resolved first and the number is only a fallback. A number that
			// casts to NO_MEASUREMENT_ID is logged but still assigned.
			if (GetAttributValue(out value, ATTRIBUTES.measureid, tempNode.Attributes))
				messung.MessartID = GetMessartID(value);
			else if (GetAttributValue(out value, ATTRIBUTES.measureno, tempNode.Attributes))
			{
				messung.MessartID = (MessartID)GetIntFromString(value);
				if (messung.MessartID == MessartID.NO_MEASUREMENT_ID)
					log.Error("Keine MessartID gefunden für: " + value);
			}
			// Children are dispatched by their upper-cased element name against the TAGS
			// constants. Elements matching none of the three tags are skipped, and each match is
			// added to the measurement in document order.
			foreach (XmlNode node in tempNode.ChildNodes)
			{
				if (node.Name.ToUpper().Equals(TAGS.Parameter))
				{
					Parameter p = new Parameter();
					if (GetAttributValue(out value, ATTRIBUTES.value, node.Attributes))
						p.Value = value;
					if (GetAttributValue(out value, ATTRIBUTES.selectionlist, node.Attributes))
						p.Selectionlist = value;
					// Prefer the enum name; cast the stored number only when just selectionlistno
					// is present.
					if (GetAttributValue(out value, ATTRIBUTES.selectionlistID, node.Attributes))
						p.SelectionlistTypeID = GetAWLIDFromString(value);
					else if (GetAttributValue(out value, ATTRIBUTES.selectionlistno, node.Attributes))
						p.SelectionlistTypeID = (AWLListe)GetIntFromString(value);
					messung.Add(p);
				}
				else if (node.Name.ToUpper().Equals(TAGS.Messwert))
				{
					Messwert m = new Messwert();
					if (GetAttributValue(out value, ATTRIBUTES.variable, node.Attributes))
						m.Variable = value;
					if (GetAttributValue(out value, ATTRIBUTES.value, node.Attributes))
						m.Value = value;
					if (GetAttributValue(out value, ATTRIBUTES.unit, node.Attributes))
						m.Unit = value;
					if (GetAttributValue(out value, ATTRIBUTES.lowerlimit, node.Attributes))
						m.Lowerlimit = value;
					if (GetAttributValue(out value, ATTRIBUTES.upperlimit, node.Attributes))
						m.Upperlimit = value;
					if (GetAttributValue(out value, ATTRIBUTES.lowertolerance, node.Attributes))
						m.LowerToleranz = value;
					if (GetAttributValue(out value, ATTRIBUTES.uppertolerance, node.Attributes))
						m.UpperToleranz = value;
					if (GetAttributValue(out value, ATTRIBUTES.setpoint, node.Attributes))
						m.Sollwert = value;
					if (GetAttributValue(out value, ATTRIBUTES.passed, node.Attributes))
						m.Erfolgreich = GetBoolFromString(value);
					if (GetAttributValue(out value, ATTRIBUTES.resultid, node.Attributes))
						m.VariableID = GetMessgrößeID(value);
					else if (GetAttributValue(out value, ATTRIBUTES.resultno, node.Attributes))
					{
						// Casting an int to an enum never throws, so an unknown number yields an
						// undefined enum value rather than an error; only NO_VARIABLE_ID produces
						// the log entry.
						m.VariableID = (MessGrößenID)GetIntFromString(value);
						if (m.VariableID == MessGrößenID.NO_VARIABLE_ID)
							log.Error("Keine MessGrößenID gefunden für: " + value);
					}
					messung.Add(m);
				}
				else if (node.Name.ToUpper().Equals(TAGS.Verification))
				{
					Verification v = new Verification();
					if (GetAttributValue(out value, ATTRIBUTES.variable, node.Attributes))
						v.Variable = value;
					if (GetAttributValue(out value, ATTRIBUTES.value, node.Attributes))
						v.Value = value;
					if (GetAttributValue(out value, ATTRIBUTES.setpoint, node.Attributes))
						v.Sollwert = value;
					if (GetAttributValue(out value, ATTRIBUTES.passed, node.Attributes))
						v.Erfolgreich = GetBoolFromString(value);
					messung.Add(v);
				}
			}
			result = messung;
			// Static counter on Messung, raised once per measurement read regardless of which
			// attributes were present.
			Messung.AnzahlObjekte++;
			return result;
		}
		/// <summary>
		/// Returns a Sequences element that never receives children.
		/// </summary>
		public override XmlNode GetPrüfsequenzenNode(bool suppressMessageBox = false)
		{
			XmlNode node = XMLdoc.CreateElement(TAGS.Sequences);
			//bei Messungen werden keine einzelnen Prüfschritte gespeichert
			return node;
		}
	}
}
