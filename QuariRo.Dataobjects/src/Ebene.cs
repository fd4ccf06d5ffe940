/*
 * Represents a level node that also carries address data (area, address, zip, city, country) as
 * strings. The parameterised constructors call the parameterless base constructor and then set
 * identnummer, text and database id themselves.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
	public class Ebene : Objekt
	{
		public static int AnzahlObjekte = 0;

		#region Konstruktor

		public Ebene()
			: base()
		{
			this.Initialize();
		}

        public Ebene(string identnummer, string text)
			: base()		
		{
			// Initialize must come first because it resets Identnummer and Text to empty.
			// Assigning the arguments before it would lose them, and the same holds in the
			// three-argument constructor.
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
		}

		public Ebene(string identnummer, string text, int databaseID)
			: base()		
		{
			this.Initialize();
			myIdentnummer = identnummer;
			myText = text;
			myDatabaseID = databaseID;
		}

		#endregion

        public string Area
        {
            get;
            set;
        }

        public string Address
        {
            get;
            set;
        }

        public string Zip
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }

        public string Country
        {
            get;
            set;
        }

		private void Initialize()
		{
			myType = ObjektTypes.Level;
            this.Identnummer = string.Empty;
            this.Text = string.Empty;
            this.Area = string.Empty;
            this.Address = string.Empty;
            this.Zip = string.Empty;
            this.City = string.Empty;
            this.Country = string.Empty;
		}
	}
}
