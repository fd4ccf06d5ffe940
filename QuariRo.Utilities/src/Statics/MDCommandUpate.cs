/*
 * Holds text commands in two groups, one prefixed LAUNCHER and one prefixed FLASHER. Most values
 * end in a space so an argument can follow directly; the two BOOTFROM values and IS_BOOTLOADER do
 * not. Several names differ from their text: BEGIN sends INIT, END sends EXIT and GO sends FLUSH.
 */
namespace QuariRo.Utilities.Statics
{
    public class MDCommandUpate
    {
        public MDCommandUpate()
        {
        }

        public static string LAUNCHER_BOOTFROM_FLASH = "LAUNCHER:BOOTFROM:FLASH";
        public static string LAUNCHER_BOOTFROM_ROM = "LAUNCHER:BOOTFROM:ROM";

        public static string LAUNCHER_IS_BOOTLOADER = "LAUNCHER:IS:BOOTLOADER";
   
        /// <summary>
        /// START and STOPP hold identical text, so only whatever is appended after the space makes
        /// them differ.
        /// </summary>
        public static string UPD_BOOTLOADER_START = "LAUNCHER:SET:NEXT ";
        public static string UPD_BOOTLOADER_STOPP = "LAUNCHER:SET:NEXT ";

        public static string UPD_LOCK = "FLASHER:LOCK ";
        public static string UPD_UNLOCK = "FLASHER:UNLOCK ";
        public static string UPD_CLEAR = "FLASHER:CLEAR ";
        public static string UPD_BEGIN = "FLASHER:INIT ";
        public static string UPD_RESET = "FLASHER:RESET ";
        public static string UPD_WRITE = "FLASHER:WRITE ";
        public static string UPD_READ = "FLASHER:READ ";
        public static string UPD_END = "FLASHER:EXIT ";
        public static string UPD_GET_SIZE = "FLASHER:SIZE ";
        public static string UPD_GO = "FLASHER:FLUSH ";
    }
}
