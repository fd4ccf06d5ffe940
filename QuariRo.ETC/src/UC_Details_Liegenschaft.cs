/*
 * Shows one Liegenschaft object in editable text boxes and writes the edited values back to it.
 * ShowData and InitializeUserControl set qe to true while they fill the controls, and the shared
 * TextChanged handlers call SetButton only while qe is false. So only user edits reach SetButton,
 * not programmatic loading. UpdateObject copies the box contents back onto Objekt. Pressing Enter
 * in any text box calls DoSomething.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using System;
using System.Windows.Forms;

namespace QuariRo.ETC
{
	/// <summary>
	/// Details Liegenschaft
	/// </summary>
	public partial class UC_Details_Liegenschaft : UC_Details_Base
	{
		#region Private Member
		/// <summary>
		/// Logging
		/// </summary>
		private static readonly log4net.ILog log
			= log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Constructor
		/// <summary>
		/// Konstruktor
		/// </summary>
		public UC_Details_Liegenschaft(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
		{
			try
			{
				log.Debug(null);
				// Must run first: Initialize and the delegate-based calls rely on the text boxes
				// that InitializeComponent creates.
				this.InitializeComponent();
				//
				this.DelegateSetModus = delegateSetModus;
				this.DelegateDoSomething = delegateDoSomething;

				// Runs after the delegates are stored, so they are already set once the control is
				// usable.
				this.Initialize();
			}
			catch (Exception ex)
			{
				// Construction errors are logged and rethrown, so the caller never receives a
				// half-built control silently.
				log.Error(ex);
				throw;
			}
		}
		/// <summary>
		/// Initialisierung
		/// </summary>
		private void Initialize()
		{
			try
			{
				log.Debug(null);
				//
				this.textBox_Liegenschaft_Text.MaxLength = MAX_CHARS_TEXT;
				// MaxLength limits only what the user types; values assigned to Text in code, as
				// in SetData, are not cut to this length.
				this.textBox_Liegenschaft_Ident.MaxLength = MAX_CHARS_IDENT;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		#endregion

		#region public overrides
		/// <summary>
		/// Zeigt die Details
		/// </summary>
		/// <param name="objekt">ein Messobjekt</param>
		public override void ShowData(Objekt objekt)
		{
			try
			{
				log.Debug(null);
				//
				this.qe = true;
				// Assigning Text raises TextChanged, but qe is true here, so the handlers skip
				// SetButton while the stored object is loaded.
				this.textBox_Liegenschaft_Ident.Text = objekt.Identnummer;
				this.textBox_Liegenschaft_Text.Text = objekt.Text;
				//
				this.Objekt = objekt;
				// Objekt has to be assigned before this call, because SetData reads its text
				// fields from this.Objekt rather than from its parameter.
				this.SetData(objekt);
				//
				this.qe = false;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		/// <summary>
		/// Initialisiert die Steuerelemente zulässige UserControl
		/// </summary>
		/// <param name="dlEngine">Referenz DLEngine</param>
		public override void InitializeUserControl(DataLogicEngine dlEngine)
		{
			try
			{
				log.Debug(null);
				//
				this.qe = true;
				// The base initialisation may change text boxes; keeping qe true around it stops
				// SetButton from being triggered by that.
				base.InitializeUserControl(dlEngine);
				//
				this.qe = false;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		/// <summary>
		/// Übergibt die Änderungen an das Messobjekt
		/// </summary>
		/// <returns>true: Messobjekt wurde aktualisert</returns>
		public override Boolean UpdateObject()
		{
			try
			{
				log.Debug(null);
				//
				this.Objekt.Text = this.textBox_Liegenschaft_Text.Text.Trim();
				// Text, Identnummer and the Liegenschaft fields are stored trimmed; for example "
				// Haus A " is saved as "Haus A". The casts throw InvalidCastException if Objekt is
				// not a Liegenschaft.
				this.Objekt.Identnummer = this.textBox_Liegenschaft_Ident.Text.Trim();
				((Liegenschaft)this.Objekt).Adresse = this.textBox_Liegenschaft_Adresse.Text.Trim();
				((Liegenschaft)this.Objekt).Bemerkung = this.textBox_Liegenschaft_Bemerkung.Text.Trim();
				((Liegenschaft)this.Objekt).Flaeche = this.textBox_Liegenschaft_Flaeche.Text.Trim();
				((Liegenschaft)this.Objekt).Land = this.textBox_Liegenschaft_Land.Text.Trim();
				((Liegenschaft)this.Objekt).Ort = this.textBox_Liegenschaft_Ort.Text.Trim();
				((Liegenschaft)this.Objekt).PLZ = this.textBox_Liegenschaft_PLZ.Text.Trim();
				//
				this.Objekt.Def01 = this.textBox_Liegenschaft_Def1.Text;
				// The Def values (Def01 is assigned just above) are copied exactly as typed,
				// without Trim.
				this.Objekt.Def02 = this.textBox_Liegenschaft_Def2.Text;
				this.Objekt.Def03 = this.textBox_Liegenschaft_Def3.Text;
				this.Objekt.Def04 = this.textBox_Liegenschaft_Def4.Text;
				this.Objekt.Def05 = this.textBox_Liegenschaft_Def5.Text;
				this.Objekt.Def06 = this.textBox_Liegenschaft_Def6.Text;
				// Reached only when every assignment succeeded; any failure is rethrown instead of
				// returning false.
				return true;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		/// <summary>
		/// Aktualisiert den ausgewählten Index
		/// </summary>
		/// <returns>immer true</returns>
		public override Boolean UpdateSelectedIndex()
		{
			try
			{
				log.Debug(null);
				//
				return true;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		/// <summary>
		/// Aktualisiert die Auswahllisten
		/// </summary>
		/// <param name="dlEngine">Referenz DLEngine</param>
		/// <param name="deviceId">aktuelle DeviceId</param>
		public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
		{
			try
			{
				log.Debug(null);
				//
				this.myDLEngine = dlEngine;
				// Stores the engine and device for later use; the lists themselves are not
				// reloaded here.
				this.DeviceId = deviceId;
				this.myDLEngine = dlEngine;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		#endregion

		#region private Methods
		/// <summary>
		/// Setzt die Überschriften und Daten
		/// </summary>
		/// <param name="selObj">ein Messobjekt</param>
		private void SetData(Objekt selObj)
		{
			try
			{
				log.Debug(null);
				//
				this.textBox_Liegenschaft_Text.Text = this.Objekt.Text;
				this.textBox_Liegenschaft_Ident.Text = this.Objekt.Identnummer;
				// The cast requires Objekt to be a Liegenschaft; any other Objekt subtype throws
				// here, and the catch block logs and rethrows.
				Liegenschaft liogenschaft = (Liegenschaft)this.Objekt;
				this.textBox_Liegenschaft_Adresse.Text = liogenschaft.Adresse;
				this.textBox_Liegenschaft_Bemerkung.Text = liogenschaft.Bemerkung;
				this.textBox_Liegenschaft_Flaeche.Text = liogenschaft.Flaeche;
				this.textBox_Liegenschaft_Land.Text = liogenschaft.Land;
				this.textBox_Liegenschaft_Ort.Text = liogenschaft.Ort;
				this.textBox_Liegenschaft_PLZ.Text = liogenschaft.PLZ;
				//
				this.textBox_Liegenschaft_Def1.Text = selObj.Def01;
				// Def values come from the selObj parameter; ShowData passes the same object it
				// stored in Objekt, so both sources agree.
				this.textBox_Liegenschaft_Def2.Text = selObj.Def02;
				this.textBox_Liegenschaft_Def3.Text = selObj.Def03;
				this.textBox_Liegenschaft_Def4.Text = selObj.Def04;
				this.textBox_Liegenschaft_Def5.Text = selObj.Def05;
				this.textBox_Liegenschaft_Def6.Text = selObj.Def06;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Textbox Identnummer: Auswertung einer Eingabe
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Ereignis</param>
		private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				if (e.KeyChar == '\r' || e.KeyChar == '\n')
				{
				    // Both '\r' and '\n' count as Enter; every other key is left to the text box
				    // untouched.
				    this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.None);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// Event handlers report errors in a message box instead of rethrowing, because an
				// exception here would go up into the form's event loop.
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}
		/// <summary>
		/// Textbox Bezeichnung: Auswertung einer Eingabe
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Ereignis</param>
		private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				if (e.KeyChar == '\r' || e.KeyChar == '\n')
				{
				    this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.None);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}
		/// <summary>
		/// Textbox Identnummer: Der Text der textbox hat sich geändert
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Ereignis</param>
		private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				if (!this.qe)
				{
					// Runs only for user edits; during ShowData or InitializeUserControl qe is
					// true and this call is skipped.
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
		/// Textbox Bezeichnung: Der Text der textbox hat sich geändert
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Ereignis</param>
		private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				if (!this.qe)
				{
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
		/// The designer attaches this handler to all six Def labels, so leaving any of them
		/// restores the arrow cursor.
		/// </summary>
		private void label_Liegenschaft_Def1_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				this.SetMouseCursor(Cursors.Arrow);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		/// <summary>
		/// Also shared by all six Def labels; MouseMove fires repeatedly while the pointer moves,
		/// so the hand cursor is set again on each move.
		/// </summary>
		private void label_Liegenschaft_Def1_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				log.Debug(null);
				//
				this.SetMouseCursor(Cursors.Hand);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
			}
		}

		private void label_Liegenschaft_Def1_Click(object sender, EventArgs e)
		{

		}

		private void label_Liegenschaft_Def2_Click(object sender, EventArgs e)
		{

		}

		private void label_Liegenschaft_Def3_Click(object sender, EventArgs e)
		{

		}

		private void label_Liegenschaft_Def4_Click(object sender, EventArgs e)
		{

		}

		private void label_Liegenschaft_Def5_Click(object sender, EventArgs e)
		{

		}

		private void label_Liegenschaft_Def6_Click(object sender, EventArgs e)
		{

		}

		#endregion
		/// <summary>
		/// GetUCHeight
		/// </summary>
		public override int GetUCHeight()
		{
			try
			{
				log.Debug(null);
				//
				if (this.tableLayoutPanel_Liegenschaft_Details.Visible == true && this.tableLayoutPanel_Liegenschaft.Visible == true)
				{
					// The height is 150 only if both the Details panel and the Liegenschaft panel
					// are visible; for example, with the Details panel hidden the method returns
					// 0.
					return 150;
				}
				// A result of 0 covers every case where at least one of the two panels is hidden.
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
