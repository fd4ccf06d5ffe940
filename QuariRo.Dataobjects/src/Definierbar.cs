/*
 * Builds a data object that differs from the shared Objekt base only by its type tag and six extra
 * string slots. Every constructor runs Initialize first to stamp the tag, then copies any supplied
 * ident number, text and database ID into the inherited fields. The extra slots start as null and
 * change only through their property setters, which store any value unchecked.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// A user-definable entry that adds six free text fields, Def07 to Def12, on top of the shared
    /// Objekt members. Its type tag is set to ObjektTypes.Definable in every constructor.
    /// </summary>
    public class Definierbar: Objekt
    {
        #region Constructors

        public Definierbar()
        {
            Initialize();
        }

        /// <summary>
        /// Does not touch the database ID; use the three-argument form when that ID is already
        /// known.
        /// </summary>
        public Definierbar(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public Definierbar(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

       #endregion

        #region Member - 7 bis 12 self-defined stuff

        /// <summary>
        /// Protected, so subclasses can read or write the slots directly and bypass the properties.
        /// </summary>
        protected string myDef07;
        protected string myDef08;
        protected string myDef09;
        protected string myDef10;
        protected string myDef11;
        protected string myDef12;

       #endregion 
        
        #region Properties

        /// <summary>
        /// Plain pass-through: null, empty and any length are accepted, and Def08 to Def12 follow
        /// the same pattern.
        /// </summary>
        public string Def07
        {
            get
            {
                return myDef07;
            }
            set
            {
                myDef07 = value;
            }
        }

        public string Def08
        {
            get
            {
                return myDef08;
            }
            set
            {
                myDef08 = value;
            }
        }

        public string Def09
        {
            get
            {
                return myDef09;
            }
            set
            {
                myDef09 = value;
            }

        }

        public string Def10
        {
            get
            {
                return myDef10;
            }
            set
            {
                myDef10 = value;
            }
        }

        public string Def11
        {
            get
            {
                return myDef11;
            }
            set
            {
                myDef11 = value;
            }
        }

        public string Def12
        {
            get
            {
                return myDef12;
            }
            set
            {
                myDef12 = value;
            }
        }

        #endregion


        /// <summary>
        /// Static, so one value is shared by all Definierbar instances and is separate from the
        /// same-named field in the sibling classes; no code here changes it.
        /// </summary>
        public static int AnzahlObjekte;

        #region Methods

        /// <summary>
        /// Runs before the constructor bodies assign their arguments, so anything set here that a
        /// constructor also assigns ends up with the argument value.
        /// </summary>
        private void Initialize()
        {
            myType = ObjektTypes.Definable;
        }
        #endregion
    }
}
