/*
 * Describes an area entry: the base Objekt plus four strings for length, width, kind and
 * condition. Constructors stamp the Area type tag through Initialize, then apply the ident number,
 * text and optional database ID. The dimensions are held as text, so no unit or numeric check
 * happens here.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class Fläche : Objekt
    {
        #region Constructors

        public Fläche()
        {
            Initialize();
        }

        public Fläche(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public Fläche(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

       #endregion

        #region Member   
        /// <summary>
        /// Private, unlike the protected slots of Definierbar and ESD, so subclasses reach these
        /// only through the properties. Initialize sets none of them, so all four start as null.
        /// </summary>
        private string myLänge;
        private string myBreite;
        private string myFlächeArt;
        private string myBeschaffenheit;
        #endregion

        #region Properties

        public string Länge
        {
            get
            {
                return myLänge;
            }
            set
            {
                myLänge = value;
            }
        }

        public string Breite
        {
            get
            {
                return myBreite;
            }
            set
            {
                myBreite = value;
            }
        }

        public string FlächeArt
        {
            get
            {
                return myFlächeArt;
            }
            set
            {
                myFlächeArt = value;
            }
        }

        public string Beschaffenheit
        {
            get
            {
                return myBeschaffenheit;
            }
            set
            {
                myBeschaffenheit = value;
            }
        }



        #endregion


        /// <summary>
        /// Static, so one value is shared by all Fläche instances and is separate from the sibling
        /// classes' fields.
        /// </summary>
        public static int AnzahlObjekte;

        #region Methods

        private void Initialize()
        {
            myType = ObjektTypes.Area;
        }
        #endregion

    }
}
