/*
 * Carries one measurement record as an Objekt tagged ObjektTypes.SecutestS5Measurement, with its
 * descriptive fields kept as strings plus an integer test device identifier. Each constructor runs
 * Initialize first, which sets the type tag and resets every property to empty or zero. Only after
 * that does it copy the supplied identifier, text and database ID into the inherited fields, so
 * Initialize cannot overwrite them.
 */
using QuariRo.Contracts.Enums;


namespace QuariRo.Dataobjects
{
    public class SecutestS5Measurement : Objekt
    {
        public static int AnzahlObjekte = 0;
        public string Erfolgreich2 { get; set; }
        #region Class Variables
        public string MeasurementType { get; set; }
        public string SequenceName { get; set; }
        public string UlpeRef { get; set; }
        public string SequenceMode { get; set; }
        public string Authorisation { get; set; }
        public string Bmu { get; set; }
        public string Pruefer { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Starts at zero after Initialize, and the code shown here never sets it otherwise.
        /// </summary>
        public int TestdeviceIdentID { get; set; }
        public string Info { get; set; }

        #endregion
        #region Constructors

        public SecutestS5Measurement()
        {
            Initialize();
        }

        public SecutestS5Measurement(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        /// <summary>
        /// Writes the inherited fields directly rather than going through the Identnummer and Text
        /// properties.
        /// </summary>
        public SecutestS5Measurement(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }

        #endregion
         
        /// <summary>
        /// Private and called by every constructor, so a new instance exposes no null strings
        /// unless a caller assigns one later.
        /// </summary>
        private void Initialize()
        {
            myType = ObjektTypes.SecutestS5Measurement;
            Erfolgreich2 = string.Empty;
            MeasurementType = string.Empty;
            SequenceName = string.Empty;
            UlpeRef = string.Empty;
            SequenceMode = string.Empty;
            Authorisation = string.Empty;
            Bmu = string.Empty;
            Pruefer = string.Empty;
            Datum = string.Empty;
            TestdeviceIdentID = 0;
            Info = string.Empty;
        }
    }
}
