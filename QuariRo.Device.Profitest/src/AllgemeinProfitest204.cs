/*
 * Holds a test record's summary values as settable properties, with every string starting empty
 * except Date, and the pass flag starting true.
 */
using System;

namespace QuariRo.Device.Profitest {

    /// <summary>
    /// Object for a Profitest® 204 test.
    /// </summary>
    public class AllgemeinProfitest204 {

        public bool GesamtPrüfungBestanden { get; set; }

        public string Protokollnummer { get; set; }

        public string Checksumme { get; set; }

        public string Date { get; set; }

        public string Objektnummer { get; set; }

        public AllgemeinProfitest204() {
            Initialize();
        }

        private void Initialize() {
            Checksumme = string.Empty;
            Protokollnummer = string.Empty;
            // The overall result starts as passed and stays true unless a caller sets it to false.
            GesamtPrüfungBestanden = true;
            // Date holds the local creation time as text in the current culture's default format.
            Date = DateTime.Now.ToString();
            Objektnummer = string.Empty;
        }
    }
}
