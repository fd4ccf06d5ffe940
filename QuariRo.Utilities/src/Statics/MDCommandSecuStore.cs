/*
 * Maps four named requests to single-character command strings. The empty constructor creates
 * instances that hold no state.
 */
namespace QuariRo.Utilities.Statics
{
    public class MDCommandSecuStore
    {
        public MDCommandSecuStore()
        {
        }

        public static string IDN_GET_TYPE = "I";
        public static string IDN_GET_DATA = "F";
        public static string IDN_GET_MEM = "A";
        public static string IDN_DEL = "E";
    }
}
