/*
 * Edits a Grenzwerte collection in a user control. LoadUC lists the Text of each Grenzwert in
 * listBox_Messgrößen and shows the first entry, and SaveUC writes the shown entry back. Switching
 * entries saves the old one first and moves on only when its inputs pass validation, with
 * mySelectedIndex tracking which entry fills the editor. An entry is evaluated by lower and upper
 * limits, by a set value with one tolerance, or, for the IDs Ir, Icont and Istr, by automatic
 * calculation, and the three radio buttons enable the matching control group. Stored value strings
 * are split into bare number text and a prefixed unit for display, then joined again on save
 * through Messwert helpers, while validation colours boxes orange and drives SetButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;

namespace QuariRo.Limits
{
    public partial class UC_Grenzwerte : QuariRo.Dialogs.BaseForms.BaseUserControl
    {
        #region UC_Grenzwerte Constructor
        /// <summary>
        /// Builds the designer controls first, then resets state through Initialize, and only then
        /// stores the three delegates passed in; any failure is logged and rethrown so the caller
        /// sees that the control could not be created.
        /// </summary>
        public UC_Grenzwerte(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething,
            DelegateSendText delegateSendText)
            : base()
        {
            try
            {
                log.Debug(null);
                InitializeComponent();
                Initialize();
                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;
                DelegateSendText = delegateSendText;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion UC_Grenzwerte Constructor

        #region Variables
        /// <summary>
        /// One logger shared by all instances; nearly every method writes a debug entry on entry
        /// and logs errors before rethrowing or showing them.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Grenzwerte));
        /// <summary>
        /// Index in listBox_Messgrößen of the entry whose values are currently in the editor, or -1
        /// when none is shown; the list's change handler compares against it to decide what to save
        /// before loading another entry.
        /// </summary>
        protected int mySelectedIndex;
        /// <summary>
        /// Set only while LoadUC rebuilds the list; the TextChanged and SelectedIndexChanged
        /// handlers of the input controls skip validation and SetButton while it is true.
        /// </summary>
        protected bool myIsUpdating;
        #endregion Variables

        #region Variable Methods and Properties
        /// <summary>
        /// Backing field for the collection being edited; SaveDataLimits assigns into the entries
        /// it reads from its GrenzwerteAL.
        /// </summary>
        private Grenzwerte myGrenzwerte;

        /// <summary>
        /// After a new collection is assigned, LoadUC has to run before the editor shows its
        /// entries; the setter itself touches no control.
        /// </summary>
        public Grenzwerte Grenzwerte
        {
            set { myGrenzwerte = value; }
            get { return myGrenzwerte; }
        }
        #endregion Variable Methods and Properties

        #region UC_Grenzwerte Methods

        /// <summary>
        /// Gives a fresh control its start state: no rebuild in progress, a new Grenzwerte so the
        /// property is not null before a caller assigns one, and no entry shown.
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);
                myIsUpdating = false;
                myGrenzwerte = new Grenzwerte();
                mySelectedIndex = -1;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads all data from the class to the Gui
        /// </summary>
        public override void LoadUC()
        {
            try
            {
                log.Debug(null);

                // Raised for the whole rebuild so the input handlers do not validate or toggle
                // SetButton while the values of entry 0 are written field by field.
                myIsUpdating = true;
                // Reset before clearing, so any change event raised while the list is emptied or
                // refilled finds both indexes at -1 and returns, instead of saving the previous
                // entry into the new list.
                mySelectedIndex = -1;
                listBox_Messgrößen.Items.Clear();
                foreach (Grenzwert grenzwert in myGrenzwerte.GrenzwerteAL)
                {
                    listBox_Messgrößen.Items.Add(grenzwert.Text);
                }
                // With an empty collection nothing is selected, mySelectedIndex stays -1 and the
                // editor keeps whatever values it showed before.
                if (listBox_Messgrößen.Items.Count > 0)
                {
                    // Setting the selection can raise the list's change handler, which with
                    // mySelectedIndex still -1 loads entry 0; the explicit call and assignment
                    // below give the same end state whether or not that event ran.
                    listBox_Messgrößen.SelectedIndex = 0;
                    SetDataForLimit(0);
                    mySelectedIndex = 0;
                }
                myIsUpdating = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Saves all data from the Gui to the class.
        /// </summary>
        public override void SaveUC()
        {
            try
            {
                log.Debug(null);
                // Only the entry on screen needs saving, since every switch already saved the
                // entry being left; with no selection (-1) SaveDataLimits does nothing. The
                // boolean result is dropped, because a failed check is already reported through
                // SendText inside SaveDataLimits.
                SaveDataLimits(listBox_Messgrößen.SelectedIndex);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion UC_Grenzwerte Methods

        #region GUI Events
        private void listBox_Messgrößen_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Returns when the selection did not really change, which also ends the nested
                // event raised when the selection is set back below.
                if (mySelectedIndex == listBox_Messgrößen.SelectedIndex)
                {
                    return;
                }
                if (mySelectedIndex >= 0)
                {
                    // The entry being left must pass CheckEingabeAll and be stored before the new
                    // entry overwrites the editor contents; otherwise its edits would be lost.
                    if (SaveDataLimits(mySelectedIndex))
                    {
                        SetDataForLimit(listBox_Messgrößen.SelectedIndex);
                        mySelectedIndex = listBox_Messgrößen.SelectedIndex;
                    }
                    else
                    {
                        // On a failed save the list returns to the old entry so the unsaved inputs
                        // stay visible for correction; this raises the handler again and the guard
                        // above returns at once.
                        listBox_Messgrößen.SelectedIndex = mySelectedIndex;
                    }
                }
                else
                {
                    // No entry was shown yet, for example right after LoadUC, so there is nothing
                    // to save before loading.
                    SetDataForLimit(listBox_Messgrößen.SelectedIndex);
                    mySelectedIndex = listBox_Messgrößen.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Errors in UI handlers are shown to the user instead of rethrown, so they do not
                // escape the event handler.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// All three radio handlers recompute all three control groups from the current Checked
        /// states. Switching a radio button raises CheckedChanged for both the button turned off
        /// and the one turned on, so this runs twice per switch with the same result.
        /// </summary>
        private void radioButton_Grenzwert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                SetControlsForGrenzwert(radioButton_Grenzwert.Checked);
                SetControlsForSollwert(radioButton_Toleranz.Checked);
                SetControlsForAutomatic(radioButton_Automatic.Checked);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same recomputation as for the limit button, so whichever button fires, the enabled
        /// groups match the final state.
        /// </summary>
        private void radioButton_Toleranz_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                SetControlsForGrenzwert(radioButton_Grenzwert.Checked);
                SetControlsForSollwert(radioButton_Toleranz.Checked);
                SetControlsForAutomatic(radioButton_Automatic.Checked);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same recomputation again; the automatic button is only visible for Ir, Icont and Istr
        /// entries.
        /// </summary>
        private void radioButton_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                SetControlsForGrenzwert(radioButton_Grenzwert.Checked);
                SetControlsForSollwert(radioButton_Toleranz.Checked);
                SetControlsForAutomatic(radioButton_Automatic.Checked);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enables only the lower-limit row. The checkbox itself is enabled only in limit mode by
        /// SetControlsForGrenzwert, so in the other modes the user cannot toggle it.
        /// </summary>
        private void checkBox_UntererGrenzwert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                SetControlsForUGrenzwert(checkBox_UntererGrenzwert.Checked);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enables only the upper-limit row, under the same limit-mode rule as the lower checkbox.
        /// </summary>
        private void checkBox_ObererGrenzwert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                SetControlsForOGrenzwert(checkBox_ObererGrenzwert.Checked);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        #endregion GUI Events

        /// <summary>
        /// Copies entry selectedIndex of GrenzwerteAL into all editor controls; an index outside
        /// 0..Count-1 leaves the editor untouched. Checkboxes are set before the mode groups, so
        /// the mode calls near the end override the row enabling that the checkbox handlers just
        /// did.
        /// </summary>
        private void SetDataForLimit(int selectedIndex)
        {
            try
            {
                log.Debug(null);
                if (selectedIndex >= 0 && selectedIndex < myGrenzwerte.GrenzwerteAL.Count)
                {
                    Grenzwert tmp = (Grenzwert)myGrenzwerte.GrenzwerteAL[selectedIndex];

                    textBox_Bemerkung.Text = tmp.Bemerkung;
                    textBox_Beschreibung.Text = tmp.Beschreibung;
                    textBox_Messgröße.Text = tmp.Text;

                    checkBox_ObererGrenzwert.Checked = tmp.ObererGrenzwertChecked;
                    checkBox_UntererGrenzwert.Checked = tmp.UntererGrenzwertChecked;

                    // Index 0 of the comparison list stands for the strict comparison and 1 for
                    // the inclusive one; SaveDataLimits maps back the same way, so any stored
                    // value other than KleinerGleich loads as 0 and is saved as Kleiner.
                    this.comboBox_KleinerGleich.SelectedIndex = 0;
                    if (tmp.ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich)
                    {
                        this.comboBox_KleinerGleich.SelectedIndex = 1;
                    }
                    // Same two-way mapping for the lower limit: only GrößerGleich selects index 1,
                    // anything else loads as 0 and is saved as Größer.
                    this.comboBox_GrößerGleich.SelectedIndex = 0;
                    if (tmp.UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich)
                    {
                        this.comboBox_GrößerGleich.SelectedIndex = 1;
                    }

                    // The automatic-calculation controls exist only for Ir, Icont and Istr, and
                    // their lists are rebuilt for each entry because Ir offers different choices
                    // than Icont and Istr.
                    if (tmp.ID == MessGrößenID.Ir || tmp.ID == MessGrößenID.Icont || tmp.ID == MessGrößenID.Istr)
                    {
                        this.radioButton_Automatic.Visible = true;
                        this.label_Autoberechnung_1.Visible = true;
                        this.label_Autoberechnung_2.Visible = true;
                        this.comboBox_Autoberechnung_1.Visible = true;
                        this.comboBox_Autoberechnung_2.Visible = true;
                        this.comboBox_Autoberechnung_1.Items.Clear();
                        this.comboBox_Autoberechnung_2.Items.Clear();
                        if (tmp.ID == MessGrößenID.Ir)
                        {
                            this.label_Autoberechnung_1.Text = Properties.Resources.TYPE_OF_CALCULATION;
                            this.label_Autoberechnung_2.Text = Properties.Resources.RATED_SUPPLY_VOLTAGE;
                            // The order of these four items must follow the integer values of
                            // LimitBerechnungsArt, because the parsed Param1 value is used
                            // directly as the index and SaveDataLimits casts the index back to the
                            // enum.
                            this.comboBox_Autoberechnung_1.Items.Add("2/3 Zs");
                            this.comboBox_Autoberechnung_1.Items.Add("3/4 Zs");
                            this.comboBox_Autoberechnung_1.Items.Add("Ia");
                            this.comboBox_Autoberechnung_1.Items.Add("Ia + delta");
                            this.comboBox_Autoberechnung_2.Items.Add("110V");
                            this.comboBox_Autoberechnung_2.Items.Add("230V");
                            this.comboBox_Autoberechnung_2.Items.Add("400V");
                            int pos1 = 0;
                            try
                            {
                                // Example: a Param1 naming the LimitBerechnungsArt member with
                                // value 2 selects the third item, "Ia". A name that fails to parse
                                // shows its message and leaves pos1 at 0, so the first item is
                                // selected; a value of 4 or more makes the SelectedIndex setter
                                // throw, which the outer catch reports.
                                pos1 = (int)(LimitBerechnungsArt)Enum.Parse(typeof(LimitBerechnungsArt), tmp.Param1, false);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                            finally
                            {
                                this.comboBox_Autoberechnung_1.SelectedIndex = pos1;
                            }
                            // Param2 is stored as the visible item text, such as "230V", so it is
                            // matched against the items directly; an unknown or missing value
                            // falls back to the first item.
                            if (comboBox_Autoberechnung_2.Items.Contains(tmp.Param2))
                            {
                                this.comboBox_Autoberechnung_2.SelectedItem = tmp.Param2;
                            }
                            else
                            {
                                this.comboBox_Autoberechnung_2.SelectedIndex = 0;
                            }

                        }
                        else if (tmp.ID == MessGrößenID.Istr || tmp.ID == MessGrößenID.Icont)
                        {
                            this.label_Autoberechnung_1.Text = Properties.Resources.WAVEFORM;
                            this.label_Autoberechnung_2.Text = Properties.Resources.FACTOR_IDN;
                            this.comboBox_Autoberechnung_1.Items.Add("0 Grad Vollwelle");
                            this.comboBox_Autoberechnung_1.Items.Add("180 Grad Vollwelle");
                            this.comboBox_Autoberechnung_1.Items.Add("neg. Halbwelle");
                            this.comboBox_Autoberechnung_1.Items.Add("pos. Halbwelle");
                            this.comboBox_Autoberechnung_1.Items.Add("neg. Rechteck");
                            this.comboBox_Autoberechnung_1.Items.Add("pos. Rechteck");
                            this.comboBox_Autoberechnung_2.Items.Add("(0.5+1)x IDN");
                            this.comboBox_Autoberechnung_2.Items.Add("1.0x IDN");
                            this.comboBox_Autoberechnung_2.Items.Add("2.0x IDN");
                            this.comboBox_Autoberechnung_2.Items.Add("5.0x IDN");
                            // For these IDs the enum values count from 1: an RCDWelle value of 1
                            // selects index 0, "0 Grad Vollwelle", and an RCDFaktorIdN value of 4
                            // selects index 3, "5.0x IDN"; SaveDataLimits adds the 1 back. If
                            // Param1 fails to parse, both indexes stay 0; if only Param2 fails,
                            // the waveform is kept and the factor falls back to index 0.
                            int welleIndex = 0;
                            int idNIndex = 0;
                            try
                            {
                                welleIndex = ((int)(RCDWelle)Enum.Parse(typeof(RCDWelle), tmp.Param1, false)) - 1;
                                idNIndex = ((int)(RCDFaktorIdN)Enum.Parse(typeof(RCDFaktorIdN), tmp.Param2, false)) - 1;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                            finally
                            {
                                this.comboBox_Autoberechnung_1.SelectedIndex = welleIndex;
                                this.comboBox_Autoberechnung_2.SelectedIndex = idNIndex;
                            }
                        }
                    }
                    else
                    {
                        // For every other ID the automatic controls are hidden but keep the items
                        // and selection of the entry shown before.
                        this.radioButton_Automatic.Visible = false;
                        this.label_Autoberechnung_1.Visible = false;
                        this.label_Autoberechnung_2.Visible = false;
                        this.comboBox_Autoberechnung_1.Visible = false;
                        this.comboBox_Autoberechnung_2.Visible = false;
                    }
                    // The radio button is set first, which raises CheckedChanged when its state
                    // changes; the explicit calls cover the case where it was already checked and
                    // no event fires. UseAutomatic wins over UseSollwert when both are set, and
                    // limit mode is the fallback.
                    if (tmp.UseAutomatic)
                    {
                        this.radioButton_Automatic.Checked = true;
                        SetControlsForAutomatic(true);
                        SetControlsForGrenzwert(false);
                        SetControlsForSollwert(false);
                    }
                    else if (tmp.UseSollwert)
                    {
                        this.radioButton_Toleranz.Checked = true;
                        SetControlsForAutomatic(false);
                        SetControlsForSollwert(true);
                        SetControlsForGrenzwert(false);
                    }
                    else
                    {
                        this.radioButton_Grenzwert.Checked = true;
                        SetControlsForAutomatic(false);
                        SetControlsForGrenzwert(true);
                        SetControlsForSollwert(false);
                    }
                    // The unit lists are refilled from this entry's Unit before selecting in them,
                    // since the selections below need matching items.
                    FillComboBoxenEinheiten(selectedIndex);

                    // Each prefix comes from the exponent of the stored value string and is joined
                    // with the base unit. The result must equal one of the seven items
                    // InsertIntoComboBoxes adds, and setting SelectedItem raises the combo's
                    // change handler.
                    string einheit = Messwert.GetZusatzEinheit(Messwert.GetExponent(tmp.Sollwert)) + tmp.Unit;
                    string einheitlow = Messwert.GetZusatzEinheit(Messwert.GetExponent(tmp.Lowerlimit)) + tmp.Unit;
                    string einheitupper = Messwert.GetZusatzEinheit(Messwert.GetExponent(tmp.Upperlimit)) + tmp.Unit;

                    this.comboBox_Einheit_Sollwert.SelectedItem = einheit;
                    this.comboBox_UEinheit.SelectedItem = einheitlow;
                    this.comboBox_OEinheit.SelectedItem = einheitupper;

                    // The boxes get only the number text without exponent or unit, the counterpart
                    // of the join that SaveDataLimits performs.
                    this.textBox_UGrenzwert.Text = Messwert.GetValueOhneAlles(tmp.Lowerlimit);
                    this.textBox_OGrenzwert.Text = Messwert.GetValueOhneAlles(tmp.Upperlimit);
                    this.textBox_Sollwert.Text = Messwert.GetValueOhneAlles(tmp.Sollwert);
                    // Only UpperToleranz is read, since SaveDataLimits writes the same text into
                    // both tolerances.
                    this.textBox_Toleranz.Text = tmp.UpperToleranz;

                    // Recolours the boxes of the active mode so a loaded invalid value shows at
                    // once; the boolean result is not needed here.
                    CheckEingabeAll();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }

        }


        /// <summary>
        /// gets all infos from GUI and saves it into class Grenzwerte
        /// </summary>
        /// <param name="selectedIndex">Index of the selected Element</param>
        private bool SaveDataLimits(int selectedIndex)
        {
            // Stays false when selectedIndex is out of range, including -1, and in that case no
            // message is sent.
            bool ret = false;
            try
            {
                log.Debug(null);
                if (selectedIndex >= 0 && selectedIndex < myGrenzwerte.GrenzwerteAL.Count)
                {
                    // All or nothing: if any box of the active mode fails, no field of the entry
                    // changes and the user receives the INPUTS_WRONG_OR_NOT_COMPLETED text
                    // instead.
                    if (CheckEingabeAll())
                    {
                        Grenzwert item = (Grenzwert)myGrenzwerte.GrenzwerteAL[selectedIndex];

                        item.Bemerkung = this.textBox_Bemerkung.Text;
                        item.Beschreibung = this.textBox_Beschreibung.Text;
                        item.Text = this.textBox_Messgröße.Text;

                        item.ObererGrenzwertChecked = this.checkBox_ObererGrenzwert.Checked;
                        item.UntererGrenzwertChecked = this.checkBox_UntererGrenzwert.Checked;

                        // Limit mode is the remaining case with both flags false. The flags are
                        // written for every ID, while Param1 and Param2 are written only for the
                        // three automatic IDs.
                        item.UseSollwert = this.radioButton_Toleranz.Checked;
                        item.UseAutomatic = this.radioButton_Automatic.Checked;
                        if (item.ID == MessGrößenID.Ir || item.ID == MessGrößenID.Icont || item.ID == MessGrößenID.Istr)
                        {
                            if (item.ID == MessGrößenID.Ir)
                            {
                                // The index is cast straight to LimitBerechnungsArt and stored by
                                // name, the reverse of SetDataForLimit; Param2 keeps the visible
                                // item text such as "400V".
                                item.Param1 = ((LimitBerechnungsArt)this.comboBox_Autoberechnung_1.SelectedIndex).ToString();
                                item.Param2 = this.comboBox_Autoberechnung_2.SelectedItem.ToString();
                            }
                            else if (item.ID == MessGrößenID.Istr || item.ID == MessGrößenID.Icont)
                            {
                                // Adds 1 to turn the zero-based list index into the enum value, so
                                // index 2 is stored as the name of RCDWelle value 3.
                                item.Param1 = ((RCDWelle)(this.comboBox_Autoberechnung_1.SelectedIndex+1)).ToString();
                                item.Param2 = ((RCDFaktorIdN)(this.comboBox_Autoberechnung_2.SelectedIndex + 1)).ToString() ;
                            }
                        }
                        // Index 0 is the strict comparison; any other index, including -1 with no
                        // selection, is stored as the inclusive one.
                        if (comboBox_KleinerGleich.SelectedIndex == 0)
                        {
                            item.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
                        }
                        else
                        {
                            item.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
                        }

                        if (comboBox_GrößerGleich.SelectedIndex == 0)
                        {
                            item.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
                        }
                        else
                        {
                            item.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
                        }

                        // The list shows the trimmed name. When it differs, the item is replaced
                        // at the same position so the list follows renames, while item.Text above
                        // keeps the text as typed.
                        if (listBox_Messgrößen.Items[selectedIndex].ToString() != this.textBox_Messgröße.Text.Trim())
                        {
                            listBox_Messgrößen.Items.RemoveAt(selectedIndex);
                            listBox_Messgrößen.Items.Insert(selectedIndex, this.textBox_Messgröße.Text.Trim());
                        }

                        if (log.IsDebugEnabled)
                        {
                            log.Debug("==========================================================");
                            log.DebugFormat("this.comboBox_UEinheit.SelectedItem={0}", this.comboBox_UEinheit.SelectedItem);
                            log.DebugFormat("this.comboBox_OEinheit.SelectedItem={0}", this.comboBox_OEinheit.SelectedItem);
                            log.Debug("==========================================================");
                        }
                        // Rebuilds each stored value string as trimmed number text plus the
                        // exponent text of the chosen unit, the reverse of GetValueOhneAlles and
                        // GetZusatzEinheit. All three unit lists need a selected item here,
                        // otherwise ToString on null throws and the exception is rethrown. These
                        // values are written in every mode and whether or not a limit checkbox is
                        // on.
                        item.Lowerlimit = this.textBox_UGrenzwert.Text.Trim() + Messwert.GetExponentFromEinheit(this.comboBox_UEinheit.SelectedItem.ToString());
                        item.Upperlimit = this.textBox_OGrenzwert.Text.Trim() + Messwert.GetExponentFromEinheit(this.comboBox_OEinheit.SelectedItem.ToString());

                        // One tolerance text goes into both sides, matching the single tolerance
                        // box next to the plus-minus label.
                        item.UpperToleranz = this.textBox_Toleranz.Text.Trim();
                        item.LowerToleranz = this.textBox_Toleranz.Text.Trim();

                        item.Sollwert = this.textBox_Sollwert.Text.Trim() + Messwert.GetExponentFromEinheit(this.comboBox_Einheit_Sollwert.SelectedItem.ToString());

                        ret = true;
                    }
                    else
                    {
                        // Reports through the base SendText rather than a message box, and leaves
                        // the entry untouched.
                        SendText(Properties.Resources.INPUTS_WRONG_OR_NOT_COMPLETED, TextType.ForwardText);
                        ret = false;
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrown so the list's change handler, or the caller of SaveUC, sees the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Turning limit mode on enables the two checkboxes, then each limit row according to its
        /// checkbox, so a row's value box, unit list, comparison list and label are enabled only
        /// when both the mode and its checkbox are on. Turning it off disables both rows outright,
        /// whatever the checkboxes say.
        /// </summary>
        private void SetControlsForGrenzwert(bool modus)
        {
            try
            {
                log.Debug(null);


                this.checkBox_ObererGrenzwert.Enabled = modus;
                this.checkBox_UntererGrenzwert.Enabled = modus;
                this.label_Einheit.Enabled = modus;
                this.label_Wert.Enabled = modus;
                if (modus)
                {
                    SetControlsForUGrenzwert(checkBox_UntererGrenzwert.Checked);
                    SetControlsForOGrenzwert(checkBox_ObererGrenzwert.Checked);
                }
                else
                {
                    this.label_UGrenzwert_sein.Enabled = modus;
                    this.label_OGrenzwert_sein.Enabled = modus;
                    this.textBox_UGrenzwert.Enabled = modus;
                    this.textBox_OGrenzwert.Enabled = modus;
                    this.comboBox_OEinheit.Enabled = modus;
                    this.comboBox_UEinheit.Enabled = modus;
                    this.comboBox_GrößerGleich.Enabled = modus;
                    this.comboBox_KleinerGleich.Enabled = modus;
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enables or disables the set value, its unit list and the tolerance box with their labels
        /// as one group; there is no per-field checkbox in this mode.
        /// </summary>
        private void SetControlsForSollwert(bool modus)
        {
            try
            {
                log.Debug(null);

                this.label_PlusMinus.Enabled = modus;
                this.label_Prozent.Enabled = modus;
                this.label_Toleranz.Enabled = modus;
                this.label_Sollwert.Enabled = modus;
                this.label_Einheit_Sollwert.Enabled = modus;

                this.comboBox_Einheit_Sollwert.Enabled = modus;

                this.textBox_Sollwert.Enabled = modus;
                this.textBox_Toleranz.Enabled = modus;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Only toggles Enabled; visibility of these controls is decided per ID in SetDataForLimit.
        /// </summary>
        private void SetControlsForAutomatic(bool modus)
        {
            try
            {
                log.Debug(null);

                this.label_Autoberechnung_1.Enabled = modus;
                this.label_Autoberechnung_2.Enabled = modus;
                this.comboBox_Autoberechnung_1.Enabled = modus;
                this.comboBox_Autoberechnung_2.Enabled = modus;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Lower-limit row: value box, unit list, comparison list and label, toggled together.
        /// </summary>
        private void SetControlsForUGrenzwert(bool modus)
        {
            try
            {
                log.Debug(null);

                this.textBox_UGrenzwert.Enabled = modus;
                this.comboBox_UEinheit.Enabled = modus;
                this.label_UGrenzwert_sein.Enabled = modus;
                this.comboBox_GrößerGleich.Enabled = modus;

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Upper-limit row: value box, unit list, comparison list and label, toggled together.
        /// </summary>
        private void SetControlsForOGrenzwert(bool modus)
        {
            try
            {
                log.Debug(null);

                this.textBox_OGrenzwert.Enabled = modus;
                this.comboBox_OEinheit.Enabled = modus;
                this.label_OGrenzwert_sein.Enabled = modus;
                this.comboBox_KleinerGleich.Enabled = modus;

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// filled comboBoxen zu Einheiten
        /// </summary>
        private void FillComboBoxenEinheiten(int selectedIndex)
        {
            try
            {
                log.Debug(null);
                // Expects a valid index; it is called only from SetDataForLimit after that
                // method's range check. The lists are cleared first so units from the previous
                // entry do not remain.
                Grenzwert tmp = (Grenzwert)myGrenzwerte.GrenzwerteAL[selectedIndex];
                this.comboBox_Einheit_Sollwert.Items.Clear();
                this.comboBox_OEinheit.Items.Clear();
                this.comboBox_UEinheit.Items.Clear();

                InsertIntoComboBoxes(tmp.Unit);

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Adds the same seven items to all three lists: Einheiten.Nano, Micro and Milli before the
        /// bare unit, then Kilo, Mega and Giga after it. These exact strings are what
        /// SetDataForLimit selects and what GetExponentFromEinheit reads back on save.
        /// </summary>
        private void InsertIntoComboBoxes(string einheit)
        {
            try
            {
                log.Debug(null);

                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Nano + einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Micro + einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Milli + einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Kilo + einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Mega + einheit);
                this.comboBox_Einheit_Sollwert.Items.Add(Einheiten.Giga + einheit);

                this.comboBox_OEinheit.Items.Add(Einheiten.Nano + einheit);
                this.comboBox_OEinheit.Items.Add(Einheiten.Micro + einheit);
                this.comboBox_OEinheit.Items.Add(Einheiten.Milli + einheit);
                this.comboBox_OEinheit.Items.Add(einheit);
                this.comboBox_OEinheit.Items.Add(Einheiten.Kilo + einheit);
                this.comboBox_OEinheit.Items.Add(Einheiten.Mega + einheit);
                this.comboBox_OEinheit.Items.Add(Einheiten.Giga + einheit);

                this.comboBox_UEinheit.Items.Add(Einheiten.Nano + einheit);
                this.comboBox_UEinheit.Items.Add(Einheiten.Micro + einheit);
                this.comboBox_UEinheit.Items.Add(Einheiten.Milli + einheit);
                this.comboBox_UEinheit.Items.Add(einheit);
                this.comboBox_UEinheit.Items.Add(Einheiten.Kilo + einheit);
                this.comboBox_UEinheit.Items.Add(Einheiten.Mega + einheit);
                this.comboBox_UEinheit.Items.Add(Einheiten.Giga + einheit);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #region Check for valid Entry
        private void textBox_Toleranz_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Character code 13 is Enter; pressing it in the tolerance box calls DoSomething
                // with SaveLimit, and other keys pass through unchanged.
                if (e.KeyChar == 13 || e.KeyChar == 13)
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveLimit, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        private void textBox_Sollwert_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Validates this box alone: a valid number turns it white and calls SetButton(true), an
        /// invalid one turns it orange and calls SetButton(false). The result rests on this field
        /// only; the full check runs in CheckEingabeAll when saving.
        /// </summary>
        private void textBox_OGrenzwert_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        textBox_OGrenzwert.BackColor = Color.White;
                        this.SetButton(true);
                    }
                    else
                    {
                        textBox_OGrenzwert.BackColor = Color.Orange;
                        this.SetButton(false);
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
        /// Same single-field check as for the upper limit, applied to the lower-limit box.
        /// </summary>
        private void textBox_UGrenzwert_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_UGrenzwert.Text))
                    {
                        textBox_UGrenzwert.BackColor = Color.White;
                        this.SetButton(true);
                    }
                    else
                    {
                        textBox_UGrenzwert.BackColor = Color.Orange;
                        this.SetButton(false);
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
        /// Same single-field check applied to the tolerance box; an empty box counts as invalid.
        /// </summary>
        private void textBox_Toleranz_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text))
                    {
                        textBox_Toleranz.BackColor = Color.White;
                        this.SetButton(true);
                    }
                    else
                    {
                        textBox_Toleranz.BackColor = Color.Orange;
                        this.SetButton(false);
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
        /// Same single-field check applied to the set-value box.
        /// </summary>
        private void textBox_Sollwert_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Sollwert.Text))
                    {
                        textBox_Sollwert.BackColor = Color.White;
                        this.SetButton(true);
                    }
                    else
                    {
                        textBox_Sollwert.BackColor = Color.Orange;
                        this.SetButton(false);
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
        /// Text fields without numbers still re-run the numeric check: all four numeric boxes must
        /// parse before SetButton(true) is called, whatever the mode or the limit checkboxes.
        /// </summary>
        private void textBox_Messgröße_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// Same four-box check as for textBox_Messgröße.
        /// </summary>
        private void textBox_Beschreibung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// Same four-box check as for textBox_Messgröße.
        /// </summary>
        private void textBox_Bemerkung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// A unit change re-runs the same four-box check, even though the unit itself does not
        /// affect whether a box parses.
        /// </summary>
        private void comboBox_UEinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// Same four-box check for the upper-limit unit list.
        /// </summary>
        private void comboBox_OEinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// Same four-box check for the set-value unit list.
        /// </summary>
        private void comboBox_Einheit_Sollwert_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!myIsUpdating)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text)
                        && CheckEingabe(this.textBox_Sollwert.Text)
                        && CheckEingabe(this.textBox_UGrenzwert.Text)
                        && CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        this.SetButton(true);
                    }
                    else
                    {
                        this.SetButton(false);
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
        /// Accepts text that double.TryParse reads under the current culture and whose value is not
        /// negative after truncation to int. Empty text, letters or a decimal separator foreign to
        /// the culture fail the parse.
        /// </summary>
        private bool CheckEingabe(string eingabe)
        {
            try
            {
                log.Debug(null);
                bool isNumber = false;
                double zahl = 0.0;
                if (double.TryParse(eingabe, out zahl))
                {
                    isNumber = true;
                    // The cast truncates toward zero: "-1.2" becomes -1 and is rejected, while
                    // "-0.5" becomes 0 and passes, as do "0" and "12".
                    if ((int)zahl < 0)
                    {
                        isNumber = false;
                    }
                }
                return isNumber;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Checks and recolours only the boxes of the active mode. In automatic mode nothing is
        /// checked and the result is true.
        /// </summary>
        private bool CheckEingabeAll()
        {
            try
            {
                log.Debug(null);
                bool ret = true;
                if (radioButton_Grenzwert.Checked)
                {
                    // In limit mode a failing box counts only when its checkbox is on; with the
                    // checkbox off the box keeps its previous colour and does not affect the
                    // result.
                    if (CheckEingabe(this.textBox_OGrenzwert.Text))
                    {
                        textBox_OGrenzwert.BackColor = Color.White;
                    }
                    else if (checkBox_ObererGrenzwert.Checked)
                    {
                        textBox_OGrenzwert.BackColor = Color.Orange;
                        ret = false;
                    }

                    if (CheckEingabe(this.textBox_UGrenzwert.Text))
                    {
                        textBox_UGrenzwert.BackColor = Color.White;
                    }
                    else if (checkBox_UntererGrenzwert.Checked)
                    {
                        textBox_UGrenzwert.BackColor = Color.Orange;
                        ret = false;
                    }
                }
                // In tolerance mode both the tolerance and the set value must pass, since there is
                // no checkbox to leave either one out.
                if (radioButton_Toleranz.Checked)
                {
                    if (CheckEingabe(this.textBox_Toleranz.Text))
                    {
                        textBox_Toleranz.BackColor = Color.White;
                    }
                    else
                    {
                        textBox_Toleranz.BackColor = Color.Orange;
                        ret = false;
                    }

                    if (CheckEingabe(this.textBox_Sollwert.Text))
                    {
                        textBox_Sollwert.BackColor = Color.White;
                    }
                    else
                    {
                        textBox_Sollwert.BackColor = Color.Orange;
                        ret = false;
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion Check for valid Entry
    }
}
