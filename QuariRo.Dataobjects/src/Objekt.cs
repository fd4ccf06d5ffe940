/*
 * Provides the base node of a typed object tree: identifying text, database and parent IDs, six
 * definable strings, a type and a list of child nodes. Subclasses set their type after the base
 * constructor. The tree is then grown with Add, searched depth-first with GetObjekt and Contains,
 * and pruned with Remove, which lowers the static per-class counters through DekrementAnzahl. A
 * shared static counter supplies identnummern for Copy, which duplicates a subtree under fresh
 * numbers, whereas Clone keeps them. GetTreeNode turns a subtree into WinForms TreeNodes filtered
 * by visibility settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using log4net;

namespace QuariRo.Dataobjects
{
	public class Objekt : ICloneable
	{
        private static readonly ILog log = LogManager.GetLogger(typeof(Objekt));
        /// <summary>
        /// ShowReportDeviceInTree, ShowMesswertInTree and ShowIdentnumbersInTree are process-wide
        /// switches read by GetTreeNode, so changing one affects every tree built afterwards.
        /// </summary>
        public static bool ShowReportDeviceInTree = false;
        public static bool ShowMesswertInTree = false;
        public static bool ShowIdentnumbersInTree = false;
        public static bool UseTxtForIdent = false;

		protected int myDatabaseID;
		protected int myParentDatabaseID;
		protected string myIdentnummer;
		protected string myText;
		protected string myBemerkung;
		protected string myPicture;
		protected string myDef01;
		protected string myDef02;
		protected string myDef03;
		protected string myDef04;
		protected string myDef05;
		protected string myDef06;
		protected ObjektTypes myType;
		protected ObjektTypes myParentType;
		/// <summary>
		/// Child nodes; searches, removals, Clone, Copy, counter updates and GetTreeNode all
		/// recurse through this list. Replacing it through ObjektAL leaves myHasChildren unchanged.
		/// </summary>
		protected List<Objekt> myObjektAL;
		protected bool myHasChildren;

		/// <summary>
		/// Shared counter behind generated identnummern, starting at 1. GetIdentnummer reads it
		/// without advancing it, so callers advance it through InkrementObjektID, as Copy does with
		/// ObjektID++.
		/// </summary>
		private static int OBJEKT_ID = 1;

		public static int ObjektID
		{
			get
			{
				return OBJEKT_ID;
			}
			set
			{
				OBJEKT_ID = value;
			}
		}

		/// <summary>
		/// Sums the AnzahlObjekte counters of twelve node classes. Counters of other classes, such
		/// as Ebene, Liegenschaft or ESD, are not part of the total.
		/// </summary>
		public static int GetAnzahlGesamt()
		{
			int _anzahl = 0;
			_anzahl += Kunde.AnzahlObjekte;
			_anzahl += Gebäude.AnzahlObjekte;
			_anzahl += Verteiler.AnzahlObjekte;
			_anzahl += RCD.AnzahlObjekte;
			_anzahl += Stromkreis.AnzahlObjekte;
			_anzahl += Messung.AnzahlObjekte;
			_anzahl += Betriebsmittel.AnzahlObjekte;
			_anzahl += Anlage.AnzahlObjekte;
			_anzahl += Erder.AnzahlObjekte;
			_anzahl += Gerät.AnzahlObjekte;
			_anzahl += Maschine.AnzahlObjekte;
			_anzahl += ReportDevice.AnzahlObjekte;

			return _anzahl;
		}

		#region Eigenschaften

		public int DatabaseID
		{
			get
			{
				return myDatabaseID;
			}
			set
			{
				myDatabaseID = value;
			}
		}

		public int ParentDatabaseID
		{
			get
			{
				return myParentDatabaseID;
			}
			set
			{
				myParentDatabaseID = value;
			}
		}

		public string Identnummer
		{
			get
			{
				return myIdentnummer;
			}
			set
			{
				myIdentnummer = value;
			}
		}

		public string Text
		{
			get
			{
				return myText;
			}
			set
			{
				myText = value;
			}
		}

		public string Bemerkung
		{
			get
			{
				return myBemerkung;
			}
			set
			{
				myBemerkung = value;
			}
		}

		public string Picture
		{
			get
			{
				return myPicture;
			}
			set
			{
				myPicture = value;
			}
		}

		public string Def01
		{
			get
			{
				return myDef01;
			}
			set
			{
				myDef01 = value;
			}
		}

		public string Def02
		{
			get
			{
				return myDef02;
			}
			set
			{
				myDef02 = value;
			}
		}

		public string Def03
		{
			get
			{
				return myDef03;
			}
			set
			{
				myDef03 = value;
			}
		}

		public string Def04
		{
			get
			{
				return myDef04;
			}
			set
			{
				myDef04 = value;
			}
		}

		public string Def05
		{
			get
			{
				return myDef05;
			}
			set
			{
				myDef05 = value;
			}
		}

		public string Def06
		{
			get
			{
				return myDef06;
			}
			set
			{
				myDef06 = value;
			}
		}

		/// <summary>
		/// Read-only outside the class. Subclasses fix it by writing myType in their Initialize
		/// after the base constructor has set Root.
		/// </summary>
		public ObjektTypes Type
		{
			get
			{
				return myType;
			}
		}

		public ObjektTypes ParentType
		{
			get { return myParentType; }
			set { myParentType = value; }
		}

		public List<Objekt> ObjektAL
		{
			get
			{
				return myObjektAL;
			}
			set
			{
				myObjektAL = value;
			}
		}

		public bool HasChildren
		{
			get
			{
				return myHasChildren;
			}
			set
			{
				myHasChildren = value;
			}
		}

		#endregion

		#region Konstruktor

		public Objekt()
		{
			this.Initialize();
		}

		public Objekt(string identnummer, string text)
		{
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
		}

		public Objekt(string identnummer, string text, int databaseID)
		{
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
			myDatabaseID = databaseID;
		}

		public Objekt(string identnummer, string text, ObjektTypes type)
		{
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
			myType = type;
		}

		public Objekt(string identnummer, string text, ObjektTypes type, int databaseID)
		{
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
			myType = type;
			myDatabaseID = databaseID;
		}

		/// <summary>
		/// Called first by every constructor, so constructors assign their arguments after it.
		/// Strings start empty, IDs at 0, type and parent type at Root, and children in a new empty
		/// list.
		/// </summary>
		private void Initialize()
		{
			myObjektAL = new List<Objekt>();
			myIdentnummer = string.Empty;
			myText = string.Empty;
			myBemerkung = string.Empty;
			myPicture = string.Empty;
			myDatabaseID = 0;
			myParentDatabaseID = 0;
			myHasChildren = false;
			myDef01 = string.Empty;
			myDef02 = string.Empty;
			myDef03 = string.Empty;
			myDef04 = string.Empty;
			myDef05 = string.Empty;
			myDef06 = string.Empty;
			myType = ObjektTypes.Root;
			myParentType = ObjektTypes.Root;
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Creates the child with the two-argument constructor chosen by type and appends it.
		/// Returns true in every case: a type without a case here, such as Gruppe or Root, adds
		/// nothing yet still sets HasChildren.
		/// </summary>
		public bool Add(string id_objekt, string bez_objekt, ObjektTypes type)
		{
			#region Objekt erstellen
			
			switch (type)
			{
				case ObjektTypes.Customer:
					myObjektAL.Add(new Kunde(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Building:
					myObjektAL.Add(new Gebäude(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Distributor:
                    myObjektAL.Add(new Verteiler(id_objekt, bez_objekt));
					break;
				case ObjektTypes.RCD:
					myObjektAL.Add(new RCD(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Electrical_Circuit:
                    myObjektAL.Add(new Stromkreis(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Electrical_Equipment:
					myObjektAL.Add(new Betriebsmittel(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Measurement:
					myObjektAL.Add(new Messung(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Machine:
					myObjektAL.Add(new Maschine(id_objekt, bez_objekt));
					break;
				case ObjektTypes.System:
					myObjektAL.Add(new Anlage(id_objekt, bez_objekt));
					break;
                case ObjektTypes.Device:
                    myObjektAL.Add(new Gerät(id_objekt, bez_objekt));
					break;
				case ObjektTypes.Earth_Electrode:
					myObjektAL.Add(new Erder(id_objekt, bez_objekt));
					break;
                case ObjektTypes.Property:
                    myObjektAL.Add(new Liegenschaft(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Level:
                    myObjektAL.Add(new Ebene(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Room:
                    myObjektAL.Add(new Raum(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Definable:
                    myObjektAL.Add(new Definierbar(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Area:
                    myObjektAL.Add(new Fläche(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Location:
                    myObjektAL.Add(new Standort(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Potential_Equalisation:
                    myObjektAL.Add(new Potenzial(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.Point_Of_Measure:
                    myObjektAL.Add(new Messpunkt(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.ReportDevice:
                    myObjektAL.Add(new ReportDevice(id_objekt, bez_objekt));
                    break;
                case ObjektTypes.ESD:
                    myObjektAL.Add(new ESD(id_objekt, bez_objekt));
                    break;
            }

			#endregion

			myHasChildren = true;
			return true;
		}


		/// <summary>
		/// Appends the given instance itself, without copying, counting or checking for duplicates;
		/// adding the same node twice lists it twice.
		/// </summary>
		public bool Add(Objekt neuesObjekt)
		{
			myObjektAL.Add(neuesObjekt);
			myHasChildren = true;
			return true;
		}


		/// <summary>
		/// Removes the first descendant matching identnummer and type, checking each child and then
		/// its subtree before moving to the next sibling; this node itself is never removed.
		/// Example: for root→A→B, calling Remove with B's id on root recurses into A, which drops
		/// B, clears A.HasChildren and returns true.
		/// </summary>
		public bool Remove(string identnummer, ObjektTypes type)
		{
			#region Objekt aus der ArrayList löschen

			bool _found = false;
			int _index = 0;

			// The loop only records the index and breaks. The removal happens after the loop
			// because changing a List while foreach enumerates it throws
			// InvalidOperationException.
			foreach (Objekt _objekt in myObjektAL)
			{
				if (_objekt.Identnummer == identnummer && _objekt.Type == type)
				{
					_found = true;
					break;
				}
				else if (_objekt.Remove(identnummer, type))
				{
					return true;
				}
				_index++;
			}

			if (_found)
			{
				// Subtracts the removed node and its whole subtree from the per-class counters.
				myObjektAL[_index].DekrementAnzahl();
				myObjektAL.RemoveAt(_index);

                if (myObjektAL.Count == 0)
                {
                    myHasChildren = false;
                }

                if (myObjektAL.Count == 0)
                {
                    myHasChildren = false;
                }

				return true;
			}

			#endregion

			return false;
		}


		/// <summary>
		/// Same search as the identnummer overload, but keyed by DatabaseID. Nodes start with ID 0
		/// and Copy resets it to 0, so passing 0 removes the first such node of that type.
		/// </summary>
		public bool Remove(int databaseID, ObjektTypes type)
		{
			#region Objekt aus der ArrayList löschen

			bool _found = false;
			int _index = 0;

			foreach (Objekt _objekt in myObjektAL)
			{
				if (_objekt.DatabaseID == databaseID && _objekt.Type == type)
				{
					_found = true;
					break;
				}
				else if (_objekt.Remove(databaseID, type))
				{
					return true;
				}
				_index++;
			}

			if (_found)
			{
				myObjektAL[_index].DekrementAnzahl();
				myObjektAL.RemoveAt(_index);

				if (myObjektAL.Count == 0)
				{
					myHasChildren = false;
				}

                if (myObjektAL.Count == 0)
                {
                    myHasChildren = false;
                }
				return true;
			}

			#endregion

			return false;
		}

		/// <summary>
		/// Pre-order search that, unlike Remove, can return this node. Otherwise children are
		/// searched in list order, the first hit in any subtree wins, and null means nothing
		/// matches.
		/// </summary>
		public Objekt GetObjekt(int databaseID, ObjektTypes type)
		{
			Objekt _objekt = null;

			if (myType == type && myDatabaseID == databaseID)
				return this;
			else
				foreach (Objekt _obj in myObjektAL)
				{
					_objekt = _obj.GetObjekt(databaseID, type);

					if (_objekt != null)
						return _objekt;;
				}

			return _objekt;
		}


		public Objekt GetObjekt(string identnummer, ObjektTypes type)
		{
			Objekt _objekt = null;

			if (myType == type && myIdentnummer == identnummer)
				return this;
			else
				foreach (Objekt _obj in myObjektAL)
				{
					_objekt = _obj.GetObjekt(identnummer, type);

					if (_objekt != null)
						return _objekt; ;
				}

			return _objekt;
		}



		/// <summary>
		/// Matches by type, Identnummer and Text, not by reference or database ID, so a Clone or a
		/// node with equal text is found too. A null argument throws NullReferenceException.
		/// </summary>
		public Objekt GetObjekt(Objekt objekt)
		{
			Objekt _objekt = null;

			if (myType == objekt.Type && myIdentnummer == objekt.Identnummer && myText == objekt.Text)
			{
				return this;
			}
			else
			{
				foreach (Objekt _obj in myObjektAL)
				{
					_objekt = _obj.GetObjekt(objekt);

					if (_objekt != null)
					{
						return _objekt;
					}
				}
			}

			return _objekt;
		}



		/// <summary>
		/// Prüft ob das gesuchte Objekt in der ArrayListe ist
		/// </summary>
		/// <param name="databaseID">Gesuchte Datenbank ID</param>
		/// <param name="type">Objekttyp</param>
		public bool Contains(int databaseID, ObjektTypes type)
		{
			// Same pre-order traversal and keys as GetObjekt, reporting only whether a match
			// exists in this node or below it.
			bool _contains = false;

			if (myType == type && myDatabaseID == databaseID)
				return true;
			else
				foreach (Objekt _obj in myObjektAL)
				{
					_contains = _obj.Contains(databaseID, type);

					if (_contains)
						return _contains;
				}

			return _contains;
		}

		/// <summary>
		/// Prüft ob das gesuchte Objekt in der ArrayListe vorhanden ist.
		/// </summary>
		/// <param name="objekt">Gesuchtes Objekt</param>
		/// <returns>Gibt true wenn das Objekt vohanden ist.</returns>
		public bool Contains(Objekt objekt)
		{
			bool _contains = false;

			if (myType == objekt.Type && myIdentnummer == objekt.Identnummer && myText == objekt.Text)
				return true;
			else
				foreach (Objekt _obj in myObjektAL)
				{
					_contains = _obj.Contains(objekt);

					if (_contains)
						return _contains;
				}

			return _contains;
		}

		#endregion

		#region Hilfsfunktionen
		/// <summary>
		/// Lowers the counter of this node's class, then recurses so that a removed subtree is
		/// subtracted in full. Types without a case, such as Gruppe or Classification, change no
		/// counter, but their children are still visited.
		/// </summary>
		private void DekrementAnzahl()
		{
			switch (myType)
			{
				case ObjektTypes.Customer:
					Kunde.AnzahlObjekte--;
					break;
				case ObjektTypes.Building:
					Gebäude.AnzahlObjekte--;
					break;
				case ObjektTypes.Distributor:
					Verteiler.AnzahlObjekte--;
					break;
				case ObjektTypes.RCD:
					RCD.AnzahlObjekte--;
					break;
				case ObjektTypes.Electrical_Circuit:
					Stromkreis.AnzahlObjekte--;
					break;
				case ObjektTypes.Electrical_Equipment:
					Betriebsmittel.AnzahlObjekte--;
					break;
				case ObjektTypes.System:
					Anlage.AnzahlObjekte--;
					break;
				case ObjektTypes.Device:
					Gerät.AnzahlObjekte--;
					break;
				case ObjektTypes.Machine:
					Maschine.AnzahlObjekte--;
					break;
				case ObjektTypes.Measurement:
					Messung.AnzahlObjekte--;
					break;
				case ObjektTypes.Earth_Electrode:
					Erder.AnzahlObjekte--;
					break;
                case ObjektTypes.Property:
                    Liegenschaft.AnzahlObjekte--;
                    break;
                case ObjektTypes.Level:
                    Ebene.AnzahlObjekte--;
                    break;
                case ObjektTypes.Room:
                    Raum.AnzahlObjekte--;
                    break;
                case ObjektTypes.Definable:
                    Definierbar.AnzahlObjekte--;
                    break;
                case ObjektTypes.Area:
                    Fläche.AnzahlObjekte--;
                    break;
                case ObjektTypes.Location:
                    Standort.AnzahlObjekte--;
                    break;
                case ObjektTypes.Potential_Equalisation:
                    Potenzial.AnzahlObjekte--;
                    break;
                case ObjektTypes.Point_Of_Measure:
                    Messpunkt.AnzahlObjekte--;
                    break;
                case ObjektTypes.ReportDevice:
                    ReportDevice.AnzahlObjekte--;
                    break;
                case ObjektTypes.ESD:
                    ESD.AnzahlObjekte--;
                    break;
			}


			foreach (Objekt _objekt in myObjektAL)
			{
				_objekt.DekrementAnzahl();
			}
		}

		public static void InkrementObjektID()
		{
			ObjektID++;
		}

		/// <summary>
		/// Rejects zero and negative values, returning false and leaving the counter unchanged; the
		/// ObjektID setter itself accepts any value.
		/// </summary>
		public static bool SetObjektID(int count)
		{
			bool _returnValue = false;
			if (count > 0)
			{
				_returnValue = true;
				ObjektID = count;
			}

			return _returnValue;
		}

		public static int GetObjektID()
		{
            return ObjektID;
		}

		/// <summary>
		/// Formats the current counter with at least seven digits, without advancing it: 42 gives
		/// "0000042" and 12345678 gives "12345678".
		/// </summary>
		public static string GetIdentnummer()
		{
			return ObjektID.ToString("0000000");
		}

		/// <summary>
		/// Prefixes the first letter of the type's enum name, so Building with counter 42 gives
		/// "B0000042". Distributor and Device both give "D", so uniqueness rests on the counter.
		/// </summary>
		public static string GetIdentnummer(ObjektTypes type)
		{
			string _typename = string.Empty;

            _typename = type.ToString().Substring(0, 1);
			return _typename + ObjektID.ToString("0000000");
		}

		#region Cloning
		/// <summary>
		/// MemberwiseClone keeps the runtime type, all subclass properties and the database IDs.
		/// Only the child list is replaced, by a new list of recursive clones, so the copy shares
		/// no child nodes with the original. Counters and ObjektID are untouched.
		/// </summary>
		public virtual object Clone()
		{
			Objekt _obj = (Objekt)this.MemberwiseClone();

			//clone  Objekte
			List<Objekt> _objektAL = new List<Objekt>(myObjektAL.Count);
			foreach (Objekt _objekt in myObjektAL)
			{
				_objektAL.Add((Objekt)_objekt.Clone());
			}
			_obj.ObjektAL = _objektAL;

			return _obj;
		}

		/// <summary>
		/// Duplicates this subtree as new nodes. Measurement nodes are skipped when copyMesswert is
		/// false, and ReportDevice nodes when copyDeviceReport is false; each skipped node takes
		/// everything below it along and is signalled by returning null.
		/// </summary>
		public virtual Objekt Copy(bool copyMesswert, bool copyDeviceReport)
		{
			Objekt _newObjekt = null;
			if (this.Type == ObjektTypes.Measurement)
				if (!copyMesswert)
					return _newObjekt;

            if (this.Type == ObjektTypes.ReportDevice)
                if (!copyDeviceReport)
                    return _newObjekt;

			_newObjekt = (Objekt)this.MemberwiseClone();

			// Zeroing both IDs returns the copy to the state of a freshly constructed node.
			_newObjekt.DatabaseID = 0;
			_newObjekt.ParentDatabaseID = 0;

			//clone  Objekte
			List<Objekt> _objektAL = new List<Objekt>(myObjektAL);
			foreach (Objekt _objekt in myObjektAL)
			{
				_objektAL.Add((Objekt)_objekt.Clone());
			}
			_newObjekt.ObjektAL = _objektAL;


			// Emptied before the loop below, so the children are exactly the recursive Copy
			// results, with skipped subtrees left out.
			_newObjekt.ObjektAL.Clear();
            // Each copy takes the current counter and then advances it, the parent before its
            // children. Copying a Building with a child Room at counter 42 yields "B0000042" and
            // "R0000043" and leaves the counter at 44.
            _newObjekt.Identnummer = GetIdentnummer(myType);
			ObjektID++;

			foreach (Objekt _objekt in myObjektAL)
			{
                Objekt child = _objekt.Copy(copyMesswert, copyDeviceReport);

                if (child != null)
                {
                    _newObjekt.ObjektAL.Add(child);
                }
			}

			if (_newObjekt.ObjektAL.Count > 0)
				_newObjekt.HasChildren = true;
			else
				_newObjekt.HasChildren = false;

			return _newObjekt;
		}
		#endregion

		#endregion

        //secutest
        public TreeNode GetTreeNode(Dictionary<ObjektTypes, bool> eTCObjVisible, DeviceID deviceId, Dictionary<string, string> secutestLanguage)
        {
 
            // Builds the display node for this subtree or returns null. A node hidden by
            // eTCObjVisible, ShowReportDeviceInTree or ShowMesswertInTree takes its whole subtree
            // with it, since children are visited only under a created node.
            TreeNode node = null;
            try
            {
                // A type missing from eTCObjVisible throws KeyNotFoundException; the catch below
                // logs it and this subtree is left out.
                if (eTCObjVisible[this.Type])
                {
                    if (this.Type != ObjektTypes.ReportDevice || ShowReportDeviceInTree)
                    {
                        if (this.Type != ObjektTypes.Measurement || ShowMesswertInTree)
                        {

                            // && binds tighter than ||, so this reads ShowIdentnumbersInTree ||
                            // (SecuTEST and SightCheckGroup). In that case the label is the
                            // identnummer and the text becomes the tooltip, the reverse of the
                            // else branch.
                            if (ShowIdentnumbersInTree || 
                                    deviceId == DeviceID.msSecuTEST && 
                                    this.myType == ObjektTypes.SightCheckGroup)  // particular with SecuTEST  (legt SRT in sich ab)
                            {
                                // The image index is the numeric type, and the selected image is
                                // offset by the count of enum names. With N names, a type of value
                                // 5 uses images 5 and 5+N.
                                node = new TreeNode(this.myIdentnummer, (int)this.myType, (int)this.myType + Enum.GetNames(typeof(ObjektTypes)).Length);
                                string _text = this.myText;
                                //translate <SightCheck> text
                                if (deviceId == DeviceID.msSecuTEST && this.myType == ObjektTypes.SightCheck && secutestLanguage != null && _text != null && secutestLanguage.Count>0)
                                {
                                    // The text itself is the dictionary key; an unknown text stays
                                    // as it is.
                                    if (secutestLanguage.ContainsKey( _text))
                                        _text = secutestLanguage[_text];
                                }
                                node.ToolTipText = _text;
                            }
                            else
                            {
                                string _text = this.myText;
                                //translate <SightCheck> text
                                if (deviceId == DeviceID.msSecuTEST && this.myType == ObjektTypes.SightCheck && secutestLanguage != null && _text != null && secutestLanguage.Count > 0)
                                {
                                    if (secutestLanguage.ContainsKey(_text))
                                        _text = secutestLanguage[_text];
                                }
                                node = new TreeNode(_text, (int)this.myType, (int)this.myType + Enum.GetNames(typeof(ObjektTypes)).Length);
                                node.ToolTipText = this.myIdentnummer;
                            }
                            node.Tag = this.myDatabaseID;
                        }
                    }
                }

                if (node != null)
                {
                    TreeNode childNode;
                    foreach (Objekt child in myObjektAL)
                    {
                        childNode = child.GetTreeNode(eTCObjVisible, deviceId, secutestLanguage);
                        if (childNode != null)
                            node.Nodes.Add(childNode);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, not rethrown. Each child has its own catch, so one failing
                // node does not stop its siblings.
                log.Error(e);
            }

            return node;
        }
    }
}
