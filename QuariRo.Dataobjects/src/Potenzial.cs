/*
 * Adds no members to Objekt beyond its own static counter. It only fixes the type tag to
 * Potential_Equalisation in Initialize, which each constructor runs before copying the ident
 * number, text and optional database ID.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class Potenzial : Objekt
    {
        #region Constructors

        public Potenzial()
        {
            Initialize();
        }

        public Potenzial(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public Potenzial(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        #endregion

        public static int AnzahlObjekte;

        #region Methods

        private void Initialize()
        {
            myType = ObjektTypes.Potential_Equalisation;
        }
        #endregion
    }
}
