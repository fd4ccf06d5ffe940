/*
 * Decides, from the configured report template and the currently selected object, whether a
 * protocol can be produced, and then prepares the matching dialog. InitializeProtocol loads the
 * template named in EtcSettings.Protokoll.ProtokollVorlage. It picks a branch by template type and
 * object type, and may first switch templates through the menu helpers. ErstelleProtokoll then has
 * the main form's engine generate the report data, and ShowProtokollAssistent builds either an
 * assistant (pka) or a preview controller (pc) from that data without showing it. Show must be
 * called afterwards to display whichever was built. Menu check marks and the template setting are
 * kept in step by the menu methods, and UI access from worker threads goes through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using log4net;
using CYTETIA.LanguageManager;
using QuariRo.Barcode;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Protocol;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using CYTETIA.Core;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC {
    /// <summary>
    /// Beyond the pka and pc fields its state is all injected through the constructor, and the
    /// public setters let callers replace any of it between runs.
    /// </summary>
    public class ETCProtocolAssistentHelper
    {
        #region Logging

        private static readonly ILog log = LogManager.GetLogger(typeof(ETCProtocolAssistentHelper));

        #endregion

        /// <summary>
        /// Assistant dialog built by ShowProtokollAssistent for the older template format or for
        /// the first newer-format device branch; cleared at the start of each build and displayed
        /// by Show.
        /// </summary>
        private ProtokollAssistent pka;
        /// <summary>
        /// Preview controller built only by the last device branch of ShowProtokollAssistent; Show
        /// opens its preview window when it is set.
        /// </summary>
        private ProtocolController pc;

        /// <summary>
        /// Object the report is for. InitializeProtocol passes these on as arguments, and
        /// IsOnlyOneMeasurement can overwrite both with a single child measurement it finds.
        /// </summary>
        public int SelectedDatabaseID { get; set; }
        public ObjektTypes SelectedType { get; set; }

        public ETCMainForm EtcMainForm { get; set; }
        public ETCSettings EtcSettings { get; set; }

        /// <summary>
        /// Menu whose drop-down items each carry a template file path in Tag; the checked item is
        /// meant to match EtcSettings.Protokoll.ProtokollVorlage.
        /// </summary>
        public ToolStripMenuItem ToolSMI_Protokoll_Vorlage { get; set; }
        /// <summary>
        /// Its Enabled state is read as the sign that detail edits are still unsaved before a
        /// report is built.
        /// </summary>
        public Button ButtonDetailsÜbernehmen { get; set; }

        /// <summary>
        /// Generation in ErstelleProtokoll runs on EtcMainForm.myPLEngine, while
        /// ShowProtokollAssistent reads DataDS, DatabaseID, ObjektType and the testing organisation
        /// from this engine.
        /// </summary>
        public ProtLogicEngine PLEngine { get; set; }
        public DataLogicEngine DLEngine { get; set; }

        /// <summary>
        /// Host window that is reused as a modal dialog; its ElementHost receives the ESD selection
        /// control.
        /// </summary>
        public BaseWPFHostingForm BaseWPFHostingForm { get; set; }

        /// <summary>
        /// Only stores its arguments; no template or data is loaded until InitializeProtocol runs.
        /// </summary>
        public ETCProtocolAssistentHelper(int selectedDatabaseID, ObjektTypes selectedType, ETCMainForm etcMainForm, ProtLogicEngine pLEngine, DataLogicEngine dLEngine,
            ETCSettings etcSettings, ToolStripMenuItem toolSMI_Protokoll_Vorlage, Button buttonDetailsÜbernehmen, BaseWPFHostingForm baseWPFHostingForm)
        {
            SelectedDatabaseID = selectedDatabaseID;
            SelectedType = selectedType;
            EtcMainForm = etcMainForm;
            PLEngine = pLEngine;
            DLEngine = dLEngine;
            EtcSettings = etcSettings;
            ToolSMI_Protokoll_Vorlage = toolSMI_Protokoll_Vorlage;
            ButtonDetailsÜbernehmen = buttonDetailsÜbernehmen;
            BaseWPFHostingForm = baseWPFHostingForm;
        }

        /// <summary>
        /// Tries the older template format first and the newer one only if that fails, offers to
        /// save pending edits, then picks one branch: build directly, ask for an ESD element,
        /// switch to a sibling template, or show an error. For example, a template of type
        /// L62630959901200001 with a Device selected matches the first condition and is built at
        /// once. The same template with any non-machine, non-device type falls to the later branch
        /// that swaps to L62630100100800002.
        /// </summary>
        public void InitializeProtocol(IProgress<IProgressInfo> progress)
        {
            log.Debug(null);

            string fileProtokollTemplate = EtcSettings.Protokoll.ProtokollVorlage;
            // An empty setting throws instead of showing a message box, so the caller must handle
            // the exception.
            if (string.IsNullOrEmpty(fileProtokollTemplate))
            {
                throw new Exception(Resources.NO_REPORT_TEMPLATE_SELECTED);
            }

            // Because the newer format is loaded only when the older one fails, at most one of pkt
            // and pktNew is set, and every branch below tests which one it is.
            ProtokollTemplate pkt = ProtokollAssistent.LoadProtokollTemplate(fileProtokollTemplate);
            ProtocolTemplateNew pktNew = null;
            if (pkt == null)
            {
                pktNew = ProtokollAssistent.LoadProtocolTemplateNew(fileProtokollTemplate);
                // Neither format loads, so the method returns without any message.
                if (pktNew == null)
                    return;
                
            }

            // Only Yes saves; No and Cancel both continue to report generation without saving.
            if (ButtonDetailsÜbernehmen.Enabled)
            {
                string text = Resources.SHOULD_THE_CHANGES_BE_SAVED;
                string caption = Resources.SAVE;
                if (EtcMainForm.ShowQuestionMessage(text, caption, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    EtcMainForm.UpdateObjekt();
                }
            }



            // Template types listed here create the report straight away for the object as
            // selected. The last two clauses have no object-type condition, so those types are
            // accepted for any selection. Type L62630100100800002/3 is accepted only when the
            // selection is neither a machine nor a device; for a machine the branch further down
            // switches templates instead.
            if (pkt != null && ((pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.SZ_ETC_001 && (SelectedType == ObjektTypes.Machine || SelectedType == ObjektTypes.Device)) ||
                                                                (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630959901200001 && (SelectedType == ObjektTypes.Machine || SelectedType == ObjektTypes.Device)) ||
                                                                (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630960001300001 && (SelectedType == ObjektTypes.Machine || SelectedType == ObjektTypes.Device)) ||
                                                                (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300303200001 && (SelectedType == ObjektTypes.Machine || SelectedType == ObjektTypes.Device || SelectedType == ObjektTypes.Secutest700)) ||
                                                                (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300303000002 && (SelectedType == ObjektTypes.Machine || SelectedType == ObjektTypes.Device)) ||
                                                                ((pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630100100800002 || pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630100100800003) && (SelectedType != ObjektTypes.Device && SelectedType != ObjektTypes.Machine)) ||
                                                                (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300300100001 || pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300300102001) ||
                                                                IsProtokollOhneObjekttyp(pkt.ProtokollInfo.ProtokollTyp))
                )
            {
                // A null preselection means generation covers the whole selected object.
                ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
            }
            else if (pkt != null && pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300303100001)
            {
                // Fetches the candidate ESD elements of the selection; the row count decides
                // whether the user must choose one.
                DataTable dt = PLEngine.GetEsdElementsMetriso3000(SelectedDatabaseID, SelectedType);
                if (dt == null || dt.Rows.Count == 0)
                {
                    EtcMainForm.ShowErrorMessage(Resources.NO_ESD_ELEMENTS_FOUND);
                    return;
                }
                // With exactly one element, that table is passed as the preselection without
                // asking the user.
                if (dt.Rows.Count == 1)
                {
                    ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, dt, progress);
                }
                else
                {
                    // With several elements, the selection dialog runs modally on the UI thread;
                    // uc and dr are declared outside so the result outlives the delegate.
                    UC_Metriso3000_ESDAuswahl uc = null;
                    var dr = new DialogResult();
                    if (EtcMainForm.InvokeRequired)
                    {
                        // Invoke blocks until the dialog closes, so dr already holds the dialog
                        // result when it is checked below.
                        EtcMainForm.Invoke(new MethodInvoker(() =>
                        {
                            uc = new UC_Metriso3000_ESDAuswahl(BaseWPFHostingForm, dt);

                            BaseWPFHostingForm.ElementHost.Child = uc;
                            dr = BaseWPFHostingForm.ShowDialog();
                        }));
                    }
                    else
                    {
                        uc = new UC_Metriso3000_ESDAuswahl(BaseWPFHostingForm, dt);

                        BaseWPFHostingForm.ElementHost.Child = uc;
                        dr = BaseWPFHostingForm.ShowDialog();
                    }

                    // Any result but OK ends without a report; on OK the control's DtResult
                    // becomes the preselection.
                    if (dr == DialogResult.OK)
                    {
                        ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, uc.DtResult, progress);
                    }
                }
            }
            else if (pkt != null && (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630100100800003 || pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630100100800002) &&
                     SelectedType == ObjektTypes.Machine)
            {
                // For a machine the template is swapped in the menu and the setting;
                // ErstelleProtokoll then reloads the new path from the setting, not the old pkt.
                if (ChangeProtokollVorlage(ProtokollTyp.L62630960001300001))
                {
                    ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
                }
                else
                {
                    EtcMainForm.ShowErrorMessage(
                        string.Format("{0}.{1}{2}.",
                                      Resources.THE_SELECTED_PROTOCOL_TEMPLATE_CANNOT_BE_USED_FOR_THE_SELECTED_OBJECT,
                                      Environment.NewLine + Environment.NewLine, Resources.PLEASE_CHOOSE_A_DIFFERENT_REPORT_TEMPLATE));
                }
            }
            else if (pkt != null && (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630959901200001 || pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630960001300001) &&
                     SelectedType != ObjektTypes.Machine)
            {
                // The reverse swap for any object that is not a machine, to the non-machine
                // sibling template.
                if (ChangeProtokollVorlage(ProtokollTyp.L62630100100800002))
                {
                    ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
                }
                else
                {
                    EtcMainForm.ShowErrorMessage(
                        string.Format("{0}.{1}{2}.",
                                      Resources.THE_SELECTED_PROTOCOL_TEMPLATE_CANNOT_BE_USED_FOR_THE_SELECTED_OBJECT,
                                      Environment.NewLine + Environment.NewLine, Resources.PLEASE_CHOOSE_A_DIFFERENT_REPORT_TEMPLATE));
                }
            }
            else if (pkt != null && pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300311200001)
            {
                // This type is accepted only when a machine is selected.
                if (SelectedType == ObjektTypes.Machine)
                {
                    ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
                }
                else
                {
                    EtcMainForm.ShowErrorMessage(
                        string.Format("{0}.{1}{2}.",
                                      Resources.FOR_THIS_OBJECT_ITS_NOT_POSSIBLE_THE_GENERATE_A_REPORT,
                                      Environment.NewLine + Environment.NewLine, Resources.PLEASE_CHOOSE_FROM_THE_MACHINE_TO_BE_LOGGED));
                }
            }
            else if (pktNew != null && 
                     (pktNew.ProtocolType == ProtokollTyp.SZ_ETC_001 ||
                     pktNew.ProtocolType == ProtokollTyp.MD_ETC_MET3472_001 ||
                     pktNew.ProtocolType == ProtokollTyp.SZ_MD_ETC_LS800_001))
            {
                // These newer-format types are built for any selected object type.
                ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
            }
            else if (pktNew != null && 
                     pktNew.ProtocolType == ProtokollTyp.MD_ETC_BS3014_001 &&
                     SelectedType == ObjektTypes.Zaehleranlage)
            {
                // This newer-format type is accepted only for the Zaehleranlage object type.
                ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
            }
            else if (pktNew != null &&
                     pktNew.ProtocolType == ProtokollTyp.MD_ETC_ISET_001)
            {
                ErstelleProtokoll(true, SelectedDatabaseID, SelectedType, null, progress);
            }
            else
            {
                // Fallback error: the reason is fixed, and the hint is chosen by template type,
                // defaulting to asking for a device.
                string reason = Resources.FOR_THIS_OBJECT_ITS_NOT_POSSIBLE_THE_GENERATE_A_REPORT;
                string hint = Resources.PLEASE_SELECT_THE_DEVICE_YOU_WANT_TO_GENERATE_A_REPORT_FOR;
                if (pkt != null && pkt.ProtokollInfo != null && (pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630959901200001 || pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630960001300001))
                {
                    hint = Resources.PLEASE_CHOOSE_FROM_THE_MACHINE_TO_BE_LOGGED;
                    
                }
                else if (pkt != null && pkt.ProtokollInfo != null && pkt.ProtokollInfo.ProtokollTyp == ProtokollTyp.L62630300303200001)
                {
                    hint = Resources.PLEASE_SELECT_FROM_THE_ESD_CONTROL_ELEMENT_TO_BE_LOGGED;
                }
                else if (pktNew != null &&
                         pktNew.ProtocolType == ProtokollTyp.SZ_ETC_001)
                {
                    hint = string.Format("{0}.{1}{2}", Resources.PLEASE_SELECT_A_SPECIFIC_MEASUREMENT_OF_A_TESTING_DEVICE, Environment.NewLine,
                                          Resources.ALTERNATIVELY_YOU_MAY_ALSO_SELECT_THE_TESTING_DEVICE_DIRECTLY_IF_IT_OWNS_ONLY_ONE_MEASUREMENT);
                }
                // The text is reason, a period, a blank line, then hint and a period, e.g. reason
                // "A" and hint "B" give "A." then an empty line then "B.".
                EtcMainForm.ShowErrorMessage(string.Format("{0}.{1}{2}.", reason, Environment.NewLine + Environment.NewLine, hint));
            }
        }

        /// <summary>
        /// The types that ProtLogicEngine.GenerateProtokoll builds from the database for any selected
        /// object: the PT0xx types, Metriso G1000 BM / EasyReport, the earthing and the lightning
        /// protection system.
        /// </summary>
        private static bool IsProtokollOhneObjekttyp(ProtokollTyp typ)
        {
            // The PT range test relies on the enum's numeric order, so any value whose number lies
            // between PT000_PAP_DIN_A4_ZEILE and PT026_Profibus counts.
            return (typ >= ProtokollTyp.PT000_PAP_DIN_A4_ZEILE && typ <= ProtokollTyp.PT026_Profibus) || typ == ProtokollTyp.PROTOKOLL_METRISO_G1000_BM ||
                   typ == ProtokollTyp.PROTOKOLL_EASYREPORT2017 || typ == ProtokollTyp.PROTOKOLL_ERDUNGSANLAGE_DIN18014 || typ == ProtokollTyp.PROTOKOLL_BLITZSCHUTZSYSTEM_DIN_EN_62305_3;
        }

        /// <summary>
        /// Looks for relation rows whose parent is the current selection and whose child is a
        /// measurement. With exactly one match, the selection is replaced by that measurement and
        /// true is returned. With zero or several matches the selection is left unchanged and false
        /// is returned.
        /// </summary>
        private bool IsOnlyOneMeasurement()
        {
            DataTable dataTable = PLEngine.GetTable(MDTable.T019_LT_Objects);
            var allRows = dataTable.AsEnumerable();
            // Convert.ToInt32 throws on DBNull, so these four columns must be filled in every row
            // of the table.
            var query = (from t1 in allRows
                         where (Convert.ToInt32(t1["ID_Object_Parent"]) == SelectedDatabaseID) &&
                               (Convert.ToInt32(t1["ID_Object_Parent_Type"]) == (int)SelectedType) &&
                               (Convert.ToInt32(t1["ID_Object_Child_Type"])) == (int)ObjektTypes.Secutest700_Measurement
                         select new
                         {
                             ID = Convert.ToInt32(t1["ID_Object_Child"]),
                             TYPE = Convert.ToInt32(t1["ID_Object_Child_Type"])
                         });

            // The query is deferred, so Count and each FirstOrDefault enumerate the rows again;
            // with exactly one match both calls yield the same row.
            bool oneEntryOnly = query.Count() == 1;
            if (oneEntryOnly)
            {
                SelectedDatabaseID = query.FirstOrDefault().ID;
                SelectedType = (ObjektTypes)query.FirstOrDefault().TYPE;
            }

            return oneEntryOnly;
        }

        /// <summary>
        /// Reloads both template formats from the current setting, which ChangeProtokollVorlage may
        /// just have changed, and has the main form generate the report data. On success it
        /// prepares the assistant for Show. When showAssistent is false, nothing happens past the
        /// file checks.
        /// </summary>
        private void ErstelleProtokoll(bool showAssistent, int databaseID, ObjektTypes objType, DataTable vorauswahl = null, IProgress<IProgressInfo> progress = null)
        {
            log.Debug(string.Format("showAssistent={0}, databaseID={1}, objType={2}, vorauswahl={3}", showAssistent, databaseID, objType, vorauswahl != null ? vorauswahl.TableName : "null"));

            string fileProtokollTemplate = EtcSettings.Protokoll.ProtokollVorlage;

            ProtokollTemplate pkt = ProtokollAssistent.LoadProtokollTemplate(fileProtokollTemplate);
            ProtocolTemplateNew pktNew = ProtokollAssistent.LoadProtocolTemplateNew(fileProtokollTemplate);
            
            if (pkt == null && pktNew == null)
                return;
            
            // The older format takes precedence when both load; protTyp tells the main form what
            // to generate.
            ProtokollTyp protTyp = pkt != null ? pkt.ProtokollInfo.ProtokollTyp : pktNew.ProtocolType;


            if (pkt != null)
            {
                pkt.ProtokollInfo.UsedTemplate = pkt.GetUsedTemplateString(Application.StartupPath + RelativeDirectories.ProtocolUsedTemplates);    
            }
            
            

            // Checked after loading: an empty path reports that no template is selected, and a
            // path whose file is missing reports that it is unavailable.
            if (fileProtokollTemplate != string.Empty)
            {
                if (File.Exists(fileProtokollTemplate))
                {
                    if (showAssistent)
                    {
                        EtcMainForm.InitializeGenerateProtocol(databaseID, objType, EtcSettings.Generell.OptimizedForDevice, protTyp, vorauswahl);
                        // Failure is signalled through Error and ErrorMessage on the engine rather
                        // than by an exception.
                        EtcMainForm.myPLEngine.GenerateProtokoll(progress);
                        if (EtcMainForm.myPLEngine.Error == true)
                        {
                            EtcMainForm.ShowErrorMessage(EtcMainForm.myPLEngine.ErrorMessage);
                            // The flag and text are reset so that a later run does not report this
                            // failure again.
                            EtcMainForm.myPLEngine.Error = false;
                            EtcMainForm.myPLEngine.ErrorMessage = string.Empty;
                            return;
                        }
                        else
                        {
                            // Passes the template path from the setting and the ids now held by
                            // PLEngine, not the databaseID and objType arguments.
                            ShowProtokollAssistent(EtcSettings.Protokoll.ProtokollVorlage, PLEngine.DatabaseID, PLEngine.ObjektType, progress);
                        }
                    }
                }
                else
                {
                    string text = Resources.THE_SELECTED_REPORT_TEMPLATE_IS_NOT_AVAILABLE;
                    EtcMainForm.ShowErrorMessage(text + ".");
                }
            }
            else
            {
                string text = Resources.NO_REPORT_TEMPLATE_HAS_BEEN_SELECTED;
                EtcMainForm.ShowErrorMessage(text + ".");
            }
        }

        /// <summary>
        /// Each menu item's Tag path is loaded as an older-format template while filtering, and
        /// items whose file does not load are skipped. Every match in turn clears all checks, is
        /// checked and has its path stored, so with duplicates the last match wins. It returns
        /// false when nothing matched, leaving menu and setting untouched. Cast requires every
        /// drop-down item to be a ToolStripMenuItem.
        /// </summary>
        private bool ChangeProtokollVorlage(ProtokollTyp protTyp)
        {
            bool retValue = false;
            var matches = from tsmi in ToolSMI_Protokoll_Vorlage.DropDownItems.Cast<ToolStripMenuItem>()
                          where (tsmi.Tag != null)
                          select new { tsmi, pkt = ProtokollAssistent.LoadProtokollTemplate(tsmi.Tag.ToString()) }
                              into a
                              where (a.pkt != null && a.pkt.ProtokollInfo != null && a.pkt.ProtokollInfo.ProtokollTyp == protTyp)
                              select a.tsmi;
            foreach (ToolStripMenuItem tsmi in matches)
            {
                ClearCheckedProtokollVorlagen();

                // retValue is assigned inside the delegate; Invoke runs it synchronously, so the
                // flag is set before the method returns.
                EtcMainForm.Invoke(new MethodInvoker(() => tsmi.Checked = retValue = true));
                EtcSettings.Protokoll.ProtokollVorlage = tsmi.Tag.ToString();

            }
            return retValue;
        }

        /// <summary>
        /// Unchecks every item through Invoke so it can be called from a worker thread; the foreach
        /// casts each item, so it too expects only menu items.
        /// </summary>
        internal void ClearCheckedProtokollVorlagen()
        {
            foreach (ToolStripMenuItem tsmi in ToolSMI_Protokoll_Vorlage.DropDownItems)
            {
                EtcMainForm.Invoke(new MethodInvoker(() => tsmi.Checked = false));
            }
        }

        /// <summary>
        /// Used with a clicked item as sender; an item without a Tag stores an empty path in the
        /// setting.
        /// </summary>
        internal void SetProtokollvorlageChecked(object sender)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            ClearCheckedProtokollVorlagen();
            // Set directly without Invoke, so this overload expects to be called on the UI thread.
            tsmi.Checked = true;
            EtcSettings.Protokoll.ProtokollVorlage = tsmi.Tag != null ? tsmi.Tag.ToString() : "";
        }

        /// <summary>
        /// Checks the item whose Tag equals tagString and stores that path. If none matches, it
        /// falls back to the first item, and with an empty menu it clears the setting. For example,
        /// "a.xml" absent from items "b.xml", "c.xml" checks "b.xml" and stores "b.xml". Errors are
        /// logged and rethrown.
        /// </summary>
        internal void SetProtokollvorlageChecked(string tagString)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                ClearCheckedProtokollVorlagen();
                bool retValue = false;
                IEnumerable<ToolStripMenuItem> matches = from tsmi in ToolSMI_Protokoll_Vorlage.DropDownItems.Cast<ToolStripMenuItem>()
                                                         where (tsmi.Tag != null && tsmi.Tag.ToString() == tagString)
                                                         select tsmi;

                foreach (ToolStripMenuItem tsmi in matches)
                {
                    // If several items share the tag, all stay checked and the setting keeps the
                    // last one's path.
                    tsmi.Checked = retValue = true;
                    EtcSettings.Protokoll.ProtokollVorlage = tsmi.Tag.ToString();
                }

                if (!retValue)
                {
                    ToolStripMenuItem tsmi = null;
                    if (ToolSMI_Protokoll_Vorlage != null && ToolSMI_Protokoll_Vorlage.DropDownItems != null && ToolSMI_Protokoll_Vorlage.DropDownItems.Count > 0)
                    {
                        // The fallback takes the first drop-down item, which must be a
                        // ToolStripMenuItem.
                        tsmi = (ToolStripMenuItem)ToolSMI_Protokoll_Vorlage.DropDownItems[0];
                    }

                    if (tsmi != null)
                    {
                        tsmi.Checked = true;
                        EtcSettings.Protokoll.ProtokollVorlage = tsmi.Tag != null ? tsmi.Tag.ToString() : "";
                    }
                    else
                    {
                        //eigene Protokollvorlagen koennen geloescht werden
                        EtcSettings.Protokoll.ProtokollVorlage = "";
                    }

                }


            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds, but does not display, the object that Show will open, re-entering itself on the
        /// UI thread when needed. For the older format it fills the template's parameters from the
        /// generated data, adds logo and signature paths, and attaches customer, contractor and
        /// object to a new assistant. For the newer format it builds only for the listed device
        /// settings.
        /// </summary>
        void ShowProtokollAssistent(string fileProtokollTemplate, int databaseID, ObjektTypes type, IProgress<IProgressInfo> progress = null)
        {
            if (EtcMainForm.InvokeRequired)
            {
                // Invoke waits for the UI-thread run to finish, and the return stops the worker
                // thread from building a second time.
                EtcMainForm.Invoke(new MethodInvoker(() => ShowProtokollAssistent(fileProtokollTemplate, databaseID, type, progress)));
                return;
            }
            // Both cultures are set to the active language before templates and resources are read
            // on this thread.
            Thread.CurrentThread.CurrentCulture = EtcMainForm.LanguageManager.ActiveCulture;
            Thread.CurrentThread.CurrentUICulture = EtcMainForm.LanguageManager.ActiveCulture;

            // The older format reports steps 0 through 4 of 4; the newer-format branches report
            // only step 4.
            if (progress != null)
                progress.Report(new ProgressInfo(4, 0, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

            // Cleared so that an unsupported or failed build leaves nothing from a previous run
            // for Show to display.
            pka = null;
            pc = null;

            ProtokollTemplate pkt = ProtokollAssistent.LoadProtokollTemplate(fileProtokollTemplate);
            if (pkt != null)
            {
                pkt.ProtokollInfo.UsedTemplate = pkt.GetUsedTemplateString(Application.StartupPath + RelativeDirectories.ProtocolUsedTemplates);
                // The template file is the localization file of the assistant's pages.
                pkt.ProtokollInfo.Template = fileProtokollTemplate;
                pkt.DataDS = PLEngine.DataDS;
                // The list is rebuilt from the generated parameter table on each run; without that
                // table it holds only the logo and signature entries added later.
                pkt.ProtocolParameterList.Clear();
                if (pkt.DataDS.Tables.Contains(MDTable.TT15_Prot_Parameter))
                {
                    foreach (DataRow row in pkt.DataDS.Tables[MDTable.TT15_Prot_Parameter].Rows)
                    {
                        // Each row adds a name/value pair, and ToString turns a DBNull cell into
                        // an empty string.
                        pkt.ProtocolParameterList.Add(new ProtokollParameter(row[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString(), row[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString()));
                    }
                }

                if (progress != null)
                    progress.Report(new ProgressInfo(4, 1, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

                // This organisation object is handed to the assistant before its logo path is
                // rewritten below.
                ProtocolTestingOrganisation auftragnehmer = PLEngine.GetProtocolTestingOrganisation();
                pka = new ProtokollAssistent(pkt, PLEngine.DataDS)
                {
                    Kunde = DLEngine.GetKunde(databaseID, type),
                    Auftragnehmer = auftragnehmer,
                    DLEngine = DLEngine
                };

                string logoFileName = auftragnehmer.CompanyLogoFilename;
                if (logoFileName.StartsWith("Properties.Resources."))
                {
                    try
                    {
                        string tmpDirectory = Path.GetTempPath();
                        string logoNewFileName = tmpDirectory + "company.bmp";
                        if (File.Exists(logoNewFileName))
                        {
                            // Any existing copy is deleted first so that Save writes a fresh file.
                            File.Delete(logoNewFileName);
                        }
                        // A missing or non-bitmap resource leaves logo null, so Save throws and
                        // the catch only logs it.
                        System.Drawing.Bitmap logo = Resources.ResourceManager.GetObject(logoFileName.Replace("Properties.Resources.", "")) as System.Drawing.Bitmap;
                        logo.Save(logoNewFileName);
                        logoFileName = "file://" + logoNewFileName;
                        auftragnehmer.CompanyLogoFilename = logoFileName;
                    }
                    catch (Exception ex) { log.Error(ex); }
                }

                if (progress != null)
                    progress.Report(new ProgressInfo(4, 2, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

                // The signature resource is copied to signature.bmp in the temp folder, and the
                // parameter added below points to that copy. FileMode.OpenOrCreate
                // does not truncate, so a longer old file keeps its trailing bytes.
                string signatureFileName = auftragnehmer.SignatureFilename;
                // On any failure here the resource-style name stays as the signature parameter
                // value.
                if (signatureFileName.StartsWith("Properties.Resources."))
                {
                    try
                    {
                        //Unterschrift vom resourcen in temp speichern
                        Stream image = Resources.ResourceManager.GetStream(signatureFileName.Replace("Properties.Resources.", ""));
                        Byte[] streamArray = new byte[image.Length];
                        image.Read(streamArray, 0, streamArray.Length);
                        FileStream fileStream = new FileStream(Path.Combine(Path.GetTempPath(), "signature.bmp"), FileMode.OpenOrCreate);
                        fileStream.Write(streamArray, 0, streamArray.Length);
                        fileStream.Flush();
                        fileStream.Close();
                        signatureFileName = "file://" + Path.Combine(Path.GetTempPath(), "signature.bmp");
                    }
                    catch (Exception ex) { log.Error(ex); }
                }
                if (progress != null)
                    progress.Report(new ProgressInfo(4, 3, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

                // These two entries are appended after the table parameters, so they always end
                // the parameter list.
                ProtokollParameter pp1 = new ProtokollParameter(MDParameter.P0064_Firmenlogo_file, logoFileName);
                pkt.ProtocolParameterList.Add(pp1);
                ProtokollParameter pp2 = new ProtokollParameter(MDParameter.P0068_Unterschrift_file, signatureFileName);
                pkt.ProtocolParameterList.Add(pp2);


                // A device or a machine is loaded as the object itself; any other type gets its
                // distribution board and building looked up instead.
                if (type == ObjektTypes.Device)
                {
                    pka.Gerät = (Gerät)DLEngine.GetObject(databaseID, type);
                }
                else if (type == ObjektTypes.Machine)
                {
                    pka.Maschine = (Dataobjects.Maschine)DLEngine.GetObject(databaseID, type);
                }
                else
                {
                    pka.Verteiler = DLEngine.GetVerteiler(databaseID, type);
                    pka.Gebäude = DLEngine.GetGebäude(databaseID, type);
                }

                if (progress != null)
                    progress.Report(new ProgressInfo(4, 4, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));
            }
            else
            {
                // The newer format is prepared only for these three device settings and the single
                // one below; for any other setting neither pka nor pc is built, and Show does
                // nothing.
                if (EtcSettings.Generell.OptimizedForDevice == DeviceID.SECUTEST700 || EtcSettings.Generell.OptimizedForDevice == DeviceID.SecutestS5 || EtcSettings.Generell.OptimizedForDevice == DeviceID.SECUTEST5_HIPOT)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(4, 4, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

                    // The newer-format file names its layout in a "template" attribute; if the
                    // attribute is absent, Attribute returns null and reading Value throws.
                    XElement xmlGetTemplate = XElement.Load(fileProtokollTemplate);
                    string templateFile = xmlGetTemplate.Attribute(XName.Get("template")).Value;

                    ProtocolTestingOrganisation auftragnehmer = PLEngine.GetProtocolTestingOrganisation();

                    // The layout is taken from the templates folder of the active culture, e.g.
                    // culture "de-DE" and attribute "x.xml" give StartupPath + ProtocolTemplates +
                    // "de-DE\x.xml".
                    string file = Application.StartupPath + RelativeDirectories.ProtocolTemplates + LanguageManager.GetInstance().ActiveCulture.Name + "\\" + templateFile;
                    log.DebugFormat("file:{0}", file);
                    pkt = ProtokollAssistent.LoadProtokollTemplate(file);
                    // The layout file is the localization file of the assistant's pages.
                    if (pkt != null)
                        pkt.ProtokollInfo.Template = file;
                    pka = new ProtokollAssistent(pkt)
                    {
                        Kunde = DLEngine.GetKunde(databaseID, type),
                        Auftragnehmer = auftragnehmer,
                        DLEngine = DLEngine
                    };
                    pka.Datas = PLEngine.DataDS;
                    // Datas refers to the engine's live data set, while DatasOrg holds a separate
                    // deep copy as generated.
                    pka.DatasOrg = PLEngine.DataDS.DeepClone();

                    pka.ProtocolTemplateNew = ProtokollAssistent.LoadProtocolTemplateNew(fileProtokollTemplate);
                }
                else if (EtcSettings.Generell.OptimizedForDevice == DeviceID.SECUTEST700_0102)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(4, 4, Resources.PROTOCOL_ASSISTANT_WILL_BE_CREATED));

                    // The cast requires the generated data set to be of that exact type; any other
                    // type throws InvalidCastException.
                    pc = new ProtocolController(_DataDS: (SecutestS407010702)PLEngine.DataDS);
                    pc.ProtocolTemplateNew = ProtokollAssistent.LoadProtocolTemplateNew(fileProtokollTemplate);
                }
            } 
        }
        /// <summary>
        /// Displays whatever ShowProtokollAssistent prepared, first moving to the UI thread. The
        /// assistant is shown modally; if it created a new template, the main form reloads its
        /// template list, and the form is re-enabled afterwards. The preview path logs template and
        /// report when debug logging is on, then opens the preview.
        /// </summary>
        public void Show()
        {
            if (EtcMainForm.InvokeRequired)
            {
                EtcMainForm.Invoke(new MethodInvoker(() => Show()));
                return;
            }

            if (pka != null)
            {
                pka.ShowDialog();
                if (pka.NeueProtokollVorlage)
                {
                    EtcMainForm.InitializeProtokolle();
                }
                EtcMainForm.Enabled = true;
            }

            if (pc != null)
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("ProtocolTemplateNew:{0}", pc.ProtocolTemplateNew);
                    log.DebugFormat("Report:{0}", pc.ProtocolTemplateNew.Report);
                }
                pc.ShowPreviewWindow();
            }
        }
    }

}
