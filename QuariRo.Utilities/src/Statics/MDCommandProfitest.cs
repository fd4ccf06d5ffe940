/*
 * Holds the text commands for the Profitest family as public static string fields, grouped by the
 * DSP, XML, IDN, SLL, SYS, UPD, CONFIG and FS prefixes, plus one under SERVICE. Callers read the
 * fields through the class name and either send a string as written or first append an argument to
 * it. Most getters are complete as written, and most setters end in a space that separates the
 * command from the value the caller appends. Nothing here checks or assembles the arguments, so
 * the exact spacing of each string is the only contract with the caller.
 */
namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Text commands for the Profitest family. A value ending in a space takes an argument appended
    /// by the caller. Removing that space would run the argument into the command word.
    /// </summary>
    public class MDCommandProfitest
    {
        /// <summary>
        /// The constructor sets nothing, and every field is static, so an instance carries no state
        /// of its own.
        /// </summary>
        public MDCommandProfitest()
        {
        }


        // Profitest

        public static string DSP_SET_LIGHT_ON = "DSP:SET:LIGHT 1";
        /// <summary>
        /// The on and off states are part of the command text, so no argument is appended.
        /// </summary>
        public static string DSP_SET_LIGHT_OFF = "DSP:SET:LIGHT 0";
        /// <summary>
        /// Brightness and contrast take their value after the space: DSP_SET_BRIGHTNESS + "50"
        /// gives "DSP:SET:BRIGHTNESS 50".
        /// </summary>
        public static string DSP_SET_BRIGHTNESS = "DSP:SET:BRIGHTNESS ";
        public static string DSP_SET_CONTRAST = "DSP:SET:CONTRAST ";

        /// <summary>
        /// The screen query takes no argument.
        /// </summary>
        public static string DSP_GET_SCREEN = "DSP:GET:SCREEN";

        /// <summary>
        /// The XML getters end without a space and take no argument.
        /// </summary>
        public static string XML_GET_ALL = "XML:GET:ALL";
        public static string XML_GET_SELECTIONLISTS = "XML:GET:SELECTIONLISTS";
        public static string XML_GET_SEQUENCES = "XML:GET:SEQUENCES";
        public static string XML_GET_CONFIG = "XML:GET:CONFIG";
        public static string XML_GET_DATABASE = "XML:GET:DATABASE";

        /// <summary>
        /// Unlike IDN_SET_XML further down, these set commands have no trailing space.
        /// </summary>
        public static string XML_SET_DATABASE = "XML:SET:DATABASE";
        public static string XML_SET_SELECTIONLISTS = "XML:SET:SELECTIONLISTS";
        public static string XML_SET_SEQUENCES = "XML:SET:SEQUENCES";

        /// <summary>
        /// The plain query has no index, and the three below pick a part through a suffix in the
        /// command word rather than a numeric index.
        /// </summary>
        public static string IDN_GET_FIRMWARE = "IDN:GET:FIRMWARE";
        public static string IDN_GET_FIRMWARE_KT = "IDN:GET:FW_KT";
        public static string IDN_GET_FIRMWARE_MT = "IDN:GET:FW_MT";
        public static string IDN_GET_FIRMWARE_LT = "IDN:GET:FW_LT";
        /// <summary>
        /// These XTRA variants use a colon and an index. The matching non-XTRA variants further
        /// down use a space and an index. Both forms are kept as the instrument expects them.
        /// </summary>
        public static string IDN_GET_FIRMWARE_XTRA_KT = "IDN:GET:FIRMWARE:0";
        /// <summary>
        /// Index mapping used throughout this file: KT is 0, LT is 1, MT is 2 and BL is 3. The
        /// fields are listed in a different order from their numbers.
        /// </summary>
        public static string IDN_GET_FIRMWARE_XTRA_MT = "IDN:GET:FIRMWARE:2";
        public static string IDN_GET_FIRMWARE_XTRA_LT = "IDN:GET:FIRMWARE:1";
        public static string IDN_GET_FIRMWARE_XTRA_BL = "IDN:GET:FIRMWARE:3";
        public static string IDN_GET_MANUFACTURER = "IDN:GET:MANUFACTURER";
        public static string IDN_GET_ORDERNO = "IDN:GET:ORDERNO";
        public static string IDN_GET_TYPE = "IDN:GET:TYPE";
        public static string IDN_GET_SERIALNO = "IDN:GET:SERIALNO";
        public static string IDN_GET_HARDWARE = "IDN:GET:HARDWARE";
        /// <summary>
        /// The index follows a space here. The XTRA form below uses a colon instead.
        /// </summary>
        public static string IDN_GET_HARDWARE_KT = "IDN:GET:HARDWARE 0";
        /// <summary>
        /// These use the same index mapping as the firmware queries, with MT as 2 and LT as 1.
        /// </summary>
        public static string IDN_GET_HARDWARE_MT = "IDN:GET:HARDWARE 2";
        public static string IDN_GET_HARDWARE_LT = "IDN:GET:HARDWARE 1";
        /// <summary>
        /// BL has a hardware query only in the colon form, and no space form.
        /// </summary>
        public static string IDN_GET_HARDWARE_XTRA_BL = "IDN:GET:HARDWARE:3";
        public static string IDN_GET_CALIBDATE = "IDN:GET:CALIBDATE";
        public static string IDN_GET_PROTOCOL = "IDN:GET:PROTOCOL";
        public static string IDN_GET_INTERNORDERNO = "IDN:GET:INTERNORDERNO";
        public static string IDN_GET_INTERNTYPE = "IDN:GET:INTERNTYPE";
        public static string IDN_GET_RECALIBDATE = "IDN:GET:RECALIBDATE";
        public static string IDN_GET_ADJUSTMENTDATE = "IDN:GET:ADJUSTMENTDATE";
        public static string IDN_GET_XML = "IDN:GET:XML";

        /// <summary>
        /// The value follows the single space, so IDN_SET_FIRMWARE + "v" gives "IDN:SET:FIRMWARE
        /// v".
        /// </summary>
        public static string IDN_SET_FIRMWARE = "IDN:SET:FIRMWARE ";
        /// <summary>
        /// The numeric index sits between the command and the value that the caller appends.
        /// </summary>
        public static string IDN_SET_FIRMWARE_KT = "IDN:SET:FIRMWARE 0 ";
        public static string IDN_SET_FIRMWARE_MT = "IDN:SET:FIRMWARE 2 ";
        public static string IDN_SET_FIRMWARE_LT = "IDN:SET:FIRMWARE 1 ";
        public static string IDN_SET_MANUFACTURER = "IDN:SET:MANUFACTURER ";
        public static string IDN_SET_ORDERNO = "IDN:SET:ORDERNO ";
        public static string IDN_SET_TYPE = "IDN:SET:TYPE ";
        public static string IDN_SET_SERIALNO = "IDN:SET:SERIALNO ";
        public static string IDN_SET_HARDWARE = "IDN:SET:HARDWARE ";
        /// <summary>
        /// The hardware setters follow the firmware pattern: IDN_SET_HARDWARE_KT + "v" gives
        /// "IDN:SET:HARDWARE 0 v". There is no BL setter.
        /// </summary>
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
        /// IDN_GET_XML is sent as written, while this setter takes its payload after the space.
        /// </summary>
        public static string IDN_SET_XML = "IDN:SET:XML ";

        /// <summary>
        /// All three list commands end in a space, so even the getter expects an argument appended.
        /// </summary>
        public static string SLL_GET_EDITABLE = "SLL:GET:EDITABLE ";
        public static string SLL_LIST_CLEAR = "SLL:LIST:CLEAR ";
        public static string SLL_SET_SELECTEDINDEX = "SLL:SET:SELECTEDINDEX ";

        public static string SYS_GET_CULTURE = "SYS:GET:CULTURE";
        /// <summary>
        /// The region start getter ends in a space and takes an argument, while the culture query
        /// does not.
        /// </summary>
        public static string SYS_GET_REGIONSTART = "SYS:GET:REGIONSTART ";
        /// <summary>
        /// SYS_SET_TIME and SYS_SET_DATE take their value after the space, and SYS_GET_TIME and
        /// SYS_GET_DATE take nothing.
        /// </summary>
        public static string SYS_SET_TIME = "SYS:SET:TIME ";
        public static string SYS_GET_DATE = "SYS:GET:DATE";

        /// <summary>
        /// This is sent under the SERVICE prefix, not SYS, despite the field name.
        /// </summary>
        public static string SYS_GET_BATTERY = "SERVICE:GET:BAT_UNBEL";

        public static string SYS_GET_TIME = "SYS:GET:TIME";
        public static string SYS_SET_DATE = "SYS:SET:DATE ";

        /// <summary>
        /// These three SYS commands take no argument.
        /// </summary>
        public static string SYS_GOME_SETTINGS = "SYS:GOME_SETTINGS";
        public static string SYS_INIT_DATABASE = "SYS:INIT:DATABASE";

        public static string SYS_RESET = "SYS:RESET";

        /// <summary>
        /// These are a start and an end command with nothing appended. What is sent between them is
        /// left to the caller.
        /// </summary>
        public static string UPD_SPI_START = "UPD:SPI:START";
        public static string UPD_SPI_END = "UPD:SPI:END";

        /// <summary>
        /// The field names use CFG while the text uses CONFIG. The SAVE, LOAD and INIT groups list
        /// the same seven targets in the same order, and none takes an argument.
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
        /// Each file system command ends in a space and takes an argument appended after it.
        /// </summary>
        public static string FS_DIR_LIST = "FS:DIR:LIST ";
        public static string FS_FILE_READ = "FS:FILE:READ ";
        public static string FS_FILE_REMOVE = "FS:FILE:REMOVE ";

        /// <summary>
        /// The text mode getter is sent as written, and the setter takes its value after the space.
        /// </summary>
        public static string SYS_GET_TEXTMODE = "SYS:GET:TEXTMODE";
        public static string SYS_SET_TEXTMODE = "SYS:SET:TEXTMODE ";
    }
}
