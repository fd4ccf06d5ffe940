/*
 * Shows a protocol report in an embedded ReportViewer, built from a template either loaded from a
 * file or supplied in memory. ShowReport(ProtokollTemplate) saves a clone of the template as a
 * preview file and passes that file to ShowReport(String). ShowReport(String) loads the template
 * into the ProtokollEngine, swaps in a freshly built viewer and lets the engine fill its
 * LocalReport. Initialize must have created the engine before either ShowReport overload is
 * called; the constructor does this.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using Microsoft.Reporting.WinForms;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    /// <summary>
    /// This class is main class for protocol building. It has a reportviewer control, the datasource and the reportdefinition.
    /// </summary>
    public class ProtokollForm : BaseForm
    {
        #region -= fields =-

        
        /// <summary>
        /// general engine for text replacement
        /// </summary>
        private ProtokollEngine myProtEngine;

        /// <summary>
        /// Assistant handed in by the constructor; the shown methods load templates through the
        /// static ProtokollAssistent.LoadProtokollTemplate instead.
        /// </summary>
        private ProtokollAssistent protokollAssistent;

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        ///<summary>
        ///constructor
        ///</summary>
        public ProtokollForm(ProtokollAssistent protokollAssistent)
        {
            // InitializeComponent creates the first reportViewer and Initialize creates the
            // engine, so both are in place before any ShowReport call.
            InitializeComponent();
            Initialize();
            this.protokollAssistent = protokollAssistent;
            // Removes elementHost1 from its parent's control collection so it does not appear on
            // this form.
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        #region private methods

        /// <summary>
        /// load eventhandler
        /// </summary>
        private void Protokoll_Form_Load(object sender, EventArgs e)
        {
            // Renders whatever report the current viewer holds when the form first loads.
            reportViewer.RefreshReport();
        }

        /// <summary>
        /// closing eventhandler
        /// </summary>
        void Protokoll_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Initialize all fields and instantiate all objects that are neccessary for the first time
        /// </summary>
        private void Initialize()
        {
            myProtEngine = new ProtokollEngine(myDelegateThreadFinished);
        }

        /// <summary>
        /// Loads the template from the given file and shows its report.
        /// </summary>
        /// <param name="usedTemplateFile"></param>
        /// <returns></returns>
        public bool ShowReport(String usedTemplateFile)
        {
            // If the file cannot be loaded, an empty ProtokollTemplate is used instead, so the
            // code below always has a template to read ProtokollInfo from.
            myProtEngine.ProtokollTemplate = ProtokollAssistent.LoadProtokollTemplate(usedTemplateFile);
            if (myProtEngine.ProtokollTemplate == null)
            {
                myProtEngine.ProtokollTemplate = new ProtokollTemplate();
            }
            
            String myReportDefinition = myProtEngine.ProtokollTemplate.ProtokollInfo.Report;
            
            // Each call builds a new viewer, so settings and data sources from an earlier report
            // are not carried over.
            GenerateNewReportViewer();

            reportViewer.LocalReport.ReportPath = myReportDefinition;

            try
            {
                // Any exception from filling or rendering hides the form, shows only the exception
                // message and returns false.
                myProtEngine.GetLocalReport(reportViewer.LocalReport, myProtEngine.ProtokollTemplate);
                this.reportViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                Hide();
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves a tentative copy of the template as preview file and shows its report
        /// </summary>
        /// <param name="protokollTemplate"></param>
        /// <returns></returns>
        public bool ShowReport(ProtokollTemplate protokollTemplate)
        {
            // Works on a clone, so the status change and the save below leave the caller's
            // template untouched.
            ProtokollTemplate myClonedTemplate = (ProtokollTemplate)protokollTemplate.Clone();
            String myTempFile = myClonedTemplate.GetPreviewString(Application.StartupPath + RelativeDirectories.ProtocolPreviews);
            
            myClonedTemplate.ProtokollInfo.StatusID = StatusID.InBearbeitung;
            // The preview file is the input to ShowReport(String), so it must be written before
            // that call.
            myClonedTemplate.SaveProtokoll(myTempFile);

            // Only the viewer is hidden on failure, and the method returns true either way.
            if (!ShowReport(myTempFile))
            {
                this.reportViewer.Hide();
            }

            return true;
        }

        /// <summary>
        /// Replaces reportViewer with a new instance in the same parent collection and gives it the
        /// same docking, handlers and hidden toolbar buttons as the designer version.
        /// </summary>
        private void GenerateNewReportViewer()
        {
            Control.ControlCollection parentControls = this.reportViewer.Parent.Controls;
            int i = parentControls.IndexOf(this.reportViewer);
            parentControls.Remove(this.reportViewer);
            
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.RenderingComplete += new RenderingCompleteEventHandler(reportViewer_RenderingComplete);
            this.reportViewer.RenderingBegin += new System.ComponentModel.CancelEventHandler(reportViewer_RenderingBegin);

            // The new viewer is appended to the end of the parent's collection.
            parentControls.Add(this.reportViewer);
         
            this.reportViewer.LocalReport.DataSources.Clear();

            this.reportViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowContextMenu = false;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowExportButton = false;
            this.reportViewer.ShowFindControls = false;
            this.reportViewer.ShowParameterPrompts = false;
            this.reportViewer.ShowPrintButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.ShowPromptAreaButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
        }

        /// <summary>
        /// Writes sample XML schema files
        /// </summary>
        private void Schea()
        {
            // Builds a DataSet with one three-column table and writes its schema twice, first as
            // DS1 and then renamed DS2; WriteXmlSchema writes only the structure, so the sample
            // row does not appear in either file.
            DataSet d = new DataSet("DS1");
            DataTable c = new DataTable("DT1");
            c.Columns.Add(new DataColumn("DC1"));
            c.Columns.Add(new DataColumn("DC2"));
            c.Columns.Add(new DataColumn("DC3"));
            DataRow r = c.NewRow();
            r[0] = "ICH";
            r[1] = "DU";
            r[2] = "ER";
            c.Rows.Add(r);

            d.Tables.Add(c);

            d.WriteXmlSchema(Application.StartupPath + "ds1.xsd");
            d.DataSetName = "DS2";
            d.WriteXmlSchema(Application.StartupPath + "ds2.xsd");
        }

        private void reportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {

        }
        
        private void reportViewer_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Releases the resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; everything else is left to the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows-Forms-Code

        /// <summary>
        /// Designer code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtokollForm));
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowContextMenu = false;
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowExportButton = false;
            this.reportViewer.ShowFindControls = false;
            this.reportViewer.ShowParameterPrompts = false;
            this.reportViewer.ShowPrintButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.ShowPromptAreaButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.Size = new System.Drawing.Size(709, 652);
            this.reportViewer.TabIndex = 1;
            this.reportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            this.reportViewer.RenderingComplete += new RenderingCompleteEventHandler(reportViewer_RenderingComplete);
            this.reportViewer.RenderingBegin += new System.ComponentModel.CancelEventHandler(reportViewer_RenderingBegin);
            // 
            // ProtokollForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 674);
            this.Controls.Add(this.reportViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProtokollForm";
            this.Text = "Protokoll";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(Protokoll_Form_FormClosing);
            this.Load += new EventHandler(Protokoll_Form_Load);
            this.Controls.SetChildIndex(this.reportViewer, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // form controls
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;

        #endregion
    }
}
