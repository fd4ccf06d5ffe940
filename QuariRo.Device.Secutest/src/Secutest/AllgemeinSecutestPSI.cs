/*
 * Holds the general header data of one Secutest record as strings, together with an evaluation
 * protocol object that is kept in step with its raw text. The constructor sets the string fields
 * to empty and starts with an empty protocol. Later, assigning AuswertungsprotokollString rebuilds
 * the protocol object from that text.
 */
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;
using QuariRo.Utilities;

namespace QuariRo.Device.Secutest
{
    public class AllgemeinSecutestPSI
    {
        /// <summary>
        /// Backing field for AuswertungsprotokollString; Initialize writes it directly, so the
        /// setter's rebuild does not run during construction.
        /// </summary>
        private string myAuswertungsprotokollString;


        public string NameDesSecutest { get; set; }
        public string AuswertungsprotokollString
        {
            get
            {
                return myAuswertungsprotokollString;
            }
            set
            {
                myAuswertungsprotokollString = value;
                // Every assignment replaces Auswertungsprotokoll with a new object built from the
                // new text, so the string and the object match; setting Auswertungsprotokoll
                // directly afterwards breaks that pairing.
                Auswertungsprotokoll = new AuswertungsProtokoll(myAuswertungsprotokollString);
            }
        }
        public string IdentnummerDesPrüflings { get; set; }
        public string TypDerMessung { get; set; }
        public string DatumSecutest { get; set; }
        public string UhrzeitSecutest { get; set; }
        public string Protokollnummer { get; set; }
        public string Checksumme { get; set; }
        public string Date { get; set; }
        public string Norm { get; set; }
        public AuswertungsProtokoll Auswertungsprotokoll { get; set; }


        public AllgemeinSecutestPSI()
        {
            Initialize();
        }

        private void Initialize()
        {
            myAuswertungsprotokollString = string.Empty;
            Checksumme = string.Empty;
            DatumSecutest = string.Empty;
            IdentnummerDesPrüflings = string.Empty;
            NameDesSecutest = string.Empty;
            Protokollnummer = string.Empty;
            TypDerMessung = string.Empty;
            UhrzeitSecutest = string.Empty;
            Norm = string.Empty;
            // Uses the parameterless constructor so Auswertungsprotokoll is not null before any
            // protocol text is assigned.
            Auswertungsprotokoll = new AuswertungsProtokoll();
        }
    }

}
