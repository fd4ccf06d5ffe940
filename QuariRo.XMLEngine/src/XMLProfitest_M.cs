/*
 * Serialises objects and selection lists for the Profitest M format by overriding how individual
 * object types become XML elements. Customer, building and distributor elements carry only
 * database id, identifier and text, while RCD, circuit, equipment and machine elements add further
 * attributes. When the device order number is one of two values and the target file name contains
 * the XML extension, machines are written as circuit elements with a derived database number.
 * GetAuswahllistenNode writes the selection lists and asks the user to confirm when any list
 * exceeds its maximum item count.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace QuariRo.XMLEngine
{
	public class XMLProfitest_M : XMLDevice
	{
		public XMLProfitest_M() : base() { }
		public XMLProfitest_M(DelegateThreadFinished delegateThreadFinished) { DelegateThreadFinished = delegateThreadFinished; }

		/// <summary>
		/// Kunde, Gebäude and Verteiler share this minimal shape of databaseid, id and txt. Each
		/// casts obj, so a mismatched type throws InvalidCastException.
		/// </summary>
		protected override XmlNode GetObjectNodeKunde(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.Kunde);
			Kunde k = (Kunde)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, k.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, k.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, k.Text);
			return node;
		}
		protected override XmlNode GetObjectNodeGebäude(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.Gebäude);
			Gebäude g = (Gebäude)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, g.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, g.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, g.Text);
			return node;
		}
		protected override XmlNode GetObjectNodeVerteiler(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.Verteiler);
			Verteiler v = (Verteiler)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, v.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, v.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, v.Text);
			return node;
		}
		/// <summary>
		/// Shares the i_n and charakteristik attribute names with the circuit element written by
		/// GetObjectNodeSTKR.
		/// </summary>
		protected override XmlNode GetObjectNodeRCD(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.RCD);
			RCD r = (RCD)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, r.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, r.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, r.Text);
			AddAttribut(ref node, ATTRIBUTES.i_n, r.IN);
			AddAttribut(ref node, ATTRIBUTES.i_d_n, r.IDN);
			AddAttribut(ref node, ATTRIBUTES.type, r.RCDTyp);
			AddAttribut(ref node, ATTRIBUTES.charakteristik, r.Charakteristik);
			return node;
		}

		protected override XmlNode GetObjectNodeSTKR(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.STKR);
			Stromkreis s = (Stromkreis)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, s.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, s.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, s.Text);
			AddAttribut(ref node, ATTRIBUTES.leitungsart, s.Leitungsart);
			AddAttribut(ref node, ATTRIBUTES.aderanzahl, s.Aderanzahl);
			AddAttribut(ref node, ATTRIBUTES.leiterquerschnitt, s.Leiterquerschnitt);
			AddAttribut(ref node, ATTRIBUTES.charakteristik, s.Charakteristik);
			AddAttribut(ref node, ATTRIBUTES.i_n, s.IN);
			return node;
		}
		protected override XmlNode GetObjectNodeBetriebsmittel(Objekt obj)
		{
			XmlNode node = null;
			node = XMLdoc.CreateElement(TAGS.Betriebsmittel);
			Betriebsmittel s = (Betriebsmittel)obj;
			AddAttribut(ref node, ATTRIBUTES.databaseid, s.DatabaseID.ToString());
			AddAttribut(ref node, ATTRIBUTES.id, s.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, s.Text);
			AddAttribut(ref node, ATTRIBUTES.type, s.Art);
			AddAttribut(ref node, ATTRIBUTES.leitungsart, s.Leitungsart);
			AddAttribut(ref node, ATTRIBUTES.aderanzahl, s.Aderanzahl);
			AddAttribut(ref node, ATTRIBUTES.aderanzahl, s.Aderanzahl);
			AddAttribut(ref node, ATTRIBUTES.location, s.Standort);
			AddAttribut(ref node, ATTRIBUTES.leiterquerschnitt, s.Leiterquerschnitt);
			return node;
		}
		/// <summary>
		/// There are two outcomes. With order number BAE1240N or BAE1285N and an XMLFile containing
		/// the XML extension, the machine becomes an STKR element whose databaseid comes from
		/// GetDBNO for Electrical_Equipment. In every other case, including those order numbers
		/// with other file names, it becomes a Maschine element with the raw DatabaseID. Both forms
		/// then receive the same remaining attributes.
		/// </summary>
		protected override XmlNode GetObjectNodeMaschine(Objekt obj)
		{
			XmlNode node = null;
			Maschine s = (Maschine)obj;
			// The order number is compared as a string against the names of the two Bestellnummern
			// values.
			if (Ident.OrderNummer == Bestellnummern.BAE1240N.ToString() || Ident.OrderNummer == Bestellnummern.BAE1285N.ToString())
			{
				// Contains rather than EndsWith, so the extension text matches anywhere in the
				// path.
				if (XMLFile.Contains(Extensions.XML))
				{
					node = XMLdoc.CreateElement(TAGS.STKR);
					AddAttribut(ref node, ATTRIBUTES.databaseid, GetDBNO((ObjektTypes.Electrical_Equipment), s.DatabaseID));
				}
				else
				{
					node = XMLdoc.CreateElement(TAGS.Maschine);
					AddAttribut(ref node, ATTRIBUTES.databaseid, s.DatabaseID.ToString());
				}
			}
			else
			{
				node = XMLdoc.CreateElement(TAGS.Maschine);
				AddAttribut(ref node, ATTRIBUTES.databaseid, s.DatabaseID.ToString());
			}
			AddAttribut(ref node, ATTRIBUTES.id, s.Identnummer);
			AddAttribut(ref node, ATTRIBUTES.txt, s.Text);
			AddAttribut(ref node, ATTRIBUTES.leitungsart, s.Leitungsart);
			AddAttribut(ref node, ATTRIBUTES.aderanzahl, s.Aderanzahl);
			AddAttribut(ref node, ATTRIBUTES.leiterquerschnitt, s.Leiterquerschnitt);
			AddAttribut(ref node, ATTRIBUTES.charakteristik, s.Charakteristik);
			AddAttribut(ref node, ATTRIBUTES.i_n, s.IN);
			return node;
		}
		/// <summary>
		/// A list is included when it is editable or when OnlySaveFile is set, and only if its
		/// Count is positive after syncing. Lists with more entries than MaxItem are still written
		/// in full, but they set userExit.
		/// </summary>
		protected override XmlNode GetAuswahllistenNode()
		{
			bool userExit = false;
			XmlNode node = XMLdoc.CreateElement(TAGS.Selectionlists);
			AddAttribut(ref node, ATTRIBUTES.version, Auswahllisten.Version);
			AddAttribut(ref node, ATTRIBUTES.level, Auswahllisten.Level);
			AddAttribut(ref node, ATTRIBUTES.size, Auswahllisten.Size);
			AddAttribut(ref node, ATTRIBUTES.language, Auswahllisten.Language);
			AddAttribut(ref node, ATTRIBUTES.country, Auswahllisten.Country);
			XmlNode liste, tempEintrag;
			foreach (Auswahlliste awl in Auswahllisten.AuswahllistenAL)
			{
				if (awl.Editable || OnlySaveFile)
				{
					liste = XMLdoc.CreateElement(TAGS.Selectionlist);
					// Count is aligned with the actual entries before being written, so Count 3
					// with 5 entries becomes 5. With a null entry list, Count keeps its old value
					// and alone decides whether the empty list element is appended.
					if (awl.AWLEinträgeAL != null && awl.Count != awl.AWLEinträgeAL.Count)
						awl.Count = awl.AWLEinträgeAL.Count;
					AddAttribut(ref liste, ATTRIBUTES.id, awl.ID);
					AddAttribut(ref liste, ATTRIBUTES.txt, awl.TXT);
					AddAttribut(ref liste, ATTRIBUTES.info, awl.Info);
					AddAttribut(ref liste, ATTRIBUTES.count, awl.Count.ToString());
					AddAttribut(ref liste, ATTRIBUTES.max, awl.MaxItem.ToString());
					AddAttribut(ref liste, ATTRIBUTES.idsize, awl.IDSize.ToString());
					AddAttribut(ref liste, ATTRIBUTES.txtsize, awl.TXTSize.ToString());
					AddAttribut(ref liste, ATTRIBUTES.selected, awl.SelectedIndex.ToString());
					AddAttribut(ref liste, ATTRIBUTES.defaultXML, awl.DefaultIndex.ToString());
					AddAttribut(ref liste, ATTRIBUTES.editable, awl.Editable.ToString());
					// With MaxItem 4 and 5 entries, the overflow is flagged; the entries are not
					// trimmed.
					if (awl.AWLEinträgeAL != null && awl.MaxItem < awl.AWLEinträgeAL.Count)
					{
						userExit = true;
					}
					if (awl.AWLEinträgeAL != null)
					foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
					{
						tempEintrag = XMLdoc.CreateElement(TAGS.ListItem);
						AddAttribut(ref tempEintrag, ATTRIBUTES.id, eintrag.ID);
						AddAttribut(ref tempEintrag, ATTRIBUTES.txt, eintrag.TXT);
						liste.AppendChild(tempEintrag);
					}
					// Lists with zero entries are built but not attached.
					if (awl.Count > 0)
					{
						node.AppendChild(liste);
					}
				}
			}
			// The warning appears only when OnlySaveFile is not set, since that flag both widens
			// the filter above and suppresses this prompt. Cancel throws a plain Exception
			// carrying the cancel message, which aborts the caller. OK keeps the oversized lists.
			if (userExit && !OnlySaveFile)
			{
				DialogResult result = MessageBox.Show(Properties.Resources.ONE_OR_MORE_SELECTIONLISTS_CONTAIN_TO_MANY_ENTRIES_FOR_THE_PROFITEST, Properties.Resources.WARNING, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (result == DialogResult.Cancel)
				{
					throw new Exception(Properties.Resources.USER_CANCELS_OPERATION);
				}
			}
			XmlNode displayNode = XMLdoc.CreateElement(TAGS.Display);
			AddAttribut(ref displayNode, ATTRIBUTES.manufacturer, Config.Hardware.Display.Manufacturer);
			AddAttribut(ref displayNode, ATTRIBUTES.width, Config.Hardware.Display.Width);
			AddAttribut(ref displayNode, ATTRIBUTES.heigth, Config.Hardware.Display.Height);
			return node;
		}
	}
}
