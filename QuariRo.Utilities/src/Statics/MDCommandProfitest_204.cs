namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// The text after "$" is part of each command. Do not change it on its own, without changing
    /// the command text with it.
    /// </summary>
    public class MDCommandProfitest_204
    {
        /// <summary>
        /// command for test functions
        /// </summary>
        public MDCommandProfitest_204()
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

        /// <summary>
        /// This switches the interface to high speed. Later commands assume the new mode.
        /// </summary>
        public static string SYS_SET_HIGHSPEED = "MODE0!HSP$85"; // für highspeed

        /// <summary>
        /// Switches the instrument to the PC protocol.
        /// </summary>
        public static string SYS_SWITCH_PC = "SWI0!PC$FB"; // für highspeed Crocodile protocol

        /// <summary>
        /// Simulates key presses on the instrument.
        /// </summary>
        public static string SYS_SET_TASTE_UP = "TASTE0!UP$9B"; // für Simulation taster up

        public static string SYS_SET_TASTE_START = "TASTE0!START$84"; // für simulation taste halten

        public static string SYS_GET_TASTE = "TASTE0?$14"; // für taste abfragen
    }
}
