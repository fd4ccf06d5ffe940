/*
 * Shows one Messung in a details panel and writes user edits back to it. ShowData and
 * UpdateAuswahllisten fill the text boxes, the inspector and passed combo boxes and two read-only
 * grids, and UpdateObject copies the edited values back onto Objekt. FillComboboxen must fill the
 * combo boxes before SetData selects values in them. SetData also needs Objekt to be set first,
 * because the grid builders read this.Objekt rather than their argument. While the control fills
 * itself qe is true, and every change handler calls SetButton only when qe is false, so only user
 * edits reach it; public methods log and rethrow errors, while event handlers log them and show a
 * message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.UserControls;

namespace QuariRo.ETC
{
    public partial class UC_Details_Messung : UC_Details_Base
    {
        /// <summary>
        /// One logger for the class; each method writes a Debug entry with a null message on entry,
        /// and an Error entry before rethrowing or showing the failure.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Messung));

        /// <summary>
        /// Write-only: there is no getter, so callers cannot read the mode back; setting it only
        /// forwards to SetReadOnly.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                SetReadOnly(value);
            }
        }

        /// <summary>
        /// Realisiert die Initialisierung + Infos über Messungen 
        /// </summary>
        /// <param name="delegateSetModus">DelegateSetModus</param>
        /// <param name="delegateDoSomething">DelegateDoSomething</param>
        public UC_Details_Messung(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);

                // InitializeComponent must come first, because Initialize sets MaxLength and
                // creates the grids on controls that exist only after it.
                InitializeComponent();

                // The delegates are stored before Initialize runs; any failure in the constructor
                // is logged and rethrown, so no half-built control is handed back.
                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // The length limits are constants not declared here; they bound what UpdateObject
                // can later write into Text and Identnummer.
                this.textBox_Messung_Text.MaxLength = MAX_CHARS_TEXT;
                this.textBox_Messung_Ident.MaxLength = MAX_CHARS_IDENT;

                // The grids are created here, before ShowData fills them through FENMETROShowData.
                fenmetroDataGridView_Messwerte.FENMETROCreateControl();
                fenmetroDataGridView_Parameter.FENMETROCreateControl();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(null);

                // qe stays true for the whole fill, so the SelectedIndexChanged events raised
                // while FillComboboxen sets selections do not call SetButton.
                qe = true;

                base.InitializeUserControl(dlEngine);
                // FillComboboxen queries myDLEngine with DeviceId, so it follows the base
                // initialization that receives dlEngine.
                FillComboboxen();

                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Zeigt die vom ausgewählten Objekt gewünschten Informationen
        /// </summary>
        /// <param name="objekt"></param>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(null);

                qe = true;

                // Objekt is assigned before SetData because SetMesswerte and SetParameter read
                // this.Objekt, not the argument passed to SetData.
                Objekt= objekt;
                // A null objekt throws here, and the exception is logged and rethrown.
                this.textBox_Messung_Ident.Text = objekt.Identnummer;
                this.textBox_Messung_Text.Text = objekt.Text;
                SetData(objekt);

                // qe goes back to false only after every field is set, so later user edits reach
                // SetButton again.
                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Updated das akteulle selektierte Objekt
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                // proofmode starts true, and only the missing-inspector branch below clears it.
                bool proofmode = true;
                // Objekt is edited in place; the casts to Messung throw InvalidCastException if
                // Objekt holds another Objekt type.
                Objekt.Text = this.textBox_Messung_Text.Text.Trim();
                Objekt.Identnummer = this.textBox_Messung_Ident.Text.Trim();
                ((Messung)Objekt).Messart = this.textBox_Messung_Art.Text.Trim();
                ((Messung)Objekt).Datum = this.textBox_Messung_Datum.Text.Trim();

                // Without a selected inspector none can be stored; the other fields are still
                // written to the object, but false is returned with an error message for the
                // caller.
                if (this.comboBox_Messung_Prüfer.SelectedItem != null)
                {
                    ((Messung)Objekt).Prüfer = this.comboBox_Messung_Prüfer.SelectedItem.ToString().Trim();
                }
                else
                {
                    this.myErrorMessage = QuariRo.ETC.Properties.Resources.OBJECT_COULD_NOT_BE_CHANGED;
                    proofmode = false;
                }

                // Index 0 is the yes entry and 1 the no entry, in the order FillComboboxen adds
                // them; with no selection (-1), Erfolgreich is left unchanged.
                if (this.comboBox_Messung_Bestanden.SelectedIndex == 0)
                {
                    ((Messung)Objekt).Erfolgreich = true;
                }
                else if (this.comboBox_Messung_Bestanden.SelectedIndex == 1)
                {
                    ((Messung)Objekt).Erfolgreich = false;
                }

                // The result reflects only the inspector check; the text fields and Bestanden are
                // written without validation.
                return proofmode;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever SetSelectedIndex does not throw. The selected inspector's text and
        /// the current DeviceId identify the entry in AWL_GENERELL_PRUEFER, so an inspector must be
        /// selected: with none, SelectedItem is null, ToString throws, and the error is logged and
        /// rethrown.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                log.Debug(null);

                //schreibt den ausgewählten Prüfer an erste Stelle in die AWL
                myDLEngine.SetSelectedIndex(AWLListe.AWL_GENERELL_PRUEFER, comboBox_Messung_Prüfer.SelectedItem.ToString(), DeviceId);
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug(null);

                // Engine and device are replaced first because FillComboboxen reads both when it
                // reloads the inspector list.
                myDLEngine = dlEngine;
                DeviceId = deviceId;
                qe = true;
                // FillComboboxen clears both combo boxes, which drops their current selections.
                FillComboboxen();
                // Reapplying the shown object selects its values again in the refilled lists; if
                // no object has been shown yet, the defaults from FillComboboxen stay.
                if (Objekt != null)
                {
                    SetData(Objekt);
                }
                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;

            }
        }

        /// <summary>
        /// Legt die Daten des Messung-Objekt fest (füllt die Anzeigeelemente mit Werten)
        /// </summary>
        /// <param name="selObj"></param>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug(null);

                // The cast throws if selObj is not a Messung; SetData is reached only from
                // ShowData and UpdateAuswahllisten, with the current Objekt.
                Messung msg = (Messung)selObj;
                this.textBox_Messung_Datum.Text = msg.Datum;

                this.textBox_Messung_Art.Text = msg.Messart;

                // true selects index 0 (yes) and false selects index 1 (no), mirroring
                // UpdateObject; in any other case the previous selection stays.
                if (msg.Erfolgreich == true)
                {   
                    this.comboBox_Messung_Bestanden.SelectedIndex = 0;
                }
                else if(msg.Erfolgreich == false)
                {
                    this.comboBox_Messung_Bestanden.SelectedIndex = 1;
                }

                // An inspector stored on the object but missing from the selection list is
                // appended so it can still be shown; the Contains check keeps it from being added
                // twice when ShowData runs again for the same object.
                if (!this.comboBox_Messung_Prüfer.Items.Contains(msg.Prüfer))
                {
                    this.comboBox_Messung_Prüfer.Items.Add(msg.Prüfer);
                }
                // Selecting the item raises SelectedIndexChanged, which stays silent here because
                // both callers hold qe true.
                this.comboBox_Messung_Prüfer.SelectedItem = msg.Prüfer;

                // Both grids are rebuilt from scratch on every SetData call.
                SetMesswerte();
                SetParameter();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Befüllt die rechte Combobox mit den Einträgen der "private Fields" defines.Prüfer
        /// </summary>
        private void FillComboboxen()
        {
            try
            {
                log.Debug(null);

                // When called from another thread, the method runs itself again, synchronously, on
                // the UI thread through Invoke, because the combo boxes may only be changed there.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { FillComboboxen(); }));
                }
                else
                {
                    this.comboBox_Messung_Prüfer.Items.Clear();
                    this.comboBox_Messung_Bestanden.Items.Clear();

                    IAuswahlliste auswahllisteProofInspec = myDLEngine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, DeviceId, false);

                    // Each entry's TXT becomes one combo item in list order, so item positions
                    // line up with DefaultIndex.
                    foreach (AWLEintrag entry in auswahllisteProofInspec.AWLEinträgeAL)
                    {
                        this.comboBox_Messung_Prüfer.Items.Add(entry.TXT);
                    }

                    // The default is applied only if it is a valid position. For example, with 3
                    // entries a DefaultIndex of 1 selects the second item, while a DefaultIndex of
                    // 3 leaves nothing selected after the Clear above.
                    if (auswahllisteProofInspec.DefaultIndex < comboBox_Messung_Prüfer.Items.Count)
                    {
                        this.comboBox_Messung_Prüfer.SelectedIndex = auswahllisteProofInspec.DefaultIndex;
                    }

                    // LocaHT is looked up with the resource text as its key: the translation is
                    // added when one exists, otherwise the resource text itself. Yes must be added
                    // before no, because SetData and UpdateObject read index 0 as yes and index 1
                    // as no.
                    if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.YES))
                    {
                        comboBox_Messung_Bestanden.Items.Add(LocaHT[QuariRo.ETC.Properties.Resources.YES]);
                    }
                    else
                    {
                        comboBox_Messung_Bestanden.Items.Add(QuariRo.ETC.Properties.Resources.YES);
                    }

                    if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.NO))
                    {
                        comboBox_Messung_Bestanden.Items.Add(LocaHT[QuariRo.ETC.Properties.Resources.NO]);
                    }
                    else
                    {
                        comboBox_Messung_Bestanden.Items.Add(QuariRo.ETC.Properties.Resources.NO);
                    }

                    // Yes is the default until SetData selects the object's own value.
                    this.comboBox_Messung_Bestanden.SelectedIndex = 0;

                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        
        /// <summary>
        /// Messwerte in Tabelle anzeigen
        /// </summary>
        private void SetMesswerte()
        {
            try
            {
                log.Debug(null);

                DataSet dataset = new DataSet("Messwerte");
                // The column layout comes from CreateNewTable for TT37_Export_Messwert, always
                // with DeviceID.SECULIFE_ST_SP, whatever the DeviceId field holds.
                DataTable datatable = DataLogicEngineBase.CreateNewTable(MDTable.TT37_Export_Messwert, DeviceID.SECULIFE_ST_SP);

                // One row per Messwert: the variable, the value with its unit through GetMesswert,
                // the limit through GetGrenzwert, and a yes or no text in the Bestanden column.
                foreach (Messwert m in ((Messung)this.Objekt).MesswerteList)
                {
                    DataRow rowNew = datatable.NewRow();
                    rowNew[MDColumn.TT37_Export_Messwert_CC000_MG] = m.Variable;
                    rowNew[MDColumn.TT37_Export_Messwert_CC001_MW] = Messwert.GetMesswert(m.Value, m.Unit); ;
                    rowNew[MDColumn.TT37_Export_Messwert_CC002_GW] = Messwert.GetGrenzwert(m);
                    // The yes/no text uses the same LocaHT lookup with resource fallback as
                    // FillComboboxen.
                    if (m.Erfolgreich)
                    {
                        if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.YES))
                        {
                            rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = LocaHT[QuariRo.ETC.Properties.Resources.YES].ToString();
                        }
                        else
                        {
                            rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = QuariRo.ETC.Properties.Resources.YES;
                        }
                    }
                    else if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.NO))
                    {
                        rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = LocaHT[QuariRo.ETC.Properties.Resources.NO].ToString();
                    }
                    else
                    {
                        rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = QuariRo.ETC.Properties.Resources.NO;
                    }
                    datatable.Rows.Add(rowNew);
                }

                // Leerzeile zwischen den Messwerten und Verifications hinzufügen,
                // falls beide Arten vorhanden sind.
                if ((((Messung)this.Objekt).VerificationList.Count > 0) && (((Messung)this.Objekt).MesswerteList.Count > 0))
                {
                    // Worked counts: 2 Messwerte and 1 Verification give 2 + 1 blank + 1 = 4 rows,
                    // while 0 Messwerte and 1 Verification give a single row.
                    DataRow rowNewEmpty = datatable.NewRow();
                    datatable.Rows.Add(rowNewEmpty);
                }

                foreach (Verification v in ((Messung)this.Objekt).VerificationList)
                {
                    DataRow rowNew = datatable.NewRow();
                    rowNew[MDColumn.TT37_Export_Messwert_CC000_MG] = v.Variable;
                    // Verification rows put the raw Value and Sollwert into the value and limit
                    // columns, without the unit formatting used for Messwerte.
                    rowNew[MDColumn.TT37_Export_Messwert_CC001_MW] = v.Value;
                    rowNew[MDColumn.TT37_Export_Messwert_CC002_GW] = v.Sollwert;
                    if (v.Erfolgreich == true)
                    {
                        if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.YES))
                        {
                            rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = LocaHT[QuariRo.ETC.Properties.Resources.YES].ToString();
                        }
                        else
                        {
                            rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = QuariRo.ETC.Properties.Resources.YES;
                        }
                    }
                    else if (LocaHT.Contains(QuariRo.ETC.Properties.Resources.NO))
                    {
                        rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = LocaHT[QuariRo.ETC.Properties.Resources.NO].ToString();
                    }
                    else
                    {
                        rowNew[MDColumn.TT37_Export_Messwert_CC003_Bestanden] = QuariRo.ETC.Properties.Resources.NO;
                    }
                    datatable.Rows.Add(rowNew);
                }
                // The table is wrapped in a DataSet because FENMETROShowData takes a DataSet.
                dataset.Tables.Add(datatable);
                // The second argument to FENMETROShowData is false for both grids.
                fenmetroDataGridView_Messwerte.FENMETROShowData(dataset, false);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Parameter in Tabelle anzeigen
        /// </summary>
        private void SetParameter()
        {
            try
            {
                log.Debug(null);
                
                // Follows the same pattern as SetMesswerte, using the TT38_Export_Parameter
                // layout: each Parameter gives its Selectionlist and Value as one row, and there
                // is no yes/no column.
                DataSet dataset = new DataSet("Parameter");
                DataTable datatable = DataLogicEngineBase.CreateNewTable(MDTable.TT38_Export_Parameter, DeviceID.SECULIFE_ST_SP);

                foreach (Parameter p in ((Messung)this.Objekt).ParameterList)
                {
                    DataRow rowNew = datatable.NewRow();
                    rowNew[MDColumn.TT38_Export_Parameter_CC000_Parameter] = p.Selectionlist;
                    rowNew[MDColumn.TT38_Export_Parameter_CC001_Wert] = p.Value;
                    datatable.Rows.Add(rowNew);
                }
                dataset.Tables.Add(datatable);
                fenmetroDataGridView_Parameter.FENMETROShowData(dataset, false);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // (char)13 is the carriage return sent by Enter; pressing it asks DoSomething to
                // apply the edits to the object.
                if ((e.KeyChar == (char)13) || (e.KeyChar == (char)13))
                {
                    // The first argument is true and no selection list is passed, unlike the edit
                    // button.
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BTN_APPLY_TO_OBJECT, null);
                }
            }
            catch (Exception ex)
            {
                // Handlers show the error instead of rethrowing, so the exception does not leave
                // the event handler and reach the message loop.
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same Enter handling as the Ident box, but this handler writes no Debug entry on
                // entry.
                if ((e.KeyChar == (char)13) || (e.KeyChar == (char)13))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BTN_APPLY_TO_OBJECT, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Only user typing reaches SetButton; text set by ShowData arrives while qe is
                // true.
                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void button_Messung_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Passes AWL_GENERELL_PRUEFER, so the edit action concerns the same selection list
                // whose entries FillComboboxen loads into the inspector box.
                DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BTN_EDIT, AWLListe.AWL_GENERELL_PRUEFER);//true weil kein ID nötig. Ausnahme für Rahmengeräte in die RD bei device.cs schauen
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_Messung_Prüfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Also fires when FillComboboxen or SetData changes the selection; qe keeps those
                // changes from calling SetButton.
                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_Messung_Bestanden_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Same qe guard as the inspector box, for changes to the passed selection.
                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Setzt die Controls auf "Nur Lesen" (von Außen anzusprechen)
        /// </summary>
        private void SetReadOnly(bool modus)
        {
            try
            {
                log.Debug(null);

                // Text boxes stay enabled in both modes and switch only ReadOnly, so their content
                // stays readable and selectable; a ComboBox has no ReadOnly property, so the two
                // combo boxes are disabled instead.
                this.textBox_Messung_Art.Enabled = true;
                this.textBox_Messung_Datum.Enabled = true;
                this.textBox_Messung_Ident.Enabled = true;
                this.textBox_Messung_Text.Enabled = true;

                this.textBox_Messung_Art.ReadOnly = modus;
                this.textBox_Messung_Datum.ReadOnly = modus;
                this.textBox_Messung_Ident.ReadOnly = modus;
                this.textBox_Messung_Text.ReadOnly = modus;

                this.comboBox_Messung_Bestanden.Enabled = !modus;
                this.comboBox_Messung_Prüfer.Enabled = !modus;

                // Labels are always enabled, so they are not greyed out in read-only mode.
                this.label_Messung_Art.Enabled = true;
                this.label_Messung_Bestanden.Enabled = true;
                this.label_Messung_Datum.Enabled = true;
                this.label_Messung_Ident.Enabled = true;
                this.label_Messung_Prüfer.Enabled = true;
                this.label_Messung_Text.Enabled = true;

                // The edit button is disabled in read-only mode, so its DoSomething call cannot be
                // triggered from the button.
                this.button_Messung_Bearbeiten.Enabled = !modus;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void textBox_Messung_Art_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Same qe guard as the other change handlers.
                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Messung_Datum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // Same qe guard as the other change handlers.
                if (!qe) { SetButton(true); }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Messung_Art_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Enter in the Art box applies the edits, just like the Ident and Text boxes.
                if ((e.KeyChar == (char)13) || (e.KeyChar == (char)13))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BTN_APPLY_TO_OBJECT, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Messung_Datum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Enter in the Datum box applies the edits, just like the other text boxes.
                if ((e.KeyChar == (char)13) || (e.KeyChar == (char)13))
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BTN_APPLY_TO_OBJECT, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Gibt die gewünschte Höhe der UC zurück
        /// </summary>
        /// <returns></returns>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug(null);

                // The fixed 350 is returned only when both the details panel and the Messung panel
                // are visible; if either is hidden, the reported height is 0.
                if (this.tableLayoutPanel_Messung_Details.Visible && this.tableLayoutPanel_Messung.Visible)
                {
                    return 350;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Auswahllisten neu einlesen
        /// </summary>
        private new void DoIt()
        {
            // Only refills the combo boxes: unlike UpdateAuswahllisten, it neither replaces engine
            // or device nor reselects the object's values, and it leaves qe as it is.
            FillComboboxen();
        }
    }
}
