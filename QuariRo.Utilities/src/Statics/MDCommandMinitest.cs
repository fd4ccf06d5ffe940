/*
 * Maps each named request to a single-character command string. The class holds only mutable
 * static fields, and its empty constructor creates instances with no state.
 */
namespace QuariRo.Utilities.Statics
{
    public class MDCommandMinitest
    {
        public MDCommandMinitest()
        {
        }


        // minitest
        public static string IDN_GET_TYPE = "I";
        public static string IDN_GET_SERIALNO = "N";
        public static string IDN_GET_FIRMWARE = "F";
        public static string MES_GET_VALUES = "V";
        public static string MES_START = "S";
        public static string MES_STOPP = "T";
        public static string MES_GET_DATA = "M";
    }
}
