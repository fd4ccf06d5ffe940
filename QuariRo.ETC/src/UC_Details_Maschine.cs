/*
 * Shows and edits a machine record in a WinForms details panel. Two text boxes hold the ident
 * number and the text, and five drop-down lists hold values taken from pick lists that the
 * DataLogicEngine serves for a DeviceID. The host fills the lists through InitializeUserControl or
 * UpdateAuswahllisten, loads a record with ShowData, and writes choices back with UpdateObject (to
 * the record) and UpdateSelectedIndex (to the engine). The shared flag m_queueProcessing is raised
 * while the code itself fills controls, so the change handlers call SetButton(true) only for edits
 * made by the user. Enter in a field and the edit buttons report to the host through DoSomething.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;
using QuariRo.ETC.Properties;




namespace QuariRo.ETC
{
    public partial class UC_Details_Maschine : UC_Details_Base
    {
        /// <summary>
        /// One logger shared by all instances; each method logs an entry trace and logs any
        /// exception before rethrowing it or showing it.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Maschine));

        /// <summary>
        /// InitializeComponent must run first, because Initialize sets properties on the text boxes
        /// it creates. The two delegates are stored for the base class to use.
        /// </summary>
        public UC_Details_Maschine(
            Contracts.DelegateSetModus delegateSetModus,
            Contracts.DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);
                InitializeComponent();
                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                Initialize();
            }
            catch (Exception ex)
            {
                // Construction errors are logged and rethrown, so the caller gets no half-built
                // control.
                log.Error(ex);
                throw;
            }
        }

        #region Management



        /// <summary>
        /// Caps typed input in the two text boxes at MAX_CHARS_TEXT and MAX_CHARS_IDENT characters.
        /// MaxLength limits only typing, not text set in code, so ShowData can still load a longer
        /// value.
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);


                this.textBox_Maschine_Text.MaxLength = MAX_CHARS_TEXT;
                this.textBox_Maschine_Ident.MaxLength = MAX_CHARS_IDENT;



            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Fills the five pick lists once the engine is known. The flag stays raised for the whole
        /// fill so that the default selections do not count as user edits.
        /// </summary>
        public override void InitializeUserControl(
            DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(null);

                m_queueProcessing = true;
                // FillComboboxen reads myDLEngine and DeviceId, so the base call comes before it
                // here.
                base.InitializeUserControl(dlEngine);

                FillComboboxen();


                // FillComboboxen catches and shows its own errors, so this line runs even after a
                // failed fill.
                m_queueProcessing = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads a record into the controls without marking it changed. The record must be a
        /// Maschine, since SetData casts it. A null record fails at the Identnummer read with a
        /// NullReferenceException, which is logged and rethrown.
        /// </summary>
        public override void ShowData(
            Objekt objekt)
        {
            try
            {
                log.Debug(null);

                m_queueProcessing = true;
                // Objekt is stored first, as UpdateObject and UpdateAuswahllisten later work on
                // this same instance.
                this.Objekt = objekt;
                this.textBox_Maschine_Ident.Text = objekt.Identnummer;
                this.textBox_Maschine_Text.Text = objekt.Text;

                SetData(objekt);

                m_queueProcessing = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Copies the trimmed text fields and the five selections back into the record, which must
        /// be a Maschine. Returns false when any pick list has no selection.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                bool bRetVal = true;
                this.Objekt.Text = this.textBox_Maschine_Text.Text.Trim();
                this.Objekt.Identnummer = this.textBox_Maschine_Ident.Text.Trim();

                // Writing to the record needs all five pick lists to have a selection; if any one
                // has none, none of the five fields are written, while Text and Identnummer above
                // have already been taken over. The caller then gets false, with myErrorMessage
                // set to OBJECT_COULD_NOT_BE_CHANGED.
                if (this.comboBox_Maschine_I_N.SelectedItem != null &&
                    this.comboBox_Maschine_Charakteristik.SelectedItem != null &&
                    this.comboBox_Maschine_Leiterart.SelectedItem != null &&
                    this.comboBox_Maschine_Querschnitt.SelectedItem != null &&
                    this.comboBox_Maschine_Leiteranzahl.SelectedItem != null)
                {
                    ((Maschine)this.Objekt).IN = this.comboBox_Maschine_I_N.SelectedItem.ToString().Trim();
                    ((Maschine)this.Objekt).Charakteristik = this.comboBox_Maschine_Charakteristik.SelectedItem.ToString().Trim();
                    ((Maschine)this.Objekt).Leitungsart = this.comboBox_Maschine_Leiterart.SelectedItem.ToString().Trim();
                    ((Maschine)this.Objekt).Leiterquerschnitt = this.comboBox_Maschine_Querschnitt.SelectedItem.ToString().Trim();
                    ((Maschine)this.Objekt).Aderanzahl = this.comboBox_Maschine_Leiteranzahl.SelectedItem.ToString().Trim();
                }
                else
                {
                    myErrorMessage = Properties.Resources.OBJECT_COULD_NOT_BE_CHANGED;
                    bRetVal = false;
                }
                return bRetVal;


            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Stores the current text of each of the five lists in the engine, keyed by list and
        /// DeviceId. Unlike UpdateObject it does not check for a missing selection: a null
        /// SelectedItem throws at ToString, after the lists before it have already been written.
        /// The exception is logged and rethrown, so true means all five were stored.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                log.Debug(null);

                myDLEngine.SetSelectedIndex(AWLListe.Nennstrom, this.comboBox_Maschine_I_N.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_CHARAKTERISTIK, this.comboBox_Maschine_Charakteristik.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.Leitung, this.comboBox_Maschine_Leiterart.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.Querschnitt, this.comboBox_Maschine_Querschnitt.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.Leiterzahl, this.comboBox_Maschine_Leiteranzahl.SelectedItem.ToString(), DeviceId);
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the pick lists for a new engine or device, for example after an edit button
        /// changed a list. FillComboboxen clears every list and selects the defaults, which would
        /// drop the shown record's values. SetData then puts them back, adding any value that the
        /// new list lacks.
        /// </summary>
        public override void UpdateAuswahllisten(
            DataLogicEngine dlEngine,
            DeviceID deviceId)
        {
            try
            {
                log.Debug(null);

                // Both are set before FillComboboxen, which reads them.
                this.myDLEngine = dlEngine;
                this.DeviceId = deviceId;
                m_queueProcessing = true;
                FillComboboxen();
                if (this.Objekt != null)
                {
                    SetData(this.Objekt);
                }
                m_queueProcessing = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Selects the record's five values in the lists. A value missing from its list is added
        /// first, so the assignment below finds it: a record with Leitungsart "X" on a list of
        /// "A","B" ends with "A","B","X" and "X" selected. Added values stay until the next
        /// FillComboboxen clears the lists. Callers raise m_queueProcessing around this method, so
        /// these selections do not call SetButton.
        /// </summary>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug(null);

                // A record of another type throws InvalidCastException here, and that is logged
                // and rethrown.
                Maschine obj = (Maschine)selObj;

                if (!this.comboBox_Maschine_Charakteristik.Items.Contains(obj.Charakteristik))
                {
                    this.comboBox_Maschine_Charakteristik.Items.Add(obj.Charakteristik);
                }
                if (!this.comboBox_Maschine_I_N.Items.Contains(obj.IN))
                {
                    this.comboBox_Maschine_I_N.Items.Add(obj.IN);
                }
                if (!this.comboBox_Maschine_Leiteranzahl.Items.Contains(obj.Aderanzahl))
                {
                    this.comboBox_Maschine_Leiteranzahl.Items.Add(obj.Aderanzahl);
                }
                if (!this.comboBox_Maschine_Leiterart.Items.Contains(obj.Leitungsart))
                {
                    this.comboBox_Maschine_Leiterart.Items.Add(obj.Leitungsart);
                }
                if (!this.comboBox_Maschine_Querschnitt.Items.Contains(obj.Leiterquerschnitt))
                {
                    this.comboBox_Maschine_Querschnitt.Items.Add(obj.Leiterquerschnitt);
                }

                // All values are present by now, so each assignment lands on an existing item.
                this.comboBox_Maschine_Charakteristik.SelectedItem = obj.Charakteristik;
                this.comboBox_Maschine_I_N.SelectedItem = obj.IN;
                this.comboBox_Maschine_Leiteranzahl.SelectedItem = obj.Aderanzahl;
                this.comboBox_Maschine_Leiterart.SelectedItem = obj.Leitungsart;
                this.comboBox_Maschine_Querschnitt.SelectedItem = obj.Leiterquerschnitt;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Enter asks the host to take over the changes. (char)13 and '\r' are the same character,
        /// so either test alone would match.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                // Unlike most of the combo handlers, this does not check m_queueProcessing.
                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Errors in event handlers are shown to the user and not rethrown, so the UI keeps
                // running.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Typing into the ident box enables the save button through SetButton. Text set by
        /// ShowData does not, because the flag is raised at that point.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(
            object sender,
            System.EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }

        }

        private void textBox_Details_Bezeichnung_TextChanged(
            object sender,
            System.EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// Clears the five lists and refills each from its engine pick list for DeviceId, in this
        /// order: Leiterzahl, Charakteristik, Leitung, Nennstrom, Querschnitt. Every control change
        /// goes through Invoke, which runs it synchronously on the thread that owns the control,
        /// while the engine queries run on the calling thread. The flag is not set here; callers
        /// raise m_queueProcessing so the selection events do not enable the button.
        /// </summary>
        private void FillComboboxen()
        {
            try
            {
                log.Debug(null);

                // Each list is cleared before it is refilled, so repeated calls do not stack
                // entries and values added by SetData are dropped.
                this.Invoke((MethodInvoker)delegate
                {
                    this.comboBox_Maschine_Charakteristik.Items.Clear();
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.comboBox_Maschine_I_N.Items.Clear();
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.comboBox_Maschine_Leiteranzahl.Items.Clear();
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.comboBox_Maschine_Leiterart.Items.Clear();
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.comboBox_Maschine_Querschnitt.Items.Clear();
                });

                // The third argument, false, is passed through to the engine unchanged for every
                // list.
                IAuswahlliste awl = myDLEngine.GetAuswahlliste(AWLListe.Leiterzahl, DeviceId, false);
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Invoke blocks until the add has run, so each captured eintrag is used
                        // before the loop moves on.
                        this.comboBox_Maschine_Leiteranzahl.Items.Add(eintrag.TXT);
                    });
                }
                // Only the upper bound is checked. With 4 entries, a DefaultIndex of 0 to 3
                // selects that entry, while 4 or more is skipped and the list stays without a
                // selection, which would make UpdateObject return false.
                if (awl.DefaultIndex < this.comboBox_Maschine_Leiteranzahl.Items.Count)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        comboBox_Maschine_Leiteranzahl.SelectedIndex = awl.DefaultIndex;
                    });
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_CHARAKTERISTIK, DeviceId, false);
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.comboBox_Maschine_Charakteristik.Items.Add(eintrag.TXT);
                    });
                }
                if (awl.DefaultIndex < this.comboBox_Maschine_Charakteristik.Items.Count)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        comboBox_Maschine_Charakteristik.SelectedIndex = awl.DefaultIndex;
                    });
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.Leitung, DeviceId, false);
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.comboBox_Maschine_Leiterart.Items.Add(eintrag.TXT);
                    });
                }
                if (awl.DefaultIndex < this.comboBox_Maschine_Leiterart.Items.Count)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        comboBox_Maschine_Leiterart.SelectedIndex = awl.DefaultIndex;
                    });
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.Nennstrom, DeviceId, false);
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.comboBox_Maschine_I_N.Items.Add(eintrag.TXT);
                    });
                }
                if (awl.DefaultIndex < this.comboBox_Maschine_I_N.Items.Count)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        comboBox_Maschine_I_N.SelectedIndex = awl.DefaultIndex;
                    });
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.Querschnitt, DeviceId, false);
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.comboBox_Maschine_Querschnitt.Items.Add(eintrag.TXT);
                    });
                }
                if (awl.DefaultIndex < this.comboBox_Maschine_Querschnitt.Items.Count)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        comboBox_Maschine_Querschnitt.SelectedIndex = awl.DefaultIndex;
                    });
                }
            }
            catch (Exception ex)
            {
                // Errors end the fill where they occur and are not rethrown. Lists not yet reached
                // stay empty, and callers carry on as if the fill succeeded.
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// The five selection handlers all work the same way: a change made by the user enables the
        /// button, and a change made while the code fills the lists is ignored.
        /// </summary>
        private void comboBox_Maschine_I_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Maschine_Charakteristik_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Maschine_Leiterart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Maschine_Querschnitt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Maschine_Leiteranzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!m_queueProcessing)
                    SetButton(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }


        /// <summary>
        /// Enter in a list reports the change to the host, except while the code is filling
        /// controls.
        /// </summary>
        private void comboBox_Maschine_I_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    if (!m_queueProcessing)
                        DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// This handler has no try/catch and no logging, so an exception from DoSomething reaches
        /// the WinForms event dispatch unhandled.
        /// </summary>
        private void comboBox_Maschine_Charakteristik_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 || e.KeyChar == '\r')
            {
                // transfer changes
                if (!m_queueProcessing)
                    DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
            }
        }

        private void comboBox_Maschine_Leiterart_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    if (!m_queueProcessing)
                        DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Unlike the other list handlers, this reports Enter whether or not m_queueProcessing is
        /// set.
        /// </summary>
        private void comboBox_Maschine_Leiteranzahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Maschine_Querschnitt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);

                if (e.KeyChar == (char)13 || e.KeyChar == '\r')
                {
                    // transfer changes
                    if (!m_queueProcessing)
                        DoSomething(true, Contracts.Enums.DoSomething.ObjectChanged, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// The four edit buttons ask the host to edit the pick list behind their row, passing the
        /// list id as the third argument. The Charakteristik list has no such button.
        /// </summary>
        private void button_Maschine_Leiterart_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                DoSomething(true, Contracts.Enums.DoSomething.ChangeAWL, AWLListe.Leitung);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Maschine_Leiteranzahl_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                DoSomething(true, Contracts.Enums.DoSomething.ChangeAWL, AWLListe.Leiterzahl);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Maschine_Leiterquerschnitt_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                DoSomething(true, Contracts.Enums.DoSomething.ChangeAWL, AWLListe.Querschnitt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// This button sits in the row of the I_N list and opens the Nennstrom pick list, the same
        /// list that fills comboBox_Maschine_I_N.
        /// </summary>
        private void button_Maschine_Nennstrom_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                DoSomething(true, Contracts.Enums.DoSomething.ChangeAWL, AWLListe.Nennstrom);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #endregion

        /// <summary>
        /// Reports the height the host should reserve for this panel: 205 when both layout panels
        /// show, otherwise 0. Control.Visible is false whenever a parent is hidden, so a hidden
        /// control reports 0.
        /// </summary>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug(null);

                if (tableLayoutPanel_Maschine_Details.Visible && this.tableLayoutPanel_Maschine.Visible)
                    return 205;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
    }
}
