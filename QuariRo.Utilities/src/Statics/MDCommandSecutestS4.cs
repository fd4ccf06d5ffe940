/*
 * Adds a BAUZUSTAND query to MDCommandProfitest's commands. Access through this class reads the
 * two calibration fields marked new here, not any base fields with the same names.
 */
namespace QuariRo.Utilities.Statics
{
    public class MDCommandSecutestS4 : MDCommandProfitest
    {
        public MDCommandSecutestS4()
        {
        }


        public static string IDN_GET_BAUZUSTAND = "SYS:GET:BAUZUSTAND";

        public static new string IDN_GET_CALIBDATE = "IDN:GET:CALIB_DATETIME";
        public static new string IDN_GET_RECALIBDATE =
            "IDN:GET:RECALIB_DATETIME";
    }
}
