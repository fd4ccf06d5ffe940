/*
 * Marks a tree node as ObjektTypes.Gruppe after the matching base constructor has run.
 * Objekt.Add(id, text, type) and DekrementAnzahl have no case for this type, so such nodes are
 * attached as ready instances through Add(Objekt).
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
	public class Gruppe : Objekt
	{
		public static int AnzahlObjekte = 0;

		#region Konstruktor

		public Gruppe()
			: base()
		{
			this.Initialize();
		}

		public Gruppe(string identnummer, string text)
			: base(identnummer, text)
		{
			this.Initialize();
		}

		public Gruppe(string identnummer, string text, int databaseID)
			: base(identnummer, text, databaseID)
		{
			this.Initialize();
		}

		#endregion

		private void Initialize()
		{
			myType = ObjektTypes.Gruppe;
		}
	}
}
