/*
 * Describes a residual-current device as an Objekt tagged RCD, with rated current, characteristic,
 * rated residual current and device type all kept as strings. Every constructor calls Initialize
 * first, so the defaults are in place before the identifier, text and database ID are written.
 */
using System;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// Residual-current device record; all ratings are kept as display strings, not numbers.
    /// </summary>
    [Serializable]
    public class RCD : Objekt
    {
        #region public static Variables

        /// <summary>
        /// Shared by all RCD instances; it starts at 0 and no member of this class changes it.
        /// </summary>
        public static int AnzahlObjekte = 0;

        #endregion

        #region protected Variables

        /// <summary>
        /// All four fields are private, so subclasses reach them only through the properties.
        /// </summary>
        private String myIN;
        private String myCharakteristik;
        private String myIDN;
        private String myRCDTyp;

        #endregion

        #region public Properties

        /// <summary>
        /// Pass-through properties with no checks; the strings keep their units, such as 25A or
        /// 30mA.
        /// </summary>
        public String IN
        {
            get { return myIN; }
            set { myIN = value; }
        }

        public String Charakteristik
        {
            get { return myCharakteristik; }
            set { myCharakteristik = value; }
        }

        public String IDN
        {
            get { return myIDN; }
            set { myIDN = value; }
        }

        public String RCDTyp
        {
            get { return myRCDTyp; }
            set { myRCDTyp = value; }
        }

        #endregion

        #region public Functions

        public RCD()
        {
            Initialize();
        }

        public RCD(String identnummer, String text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public RCD(String identnummer, String text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        /// <summary>
        /// Defaults describe a common device: rated current 25A, rated residual current 30mA, type
        /// A, characteristic "RCD".
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.RCD;
            
            this.myCharakteristik   = "RCD";
            // Default for the rated residual current. It is written without the this prefix but
            // goes to the same field.
            myIDN                   = "30mA";
            this.myIN               = "25A";
            this.myRCDTyp           = "A";
        }

        #endregion


   }
}
