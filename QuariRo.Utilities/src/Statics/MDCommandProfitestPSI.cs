namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// A "$" on its own only wakes the instrument. It is sent before the queries.
    /// </summary>
    public class MDCommandProfitestPSI
    {
        public MDCommandProfitestPSI()
        {
        }


        /// <summary>
        /// command for test functions
        /// </summary>
        public static string IDN_WAKE_UP = "$"; // nur aufwachen

        public static string IDN_GET_IDENT = "IDN0?$"; // für protokoll abfragen
        public static string IDN_GET_DATA = "WERTE0?$"; // für testinformation abfragen
    }
}
