/*
 * A WinForms panel that shows and collects the test section of a report: start and end dates in
 * two date pickers, and three groups of check boxes paired with text boxes for reasons, applied
 * standards and instruments. Callers load stored values through the string properties, whose
 * setters keep the raw string and, except for GrundDerPruefung, push it into the matching
 * controls. FinalizeDataTable later reads only the controls, joins the text of each group's ticked
 * boxes with ", " and writes the result into the Pruefung table of a ProfitestUniversal data set
 * before accepting all changes. The property getters are not updated from user edits, so they keep
 * returning the last assigned strings.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using log4net;
using QuariRo;
using QuariRo.Protocol;
using QuariRo.Dataobjects.ProtocolDataSets;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Panel for the test-data section of the report. It shows the start and end dates and lists of
    /// reasons, standards and instruments, and writes them back through IFinalizeDataTable.
    /// </summary>
    public class UC_PA_BASE_Metriso2000_Universal_Prüfung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// Holds the string last assigned through BeginnDerPruefung; FinalizeDataTable takes the
        /// begin date from the picker instead.
        /// </summary>
        private string beginnDerPruefung;

        public string BeginnDerPruefung
        {
            get { return this.beginnDerPruefung; }
            set
            {
                // The raw string is kept even when it cannot be parsed, so the getter returns what
                // was set, not what the picker shows.
                this.beginnDerPruefung = value;
                try
                {
                    // The 31.12.9999 value, with or without a time part, is treated as no date and
                    // the picker shows today. Other strings are parsed with the current culture. A
                    // null value is not caught here.
                    dateTimePicker_Prüfung_Beginn.Value = (value == "31.12.9999" || value == "31.12.9999 00:00:00") ? DateTime.Now : DateTime.Parse(value);
                }
                catch (ArgumentOutOfRangeException /*ex*/)
                {
                    // Thrown when the parsed date lies outside the picker's MinDate/MaxDate range.
                    // The picker then falls back to today.
                    this.dateTimePicker_Prüfung_Beginn.Value = DateTime.Now;
                }
                catch (FormatException /*ex*/)
                {
                    // Thrown for text that is not a date in the current culture. The picker falls
                    // back to today.
                    this.dateTimePicker_Prüfung_Beginn.Value = DateTime.Now;
                }
            }
        }

        private string grundDerPruefung;

        /// <summary>
        /// Only the backing field is set; the two reason check boxes and text boxes keep their
        /// state, so FinalizeDataTable stores whatever reasons are ticked on screen regardless of
        /// this value.
        /// </summary>
        public string GrundDerPruefung
        {
            get { return this.grundDerPruefung; }
            set
            {
                this.grundDerPruefung = value;
            }
        }

        private string durchgefuehrtNach;

        public string DurchgefuehrtNach
        {
            get { return this.durchgefuehrtNach; }
            set
            { 
                this.durchgefuehrtNach = value;

                textBox_Prüfung_Durchgeführt_Nach_6.Text = value;
                // A null or empty value clears box 6 and unticks it; any other value ticks it, so
                // FinalizeDataTable appends it after the ticked boxes 1 to 5. For example, box 2
                // ticked with "X" and this set to "Y" gives "X, Y".
                checkBox_Prüfung_Durchgeführt_Nach_6.Checked = !string.IsNullOrEmpty(value);
            }
        }

        private string verwendeteMessgeraete;

        public string VerwendeteMessgeraete
        {
            get { return this.verwendeteMessgeraete; }
            set 
            { 
                this.verwendeteMessgeraete = value;
                // Unlike DurchgefuehrtNach, box 4 is ticked even for an empty or null value, so
                // with box 1 ticked as "M1" and this set to "" the stored list becomes "M1, ".
                textBox_Prüfung_Messgerät_4.Text = value;
                // Ticking box 4 makes FinalizeDataTable include the assigned instruments text in
                // the joined list.
                checkBox_Prüfung_Messgerät_4.Checked = true;
            }
        }

        private string endeDerPruefung;

        public string EndeDerPruefung
        {
            get { return this.endeDerPruefung; }
            set
            {
                // Same rules as BeginnDerPruefung: the raw string is stored and the picker falls
                // back to today.
                this.endeDerPruefung = value;
                try
                {
                    // The match is exact, so "31.12.9999 0:00:00" or "31.12.9999 00:00" goes to
                    // DateTime.Parse. Under a German culture that yields 31.12.9999, which is
                    // above the DateTimePicker's largest allowed date of 31.12.9998, so the range
                    // check throws and the first catch sets today anyway. Under a month-first
                    // culture such as en-US the parse fails with FormatException and the same
                    // fallback applies.
                    dateTimePicker_Prüfung_Ende.Value = (value == "31.12.9999" || value == "31.12.9999 00:00:00") ? DateTime.Now : DateTime.Parse(value);
                }
                catch (ArgumentOutOfRangeException /*ex*/)
                {
                    this.dateTimePicker_Prüfung_Ende.Value = DateTime.Now;
                }
                catch (FormatException /*ex*/)
                {
                    this.dateTimePicker_Prüfung_Ende.Value = DateTime.Now;
                }
            }
        }

        #region Logging
        
        /// <summary>
        /// One logger is shared by all instances; it records a debug entry on construction and the
        /// error before FinalizeDataTable rethrows.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Metriso2000_Universal_Prüfung));
        #endregion
        
        /// <summary>
        /// overload Constructor
        /// </summary>
        public UC_PA_BASE_Metriso2000_Universal_Prüfung()
        {
            log.Debug(null);
            // Must come before anything that touches the controls, since the property setters and
            // FinalizeDataTable dereference the picker and box fields it assigns.
            InitializeComponent();

            // Fills the host container.
            this.Dock = DockStyle.Fill;
        }

        private void ShowData()
        {
            log.Debug(null);
        }

        /// <summary>
        /// Writes the entered test data into the Pruefung table of the data set.
        /// </summary>
        /// <param name="dataSet"></param>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Reads control state, so it must run on the UI thread. A call from another thread is
            // marshalled with a blocking Invoke, and the return skips a second run.
            if (InvokeRequired)
            {
                // Control.Invoke waits for the UI thread, so the data set is filled when the
                // worker's call returns. An exception there is logged once inside the UI-thread
                // call and then reaches the worker through Invoke, outside this method's try
                // block.
                Invoke(new MethodInvoker(() => FinalizeDataTable(dataSet)));
                return;
            }
            // A null dataSet casts to null without error; the first access to Pruefung then throws
            // NullReferenceException, which the catch logs and rethrows.
            try
            {
                // An InvalidCastException from a different data set type is logged and rethrown by
                // the catch below.
                ProfitestUniversal modDatabase = (ProfitestUniversal)dataSet;

                //Aufbereitung Grund der Prüfung
                string pruefungGrund = string.Empty;

                if (checkBox_Prüfung_Grund_1.Checked)
                {
                    // A separator goes in only after the first ticked entry. For example, Grund 1
                    // and Grund 2 ticked with "A" and "B" give "A, B", and only Grund 2 ticked
                    // gives "B". If nothing is ticked, the result is an empty string. A ticked
                    // entry with an empty box still counts, so Grund 1 ticked and empty plus "B"
                    // gives ", B".
                    pruefungGrund += (pruefungGrund.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Grund_1.Text;
                }
                if (checkBox_Prüfung_Grund_2.Checked)
                {
                    pruefungGrund += (pruefungGrund.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Grund_2.Text;
                }

                //Aufbereitung verwendete Messgeräte
                string verwendeteMessgeraete = string.Empty;

                // Same joining rule, in box order 1 to 4.
                if (checkBox_Prüfung_Messgerät_1.Checked)
                {
                    // Each text box is read as it stands at this moment, so edits made after
                    // VerwendeteMessgeraete or DurchgefuehrtNach were assigned are what get
                    // stored.
                    verwendeteMessgeraete += (verwendeteMessgeraete.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Messgerät_1.Text;
                }
                if (checkBox_Prüfung_Messgerät_2.Checked)
                {
                    verwendeteMessgeraete += (verwendeteMessgeraete.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Messgerät_2.Text;
                }
                if (checkBox_Prüfung_Messgerät_3.Checked)
                {
                    verwendeteMessgeraete += (verwendeteMessgeraete.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Messgerät_3.Text;
                }
                if (checkBox_Prüfung_Messgerät_4.Checked)
                {
                    // Box 4 is the one VerwendeteMessgeraete fills and ticks, so an assigned
                    // instrument text, if still ticked, comes last in this list.
                    verwendeteMessgeraete += (verwendeteMessgeraete.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Messgerät_4.Text;
                }

                //Aufbereitung Durchgeführt nach
                string durchgefuehrt_nach = string.Empty;

                // Same joining rule, in box order 1 to 6.
                if (checkBox_Prüfung_Durchgeführt_Nach_1.Checked)
                {
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_1.Text;
                }
                if (checkBox_Prüfung_Durchgeführt_Nach_2.Checked)
                {
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_2.Text;
                }
                if (checkBox_Prüfung_Durchgeführt_Nach_3.Checked)
                {
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_3.Text;
                }
                if (checkBox_Prüfung_Durchgeführt_Nach_4.Checked)
                {
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_4.Text;
                }
                if (checkBox_Prüfung_Durchgeführt_Nach_5.Checked)
                {
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_5.Text;
                }
                if (checkBox_Prüfung_Durchgeführt_Nach_6.Checked)
                {
                    // Box 6 is the one DurchgefuehrtNach fills, so an assigned standard, if still
                    // ticked, comes after any standards ticked in boxes 1 to 5.
                    durchgefuehrt_nach += (durchgefuehrt_nach.Length > 0 ? ", " : string.Empty) + this.textBox_Prüfung_Durchgeführt_Nach_6.Text;
                }

                // One row is overwritten in place and an empty table gets a new row. With two or
                // more rows nothing is written, but AcceptChanges still runs.
                if (modDatabase.Pruefung.Rows.Count == 1)
                {
                    // Only the date part is stored, formatted in the current culture's short
                    // pattern. For example, 05.03.2024 14:30 becomes "05.03.2024" under a German
                    // culture.
                    modDatabase.Pruefung.Rows[0]["Beginn_der_Pruefung"] = this.dateTimePicker_Prüfung_Beginn.Value.ToShortDateString();
                    // Assigning through the column name replaces whatever the row held, so text
                    // from an earlier finalize is lost when no box in that group is ticked,
                    // leaving an empty string.
                    modDatabase.Pruefung.Rows[0]["Grund_der_Pruefung"] = pruefungGrund;
                    modDatabase.Pruefung.Rows[0]["Durchgefuehrt_nach"] = durchgefuehrt_nach;
                    modDatabase.Pruefung.Rows[0]["Verwendete_Messgeraete"] = verwendeteMessgeraete;
                    modDatabase.Pruefung.Rows[0]["Ende_der_Pruefung"] = this.dateTimePicker_Prüfung_Ende.Value.ToShortDateString();
                }
                else if (modDatabase.Pruefung.Rows.Count == 0)
                {
                    // The argument order must match the column order of the generated
                    // AddPruefungRow: begin, reason, standard, instruments, end.
                    modDatabase.Pruefung.AddPruefungRow(this.dateTimePicker_Prüfung_Beginn.Value.ToShortDateString(),
                        pruefungGrund,
                        durchgefuehrt_nach,
                        verwendeteMessgeraete,
                        this.dateTimePicker_Prüfung_Ende.Value.ToShortDateString());
                }
                // Commits the whole data set, so these rows and any other pending edits read as
                // Unchanged afterwards. Code that looks for Added or Modified rows will not see
                // them.
                modDatabase.AcceptChanges();
            }
            catch (Exception ex)
            {
                // throw; rethrows with the original stack trace kept.
                log.Error(ex);
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released. They are not touched when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls in Controls, so the group boxes,
            // panels, pickers and boxes are released there.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Metriso2000_Universal_Prüfung));
            this.groupBox_Prüfung_Weitere_Daten = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Weitere_Daten = new System.Windows.Forms.Panel();
            this.dateTimePicker_Prüfung_Ende = new System.Windows.Forms.DateTimePicker();
            this.label_Prüfung_Beginn = new System.Windows.Forms.Label();
            this.dateTimePicker_Prüfung_Beginn = new System.Windows.Forms.DateTimePicker();
            this.label_Prüfung_Ende = new System.Windows.Forms.Label();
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
            this.groupBox_Prüfung_Grund = new System.Windows.Forms.GroupBox();
            this.panel_Prüfung_Grund = new System.Windows.Forms.Panel();
            this.textBox_Prüfung_Grund_2 = new System.Windows.Forms.TextBox();
            this.textBox_Prüfung_Grund_1 = new System.Windows.Forms.TextBox();
            this.checkBox_Prüfung_Grund_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Prüfung_Grund_2 = new System.Windows.Forms.CheckBox();
            this.label_Prüfung_Grund = new System.Windows.Forms.Label();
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
            this.groupBox_Prüfung_Weitere_Daten.SuspendLayout();
            this.panel_Prüfung_Weitere_Daten.SuspendLayout();
            this.groupBox_Prüfung_Messgeräte.SuspendLayout();
            this.panel_Prüfung_Verwendete_Messgeräte.SuspendLayout();
            this.groupBox_Prüfung_Grund.SuspendLayout();
            this.panel_Prüfung_Grund.SuspendLayout();
            this.groupBox_Prüfung_Durchgeführt_Nach.SuspendLayout();
            this.panel_Prüfung_Durchgeführt_Nach.SuspendLayout();
            this.SuspendLayout();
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
            // groupBox_Prüfung_Grund
            // 
            this.groupBox_Prüfung_Grund.Controls.Add(this.panel_Prüfung_Grund);
            resources.ApplyResources(this.groupBox_Prüfung_Grund, "groupBox_Prüfung_Grund");
            this.groupBox_Prüfung_Grund.Name = "groupBox_Prüfung_Grund";
            this.groupBox_Prüfung_Grund.TabStop = false;
            // 
            // panel_Prüfung_Grund
            // 
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_2);
            this.panel_Prüfung_Grund.Controls.Add(this.textBox_Prüfung_Grund_1);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_1);
            this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_2);
            this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund);
            resources.ApplyResources(this.panel_Prüfung_Grund, "panel_Prüfung_Grund");
            this.panel_Prüfung_Grund.Name = "panel_Prüfung_Grund";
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
            // label_Prüfung_Grund
            // 
            resources.ApplyResources(this.label_Prüfung_Grund, "label_Prüfung_Grund");
            this.label_Prüfung_Grund.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label_Prüfung_Grund.Name = "label_Prüfung_Grund";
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
            // UC_PA_BASE_Metriso2000_Universal_Prüfung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBox_Prüfung_Weitere_Daten);
            this.Controls.Add(this.groupBox_Prüfung_Messgeräte);
            this.Controls.Add(this.groupBox_Prüfung_Grund);
            this.Controls.Add(this.groupBox_Prüfung_Durchgeführt_Nach);
            this.Name = "UC_PA_BASE_Metriso2000_Universal_Prüfung";
            this.groupBox_Prüfung_Weitere_Daten.ResumeLayout(false);
            this.panel_Prüfung_Weitere_Daten.ResumeLayout(false);
            this.panel_Prüfung_Weitere_Daten.PerformLayout();
            this.groupBox_Prüfung_Messgeräte.ResumeLayout(false);
            this.panel_Prüfung_Verwendete_Messgeräte.ResumeLayout(false);
            this.panel_Prüfung_Verwendete_Messgeräte.PerformLayout();
            this.groupBox_Prüfung_Grund.ResumeLayout(false);
            this.panel_Prüfung_Grund.ResumeLayout(false);
            this.panel_Prüfung_Grund.PerformLayout();
            this.groupBox_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
            this.panel_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
            this.panel_Prüfung_Durchgeführt_Nach.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion // Windows Form Designer generated code

        /// <summary>
        /// Designer fields. Each check box pairs with the text box of the same group and number,
        /// and FinalizeDataTable reads them in those pairs, so renaming or renumbering must keep
        /// each pair aligned.
        /// </summary>
        private GroupBox groupBox_Prüfung_Durchgeführt_Nach;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_6;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_5;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_4;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_3;
        private GroupBox groupBox_Prüfung_Grund;
        private CheckBox checkBox_Prüfung_Grund_2;
        private CheckBox checkBox_Prüfung_Grund_1;
        private GroupBox groupBox_Prüfung_Messgeräte;
        private CheckBox checkBox_Prüfung_Messgerät_1;
        private CheckBox checkBox_Prüfung_Messgerät_3;
        private CheckBox checkBox_Prüfung_Messgerät_2;
        private Label label_Prüfung_Durchgeführt_Nach;
        /// <summary>
        /// Box 6 of the standards group is also written by DurchgefuehrtNach.
        /// </summary>
        private TextBox textBox_Prüfung_Durchgeführt_Nach_6;
        /// <summary>
        /// Box 4 of the instruments group is also written by VerwendeteMessgeraete.
        /// </summary>
        private TextBox textBox_Prüfung_Messgerät_4;
        private Label label_Prüfung_Grund;
        private CheckBox checkBox_Prüfung_Messgerät_4;
        private Label label_Prüfung_Messgerät;
        private GroupBox groupBox_Prüfung_Weitere_Daten;
        /// <summary>
        /// The two pickers use the short date format and are the only source of the dates
        /// FinalizeDataTable stores.
        /// </summary>
        private DateTimePicker dateTimePicker_Prüfung_Ende;
        private DateTimePicker dateTimePicker_Prüfung_Beginn;
        private Label label_Prüfung_Ende;
        private Label label_Prüfung_Beginn;
        private Panel panel_Prüfung_Durchgeführt_Nach;
        private Panel panel_Prüfung_Grund;
        private Panel panel_Prüfung_Verwendete_Messgeräte;
        private Panel panel_Prüfung_Weitere_Daten;
        private TextBox textBox_Prüfung_Durchgeführt_Nach_5;
        private TextBox textBox_Prüfung_Durchgeführt_Nach_4;
        private TextBox textBox_Prüfung_Durchgeführt_Nach_3;
        private TextBox textBox_Prüfung_Durchgeführt_Nach_2;
        private TextBox textBox_Prüfung_Durchgeführt_Nach_1;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_1;
        private CheckBox checkBox_Prüfung_Durchgeführt_Nach_2;
        private TextBox textBox_Prüfung_Messgerät_3;
        private TextBox textBox_Prüfung_Messgerät_2;
        private TextBox textBox_Prüfung_Messgerät_1;
        private TextBox textBox_Prüfung_Grund_2;
        private TextBox textBox_Prüfung_Grund_1;


    }
}
