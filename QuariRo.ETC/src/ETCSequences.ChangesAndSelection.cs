/*
 * Edits the test sequences of one device in a Windows Forms control. Choosing a device fills the
 * sequence combo with that device's sequences, choosing a sequence fills the step list box, and
 * choosing a step shows its data in the step panel. Each sequence's steps live twice, as texts in
 * listBox_Prüfschritte.Items and as objects in mySelectedPrüfsequenz.Prüfschritte, and every edit
 * here changes both at the same index so they stay aligned. The myAllowUpdating… flags and the
 * temporary removal of the list box handler stop the selection cascade from firing while lists are
 * rebuilt. Inserting a step sets Speichern, and closing saves the sequences and, when
 * DokuTexteChanged is set, the report selection lists through DataLogicEngine.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Extentions;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    #region ETCSequences
    public partial class ETCSequences : BaseForm_UserControl
    {

        #region ÄnderungeÜbernehmen
        /// <summary>
        /// Moves the step at selIndex to newPosition in both the list box and the sequence's step
        /// list. newPosition counts after the removal, so it must lie in 0..Count-1. Example:
        /// [A,B,C] with selIndex 2 and newPosition 1 gives [A,B], then [A,C,B], and index 1 is
        /// selected. The handler is detached during the remove and insert so the intermediate
        /// selections do not reload the panel. This method does not set Speichern.
        /// </summary>
        private void ChangePosition(int selIndex, int newPosition)
        {
            var EntryText = this.listBox_Prüfschritte.Items[selIndex].ToString();
            this.listBox_Prüfschritte.SelectedIndexChanged -= new System.EventHandler(this.listBox_Prüfschritte_SelectedIndexChanged);
            this.listBox_Prüfschritte.BeginUpdate();
            this.listBox_Prüfschritte.Items.RemoveAt(selIndex);
            this.listBox_Prüfschritte.Items.Insert(newPosition, EntryText);
            var ObjektEintrag = this.mySelectedPrüfsequenz.Prüfschritte[selIndex];
            this.mySelectedPrüfsequenz.Prüfschritte.RemoveAt(selIndex);
            this.mySelectedPrüfsequenz.Prüfschritte.Insert(newPosition, ObjektEintrag);
            this.listBox_Prüfschritte.SelectedIndex = newPosition;
            this.listBox_Prüfschritte.EndUpdate();
            this.listBox_Prüfschritte.SelectedIndexChanged += new System.EventHandler(this.listBox_Prüfschritte_SelectedIndexChanged);
            // Calls the handler directly once the list is final. It still runs
            // SelectionPrüfschrittChanged only while myAllowUpdatingPrüfschritte is true, which
            // refreshes the Up/Down buttons, the counter and the panel for the new position.
            this.listBox_Prüfschritte_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Builds a new step object from the panel's inputs and replaces the selected step with it
        /// in both lists. It returns true only when the replacement was made. A selected step is a
        /// precondition, because the list box's SelectedIndex is used to index Prüfschritte.
        /// </summary>
        private bool ÄnderungeÜbernehmen()
        {
            bool Erfolg = false;
            Objekt Eintrag = null;
            // Without a step type (the combo has none for most devices) nothing is taken over, as
            // EingabeCheckMessung and EingabeCheckReport do.
            if (this.comboBox_Prüfschritt_Art.SelectedItem == null)
            {
                return false;
            }
            // The old step is read before anything changes so that its Identnummer can be carried
            // over to the replacement.
            Objekt OldEintrag = this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex];

            var ArtStr = this.comboBox_Prüfschritt_Art.SelectedItem.ToString();

            // Any combo text that contains the MEASUREMENT resource is treated as a measurement.
            // Every other text is treated as a report.
            if (ArtStr.Contains(Resources.MEASUREMENT))
            {
                //Messung
                if (this.EingabeCheckMessung() == true)
                {
                    Eintrag = new Messung();
                    Eintrag.Text = this.textBox_Prüfschritt_Text.Text.Trim();
                    ((Messung)Eintrag).MessartID = this.GetMessart(this.GetMessartFromComboBoxString(ArtStr));
                    ((Messung)Eintrag).Messart = this.GetMessart(((Messung)Eintrag).MessartID);
                    // Every possible parameter of the measurement type gets an entry, and its
                    // value is whatever GetSelectedValueInAWL returns for that selection list.
                    List<AWLListe> ParameterList = this.GetPossibleParameter(((Messung)Eintrag).MessartID);

                    foreach (var item in ParameterList)
                    {
                        Parameter EntryParam = new Parameter();
                        EntryParam.Selectionlist = this.GetParameterText(item);
                        EntryParam.SelectionlistTypeID = item;
                        EntryParam.Value = this.GetSelectedValueInAWL(item);
                        ((Messung)Eintrag).ParameterList.Add(EntryParam);
                    }

                    // Every measured variable of the type gets the same limits from the panel.
                    // Each limit is built as comparison sign + trimmed value text + the exponent
                    // that GetExponentFromEinheit gives for the chosen unit. The comparator combos
                    // and unit combos must each have a selection here, because their SelectedItem
                    // is read with ToString.
                    List<MessGrößenID> MessgrößenList = this.GetPossibleMessgröße(((Messung)Eintrag).MessartID);
                    foreach (var item in MessgrößenList)
                    {
                        Messwert EntryMW = new Messwert();
                        EntryMW.VariableID = item;
                        EntryMW.Variable = this.GetMessgröße(item);
                        EntryMW.Unit = QuariRo.Dataobjects.Messwert.GetEinheit(item);
                        EntryMW.Lowerlimit = this.comboBox_Prüfschritt_GrößerGleich.SelectedItem.ToString()
                            + this.textBox_Prüfschritt_UGrenzwert.Text.Trim()
                            + QuariRo.Dataobjects.Messwert.GetExponentFromEinheit(this.comboBox_Prüfschritt_UEinheit.SelectedItem.ToString());
                        EntryMW.Upperlimit = this.comboBox_Prüfschritt_KleinerGleich.SelectedItem.ToString()
                            + this.textBox_Prüfschritt_OGrenzwert.Text.Trim()
                            + QuariRo.Dataobjects.Messwert.GetExponentFromEinheit(this.comboBox_Prüfschritt_OEinheit.SelectedItem.ToString());

                        ((Messung)Eintrag).MesswerteList.Add(EntryMW);
                    }

                    // The identity is kept only when the old step was also a measurement. A step
                    // that changes from a report to a measurement keeps whatever Identnummer the
                    // new Messung starts with.
                    if (OldEintrag.Type == ObjektTypes.Measurement)
                    {
                        Eintrag.Identnummer = OldEintrag.Identnummer;
                    }
                }
            }
            else
            {
                //Report
                if (this.EingabeCheckReport() == true)
                {
                    Eintrag = new ReportDevice();
                    // A report step takes over the old step's Identnummer, whatever the old step's
                    // type was.
                    Eintrag.Identnummer = OldEintrag.Identnummer;
                    Eintrag.Text = this.textBox_Prüfschritt_Text.Text.Trim();
                    ((ReportDevice)Eintrag).ReportType = this.comboBox_Prüfschritt_Art.SelectedItem.ToString();
                    ((ReportDevice)Eintrag).ReportTypeID = this.GetReportType(this.comboBox_Prüfschritt_Art.SelectedItem.ToString());

                    if (OldEintrag.Type == ObjektTypes.ReportDevice)
                    {
                        Eintrag.Identnummer = OldEintrag.Identnummer;
                    }
                }
            }

            // Eintrag stays null when the validation for the chosen kind failed, and then nothing
            // is changed.
            if (Eintrag != null)
            {
                //Änderungen übernehmen in der Liste
                var SelIndex = this.listBox_Prüfschritte.SelectedIndex;
                string Str = this.listBox_Prüfschritte.Items[SelIndex].ToString();
                this.listBox_Prüfschritte.BeginUpdate();
                // The handler is detached and myAllowUpdatingPrüfschritte is cleared, so
                // re-selecting SelIndex does not run SelectionPrüfschrittChanged, and the panel
                // keeps its current contents.
                this.listBox_Prüfschritte.SelectedIndexChanged -= new System.EventHandler(this.listBox_Prüfschritte_SelectedIndexChanged);
                this.listBox_Prüfschritte.Items.RemoveAt(SelIndex);
                this.listBox_Prüfschritte.Items.Insert(SelIndex, Eintrag.Text);
                this.mySelectedPrüfsequenz.Prüfschritte.RemoveAt(SelIndex);
                this.mySelectedPrüfsequenz.Prüfschritte.Insert(SelIndex, Eintrag);
                this.myAllowUpdatingPrüfschritte = false;
                this.listBox_Prüfschritte.SelectedIndex = SelIndex;
                this.listBox_Prüfschritte.EndUpdate();
                this.listBox_Prüfschritte.SelectedIndexChanged += new System.EventHandler(this.listBox_Prüfschritte_SelectedIndexChanged);

                Erfolg = true;
            }
            else
            {
                Erfolg = false;
            }

            // The flag is restored on both paths. On the failure path it was never cleared. This
            // method does not set Speichern itself.
            this.myAllowUpdatingPrüfschritte = true;
            return Erfolg;
        }

        /// <summary>
        /// Validates the measurement inputs. Only an empty text shows a message, and every other
        /// failure returns false silently. The combo's SelectedItem is read at the start, so a
        /// selection is a precondition, which ÄnderungeÜbernehmen checks before calling.
        /// </summary>
        private bool EingabeCheckMessung()
        {
            bool Erfolg = true;

            string IndexString = this.comboBox_Prüfschritt_Art.SelectedItem.ToString();

            if (this.textBox_Prüfschritt_Text.Text.Trim() == String.Empty)
            {
                this.ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
                return false;
            }

            if (this.comboBox_Prüfschritt_Art.SelectedItem == null)
            {
                return false;
            }

            if (IndexString == null)
            {
                return false;
            }

            // Rejects a combo entry whose measurement type resolves to MessartID.NO_MEASUREMENT_ID.
            if (this.GetMessart(this.GetMessartFromComboBoxString(IndexString)) == MessartID.NO_MEASUREMENT_ID)
            {
                return false;
            }


            return Erfolg;
        }

        /// <summary>
        /// Validates the report inputs. An empty text shows a message. A missing selection, or one
        /// that GetReportType maps to ReportTypes.NoReportTypeID, fails silently.
        /// </summary>
        private bool EingabeCheckReport()
        {
            bool Erfolg = true;

            if (this.textBox_Prüfschritt_Text.Text.Trim() == String.Empty)
            {
                this.ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
                return false;
            }

            if (this.comboBox_Prüfschritt_Art.SelectedItem == null)
            {
                return false;
            }

            if (this.GetReportType(this.comboBox_Prüfschritt_Art.SelectedItem.ToString()) == ReportTypes.NoReportTypeID)
            {
                return false;
            }

            return Erfolg;
        }
        #endregion
        #region InsertPrüfschritt
        /// <summary>
        /// Asks for the text and type of a new step in an InputDialogTextCombo, whose default comes
        /// from the current step type. On OK it builds the step and inserts it after the selected
        /// one.
        /// </summary>
        private void InsertPrüfschritt()
        {
            string SelectedItem = String.Empty;
            string SelectedMessartString = String.Empty;
            string SelectedMessart = String.Empty;
            if (this.comboBox_Prüfschritt_Art.SelectedItem != null)
            {
                SelectedItem = this.comboBox_Prüfschritt_Art.SelectedItem.ToString();
                SelectedMessart = this.comboBox_Prüfschritt_Art.SelectedItem.ToString();
            }
            // SelectedItem and SelectedMessart hold the same string. This branch runs only when
            // the combo text equals the MEASUREMENT resource exactly, and the dialog then
            // preselects "text - measurement type".
            if ((SelectedItem == Resources.MEASUREMENT) && (SelectedMessart != null))
            {
                SelectedMessartString = this.GetMessartFromComboBoxString(SelectedMessart);
            }
            string Caption = Resources.TEXT;
            string Message = Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_SEQUENCE_STEP + ":";
            string Message2 = Resources.PLEASE_SELECT_THE_TYPE_OF_THE_SEQUENCE_STEP + ":";
            string Default = SelectedItem;
            if (SelectedMessartString != String.Empty)
            {
                Default = SelectedMessartString;
            }
            string SelectedItem2 = SelectedItem;

            if (SelectedMessartString != String.Empty)
            {
                SelectedItem2 = SelectedItem + " - " + SelectedMessartString;
            }
            string OKString = Resources.OK;
            string CancelString = Resources.CANCEL;
            InputDialogTextCombo InputDialog = new InputDialogTextCombo(Caption, Message, Message2, Default, OKString, CancelString);
            List<string> AL = new List<string>();
            // The dialog offers exactly the items of the step type combo. The foreach casts each
            // item to string, so all of them must be strings.
            foreach (string item in this.comboBox_Prüfschritt_Art.Items)
            {
                AL.Add(item);
            }
            InputDialog.ComboBoxTexte = AL;
            InputDialog.SelectedComboBoxText = SelectedItem2;
            InputDialog.ShowDialog();

            if (InputDialog.ButtonOKClicked == true)
            {
                Objekt Eintrag = null;
                // For the " - " form, removing the MEASUREMENT text and the separator leaves the
                // measurement type name, so "X - Y" with X as the resource gives "Y". Without " -
                // ", SelectedMessartString keeps the value it had before the dialog, which may be
                // empty.
                if (InputDialog.SelectedComboBoxText.Contains(Resources.MEASUREMENT))
                {
                    if (InputDialog.SelectedComboBoxText.Contains(" - "))
                    {
                        SelectedMessartString = InputDialog.SelectedComboBoxText.Replace(Resources.MEASUREMENT, "");
                        SelectedMessartString = SelectedMessartString.Replace(" - ", string.Empty);
                    }
                    Eintrag = this.InsertPrüfschrittMessung(InputDialog.TextBoxText, SelectedMessartString);
                }
                else
                {
                    Eintrag = this.InsertPrüfschrittDeviceReport(InputDialog.TextBoxText, InputDialog.SelectedComboBoxText);
                }

                // Computes where the new step goes. With 3 steps and index 1 selected, it goes to
                // 2 and is inserted. With index 2 selected, it goes to 3 == Count and is appended.
                // An empty list goes from -1 to 0 and is appended. A non-empty list with no
                // selection goes from -1 to 0 to 1, after the first step.
                if (Eintrag != null)
                {
                    var SelectedIndex = this.listBox_Prüfschritte.SelectedIndex;
                    // Speichern marks unsaved changes. button_Abbrechen_Click asks about it, and
                    // SaveSequences writes the sequences only when it is set.
                    this.Speichern = true;
                    if (SelectedIndex < 0)
                    {
                        SelectedIndex = 0;
                    }
                    if (this.listBox_Prüfschritte.Items.Count > 0)
                    {
                        SelectedIndex++;
                    }
                    if (SelectedIndex == this.listBox_Prüfschritte.Items.Count)
                    {
                        this.mySelectedPrüfsequenz.Prüfschritte.Add(Eintrag);
                        this.listBox_Prüfschritte.Items.Add(InputDialog.TextBoxText);
                    }
                    else
                    {
                        this.mySelectedPrüfsequenz.Prüfschritte.Insert(SelectedIndex, Eintrag);
                        this.listBox_Prüfschritte.Items.Insert(SelectedIndex, InputDialog.TextBoxText);
                    }

                    // Selecting the new index raises SelectedIndexChanged, which shows the new
                    // step when myAllowUpdatingPrüfschritte is true.
                    this.listBox_Prüfschritte.SelectedIndex = SelectedIndex;
                    this.button_Prüfschritt_ändern.Enabled = true;
                    this.button_Prüfschritt_duplizieren.Enabled = true;
                    this.button_Prüfschritt_löschen.Enabled = true;
                    this.panel_Prüfschritt.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Creates a measurement step with an empty first constructor argument. Its parameters are
        /// filled like in ÄnderungeÜbernehmen. Its limits come from the limit list that
        /// LimitAssistent generates for SelectedDevice, matched to each variable by ID.
        /// </summary>
        private Objekt InsertPrüfschrittMessung(string prüfschrittText, string messart)
        {
            Objekt Eintrag = null;

            Eintrag = new Messung(string.Empty, prüfschrittText);
            ((Messung)Eintrag).MessartID = this.GetMessart(messart);
            ((Messung)Eintrag).Messart = this.GetMessart(((Messung)Eintrag).MessartID);
            System.Collections.Generic.List<QuariRo.Contracts.Enums.AWLListe> ParameterList = this.GetPossibleParameter(((Messung)Eintrag).MessartID);

            foreach (var item in ParameterList)
            {
                QuariRo.Dataobjects.Parameter EntryParam = new QuariRo.Dataobjects.Parameter();
                EntryParam.Selectionlist = this.GetParameterText(item);
                EntryParam.SelectionlistTypeID = item;
                EntryParam.Value = this.GetSelectedValueInAWL(item);
                ((Messung)Eintrag).ParameterList.Add(EntryParam);
            }

            {
                List<MessGrößenID> Messgrößen = this.GetPossibleMessgröße(((Messung)Eintrag).MessartID);

                // The generated list may be null. In that case every measured value keeps the
                // limits a new Messwert starts with.
                QuariRo.Limits.Grenzwerte Grenzwert = QuariRo.Limits.LimitAssistent.GenerateListForDevice(this.SelectedDevice);

                foreach (var item in Messgrößen)
                {
                    QuariRo.Limits.Grenzwert FoundGrenzwert = null;
                    Messwert EntryMW = new Messwert();
                    if (Grenzwert != null)
                    {
                        // A linear search in which the first Grenzwert whose ID equals the
                        // variable wins. Every element of GrenzwerteAL is cast to Grenzwert.
                        for (int i = 0; i < Grenzwert.GrenzwerteAL.Count; i++)
                        {
                            if (((QuariRo.Limits.Grenzwert)Grenzwert.GrenzwerteAL[i]).ID == item)
                            {
                                FoundGrenzwert = (QuariRo.Limits.Grenzwert)Grenzwert.GrenzwerteAL[i];
                                break;
                            }
                        }
                    }

                    // A new step starts as not successful. Limits, tolerances, set value and unit
                    // are copied only when a matching Grenzwert was found.
                    EntryMW.Erfolgreich = false;
                    if (FoundGrenzwert != null)
                    {
                        EntryMW.Lowerlimit = FoundGrenzwert.Lowerlimit;
                        EntryMW.LowerToleranz = FoundGrenzwert.LowerToleranz;
                        EntryMW.Sollwert = FoundGrenzwert.Sollwert;
                        EntryMW.Unit = FoundGrenzwert.Unit;
                        EntryMW.Upperlimit = FoundGrenzwert.Upperlimit;
                        EntryMW.UpperToleranz = FoundGrenzwert.UpperToleranz;
                    }
                    EntryMW.Variable = this.GetMessgröße(item);
                    EntryMW.VariableID = item;

                    ((Messung)Eintrag).MesswerteList.Add(EntryMW);
                }
            }

            return Eintrag;
        }

        /// <summary>
        /// Creates a report step whose first constructor argument is ReportDevice.AnzahlObjekte
        /// formatted as four digits, so 7 becomes "0007". A type that GetReportType maps to
        /// NoReportTypeID is not rejected here.
        /// </summary>
        private Objekt InsertPrüfschrittDeviceReport(string prüfschrittText, string prüfschrittArt)
        {
            Objekt Eintrag = null;
            Eintrag = new ReportDevice(ReportDevice.AnzahlObjekte.ToString("0000"), prüfschrittText);
            ((ReportDevice)Eintrag).ReportType = prüfschrittArt;
            ((ReportDevice)Eintrag).ReportTypeID = this.GetReportType(prüfschrittArt);

            return Eintrag;
        }
        #endregion
        #region Button-Click-Events

        /// <summary>
        /// Brings the first open ETCMainForm to the front, hides this form, writes pending changes
        /// through SaveSequences and closes. Saving happens after the form is already hidden.
        /// </summary>
        private void button_Beenden_Click(object sender, EventArgs e)
        {
            foreach (Form item in Application.OpenForms)
            {
                if (item is ETCMainForm)
                {
                    item.BringToFront();
                    item.Focus();
                    break;
                }
            }
            this.Hide();
            this.SaveSequences();
            this.Close();
        }

        /// <summary>
        /// The main form is brought forward first, even if the user then cancels. With unsaved
        /// changes, Yes saves and closes, No discards and closes, and Cancel leaves the form open.
        /// Without changes, the form is hidden and closed.
        /// </summary>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            foreach (Form item in Application.OpenForms)
            {
                if (item is ETCMainForm)
                {
                    item.BringToFront();
                    item.Focus();
                    break;
                }
            }
            if (this.Speichern == true)
            {
                string Caption = Resources.EXIT;
                string Message2 = Resources.UNSAVED_DATA_WILL_BE_LOST + ". " + Environment.NewLine + Environment.NewLine;
                string Message1 = Resources.SHOULD_THE_CHANGES_BE_SAVED;
                string Message = Message2 + Message1;
                DialogResult DialogResult = this.ShowQuestionMessage(Message, Caption, MessageBoxButtons.YesNoCancel);
                if (DialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    this.SaveSequences();
                    this.Close();
                }
                else if (DialogResult == System.Windows.Forms.DialogResult.No)
                {
                    // Both flags are cleared before closing so that the discarded edits are not
                    // treated as pending.
                    this.Speichern = false;
                    this.SendAfterEdit = false;
                    this.Close();
                }
            }
            else
            {
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Writes all sequences when Speichern is set. Independently, when DokuTexteChanged is set,
        /// it builds a new Auswahllisten with the header fields of the current one and imports it.
        /// </summary>
        private void SaveSequences()
        {
            if (this.Speichern == true)
            {
                this.DataLogicEngine.ImportPrüfsequenzen(Prüfsequenzen, this.ETCSettings.Generell.OptimizedForDevice);
            }
            if (this.DokuTexteChanged)
            {
                Auswahllisten AWL = new Auswahllisten();
                AWL.Country = Auswahllisten.Country;
                AWL.Language = Auswahllisten.Language;
                AWL.Level = Auswahllisten.Level;
                AWL.Size = Auswahllisten.Size;
                AWL.Version = Auswahllisten.Version;

                // Only the six report lists that SetReportItems writes are copied into the new
                // set. Entries whose ID is not an integer are skipped.
                AWL.Count = 0;

                foreach (var item in Auswahllisten.AuswahllistenAL)
                {
                    int Number = 0;
                    // An ID that is not an integer is skipped. A parsed ID is compared against the
                    // AWLListe values cast to int.
                    if (int.TryParse(((Auswahlliste)item).ID, out Number))
                    {
                        if ((Number == (int)AWLListe.REPORT_INFORMATIONEN)
                            || (Number == (int)AWLListe.REPORT_ERGEBNISSE)
                            || (Number == (int)AWLListe.DOKUMENTATIONEN)
                            || (Number == (int)AWLListe.PRUEFERGEBNISSE_DOKU)
                            || (Number == (int)AWLListe.OPERATOR_DOKU)
                            || (Number == (int)AWLListe.TECHNIKER_DOKU))
                        {
                            AWL.AuswahllistenAL.Add(item);
                        }
                    }
                }

                this.DataLogicEngine.ImportAuswahllisten(AWL, this.ETCSettings.Generell.OptimizedForDevice,true,true,false, null);
            }
        }
        #endregion


        #region AfterSelectionChange

        /// <summary>
        /// Reacts to a device change only while myAllowUpdatingPrüfsequenz is true.
        /// </summary>
        private void comboBox_Gerät_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.myAllowUpdatingPrüfsequenz == true)
            {
                this.SelectionGeräteChanged();
            }
        }

        /// <summary>
        /// Resolves SelectedDevice from the combo text, lists that device's sequences, fills the
        /// step types and then selects a sequence. If no DeviceID name matches, SelectedDevice
        /// keeps its previous value. For example, "A B" is compared as "A_B".
        /// </summary>
        private void SelectionGeräteChanged()
        {
            //Bool's löschen
            this.myAllowUpdatingPrüfschritte = false;
            // Clearing these flags keeps the step and step type handlers quiet while the combos
            // are emptied and refilled. myAllowUpdatingPrüfsequenz stays as it is, so selecting a
            // sequence below still loads it through comboBox_Prüfsequenz_SelectedIndexChanged.
            this.myAllowUpdatingPrüfschrittArt = false;

            //Prüfsequenzen löschen
            this.comboBox_Prüfsequenz.Items.Clear();

            //Ausgewählte DeviceID ermitteln
            if ((this.comboBox_Gerät.SelectedIndex >= 0)
                && (this.comboBox_Gerät.SelectedIndex < this.comboBox_Gerät.Items.Count))
            {
                string SelectedTextFromComboBox = this.comboBox_Gerät.Items[this.comboBox_Gerät.SelectedIndex].ToString();
                // The device text is matched to a DeviceID name with spaces turned into
                // underscores, and the device is taken by that name (DeviceID's values have gaps).
                SelectedTextFromComboBox = SelectedTextFromComboBox.Replace(" ", "_");
                string[] Names = Enum.GetNames(typeof(DeviceID));
                for (int i = 0; i < Names.Length; i++)
                {
                    if (SelectedTextFromComboBox == Names[i])
                    {
                        this.SelectedDevice = (DeviceID)Enum.Parse(typeof(DeviceID), Names[i]);
                    }
                }

                // The combo lists the device's sequences in PrüfsequenzenList order.
                // SelectionPrüfsequenzChanged relies on that order to map a combo index back to a
                // sequence.
                foreach (var item in this.Prüfsequenzen.PrüfsequenzenList)
                {
                    if (item.DeviceID == this.SelectedDevice)
                    {
                        this.comboBox_Prüfsequenz.Items.Add(item.Text);
                    }
                }

                //Prüfschrittart für Geräteart auffüllen
                this.InitializePrüfschrittArt(this.SelectedDevice);
            }

            //Bool's reset und 1. Eintrag selektieren, falls einer vorhanden
            this.myAllowUpdatingPrüfschritte = true;
            this.myAllowUpdatingPrüfschrittArt = true;
            // The flags are restored before a sequence is selected, so the cascade down to the
            // steps runs.
            if (this.comboBox_Prüfsequenz.Items.Count > 0)
            {
                if (this.SelectSpecialPrüfseq)
                {
                    // The combo holds only this device's sequences, so the chosen sequence is
                    // found by counting those, as SelectionPrüfsequenzChanged does; without it
                    // here the first one is selected.
                    int i = this.Prüfsequenzen.PrüfsequenzenList.Where(item => item.DeviceID == this.SelectedDevice).ToList().FindIndex(item => item.DatabaseID == this.SpecialSEQID);
                    // FindIndex returns -1 when SpecialSEQID is not among this device's sequences,
                    // and Math.Max turns that into 0. Example: sequences with DatabaseIDs 5, 9 and
                    // 12, with SpecialSEQID 9, give index 1.
                    this.comboBox_Prüfsequenz.SelectedIndex = Math.Max(i, 0);
                }
                else
                {
                    this.comboBox_Prüfsequenz.SelectedIndex = 0;
                }
            }
            else
            {
                // With no sequence for the device, all step and sequence editing is disabled
                // except creating a new sequence.
                this.mySelectedPrüfsequenz = null;
                this.panel_Prüfschritt.Enabled = false;
                this.button_Down.Enabled = false;
                this.button_Up.Enabled = false;
                this.button_Prüfschritt_ändern.Enabled = false;
                this.button_Prüfschritt_duplizieren.Enabled = false;
                this.button_Prüfschritt_löschen.Enabled = false;
                this.button_Prüfschritt_neu.Enabled = false;
                this.button_Prüfsequenz_ändern.Enabled = false;
                this.button_Prüfsequenz_kopieren.Enabled = false;
                this.button_Prüfsequenz_löschen.Enabled = false;
                this.button_Prüfsequenz_neu.Enabled = true;
            }
        }

        private void comboBox_Prüfsequenz_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.DebugFormat("myAllowUpdatingPrüfsequenz:{0}",this.myAllowUpdatingPrüfsequenz);
            if (this.myAllowUpdatingPrüfsequenz == true)
            {
                this.SelectionPrüfsequenzChanged();
            }
        }

        /// <summary>
        /// Maps the combo index to the n-th sequence of SelectedDevice, shows its steps and selects
        /// the first one. Only myAllowUpdatingPrüfschritte is set back here. The three step type
        /// flags are set back by SelectionPrüfschrittChanged, which runs when index 0 is selected,
        /// so with no steps they stay false.
        /// </summary>
        private void SelectionPrüfsequenzChanged()
        {
            //Bool's löschen
            this.myAllowUpdatingPrüfschritte = false;
            this.myAllowUpdatingPrüfschrittArt = false;
            this.myAllowUpdatingPrüfschrittArtParameter = false;
            this.myAllowUpdatingPrüfschrittArtParameterValue = false;

            int SelIndex = this.comboBox_Prüfsequenz.SelectedIndex;
            if (SelIndex >= 0)
            {
                //Versuche Prüfsequenz abgängig von Device zu finden
                int FoundCount = 0;
                // Counts only the SelectedDevice's sequences. With [A,B,A,A] and device A,
                // SelIndex 1 picks list index 2. If SelIndex is beyond the device's count,
                // mySelectedPrüfsequenz keeps its previous value.
                for (int i = 0; i < this.Prüfsequenzen.PrüfsequenzenList.Count; i++)
                {
                    if (this.Prüfsequenzen.PrüfsequenzenList[i].DeviceID == this.SelectedDevice)
                    {
                        if (FoundCount == SelIndex)
                        {
                            this.mySelectedPrüfsequenz = this.Prüfsequenzen.PrüfsequenzenList[i];
                            break;
                        }
                        FoundCount++;
                    }
                }

                // Cleared while myAllowUpdatingPrüfschritte is false, so selection changes caused
                // by clearing load no step data.
                this.listBox_Prüfschritte.Items.Clear();
                foreach (var item in this.mySelectedPrüfsequenz.Prüfschritte)
                {
                    this.listBox_Prüfschritte.Items.Add(item.Text);
                }

                //Bool's reset und 1. Eintrag selektieren, falls einer vorhanden
                this.myAllowUpdatingPrüfschritte = true;
                if (this.listBox_Prüfschritte.Items.Count > 0)
                {
                    this.listBox_Prüfschritte.SelectedIndex = 0;
                    this.button_Prüfschritt_löschen.Enabled = true;
                    this.button_Prüfschritt_duplizieren.Enabled = true;
                    this.button_Prüfschritt_ändern.Enabled = false;
                    this.button_Prüfschritt_neu.Enabled = true;
                    this.panel_Prüfschritt.Enabled = true;
                    this.linkLabel_Prüfschritt_Text.Visible = true;
                    this.button_Up.Enabled = false;
                    this.button_Down.Enabled = false;
                    // The first step is selected, so Up stays disabled, and Down is enabled only
                    // when a second step exists.
                    if (this.listBox_Prüfschritte.Items.Count > 1)
                    {
                        this.button_Down.Enabled = true;
                    }
                }
                else
                {
                    //keine Prüfschritte, Prüfschritt ändern/löschen nicht möglich
                    this.button_Prüfschritt_löschen.Enabled = false;
                    this.button_Prüfschritt_duplizieren.Enabled = false;
                    this.button_Prüfschritt_ändern.Enabled = false;
                    this.button_Prüfschritt_neu.Enabled = true;
                    this.panel_Prüfschritt.Enabled = false;
                    this.button_Up.Enabled = false;
                    this.button_Down.Enabled = false;
                    this.linkLabel_Prüfschritt_Text.Visible = false;
                }
            }
            else
            {
                // SelIndex is -1 when nothing is selected, and then no sequence is current.
                this.mySelectedPrüfsequenz = null;
                this.linkLabel_Prüfschritt_Text.Visible = false;
            }
        }

        /// <summary>
        /// Shows the newly selected step only while myAllowUpdatingPrüfschritte is true.
        /// </summary>
        private void listBox_Prüfschritte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.myAllowUpdatingPrüfschritte == true)
            {
                this.SelectionPrüfschrittChanged();
            }
        }

        /// <summary>
        /// Refreshes the Up/Down buttons, the "(n/total)" counter and the step panel for the
        /// selected step. The step type flags stay false while the panel is filled, so its handlers
        /// do not react, and they are set true at the end.
        /// </summary>
        private void SelectionPrüfschrittChanged()
        {
            //Bool's löschen
            this.myAllowUpdatingPrüfschrittArt = false;
            this.myAllowUpdatingPrüfschrittArtParameter = false;
            this.myAllowUpdatingPrüfschrittArtParameterValue = false;

            //Prüfschritt in Nr. 4/4 anzeigen lassen und Up/Downbuttons en-/disabled
            int SelIndex = this.listBox_Prüfschritte.SelectedIndex;
            int Count = this.listBox_Prüfschritte.Items.Count;
            // An out-of-range index such as -1 leaves Up/Down unchanged. A single step disables
            // both, and the first or last step disables Up or Down respectively.
            if (SelIndex >= 0 && SelIndex < Count)
            {
                if (Count <= 1)
                {
                    this.button_Up.Enabled = false;
                    this.button_Down.Enabled = false;
                }
                else
                {
                    if (SelIndex == 0)
                    {
                        this.button_Up.Enabled = false;
                        this.button_Down.Enabled = true;
                    }
                    else if (SelIndex == Count - 1)
                    {
                        this.button_Up.Enabled = true;
                        this.button_Down.Enabled = false;
                    }
                    else
                    {
                        this.button_Up.Enabled = true;
                        this.button_Down.Enabled = true;
                    }
                }
            }
            // Everything from the last "(" on is replaced, so "Step (2/5)" with SelIndex 0 becomes
            // "Step (1/5)". A text without "(" gets the counter appended after a space. With
            // SelIndex -1 the counter reads "(0/n)".
            string StrText = this.label_Prüfschritt.Text;
            if (StrText.Contains("("))
            {
                this.label_Prüfschritt.Text = StrText.Substring(0, StrText.LastIndexOf("(")) + "(" + (SelIndex + 1).ToString() + "/" + this.listBox_Prüfschritte.Items.Count.ToString() + ")";
            }
            else
            {
                this.label_Prüfschritt.Text = StrText + " (" + (SelIndex + 1).ToString() + "/" + this.listBox_Prüfschritte.Items.Count.ToString() + ")";
            }

            //Daten in Prüfschrittbox anzeigen
            this.ShowPrüfschrittData(SelIndex);
            // Right after a step is shown, the change button is disabled.
            this.button_Prüfschritt_ändern.Enabled = false;

            this.myAllowUpdatingPrüfschrittArt = true;
            this.myAllowUpdatingPrüfschrittArtParameter = true;
            this.myAllowUpdatingPrüfschrittArtParameterValue = true;
        }

        /// <summary>
        /// Fills the step panel for the given index. A measurement shows the parameter panel and
        /// passes the step to ShowPrüfschrittDataMessung. A report hides that panel, shows the text
        /// links and sets the type combo. Other types show only the text. An out-of-range index,
        /// such as -1 after the list was emptied, shows a message and logs an error.
        /// mySelectedPrüfsequenz must not be null.
        /// </summary>
        private void ShowPrüfschrittData(int selIndex)
        {
            if ((selIndex >= 0) && (selIndex < this.mySelectedPrüfsequenz.Prüfschritte.Count))
            {
                Objekt ObjektEintrag = this.mySelectedPrüfsequenz.Prüfschritte[selIndex];
                this.textBox_Prüfschritt_Text.Text = ObjektEintrag.Text;
                if (ObjektEintrag.Type == ObjektTypes.Measurement)
                {
                    this.linkLabel_Prüfschritt_Text.Visible = false;
                    this.linkLabel_Prüfschritt_Text_Aufnehmen.Visible = false;
                    this.panel_Prüfschritt_Param.Visible = true;

                    this.ShowPrüfschrittDataMessung(ObjektEintrag);
                }
                else if (ObjektEintrag.Type == ObjektTypes.ReportDevice)
                {
                    this.linkLabel_Prüfschritt_Text.Visible = true;
                    this.linkLabel_Prüfschritt_Text_Aufnehmen.Visible = true;
                    this.panel_Prüfschritt_Param.Visible = false;
                    // The type combo is set to the value that GetReportType gives for the stored
                    // ReportTypeID. SelectionPrüfschrittChanged calls this method while the step
                    // type flags are false.
                    this.comboBox_Prüfschritt_Art.SelectedItem = this.GetReportType(((ReportDevice)ObjektEintrag).ReportTypeID);
                }
            }
            else
            {
                MessageBox.Show("Index ausserhalb Bereich: " + selIndex.ToString() + "Count: " + this.mySelectedPrüfsequenz.Prüfschritte.Count);
                log.Error("Index ausserhalb Bereich: " + selIndex.ToString() + "Count: " + this.mySelectedPrüfsequenz.Prüfschritte.Count);
            }
        }
        #endregion
    }
    #endregion

}
