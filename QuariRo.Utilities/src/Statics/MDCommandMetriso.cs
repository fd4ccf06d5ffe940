namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// The same command texts as MDCommandProfitest_C, in a separate class.
    /// </summary>
    public class MDCommandMetriso
    {
        /// <summary>
        /// command for test functions
        /// </summary>
        public MDCommandMetriso()
        {
        }


        /// <summary>
        /// command for test functions
        /// </summary>
        public static string IDN_WAKE_UP = "$"; // nur aufwachen

        public static string IDN_GET_IDENT = "IDN0?$6E"; // für protokoll abfragen
        public static string MES_GET_ART = "FKT0?$78"; // für protokoll abfragen
        public static string MES_GET_STATUS = "ESR0?$7D"; // für testinformation abfragen
        public static string MES_GET_DATA = "WERTE0?$1A"; // für testinformation abfragen
        public static string MES_GET_PARAM = "PARAM0?$04"; // für testinformation abfragen
        public static string MES_GET_MEM = "AWE0?$70"; // für mem abfragen

        public static string SYS_SET_HIGHSPEED = "MODE0!HSP$85"; // für highspeed
        public static string SYS_GET_TASTE = "TASTE0?$14"; // für taste abfragen
    }
}
