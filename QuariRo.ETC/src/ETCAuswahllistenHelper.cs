/*
 * Keeps the selection lists in step between the detail controls of the ETC main form, the
 * DataLogicEngine, XML files and a connected test device. AuswahllistenAktualisieren pushes the
 * current lists into the detail controls and the examiner list; editing calls it after the dialog
 * saves. Receiving and sending first check that the requested device ID agrees with the
 * OptimizedForDevice setting. They then request the device identity inside a progress dialog and
 * set IMPORT_AWL_AFTER_RECEIVE or SEND_AWL_AFTER_EXPORT on the main form before handing the file
 * transfer to its methods. SaveAuswahllisten and LoadAuswahllisten exchange the lists with XML
 * files chosen by the user or the caller.
 */
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.DeviceForms;
using QuariRo.ETC.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using CYTETIA.Wpf.Dialogs.ProgressDialog;
using QuariRo.Contracts.TestDevice;
using QuariRo.Device;
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using log4net;
using Infralution.Localization;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;

namespace QuariRo.ETC
{
    /// <summary>
    /// Helper class for <term>ETC</term>. Contains all logic for <term>Selection lists</term>.
    /// </summary>
    public class ETCAuswahllistenHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ETCAuswahllistenHelper));
        private ETCMainForm etcMainForm;
        private System.Windows.Forms.SplitContainer splitContainer_Details_Eigenschaften;
        private ProtokollTestingOrganisation myProtokollOrganisation;
        private DataLogicEngine myDLEngine;
        private IDatabase myIDB;
        private QuariRo.Contracts.TestDevice.IDevice myIDevice;
        private ETCSettings myETCsettings;

        /// <summary>
        /// Only stores the references and validates none of them; myProtokollOrganisation and myIDB
        /// are null-checked later, so they may be null.
        /// </summary>
        public ETCAuswahllistenHelper(ETCMainForm etcMainForm, System.Windows.Forms.SplitContainer splitContainer_Details_Eigenschaften, ProtokollTestingOrganisation myProtokollOrganisation, DataLogicEngine myDLEngine, IDatabase myIDB, QuariRo.Contracts.TestDevice.IDevice myIDevice, ETCSettings myETCsettings)
        {
            this.etcMainForm = etcMainForm;
            this.splitContainer_Details_Eigenschaften = splitContainer_Details_Eigenschaften;
            this.myProtokollOrganisation = myProtokollOrganisation;
            this.myDLEngine = myDLEngine;
            this.myIDB = myIDB;
            this.myIDevice = myIDevice;
            this.myETCsettings = myETCsettings;
        }

        /// <summary>
        /// Reloads every listed detail control, then the examiner list, then re-runs the explorer
        /// selection handler so the visible details show the new lists. The fixed indices depend on
        /// the order of the controls in Panel1: reordering or inserting controls there changes
        /// which control each index reaches, and a control that is not a UC_Details_Base at one of
        /// these indices makes the cast throw.
        /// </summary>
        public void AuswahllistenAktualisieren()
        {
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[4]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // CEE
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[5]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // CER
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[7]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // CRIT2
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[20]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // DEVICE 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[6]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // ECMODUL 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[2]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // KUE 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[11]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // KUECSTAT 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[3]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // LLGRUPPE 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[9]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // LSTROM 
            ((UC_Details_Base)this.splitContainer_Details_Eigenschaften.Panel1.Controls[21]).UpdateAuswahllisten(myDLEngine, myETCsettings.Generell.OptimizedForDevice); // SICHTPRUEFUNG

            // The examiner list is loaded only when a protocol organisation was passed to the
            // constructor.
            if (this.myProtokollOrganisation != null)
            {
                this.myProtokollOrganisation.InitializePrüfer(myDLEngine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, myETCsettings.Generell.OptimizedForDevice, false));
            }

            this.etcMainForm.ETCExplorerSelectionChanged();
        }

        /// <summary>
        /// Editing selection lists.
        /// </summary>
        public void AuswahllistenBearbeiten(bool specialList, object auswahlliste /* AWLListe */)
        {
            // The dialog receives this helper and the main form so it can call back into them.
            // AWLS holds an export of all lists for the current OptimizedForDevice setting, which
            // the dialog edits.
            ETCSelectionLists awlForm = new ETCSelectionLists(this.myDLEngine, this.myETCsettings, this.myIDevice, this, this.etcMainForm);
            awlForm.AWLS = this.myDLEngine.ExportAuswahllisten(this.myETCsettings.Generell.OptimizedForDevice, null);
            awlForm.IgnoreEditable = false;

            // When specialList is true, auswahlliste must be an AWLListe value, or the cast on the
            // next line throws InvalidCastException.
            if (specialList == true)
            {
                awlForm.SelectSpecialList = specialList;
                awlForm.SpecialList = (AWLListe)auswahlliste;

                // Select special list
                if (awlForm.SelectSpecialList == true)
                {
                    // List IDs are the enum's integer value as a string; for example, an AWLListe
                    // value of 12 matches the list whose ID is "12". No match means no check and
                    // no message.
                    var aw = from t in awlForm.AWLS.AuswahllistenAL where t.ID == ((int)awlForm.SpecialList).ToString() select t;
                    if (aw.Count() > 0)
                    {
                        aw.ForEach(
                            x =>
                            {
                                // && binds tighter than ||, so CEECONNEC is made editable for
                                // every device, while AWL_GENERELL_PRUEFER becomes editable only
                                // when OptimizedForDevice is METRISO_2000 or Metriso_3000.
                                if (x.ID == ((int)AWLListe.CEECONNEC).ToString() || x.ID == ((int)AWLListe.AWL_GENERELL_PRUEFER).ToString() && this.myETCsettings != null && this.myETCsettings.Generell != null && (this.myETCsettings.Generell.OptimizedForDevice == DeviceID.METRISO_2000 || this.myETCsettings.Generell.OptimizedForDevice == DeviceID.Metriso_3000)) { x.Editable = true; }

                                // The message does not stop the flow; the dialog still opens
                                // afterwards.
                                if (x.Editable == false)
                                {
                                    this.etcMainForm.ShowErrorMessage(Resources.THIS_SELECTION_LIST_IS_NOT_EDITABLE);
                                }
                            }
                        );
                    }
                }
            }

            // The main form keeps a reference to the open dialog; ShowDialog blocks until the user
            // closes it.
            this.etcMainForm.awlForm = awlForm;
            awlForm.ShowDialog();

            // Changes are written back only when the dialog reports a save and a database is
            // present. The lists are then refreshed so the detail controls and the examiner list
            // show the imported data.
            if (awlForm.Speichern && this.myIDB != null)
            {
                this.myDLEngine.ImportAuswahllisten(awlForm.AWLS, this.myETCsettings.Generell.OptimizedForDevice, true, true, false, null);
                this.AuswahllistenAktualisieren();
            }
        }

        public void AuswahllistenEmpfangen(DeviceID deviceId)
        {
            // A request for any of the four device IDs checked below is refused unless
            // OptimizedForDevice is set to that same ID. Any other device ID passes all four
            // checks.
            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Profitest_M && deviceId == DeviceID.Profitest_M)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_PROFITEST_M, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.METRISO_2000 && deviceId == DeviceID.METRISO_2000)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_2000, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Metriso_3000 && deviceId == DeviceID.Metriso_3000)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_3000, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Metriso_G1000PLUS && deviceId == DeviceID.Metriso_G1000PLUS)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_G1000PLUS, Resources.ERROR);
                return;
            }

            // If the identity request fails, nothing is received and no message is shown here.
            this.etcMainForm._progressDialog.Execute((progress) =>
            {
                // Only start if Ident is received correctly 
                if (this.etcMainForm.IdentVomTesterAbrufen(null))
                {
                    // Applies the application's UI culture to the thread running this lambda, so
                    // resource strings used from here are localized.
                    Infralution.Localization.CultureManager.SetThreadUICulture(true);

                    // Set before the transfer so that ThreadFinishedDatenEmpfangeXMLDatei knows to
                    // import the received file.
                    this.etcMainForm.IMPORT_AWL_AFTER_RECEIVE = true;
                    // The path is also remembered in the settings as the last received
                    // selection-list file.
                    string path = this.etcMainForm.GetFullFileNameForReceiveData("SL", Extensions.XML, RelativeDirectories.TransferTesterReceiveSLL, false);
                    myETCsettings.Directory.LetzteReceiveAWLDatei = path;

                    // set document name
                    this.etcMainForm.IDevice.XMLFile = path;
                    // The device's XMLFile was set to the same path just before, so the receive
                    // and any later import refer to one file.
                    this.etcMainForm.IDevice.ReceiveFileFromDevice(MDCommandProfitest.XML_GET_SELECTIONLISTS, path, progress);
                    this.etcMainForm.ThreadFinishedDatenEmpfangeXMLDatei(null);
                }

            }, new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions { Label = Resources.RECEIVE_DATA, WindowTitle = Resources.DATATRANSFER });
        }


        /// <summary>
        /// Sending applies the same four device-ID checks as receiving before it contacts the
        /// device.
        /// </summary>
        public void AuswahllistenÜbertragen(DeviceID deviceId)
        {
            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Profitest_M && deviceId == DeviceID.Profitest_M)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_PROFITEST_M, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.METRISO_2000 && deviceId == DeviceID.METRISO_2000)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_2000, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Metriso_3000 && deviceId == DeviceID.Metriso_3000)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_3000, Resources.ERROR);
                return;
            }

            if (this.myETCsettings.Generell.OptimizedForDevice != DeviceID.Metriso_G1000PLUS && deviceId == DeviceID.Metriso_G1000PLUS)
            {
                MessageBox.Show(Resources.PLEASE_SET_OPTIMIZED_FOR_TO_METRISO_G1000PLUS, Resources.ERROR);
                return;
            }

            bool identGefunden = false;
            // identGefunden is read right after Execute returns, so this relies on Execute having
            // run the lambda to completion by then.
            this.etcMainForm._progressDialog.Execute((ct, progress) => { identGefunden = this.etcMainForm.IdentVomTesterAbrufen(progress); }, new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions { Label = Resources.DEVICE_IDENTITY_IS_BEING_REQUESTED, WindowTitle = Resources.EXPORT });

            if (identGefunden)
            { 
                this.etcMainForm._progressDialog.Execute((progress) =>
                {
                    Infralution.Localization.CultureManager.SetThreadUICulture(true);
                    // SERIAL takes the order number and NETID the serial number; each value has
                    // special characters replaced by "_" so it can be part of a file name.
                    string SERIAL = FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.OrderNummer, "_");
                    string NETID = FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.Seriennummer, "_");
                    string FIRMWARE = FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.Firmware, "_");

                    // Plain concatenation, so the RelativeDirectories values must carry their own
                    // path separators.
                    string pfad = Application.StartupPath + RelativeDirectories.Transfer + myIDevice.DeviceID.ToString() + RelativeDirectories.TransferTesterSendSLL;
                    // The name has the form "SL_<order>_<serial>_<firmware>_<time>" followed by
                    // Extensions.XML.
                    string dateiname = "SL" + "_" + SERIAL + "_" + NETID + "_" + FIRMWARE + "_" + FileOperations.GetTimeString() + Extensions.XML;

                    if (!Directory.Exists(pfad))
                    {
                        Directory.CreateDirectory(pfad);
                    }

                    // This stored path is the one both the export and SendFileToDevice use below.
                    myETCsettings.Directory.LetzteSendAWLDatei = pfad + dateiname;

                    // Set before the export starts so the export's completion handler knows the
                    // file is meant for sending.
                    this.etcMainForm.SEND_AWL_AFTER_EXPORT = true;
                    this.etcMainForm.InitializeExportToFileThread(false, false, false, new Objekt(), XMLFileID.Auswahllisten, myETCsettings.Directory.LetzteSendAWLDatei, progress);
                    // This will start the ThreadFinishedExportToFileThread() mathod after the thread is finished

                    this.etcMainForm.IDevice.SendFileToDevice(MDCommandProfitest.XML_SET_SELECTIONLISTS, this.etcMainForm.myETCSettings.Directory.LetzteSendAWLDatei, progress);
                    IProgress<IProgressInfo> visibleProgress = null;
                    // Reports are only possible when progress is a Progress<IProgressInfo>; for
                    // any other implementation the cast fails, is logged, and visibleProgress
                    // stays null.
                    try { visibleProgress = (Progress<IProgressInfo>)progress; } catch (InvalidCastException ice) { log.Error(ice); }
                    bool shouldTransmitSLL = false;
                    try
                    {
                        // Version.Parse throws on firmware strings that are not in dotted version
                        // form; the exception is logged and shouldTransmitSLL stays false.
                        var version = Version.Parse(myIDevice.Ident.Firmware);
                        shouldTransmitSLL = myIDevice.DeviceID == DeviceID.Profitest_M && Testdevice.ShouldSLLBeSent(myIDevice.Ident.OrderNummer, version);
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                    // Selected indices are sent only for the device ID tested above and only when
                    // Testdevice.ShouldSLLBeSent accepts the order number and firmware version.
                    if (shouldTransmitSLL)
                    {
                        var sllArray = System.Enum.GetNames(typeof(AWLListe));
                        for (int i = 0; i < sllArray.Length; i++)
                        {
                            if (visibleProgress != null)
                            {
                                // Progress counts over all enum names; with 10 names the reports
                                // run 0/10 through 9/10.
                                visibleProgress.Report(new ProgressInfo(sllArray.Length, i, Resources.SELECTIONLISTS_INDICES_WILL_BE_SET));
                            }

                            // Enum.Parse on a name returned by GetNames always yields a defined
                            // AWLListe value.
                            var sllType = (AWLListe)Enum.Parse(typeof(AWLListe), sllArray[i]);
                            var sl = this.myDLEngine.GetAuswahlliste(sllType, myIDevice.DeviceID, true);
                            // Lists that are not editable are skipped, and so are CONNECTIONTYPE
                            // and LLGROUPS.
                            if (sl.Editable)
                            {
                                if (sl.ID != ((int)QuariRo.Contracts.Enums.AWLListe.CONNECTIONTYPE).ToString() &&
                                    sl.ID != ((int)QuariRo.Contracts.Enums.AWLListe.LLGROUPS).ToString())
                                {
                                    // For ID "7" and SelectedIndex 2, the command is
                                    // SLL_SET_SELECTEDINDEX followed by "7 2".
                                    string command = string.Format("{0}{1} {2}", MDCommandProfitest.SLL_SET_SELECTEDINDEX, sl.ID, sl.SelectedIndex);
                                    this.etcMainForm.IDevice.SendData(command, false, true);
                                }
                            }
                        }
                    }
                    // An identity query is sent after the index commands, whether or not any index
                    // was sent.
                    this.etcMainForm.IDevice.SendData("IDN?", true, true);
                    if (visibleProgress != null)
                    {
                        // A final report of 1 of 1 marks the index phase as complete.
                        visibleProgress.Report(new ProgressInfo(1, 1, Resources.SELECTIONLISTS_INDICES_WILL_BE_SET));
                    }
                }, new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions { Label = Resources.EXPORTING_SELECTION_LISTS_FOR_TRANSMISSION_TO_TEST_DEVICE, WindowTitle = Resources.EXPORT });
            }
        }

        /// <summary>
        /// Returns false only when the save dialog is cancelled; otherwise it returns true after
        /// calling ExportDataToFile.
        /// </summary>
        public bool SaveAuswahllisten()
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_AWL saveFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_AWL();

            bool result = true;

            if (saveFileDialog.SaveFileDialog() == true)
            {
                // The header and device ID are set on the engine before ExportDataToFile is
                // called, and that call writes the file.
                myDLEngine.XMLDeviceID = myETCsettings.Generell.OptimizedForDevice;
                myDLEngine.XMLHeader = new Header();
                // Formatted with the current culture's date and time pattern.
                myDLEngine.XMLHeader.Date = DateTime.Now.ToString();
                myDLEngine.XMLHeader.ETCVersion = myETCsettings.Generell.Version;
                myDLEngine.XMLHeader.Language = CultureManager.ApplicationUICulture.EnglishName;
                myDLEngine.XMLHeader.Version = string.Empty;

                myDLEngine.ExportDataToFile(saveFileDialog.Filename, XMLFileID.Auswahllisten, myETCsettings.Generell.OptimizedForDevice, new Ident(), false, null);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns false when the file does not exist, when the user declines the replacement, or
        /// when the engine's Error flag is set after the import.
        /// </summary>
        public bool LoadAuswahllisten(string filename, bool showQuestion, bool vorherLöschen)
        {
            bool result = true;

            if (File.Exists(filename) == true)
            {
                if (showQuestion == true)
                {
                    string heading = Resources.REPLACE;
                    string text = Resources.DO_YOU_WANT_TO_REPLACE_THE_EXISTING_SELECTION_LISTS;

                    // The default button is No, so pressing Enter keeps the existing lists.
                    DialogResult dialogResult = MessageBox.Show(text, heading, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dialogResult == DialogResult.Yes)
                    {
                        // After a confirmed question the lists are always deleted before the
                        // import; vorherLöschen applies only when no question is shown.
                        myDLEngine.ImportAuswahllisten(filename, true, null, false);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    myDLEngine.ImportAuswahllisten(filename, vorherLöschen, null, false);
                }

                if (myDLEngine.Error == true)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }
    }
}
