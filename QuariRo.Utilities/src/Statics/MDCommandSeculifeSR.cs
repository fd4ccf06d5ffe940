/*
 * Holds the text commands for the SecuLife family as public static string fields: a screen query,
 * identification, system settings, update, configuration and a MES group. Callers append an
 * argument to the strings that end in a space and send the others as written. Compared with
 * MDCommandProfitest, this class has the MES group but lacks the XML, SLL and FS commands, the
 * display setters and the XTRA firmware variants. Shared commands are spelled the same way in both
 * classes, but the two lists are maintained independently.
 */
namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// A separate command set for SecuLife. It does not inherit from MDCommandProfitest, so changes
    /// made there do not reach this class.
    /// </summary>
    public class MDCommandSeculifeSR
    {
        /// <summary>
        /// The constructor sets nothing, and all fields are static, so instances carry no state.
        /// </summary>
        public MDCommandSeculifeSR()
        {
        }

        //SecuLife
        public static string DSP_GET_SCREEN = "DSP:GET:SCREEN";

        /// <summary>
        /// The identification queries match MDCommandProfitest text for text. A change in one class
        /// is not carried over to the other.
        /// </summary>
        public static string IDN_GET_FIRMWARE = "IDN:GET:FIRMWARE";
        /// <summary>
        /// These part queries use a suffix in the command word, not a numeric index.
        /// </summary>
        public static string IDN_GET_FIRMWARE_KT = "IDN:GET:FW_KT";
        public static string IDN_GET_FIRMWARE_MT = "IDN:GET:FW_MT";
        public static string IDN_GET_FIRMWARE_LT = "IDN:GET:FW_LT";
        public static string IDN_GET_MANUFACTURER = "IDN:GET:MANUFACTURER";
        public static string IDN_GET_ORDERNO = "IDN:GET:ORDERNO";
        public static string IDN_GET_TYPE = "IDN:GET:TYPE";
        public static string IDN_GET_SERIALNO = "IDN:GET:SERIALNO";
        public static string IDN_GET_HARDWARE = "IDN:GET:HARDWARE";
        /// <summary>
        /// The index mapping matches MDCommandProfitest, with KT as 0, LT as 1 and MT as 2. This
        /// class has no BL index and no colon-form queries.
        /// </summary>
        public static string IDN_GET_HARDWARE_KT = "IDN:GET:HARDWARE 0";
        public static string IDN_GET_HARDWARE_MT = "IDN:GET:HARDWARE 2";
        public static string IDN_GET_HARDWARE_LT = "IDN:GET:HARDWARE 1";
        public static string IDN_GET_CALIBDATE = "IDN:GET:CALIBDATE";
        public static string IDN_GET_PROTOCOL = "IDN:GET:PROTOCOL";
        public static string IDN_GET_INTERNORDERNO = "IDN:GET:INTERNORDERNO";
        public static string IDN_GET_INTERNTYPE = "IDN:GET:INTERNTYPE";
        public static string IDN_GET_RECALIBDATE = "IDN:GET:RECALIBDATE";
        public static string IDN_GET_ADJUSTMENTDATE = "IDN:GET:ADJUSTMENTDATE";
        public static string IDN_GET_XML = "IDN:GET:XML";

        /// <summary>
        /// Values ending in a space take the new value appended by the caller.
        /// </summary>
        public static string IDN_SET_FIRMWARE = "IDN:SET:FIRMWARE ";
        /// <summary>
        /// The index and the value are each preceded by a space: IDN_SET_FIRMWARE_MT + "v" gives
        /// "IDN:SET:FIRMWARE 2 v".
        /// </summary>
        public static string IDN_SET_FIRMWARE_KT = "IDN:SET:FIRMWARE 0 ";
        public static string IDN_SET_FIRMWARE_MT = "IDN:SET:FIRMWARE 2 ";
        public static string IDN_SET_FIRMWARE_LT = "IDN:SET:FIRMWARE 1 ";
        public static string IDN_SET_MANUFACTURER = "IDN:SET:MANUFACTURER ";
        public static string IDN_SET_ORDERNO = "IDN:SET:ORDERNO ";
        public static string IDN_SET_TYPE = "IDN:SET:TYPE ";
        public static string IDN_SET_SERIALNO = "IDN:SET:SERIALNO ";
        public static string IDN_SET_HARDWARE = "IDN:SET:HARDWARE ";
        public static string IDN_SET_HARDWARE_KT = "IDN:SET:HARDWARE 0 ";
        public static string IDN_SET_HARDWARE_MT = "IDN:SET:HARDWARE 2 ";
        public static string IDN_SET_HARDWARE_LT = "IDN:SET:HARDWARE 1 ";
        public static string IDN_SET_CALIBDATE = "IDN:SET:CALIBDATE ";
        public static string IDN_SET_PROTOCOL = "IDN:SET:PROTOCOL ";
        public static string IDN_SET_INTERNORDERNO = "IDN:SET:INTERNORDERNO ";
        public static string IDN_SET_INTERNTYPE = "IDN:SET:INTERNTYPE ";
        public static string IDN_SET_RECALIBDATE = "IDN:SET:RECALIBDATE ";
        public static string IDN_SET_ADJUSTMENTDATE = "IDN:SET:ADJUSTMENTDATE ";
        /// <summary>
        /// IDN_GET_XML above is sent as written, while this setter takes its payload after the
        /// space.
        /// </summary>
        public static string IDN_SET_XML = "IDN:SET:XML ";

        /// <summary>
        /// Only the culture query takes no argument. The region start query and both setters expect
        /// one appended, and this class has no time or date getters.
        /// </summary>
        public static string SYS_GET_CULTURE = "SYS:GET:CULTURE";
        public static string SYS_GET_REGIONSTART = "SYS:GET:REGIONSTART ";
        public static string SYS_SET_TIME = "SYS:SET:TIME ";
        public static string SYS_SET_DATE = "SYS:SET:DATE ";

        /// <summary>
        /// Both update commands are sent with nothing appended.
        /// </summary>
        public static string UPD_SPI_START = "UPD:SPI:START";
        public static string UPD_SPI_END = "UPD:SPI:END";

        /// <summary>
        /// The field names use CFG while the text uses CONFIG. SAVE, LOAD and INIT each cover the
        /// same seven targets, and none takes an argument.
        /// </summary>
        public static string CFG_SAVE_IDN = "CONFIG:SAVE:IDN";
        public static string CFG_SAVE_PROFILES = "CONFIG:SAVE:PROFILES";
        public static string CFG_SAVE_EXTMEM = "CONFIG:SAVE:EXTMEM";
        public static string CFG_SAVE_DISPLAY = "CONFIG:SAVE:DISPLAY";
        public static string CFG_SAVE_SYSTEM = "CONFIG:SAVE:SYSTEM";
        public static string CFG_SAVE_AWL = "CONFIG:SAVE:AWL";
        public static string CFG_SAVE_ALL = "CONFIG:SAVE:ALL";

        public static string CFG_LOAD_IDN = "CONFIG:LOAD:IDN";
        public static string CFG_LOAD_PROFILES = "CONFIG:LOAD:PROFILES";
        public static string CFG_LOAD_EXTMEM = "CONFIG:LOAD:EXTMEM";
        public static string CFG_LOAD_DISPLAY = "CONFIG:LOAD:DISPLAY";
        public static string CFG_LOAD_SYSTEM = "CONFIG:LOAD:SYSTEM";
        public static string CFG_LOAD_AWL = "CONFIG:LOAD:AWL";
        public static string CFG_LOAD_ALL = "CONFIG:LOAD:ALL";

        public static string CFG_INIT_IDN = "CONFIG:INIT:IDN";
        public static string CFG_INIT_PROFILES = "CONFIG:INIT:PROFILES";
        public static string CFG_INIT_EXTMEM = "CONFIG:INIT:EXTMEM";
        public static string CFG_INIT_DISPLAY = "CONFIG:INIT:DISPLAY";
        public static string CFG_INIT_SYSTEM = "CONFIG:INIT:SYSTEM";
        public static string CFG_INIT_AWL = "CONFIG:INIT:AWL";
        public static string CFG_INIT_ALL = "CONFIG:INIT:ALL";

        /// <summary>
        /// Unlike the groups above, these two configuration setters take an argument after the
        /// space.
        /// </summary>
        public static string CFG_SET_INITCONFIG = "CONFIG:SET:INITCONFIG ";
        public static string CFG_SET_INITSLL = "CONFIG:SET:INITSLL ";

        /// <summary>
        /// The remote mode value is appended after the trailing space.
        /// </summary>
        public static string MES_SET_REMOTE = "MES:SET:REMOTE ";
        /// <summary>
        /// The remote query takes no argument.
        /// </summary>
        public static string MES_GET_REMOTE = "MES:GET:REMOTE";

        /// <summary>
        /// Each start command takes its measurement parameters appended after the space.
        /// </summary>
        public static string MES_START_RPE = "MES:START:RPE ";
        /// <summary>
        /// MES_START_RPE + "p" gives "MES:START:RPE p". All eight start commands share this
        /// trailing-space form.
        /// </summary>
        public static string MES_START_RINS = "MES:START:RINS ";
        public static string MES_START_IE = "MES:START:IE ";
        public static string MES_START_IT = "MES:START:IT ";
        public static string MES_START_IP = "MES:START:IP ";
        public static string MES_START_IAP = "MES:START:IAP ";
        public static string MES_START_FUNCTEST = "MES:START:FUNCTEST ";
        public static string MES_START_LINEVOLTAGE = "MES:START:LINEVOLTAGE ";

        /// <summary>
        /// Values and parameters are read with commands that take no argument.
        /// </summary>
        public static string MES_GET_VALUES = "MES:GET:VALUES";
        public static string MES_GET_PARAMS = "MES:GET:PARAMS";

        /// <summary>
        /// The general stop takes no argument.
        /// </summary>
        public static string MES_STOP = "MES:STOP";

        /// <summary>
        /// Line voltage is stopped with its own command, separate from MES_STOP.
        /// </summary>
        public static string MES_STOPP_LINEVOLTAGE = "MES:STOP:LINEVOLTAGE";

        /// <summary>
        /// The PAT setter takes its value after the space, while the getter below takes nothing.
        /// </summary>
        public static string MES_SET_PAT = "MES:SET:PAT ";
        public static string MES_GET_PAT = "MES:GET:PAT";

        /// <summary>
        /// The status and save queries are sent with nothing appended.
        /// </summary>
        public static string MES_GET_STATUS = "MES:GET:STATUS";
        public static string MES_GET_SAVE = "MES:GET:SAVE";
    }
}
