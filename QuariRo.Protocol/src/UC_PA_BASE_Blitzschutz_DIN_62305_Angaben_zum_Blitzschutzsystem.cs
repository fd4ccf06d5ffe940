/*
 * Shows the input section for the lightning protection system and copies what the user entered
 * into seven tables of a protocol DataSet. The designer part lays out text boxes, check boxes and
 * three drop-down lists in one table grid. The Click handlers of each check-box group call a
 * SetOnlyOneCheckbox helper that keeps at most one box of that group checked. When
 * FinalizeDataTable is called, it moves to the UI thread, clears the seven target tables, folds
 * each check-box group and its free-text box into one comma-separated string, and adds one row per
 * table. Errors are logged: helpers rethrow them, handlers show them in a message box, and
 * FinalizeDataTable rejects pending dataset changes before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Diagnostics;
using log4net;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;


namespace QuariRo.Protocol
{

    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem : UC_PA_BASE, IFinalizeDataTable
    {

        #region fields

        /// <summary>
        /// One logger shared by all instances, keyed by the declaring type so its output can be
        /// filtered by this control's class name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); 

        #endregion

        #region construction

        public UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem()
        {
            // Logs the constructor call with an empty message before any control exists.
            log.Debug(null);

            // Must run before any field access, because every control field stays null until this
            // creates it; FinalizeDataTable and all handlers rely on that.
            this.InitializeComponent();

            // Set after InitializeComponent, so it wins over any Dock value the resource file
            // applied and the control fills whatever container hosts it.
            this.Dock = DockStyle.Fill;
        }  

        #endregion

        #region public methods


        #endregion

        #region private methods

        #region implement IFinalizeDataTable
        /// <summary>
        /// Fills the report tables from the current control state. Every table is cleared
        /// first, so repeated calls do not pile up rows.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // make sure this method is on the main thread. Well, this is the UI code ...
            if (this.InvokeRequired)
            {
                // Controls may only be read on the thread that created them, so a call from
                // another thread is passed synchronously through Invoke to the UI thread, where
                // this same method runs again; the caller waits until the tables are filled.
                this.Invoke(new MethodInvoker(delegate() { this.FinalizeDataTable(dataSet); }));
                // Returns so the body does not also run on the calling thread once the marshalled
                // call has finished.
                return;
            }

            // Declared outside the try so the catch can tell whether the cast succeeded: if the
            // cast throws, it is still null and nothing is rejected.
            DataSet_Pruefung_Blitzschutzsystems dsProtocol = null;

            // Everything from the cast to the last Add runs inside this one try, so any failure
            // along the way reaches the single catch below.
            try
            {
                // Only DataSet_Pruefung_Blitzschutzsystems is accepted; any other DataSet type
                // makes this cast throw InvalidCastException, which is logged and rethrown. A null
                // dataSet casts to null and fails at the first table access with
                // NullReferenceException.
                dsProtocol = (DataSet_Pruefung_Blitzschutzsystems)dataSet;

                // clear rows before adding new ones
                dsProtocol._7_Fangeinrichtungen.Rows.Clear();
                // All seven tables are emptied before the new rows go in, so every call leaves
                // exactly one row per table, however often the method runs.
                dsProtocol._7_Ableitungseinrichtungen.Rows.Clear();
                dsProtocol._7_Erdungsanlage.Rows.Clear();
                dsProtocol._7_Trennungsabstand.Rows.Clear();
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen.Rows.Clear();
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen.Rows.Clear();
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen.Rows.Clear();


                // multilingual
                string comboBox1_SelectedValue_Erdung_metrisches_Segment = (string)comboBox1.SelectedItem;
                // The drop-downs use DropDownList style, so SelectedItem is one of the two
                // resource strings each list was filled with, or null if the user never picked
                // one; in that case null is passed on into the row.
                string comboBox2_SelectedValue_Anzahl_der_EP_in_das_Segment = (string)comboBox2.SelectedItem;
                string comboBox3_SelectedValue_Blitzkugelradius_Laenge_der_Falschfangspitze = (string)comboBox3.SelectedItem;

                // checkBox1_Maschenweite
                string checkBox_result_Maschenweite_Checked = "";
                // Each group below is folded into one string: the text of each checked box, then
                // the free-text box if it is not empty, joined by ", ". The separator is only
                // added once the string already holds something, so no leading comma appears.
                // Example: with only checkBox2_Maschenweite checked, text "A", and
                // textBox1_Maschenweite holding "B", the result is "A, B"; with nothing checked
                // and an empty text box it stays "".
                if (checkBox1_Maschenweite.Checked)
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + checkBox1_Maschenweite.Text;
                if (checkBox2_Maschenweite.Checked)
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + checkBox2_Maschenweite.Text;
                if (checkBox3_Maschenweite.Checked)
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + checkBox3_Maschenweite.Text;
                if (checkBox5_Maschenweite.Checked)
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + checkBox5_Maschenweite.Text;
                if (checkBox6_Maschenweite.Checked)
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + checkBox6_Maschenweite.Text;
                // IsNullOrEmpty only skips an empty box; text made only of spaces is still
                // appended.
                if (!String.IsNullOrEmpty(textBox1_Maschenweite.Text))
                    checkBox_result_Maschenweite_Checked = checkBox_result_Maschenweite_Checked + (checkBox_result_Maschenweite_Checked.Length > 0 ? ", " : "") + textBox1_Maschenweite.Text;

                //checkBox_Werkstoff_
                string checkBox_result_Werkstoff_Checked = "";
                // Same fold for the air-termination material: Alu, Kupfer, NIRO in that order,
                // then textBox_Werkstoff_andere. The click helper keeps at most one of these boxes
                // checked, but the free text is independent, so "checked text, free text" is
                // possible.
                if (checkBox_Werkstoff_Alu.Checked)
                    checkBox_result_Werkstoff_Checked = checkBox_result_Werkstoff_Checked + (checkBox_result_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Werkstoff_Alu.Text;
                if (checkBox_Werkstoff_Kupfer.Checked)
                    checkBox_result_Werkstoff_Checked = checkBox_result_Werkstoff_Checked + (checkBox_result_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Werkstoff_Kupfer.Text;
                if (checkBox_Werkstoff_NIRO.Checked)
                    checkBox_result_Werkstoff_Checked = checkBox_result_Werkstoff_Checked + (checkBox_result_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Werkstoff_NIRO.Text;
                if (!String.IsNullOrEmpty(textBox_Werkstoff_andere.Text))
                    checkBox_result_Werkstoff_Checked = checkBox_result_Werkstoff_Checked + (checkBox_result_Werkstoff_Checked.Length > 0 ? ", " : "") + textBox_Werkstoff_andere.Text;

                //checkBox1_
                string checkBox_result_ = "";
                // Down-conductor material: checkBox1, checkBox2, checkBox3 plus textBox1. The
                // order here is 1, 2, 3 while the exclusivity helper lists them 1, 3, 2; with at
                // most one box checked the result is the same.
                if (checkBox1.Checked)
                    checkBox_result_ = checkBox_result_ + (checkBox_result_.Length > 0 ? ", " : "") + checkBox1.Text;
                if (checkBox2.Checked)
                    checkBox_result_ = checkBox_result_ + (checkBox_result_.Length > 0 ? ", " : "") + checkBox2.Text;
                if (checkBox3.Checked)
                    checkBox_result_ = checkBox_result_ + (checkBox_result_.Length > 0 ? ", " : "") + checkBox3.Text;
                if (!String.IsNullOrEmpty(textBox1.Text))
                    checkBox_result_ = checkBox_result_ + (checkBox_result_.Length > 0 ? ", " : "") + textBox1.Text;

                //checkBox_Erdungsanlage_Werkstoff_
                string checkBox_result_Erdungsanlage_Werkstoff_Checked = "";
                // Earthing material: Stahl, NIRO, Kupfer, then the free text in textBox2.
                if (checkBox_Erdungsanlage_Werkstoff_Stahl.Checked)
                    checkBox_result_Erdungsanlage_Werkstoff_Checked = checkBox_result_Erdungsanlage_Werkstoff_Checked + (checkBox_result_Erdungsanlage_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Erdungsanlage_Werkstoff_Stahl.Text;
                if (checkBox_Erdungsanlage_Werkstoff_NIRO.Checked)
                    checkBox_result_Erdungsanlage_Werkstoff_Checked = checkBox_result_Erdungsanlage_Werkstoff_Checked + (checkBox_result_Erdungsanlage_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Erdungsanlage_Werkstoff_NIRO.Text;
                if (checkBox_Erdungsanlage_Werkstoff_Kupfer.Checked)
                    checkBox_result_Erdungsanlage_Werkstoff_Checked = checkBox_result_Erdungsanlage_Werkstoff_Checked + (checkBox_result_Erdungsanlage_Werkstoff_Checked.Length > 0 ? ", " : "") + checkBox_Erdungsanlage_Werkstoff_Kupfer.Text;
                if (!String.IsNullOrEmpty(textBox2.Text))
                    checkBox_result_Erdungsanlage_Werkstoff_Checked = checkBox_result_Erdungsanlage_Werkstoff_Checked + (checkBox_result_Erdungsanlage_Werkstoff_Checked.Length > 0 ? ", " : "") + textBox2.Text;

                //checkBox_Systemform_
                string checkBox_result_Systemform_Checked = "";
                // System form: TT, TN-C, TN-S, TN-C-S, then checkBox8. This group has no free-text
                // box, so the string is empty when no box is checked.
                if (checkBox_Systemform_TT.Checked)
                    checkBox_result_Systemform_Checked = checkBox_result_Systemform_Checked + (checkBox_result_Systemform_Checked.Length > 0 ? ", " : "") + checkBox_Systemform_TT.Text;
                if (checkBox_Systemform_TN_C.Checked)
                    checkBox_result_Systemform_Checked = checkBox_result_Systemform_Checked + (checkBox_result_Systemform_Checked.Length > 0 ? ", " : "") + checkBox_Systemform_TN_C.Text;
                if (checkBox_Systemform_TN_S.Checked)
                    checkBox_result_Systemform_Checked = checkBox_result_Systemform_Checked + (checkBox_result_Systemform_Checked.Length > 0 ? ", " : "") + checkBox_Systemform_TN_S.Text;
                if (checkBox_Systemform_TN_C_S.Checked)
                    checkBox_result_Systemform_Checked = checkBox_result_Systemform_Checked + (checkBox_result_Systemform_Checked.Length > 0 ? ", " : "") + checkBox_Systemform_TN_C_S.Text;
                if (checkBox8.Checked)
                    checkBox_result_Systemform_Checked = checkBox_result_Systemform_Checked + (checkBox_result_Systemform_Checked.Length > 0 ? ", " : "") + checkBox8.Text;



                // Arguments of the generated Add…Row methods are positional, so their order here
                // must follow the column order of each typed table; swapping two strings still
                // compiles but stores them in the wrong columns.
                dsProtocol._7_Fangeinrichtungen.Add_7_FangeinrichtungenRow(

                    textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer.Text,
                    checkBox_result_Maschenweite_Checked,
                    textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung.Text,

                    checkBox_result_Werkstoff_Checked,
                    textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen.Text
                     );

                // AcceptChanges commits everything so far, the seven clears and the first row, as
                // the dataset's original state. A RejectChanges in the catch therefore only undoes
                // rows added after this line.
                dsProtocol.AcceptChanges();

                // Anzahl and Anz_Ableitungen come from two separate text boxes and go into two
                // separate columns.
                dsProtocol._7_Ableitungseinrichtungen.Add_7_AbleitungseinrichtungenRow(

                    textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung.Text,
                    checkBox_result_,
                    textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges.Text
                     );
                   
                // comboBox1 and comboBox2 values sit at the second and fourth positions, with the
                // free-text sonstiges box between them, following the table's parameter order.
                dsProtocol._7_Erdungsanlage.Add_7_ErdungsanlageRow(

                    checkBox_result_Erdungsanlage_Werkstoff_Checked,
                    comboBox1_SelectedValue_Erdung_metrisches_Segment,
                    textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges.Text,
                    comboBox2_SelectedValue_Anzahl_der_EP_in_das_Segment
                    );

                // The four separation-distance text boxes go in as typed, without trimming or
                // validation.
                dsProtocol._7_Trennungsabstand.Add_7_TrennungsabstandRow(

                    textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges.Text
                    );

                // comboBox3's selection, or null when nothing is selected, fills the first column
                // of this row.
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen.Add_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow(

                    comboBox3_SelectedValue_Blitzkugelradius_Laenge_der_Falschfangspitze,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges.Text
                    );
                // The system-form string built above comes first, followed by the SPD text and the
                // free text.
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen.Add_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow(

                    checkBox_result_Systemform_Checked,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges.Text
                    );

                // Five text fields; the last one comes from the second text box in grid row 21.
                dsProtocol._7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen.Add_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow(

                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1.Text,
                    textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2.Text
                    );
            }
            catch (Exception ex)
            {
                // dsProtocol is null here only when the cast failed, in which case there is
                // nothing to reject.
                if (dsProtocol != null)
                    dsProtocol.RejectChanges();
                log.Error(ex);
                // The plain throw keeps the original stack trace, so the caller of
                // FinalizeDataTable sees the real error after it was logged here.
                throw;
            }

        } 
       
        /// <summary>
        /// Makes the five mesh-width boxes behave like radio buttons that may also all be off. It
        /// runs from each box's Click handler after the click has already toggled Checked, so the
        /// sender's Checked is its new state.
        /// </summary>
        private void SetOnlyOneCheckbox_Maschweite(object sender)
        {
            try
            {
                // The list is rebuilt on every click; its order has no effect because every box
                // except the sender is cleared. textBox1_Maschenweite is not part of the group and
                // is never touched.
                List<CheckBox> checkboxes = new List<CheckBox>();
                checkboxes.Add(this.checkBox1_Maschenweite);
                checkboxes.Add(this.checkBox3_Maschenweite);
                checkboxes.Add(this.checkBox5_Maschenweite);
                checkboxes.Add(this.checkBox2_Maschenweite);
                checkboxes.Add(this.checkBox6_Maschenweite);

                // Throws InvalidCastException if something other than a CheckBox is passed; the
                // catch logs and rethrows it to the Click handler.
                var cb_Sender = (CheckBox)sender;
                // When the click unchecked the sender, nothing else changes, so a group can end
                // with no box checked.
                if (cb_Sender.Checked)
                {
                    foreach (var cb in checkboxes)
                    {
                        // Reference comparison; the sender keeps its new checked state.
                        if (cb != cb_Sender)
                        {
                            // Setting Checked in code raises CheckedChanged, not Click, so this
                            // does not re-enter the helper.
                            cb.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrown rather than shown here; the calling Click handler turns it into a
                // message box.
                throw;
            }
        }

        /// <summary>
        /// Same radio-like rule for the air-termination materials Alu, NIRO and Kupfer;
        /// textBox_Werkstoff_andere stays as typed.
        /// </summary>
        private void SetOnlyOneCheckbox_Werkstoff(object sender)
        {
            try
            {
                List<CheckBox> checkboxes = new List<CheckBox>();
                checkboxes.Add(this.checkBox_Werkstoff_Alu);
                checkboxes.Add(this.checkBox_Werkstoff_NIRO);
                checkboxes.Add(this.checkBox_Werkstoff_Kupfer);

                var cb_Sender = (CheckBox)sender;
                if (cb_Sender.Checked)
                {
                    foreach (var cb in checkboxes)
                    {
                        if (cb != cb_Sender)
                        {
                            cb.Checked = false;
                        }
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
        /// Same rule for checkBox1, checkBox3 and checkBox2, which FinalizeDataTable folds into the
        /// down-conductor material column.
        /// </summary>
        private void SetOnlyOneCheckbox_Werkstoff_Ableitungseinrichtungen(object sender)
        {
            try
            {
                List<CheckBox> checkboxes = new List<CheckBox>();
                checkboxes.Add(this.checkBox1);
                checkboxes.Add(this.checkBox3);
                checkboxes.Add(this.checkBox2);

                var cb_Sender = (CheckBox)sender;
                if (cb_Sender.Checked)
                {
                    foreach (var cb in checkboxes)
                    {
                        if (cb != cb_Sender)
                        {
                            cb.Checked = false;
                        }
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
        /// Same rule for the earthing materials Stahl, NIRO and Kupfer; textBox2 is not part of the
        /// group.
        /// </summary>
        private void SetOnlyOneCheckbox_Werkstoff_Erdungsanlage(object sender)
        {
            try
            {
                List<CheckBox> checkboxes = new List<CheckBox>();
                checkboxes.Add(this.checkBox_Erdungsanlage_Werkstoff_Stahl);
                checkboxes.Add(this.checkBox_Erdungsanlage_Werkstoff_NIRO);
                checkboxes.Add(this.checkBox_Erdungsanlage_Werkstoff_Kupfer);

                var cb_Sender = (CheckBox)sender;
                if (cb_Sender.Checked)
                {
                    foreach (var cb in checkboxes)
                    {
                        if (cb != cb_Sender)
                        {
                            cb.Checked = false;
                        }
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
        /// Same rule for the five system-form boxes, with checkBox8 as the last option.
        /// </summary>
        private void SetOnlyOneCheckbox_Systemform(object sender)
        {
            try
            {
                List<CheckBox> checkboxes = new List<CheckBox>();
                checkboxes.Add(this.checkBox_Systemform_TT);
                checkboxes.Add(this.checkBox_Systemform_TN_C);
                checkboxes.Add(this.checkBox_Systemform_TN_S);
                checkboxes.Add(this.checkBox_Systemform_TN_C_S);
                checkboxes.Add(this.checkBox8);

                var cb_Sender = (CheckBox)sender;
                if (cb_Sender.Checked)
                {
                    foreach (var cb in checkboxes)
                    {
                        if (cb != cb_Sender)
                        {
                            cb.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }



        #endregion

        #endregion

        #region events
        /// <summary>
        /// The empty handlers below are subscribed in InitializeComponent, so deleting one without
        /// its += line there breaks the build. This one is attached to the Click of
        /// label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen.
        /// </summary>
        private void label__Allgemeines_Objekteigentuemer_PLZ_ORT_Strasse_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the Click of the Werkstoff label in the air-termination section; it does
        /// nothing.
        /// </summary>
        private void label_Allgemeines_Objekteigentuemer_Name_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Ableitungseinrichtungen Anzahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_Allgemeines_Anschrift_Pruefer_Telefon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the group box's Enter event, raised when focus moves into any control inside
        /// it; it does nothing.
        /// </summary>
        private void groupBox_Angaben_zum_Blitzschutzsystem_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the Click of the Trennungsabstand_Massnahmen label; it does nothing.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {

        }
      

        /// <summary>
        /// Attached to the Click of the heading label for the information-technology installations;
        /// it does nothing.
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Maschenweite checkbox 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_Maschenweite_Click(object sender, EventArgs e)
        {
            // Every check-box Click handler has this shape: log the entry, call its group helper,
            // and turn any exception into a message box, so a failing helper never escapes into
            // the WinForms message loop.
            try
            {
                // Debug entry with no message; it only records that the handler ran.
                log.Debug(null);

                this.SetOnlyOneCheckbox_Maschweite(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The exception's message becomes the text and Properties.Resources.ERROR the
                // caption.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Maschenweite checkbox 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox3_Maschenweite_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Maschweite(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Maschenweite checkbox5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox5_Maschenweite_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Maschweite(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Maschenweite checkbox2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox2_Maschenweite_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Maschweite(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Maschenweite checkbox6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox6_Maschenweite_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Maschweite(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Werkstoff Aluminium
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Werkstoff_Alu_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Air-termination material boxes share SetOnlyOneCheckbox_Werkstoff; the
                // down-conductor boxes use a separate helper, so checking Alu here does not clear
                // checkBox1.
                this.SetOnlyOneCheckbox_Werkstoff(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Werkstoff NIRO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Werkstoff_NIRO_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Werkstoff Kupfer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Werkstoff_Kupfer_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Ableitungseinrichtungen Werkstoff  Aluminium
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // checkBox1, placed in grid row 12, column 2, belongs to the down-conductor
                // material group with its own helper.
                this.SetOnlyOneCheckbox_Werkstoff_Ableitungseinrichtungen(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Ableitungseinrichtungen Werkstoff NIRO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox3_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff_Ableitungseinrichtungen(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Ableitungseinrichtungen Werkstoff Kupfer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff_Ableitungseinrichtungen(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Erdungsanlage Werkstoff Stahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Erdungsanlage_Werkstoff_Stahl_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // The earthing group is separate from the other two material groups, so a NIRO box
                // here and a NIRO box in another group can both stay checked.
                this.SetOnlyOneCheckbox_Werkstoff_Erdungsanlage(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Erdungsanlage Werkstoff NIRO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Erdungsanlage_Werkstoff_NIRO_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff_Erdungsanlage(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Erdungsanlage Werkstoff Kupfer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Erdungsanlage_Werkstoff_Kupfer_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Werkstoff_Erdungsanlage(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Blitzschutz Systemform TT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Systemform_TT_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Only the system-form group is cleared; the SPD and free-text boxes of the same
                // table row are unaffected.
                this.SetOnlyOneCheckbox_Systemform(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Blitzschutz Systemform TN-C
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Systemform_TN_C_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Systemform(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Blitzschutz Systemform TN-S
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Systemform_TN_S_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Systemform(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Blitzschutz Systemform TN-C-S
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Systemform_TN_C_S_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                this.SetOnlyOneCheckbox_Systemform(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Blitzschutz Systemform Sonstige
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox8_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // checkBox8 sits in grid row 12, column 10, next to the four system-form boxes,
                // and shares their exclusivity rule.
                this.SetOnlyOneCheckbox_Systemform(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }


        }
        #endregion
    }
}
