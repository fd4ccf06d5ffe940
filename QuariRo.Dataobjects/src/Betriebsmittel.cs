/*
 * Holds one piece of electrical equipment on top of the Objekt tree node. Its kind, cable type,
 * core count, conductor cross-section and location are kept as free-text strings. Every
 * constructor calls the base constructor and then Initialize, so the type becomes
 * Electrical_Equipment and these fields get fixed defaults.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
	public class Betriebsmittel : Objekt
	{
		public static int AnzahlObjekte = 0;

		private string myArt;
		private string myLeitungsart;
		private string myAderanzahl;
		private string myLeiterquerschnitt;
		private string myStandort;

		#region Eigenschaften

		public string Art
		{
			get
			{
				return myArt;
			}
			set
			{
				myArt = value;
			}
		}

		public string Leitungsart
		{
			get
			{
				return myLeitungsart;
			}
			set
			{
				myLeitungsart = value;
			}
		}

		public string Aderanzahl
		{
			get
			{
				return myAderanzahl;
			}
			set
			{
				myAderanzahl = value;
			}
		}

		public string Leiterquerschnitt
		{
			get
			{
				return myLeiterquerschnitt;
			}
			set
			{
				myLeiterquerschnitt = value;
			}
		}

		public string Standort
		{
			get
			{
				return myStandort;
			}
			set
			{
				myStandort = value;
			}
		}

		#endregion

		#region Konstruktor

		public Betriebsmittel()
			: base()
		{
			this.Initialize();
		}

		public Betriebsmittel(string identnummer, string text)
			: base(identnummer, text)		
		{
			this.Initialize();
		}

		public Betriebsmittel(string identnummer, string text, int databaseID)
			: base(identnummer, text, databaseID)		
		{
			this.Initialize();
		}

		#endregion

		/// <summary>
		/// The defaults are plain strings, not numbers. The cross-section "1,5" uses a comma as
		/// decimal separator and the core count is the text "3", so any arithmetic has to parse
		/// them first.
		/// </summary>
		private void Initialize()
		{
			myType = ObjektTypes.Electrical_Equipment;
			myArt = "Steckdose";
			myLeitungsart = "NYM-J";
			myAderanzahl = "3";
			this.Leiterquerschnitt = "1,5";
			myStandort = "Schlafzimmer";
		}
	}
}
