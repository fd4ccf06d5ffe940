/*
 * Edits an ESD object in one of two layouts: the ESD panel, shown when ShowTable is true, and the
 * Metriso 3000 panel, shown otherwise. FillComboboxen clears all four combo boxes and refills only
 * the pair for the visible panel from the data logic engine's choice lists. SetData then loads the
 * object's type, class and measuring-point count into both panels, adding stored values that are
 * missing from a list. UpdateObject writes values back only from the visible panel, and
 * UpdateSelectedIndex reports the chosen entries to the engine. While the code itself fills
 * controls, the qe flag stays true so change handlers do not call SetButton(true); pressing Enter
 * in any editor requests SaveAndNeu through DoSomething.
 */
using System;
using System.Windows.Forms;
using log4net;

using QuariRo.Datalogic;
using QuariRo.Dataobjects;


using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    /// <summary>
    /// Details of ESD Object (Any ESD Device)
    /// </summary>
    public partial class UC_Details_ESD : UC_Details_Base
    {
        /// <summary>
        /// One logger is shared by all instances; every method logs entry at debug level and logs
        /// any exception before rethrowing or showing it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_ESD));
        /// <summary>
        /// The two delegates are stored on the base class after InitializeComponent has created the
        /// controls, so that the DoSomething and SetButton calls in the event handlers have
        /// something to forward to.
        /// </summary>
        public UC_Details_ESD(QuariRo.Contracts.DelegateSetModus delegateSetModus,
            QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);
                InitializeComponent();
                this.DelegateSetModus = delegateSetModus;
                this.DelegateDoSomething = delegateDoSomething;

                // Initialize must run after InitializeComponent, because it sets properties on
                // text boxes that InitializeComponent creates.
                Initialize();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Limits typing in the two text boxes to the base class's character maxima. It runs once,
        /// from the constructor.
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // MaxLength only restricts what the user types. Text assigned in code, as in
                // ShowData, can still be longer.
                this.textBox_ESD_Text.MaxLength = MAX_CHARS_TEXT;
                this.textBox_ESD_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Intialize UserControl.
        /// </summary>
        /// <param name="dlEngine"></param>
        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(null);
                // qe is raised before the base initialisation and the list fill, so the
                // SelectedIndexChanged events fired while items and default indexes are set do not
                // mark the control as changed.
                qe = true;
                base.InitializeUserControl(dlEngine);
                // The lists are filled for the engine and device the base call has just set. Which
                // pair is filled depends on ShowTable at this moment.
                this.FillComboboxen();
                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        /// <summary>
        ///  Selected Objekt of gridview is shown.
        /// </summary>
        /// <param name="objekt"></param>
        public override void ShowData(QuariRo.Dataobjects.Objekt objekt)
        {
            try
            {
                log.Debug(null);
                // Assigning the text boxes and selections below raises TextChanged,
                // SelectedIndexChanged and ValueChanged events; with qe true, those handlers skip
                // SetButton.
                qe = true;
                // The object is kept so that UpdateObject can write edits into it and
                // UpdateAuswahllisten can reapply it after a refill.
                this.Objekt = objekt;
                this.textBox_ESD_Ident.Text = objekt.Identnummer;
                this.textBox_ESD_Text.Text = objekt.Text;
                SetData(objekt);
                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Copies the ESD-specific fields into both panels, whichever one is visible, so the user
        /// can switch panels without losing the values. The direct cast throws InvalidCastException
        /// for any object that is not an ESD; the exception is logged and rethrown.
        /// </summary>
        private void SetData(QuariRo.Dataobjects.Objekt selObj)
        {
            try
            {
                log.Debug(null);
            ESD esd = (ESD)selObj;
            // A stored type or class that is not in the current choice list is appended, so the
            // object's own value can still be selected. Blank values are never added. The type
            // goes into both the Art and Testobjekt boxes, and the class goes into both the
            // Klassifizierung and Messart boxes.
            if (!this.comboBox_ESD_Art.Items.Contains(esd.ESDType) && !String.IsNullOrWhiteSpace(esd.ESDType))
            {
                this.comboBox_ESD_Art.Items.Add(esd.ESDType);
            }
            if (!this.comboBox_ESD_Klassifizierung.Items.Contains(esd.ESDClass) && !String.IsNullOrWhiteSpace(esd.ESDClass))
            {
                this.comboBox_ESD_Klassifizierung.Items.Add(esd.ESDClass);
            }
            if (!this.comboBox_Metriso3000_ESD_Testobjekt.Items.Contains(esd.ESDType) && !String.IsNullOrWhiteSpace(esd.ESDType))
            {
                this.comboBox_Metriso3000_ESD_Testobjekt.Items.Add(esd.ESDType);
            }
            if (!this.comboBox_Metriso3000_ESD_Messart.Items.Contains(esd.ESDClass) && !String.IsNullOrWhiteSpace(esd.ESDClass))
            {
                this.comboBox_Metriso3000_ESD_Messart.Items.Add(esd.ESDClass);
            }

            // Both counters get the same number. For example, "5" sets both to 5; null, "" or
            // "abc" fails to parse and falls back to 1. A parsed number outside a counter's range
            // (the designer sets Maximum to 99) makes the Value setter throw.
            int value = 0;
            if (int.TryParse(esd.Messpunkte, out value))
            {
                this.numericUpDown_ESD.Value = value;
                this.numericUpDownlabel_Metriso3000_Messpunkte.Value = value;
            }
            else
            {
                this.numericUpDown_ESD.Value = 1;
                this.numericUpDownlabel_Metriso3000_Messpunkte.Value = 1;
            }

            // Because any non-blank value was added to the list above, this branch is taken
            // whenever the type is non-blank. A blank type selects the first entry, or leaves the
            // selection unchanged if the list is empty.
            if (!String.IsNullOrWhiteSpace(esd.ESDType) && this.comboBox_ESD_Art.Items.Contains(esd.ESDType))
            {
                this.comboBox_ESD_Art.SelectedItem = esd.ESDType;
            }
            else if (comboBox_ESD_Art.Items.Count > 0)
            {
                this.comboBox_ESD_Art.SelectedIndex = 0;
            }

            // The same rule is applied to each of the other three boxes: select the stored value
            // if it is present, otherwise select index 0 if the box has items.
            if (!String.IsNullOrWhiteSpace(esd.ESDType) && this.comboBox_Metriso3000_ESD_Testobjekt.Items.Contains(esd.ESDType))
            {
                this.comboBox_Metriso3000_ESD_Testobjekt.SelectedItem = esd.ESDType;
            }
            else if (comboBox_Metriso3000_ESD_Testobjekt.Items.Count > 0)
            {
                this.comboBox_Metriso3000_ESD_Testobjekt.SelectedIndex = 0;
            }

            if (!String.IsNullOrWhiteSpace(esd.ESDClass) && this.comboBox_ESD_Klassifizierung.Items.Contains(esd.ESDClass))
            {
                this.comboBox_ESD_Klassifizierung.SelectedItem = esd.ESDClass;
            }
            else if (comboBox_ESD_Klassifizierung.Items.Count > 0)
            {
                this.comboBox_ESD_Klassifizierung.SelectedIndex = 0;
            }

            if (!String.IsNullOrWhiteSpace(esd.ESDClass) && this.comboBox_Metriso3000_ESD_Messart.Items.Contains(esd.ESDClass))
            {
                this.comboBox_Metriso3000_ESD_Messart.SelectedItem = esd.ESDClass;
            }
            else if (comboBox_Metriso3000_ESD_Messart.Items.Count > 0)
            {
                this.comboBox_Metriso3000_ESD_Messart.SelectedIndex = 0;
            }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Copies the edited values into the object held since ShowData and returns true; any
        /// failure is logged and rethrown. Objekt must already be set, and for the ESD fields it
        /// must be an ESD.
        /// </summary>
        public override bool UpdateObject()
        {
            bool rc;
            try
            {
                log.Debug(null);
                rc = true;

                // The texts are trimmed before storing, so "  A1 " is saved as "A1".
                this.Objekt.Text = this.textBox_ESD_Text.Text.Trim();
                this.Objekt.Identnummer = this.textBox_ESD_Ident.Text.Trim();

                // Only the controls of the visible panel are read; the hidden panel's values are
                // ignored, even though SetData filled them.
                if(this.ShowTable)
                {
                    // A combo box with no selection leaves the corresponding field unchanged
                    // instead of clearing it. Messpunkte is always overwritten with the counter's
                    // decimal value as text, for example 5 becomes "5".
                    if (this.comboBox_ESD_Art.SelectedItem !=  null)
                    {
                        ((ESD)this.Objekt).ESDType = this.comboBox_ESD_Art.SelectedItem.ToString().Trim();
                    }
                    if (this.comboBox_ESD_Klassifizierung.SelectedItem != null)
                    {
                        ((ESD)this.Objekt).ESDClass = this.comboBox_ESD_Klassifizierung.SelectedItem.ToString().Trim();
                    }
                 ((ESD)this.Objekt).Messpunkte = this.numericUpDown_ESD.Value.ToString();
                }
                else
                {
                 // The Metriso panel maps Testobjekt to ESDType and Messart to ESDClass, matching
                 // how SetData fills these boxes.
                 if (this.comboBox_Metriso3000_ESD_Testobjekt.SelectedItem != null)
                    {
                        ((ESD)this.Objekt).ESDType = this.comboBox_Metriso3000_ESD_Testobjekt.SelectedItem.ToString().Trim();
                    }
                    if (this.comboBox_Metriso3000_ESD_Messart.SelectedItem != null)
                    {
                        ((ESD)this.Objekt).ESDClass = this.comboBox_Metriso3000_ESD_Messart.SelectedItem.ToString().Trim();
                    }
                 ((ESD)this.Objekt).Messpunkte = this.numericUpDownlabel_Metriso3000_Messpunkte.Value.ToString();
                }



            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            return rc;
        }


        /// <summary>
        /// Passes each current selection to the engine through SetSelectedIndex, per choice list,
        /// for the two ESD device ids only; other devices pass nothing. It returns true unless an
        /// exception occurs.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                log.Debug(null);
                // Only the visible panel's boxes are reported, using the same list ids as
                // FillComboboxen.
                if (this.DeviceId == DeviceID.ESD_METRAHIT_ISOZERO || this.DeviceId == DeviceID.ESD_METRISO_3000)
                {
                    if (this.comboBox_ESD_Art.SelectedItem != null && this.ShowTable)
                    {
                        myDLEngine.SetSelectedIndex(AWLListe.AWL_TEST_PCS, this.comboBox_ESD_Art.SelectedItem.ToString(), this.DeviceId);
                    }
                    if (this.comboBox_ESD_Klassifizierung.SelectedItem != null && this.ShowTable)
                    {
                        // As in FillComboboxen, the class list is keyed to DeviceID.Metriso_3000
                        // rather than to the current device id.
                        myDLEngine.SetSelectedIndex(AWLListe.AWL_METRISO_3000_ESD_CLASS, this.comboBox_ESD_Klassifizierung.SelectedItem.ToString(), DeviceID.Metriso_3000);
                    }
                    if (this.comboBox_Metriso3000_ESD_Testobjekt.SelectedItem != null && !this.ShowTable)
                    {
                        myDLEngine.SetSelectedIndex(AWLListe.AWL_METRISO_3000_ESD_TYPE, this.comboBox_Metriso3000_ESD_Testobjekt.SelectedItem.ToString(), this.DeviceId);
                    }
                    if (this.comboBox_Metriso3000_ESD_Messart.SelectedItem != null && !this.ShowTable)
                    {
                        myDLEngine.SetSelectedIndex(AWLListe.AWL_METRISO_3000_ESD_CATEGORY, this.comboBox_Metriso3000_ESD_Messart.SelectedItem.ToString(), this.DeviceId);
                    }
                  }
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }

        }

        /// <summary>
        /// Switches to a new engine and device, then rebuilds the lists. Clearing the lists
        /// discards the displayed selections, so the current object, if one is set, is applied
        /// again afterwards to restore its values.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug(null);
                this.myDLEngine = dlEngine;
                this.DeviceId = deviceId;
                // qe covers both the refill and SetData, because both change selections
                // programmatically.
                qe = true;
                this.FillComboboxen();
                if (this.Objekt != null)
                {
                    SetData(this.Objekt);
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
        /// Rebuilds the choice lists. All four boxes are always cleared, but only one pair is
        /// refilled: the ESD pair when ShowTable is true, or the Metriso pair when ShowTable is
        /// false and the device is one of the two ESD ids. In any other case all four boxes stay
        /// empty.
        /// </summary>
        private void FillComboboxen()
        {
            try
            {
                log.Debug(null);
                // Control.Invoke runs each delegate on the thread that owns the control and blocks
                // until it finishes, so the items are in place before Items.Count is checked
                // below. Invoke requires that the control's window handle already exists.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.comboBox_ESD_Art.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    this.comboBox_ESD_Klassifizierung.Items.Clear();
                }));


                this.Invoke(new MethodInvoker(delegate
                {
                    this.comboBox_Metriso3000_ESD_Testobjekt.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    this.comboBox_Metriso3000_ESD_Messart.Items.Clear();
                }));

                // The engine is queried on the calling thread; only the changes to the combo boxes
                // are passed through Invoke.
                if (this.ShowTable)
                {
                    // Each entry's TXT is added in list order. Entries with the same text are not
                    // removed, so a later Items.Contains or SelectedItem matches the first of
                    // them.
                    IAuswahlliste awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_TEST_PCS, this.DeviceId);

                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            this.comboBox_ESD_Art.Items.Add(eintrag.TXT);
                        }));
                    }
                    // The list's default entry is selected only if its index lies within the
                    // filled items. For example, a default of 3 with 2 items leaves the box
                    // without a selection, and -1 passes the check and clears the selection.
                    if (awl.DefaultIndex < this.comboBox_ESD_Art.Items.Count)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            this.comboBox_ESD_Art.SelectedIndex = awl.DefaultIndex;
                        }));
                    }

                    // The class list is requested for DeviceID.Metriso_3000 regardless of the
                    // current device.
                    awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_METRISO_3000_ESD_CLASS, DeviceID.Metriso_3000);

                    foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            this.comboBox_ESD_Klassifizierung.Items.Add(eintrag.TXT);
                        }));
                    }

                    if (awl.DefaultIndex < this.comboBox_ESD_Klassifizierung.Items.Count)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            this.comboBox_ESD_Klassifizierung.SelectedIndex = awl.DefaultIndex;
                        }));
                    }
                }
                else
                {
                    // Outside these two device ids, the Metriso pair stays empty even though its
                    // panel is visible.
                    if (DeviceId == DeviceID.ESD_METRAHIT_ISOZERO || DeviceId == DeviceID.ESD_METRISO_3000)
                    {
                        IAuswahlliste awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_METRISO_3000_ESD_TYPE, this.DeviceId);

                        foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.comboBox_Metriso3000_ESD_Testobjekt.Items.Add(eintrag.TXT);
                            }));
                        }
                        if (awl.DefaultIndex < this.comboBox_Metriso3000_ESD_Testobjekt.Items.Count)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.comboBox_Metriso3000_ESD_Testobjekt.SelectedIndex = awl.DefaultIndex;
                            }));
                        }

                        // The category list follows the same add-then-default steps as the type
                        // list above.
                        awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_METRISO_3000_ESD_CATEGORY, this.DeviceId);

                        foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.comboBox_Metriso3000_ESD_Messart.Items.Add(eintrag.TXT);
                            }));
                        }

                        if (awl.DefaultIndex < this.comboBox_Metriso3000_ESD_Messart.Items.Count)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.comboBox_Metriso3000_ESD_Messart.SelectedIndex = awl.DefaultIndex;
                            }));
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
        #region Event-Handler


        /// <summary>
        /// Enter in the ident box asks the host, through DoSomething, to save and start a new
        /// entry. Keys.Return and Keys.Enter both have the value 13, so both checks match the
        /// carriage-return character.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Event handlers show errors in a message box rather than rethrowing, so a failure
                // is reported to the user instead of escaping into the Windows Forms message loop.
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Any edit made by the user marks the control as changed through SetButton(true); edits
        /// made while qe is true, during loading, are ignored.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// The SelectedIndexChanged and ValueChanged handlers use the same qe check as the text
        /// boxes, so only user changes enable the button.
        /// </summary>
        private void comboBox_ESD_Art_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_ESD_Klassifizierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void numericUpDown_ESD_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// The KeyPress handlers for the combo boxes and counters repeat the Enter-to-save
        /// behaviour of the text boxes.
        /// </summary>
        private void comboBox_ESD_Art_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_ESD_Klassifizierung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void numericUpDown_ESD_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// This is the dirty-marking handler for the Metriso panel's type box.
        /// </summary>
        private void comboBox_Metriso3000_ESD_Testobjekt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_Metriso3000_ESD_Testobjekt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_Metriso3000_ESD_Messart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_Metriso3000_ESD_Messart_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Changes to the Metriso measuring-point counter mark the control as changed only outside
        /// programmatic loads.
        /// </summary>
        private void numericUpDownlabel_Metriso3000_Messpunkte_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    base.SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Enter in the Metriso counter triggers the same SaveAndNeu request as in the other
        /// editors.
        /// </summary>
        private void numericUpDownlabel_Metriso3000_Messpunkte_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveAndNeu, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        #endregion

        /// <summary>
        /// The reported height is a fixed value, and it does not depend on which panel is visible.
        /// </summary>
        public override int GetUCHeight()
        {
            try
            {
                log.Debug(null);
                return 205;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Chooses which of the two layouts is active. FillComboboxen, UpdateObject and
        /// UpdateSelectedIndex all read it, so it should be set before the lists are filled.
        /// </summary>
        public override Boolean ShowTable
        {
            get
            {
                // Visible reads false while any parent control is hidden, so before the control is
                // on screen this can return false even after true was assigned.
                return this.tableLayoutPanel_ESD.Visible;
            }
            set
            {
                // The two panels are always set to opposite visibility, so exactly one of them is
                // active.
                this.tableLayoutPanel_Metriso3000.Visible = !value;
                this.tableLayoutPanel_ESD.Visible = value;
            }
        }
    }
}
