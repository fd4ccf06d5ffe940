/*
 * Represents an Objekt of type Electrical_Circuit that holds five circuit attributes as plain
 * strings behind get/set properties. Every constructor runs Initialize first, so each new instance
 * starts with the same default values before any identity fields are set.
 */
using System;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
    [Serializable]
    public class Stromkreis : Objekt
    {
        #region public static Variables

        public static int AnzahlObjekte = 0;

        #endregion

        #region protected Variables

        private String myIN;
        private String myCharakteristik;
        private String myAderanzahl;
        private String myLeiterquerschnitt;
        private String myLeitungsart;

        #endregion

        #region public Properties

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

        public String Aderanzahl
        {
            get { return myAderanzahl; }
            set { myAderanzahl = value; }
        }

        public String Leiterquerschnitt
        {
            get { return myLeiterquerschnitt; }
            set { myLeiterquerschnitt = value; }
        }

        public String Leitungsart
        {
            get { return myLeitungsart; }
            set { myLeitungsart = value; }
        }

        #endregion

        #region public Functions

        public Stromkreis()
        {
            Initialize();
        }

        public Stromkreis(String identnummer, String text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        /// <summary>
        /// Identity fields are assigned after Initialize, so the defaults never overwrite them.
        /// </summary>
        public Stromkreis(String identnummer, String text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        /// <summary>
        /// The values are stored as text, not numbers, so "16A" keeps its unit and "1,5" uses a
        /// comma as decimal separator; code that parses them has to handle both. The type is fixed
        /// to Electrical_Circuit here, and no constructor changes it.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.Electrical_Circuit;

            this.myCharakteristik       = "B/L";
            this.myAderanzahl           = "3";
            this.myIN                   = "16A";
            this.myLeitungsart          = "NYM-J";
            this.myLeiterquerschnitt    = "1,5";
        }

        #endregion



   }
}
