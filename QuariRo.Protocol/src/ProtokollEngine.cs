/*
 * Renders protocol reports with the WinForms LocalReport engine into PDF or Excel files and
 * records each output in the protocol template. A caller sets one of three inputs: a template file
 * with an output file and format, a loaded template, or a list of templates. It then calls
 * GenerateProtocol or GenerateMultiProtocol, which resolve the template and hand it to
 * SaveProtocol. SaveProtocol builds a LocalReport through GetLocalReport (definition, parameters
 * from controls, data tables, stored parameters), renders it, writes the bytes and then updates
 * the template's bookkeeping. All methods share the inputs through instance fields, which are
 * cleared when a generate call ends, while Error and ErrorMessage keep the result. Failures inside
 * the generate methods are logged and turned into the error flag, and the finished delegate is
 * called at the end either way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Localization;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Protocol;

namespace QuariRo.Protocol
{
    /// <summary>
    /// One instance handles one job at a time. Inputs go into the properties, a Generate method
    /// uses and clears them, and the outcome stays in Error and ErrorMessage until a later run sets
    /// them again.
    /// </summary>
    public class ProtokollEngine
    {
        # region Constructors

        #region ProtokollEngine()
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public ProtokollEngine()
        {
            try
            {
                log.Debug(null);

                Initialize();
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion ProtokollEngine()

        #region ProtokollEngine(DelegateThreadFinished delegateThreadFinished)
        /// <summary>
        /// Constructor of the class 
        /// with a delegate that is called when thread is finished 
        /// </summary>
        /// <param name="delegateThreadFinished">A delegate that is called when thread is finished</param>
        public ProtokollEngine(DelegateThreadFinished delegateThreadFinished)
        {
            try
            {
                log.Debug(null);

                Initialize();

                // Assigned after Initialize, because Initialize sets the delegate to null;
                // swapping the two lines would lose the callback.
                this.DelegateThreadFinished = delegateThreadFinished;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion ProtokollEngine(DelegateThreadFinished delegateThreadFinished)

        #endregion Constructors
        #region Properties

        #region MultiProtokollTemplates
        /// <summary>
        /// Gets or sets the list of protokoll templates.
        /// </summary>
        /// <value>The protokoll template.</value>
        public ArrayList MultiProtokollTemplates
        {
            get
            {
                return myMultiProtokollTemplates;
            }
            set
            {
                myMultiProtokollTemplates = value;
            }
        }
        #endregion MultiProtokollTemplates

        #region ProtokollTemplate
        /// <summary>
        /// Gets or sets the protokoll template.
        /// </summary>
        /// <value>The protokoll template.</value>
        public ProtokollTemplate ProtokollTemplate
        {
            get
            {
                return myProtokollTemplate;
            }
            set
            {
                myProtokollTemplate = value;
            }
        }
        #endregion ProtokollTemplate

        #region UsedTemplateFile
        /// <summary>
        /// Gets or sets the used template file.
        /// </summary>
        /// <value>The used template file.</value>
        public string UsedTemplateFile
        {
            get
            {
                return myUsedTemplateFile;
            }
            set
            {
                myUsedTemplateFile = value;
            }
        }
        #endregion UsedTemplateFile

        #region OutputFile
        /// <summary>
        /// Gets or sets the output file.
        /// </summary>
        /// <value>The output file.</value>
        public String OutputFile
        {
            get
            {
                return myOutputFile;
            }
            set
            {
                myOutputFile = value;
            }
        }
        #endregion OutputFile

        #region OutputFormat
        /// <summary>
        /// Gets or sets the output format.
        /// </summary>
        /// <value>The output format.</value>
        public ExportFormat OutputFormat
        {
            get
            {
                return myOutputFormat;
            }
            set
            {
                myOutputFormat = value;
            }
        }
        #endregion OutputFormat

        #region Error
        /// <summary>
        /// Gets or sets the error.
        /// </summary>
        /// <value>The error.</value>
        public bool Error
        {
            get
            {
                return myError;
            }
            set
            {
                myError = value;
            }
        }
        #endregion Error

        #region ErrorMessage
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage
        {
            get
            {
                return myErrorMessage;
            }
            set
            {
                myErrorMessage = value;
            }
        }
        #endregion ErrorMessage

        #endregion Properties
        #region Methods

        #region GenerateMultiProtocol()
        /// <summary>
        /// Generates the multi protocol.
        /// </summary>
        /// <exception cref="Exception"/>
        public void GenerateMultiProtocol()
        {
            try
            {
                log.Debug(null);

                // A null list counts as missing input and ends as an error with a message. An
                // empty list renders nothing and leaves the error flag as it was.
                if (myMultiProtokollTemplates != null)
                {
                    int count = myMultiProtokollTemplates.Count;
                    bool anyError = false;
					for (int i = 0; i < count; i++)
                    {
                        // Each element is cast and stored in the shared field, because
                        // SaveProtocol reads the data set and updates the bookkeeping through that
                        // field. An element of another type throws InvalidCastException, which
                        // ends the loop, skips the remaining templates and sets the error flag.
                        myProtokollTemplate = (ProtokollTemplate) myMultiProtokollTemplates[i];

                       // A failure inside SaveProtocol is caught there and only sets the error
                       // flag, so the loop goes on with the next template. The flag is set again
                       // after the loop if any template failed.
                       if (SaveProtocol(myProtokollTemplate))
                       {
                           anyError = true;
                       }
                    }

                    if (anyError)
                    {
                        myError = true;
                    }
                }
                else
                {
                    throw new Exception(QuariRo.Protocol.Properties.Resources.NO_SOURCE_INFORMATION_HAS_BEEN_SPECIFIED);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                myError = true;
                myErrorMessage = e.Message;
            }
            finally
            {
                // Clearing the inputs in finally means every run, failed or not, needs its
                // properties set again. Error and ErrorMessage are left alone, so the caller can
                // still read them in or after the callback.
                myMultiProtokollTemplates = null;
                myProtokollTemplate = null;
                myUsedTemplateFile = null;
                myOutputFile = null;
                myOutputFormat = ExportFormat.None;

                // The callback runs after the cleanup, with THREAD_IS_FINISHED here and
                // PROT_Generate in GenerateProtocol, so a listener can tell which run ended.
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.THREAD_IS_FINISHED);
                }
            }
        }
        #endregion GenerateMultiProtocol()

        #region GenerateProtocol()
        /// <summary>
        /// Generates the protocol.
        /// </summary>
        /// <exception cref="Exception"/>
        public void GenerateProtocol()
        {
            // Reset first, so an error from an earlier run does not carry over into this result.
            myError = false;
            try
            {
                log.Debug(null);

                // Exactly one source must be set. A template file path uses the output file and
                // format from the properties, and a loaded template uses the target stored in its
                // own ProtokollEngineInfo. Both set, or both null, falls through to the last
                // branch and is reported as missing source information.
                if (myUsedTemplateFile != null && myProtokollTemplate == null)
                {
                    if (myOutputFile == null)
                    {
                        throw new Exception(QuariRo.Protocol.Properties.Resources.NO_OUTPUT_FILE_HAS_BEEN_SPECIFIED);
                    }
                    if (myOutputFormat == ExportFormat.None)
                    {
                        throw new Exception(QuariRo.Protocol.Properties.Resources.NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED);
                    }

                    // The outcome arrives through myError, which SaveProtocol sets. A missing file
                    // or a failing template load throws out of SaveProtocol and lands in the catch
                    // below.
                    SaveProtocol(myUsedTemplateFile, myOutputFile, myOutputFormat);
                }
                else if (myUsedTemplateFile == null && myProtokollTemplate != null)
                {
                    // Renders to the Output and OutputFormat the template already holds. If that
                    // format is ExportFormat.None, the error is raised inside SaveProtocol, not
                    // here.
                    SaveProtocol(myProtokollTemplate);
                }
                else
                {
                    throw new Exception(QuariRo.Protocol.Properties.Resources.NO_SOURCE_INFORMATION_HAS_BEEN_SPECIFIED);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                myError = true;
                myErrorMessage = e.Message;
            }
            finally
            {
                myProtokollTemplate = null;
                myUsedTemplateFile = null;
                myOutputFile = null;
                myOutputFormat = ExportFormat.None;

                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.PROT_Generate);
                }
            }
        }
        #endregion GenerateProtokoll()

        #region SaveProtokoll(string sourceUsedTemplateFile, string outputFile, ExportFormat outputFormat)
        // Ausgabe als Datei (Sonderfall mit UsedTemplateFile)
        public bool SaveProtocol(string sourceUsedTemplateFile, string destinationFile, ExportFormat outputFormat)
        {
            // Loads the template from the file, overwrites its output target and format with the
            // arguments, and renders through the template overload. It returns that overload's
            // flag, so true means failure. Unlike that overload, exceptions here reach the caller.
            try
            {
                log.Debug(null);

                if (!System.IO.File.Exists(sourceUsedTemplateFile))
                {
                    throw new Exception(QuariRo.Protocol.Properties.Resources.FILE_NOT_FOUND);
                }

                // Kept in the shared field so the template overload and SaveUsedTemplate work on
                // this loaded instance.
                myProtokollTemplate = ProtokollAssistent.LoadProtokollTemplate(sourceUsedTemplateFile);

                myProtokollTemplate.ProtokollEngineInfo.OutputFormat = outputFormat;
                myProtokollTemplate.ProtokollEngineInfo.Output = destinationFile;

                SaveProtocol(myProtokollTemplate);

                return myError;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion SaveProtokoll(string sourceUsedTemplateFile, string outputFile, ExportFormat outputFormat)

        #region SaveProtokoll(ProtokollTemplate sourceUsedTemplate)
        // Ausgabe als Datei ()
        private bool SaveProtocol(ProtokollTemplate sourceUsedTemplate)
        {
            try
            {
                log.Debug(null);

                // A fresh LocalReport per call keeps the parameters and data sources of earlier
                // templates out of this render.
                LocalReport localReport = new LocalReport();

                GetLocalReport(localReport, sourceUsedTemplate);

                // The data set is read from myProtokollTemplate, not from the argument, so callers
                // must first put the same template into that field. GenerateMultiProtocol,
                // GenerateProtocol and the file overload all do so.
                FillDataSources(localReport, myProtokollTemplate.DataDS);

                // Only Excel and PDF are rendered, and the string passed on is the LocalReport
                // format name. Any other format, including None, sets the error and message
                // without writing a file.
                if (sourceUsedTemplate.ProtokollEngineInfo.OutputFormat == ExportFormat.Excel)
                {
                    myError = !RenderReport(localReport, sourceUsedTemplate.ProtokollEngineInfo.Output, "Excel");
                }
                else if (sourceUsedTemplate.ProtokollEngineInfo.OutputFormat == ExportFormat.PDF)
                {
                    myError = !RenderReport(localReport, sourceUsedTemplate.ProtokollEngineInfo.Output, "PDF");
                }
                else
                {
                    myError = true;
                    myErrorMessage = QuariRo.Protocol.Properties.Resources.NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED;
                }

                // Runs after success and failure alike, and reads myError to decide whether to
                // record the output. An exception from it is caught below, so a report file that
                // was already written can still end as an error.
                SaveUsedTemplate();
            }
            catch (Exception e)
            {
                log.Error(e);
                myError = true;
                myErrorMessage = e.Message;
            }

            // True means the render or the bookkeeping failed; false means the file was written
            // and recorded.
            return myError;
        }
        #endregion SaveProtokoll(ProtokollTemplate sourceUsedTemplate)

        #region RenderReport(LocalReport localReport, string outputFile, string format)
        private bool RenderReport(LocalReport localReport, string outputFile, string format)
        {
            // Passed unchanged to Render for both formats; it asks for a 0.5 cm top margin.
            string deviceInfo =
                "<DeviceInfo>" +
                "  <OutputFormat>PDF</OutputFormat>" +
                "  <MarginTop>0.5cm</MarginTop>" +
                "</DeviceInfo>";

            try
            {
                log.Debug(null);

                Warning[] warnings;
                string[] streamids;
                string mimeType, encoding, extension;

                // Render returns the whole document as one byte array. The mime type, encoding,
                // extension, stream ids and warnings come back through the out parameters.
                byte[] bytes = localReport.Render(format, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

                // FileMode.Create creates the file or truncates an existing one, so an earlier
                // output at the same path is replaced.
                System.IO.FileStream fs = new System.IO.FileStream(outputFile, System.IO.FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            catch (LocalProcessingException e)
            {
                log.Error(e);
                throw e;
            }
            // Reached only when rendering and writing succeeded. Every failure leaves as an
            // exception, so the result is never false.
            return true;
        }
        #endregion RenderReport(LocalReport localReport, string outputFile, string format)

        #region GetLocalReport(LocalReport lr, string usedTemplateFile)
        public void GetLocalReport(LocalReport lr, string usedTemplateFile)
        {
            try
            {
                log.Debug(null);

                // Loads the template from the given file, then configures the report from it in
                // the same way as the overload below.
                ProtokollTemplate protokollTemplate = ProtokollAssistent.LoadProtokollTemplate(usedTemplateFile);

                GetLocalReport(lr, protokollTemplate);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion GetLocalReport(LocalReport lr, string usedTemplateFile)

        #region GetLocalReport(LocalReport lr, ProtokollTemplate protokollTemplate)
        public void GetLocalReport(LocalReport lr, ProtokollTemplate protokollTemplate)
        {
            try
            {
                log.Debug(null);

                // A relative report path is read from the program's folder. If the report file is
                // missing, nothing is configured and no error is raised. Rendering the empty
                // LocalReport then fails later.
                string report = System.IO.Path.Combine(RelativeDirectories.StartupPath, protokollTemplate.ProtokollInfo.Report);
                if (System.IO.File.Exists(report))
                {
                    // ReportPath must be set before GetReportParams, which asks the loaded
                    // definition for its parameter names.
                    lr.ReportPath = report;

                    ArrayList reportParams = GetReportParams(lr);

                    // Each tab gets its own SetParameters call. A tab whose controls match no
                    // report parameter leaves rp null and is skipped.
                    foreach (LocalizeControl tabPAge in protokollTemplate.TabsAL)
                    {
                        ReportParameter[] rp = null;

                        FillReportParams(tabPAge, reportParams, ref rp);

                        if (rp != null)
                        {
                            lr.SetParameters(rp);
                        }
                    }

                    // Stored parameters are set last, so for a name that was already set from a
                    // control, the stored value is the one the report keeps.
                    FillDataSources(lr, protokollTemplate.DataDS);

                    FillParameter(lr, protokollTemplate.ProtocolParameterList, reportParams);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion GetLocalReport(LocalReport lr, ProtokollTemplate protokollTemplate)

        #region GetReportParams(LocalReport lr)
        private ArrayList GetReportParams(LocalReport lr)
        {
            try
            {
                log.Debug(null);

                // Lets the report load images that it references as external sources.
                lr.EnableExternalImages = true;

                ArrayList paramNames = new ArrayList();

                // Only parameters declared in the report definition come back, and later steps
                // pass values for these names only.
                ReportParameterInfoCollection rpic = lr.GetParameters();
                foreach (ReportParameterInfo rpi in rpic)
                {
                    paramNames.Add(rpi.Name);
                }

                return paramNames;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion GetReportParams(LocalReport lr)

        #region FillReportParams(LocalizeControl tabPage, ArrayList reportParams, ref ReportParameter[] rp)
        private void FillReportParams(LocalizeControl tabPage, ArrayList reportParams, ref ReportParameter[] rp)
        {
            try
            {
                log.Debug(null);

                ArrayList alRP = new ArrayList();

                foreach (LocalizeControl lc in tabPage.MenuItemAL)
                {
                    // A control counts only if it is visible, enabled and has the same name as a
                    // report parameter. Hidden or disabled controls send no value.
                    if (lc.Visible == true && lc.Enabled == true && reportParams.Contains(lc.Name) == true)
                    {
                        // The control type is compared as a type-name string. A checked check box
                        // or radio button gives "X" and an unchecked one gives an empty string, so
                        // a checked box named chkA yields chkA = X. Every other control passes its
                        // Text.
                        if (lc.Controltype.Equals(typeof(CheckBox).Name) || lc.Controltype.Equals(typeof(RadioButton).Name))
                        {
                            alRP.Add(new ReportParameter(lc.Name, lc.Checked ? "X" : ""));
                        }
                        else
                        {
                            alRP.Add(new ReportParameter(lc.Name, lc.Text));
                        }
                    }
                }

                // rp stays null when nothing matched, and the caller uses that to skip
                // SetParameters.
                if (alRP.Count > 0)
                {
                    rp = new ReportParameter[alRP.Count];

                    for (int i = 0; i < alRP.Count; i++)
                    {
                        rp[i] = (ReportParameter)alRP[i];
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion FillReportParams(LocalizeControl tabPage, ArrayList reportParams, ref ReportParameter[] rp)

        #region FillDataSources(LocalReport lr, DataSet data)
        private void FillDataSources(LocalReport lr, DataSet data)
        {
            try
            {
                log.Debug(null);

                // Loops over the data sets named in the report definition and binds each one to
                // the DataSet table of the same name. For example, a report naming Header and
                // Rows, with a DataSet that holds only Rows, binds Rows and leaves Header unbound.
                IList dataSourceNames = lr.GetDataSourceNames();

                for (int i = 0; i < dataSourceNames.Count; i++)
                {
                    string tableName = dataSourceNames[i].ToString();

                    // The Tables indexer returns null for a missing name, so unmatched report data
                    // sets are skipped without error. A null DataSet throws here, and the
                    // exception is rethrown.
                    if (data.Tables[tableName] != null)
                    {
                        ReportDataSource reportDataSource = new ReportDataSource(tableName, data.Tables[tableName]);

                        lr.DataSources.Add(reportDataSource);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion FillDataSources(LocalReport lr, DataSet data)

        #region FillParameter(LocalReport lr, List<ProtokollParameter> parameter, ArrayList reportParams)
        private void FillParameter(LocalReport lr, List<ProtokollParameter> parameter, ArrayList reportParams)
        {
            try
            {
                log.Debug(null);

                ArrayList alRP = new ArrayList();
                ReportParameter[] myReportParameter = null;

                foreach (ProtokollParameter param in parameter)
                {
                    // A stored parameter counts only if its ID names a report parameter, and its
                    // Value is passed as text. A null list throws, and the exception is rethrown.
                    if (reportParams.Contains(param.ID))
                    {
                        alRP.Add(new ReportParameter(param.ID, param.Value));
                    }
                }

                // "hidden" is added once, whatever the number of stored parameters.
                if (reportParams.Contains("hidden"))
                {
                    alRP.Add(new ReportParameter("hidden", "True"));
                }

                if (alRP.Count > 0)
                {
                    myReportParameter = new ReportParameter[alRP.Count];

                    for (int i = 0; i < alRP.Count; i++)
                    {
                        myReportParameter[i] = (ReportParameter)alRP[i];
                    }

                    // Called only when at least one stored parameter or "hidden" matched.
                    lr.SetParameters(myReportParameter);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion FillParameter(LocalReport lr, List<ProtokollParameter> parameter, ArrayList reportParams)

        #region SaveUsedTemplate()
        private void SaveUsedTemplate()
        {
            try
            {
                log.Debug(null);

                // Records the output only after a successful render. On failure it only clears
                // LastOutput and LastOutputFormat.
                if (!myError)
                {
                    // From the second output on, UsedTemplate is replaced by what
                    // GetUsedTemplateString returns for the used-templates folder; the first
                    // output keeps the current value. For example, count 0 keeps the path and
                    // becomes 1, while count 1 gets a new path and becomes 2.
                    if (myProtokollTemplate.ProtokollEngineInfo.AnzahlAusfertigungen > 0)
                    {
                        myProtokollTemplate.ProtokollInfo.UsedTemplate = myProtokollTemplate.GetUsedTemplateString(Application.StartupPath + RelativeDirectories.ProtocolUsedTemplates);
                    }

                    myProtokollTemplate.ProtokollEngineInfo.AnzahlAusfertigungen++;

                    // The target and format move into LastOutput and LastOutputFormat and are then
                    // cleared, so the next run must set a new target and format.
                    myProtokollTemplate.ProtokollInfo.LastOutput = myProtokollTemplate.ProtokollEngineInfo.Output;
                    myProtokollTemplate.ProtokollInfo.LastOutputFormat = myProtokollTemplate.ProtokollEngineInfo.OutputFormat;

                    myProtokollTemplate.ProtokollEngineInfo.Output = "";
                    myProtokollTemplate.ProtokollEngineInfo.OutputFormat = ExportFormat.None;

                    myProtokollTemplate.ProtokollInfo.StatusID = StatusID.Gedruckt;

                    // Each successful output appends one ProtokollOutput entry with its file,
                    // format, used template and status Erledigt, while the template itself is
                    // marked Gedruckt.
                    ProtokollOutput temp = new ProtokollOutput();

                    temp.ExportFormat = myProtokollTemplate.ProtokollInfo.LastOutputFormat;
                    temp.OutputFile = myProtokollTemplate.ProtokollInfo.LastOutput;
                    temp.UsedTemplateFile = myProtokollTemplate.ProtokollInfo.UsedTemplate;
                    temp.StatusID = StatusID.Erledigt;

                    myProtokollTemplate.ProtokollInfo.OutputsAL.Add(temp);

                    // Called last, after the count, history and status are updated, with the
                    // UsedTemplate value chosen above.
                    myProtokollTemplate.SaveProtokoll(myProtokollTemplate.ProtokollInfo.UsedTemplate);
                }
                else
                {
                    myProtokollTemplate.ProtokollInfo.LastOutput = "";
                    myProtokollTemplate.ProtokollInfo.LastOutputFormat = ExportFormat.None;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion SaveUsedTemplate()

        #region Initialize()
        /// <summary>
        /// Initializes all the class members to the default state.
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // Both constructors call this before anything else, so every input starts empty
                // and the result starts as no error.
                myError = false;
                myErrorMessage = "";
                myProtokollTemplate = null;
                myMultiProtokollTemplates = null;
                myUsedTemplateFile = null;
                myOutputFile = null;
                myOutputFormat = ExportFormat.None; 
                this.DelegateThreadFinished = null;
                this.myStepsToSaveAProtocol = 3;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion Initialize()

        #endregion Methods
 
        #region member variables

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ProtokollEngine));


        private int myStepsToSaveAProtocol;
        /// <summary>
        /// Inputs for one run. The Generate methods clear them in finally.
        /// </summary>
        private ArrayList myMultiProtokollTemplates;
        private ProtokollTemplate myProtokollTemplate;
        private string myUsedTemplateFile;
        private string myOutputFile;
        private ExportFormat myOutputFormat;

        /// <summary>
        /// Result fields. They survive the cleanup in finally and are read through Error and
        /// ErrorMessage after the finished callback.
        /// </summary>
        protected bool myError;
        protected string myErrorMessage;

        /// <summary>
        /// May be null, and both Generate methods check for that before calling it.
        /// </summary>
        protected DelegateThreadFinished DelegateThreadFinished;
        #endregion member variables
    }
}
