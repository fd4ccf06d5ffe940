/*
 * Marks a tree node as an earth electrode. Each constructor runs the matching base constructor,
 * then Initialize replaces the Root type with Earth_Electrode. AnzahlObjekte has no initializer
 * but, as a static int, starts at 0.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
	public class Erder : Objekt
	{
		public static int AnzahlObjekte;

		#region Konstruktor

		public Erder()
			: base()		
		{
			this.Initialize();
		}

		public Erder(string identnummer, string text)
			: base(identnummer, text)
		{
			this.Initialize();
		}

		public Erder(string identnummer, string text, int databaseID)
			: base(identnummer, text, databaseID)
		{
			this.Initialize();
		}

		#endregion

		private void Initialize()
		{
			myType = ObjektTypes.Earth_Electrode;
		}
	}
}
