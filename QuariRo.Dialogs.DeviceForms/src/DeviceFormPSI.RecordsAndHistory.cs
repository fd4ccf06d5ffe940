/*
 * Handles record lookups and the history list of received *.PSI files for the PSI device form. The
 * grid's selected row supplies an ident number, and the lookup methods match it against
 * Protokollnummer in the in-memory collection for each device. The history list box names files by
 * their last-write time; GetSelectedHistoryFile maps a list entry back to a path by formatting
 * each file's write time the same way, and the double-click, context-menu and drag handlers all
 * rely on it. Dropped files or mail attachments are copied into the device's receive folder,
 * InitializeHistory rebuilds the list, and the new entry is selected and loaded. The settings link
 * refills selection lists before it opens the settings dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuariRo.Limits;
using System.Text;
using System.IO;
using QuariRo.Utilities;
using QuariRo.Utilities.Diagnostic;
using QuariRo.Utilities.Statics;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Transfer;
using QuariRo.Device.Secutest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;
using System.Windows.Forms.Integration;

using Infralution.Localization.Wpf;

using log4net;
using VALRABEX.OpenSaveFileDialogs;
using CYTETIA.Wpf.Dialogs;

using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        #region INSTANCE METHODS

        /// <summary>
        /// Get Data for actual selected row
        /// </summary>
        /// <returns>DatenProfitestPSI</returns>
        private DatenProfitestPSI GetDataProfitestPSI()
        {log.Debug(null);
            // Stays null when no valid row is selected or no record matches, so callers must check
            // for null.
            DatenProfitestPSI datenProfitestPSI = null;

            // mySelectedRow is -1 or stale after the grid is cleared, so both bounds are checked
            // before any Rows access.
            if (0 <= mySelectedRow &&
                    mySelectedRow < dataGridView_Daten.RowCount)
            {
                // The ident number is read from the row's number cell and compared as text with
                // the records' Protokollnummer.
                string identNummer = dataGridView_Daten.Rows[mySelectedRow].Cells[MDColumn.TT34_Profitest_PSI_CC000_Nr].Value.ToString();

                // Calls the string overload, which searches myDatenProfitestPSI linearly.
                datenProfitestPSI = GetDataProfitestPSI(identNummer);
            }

            return datenProfitestPSI;
        }

        /// <summary>
        /// Get Data for actual selected row
        /// </summary>
        /// <returns>DatenProfitest204</returns>
        private DatenProfitest204 GetDataProfitest204()
        {log.Debug(null);
            // Null result means no valid row or no record with this protocol number in
            // myDatenProfitest204.
            DatenProfitest204 datenProfitest204 = null;

            if (0 <= mySelectedRow &&
                    mySelectedRow < dataGridView_Daten.RowCount)
            {
                // The key column used here is TT28_Secutest_PSI_CC000_Nr, and the lookup below
                // compares its text with Protokollnummer.
                string identNummer = dataGridView_Daten.Rows[mySelectedRow].Cells[MDColumn.TT28_Secutest_PSI_CC000_Nr].Value.ToString();

                // Delegates to the string overload, which scans myDatenProfitest204.
                datenProfitest204 = GetDataProfitest204(identNummer);
            }

            return datenProfitest204;
        }

        /// <summary>
        /// Get Data for actual selected row
        /// </summary>
        /// <returns>DatenMetriso5000DPI</returns>
        private DatenMetriso5000DPI GetDataMetriso5000DPI()
        {log.Debug(null);
            // Same pattern as the other row getters: null unless the selected row is in range and
            // a record matches.
            DatenMetriso5000DPI datenMetriso5000DPI = null;

            if (0 <= mySelectedRow &&
                    mySelectedRow < dataGridView_Daten.RowCount)
            {
                // Reads the key from the TT28_Secutest_PSI_CC000_Nr cell of the selected row.
                string identNummer = dataGridView_Daten.Rows[mySelectedRow].Cells[MDColumn.TT28_Secutest_PSI_CC000_Nr].Value.ToString();

                // The string overload casts each record's Allgemein before it compares the
                // protocol number.
                datenMetriso5000DPI = GetDataMetriso5000DPI(identNummer);
            }

            return datenMetriso5000DPI;
        }

        /// <summary>
        /// GetDataSecutestPSI
        /// </summary>
        /// <param name="identNummer">The ident number from the selected row : string</param>
        /// <returns>DatenSecutestPSI</returns>
        private DatenSecutestPSI GetDataSecutestPSI(string identNummer)
        {log.Debug(null);
            // Returns the first record whose Protokollnummer equals identNummer, or null if none
            // does.
            DatenSecutestPSI datenSecutestPSI = null;

            // Linear scan in collection order; with duplicate protocol numbers the earlier record
            // wins because of the break.
            foreach (DatenSecutestPSI datenSecutestPSISearch in myDatenSecutestPSI)
            {
                // Exact, case-sensitive string comparison, so a trailing space or different casing
                // gives no match.
                if (datenSecutestPSISearch.Allgemein.Protokollnummer == identNummer)
                {
                    datenSecutestPSI = datenSecutestPSISearch;
                    break;
                }
            }

            return datenSecutestPSI;
        }


        /// <summary>
        /// GetDataProfitestPSI
        /// </summary>
        /// <param name="identNummer">The ident number from the selected row : string</param>
        /// <returns>DatenProfitestPSI</returns>
        private DatenProfitestPSI GetDataProfitestPSI(string identNummer)
        {log.Debug(null);
            // First match by Protokollnummer in myDatenProfitestPSI, or null when nothing matches.
            DatenProfitestPSI datenProfitestPSI = null;

            // Search order is the collection order, and the loop stops at the first hit.
            foreach (DatenProfitestPSI datenProfitestPSISearch in myDatenProfitestPSI)
            {
                if (datenProfitestPSISearch.Allgemein.Protokollnummer == identNummer)
                {
                    datenProfitestPSI = datenProfitestPSISearch;
                    break;
                }
            }

            return datenProfitestPSI;
        }



        /// <summary>
        /// GetDataProfitest204
        /// </summary>
        /// <param name="identNummer">The ident number from the selected row : string</param>
        /// <returns>DatenProfitest204</returns>
        private DatenProfitest204 GetDataProfitest204(string identNummer)
        {log.Debug(null);
            // First match by Protokollnummer in myDatenProfitest204, or null.
            DatenProfitest204 datenProfitest204 = null;

            // Stops at the first record whose protocol number equals the ident number.
            foreach (DatenProfitest204 datenProfitest204Search in myDatenProfitest204)
            {
                if (datenProfitest204Search.Allgemein.Protokollnummer == identNummer)
                {
                    datenProfitest204 = datenProfitest204Search;
                    break;
                }
            }

            return datenProfitest204;
        }



        /// <summary>
        /// GetDataMetriso5000DPI
        /// </summary>
        /// <param name="identNummer">The ident number from the selected row : string</param>
        /// <returns>DatenMetriso5000DPI</returns>
        private DatenMetriso5000DPI GetDataMetriso5000DPI(string identNummer)
        {log.Debug(null);
            // First match in myDatenMetriso5000DPI, or null.
            DatenMetriso5000DPI datenMetriso5000DPI = null;

            foreach (DatenMetriso5000DPI datenMetriso5000DPISearch in myDatenMetriso5000DPI)
	        {
                // Allgemein is cast to AllgemeinProfitest204 to reach Protokollnummer; if a record
                // holds another type, the cast throws InvalidCastException instead of skipping it.
                if (((AllgemeinProfitest204)datenMetriso5000DPISearch.Allgemein).Protokollnummer == identNummer)
                {
                    datenMetriso5000DPI = datenMetriso5000DPISearch;
                    break;
                }
	        }

            return datenMetriso5000DPI;
        }

        /// <summary>
        /// Clears the result grid's selection after every mouse release, so no highlighted row
        /// covers the colours set for each result.
        /// </summary>
        private void dataGridView_Ergebnisse_MouseUp(object sender, MouseEventArgs e)
        {log.Debug(null);
            dataGridView_Ergebnisse.ClearSelection();
        }

        /// <summary>
        /// After a click on a column header, the rating colours are set again through
        /// FarbenFürBewertungErgebnisseSetzen.
        /// </summary>
        private void dataGridView_Ergebnisse_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {log.Debug(null);
            // Skips recolouring for header clicks outside the column range, such as the row header
            // area with index -1, and for an empty grid.
            if (e.ColumnIndex >= 0 &&
                    e.ColumnIndex < dataGridView_Ergebnisse.Columns.Count &&
                    dataGridView_Ergebnisse.RowCount > 0)
                FarbenFürBewertungErgebnisseSetzen();
        }

        /// <summary>
        /// Loads the double-clicked history file with the loader that matches the active device.
        /// </summary>
        private void listBox_Daten_History_DoubleClick(object sender, EventArgs e)
        {log.Debug(null);
            // Double-click only has an effect while the history source is chosen; otherwise the
            // list is ignored.
            if (radioButton_Daten_History.Checked)
            {
                // An empty string means no history file matched the selected entry's timestamp
                // text.
                string filename = GetSelectedHistoryFile();

                if (filename != string.Empty)
                {
                    // Any other device value falls through every branch, and nothing is loaded.
                    if (myOptimizedDevice == DeviceID.Secutest_PSI) DatenAusDateiSecutestPSI(filename);
                    else if (myOptimizedDevice == DeviceID.Profitest_PSI) DatenAusDateiProfitestPSI(filename);
                    else if (myOptimizedDevice == DeviceID.Profitest_204) DatenAusDateiProfitest204(filename);
                    else if (myOptimizedDevice == DeviceID.Metriso_5000DPI) DatenAusDateiMetriso5000DPI(filename);
                }
            }
        }

        /// <summary>
        /// Opens the selected history file with the program the system assigns to it.
        /// </summary>
        private void ToolStripMenuItem_MitEditorÖffnen_Click(object sender, EventArgs e)
        {log.Debug(null);
            // This guard of item count and selection is shared by all context-menu handlers here,
            // so none of them runs with an empty list or no selection.
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                // Can be an empty string when no file's write time matches the entry, and it is
                // passed on unchanged in that case.
                string filename = GetSelectedHistoryFile();

                SystemSoftware.ExecuteWithProgramm(filename);
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Shows the full path of the selected history file in an information box.
        /// </summary>
        private void ToolStripMenuItem_Dateinamen_Click(object sender, EventArgs e)
        {log.Debug(null);
  
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                                
                // The resolved path is the message text and the FILE resource is the caption; an
                // unmatched entry shows an empty message.
                MessageBox.Show(GetSelectedHistoryFile(), QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Deletes every *.PSI file in the device's receive folder after a yes/no confirmation.
        /// </summary>
        private void ToolStripMenuItem_AlleLöschen_Click(object sender, EventArgs e)
        {log.Debug(null);
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                string header = QuariRo.Dialogs.DeviceForms.Properties.Resources.DELETE;
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.SHOULD_ALL_FILES_BE_DELETED;

                if (ShowQuestionMessage(text, header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The folder path is startup path + Transfer + device name +
                    // TransferTesterReceive, joined without separators, so the RelativeDirectories
                    // values must carry their own backslashes.
                    string path = Application.StartupPath + RelativeDirectories.Transfer +
                            myOptimizedDevice.ToString() + RelativeDirectories.TransferTesterReceive;

                    // Only files with the PSI extension are removed; other files in the folder are
                    // left alone.
                    string[] files = Directory.GetFiles(path, "*" + Extensions.PSI);

                    if (files.Length > 0)
                    {
                        foreach (string filename in files)
                        {
                            // A file can vanish between listing and deleting; the first missing
                            // file ends the whole operation.
                            if (File.Exists(filename))
                            {
                                File.Delete(filename);
                            }
                            else
                            {
                                // Returns before InitializeHistory, so files already deleted in
                                // this loop still show in the list until the next refresh.
                                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND + ": " + Environment.NewLine + filename);
                                return;
                            }
                        }

                        // Rebuilds the history list only after every file has been deleted.
                        InitializeHistory();
                    }
                    else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
                }
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Deletes only the selected history file after confirmation and then refreshes the list.
        /// </summary>
        private void ToolStripMenuItem_Löschen_Click(object sender, EventArgs e)
        {log.Debug(null);
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                string header = QuariRo.Dialogs.DeviceForms.Properties.Resources.DELETE;
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.SHOULD_THE_SELECTED_ITEM_BE_DELETED;

                if (ShowQuestionMessage(text, header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The path is resolved again after the question, so the selection at
                    // confirmation time decides which file goes.
                    string filename = GetSelectedHistoryFile();

                    // An empty or stale path fails this check and shows FILE_NOT_FOUND with the
                    // path text instead of deleting.
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                        InitializeHistory();
                    }
                    else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND + ": " + Environment.NewLine + filename);
                }
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Copies the selected history file to a location the user picks in a save dialog.
        /// </summary>
        private void ToolStripMenuItem_SpeichernUnter_Click(object sender, EventArgs e)
        {
            // The dialog object is built even when the guard below fails and it is never shown.
            OpenSaveFileDialog ofd = new OpenSaveFileDialog_PSI_Datei();
        log.Debug(null);
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                string src = GetSelectedHistoryFile();

                // The save dialog opens only when the source exists; a missing source gives no
                // message and no dialog.
                if (File.Exists(src) &&
                        ofd.SaveFileDialog())
                {
                    string dest = ofd.Filename;

                    // Overwrite is true, so an existing target file is replaced without another
                    // question.
                    File.Copy(src, dest, true);
                }
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Sends the selected history file as a mail attachment through DateiPerOutlookSenden.
        /// </summary>
        private void ToolStripMenuItem_EMail_Click(object sender, EventArgs e)
        {log.Debug(null);
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                // An unmatched entry passes an empty string, and DateiPerOutlookSenden then
                // reports NO_DATA.
                DateiPerOutlookSenden(GetSelectedHistoryFile()); 
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Reuses the start button handler to show data; the null sender and args mean that handler
        /// must not read them.
        /// </summary>
        private void ToolStripMenuItem_DatenAnzeigen_Click(object sender, EventArgs e)
        {log.Debug(null);
            if (listBox_Daten_History.Items.Count > 0 && listBox_Daten_History.SelectedIndex >= 0)
            {
                button_Start_Click(null, null);
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Maps the selected list entry back to a file path by comparing it with each file's
        /// formatted last-write time; returns string.Empty when nothing matches.
        /// </summary>
        private string GetSelectedHistoryFile()
        {log.Debug(null);
            string filename = string.Empty;

            // This overload searches the TransferTesterReceiveDB folder, while the index overload
            // and the delete and drop handlers use TransferTesterReceive.
            string path = Application.StartupPath + RelativeDirectories.Transfer +
                            myOptimizedDevice.ToString() + RelativeDirectories.TransferTesterReceiveDB;

            // Creates the folder on first use so that Directory.GetFiles does not throw on a
            // missing directory.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            string[] files = Directory.GetFiles(path, "*" + Extensions.PSI);

            // Range check on both ends; SelectedIndex is -1 when nothing is selected.
            if (listBox_Daten_History.SelectedIndex >= 0 &&
                        listBox_Daten_History.SelectedIndex < listBox_Daten_History.Items.Count)
            {
                string selectedName = listBox_Daten_History.SelectedItem.ToString();

                foreach (string name in files)
                {
                    // Matching uses the write time and not the file name, so touching or
                    // re-copying a file changes its list key.
                    DateTime dt = File.GetLastWriteTime(name);

                    // Key format is year, two-digit month, two-digit day, a space, then the long
                    // time string of the current culture; for example, month 3 and day 7 become
                    // "-03-07". The list text must equal this exactly.
                    string searchName = dt.Year + "-" +
                            dt.Month.ToString("00") + "-" +
                            dt.Day.ToString("00") + " " +
                            dt.ToLongTimeString();

                    // Two files with the same write time to the second give the same key; the
                    // first one returned by GetFiles wins.
                    if (searchName == selectedName)
                    {
                        filename = name;
                        break;
                    }
                }
            }

            return filename;
        }

        /// <summary>
        /// Same timestamp matching as the parameterless overload, but for an explicit list index;
        /// used when a drag starts.
        /// </summary>
        private string GetSelectedHistoryFile(int index)
        {log.Debug(null);
            string filename = string.Empty;

            // Unlike the other overload, this one does not create the folder, so GetFiles throws
            // if the folder is missing.
            string path = Application.StartupPath + RelativeDirectories.Transfer +
                            myOptimizedDevice.ToString() + RelativeDirectories.TransferTesterReceive;

            string[] files = Directory.GetFiles(path, "*" + Extensions.PSI);

            // Out-of-range indexes, including the -1 reset value of mySelectedHistoryIndex, return
            // string.Empty without a search.
            if (index >= 0 && index < listBox_Daten_History.Items.Count)
            {
                string selectedName = listBox_Daten_History.Items[index].ToString();

                foreach (string name in files)
                {
                    DateTime dt = File.GetLastWriteTime(name);

                    // Must stay identical to the key built in the other overload and in the drop
                    // handlers, or lookups stop matching.
                    string searchName = dt.Year + "-" +
                            dt.Month.ToString("00") + "-" +
                            dt.Day.ToString("00") + " " +
                            dt.ToLongTimeString();

                    if (searchName == selectedName)
                    {
                        filename = name;
                        break;
                    }
                }
            }

            return filename;
        }

        /// <summary>
        /// Send file per Outlook
        /// </summary>
        /// <param name="fileToSend">File to send</param>
        private void DateiPerOutlookSenden(string fileToSend)
        {log.Debug(null);
            // Checks run in order: empty path, then missing file, then no Outlook connection; each
            // ends with its own error message.
            if (fileToSend != string.Empty)
            {
                if (File.Exists(fileToSend))
                {
                    // A new transfer object is made for each send; nothing is kept between calls.
                    OutlookTransfer outlookTransfer = new OutlookTransfer();

                    if (outlookTransfer.InitializeOutlookConnection())
                    {
                        // Only the file name part goes into the subject, for example "PSI-" + FILE
                        // resource + ": \"x.psi\"", while the full path is the attachment.
                        string tempFileName = FileOperations.GetFileFromDirectoryString(fileToSend);

                        // SendMail returns false on failure, which leads to the
                        // DATA_SENDING_UNSUCCESSFUL message; its empty first and third arguments
                        // are passed as they stand.
                        if (!outlookTransfer.SendMail("", "PSI-" + QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE + ": \"" + tempFileName + "\"", "", fileToSend))
                        {
                            ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.DATA_SENDING_UNSUCCESSFUL);
                        }
                    }
                    else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_OUTLOOK_INSTALLED);
                }
                else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND);
            }
            else ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
        }

        /// <summary>
        /// Manual refresh; rebuilds the history list from the folder.
        /// </summary>
        private void ToolStripMenuItem_Aktualisieren_Click(object sender, EventArgs e)
        {log.Debug(null);
            InitializeHistory();
        }

        /// <summary>
        /// Takes drops of mail attachments or Explorer files into the history list.
        /// </summary>
        private void listBox_Daten_History_DragDrop(object sender, DragEventArgs e)
        {log.Debug(null);
            // The mail format is checked first, so a drop that offers both formats follows the
            // mail path.
            if (e.Data.GetDataPresent("FileGroupDescriptor"))
            {
                // The descriptor stream holds the file name and the FileContents stream holds the
                // bytes; both go to DropEMail.
                DropEMail(
                    (Stream)e.Data.GetData("FileGroupDescriptor"),
                    (MemoryStream)e.Data.GetData("FileContents", true));
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // File drops arrive as an object array of paths; DropFiles uses only the first
                // non-null one.
                DropFiles((System.Object[])e.Data.GetData(DataFormats.FileDrop));
            }
    
        }

        /// <summary>
        /// Accepts the same two formats that DragDrop handles and shows a copy cursor for them; any
        /// other data is refused.
        /// </summary>
        private void listBox_Daten_History_DragEnter(object sender, DragEventArgs e)
        {log.Debug(null);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else if (e.Data.GetDataPresent("FileGroupDescriptor"))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        
        }




        /// <summary>
        /// Writes a dropped mail attachment into the receive folder, refreshes the history and
        /// selects and loads the new entry.
        /// </summary>
        private void DropEMail(Stream incomming, MemoryStream fileContent)
        {log.Debug(null);
            string filenameComplete = string.Empty;

            Stream strmFileGroupDescriptor = incomming;

            // Only the first 512 bytes of the descriptor are read; the name is taken from that
            // buffer.
            byte[] filenameTemplate = new byte[512];

            strmFileGroupDescriptor.Read(filenameTemplate, 0, 512);

            StringBuilder filenameBuilder = new StringBuilder("");

            // Reads one character per byte from offset 76 up to the first zero byte; with no zero
            // byte before the buffer end, the index runs past 511 and throws.
            for (int j = 76; filenameTemplate[j] != 0; j++)
            {
                filenameBuilder.Append(Convert.ToChar(filenameTemplate[j]));
            }

            // The descriptor stream is closed here, after it has been parsed.
            strmFileGroupDescriptor.Close();

            // Path.GetFileName removes any directory part, so the file is always written directly
            // into the receive folder.
            string droppedFileName = Path.GetFileName(filenameBuilder.ToString());

            // Empty names and the "." and ".." entries are refused, because they would not name a
            // file inside the folder.
            if (string.IsNullOrEmpty(droppedFileName) ||
                    droppedFileName == "." ||
                    droppedFileName == "..")
            {
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
                return;
            }


            string path = Application.StartupPath + RelativeDirectories.Transfer + 
                            myOptimizedDevice.ToString() + RelativeDirectories.TransferTesterReceive;

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Path plus backslash plus bare file name.
            filenameComplete = path + "\\" + droppedFileName;

            // When the name is taken, a time string is added to the name instead of overwriting
            // the existing file.
            if(File.Exists(filenameComplete))
            {
                filenameComplete = path + "\\" + FileOperations.AddTimeStringToFilename(droppedFileName);
            }

            // Get content of file
            MemoryStream strmFileContent = fileContent;
            // The buffer is as long as the whole stream; the cast to int below limits the content
            // to int.MaxValue bytes.
            Byte[] bytFileFileContent = new Byte[strmFileContent.Length];

            // Reset to the start, because the stream position may not be at the beginning when it
            // arrives.
            strmFileContent.Position = 0;
            strmFileContent.Read(bytFileFileContent, 0, (int)strmFileContent.Length);

            // Write file
            FileStream f = new FileStream(filenameComplete, FileMode.Create);

            f.Write(bytFileFileContent, 0, bytFileFileContent.Length);
            // The file must be closed before InitializeHistory lists it and before its write time
            // is read.
            f.Close();
            InitializeHistory();

            // Builds the same timestamp key as GetSelectedHistoryFile to find the new file's list
            // entry.
            DateTime dt = File.GetLastWriteTime(filenameComplete);
            string selectedName = dt.Year + "-" +
                            dt.Month.ToString("00") + "-" +
                            dt.Day.ToString("00") + " " +
                            dt.ToLongTimeString();

            // If the rebuilt list has no entry with this text, the file stays saved but is neither
            // selected nor loaded.
            if (listBox_Daten_History.Items.Contains(selectedName))
            {
                listBox_Daten_History.SelectedItem = selectedName;
                
                // Only Secutest PSI and Profitest PSI data are loaded after a mail drop; for other
                // devices the entry is just selected.
                if (myOptimizedDevice == DeviceID.Secutest_PSI) DatenAusDateiSecutestPSI(filenameComplete);
                else if (myOptimizedDevice == DeviceID.Profitest_PSI) DatenAusDateiProfitestPSI(filenameComplete);
            }

        }


        /// <summary>
        /// Copies the first non-null dropped path into the receive folder and then selects and
        /// loads it.
        /// </summary>
        private void DropFiles(object[] files)
        {log.Debug(null);
            string fileString = string.Empty;

            foreach (object o in files)
            {
                if (o != null)
                {
                    fileString = o.ToString();

                    // Destination folder is the device's TransferTesterReceive folder, created on
                    // demand.
                    string path = Application.StartupPath + RelativeDirectories.Transfer +
                            myOptimizedDevice.ToString() + RelativeDirectories.TransferTesterReceive;

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    // Keeps the source file name, so a file with the same name in the folder
                    // causes the replace question.
                    string destination = path + "\\" + FileOperations.GetFileFromDirectoryString(fileString);

                    if (File.Exists(destination))
                    {
                        string header = QuariRo.Dialogs.DeviceForms.Properties.Resources.REPLACE;
                        string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.SHOULD_THE_FILE_BE_DELETED;

                        // Answering No leaves the loop, so nothing is copied and the history is
                        // not refreshed.
                        if (ShowQuestionMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_FILE_ALREADY_EXISTS +
                                Environment.NewLine + Environment.NewLine + text, header, MessageBoxButtons.YesNo) 
                                == DialogResult.No) 
                            break;
                    }

                    // A file dropped from the receive folder itself has the same path and is not
                    // copied onto itself.
                    if (fileString != destination)
                    {
                        // Overwrite is true; the user has already agreed to replace above if the
                        // name existed.
                        File.Copy(fileString, destination, true);
                        InitializeHistory();

                        // The copy's last-write time gives the list key used to find and select
                        // the new entry.
                        DateTime dt = File.GetLastWriteTime(destination);
                        string selectedName = dt.Year + "-" +
                            dt.Month.ToString("00") + "-" +
                            dt.Day.ToString("00") + " " +
                            dt.ToLongTimeString();

                        if (listBox_Daten_History.Items.Contains(selectedName))
                        {
                            listBox_Daten_History.SelectedItem = selectedName;

                            // As with mail drops, automatic loading covers only Secutest PSI and
                            // Profitest PSI.
                            if (myOptimizedDevice == DeviceID.Secutest_PSI) DatenAusDateiSecutestPSI(destination);
                            else if (myOptimizedDevice == DeviceID.Profitest_PSI) DatenAusDateiProfitestPSI(destination);
                        }

                    }

                    // Ends after the first non-null entry, so in a multi-file drop the other files
                    // are ignored.
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a drag of a history file out of the list when the left button is held and the
        /// pointer is not over an item.
        /// </summary>
        private void listBox_Daten_History_MouseMove(object sender, MouseEventArgs e)
        {log.Debug(null);
            // IndexFromPoint returns a negative value when the point is not over any item.
            int index = listBox_Daten_History.IndexFromPoint(e.X, e.Y);

            // The drag starts only after the pointer has left the items while the button is still
            // down, so a normal click or short move inside the list does not start one.
            if (e.Button == MouseButtons.Left && index < 0)
            {
                // mySelectedHistoryIndex is set by MouseDown and reset by MouseUp; -1 means no
                // drag is pending.
                if (mySelectedHistoryIndex >= 0 && mySelectedHistoryIndex < listBox_Daten_History.Items.Count)
                {
                    // Resolves through the index overload, which reads the TransferTesterReceive
                    // folder; an unmatched entry puts an empty path in the drag data.
                    string[] files = new string[] { GetSelectedHistoryFile(mySelectedHistoryIndex) };
                    // Initialize the drag-and-drop operation.
                    DataObject dragData = new DataObject(DataFormats.FileDrop, files);
                    // DoDragDrop blocks until the drop finishes or is cancelled; only copying is
                    // offered to the target.
                    listBox_Daten_History.DoDragDrop(dragData, DragDropEffects.Copy);
                }
            }
        }



        /// <summary>
        /// Records the item under a left-button press as the drag source; any other button or a
        /// press on empty space clears it.
        /// </summary>
        private void listBox_Daten_History_MouseDown(object sender, MouseEventArgs e)
        {log.Debug(null);
            int index = listBox_Daten_History.IndexFromPoint(e.X, e.Y);
            if (e.Button == MouseButtons.Left && index >= 0)
            {
                mySelectedHistoryIndex = index;
            }
            else mySelectedHistoryIndex = -1;
        }

        /// <summary>
        /// Clears the pending drag source when the button is released.
        /// </summary>
        private void listBox_Daten_History_MouseUp(object sender, MouseEventArgs e)
        {
            mySelectedHistoryIndex = -1;
        }

        /// <summary>
        /// Refreshes the selection lists in the settings before the dialog opens. Every list is
        /// replaced with a new one, so repeated opening does not collect duplicate entries. All
        /// lists are read for DeviceID.Secutest_PSI whatever device is active. When myDLEngine is
        /// null, the lists keep their earlier content.
        /// </summary>
        private void linkLabel_Einstellungen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {log.Debug(null);
            // The dialog is created before the lists are filled below, so it must read them from
            // mySettings later and not in its constructor.
            SettingsPSIForm formSettings = new SettingsPSIForm(mySettings, myOptimizedDevice);

            // For devices other than the three named ones, such as Secutest PSI, no list is
            // refreshed before the dialog opens.
            if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                if (myDLEngine != null)
                {
                    mySettings.RCD.ListIN = new List<string>();
                    mySettings.RCD.ListTYP = new List<string>();
                    mySettings.STKR.ListIN = new List<string>();
                    mySettings.STKR.ListChar = new List<string>();
                    mySettings.STKR.ListLeiterAnz = new List<string>();
                    mySettings.STKR.ListLeiterArt = new List<string>();
                    mySettings.STKR.ListLeiterQuer = new List<string>();

                    // Seven selection lists feed the RCD and STKR settings.
                    IAuswahlliste i = myDLEngine.GetAuswahlliste(AWLListe.RCD_Nennfehlerstrom_AL, DeviceID.Secutest_PSI);
                    IAuswahlliste j = myDLEngine.GetAuswahlliste(AWLListe.RCD_Typ_AL, DeviceID.Secutest_PSI);
                    IAuswahlliste k = myDLEngine.GetAuswahlliste(AWLListe.STKR_Eingang_AL, DeviceID.Secutest_PSI);
                    IAuswahlliste l = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_QUERSCHNITT, DeviceID.Secutest_PSI);
                    IAuswahlliste m = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_CHARAKTERISTIK, DeviceID.Secutest_PSI);
                    IAuswahlliste n = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERANZAHL, DeviceID.Secutest_PSI);
                    IAuswahlliste o = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERART, DeviceID.Secutest_PSI);


                    // Only each entry's TXT value is copied, in the order the selection list
                    // gives.
                    foreach (AWLEintrag entry in i.AWLEinträgeAL)
                    {
                        mySettings.RCD.ListIN.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in j.AWLEinträgeAL)
                    {
                        mySettings.RCD.ListTYP.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in k.AWLEinträgeAL)
                    {
                        mySettings.STKR.ListIN.Add(entry.TXT);
                    }

                    // The cross-section list l goes into ListLeiterQuer; the letters do not follow
                    // the target property order, so pairs must be matched by AWLListe value.
                    foreach (AWLEintrag entry in l.AWLEinträgeAL)
                    {
                        mySettings.STKR.ListLeiterQuer.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in m.AWLEinträgeAL)
                    {
                        mySettings.STKR.ListChar.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in n.AWLEinträgeAL)
                    {
                        mySettings.STKR.ListLeiterAnz.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in o.AWLEinträgeAL)
                    {
                        mySettings.STKR.ListLeiterArt.Add(entry.TXT);
                    }
                }
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204 ||
                    myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                // Profitest 204 and Metriso 5000 DPI fill the Maschine lists and not the RCD and
                // STKR ones.
                if (myDLEngine != null)
                {
                    mySettings.Maschine.ListIN = new List<string>();
                    mySettings.Maschine.ListChar = new List<string>();
                    mySettings.Maschine.ListLeiterAnz = new List<string>();
                    mySettings.Maschine.ListLeiterArt = new List<string>();
                    mySettings.Maschine.ListLeiterQuer = new List<string>();

                    // The same five STKR selection lists as above, without the two RCD lists.
                    IAuswahlliste k = myDLEngine.GetAuswahlliste(AWLListe.STKR_Eingang_AL, DeviceID.Secutest_PSI);
                    IAuswahlliste l = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_QUERSCHNITT, DeviceID.Secutest_PSI);
                    IAuswahlliste m = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_CHARAKTERISTIK, DeviceID.Secutest_PSI);
                    IAuswahlliste n = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERANZAHL, DeviceID.Secutest_PSI);
                    IAuswahlliste o = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERART, DeviceID.Secutest_PSI);

                    foreach (AWLEintrag entry in k.AWLEinträgeAL)
                    {
                        mySettings.Maschine.ListIN.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in l.AWLEinträgeAL)
                    {
                        mySettings.Maschine.ListLeiterQuer.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in m.AWLEinträgeAL)
                    {
                        mySettings.Maschine.ListChar.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in n.AWLEinträgeAL) 
                    {
                        mySettings.Maschine.ListLeiterAnz.Add(entry.TXT);
                    }

                    foreach (AWLEintrag entry in o.AWLEinträgeAL)
                    {
                        mySettings.Maschine.ListLeiterArt.Add(entry.TXT);
                    }
                }
            }


            // Modal; the code below runs only after the dialog closes.
            formSettings.ShowDialog();
          
            // Only Datenimport is copied back from the dialog's PSISettings here.
            mySettings.Datenimport = formSettings.PSISettings.Datenimport;
        }


        /// <summary>
        /// Change Kundendaten
        /// </summary>
        private void button_Messungen_Kundendaten_Click(object sender, EventArgs e)
        {
        // Opens the customer data change with a null argument.
        log.Debug(null);
            try
            {
                // The null argument is passed on to KundendatenÄndern as it is.
                KundendatenÄndern(null);
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown with a German prefix, so the form stays open
                // instead of the error escaping the click handler.
                log.Error(ex);
                ShowErrorMessage("Ausnahmefehler: " + ex.Message);
            }
        }

        #endregion INSTANCE METHODS
    }




}
