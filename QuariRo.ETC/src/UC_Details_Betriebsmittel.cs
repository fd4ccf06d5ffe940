/*
 * Shows and edits one Betriebsmittel record inside a details panel. The five drop-downs are filled
 * from the data logic engine's selection lists. ShowData copies a record's values into the
 * controls, and UpdateObject copies them back onto the same Objekt. The qe flag is set while code
 * fills or loads controls, so change handlers mark the record as modified only for user edits.
 * Enter in an input calls DoSomething with BernehmenOhneNavigation, each edit button calls
 * DoSomething with Bearbeiten and its own selection list, and a checkbox lets the selected Art
 * also fill the description text.
 */
using System;
using System.Windows.Forms;

using QuariRo.Datalogic;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;
using QuariRo.Dataobjects;
using System.Linq;
using log4net;

namespace QuariRo.ETC
{
	public partial class UC_Details_Betriebsmittel : UC_Details_Base
	{
		/// <summary> The log. </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_Betriebsmittel));
		/// <summary> True to betriebsmittel as description. </summary>
		private static bool betriebsmittelAlsBezeichnung = true;

		/// <summary> Gets or sets a value indicating whether the betriebsmittel as description. </summary>
		/// <value> True if the equipment type is used as description, false if not. </value>
		public static bool BetriebsmittelAlsBezeichnung
		{
			// Backed by a static field, so the value is shared by every instance of this control
			// in the process, not kept per record.
			get { return betriebsmittelAlsBezeichnung; }
			set { betriebsmittelAlsBezeichnung = value; }
		}

		#region constructors

		/// <summary> Initializes a new instance of the QuariRo.ETC.UC_Details_Betriebsmittel class. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		/// <param name="delegateSetModus">    The delegate set modus. </param>
		/// <param name="delegateDoSomething"> The delegate do something. </param>
		public UC_Details_Betriebsmittel(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
		{
			// The delegates go onto the base class, which later receives the DoSomething and
			// SetButton calls made by the handlers below.
			try
			{
				log.Debug(null);
				// Creates the child controls first; every later step touches them.
				InitializeComponent();
				base.DelegateSetModus = delegateSetModus;
				base.DelegateDoSomething = delegateDoSomething;

				// Runs after InitializeComponent because it sets properties on the text boxes that
				// method creates.
				this.Initialize();
			}
			catch (Exception ex)
			{
				// Logs and rethrows with a bare throw, which keeps the original stack trace for
				// the caller.
				log.Error(ex);
				throw;
			}
		}

		/// <summary> Initializes this object. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		private void Initialize()
		{
			try
			{
				log.Debug(null);
				// MaxLength limits only what the user types; values assigned to Text in code, as
				// ShowData does, are not cut to this length.
				this.textBox_BM_Text.MaxLength = MAX_CHARS_TEXT;
				this.textBox_BM_Ident.MaxLength = MAX_CHARS_IDENT;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		#endregion


		/// <summary> Initializes the user control and fills the selection lists. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		/// <param name="dlEngine"> The dl engine. </param>
		public override void InitializeUserControl(DataLogicEngine dlEngine)
		{
			try
			{
				log.Debug(null);
				// qe stays true while the lists are filled, so the SelectedIndexChanged events
				// raised by clearing and default selection do not call SetButton(true).
				this.qe = true;

				base.InitializeUserControl(dlEngine);
				// Called after the base call because FillComboboxen reads myDLEngine and DeviceId.
				this.FillComboboxen();

				this.qe = false;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

        public override void ShowData(Objekt objekt)
		{
			try
			{
				log.Debug(null);
				this.qe = true;

                // Objekt is stored so that UpdateObject, and UpdateAuswahllisten after a list
                // refresh, act on this same record.
                Objekt = objekt;

				// Setting Text here raises TextChanged, which does nothing further because qe is
				// still true.
				this.textBox_BM_Ident.Text = objekt.Identnummer;
				this.textBox_BM_Text.Text = objekt.Text;
                // SetData casts to Betriebsmittel, so an Objekt of another type throws here; the
                // exception is logged and rethrown.
                this.SetData(objekt);

				this.qe = false;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

        public override bool UpdateObject()
		{
			try
			{
				log.Debug(null);
				// result is never set to false, so the method returns true on every path that does
				// not throw.
				Boolean result = true;

                // Both texts are trimmed before storing, so "  A1 " is saved as "A1".
                this.Objekt.Text = this.textBox_BM_Text.Text.Trim();
                this.Objekt.Identnummer = this.textBox_BM_Ident.Text.Trim();

				// A combo with no selection leaves that property on the record unchanged instead
				// of clearing it.
				if (this.comboBox_BM_Art.SelectedItem != null)
				{
                    ((Betriebsmittel)this.Objekt).Art = this.comboBox_BM_Art.SelectedItem.ToString().Trim();
				}
				if (this.comboBox_BM_Leiteranzahl.SelectedItem != null)
				{
					((Betriebsmittel)this.Objekt).Aderanzahl = this.comboBox_BM_Leiteranzahl.SelectedItem.ToString().Trim();
				}
				if (this.comboBox_BM_Leitungsart.SelectedItem != null)
				{
					((Betriebsmittel)this.Objekt).Leitungsart = this.comboBox_BM_Leitungsart.SelectedItem.ToString().Trim();
				}
				if (this.comboBox_BM_Querschnitt.SelectedItem != null)
				{
					((Betriebsmittel)this.Objekt).Leiterquerschnitt = this.comboBox_BM_Querschnitt.SelectedItem.ToString().Trim();
				}
				if (this.comboBox_BM_Standort.SelectedItem != null)
				{
					((Betriebsmittel)this.Objekt).Standort = this.comboBox_BM_Standort.SelectedItem.ToString().Trim();
				}

				return result;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		/// <summary> Updates the selected index. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		/// <returns> True if it succeeds, false if it fails. </returns>
		public override bool UpdateSelectedIndex()
		{
			try
			{
				log.Debug(null);

				// Only Art and Standort are reported to the engine; the other three combos keep no
				// remembered selection here.
				if (this.comboBox_BM_Art.SelectedItem != null)
				{
					// Unlike UpdateObject, the item text is passed untrimmed.
					this.myDLEngine.SetSelectedIndex(AWLListe.AWL_BM_ART, this.comboBox_BM_Art.SelectedItem.ToString(), DeviceId);
				}
				if (this.comboBox_BM_Standort.SelectedItem != null)
				{
					this.myDLEngine.SetSelectedIndex(AWLListe.AWL_LOCATION, this.comboBox_BM_Standort.SelectedItem.ToString(), DeviceId);
				}
				return true;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		/// <summary> Updates the auswahllisten described by dlEngine. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		/// <param name="dlEngine">  The dl engine. </param>
		/// <param name="deviceId">  Identifier for the device. </param>
		public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
		{
			try
			{
				log.Debug(null);

				// Both values are stored before FillComboboxen, which reads them to load the lists
				// for this device.
				this.myDLEngine = dlEngine;
				this.DeviceId = deviceId;

				this.qe = true;
				this.FillComboboxen();
				// FillComboboxen cleared every combo, so the record's values are added and
				// selected again; with no record shown, the list defaults stay selected.
				if (this.Objekt != null)
				{
					this.SetData(this.Objekt);
				}
				this.qe = false;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

        /// <summary>
        /// Makes each of the five combos show the record's value, even when that value is not in
        /// the selection list loaded from the engine.
        /// </summary>
        private void SetData(Objekt selObj)
		{
			try
			{
				log.Debug(null);
				Betriebsmittel curSelObj = (Betriebsmittel)selObj;
				// Setting SelectedItem to a value that is not in Items leaves the selection
				// unchanged, so a missing value is added first. The Contains check prevents
				// duplicates when ShowData or UpdateAuswahllisten run again for the same value.
				if (!this.comboBox_BM_Art.Items.Contains(curSelObj.Art))
				{
					this.comboBox_BM_Art.Items.Add(curSelObj.Art);
				}
				if (!this.comboBox_BM_Leiteranzahl.Items.Contains(curSelObj.Aderanzahl))
				{
					this.comboBox_BM_Leiteranzahl.Items.Add(curSelObj.Aderanzahl);
				}
				if (!this.comboBox_BM_Leitungsart.Items.Contains(curSelObj.Leitungsart))
				{
					this.comboBox_BM_Leitungsart.Items.Add(curSelObj.Leitungsart);
				}
				if (!this.comboBox_BM_Querschnitt.Items.Contains(curSelObj.Leiterquerschnitt))
				{
					this.comboBox_BM_Querschnitt.Items.Add(curSelObj.Leiterquerschnitt);
				}
				if (!this.comboBox_BM_Standort.Items.Contains(curSelObj.Standort))
				{
					this.comboBox_BM_Standort.Items.Add(curSelObj.Standort);
				}

				// Assignments come after all adds, so each lookup finds its item. Example: Art
				// "Motor" absent from the list is appended, then selected.
				this.comboBox_BM_Art.SelectedItem = curSelObj.Art;
				this.comboBox_BM_Leiteranzahl.SelectedItem = curSelObj.Aderanzahl;
				this.comboBox_BM_Leitungsart.SelectedItem = curSelObj.Leitungsart;
				this.comboBox_BM_Querschnitt.SelectedItem = curSelObj.Leiterquerschnitt;
				this.comboBox_BM_Standort.SelectedItem = curSelObj.Standort;

			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Clears all five combos, then loads each one from the engine's selection list for the
		/// current device, and finally applies the list's DefaultIndex. Every control access goes
		/// through Control.Invoke, which runs the delegate synchronously on the thread that owns
		/// the control.
		/// </summary>
		private void FillComboboxen()
		{
			try
			{
				log.Debug(null);

				// All combos are emptied before any list is loaded, so a list that fails to load
				// leaves later combos empty rather than stale.
				this.comboBox_BM_Art.Invoke(new MethodInvoker(() => this.comboBox_BM_Art.Items.Clear()));
				this.comboBox_BM_Leiteranzahl.Invoke(new MethodInvoker(() => this.comboBox_BM_Leiteranzahl.Items.Clear()));
				this.comboBox_BM_Leitungsart.Invoke(new MethodInvoker(() => this.comboBox_BM_Leitungsart.Items.Clear()));
				this.comboBox_BM_Querschnitt.Invoke(new MethodInvoker(() => this.comboBox_BM_Querschnitt.Items.Clear()));
				this.comboBox_BM_Standort.Invoke(new MethodInvoker(() => this.comboBox_BM_Standort.Items.Clear()));

				//
				// Betriebsmittelart
				//
				IAuswahlliste awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_BM_ART, DeviceId, false);

				// Invoke is synchronous, so each lambda has run and used the current eintrag
				// before the loop moves on.
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					this.comboBox_BM_Art.Invoke(new MethodInvoker(() => this.comboBox_BM_Art.Items.Add(eintrag.TXT)));
				}

				// Only the upper bound is checked. With three entries, DefaultIndex 2 selects the
				// third entry and DefaultIndex 3 is skipped, leaving no selection.
				if (awl.DefaultIndex < this.comboBox_BM_Art.Items.Count)
				{
					this.comboBox_BM_Art.Invoke(new MethodInvoker(() => this.comboBox_BM_Art.SelectedIndex = awl.DefaultIndex));
				}

				//
				// Leitungsart
				//
				awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERART, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					this.comboBox_BM_Leitungsart.Invoke(new MethodInvoker(() => this.comboBox_BM_Leitungsart.Items.Add(eintrag.TXT)));
				}

				if (awl.DefaultIndex < this.comboBox_BM_Leitungsart.Items.Count)
				{
					this.comboBox_BM_Leitungsart.Invoke(new MethodInvoker(() => this.comboBox_BM_Leitungsart.SelectedIndex = awl.DefaultIndex));
				}

				//
				// Leiteranzahl
				//
				awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERANZAHL, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					this.comboBox_BM_Leiteranzahl.Invoke(new MethodInvoker(() => this.comboBox_BM_Leiteranzahl.Items.Add(eintrag.TXT)));
				}

				if (awl.DefaultIndex < this.comboBox_BM_Leiteranzahl.Items.Count)
				{
					this.comboBox_BM_Leiteranzahl.Invoke(new MethodInvoker(() => this.comboBox_BM_Leiteranzahl.SelectedIndex = awl.DefaultIndex));
				}

				//
				// Leiterquerschnitt
				//
				awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_STKR_QUERSCHNITT, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					this.comboBox_BM_Querschnitt.Invoke(new MethodInvoker(() => this.comboBox_BM_Querschnitt.Items.Add(eintrag.TXT)));
				}

				if (awl.DefaultIndex < this.comboBox_BM_Querschnitt.Items.Count)
				{
					this.comboBox_BM_Querschnitt.Invoke(new MethodInvoker(() => this.comboBox_BM_Querschnitt.SelectedIndex = awl.DefaultIndex));
				}

				//
				// Standort
				//
				awl = this.myDLEngine.GetAuswahlliste(AWLListe.AWL_LOCATION, DeviceId, false);
				foreach (AWLEintrag eintrag in awl.AWLEinträgeAL)
				{
					this.comboBox_BM_Standort.Invoke(new MethodInvoker(() => this.comboBox_BM_Standort.Items.Add(eintrag.TXT)));
				}

				// The location controls are enabled only when the returned list's ID equals the
				// numeric value of AWL_LOCATION written as a string; on any other ID they are
				// disabled, although the entries were still added above.
				if (awl.ID != ((int)AWLListe.AWL_LOCATION).ToString())
				{
					this.label_BM_Standort.Invoke(new MethodInvoker(() => this.label_BM_Standort.Enabled = false));
					this.button_BM_Standort_bearbeiten.Invoke(new MethodInvoker(() => this.button_BM_Standort_bearbeiten.Enabled = false));
					this.comboBox_BM_Standort.Invoke(new MethodInvoker(() => this.comboBox_BM_Standort.Enabled = false));
				}
				else
				{
					this.label_BM_Standort.Invoke(new MethodInvoker(() => this.label_BM_Standort.Enabled = true));
					this.button_BM_Standort_bearbeiten.Invoke(new MethodInvoker(() => this.button_BM_Standort_bearbeiten.Enabled = true));
					this.comboBox_BM_Standort.Invoke(new MethodInvoker(() => this.comboBox_BM_Standort.Enabled = true));
				}

				// The default is applied after the enable step, and it is also applied when the
				// combo has been disabled.
				if (awl.DefaultIndex < this.comboBox_BM_Standort.Items.Count)
				{
					this.comboBox_BM_Standort.Invoke(new MethodInvoker(() => this.comboBox_BM_Standort.SelectedIndex = awl.DefaultIndex));
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		#region GUI
		private void comboBox_BM_Art_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				// Events raised while qe is true come from code filling or loading controls, not
				// from the user, so they must not mark the record as modified.
				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}

				// With the checkbox checked, a user choice of Art is copied into the description;
				// the TextChanged event this causes calls SetButton(true) again.
				if (this.checkBox_BM_Arten.Checked && !this.qe && this.comboBox_BM_Art.SelectedItem != null)
				{
					this.textBox_BM_Text.Text = this.comboBox_BM_Art.SelectedItem.ToString();
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// Handler errors are logged and shown to the user instead of rethrown, so they do
				// not leave the event handler.
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Leitungsart_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Leiteranzahl_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Querschnitt_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Standort_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}


		private void comboBox_BM_Art_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				// Only Enter ('\r') reacts; other keys go on to the combo's normal handling.
				if (e.KeyChar == '\r')
				{
					if (!this.qe)
					{
						// Asks the host to apply the edits without moving to another record.
						this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
					}
				}

			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Leitungsart_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (e.KeyChar == '\r')
				{
					if (!this.qe)
					{
						this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
					}
				}

			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Leiteranzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (e.KeyChar == '\r')
				{
					if (!this.qe)
					{
						this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
					}
				}

			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Querschnitt_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (e.KeyChar == '\r')
				{
					if (!this.qe)
					{
						this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
					}
				}

			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void comboBox_BM_Standort_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (e.KeyChar == '\r')
				{
					if (!this.qe)
					{
						this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
					}
				}

			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == '\r')
				{
					// Unlike the combo handlers, this Enter path does not check qe.
					this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (e.KeyChar == '\r')
				{
					// Typing Enter in the description counts as a manual text, so the checkbox is
					// cleared and later Art choices no longer overwrite it. The static flag is
					// also set directly, which covers the case where the box was already unchecked
					// and CheckedChanged does not fire.
					this.checkBox_BM_Arten.Checked = false;
					BetriebsmittelAlsBezeichnung = false;
					this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.BernehmenOhneNavigation, null);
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

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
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

				if (!this.qe)
				{
					// Button 'bernehmen' & modifySatus aktivieren.
					this.SetButton(true);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}


		/// <summary>
		/// Copies the selected Art into the description when the box is checked. MouseUp fires only
		/// for the mouse, so checking the box with the keyboard does not copy the text; there is no
		/// qe check here.
		/// </summary>
		private void checkBox_BM_Arten_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				log.Debug(null);

				if (this.checkBox_BM_Arten.Checked && this.comboBox_BM_Art.SelectedItem != null)
				{
					this.textBox_BM_Text.Text = this.comboBox_BM_Art.SelectedItem.ToString();
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void button_BM_Betriebsmittelart_bearbeiten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				// The third argument tells the host which selection list the user wants to edit.
				this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_BM_ART);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void button_BM_Leitungsart_bearbeiten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_STKR_LEITERART);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void button_BM_Aderanzahl_bearbeiten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_STKR_LEITERANZAHL);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}

		}

		private void button_BM_Leiterquerschnitt_bearbeiten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_STKR_QUERSCHNITT);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void button_BM_Standort_bearbeiten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Bearbeiten, AWLListe.AWL_LOCATION);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		#endregion

		/// <summary> Gets uc height. </summary>
		/// <exception cref="Exception"> Thrown when an exception error condition occurs. </exception>
		/// <returns> The uc height. </returns>
		public override int GetUCHeight()
		{
			try
			{
				log.Debug(null);
				// A fixed height is reported only when both panels are visible; any hidden panel
				// gives 0.
				if (this.tableLayoutPanel_BM_Details.Visible && this.tableLayoutPanel_BM.Visible)
				{
					return 215;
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

		private void checkBox_BM_Arten_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				// Every change of the box, from the user or from code such as the Enter handler,
				// updates the static flag shared by all instances.
				BetriebsmittelAlsBezeichnung = this.checkBox_BM_Arten.Checked;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}
    }
}
