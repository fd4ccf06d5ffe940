/*
 * Represents an ESD entry as an Objekt with a type string, a class string and a Messpunkte string.
 * Each constructor calls Initialize to set the type tag and defaults, then overwrites fields with
 * the supplied arguments.
 */
using System;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class ESD : Objekt
    {
        #region Constructors

        public ESD()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize has to run before the assignments because it sets ESDType and ESDClass to
        /// empty. With the order reversed, an esdType of "A" would be replaced by "".
        /// </summary>
        public ESD(string identnummer, string text, string esdType, string esdClass)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myESDType = esdType;
            myESDClass = esdClass;
        }

        public ESD(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public ESD(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        #endregion

        #region Member   
        protected string myESDType;
        protected string myESDClass;
        /// <summary>
        /// Kept as text. Initialize starts it at "1", and no code here parses or validates it.
        /// </summary>
        protected string myMesspunkte;
        #endregion

        #region Properties

        public string ESDType
        {
            get
            {
                return myESDType;
            }
            set
            {
                myESDType = value;
            }
        }

        public string ESDClass
        {
            get
            {
                return myESDClass;
            }
            set
            {
                myESDClass = value;
            }
        }


        public string Messpunkte
        {
            get
            {
                return myMesspunkte;
            }
            set
            {
                myMesspunkte = value;
            }
        }


        #endregion


        public static int AnzahlObjekte;

        #region Methods

        /// <summary>
        /// After this call the two ESD strings are empty rather than null, so they can be compared
        /// without a null check unless a setter later stores null.
        /// </summary>
        private void Initialize()
        {
            myType = ObjektTypes.ESD;
            myMesspunkte = "1";
            myESDType = String.Empty;
            myESDClass = String.Empty;
        }
        #endregion
    }
}
