/*
 * Holds circuit values as strings, each next to a list of choices, plus an import switch. The
 * constructor sets the defaults through Initialize, and Settings_Maschine inherits them unchanged.
 */
using System;
using System.Collections.Generic;

namespace QuariRo.Dialogs.DeviceForms
{
    public class Settings_Stromkreis
    {
        private bool myImportAusDB;
        private string myChar;
        private string myIN;
        /// <summary>
        /// Each list holds the choices for the string property of the matching name, such as ListIN
        /// for IN.
        /// </summary>
        private List<string> myListChar;
        private List<string> myListIN;
        private List<string> myListLeiterAnz;
        private List<string> myListLeiterArt;
        private List<string> myListLeiterQuer;
        private string myLeiterAnz;
        private string myLeiterArt;
        private string myLeiterQuer;

        public List<string> ListIN
        {
            get { return myListIN; }
            set { myListIN = value; }
        }
        public List<string> ListChar
        {
            get { return myListChar; }
            set { myListChar = value; }
        }
        public List<string> ListLeiterArt
        {
            get { return myListLeiterArt; }
            set { myListLeiterArt = value; }
        }
        public List<string> ListLeiterAnz
        {
            get { return myListLeiterAnz; }
            set { myListLeiterAnz = value; }
        }
        public List<string> ListLeiterQuer
        {
            get { return myListLeiterQuer; }
            set { myListLeiterQuer = value; }
        }
        public string IN
        {
            get { return myIN; }
            set { myIN = value; }
        }
        public string Char
        {
            get { return myChar; }
            set { myChar = value; }
        }
        public string LeiterArt
        {
            get { return myLeiterArt; }
            set { myLeiterArt = value; }
        }
        public string LeiterAnz
        {
            get { return myLeiterAnz; }
            set { myLeiterAnz = value; }
        }
        public string LeiterQuer
        {
            get { return myLeiterQuer; }
            set { myLeiterQuer = value; }
        }
        public bool ImportAusDB
        {
            get { return myImportAusDB; }
            set { myImportAusDB = value; }
        }

        public Settings_Stromkreis()
        {

            Initialize();
 
        }
        /// <summary>
        /// All five choice lists start empty while the selected values are preset, so a selected
        /// value need not appear in its list until the lists are filled. Every value is text:
        /// LeiterQuer "1,5" uses a comma decimal and LeiterAnz "3" is not a number. ImportAusDB
        /// starts true.
        /// </summary>
        private void Initialize()
        {
            myImportAusDB=true;
            myListChar=new List<string>();
            myListIN =new List<string>();
            myListLeiterAnz = new List<string>();
            myListLeiterArt = new List<string>();
            myListLeiterQuer = new List<string>();
            myChar="B/L";
            myIN = "16A";
            myLeiterAnz = "3";
            myLeiterArt = "NYM-J";
            myLeiterQuer = "1,5";
        }
    }
}
