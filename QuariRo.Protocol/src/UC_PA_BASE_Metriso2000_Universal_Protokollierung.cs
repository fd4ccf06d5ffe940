/*
 * A WinForms user control that collects the follow-up part of a test report: when the next test is
 * due, an optional repair date, a remark, the place and date of signing, and a signature image.
 * The due date is either a month interval from the combo box or a date picked directly; the two
 * radio buttons choose which. The field pruefungBeendet is the shared reference date. SetData or
 * InitNaechsterPruefungstermin set it from the test's start and end, and the interval code and
 * FinalizeDataTable count months from it. The flag myUpdateDateTimePicker tells the picker's
 * change handler whether a date came from code or from the user. FinalizeDataTable writes the
 * final choices into the Protokollierung and Unterschrift tables of a ProfitestUniversal data set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dialogs;
using QuariRo.Transfer;
using QuariRo.Utilities;
using VALRABEX.OpenSaveFileDialogs;

using log4net;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Overrides SaveUC and LoadUC of UC_PA_BASE. Through IFinalizeDataTable it hands its values to
    /// a data set.
    /// </summary>
    public class UC_PA_BASE_Metriso2000_Universal_Protokollierung : UC_PA_BASE, IFinalizeDataTable
    {

#region MemberVariables

        /// <summary>
        /// Starts as the construction time and stays there until SetData or
        /// InitNaechsterPruefungstermin replace it. Every month calculation in this class is
        /// measured from this value.
        /// </summary>
        private DateTime pruefungBeendet = DateTime.Now;
        /// <summary>
        /// Receives the interval, the place, the no-date flag and the signature path as the user
        /// changes them; the handlers here only write it.
        /// </summary>
        private PASettings mySettings;
        /// <summary>
        /// May be null; each use below checks for null first, and InitNaechsterPruefungstermin then
        /// falls back to now for both dates.
        /// </summary>
        private List<ProtokollParameter> myProtokollParameterList;
        /// <summary>
        /// True only inside SetNächstenPrüfungstermin, from just before the picker value is set
        /// until the text fields are written.
        /// </summary>
        private bool myUpdateDateTimePicker;
        #region log4net log for this class

        /// <summary>
        /// Static and shared by all instances; it is obtained for the type
        /// UC_PA_BASE_Protokollierung, so entries are logged under that name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Protokollierung));

        #endregion

#endregion

#region Constructors

        /// <summary>
        /// Builds the controls, docks the control to fill its parent and starts with a one-month
        /// interval from the construction time.
        /// </summary>
        public UC_PA_BASE_Metriso2000_Universal_Protokollierung()
        {
            log.Debug(null);

            // Must run first: it creates every control used below and checks
            // radioButton_Protokollierung, so the interval mode is the starting mode.
            InitializeComponent();

            // Fill docking lets the table layout inside stretch with whatever container hosts this
            // control.
            this.Dock = DockStyle.Fill;
            mySettings = new PASettings();
            // Runs before MinDate is set to now, while pruefungBeendet is still the field
            // initialiser's time. It sets one month as the starting interval.
            SetNächstenPrüfungstermin(1);

            // MinDate is "now" at construction, so a reopened control cannot pick dates before
            // today until SetData or InitNaechsterPruefungstermin lowers it.
            dateTimePicker_Protokoll_Datum.MinDate = DateTime.Now;
            dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = DateTime.Now;
            dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = DateTime.Now;
        }

#endregion

#region methods
        /// <summary>
        /// Takes the start and end of the test from the single Pruefung row and uses them for the
        /// pickers' minimum and value and for pruefungBeendet. The report-date picker is left
        /// alone. Each cell is cast to String, so a DBNull cell throws InvalidCastException, which
        /// the matching catch turns into "now".
        /// </summary>
        internal void SetData(ProfitestUniversal pu)
        {
            // Runs only with exactly one test row. Otherwise the pickers keep the minimum of "now"
            // set by the constructor.
            if (null != pu && pu.Pruefung != null && pu.Pruefung.Rows.Count == 1)
            {
                // Only a default; every branch that reads pruef first overwrites it through
                // TryParse.
                var pruef = DateTime.Now;
                try
                {
                    // The invariant culture is tried first and the current culture second. A value
                    // readable by both is taken in invariant form, which matters for day/month
                    // ambiguity.
                    if (DateTime.TryParse((String)pu.Pruefung.Rows[0][pu.Pruefung.Beginn_der_PruefungColumn], System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out pruef))
                    {
                        // The minimum is the start of the test or now, whichever is earlier, so a
                        // report for a past test can still hold dates from that test onwards.
                        dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = pruef < DateTime.Now ? pruef : DateTime.Now;
                        dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = pruef < DateTime.Now ? pruef : DateTime.Now;
                    }
                    else if (DateTime.TryParse((String)pu.Pruefung.Rows[0][pu.Pruefung.Beginn_der_PruefungColumn], System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out pruef))
                    {
                        // Same rule as above, reached only when the text is not readable in the
                        // invariant culture.
                        dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = pruef < DateTime.Now ? pruef : DateTime.Now;
                        dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = pruef < DateTime.Now ? pruef : DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    // Any failure while reading the start resets both minimums to the current
                    // time.
                    dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = DateTime.Now;
                    dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = DateTime.Now;
                }
                try
                {
                    if (DateTime.TryParse((String)pu.Pruefung.Rows[0][pu.Pruefung.Ende_der_PruefungColumn], System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out pruef))
                    {
                        // Assigning Value fires ValueChanged, which sets the fixed date radio
                        // button, because myUpdateDateTimePicker is false here. The minimum set
                        // above does not cover the end value if the end is before the start.
                        dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruef;
                        dateTimePicker_Protokoll_Termin_Instandsetzung.Value = pruef;
                        // Set after the pickers, so the ValueChanged run triggered above still
                        // measured the months against the previous reference date.
                        pruefungBeendet = pruef;
                    }
                    else if (DateTime.TryParse((String)pu.Pruefung.Rows[0][pu.Pruefung.Ende_der_PruefungColumn], System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out pruef))
                    {
                        dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruef;
                        dateTimePicker_Protokoll_Termin_Instandsetzung.Value = pruef;
                        pruefungBeendet = pruef;
                    }
                    else
                    {
                        // Neither culture could read the end text, so the pickers and the
                        // reference date take the current time.
                        dateTimePicker_Protokoll_Nächste_Prüfung.Value = DateTime.Now;
                        dateTimePicker_Protokoll_Termin_Instandsetzung.Value = DateTime.Now;
                        pruefungBeendet = DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    // Also reached when a picker rejects a Value below its MinDate. Now is never
                    // below the minimums set above, so these assignments fit.
                    dateTimePicker_Protokoll_Nächste_Prüfung.Value = DateTime.Now;
                    dateTimePicker_Protokoll_Termin_Instandsetzung.Value = DateTime.Now;
                    pruefungBeendet = DateTime.Now;
                }
            }
        }

#region Events

        /// <summary>
        /// Keeps the repair-date picker usable only while its check box is ticked. Like the other
        /// event handlers here, an error is logged and shown in a message box, not passed on.
        /// </summary>
        private void checkBox_Protokoll_Termin_Instandsetzung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Does the same as the CheckedChanged handler; both are wired, so each toggle sets Enabled
        /// twice.
        /// </summary>
        private void checkBox_Protokoll_Termin_Instandsetzung_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Only logs. The values gathered here reach the data set through FinalizeDataTable.
        /// </summary>
        public override void SaveUC()
        {
            try
            {
                log.Debug(null);
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Brings the repair picker's Enabled state in line with the check box. The change handlers
        /// only do this when the box is toggled.
        /// </summary>
        public override void LoadUC()
        {
            try
            {
                log.Debug(null);

                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Takes the start and end of the test from the parameter list, keeps the later one as the
        /// reference date and puts the next-test picker there, with no earlier date allowed. Unlike
        /// SetNächstenPrüfungstermin, it does not raise myUpdateDateTimePicker, so a ValueChanged
        /// raised here counts as a fixed-date choice.
        /// </summary>
        public void InitNaechsterPruefungstermin()
        {
            try
            {
                log.Debug(null);

                ProtokollParameter beginPruefung = null;
                ProtokollParameter endePruefung = null;
                if (myProtokollParameterList != null)
                {
                    // List.Find returns the first match, or null when no parameter has the ID, and
                    // null leaves the default of now.
                    beginPruefung = myProtokollParameterList.Find(p => p.ID == Statics.MDParameter.P0010_Prüfung_Beginn);
                    endePruefung = myProtokollParameterList.Find(p => p.ID == Statics.MDParameter.P0011_Prüfung_Ende);
                }

                // Default for a missing parameter; an unparsable value also keeps it, because
                // FormatException is swallowed.
                DateTime pruefungBegonnen = DateTime.Now;
                if (beginPruefung != null)
                {
                    try
                    {
                        // DateTime.Parse uses the current culture here. SetData tries the
                        // invariant culture first and the current culture second.
                        pruefungBegonnen = DateTime.Parse(beginPruefung.Value);
                    }
                    catch (FormatException)
                    { }
                }
                DateTime pruefungBeenden = DateTime.Now;
                if (endePruefung != null)
                {
                    try
                    {
                        // A null Value throws ArgumentNullException instead of FormatException, so
                        // it passes the empty catch and reaches the outer handler's message box.
                        pruefungBeenden = DateTime.Parse(endePruefung.Value);
                    }
                    catch (FormatException)
                    { }
                }

                // The later of the start and the end is used as the reference date, so an end
                // recorded before the start cannot push the next test before the start. A missing
                // or unparsable value falls back to now.
                pruefungBeendet = pruefungBeenden > pruefungBegonnen ? pruefungBeenden : pruefungBegonnen;

                // MinDate is set before Value. The other order would throw when the old value is
                // below the new minimum.
                dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = pruefungBeendet;
                dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruefungBeendet;

            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Runs for every change of the next-test date, from the user or from code, and shows the
        /// distance from the end of the test in rounded months.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // A date set in code while myUpdateDateTimePicker is true must not switch the mode
                // to a fixed date; only a change by the user selects radioButton_Protokoll_Am.
                if (!myUpdateDateTimePicker)
                {
                    radioButton_Protokoll_Am.Checked = true;
                }
                // Measured from pruefungBeendet. Example: end 1 March, picked 30 May, 90 days,
                // 3.0, shown as "~3".
                TimeSpan span = dateTimePicker_Protokoll_Nächste_Prüfung.Value.Subtract(pruefungBeendet);
                // Approximates months as 30 days and drops the sign, so a date before the end of
                // the test also shows a positive count. Example: 45 days rounds 1.5 to 2
                // (Math.Round rounds half to even), 75 days gives 2.5, which rounds to 2.
                double monate = Math.Abs(span.TotalDays / 30.0);
                monate = Math.Round(monate, 0);
                // The text box and the label get the same text. The label is the one
                // FinalizeDataTable writes to the report.
                textBox_Protokoll_Zyklus.Text = "~" + monate.ToString();
                label_Protokoll_Monate.Text = "~" + monate.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Any mouse release on the picker selects the fixed-date mode, even when the date stays
        /// the same.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Setting Checked unchecks radioButton_Protokollierung in the same container,
                // whose handler then does nothing because it is no longer checked.
                radioButton_Protokoll_Am.Checked = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Moves the next-test date to pruefungBeendet plus the given months, selects the matching
        /// combo entry, shows the exact count and stores it as Zyklus. It is called by the
        /// constructor and by the combo-box path.
        /// </summary>
        private void SetNächstenPrüfungstermin(int monate)
        {
            try
            {
                log.Debug(null);

                // Raised before the picker value changes, because that assignment fires the
                // ValueChanged handler synchronously. It is cleared only after the text fields are
                // written, so the handler's "~n" text is overwritten by the exact month count.
                myUpdateDateTimePicker = true;

                // AddMonths clamps to the last day of the target month. Example: 31 January plus 1
                // month gives 28 or 29 February.
                dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruefungBeendet.AddMonths(monate);

                ComboBox.ObjectCollection comboBoxObjects = comboBox_Protokollierung_Monate.Items;
                if (comboBoxObjects != null)
                {
                    if (comboBoxObjects.Count > 0)
                    {
                        int currentPosition = -1;
                        // Linear search for the first entry whose text equals the month count; the
                        // loop stops at the first match.
                        for (int index = 0; index < comboBoxObjects.Count; index++)
                        {
                            // The cast assumes string items. The designer fills the list with
                            // strings from the resources.
                            String item = (String)comboBoxObjects[index];
                            if (item == monate.ToString())
                            {
                                currentPosition = index;
                                break;
                            }
                        }
                        // Stays -1, which clears the selection, when the month count is not among
                        // the combo box entries. The items are compared as strings, so "6" matches
                        // but " 6" does not.
                        comboBox_Protokollierung_Monate.SelectedIndex = currentPosition;
                    }
                }

                textBox_Protokoll_Zyklus.Text = monate.ToString();
                label_Protokoll_Monate.Text = monate.ToString();

                myUpdateDateTimePicker = false;

                // Stored last, so an exception in an earlier step leaves the previous Zyklus in
                // place.
                mySettings.Zyklus = monate;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrows, unlike the event handlers, so the caller decides how to report the
                // error. The constructor call has no handler of its own, so an error here stops
                // the control from being built.
                throw;
            }
        }

        /// <summary>
        /// Checks that the stored signature file exists. If it does not, it clears both the image
        /// and the stored path, then mirrors the path into the parameter entry
        /// P0069_Unterschrift_Kunde_file. A null path makes Replace throw, and that is logged and
        /// rethrown.
        /// </summary>
        private void LoadUnterschrift()
        {
            try
            {
                log.Debug(null);

                if (File.Exists(mySettings.SignaturefileKunde.Replace("file://", "")))
                {
                    pictureBox_Protokoll_Unterschrift.ImageLocation = mySettings.SignaturefileKunde;
                }
                else
                {
                    pictureBox_Protokoll_Unterschrift.ImageLocation = String.Empty;
                    mySettings.SignaturefileKunde = String.Empty;
                }
                if (myProtokollParameterList != null)
                {
                    Boolean isFound = false;

                    // Updates every parameter with this ID rather than the first one only. A new
                    // entry is added only when none exists, so repeated calls do not produce
                    // duplicates.
                    foreach (ProtokollParameter parameter in myProtokollParameterList)
                    {
                        if (parameter.ID == Statics.MDParameter.P0069_Unterschrift_Kunde_file)
                        {
                            parameter.Value = mySettings.SignaturefileKunde;
                            isFound = true;
                        }
                    }
                    if (!isFound)
                    {
                        myProtokollParameterList.Add(new ProtokollParameter(Statics.MDParameter.P0069_Unterschrift_Kunde_file, mySettings.SignaturefileKunde));
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void button_Protokoll_Durchsuchen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenSaveFileDialog sfd = new OpenSaveFileDialog_Bilder();
                log.Debug(null);

                if (sfd.OpenFileDialog())
                {
                    // Stored with the prefix. FinalizeDataTable strips it again before reading the
                    // file's bytes.
                    pictureBox_Protokoll_Unterschrift.ImageLocation = "file://" + sfd.Filename;
                    mySettings.SignaturefileKunde = "file://" + sfd.Filename;

                    if (myProtokollParameterList != null)
                    {
                        Boolean isFound = false;

                        // The same update-or-add rule as in LoadUnterschrift: all matching entries
                        // are updated, and one is added only if none exists.
                        foreach (ProtokollParameter parameter in myProtokollParameterList)
                        {
                            if (parameter.ID == Statics.MDParameter.P0069_Unterschrift_Kunde_file)
                            {
                                parameter.Value = mySettings.SignaturefileKunde;
                                isFound = true;
                            }
                        }
                        if (!isFound)
                        {
                            myProtokollParameterList.Add(new ProtokollParameter(Statics.MDParameter.P0069_Unterschrift_Kunde_file, mySettings.SignaturefileKunde));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Passes null sender and arguments; the browse handler uses neither.
        /// </summary>
        private void pictureBox_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Reuses the browse handler, so clicking the image opens the same file dialog.
                button_Protokoll_Durchsuchen_Click(null, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the settings always hold the current trimmed text.
        /// </summary>
        private void textBox_Protokoll_Ort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // The place is trimmed for the settings but written untrimmed into the signature
                // row.
                mySettings.Ort = textBox_Protokoll_Ort.Text.Trim();
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Also fires when SetNächstenPrüfungstermin sets SelectedIndex. Example: the constructor
        /// passes 1, a matching entry is selected, this handler calls SetNächstenPrüfungstermin(1)
        /// again, the index is unchanged, and the chain stops.
        /// </summary>
        private void comboBox_Protokollierung_Monate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                SetNaechstenPruefterminByMonateCombobox();
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Reads the chosen interval and applies it whatever the radio mode. If the fixed-date mode
        /// is on, the date moves but that mode stays checked, because the flag suppresses the
        /// switch.
        /// </summary>
        private void SetNaechstenPruefterminByMonateCombobox()
        {
            try
            {
                log.Debug(null);

                // SelectedItem is null when no entry is selected, for example after
                // SetNächstenPrüfungstermin sets the index to -1. The resulting exception is
                // caught and shown below.
                String selectedMonth = comboBox_Protokollierung_Monate.SelectedItem.ToString().Trim();
                int months = 0;
                // An entry that is not a whole number is ignored silently and leaves the date as
                // it was.
                if (int.TryParse(selectedMonth, out months))
                {
                    SetNächstenPrüfungstermin(months);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Creates a one-hour calendar entry for the picked next-test day through OutlookTransfer.
        /// If the connection cannot be set up, only the transfer's own error text is shown.
        /// </summary>
        private void button_Outlook_Termin_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                log.Debug(null);

                OutlookTransfer transfer = new OutlookTransfer();
                bool initializeSuccess = transfer.InitializeOutlookConnection();
                if (initializeSuccess)
                {
                    // The appointment starts at 08:00 on the picked day. The time of day held by
                    // the picker value, for example one copied from the end of the test, is
                    // dropped before the 8 hours are added.
                    DateTime begin = dateTimePicker_Protokoll_Nächste_Prüfung.Value.Date.AddHours(8);
                    // Fixed length of one hour, from 08:00 to 09:00, with an empty location and
                    // body.
                    DateTime end = begin.AddHours(1);
                    string subject = Properties.Resources.RETEST;
                    string location = string.Empty;
                    string body = string.Empty;

                    transfer.InsertTermin(subject, location, begin, end, body, true);
                }
                else
                {
                    MessageBox.Show(transfer.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Ticking the box disables the report-date picker and stores the flag. FinalizeDataTable
        /// still writes the picker's date next to this flag.
        /// </summary>
        private void checkBox_Protokoll_Kein_Datum_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (checkBox_Protokoll_Kein_Datum.Checked)
                {
                    dateTimePicker_Protokoll_Datum.Enabled = false;
                }
                else
                {
                    dateTimePicker_Protokoll_Datum.Enabled = true;
                }
                mySettings.KeinDatumImProt = checkBox_Protokoll_Kein_Datum.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so the work is limited to the
        /// moment it becomes checked. It then recomputes the date from the combo box and replaces
        /// any date picked by hand.
        /// </summary>
        private void radioButton_Protokollierung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (radioButton_Protokollierung.Checked)
                {
                    SetNaechstenPruefterminByMonateCombobox();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);

                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

#endregion

#region IFinalizeDataTable
        /// <summary>
        /// May be called from any thread. It adds one logging row with the due date, the month
        /// text, the remark, the repair choice and the repair date. When there is exactly one
        /// signature row, it also fills that row and commits the data set.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // The delegate calls this method again on the UI thread, where InvokeRequired is
            // false, so the work runs once, and only on the thread that owns the controls.
            MethodInvoker dlg = delegate { FinalizeDataTable(dataSet); };

            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the delegate, and an exception thrown
                // there reaches the caller through Invoke.
                this.Invoke(dlg);
            }
            else
            {
                try
                {
                    // A data set of another type throws InvalidCastException here, which is logged
                    // and rethrown.
                    var pu = (ProfitestUniversal)dataSet;
                    // If neither radio button is checked, the due date is the moment of
                    // finalising.
                    DateTime dueDate = DateTime.Now;
                    // Example: end of test 15 March, combo entry "12", due date 15 March of the
                    // next year, with the time of day of the end kept.
                    if (radioButton_Protokollierung.Checked)
                    {
                        // Recomputed from the combo box, not read from the picker. Convert.ToInt32
                        // on a null selection gives 0, so the due date is then the end of the
                        // test.
                        dueDate = pruefungBeendet.AddMonths(Convert.ToInt32(comboBox_Protokollierung_Monate.SelectedItem));
                    }
                    else if (radioButton_Protokoll_Am.Checked)
                    {
                        // Uses the picker's value with its time of day; only the calendar entry
                        // drops the time.
                        dueDate = dateTimePicker_Protokoll_Nächste_Prüfung.Value;
                    }
                    // The months label holds "~n" after a manual date change but a plain "n" after
                    // an interval choice. This text goes into the report unchanged. The repair
                    // date is written even when its check box is off.
                    pu.Protokollierung.AddProtokollierungRow(dueDate, label_Protokoll_Monate.Text, textBox_Protokoll_Bemerkung.Text, checkBox_Protokoll_Termin_Instandsetzung.Checked, null, null, null, null, null, dateTimePicker_Protokoll_Termin_Instandsetzung.Value.ToShortDateString());

                    // Add data to the unterschrift table
                    if (pu.Unterschrift.Rows.Count == 1)
                    {
                        // Filled only when exactly one signature row exists. With none or several,
                        // the logging row is still added but AcceptChanges is skipped.
                        pu.Unterschrift.Rows[0]["Ort_Beauftragter"] = textBox_Protokoll_Ort.Text;
                        pu.Unterschrift.Rows[0]["Datum_Wird_Nachgetragen"] = checkBox_Protokoll_Kein_Datum.Checked;
                        // Written even when the no-date box is ticked; the flag in the column
                        // above tells them apart.
                        pu.Unterschrift.Rows[0]["Datum_Beaftragter"] = dateTimePicker_Protokoll_Datum.Value.ToShortDateString();
                        string file = pictureBox_Protokoll_Unterschrift.ImageLocation;
                        if (!string.IsNullOrWhiteSpace(file))
                        {
                            // Removes the prefix that the browse handler adds, leaving a plain
                            // file system path.
                            file = file.Replace("file://", "");
                        }
                        if (!string.IsNullOrWhiteSpace(file) && File.Exists(file))
                        {
                            // The whole image file goes into the row as bytes. A read failure is
                            // rethrown by the catch below.
                            pu.Unterschrift.Rows[0]["Unterschrift_Beaftragter"] = File.ReadAllBytes(file);
                        }
                        else
                        {
                            // An empty array, rather than DBNull, marks a missing or unreadable
                            // signature path.
                            pu.Unterschrift.Rows[0]["Unterschrift_Beaftragter"] = new byte[0];
                        }

                        // Commits all pending changes of the whole data set, including the new
                        // logging row. Afterwards RowState no longer tells new rows from old ones.
                        pu.AcceptChanges();
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    // Rethrown so that the caller, or the thread that called Invoke, sees the
                    // failure.
                    throw;
                }
            }
        }
#endregion

#endregion

#region WindowsFormsDesigner
/// <summary>
/// Container for designer components. It is disposed with the control when it exists.
/// </summary>
private System.ComponentModel.IContainer components;
private System.Windows.Forms.GroupBox groupBox_Protokoll_Nächste_Prüfung;
private System.Windows.Forms.TextBox textBox_Protokoll_Ort;
private System.Windows.Forms.TextBox textBox_Protokoll_Zyklus;
private System.Windows.Forms.RadioButton radioButton_Protokoll_Am;
private System.Windows.Forms.Label label_Protokoll_Termin_Instandsetzung;
private System.Windows.Forms.CheckBox checkBox_Protokoll_Termin_Instandsetzung;
private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Termin_Instandsetzung;
private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Datum;
private System.Windows.Forms.Label label_Protokoll_Datum;
private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Nächste_Prüfung;
private System.Windows.Forms.Label label_Protokoll_Ort;
private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Protokollierung_Main;
private System.Windows.Forms.Label label_Protoll_Bemerkung;
private System.Windows.Forms.TextBox textBox_Protokoll_Bemerkung;
private System.Windows.Forms.GroupBox groupBox_Protokoll_Unterschrift;
private System.Windows.Forms.PictureBox pictureBox_Protokoll_Unterschrift;
private System.Windows.Forms.Label label_Protokoll_Unterschrift;
/// <summary>
/// Its text is what FinalizeDataTable stores as the interval: a plain count or an approximate "~n".
/// </summary>
private System.Windows.Forms.Label label_Protokoll_Monate;
private System.Windows.Forms.Label label_Protokoll_Prüfintervall;
private System.Windows.Forms.Panel panel_Protokoll_Nächste_Prüfung;
private System.Windows.Forms.Panel panel_Protokoll_Unterschrift;
private System.Windows.Forms.Label label_Protkollierung_Monate;
/// <summary>
/// A drop-down list, so only the entries loaded from the resources can be chosen. Their strings are
/// compared, parsed and converted by the interval code.
/// </summary>
private System.Windows.Forms.ComboBox comboBox_Protokollierung_Monate;
/// <summary>
/// Checked by the designer, so a new control starts in interval mode.
/// </summary>
private System.Windows.Forms.RadioButton radioButton_Protokollierung;
private System.Windows.Forms.LinkLabel button_Outlook_Termin;
private System.Windows.Forms.Label label_Protokollierung_Kein_Datum;
private System.Windows.Forms.CheckBox checkBox_Protokoll_Kein_Datum;

/// <summary>
/// Releases the designer components only on explicit disposal, then lets the base class release the
/// controls.
/// </summary>
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

/// <summary>
/// Creates and lays out the controls, takes texts, sizes and the interval entries from the
/// resources, and connects the event handlers. Layout is suspended during setup and resumed at the
/// end.
/// </summary>
private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Metriso2000_Universal_Protokollierung));
    this.label_Protoll_Bemerkung = new System.Windows.Forms.Label();
    this.textBox_Protokoll_Bemerkung = new System.Windows.Forms.TextBox();
    this.groupBox_Protokoll_Nächste_Prüfung = new System.Windows.Forms.GroupBox();
    this.panel_Protokoll_Nächste_Prüfung = new System.Windows.Forms.Panel();
    this.button_Outlook_Termin = new System.Windows.Forms.LinkLabel();
    this.label_Protkollierung_Monate = new System.Windows.Forms.Label();
    this.comboBox_Protokollierung_Monate = new System.Windows.Forms.ComboBox();
    this.radioButton_Protokollierung = new System.Windows.Forms.RadioButton();
    this.label_Protokoll_Monate = new System.Windows.Forms.Label();
    this.label_Protokoll_Prüfintervall = new System.Windows.Forms.Label();
    this.dateTimePicker_Protokoll_Nächste_Prüfung = new System.Windows.Forms.DateTimePicker();
    this.dateTimePicker_Protokoll_Termin_Instandsetzung = new System.Windows.Forms.DateTimePicker();
    this.radioButton_Protokoll_Am = new System.Windows.Forms.RadioButton();
    this.checkBox_Protokoll_Termin_Instandsetzung = new System.Windows.Forms.CheckBox();
    this.label_Protokoll_Termin_Instandsetzung = new System.Windows.Forms.Label();
    this.textBox_Protokoll_Ort = new System.Windows.Forms.TextBox();
    this.textBox_Protokoll_Zyklus = new System.Windows.Forms.TextBox();
    this.dateTimePicker_Protokoll_Datum = new System.Windows.Forms.DateTimePicker();
    this.label_Protokoll_Datum = new System.Windows.Forms.Label();
    this.label_Protokoll_Ort = new System.Windows.Forms.Label();
    this.tableLayoutPanel_Protokollierung_Main = new System.Windows.Forms.TableLayoutPanel();
    this.groupBox_Protokoll_Unterschrift = new System.Windows.Forms.GroupBox();
    this.panel_Protokoll_Unterschrift = new System.Windows.Forms.Panel();
    this.label_Protokollierung_Kein_Datum = new System.Windows.Forms.Label();
    this.checkBox_Protokoll_Kein_Datum = new System.Windows.Forms.CheckBox();
    this.pictureBox_Protokoll_Unterschrift = new System.Windows.Forms.PictureBox();
    this.label_Protokoll_Unterschrift = new System.Windows.Forms.Label();
    this.groupBox_Protokoll_Nächste_Prüfung.SuspendLayout();
    this.panel_Protokoll_Nächste_Prüfung.SuspendLayout();
    this.tableLayoutPanel_Protokollierung_Main.SuspendLayout();
    this.groupBox_Protokoll_Unterschrift.SuspendLayout();
    this.panel_Protokoll_Unterschrift.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Protokoll_Unterschrift)).BeginInit();
    this.SuspendLayout();
    // 
    // label_Protoll_Bemerkung
    // 
    resources.ApplyResources(this.label_Protoll_Bemerkung, "label_Protoll_Bemerkung");
    this.label_Protoll_Bemerkung.Name = "label_Protoll_Bemerkung";
    // 
    // textBox_Protokoll_Bemerkung
    // 
    resources.ApplyResources(this.textBox_Protokoll_Bemerkung, "textBox_Protokoll_Bemerkung");
    this.textBox_Protokoll_Bemerkung.Name = "textBox_Protokoll_Bemerkung";
    // 
    // groupBox_Protokoll_Nächste_Prüfung
    // 
    this.groupBox_Protokoll_Nächste_Prüfung.Controls.Add(this.panel_Protokoll_Nächste_Prüfung);
    resources.ApplyResources(this.groupBox_Protokoll_Nächste_Prüfung, "groupBox_Protokoll_Nächste_Prüfung");
    this.groupBox_Protokoll_Nächste_Prüfung.Name = "groupBox_Protokoll_Nächste_Prüfung";
    this.groupBox_Protokoll_Nächste_Prüfung.TabStop = false;
    // 
    // panel_Protokoll_Nächste_Prüfung
    // 
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.label_Protoll_Bemerkung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.button_Outlook_Termin);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.label_Protkollierung_Monate);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.textBox_Protokoll_Bemerkung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.comboBox_Protokollierung_Monate);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.radioButton_Protokollierung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.label_Protokoll_Monate);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.label_Protokoll_Prüfintervall);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.dateTimePicker_Protokoll_Nächste_Prüfung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.dateTimePicker_Protokoll_Termin_Instandsetzung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.radioButton_Protokoll_Am);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.checkBox_Protokoll_Termin_Instandsetzung);
    this.panel_Protokoll_Nächste_Prüfung.Controls.Add(this.label_Protokoll_Termin_Instandsetzung);
    resources.ApplyResources(this.panel_Protokoll_Nächste_Prüfung, "panel_Protokoll_Nächste_Prüfung");
    this.panel_Protokoll_Nächste_Prüfung.Name = "panel_Protokoll_Nächste_Prüfung";
    // 
    // button_Outlook_Termin
    // 
    resources.ApplyResources(this.button_Outlook_Termin, "button_Outlook_Termin");
    this.button_Outlook_Termin.Name = "button_Outlook_Termin";
    this.button_Outlook_Termin.TabStop = true;
    this.button_Outlook_Termin.VisitedLinkColor = System.Drawing.Color.Blue;
    this.button_Outlook_Termin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.button_Outlook_Termin_LinkClicked);
    // 
    // label_Protkollierung_Monate
    // 
    resources.ApplyResources(this.label_Protkollierung_Monate, "label_Protkollierung_Monate");
    this.label_Protkollierung_Monate.Name = "label_Protkollierung_Monate";
    // 
    // comboBox_Protokollierung_Monate
    // 
    this.comboBox_Protokollierung_Monate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBox_Protokollierung_Monate.FormattingEnabled = true;
    this.comboBox_Protokollierung_Monate.Items.AddRange(new object[] {
            resources.GetString("comboBox_Protokollierung_Monate.Items"),
            resources.GetString("comboBox_Protokollierung_Monate.Items1"),
            resources.GetString("comboBox_Protokollierung_Monate.Items2"),
            resources.GetString("comboBox_Protokollierung_Monate.Items3"),
            resources.GetString("comboBox_Protokollierung_Monate.Items4"),
            resources.GetString("comboBox_Protokollierung_Monate.Items5"),
            resources.GetString("comboBox_Protokollierung_Monate.Items6"),
            resources.GetString("comboBox_Protokollierung_Monate.Items7"),
            resources.GetString("comboBox_Protokollierung_Monate.Items8"),
            resources.GetString("comboBox_Protokollierung_Monate.Items9"),
            resources.GetString("comboBox_Protokollierung_Monate.Items10"),
            resources.GetString("comboBox_Protokollierung_Monate.Items11"),
            resources.GetString("comboBox_Protokollierung_Monate.Items12"),
            resources.GetString("comboBox_Protokollierung_Monate.Items13"),
            resources.GetString("comboBox_Protokollierung_Monate.Items14"),
            resources.GetString("comboBox_Protokollierung_Monate.Items15"),
            resources.GetString("comboBox_Protokollierung_Monate.Items16"),
            resources.GetString("comboBox_Protokollierung_Monate.Items17"),
            resources.GetString("comboBox_Protokollierung_Monate.Items18")});
    resources.ApplyResources(this.comboBox_Protokollierung_Monate, "comboBox_Protokollierung_Monate");
    this.comboBox_Protokollierung_Monate.Name = "comboBox_Protokollierung_Monate";
    this.comboBox_Protokollierung_Monate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Protokollierung_Monate_SelectedIndexChanged);
    // 
    // radioButton_Protokollierung
    // 
    resources.ApplyResources(this.radioButton_Protokollierung, "radioButton_Protokollierung");
    this.radioButton_Protokollierung.Checked = true;
    this.radioButton_Protokollierung.Name = "radioButton_Protokollierung";
    this.radioButton_Protokollierung.TabStop = true;
    this.radioButton_Protokollierung.UseVisualStyleBackColor = true;
    this.radioButton_Protokollierung.CheckedChanged += new System.EventHandler(this.radioButton_Protokollierung_CheckedChanged);
    // 
    // label_Protokoll_Monate
    // 
    resources.ApplyResources(this.label_Protokoll_Monate, "label_Protokoll_Monate");
    this.label_Protokoll_Monate.Name = "label_Protokoll_Monate";
    // 
    // label_Protokoll_Prüfintervall
    // 
    resources.ApplyResources(this.label_Protokoll_Prüfintervall, "label_Protokoll_Prüfintervall");
    this.label_Protokoll_Prüfintervall.Name = "label_Protokoll_Prüfintervall";
    // 
    // dateTimePicker_Protokoll_Nächste_Prüfung
    // 
    this.dateTimePicker_Protokoll_Nächste_Prüfung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
    resources.ApplyResources(this.dateTimePicker_Protokoll_Nächste_Prüfung, "dateTimePicker_Protokoll_Nächste_Prüfung");
    this.dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = new System.DateTime(2009, 8, 10, 0, 0, 0, 0);
    this.dateTimePicker_Protokoll_Nächste_Prüfung.Name = "dateTimePicker_Protokoll_Nächste_Prüfung";
    this.dateTimePicker_Protokoll_Nächste_Prüfung.ValueChanged += new System.EventHandler(this.dateTimePicker_Protokoll_Nächste_Prüfung_ValueChanged);
    this.dateTimePicker_Protokoll_Nächste_Prüfung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_Protokoll_Nächste_Prüfung_MouseUp);
    // 
    // dateTimePicker_Protokoll_Termin_Instandsetzung
    // 
    resources.ApplyResources(this.dateTimePicker_Protokoll_Termin_Instandsetzung, "dateTimePicker_Protokoll_Termin_Instandsetzung");
    this.dateTimePicker_Protokoll_Termin_Instandsetzung.Name = "dateTimePicker_Protokoll_Termin_Instandsetzung";
    // 
    // radioButton_Protokoll_Am
    // 
    resources.ApplyResources(this.radioButton_Protokoll_Am, "radioButton_Protokoll_Am");
    this.radioButton_Protokoll_Am.Name = "radioButton_Protokoll_Am";
    this.radioButton_Protokoll_Am.UseVisualStyleBackColor = true;
    // 
    // checkBox_Protokoll_Termin_Instandsetzung
    // 
    resources.ApplyResources(this.checkBox_Protokoll_Termin_Instandsetzung, "checkBox_Protokoll_Termin_Instandsetzung");
    this.checkBox_Protokoll_Termin_Instandsetzung.Name = "checkBox_Protokoll_Termin_Instandsetzung";
    this.checkBox_Protokoll_Termin_Instandsetzung.UseVisualStyleBackColor = true;
    this.checkBox_Protokoll_Termin_Instandsetzung.CheckedChanged += new System.EventHandler(this.checkBox_Protokoll_Termin_Instandsetzung_CheckedChanged);
    this.checkBox_Protokoll_Termin_Instandsetzung.CheckStateChanged += new System.EventHandler(this.checkBox_Protokoll_Termin_Instandsetzung_CheckStateChanged);
    // 
    // label_Protokoll_Termin_Instandsetzung
    // 
    resources.ApplyResources(this.label_Protokoll_Termin_Instandsetzung, "label_Protokoll_Termin_Instandsetzung");
    this.label_Protokoll_Termin_Instandsetzung.Name = "label_Protokoll_Termin_Instandsetzung";
    // 
    // textBox_Protokoll_Ort
    // 
    resources.ApplyResources(this.textBox_Protokoll_Ort, "textBox_Protokoll_Ort");
    this.textBox_Protokoll_Ort.Name = "textBox_Protokoll_Ort";
    this.textBox_Protokoll_Ort.TextChanged += new System.EventHandler(this.textBox_Protokoll_Ort_TextChanged);
    // 
    // textBox_Protokoll_Zyklus
    // 
    this.textBox_Protokoll_Zyklus.BackColor = System.Drawing.Color.Gainsboro;
    this.textBox_Protokoll_Zyklus.BorderStyle = System.Windows.Forms.BorderStyle.None;
    resources.ApplyResources(this.textBox_Protokoll_Zyklus, "textBox_Protokoll_Zyklus");
    this.textBox_Protokoll_Zyklus.Name = "textBox_Protokoll_Zyklus";
    // 
    // dateTimePicker_Protokoll_Datum
    // 
    this.dateTimePicker_Protokoll_Datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
    resources.ApplyResources(this.dateTimePicker_Protokoll_Datum, "dateTimePicker_Protokoll_Datum");
    this.dateTimePicker_Protokoll_Datum.Name = "dateTimePicker_Protokoll_Datum";
    // 
    // label_Protokoll_Datum
    // 
    resources.ApplyResources(this.label_Protokoll_Datum, "label_Protokoll_Datum");
    this.label_Protokoll_Datum.Name = "label_Protokoll_Datum";
    // 
    // label_Protokoll_Ort
    // 
    resources.ApplyResources(this.label_Protokoll_Ort, "label_Protokoll_Ort");
    this.label_Protokoll_Ort.Name = "label_Protokoll_Ort";
    // 
    // tableLayoutPanel_Protokollierung_Main
    // 
    resources.ApplyResources(this.tableLayoutPanel_Protokollierung_Main, "tableLayoutPanel_Protokollierung_Main");
    this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Nächste_Prüfung, 0, 0);
    this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Unterschrift, 0, 1);
    this.tableLayoutPanel_Protokollierung_Main.Name = "tableLayoutPanel_Protokollierung_Main";
    // 
    // groupBox_Protokoll_Unterschrift
    // 
    this.groupBox_Protokoll_Unterschrift.Controls.Add(this.panel_Protokoll_Unterschrift);
    resources.ApplyResources(this.groupBox_Protokoll_Unterschrift, "groupBox_Protokoll_Unterschrift");
    this.groupBox_Protokoll_Unterschrift.Name = "groupBox_Protokoll_Unterschrift";
    this.groupBox_Protokoll_Unterschrift.TabStop = false;
    // 
    // panel_Protokoll_Unterschrift
    // 
    this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokollierung_Kein_Datum);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.checkBox_Protokoll_Kein_Datum);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.pictureBox_Protokoll_Unterschrift);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.textBox_Protokoll_Ort);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Unterschrift);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.textBox_Protokoll_Zyklus);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Ort);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.dateTimePicker_Protokoll_Datum);
    this.panel_Protokoll_Unterschrift.Controls.Add(this.label_Protokoll_Datum);
    resources.ApplyResources(this.panel_Protokoll_Unterschrift, "panel_Protokoll_Unterschrift");
    this.panel_Protokoll_Unterschrift.Name = "panel_Protokoll_Unterschrift";
    // 
    // label_Protokollierung_Kein_Datum
    // 
    resources.ApplyResources(this.label_Protokollierung_Kein_Datum, "label_Protokollierung_Kein_Datum");
    this.label_Protokollierung_Kein_Datum.Name = "label_Protokollierung_Kein_Datum";
    // 
    // checkBox_Protokoll_Kein_Datum
    // 
    resources.ApplyResources(this.checkBox_Protokoll_Kein_Datum, "checkBox_Protokoll_Kein_Datum");
    this.checkBox_Protokoll_Kein_Datum.Name = "checkBox_Protokoll_Kein_Datum";
    this.checkBox_Protokoll_Kein_Datum.UseVisualStyleBackColor = true;
    this.checkBox_Protokoll_Kein_Datum.CheckedChanged += new System.EventHandler(this.checkBox_Protokoll_Kein_Datum_CheckedChanged);
    // 
    // pictureBox_Protokoll_Unterschrift
    // 
    this.pictureBox_Protokoll_Unterschrift.BackColor = System.Drawing.SystemColors.Window;
    resources.ApplyResources(this.pictureBox_Protokoll_Unterschrift, "pictureBox_Protokoll_Unterschrift");
    this.pictureBox_Protokoll_Unterschrift.Name = "pictureBox_Protokoll_Unterschrift";
    this.pictureBox_Protokoll_Unterschrift.TabStop = false;
    this.pictureBox_Protokoll_Unterschrift.Click += new System.EventHandler(this.pictureBox_Protokoll_Unterschrift_Click);
    // 
    // label_Protokoll_Unterschrift
    // 
    resources.ApplyResources(this.label_Protokoll_Unterschrift, "label_Protokoll_Unterschrift");
    this.label_Protokoll_Unterschrift.Name = "label_Protokoll_Unterschrift";
    // 
    // UC_PA_BASE_Metriso2000_Universal_Protokollierung
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.WhiteSmoke;
    this.Controls.Add(this.tableLayoutPanel_Protokollierung_Main);
    this.Name = "UC_PA_BASE_Metriso2000_Universal_Protokollierung";
    this.groupBox_Protokoll_Nächste_Prüfung.ResumeLayout(false);
    this.panel_Protokoll_Nächste_Prüfung.ResumeLayout(false);
    this.panel_Protokoll_Nächste_Prüfung.PerformLayout();
    this.tableLayoutPanel_Protokollierung_Main.ResumeLayout(false);
    this.groupBox_Protokoll_Unterschrift.ResumeLayout(false);
    this.panel_Protokoll_Unterschrift.ResumeLayout(false);
    this.panel_Protokoll_Unterschrift.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Protokoll_Unterschrift)).EndInit();
    this.ResumeLayout(false);

}
#endregion
    }
}
