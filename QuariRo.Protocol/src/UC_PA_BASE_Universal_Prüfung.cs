/*
 * Lets the user enter the data of one inspection and writes it into the Pruefung table of a
 * ProfitestUniversal data set. The data are a begin date, an end date, and three groups of check
 * boxes with text boxes: reasons, "carried out according to" and instruments used. Callers first
 * load stored values through the properties; these fill the date pickers and one text box per
 * group, where the code has a setter for that group. FinalizeDataTable later reads the controls
 * back, joins the text of each ticked box with ", ", and updates or adds the single Pruefung row.
 * The property getters return the value last assigned, not what the user has since changed in the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dialogs;
using QuariRo.Extentions;
using QuariRo.Localization;
using QuariRo.UserControls;
using QuariRo.Utilities;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Implements IFinalizeDataTable so its caller can ask it to push the control contents into a
    /// data set; docks to fill its parent.
    /// </summary>
    public class UC_PA_BASE_Universal_Prüfung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// The log.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Universal_Prüfung));

        /// <summary>
        /// The beginning of the inspection.
        /// </summary>
        private string beginnDerPruefung;

        /// <summary>
        /// The grund.
        /// </summary>
        private string grundDerPruefung;

        /// <summary>
        /// The durchge fuehrt.
        /// </summary>
        private string durchgefuehrtNach;

        /// <summary>
        /// The messgeraete.
        /// </summary>
        private string verwendeteMessgeraete;

        /// <summary>
        /// The ende.
        /// </summary>
        private string endeDerPruefung;

        /// <summary>
        /// Gets or sets the beginn der pruefung.
        /// </summary>
        public string BeginnDerPruefung
        {
            // Returns the string last assigned, even if the user has since moved the begin date
            // picker.
            get
            {
                return beginnDerPruefung;
            }

            // Stores the raw string and shows it in the begin date picker; the picker always ends
            // up with some date, because every handled failure falls back to the current date and
            // time.
            set
            {
                beginnDerPruefung = value;
                try
                {
                    // "31.12.9999", with or without a midnight time, is not parsed but shown as
                    // today. Other text is parsed with the current culture; under a German
                    // culture, "05.03.2021" becomes 5 March 2021.
                    dateTimePicker_Prüfung_Beginn.Value = value == "31.12.9999" || value == "31.12.9999 00:00:00" ? DateTime.Now : DateTime.Parse(value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // The picker throws this when the parsed date lies outside its MinDate–MaxDate
                    // range, so such a date is replaced by the current one.
                    dateTimePicker_Prüfung_Beginn.Value = DateTime.Now;
                }
                catch (FormatException)
                {
                    // Text that DateTime.Parse cannot read also falls back to the current date.
                    dateTimePicker_Prüfung_Beginn.Value = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets the grund der pruefung.
        /// </summary>
        public string GrundDerPruefung
        {
            // Returns the stored string only; FinalizeDataTable builds the saved reason from the
            // check boxes, not from this field.
            get
            {
                return grundDerPruefung;
            }

            set
            {
                // Only stores the value: none of the reason check boxes or text boxes is changed,
                // so assigning a reason does not show it in the control.
                grundDerPruefung = value;
            }
        }

        /// <summary>
        /// Gets or sets the durchgefuehrt nach.
        /// </summary>
        public string DurchgefuehrtNach
        {
            get
            {
                return durchgefuehrtNach;
            }

            set
            {
                // Only text box 6 is filled from this value, and its check box is ticked when the
                // value is not empty, so the text reaches the record when it is saved.
                durchgefuehrtNach = value;
                textBox_Prüfung_Durchgeführt_Nach_6.Text = value;
                checkBox_Prüfung_Durchgeführt_Nach_6.Checked = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// Loads the instruments text into the fourth instrument slot.
        /// </summary>
        public string VerwendeteMessgeraete
        {
            get
            {
                return verwendeteMessgeraete;
            }

            // Box 4 is ticked on every assignment, even for an empty value, so whatever box 4 then
            // holds is included in the instrument list when saved.
            set
            {
                verwendeteMessgeraete = value;
                textBox_Prüfung_Messgerät_4.Text = value;
                checkBox_Prüfung_Messgerät_4.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors BeginnDerPruefung for the end date, with the same placeholder and fallback
        /// handling.
        /// </summary>
        public string EndeDerPruefung
        {
            get
            {
                return endeDerPruefung;
            }

            set
            {
                endeDerPruefung = value;
                try
                {
                    // Same rule as the begin date: the "31.12.9999" forms and unparsable or
                    // out-of-range values all end as the current date.
                    dateTimePicker_Prüfung_Ende.Value = value == "31.12.9999" || value == "31.12.9999 00:00:00" ? DateTime.Now : DateTime.Parse(value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    dateTimePicker_Prüfung_Ende.Value = DateTime.Now;
                }
                catch (FormatException)
                {
                    dateTimePicker_Prüfung_Ende.Value = DateTime.Now;
                }
            }
        }

        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="UC_PA_BASE_Universal_Prüfung"/> class.
        /// </summary>
        public UC_PA_BASE_Universal_Prüfung()
        {
            log.Debug(null);
            InitializeComponent();
            // Set after InitializeComponent so it overrides any docking that the resources applied
            // to the control itself.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The show data.
        /// </summary>
        private void ShowData()
        {
            // Writes only a debug log entry; it changes no control and no data.
            log.Debug(null);
        }

        /// <summary>
        /// The finalize data table.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // The method reads many controls, so a call from another thread is marshalled to the
            // UI thread.
            if (InvokeRequired)
            {
                // Invoke is synchronous: the caller waits until the rows have been written.
                this.Invoke((MethodInvoker)delegate
                {
                    FinalizeDataTable(dataSet);
                });
                // Returning here keeps the body from running a second time on the calling thread.
                return;
            }
            
            try
            {
                // A data set of any other type throws InvalidCastException here; the catch below
                // logs it and rethrows it.
                ProfitestUniversal eigeneDaten = (ProfitestUniversal)dataSet;

                // Prüfung_Grund
                string strGrund = string.Empty;

                // Every group uses the same join: a separator is added only when text is already
                // present. With boxes 1 and 3 ticked and holding "A" and "C", the result is "A,
                // C"; with none ticked, it is an empty string. A ticked box with empty text still
                // adds its separator.
                if (checkBox_Prüfung_Grund_1.Checked)
                {
                    strGrund += strGrund.Length > 0 ? ", " : string.Empty;
                    strGrund += textBox_Prüfung_Grund_1.Text;
                }

                if (checkBox_Prüfung_Grund_2.Checked)
                {
                    strGrund += strGrund.Length > 0 ? ", " : string.Empty;
                    strGrund += textBox_Prüfung_Grund_2.Text;
                }

                if (checkBox_Prüfung_Grund_3.Checked)
                {
                    strGrund += strGrund.Length > 0 ? ", " : string.Empty;
                    strGrund += textBox_Prüfung_Grund_3.Text;
                }

                if (checkBox_Prüfung_Grund_4.Checked)
                {
                    strGrund += strGrund.Length > 0 ? ", " : string.Empty;
                    strGrund += textBox_Prüfung_Grund_4.Text;
                }

                if (checkBox_Prüfung_Grund_5.Checked)
                {
                    strGrund += strGrund.Length > 0 ? ", " : string.Empty;
                    strGrund += textBox_Prüfung_Grund_5.Text;
                }

                // Prüfung_Messgerät
                string strMessgerat = string.Empty;

                // The four instrument slots are joined the same way; slot 4 is the one
                // VerwendeteMessgeraete fills and ticks.
                if (checkBox_Prüfung_Messgerät_1.Checked)
                {
                    strMessgerat += strMessgerat.Length > 0 ? ", " : string.Empty;
                    strMessgerat += textBox_Prüfung_Messgerät_1.Text;
                }

                if (checkBox_Prüfung_Messgerät_2.Checked)
                {
                    strMessgerat += strMessgerat.Length > 0 ? ", " : string.Empty;
                    strMessgerat += textBox_Prüfung_Messgerät_2.Text;
                }

                if (checkBox_Prüfung_Messgerät_3.Checked)
                {
                    strMessgerat += strMessgerat.Length > 0 ? ", " : string.Empty;
                    strMessgerat += textBox_Prüfung_Messgerät_3.Text;
                }

                if (checkBox_Prüfung_Messgerät_4.Checked)
                {
                    strMessgerat += strMessgerat.Length > 0 ? ", " : string.Empty;
                    strMessgerat += textBox_Prüfung_Messgerät_4.Text;
                }

                // Prüfung_Durchgeführt_Nach
                string strDurchgeführt = string.Empty;

                // The six "carried out according to" slots are joined the same way.
                if (checkBox_Prüfung_Durchgeführt_Nach_1.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_1.Text;
                }

                if (checkBox_Prüfung_Durchgeführt_Nach_2.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_2.Text;
                }

                if (checkBox_Prüfung_Durchgeführt_Nach_3.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_3.Text;
                }

                if (checkBox_Prüfung_Durchgeführt_Nach_4.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_4.Text;
                }

                if (checkBox_Prüfung_Durchgeführt_Nach_5.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_5.Text;
                }

                // Slot 6 is the one DurchgefuehrtNach fills, and it is ticked only when that value
                // was not empty.
                if (checkBox_Prüfung_Durchgeführt_Nach_6.Checked)
                {
                    strDurchgeführt += strDurchgeführt.Length > 0 ? ", " : string.Empty;
                    strDurchgeführt += textBox_Prüfung_Durchgeführt_Nach_6.Text;
                }

                // With exactly one row, it is overwritten in place; with more than one row, none
                // is written, and only AcceptChanges below runs.
                if (eigeneDaten.Pruefung.Rows.Count == 1)
                {
                    // ToShortDateString drops the time and uses the current culture's short date
                    // pattern, so the stored text depends on the machine's culture.
                    eigeneDaten.Pruefung.Rows[0]["Beginn_der_Pruefung"] = dateTimePicker_Prüfung_Beginn.Value.ToShortDateString();
                    eigeneDaten.Pruefung.Rows[0]["Grund_der_Pruefung"] = strGrund;
                    eigeneDaten.Pruefung.Rows[0]["Durchgefuehrt_nach"] = strDurchgeführt;
                    eigeneDaten.Pruefung.Rows[0]["Verwendete_Messgeraete"] = strMessgerat;
                    eigeneDaten.Pruefung.Rows[0]["Ende_der_Pruefung"] = dateTimePicker_Prüfung_Ende.Value.ToShortDateString();
                }
                else if (eigeneDaten.Pruefung.Rows.Count == 0)
                {
                    // With no row yet, one is added; the argument order must match AddPruefungRow:
                    // begin, reason, carried out according to, instruments, end.
                    eigeneDaten.Pruefung.AddPruefungRow(dateTimePicker_Prüfung_Beginn.Value.ToShortDateString(), strGrund, strDurchgeführt, strMessgerat, dateTimePicker_Prüfung_Ende.Value.ToShortDateString());
                }

                // This marks every row of the whole data set as Unchanged, so code that looks for
                // Added or Modified rows afterwards finds none.
                eigeneDaten.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The exception is logged, then rethrown unchanged with its stack trace, so the
                // caller still sees the failure.
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Prüfung));
            this.groupBox_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.Panel();
            this.textBox_Prüfung_Durchgeführt_Nach_5 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Durchgeführt_Nach_4 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Durchgeführt_Nach_3 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Durchgeführt_Nach_2 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Durchgeführt_Nach_1 = new System.Windows.Forms.TextBox();
            this.checkBox_Prüfung_Durchgeführt_Nach_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Durchgeführt_Nach_2 = new System.Windows.Forms.CheckBox();
            this.textBox_Prüfung_Durchgeführt_Nach_6 = new System.Windows.Forms.TextBox();
            this.checkBox_Prüfung_Durchgeführt_Nach_3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Durchgeführt_Nach_4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Durchgeführt_Nach_5 = new System.Windows.Forms.CheckBox();
            this.label_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.Label();
            this.checkBox_Prüfung_Durchgeführt_Nach_6 = new System.Windows.Forms.CheckBox();
            this.groupBox_Prüfung_Grund = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Grund = new System.Windows.Forms.Panel();
            this.textBox_Prüfung_Grund_5 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Grund_4 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Grund_3 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Grund_2 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Grund_1 = new System.Windows.Forms.TextBox();
            this.checkBox_Prüfung_Grund_5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Grund_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Grund_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Grund_3 = new System.Windows.Forms.CheckBox();
            this.label_Prüfung_Grund = new System.Windows.Forms.Label();
            this.checkBox_Prüfung_Grund_4 = new System.Windows.Forms.CheckBox();
            this.groupBox_Prüfung_Messgeräte = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Verwendete_Messgeräte = new System.Windows.Forms.Panel();
            this.textBox_Prüfung_Messgerät_3 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Messgerät_2 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Messgerät_1 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Messgerät_4 = new System.Windows.Forms.TextBox();
            this.checkBox_Prüfung_Messgerät_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Messgerät_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Messgerät_3 = new System.Windows.Forms.CheckBox();
            this.label_Prüfung_Messgerät = new System.Windows.Forms.Label();
            this.checkBox_Prüfung_Messgerät_4 = new System.Windows.Forms.CheckBox();
            this.groupBox_Prüfung_Weitere_Daten = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Weitere_Daten = new System.Windows.Forms.Panel();
            this.dateTimePicker_Prüfung_Ende = new System.Windows.Forms.DateTimePicker();
            this.label_Prüfung_Beginn = new System.Windows.Forms.Label();
            this.dateTimePicker_Prüfung_Beginn = new System.Windows.Forms.DateTimePicker();
            this.label_Prüfung_Ende = new System.Windows.Forms.Label();
            this.groupBox_Prüfung_Durchgeführt_Nach.SuspendLayout();
            this.panel_Prüfung_Durchgeführt_Nach.SuspendLayout();
            this.groupBox_Prüfung_Grund.SuspendLayout();
            this.panel_Prüfung_Grund.SuspendLayout();
            this.groupBox_Prüfung_Messgeräte.SuspendLayout();
            this.panel_Prüfung_Verwendete_Messgeräte.SuspendLayout();
            this.groupBox_Prüfung_Weitere_Daten.SuspendLayout();
            this.panel_Prüfung_Weitere_Daten.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Prüfung_Durchgeführt_Nach
            // 
            this.groupBox_Prüfung_Durchgeführt_Nach.Controls.Add(this.panel_Prüfung_Durchgeführt_Nach);
            resources.ApplyResources(this.groupBox_Prüfung_Durchgeführt_Nach, "groupBox_Prüfung_Durchgeführt_Nach");
            this.groupBox_Prüfung_Durchgeführt_Nach.Name = "groupBox_Prüfung_Durchgeführt_Nach";
            this.groupBox_Prüfung_Durchgeführt_Nach.TabStop = false;
            // 
            // panel_Prüfung_Durchgeführt_Nach
            // 
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_5);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_4);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_3);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_2);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_1);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_1);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_2);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.textBox_Prüfung_Durchgeführt_Nach_6);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_3);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_4);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_5);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach);
            this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_6);
            resources.ApplyResources(this.panel_Prüfung_Durchgeführt_Nach, "panel_Prüfung_Durchgeführt_Nach");
            this.panel_Prüfung_Durchgeführt_Nach.Name = "panel_Prüfung_Durchgeführt_Nach";
            // 
            // textBox_Prüfung_Durchgeführt_Nach_5
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_5, "textBox_Prüfung_Durchgeführt_Nach_5");
            this.textBox_Prüfung_Durchgeführt_Nach_5.Name = "textBox_Prüfung_Durchgeführt_Nach_5";
            // 
            // textBox_Prüfung_Durchgeführt_Nach_4
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_4, "textBox_Prüfung_Durchgeführt_Nach_4");
            this.textBox_Prüfung_Durchgeführt_Nach_4.Name = "textBox_Prüfung_Durchgeführt_Nach_4";
            // 
            // textBox_Prüfung_Durchgeführt_Nach_3
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_3, "textBox_Prüfung_Durchgeführt_Nach_3");
            this.textBox_Prüfung_Durchgeführt_Nach_3.Name = "textBox_Prüfung_Durchgeführt_Nach_3";
            // 
            // textBox_Prüfung_Durchgeführt_Nach_2
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_2, "textBox_Prüfung_Durchgeführt_Nach_2");
            this.textBox_Prüfung_Durchgeführt_Nach_2.Name = "textBox_Prüfung_Durchgeführt_Nach_2";
            // 
            // textBox_Prüfung_Durchgeführt_Nach_1
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_1, "textBox_Prüfung_Durchgeführt_Nach_1");
            this.textBox_Prüfung_Durchgeführt_Nach_1.Name = "textBox_Prüfung_Durchgeführt_Nach_1";
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_1
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_1, "checkBox_Prüfung_Durchgeführt_Nach_1");
            this.checkBox_Prüfung_Durchgeführt_Nach_1.Name = "checkBox_Prüfung_Durchgeführt_Nach_1";
            this.checkBox_Prüfung_Durchgeführt_Nach_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_2
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_2, "checkBox_Prüfung_Durchgeführt_Nach_2");
            this.checkBox_Prüfung_Durchgeführt_Nach_2.Name = "checkBox_Prüfung_Durchgeführt_Nach_2";
            this.checkBox_Prüfung_Durchgeführt_Nach_2.UseVisualStyleBackColor = true;
            // 
            // textBox_Prüfung_Durchgeführt_Nach_6
            // 
            resources.ApplyResources(this.textBox_Prüfung_Durchgeführt_Nach_6, "textBox_Prüfung_Durchgeführt_Nach_6");
            this.textBox_Prüfung_Durchgeführt_Nach_6.Name = "textBox_Prüfung_Durchgeführt_Nach_6";
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_3
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_3, "checkBox_Prüfung_Durchgeführt_Nach_3");
            this.checkBox_Prüfung_Durchgeführt_Nach_3.Name = "checkBox_Prüfung_Durchgeführt_Nach_3";
            this.checkBox_Prüfung_Durchgeführt_Nach_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_4
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_4, "checkBox_Prüfung_Durchgeführt_Nach_4");
            this.checkBox_Prüfung_Durchgeführt_Nach_4.Name = "checkBox_Prüfung_Durchgeführt_Nach_4";
            this.checkBox_Prüfung_Durchgeführt_Nach_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_5
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_5, "checkBox_Prüfung_Durchgeführt_Nach_5");
            this.checkBox_Prüfung_Durchgeführt_Nach_5.Name = "checkBox_Prüfung_Durchgeführt_Nach_5";
            this.checkBox_Prüfung_Durchgeführt_Nach_5.UseVisualStyleBackColor = true;
            // 
            // label_Prüfung_Durchgeführt_Nach
            // 
            resources.ApplyResources(this.label_Prüfung_Durchgeführt_Nach, "label_Prüfung_Durchgeführt_Nach");
            this.label_Prüfung_Durchgeführt_Nach.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label_Prüfung_Durchgeführt_Nach.Name = "label_Prüfung_Durchgeführt_Nach";
            // 
            // checkBox_Prüfung_Durchgeführt_Nach_6
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Durchgeführt_Nach_6, "checkBox_Prüfung_Durchgeführt_Nach_6");
            this.checkBox_Prüfung_Durchgeführt_Nach_6.Name = "checkBox_Prüfung_Durchgeführt_Nach_6";
            this.checkBox_Prüfung_Durchgeführt_Nach_6.UseVisualStyleBackColor = true;
            // 
            // groupBox_Prüfung_Grund
            // 
            this.groupBox_Prüfung_Grund.Controls.Add(this.panel_Prüfung_Grund);
            resources.ApplyResources(this.groupBox_Prüfung_Grund, "groupBox_Prüfung_Grund");
            this.groupBox_Prüfung_Grund.Name = "groupBox_Prüfung_Grund";
            this.groupBox_Prüfung_Grund.TabStop = false;
            // 
            // panel_Prüfung_Grund
            // 
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_5);
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_4);
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_3);
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_2);
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_1);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_5);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_1);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_2);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_3);
            this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_4);
            resources.ApplyResources(this.panel_Prüfung_Grund, "panel_Prüfung_Grund");
            this.panel_Prüfung_Grund.Name = "panel_Prüfung_Grund";
            // 
            // textBox_Prüfung_Grund_5
            // 
            resources.ApplyResources(this.textBox_Prüfung_Grund_5, "textBox_Prüfung_Grund_5");
            this.textBox_Prüfung_Grund_5.Name = "textBox_Prüfung_Grund_5";
            // 
            // textBox_Prüfung_Grund_4
            // 
            resources.ApplyResources(this.textBox_Prüfung_Grund_4, "textBox_Prüfung_Grund_4");
            this.textBox_Prüfung_Grund_4.Name = "textBox_Prüfung_Grund_4";
            // 
            // textBox_Prüfung_Grund_3
            // 
            resources.ApplyResources(this.textBox_Prüfung_Grund_3, "textBox_Prüfung_Grund_3");
            this.textBox_Prüfung_Grund_3.Name = "textBox_Prüfung_Grund_3";
            // 
            // textBox_Prüfung_Grund_2
            // 
            resources.ApplyResources(this.textBox_Prüfung_Grund_2, "textBox_Prüfung_Grund_2");
            this.textBox_Prüfung_Grund_2.Name = "textBox_Prüfung_Grund_2";
            // 
            // textBox_Prüfung_Grund_1
            // 
            resources.ApplyResources(this.textBox_Prüfung_Grund_1, "textBox_Prüfung_Grund_1");
            this.textBox_Prüfung_Grund_1.Name = "textBox_Prüfung_Grund_1";
            // 
            // checkBox_Prüfung_Grund_5
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Grund_5, "checkBox_Prüfung_Grund_5");
            this.checkBox_Prüfung_Grund_5.Name = "checkBox_Prüfung_Grund_5";
            this.checkBox_Prüfung_Grund_5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Grund_1
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Grund_1, "checkBox_Prüfung_Grund_1");
            this.checkBox_Prüfung_Grund_1.Name = "checkBox_Prüfung_Grund_1";
            this.checkBox_Prüfung_Grund_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Grund_2
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Grund_2, "checkBox_Prüfung_Grund_2");
            this.checkBox_Prüfung_Grund_2.Name = "checkBox_Prüfung_Grund_2";
            this.checkBox_Prüfung_Grund_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Grund_3
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Grund_3, "checkBox_Prüfung_Grund_3");
            this.checkBox_Prüfung_Grund_3.Name = "checkBox_Prüfung_Grund_3";
            this.checkBox_Prüfung_Grund_3.UseVisualStyleBackColor = true;
            // 
            // label_Prüfung_Grund
            // 
            resources.ApplyResources(this.label_Prüfung_Grund, "label_Prüfung_Grund");
            this.label_Prüfung_Grund.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label_Prüfung_Grund.Name = "label_Prüfung_Grund";
            // 
            // checkBox_Prüfung_Grund_4
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Grund_4, "checkBox_Prüfung_Grund_4");
            this.checkBox_Prüfung_Grund_4.Name = "checkBox_Prüfung_Grund_4";
            this.checkBox_Prüfung_Grund_4.UseVisualStyleBackColor = true;
            // 
            // groupBox_Prüfung_Messgeräte
            // 
            this.groupBox_Prüfung_Messgeräte.Controls.Add(this.panel_Prüfung_Verwendete_Messgeräte);
            resources.ApplyResources(this.groupBox_Prüfung_Messgeräte, "groupBox_Prüfung_Messgeräte");
            this.groupBox_Prüfung_Messgeräte.Name = "groupBox_Prüfung_Messgeräte";
            this.groupBox_Prüfung_Messgeräte.TabStop = false;
            // 
            // panel_Prüfung_Verwendete_Messgeräte
            // 
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.textBox_Prüfung_Messgerät_3);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.textBox_Prüfung_Messgerät_2);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.textBox_Prüfung_Messgerät_1);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.textBox_Prüfung_Messgerät_4);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_1);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_2);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_3);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät);
            this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_4);
            resources.ApplyResources(this.panel_Prüfung_Verwendete_Messgeräte, "panel_Prüfung_Verwendete_Messgeräte");
            this.panel_Prüfung_Verwendete_Messgeräte.Name = "panel_Prüfung_Verwendete_Messgeräte";
            // 
            // textBox_Prüfung_Messgerät_3
            // 
            resources.ApplyResources(this.textBox_Prüfung_Messgerät_3, "textBox_Prüfung_Messgerät_3");
            this.textBox_Prüfung_Messgerät_3.Name = "textBox_Prüfung_Messgerät_3";
            // 
            // textBox_Prüfung_Messgerät_2
            // 
            resources.ApplyResources(this.textBox_Prüfung_Messgerät_2, "textBox_Prüfung_Messgerät_2");
            this.textBox_Prüfung_Messgerät_2.Name = "textBox_Prüfung_Messgerät_2";
            // 
            // textBox_Prüfung_Messgerät_1
            // 
            resources.ApplyResources(this.textBox_Prüfung_Messgerät_1, "textBox_Prüfung_Messgerät_1");
            this.textBox_Prüfung_Messgerät_1.Name = "textBox_Prüfung_Messgerät_1";
            // 
            // textBox_Prüfung_Messgerät_4
            // 
            resources.ApplyResources(this.textBox_Prüfung_Messgerät_4, "textBox_Prüfung_Messgerät_4");
            this.textBox_Prüfung_Messgerät_4.Name = "textBox_Prüfung_Messgerät_4";
            // 
            // checkBox_Prüfung_Messgerät_1
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Messgerät_1, "checkBox_Prüfung_Messgerät_1");
            this.checkBox_Prüfung_Messgerät_1.Name = "checkBox_Prüfung_Messgerät_1";
            this.checkBox_Prüfung_Messgerät_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Messgerät_2
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Messgerät_2, "checkBox_Prüfung_Messgerät_2");
            this.checkBox_Prüfung_Messgerät_2.Name = "checkBox_Prüfung_Messgerät_2";
            this.checkBox_Prüfung_Messgerät_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Prüfung_Messgerät_3
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Messgerät_3, "checkBox_Prüfung_Messgerät_3");
            this.checkBox_Prüfung_Messgerät_3.Name = "checkBox_Prüfung_Messgerät_3";
            this.checkBox_Prüfung_Messgerät_3.UseVisualStyleBackColor = true;
            // 
            // label_Prüfung_Messgerät
            // 
            resources.ApplyResources(this.label_Prüfung_Messgerät, "label_Prüfung_Messgerät");
            this.label_Prüfung_Messgerät.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label_Prüfung_Messgerät.Name = "label_Prüfung_Messgerät";
            // 
            // checkBox_Prüfung_Messgerät_4
            // 
            resources.ApplyResources(this.checkBox_Prüfung_Messgerät_4, "checkBox_Prüfung_Messgerät_4");
            this.checkBox_Prüfung_Messgerät_4.Name = "checkBox_Prüfung_Messgerät_4";
            this.checkBox_Prüfung_Messgerät_4.UseVisualStyleBackColor = true;
            // 
            // groupBox_Prüfung_Weitere_Daten
            // 
            this.groupBox_Prüfung_Weitere_Daten.Controls.Add(this.panel_Prüfung_Weitere_Daten);
            resources.ApplyResources(this.groupBox_Prüfung_Weitere_Daten, "groupBox_Prüfung_Weitere_Daten");
            this.groupBox_Prüfung_Weitere_Daten.Name = "groupBox_Prüfung_Weitere_Daten";
            this.groupBox_Prüfung_Weitere_Daten.TabStop = false;
            // 
            // panel_Prüfung_Weitere_Daten
            // 
            this.panel_Prüfung_Weitere_Daten.Controls.Add(this.dateTimePicker_Prüfung_Ende);
            this.panel_Prüfung_Weitere_Daten.Controls.Add(this.label_Prüfung_Beginn);
            this.panel_Prüfung_Weitere_Daten.Controls.Add(this.dateTimePicker_Prüfung_Beginn);
            this.panel_Prüfung_Weitere_Daten.Controls.Add(this.label_Prüfung_Ende);
            resources.ApplyResources(this.panel_Prüfung_Weitere_Daten, "panel_Prüfung_Weitere_Daten");
            this.panel_Prüfung_Weitere_Daten.Name = "panel_Prüfung_Weitere_Daten";
            // 
            // dateTimePicker_Prüfung_Ende
            // 
            resources.ApplyResources(this.dateTimePicker_Prüfung_Ende, "dateTimePicker_Prüfung_Ende");
            this.dateTimePicker_Prüfung_Ende.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Prüfung_Ende.Name = "dateTimePicker_Prüfung_Ende";
            // 
            // label_Prüfung_Beginn
            // 
            resources.ApplyResources(this.label_Prüfung_Beginn, "label_Prüfung_Beginn");
            this.label_Prüfung_Beginn.Name = "label_Prüfung_Beginn";
            // 
            // dateTimePicker_Prüfung_Beginn
            // 
            resources.ApplyResources(this.dateTimePicker_Prüfung_Beginn, "dateTimePicker_Prüfung_Beginn");
            this.dateTimePicker_Prüfung_Beginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Prüfung_Beginn.Name = "dateTimePicker_Prüfung_Beginn";
            // 
            // label_Prüfung_Ende
            // 
            resources.ApplyResources(this.label_Prüfung_Ende, "label_Prüfung_Ende");
            this.label_Prüfung_Ende.Name = "label_Prüfung_Ende";
            // 
            // UC_PA_BASE_Universal_Prüfung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBox_Prüfung_Weitere_Daten);
            this.Controls.Add(this.groupBox_Prüfung_Messgeräte);
            this.Controls.Add(this.groupBox_Prüfung_Grund);
            this.Controls.Add(this.groupBox_Prüfung_Durchgeführt_Nach);
            this.Name = "UC_PA_BASE_Universal_Prüfung";
            this.groupBox_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
            this.panel_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
            this.panel_Prüfung_Durchgeführt_Nach.PerformLayout();
            this.groupBox_Prüfung_Grund.ResumeLayout(false);
            this.panel_Prüfung_Grund.ResumeLayout(false);
            this.panel_Prüfung_Grund.PerformLayout();
            this.groupBox_Prüfung_Messgeräte.ResumeLayout(false);
            this.panel_Prüfung_Verwendete_Messgeräte.ResumeLayout(false);
            this.panel_Prüfung_Verwendete_Messgeräte.PerformLayout();
            this.groupBox_Prüfung_Weitere_Daten.ResumeLayout(false);
            this.panel_Prüfung_Weitere_Daten.ResumeLayout(false);
            this.panel_Prüfung_Weitere_Daten.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_Prüfung_Durchgeführt_Nach;
        /// <summary>
        /// Ticked by the DurchgefuehrtNach setter when its value is not empty; read by
        /// FinalizeDataTable for slot 6.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_6;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_5;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_4;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_3;
        private System.Windows.Forms.GroupBox groupBox_Prüfung_Grund;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_4;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_3;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_2;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_1;
        private System.Windows.Forms.GroupBox groupBox_Prüfung_Messgeräte;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_1;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_3;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_2;
        private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach;
        /// <summary>
        /// Receives the DurchgefuehrtNach value; its text is saved only while check box 6 is
        /// ticked.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_6;
        /// <summary>
        /// Receives the VerwendeteMessgeraete value; saved as the last entry of the instrument list
        /// while check box 4 is ticked.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Prüfung_Messgerät_4;
        private System.Windows.Forms.Label label_Prüfung_Grund;
        /// <summary>
        /// Set to ticked on every VerwendeteMessgeraete assignment.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_4;
        private System.Windows.Forms.Label label_Prüfung_Messgerät;
        private System.Windows.Forms.GroupBox groupBox_Prüfung_Weitere_Daten;
        /// <summary>
        /// Filled by EndeDerPruefung and saved as a short date string in Ende_der_Pruefung.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Prüfung_Ende;
        /// <summary>
        /// Filled by BeginnDerPruefung and saved as a short date string in Beginn_der_Pruefung.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Prüfung_Beginn;
        private System.Windows.Forms.Label label_Prüfung_Ende;
        private System.Windows.Forms.Label label_Prüfung_Beginn;
        /// <summary>
        /// Fifth and last reason box; the reason string holds at most five entries.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_5;
        private System.Windows.Forms.Panel panel_Prüfung_Durchgeführt_Nach;
        private System.Windows.Forms.Panel panel_Prüfung_Grund;
        private System.Windows.Forms.Panel panel_Prüfung_Verwendete_Messgeräte;
        private System.Windows.Forms.Panel panel_Prüfung_Weitere_Daten;
        /// <summary>
        /// Slots 1 to 5 of this group are filled only by the user; no property writes to them.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_5;
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_4;
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_3;
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_2;
        private System.Windows.Forms.TextBox textBox_Prüfung_Durchgeführt_Nach_1;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_1;
        private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_2;
        /// <summary>
        /// Instrument slots 1 to 3 are entered only by the user; no property writes to them.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Prüfung_Messgerät_3;
        private System.Windows.Forms.TextBox textBox_Prüfung_Messgerät_2;
        private System.Windows.Forms.TextBox textBox_Prüfung_Messgerät_1;
        /// <summary>
        /// Reason text boxes 1 to 5 are saved only while their matching check boxes are ticked.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Prüfung_Grund_5;
        private System.Windows.Forms.TextBox textBox_Prüfung_Grund_4;
        private System.Windows.Forms.TextBox textBox_Prüfung_Grund_3;
        private System.Windows.Forms.TextBox textBox_Prüfung_Grund_2;
        private System.Windows.Forms.TextBox textBox_Prüfung_Grund_1;

        #endregion
    }
}
