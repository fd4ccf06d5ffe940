/*
 * Holds command strings for named requests, and every value already ends with a carriage return.
 * The three DISPLAY values also carry a "$" segment before that terminator, while the other values
 * do not.
 */
using System;

namespace QuariRo.Utilities.Statics
{
    public class MDCommandSecutestPSI
    {
        public MDCommandSecutestPSI()
        {
        }

        public static String IDN_SET_IDENT = "IDN!0\r";
        public static String IDN_GET_IDENT = "IDN?\r";
        public static String IDN_GET_IDENT_DEVICE = "IDN1?\r";
        public static String IDN_GET_DATA = "WER?\r";
        public static String IDN_GET_FKT = "FKT?\r";
        public static String IDN_GET_ANZAHL_MESSUNGEN = "PRX?N\r";

        public static String IDN_GET_DISPLAY_MESSUNGEN_X = "prx?x$35\r";
        public static String IDN_GET_DISPLAY_MESSUNGEN_Y = "prx?y$36\r";
        public static String IDN_GET_DISPLAY_MESSUNGEN_Z = "prx?z$37\r";
    }
}
