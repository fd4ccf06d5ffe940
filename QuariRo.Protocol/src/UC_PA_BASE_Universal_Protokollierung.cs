/*
 * Provides a WinForms page for the closing part of a test protocol: an OK or not-OK choice for
 * each numbered item, the next test date, a repair date, and the signer's place, date and
 * signature image. The next test date comes either from a month count chosen in a combo box and
 * added to the time the test ended, or from a date picked directly. A shared flag tells the
 * picker's change handler whether a value change came from code or from the user.
 * InitNaechsterPruefungstermin derives that end time from begin and end parameters, and the
 * signature handlers keep a signature-file entry in the parameter list in step with the settings.
 * FinalizeDataTable, always run on the UI thread, copies the control state into the
 * Protokollierung table and the single Unterschrift row of the data set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using log4net;
using System.IO;
using QuariRo.Transfer;
using QuariRo.Utilities.Statics;
using QuariRo.Dataobjects.ProtocolDataSets;
using VALRABEX.OpenSaveFileDialogs;

namespace QuariRo.Protocol
{
    /// <summary>
    /// User control that plugs into the protocol pages through its UC_PA_BASE overrides and hands
    /// its results to a data set through IFinalizeDataTable.
    /// </summary>
    public class UC_PA_BASE_Universal_Protokollierung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// Shared logger; every method writes a debug entry on entry and an error entry before
        /// showing or rethrowing an exception.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Protokollierung));

        /// <summary>
        /// Settings object that receives the chosen cycle, the place, the no-date flag and the
        /// signature file path as the user edits them.
        /// </summary>
        private PASettings mySettings;

        /// <summary>
        /// Protocol parameters searched for test begin and end and updated with the signature file;
        /// while it is null, every lookup and update on it is skipped.
        /// </summary>
        private List<ProtokollParameter> myProtokollParameterList;

        /// <summary>
        /// Base time for the next test date: month counts are added to it, and the picker's
        /// approximate month display is measured from it. It starts as the construction time until
        /// InitNaechsterPruefungstermin replaces it.
        /// </summary>
        private DateTime pruefungBeendet = DateTime.Now;

        /// <summary>
        /// True while code itself changes the next-test picker, so its ValueChanged handler does
        /// not switch the choice to the fixed-date radio button.
        /// </summary>
        private bool myUpdateDateTimePicker;

        /// <summary>
        /// Designer container released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes default properties of the user control
        /// </summary>
        public UC_PA_BASE_Universal_Protokollierung()
        {
            log.Debug(null);

            // Controls must exist before the following steps touch the pickers and the combo box.
            InitializeComponent();

            // Fills the parent so the page takes the whole host area.
            this.Dock = DockStyle.Fill;

            // get the pa settings
            this.mySettings = new PASettings();

            // init naechsten Prüfungstermin
            this.SetNächstenPrüfungstermin(1);

            // The three pickers now refuse dates before construction time. The next-test value was
            // already set one month ahead, so it lies above the new minimum.
            this.dateTimePicker_Protokoll_Datum.MinDate = DateTime.Now;
            this.dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = DateTime.Now;
            this.dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = DateTime.Now;
        }

        /// <summary>
        /// Enables the repair-date picker only while its check box is checked; the same rule is
        /// applied on CheckStateChanged and again in LoadUC.
        /// </summary>
        private void checkBox_Protokoll_Termin_Instandsetzung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Only the enabled state changes; the picker value stays, and FinalizeDataTable
                // writes it whatever the box state.
                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = this.checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Protokoll_Termin_Instandsetzung_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = this.checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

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

        public override void LoadUC()
        {
            try
            {
                log.Debug(null);
                // Reapplies the check box rule when the page loads, so the picker state matches a
                // box state set while no event fired.
                dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = this.checkBox_Protokoll_Termin_Instandsetzung.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Sets the base time to the later of the parsed test begin and end values, moves the
        /// next-test picker to it, and, in month mode, adds the selected month count again.
        /// </summary>
        public void InitNaechsterPruefungstermin()
        {
            try
            {
                log.Debug(null);

                ProtokollParameter myP0010_Prüfung_Beginn = null;
                ProtokollParameter myP0011_Prüfung_Ende = null;

                if (this.myProtokollParameterList != null)
                {
                    myP0010_Prüfung_Beginn = this.myProtokollParameterList.Find(p => p.ID == MDParameter.P0010_Prüfung_Beginn);
                    myP0011_Prüfung_Ende = this.myProtokollParameterList.Find(p => p.ID == MDParameter.P0011_Prüfung_Ende);
                }

                DateTime start = DateTime.Now;
                if (myP0010_Prüfung_Beginn != null)
                {
                    try
                    {
                        // An unparsable value leaves start at the current time instead of failing
                        // the whole method.
                        start = DateTime.Parse(myP0010_Prüfung_Beginn.Value);
                    }
                    catch (FormatException)
                    { }
                }

                DateTime endTime = DateTime.Now;
                if (myP0011_Prüfung_Ende != null)
                {
                    try
                    {
                        endTime = DateTime.Parse(myP0011_Prüfung_Ende.Value);
                    }
                    catch (FormatException)
                    { }
                }

                // Picks the later moment, so a missing or unreadable end still gives a base no
                // earlier than the begin. Example: begin parses to a future time and end fails,
                // leaving Now; the begin time is used.
                this.pruefungBeendet = (endTime > start ? endTime : start);

                // Raising the flag around both assignments keeps the programmatic change from
                // selecting the fixed-date radio button; the finally block lowers it even if an
                // assignment throws.
                myUpdateDateTimePicker = true;
                try
                {
                    // MinDate is raised before Value is set, so the picker cannot go below the new
                    // base time.
                    this.dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = this.pruefungBeendet;
                    this.dateTimePicker_Protokoll_Nächste_Prüfung.Value = this.pruefungBeendet;
                }
                finally
                {
                    myUpdateDateTimePicker = false;
                }
                // In month mode the picker now holds the base time itself, so the combo selection
                // is applied again to move it forward.
                if (this.radioButton_Protokollierung.Checked)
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

        /// <summary>
        /// Shows how many months the picked date lies from the base time. A user change also
        /// selects the fixed-date radio button.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (!myUpdateDateTimePicker)
                {
                    this.radioButton_Protokoll_Am.Checked = true;
                }

                TimeSpan span = dateTimePicker_Protokoll_Nächste_Prüfung.Value.Subtract(this.pruefungBeendet);

                // Months are days divided by 30, taken as absolute and rounded. Example: 91 days
                // gives 3.03, shown as "~3". Math.Round rounds halves to even, so 45 days (1.5)
                // gives 2 and 75 days (2.5) also gives 2.
                double anzahlMonate = Math.Abs(span.TotalDays / (30));
                anzahlMonate = Math.Round(anzahlMonate, 0);

                // The tilde marks the value as approximate. SetNächstenPrüfungstermin overwrites
                // both texts with the exact count after setting the picker.
                this.textBox_Protokoll_Zyklus.Text = "~" + anzahlMonate.ToString();
                this.label_Protokoll_Monate.Text = "~" + anzahlMonate.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// A mouse click on the picker selects the fixed-date mode even when the value does not
        /// change, since ValueChanged would not fire then.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);

                this.radioButton_Protokoll_Am.Checked = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Moves the next-test picker to the base time plus the given months, selects the matching
        /// combo entry, shows the exact count and stores it as the cycle. Unlike the event
        /// handlers, it logs and rethrows errors to its caller.
        /// </summary>
        private void SetNächstenPrüfungstermin(int monate)
        {
            try
            {
                log.Debug(null);

                myUpdateDateTimePicker = true;
                // Set while the flag is up, so the ValueChanged handler only writes its "~N" texts
                // and leaves the radio buttons alone.
                this.dateTimePicker_Protokoll_Nächste_Prüfung.Value = this.pruefungBeendet.AddMonths(monate);

                var itemCol = this.comboBox_Protokollierung_Monate.Items;
                if(itemCol != null && itemCol.Count > 0)
                {
                    // Combo entries are compared as text to the month count. With no match the
                    // index stays -1 and the selection is cleared.
                    int index = -1;
                    for (int i = 0; i < itemCol.Count; i++)
                    {
                        string text = (string)itemCol[i];
                        if (text == monate.ToString())
                        {
                            index = i;
                            break;
                        }
                    } 
                    // Changing the index raises SelectedIndexChanged, which calls back into this
                    // method with the same count. The nested call finds the index already set, so
                    // no further event follows.
                    this.comboBox_Protokollierung_Monate.SelectedIndex = index;
                }
                // Written after the picker change, so these exact values replace the "~N" texts
                // the ValueChanged handler wrote.
                this.textBox_Protokoll_Zyklus.Text = monate.ToString();
                this.label_Protokoll_Monate.Text = monate.ToString();

                myUpdateDateTimePicker = false;

                this.mySettings.Zyklus = monate;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Load Unterschrift
        /// </summary>
        private void LoadUnterschrift()
        {
            try
            {
                log.Debug(null);

                if (File.Exists(this.mySettings.SignaturefileKunde.Replace("file://", "")))
                {
                    this.pictureBox_Protokoll_Unterschrift.ImageLocation = this.mySettings.SignaturefileKunde;
                }
                else
                {
                    this.pictureBox_Protokoll_Unterschrift.ImageLocation = String.Empty;
                    // A missing file clears both the picture and the stored path, so neither
                    // points at a file that is gone.
                    this.mySettings.SignaturefileKunde = String.Empty;
                }

                // Set Parameter
                if (this.myProtokollParameterList != null)
                {
                    bool found = false;
                    // Every parameter with the signature ID is updated; the loop does not stop at
                    // the first match.
                    foreach (ProtokollParameter para in this.myProtokollParameterList)
                    {
                        if (para.ID == MDParameter.P0069_Unterschrift_Kunde_file)
                        {
                            para.Value = this.mySettings.SignaturefileKunde;
                            found = true;
                        }
                    }
                    // anderenfalls Parameter hinzufügen
                    if (found == false)
                    {
                        this.myProtokollParameterList.Add(new ProtokollParameter(MDParameter.P0069_Unterschrift_Kunde_file, this.mySettings.SignaturefileKunde));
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
                // The dialog is created before the log entry; an error while creating it still
                // ends in the catch below.
                OpenSaveFileDialog dlg = new OpenSaveFileDialog_Bilder();

                log.Debug(null);

                if (dlg.OpenFileDialog())
                {
                    this.pictureBox_Protokoll_Unterschrift.ImageLocation = "file://" + dlg.Filename;
                    this.mySettings.SignaturefileKunde = "file://" + dlg.Filename;
                    
                    // Set Parameter
                    if (this.myProtokollParameterList != null)
                    {
                        bool found = false;
                        foreach (ProtokollParameter para in this.myProtokollParameterList)
                        {
                            if (para.ID == MDParameter.P0069_Unterschrift_Kunde_file)
                            {
                                para.Value = this.mySettings.SignaturefileKunde;
                                found = true;
                            }
                        }
                        // anderenfalls Parameter hinzufügen
                        if (found == false)
                        {
                            this.myProtokollParameterList.Add(new ProtokollParameter(MDParameter.P0069_Unterschrift_Kunde_file, this.mySettings.SignaturefileKunde));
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

        private void pictureBox_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Clicking the picture opens the same file dialog; the null arguments are never
                // read by that handler.
                this.button_Protokoll_Durchsuchen_Click(null, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Protokoll_Ort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // The settings get a trimmed copy, while FinalizeDataTable writes the untrimmed
                // text box content.
                this.mySettings.Ort = this.textBox_Protokoll_Ort.Text.Trim();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Protokollierung_Monate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetNaechstenPruefterminByMonateCombobox();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Reads the selected combo text and, when it parses as a whole number, applies it as the
        /// month count. Non-numeric entries change nothing.
        /// </summary>
        private void SetNaechstenPruefterminByMonateCombobox()
        {
            try
            {
                log.Debug(null);
                // The entry is trimmed, so padding spaces in the combo text do not stop TryParse.
                string monat = this.comboBox_Protokollierung_Monate.SelectedItem.ToString().Trim();
                int im = 0;
                if (int.TryParse(monat, out im))
                {
                    this.SetNächstenPrüfungstermin(im);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// set proposed termin in outlook
        /// </summary>
        private void button_Outlook_Termin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                log.Debug(null);

                // When the connection cannot be set up, nothing is inserted and the transfer
                // object's own error text is shown.
                OutlookTransfer outlookTransfer = new OutlookTransfer();

                bool setTermin = outlookTransfer.InitializeOutlookConnection();

                if (setTermin)
                {
                    // The appointment starts at 08:00 on the picked day. It lasts one
                    // hour.
                    DateTime terminstart = this.dateTimePicker_Protokoll_Nächste_Prüfung.Value.Date.AddHours(8);
                    DateTime terminstop = terminstart.AddHours(1);

                    // The subject comes from a resource; place and body stay empty.
                    string TerminAufgabe = Properties.Resources.RETEST;
                    string TerminOrt = String.Empty;
                    string TerminText = String.Empty;

                    outlookTransfer.InsertTermin(TerminAufgabe, TerminOrt, terminstart, terminstop, TerminText, true);
                }
                else
                {
                    MessageBox.Show(outlookTransfer.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Disables the signing-date picker while the no-date box is checked and records the choice
        /// in the settings.
        /// </summary>
        private void checkBox_Protokoll_Kein_Datum_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (this.checkBox_Protokoll_Kein_Datum.Checked == true)
                {
                    this.dateTimePicker_Protokoll_Datum.Enabled = false;
                }
                else
                {
                    this.dateTimePicker_Protokoll_Datum.Enabled = true;
                }

                // FinalizeDataTable still writes the picker date and adds this flag, so the date
                // is kept in the data even when the box is checked.
                this.mySettings.KeinDatumImProt = this.checkBox_Protokoll_Kein_Datum.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// CheckedChanged also fires when the button is cleared, so the month count is applied only
        /// when month mode becomes active.
        /// </summary>
        private void radioButton_Protokollierung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (this.radioButton_Protokollierung.Checked)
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

        /// <summary>
        /// Adds one Protokollierung row and fills the Unterschrift row from the controls, then
        /// accepts all changes in the data set. Errors are logged and rethrown to the caller rather
        /// than shown here.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // im UI-Thread aufrufen
            if (InvokeRequired)
            {
                // Control state may only be read on the UI thread. Invoke runs this method again
                // there and waits for it, and the return stops the first call from running the
                // body a second time.
                MethodInvoker method = delegate
                {
                    FinalizeDataTable(dataSet);
                };
                Invoke(method);
                return;
            }

            try
            {
                // A data set of any other type throws InvalidCastException here, which the catch
                // logs and rethrows.
                ProfitestUniversal universalDataset = (ProfitestUniversal)dataSet;

                // Nächster Termin
                DateTime naechsterPruefTermin = DateTime.Now;
                if (this.radioButton_Protokollierung.Checked)
                {
                    // The months are added to the current time, not to the base time.
                    // Convert.ToInt32 of a null selection gives 0, so the date is then now; a
                    // non-numeric entry throws a FormatException.
                    naechsterPruefTermin = DateTime.Now.AddMonths(Convert.ToInt32(this.comboBox_Protokollierung_Monate.SelectedItem));
                }
                else if (this.radioButton_Protokoll_Am.Checked)
                {
                    // With neither radio button checked, the current time defined above is used.
                    naechsterPruefTermin = dateTimePicker_Protokoll_Nächste_Prüfung.Value;
                }
                // Each item becomes "True" for OK, "False" for not OK, or null when neither is
                // checked. The designer checks every not-OK button, so untouched items give
                // "False".
                universalDataset.Protokollierung.AddProtokollierungRow(naechsterPruefTermin,
                        this.label_Protokoll_Monate.Text,
                        this.textBox_Protokoll_Bemerkung.Text,
                        this.checkBox_Protokoll_Termin_Instandsetzung.Checked,
                        this.radioButton_Protokoll_OK_1.Checked ? "True" : this.radioButton_Protokoll_nOK_1.Checked ? "False" : null,
                        this.radioButton_Protokoll_OK_2.Checked ? "True" : this.radioButton_Protokoll_nOK_2.Checked ? "False" : null,
                        this.radioButton_Protokoll_OK_3.Checked ? "True" : this.radioButton_Protokoll_nOK_3.Checked ? "False" : null,
                        this.radioButton_Protokoll_OK_4.Checked ? "True" : this.radioButton_Protokoll_nOK_4.Checked ? "False" : null,
                        this.radioButton_Protokoll_OK_5.Checked ? "True" : this.radioButton_Protokoll_nOK_5.Checked ? "False" : null,
                        this.dateTimePicker_Protokoll_Termin_Instandsetzung.Value.ToShortDateString());

                // Unterschrifts Daten
                if (universalDataset.Unterschrift.Rows.Count == 1)
                {
                    // Only a data set with exactly one Unterschrift row is filled; with none or
                    // several, this block is skipped and no changes are accepted.
                    universalDataset.Unterschrift.Rows[0]["Ort_Beauftragter"] = this.textBox_Protokoll_Ort.Text;
                    universalDataset.Unterschrift.Rows[0]["Datum_Wird_Nachgetragen"] = this.checkBox_Protokoll_Kein_Datum.Checked;
                    universalDataset.Unterschrift.Rows[0]["Datum_Beaftragter"] = this.dateTimePicker_Protokoll_Datum.Value.ToShortDateString();

                    // Unterschrift laden
                    string unterschriftPfad = this.pictureBox_Protokoll_Unterschrift.ImageLocation;
                    if (!String.IsNullOrWhiteSpace(unterschriftPfad))
                    {
                        unterschriftPfad = unterschriftPfad.Replace("file://", "");
                    }

                    if (!String.IsNullOrWhiteSpace(unterschriftPfad) && File.Exists(unterschriftPfad))
                    {
                        universalDataset.Unterschrift.Rows[0]["Unterschrift_Beaftragter"] = File.ReadAllBytes(unterschriftPfad);
                    }
                    else
                    {
                        // A missing file or empty location stores an empty byte array, so the
                        // column never keeps an earlier image.
                        universalDataset.Unterschrift.Rows[0]["Unterschrift_Beaftragter"] = new byte[0];
                    }

                    // mark as unchanged
                    universalDataset.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true and the container
            // exists; the base class then releases the control itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Protokollierung));
            this.groupBox_Protokoll_Ergebnis = new System.Windows.Forms.GroupBox();
            this.panel_Protokoll_Ergebnis = new System.Windows.Forms.Panel();
            this.panel_Protokoll_2 = new System.Windows.Forms.Panel();
            this.label_Protokoll_2 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_2 = new System.Windows.Forms.RadioButton();
            this.panel_Protokoll_3 = new System.Windows.Forms.Panel();
            this.label_Protokoll_3 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_3 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_3 = new System.Windows.Forms.RadioButton();
            this.panel_Protokoll_4 = new System.Windows.Forms.Panel();
            this.panel_Protokoll_6 = new System.Windows.Forms.Panel();
            this.label_Protokoll_6 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_6 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_6 = new System.Windows.Forms.RadioButton();
            this.label_Protokoll_4 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_4 = new System.Windows.Forms.RadioButton();
            this.label_Protokoll_Ja_Nein = new System.Windows.Forms.Label();
            this.panel_Protokoll_5 = new System.Windows.Forms.Panel();
            this.label_Protokoll_5 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_5 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_5 = new System.Windows.Forms.RadioButton();
            this.panel_Protokoll_1 = new System.Windows.Forms.Panel();
            this.label_Protokoll_1 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_1 = new System.Windows.Forms.RadioButton();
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
            this.groupBox_Protokoll_Ergebnis.SuspendLayout();
            this.panel_Protokoll_Ergebnis.SuspendLayout();
            this.panel_Protokoll_2.SuspendLayout();
            this.panel_Protokoll_3.SuspendLayout();
            this.panel_Protokoll_4.SuspendLayout();
            this.panel_Protokoll_6.SuspendLayout();
            this.panel_Protokoll_5.SuspendLayout();
            this.panel_Protokoll_1.SuspendLayout();
            this.groupBox_Protokoll_Nächste_Prüfung.SuspendLayout();
            this.panel_Protokoll_Nächste_Prüfung.SuspendLayout();
            this.tableLayoutPanel_Protokollierung_Main.SuspendLayout();
            this.groupBox_Protokoll_Unterschrift.SuspendLayout();
            this.panel_Protokoll_Unterschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Protokoll_Unterschrift)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Protokoll_Ergebnis
            // 
            resources.ApplyResources(this.groupBox_Protokoll_Ergebnis, "groupBox_Protokoll_Ergebnis");
            this.groupBox_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_Ergebnis);
            this.groupBox_Protokoll_Ergebnis.Name = "groupBox_Protokoll_Ergebnis";
            this.groupBox_Protokoll_Ergebnis.TabStop = false;
            // 
            // panel_Protokoll_Ergebnis
            // 
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_2);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_3);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_4);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.label_Protokoll_Ja_Nein);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_5);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_1);
            resources.ApplyResources(this.panel_Protokoll_Ergebnis, "panel_Protokoll_Ergebnis");
            this.panel_Protokoll_Ergebnis.Name = "panel_Protokoll_Ergebnis";
            // 
            // panel_Protokoll_2
            // 
            this.panel_Protokoll_2.Controls.Add(this.label_Protokoll_2);
            this.panel_Protokoll_2.Controls.Add(this.radioButton_Protokoll_nOK_2);
            this.panel_Protokoll_2.Controls.Add(this.radioButton_Protokoll_OK_2);
            resources.ApplyResources(this.panel_Protokoll_2, "panel_Protokoll_2");
            this.panel_Protokoll_2.Name = "panel_Protokoll_2";
            // 
            // label_Protokoll_2
            // 
            resources.ApplyResources(this.label_Protokoll_2, "label_Protokoll_2");
            this.label_Protokoll_2.Name = "label_Protokoll_2";
            // 
            // radioButton_Protokoll_nOK_2
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_2, "radioButton_Protokoll_nOK_2");
            this.radioButton_Protokoll_nOK_2.Checked = true;
            this.radioButton_Protokoll_nOK_2.Name = "radioButton_Protokoll_nOK_2";
            this.radioButton_Protokoll_nOK_2.TabStop = true;
            this.radioButton_Protokoll_nOK_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_2
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_2, "radioButton_Protokoll_OK_2");
            this.radioButton_Protokoll_OK_2.Name = "radioButton_Protokoll_OK_2";
            this.radioButton_Protokoll_OK_2.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_3
            // 
            this.panel_Protokoll_3.Controls.Add(this.label_Protokoll_3);
            this.panel_Protokoll_3.Controls.Add(this.radioButton_Protokoll_nOK_3);
            this.panel_Protokoll_3.Controls.Add(this.radioButton_Protokoll_OK_3);
            resources.ApplyResources(this.panel_Protokoll_3, "panel_Protokoll_3");
            this.panel_Protokoll_3.Name = "panel_Protokoll_3";
            // 
            // label_Protokoll_3
            // 
            resources.ApplyResources(this.label_Protokoll_3, "label_Protokoll_3");
            this.label_Protokoll_3.Name = "label_Protokoll_3";
            // 
            // radioButton_Protokoll_nOK_3
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_3, "radioButton_Protokoll_nOK_3");
            this.radioButton_Protokoll_nOK_3.Checked = true;
            this.radioButton_Protokoll_nOK_3.Name = "radioButton_Protokoll_nOK_3";
            this.radioButton_Protokoll_nOK_3.TabStop = true;
            this.radioButton_Protokoll_nOK_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_3
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_3, "radioButton_Protokoll_OK_3");
            this.radioButton_Protokoll_OK_3.Name = "radioButton_Protokoll_OK_3";
            this.radioButton_Protokoll_OK_3.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_4
            // 
            this.panel_Protokoll_4.Controls.Add(this.label_Protokoll_4);
            this.panel_Protokoll_4.Controls.Add(this.radioButton_Protokoll_nOK_4);
            this.panel_Protokoll_4.Controls.Add(this.radioButton_Protokoll_OK_4);
            this.panel_Protokoll_4.Controls.Add(this.panel_Protokoll_6);
            resources.ApplyResources(this.panel_Protokoll_4, "panel_Protokoll_4");
            this.panel_Protokoll_4.Name = "panel_Protokoll_4";
            // 
            // panel_Protokoll_6
            // 
            this.panel_Protokoll_6.Controls.Add(this.label_Protokoll_6);
            this.panel_Protokoll_6.Controls.Add(this.radioButton_Protokoll_nOK_6);
            this.panel_Protokoll_6.Controls.Add(this.radioButton_Protokoll_OK_6);
            resources.ApplyResources(this.panel_Protokoll_6, "panel_Protokoll_6");
            this.panel_Protokoll_6.Name = "panel_Protokoll_6";
            // 
            // label_Protokoll_6
            // 
            resources.ApplyResources(this.label_Protokoll_6, "label_Protokoll_6");
            this.label_Protokoll_6.Name = "label_Protokoll_6";
            // 
            // radioButton_Protokoll_nOK_6
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_6, "radioButton_Protokoll_nOK_6");
            this.radioButton_Protokoll_nOK_6.Checked = true;
            this.radioButton_Protokoll_nOK_6.Name = "radioButton_Protokoll_nOK_6";
            this.radioButton_Protokoll_nOK_6.TabStop = true;
            this.radioButton_Protokoll_nOK_6.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_6
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_6, "radioButton_Protokoll_OK_6");
            this.radioButton_Protokoll_OK_6.Name = "radioButton_Protokoll_OK_6";
            this.radioButton_Protokoll_OK_6.UseVisualStyleBackColor = true;
            // 
            // label_Protokoll_4
            // 
            resources.ApplyResources(this.label_Protokoll_4, "label_Protokoll_4");
            this.label_Protokoll_4.Name = "label_Protokoll_4";
            // 
            // radioButton_Protokoll_nOK_4
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_4, "radioButton_Protokoll_nOK_4");
            this.radioButton_Protokoll_nOK_4.Checked = true;
            this.radioButton_Protokoll_nOK_4.Name = "radioButton_Protokoll_nOK_4";
            this.radioButton_Protokoll_nOK_4.TabStop = true;
            this.radioButton_Protokoll_nOK_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_4
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_4, "radioButton_Protokoll_OK_4");
            this.radioButton_Protokoll_OK_4.Name = "radioButton_Protokoll_OK_4";
            this.radioButton_Protokoll_OK_4.UseVisualStyleBackColor = true;
            // 
            // label_Protokoll_Ja_Nein
            // 
            resources.ApplyResources(this.label_Protokoll_Ja_Nein, "label_Protokoll_Ja_Nein");
            this.label_Protokoll_Ja_Nein.Name = "label_Protokoll_Ja_Nein";
            // 
            // panel_Protokoll_5
            // 
            this.panel_Protokoll_5.Controls.Add(this.label_Protokoll_5);
            this.panel_Protokoll_5.Controls.Add(this.radioButton_Protokoll_nOK_5);
            this.panel_Protokoll_5.Controls.Add(this.radioButton_Protokoll_OK_5);
            resources.ApplyResources(this.panel_Protokoll_5, "panel_Protokoll_5");
            this.panel_Protokoll_5.Name = "panel_Protokoll_5";
            // 
            // label_Protokoll_5
            // 
            resources.ApplyResources(this.label_Protokoll_5, "label_Protokoll_5");
            this.label_Protokoll_5.Name = "label_Protokoll_5";
            // 
            // radioButton_Protokoll_nOK_5
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_5, "radioButton_Protokoll_nOK_5");
            this.radioButton_Protokoll_nOK_5.Checked = true;
            this.radioButton_Protokoll_nOK_5.Name = "radioButton_Protokoll_nOK_5";
            this.radioButton_Protokoll_nOK_5.TabStop = true;
            this.radioButton_Protokoll_nOK_5.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_5
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_5, "radioButton_Protokoll_OK_5");
            this.radioButton_Protokoll_OK_5.Name = "radioButton_Protokoll_OK_5";
            this.radioButton_Protokoll_OK_5.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_1
            // 
            this.panel_Protokoll_1.Controls.Add(this.label_Protokoll_1);
            this.panel_Protokoll_1.Controls.Add(this.radioButton_Protokoll_nOK_1);
            this.panel_Protokoll_1.Controls.Add(this.radioButton_Protokoll_OK_1);
            resources.ApplyResources(this.panel_Protokoll_1, "panel_Protokoll_1");
            this.panel_Protokoll_1.Name = "panel_Protokoll_1";
            // 
            // label_Protokoll_1
            // 
            resources.ApplyResources(this.label_Protokoll_1, "label_Protokoll_1");
            this.label_Protokoll_1.Name = "label_Protokoll_1";
            // 
            // radioButton_Protokoll_nOK_1
            // 
            resources.ApplyResources(this.radioButton_Protokoll_nOK_1, "radioButton_Protokoll_nOK_1");
            this.radioButton_Protokoll_nOK_1.Checked = true;
            this.radioButton_Protokoll_nOK_1.Name = "radioButton_Protokoll_nOK_1";
            this.radioButton_Protokoll_nOK_1.TabStop = true;
            this.radioButton_Protokoll_nOK_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_1
            // 
            resources.ApplyResources(this.radioButton_Protokoll_OK_1, "radioButton_Protokoll_OK_1");
            this.radioButton_Protokoll_OK_1.Name = "radioButton_Protokoll_OK_1";
            this.radioButton_Protokoll_OK_1.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.groupBox_Protokoll_Nächste_Prüfung, "groupBox_Protokoll_Nächste_Prüfung");
            this.groupBox_Protokoll_Nächste_Prüfung.Controls.Add(this.panel_Protokoll_Nächste_Prüfung);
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
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Ergebnis, 0, 0);
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Nächste_Prüfung, 0, 1);
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Unterschrift, 0, 2);
            this.tableLayoutPanel_Protokollierung_Main.Name = "tableLayoutPanel_Protokollierung_Main";
            // 
            // groupBox_Protokoll_Unterschrift
            // 
            resources.ApplyResources(this.groupBox_Protokoll_Unterschrift, "groupBox_Protokoll_Unterschrift");
            this.groupBox_Protokoll_Unterschrift.Controls.Add(this.panel_Protokoll_Unterschrift);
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
            // UC_PA_BASE_Universal_Protokollierung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Protokollierung_Main);
            this.Name = "UC_PA_BASE_Universal_Protokollierung";
            this.groupBox_Protokoll_Ergebnis.ResumeLayout(false);
            this.panel_Protokoll_Ergebnis.ResumeLayout(false);
            this.panel_Protokoll_Ergebnis.PerformLayout();
            this.panel_Protokoll_2.ResumeLayout(false);
            this.panel_Protokoll_2.PerformLayout();
            this.panel_Protokoll_3.ResumeLayout(false);
            this.panel_Protokoll_3.PerformLayout();
            this.panel_Protokoll_4.ResumeLayout(false);
            this.panel_Protokoll_4.PerformLayout();
            this.panel_Protokoll_6.ResumeLayout(false);
            this.panel_Protokoll_6.PerformLayout();
            this.panel_Protokoll_5.ResumeLayout(false);
            this.panel_Protokoll_5.PerformLayout();
            this.panel_Protokoll_1.ResumeLayout(false);
            this.panel_Protokoll_1.PerformLayout();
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

        private GroupBox groupBox_Protokoll_Ergebnis;
        private GroupBox groupBox_Protokoll_Nächste_Prüfung;

        private TextBox textBox_Protokoll_Ort;
        /// <summary>
        /// Borderless gray text box showing the cycle in months, exact from a combo choice or "~N"
        /// from a picked date.
        /// </summary>
        private TextBox textBox_Protokoll_Zyklus;


        /// <summary>
        /// Fixed-date mode: selected by code whenever the user changes or clicks the next-test
        /// picker.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokoll_Am;
        private System.Windows.Forms.Label label_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.CheckBox checkBox_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Datum;
        private System.Windows.Forms.Label label_Protokoll_Datum;
        /// <summary>
        /// Next-test picker whose minimum is raised to the base time in
        /// InitNaechsterPruefungstermin; its value is the one written in fixed-date mode.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Nächste_Prüfung;
        private System.Windows.Forms.Label label_Protokoll_Ort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Protokollierung_Main;
        private System.Windows.Forms.Label label_Protoll_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Protokoll_Bemerkung;
        private System.Windows.Forms.GroupBox groupBox_Protokoll_Unterschrift;
        private System.Windows.Forms.PictureBox pictureBox_Protokoll_Unterschrift;
        private System.Windows.Forms.Label label_Protokoll_Unterschrift;
        /// <summary>
        /// Label mirroring the cycle text; FinalizeDataTable writes its text, tilde included, into
        /// the Protokollierung row.
        /// </summary>
        private System.Windows.Forms.Label label_Protokoll_Monate;
        private System.Windows.Forms.Label label_Protokoll_Prüfintervall;
        private System.Windows.Forms.Panel panel_Protokoll_Nächste_Prüfung;
        private System.Windows.Forms.Panel panel_Protokoll_Unterschrift;
        private System.Windows.Forms.Label label_Protkollierung_Monate;
        /// <summary>
        /// Drop-down list of month counts loaded from resources; the entries are parsed as whole
        /// numbers when applied.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Protokollierung_Monate;
        /// <summary>
        /// Month mode, checked by the designer, so the combo selection drives the next test date by
        /// default.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokollierung;
        /// <summary>
        /// Link that inserts the next test date as a calendar appointment.
        /// </summary>
        private System.Windows.Forms.LinkLabel button_Outlook_Termin;
        private System.Windows.Forms.Label label_Protokollierung_Kein_Datum;
        /// <summary>
        /// No-date flag for the signing date; it disables the date picker and is stored in the
        /// Unterschrift row.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Protokoll_Kein_Datum;
        private System.Windows.Forms.Panel panel_Protokoll_Ergebnis;
        private System.Windows.Forms.Panel panel_Protokoll_2;
        private System.Windows.Forms.Label label_Protokoll_2;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_2;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_2;
        private System.Windows.Forms.Panel panel_Protokoll_3;
        private System.Windows.Forms.Label label_Protokoll_3;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_3;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_3;
        private System.Windows.Forms.Panel panel_Protokoll_4;
        private System.Windows.Forms.Label label_Protokoll_4;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_4;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_4;
        private System.Windows.Forms.Panel panel_Protokoll_6;
        private System.Windows.Forms.Label label_Protokoll_6;
        /// <summary>
        /// The sixth item's pair sits inside the fourth item's panel and is not written by
        /// FinalizeDataTable.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_6;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_6;
        private System.Windows.Forms.Label label_Protokoll_Ja_Nein;
        private System.Windows.Forms.Panel panel_Protokoll_5;
        private System.Windows.Forms.Label label_Protokoll_5;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_5;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_5;
        private System.Windows.Forms.Panel panel_Protokoll_1;
        private System.Windows.Forms.Label label_Protokoll_1;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_1;
        /// <summary>
        /// The OK button of each pair; with it checked, FinalizeDataTable writes "True" for that
        /// item.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_1;

        #endregion
    }
}
