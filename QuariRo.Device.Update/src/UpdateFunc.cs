/*
 * Builds the text commands and thread identifiers that a board firmware update uses, chosen by the
 * board type in PlatineID. The ArrayList builders return command sequences for entering update
 * mode, setting parameters and returning to normal mode. The string builders return single
 * commands for sending, writing, reading, jumping and checking the flash, with addresses and
 * lengths written in upper-case hex. The GetThreadID methods map a board, and for USB search also
 * a mode, to a ThreadID, and fall back to NO_THREAD_ID. GetSendInformation reads an update file
 * and works out how many chunks of a given size it takes to send.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using System.IO.Ports;
using log4net;

namespace QuariRo.Device.Update {
    /// <summary>
    ///Kommandostrings für die einzelnen Geräte generieren
    /// </summary>
    public class UpdateFunc {
        /// <summary>
        /// Used only by GetCommandCheckFlashReady, to log the efc value and the command it returns.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UpdateFunc));

        /// <summary>
        /// Returns the commands that put the given board into update mode, in the order they were
        /// added. A board without a case gets an empty list. Line endings differ by case: the
        /// Kopfteil boards and METRISO_G1000_Plus_Messteil end with "\n", the other strings have
        /// none, and the list keeps them as given.
        /// </summary>
        public static ArrayList GetCommandsInUpdateModeSetzen(PlatineID platine) {
            ArrayList arraySend = new ArrayList();
            switch (platine) {
                case PlatineID.PTM_Kopfteil:
                    arraySend.Add("UPD:KT:START\n");
                    break;
                case PlatineID.METRISO_G1000_Plus_Kopfteil:
                    arraySend.Add("UPD:KT:START\n");
                    break;
                case PlatineID.METRISO_G1000_Plus_Messteil:
                    arraySend.Add("UPD:MT:START\n");
                    break;
                case PlatineID.METRISO_3000_Kopfteil:
                    arraySend.Add("UPD:KT:START\n");
                    break;
                case PlatineID.PTM_Messteil:
                    // PTM_Messteil is the only case with a multi-step sequence: six commands,
                    // RESET among them twice.
                    arraySend.Add("UPD:MT:PREP");
                    arraySend.Add("UPD:MT:RESET");
                    arraySend.Add("UPD:MT:START");
                    arraySend.Add("UPD:MT:RESET");
                    arraySend.Add("UPD:MT:AUTO_BAUDRATE");
                    arraySend.Add("UPD:MT:N#");
                    break;
                case PlatineID.PTM_Leistungsteil:
                    // PTM_Leistungsteil gets a list with one entry that is only a newline, so the
                    // list is not empty.
                    arraySend.Add("\n");   
                    break;
                case PlatineID.SLSR_Kopfteil:
                    arraySend.Add("UPD:KT:START");
                    break;
                case PlatineID.SLSR_Messteil:
                    arraySend.Add("UPD:STR_MT:START");
                    arraySend.Add("UPD:STR_MT:CON");
                    break;
                case PlatineID.PTM_SPI_Flash:
                    arraySend.Add("UPD:SPI:START");
                    break;
                case PlatineID.SLSR_SPI_Flash:
                    arraySend.Add("UPD:SPI:START");
                    break;
            }
            return arraySend;
        }
        /// <summary>
        /// Returns the commands that bring the given board back to normal mode. The Kopfteil boards
        /// have no case here and get an empty list.
        /// </summary>
        public static ArrayList GetCommandsInNormalModeSetzen(PlatineID platine) {
            ArrayList arraySend = new ArrayList();
            switch (platine) {
                case PlatineID.PTM_Messteil:
                    arraySend.Add("UPD:MT:END");
                    arraySend.Add("UPD:MT:RESET");
                    break;
                case PlatineID.PTM_Leistungsteil:
                    arraySend.Add("UPD:LT:END");
                    break;
                case PlatineID.SLSR_Messteil:
                    arraySend.Add("UPD:STR_MT:END");
                    arraySend.Add("UPD:STR_MT:RESET");
                    break;
                case PlatineID.PTM_SPI_Flash:
                    arraySend.Add("UPD:SPI:END");
                    break;
                case PlatineID.SLSR_SPI_Flash:
                    arraySend.Add("UPD:SPI:END");
                    break;
            }
            return arraySend;
        }
        /// <summary>
        /// Returns the parameter-setting commands for a board, in order. PTM_Kopfteil and
        /// SLSR_Kopfteil get the same three commands. A board without a case gets an empty list.
        /// </summary>
        public static ArrayList GetCommandsParametrisieren(PlatineID platine) {
            ArrayList arraySend = new ArrayList();
            switch (platine) {
                case PlatineID.PTM_Kopfteil:
                    // These use the 'W' address,value '#' form that GetCommandWriteAWord builds
                    // for the Kopfteil boards.
                    arraySend.Add("W2013FC,0#");
                    arraySend.Add("WFFFFFF60,480200#");
                    arraySend.Add("WFFFFFF70,480200#");
                    break;
                case PlatineID.PTM_Messteil:
                    // Same address and value pairs as the Kopfteil case, written in the
                    // "UPD:MT:WRITE_WORD address value" form that GetCommandWriteAWord builds for
                    // PTM_Messteil.
                    arraySend.Add("UPD:MT:WRITE_WORD 2013FC 0\n");
                    arraySend.Add("UPD:MT:WRITE_WORD FFFFFF60 480200\n");
                    arraySend.Add("UPD:MT:WRITE_WORD FFFFFF70 480200\n");
                    break;
                case PlatineID.PTM_SPI_Flash:
                    // The first three commands here are the same three that BD2_ATMEL_EVAL_KIT and
                    // SLSR_Spi_Flash get. PTM_SPI_Flash then adds four more write commands and a
                    // second 'G' command.
                    arraySend.Add("W202004,0#");
                    arraySend.Add("W20200C,0#");
                    arraySend.Add("G202000#");
                    arraySend.Add("W202004,3#");
                    arraySend.Add("W20200C,204954#");
                    arraySend.Add("W202010,3180#");
                    arraySend.Add("W202014,0#");
                    arraySend.Add("G202000#");
                    break;
                case PlatineID.BD2_ATMEL_EVAL_KIT:
                    arraySend.Add("W202004,0#");
                    arraySend.Add("W20200C,0#");
                    arraySend.Add("G202000#");
                    break;
                case PlatineID.SLSR_SPI_Flash:
                    arraySend.Add("W202004,0#");
                    arraySend.Add("W20200C,0#");
                    arraySend.Add("G202000#");
                    break;                
                case PlatineID.PTM_Leistungsteil:
                    // This adds one empty string, so the list holds one entry rather than none.
                    arraySend.Add("");
                    break;
                case PlatineID.SLSR_Kopfteil:
                    arraySend.Add("W2013FC,0#");
                    arraySend.Add("WFFFFFF60,480200#");
                    arraySend.Add("WFFFFFF70,480200#");
                    break;
            }
            return arraySend;
        }
        
        /// <summary>
        /// Picks the USB search thread for a board and mode. Both arguments are unboxed to
        /// PlatineID and ModusID, so a null or a boxed value of another type throws. Each check
        /// tests one board and mode pair. Any pair not listed, including any mode other than
        /// NormalModus or UpdateModus, returns NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDUSBGerätSuchen(Object platine, Object modus) {
            if ((PlatineID)platine == PlatineID.PTM_Kopfteil && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.USBGerätSuchen_PTM_Normal;
            }
            // A4800_ATMEL_STR shares the PTM normal-mode search thread, but only in NormalModus.
            // In UpdateModus it falls through to NO_THREAD_ID.
            if ((PlatineID)platine == PlatineID.A4800_ATMEL_STR && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.USBGerätSuchen_PTM_Normal;
            }
            if ((PlatineID)platine == PlatineID.PTM_Kopfteil_NEW_VID && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.USBGerätSuchen_PTM_Normal;
            }
            if ((PlatineID)platine == PlatineID.SLSR_Kopfteil && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.USBGerätSuchen_SLSR_Normal;
            }
            // The METRISO boards return the same thread in both modes, as the checks for
            // UpdateModus below show.
            if ((PlatineID)platine == PlatineID.METRISO_G1000_Plus_Kopfteil && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.SEND_DO_READ_A4900_DEVICE;
            }
            if ((PlatineID)platine == PlatineID.METRISO_3000_Kopfteil && (ModusID)modus == ModusID.NormalModus) {
                return ThreadID.SEND_DO_READ_TRANS_DEVICE;
            }
            if ((PlatineID)platine == PlatineID.PTM_Kopfteil && (ModusID)modus == ModusID.UpdateModus) {
                return ThreadID.USBGerätSuchen_PTM_Update;
            }
            if ((PlatineID)platine == PlatineID.PTM_Kopfteil_NEW_VID && (ModusID)modus == ModusID.UpdateModus) {
                return ThreadID.USBGerätSuchen_PTM_Update;
            }
            if ((PlatineID)platine == PlatineID.SLSR_Kopfteil && (ModusID)modus == ModusID.UpdateModus) {
                return ThreadID.USBGerätSuchen_SLSR_Update;
            }
            if ((PlatineID)platine == PlatineID.METRISO_G1000_Plus_Kopfteil && (ModusID)modus == ModusID.UpdateModus) {
                return ThreadID.SEND_DO_READ_A4900_DEVICE;
            }
            if ((PlatineID)platine == PlatineID.METRISO_3000_Kopfteil && (ModusID)modus == ModusID.UpdateModus) {
                return ThreadID.SEND_DO_READ_TRANS_DEVICE;
            }
            // Reached for every pair above that did not match.
            return ThreadID.NO_THREAD_ID;
        }
        /// <summary>
        /// Maps a board to the thread that switches it into update mode. The unboxing cast throws
        /// on null or on a value of another type. PTM_Kopfteil_NEW_VID has no case here and gets
        /// NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDUpdateModeSetzen(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                    thread = ThreadID.InSambaModeSetzen_PTM_KT;
                    break;
                // Both METRISO Kopfteil boards share the PTM Kopfteil thread.
                case PlatineID.METRISO_3000_Kopfteil:
                    thread = ThreadID.InSambaModeSetzen_PTM_KT;
                    break;
                case PlatineID.METRISO_G1000_Plus_Kopfteil:
                    thread = ThreadID.InSambaModeSetzen_PTM_KT;
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.InSambaModeSetzen_PTM_MT;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.InSambaModeSetzen_PTM_LT;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.InSambaModeSetzen_STR_KT;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.InSambaModeSetzen_STR_MT;
                    break;
                // PTM_SPI_Flash keeps NO_THREAD_ID; the case only makes this explicit.
                case PlatineID.PTM_SPI_Flash:
                    break;
            }
            return thread;
        }
        /// <summary>
        /// Maps a board to its monitor-send thread. Both PTM Kopfteil IDs share one thread through
        /// the stacked case labels. Boards not listed, and PTM_SPI_Flash, get NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDMonitorSenden(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                case PlatineID.PTM_Kopfteil_NEW_VID:
                    thread = ThreadID.MonitorSenden_PTM_KT;
                    break;
                case PlatineID.PTM_SPI_Flash:
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.MonitorSenden_PTM_MT;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.MonitorSenden_PTM_LT;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.MonitorSenden_STR_KT;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.MonitorSenden_STR_MT;
                    break;
            }
            return thread;
        }
        /// <summary>
        /// Same mapping as GetThreadIDMonitorSenden, but to the Parametrisieren thread for each
        /// board.
        /// </summary>
        public static ThreadID GetThreadIDParametrisieren(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                case PlatineID.PTM_Kopfteil_NEW_VID:
                    thread = ThreadID.Parametrisieren_PTM_KT;
                    break;
                case PlatineID.PTM_SPI_Flash:
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.Parametrisieren_PTM_MT;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.Parametrisieren_PTM_LT;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.Parametrisieren_STR_KT;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.Parametrisieren_STR_MT;
                    break;
            }
            return thread;
        }
        /// <summary>
        /// Maps a board to the thread that sends the update file. Only the five boards listed have
        /// one. PTM_Kopfteil_NEW_VID, the SPI flash boards and the METRISO boards get NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDUpdatedateiSenden(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                    thread = ThreadID.UpdatedateiSenden_PTM_KT;
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.UpdatedateiSenden_PTM_MT;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.UpdatedateiSenden_PTM_LT;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.UpdatedateiSenden_STR_KT;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.UpdatedateiSenden_STR_MT;
                    break;
            }
            return thread;
        }

        /// <summary>
        /// Maps a board to the thread that returns it to normal mode. The two PTM Kopfteil IDs
        /// share a thread, and PTM_SPI_Flash stays at NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDNormalModeSetzen(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                case PlatineID.PTM_Kopfteil_NEW_VID:
                    thread = ThreadID.InNormalModeSetzen_PTM_KT;
                    break;
                case PlatineID.PTM_SPI_Flash:
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.InNormalModeSetzen_PTM_MT;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.InNormalModeSetzen_PTM_LT;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.InNormalModeSetzen_STR_KT;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.InNormalModeSetzen_STR_MT;
                    break;
            }
            return thread;
        }
        /// <summary>
        /// All PTM boards map to SPISenden_PTM and all SLSR boards to SPISenden_STR. Other boards,
        /// including PTM_Kopfteil_NEW_VID, get NO_THREAD_ID.
        /// </summary>
        public static ThreadID GetThreadIDSPISenden(Object platine) {
            PlatineID platinen = (PlatineID)platine;
            ThreadID thread = ThreadID.NO_THREAD_ID;
            switch (platinen) {
                case PlatineID.PTM_Kopfteil:
                    thread = ThreadID.SPISenden_PTM;
                    break;
                case PlatineID.PTM_Messteil:
                    thread = ThreadID.SPISenden_PTM;
                    break;
                case PlatineID.PTM_Leistungsteil:
                    thread = ThreadID.SPISenden_PTM;
                    break;
                case PlatineID.PTM_SPI_Flash:
                    thread = ThreadID.SPISenden_PTM;
                    break;
                case PlatineID.SLSR_Kopfteil:
                    thread = ThreadID.SPISenden_STR;
                    break;
                case PlatineID.SLSR_Messteil:
                    thread = ThreadID.SPISenden_STR;
                    break;
                case PlatineID.SLSR_SPI_Flash:
                    thread = ThreadID.SPISenden_STR;
                    break;
            }
            return thread;
        }

        /// <summary>
        /// Builds the command that announces a data block of sendebuffer bytes at adresse. Both
        /// numbers are widened to Int64 and written as upper-case hex. For example, adresse 2102784
        /// and sendebuffer 256 give "S201600,100#" for a Kopfteil board and "UPD:MT:SEND_FILE
        /// 201600 100\n" for PTM_Messteil. An unlisted board gets an empty string.
        /// </summary>
        public static String GetCommandSend(Int32 adresse, Int32 sendebuffer, Int32 platine) {
            String strcommand = "";
            switch (platine) {
                case (Int32)PlatineID.PTM_Kopfteil:
                    // Adding the char 'S' to a string gives string concatenation, not numeric
                    // addition, because the right-hand operand is a string.
                    strcommand = 'S' + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + ',' + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper() + '#';
                    break;
                case (Int32)PlatineID.PTM_Messteil:
                    strcommand = "UPD:MT:SEND_FILE " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.PTM_Leistungsteil:
                    strcommand = "UPD:LT:SEND_FILE " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.PTM_SPI_Flash:
                    // The two SPI flash variants have no trailing newline, unlike the other text
                    // commands here.
                    strcommand = "UPD:SPI:SEND_FILE " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper();
                    break;
                case (Int32)PlatineID.SLSR_Kopfteil:
                    strcommand = 'S' + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + ',' + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper() + '#';
                    break;
                case (Int32)PlatineID.SLSR_Messteil:
                    strcommand = "UPD:STR_MT:SEND_DATA " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.SLSR_SPI_Flash:
                    strcommand = "UPD:SPI:SEND_FILE " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(sendebuffer), 16).ToUpper();
                    break;
            }
            return strcommand;
        }
        /// <summary>
        /// Builds a write-word command with the same hex formatting as GetCommandSend. For example,
        /// adresse 0x2013FC and value 0 give "W2013FC,0#" on a Kopfteil board, which matches the
        /// first entry of GetCommandsParametrisieren. Boards not listed get an empty string.
        /// </summary>
        public static String GetCommandWriteAWord(Int32 adresse, Int32 value, Int32 platine) {
            String strcommand = "";
            switch (platine) {
                case (Int32)PlatineID.PTM_Kopfteil:
                    strcommand = 'W' + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + ',' + Convert.ToString(Convert.ToInt64(value), 16).ToUpper() + '#';
                    break;
                case (Int32)PlatineID.PTM_Messteil:
                    strcommand = "UPD:MT:WRITE_WORD " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(value), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.PTM_Leistungsteil:
                    strcommand = "UPD:LT:WRITE_WORD " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(value), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.SLSR_Kopfteil:
                    strcommand = 'W' + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + ',' + Convert.ToString(Convert.ToInt64(value), 16).ToUpper() + '#';
                    break;
                case (Int32)PlatineID.SLSR_Messteil:
                    strcommand = "UPD:MT:WRITE_WORD " + Convert.ToString(Convert.ToInt64(adresse), 16).ToUpper() + " " + Convert.ToString(Convert.ToInt64(value), 16).ToUpper() + '\n';
                    break;
            }
            return strcommand;
        }
        /// <summary>
        /// Returns the fixed jump or start command for a board. Only the PTM_Messteil and
        /// SLSR_Messteil variants end with a newline, and unlisted boards get an empty string.
        /// </summary>
        public static String GetCommandGo(Int32 platine) {
            String strcommand = "";
            switch (platine) {
                case (Int32)PlatineID.PTM_Kopfteil:
                    strcommand = "G201600#";
                    break;
                case (Int32)PlatineID.PTM_Messteil:
                    strcommand = "UPD:MT:GO 201600\n";
                    break;
                case (Int32)PlatineID.PTM_Leistungsteil:
                    strcommand = "UPD:LT:GO";
                    break;
                case (Int32)PlatineID.SLSR_Kopfteil:
                    strcommand = "G201600#";
                    break;
                case (Int32)PlatineID.SLSR_Messteil:
                    strcommand = "UPD:STR_MT:RAM_TO_FLASH 201600\n";
                    break;
            }
            return strcommand;
        }
        /// <summary>
        /// Returns the command that asks whether the flash is ready. efc picks between two register
        /// variants for the Kopfteil boards and "EFC0" or "EFC1" for PTM_Messteil, while
        /// PTM_Leistungsteil and SLSR_Messteil get the same text for both values. An efc other than
        /// 0 or 1, or an unlisted board, returns an empty string.
        /// </summary>
        public static String GetCommandCheckFlashReady(Int32 platine, Int32 efc) {
            String ret = "";
            // The Kopfteil strings start with a lower-case 'o' and use lower-case hex, unlike the
            // upper-case commands that the other builders format.
            if (efc == 0) {
                switch (platine) {
                    case (Int32)PlatineID.PTM_Kopfteil:
                        ret = "offffff68,#";
                        break;
                    case (Int32)PlatineID.PTM_Messteil:
                        ret = "UPD:MT:CHECK_FLASH EFC0\n";
                        break;
                    case (Int32)PlatineID.PTM_Leistungsteil:
                        ret = "UPD:LT:CHECK_FLASH\n";
                        break;
                    case (Int32)PlatineID.SLSR_Kopfteil:
                        ret = "offffff68,#";
                        break;
                    case (Int32)PlatineID.SLSR_Messteil:
                        ret = "UPD:MT:CHECK_FLASH\n";
                        break;
                }
            } else if (efc == 1) {
                switch (platine) {
                    case (Int32)PlatineID.PTM_Kopfteil:
                        ret = "offffff78,#";
                        break;
                    case (Int32)PlatineID.PTM_Messteil:
                        ret = "UPD:MT:CHECK_FLASH EFC1\n";
                        break;
                    case (Int32)PlatineID.PTM_Leistungsteil:
                        ret = "UPD:LT:CHECK_FLASH\n";
                        break;
                    case (Int32)PlatineID.SLSR_Kopfteil:
                        ret = "offffff78,#";
                        break;
                    case (Int32)PlatineID.SLSR_Messteil:
                        ret = "UPD:MT:CHECK_FLASH\n";
                        break;
                }
            }
            // The log is written for every call, including those that return an empty string.
            log.DebugFormat("efc={0}, ret={1}", efc, ret);
            return ret;
        }

        /// <summary>
        /// Builds a read command for size bytes at readadress, written in upper-case hex like
        /// GetCommandSend. The Kopfteil branches format readadress as Int32, not as Int64. For a
        /// negative address this gives eight hex digits instead of sixteen; for non-negative values
        /// the text is the same. PTM_Leistungsteil and unlisted boards get an empty string.
        /// </summary>
        public static String GetCommandReadFile(Int32 readadress, Int32 size, Int32 platine) {
            String strcommand = "";
            switch (platine) {
                case (Int32)PlatineID.PTM_Kopfteil:
                    // For example, readadress 0x201600 and size 64 give "R201600,40#".
                    strcommand = 'R'
                        + Convert.ToString(readadress, 16).ToUpper()
                        + ','
                        + Convert.ToString(Convert.ToInt64(size), 16).ToUpper()
                        + '#';
                    break;
                case (Int32)PlatineID.PTM_Messteil:
                    strcommand = "UPD:MT:READ_FILE "
                                    + Convert.ToString(Convert.ToInt64(readadress), 16).ToUpper() + " "
                                    + Convert.ToString(Convert.ToInt64(size), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.PTM_Leistungsteil:
                    strcommand = "";
                    break;
                case (Int32)PlatineID.PTM_SPI_Flash:
                    strcommand = "UPD:SPI:READ_FILE "
                                 + Convert.ToString(Convert.ToInt64(readadress), 16).ToUpper() + " "
                                 + Convert.ToString(Convert.ToInt64(size), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.SLSR_Kopfteil:
                    strcommand = 'R'
                        + Convert.ToString(readadress, 16).ToUpper()
                        + ','
                        + Convert.ToString(Convert.ToInt64(size), 16).ToUpper()
                        + '#';
                    break;
                case (Int32)PlatineID.SLSR_Messteil:
                    strcommand = "UPD:STR_MT:READ_DATA "
                                + Convert.ToString(Convert.ToInt64(readadress), 16).ToUpper() + " "
                                + Convert.ToString(Convert.ToInt64(size), 16).ToUpper() + '\n';
                    break;
                case (Int32)PlatineID.SLSR_SPI_Flash:
                    strcommand = "UPD:SPI:READ_FILE "
                                 + Convert.ToString(Convert.ToInt64(readadress), 16).ToUpper() + " "
                                 + Convert.ToString(Convert.ToInt64(size), 16).ToUpper() + '\n';
                    break;
            }
            return strcommand;
        }



        /// <summary>
        /// Reads the whole file and splits it into chunks of sendbuffer bytes. Fehlerfrei is true
        /// only when the file exists and was read without an exception. A missing file returns
        /// Fehlerfrei false and leaves the other fields unset.
        /// </summary>
        public static SendInformation GetSendInformation(Int32 sendbuffer, Int32 startadresse, String file) {
            SendInformation SendInformation = default(SendInformation);
            SendInformation.Fehlerfrei = false;
            try {
                // A file that does not exist is not an error that throws. It skips the block and
                // returns Fehlerfrei false.
                if (System.IO.File.Exists(file)) {
                    FileStream filestream = new FileStream(file,
                                                           FileMode.Open,
                                                           FileAccess.Read,
                                                           FileShare.Read);
                    BinaryReader binaryreader = new BinaryReader(filestream);
                    SendInformation.SendeBuffer = sendbuffer;
                    SendInformation.Startadresse = startadresse;
                    // The whole file is loaded into memory in one call, with its length cast to
                    // Int32.
                    SendInformation.DataOfFile = binaryreader.ReadBytes((Int32)filestream.Length);
                    SendInformation.BytesOfFile = SendInformation.DataOfFile.Length;
                    // Integer division counts the full chunks. For example, 1000 bytes with
                    // sendbuffer 256 give 3 loops and 232 left over, and the check below raises
                    // this to 4. A 512-byte file gives 2 loops with 0 left over. An empty file
                    // gives 0 loops and is still Fehlerfrei.
                    SendInformation.AnzahlLoops = SendInformation.BytesOfFile / SendInformation.SendeBuffer;
                    SendInformation.Restzeichen = SendInformation.BytesOfFile - (SendInformation.AnzahlLoops * SendInformation.SendeBuffer);
                    // Adds one extra loop for a partial last chunk.
                    if (SendInformation.Restzeichen > 0) SendInformation.AnzahlLoops++; //Überlauf
                    SendInformation.Fehlerfrei = true;
                    binaryreader.Close();
                    filestream.Close();
                }
                return SendInformation;
            } catch {
                return SendInformation;
            }
        }

    }

}
