/*
 * Implements the closing page of an inspection protocol as a WinForms user control with yes/no
 * checklist rows, a remark, next-inspection and repair dates, place, protocol date and a customer
 * signature image. Event handlers write the place, cycle, no-date flag and signature path into the
 * PASettings given to LoadSettings. They also write the signature path into the ProtokollParameter
 * list given to SetData, from which the inspection start and end are read. The next inspection
 * date is either the inspection end plus a combobox month count or a date picked directly, and the
 * myUpdateDateTimePicker flag tells ValueChanged which of the two caused a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using log4net;
using QuariRo.Utilities.Statics;
using QuariRo.Transfer;

namespace QuariRo.Protocol
{
    /// <summary>
    /// This is the closing page of the protocol. It holds the checklist results, the next
    /// inspection date, the place, the date and the customer signature. The cycle, place, no-date
    /// flag and signature path are written back into the PASettings passed to LoadSettings.
    /// </summary>
    public class UC_PA_BASE_Protokollierung : UC_PA_BASE
    {

        /// <summary>
        /// One logger for the class. Each method logs a Debug entry with a null message on entry,
        /// which only records that the method ran.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Protokollierung));

        /// <summary>
        /// Starts as a private PASettings, so handlers that fire before LoadSettings have an object
        /// to write into. LoadSettings replaces it with the caller's instance, and later edits are
        /// written into that object.
        /// </summary>
        private PASettings mySettings;
        /// <summary>
        /// Null until SetData. Each method that touches the list checks for null first, so before
        /// SetData the signature path reaches only the settings.
        /// </summary>
        private List<ProtokollParameter> myProtokollParameterList;
        /// <summary>
        /// True only while SetNächstenPrüfungstermin runs, so ValueChanged can tell an
        /// interval-driven update from any other change of the picker.
        /// </summary>
        private bool myUpdateDateTimePicker;
        /// <summary>
        /// Base date for the next inspection. It is set when the object is built and later by
        /// InitNaechsterPruefungstermin, and every month offset and displayed cycle is measured
        /// from it.
        /// </summary>
        private DateTime pruefungBeendet = DateTime.Now;

        public UC_PA_BASE_Protokollierung()
        {
            log.Debug(null);

            // InitializeComponent creates every control, so it must run before any of them is
            // touched below. It also attaches the designer's event handlers before the constructor
            // body sets any control property.
            InitializeComponent();

            // Overrides the designer's fixed 1003 by 770 size, so the page fills its parent.
            Dock = DockStyle.Fill;

            mySettings = new PASettings();

            // These lower bounds keep the pickers from accepting past dates.
            // InitNaechsterPruefungstermin later replaces the next-inspection bound with the end
            // of the inspection.
            dateTimePicker_Protokoll_Datum.MinDate = DateTime.Now;
            dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = DateTime.Now;
            dateTimePicker_Protokoll_Termin_Instandsetzung.MinDate = DateTime.Now;

            // Reroute all necessary mouse events to the group boxes:

            groupBox_Protokoll_Ergebnis.Click += label_Protokoll_1_Click;
            // The group boxes share the label handlers. A click localizes the clicked group box,
            // and hovering shows the hand cursor.
            groupBox_Protokoll_Ergebnis.MouseLeave += label_Besichtigung_1_MouseLeave;
            groupBox_Protokoll_Ergebnis.MouseMove += label_Besichtigung_1_MouseMove;

            groupBox_Protokoll_Nächste_Prüfung.Click += label_Protokoll_1_Click;
            groupBox_Protokoll_Nächste_Prüfung.MouseLeave += label_Besichtigung_1_MouseLeave;
            groupBox_Protokoll_Nächste_Prüfung.MouseMove += label_Besichtigung_1_MouseMove;

            groupBox_Protokoll_Unterschrift.Click += label_Protokoll_1_Click;
            groupBox_Protokoll_Unterschrift.MouseLeave += label_Besichtigung_1_MouseLeave;
            groupBox_Protokoll_Unterschrift.MouseMove += label_Besichtigung_1_MouseMove;
        }

        #region Events

        #region Controls

        /// <summary>
        /// CheckedChanged and CheckStateChanged both sync the picker. The repair date can be edited
        /// only while the box is ticked.
        /// </summary>
        private void checkBox_Protokoll_Termin_Instandsetzung_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
        }

        private void checkBox_Protokoll_Termin_Instandsetzung_CheckStateChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
        }

        #endregion

        #endregion

        #region UC_PA_BASE_Protokollierung

        /// <summary>
        /// Only logs. The place, cycle, no-date flag and signature path are already written to the
        /// settings by the event handlers as they change, so nothing is collected here.
        /// </summary>
        public override void SaveUC()
        {
            log.Debug(null);
        }

        /// <summary>
        /// Reads nothing from the settings or the parameter list, because those arrive through
        /// LoadSettings and SetData.
        /// </summary>
        public override void LoadUC()
        {
            log.Debug(null);
            // This re-syncs the repair picker with the checkbox, so state restored from outside
            // takes effect.
            dateTimePicker_Protokoll_Termin_Instandsetzung.Enabled = checkBox_Protokoll_Termin_Instandsetzung.Checked;
        }

        #endregion

        #region Additional Members

        /// <summary>
        /// Load settings for the control.
        /// </summary>
        /// <param name="paSettings"></param>
        public void LoadSettings(PASettings paSettings)
        {
            log.Debug(null);

            // paSettings must not be null, since its Ort is read on the next line. The object is
            // kept by reference, so each later change made by the handlers lands in the caller's
            // instance.
            mySettings = paSettings;

            // Setting Text raises TextChanged when the text differs, and that stores the trimmed
            // text back into Ort. A stored place with surrounding spaces therefore comes back
            // trimmed in the settings.
            textBox_Protokoll_Ort.Text = mySettings.Ort;

            // The stored cycle is applied only if its text matches a list entry exactly. Any other
            // value, such as 30, falls back to 24 months.
            if (this.comboBox_Protokollierung_Monate.Items.Contains(mySettings.Zyklus.ToString()))
            {
                // Setting SelectedItem raises SelectedIndexChanged when the index changes. That
                // runs SetNächstenPrüfungstermin with the month count, which sets the picker date
                // from pruefungBeendet and writes the count back into Zyklus.
                this.comboBox_Protokollierung_Monate.SelectedItem = mySettings.Zyklus.ToString();
            }
            else
            {
                // When the selection changes, this path also writes 24 into Zyklus through the
                // same event. So a stored 30 is replaced by 24 in the settings, not only on
                // screen.
                this.comboBox_Protokollierung_Monate.SelectedItem = "24";
            }

            // The radio button is already checked by the designer. Setting it again then raises no
            // CheckedChanged, so the date comes from the combobox selection made just above.
            this.radioButton_Protokollierung.Checked = true;
           
            // Raises CheckedChanged when the state differs. That enables or disables the protocol
            // date picker and writes the same flag back into the settings.
            this.checkBox_Protokoll_Kein_Datum.Checked = mySettings.KeinDatumImProt;

            // The signature path is written into the parameter list only if SetData has already
            // supplied a list. Otherwise only the picture and settings are updated.
            LoadUnterschrift();
        }

        /// <summary>
        /// Set data (protocol list of parameter) to display on protocol page.
        /// </summary>
        /// <param name="protParams"></param>
        public void SetData(List<ProtokollParameter> protParams)
        {
            log.Debug(null);

            // The list is kept by reference. This control writes the signature path into it, so
            // the caller sees that change.
            myProtokollParameterList = protParams;
            // Recomputes the base date from the new list right away. A month count chosen before
            // this call is not reapplied, because the picker is set to the base date itself.
            InitNaechsterPruefungstermin();
        }

        public void InitNaechsterPruefungstermin()
        {
            log.Debug(null);

            // Both stay null when no list is bound or no entry has the matching ID. Find returns
            // only the first entry with that ID, so later duplicates are ignored.
            ProtokollParameter PBegin = null;
            ProtokollParameter PEnd = null;

            if (myProtokollParameterList != null)
            {
                // With no list, or with no start or end parameter, both dates fall back to now
                // below.
                PBegin = this.myProtokollParameterList.Find(delegate(ProtokollParameter p)
                {
                    return p.ID == MDParameter.P0010_Prüfung_Beginn;
                }
                );
                PEnd = this.myProtokollParameterList.Find(delegate(ProtokollParameter p)
                {
                    return p.ID == MDParameter.P0011_Prüfung_Ende;
                }
                );
            }

            DateTime begin = DateTime.Now;

            if (PBegin != null)
            {
                try
                {
                    // Parsing uses the current culture, so a date string written under another
                    // culture may fail or be read differently. A FormatException keeps the
                    // fallback of now.
                    begin = DateTime.Parse(PBegin.Value);
                }
                catch (FormatException)
                {

                }
            }

            DateTime end = DateTime.Now;

            if (PEnd != null)
            {
                try
                {
                    end = DateTime.Parse(PEnd.Value);
                }
                catch (FormatException)
                {

                }
            }

            // The reference date is the later of inspection start and end. A missing or unparsable
            // parameter counts as now. For example, start 10.03 and end 09.03 (a swapped entry)
            // gives 10.03.
            pruefungBeendet = end > begin ? end : begin;
            // MinDate must be set before Value, because assigning a Value below MinDate throws.
            // This also stops the next inspection from being dated before the inspection ended.
            dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = pruefungBeendet;
            // The date was set directly here, not through SetNächstenPrüfungstermin, and
            // myUpdateDateTimePicker is false. So ValueChanged switches the mode to the "am" radio
            // button.
            dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruefungBeendet;
        }

        /// <summary>
        /// Runs for user edits and for the assignments in InitNaechsterPruefungstermin and
        /// SetNächstenPrüfungstermin. It shows an approximate cycle derived from the distance
        /// between the picker date and pruefungBeendet.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_ValueChanged(object sender, EventArgs e)
        {
            log.Debug(null);

            // While SetNächstenPrüfungstermin changes the picker, the flag stays set, so the
            // interval ("in") mode is kept. Any other change switches to the fixed-date mode.
            if (!myUpdateDateTimePicker)
            {
                // Checking Am unchecks the interval radio button in the same panel. Its
                // CheckedChanged then sees Checked false and does nothing.
                radioButton_Protokoll_Am.Checked = true;
            }

            // A month is taken as 30 days, so the displayed cycle is only approximate. For
            // example, 730 days / 30 = 24.33, shown as "~24".
            TimeSpan timeSpan = dateTimePicker_Protokoll_Nächste_Prüfung.Value.Subtract(pruefungBeendet);
            // Abs keeps the count positive for a picker value that lies before pruefungBeendet.
            double days = Math.Abs(timeSpan.TotalDays/30);
            // Math.Round rounds halves to the even number by default. So 45 days (1.5) shows "~2"
            // and 75 days (2.5) also shows "~2".
            days = Math.Round(days, 0);

            // The cycle text box in the signature area and the bold label in the next-inspection
            // group show the same text.
            textBox_Protokoll_Zyklus.Text = "~" + days.ToString();
            label_Protokoll_Monate.Text = "~" + days.ToString();
        }

        /// <summary>
        /// Any mouse release on the picker, even one that leaves the date unchanged, selects the
        /// fixed-date mode. Because both radio buttons share one panel, the interval button is
        /// unchecked at the same time.
        /// </summary>
        private void dateTimePicker_Protokoll_Nächste_Prüfung_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            radioButton_Protokoll_Am.Checked = true;
        }

        /// <summary>
        /// Applies an interval of monate months to the next inspection date. Callers pass only
        /// whole numbers from the combobox list, 1 to 120, so the result lies after pruefungBeendet
        /// and above the picker's MinDate. For example, 24 months from an end of 15.03 gives 15.03
        /// two years later. ValueChanged estimates that as about 730 / 30 = 24.33, and the exact 24
        /// then replaces the estimate here.
        /// </summary>
        private void SetNächstenPrüfungstermin(int monate)
        {
            log.Debug(null);

            // The flag must be set before Value is assigned, because the assignment raises
            // ValueChanged synchronously.
            myUpdateDateTimePicker = true;

            // AddMonths clamps to the last day of the target month. For example, 31.01 plus 1
            // month gives 28.02 or 29.02.
            dateTimePicker_Protokoll_Nächste_Prüfung.Value = pruefungBeendet.AddMonths(monate);

            // These lines run after the Value assignment, so the exact month count overwrites the
            // "~" estimate that ValueChanged has just written.
            textBox_Protokoll_Zyklus.Text = monate.ToString();
            label_Protokoll_Monate.Text = monate.ToString();

            // Cleared again, so later user edits of the picker switch to the fixed-date mode.
            myUpdateDateTimePicker = false;

            // Only the interval path stores the cycle in the settings. A date picked directly is
            // not stored as Zyklus.
            mySettings.Zyklus = monate;
        }

        /// <summary>
        /// Reads the month count from the combobox. It is called when the selection changes and
        /// when the interval radio button becomes checked.
        /// </summary>
        private void SetNaechstenPruefterminByMonateCombobox()
        {
            log.Debug(null);

            // The list holds only digit strings without spaces, and the drop-down style allows
            // nothing else, so Trim and TryParse succeed for every selectable entry.
            string selectedMonate = this.comboBox_Protokollierung_Monate.SelectedItem.ToString().Trim();
            int monate = 0;

            // A value that does not parse leaves the date unchanged. The list only holds whole
            // numbers.
            if (int.TryParse(selectedMonate, out monate))
            {
                SetNächstenPrüfungstermin(monate);
            }
        }

        #region Mouse move / left events

        /// <summary>
        /// Shared by the checklist labels and the three group boxes. Together with the MouseMove
        /// handler below, it switches the cursor between arrow and hand.
        /// </summary>
        private void label_Besichtigung_1_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Besichtigung_1_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }

        #endregion

        #region Generated events

        /// <summary>
        /// Localizes whichever control raised the event, passing the base page's myLocalizeFile.
        /// The cast needs a Control sender, and each wiring passes either label_Protokoll_1 or one
        /// of the three group boxes.
        /// </summary>
        private void label_Protokoll_1_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }

        /// <summary>
        /// The remaining click handlers have the same body as label_Protokoll_1_Click, one per
        /// label wired in the designer.
        /// </summary>
        private void label_Protokoll_2_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_3_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_4_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_5_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        /// <summary>
        /// Same cursor switching as the label_Besichtigung_1 handlers. It is wired to the Ja/Nein
        /// header and to most labels in the next-inspection and signature areas.
        /// </summary>
        private void label_Protokoll_Ort_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }
        private void label_Protokoll_Ort_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }
        private void label_Protokoll_Ja_Nein_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_Nächste_Prüfung_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protoll_Bemerkung_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_Termin_Instandsetzung_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_Datum_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }
        private void label_Protokoll_Prüfintervall_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }

        private void label_Protkollierung_Monate_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Protokollierung_Kein_Datum_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }
        private void label_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control) sender);
        }

        /// <summary>
        /// Wired to panel_Protokoll_3's Paint event, so it writes a debug entry on every repaint of
        /// that row and draws nothing itself.
        /// </summary>
        private void panel_Protokoll_3_Paint(object sender, PaintEventArgs e)
        {
            log.Debug(null);
        }

        private void LoadUnterschrift()
        {
            log.Debug(null);

            if (File.Exists(mySettings.SignaturefileKunde.Replace("file://", "")))
            {
                // The prefixed form is kept for the picture box, whose ImageLocation accepts such
                // a file URI as well as a plain path.
                pictureBox_Protokoll_Unterschrift.ImageLocation = mySettings.SignaturefileKunde;
            }
            else
            {
                // If the signature file is gone, both the picture and the stored path are cleared.
                // The parameter list then receives an empty string.
                pictureBox_Protokoll_Unterschrift.ImageLocation = string.Empty;
                mySettings.SignaturefileKunde = string.Empty;
            }

            if (this.myProtokollParameterList != null)
            {
                bool bkeydata = false;

                // Every entry with the signature ID is updated, not just the first one. An entry
                // is added only when none exists, so the list ends up with at least one.
                foreach (ProtokollParameter item in this.myProtokollParameterList)
                {
                    if (item.ID == MDParameter.P0069_Unterschrift_Kunde_file)
                    {
                        item.Value = mySettings.SignaturefileKunde; 
                        bkeydata = true;
                    }
                }

                if (!bkeydata)
                {
                    // The new entry carries the current path, which may be empty after the
                    // existence check above.
                    this.myProtokollParameterList.Add(new ProtokollParameter(MDParameter.P0069_Unterschrift_Kunde_file,mySettings.SignaturefileKunde));
                }
            }
        }

        #endregion

        #endregion

        #region Button click

        /// <summary>
        /// Lets the user pick a signature image, and when OpenFileDialog() returns false nothing
        /// changes. Unlike LoadUnterschrift, this handler does not check that the chosen file
        /// exists before storing it.
        /// </summary>
        private void button_Protokoll_Durchsuchen_Click(object sender, EventArgs e)
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Bilder();
            log.Debug(null);
            if (openFileDialog.OpenFileDialog())
            {
                // The prefix matches the format LoadUnterschrift expects and strips again.
                pictureBox_Protokoll_Unterschrift.ImageLocation = "file://" + openFileDialog.Filename;
                mySettings.SignaturefileKunde = "file://" + openFileDialog.Filename;

                if (this.myProtokollParameterList != null)
                {
                    bool bkeydata = false;

                    foreach (ProtokollParameter item in this.myProtokollParameterList)
                    {
                        if (item.ID == MDParameter.P0069_Unterschrift_Kunde_file)
                        {
                            item.Value = mySettings.SignaturefileKunde;
                            bkeydata = true;
                        }
                    }

                    if (!bkeydata)
                    {
                        // This is the same update-or-add rule as in LoadUnterschrift, so the list
                        // keeps a signature entry after browsing.
                        this.myProtokollParameterList.Add(new ProtokollParameter(MDParameter.P0069_Unterschrift_Kunde_file, mySettings.SignaturefileKunde));
                    }
                }
               
            }
        }
        private void pictureBox_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // Clicking the picture opens the same file dialog as the browse button. The sender and
            // arguments are not used there.
            button_Protokoll_Durchsuchen_Click(null, null);
        }

        /// <summary>
        /// Creates a calendar appointment through OutlookTransfer for the next inspection date. It
        /// uses the picker's current value, whichever mode set it.
        /// </summary>
        private void button_Outlook_Termin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            log.Debug(null);

            OutlookTransfer outlookTransfer = new OutlookTransfer();
            bool connected = outlookTransfer.InitializeOutlookConnection();

            if (connected)
            {
                // The appointment starts at 08:00 on the picked day; the time of day the picker value
                // carries from pruefungBeendet is dropped. The appointment lasts one hour.
                DateTime start = dateTimePicker_Protokoll_Nächste_Prüfung.Value.Date.AddHours(8);
                DateTime end = start.AddHours(1);
                // The subject is a resource string, while the body text and location are left
                // empty.
                string subject = Properties.Resources.RETEST;
                string text = string.Empty;
                string location = string.Empty;
                outlookTransfer.InsertTermin(subject, text, start, end, location, true);
                return;
            }

            // The error text is shown only when the connection could not be made. A successful
            // insert returns above.
            MessageBox.Show(outlookTransfer.ErrorMessage);
        }

        #endregion

        #region ComboBox ValueChanged

        /// <summary>
        /// Fires for user choices and also for the SelectedItem assignment in LoadSettings.
        /// </summary>
        private void comboBox_Protokollierung_Monate_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            SetNaechstenPruefterminByMonateCombobox();
        }

        #endregion

        #region CheckBox / RadioButton CheckedChanged

        /// <summary>
        /// Also runs when LoadSettings sets the checkbox, which writes the loaded value straight
        /// back.
        /// </summary>
        private void checkBox_Protokoll_Kein_Datum_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);

            // Equivalent to Enabled = !Checked, so the date picker can be used only while the
            // later-date option is off.
            if (this.checkBox_Protokoll_Kein_Datum.Checked)
            {
                this.dateTimePicker_Protokoll_Datum.Enabled = false;
            }
            else
            {
                this.dateTimePicker_Protokoll_Datum.Enabled = true;
            }

            // The "date will be added later" choice is kept in the settings, and it disables the
            // protocol date picker.
            mySettings.KeinDatumImProt = this.checkBox_Protokoll_Kein_Datum.Checked;
        }

        /// <summary>
        /// Fires on both checking and unchecking. The uncheck caused by selecting the "am" button
        /// is ignored by the test below.
        /// </summary>
        private void radioButton_Protokollierung_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);

            if (this.radioButton_Protokollierung.Checked)
            {
                // Switching back to the interval mode recomputes the date from the selected month
                // count, discarding a date that was picked directly.
                SetNaechstenPruefterminByMonateCombobox();
            }
        }

        #endregion

        #region Textbox TextChanged

        /// <summary>
        /// Runs on every keystroke and also when LoadSettings fills the box.
        /// </summary>
        private void textBox_Protokoll_Ort_TextChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // The place is stored trimmed, while the text box keeps any spaces the user typed.
            mySettings.Ort = textBox_Protokoll_Ort.Text.Trim();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose through the Controls collection.
            // components holds only non-visual designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Protokollierung));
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
            this.label_Protokoll_4 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_4 = new System.Windows.Forms.RadioButton();
            this.panel_Protokoll_6 = new System.Windows.Forms.Panel();
            this.label_Protokoll_6 = new System.Windows.Forms.Label();
            this.radioButton_Protokoll_nOK_6 = new System.Windows.Forms.RadioButton();
            this.radioButton_Protokoll_OK_6 = new System.Windows.Forms.RadioButton();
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
            this.groupBox_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_Ergebnis);
            this.groupBox_Protokoll_Ergebnis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Protokoll_Ergebnis.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Protokoll_Ergebnis.Name = "groupBox_Protokoll_Ergebnis";
            this.groupBox_Protokoll_Ergebnis.Size = new System.Drawing.Size(997, 157);
            this.groupBox_Protokoll_Ergebnis.TabIndex = 33;
            this.groupBox_Protokoll_Ergebnis.TabStop = false;
            this.groupBox_Protokoll_Ergebnis.Text = "Ergebnis";
            // 
            // panel_Protokoll_Ergebnis
            // 
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_2);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_3);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_4);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.label_Protokoll_Ja_Nein);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_5);
            this.panel_Protokoll_Ergebnis.Controls.Add(this.panel_Protokoll_1);
            this.panel_Protokoll_Ergebnis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Protokoll_Ergebnis.Location = new System.Drawing.Point(3, 16);
            this.panel_Protokoll_Ergebnis.Name = "panel_Protokoll_Ergebnis";
            this.panel_Protokoll_Ergebnis.Size = new System.Drawing.Size(991, 138);
            this.panel_Protokoll_Ergebnis.TabIndex = 44;
            // 
            // panel_Protokoll_2
            // 
            this.panel_Protokoll_2.Controls.Add(this.label_Protokoll_2);
            this.panel_Protokoll_2.Controls.Add(this.radioButton_Protokoll_nOK_2);
            this.panel_Protokoll_2.Controls.Add(this.radioButton_Protokoll_OK_2);
            this.panel_Protokoll_2.Location = new System.Drawing.Point(94, 42);
            this.panel_Protokoll_2.Name = "panel_Protokoll_2";
            this.panel_Protokoll_2.Size = new System.Drawing.Size(641, 22);
            this.panel_Protokoll_2.TabIndex = 3;
            // 
            // label_Protokoll_2
            // 
            this.label_Protokoll_2.AutoSize = true;
            this.label_Protokoll_2.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_2.Name = "label_Protokoll_2";
            this.label_Protokoll_2.Size = new System.Drawing.Size(227, 13);
            this.label_Protokoll_2.TabIndex = 2;
            this.label_Protokoll_2.Text = "EIB-Lastenheft und Dokumentation übergeben";
            this.label_Protokoll_2.Click += new System.EventHandler(this.label_Protokoll_2_Click);
            this.label_Protokoll_2.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protokoll_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // radioButton_Protokoll_nOK_2
            // 
            this.radioButton_Protokoll_nOK_2.AutoSize = true;
            this.radioButton_Protokoll_nOK_2.Checked = true;
            this.radioButton_Protokoll_nOK_2.Location = new System.Drawing.Point(44, 5);
            this.radioButton_Protokoll_nOK_2.Name = "radioButton_Protokoll_nOK_2";
            this.radioButton_Protokoll_nOK_2.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_2.TabIndex = 1;
            this.radioButton_Protokoll_nOK_2.TabStop = true;
            this.radioButton_Protokoll_nOK_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_2
            // 
            this.radioButton_Protokoll_OK_2.AutoSize = true;
            this.radioButton_Protokoll_OK_2.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_2.Name = "radioButton_Protokoll_OK_2";
            this.radioButton_Protokoll_OK_2.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_2.TabIndex = 0;
            this.radioButton_Protokoll_OK_2.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_3
            // 
            this.panel_Protokoll_3.Controls.Add(this.label_Protokoll_3);
            this.panel_Protokoll_3.Controls.Add(this.radioButton_Protokoll_nOK_3);
            this.panel_Protokoll_3.Controls.Add(this.radioButton_Protokoll_OK_3);
            this.panel_Protokoll_3.Location = new System.Drawing.Point(94, 63);
            this.panel_Protokoll_3.Name = "panel_Protokoll_3";
            this.panel_Protokoll_3.Size = new System.Drawing.Size(641, 22);
            this.panel_Protokoll_3.TabIndex = 3;
            this.panel_Protokoll_3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Protokoll_3_Paint);
            // 
            // label_Protokoll_3
            // 
            this.label_Protokoll_3.AutoSize = true;
            this.label_Protokoll_3.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_3.Name = "label_Protokoll_3";
            this.label_Protokoll_3.Size = new System.Drawing.Size(117, 13);
            this.label_Protokoll_3.TabIndex = 2;
            this.label_Protokoll_3.Text = "Prüfergebnis mängelfrei";
            this.label_Protokoll_3.Click += new System.EventHandler(this.label_Protokoll_3_Click);
            this.label_Protokoll_3.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protokoll_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // radioButton_Protokoll_nOK_3
            // 
            this.radioButton_Protokoll_nOK_3.AutoSize = true;
            this.radioButton_Protokoll_nOK_3.Checked = true;
            this.radioButton_Protokoll_nOK_3.Location = new System.Drawing.Point(44, 5);
            this.radioButton_Protokoll_nOK_3.Name = "radioButton_Protokoll_nOK_3";
            this.radioButton_Protokoll_nOK_3.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_3.TabIndex = 1;
            this.radioButton_Protokoll_nOK_3.TabStop = true;
            this.radioButton_Protokoll_nOK_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_3
            // 
            this.radioButton_Protokoll_OK_3.AutoSize = true;
            this.radioButton_Protokoll_OK_3.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_3.Name = "radioButton_Protokoll_OK_3";
            this.radioButton_Protokoll_OK_3.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_3.TabIndex = 0;
            this.radioButton_Protokoll_OK_3.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_4
            // 
            this.panel_Protokoll_4.Controls.Add(this.label_Protokoll_4);
            this.panel_Protokoll_4.Controls.Add(this.radioButton_Protokoll_nOK_4);
            this.panel_Protokoll_4.Controls.Add(this.radioButton_Protokoll_OK_4);
            this.panel_Protokoll_4.Controls.Add(this.panel_Protokoll_6);
            this.panel_Protokoll_4.Location = new System.Drawing.Point(94, 84);
            this.panel_Protokoll_4.Name = "panel_Protokoll_4";
            this.panel_Protokoll_4.Size = new System.Drawing.Size(641, 22);
            this.panel_Protokoll_4.TabIndex = 5;
            // 
            // label_Protokoll_4
            // 
            this.label_Protokoll_4.AutoSize = true;
            this.label_Protokoll_4.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_4.Name = "label_Protokoll_4";
            this.label_Protokoll_4.Size = new System.Drawing.Size(218, 13);
            this.label_Protokoll_4.TabIndex = 2;
            this.label_Protokoll_4.Text = "Prüfplakette im Stromkreisverteiler eingeklebt";
            this.label_Protokoll_4.Click += new System.EventHandler(this.label_Protokoll_4_Click);
            this.label_Protokoll_4.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protokoll_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // radioButton_Protokoll_nOK_4
            // 
            this.radioButton_Protokoll_nOK_4.AutoSize = true;
            this.radioButton_Protokoll_nOK_4.Checked = true;
            this.radioButton_Protokoll_nOK_4.Location = new System.Drawing.Point(44, 5);
            this.radioButton_Protokoll_nOK_4.Name = "radioButton_Protokoll_nOK_4";
            this.radioButton_Protokoll_nOK_4.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_4.TabIndex = 1;
            this.radioButton_Protokoll_nOK_4.TabStop = true;
            this.radioButton_Protokoll_nOK_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_4
            // 
            this.radioButton_Protokoll_OK_4.AutoSize = true;
            this.radioButton_Protokoll_OK_4.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_4.Name = "radioButton_Protokoll_OK_4";
            this.radioButton_Protokoll_OK_4.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_4.TabIndex = 0;
            this.radioButton_Protokoll_OK_4.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_6
            // 
            this.panel_Protokoll_6.Controls.Add(this.label_Protokoll_6);
            this.panel_Protokoll_6.Controls.Add(this.radioButton_Protokoll_nOK_6);
            this.panel_Protokoll_6.Controls.Add(this.radioButton_Protokoll_OK_6);
            this.panel_Protokoll_6.Location = new System.Drawing.Point(0, 21);
            this.panel_Protokoll_6.Name = "panel_Protokoll_6";
            this.panel_Protokoll_6.Size = new System.Drawing.Size(386, 22);
            this.panel_Protokoll_6.TabIndex = 7;
            this.panel_Protokoll_6.Visible = false;
            // 
            // label_Protokoll_6
            // 
            this.label_Protokoll_6.AutoSize = true;
            this.label_Protokoll_6.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_6.Name = "label_Protokoll_6";
            this.label_Protokoll_6.Size = new System.Drawing.Size(0, 13);
            this.label_Protokoll_6.TabIndex = 2;
            // 
            // radioButton_Protokoll_nOK_6
            // 
            this.radioButton_Protokoll_nOK_6.AutoSize = true;
            this.radioButton_Protokoll_nOK_6.Checked = true;
            this.radioButton_Protokoll_nOK_6.Location = new System.Drawing.Point(41, 5);
            this.radioButton_Protokoll_nOK_6.Name = "radioButton_Protokoll_nOK_6";
            this.radioButton_Protokoll_nOK_6.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_6.TabIndex = 1;
            this.radioButton_Protokoll_nOK_6.TabStop = true;
            this.radioButton_Protokoll_nOK_6.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_6
            // 
            this.radioButton_Protokoll_OK_6.AutoSize = true;
            this.radioButton_Protokoll_OK_6.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_6.Name = "radioButton_Protokoll_OK_6";
            this.radioButton_Protokoll_OK_6.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_6.TabIndex = 0;
            this.radioButton_Protokoll_OK_6.UseVisualStyleBackColor = true;
            // 
            // label_Protokoll_Ja_Nein
            // 
            this.label_Protokoll_Ja_Nein.AutoSize = true;
            this.label_Protokoll_Ja_Nein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Protokoll_Ja_Nein.Location = new System.Drawing.Point(95, 3);
            this.label_Protokoll_Ja_Nein.Name = "label_Protokoll_Ja_Nein";
            this.label_Protokoll_Ja_Nein.Size = new System.Drawing.Size(64, 15);
            this.label_Protokoll_Ja_Nein.TabIndex = 3;
            this.label_Protokoll_Ja_Nein.Text = "Ja   Nein";
            this.label_Protokoll_Ja_Nein.Click += new System.EventHandler(this.label_Protokoll_Ja_Nein_Click);
            this.label_Protokoll_Ja_Nein.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Ja_Nein.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // panel_Protokoll_5
            // 
            this.panel_Protokoll_5.Controls.Add(this.label_Protokoll_5);
            this.panel_Protokoll_5.Controls.Add(this.radioButton_Protokoll_nOK_5);
            this.panel_Protokoll_5.Controls.Add(this.radioButton_Protokoll_OK_5);
            this.panel_Protokoll_5.Location = new System.Drawing.Point(94, 105);
            this.panel_Protokoll_5.Name = "panel_Protokoll_5";
            this.panel_Protokoll_5.Size = new System.Drawing.Size(641, 22);
            this.panel_Protokoll_5.TabIndex = 8;
            // 
            // label_Protokoll_5
            // 
            this.label_Protokoll_5.AutoSize = true;
            this.label_Protokoll_5.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_5.Name = "label_Protokoll_5";
            this.label_Protokoll_5.Size = new System.Drawing.Size(299, 13);
            this.label_Protokoll_5.TabIndex = 2;
            this.label_Protokoll_5.Text = "Anlage entspricht den anerkannten Regeln der Elektrotechnik";
            this.label_Protokoll_5.Click += new System.EventHandler(this.label_Protokoll_5_Click);
            this.label_Protokoll_5.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protokoll_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // radioButton_Protokoll_nOK_5
            // 
            this.radioButton_Protokoll_nOK_5.AutoSize = true;
            this.radioButton_Protokoll_nOK_5.Checked = true;
            this.radioButton_Protokoll_nOK_5.Location = new System.Drawing.Point(44, 5);
            this.radioButton_Protokoll_nOK_5.Name = "radioButton_Protokoll_nOK_5";
            this.radioButton_Protokoll_nOK_5.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_5.TabIndex = 1;
            this.radioButton_Protokoll_nOK_5.TabStop = true;
            this.radioButton_Protokoll_nOK_5.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_5
            // 
            this.radioButton_Protokoll_OK_5.AutoSize = true;
            this.radioButton_Protokoll_OK_5.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_5.Name = "radioButton_Protokoll_OK_5";
            this.radioButton_Protokoll_OK_5.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_5.TabIndex = 0;
            this.radioButton_Protokoll_OK_5.UseVisualStyleBackColor = true;
            // 
            // panel_Protokoll_1
            // 
            this.panel_Protokoll_1.Controls.Add(this.label_Protokoll_1);
            this.panel_Protokoll_1.Controls.Add(this.radioButton_Protokoll_nOK_1);
            this.panel_Protokoll_1.Controls.Add(this.radioButton_Protokoll_OK_1);
            this.panel_Protokoll_1.Location = new System.Drawing.Point(94, 21);
            this.panel_Protokoll_1.Name = "panel_Protokoll_1";
            this.panel_Protokoll_1.Size = new System.Drawing.Size(641, 22);
            this.panel_Protokoll_1.TabIndex = 0;
            // 
            // label_Protokoll_1
            // 
            this.label_Protokoll_1.AutoSize = true;
            this.label_Protokoll_1.Location = new System.Drawing.Point(73, 5);
            this.label_Protokoll_1.Name = "label_Protokoll_1";
            this.label_Protokoll_1.Size = new System.Drawing.Size(164, 13);
            this.label_Protokoll_1.TabIndex = 2;
            this.label_Protokoll_1.Text = "Schaltungsunterlagen übergeben";
            this.label_Protokoll_1.Click += new System.EventHandler(this.label_Protokoll_1_Click);
            this.label_Protokoll_1.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protokoll_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // radioButton_Protokoll_nOK_1
            // 
            this.radioButton_Protokoll_nOK_1.AutoSize = true;
            this.radioButton_Protokoll_nOK_1.Checked = true;
            this.radioButton_Protokoll_nOK_1.Location = new System.Drawing.Point(44, 5);
            this.radioButton_Protokoll_nOK_1.Name = "radioButton_Protokoll_nOK_1";
            this.radioButton_Protokoll_nOK_1.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_nOK_1.TabIndex = 1;
            this.radioButton_Protokoll_nOK_1.TabStop = true;
            this.radioButton_Protokoll_nOK_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Protokoll_OK_1
            // 
            this.radioButton_Protokoll_OK_1.AutoSize = true;
            this.radioButton_Protokoll_OK_1.Location = new System.Drawing.Point(4, 5);
            this.radioButton_Protokoll_OK_1.Name = "radioButton_Protokoll_OK_1";
            this.radioButton_Protokoll_OK_1.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Protokoll_OK_1.TabIndex = 0;
            this.radioButton_Protokoll_OK_1.UseVisualStyleBackColor = true;
            // 
            // label_Protoll_Bemerkung
            // 
            this.label_Protoll_Bemerkung.AutoSize = true;
            this.label_Protoll_Bemerkung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Protoll_Bemerkung.Location = new System.Drawing.Point(27, 82);
            this.label_Protoll_Bemerkung.Name = "label_Protoll_Bemerkung";
            this.label_Protoll_Bemerkung.Size = new System.Drawing.Size(64, 13);
            this.label_Protoll_Bemerkung.TabIndex = 42;
            this.label_Protoll_Bemerkung.Text = "Bemerkung:";
            this.label_Protoll_Bemerkung.Click += new System.EventHandler(this.label_Protoll_Bemerkung_Click);
            this.label_Protoll_Bemerkung.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
            this.label_Protoll_Bemerkung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
            // 
            // textBox_Protokoll_Bemerkung
            // 
            this.textBox_Protokoll_Bemerkung.Location = new System.Drawing.Point(95, 79);
            this.textBox_Protokoll_Bemerkung.Name = "textBox_Protokoll_Bemerkung";
            this.textBox_Protokoll_Bemerkung.Size = new System.Drawing.Size(644, 20);
            this.textBox_Protokoll_Bemerkung.TabIndex = 41;
            // 
            // groupBox_Protokoll_Nächste_Prüfung
            // 
            this.groupBox_Protokoll_Nächste_Prüfung.Controls.Add(this.panel_Protokoll_Nächste_Prüfung);
            this.groupBox_Protokoll_Nächste_Prüfung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Protokoll_Nächste_Prüfung.Location = new System.Drawing.Point(3, 166);
            this.groupBox_Protokoll_Nächste_Prüfung.Name = "groupBox_Protokoll_Nächste_Prüfung";
            this.groupBox_Protokoll_Nächste_Prüfung.Size = new System.Drawing.Size(997, 130);
            this.groupBox_Protokoll_Nächste_Prüfung.TabIndex = 42;
            this.groupBox_Protokoll_Nächste_Prüfung.TabStop = false;
            this.groupBox_Protokoll_Nächste_Prüfung.Text = "Nächste Prüfung";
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
            this.panel_Protokoll_Nächste_Prüfung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Protokoll_Nächste_Prüfung.Location = new System.Drawing.Point(3, 16);
            this.panel_Protokoll_Nächste_Prüfung.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Protokoll_Nächste_Prüfung.Name = "panel_Protokoll_Nächste_Prüfung";
            this.panel_Protokoll_Nächste_Prüfung.Size = new System.Drawing.Size(991, 111);
            this.panel_Protokoll_Nächste_Prüfung.TabIndex = 44;
            // 
            // button_Outlook_Termin
            // 
            this.button_Outlook_Termin.AutoSize = true;
            this.button_Outlook_Termin.Image = ((System.Drawing.Image)(resources.GetObject("button_Outlook_Termin.Image")));
            this.button_Outlook_Termin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Outlook_Termin.Location = new System.Drawing.Point(590, 45);
            this.button_Outlook_Termin.Name = "button_Outlook_Termin";
            this.button_Outlook_Termin.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.button_Outlook_Termin.Size = new System.Drawing.Size(146, 13);
            this.button_Outlook_Termin.TabIndex = 58;
            this.button_Outlook_Termin.TabStop = true;
            this.button_Outlook_Termin.Text = "Outlook Termin erzeugen";
            this.button_Outlook_Termin.VisitedLinkColor = System.Drawing.Color.Blue;
            this.button_Outlook_Termin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.button_Outlook_Termin_LinkClicked);
            // 
            // label_Protkollierung_Monate
            // 
            this.label_Protkollierung_Monate.AutoSize = true;
            this.label_Protkollierung_Monate.Location = new System.Drawing.Point(134, 22);
            this.label_Protkollierung_Monate.Name = "label_Protkollierung_Monate";
            this.label_Protkollierung_Monate.Size = new System.Drawing.Size(49, 13);
            this.label_Protkollierung_Monate.TabIndex = 53;
            this.label_Protkollierung_Monate.Text = "Monaten";
            this.label_Protkollierung_Monate.Click += new System.EventHandler(this.label_Protkollierung_Monate_Click);
            this.label_Protkollierung_Monate.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protkollierung_Monate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // comboBox_Protokollierung_Monate
            // 
            this.comboBox_Protokollierung_Monate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protokollierung_Monate.FormattingEnabled = true;
            this.comboBox_Protokollierung_Monate.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "18",
            "24",
            "36",
            "48",
            "60",
            "72",
            "120"});
            this.comboBox_Protokollierung_Monate.Location = new System.Drawing.Point(72, 16);
            this.comboBox_Protokollierung_Monate.Name = "comboBox_Protokollierung_Monate";
            this.comboBox_Protokollierung_Monate.Size = new System.Drawing.Size(56, 21);
            this.comboBox_Protokollierung_Monate.TabIndex = 57;
            this.comboBox_Protokollierung_Monate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Protokollierung_Monate_SelectedIndexChanged);
            // 
            // radioButton_Protokollierung
            // 
            this.radioButton_Protokollierung.AutoSize = true;
            this.radioButton_Protokollierung.Checked = true;
            this.radioButton_Protokollierung.Location = new System.Drawing.Point(30, 18);
            this.radioButton_Protokollierung.Name = "radioButton_Protokollierung";
            this.radioButton_Protokollierung.Size = new System.Drawing.Size(36, 17);
            this.radioButton_Protokollierung.TabIndex = 56;
            this.radioButton_Protokollierung.TabStop = true;
            this.radioButton_Protokollierung.Text = "in ";
            this.radioButton_Protokollierung.UseVisualStyleBackColor = true;
            this.radioButton_Protokollierung.CheckedChanged += new System.EventHandler(this.radioButton_Protokollierung_CheckedChanged);
            // 
            // label_Protokoll_Monate
            // 
            this.label_Protokoll_Monate.AutoSize = true;
            this.label_Protokoll_Monate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Protokoll_Monate.Location = new System.Drawing.Point(715, 22);
            this.label_Protokoll_Monate.Name = "label_Protokoll_Monate";
            this.label_Protokoll_Monate.Size = new System.Drawing.Size(21, 13);
            this.label_Protokoll_Monate.TabIndex = 52;
            this.label_Protokoll_Monate.Text = "24";
            // 
            // label_Protokoll_Prüfintervall
            // 
            this.label_Protokoll_Prüfintervall.AutoSize = true;
            this.label_Protokoll_Prüfintervall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Protokoll_Prüfintervall.Location = new System.Drawing.Point(590, 22);
            this.label_Protokoll_Prüfintervall.Name = "label_Protokoll_Prüfintervall";
            this.label_Protokoll_Prüfintervall.Size = new System.Drawing.Size(123, 13);
            this.label_Protokoll_Prüfintervall.TabIndex = 51;
            this.label_Protokoll_Prüfintervall.Text = "Prüfzyklus (Monate):";
            this.label_Protokoll_Prüfintervall.Click += new System.EventHandler(this.label_Protokoll_Prüfintervall_Click);
            this.label_Protokoll_Prüfintervall.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Prüfintervall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // dateTimePicker_Protokoll_Nächste_Prüfung
            // 
            this.dateTimePicker_Protokoll_Nächste_Prüfung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Protokoll_Nächste_Prüfung.Location = new System.Drawing.Point(72, 42);
            this.dateTimePicker_Protokoll_Nächste_Prüfung.MinDate = new System.DateTime(2009, 8, 10, 0, 0, 0, 0);
            this.dateTimePicker_Protokoll_Nächste_Prüfung.Name = "dateTimePicker_Protokoll_Nächste_Prüfung";
            this.dateTimePicker_Protokoll_Nächste_Prüfung.Size = new System.Drawing.Size(111, 20);
            this.dateTimePicker_Protokoll_Nächste_Prüfung.TabIndex = 39;
            this.dateTimePicker_Protokoll_Nächste_Prüfung.ValueChanged += new System.EventHandler(this.dateTimePicker_Protokoll_Nächste_Prüfung_ValueChanged);
            this.dateTimePicker_Protokoll_Nächste_Prüfung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_Protokoll_Nächste_Prüfung_MouseUp);
            // 
            // dateTimePicker_Protokoll_Termin_Instandsetzung
            // 
            this.dateTimePicker_Protokoll_Termin_Instandsetzung.Location = new System.Drawing.Point(235, 42);
            this.dateTimePicker_Protokoll_Termin_Instandsetzung.Name = "dateTimePicker_Protokoll_Termin_Instandsetzung";
            this.dateTimePicker_Protokoll_Termin_Instandsetzung.Size = new System.Drawing.Size(245, 20);
            this.dateTimePicker_Protokoll_Termin_Instandsetzung.TabIndex = 38;
            // 
            // radioButton_Protokoll_Am
            // 
            this.radioButton_Protokoll_Am.AutoSize = true;
            this.radioButton_Protokoll_Am.Location = new System.Drawing.Point(30, 43);
            this.radioButton_Protokoll_Am.Name = "radioButton_Protokoll_Am";
            this.radioButton_Protokoll_Am.Size = new System.Drawing.Size(42, 17);
            this.radioButton_Protokoll_Am.TabIndex = 46;
            this.radioButton_Protokoll_Am.Text = "am ";
            this.radioButton_Protokoll_Am.UseVisualStyleBackColor = true;
            // 
            // checkBox_Protokoll_Termin_Instandsetzung
            // 
            this.checkBox_Protokoll_Termin_Instandsetzung.AutoSize = true;
            this.checkBox_Protokoll_Termin_Instandsetzung.Location = new System.Drawing.Point(216, 22);
            this.checkBox_Protokoll_Termin_Instandsetzung.Name = "checkBox_Protokoll_Termin_Instandsetzung";
            this.checkBox_Protokoll_Termin_Instandsetzung.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Protokoll_Termin_Instandsetzung.TabIndex = 38;
            this.checkBox_Protokoll_Termin_Instandsetzung.UseVisualStyleBackColor = true;
            this.checkBox_Protokoll_Termin_Instandsetzung.CheckedChanged += new System.EventHandler(this.checkBox_Protokoll_Termin_Instandsetzung_CheckedChanged);
            this.checkBox_Protokoll_Termin_Instandsetzung.CheckStateChanged += new System.EventHandler(this.checkBox_Protokoll_Termin_Instandsetzung_CheckStateChanged);
            // 
            // label_Protokoll_Termin_Instandsetzung
            // 
            this.label_Protokoll_Termin_Instandsetzung.AutoSize = true;
            this.label_Protokoll_Termin_Instandsetzung.Location = new System.Drawing.Point(232, 22);
            this.label_Protokoll_Termin_Instandsetzung.Name = "label_Protokoll_Termin_Instandsetzung";
            this.label_Protokoll_Termin_Instandsetzung.Size = new System.Drawing.Size(248, 13);
            this.label_Protokoll_Termin_Instandsetzung.TabIndex = 40;
            this.label_Protokoll_Termin_Instandsetzung.Text = "Gerät ist bis zum folgenden Termin instandzusetzen";
            this.label_Protokoll_Termin_Instandsetzung.Click += new System.EventHandler(this.label_Protokoll_Termin_Instandsetzung_Click);
            this.label_Protokoll_Termin_Instandsetzung.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Termin_Instandsetzung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // textBox_Protokoll_Ort
            // 
            this.textBox_Protokoll_Ort.Location = new System.Drawing.Point(118, 12);
            this.textBox_Protokoll_Ort.Name = "textBox_Protokoll_Ort";
            this.textBox_Protokoll_Ort.Size = new System.Drawing.Size(269, 20);
            this.textBox_Protokoll_Ort.TabIndex = 48;
            this.textBox_Protokoll_Ort.TextChanged += new System.EventHandler(this.textBox_Protokoll_Ort_TextChanged);
            // 
            // textBox_Protokoll_Zyklus
            // 
            this.textBox_Protokoll_Zyklus.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox_Protokoll_Zyklus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Protokoll_Zyklus.Location = new System.Drawing.Point(118, 15);
            this.textBox_Protokoll_Zyklus.Name = "textBox_Protokoll_Zyklus";
            this.textBox_Protokoll_Zyklus.Size = new System.Drawing.Size(100, 13);
            this.textBox_Protokoll_Zyklus.TabIndex = 47;
            // 
            // dateTimePicker_Protokoll_Datum
            // 
            this.dateTimePicker_Protokoll_Datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Protokoll_Datum.Location = new System.Drawing.Point(118, 38);
            this.dateTimePicker_Protokoll_Datum.Name = "dateTimePicker_Protokoll_Datum";
            this.dateTimePicker_Protokoll_Datum.Size = new System.Drawing.Size(113, 20);
            this.dateTimePicker_Protokoll_Datum.TabIndex = 37;
            // 
            // label_Protokoll_Datum
            // 
            this.label_Protokoll_Datum.AutoSize = true;
            this.label_Protokoll_Datum.Location = new System.Drawing.Point(30, 40);
            this.label_Protokoll_Datum.Name = "label_Protokoll_Datum";
            this.label_Protokoll_Datum.Size = new System.Drawing.Size(38, 13);
            this.label_Protokoll_Datum.TabIndex = 36;
            this.label_Protokoll_Datum.Text = "Datum";
            this.label_Protokoll_Datum.Click += new System.EventHandler(this.label_Protokoll_Datum_Click);
            this.label_Protokoll_Datum.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Datum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // label_Protokoll_Ort
            // 
            this.label_Protokoll_Ort.AutoSize = true;
            this.label_Protokoll_Ort.Location = new System.Drawing.Point(30, 15);
            this.label_Protokoll_Ort.Name = "label_Protokoll_Ort";
            this.label_Protokoll_Ort.Size = new System.Drawing.Size(21, 13);
            this.label_Protokoll_Ort.TabIndex = 35;
            this.label_Protokoll_Ort.Text = "Ort";
            this.label_Protokoll_Ort.Click += new System.EventHandler(this.label_Protokoll_Ort_Click);
            this.label_Protokoll_Ort.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Ort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // tableLayoutPanel_Protokollierung_Main
            // 
            this.tableLayoutPanel_Protokollierung_Main.ColumnCount = 1;
            this.tableLayoutPanel_Protokollierung_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Ergebnis, 0, 0);
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Nächste_Prüfung, 0, 1);
            this.tableLayoutPanel_Protokollierung_Main.Controls.Add(this.groupBox_Protokoll_Unterschrift, 0, 2);
            this.tableLayoutPanel_Protokollierung_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Protokollierung_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Protokollierung_Main.Name = "tableLayoutPanel_Protokollierung_Main";
            this.tableLayoutPanel_Protokollierung_Main.RowCount = 4;
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_Protokollierung_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Protokollierung_Main.Size = new System.Drawing.Size(1003, 770);
            this.tableLayoutPanel_Protokollierung_Main.TabIndex = 43;
            // 
            // groupBox_Protokoll_Unterschrift
            // 
            this.groupBox_Protokoll_Unterschrift.Controls.Add(this.panel_Protokoll_Unterschrift);
            this.groupBox_Protokoll_Unterschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Protokoll_Unterschrift.Location = new System.Drawing.Point(3, 302);
            this.groupBox_Protokoll_Unterschrift.Name = "groupBox_Protokoll_Unterschrift";
            this.groupBox_Protokoll_Unterschrift.Size = new System.Drawing.Size(997, 103);
            this.groupBox_Protokoll_Unterschrift.TabIndex = 43;
            this.groupBox_Protokoll_Unterschrift.TabStop = false;
            this.groupBox_Protokoll_Unterschrift.Text = "Unterschrift";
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
            this.panel_Protokoll_Unterschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Protokoll_Unterschrift.Location = new System.Drawing.Point(3, 16);
            this.panel_Protokoll_Unterschrift.Name = "panel_Protokoll_Unterschrift";
            this.panel_Protokoll_Unterschrift.Size = new System.Drawing.Size(991, 84);
            this.panel_Protokoll_Unterschrift.TabIndex = 44;
            // 
            // label_Protokollierung_Kein_Datum
            // 
            this.label_Protokollierung_Kein_Datum.AutoSize = true;
            this.label_Protokollierung_Kein_Datum.Location = new System.Drawing.Point(256, 41);
            this.label_Protokollierung_Kein_Datum.Name = "label_Protokollierung_Kein_Datum";
            this.label_Protokollierung_Kein_Datum.Size = new System.Drawing.Size(129, 13);
            this.label_Protokollierung_Kein_Datum.TabIndex = 59;
            this.label_Protokollierung_Kein_Datum.Text = "Datum wird nachgetragen";
            this.label_Protokollierung_Kein_Datum.Click += new System.EventHandler(this.label_Protokollierung_Kein_Datum_Click);
            this.label_Protokollierung_Kein_Datum.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokollierung_Kein_Datum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // checkBox_Protokoll_Kein_Datum
            // 
            this.checkBox_Protokoll_Kein_Datum.AutoSize = true;
            this.checkBox_Protokoll_Kein_Datum.Location = new System.Drawing.Point(242, 41);
            this.checkBox_Protokoll_Kein_Datum.Name = "checkBox_Protokoll_Kein_Datum";
            this.checkBox_Protokoll_Kein_Datum.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Protokoll_Kein_Datum.TabIndex = 59;
            this.checkBox_Protokoll_Kein_Datum.UseVisualStyleBackColor = true;
            this.checkBox_Protokoll_Kein_Datum.CheckedChanged += new System.EventHandler(this.checkBox_Protokoll_Kein_Datum_CheckedChanged);
            // 
            // pictureBox_Protokoll_Unterschrift
            // 
            this.pictureBox_Protokoll_Unterschrift.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_Protokoll_Unterschrift.Location = new System.Drawing.Point(514, 8);
            this.pictureBox_Protokoll_Unterschrift.Name = "pictureBox_Protokoll_Unterschrift";
            this.pictureBox_Protokoll_Unterschrift.Size = new System.Drawing.Size(225, 50);
            this.pictureBox_Protokoll_Unterschrift.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Protokoll_Unterschrift.TabIndex = 50;
            this.pictureBox_Protokoll_Unterschrift.TabStop = false;
            this.pictureBox_Protokoll_Unterschrift.Click += new System.EventHandler(this.pictureBox_Protokoll_Unterschrift_Click);
            // 
            // label_Protokoll_Unterschrift
            // 
            this.label_Protokoll_Unterschrift.AutoSize = true;
            this.label_Protokoll_Unterschrift.Location = new System.Drawing.Point(411, 11);
            this.label_Protokoll_Unterschrift.Name = "label_Protokoll_Unterschrift";
            this.label_Protokoll_Unterschrift.Size = new System.Drawing.Size(98, 13);
            this.label_Protokoll_Unterschrift.TabIndex = 49;
            this.label_Protokoll_Unterschrift.Text = "Unterschrift Kunde:";
            this.label_Protokoll_Unterschrift.Click += new System.EventHandler(this.label_Protokoll_Unterschrift_Click);
            this.label_Protokoll_Unterschrift.MouseLeave += new System.EventHandler(this.label_Protokoll_Ort_MouseLeave);
            this.label_Protokoll_Unterschrift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Protokoll_Ort_MouseMove);
            // 
            // UC_PA_BASE_Protokollierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Protokollierung_Main);
            this.Name = "UC_PA_BASE_Protokollierung";
            this.Size = new System.Drawing.Size(1003, 770);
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

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_Protokoll_Ergebnis;
        private System.Windows.Forms.Label label_Protokoll_Ja_Nein;
        private System.Windows.Forms.Panel panel_Protokoll_1;
        private System.Windows.Forms.Label label_Protokoll_1;
        /// <summary>
        /// Each row's nOK button sits under the "Nein" part of the header and is checked in the
        /// designer, so every checklist row starts answered "Nein".
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_1;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_1;
        private System.Windows.Forms.Panel panel_Protokoll_5;
        private System.Windows.Forms.Label label_Protokoll_5;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_5;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_5;
        private System.Windows.Forms.Panel panel_Protokoll_4;
        private System.Windows.Forms.Label label_Protokoll_4;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_4;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_4;
        private System.Windows.Forms.Panel panel_Protokoll_3;
        private System.Windows.Forms.Label label_Protokoll_3;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_3;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_3;
        private System.Windows.Forms.Panel panel_Protokoll_2;
        private System.Windows.Forms.Label label_Protokoll_2;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_2;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_2;
        /// <summary>
        /// The sixth row starts hidden with an empty label and is nested inside panel_Protokoll_4.
        /// </summary>
        private System.Windows.Forms.Panel panel_Protokoll_6;
        private System.Windows.Forms.Label label_Protokoll_6;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_nOK_6;
        private System.Windows.Forms.RadioButton radioButton_Protokoll_OK_6;
        private System.Windows.Forms.GroupBox groupBox_Protokoll_Nächste_Prüfung;
        private System.Windows.Forms.TextBox textBox_Protokoll_Ort;
        private System.Windows.Forms.TextBox textBox_Protokoll_Zyklus;
        /// <summary>
        /// radioButton_Protokoll_Am and radioButton_Protokollierung share
        /// panel_Protokoll_Nächste_Prüfung, so checking one unchecks the other. They select the
        /// fixed-date and interval modes.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Protokoll_Am;
        private System.Windows.Forms.Label label_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.CheckBox checkBox_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Termin_Instandsetzung;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Protokoll_Datum;
        private System.Windows.Forms.Label label_Protokoll_Datum;
        /// <summary>
        /// Its designer MinDate is replaced in the constructor and again by
        /// InitNaechsterPruefungstermin.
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
        /// Shows the designer text 24 until the first cycle update.
        /// </summary>
        private System.Windows.Forms.Label label_Protokoll_Monate;
        private System.Windows.Forms.Label label_Protokoll_Prüfintervall;
        private System.Windows.Forms.Panel panel_Protokoll_Nächste_Prüfung;
        private System.Windows.Forms.Panel panel_Protokoll_Unterschrift;
        private System.Windows.Forms.Panel panel_Protokoll_Ergebnis;
        private System.Windows.Forms.Label label_Protkollierung_Monate;
        /// <summary>
        /// The DropDownList style limits the choice to the listed counts, which LoadSettings relies
        /// on when it matches Zyklus against Items.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Protokollierung_Monate;
        private System.Windows.Forms.RadioButton radioButton_Protokollierung;
        private System.Windows.Forms.LinkLabel button_Outlook_Termin;
        private System.Windows.Forms.Label label_Protokollierung_Kein_Datum;
        private System.Windows.Forms.CheckBox checkBox_Protokoll_Kein_Datum;
    }
}
