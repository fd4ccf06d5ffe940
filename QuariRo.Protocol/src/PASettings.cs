/*
 * Plain settings holder for protocol output: each property reads and writes its backing field
 * without checks, and the constructor runs Initialize so a fresh instance has non-null empty
 * strings, both flags false and Zyklus 12.
 */
using System;

namespace QuariRo.Protocol
{
    public class PASettings
    {
        private int myZyklus;          // 12 vorbelegt 
        private String myOrt;
        private String mySignaturefileKunde;  // Signatur des Kunden
        private bool myShowAlleMesswerte;
        private bool myKeinDatumImProt;

        /// <summary>
        /// Accepts any int, including zero or negatives.
        /// </summary>
        public int Zyklus
        {
            get { return myZyklus; }
            set { myZyklus = value; }
        }

        public String Ort
        {
            get { return myOrt; }
            set { myOrt = value; }
        }

        public String SignaturefileKunde
        {
            get { return mySignaturefileKunde; }
            set { mySignaturefileKunde = value; }
        }

        public bool ShowAlleMesswerte
        {
            get { return myShowAlleMesswerte; }
            set { myShowAlleMesswerte = value; }
        }

        public bool KeinDatumImProt
        {
            get { return myKeinDatumImProt; }
            set { myKeinDatumImProt = value; }
        }
        

        public PASettings()
        {
            Initialize();
        }

        /// <summary>
        /// Writes the fields directly, so no property setter runs; Ort and SignaturefileKunde start
        /// as empty strings rather than null.
        /// </summary>
        private void Initialize()
        {
            myOrt = "";
            mySignaturefileKunde = "";
            myShowAlleMesswerte = false;
            myZyklus = 12;
            myKeinDatumImProt = false;
        }
    }
}
