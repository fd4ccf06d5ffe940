namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// ETC-Messwerte: Einheitnamen | Enthält Statics hierfür
    /// </summary>
    public class Einheiten
    {
        /// <summary>
        /// NEU! ETC-VA t:str | Einheitnamen Voltampere
        /// </summary>
        public static string VoltAmpere = "VA";
        /// <summary>
        /// NEU! ETC-s t:str | Einheitnamen Sekunde
        /// </summary>
        public static string Sekunde = "s";
        /// <summary>
        /// NEU! ETC-% t:str | Einheitnamen Prozent
        /// </summary>
        public static string Prozent = "%";
        /// <summary>
        /// NEU! ETC-W t:str | Einheitnamen Watt
        /// </summary>
        public static string Watt = "W";
        /// <summary>
        /// NEU! ETC-Wh t:str | Einheitnamen Wattstunden
        /// </summary>
        public static string WattStunden = "Wh";
        /// <summary>
        /// NEU! ETC-V t:str | Einheitnamen Volt
        /// </summary>
        public static string Volt = "V";
        /// <summary>
        /// NEU! ETC-A t:str | Einheitnamen Ampere
        /// </summary>
        public static string Ampere = "A";
        /// <summary>
        /// NEU! ETC-Ohm t:str | Einheitnamen Ohm
        /// </summary>
        public static string Ohm = "Ohm";
        /// <summary>
        /// NEU! ETC-Ohmm t:str | Einheitnamen OhmMeter
        /// </summary>
        public static string Ohmm = "Ohmm";
        /// <summary>
        /// NEU! ETC-Hz t:str | Einheitnamen Hertz
        /// </summary>
        public static string Hertz = "Hz";
        /// <summary>
        /// NEU! ETC-F t:str | Einheitnamen Farrad
        /// </summary>
        public static string Farrad = "F";
        /// <summary>
        /// NEU! ETC-Y t:str | Einheitnamen Yotta
        /// </summary>
        public static string Yotta = "Y";
        /// <summary>
        /// NEU! ETC-Z t:str | Einheitnamen Zeta
        /// </summary>
        public static string Zetta = "Z";
        /// <summary>
        /// NEU! ETC-E t:str | Einheitnamen Exa
        /// </summary>
        public static string Exa = "E";
        /// <summary>
        /// NEU! ETC-P t:str | Einheitnamen Peta
        /// </summary>
        public static string Peta = "P";
        /// <summary>
        /// NEU! ETC-T t:str | Einheitnamen Tera
        /// </summary>
        public static string Tera = "T";
        /// <summary>
        /// NEU! ETC-G t:str | Einheitnamen Giga
        /// </summary>
        public static string Giga = "G";
        /// <summary>
        /// NEU! ETC-M t:str | Einheitnamen Mega
        /// </summary>
        public static string Mega = "M";
        /// <summary>
        /// NEU! ETC-K t:str | Einheitnamen Kilo
        /// </summary>
        public static string Kilo = "K";//Zugelassen aber nicht benutzt
        /// <summary>
        /// NEU! ETC-kg t:str | Einheitnamen kilo leichte Schreibweise
        /// </summary>
        public static string KiloKlein = "k";
        /// <summary>
        /// NEU! ETC- t:str | Einheitnamen Keine Einheit
        /// </summary>
        public static string NoEinheit = "";
        /// <summary>
        /// NEU! ETC-m t:str | Einheitnamen Milli
        /// </summary>
        public static string Milli = "m";
        /// <summary>
        /// NEU! ETC-µ t:str | Einheitnamen Mikro
        /// </summary>
        public static string Micro = "µ";
        /// <summary>
        /// NEU! ETC-n t:str | Einheitnamen Nano
        /// </summary>
        public static string Nano = "n";
        /// <summary>
        /// NEU! ETC-p t:str | Einheitnamen Pico
        /// </summary>
        public static string Pico = "p";
        /// <summary>
        /// NEU! ETC-f t:str | Einheitnamen Femto
        /// </summary>
        public static string Femto = "f";
        /// <summary>
        /// NEU! ETC-a t:str | Einheitnamen Atto
        /// </summary>
        public static string Atto = "a";//Zugelassen aber nicht benutzt
        /// <summary>
        /// NEU! ETC-z t:str | Einheitnamen Zepto
        /// </summary>
        public static string Zepto = "z";//Zugelassen aber nicht benutzt
        /// <summary>
        /// NEU! ETC-y t:str | Einheitnamen Yocto
        /// </summary>
        public static string Yocto = "y";//Zugelassen aber nicht benutzt
    }
}
