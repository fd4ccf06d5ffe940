/*
 * Describes a building as an Objekt whose type tag is Building, with address, supply network,
 * meter and handover details kept as plain fields behind pass-through properties. Every
 * constructor calls Initialize before it writes the identifier, text or database ID, so the
 * defaults Initialize writes never replace those passed values. Nothing in the class checks or
 * converts the values, and voltage and frequency are held as strings that carry their units.
 */
using System;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// Building record at the top of the installation hierarchy, holding address, supply network
    /// and meter details.
    /// </summary>
    [Serializable]
    public class Gebäude : Objekt
    {
        #region public static Variables

        /// <summary>
        /// One counter shared by all Gebäude instances; it starts at 0 and no member of this class
        /// changes it.
        /// </summary>
        public static int AnzahlObjekte = 0;

        #endregion

        #region protected Variables

        /// <summary>
        /// The address fields are private, while the supply, meter and handover fields below are
        /// protected, so subclasses can also reach those directly.
        /// </summary>
        private String myAdresse;
        private String myPLZ;
        private String myOrt;
        private String myLand;
        protected String myNetzArt;
        protected String myNetzSpg;
        protected String myNetzFrequenz;
        protected String myZählerNummer;
        protected String myZählerStand;
        protected String myAnlage;
        protected String myEVU;
        /// <summary>
        /// The only non-text field; Initialize sets it to false.
        /// </summary>
        protected Boolean myUnterlagenÜbergeben;
        private String myAnsprechpartner;

        #endregion

        #region public Properties

        /// <summary>
        /// Each property only reads or writes its backing field, so null or any text is accepted
        /// exactly as given.
        /// </summary>
        public String Adresse
        {
            get { return myAdresse; }
            set { myAdresse = value; }
        }

        public String PLZ
        {
            get { return myPLZ; }
            set { myPLZ = value; }
        }

        public String Ort
        {
            get { return myOrt; }
            set { myOrt = value; }
        }

        public String Land
        {
            get { return myLand; }
            set { myLand = value; }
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

        public String ZählerNummer
        {
            get { return myZählerNummer; }
            set { myZählerNummer = value; }
        }

        public String ZählerStand
        {
            get { return myZählerStand; }
            set { myZählerStand = value; }
        }

        public String Anlage
        {
            get { return myAnlage; }
            set { myAnlage = value; }
        }

        public String EVU
        {
            get { return myEVU; }
            set { myEVU = value; }
        }

        public Boolean UnterlagenÜbergeben
        {
            get { return myUnterlagenÜbergeben; }  
            set { myUnterlagenÜbergeben = value; }
        }

        public String Ansprechpartner
        {
            get { return myAnsprechpartner; }
            set { myAnsprechpartner = value; }
        }

        #endregion

        #region public Functions

        public Gebäude()
        {
            Initialize();
        }

        /// <summary>
        /// The inherited identifier and text are written straight to their fields after Initialize
        /// has set the defaults.
        /// </summary>
        public Gebäude(String identnummer, String text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        /// <summary>
        /// Same as the two-argument constructor, plus the database ID written to the inherited
        /// field.
        /// </summary>
        public Gebäude(String identnummer, String text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        /// <summary>
        /// Sets the type tag and defaults; supply voltage and frequency start at 230V and 50Hz, the
        /// other texts empty, so views never see null in these fields.
        /// </summary>
        private void Initialize()
        {
            // Sets the inherited type tag that marks this object as a building.
            this.myType = ObjektTypes.Building;

            this.myAnlage               = String.Empty;
            this.myEVU                  = String.Empty;
            this.myNetzArt              = String.Empty;
            // The voltage is stored with its unit, so numeric use has to remove the trailing V
            // first.
            this.myNetzSpg              = "230V";
            // Goes through the property setter rather than the field; the setter only assigns the
            // field.
            this.NetzFrequenz           = "50Hz";
            this.myUnterlagenÜbergeben  = false;
            this.myZählerNummer         = String.Empty;
            this.myZählerStand          = String.Empty;
            this.myLand                 = String.Empty;
            this.myAdresse              = String.Empty;
            this.myPLZ                  = String.Empty;
            // myLand is assigned twice; myOrt is never initialised here and stays null until set.
            this.myLand                 = String.Empty;
            this.myAnsprechpartner      = String.Empty;
        }

        #endregion



   }
}
