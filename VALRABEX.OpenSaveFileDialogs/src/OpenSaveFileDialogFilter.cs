/*
 * Builds the filter strings that WinForms file dialogs take in their Filter property. Each string
 * is made from localized resource entries: a description text and a wildcard pattern, joined by
 * the pipe character. Every property formats its string anew on each read, so nothing is cached
 * and the resource values in effect at that moment are used. OpenSaveFileDialog_Erprobungsfragen
 * assigns TXT_FILES and OpenSaveFileDialog_PSI_Datei assigns PSI_FILES before showing their
 * dialogs.
 */
namespace VALRABEX.OpenSaveFileDialogs
{
    /// <summary>
    /// All members are static, so the class is used without an instance. The dialog's Filter setter
    /// throws ArgumentException when the pipe-separated parts do not pair up, so every string here
    /// must keep description and pattern alternating.
    /// </summary>
    public class OpenSaveFileDialogFilter
    {
        #region Properties

        public static string PDF_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.PDF_FILES, Properties.Resources.PDF_EXT);
            }
        }

        public static string SaveDialog_Limit
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.LIMITS_FILES, Properties.Resources.LIMITS_EXT);
            }
        }
        public static string SaveDialog_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.XLS_FILES, Properties.Resources.XLS_EXT);
            }
        }
        public static string ALL_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.ALL_FILES, Properties.Resources.ALL_EXT);
            }
        }

        public static string TXT_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.TXT_FILES, Properties.Resources.TXT_EXT);
            }
        }
        public static string DATEN_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.ETC_PROTOCOLS_FILES, Properties.Resources.ETC_PROTOCOLS_EXT);
            }
        }

        public static string ETC_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.ETC_FILES, Properties.Resources.ETC_EXT);
            }
        }

        public static string ETC_BACKUP_FILES_SAVE
        {
            get
            {
                // Shares the ETC_BACKUP_FILES description with ETC_BACKUP_FILES_OPEN but takes its
                // pattern from ETC_BACKUP_EXT_SAVE, so the save and open dialogs can list
                // different patterns under the same label.
                return string.Format("{0}|{1}", Properties.Resources.ETC_BACKUP_FILES, Properties.Resources.ETC_BACKUP_EXT_SAVE);
            }
        }


        public static string ETC_BACKUP_FILES_OPEN
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.ETC_BACKUP_FILES, Properties.Resources.ETC_BACKUP_EXT_OPEN);
            }
        }

        public static string AWL_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.AWL_FILES, Properties.Resources.AWL_EXT);
            }
        }



        public static string SECUSTAR_FILES
        {
            get
            {
                // Built from the same XML resource pair as XML_FILES, so both properties return
                // identical strings.
                return string.Format("{0}|{1}", Properties.Resources.XML_FILES, Properties.Resources.XML_EXT);
            }
        }

        public static string SEQUENCE_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.SEQUENCE_FILES, Properties.Resources.SEQUENCE_EXT);
            }
        }


        public static string BILDER_FILES
        {
            get
            {
                // Puts the bitmap and JPEG patterns after a single pipe, joined by a semicolon.
                // The dialog therefore shows one entry that matches both kinds, labelled only with
                // the bitmap description.
                return string.Format("{0}|{1};{2}", Properties.Resources.BITMAP_FILES, Properties.Resources.BITMAP_EXT, Properties.Resources.JPEG_EXT);
            }
        }

        public static string TreeAsImage_FILES
        {
            get
            {
                // Produces four separate entries in this order: PNG, JPEG, bitmap and TIFF, from
                // eight parts that alternate description and pattern. The dialog's 1-based
                // FilterIndex maps 1 to PNG through 4 to TIFF, so reordering these arguments
                // changes that mapping.
                return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}",
                    Properties.Resources.PNG_FILES,
                    Properties.Resources.PNG_EXT,
                    Properties.Resources.JPEG_FILES,
                    Properties.Resources.JPEG_EXT,
                    Properties.Resources.BITMAP_FILES,
                    Properties.Resources.BITMAP_EXT,
                    Properties.Resources.TIFF_FILES,
                    Properties.Resources.TIFF_EXT);
            }
        }



        public static string VORLAGE_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.ETC_PROTVORLAGE_FILES, Properties.Resources.ETC_PROTVORLAGE_EXT);
            }
        }

        public static string PSI_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.PSI_FILES, Properties.Resources.PSI_EXT);
            }
        }

        public static string XML_FILES
        {
            get
            {
                return string.Format("{0}|{1}", Properties.Resources.XML_FILES, Properties.Resources.XML_EXT);
            }
        }

        public static string EXE_FILES
        {
            get
            {
                // Uses argument {1} twice: once in parentheses after the description as visible
                // text, and once after the pipe as the actual pattern. This gives "description
                // (pattern)|pattern".
                return string.Format("{0} ({1})|{1}", Properties.Resources.EXE_FILES, Properties.Resources.EXE_EXT);
            }
        }

        public static string EXCEL_EXE_FILES
        {
            get
            {
                return string.Format("{0} ({1})|{1}", Properties.Resources.EXCEL_PROGRAM_FILES, Properties.Resources.EXCEL_PROGRAM_EXT);
            }
        }

        public static string IMPORT_FILES
        {
            get
            {
                // Builds one entry for three patterns: the CSV wildcard, XLS and XLSX. They appear
                // twice, first in parentheses for display and then after the pipe, separated by
                // semicolons so a file matching any of them is listed. There is no space before
                // the parenthesis, unlike EXE_FILES.
                return string.Format("{0}({1};{2};{3})|{1};{2};{3}", Properties.Resources.IMPORT_FILES, Properties.Resources.CSV_WILDCARD_FILTER, Properties.Resources.XLS_EXT, Properties.Resources.XLSX_EXT);
            }
        }
        #endregion
    }
}
