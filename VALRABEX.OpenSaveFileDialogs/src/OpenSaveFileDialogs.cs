using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using log4net;

namespace VALRABEX.OpenSaveFileDialogs
{
    /// <summary>Common base class for all *Open* and *SaveDialogs.</summary>
    public class OpenSaveFileDialog
    {
        #region FIELDS
        /// <summary>Logging with log4net enabled.</summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(OpenSaveFileDialog));

        /// <summary>Influences location where opendialog and savedialog saves the selected directories.</summary>
        private static readonly string xmlFilename = Path.Combine(System.Windows.Forms.Application.StartupPath, "Config", "OpenSaveInitialDirectories.xml");

        protected System.Windows.Forms.OpenFileDialog ofd;
        protected System.Windows.Forms.SaveFileDialog sfd;
        #endregion

        #region PROPERTIES
        /// <summary>Filename with full path.</summary>
        public string Filename { get; set; }

        /// <summary>FileInfo property for this class.</summary>
        public FileInfo FileInfo { get; set; }
        #endregion

        #region METHODS

        #region HELPERS
        /// <summary>Reads InitialDirectories from "Config/OpenSaveInitialDirectories.xml".</summary>
        /// <returns>OpenSaveInitialDirectories</returns>
        protected OpenSaveInitialDirectories ReadFromXML()
        {
            // Set to defaults if reading or parsing fails below, so callers get defaults rather
            // than null in that case.
            OpenSaveInitialDirectories osid = null;
            // On first use an XML file with default directories is written, so the read step below
            // always has a file to parse.
            if (!File.Exists(xmlFilename))
            {
                #region SERIALIZE

                XmlSerializer se = new XmlSerializer(typeof(OpenSaveInitialDirectories));
                // CreateNew throws an IOException if the file appears between the check and this
                // call. FileStream does not create the Config folder, so that folder must already
                // exist.
                using (FileStream fs = new FileStream(xmlFilename, FileMode.CreateNew, FileAccess.Write))
                {
                    se.Serialize(fs, new OpenSaveInitialDirectories());
                    fs.Close();
                }
                #endregion
            }
            // Checked again because the block above may not have produced a file.
            if (File.Exists(xmlFilename))
            {
                #region DESERIALIZE
                // Declared outside the try so the finally block can close it whether or not
                // deserialization throws.
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader(xmlFilename);
                    XmlSerializer deser = new XmlSerializer(typeof(OpenSaveInitialDirectories));                
                    // DTD processing is prohibited and no resolver is set, so the settings file is
                    // parsed without expanding DTDs or loading external resources.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    // Parsing errors are only logged by the catch below, and the method then
                    // returns defaults.
                    osid = (OpenSaveInitialDirectories)deser.Deserialize(XmlReader.Create(reader, settings));
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    osid = new OpenSaveInitialDirectories();
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
                #endregion
            }
            else
            {
                // Defaults are used when the file is still missing after the creation step.
                osid = new OpenSaveInitialDirectories();
            }
            // The returned object holds every kind's folder. Callers change one property and write
            // the whole object back.
            return osid;
        }

        /// <summary>Saves OpenSaveInitialDirectories to "Config/OpenSaveInitialDirectories.xml".</summary>
        /// <param name="osid"></param>
        protected void SaveToXML(OpenSaveInitialDirectories osid)
        {
            // Declared outside the try so the finally block can close it after a serialization
            // error.
            StreamWriter writer = null;
            try
            {
                XmlSerializer se = new XmlSerializer(typeof(OpenSaveInitialDirectories));
                // The false argument means overwrite, so the file always holds only the latest
                // full set of directories.
                writer = new StreamWriter(xmlFilename, false);
                se.Serialize(writer, osid);
            }
            catch (Exception e)
            {
                // Write errors are shown to the user and not rethrown. The dialog call that
                // triggered the save still returns true.
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }
        #endregion

        #region CTOR

        /// <summary>Default.</summary>
        public OpenSaveFileDialog()
        {
            // Each instance owns one pair of dialogs and reuses them on every call. Title, Filter,
            // FilterIndex and InitialDirectory set by one call therefore carry over to the next
            // call unless it sets them again.
            this.sfd = new SaveFileDialog();
            this.ofd = new OpenFileDialog();
            // Subclasses that do not set their own title keep this one.
            this.ofd.Title = Properties.Resources.PLEASE_SELECT_FILE;
            // OpenSaveFileDialog_Daten sets no open filter, so it relies on this value or on
            // whatever an earlier call left.
            this.ofd.Filter = OpenSaveFileDialogFilter.ALL_FILES;
            this.sfd.Filter = OpenSaveFileDialogFilter.SaveDialog_FILES;
            this.sfd.Filter = OpenSaveFileDialogFilter.SaveDialog_Limit;
            this.sfd.Filter = OpenSaveFileDialogFilter.SECUSTAR_FILES;
            // Path.GetPathRoot of the system folder gives its drive root, e.g.
            // "C:\Windows\system32" gives "C:\".
            this.ofd.InitialDirectory = Path.GetPathRoot(System.Environment.SystemDirectory); // e.g. C:\
            this.sfd.InitialDirectory = Path.GetPathRoot(System.Environment.SystemDirectory); // e.g. C:\
        }
        #endregion

        #region FileDialog
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public virtual bool OpenFileDialog()
        {
            // ShowDialog blocks until the user closes the dialog.
            DialogResult result = this.ofd.ShowDialog();
            // Filename changes only on OK. After a cancel it keeps any earlier value.
            if (result == DialogResult.OK)
                Filename = this.ofd.FileName;
            // The base versions do not read or write the directory file.
            return result == DialogResult.OK;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public virtual bool SaveFileDialog()
        {
            DialogResult result = this.sfd.ShowDialog();
            if (result == DialogResult.OK)
                Filename = this.sfd.FileName;
            return result == DialogResult.OK;
        }
        #endregion

        #endregion
    }

    /// <summary>Example of derived class that overrides OpenFileDialog() and SaveFileDialog().</summary>
    public class OpenSaveFileDialog_Import : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            // Stays false on cancel. The open overrides do not clear Filename or FileInfo, so
            // after a cancel those still hold the previous selection.
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Each kind reads and writes only its own property of the settings object, so kinds do
            // not overwrite each other's folder.
            this.ofd.InitialDirectory = osid.ExtrasImportDirectory;
            this.ofd.Title = Properties.Resources.PLEASE_SELECT_IMPORT_FILE;

            // Filter is set on every call because the dialog is reused and may still carry another
            // filter.
            this.ofd.Filter = OpenSaveFileDialogFilter.IMPORT_FILES;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                // The file is checked again after OK. If it is gone, the exception leaves this
                // method and no directory is stored.
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                // FileInfo was set just above whenever this point is reached, so the chosen file's
                // folder is always remembered.
                if (FileInfo != null)
                {
                    // Directory.FullName is the folder of the chosen file, e.g. "C:\data\in.csv"
                    // gives "C:\data".
                    osid.ExtrasImportDirectory = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            // Stays false on cancel. In that case Filename and FileInfo are cleared below.
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Saving uses the same ExtrasImportDirectory as opening, so both directions share one
            // remembered folder.
            sfd.InitialDirectory = osid.ExtrasImportDirectory;
            sfd.Filter = OpenSaveFileDialogFilter.IMPORT_FILES;
            // No existence check is done here, because a save dialog may name a file that does not
            // exist yet.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                // The folder is recorded from the typed name even before any file is written
                // there.
                osid.ExtrasImportDirectory = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                // Cleared on cancel so a stale earlier selection cannot be mistaken for a new one.
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>Example of derived class that overrides SaveFileDialog() only.</summary>
    public class OpenSaveFileDialog_Export : OpenSaveFileDialog
    {
        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            // Stays false on cancel. Filename and FileInfo are then cleared below.
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Export has its own remembered folder, separate from import.
            sfd.InitialDirectory = osid.ExtrasExportDirectory;
            sfd.Filter = OpenSaveFileDialogFilter.TXT_FILES;
            sfd.Filter += "|" + Properties.Resources.EXCEL_FILES + "|" + Properties.Resources.XLS_EXT +
                        "|" + Properties.Resources.EXCEL_2007_FILES + "|" + Properties.Resources.XLSX_EXT +
                        "|" + Properties.Resources.CSV_FILES + "|" + Properties.Resources.CSV_WILDCARD_FILTER;
            sfd.Filter += "|" + OpenSaveFileDialogFilter.PDF_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                // Only the export folder changes. The other properties are written back as they
                // were read.
                osid.ExtrasExportDirectory = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                // Cleared on cancel so callers testing Filename for null see that nothing was
                // chosen.
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    #region EXTEND_FOR_USER_DEFINED_TYPES
    /// <summary>Example of extended OpenSaveFileDialog to enable dialog to store last 
    /// opened "EXE" file.
    /// </summary>
    public class OpenSaveFileDialog_EXE : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Only the folder is remembered, not the file name.
            this.ofd.InitialDirectory = osid.EXE;
            this.ofd.Filter = OpenSaveFileDialogFilter.EXE_FILES;
            // The folder is stored only after OK and an existing file.
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.EXE = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Saving is not supported by this dialog.</summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            // Callers must not offer saving through this type. Any call throws.
            throw new NotImplementedException(Properties.Resources.EXE_DIALOG_WITHOUT_SAVE_FUNCTIONALITY);
        }
    }

    /// <summary>Example of extended OpenSaveFileDialog to enable dialog to store last 
    /// opened "EXCEL-EXE" file.
    /// </summary>
    public class OpenSaveFileDialog_ExcelEXE : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Uses its own ExcelEXE property, separate from EXE.
            this.ofd.InitialDirectory = osid.ExcelEXE;
            this.ofd.Filter = OpenSaveFileDialogFilter.EXCEL_EXE_FILES;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.ExcelEXE = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Saving is not supported by this dialog.</summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            // Any call throws. This type supports opening only.
            throw new NotImplementedException(Properties.Resources.EXE_DIALOG_WITHOUT_SAVE_FUNCTIONALITY);
        }
    }

    /// <summary>This user defined extension of OpenSaveFileDialog shows function how to use
    /// *.etc files as input and output mass for different plattform applications.
    /// </summary>
    public class OpenSaveFileDialogEtc : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // Open and save share the ETC folder.
            this.ofd.InitialDirectory = osid.ETC;
            this.ofd.Filter = OpenSaveFileDialogFilter.ETC_FILES;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.ETC = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            sfd.InitialDirectory = osid.ETC;
            // The filter only suggests the extension. The check below makes sure the saved name
            // really ends in it.
            sfd.Filter = OpenSaveFileDialogFilter.ETC_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The name the user typed may be replaced below before it is returned.
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                // check extension
                string extension = Properties.Resources.ETC_EXT.Replace("*", "");
                // The third argument makes the comparison case-insensitive, so ".ETC" and ".etc"
                // count as equal. An empty extension never matches, so it is replaced.
                if (string.Compare(FileInfo.Extension, extension, true) != 0)
                {
                    // Everything after the last dot is swapped for the required extension. If
                    // ETC_EXT were "*.etc", "C:\x\report.txt" would become "C:\x\report.etc".
                    s = Path.Combine(FileInfo.Directory.FullName, FileInfo.Name.Substring(0, FileInfo.Name.LastIndexOf(".")) + extension);
                    Filename = s;
                    // FileInfo is rebuilt so Extension, Name and Directory match the corrected
                    // name.
                    FileInfo = new FileInfo(s);
                }

                result = true;
                // The folder is the same before and after the correction, since only the extension
                // changes.
                osid.ETC = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }
    #endregion

    /// <summary>OpenSaveFileDialog derived class used to open/save xml formated config-data files.</summary>
    public class OpenSaveFileDialog_DatenXML : OpenSaveFileDialog
    {
        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            // DatenXML is its own folder, separate from the folder of the settings file itself.
            this.ofd.InitialDirectory = osid.DatenXML;
            this.ofd.Filter = OpenSaveFileDialogFilter.XML_FILES;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.DatenXML = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.DatenXML;
            sfd.Filter = OpenSaveFileDialogFilter.XML_FILES;
            // A save under an existing name may overwrite that file. This method only returns the
            // path.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                osid.DatenXML = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>OpenSaveFileDialog derived class used to open/save excel formated data.</summary>
    public class OpenSaveFileDialog_DatenXLS : OpenSaveFileDialog
    {
        /// <summary>Enables access to EXCEL-Major number (OFFSET 0.x !!).</summary>
        public int ExcelVersionsNumberTmp { get; set; }

        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            ofd.InitialDirectory = osid.DatenXLS;
            // From 12 on, the filter offers two Excel entries; below that, only the simple one.
            if (ExcelVersionsNumberTmp >= 12)
                ofd.Filter = string.Format("{0} {1}|{2} {3}", 
                                           Properties.Resources.EXCEL_FILES, Properties.Resources.EXCEL12_EXT, 
                                           Properties.Resources.EXCEL_FILES, Properties.Resources.EXCEL_EXT);
            else
                ofd.Filter = Properties.Resources.EXCEL_FILES + Properties.Resources.EXCEL_SIMPLE_EXT;
                                            
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string s = ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.DatenXLS = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.DatenXLS;
            // The format reuses {0}, so both entries show the same EXCEL_FILES label with
            // different patterns.
            if (ExcelVersionsNumberTmp >= 12)
                sfd.Filter = string.Format("{0} {1}|{0} {2}", 
                                            Properties.Resources.EXCEL_FILES, Properties.Resources.EXCEL12_EXT, 
                                            Properties.Resources.EXCEL_EXT);
            else
                sfd.Filter = Properties.Resources.EXCEL_FILES + Properties.Resources.EXCEL_SIMPLE_EXT;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                osid.DatenXLS = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>OpenSaveFileDialog derived class used to open/save ascii formated data (csv, txt).</summary>
    public class OpenSaveFileDialog_DatenASCII : OpenSaveFileDialog
    {
        /// <summary>
        /// Expected to equal CSV_WILDCARD_FILTER or TXT_WILDCARD_FILTER. Any other value, or null,
        /// leaves FilterIndex as it was.
        /// </summary>
        public string FileExtension { get; set;}

        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            ofd.InitialDirectory = osid.DatenASCII;
            // CSV is listed first and TXT second, so FilterIndex 1 and 2 below map to them.
            ofd.Filter = string.Format("{0}|{1}|{2}|{3}", Properties.Resources.CSV_FILES_AND_EXT, Properties.Resources.CSV_WILDCARD_FILTER, Properties.Resources.TXT_FILES_AND_EXT, Properties.Resources.TXT_WILDCARD_FILTER); 
            if (FileExtension != null)
            {
                // FilterIndex counts from 1, and it matches the order in the Filter string above.
                if (FileExtension.Equals(Properties.Resources.CSV_WILDCARD_FILTER))
                    ofd.FilterIndex = 1;
                else if (FileExtension.Equals(Properties.Resources.TXT_WILDCARD_FILTER))
                    ofd.FilterIndex = 2;
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string s = ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.DatenASCII = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Returns "true" if "OK" was pressed else "false".</summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.DatenASCII;
            // Same order as the open filter, so the same index mapping applies.
            sfd.Filter = string.Format("{0}|{1}|{2}|{3}", Properties.Resources.CSV_FILES_AND_EXT, Properties.Resources.CSV_WILDCARD_FILTER, Properties.Resources.TXT_FILES_AND_EXT, Properties.Resources.TXT_WILDCARD_FILTER);
            if (FileExtension != null)
            {
                // The comparison is ordinal and case-sensitive, so the value must match the
                // resource exactly.
                if (FileExtension.Equals(Properties.Resources.CSV_WILDCARD_FILTER))
                    sfd.FilterIndex = 1;
                else if (FileExtension.Equals(Properties.Resources.TXT_WILDCARD_FILTER))
                    sfd.FilterIndex = 2;
            }

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                osid.DatenASCII = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open backup-system-data.</summary>
    public class OpenSaveFileDialog_Backup : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Backup;
            // Open and save use different backup filters, while sharing the Backup folder.
            this.ofd.Filter = OpenSaveFileDialogFilter.ETC_BACKUP_FILES_OPEN;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Backup = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Backup;
            // The save filter is a separate constant from the one used to open backups.
            sfd.Filter = OpenSaveFileDialogFilter.ETC_BACKUP_FILES_SAVE;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.Backup = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open *.awl-system-data.</summary>
    public class OpenSaveFileDialog_AWL : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.AWL;
            // The same filter is used for open and save, so both offer the same file types.
            this.ofd.Filter = OpenSaveFileDialogFilter.AWL_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.AWL = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.AWL;
            sfd.Filter = OpenSaveFileDialogFilter.AWL_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.AWL = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open Secustar files.</summary>
    public class OpenSaveFileDialog_Secustar : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Secustar;
            // The same constant is used for open and save.
            this.ofd.Filter = OpenSaveFileDialogFilter.SECUSTAR_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Secustar = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Secustar;
            sfd.Filter = OpenSaveFileDialogFilter.SECUSTAR_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.Secustar = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open *.txt-interview quest.</summary>
    public class OpenSaveFileDialog_Besichtigungsfragen : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Besichtigungsfragen;
            // Uses the plain text filter under a folder of its own, so it does not share a folder
            // with the export or ASCII dialogs.
            this.ofd.Filter = OpenSaveFileDialogFilter.TXT_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Besichtigungsfragen = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Besichtigungsfragen;
            sfd.Filter = OpenSaveFileDialogFilter.TXT_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.Besichtigungsfragen = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }
    /// <summary>Implementation of FileOpenDialog to open sequence-data.</summary>
    public class OpenSaveFileDialog_Sequence : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Sequence;
            // The same filter constant is used for opening and saving.
            this.ofd.Filter = OpenSaveFileDialogFilter.SEQUENCE_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Sequence = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Sequence;
            sfd.Filter = OpenSaveFileDialogFilter.SEQUENCE_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.Sequence = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion
            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open images.</summary>
    public class OpenSaveFileDialog_Bilder : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();
            
            #region OPEN
            this.ofd.InitialDirectory = osid.Bilder;
            // Open lists general image types. Saving below uses a different filter.
            this.ofd.Filter = OpenSaveFileDialogFilter.BILDER_FILES;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Bilder = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion

            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Bilder;
            // Only the save side uses TreeAsImage_FILES. Both sides remember the same Bilder
            // folder.
            sfd.Filter = OpenSaveFileDialogFilter.TreeAsImage_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                osid.Bilder = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open data.</summary>
    public class OpenSaveFileDialog_Daten : OpenSaveFileDialog
    {

        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Daten;
            // No filter is set here. The dialog shows the constructor's ALL_FILES or whatever an
            // earlier call on this instance left in place.
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Daten = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion
            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Daten;
            // Unlike opening, saving always sets its own filter.
            sfd.Filter = OpenSaveFileDialogFilter.DATEN_FILES;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;
                Filename = s;
                FileInfo = new FileInfo(s);
                result = true;
                osid.Daten = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

    /// <summary>Implementation of FileOpenDialog to open vorlage-data.</summary>
    public class OpenSaveFileDialog_Vorlage : OpenSaveFileDialog
    {
        /// <summary>Opens OpenFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts ofd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool OpenFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region OPEN
            this.ofd.InitialDirectory = osid.Vorlage;
            // The same filter constant is used for open and save.
            this.ofd.Filter = OpenSaveFileDialogFilter.VORLAGE_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string s = this.ofd.FileName;
                if (File.Exists(s))
                {
                    Filename = s;
                    FileInfo = new FileInfo(s);
                    result = true;
                }
                else
                    throw new FileNotFoundException(s);
                if (FileInfo != null)
                {
                    osid.Vorlage = FileInfo.Directory.FullName;
                    SaveToXML(osid);
                }
            }
            #endregion

            return result;
        }

        /// <summary>Opens SaveFileDialog. Returns "true" if "OK" was pressed else "false".
        /// Adapts sfd.InitialDir and then stores it on xmlfile nearby ".exe" to enable 
        /// restore of last directory.
        /// </summary>
        /// <returns></returns>
        public override bool SaveFileDialog()
        {
            bool result = false;

            // get last InitialDirectories from XML
            OpenSaveInitialDirectories osid = ReadFromXML();

            #region SAVE
            sfd.InitialDirectory = osid.Vorlage;
            sfd.Filter = OpenSaveFileDialogFilter.VORLAGE_FILES;
            // Save does not check the extension, so the name is returned as typed.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string s = sfd.FileName;

                Filename = s;
                FileInfo = new FileInfo(s);

                result = true;
                osid.Vorlage = FileInfo.Directory.FullName;
                SaveToXML(osid);
            }
            else
            {
                Filename = null;
                FileInfo = null;
            }
            #endregion

            return result;
        }
    }

}
