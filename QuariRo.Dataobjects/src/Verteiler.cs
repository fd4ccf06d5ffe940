/*
 * Describes a distribution board as an Objekt tagged Distributor, with layout, protection,
 * manufacturer, dimension, supply and feed cable details held as text. Every constructor calls
 * Initialize first and only then writes the identifier, text and database ID, so the defaults
 * never replace them. The supply fields repeat those of Gebäude as separate copies with the same
 * 230V and 50Hz defaults, so a board keeps its own values whatever its building holds.
 */
using System;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// Distribution board record with enclosure, manufacturer, supply and feed cable data, all
    /// stored as strings.
    /// </summary>
    [Serializable]
    public class Verteiler : Objekt
    {
        #region public static Variables

        /// <summary>
        /// Shared by all Verteiler instances; it starts at 0 and no member of this class changes
        /// it.
        /// </summary>
        public static int AnzahlObjekte = 0;

        #endregion

        #region protected Variables

        /// <summary>
        /// Every field is protected, so subclasses can read and write them directly without going
        /// through the properties.
        /// </summary>
        protected String myTeilungProReihe;
        protected String myAnzahlDerReihen;
        protected String mySchutzArt;
        protected String mySchutzKlasse;
        protected String myArt;
        protected String myHersteller;
        protected String myProduktbezeichnung;
        protected String myBestellnummer;
        /// <summary>
        /// The dimensions are free text with no unit and start empty.
        /// </summary>
        protected String myBreite;
        protected String myHöhe;
        protected String myTiefe;
        protected String myNetzArt;
        protected String myNetzSpg;
        protected String myNetzFrequenz;
        /// <summary>
        /// Feed cable fields. Only the core count gets a default, "3", while the cable type and
        /// cross-section start empty, unlike Stromkreis, which fills in all three.
        /// </summary>
        protected String myAderanzahl;
        protected String myLeiterquerschnitt;
        protected String myLeitungsart;

        #endregion

        #region public Properties
                
        /// <summary>
        /// Both layout counts are stored as text and start at "1", so arithmetic on them needs
        /// parsing, which fails on an empty or non-numeric string.
        /// </summary>
        public String TeilungProReihe
        {
            get { return myTeilungProReihe; }
            set { myTeilungProReihe = value; }
        }
        
        public String AnzahlDerReihen
        {
            get { return myAnzahlDerReihen; }
            set { myAnzahlDerReihen = value; }
        }

        public String SchutzArt
        {
            get { return mySchutzArt; }
            set { mySchutzArt = value; }
        }

        public String SchutzKlasse
        {
            get { return mySchutzKlasse; }
            set { mySchutzKlasse = value; }
        }

        public String Art
        {
            get { return myArt; }
            set { myArt = value; }
        }

        public String Hersteller
        {
            get { return myHersteller; }
            set { myHersteller = value; }
        }

        public String Produktbezeichnung
        {
            get { return myProduktbezeichnung; }
            set { myProduktbezeichnung = value; }
        }

        public String Bestellnummer
        {
            get { return myBestellnummer; }
            set { myBestellnummer = value; }
        }

        /// <summary>
        /// Like every property here, a plain pass-through with no validation, so null is accepted.
        /// </summary>
        public String Breite
        {
            get { return myBreite; }
            set { myBreite = value; }
        }

        public String Höhe
        {
            get { return myHöhe; }
            set { myHöhe = value; }
        }

        public String Tiefe
        {
            get { return myTiefe; }
            set { myTiefe = value; }
        }

        public String NetzArt
        {
            get { return myNetzArt; }
            set { myNetzArt = value; }
        }

        public String NetzSpg
        {
            get { return myNetzSpg; }
            set { myNetzSpg = value; }
        }

        public String NetzFrequenz
        {
            get { return myNetzFrequenz; }
            set { myNetzFrequenz = value; }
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

        /// <summary>
        /// Creates a board with only the defaults from Initialize; this constructor sets no
        /// identifier or text.
        /// </summary>
        public Verteiler()
        {
            Initialize();
        }

        public Verteiler(String identnummer, String text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        /// <summary>
        /// Same as the two-argument constructor, plus the inherited database ID.
        /// </summary>
        public Verteiler(String identnummer, String text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        /// <summary>
        /// Sets the type tag and defaults: one row with one unit per row, three cores, 230V and
        /// 50Hz; the remaining texts start empty.
        /// </summary>
        private void Initialize()
        {
            // Sets the inherited type tag that marks this object as a distribution board.
            this.myType = ObjektTypes.Distributor;

            this.myAderanzahl           = "3";
            this.myAnzahlDerReihen      = "1";
            this.myArt                  = String.Empty;
            // myBemerkung is inherited from Objekt; only this class resets it here.
            this.myBemerkung            = String.Empty;
            this.myBestellnummer        = String.Empty;
            this.myBreite               = String.Empty;
            this.myHersteller           = String.Empty;
            this.myHöhe                 = String.Empty;
            this.myLeiterquerschnitt    = String.Empty;
            this.myLeitungsart          = String.Empty;            
            this.myNetzArt              = String.Empty;
            // Frequency and voltage carry their units and match the defaults Gebäude gives its own
            // copies.
            this.myNetzFrequenz         = "50Hz";
            this.myNetzSpg              = "230V";
            this.myProduktbezeichnung   = String.Empty;
            // mySchutzKlasse is not initialised and stays null until set.
            this.mySchutzArt            = String.Empty;
            this.myTeilungProReihe      = "1";
            this.myTiefe                = String.Empty;
        }        

        #endregion

        

   }
}
