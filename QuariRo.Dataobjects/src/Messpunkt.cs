/*
 * Models a measuring point as an Objekt with X and Y positions held as strings. Constructors call
 * Initialize for the Point_Of_Measure tag and empty positions, then copy in the supplied identity
 * fields.
 */
using System;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class Messpunkt : Objekt
    {
        #region Constructors

        public Messpunkt()
        {
            Initialize();
        }

        public Messpunkt(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public Messpunkt(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        #endregion

        #region Member   
        private string myXPos;         
        private string myYPos;       
        #endregion

        #region Properties

        public string XPos
        {
            get
            {
                return myXPos;
            }
            set
            {
                myXPos = value;
            }
        }

        public string YPos
        {
            get
            {
                return myYPos;
            }
            set
            {
                myYPos = value;
            }
        }




        #endregion


        /// <summary>
        /// Static, so there is one value per class, separate from the same-named fields in the
        /// sibling classes.
        /// </summary>
        public static int AnzahlObjekte;



        #region Methods

        /// <summary>
        /// Sets the positions through the XPos and YPos setters, which only store the value. The
        /// positions therefore start as empty strings rather than null.
        /// </summary>
        private void Initialize()
        {
            myType = ObjektTypes.Point_Of_Measure;
            XPos = String.Empty;
            YPos = String.Empty;
        }
        #endregion
    }
}
