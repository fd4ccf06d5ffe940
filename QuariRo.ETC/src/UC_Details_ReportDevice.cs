/*
 * Shows one report device object in a details panel and writes user edits back to it. ShowData
 * puts the object's ident, text and date into text boxes. Through SetData it also loads the
 * inspector, report type and pass/fail state into three drop-down lists, and UpdateObject later
 * writes the edited values onto that same Objekt. FillComboboxen fills the inspector and type
 * lists from the selection lists that myDLEngine returns for DeviceId, making each control change
 * through Invoke; InitializeUserControl calls it, and so does UpdateAuswahllisten, which also
 * keeps the previous selections. The change handlers here skip SetButton while qe is true, so
 * ShowData, InitializeUserControl and UpdateAuswahllisten set qe around their work. Pressing Enter
 * in an input field asks for an update through DoSomething, and the report type decides whether
 * the pass/fail row is shown and whether it uses OK/not OK or yes/no wording.
 */
using log4net;
using System;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Localization;

namespace QuariRo.ETC
{
    public partial class UC_Details_ReportDevice : UC_Details_Base
    {
        /// <summary>
        /// Shared by all instances; each method logs a Debug entry on entry, and logs an Error
        /// before it rethrows or shows a message box.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_Messpunkt));

        #region Public Properties

        /// <summary>
        /// false: changes possible
        /// true: no changes possible
        /// </summary>
        public bool ReadOnly
        {
            // Write-only: there is no getter, so the current mode cannot be read back through this
            // property, and each assignment goes straight to SetReadOnly.
            set
            {
                SetReadOnly(value);
            }

        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so the controls exist before Initialize sets their
        /// limits; the two delegates are stored before Initialize, and any exception is logged and
        /// rethrown.
        /// </summary>
        public UC_Details_ReportDevice(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            try
            {
                log.Debug(null);
                InitializeComponent();
                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;
                Initialize();
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }
        }

        /// <summary>
        /// common initializations
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);
                // MaxLength limits only what the user types or pastes; text assigned by ShowData
                // from the object can still be longer than these limits.
                textBox_ReportDevice_Text.MaxLength = MAX_CHARS_TEXT;
                textBox_ReportDevice_Ident.MaxLength = MAX_CHARS_IDENT;
                // The date box starts disabled and stays that way until ReadOnly is first set,
                // because SetReadOnly enables it in either mode.
                textBox_ReportDevice_Datum.Enabled = false;
                comboBox_ReportDevice_Art.Enabled = true;
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }
        }
        
        public override void InitializeUserControl(DataLogicEngine dlEngine)
        {
            try
            {
                log.Debug(null);

                // qe stays true while the lists are cleared and their defaults are selected, so
                // the SelectedIndexChanged handlers raised by that work skip SetButton, and the
                // type handler skips its refill.
                qe = true;

                // The base call comes first because FillComboboxen reads myDLEngine and DeviceId.
                base.InitializeUserControl(dlEngine);
                FillComboboxen();

                qe = false;
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }
        }
        

        #endregion

        #region Update methods
        /// <summary>
        /// Show content of selected object
        /// </summary>
        /// <param name="objekt"></param>
        public override void ShowData(QuariRo.Dataobjects.Objekt objekt)
        {
            try
            {
                log.Debug(null);
                
                qe = true;               

                // Objekt is assigned before the fields are filled, so UpdateObject later writes
                // into this same instance.
                Objekt = objekt;
                textBox_ReportDevice_Ident.Text = objekt.Identnummer;
                textBox_ReportDevice_Text.Text = objekt.Text;
                // SetData casts to ReportDevice, so objekt must be one; any other type throws
                // InvalidCastException, which is logged and rethrown.
                SetData(objekt);

                qe = false;
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }		
        }
        

        /// <summary>
        /// update object properties
        /// </summary>
        /// <returns></returns>
        public override bool UpdateObject()
        {
            try
            {
                log.Debug(null);

                bool check = true;
                // Values are trimmed before they are stored; for example, " A12 " in the ident box
                // is saved as "A12".
                Objekt.Text = textBox_ReportDevice_Text.Text.Trim();
                Objekt.Identnummer = textBox_ReportDevice_Ident.Text.Trim();
                ((ReportDevice)Objekt).Datum = textBox_ReportDevice_Datum.Text.Trim();

                // No selected inspector makes the update fail with myErrorMessage set. The text,
                // ident and date have already been written to Objekt by then, and the rest is
                // still written.
                if (comboBox_ReportDevice_Prüfer.SelectedItem != null)
                {
                    ((ReportDevice)Objekt).Prüfer = comboBox_ReportDevice_Prüfer.SelectedItem.ToString().Trim();
                }
                else
                {
                    myErrorMessage = Properties.Resources.OBJECT_COULD_NOT_BE_CHANGED;
                    check = false;
                }

                // Index 0 is the OK or yes entry and 1 the not OK or no entry, following the order
                // in which SetData and the type handler add them. With nothing selected (index
                // -1), for example right after the type handler refills the list, neither flag is
                // changed.
                if (comboBox_ReportDevice_Bestanden.SelectedIndex == 0)
                {
                    ((ReportDevice)Objekt).Erfolgreich = true;
                    ((ReportDevice)Objekt).NichtErfolgreich = false;
                }
                else if (comboBox_ReportDevice_Bestanden.SelectedIndex == 1)
                {
                    ((ReportDevice)Objekt).Erfolgreich = false;
                    ((ReportDevice)Objekt).NichtErfolgreich = true;
                }
                ((ReportDevice)Objekt).ReportType = comboBox_ReportDevice_Art.SelectedItem.ToString();
                // Getting here needs a selected report type, since ToString() is called on that
                // selection just above; check is false only when no inspector was selected.
                return check;
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }        
		}

		/// <summary>
		/// Stores the chosen inspector as the selected entry of the inspector list for DeviceId. It
		/// needs an inspector selected, since ToString() is called on the selection, and it returns
		/// true whenever no exception occurs.
		/// </summary>
		public override bool UpdateSelectedIndex()
		{
			try
			{
                log.Debug(null);

				myDLEngine.SetSelectedIndex(AWLListe.AWL_GENERELL_PRUEFER, comboBox_ReportDevice_Prüfer.SelectedItem.ToString(), DeviceId);

				return true;
			}
			catch (Exception a)
			{
                log.Error(a);
				throw;
			}		
		}

		/// <summary>
        /// update and fill comboboxes for values selectable from object
		/// list is recreated and data is read from DB via DLEngine again
		/// </summary>
		/// <param name="dlEngine"></param>
		/// <param name="deviceId"></param>
		public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
		{
			try
			{
                log.Debug(null);
                // Engine and device are stored first because FillComboboxen reads both.
                myDLEngine = dlEngine;
                DeviceId = deviceId;

                object pruefer = null;
                object art = null;
                // The current selections are read before FillComboboxen clears both lists and
                // selects the list defaults; Invoke runs the read on the thread that owns the
                // controls and waits until it finishes.
                Invoke((MethodInvoker)delegate
                {
                    pruefer = comboBox_ReportDevice_Prüfer.SelectedItem;
                    art = comboBox_ReportDevice_Art.SelectedItem;
                });

                qe = true;
				
                FillComboboxen();

                // keep the inspector and type of the shown object selected
                if (Objekt != null)
                {
                    // RestoreSelection runs only while an object is shown; with none, the defaults
                    // chosen by FillComboboxen stay selected.
                    Invoke((MethodInvoker)delegate
                    {
                        RestoreSelection(comboBox_ReportDevice_Prüfer, pruefer);
                        RestoreSelection(comboBox_ReportDevice_Art, art);
                    });
                }

                qe = false;
			}
			catch(Exception a)
			{
                log.Error(a);
                throw;
			}
		}
        		

		/// <summary>
		/// SetData
		/// write data to window fields
		/// </summary>
		/// <param name="selObj"></param>
		private void SetData(Objekt selObj)
		{
			try
			{
                log.Debug(null);

                // The cast requires a ReportDevice; ShowData passes its argument straight through.
                ReportDevice reportDevice = (ReportDevice)selObj;
				textBox_ReportDevice_Datum.Text = reportDevice.Datum;

				// get index of Art = AWLList.Art
				ReportTypes reportTypeId = myDLEngine.GetReportTypesID(reportDevice.ReportType, AWLListe.AWL_BARCODE_REPORT_TYPEN, DeviceId);

				// The type text is mapped to a ReportTypes value through the report type list. For
				// first stop, logoff and both service stop types, the pass/fail row is hidden and
				// its items are left untouched.
				if (reportTypeId == ReportTypes.FirstStop 
					|| reportTypeId == ReportTypes.Logoff
					|| reportTypeId == ReportTypes.ServicestopUnbestanden
					|| reportTypeId == ReportTypes.ServicestopBestanden)
				{
					label_ReportDevice_Bewertung.Visible =false;
					comboBox_ReportDevice_Bestanden.Visible =false;
				}
				else
				{
					label_ReportDevice_Bewertung.Visible =true;
					comboBox_ReportDevice_Bestanden.Visible =true;
				
					// refill ReportDevice Bewertung (OK/ not OK)
					comboBox_ReportDevice_Bestanden.Items.Clear();
					// Resource strings act as keys into LocaHT; the translated value is added when
					// the key is present, otherwise the resource string itself, so this branch
					// always leaves exactly two entries, in OK then not OK order.
					string entryOK = Properties.Resources.OK;
					string entryNotOK = Properties.Resources.NOT_OK;
				
					// Art = Einschalttest => Yes/No
					if (reportTypeId == ReportTypes.Einschalttest)
					{
						entryOK = Properties.Resources.YES;
						entryNotOK = Properties.Resources.NO;
					}

					if (LocaHT.Contains(entryOK))
					{
						comboBox_ReportDevice_Bestanden.Items.Add(LocaHT[entryOK]);
					}
					else
					{
						comboBox_ReportDevice_Bestanden.Items.Add(entryOK);
					}
                    if (LocaHT.Contains(entryNotOK))
                    {
                        comboBox_ReportDevice_Bestanden.Items.Add(LocaHT[entryNotOK]);
                    }
                    else
                    {
                        comboBox_ReportDevice_Bestanden.Items.Add(entryNotOK);
                    }

					// Only a consistent flag pair selects an entry: true/false selects index 0 and
					// false/true selects index 1, while equal flags leave the freshly cleared list
					// with no selection.
					if (reportDevice.Erfolgreich && !reportDevice.NichtErfolgreich)
					{
						comboBox_ReportDevice_Bestanden.SelectedIndex = 0;
					}
					else if (!reportDevice.Erfolgreich && reportDevice.NichtErfolgreich)
					{
						comboBox_ReportDevice_Bestanden.SelectedIndex = 1;
					}
				}

				// display Pruefer and Art as given
				if (!comboBox_ReportDevice_Prüfer.Items.Contains(reportDevice.Prüfer))
				{
					// A stored inspector or type that is missing from the list is appended, so the
					// object's value is still shown and can be written back unchanged.
					comboBox_ReportDevice_Prüfer.Items.Add(reportDevice.Prüfer);
				}
				if (!comboBox_ReportDevice_Art.Items.Contains(reportDevice.ReportType))
				{
					comboBox_ReportDevice_Art.Items.Add(reportDevice.ReportType);
				}

				// Selecting these items raises SelectedIndexChanged, but ShowData has set qe, so
				// those handlers skip SetButton and the type handler skips its refill.
				comboBox_ReportDevice_Prüfer.SelectedItem = reportDevice.Prüfer;
				comboBox_ReportDevice_Art.SelectedItem = reportDevice.ReportType;
			}
			catch (Exception a)
			{
				log.Error(a);
				throw;
			}
		}

		/// <summary>
        /// fill comboBoxes for properties with values from DB
		/// </summary>
		private void FillComboboxen()
        {
			try
			{
                log.Debug(null);

                // Both lists are emptied before refilling; each change goes through Invoke, which
                // runs it on the controls' owning thread and blocks until it is done.
                Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Prüfer.Items.Clear(); });
                Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Art.Items.Clear(); });

                // Inspectors are added in list order, using each entry's TXT as the shown item.
                IAuswahlliste awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
                    Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Prüfer.Items.Add(eintrag.TXT); });

                }
				// The default is applied only when it falls inside the filled list; for example,
				// with 3 inspectors a DefaultIndex of 3 leaves no selection.
				if (awl.DefaultIndex < comboBox_ReportDevice_Prüfer.Items.Count)
				{
                    Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Prüfer.SelectedIndex = awl.DefaultIndex; });

                }

				// fill Art / container of enum ReportType
				awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_BARCODE_REPORT_TYPEN, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					// remove Art = Andere Messungen
					if (eintrag.ID != "6")
                    {
                        Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Art.Items.Add(eintrag.TXT); });
                    }
				}
                // The bound is checked against the filtered count. For example, with seven type
                // entries of which one has ID "6", six items are added and a DefaultIndex of 6 is
                // not applied; the index is used as a position in the filtered list.
                if (awl.DefaultIndex < comboBox_ReportDevice_Art.Items.Count)
                {
                    Invoke((MethodInvoker)delegate { comboBox_ReportDevice_Art.SelectedIndex = awl.DefaultIndex; });

                }
			}
			catch(Exception a)
			{
                log.Error(a);
                throw;
			}
		}

        #endregion
        #region Events

        /// <summary>
        /// Enter ('\r') in the ident box asks for an update through DoSomething, and other keys
        /// pass through. Exceptions are shown in a message box instead of being rethrown, as in the
        /// other handlers here.
        /// </summary>
        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same Enter handling for the text box.
        /// </summary>
        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// SetButton is called only when qe is false, so text set by ShowData does not count as a
        /// user edit.
        /// </summary>
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same rule for the text box: only edits made outside qe call SetButton.
        /// </summary>
        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Hands the inspector list to DoSomething as the list to edit, with the same true flag
        /// used for update requests.
        /// </summary>
        private void button_ReportDevice_Bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // opens window to edit AWL
                DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_GENERELL_PRUEFER);
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// A new inspector selection calls SetButton only outside qe; selections made while the
        /// lists are filled do not.
        /// </summary>
        private void comboBox_Prüfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enter in the inspector list asks for an update, like Enter in the text boxes.
        /// </summary>
        private void comboBox_Prüfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// Date edits call SetButton only when qe is false.
        /// </summary>
        private void textBox_ReportDevice_Datum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// Same rule as the date box: SetButton is called only when qe is false.
        /// </summary>
        private void textBox_ReportDevice_OK_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// Same rule: SetButton is called only outside qe.
        /// </summary>
        private void textBox_ReportDevice_NichtOK_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        /// <summary>
        /// Enter in the date box asks for an update.
        /// </summary>
        private void textBox_ReportDevice_Datum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enter asks for an update, as in the other input handlers.
        /// </summary>
        private void textBox_ReportDevice_OK_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Enter asks for an update, as in the other input handlers.
        /// </summary>
        private void textBox_ReportDevice_NichtOK_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Update, null);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// A pass/fail choice calls SetButton only outside qe.
        /// </summary>
        private void comboBox_ReportDevice_Bestanden_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_ReportDevice_Art_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (!qe)
                {
                    // when Art has changed set Bewertung visible
                    string artTxt = comboBox_ReportDevice_Art.SelectedItem.ToString();
                    // The type is looked up by its shown text. A null result or an ID of "0", "1",
                    // "2", "6" or empty hides the pass/fail row, ID "5" switches the wording to
                    // yes/no, and any other ID shows OK/not OK. SetData decides the same row from
                    // ReportTypes values instead, so a change to one rule does not reach the
                    // other.
                    AWLEintrag awlEntry = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_BARCODE_REPORT_TYPEN, artTxt, DeviceId);
                    if (awlEntry == null
                        || awlEntry.ID == "0"
                        || awlEntry.ID == "1"
                        || awlEntry.ID == String.Empty
                        || awlEntry.ID == "2"
                        || awlEntry.ID == "6")
                    {
                        // hide Bewertung
                        label_ReportDevice_Bewertung.Visible = false;
                        comboBox_ReportDevice_Bestanden.Visible = false;
                    }
                    else
                    {
                        label_ReportDevice_Bewertung.Visible = true;
                        comboBox_ReportDevice_Bestanden.Visible = true;

                        // refill ReportDevice Bewertung (OK/ not OK)
                        comboBox_ReportDevice_Bestanden.Items.Clear();
                        // The refilled list has no selection, so UpdateObject leaves both flags
                        // unchanged until the user picks an entry.
                        string entryOK = Properties.Resources.OK;
                        string entryNotOK = Properties.Resources.NOT_OK;

                        // Art = Einschalttest => Yes/No
                        if (awlEntry.ID == "5")
                        {
                            entryOK = Properties.Resources.YES;
                            entryNotOK = Properties.Resources.NO;
                        }

                        if (LocaHT.Contains(entryOK))
                        {
                            comboBox_ReportDevice_Bestanden.Items.Add(LocaHT[entryOK]);
                        }
                        else
                        {
                            comboBox_ReportDevice_Bestanden.Items.Add(entryOK);
                        }
                        if (LocaHT.Contains(entryNotOK))
                        {
                            comboBox_ReportDevice_Bestanden.Items.Add(LocaHT[entryNotOK]);
                        }
                        else
                        {
                            comboBox_ReportDevice_Bestanden.Items.Add(entryNotOK);
                        }
                    }
                    // Runs on every user type change, whether or not the row is shown.
                    SetButton(true);
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                MessageBox.Show(a.Message, Properties.Resources.ERROR);
            }

        }

        private void SetReadOnly(bool modus)
        {
            try
            {
                log.Debug(null);
                // Text boxes stay enabled and only switch ReadOnly, so their text stays selectable
                // in read-only mode; this also undoes the date box disabling done in Initialize.
                textBox_ReportDevice_Datum.Enabled = true;
                textBox_ReportDevice_Ident.Enabled = true;
                textBox_ReportDevice_Text.Enabled = true;

                textBox_ReportDevice_Datum.ReadOnly = modus;
                textBox_ReportDevice_Ident.ReadOnly = modus;
                textBox_ReportDevice_Text.ReadOnly = modus;

                // The lists and the edit button are disabled in read-only mode instead, while all
                // labels stay enabled in both modes.
                comboBox_ReportDevice_Art.Enabled = !modus;
                comboBox_ReportDevice_Bestanden.Enabled = !modus;
                comboBox_ReportDevice_Prüfer.Enabled = !modus;

                label_ReportDevice_Art.Enabled = true;
                label_ReportDevice_Bewertung.Enabled = true;
                label_ReportDevice_Datum.Enabled = true;
                label_ReportDevice_Ident.Enabled = true;
                label_ReportDevice_Prüfer.Enabled = true;
                label_ReportDevice_Text.Enabled = true;

                button_ReportDevice_Bearbeiten.Enabled = !modus;
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }
        }

        private void button_ReportDevice_Datum_Click(object sender, EventArgs e)
        {
        }
        #endregion

        public override int GetUCHeight()
        {
            try
            {
                log.Debug(null);
                // Visible is false when the control or any parent is hidden; 180 is returned only
                // when both the details rows and the report rows are visible, otherwise 0.
                if (tableLayoutPanel_ReportDevice_Details.Visible && tableLayoutPanel_ReportDevice.Visible)
                {
                    return 180;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception a)
            {
                log.Error(a);
                throw;
            }
        }
    }
}
