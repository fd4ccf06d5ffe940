/*
 * Marks a tree node as ObjektTypes.System. Each constructor runs the matching base constructor,
 * then Initialize replaces the Root type set there. Objekt.DekrementAnzahl lowers AnzahlObjekte
 * when such a node is removed.
 */
using QuariRo.Contracts.Enums;


namespace QuariRo.Dataobjects
{
	public class Anlage : Objekt
	{
		public static int AnzahlObjekte = 0;

		#region Konstruktor

		public Anlage()
			: base()		
		{
			this.Initialize();
		}

		public Anlage(string identnummer, string text)
			: base(identnummer, text)		
		{
			this.Initialize();
		}

		public Anlage(string identnummer, string text, int databaseID)
			: base(identnummer, text, databaseID)		
		{
			this.Initialize();
		}

		#endregion

		private void Initialize()
		{
			myType = ObjektTypes.System;
		}
	}
}
