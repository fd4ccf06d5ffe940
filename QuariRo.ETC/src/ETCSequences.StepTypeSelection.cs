/*
 * Drives the part of the step editor that reacts to choosing a step kind, a measurement parameter
 * and a parameter value. A change of kind either shows the parameter panel and rebuilds the
 * parameter list from a fixed per-measurement-type table, or shows the text controls for
 * non-measurement steps. The parameter combo's items and its Tag string are built in the same
 * order, so position i in the Tag names the parameter shown as item i. Choosing a parameter fills
 * the value combo from its selection list, and choosing a value writes it back there. The
 * myAllowUpdating… flags keep the handlers from reacting while code refills a combo, and every
 * edit enables the change button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using QuariRo.Dialogs.BaseForms;

namespace QuariRo.ETC
{
    public partial class ETCSequences : BaseForm_UserControl
    {
        #region private methods

        /// <summary>
        /// Maps a measurement type to the parameters the user may set for it. The order of the
        /// returned list becomes the item order of the parameter combo and of its Tag string, and
        /// its first entry is the one preselected. Types without a case, such as Mapr_Widerstand,
        /// get an empty list, which makes SelectedMessartChanged disable the parameter controls.
        /// </summary>
        private List<QuariRo.Contracts.Enums.AWLListe> GetPossibleParameter(QuariRo.Contracts.Enums.MessartID messartID)
        {
            List<QuariRo.Contracts.Enums.AWLListe> parameterIDs = new List<QuariRo.Contracts.Enums.AWLListe>();

            switch (messartID)
            {
                // These two types share one list. It differs from the next group by offering
                // Isolationswiderstandbereich and GrenzwertFallbeurteilung instead of Zeitpunkte.
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_RUC_1000:
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_PI_RISO_60s:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Strombegrenzung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kompensation);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Isolationswiderstandbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.GrenzwertFallbeurteilung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messmodus);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfilter);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_RUC_2000:
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_DD_RISO_60s:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Strombegrenzung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kompensation);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Zeitpunkte);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messmodus);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfilter);
                    break;

                // This group drops Strombegrenzung and adds Beurteilungsart, keeping the same
                // three trailing entries (Bereich, Messmodus, Messfilter) as the groups above.
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_PI_RISO_600s:
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_DD_RISO_20s:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kompensation);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Isolationswiderstandbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Beurteilungsart);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messmodus);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfilter);
                    break;

                // The plain insulation type gets the common base set only, without any of the
                // range, time-point or evaluation entries.
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Strombegrenzung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kompensation);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messmodus);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfilter);
                    break;

                // The 300VN and 400VN variants share their first five entries. The 400VN variant
                // also adds Umgebungstemperatur and ends with Leistungsbereich where this one ends
                // with Strombereich.
                case QuariRo.Contracts.Enums.MessartID.Mapr_UL_AC_AC_300VN:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Frequenz);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Rampenzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messwiderstand);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Strombereich);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_UL_AC_AC_400VN:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Frequenz);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Rampenzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Umgebungstemperatur);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messwiderstand);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Leistungsbereich);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_IEC_Touch_Current:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Frequenz);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Rampenzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfzeit);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Abschaltstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfverfahren);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Prüfstrombereich);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_Kriechstrom:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Polarität);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Bereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Grenzwert);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messdauer);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfilter);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_MotorDrehrichtung:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Spannung_Drehstrom);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Spannung);
                    break;
                // The three LT types all start with Drahtbruch. Loop adds the loop mode, Signal
                // has nothing more, and Push adds both the loop mode and Kontaktart.
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Loop:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Drahtbruch);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.LT_Loopmode);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Signal:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Drahtbruch);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Push:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Drahtbruch);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.LT_Loopmode);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kontaktart);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_DVT_Active:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.DeviceCharacteristics);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messfunktion);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Widerstandsbereich);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_RCONT_RelContact:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messdauer);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_UL_Separation:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Zeitbereich);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Anzeigeart);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_IDVorschub:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Impulsabstand);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mad_Reactive:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Energieversorgung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Versorgungsspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messdauer);
                    break;
                // Mad_Active offers the same three entries as Mad_Reactive plus Stromkompensation.
                case QuariRo.Contracts.Enums.MessartID.Mad_Active:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Energieversorgung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Versorgungsspannung);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Messdauer);
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Stromkompensation);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_Kapazitaet:
                    parameterIDs.Add(QuariRo.Contracts.Enums.AWLListe.Kapazitätsbereich);
                    break;
                // Unknown types return the empty list instead of throwing.
                default:
                    break;
            }

            return parameterIDs;
        }

        /// <summary>
        /// Maps a measurement type to its measured quantity. Every case adds exactly one entry and
        /// callers only read index 0. Types without a case, for example Mapr_RISO, the 600s/20s
        /// insulation variants, the Mad types and Mapr_Kapazitaet, yield an empty list, and
        /// SelectedMessartChanged then hides the measured-value panel.
        /// </summary>
        private List<QuariRo.Contracts.Enums.MessGrößenID> GetPossibleMessgröße(QuariRo.Contracts.Enums.MessartID messartID)
        {
            List<QuariRo.Contracts.Enums.MessGrößenID> messgrößenIDs = new List<QuariRo.Contracts.Enums.MessGrößenID>();

            switch (messartID)
            {
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_PI_RISO_60s:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.PI_Riso);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_DD_RISO_60s:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.DD_Riso);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_RUC_1000:
                case QuariRo.Contracts.Enums.MessartID.Mapr_RISO_RUC_2000:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.RI);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_RCONT_RelContact:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.Dauer);
                    break;

                // 400VN maps to U_Peak, while the 300VN variant and the touch-current type both
                // map to U_AC.
                case QuariRo.Contracts.Enums.MessartID.Mapr_UL_AC_AC_400VN:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.U_Peak);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_UL_AC_AC_300VN:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.U_AC);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_Widerstand:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.R);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_IEC_Touch_Current:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.U_AC);
                    break;

                case QuariRo.Contracts.Enums.MessartID.Mapr_MotorDrehrichtung:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.Direction);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_Kriechstrom:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.Ileak);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Loop:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.LoopTime);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Signal:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.ContactTime);
                    break;
                case QuariRo.Contracts.Enums.MessartID.Mapr_LT_Push:
                    messgrößenIDs.Add(QuariRo.Contracts.Enums.MessGrößenID.PushTime);
                    break;
                default:
                    break;
            }

            return messgrößenIDs;
        }

        /// <summary>
        /// Changes are acted on only while myAllowUpdatingPrüfschrittArt is true. While it is
        /// false, the combo can change without rebuilding the rest of the form.
        /// </summary>
        private void comboBox_Prüfschritt_Art_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myAllowUpdatingPrüfschrittArt)
            {
                this.SelectionPrüfschrittartChanged();
            }
        }

        /// <summary>
        /// Splits step kinds by text: any entry whose text contains the MEASUREMENT resource string
        /// is handled as a measurement, and everything else as a text step. The selected item is
        /// converted with ToString, so the combo must have a selection when this runs.
        /// </summary>
        private void SelectionPrüfschrittartChanged()
        {
            string prüfart = comboBox_Prüfschritt_Art.SelectedItem.ToString();
            this.button_Prüfschritt_ändern.Enabled = true;

            if (prüfart.Contains(ETC.Properties.Resources.MEASUREMENT))
            {
                panel_Prüfschritt_Param.Visible = true;
                linkLabel_Prüfschritt_Text.Visible = false;
                linkLabel_Prüfschritt_Text_Aufnehmen.Visible = false;
                // SelectedMessartChanged ignores a null type string apart from enabling the change
                // button.
                this.SelectedMessartChanged(GetMessartFromComboBoxString(prüfart));
            }
            else
            {
                panel_Prüfschritt_Param.Visible = false;
                linkLabel_Prüfschritt_Text.Visible = true;
                linkLabel_Prüfschritt_Text_Aufnehmen.Visible = true;

                // The index is checked against the list box before Prüfschritte is read with it,
                // since it is -1 when nothing is selected. List box rows and Prüfschritte are
                // taken to line up by index. The step's text is copied only when it is a
                // ReportDevice whose report type matches the one derived from the chosen kind;
                // otherwise the text box keeps its current content.
                if (this.listBox_Prüfschritte.SelectedIndex >= 0 && this.listBox_Prüfschritte.SelectedIndex < this.listBox_Prüfschritte.Items.Count
                    && this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex].Type == QuariRo.Contracts.Enums.ObjektTypes.ReportDevice)
                {
                    QuariRo.Dataobjects.ReportDevice reportDevice = (QuariRo.Dataobjects.ReportDevice)this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex];
                    QuariRo.Contracts.Enums.ReportTypes reportTypeID = GetReportType(prüfart);

                    if (reportTypeID == reportDevice.ReportTypeID)
                    {
                        // The text comes from the list box row's display string, not from a field
                        // of reportDevice.
                        textBox_Prüfschritt_Text.Text = this.listBox_Prüfschritte.Items[this.listBox_Prüfschritte.SelectedIndex].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the parameter combo for the given type, then fills the value combo and sets
        /// units and limits. For Mapr_LT_Loop, for example, the items become the display texts of
        /// Drahtbruch and LT_Loopmode, and the Tag becomes "Drahtbruch;LT_Loopmode;", built from
        /// the enum names followed by semicolons.
        /// </summary>
        private void SelectedMessartChanged(string messart)
        {
            this.button_Prüfschritt_ändern.Enabled = true;

            if (messart != null)
            {
                QuariRo.Contracts.Enums.MessartID messartID = GetMessart(messart);

                this.comboBox_Prüfschritt_Messparameter.Items.Clear();
                List<QuariRo.Contracts.Enums.AWLListe> parameterIDs;
                parameterIDs = GetPossibleParameter(messartID);

                // The Tag is reset before the loop. Without the reset, the names from the
                // previously chosen type would stay at the front and shift the positions relative
                // to the items.
                this.comboBox_Prüfschritt_Messparameter.Tag = string.Empty;
                foreach (QuariRo.Contracts.Enums.AWLListe parameterID in parameterIDs)
                {
                    string text = GetParameterText(parameterID);
                    this.comboBox_Prüfschritt_Messparameter.Items.Add(text);
                    this.comboBox_Prüfschritt_Messparameter.Tag = this.comboBox_Prüfschritt_Messparameter.Tag.ToString() + parameterID + ";";
                }

                if (this.comboBox_Prüfschritt_Messparameter.Items.Count > 0)
                {
                    // Setting the index may raise the combo's change handler. The explicit call
                    // further down still fills the value list when that handler is gated off.
                    this.comboBox_Prüfschritt_Messparameter.SelectedIndex = 0;
                    this.label_Prüfschritt_Messparameter.Enabled = true;
                    this.comboBox_Prüfschritt_Messparameter.Enabled = true;
                    this.comboBox_Prüfschritt_Messparameter_Value.Enabled = true;
                }
                else
                {
                    this.label_Prüfschritt_Messparameter.Enabled = false;
                    this.comboBox_Prüfschritt_Messparameter.Enabled = false;
                    // With no parameters, the value combo is emptied as well, so values of the
                    // previous type do not remain selectable.
                    this.comboBox_Prüfschritt_Messparameter_Value.Items.Clear();
                    this.comboBox_Prüfschritt_Messparameter_Value.Enabled = false;
                }

                // This also runs when the parameter list is empty. In that case SelectedItem is
                // null, so the call only toggles the value flag and enables the change button.
                SelectionPrüfschrittartParameterChanged();

                // Only the first quantity is used to set units and default limits.
                List<QuariRo.Contracts.Enums.MessGrößenID> messgrößenIDs = GetPossibleMessgröße(messartID);
                if (messgrößenIDs.Count > 0)
                {
                    // On an existing measurement step, units and limits are reset only when the
                    // type really changed. Limits already set for the same type are kept. For
                    // other step kinds, or with no step selected, the defaults always apply.
                    if (this.listBox_Prüfschritte.SelectedIndex >= 0 && this.listBox_Prüfschritte.SelectedIndex < this.listBox_Prüfschritte.Items.Count
                        && this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex].Type == QuariRo.Contracts.Enums.ObjektTypes.Measurement)
                    {
                        if (((QuariRo.Dataobjects.Messung)this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex]).MessartID != messartID)
                        {
                            SetEinheiten(messgrößenIDs[0]);
                            SetDefaultGrenzwerte(messgrößenIDs[0]);
                        }
                    }
                    else
                    {
                        SetEinheiten(messgrößenIDs[0]);
                        SetDefaultGrenzwerte(messgrößenIDs[0]);
                    }
                }
                else
                {
                    // Without a measured quantity, the limit and value panel is hidden for this
                    // type.
                    this.panel_Prüfschritt_Messwert.Visible = false;
                }
            }
        }

        /// <summary>
        /// Acts only while myAllowUpdatingPrüfschrittArtParameter is true.
        /// </summary>
        private void comboBox_Prüfschritt_Messparameter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myAllowUpdatingPrüfschrittArtParameter)
            {
                this.SelectionPrüfschrittartParameterChanged();
            }
        }

        /// <summary>
        /// The value flag is cleared first so that clearing and refilling the value combo and
        /// setting its index below do not call SetSelectedValueInAWL with an intermediate value. It
        /// is set back at the end, also when no parameter is selected.
        /// </summary>
        private void SelectionPrüfschrittartParameterChanged()
        {
            this.myAllowUpdatingPrüfschrittArtParameterValue = false;
            this.button_Prüfschritt_ändern.Enabled = true;
            if (this.comboBox_Prüfschritt_Messparameter.SelectedItem != null)
            {
                QuariRo.Contracts.Enums.AWLListe parameterID = GetParameterID();

                this.comboBox_Prüfschritt_Messparameter_Value.Items.Clear();

                QuariRo.Dataobjects.Auswahlliste awl = GetAuswahlliste(parameterID);

                foreach (QuariRo.Dataobjects.AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    // For the range-type parameters listed here, the entry whose text is AUTO, in
                    // any letter case, is left out of the value list.
                    if ((parameterID == QuariRo.Contracts.Enums.AWLListe.Zeitbereich || parameterID == QuariRo.Contracts.Enums.AWLListe.LT_Loopmode || parameterID == QuariRo.Contracts.Enums.AWLListe.Widerstandsbereich || parameterID == QuariRo.Contracts.Enums.AWLListe.Leistungsbereich || parameterID == QuariRo.Contracts.Enums.AWLListe.Spannungsbereich || parameterID == QuariRo.Contracts.Enums.AWLListe.Strombereich || parameterID == QuariRo.Contracts.Enums.AWLListe.Prüfstrombereich || parameterID == QuariRo.Contracts.Enums.AWLListe.Kapazitätsbereich) && eintrag.TXT.ToUpper() == "AUTO")
                    {
                        //do NOT add AUTO
                    }
                    else if (parameterID == QuariRo.Contracts.Enums.AWLListe.Energieversorgung &&
                        this.listBox_Prüfschritte.SelectedIndex >= 0 && this.listBox_Prüfschritte.SelectedIndex < this.listBox_Prüfschritte.Items.Count &&
                        this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex].Type == QuariRo.Contracts.Enums.ObjektTypes.Measurement)
                    {
                        QuariRo.Dataobjects.Messung messung = (QuariRo.Dataobjects.Messung)this.mySelectedPrüfsequenz.Prüfschritte[this.listBox_Prüfschritte.SelectedIndex];
                        if (messung.MessartID == QuariRo.Contracts.Enums.MessartID.Mad_Active)
                        {
                            if (eintrag.ID == "4")
                            {
                                this.comboBox_Prüfschritt_Messparameter_Value.Items.Add(eintrag.TXT);
                            }
                        }
                        else if (messung.MessartID == QuariRo.Contracts.Enums.MessartID.Mad_Reactive)
                        {
                            if (eintrag.ID != "4")
                            {
                                this.comboBox_Prüfschritt_Messparameter_Value.Items.Add(eintrag.TXT);
                            }
                        }
                    }
                    else
                    {
                        this.comboBox_Prüfschritt_Messparameter_Value.Items.Add(eintrag.TXT);
                    }
                }

                if (this.comboBox_Prüfschritt_Messparameter_Value.Items.Count > 0)
                {
                    // The stored index is used only when it is above 0 and within the items added;
                    // zero, negative and too-large values fall back to the first item. For
                    // example, a SelectedIndex of 3 with two items selects index 0.
                    if (awl.SelectedIndex > 0 && awl.SelectedIndex < this.comboBox_Prüfschritt_Messparameter_Value.Items.Count)
                    {
                        this.comboBox_Prüfschritt_Messparameter_Value.SelectedIndex = awl.SelectedIndex;
                    }
                    else
                    {
                        this.comboBox_Prüfschritt_Messparameter_Value.SelectedIndex = 0;
                    }

                }
            }

            // Re-enabled so that later user choices in the value combo reach
            // SetSelectedValueInAWL.
            this.myAllowUpdatingPrüfschrittArtParameterValue = true;
        }

        /// <summary>
        /// Gated by myAllowUpdatingPrüfschrittArtParameterValue, which is false while
        /// SelectionPrüfschrittartParameterChanged refills this combo.
        /// </summary>
        private void comboBox_Prüfschritt_Messparameter_Value_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.myAllowUpdatingPrüfschrittArtParameterValue)
            {
                this.SelectionPrüfschrittartParameterValueChanged();
            }
        }

        /// <summary>
        /// Stores the chosen value text in the selection list of the current parameter. Nothing is
        /// written unless both the parameter and the value combos have a selection.
        /// </summary>
        private void SelectionPrüfschrittartParameterValueChanged()
        {
            this.button_Prüfschritt_ändern.Enabled = true;
            if (this.comboBox_Prüfschritt_Messparameter.SelectedItem != null && this.comboBox_Prüfschritt_Messparameter_Value.SelectedItem != null)
            {
                QuariRo.Contracts.Enums.AWLListe parameterID = GetParameterID();
                string text = this.comboBox_Prüfschritt_Messparameter_Value.SelectedItem.ToString();

                SetSelectedValueInAWL(parameterID, text);
            }
        }

        /// <summary>
        /// The limit, comparison and unit combos do no processing of their own; any change only
        /// enables the change button.
        /// </summary>
        private void comboBox_Prüfschritt_GrößerGleich_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void comboBox_Prüfschritt_UEinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void comboBox_Prüfschritt_OEinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void comboBox_Prüfschritt_KleinerGleich_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void comboBox_Prüfschritt_Einheit_Sollwert_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        /// <summary>
        /// Enter ((char)Keys.Enter, carriage return 13) applies the edits at once. The change
        /// button stays enabled when ÄnderungeÜbernehmen returns false and is disabled when it
        /// returns true.
        /// </summary>
        private void comboBox_Prüfschritt_Art_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)System.Windows.Forms.Keys.Enter) || (e.KeyChar == (char)System.Windows.Forms.Keys.Enter))
            {
                this.button_Prüfschritt_ändern.Enabled = !ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling as the step-kind combo, applied to the measurement-type combo.
        /// </summary>
        private void comboBox_Prüfschritt_Messart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)System.Windows.Forms.Keys.Enter) || (e.KeyChar == (char)System.Windows.Forms.Keys.Enter))
            {
                this.button_Prüfschritt_ändern.Enabled = !ÄnderungeÜbernehmen();
            }
        }

        #endregion private methods
    }
}
