namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// ETC-Messwerte: Exponentenbezeichnungssuffix | Enthält Statics hierfür
    /// </summary>
    public class Exponenten
    {
        /// <summary>
        /// NEU! ETC-E-24 t:str | Tooltip für -24E
        /// </summary>
        public static string E24_Minus = "E-24";//Yocto

        /// <summary>
        /// NEU! ETC-E-21 t:str | Tooltip für -21E
        /// </summary>
        public static string E21_Minus = "E-21";//Zepto

        /// <summary>
        /// NEU! ETC-E-18 t:str | Tooltip für -18E
        /// </summary>
        public static string E18_Minus = "E-18";//Atto

        /// <summary>
        /// NEU! ETC-E-15 t:str | Tooltip für -15E
        /// </summary>
        public static string E15_Minus = "E-15";//Femto

        /// <summary>
        /// NEU! ETC-E-12 t:str | Tooltip für -12E
        /// </summary>
        public static string E12_Minus = "E-12";//Pico

        /// <summary>
        /// NEU! ETC-E-09 t:str | Tooltip für -9E
        /// </summary>
        public static string E09_Minus = "E-09";//Nano

        /// <summary>
        /// NEU! ETC-E-08 t:str | Tooltip für -8E
        /// </summary>
        public static string E08_Minus = "E-08";

        /// <summary>
        /// NEU! ETC-E-07 t:str | Tooltip für -7E
        /// </summary>
        public static string E07_Minus = "E-07";

        /// <summary>
        /// NEU! ETC-E-06 t:str | Tooltip für -6E
        /// </summary>
        public static string E06_Minus = "E-06";//Mikro

        /// <summary>
        /// NEU! ETC-E-05 t:str | Tooltip für -5E
        /// </summary>
        public static string E05_Minus = "E-05";//10Mikro

        /// <summary>
        /// NEU! ETC-E-04 t:str | Tooltip für -4E
        /// </summary>
        public static string E04_Minus = "E-04";

        /// <summary>
        /// NEU! ETC-E-03 t:str | Tooltip für -3E
        /// </summary>
        public static string E03_Minus = "E-03";//Milli

        /// <summary>
        /// NEU! ETC-E-02 t:str | Tooltip für -2E
        /// </summary>
        public static string E02_Minus = "E-02";

        /// <summary>
        /// NEU! ETC-E-01 t:str | Tooltip für -1E
        /// </summary>
        public static string E01_Minus = "E-01";

        /// <summary>
        /// NEU! ETC-E+00 t:str | Tooltip für E00
        /// </summary>
        public static string E00 = "E+00";

        /// <summary>
        /// NEU! ETC-E+01 t:str | Tooltip für 10
        /// </summary>
        public static string E01_Plus = "E+01";//10

        /// <summary>
        /// NEU! ETC-E+02 t:str | Tooltip für 100
        /// </summary>
        public static string E02_Plus = "E+02";

        /// <summary>
        /// NEU! ETC-E+03 t:str | Tooltip für 1000
        /// </summary>
        public static string E03_Plus = "E+03";//Kilo+3

        /// <summary>
        /// NEU! ETC-E+04 t:str | Tooltip für 10k
        /// </summary>
        public static string E04_Plus = "E+04";
        
        /// <summary>
        /// NEU! ETC-E+05 t:str | Tooltip für 100k
        /// </summary>
        public static string E05_Plus = "E+05";

        /// <summary>
        /// NEU! ETC-E+06 t:str | Tooltip für Mega
        /// </summary>
        public static string E06_Plus = "E+06";//Mega

        /// <summary>
        /// NEU! ETC-E+07 t:str | Tooltip für 10M
        /// </summary>
        public static string E07_Plus = "E+07";

        /// <summary>
        /// NEU! ETC-E+08 t:str | Tooltip für 100M
        /// </summary>
        public static string E08_Plus = "E+08";//HundertMega

        /// <summary>
        /// NEU! ETC-E+09 t:str | Tooltip für 1Giga
        /// </summary>
        public static string E09_Plus = "E+09";//Giga

        /// <summary>
        /// NEU! ETC-E+12 t:str | Tooltip für Tera
        /// </summary>
        public static string E12_Plus = "E+12";//Tera

        /// <summary>
        /// NEU! ETC-E+15 t:str | Tooltip für Peta
        /// </summary>
        public static string E15_Plus = "E+15";//Peta

        /// <summary>
        /// NEU! ETC-E+18 t:str | Tooltip für Exa
        /// </summary>
        public static string E18_Plus = "E+18";//Exa

        /// <summary>
        /// NEU! ETC-E+21 t:str | Tooltip für Zetta
        /// </summary>
        public static string E21_Plus = "E+21";

        /// <summary>
        /// NEU! ETC-E+24 t:str | Tooltip für Yotta
        /// </summary>
        public static string E24_Plus = "E+24";
    }
}
