/*
 * Represents a location as a bare Objekt. Initialize sets the Location type tag, then each
 * constructor copies the ident number, the text and, in the three-argument form, the database ID.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class Standort : Objekt
    {
        #region Constructors

        public Standort()
        {
            Initialize();
        }

        public Standort(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public Standort(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        #endregion

        /// <summary>
        /// Static, so one value is shared by all Standort instances.
        /// </summary>
        public static int AnzahlObjekte;

        #region Methods

        private void Initialize()
        {
            myType = ObjektTypes.Location;
        }
        #endregion
    }
}
