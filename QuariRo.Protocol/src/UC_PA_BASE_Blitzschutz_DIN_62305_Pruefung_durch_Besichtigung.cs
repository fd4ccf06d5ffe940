/*
 * A Windows Forms user control for a lightning-protection inspection checklist. Two section
 * checkboxes each unlock a group of item checkboxes, and each item has a Ja/Nein pair and a remark
 * box. The CheckedChanged handlers keep those controls consistent as the user clicks: Ja and Nein
 * lock each other out, only a checked Nein opens the remark box, and unchecking a section clears
 * and disables everything under it. FinalizeDataTable, reached through IFinalizeDataTable, reads
 * the same controls back, rebuilds the _9_Pruefung_durch_Besichtigung table with one row per
 * checked item, and commits the dataset. The handlers and FinalizeDataTable share nothing but the
 * controls, so the table reflects only what is on screen when FinalizeDataTable runs.
 */
namespace QuariRo.Protocol
{
    using QuariRo.Dataobjects.ProtocolDataSets;
    using QuariRo.Protocol.Properties;
    using Microsoft.Practices.Prism;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IFinalizeDataTable so a caller can hand over the protocol's DataSet. The control
    /// expects that set to be a DataSet_Pruefung_Blitzschutzsystems and writes only its
    /// _9_Pruefung_durch_Besichtigung table, leaving the other tables' contents alone.
    /// </summary>
    public class UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// One logger for all instances. Every handler below writes a caught exception here before
        /// showing its message in a box, and FinalizeDataTable logs here before rethrowing.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung));
        /// <summary>
        /// Designer container that Dispose releases when it is non-null; InitializeComponent as
        /// shown adds nothing to it.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox_Grundlagen_der_Pruefung;
        /// <summary>
        /// Outermost layout: this panel holds groupBox_Grundlagen_der_Pruefung at cell (0,0), and
        /// the group box in turn holds tableLayoutPanel1 with all checklist rows.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        public Label label_Allgemeines_Objekteigentümer_Name;
        /// <summary>
        /// Grid of checklist rows. Column 0 holds the item checkbox, column 1 Ja, column 2 Nein and
        /// column 3 the remark box. Row 0 is the header label, row 1 the first section box, rows 2
        /// to 7 its items, row 9 the second section box and rows 10 to 18 its items.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Section box for rows 2 to 7. Checking it enables its six item boxes; unchecking it
        /// unchecks, clears and disables those items and everything attached to them.
        /// </summary>
        private CheckBox checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes;
        /// <summary>
        /// Item checkbox for row 2. The fields ending in _Ja and _Nein are its answer pair and the
        /// matching textBox_ field is its remark. The same naming holds for the other items, except
        /// the two free-entry rows described at their text boxes.
        /// </summary>
        private CheckBox checkBox_Befestigung_aller_Leitungen_und_Systembauteile;
        private CheckBox checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja;
        private CheckBox checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Fangeinrichtung;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Ableitungen;
        private CheckBox checkBox_Erdungsanlage_alle_Erdanschluesse;
        private CheckBox checkBox_Erdungsanlage_Korrosion;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja;
        private CheckBox checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein;
        private CheckBox checkBox_Erdungsanlage_alle_Erdanschluesse_Ja;
        private CheckBox checkBox_Erdungsanlage_alle_Erdanschluesse_Nein;
        private CheckBox checkBox_Erdungsanlage_Korrosion_Ja;
        private CheckBox checkBox_Erdungsanlage_Korrosion_Nein;
        /// <summary>
        /// Answer pair for the free-entry row 7. The item box for that row is checkBox_andere1
        /// inside tableLayoutPanel2, not a box in column 0 of the grid.
        /// </summary>
        private CheckBox checkBox_andere1_Ja;
        private CheckBox checkBox_andere1_Nein;
        /// <summary>
        /// Header label at column 1, row 0, spanning the Ja and Nein columns.
        /// </summary>
        private Label label1;
        private CheckBox checkBox_Aenderungen;
        private CheckBox checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen;
        private CheckBox checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage;
        private CheckBox checkBox_lueckenloser_Blitzschutz_Potentialausgleich;
        private CheckBox checkBox_Unterbrechung_der_Ableiter_Vorsicherungen;
        private CheckBox checkBox_Beschaedigung_Ausloesung;
        private CheckBox checkBox_informationstechnisches_System;
        private CheckBox checkBox_energietechnisches_System;
        /// <summary>
        /// Section box for rows 10 to 18. It gates the nine item boxes of the second half in the
        /// same way the first section box gates rows 2 to 7.
        /// </summary>
        private CheckBox checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes;
        private CheckBox checkBox_energietechnisches_System_Ja;
        private CheckBox checkBox_energietechnisches_System_Nein;
        private CheckBox checkBox_informationstechnisches_System_Ja;
        private CheckBox checkBox_informationstechnisches_System_Nein;
        private CheckBox checkBox_Beschaedigung_Ausloesung_Ja;
        private CheckBox checkBox_Beschaedigung_Ausloesung_Nein;
        private CheckBox checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja;
        private CheckBox checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein;
        private CheckBox checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja;
        private CheckBox checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein;
        private CheckBox checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja;
        private CheckBox checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein;
        private CheckBox checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja;
        private CheckBox checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein;
        private CheckBox checkBox_Aenderungen_Ja;
        private CheckBox checkBox_Aenderungen_Nein;
        /// <summary>
        /// Answer pair for the free-entry row 18. Its item box is checkBox_andere inside
        /// tableLayoutPanel3.
        /// </summary>
        private CheckBox checkBox_andere_Ja;
        private CheckBox checkBox_andere_Nein;
        /// <summary>
        /// Remark box for row 18. The item name for that row comes from textBox_andere, not from
        /// this box.
        /// </summary>
        private TextBox textBox_andere_bemerkung;
        private TextBox textBox_Aenderungen;
        private TextBox textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen;
        private TextBox textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage;
        private TextBox textBox_lueckenloser_Blitzschutz_Potentialausgleich;
        private TextBox textBox_Unterbrechung_der_Ableiter_Vorsicherungen;
        private TextBox textBox_Beschaedigung_Ausloesung;
        private TextBox textBox_informationstechnisches_System;
        private TextBox textBox_energietechnisches_System;
        /// <summary>
        /// Remark box for row 7. The typed item name for that row is in textBox_checkBox_andere1.
        /// </summary>
        private TextBox textBox_checkBox_Ja_Nein_andere1;
        private TextBox textBox_Erdungsanlage_Korrosion;
        private TextBox textBox_Erdungsanlage_alle_Erdanschluesse;
        private TextBox textBox_Aufbau_und_Zustand_der_Ableitungen;
        private TextBox textBox_Aufbau_und_Zustand_der_Fangeinrichtung;
        private TextBox textBox_Befestigung_aller_Leitungen_und_Systembauteile;
        #region Auto-generated fields
        /// <summary>
        /// Nested two-cell panel placed in column 0 of row 7, so checkBox_andere1 and its name box
        /// share the item column.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox_andere1;
        /// <summary>
        /// Name box for row 7. FinalizeDataTable writes this text, not the checkbox label, as the
        /// item text of that row.
        /// </summary>
        private TextBox textBox_checkBox_andere1;
        /// <summary>
        /// Nested panel in column 0 of row 18, holding checkBox_andere and its name box
        /// textBox_andere side by side.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox checkBox_andere;
        /// <summary>
        /// Name box for row 18. Its text becomes the item text of that row in FinalizeDataTable, so
        /// an empty box means no row is written.
        /// </summary>
        private TextBox textBox_andere;
        #endregion

        /// <summary>
        /// Builds all child controls, attaches the handlers and fills the parent container.
        /// </summary>
        public UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung()
        {
            // Writes a debug entry with a null message each time an instance is created.
            log.Debug(null);
            this.InitializeComponent();
            // Set after InitializeComponent, so this value wins over any Dock value the resources
            // apply to the control during setup.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Rebuilds the _9_Pruefung_durch_Besichtigung table from the current checkbox state and
        /// commits the dataset. A dataset of another type, or null, ends in the catch block, where
        /// the error is logged and rethrown to the caller.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Controls may only be read on the thread that created them. From any other thread the
            // method calls itself again on that thread through Invoke, which blocks until the
            // inner call has finished, and then this outer call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => FinalizeDataTable(dataSet)));
                // The marshalled call has already done all the work; carrying on here would read
                // the controls from the wrong thread and build the rows a second time.
                return;
            }

            // Declared outside the try so the catch can tell whether the cast produced a dataset
            // that has anything to roll back.
            DataSet_Pruefung_Blitzschutzsystems _dsBlitzschutz = null;

            try
            {
                // A direct cast: a DataSet of another type throws InvalidCastException before any
                // assignment, and null passes the cast but fails on the next line. In both cases
                // _dsBlitzschutz is null in the catch, so RejectChanges is skipped.
                _dsBlitzschutz = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
                // The table is emptied first so each call replaces the previous result instead of
                // appending to it. Calling the method twice without any clicks in between gives
                // the same rows, not duplicates.
                _dsBlitzschutz._9_Pruefung_durch_Besichtigung.Rows.Clear();

                // Each tuple holds (item box, Ja box, Nein box, remark box). The list order
                // becomes the row order in the table: first section, its six items, second
                // section, its nine items, 17 entries in all.
                List<Tuple<CheckBox, CheckBox, CheckBox, TextBox>> _itemList = new List<Tuple<CheckBox, CheckBox, CheckBox, TextBox>>();
                // Section boxes have no answer controls, so the other three slots are null. The
                // null check in the loop then leaves the answer and the remark empty for these
                // entries.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes, null, null, null));

                // Ordinary item: item text from the checkbox label, answer from the Ja/Nein pair,
                // remark from the text box in column 3 of the same row.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Befestigung_aller_Leitungen_und_Systembauteile, checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja, checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein, textBox_Befestigung_aller_Leitungen_und_Systembauteile));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Aufbau_und_Zustand_der_Fangeinrichtung, checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja, checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein, textBox_Aufbau_und_Zustand_der_Fangeinrichtung));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Aufbau_und_Zustand_der_Ableitungen, checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja, checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein, textBox_Aufbau_und_Zustand_der_Ableitungen));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Erdungsanlage_alle_Erdanschluesse, checkBox_Erdungsanlage_alle_Erdanschluesse_Ja, checkBox_Erdungsanlage_alle_Erdanschluesse_Nein, textBox_Erdungsanlage_alle_Erdanschluesse));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Erdungsanlage_Korrosion, checkBox_Erdungsanlage_Korrosion_Ja, checkBox_Erdungsanlage_Korrosion_Nein, textBox_Erdungsanlage_Korrosion));

                // Free-entry row 7: the loop takes the item text from textBox_checkBox_andere1,
                // while this tuple's fourth slot is the row's remark box.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_andere1, checkBox_andere1_Ja, checkBox_andere1_Nein, textBox_checkBox_Ja_Nein_andere1));

                // Second section box, again with no answer controls, so it can only contribute its
                // own label.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes, null, null, null));
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_energietechnisches_System, checkBox_energietechnisches_System_Ja, checkBox_energietechnisches_System_Nein, textBox_energietechnisches_System));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_informationstechnisches_System, checkBox_informationstechnisches_System_Ja, checkBox_informationstechnisches_System_Nein, textBox_informationstechnisches_System));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Beschaedigung_Ausloesung, checkBox_Beschaedigung_Ausloesung_Ja, checkBox_Beschaedigung_Ausloesung_Nein, textBox_Beschaedigung_Ausloesung));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Unterbrechung_der_Ableiter_Vorsicherungen, checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja, checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein, textBox_Unterbrechung_der_Ableiter_Vorsicherungen));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_lueckenloser_Blitzschutz_Potentialausgleich, checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja, checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein, textBox_lueckenloser_Blitzschutz_Potentialausgleich));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage, checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja, checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein, textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage));

                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen, checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja, checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein, textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen));

                // Row 17 entry; like the other ordinary items, it is written only while its own
                // checkbox is checked.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_Aenderungen, checkBox_Aenderungen_Ja, checkBox_Aenderungen_Nein,textBox_Aenderungen));

                // Free-entry row 18: item text from textBox_andere, remark from
                // textBox_andere_bemerkung.
                _itemList.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(checkBox_andere, checkBox_andere_Ja, checkBox_andere_Nein, textBox_andere_bemerkung));




                // For each entry the loop derives the item text, the answer and the remark, and
                // adds a row only when the item text is non-empty. Example: first section checked,
                // Fangeinrichtung checked with Nein and remark "x", row 7 checked with name "y"
                // and no answer, everything else unchecked. The rows are then (first section
                // label, "", ""), (Fangeinrichtung label, "NEIN", "x"), ("y", "", "").
                foreach (Tuple<CheckBox,CheckBox,CheckBox,TextBox> item in _itemList)
                {
                    // All three start empty, so a missing answer or remark is stored as an empty
                    // string rather than null.
                    string what = string.Empty;
                    string ja_nein = string.Empty;
                    string bemerkung = string.Empty;

                    // The reference comparisons pick out the two free-entry rows, whose item text
                    // is what the user typed; for them a checked box with an empty name box yields
                    // no row. Every other checked box contributes its own Text, and an unchecked
                    // box leaves the item text empty.
                    if (item.Item1.Checked && item.Item1 == checkBox_andere1)
                        what = textBox_checkBox_andere1.Text;
                    else if (item.Item1.Checked && item.Item1 == checkBox_andere)
                        what = textBox_andere.Text;
                    else if (item.Item1.Checked)
                        what = item.Item1.Text;



                    // Only entries with all three answer controls are read, so the two section
                    // entries skip this block entirely.
                    if (item.Item2 != null && item.Item3 != null && item.Item4 != null)
                    {
                        // An answer is recorded only when exactly one of Ja and Nein is checked.
                        // With neither checked, or both (possible only from code, since the
                        // handlers disable the other box), the answer stays empty. Example: Ja
                        // checked, Nein unchecked gives "JA".
                        if (item.Item2.Checked && !item.Item3.Checked)
                            ja_nein = "JA";
                        if (!item.Item2.Checked && item.Item3.Checked)
                            ja_nein = "NEIN";
                        // The remark is read whenever Nein is checked, whatever Ja says, and
                        // ignored otherwise even if the box still holds text. Example: Ja checked
                        // and old text left in the remark box gives (label, "JA", ""). Nein
                        // checked with remark "loose clamp" gives (label, "NEIN", "loose clamp").
                        if (item.Item3.Checked)
                            bemerkung = item.Item4.Text;

                    }

                    // Unchecked items, free-entry rows without a typed name, and boxes whose label
                    // text is empty produce no row, so any answer or remark they carry is never
                    // written.
                    if (!string.IsNullOrEmpty(what))
                    {
                        // Adds a row through the typed-dataset method, passing the item text, the
                        // answer and the remark in that order.
                        _dsBlitzschutz._9_Pruefung_durch_Besichtigung.Add_9_Pruefung_durch_BesichtigungRow(what, ja_nein, bemerkung);
                    }
                }

                // Commits every table of the dataset, not just this one, so pending edits
                // elsewhere in the set also lose their Added or Modified state here.
                _dsBlitzschutz.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Runs only if the cast succeeded. RejectChanges undoes all changes pending since
                // the last commit across the dataset, including rows added above, before the
                // exception is logged and rethrown.
                if (_dsBlitzschutz != null)
                    _dsBlitzschutz.RejectChanges();
                log.Error(ex);
                // A bare throw keeps the original stack trace. The caller must handle the failure,
                // unlike the UI handlers below, which only log it and show a message box.
                throw;
            }
        }


        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {
        }



        /// <summary>
        /// Gates the answer pair of row 2. Checking only enables Ja and Nein; the remark box stays
        /// disabled until Nein itself is checked.
        /// </summary>
        private void checkBox_Befestigung_aller_Leitungen_und_Systembauteile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Befestigung_aller_Leitungen_und_Systembauteile.Checked)
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Enabled = true;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Enabled = true;
                }
                else
                {
                    // Unchecking resets the item so FinalizeDataTable finds no leftover answer or
                    // remark. Setting Checked to false raises the Ja and Nein handlers below
                    // whenever the value actually changes, and those handlers set Enabled on their
                    // sibling and on the remark box themselves.
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Enabled = false;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Enabled = false;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Checked = false;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Checked = false;
                    // The remark text is cleared, not just hidden, so checking the item again
                    // starts with an empty remark.
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Text = string.Empty;
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Ja and Nein exclude each other by disabling rather than unchecking: while Ja is checked,
        /// Nein cannot be clicked. This handler leaves the remark box as it is.
        /// </summary>
        private void checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Checked)
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// A checked Nein locks Ja and opens the remark box. Unchecking Nein disables the box again
        /// but keeps its text, which FinalizeDataTable then ignores because it reads the remark
        /// only while Nein is checked.
        /// </summary>
        private void checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Checked)
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Enabled = false;
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = true;
                }
                else
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Enabled = true;
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = false;
                }

            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Same gating as row 2, applied to the Fangeinrichtung row (row 3). Checking enables the
        /// pair; unchecking resets the pair and clears and disables the remark.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Enabled = true;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Enabled = true;
                }
                else
                {
                    // Disabling comes before unchecking here. The unchecks can still raise the
                    // row-3 Ja and Nein handlers, which set Enabled on each other.
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Checked = false;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Text = string.Empty;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Locks the row-3 Nein box while Ja is checked and unlocks it again when Ja is cleared.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Opens the row-3 remark box only while Nein is checked. The text survives unchecking but
        /// is not written to the table then.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Enabled = false;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = true;
                }
                else
                {
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Enabled = true;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 4, Ableitungen, with the same enable-on-check and
        /// reset-on-uncheck behaviour as the rows above.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Ableitungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Ableitungen.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Enabled = true;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 4: the pair is disabled and unchecked, and the remark is
                    // emptied and disabled, so no answer from this row can reach the table.
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Checked = false;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Text = string.Empty;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Ja side of the row-4 pair: while checked, Nein is disabled.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Nein side of the row-4 pair: while checked, Ja is disabled and the remark box is
        /// editable; once cleared, both revert.
        /// </summary>
        private void checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Checked)
                {
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Enabled = false;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = true;
                }
                else
                {
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Enabled = true;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 5, Erdanschluesse. It is one of the six boxes enabled and
        /// reset by the first section box.
        /// </summary>
        private void checkBox_Erdungsanlage_alle_Erdanschluesse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_alle_Erdanschluesse.Checked)
                {
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Enabled = true;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 5 when its item box is unchecked, directly or through the
                    // section box.
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Enabled = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Enabled = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Checked = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Checked = false;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Text = string.Empty;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-5 Ja: disables Nein while checked and re-enables it when cleared.
        /// </summary>
        private void checkBox_Erdungsanlage_alle_Erdanschluesse_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Checked)
                {
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-5 Nein: toggles Ja's availability and the remark box together, so the remark is
        /// typed only against a Nein answer.
        /// </summary>
        private void checkBox_Erdungsanlage_alle_Erdanschluesse_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Checked)
                {
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Enabled = false;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Enabled = true;
                }
                else
                {
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Enabled = true;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 6, Korrosion, the last fixed item of the first section.
        /// </summary>
        private void checkBox_Erdungsanlage_Korrosion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_Korrosion.Checked)
                {
                    checkBox_Erdungsanlage_Korrosion_Ja.Enabled = true;
                    checkBox_Erdungsanlage_Korrosion_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 6. Clearing the remark matters because a stale remark would be
                    // written again if Nein were later checked.
                    checkBox_Erdungsanlage_Korrosion_Ja.Enabled = false;
                    checkBox_Erdungsanlage_Korrosion_Nein.Enabled = false;
                    checkBox_Erdungsanlage_Korrosion_Ja.Checked = false;
                    checkBox_Erdungsanlage_Korrosion_Nein.Checked = false;
                    textBox_Erdungsanlage_Korrosion.Text = string.Empty;
                    textBox_Erdungsanlage_Korrosion.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-6 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Erdungsanlage_Korrosion_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_Korrosion_Ja.Checked)
                {
                    checkBox_Erdungsanlage_Korrosion_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Erdungsanlage_Korrosion_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-6 Nein: locks Ja and opens the remark box while checked; clearing it reverses both.
        /// </summary>
        private void checkBox_Erdungsanlage_Korrosion_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Erdungsanlage_Korrosion_Nein.Checked)
                {
                    checkBox_Erdungsanlage_Korrosion_Ja.Enabled = false;
                    textBox_Erdungsanlage_Korrosion.Enabled = true;
                }
                else
                {
                    checkBox_Erdungsanlage_Korrosion_Ja.Enabled = true;
                    textBox_Erdungsanlage_Korrosion.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Full reset for the free-entry item of row 7: besides the answer pair and the remark, it
        /// enables the name box on check and clears and disables it on uncheck.
        /// </summary>
        private void checkBox_andere1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere1.Checked)
                {
                    textBox_checkBox_andere1.Enabled = true;
                    checkBox_andere1_Ja.Enabled = true;
                    checkBox_andere1_Nein.Enabled = true;
                }
                else
                {
                    // The name box is cleared along with the answers, so a re-checked row 7 yields
                    // no row in FinalizeDataTable until a new name is typed.
                    textBox_checkBox_andere1.Enabled = false;
                    textBox_checkBox_andere1.Text = string.Empty;
                    checkBox_andere1_Ja.Enabled = false;
                    checkBox_andere1_Nein.Enabled = false;
                    checkBox_andere1_Ja.Checked = false;
                    checkBox_andere1_Nein.Checked = false;
                    textBox_checkBox_Ja_Nein_andere1.Text = string.Empty;
                    textBox_checkBox_Ja_Nein_andere1.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Unlike the other Ja handlers, checking Ja here also disables the row-7 remark box.
        /// Unchecking Ja re-enables both answer boxes but leaves the remark box as it was.
        /// </summary>
        private void checkBox_andere1_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere1_Ja.Checked)
                {
                    checkBox_andere1_Nein.Enabled = false;
                    textBox_checkBox_Ja_Nein_andere1.Enabled = false;
                }
                else
                {
                    checkBox_andere1_Nein.Enabled = true;
                    checkBox_andere1_Ja.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-7 Nein: while checked it locks Ja and opens the remark box. Unchecking re-enables
        /// both answer boxes and disables the remark box, keeping its text.
        /// </summary>
        private void checkBox_andere1_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere1_Nein.Checked)
                {
                    checkBox_andere1_Ja.Enabled = false;
                    textBox_checkBox_Ja_Nein_andere1.Enabled = true;
                }
                else
                {
                    checkBox_andere1_Nein.Enabled = true;
                    checkBox_andere1_Ja.Enabled = true;
                    textBox_checkBox_Ja_Nein_andere1.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Section switch for rows 2 to 7. Checking enables only the six item boxes; their answer
        /// pairs stay disabled until each item is checked. Unchecking resets the section in a fixed
        /// order: items, answer pairs, Enabled of the pairs, texts, Enabled of the texts, then the
        /// item boxes.
        /// </summary>
        private void checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes.Checked)
                {
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = true;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = true;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = true;
                    checkBox_Erdungsanlage_alle_Erdanschluesse.Enabled = true;
                    checkBox_Erdungsanlage_Korrosion.Enabled = true;
                    checkBox_andere1.Enabled = true;
                }
                else
                {
                    // Unchecking the items first raises each item's own handler. For
                    // checkBox_andere1 that is the handler InitializeComponent attaches, which
                    // only disables and clears nothing, so the passes below do the clearing for
                    // that row.
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen.Checked = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse.Checked = false;
                    checkBox_Erdungsanlage_Korrosion.Checked = false;
                    checkBox_andere1.Checked = false;

                    // Every pair is unchecked explicitly, so the section ends cleared even for
                    // items that raised no event because they were already unchecked.
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Checked = false;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Checked = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Checked = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Checked = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Checked = false;
                    checkBox_Erdungsanlage_Korrosion_Ja.Checked = false;
                    checkBox_Erdungsanlage_Korrosion_Nein.Checked = false;
                    checkBox_andere1_Ja.Checked = false;
                    checkBox_andere1_Nein.Checked = false;

                    
                    // This pass must come after the unchecks above. Those unchecks raise the Ja
                    // and Nein handlers, which set their siblings back to enabled; disabling
                    // afterwards leaves every pair locked.
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Enabled = false;
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Enabled = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Enabled = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Enabled = false;
                    checkBox_Erdungsanlage_Korrosion_Ja.Enabled = false;
                    checkBox_Erdungsanlage_Korrosion_Nein.Enabled = false;
                    checkBox_andere1_Ja.Enabled = false;
                    checkBox_andere1_Nein.Enabled = false;

                    // Clears all remarks and the row-7 name box, so nothing old is offered or
                    // written when the section is checked again.
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Text = string.Empty;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Text = string.Empty;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Text = string.Empty;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Text = string.Empty;
                    textBox_Erdungsanlage_Korrosion.Text = string.Empty;
                    textBox_checkBox_Ja_Nein_andere1.Text = string.Empty;
                    textBox_checkBox_andere1.Text = string.Empty;

                    // Text boxes are disabled explicitly because the Nein handlers touch a remark
                    // box only when that Nein actually changed state.
                    textBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = false;
                    textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = false;
                    textBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = false;
                    textBox_Erdungsanlage_alle_Erdanschluesse.Enabled = false;
                    textBox_Erdungsanlage_Korrosion.Enabled = false;
                    textBox_checkBox_Ja_Nein_andere1.Enabled = false;
                    textBox_checkBox_andere1.Enabled = false;

                    // Item boxes are disabled last, after their Checked state has been reset,
                    // which locks the section until its box is checked again.
                    checkBox_Befestigung_aller_Leitungen_und_Systembauteile.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.Enabled = false;
                    checkBox_Aufbau_und_Zustand_der_Ableitungen.Enabled = false;
                    checkBox_Erdungsanlage_alle_Erdanschluesse.Enabled = false;
                    checkBox_Erdungsanlage_Korrosion.Enabled = false;
                    checkBox_andere1.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Section switch for rows 10 to 18, built like the first section but covering nine items,
        /// including the free-entry row 18 with its name box textBox_andere. Checking enables the
        /// item boxes only; unchecking resets everything under it in the same pass order.
        /// </summary>
        private void checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes.Checked)
                {
                    checkBox_energietechnisches_System.Enabled = true;
                    checkBox_informationstechnisches_System.Enabled = true;
                    checkBox_Beschaedigung_Ausloesung.Enabled = true;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = true;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = true;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = true;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = true;
                    checkBox_Aenderungen.Enabled = true;
                    checkBox_andere.Enabled = true;
                }
                else
                {
                    // Each uncheck raises that item's own handler, and all nine items are attached
                    // to full-reset handlers that clear their pair and remark.
                    checkBox_energietechnisches_System.Checked = false;
                    checkBox_informationstechnisches_System.Checked = false;
                    checkBox_Beschaedigung_Ausloesung.Checked = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.Checked = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich.Checked = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Checked = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Checked = false;
                    checkBox_Aenderungen.Checked = false;
                    checkBox_andere.Checked = false;
                    
                    // Explicit unchecks of every pair, so items that were already unchecked end in
                    // the same cleared state.
                    checkBox_energietechnisches_System_Ja.Checked = false;
                    checkBox_energietechnisches_System_Nein.Checked = false;
                    checkBox_informationstechnisches_System_Ja.Checked = false;
                    checkBox_informationstechnisches_System_Nein.Checked = false;
                    checkBox_Beschaedigung_Ausloesung_Ja.Checked = false;
                    checkBox_Beschaedigung_Ausloesung_Nein.Checked = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Checked = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Checked = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Checked = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Checked = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Checked = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Checked = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Checked = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Checked = false;
                    checkBox_Aenderungen_Ja.Checked = false;
                    checkBox_Aenderungen_Nein.Checked = false;
                    checkBox_andere_Ja.Checked = false;
                    checkBox_andere_Nein.Checked = false;

                    // As in the first section, disabling after the unchecks overrides the Enabled
                    // changes the Ja and Nein handlers made while those unchecks ran.
                    checkBox_energietechnisches_System_Ja.Enabled = false;
                    checkBox_energietechnisches_System_Nein.Enabled = false;
                    checkBox_informationstechnisches_System_Ja.Enabled = false;
                    checkBox_informationstechnisches_System_Nein.Enabled = false;
                    checkBox_Beschaedigung_Ausloesung_Ja.Enabled = false;
                    checkBox_Beschaedigung_Ausloesung_Nein.Enabled = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Enabled = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Enabled = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Enabled = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Enabled = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Enabled = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Enabled = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Enabled = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Enabled = false;
                    checkBox_Aenderungen_Ja.Enabled = false;
                    checkBox_Aenderungen_Nein.Enabled = false;
                    checkBox_andere_Ja.Enabled = false;
                    checkBox_andere_Nein.Enabled = false;

                    // Remarks and the row-18 name box are emptied, so FinalizeDataTable sees
                    // nothing from this section until it is filled in again.
                    textBox_energietechnisches_System.Text = string.Empty;
                    textBox_informationstechnisches_System.Text = string.Empty;
                    textBox_Beschaedigung_Ausloesung.Text = string.Empty;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Text = string.Empty;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Text = string.Empty;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Text = string.Empty;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Text = string.Empty;
                    textBox_Aenderungen.Text = string.Empty;
                    textBox_andere_bemerkung.Text = string.Empty;
                    textBox_andere.Text = string.Empty;

                    // The text boxes, including the name box, are locked explicitly rather than
                    // relying on the Nein handlers, which only react to actual changes.
                    textBox_energietechnisches_System.Enabled = false;
                    textBox_informationstechnisches_System.Enabled = false;
                    textBox_Beschaedigung_Ausloesung.Enabled = false;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = false;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = false;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = false;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = false;
                    textBox_Aenderungen.Enabled = false;
                    textBox_andere_bemerkung.Enabled = false;
                    textBox_andere.Enabled = false;

                    // Item boxes are locked last, once their Checked state is already false.
                    checkBox_energietechnisches_System.Enabled = false;
                    checkBox_informationstechnisches_System.Enabled = false;
                    checkBox_Beschaedigung_Ausloesung.Enabled = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = false;
                    checkBox_Aenderungen.Enabled = false;
                    checkBox_andere.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 10, energietechnisches System. It uses the same
        /// enable-on-check and full reset as the first-section items.
        /// </summary>
        private void checkBox_energietechnisches_System_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_energietechnisches_System.Checked)
                {
                    checkBox_energietechnisches_System_Ja.Enabled = true;
                    checkBox_energietechnisches_System_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 10: the pair is disabled and unchecked, and the remark is
                    // cleared and disabled.
                    checkBox_energietechnisches_System_Ja.Enabled = false;
                    checkBox_energietechnisches_System_Nein.Enabled = false;
                    checkBox_energietechnisches_System_Ja.Checked = false;
                    checkBox_energietechnisches_System_Nein.Checked = false;
                    textBox_energietechnisches_System.Text = string.Empty;
                    textBox_energietechnisches_System.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-10 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_energietechnisches_System_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_energietechnisches_System_Ja.Checked)
                {
                    checkBox_energietechnisches_System_Nein.Enabled = false;
                }
                else
                {
                    checkBox_energietechnisches_System_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-10 Nein: locks Ja and opens the remark box while checked.
        /// </summary>
        private void checkBox_energietechnisches_System_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_energietechnisches_System_Nein.Checked)
                {
                    checkBox_energietechnisches_System_Ja.Enabled = false;
                    textBox_energietechnisches_System.Enabled = true;
                }
                else
                {
                    checkBox_energietechnisches_System_Ja.Enabled = true;
                    textBox_energietechnisches_System.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Gates the answer pair of row 11, informationstechnisches System.
        /// </summary>
        private void checkBox_informationstechnisches_System_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_informationstechnisches_System.Checked)
                {
                    checkBox_informationstechnisches_System_Ja.Enabled = true;
                    checkBox_informationstechnisches_System_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 11; runs when the item is unchecked directly or by the second
                    // section box.
                    checkBox_informationstechnisches_System_Ja.Enabled = false;
                    checkBox_informationstechnisches_System_Nein.Enabled = false;
                    checkBox_informationstechnisches_System_Ja.Checked = false;
                    checkBox_informationstechnisches_System_Nein.Checked = false;
                    textBox_informationstechnisches_System.Text = string.Empty;
                    textBox_informationstechnisches_System.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-11 Ja: locks and unlocks Nein to follow its own state.
        /// </summary>
        private void checkBox_informationstechnisches_System_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_informationstechnisches_System_Ja.Checked)
                {
                    checkBox_informationstechnisches_System_Nein.Enabled = false;
                }
                else
                {
                    checkBox_informationstechnisches_System_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-11 Nein: the remark box is editable only while this box is checked.
        /// </summary>
        private void checkBox_informationstechnisches_System_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_informationstechnisches_System_Nein.Checked)
                {
                    checkBox_informationstechnisches_System_Ja.Enabled = false;
                    textBox_informationstechnisches_System.Enabled = true;
                }
                else
                {
                    checkBox_informationstechnisches_System_Ja.Enabled = true;
                    textBox_informationstechnisches_System.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 12, Beschaedigung Ausloesung.
        /// </summary>
        private void checkBox_Beschaedigung_Ausloesung_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Beschaedigung_Ausloesung.Checked)
                {
                    checkBox_Beschaedigung_Ausloesung_Ja.Enabled = true;
                    checkBox_Beschaedigung_Ausloesung_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 12, so no earlier answer or remark survives an uncheck.
                    checkBox_Beschaedigung_Ausloesung_Ja.Enabled = false;
                    checkBox_Beschaedigung_Ausloesung_Nein.Enabled = false;
                    checkBox_Beschaedigung_Ausloesung_Ja.Checked = false;
                    checkBox_Beschaedigung_Ausloesung_Nein.Checked = false;
                    textBox_Beschaedigung_Ausloesung.Text = string.Empty;
                    textBox_Beschaedigung_Ausloesung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-12 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Beschaedigung_Ausloesung_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Beschaedigung_Ausloesung_Ja.Checked)
                {
                    checkBox_Beschaedigung_Ausloesung_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Beschaedigung_Ausloesung_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-12 Nein: locks Ja and opens the remark box; the typed remark is written only while
        /// this box stays checked.
        /// </summary>
        private void checkBox_Beschaedigung_Ausloesung_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Beschaedigung_Ausloesung_Nein.Checked)
                {
                    checkBox_Beschaedigung_Ausloesung_Ja.Enabled = false;
                    textBox_Beschaedigung_Ausloesung.Enabled = true;
                }
                else
                {
                    checkBox_Beschaedigung_Ausloesung_Ja.Enabled = true;
                    textBox_Beschaedigung_Ausloesung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 13, Unterbrechung der Ableiter Vorsicherungen.
        /// </summary>
        private void checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.Checked)
                {
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Enabled = true;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 13: pair disabled and unchecked, remark emptied and disabled.
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Enabled = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Enabled = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Checked = false;
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Checked = false;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Text = string.Empty;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-13 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Checked)
                {
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-13 Nein: locks Ja and opens the remark box while checked.
        /// </summary>
        private void checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Checked)
                {
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Enabled = false;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = true;
                }
                else
                {
                    checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Enabled = true;
                    textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 14, lueckenloser Blitzschutz-Potentialausgleich.
        /// </summary>
        private void checkBox_lueckenloser_Blitzschutz_Potentialausgleich_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_lueckenloser_Blitzschutz_Potentialausgleich.Checked)
                {
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Enabled = true;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 14 when its item box is cleared.
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Enabled = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Enabled = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Checked = false;
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Checked = false;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Text = string.Empty;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-14 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Checked)
                {
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Enabled = false;
                }
                else
                {
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-14 Nein: toggles Ja's availability and the remark box together.
        /// </summary>
        private void checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Checked)
                {
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Enabled = false;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = true;
                }
                else
                {
                    checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Enabled = true;
                    textBox_lueckenloser_Blitzschutz_Potentialausgleich.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 15, Potentialausgleichsverbindungen innerhalb der baulichen
        /// Anlage.
        /// </summary>
        private void checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Checked)
                {
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Enabled = true;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 15: clears the pair and the remark so FinalizeDataTable writes
                    // nothing stale.
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Enabled = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Enabled = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Checked = false;
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Checked = false;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Text = string.Empty;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-15 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Checked)
                {
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-15 Nein: locks Ja and opens the remark box while checked.
        /// </summary>
        private void checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Checked)
                {
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Enabled = false;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = true;
                }
                else
                {
                    checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Enabled = true;
                    textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 16, Trennungsabstand des Blitzschutzsystems zu
        /// Installationen.
        /// </summary>
        private void checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Checked)
                {
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Enabled = true;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 16 on uncheck.
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Enabled = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Enabled = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Checked = false;
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Checked = false;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Text = string.Empty;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }

        }

        /// <summary>
        /// Row-16 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Checked)
                {
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-16 Nein: locks Ja and opens the remark box while checked; clearing it locks the box
        /// and keeps the text.
        /// </summary>
        private void checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Checked)
                {
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Enabled = false;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = true;
                }
                else
                {
                    checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Enabled = true;
                    textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }


        /// <summary>
        /// Gates the answer pair of row 17, Aenderungen.
        /// </summary>
        private void checkBox_Aenderungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aenderungen.Checked)
                {
                    checkBox_Aenderungen_Ja.Enabled = true;
                    checkBox_Aenderungen_Nein.Enabled = true;
                }
                else
                {
                    // Reset of row 17: pair unchecked and disabled, remark emptied and disabled.
                    checkBox_Aenderungen_Ja.Enabled = false;
                    checkBox_Aenderungen_Nein.Enabled = false;
                    checkBox_Aenderungen_Ja.Checked = false;
                    checkBox_Aenderungen_Nein.Checked = false;
                    textBox_Aenderungen.Text = string.Empty;
                    textBox_Aenderungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-17 Ja: locks Nein while checked.
        /// </summary>
        private void checkBox_Aenderungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aenderungen_Ja.Checked)
                {
                    checkBox_Aenderungen_Nein.Enabled = false;
                }
                else
                {
                    checkBox_Aenderungen_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-17 Nein: the remark box follows this box's checked state.
        /// </summary>
        private void checkBox_Aenderungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Aenderungen_Nein.Checked)
                {
                    checkBox_Aenderungen_Ja.Enabled = false;
                    textBox_Aenderungen.Enabled = true;
                }
                else
                {
                    checkBox_Aenderungen_Ja.Enabled = true;
                    textBox_Aenderungen.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Attached to checkBox_andere. Besides gating the answer pair and remark of row 18, it
        /// enables the item-name box textBox_andere on check and clears and disables it on uncheck;
        /// FinalizeDataTable uses that box's text as the row's item.
        /// </summary>
        private void checkBox_andere_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere.Checked)
                {
                    textBox_andere.Enabled = true;
                    checkBox_andere_Ja.Enabled = true;
                    checkBox_andere_Nein.Enabled = true;
                }
                else
                {
                    textBox_andere.Enabled = false;
                    // Clearing the name box means a re-checked row 18 is skipped by
                    // FinalizeDataTable until a name is typed.
                    textBox_andere.Text = string.Empty;
                    checkBox_andere_Ja.Enabled = false;
                    checkBox_andere_Nein.Enabled = false;
                    checkBox_andere_Ja.Checked = false;
                    checkBox_andere_Nein.Checked = false;
                    textBox_andere_bemerkung.Text = string.Empty;
                    textBox_andere_bemerkung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-18 Ja: locks Nein while checked and unlocks it when cleared.
        /// </summary>
        private void checkBox_andere_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere_Ja.Checked)
                {
                    checkBox_andere_Nein.Enabled = false;
                }
                else
                {
                    checkBox_andere_Nein.Enabled = true;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// Row-18 Nein: locks Ja and opens the remark box textBox_andere_bemerkung while checked.
        /// </summary>
        private void checkBox_andere_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere_Nein.Checked)
                {
                    checkBox_andere_Ja.Enabled = false;
                    textBox_andere_bemerkung.Enabled = true;
                }
                else
                {
                    checkBox_andere_Ja.Enabled = true;
                    textBox_andere_bemerkung.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        /// <summary>
        /// The CheckedChanged handler InitializeComponent attaches to checkBox_andere1. It only
        /// toggles Enabled on the row-7 answer pair and name box and neither unchecks nor clears
        /// anything; when the first section box is cleared, that section's handler does the
        /// clearing itself.
        /// </summary>
        private void checkBox_andere1_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_andere1.Checked)
                {
                    checkBox_andere1_Ja.Enabled = true;
                    checkBox_andere1_Nein.Enabled = true;
                    textBox_checkBox_andere1.Enabled = true;
                }
                else
                {
                    // An unchecked row-7 item can keep text in its name box, yet it yields no row,
                    // because FinalizeDataTable reads the name only while checkBox_andere1 is
                    // checked.
                    checkBox_andere1_Ja.Enabled = false;
                    checkBox_andere1_Nein.Enabled = false;
                    textBox_checkBox_andere1.Enabled = false;
                }
            }
            catch (Exception ex) { log.Error(ex); System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR); }
        }

        private void checkBox_andere_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        #region Generated Code

        /// <summary>
        /// Standard disposal: the components container is released only on explicit disposal
        /// (disposing true), and the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called on both paths, so the base control frees its own resources whether or not the
            // container was disposed.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every control, places each in the grid by (column, row), applies property values
        /// from the resource file keyed by control name, and attaches the CheckedChanged handlers.
        /// ApplyResources looks up entries by the name strings passed here, so renaming a control
        /// means renaming its resource entries too. Text boxes get no handler; their Enabled state
        /// is driven entirely by the checkbox handlers. Layout is suspended during setup and
        /// resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung));
            this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Grundlagen_der_Pruefung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_andere_bemerkung = new System.Windows.Forms.TextBox();
            this.textBox_Aenderungen = new System.Windows.Forms.TextBox();
            this.textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen = new System.Windows.Forms.TextBox();
            this.textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage = new System.Windows.Forms.TextBox();
            this.textBox_Unterbrechung_der_Ableiter_Vorsicherungen = new System.Windows.Forms.TextBox();
            this.textBox_Beschaedigung_Ausloesung = new System.Windows.Forms.TextBox();
            this.textBox_informationstechnisches_System = new System.Windows.Forms.TextBox();
            this.textBox_checkBox_Ja_Nein_andere1 = new System.Windows.Forms.TextBox();
            this.textBox_Erdungsanlage_Korrosion = new System.Windows.Forms.TextBox();
            this.textBox_Erdungsanlage_alle_Erdanschluesse = new System.Windows.Forms.TextBox();
            this.textBox_Aufbau_und_Zustand_der_Ableitungen = new System.Windows.Forms.TextBox();
            this.textBox_Aufbau_und_Zustand_der_Fangeinrichtung = new System.Windows.Forms.TextBox();
            this.textBox_Befestigung_aller_Leitungen_und_Systembauteile = new System.Windows.Forms.TextBox();
            this.checkBox_Aenderungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen = new System.Windows.Forms.CheckBox();
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage = new System.Windows.Forms.CheckBox();
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich = new System.Windows.Forms.CheckBox();
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Beschaedigung_Ausloesung = new System.Windows.Forms.CheckBox();
            this.checkBox_informationstechnisches_System = new System.Windows.Forms.CheckBox();
            this.checkBox_energietechnisches_System = new System.Windows.Forms.CheckBox();
            this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes = new System.Windows.Forms.CheckBox();
            this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes = new System.Windows.Forms.CheckBox();
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile = new System.Windows.Forms.CheckBox();
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_alle_Erdanschluesse = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_Korrosion = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_Korrosion_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_Korrosion_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_andere1_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_andere1_Nein = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_energietechnisches_System_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_energietechnisches_System_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_informationstechnisches_System_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_informationstechnisches_System_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Beschaedigung_Ausloesung_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Beschaedigung_Ausloesung_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_Aenderungen_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Aenderungen_Nein = new System.Windows.Forms.CheckBox();
            this.checkBox_andere_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_andere_Nein = new System.Windows.Forms.CheckBox();
            this.textBox_energietechnisches_System = new System.Windows.Forms.TextBox();
            this.textBox_lueckenloser_Blitzschutz_Potentialausgleich = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_andere1 = new System.Windows.Forms.CheckBox();
            this.textBox_checkBox_andere1 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_andere = new System.Windows.Forms.CheckBox();
            this.textBox_andere = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.groupBox_Grundlagen_der_Pruefung.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Grundlagen_der_Pruefung, 0, 0);
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // groupBox_Grundlagen_der_Pruefung
            // 
            this.groupBox_Grundlagen_der_Pruefung.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox_Grundlagen_der_Pruefung, "groupBox_Grundlagen_der_Pruefung");
            this.groupBox_Grundlagen_der_Pruefung.Name = "groupBox_Grundlagen_der_Pruefung";
            this.groupBox_Grundlagen_der_Pruefung.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textBox_andere_bemerkung, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Aenderungen, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Unterbrechung_der_Ableiter_Vorsicherungen, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Beschaedigung_Ausloesung, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBox_informationstechnisches_System, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.textBox_checkBox_Ja_Nein_andere1, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Erdungsanlage_Korrosion, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Erdungsanlage_alle_Erdanschluesse, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Aufbau_und_Zustand_der_Ableitungen, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Aufbau_und_Zustand_der_Fangeinrichtung, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Befestigung_aller_Leitungen_und_Systembauteile, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aenderungen, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Beschaedigung_Ausloesung, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_informationstechnisches_System, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_energietechnisches_System, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Ableitungen, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_alle_Erdanschluesse, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_Korrosion, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_Korrosion_Ja, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Erdungsanlage_Korrosion_Nein, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_andere1_Ja, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_andere1_Nein, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_energietechnisches_System_Ja, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_energietechnisches_System_Nein, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_informationstechnisches_System_Ja, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_informationstechnisches_System_Nein, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Beschaedigung_Ausloesung_Ja, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Beschaedigung_Ausloesung_Nein, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aenderungen_Ja, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Aenderungen_Nein, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_andere_Ja, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_andere_Nein, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.textBox_energietechnisches_System, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBox_lueckenloser_Blitzschutz_Potentialausgleich, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBox_andere_bemerkung
            // 
            resources.ApplyResources(this.textBox_andere_bemerkung, "textBox_andere_bemerkung");
            this.textBox_andere_bemerkung.Name = "textBox_andere_bemerkung";
            // 
            // textBox_Aenderungen
            // 
            resources.ApplyResources(this.textBox_Aenderungen, "textBox_Aenderungen");
            this.textBox_Aenderungen.Name = "textBox_Aenderungen";
            // 
            // textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen
            // 
            resources.ApplyResources(this.textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen, "textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen");
            this.textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Name = "textBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen";
            // 
            // textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage
            // 
            resources.ApplyResources(this.textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage, "textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage");
            this.textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Name = "textBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage";
            // 
            // textBox_Unterbrechung_der_Ableiter_Vorsicherungen
            // 
            resources.ApplyResources(this.textBox_Unterbrechung_der_Ableiter_Vorsicherungen, "textBox_Unterbrechung_der_Ableiter_Vorsicherungen");
            this.textBox_Unterbrechung_der_Ableiter_Vorsicherungen.Name = "textBox_Unterbrechung_der_Ableiter_Vorsicherungen";
            // 
            // textBox_Beschaedigung_Ausloesung
            // 
            resources.ApplyResources(this.textBox_Beschaedigung_Ausloesung, "textBox_Beschaedigung_Ausloesung");
            this.textBox_Beschaedigung_Ausloesung.Name = "textBox_Beschaedigung_Ausloesung";
            // 
            // textBox_informationstechnisches_System
            // 
            resources.ApplyResources(this.textBox_informationstechnisches_System, "textBox_informationstechnisches_System");
            this.textBox_informationstechnisches_System.Name = "textBox_informationstechnisches_System";
            // 
            // textBox_checkBox_Ja_Nein_andere1
            // 
            resources.ApplyResources(this.textBox_checkBox_Ja_Nein_andere1, "textBox_checkBox_Ja_Nein_andere1");
            this.textBox_checkBox_Ja_Nein_andere1.Name = "textBox_checkBox_Ja_Nein_andere1";
            // 
            // textBox_Erdungsanlage_Korrosion
            // 
            resources.ApplyResources(this.textBox_Erdungsanlage_Korrosion, "textBox_Erdungsanlage_Korrosion");
            this.textBox_Erdungsanlage_Korrosion.Name = "textBox_Erdungsanlage_Korrosion";
            // 
            // textBox_Erdungsanlage_alle_Erdanschluesse
            // 
            resources.ApplyResources(this.textBox_Erdungsanlage_alle_Erdanschluesse, "textBox_Erdungsanlage_alle_Erdanschluesse");
            this.textBox_Erdungsanlage_alle_Erdanschluesse.Name = "textBox_Erdungsanlage_alle_Erdanschluesse";
            // 
            // textBox_Aufbau_und_Zustand_der_Ableitungen
            // 
            resources.ApplyResources(this.textBox_Aufbau_und_Zustand_der_Ableitungen, "textBox_Aufbau_und_Zustand_der_Ableitungen");
            this.textBox_Aufbau_und_Zustand_der_Ableitungen.Name = "textBox_Aufbau_und_Zustand_der_Ableitungen";
            // 
            // textBox_Aufbau_und_Zustand_der_Fangeinrichtung
            // 
            resources.ApplyResources(this.textBox_Aufbau_und_Zustand_der_Fangeinrichtung, "textBox_Aufbau_und_Zustand_der_Fangeinrichtung");
            this.textBox_Aufbau_und_Zustand_der_Fangeinrichtung.Name = "textBox_Aufbau_und_Zustand_der_Fangeinrichtung";
            // 
            // textBox_Befestigung_aller_Leitungen_und_Systembauteile
            // 
            resources.ApplyResources(this.textBox_Befestigung_aller_Leitungen_und_Systembauteile, "textBox_Befestigung_aller_Leitungen_und_Systembauteile");
            this.textBox_Befestigung_aller_Leitungen_und_Systembauteile.Name = "textBox_Befestigung_aller_Leitungen_und_Systembauteile";
            // 
            // checkBox_Aenderungen
            // 
            resources.ApplyResources(this.checkBox_Aenderungen, "checkBox_Aenderungen");
            this.checkBox_Aenderungen.Name = "checkBox_Aenderungen";
            this.checkBox_Aenderungen.UseVisualStyleBackColor = true;
            this.checkBox_Aenderungen.CheckedChanged += new System.EventHandler(this.checkBox_Aenderungen_CheckedChanged);
            // 
            // checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen
            // 
            resources.ApplyResources(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen, "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen");
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.Name = "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen";
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.UseVisualStyleBackColor = true;
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen.CheckedChanged += new System.EventHandler(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_CheckedChanged);
            // 
            // checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage
            // 
            resources.ApplyResources(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage, "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage");
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.Name = "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage";
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.UseVisualStyleBackColor = true;
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage.CheckedChanged += new System.EventHandler(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_CheckedChanged);
            // 
            // checkBox_lueckenloser_Blitzschutz_Potentialausgleich
            // 
            resources.ApplyResources(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich, "checkBox_lueckenloser_Blitzschutz_Potentialausgleich");
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich.Name = "checkBox_lueckenloser_Blitzschutz_Potentialausgleich";
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich.UseVisualStyleBackColor = true;
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich.CheckedChanged += new System.EventHandler(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_CheckedChanged);
            // 
            // checkBox_Unterbrechung_der_Ableiter_Vorsicherungen
            // 
            resources.ApplyResources(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen, "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen");
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.Name = "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen";
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.UseVisualStyleBackColor = true;
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen.CheckedChanged += new System.EventHandler(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_CheckedChanged);
            // 
            // checkBox_Beschaedigung_Ausloesung
            // 
            resources.ApplyResources(this.checkBox_Beschaedigung_Ausloesung, "checkBox_Beschaedigung_Ausloesung");
            this.checkBox_Beschaedigung_Ausloesung.Name = "checkBox_Beschaedigung_Ausloesung";
            this.checkBox_Beschaedigung_Ausloesung.UseVisualStyleBackColor = true;
            this.checkBox_Beschaedigung_Ausloesung.CheckedChanged += new System.EventHandler(this.checkBox_Beschaedigung_Ausloesung_CheckedChanged);
            // 
            // checkBox_informationstechnisches_System
            // 
            resources.ApplyResources(this.checkBox_informationstechnisches_System, "checkBox_informationstechnisches_System");
            this.checkBox_informationstechnisches_System.Name = "checkBox_informationstechnisches_System";
            this.checkBox_informationstechnisches_System.UseVisualStyleBackColor = true;
            this.checkBox_informationstechnisches_System.CheckedChanged += new System.EventHandler(this.checkBox_informationstechnisches_System_CheckedChanged);
            // 
            // checkBox_energietechnisches_System
            // 
            resources.ApplyResources(this.checkBox_energietechnisches_System, "checkBox_energietechnisches_System");
            this.checkBox_energietechnisches_System.Name = "checkBox_energietechnisches_System";
            this.checkBox_energietechnisches_System.UseVisualStyleBackColor = true;
            this.checkBox_energietechnisches_System.CheckedChanged += new System.EventHandler(this.checkBox_energietechnisches_System_CheckedChanged);
            // 
            // checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes
            // 
            resources.ApplyResources(this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes, "checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes");
            this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes.Name = "checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes";
            this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes.UseVisualStyleBackColor = true;
            this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes.CheckedChanged += new System.EventHandler(this.checkBox_Ordnungsgemaesser_Zustand_des_Inneren_Blitzschutzes_CheckedChanged);
            // 
            // checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes
            // 
            resources.ApplyResources(this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes, "checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes");
            this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes.Name = "checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes";
            this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes.UseVisualStyleBackColor = true;
            this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes.CheckedChanged += new System.EventHandler(this.checkBox_Ordnungsgemaesser_Zustand_des_Aeusseren_Blitzschutzes_CheckedChanged);
            // 
            // checkBox_Befestigung_aller_Leitungen_und_Systembauteile
            // 
            resources.ApplyResources(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile, "checkBox_Befestigung_aller_Leitungen_und_Systembauteile");
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile.Name = "checkBox_Befestigung_aller_Leitungen_und_Systembauteile";
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile.UseVisualStyleBackColor = true;
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile.CheckedChanged += new System.EventHandler(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_CheckedChanged);
            // 
            // checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja
            // 
            resources.ApplyResources(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja, "checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja");
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.Name = "checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja";
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Ja_CheckedChanged);
            // 
            // checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein
            // 
            resources.ApplyResources(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein, "checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein");
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.Name = "checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein";
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Befestigung_aller_Leitungen_und_Systembauteile_Nein_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Fangeinrichtung
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung, "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung");
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.Name = "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung";
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja, "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja");
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.Name = "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja";
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Ja_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein, "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein");
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.Name = "checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein";
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Fangeinrichtung_Nein_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Ableitungen
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Ableitungen, "checkBox_Aufbau_und_Zustand_der_Ableitungen");
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen.Name = "checkBox_Aufbau_und_Zustand_der_Ableitungen";
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_alle_Erdanschluesse
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_alle_Erdanschluesse, "checkBox_Erdungsanlage_alle_Erdanschluesse");
            this.checkBox_Erdungsanlage_alle_Erdanschluesse.Name = "checkBox_Erdungsanlage_alle_Erdanschluesse";
            this.checkBox_Erdungsanlage_alle_Erdanschluesse.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_alle_Erdanschluesse.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_alle_Erdanschluesse_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_Korrosion
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Korrosion, "checkBox_Erdungsanlage_Korrosion");
            this.checkBox_Erdungsanlage_Korrosion.Name = "checkBox_Erdungsanlage_Korrosion";
            this.checkBox_Erdungsanlage_Korrosion.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Korrosion.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_Korrosion_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja, "checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja");
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.Name = "checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja";
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Ja_CheckedChanged);
            // 
            // checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein
            // 
            resources.ApplyResources(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein, "checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein");
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.Name = "checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein";
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Aufbau_und_Zustand_der_Ableitungen_Nein_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_alle_Erdanschluesse_Ja
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja, "checkBox_Erdungsanlage_alle_Erdanschluesse_Ja");
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.Name = "checkBox_Erdungsanlage_alle_Erdanschluesse_Ja";
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Ja_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_alle_Erdanschluesse_Nein
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein, "checkBox_Erdungsanlage_alle_Erdanschluesse_Nein");
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.Name = "checkBox_Erdungsanlage_alle_Erdanschluesse_Nein";
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_alle_Erdanschluesse_Nein_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_Korrosion_Ja
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Korrosion_Ja, "checkBox_Erdungsanlage_Korrosion_Ja");
            this.checkBox_Erdungsanlage_Korrosion_Ja.Name = "checkBox_Erdungsanlage_Korrosion_Ja";
            this.checkBox_Erdungsanlage_Korrosion_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Korrosion_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_Korrosion_Ja_CheckedChanged);
            // 
            // checkBox_Erdungsanlage_Korrosion_Nein
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Korrosion_Nein, "checkBox_Erdungsanlage_Korrosion_Nein");
            this.checkBox_Erdungsanlage_Korrosion_Nein.Name = "checkBox_Erdungsanlage_Korrosion_Nein";
            this.checkBox_Erdungsanlage_Korrosion_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Korrosion_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Erdungsanlage_Korrosion_Nein_CheckedChanged);
            // 
            // checkBox_andere1_Ja
            // 
            resources.ApplyResources(this.checkBox_andere1_Ja, "checkBox_andere1_Ja");
            this.checkBox_andere1_Ja.Name = "checkBox_andere1_Ja";
            this.checkBox_andere1_Ja.UseVisualStyleBackColor = true;
            this.checkBox_andere1_Ja.CheckedChanged += new System.EventHandler(this.checkBox_andere1_Ja_CheckedChanged);
            // 
            // checkBox_andere1_Nein
            // 
            resources.ApplyResources(this.checkBox_andere1_Nein, "checkBox_andere1_Nein");
            this.checkBox_andere1_Nein.Name = "checkBox_andere1_Nein";
            this.checkBox_andere1_Nein.UseVisualStyleBackColor = true;
            this.checkBox_andere1_Nein.CheckedChanged += new System.EventHandler(this.checkBox_andere1_Nein_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Name = "label1";
            // 
            // checkBox_energietechnisches_System_Ja
            // 
            resources.ApplyResources(this.checkBox_energietechnisches_System_Ja, "checkBox_energietechnisches_System_Ja");
            this.checkBox_energietechnisches_System_Ja.Name = "checkBox_energietechnisches_System_Ja";
            this.checkBox_energietechnisches_System_Ja.UseVisualStyleBackColor = true;
            this.checkBox_energietechnisches_System_Ja.CheckedChanged += new System.EventHandler(this.checkBox_energietechnisches_System_Ja_CheckedChanged);
            // 
            // checkBox_energietechnisches_System_Nein
            // 
            resources.ApplyResources(this.checkBox_energietechnisches_System_Nein, "checkBox_energietechnisches_System_Nein");
            this.checkBox_energietechnisches_System_Nein.Name = "checkBox_energietechnisches_System_Nein";
            this.checkBox_energietechnisches_System_Nein.UseVisualStyleBackColor = true;
            this.checkBox_energietechnisches_System_Nein.CheckedChanged += new System.EventHandler(this.checkBox_energietechnisches_System_Nein_CheckedChanged);
            // 
            // checkBox_informationstechnisches_System_Ja
            // 
            resources.ApplyResources(this.checkBox_informationstechnisches_System_Ja, "checkBox_informationstechnisches_System_Ja");
            this.checkBox_informationstechnisches_System_Ja.Name = "checkBox_informationstechnisches_System_Ja";
            this.checkBox_informationstechnisches_System_Ja.UseVisualStyleBackColor = true;
            this.checkBox_informationstechnisches_System_Ja.CheckedChanged += new System.EventHandler(this.checkBox_informationstechnisches_System_Ja_CheckedChanged);
            // 
            // checkBox_informationstechnisches_System_Nein
            // 
            resources.ApplyResources(this.checkBox_informationstechnisches_System_Nein, "checkBox_informationstechnisches_System_Nein");
            this.checkBox_informationstechnisches_System_Nein.Name = "checkBox_informationstechnisches_System_Nein";
            this.checkBox_informationstechnisches_System_Nein.UseVisualStyleBackColor = true;
            this.checkBox_informationstechnisches_System_Nein.CheckedChanged += new System.EventHandler(this.checkBox_informationstechnisches_System_Nein_CheckedChanged);
            // 
            // checkBox_Beschaedigung_Ausloesung_Ja
            // 
            resources.ApplyResources(this.checkBox_Beschaedigung_Ausloesung_Ja, "checkBox_Beschaedigung_Ausloesung_Ja");
            this.checkBox_Beschaedigung_Ausloesung_Ja.Name = "checkBox_Beschaedigung_Ausloesung_Ja";
            this.checkBox_Beschaedigung_Ausloesung_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Beschaedigung_Ausloesung_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Beschaedigung_Ausloesung_Ja_CheckedChanged);
            // 
            // checkBox_Beschaedigung_Ausloesung_Nein
            // 
            resources.ApplyResources(this.checkBox_Beschaedigung_Ausloesung_Nein, "checkBox_Beschaedigung_Ausloesung_Nein");
            this.checkBox_Beschaedigung_Ausloesung_Nein.Name = "checkBox_Beschaedigung_Ausloesung_Nein";
            this.checkBox_Beschaedigung_Ausloesung_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Beschaedigung_Ausloesung_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Beschaedigung_Ausloesung_Nein_CheckedChanged);
            // 
            // checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja
            // 
            resources.ApplyResources(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja, "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja");
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.Name = "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja";
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Ja_CheckedChanged);
            // 
            // checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein
            // 
            resources.ApplyResources(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein, "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein");
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.Name = "checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein";
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Unterbrechung_der_Ableiter_Vorsicherungen_Nein_CheckedChanged);
            // 
            // checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja
            // 
            resources.ApplyResources(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja, "checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja");
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.Name = "checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja";
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.UseVisualStyleBackColor = true;
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja.CheckedChanged += new System.EventHandler(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Ja_CheckedChanged);
            // 
            // checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein
            // 
            resources.ApplyResources(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein, "checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein");
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.Name = "checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein";
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.UseVisualStyleBackColor = true;
            this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein.CheckedChanged += new System.EventHandler(this.checkBox_lueckenloser_Blitzschutz_Potentialausgleich_Nein_CheckedChanged);
            // 
            // checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja
            // 
            resources.ApplyResources(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja, "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja");
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.Name = "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja";
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Ja_CheckedChanged);
            // 
            // checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein
            // 
            resources.ApplyResources(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein, "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein");
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.Name = "checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein";
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Potentialausgleichsverbindungen_innerhalb_der_baulichen_Anlage_Nein_CheckedChanged);
            // 
            // checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja
            // 
            resources.ApplyResources(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja, "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja");
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.Name = "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja";
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Ja_CheckedChanged);
            // 
            // checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein
            // 
            resources.ApplyResources(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein, "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein");
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.Name = "checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein";
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Trennungsabstand_des_Blitzschutzsystems_zu_Installationen_Nein_CheckedChanged);
            // 
            // checkBox_Aenderungen_Ja
            // 
            resources.ApplyResources(this.checkBox_Aenderungen_Ja, "checkBox_Aenderungen_Ja");
            this.checkBox_Aenderungen_Ja.Name = "checkBox_Aenderungen_Ja";
            this.checkBox_Aenderungen_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Aenderungen_Ja.CheckedChanged += new System.EventHandler(this.checkBox_Aenderungen_Ja_CheckedChanged);
            // 
            // checkBox_Aenderungen_Nein
            // 
            resources.ApplyResources(this.checkBox_Aenderungen_Nein, "checkBox_Aenderungen_Nein");
            this.checkBox_Aenderungen_Nein.Name = "checkBox_Aenderungen_Nein";
            this.checkBox_Aenderungen_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Aenderungen_Nein.CheckedChanged += new System.EventHandler(this.checkBox_Aenderungen_Nein_CheckedChanged);
            // 
            // checkBox_andere_Ja
            // 
            resources.ApplyResources(this.checkBox_andere_Ja, "checkBox_andere_Ja");
            this.checkBox_andere_Ja.Name = "checkBox_andere_Ja";
            this.checkBox_andere_Ja.UseVisualStyleBackColor = true;
            this.checkBox_andere_Ja.CheckedChanged += new System.EventHandler(this.checkBox_andere_Ja_CheckedChanged);
            // 
            // checkBox_andere_Nein
            // 
            resources.ApplyResources(this.checkBox_andere_Nein, "checkBox_andere_Nein");
            this.checkBox_andere_Nein.Name = "checkBox_andere_Nein";
            this.checkBox_andere_Nein.UseVisualStyleBackColor = true;
            this.checkBox_andere_Nein.CheckedChanged += new System.EventHandler(this.checkBox_andere_Nein_CheckedChanged);
            // 
            // textBox_energietechnisches_System
            // 
            resources.ApplyResources(this.textBox_energietechnisches_System, "textBox_energietechnisches_System");
            this.textBox_energietechnisches_System.Name = "textBox_energietechnisches_System";
            // 
            // textBox_lueckenloser_Blitzschutz_Potentialausgleich
            // 
            resources.ApplyResources(this.textBox_lueckenloser_Blitzschutz_Potentialausgleich, "textBox_lueckenloser_Blitzschutz_Potentialausgleich");
            this.textBox_lueckenloser_Blitzschutz_Potentialausgleich.Name = "textBox_lueckenloser_Blitzschutz_Potentialausgleich";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.checkBox_andere1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox_checkBox_andere1, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkBox_andere1
            // 
            resources.ApplyResources(this.checkBox_andere1, "checkBox_andere1");
            this.checkBox_andere1.Name = "checkBox_andere1";
            this.checkBox_andere1.UseVisualStyleBackColor = true;
            this.checkBox_andere1.CheckedChanged += new System.EventHandler(this.checkBox_andere1_CheckedChanged_1);
            // 
            // textBox_checkBox_andere1
            // 
            resources.ApplyResources(this.textBox_checkBox_andere1, "textBox_checkBox_andere1");
            this.textBox_checkBox_andere1.Name = "textBox_checkBox_andere1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.checkBox_andere, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBox_andere, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // checkBox_andere
            // 
            resources.ApplyResources(this.checkBox_andere, "checkBox_andere");
            this.checkBox_andere.Name = "checkBox_andere";
            this.checkBox_andere.UseVisualStyleBackColor = true;
            this.checkBox_andere.CheckedChanged += new System.EventHandler(this.checkBox_andere_CheckedChanged);
            // 
            // textBox_andere
            // 
            resources.ApplyResources(this.textBox_andere, "textBox_andere");
            this.textBox_andere.Name = "textBox_andere";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_durch_Besichtigung";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.groupBox_Grundlagen_der_Pruefung.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
