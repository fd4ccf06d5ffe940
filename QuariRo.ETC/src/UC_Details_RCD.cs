/*
 * Edits an RCD object through four drop-down lists and two text boxes. InitializeUserControl and
 * UpdateAuswahllisten fill the lists from the data-logic engine for the current DeviceId. ShowData
 * then puts the object's identifier, description and four values into the controls, and
 * UpdateObject writes the controls back into the same object. The qe field is set to true around
 * each programmatic fill or selection, and the change and key handlers check it, so loading data
 * does not call SetButton or trigger a save. Because FillComboboxen clears every list, SetData
 * must run after it to restore the object's selection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.UserControls;
using QuariRo.Contracts.DataObjects;
using QuariRo.ETC.Properties;
namespace QuariRo.ETC
{
    public partial class UC_Details_RCD : UC_Details_Base
    {

        #region Private Members

        /// <summary>
        /// One static logger serves all instances; every method logs its own name at debug level on
        /// entry.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_RCD));

        #endregion

        #region Constructor

        /// <summary>
        /// The two delegates are stored on the base properties, so the base class can call back to
        /// the host.
        /// </summary>
        public UC_Details_RCD(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // InitializeComponent must come first, because Initialize and every later call use
                // the text boxes and lists it creates.
                InitializeComponent();

                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                // Any exception from setup is logged and rethrown, so the control is never
                // returned half built.
                Initialize();
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private void Initialize()
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // These limits stop the user typing past the lengths set in the base class; text
                // that code assigns is not cut by MaxLength.
                textBox_RCD_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_RCD_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Binds the control to the engine in the base, then loads the four lists with that
        /// engine's entries.
        /// </summary>
        public override void InitializeUserControl(QuariRo.Datalogic.DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // The flag is raised before the base call and the fill, so selection changes
                // caused by adding items and default indexes do not reach SetButton.
                qe = true;
                base.InitializeUserControl(dlEngine);

                // FillComboboxen reads myDLEngine, so it must follow base.InitializeUserControl,
                // which receives the engine.
                FillComboboxen();

                qe = false;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Shows an object in the controls and keeps it as the object that UpdateObject will change
        /// later.
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // Assigning Text fires TextChanged and setting SelectedItem fires
                // SelectedIndexChanged; while the flag is true, those handlers skip SetButton.
                qe = true;

                textBox_RCD_Ident.Text = objekt.Identnummer;
                textBox_RCD_Text.Text = objekt.Text;

                Objekt = objekt;

                // SetData casts the object to RCD, so ShowData accepts only RCD instances; any
                // other type throws InvalidCastException, which is logged and rethrown.
                SetData(objekt);

                qe = false;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Copies the trimmed identifier and description into the shown object, then copies the
        /// four selected list values into it. It returns false and sets the error message when any
        /// of the four lists has no selection; in that case the identifier and description have
        /// already been written to the object.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                bool res = true;

                Objekt.Text = textBox_RCD_Text.Text.Trim();
                Objekt.Identnummer = textBox_RCD_Ident.Text.Trim();

                // hier die Eigenschaften an der RCD setzen
                if ((comboBox_RCD_Charakteristik.SelectedItem != null) && (comboBox_RCD_I_d_N.SelectedItem != null) && (comboBox_RCD_I_N.SelectedItem != null) && (comboBox_RCD_Type.SelectedItem != null))
                {
                    ((RCD)Objekt).Charakteristik = comboBox_RCD_Charakteristik.SelectedItem.ToString().Trim();
                    ((RCD)Objekt).IDN = comboBox_RCD_I_d_N.SelectedItem.ToString().Trim();
                    ((RCD)Objekt).IN = comboBox_RCD_I_N.SelectedItem.ToString().Trim();
                    ((RCD)Objekt).RCDTyp = comboBox_RCD_Type.SelectedItem.ToString().Trim();
                }
                else
                {
                    myErrorMessage = Properties.Resources.OBJECT_COULD_NOT_BE_CHANGED;
                    res = false;
                }
                return res;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Reports the current selection of each of the four lists to the engine for this DeviceId,
        /// passing the item's text and not its index.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // The four calls run in a fixed order, so a failure on one list leaves the lists
                // before it already reported.
                this.myDLEngine.SetSelectedIndex(AWLListe.AWL_RCD_I_DELTA_N, comboBox_RCD_I_d_N.SelectedItem.ToString(), DeviceId);
                this.myDLEngine.SetSelectedIndex(AWLListe.AWL_RCD_I_N, comboBox_RCD_I_N.SelectedItem.ToString(), DeviceId);
                this.myDLEngine.SetSelectedIndex(AWLListe.AWL_RCD_CHARAKTERISTIK, comboBox_RCD_Charakteristik.SelectedItem.ToString(), DeviceId);
                this.myDLEngine.SetSelectedIndex(AWLListe.AWL_RCD_TYP, comboBox_RCD_Type.SelectedItem.ToString(), DeviceId);
                
                // The result is true whenever no exception occurs; failures leave by the rethrow
                // and never as false.
                return true;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }

        }

        /// <summary>
        /// Reloads the lists for a new engine or device and keeps the shown object selected.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // Both fields must be set before FillComboboxen, which reads them to pick the
                // engine and the device's lists.
                this.myDLEngine = dlEngine;
                this.DeviceId = deviceId;
                qe = true;
                FillComboboxen();
                // Clearing the lists also removed the selection, so the object's values are
                // selected again; with no object, the lists keep their defaults.
                if (Objekt != null)
                    SetData(Objekt);
                qe = false;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// For each of the four lists, SetData makes sure the object's value is present and then
        /// selects it. This works even when the value is missing from the configured entries.
        /// </summary>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                RCD rcd = (RCD)selObj;

                // Contains compares by Equals; for example, with items "A" and "B" and an object
                // value "C", "C" is appended as the third item and then selected.
                if (!comboBox_RCD_Charakteristik.Items.Contains(rcd.Charakteristik))
                    comboBox_RCD_Charakteristik.Items.Add(rcd.Charakteristik);

                if (!comboBox_RCD_I_d_N.Items.Contains(rcd.IDN))
                    comboBox_RCD_I_d_N.Items.Add(rcd.IDN);

                if (!comboBox_RCD_I_N.Items.Contains(rcd.IN))
                    comboBox_RCD_I_N.Items.Add(rcd.IN);

                if (!comboBox_RCD_Type.Items.Contains(rcd.RCDTyp))
                    comboBox_RCD_Type.Items.Add(rcd.RCDTyp);

                // Setting SelectedItem picks the first matching item, and the checks above
                // guarantee that one exists.
                comboBox_RCD_Charakteristik.SelectedItem = rcd.Charakteristik;
                comboBox_RCD_I_d_N.SelectedItem = rcd.IDN;
                comboBox_RCD_I_N.SelectedItem = rcd.IN;
                comboBox_RCD_Type.SelectedItem = rcd.RCDTyp;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        /// <summary>
        /// Clears all four lists and refills each from the engine's selection list for DeviceId,
        /// then selects that list's default entry. With no engine, the lists stay empty.
        /// </summary>
        private void FillComboboxen()
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // Invoke runs each delegate on the thread that owns the control and waits for it
                // to finish, so the list changes happen in order even when this is called from
                // another thread.
                this.Invoke(new MethodInvoker(() => comboBox_RCD_I_d_N.Items.Clear()));
                this.Invoke(new MethodInvoker(() => comboBox_RCD_I_N.Items.Clear()));
                this.Invoke(new MethodInvoker(() => comboBox_RCD_Charakteristik.Items.Clear()));
                this.Invoke(new MethodInvoker(() => comboBox_RCD_Type.Items.Clear()));

                // Without an engine there is nothing to load, and the lists are left empty after
                // the clear above.
                if (myDLEngine != null)
                {
                    IAuswahlliste awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_RCD_I_DELTA_N, DeviceId);
                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        // Invoke is synchronous, so the lambda runs while eintrag still holds the
                        // current entry.
                        MethodInvoker mi = () => comboBox_RCD_I_d_N.Items.Add(eintrag.TXT);
 
                        this.Invoke(mi);

                    }
                    // The default is applied only if it is smaller than the item count; for
                    // example, with 3 entries a DefaultIndex of 1 selects the second entry, and a
                    // DefaultIndex of 3 leaves the list without a selection.
                    if (awl.DefaultIndex < comboBox_RCD_I_d_N.Items.Count)
                        this.Invoke(new MethodInvoker(() => comboBox_RCD_I_d_N.SelectedIndex = awl.DefaultIndex));

                    awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_RCD_CHARAKTERISTIK, DeviceId);
                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        MethodInvoker mi = () => comboBox_RCD_Charakteristik.Items.Add(eintrag.TXT);
                        this.Invoke(mi);
                    }
                    if (awl.DefaultIndex < comboBox_RCD_Charakteristik.Items.Count)
                        this.Invoke(new MethodInvoker(() => comboBox_RCD_Charakteristik.SelectedIndex = awl.DefaultIndex));

                    awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_RCD_TYP, DeviceId);
                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        MethodInvoker mi = () => comboBox_RCD_Type.Items.Add(eintrag.TXT);
                        this.Invoke(mi);
                    }
                    if (awl.DefaultIndex < comboBox_RCD_Type.Items.Count)
                        this.Invoke(new MethodInvoker(() => comboBox_RCD_Type.SelectedIndex = awl.DefaultIndex));

                    awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_RCD_I_N, DeviceId);
                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        MethodInvoker mi = () => comboBox_RCD_I_N.Items.Add(eintrag.TXT);
                        this.Invoke(mi);
                    }
                    if (awl.DefaultIndex < comboBox_RCD_I_N.Items.Count)
                        this.Invoke(new MethodInvoker(() => comboBox_RCD_I_N.SelectedIndex = awl.DefaultIndex));
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The four list handlers are identical: a change by the user calls SetButton(true), and a
        /// change made while loading is ignored.
        /// </summary>
        private void comboBox_RCD_I_d_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // The flag is true only inside the load methods, which filters out selections that
                // code sets.
                if (!qe)
                    SetButton(true);
            }
            catch (Exception exc)
            {
                // Handlers show errors in a message box instead of rethrowing, so an exception
                // does not propagate out of the control's event into the message loop.
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_I_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (!qe)
                    SetButton(true);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_Charakteristik_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (!qe)
                    SetButton(true);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (!qe)
                    SetButton(true);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Pressing Enter in any of the four lists asks the host through DoSomething to save; this
        /// is ignored while data is loading.
        /// </summary>
        private void comboBox_RCD_Charakteristik_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // KeyChar '\r' is the carriage return that WinForms reports for the Enter key.
                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                {
                    if (!qe)
                        DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_Type_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                {
                    if (!qe)
                        DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_I_d_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                {
                    if (!qe)
                        DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void comboBox_RCD_I_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                {
                    if (!qe)
                        DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Unlike the list handlers, the text-box Enter handlers do not check the load flag before
        /// asking for a save.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);

            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (e.KeyChar.Equals('\r') || (e.KeyChar.Equals('\r')))
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);

            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Both text-box change handlers call SetButton(true) only for edits made outside the load
        /// methods, because ShowData also assigns Text.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (!qe)
                {
                    SetButton(true);                  
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Passes the list key for the I_d_N selection list along with an Edit request, so the host
        /// knows which list to open.
        /// </summary>
        private void button_RCD_Nennfehlerstrom_bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Edit, AWLListe.AWL_RCD_I_DELTA_N);
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        #endregion

        #region IGMUserControlGerät Implementations

        /// <summary>
        /// Gibt die Höhe des Controls zurück
        /// </summary>
        /// <returns>Höhe des Controls</returns>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod());

                // The fixed 180 applies only while both inner layout panels are visible; if either
                // one is hidden, the height is 0.
                if (this.tableLayoutPanel_RCD_Details.Visible && this.tableLayoutPanel_RCD.Visible)
                    return 180;
                return 0;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
        }
        #endregion
    }
}
