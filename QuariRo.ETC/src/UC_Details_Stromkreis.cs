/*
 * Edits one Stromkreis in a panel of two text boxes and five drop-down lists whose entries come
 * from selection lists that myDLEngine returns for DeviceId. InitializeUserControl or
 * UpdateAuswahllisten fill the lists. ShowData then loads an object into the controls through
 * SetData, and UpdateObject and UpdateSelectedIndex later write the controls back to that object
 * and to the lists. The shared flag qe is raised around every programmatic load, so the change
 * handlers call SetButton only for user edits. InitializeUserControl does not reapply a shown
 * object after its refill, while UpdateAuswahllisten does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC.Properties;

using DoSomethingAction = QuariRo.Contracts.Enums.DoSomething;

namespace QuariRo.ETC
{
    /// <summary>
    /// Detail panel for one Stromkreis. It keeps the ID, text and five list-bound values in step
    /// with the shown object and marks the panel dirty through SetButton when the user changes any
    /// of them.
    /// </summary>
    public class UC_Details_Stromkreis : UC_Details_Base
    {
        /// <summary>
        /// One logger shared by all instances. Every method logs its name at Debug on entry and
        /// logs any caught exception at Error.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Stromkreis));

        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_STKR;
        private System.Windows.Forms.ComboBox comboBox_STKR_Charakteristik;
        private System.Windows.Forms.ComboBox comboBox_STKR_I_N;
        private System.Windows.Forms.ComboBox comboBox_STKR_Leiterart;
        private System.Windows.Forms.ComboBox comboBox_STKR_Leiteranzahl;
        private System.Windows.Forms.ComboBox comboBox_STKR_Querschnitt;
        private System.Windows.Forms.Label label_STKR_Leiterart;
        private System.Windows.Forms.Label label_STKR_Leiteranzahl;
        private System.Windows.Forms.Label label_STKR_Leiterquerschnitt;
        private System.Windows.Forms.Label label_STKR_Charakteristik;
        private System.Windows.Forms.Label label_STKR_I_N;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_STKR_Details;
        /// <summary>
        /// The two text boxes are protected, so a derived class can read and set them directly;
        /// every other control is private.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_STKR_Ident;
        protected System.Windows.Forms.TextBox textBox_STKR_Text;
        private System.Windows.Forms.Label label_STKR_Ident;
        private System.Windows.Forms.Label label_STKR_Text;
        private System.Windows.Forms.Button button_STKR_Leiterart_Bearbeiten;
        private System.Windows.Forms.Button button_STKR_Leiteranzahl_Bearbeiten;
        private System.Windows.Forms.Button button_STKR_Leiterquerschnitt_Bearbeiten;
        private System.Windows.Forms.Button button_STKR_Nennstrom_Bearbeiten;
        /// <summary>
        /// Outer table. The text-box table sits in row 0 and the table of drop-down lists in row 1,
        /// and GetUCHeight checks the visibility of both inner tables.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_STKR_Main;

        /// <summary>
        /// The delegates are stored after InitializeComponent and before Initialize. Any failure is
        /// logged and rethrown, so a half-built panel is never returned.
        /// </summary>
        public UC_Details_Stromkreis(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(Objects.MethodName);
                
                // InitializeComponent must come first, because Initialize sets MaxLength on the
                // text boxes it creates and would otherwise hit null fields.
                InitializeComponent();

                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;

                // Initialize runs after the delegates are stored, so an event raised later by a
                // control can already reach DoSomething and SetModus.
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
                log.Debug(Objects.MethodName);
                // MaxLength limits only typed and pasted input. Text assigned in code, as in
                // ShowData, is not cut to this length.
                textBox_STKR_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_STKR_Ident.MaxLength = MAX_CHARS_IDENT;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Base initialisation runs before the boxes are filled, because FillComboboxen reads
        /// myDLEngine and DeviceId.
        /// </summary>
        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Filling the boxes raises SelectedIndexChanged and TextChanged. With qe set
                // first, those events do not reach SetButton.
                qe = true;

                base.InitializeUserControl(dlEngine);

                FillComboboxen();

                // qe is cleared only on success. When base initialisation or filling throws, it
                // stays true and the change handlers ignore edits until a later load clears it. No
                // object is applied here, so each box ends on its list's DefaultIndex or with no
                // selection.
                qe = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Objekt is set before SetData so that UpdateObject later writes back to the object that
        /// was shown.
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // The change handlers call SetButton only while qe is false. Setting it around the
                // programmatic loads means showing an object does not mark the panel dirty. If
                // anything between here and qe = false throws, the flag stays true.
                qe = true;
                Objekt = objekt;
                // Text set in code raises TextChanged, which is ignored because qe is true. A null
                // objekt fails here with Objekt already set to null.
                textBox_STKR_Ident.Text = objekt.Identnummer;
                textBox_STKR_Text.Text = objekt.Text;
                // SetData only adds missing values and selects; it does not refill, so the entries
                // loaded by the last FillComboboxen stay in place.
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
        /// Copies the panel's values into Objekt and returns false with myErrorMessage set when the
        /// list-bound values cannot be taken.
        /// </summary>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(Objects.MethodName);

                // retVal stays true unless at least one box has no selection.
                bool retVal = true;
                // Both text fields are trimmed, so leading and trailing blanks are never stored.
                Objekt.Text = textBox_STKR_Text.Text.Trim();
                Objekt.Identnummer = textBox_STKR_Ident.Text.Trim();
                // Saving needs a selected entry in every list; otherwise the error text is set
                // and false is returned. Text and Identnummer are written above before this check,
                // so they change on the object even when false is returned.
                if ((comboBox_STKR_I_N.SelectedItem != null) &&
                    (comboBox_STKR_Charakteristik.SelectedItem != null) &&
                    (comboBox_STKR_Leiterart.SelectedItem != null) &&
                    (comboBox_STKR_Querschnitt.SelectedItem != null) &&
                    (comboBox_STKR_Leiteranzahl.SelectedItem != null))
                {
                    ((Stromkreis)Objekt).IN = comboBox_STKR_I_N.SelectedItem.ToString().Trim();
                    ((Stromkreis)Objekt).Charakteristik = comboBox_STKR_Charakteristik.SelectedItem.ToString().Trim();
                    ((Stromkreis)Objekt).Leitungsart = comboBox_STKR_Leiterart.SelectedItem.ToString().Trim();
                    ((Stromkreis)Objekt).Leiterquerschnitt = comboBox_STKR_Querschnitt.SelectedItem.ToString().Trim();
                    ((Stromkreis)Objekt).Aderanzahl = comboBox_STKR_Leiteranzahl.SelectedItem.ToString().Trim();
                }
                else
                {
                    // Only the message text is set here. This method does not show it.
                    myErrorMessage = Resources.OBJECT_COULD_NOT_BE_CHANGED;
                    retVal = false;
                }

                return retVal;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Writes the current selection of all five boxes back to their lists for the current
        /// device.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Passes the text shown in each box, with DeviceId, for the matching list. Every
                // box needs a selected item here; a null SelectedItem throws, and the exception is
                // logged and rethrown.
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_I_N, comboBox_STKR_I_N.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_CHARAKTERISTIK, comboBox_STKR_Charakteristik.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_LEITERART, comboBox_STKR_Leiterart.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_QUERSCHNITT, comboBox_STKR_Querschnitt.SelectedItem.ToString(), DeviceId);
                myDLEngine.SetSelectedIndex(AWLListe.AWL_STKR_LEITERANZAHL, comboBox_STKR_Leiteranzahl.SelectedItem.ToString(), DeviceId);

                // True is the only value returned; failure shows up only as an exception, while
                // UpdateObject signals a missing selection with false. The text passed here is not
                // trimmed, unlike the values UpdateObject stores on the object.
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The engine and DeviceId are stored before refilling, because FillComboboxen reads both.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
        {
            try
            {
                log.Debug(Objects.MethodName);
                // The new engine and device replace the old ones for every later call as well,
                // including UpdateSelectedIndex.
                myDLEngine = dlEngine;
                DeviceId = deviceId;

                // qe covers both the refill and the reselection below, so neither step marks the
                // panel dirty.
                qe = true;
                FillComboboxen();
                // Objekt is null until the first ShowData. In that case the boxes keep the list
                // defaults chosen by FillComboboxen.
                if (Objekt != null)
                {
                    // FillComboboxen has just reset each box to its DefaultIndex. SetData puts the
                    // shown object's values back and adds any value the refreshed list no longer
                    // holds. For example, if the I_N list has lost the stored entry, that entry is
                    // appended again so the box still shows the object's value.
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
        /// Makes each box show the value stored on the Stromkreis, adding it to the list when the
        /// list lacks it.
        /// </summary>
        private void SetData(Objekt selObj)
        {
            try
            {
                log.Debug(Objects.MethodName);
                // Only a Stromkreis is accepted. Any other Objekt throws InvalidCastException
                // here.
                var sk = (Stromkreis)selObj;

                // Items.Add throws on null, so a Stromkreis whose property is null fails here. The
                // exception is logged and rethrown to the caller of ShowData.
                if (!comboBox_STKR_Charakteristik.Items.Contains(sk.Charakteristik))
                {
                    comboBox_STKR_Charakteristik.Items.Add(sk.Charakteristik);
                }

                // If the stored value is missing from the list, it is added first. With
                // DropDownList style, assigning a SelectedItem that is not in Items leaves the box
                // without that selection, so the object's value would not show and the next save
                // would write something else.
                if (!comboBox_STKR_I_N.Items.Contains(sk.IN))
                {
                    comboBox_STKR_I_N.Items.Add(sk.IN);
                }

                // Contains uses the items' own equality. UpdateObject trimmed the stored values
                // but the list entries are not trimmed. So when the entries are strings, an entry
                // with a trailing blank does not match its trimmed value, and that value is added
                // next to it.
                if (!comboBox_STKR_Leiteranzahl.Items.Contains(sk.Aderanzahl))
                {
                    comboBox_STKR_Leiteranzahl.Items.Add(sk.Aderanzahl);
                }

                if (!comboBox_STKR_Leiterart.Items.Contains(sk.Leitungsart))
                {
                    comboBox_STKR_Leiterart.Items.Add(sk.Leitungsart);
                }

                if (!comboBox_STKR_Querschnitt.Items.Contains(sk.Leiterquerschnitt))
                {
                    comboBox_STKR_Querschnitt.Items.Add(sk.Leiterquerschnitt);
                }

                // Selection runs after all the adds, so every value is already present when it is
                // assigned. These assignments raise SelectedIndexChanged, which is why ShowData
                // wraps this call in qe = true.
                comboBox_STKR_Charakteristik.SelectedItem = sk.Charakteristik;
                // If the same value appears more than once in Items, this assignment selects its
                // first occurrence.
                comboBox_STKR_I_N.SelectedItem = sk.IN;
                comboBox_STKR_Leiteranzahl.SelectedItem = sk.Aderanzahl;
                comboBox_STKR_Leiterart.SelectedItem = sk.Leitungsart;
                comboBox_STKR_Querschnitt.SelectedItem = sk.Leiterquerschnitt;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Reloads all five boxes from their lists for DeviceId and preselects each list's
        /// DefaultIndex.
        /// </summary>
        private void FillComboboxen()
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Each step goes through the synchronous Invoke, so FillComboboxen can run off the
                // UI thread. The control handle must exist by then.
                Invoke(new MethodInvoker(() =>
                    {
                        // Clearing also removes values that SetData appended for an earlier
                        // object. After a refill, only the list's own entries remain until SetData
                        // runs again.
                        comboBox_STKR_Charakteristik.Items.Clear();
                    }));
                Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_I_N.Items.Clear();
                    }));
                Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Leiteranzahl.Items.Clear();
                    }));
                Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Leiterart.Items.Clear();
                    }));
                Invoke(new MethodInvoker(() =>
                {
                    comboBox_STKR_Querschnitt.Items.Clear();
                }));

                // Every box is cleared before any list is fetched. If GetAuswahlliste throws
                // partway through, the remaining boxes stay empty.
                IAuswahlliste awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERANZAHL, DeviceId, false);

                // Entries are added in the order AWLEinträgeAL yields them into an empty box.
                // Index i in the box is therefore entry i of the list, which is what lets
                // DefaultIndex be used as a box index below.
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    // The lambda captures the loop variable eintrag. This is correct only because
                    // Invoke runs it before the loop moves on. Switching to BeginInvoke could make
                    // several lambdas see the same later entry.
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Leiteranzahl.Items.Add(eintrag.TXT);
                    }));
                }

                // A DefaultIndex is applied only when it is inside the freshly filled list. For
                // example, with 3 entries and DefaultIndex 3, no index is set and the box stays
                // unselected after the Clear above.
                if (awl.DefaultIndex < comboBox_STKR_Leiteranzahl.Items.Count)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged. Both callers of
                        // FillComboboxen set qe to true beforehand, so this does not reach
                        // SetButton.
                        comboBox_STKR_Leiteranzahl.SelectedIndex = awl.DefaultIndex;
                    }));
                }

                // The fetch, add and preselect pattern repeats for each remaining list. awl is
                // reassigned, and because Invoke runs each preselect lambda at once, every lambda
                // reads the list fetched just before it.
                awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_CHARAKTERISTIK, DeviceId, false);

                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Charakteristik.Items.Add(eintrag.TXT);
                    }));
                }

                if (awl.DefaultIndex < comboBox_STKR_Charakteristik.Items.Count)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Charakteristik.SelectedIndex = awl.DefaultIndex;
                    }));
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERART, DeviceId, false);

                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Leiterart.Items.Add(eintrag.TXT);
                    }));
                }

                if (awl.DefaultIndex < comboBox_STKR_Leiterart.Items.Count)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Leiterart.SelectedIndex = awl.DefaultIndex;
                    }));
                }

                // The boxes are filled in a different order from the one they were cleared in.
                // Only the order of the fetches decides which boxes stay empty when a fetch
                // throws.
                awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_I_N, DeviceId, false);

                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_I_N.Items.Add(eintrag.TXT);
                    }));
                }

                if (awl.DefaultIndex < comboBox_STKR_I_N.Items.Count)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_I_N.SelectedIndex = awl.DefaultIndex;
                    }));
                }

                awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_QUERSCHNITT, DeviceId, false);

                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Querschnitt.Items.Add(eintrag.TXT);
                    }));
                }

                if (awl.DefaultIndex < comboBox_STKR_Querschnitt.Items.Count)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        comboBox_STKR_Querschnitt.SelectedIndex = awl.DefaultIndex;
                    }));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// SelectedIndexChanged also fires for programmatic changes, so the qe check is what
        /// separates user edits from loads.
        /// </summary>
        private void comboBox_STKR_I_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                if (!qe)
                {
                    // Every call to SetButton in this panel passes true. Nothing here resets it to
                    // false.
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                // Event handlers show the error rather than rethrow, so a failure does not leave
                // the handler and reach the message loop.
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Charakteristik_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same rule as the I_N handler: only a change made while qe is false reaches
                // SetButton.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Leiterart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same qe check as the other list handlers.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Querschnitt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same qe check as the other list handlers.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Leiteranzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same qe check as the other list handlers.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_I_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Enter ('\r') triggers DoSomething with NOTHING and no list, the same as in the
                // other key handlers.
                if (e.KeyChar == '\r')
                {
                    // The qe check keeps Enter from reaching DoSomething while a programmatic load
                    // is in progress.
                    if (!qe)
                    {
                        DoSomething(true, DoSomethingAction.NOTHING, null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Charakteristik_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same Enter handling as the I_N box.
                if (e.KeyChar == '\r')
                {
                    if (!qe)
                    {
                        DoSomething(true, DoSomethingAction.NOTHING, null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Leiterart_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                if (e.KeyChar == '\r')
                {
                    if (!qe)
                    {
                        DoSomething(true, DoSomethingAction.NOTHING, null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Leiteranzahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                if (e.KeyChar == '\r')
                {
                    DoSomething(true, DoSomethingAction.NOTHING, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void comboBox_STKR_Querschnitt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                if (e.KeyChar == '\r')
                {
                    if (!qe)
                    {
                        DoSomething(true, DoSomethingAction.NOTHING, null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // InitializeComponent attaches this handler to both the Ident box and the Text
                // box. Enter in either text box therefore arrives here.
                if (e.KeyChar == '\r')
                {
                    DoSomething(true, DoSomethingAction.NOTHING, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                if (e.KeyChar == '\r')
                {
                    DoSomething(true, DoSomethingAction.NOTHING, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // TextChanged also fires when ShowData sets Text in code, and qe keeps those
                // assignments from marking the panel dirty. Every typed character marks it, even
                // one that is later deleted.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Same qe rule as the Ident box.
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void button_STKR_Leiterart_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Each edit button passes the list it belongs to, so the opened editor works on
                // the list feeding that box.
                DoSomething(true, DoSomethingAction.OPEN_WINDOW, AWLListe.AWL_STKR_LEITERART);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void button_STKR_Leiteranzahl_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // Opens the editor for the list behind the Leiteranzahl box.
                DoSomething(true, DoSomethingAction.OPEN_WINDOW, AWLListe.AWL_STKR_LEITERANZAHL);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void button_STKR_Leiterquerschnitt_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // The Leiterquerschnitt button opens the Querschnitt list, which feeds
                // comboBox_STKR_Querschnitt.
                DoSomething(true, DoSomethingAction.OPEN_WINDOW, AWLListe.AWL_STKR_QUERSCHNITT);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void button_STKR_Nennstrom_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(Objects.MethodName);

                // The Nennstrom button opens the I_N list. The Charakteristik box has no edit
                // button, so its list is not opened from this panel.
                DoSomething(true, DoSomethingAction.OPEN_WINDOW, AWLListe.AWL_STKR_I_N);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        public override int GetUCHeight()
        {
            try
            {
                log.Debug(Objects.MethodName);

                // A fixed height is reported only when both tables are visible. If either is
                // hidden, the height is 0.
                if (tableLayoutPanel_STKR_Details.Visible && 
                    tableLayoutPanel_STKR.Visible)
                {
                    // This is a literal and is not computed from the tables. It does not follow
                    // changes to the panel's layout or font.
                    return 205;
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
        /// Only the designer container is disposed here. The controls are released through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. All five lists use DropDownList style, so
        /// the user can only pick existing entries and cannot type a value; this is why SetData
        /// adds a missing stored value before selecting it. Rows 0 to 4 of the inner table hold
        /// Leiterart, Leiteranzahl, Querschnitt, Charakteristik and I_N. Each row has a label and a
        /// box, and every row except row 3 also has an edit button. Sizes and texts come from the
        /// resources through ApplyResources, and the outer table goes into the inherited group box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Stromkreis));
            this.tableLayoutPanel_STKR = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_STKR_Charakteristik = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_I_N = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Leiterart = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Leiteranzahl = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Querschnitt = new System.Windows.Forms.ComboBox();
            this.label_STKR_Leiterart = new System.Windows.Forms.Label();
            this.label_STKR_Leiteranzahl = new System.Windows.Forms.Label();
            this.label_STKR_Leiterquerschnitt = new System.Windows.Forms.Label();
            this.label_STKR_Charakteristik = new System.Windows.Forms.Label();
            this.label_STKR_I_N = new System.Windows.Forms.Label();
            this.button_STKR_Leiterart_Bearbeiten = new System.Windows.Forms.Button();
            this.button_STKR_Leiteranzahl_Bearbeiten = new System.Windows.Forms.Button();
            this.button_STKR_Leiterquerschnitt_Bearbeiten = new System.Windows.Forms.Button();
            this.button_STKR_Nennstrom_Bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_STKR_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_STKR_Ident = new System.Windows.Forms.TextBox();
            this.textBox_STKR_Text = new System.Windows.Forms.TextBox();
            this.label_STKR_Ident = new System.Windows.Forms.Label();
            this.label_STKR_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_STKR_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_STKR.SuspendLayout();
            this.tableLayoutPanel_STKR_Details.SuspendLayout();
            this.tableLayoutPanel_STKR_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_STKR_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_STKR
            // 
            resources.ApplyResources(this.tableLayoutPanel_STKR, "tableLayoutPanel_STKR");
            this.tableLayoutPanel_STKR.Controls.Add(this.comboBox_STKR_Charakteristik, 2, 3);
            this.tableLayoutPanel_STKR.Controls.Add(this.comboBox_STKR_I_N, 2, 4);
            this.tableLayoutPanel_STKR.Controls.Add(this.comboBox_STKR_Leiterart, 2, 0);
            this.tableLayoutPanel_STKR.Controls.Add(this.comboBox_STKR_Leiteranzahl, 2, 1);
            this.tableLayoutPanel_STKR.Controls.Add(this.comboBox_STKR_Querschnitt, 2, 2);
            this.tableLayoutPanel_STKR.Controls.Add(this.label_STKR_Leiterart, 1, 0);
            this.tableLayoutPanel_STKR.Controls.Add(this.label_STKR_Leiteranzahl, 1, 1);
            this.tableLayoutPanel_STKR.Controls.Add(this.label_STKR_Leiterquerschnitt, 1, 2);
            this.tableLayoutPanel_STKR.Controls.Add(this.label_STKR_Charakteristik, 1, 3);
            this.tableLayoutPanel_STKR.Controls.Add(this.label_STKR_I_N, 1, 4);
            this.tableLayoutPanel_STKR.Controls.Add(this.button_STKR_Leiterart_Bearbeiten, 3, 0);
            this.tableLayoutPanel_STKR.Controls.Add(this.button_STKR_Leiteranzahl_Bearbeiten, 3, 1);
            this.tableLayoutPanel_STKR.Controls.Add(this.button_STKR_Leiterquerschnitt_Bearbeiten, 3, 2);
            this.tableLayoutPanel_STKR.Controls.Add(this.button_STKR_Nennstrom_Bearbeiten, 3, 4);
            this.tableLayoutPanel_STKR.Name = "tableLayoutPanel_STKR";
            // 
            // comboBox_STKR_Charakteristik
            // 
            resources.ApplyResources(this.comboBox_STKR_Charakteristik, "comboBox_STKR_Charakteristik");
            this.comboBox_STKR_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Charakteristik.FormattingEnabled = true;
            this.comboBox_STKR_Charakteristik.Name = "comboBox_STKR_Charakteristik";
            this.comboBox_STKR_Charakteristik.SelectedIndexChanged += new System.EventHandler(this.comboBox_STKR_Charakteristik_SelectedIndexChanged);
            this.comboBox_STKR_Charakteristik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_STKR_Charakteristik_KeyPress);
            // 
            // comboBox_STKR_I_N
            // 
            resources.ApplyResources(this.comboBox_STKR_I_N, "comboBox_STKR_I_N");
            this.comboBox_STKR_I_N.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_I_N.FormattingEnabled = true;
            this.comboBox_STKR_I_N.Name = "comboBox_STKR_I_N";
            this.comboBox_STKR_I_N.SelectedIndexChanged += new System.EventHandler(this.comboBox_STKR_I_N_SelectedIndexChanged);
            this.comboBox_STKR_I_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_STKR_I_N_KeyPress);
            // 
            // comboBox_STKR_Leiterart
            // 
            resources.ApplyResources(this.comboBox_STKR_Leiterart, "comboBox_STKR_Leiterart");
            this.comboBox_STKR_Leiterart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiterart.FormattingEnabled = true;
            this.comboBox_STKR_Leiterart.Name = "comboBox_STKR_Leiterart";
            this.comboBox_STKR_Leiterart.SelectedIndexChanged += new System.EventHandler(this.comboBox_STKR_Leiterart_SelectedIndexChanged);
            this.comboBox_STKR_Leiterart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_STKR_Leiterart_KeyPress);
            // 
            // comboBox_STKR_Leiteranzahl
            // 
            resources.ApplyResources(this.comboBox_STKR_Leiteranzahl, "comboBox_STKR_Leiteranzahl");
            this.comboBox_STKR_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiteranzahl.FormattingEnabled = true;
            this.comboBox_STKR_Leiteranzahl.Name = "comboBox_STKR_Leiteranzahl";
            this.comboBox_STKR_Leiteranzahl.SelectedIndexChanged += new System.EventHandler(this.comboBox_STKR_Leiteranzahl_SelectedIndexChanged);
            this.comboBox_STKR_Leiteranzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_STKR_Leiteranzahl_KeyPress);
            // 
            // comboBox_STKR_Querschnitt
            // 
            resources.ApplyResources(this.comboBox_STKR_Querschnitt, "comboBox_STKR_Querschnitt");
            this.comboBox_STKR_Querschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Querschnitt.FormattingEnabled = true;
            this.comboBox_STKR_Querschnitt.Name = "comboBox_STKR_Querschnitt";
            this.comboBox_STKR_Querschnitt.SelectedIndexChanged += new System.EventHandler(this.comboBox_STKR_Querschnitt_SelectedIndexChanged);
            this.comboBox_STKR_Querschnitt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_STKR_Querschnitt_KeyPress);
            // 
            // label_STKR_Leiterart
            // 
            resources.ApplyResources(this.label_STKR_Leiterart, "label_STKR_Leiterart");
            this.label_STKR_Leiterart.Name = "label_STKR_Leiterart";
            // 
            // label_STKR_Leiteranzahl
            // 
            resources.ApplyResources(this.label_STKR_Leiteranzahl, "label_STKR_Leiteranzahl");
            this.label_STKR_Leiteranzahl.Name = "label_STKR_Leiteranzahl";
            // 
            // label_STKR_Leiterquerschnitt
            // 
            resources.ApplyResources(this.label_STKR_Leiterquerschnitt, "label_STKR_Leiterquerschnitt");
            this.label_STKR_Leiterquerschnitt.Name = "label_STKR_Leiterquerschnitt";
            // 
            // label_STKR_Charakteristik
            // 
            resources.ApplyResources(this.label_STKR_Charakteristik, "label_STKR_Charakteristik");
            this.label_STKR_Charakteristik.Name = "label_STKR_Charakteristik";
            // 
            // label_STKR_I_N
            // 
            resources.ApplyResources(this.label_STKR_I_N, "label_STKR_I_N");
            this.label_STKR_I_N.Name = "label_STKR_I_N";
            // 
            // button_STKR_Leiterart_Bearbeiten
            // 
            resources.ApplyResources(this.button_STKR_Leiterart_Bearbeiten, "button_STKR_Leiterart_Bearbeiten");
            this.button_STKR_Leiterart_Bearbeiten.Name = "button_STKR_Leiterart_Bearbeiten";
            this.button_STKR_Leiterart_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_STKR_Leiterart_Bearbeiten.Click += new System.EventHandler(this.button_STKR_Leiterart_Bearbeiten_Click);
            // 
            // button_STKR_Leiteranzahl_Bearbeiten
            // 
            resources.ApplyResources(this.button_STKR_Leiteranzahl_Bearbeiten, "button_STKR_Leiteranzahl_Bearbeiten");
            this.button_STKR_Leiteranzahl_Bearbeiten.Name = "button_STKR_Leiteranzahl_Bearbeiten";
            this.button_STKR_Leiteranzahl_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_STKR_Leiteranzahl_Bearbeiten.Click += new System.EventHandler(this.button_STKR_Leiteranzahl_Bearbeiten_Click);
            // 
            // button_STKR_Leiterquerschnitt_Bearbeiten
            // 
            resources.ApplyResources(this.button_STKR_Leiterquerschnitt_Bearbeiten, "button_STKR_Leiterquerschnitt_Bearbeiten");
            this.button_STKR_Leiterquerschnitt_Bearbeiten.Name = "button_STKR_Leiterquerschnitt_Bearbeiten";
            this.button_STKR_Leiterquerschnitt_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_STKR_Leiterquerschnitt_Bearbeiten.Click += new System.EventHandler(this.button_STKR_Leiterquerschnitt_Bearbeiten_Click);
            // 
            // button_STKR_Nennstrom_Bearbeiten
            // 
            resources.ApplyResources(this.button_STKR_Nennstrom_Bearbeiten, "button_STKR_Nennstrom_Bearbeiten");
            this.button_STKR_Nennstrom_Bearbeiten.Name = "button_STKR_Nennstrom_Bearbeiten";
            this.button_STKR_Nennstrom_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_STKR_Nennstrom_Bearbeiten.Click += new System.EventHandler(this.button_STKR_Nennstrom_Bearbeiten_Click);
            // 
            // tableLayoutPanel_STKR_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_STKR_Details, "tableLayoutPanel_STKR_Details");
            this.tableLayoutPanel_STKR_Details.Controls.Add(this.textBox_STKR_Ident, 2, 0);
            this.tableLayoutPanel_STKR_Details.Controls.Add(this.textBox_STKR_Text, 2, 1);
            this.tableLayoutPanel_STKR_Details.Controls.Add(this.label_STKR_Ident, 1, 0);
            this.tableLayoutPanel_STKR_Details.Controls.Add(this.label_STKR_Text, 1, 1);
            this.tableLayoutPanel_STKR_Details.Name = "tableLayoutPanel_STKR_Details";
            // 
            // textBox_STKR_Ident
            // 
            resources.ApplyResources(this.textBox_STKR_Ident, "textBox_STKR_Ident");
            this.textBox_STKR_Ident.Name = "textBox_STKR_Ident";
            this.textBox_STKR_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_STKR_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_STKR_Text
            // 
            resources.ApplyResources(this.textBox_STKR_Text, "textBox_STKR_Text");
            this.textBox_STKR_Text.Name = "textBox_STKR_Text";
            this.textBox_STKR_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_STKR_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // label_STKR_Ident
            // 
            resources.ApplyResources(this.label_STKR_Ident, "label_STKR_Ident");
            this.label_STKR_Ident.Name = "label_STKR_Ident";
            // 
            // label_STKR_Text
            // 
            resources.ApplyResources(this.label_STKR_Text, "label_STKR_Text");
            this.label_STKR_Text.Name = "label_STKR_Text";
            // 
            // tableLayoutPanel_STKR_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_STKR_Main, "tableLayoutPanel_STKR_Main");
            this.tableLayoutPanel_STKR_Main.Controls.Add(this.tableLayoutPanel_STKR, 0, 1);
            this.tableLayoutPanel_STKR_Main.Controls.Add(this.tableLayoutPanel_STKR_Details, 0, 0);
            this.tableLayoutPanel_STKR_Main.Name = "tableLayoutPanel_STKR_Main";
            // 
            // UC_Details_Stromkreis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Stromkreis";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_STKR.ResumeLayout(false);
            this.tableLayoutPanel_STKR.PerformLayout();
            this.tableLayoutPanel_STKR_Details.ResumeLayout(false);
            this.tableLayoutPanel_STKR_Details.PerformLayout();
            this.tableLayoutPanel_STKR_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
