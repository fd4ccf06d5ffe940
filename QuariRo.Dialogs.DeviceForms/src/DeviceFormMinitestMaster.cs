/*
 * A Windows Forms dialog that reads device records from a Minitest file, checks each device's
 * measurements against a limit list kept as an XML file per UI culture, and lists the results in a
 * grid with a pass or fail icon per row. Initialize builds and binds the DataSet when the form is
 * constructed. Load then adds the limits editor tab, restores settings, loads the limits and fills
 * the grid, and FormClosing writes the settings and limits back. The list of devices and the grid
 * rows share one index, and row selection and deletion depend on that.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Infralution.Localization;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Limits;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Enums;
using QuariRo.Export;
using QuariRo.Device.Minitest;

namespace QuariRo.Dialogs.DeviceForms
{
	public class DeviceFormMinitestMaster : DeviceBase, IDeviceForm
	{
		#region Private Felder

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DeviceFormMinitestMaster));

		public static int Counter = 0;

		/// <summary>
		/// Holds the limit lists; only the list at index 0 is read, replaced and saved by this
		/// form.
		/// </summary>
		private LimitAssistent			myLimitAssistent;
		/// <summary>
		/// An empty string means no file is set, and AddMeasurements then does nothing.
		/// </summary>
		private string					myMinitestFile;
		/// <summary>
		/// Row index shared by the grid and myGeräteAL, so one value addresses the same device in
		/// both.
		/// </summary>
		private int						mySelectedRow;
        private Settings_MinitestMaster mySettings;

		/// <summary>
		/// Devices whose measurements are shown; FillDataGridView casts every element to Gerät.
		/// </summary>
		private List<Objekt>	myGeräteAL;		
		private System.Collections.ArrayList myMessungenAL;


		#endregion

        #region Komponentendesignervariable
        private System.ComponentModel.IContainer components;
        #endregion

        #region Steuerelementvariablen
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl_Seculife_SR;
        private System.Windows.Forms.TabPage tabPage_Messungen;
        private System.Windows.Forms.TabPage tabPage_Grenzwerte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen;
        private System.Windows.Forms.DataGridView dataGridView_Messwerte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen_Navi;
        private System.Windows.Forms.Button button_Messungen_löschen;
        private System.Windows.Forms.Button button_Messungen_löschen_alle;
        private System.Windows.Forms.Button button_Messungen_Export;
        private System.Windows.Forms.Button button_Messungen_Bewerten;
        private System.Windows.Forms.DataGridViewImageColumn Pic;

        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF hostedComponent1;
        #endregion

        #region Properties

		public  string MinitestFile
		{
			get { return myMinitestFile; }
			set { myMinitestFile = value; }
		}

		public	List<Objekt> GeräteAL
		{
			get { return myGeräteAL; }
			set { myGeräteAL = value; }
		}

		public System.Collections.ArrayList MessungenAL
		{
			get { return myMessungenAL; }
			set { myMessungenAL = value; }
		}

		#endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor der Klasse DeviceFormMinitestMaster ohne Parameter.
        /// </summary>
        public DeviceFormMinitestMaster()
		{
			log.Debug(null);

			InitializeComponent();
			Initialize();
		}

        /// <summary>
        /// Konstruktor der Klasse DeviceFormMinitestMaster mit Parametern.
        /// </summary>
        /// <param name="device"></param>
        public DeviceFormMinitestMaster(IDevice device)
		{
			try
			{
				log.Debug(null);

				InitializeComponent();
				Initialize();
				// The elementHost1 control that carries the status bar is taken off the form in
				// this constructor only. Errors here are shown to the user rather than rethrown,
				// so the form can still be created.
				this.elementHost1.Parent.Controls.Remove(elementHost1);
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}
        #endregion

        #region Ereignisse

        private void DeviceFormMinitestMaster_Load(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				// The limits editor must be added before LoadGrenzwerte, which casts Controls[0]
				// of this tab to UC_Grenzwerte.
				this.tabPage_Grenzwerte.Controls.Add(new UC_Grenzwerte(this.DelegateSetModus, this.DelegateDoSomething, this.DelegateSendText));  
				this.tabPage_Grenzwerte.Controls[0].Dock = DockStyle.Fill;

				LocalizeDataSet((DataSet)this.dataGridView_Messwerte.DataSource);
				// Hides the boolean pass column that Initialize appended last; CellFormatting
				// shows its value as an icon in column 0 instead.
				this.dataGridView_Messwerte.Columns[this.dataGridView_Messwerte.Columns.Count-1].Visible = false;

				// Replaces the default settings object made in Initialize with the loaded one, and
				// LoadEinstellungen then applies it to the window.
				mySettings = (Settings_MinitestMaster) LoadSettings(mySettings);
				LoadEinstellungen();
                LoadGrenzwerte();
                StartTimerProgressBarAusblenden(5000);

				if (mySelectedObjekt != null)
				{
					this.Text = mySelectedObjekt.Identnummer + " - " + mySelectedObjekt.Text;
				}
				this.button_Grenzwert_Assistent.Visible = false;
				FillDataGridView();
				StartTimerProgressBarAusblenden(60000);
			}
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		private void DeviceFormMinitestMaster_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				log.Debug(null);

				SaveEinstellungen();
				// Hands the current first limit list on as a SaveLimits request;
				// AnalyzeDoSomething in this class writes such a request to the limits file.
				DoSomething(true, QuariRo.Contracts.Enums.DoSomething.SaveLimits, myLimitAssistent.DeviceLimitsAL[0]);

				// SaveEinstellungen has to run first so that the maximized state is stored in
				// mySettings before it is saved.
				SaveSettings(mySettings);
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		#endregion

        #region Methoden
		/// <summary>
		/// Runs once per constructor, right after InitializeComponent, so the grid already holds
		/// the designer's Pic column when the DataSet is bound.
		/// </summary>
		private void Initialize()
		{
			try
			{
				log.Debug(null);

				mySettings = new Settings_MinitestMaster();
				myLimitAssistent = new LimitAssistent();
				myMinitestFile = string.Empty;

				DataSet ds = new DataSet(Resources.MEASURED_VALUES);
				DataTable dt = DataLogicEngineBase.CreateNewTable(MDTable.TT27_MessungenMinitestMaster, DeviceID.ds_630);
				// The pass column is added last; FillDataGridView writes to Columns.Count-1, and
				// Load and CellFormatting also rely on it being the last column.
				DataColumn dc = new DataColumn(Resources.PASSED, Type.GetType("System.Boolean"));
				dt.Columns.Add(dc);

				// A copy of the table is what gets bound, so later reads go through the grid's
				// DataSource rather than dt.
				ds.Tables.Add(dt.Copy());


				dataGridView_Messwerte.DataSource = ds;
				dataGridView_Messwerte.DataMember = ds.Tables[0].TableName;

				myGeräteAL = new List<Objekt>();

				dataGridView_Messwerte.RowsDefaultCellStyle.SelectionBackColor = Color.SteelBlue;
				dataGridView_Messwerte.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				// Grid indices are one higher than table indices because Pic sits at grid index 0.
				// Grid columns 1 to 3 show the row number, ident number and text, and columns 4 to
				// 8 show the five measurement columns.
				dataGridView_Messwerte.Columns[1].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
				dataGridView_Messwerte.Columns[2].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
				dataGridView_Messwerte.Columns[3].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
				
				dataGridView_Messwerte.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridView_Messwerte.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridView_Messwerte.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridView_Messwerte.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridView_Messwerte.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				// Blocking sorting keeps the grid rows in the same order as the table rows and
				// myGeräteAL, which the index-based delete and coloring depend on.
				dataGridView_Messwerte.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridView_Messwerte.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;	
			
				mySelectedRow = 0;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		public override void InitializeControl(DataLogicEngine dlEngine)
		{
			try
			{
				log.Debug(null);

				base.InitializeControl(dlEngine);
				if (myDLEngine != null)
				{
					// Only wired when the base call has provided an engine, so a null engine
					// leaves the callback unset.
					myDLEngine.DelegateThreadFinished = myDelegateThreadFinished;
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		private void SaveEinstellungen()
		{
			try
			{
				log.Debug(null);

				if (this.WindowState == FormWindowState.Maximized)
				{
					mySettings.MaximumState=true;
				}
				else 
				{
					mySettings.MaximumState=false;
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		private void LoadEinstellungen()
		{
			try
			{
				log.Debug(null);

				if(mySettings.MaximumState)
				{
					this.WindowState = FormWindowState.Maximized;
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}
		
		private bool LoadGrenzwerte()
		{
			try
			{
				log.Debug(null);

				bool						existingItem = false;

				// Builds the per-culture path, for example for culture de-DE: StartupPath, then
				// the limits directory, then de-DE\default_limits_, the device enum text, _de-DE
				// and the limits extension. AnalyzeDoSomething builds the same path to save.
				mySettings.GrenzwertFile = Application.StartupPath + RelativeDirectories.DataLimits + CultureManager.ApplicationUICulture.Name + @"\default_limits_" + DeviceID.Minitest_Master + "_" 
										+ CultureManager.ApplicationUICulture.Name + Extensions.Limits;
				myLimitAssistent = (LimitAssistent)FileOperations.LoadXMLFile(myLimitAssistent, mySettings.GrenzwertFile);

				// Ist keine Grenzwerteliste vorhanden, dann wird eine 
				// leere Standardliste für minitest650 erzeugt.
				if (myLimitAssistent.DeviceLimitsAL.Count == 0 || ((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL.Count == 0)
				{
					Grenzwerte minitest650List = LimitAssistent.GenerateListForDevice(DeviceID.Minitest_Master);
					if (myLimitAssistent.DeviceLimitsAL.Count == 0)
					{
						myLimitAssistent.DeviceLimitsAL.Add(minitest650List);
					}
					else
					{
						myLimitAssistent.DeviceLimitsAL[0] = minitest650List;
					}
					existingItem = false;
				}

				((UC_Grenzwerte)this.tabPage_Grenzwerte.Controls[0]).Grenzwerte = (Grenzwerte)myLimitAssistent.DeviceLimitsAL[0];
				((UC_Grenzwerte)this.tabPage_Grenzwerte.Controls[0]).LoadUC();

				return existingItem;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}
		
		/// <summary>
		/// Acts only on a SaveLimits request with modus true and non-null data. It replaces list 0,
		/// so it assumes LoadGrenzwerte has already made that slot exist.
		/// </summary>
		public override void AnalyzeDoSomething(bool modus, DoSomething todo, object datas)
		{
			try
			{
				log.Debug(null);

				if(modus && todo == QuariRo.Contracts.Enums.DoSomething.SaveLimits && datas !=null)
				{
					string filename = Application.StartupPath + RelativeDirectories.DataLimits + CultureManager.ApplicationUICulture.Name + @"\default_limits_" + DeviceID.Minitest_Master + "_" 
										+ CultureManager.ApplicationUICulture.Name + Extensions.Limits;

					Grenzwerte myGrenzwerteList = (Grenzwerte)datas;
					myLimitAssistent.DeviceLimitsAL[0] = myGrenzwerteList;

					if (FileOperations.SaveXMLFile(myLimitAssistent, filename))
					{
						// The file name is recorded in settings only when the write succeeds; a
						// failure shows a message and leaves the setting unchanged.
						mySettings.GrenzwertFile = filename;
					}
					else
					{
						ShowErrorMessage(Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED);
					}
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		#region minitest_650_Master spezifischer Messablauf

		/// <summary>
		/// Replaces the device list with the records parsed from myMinitestFile but does not
		/// refresh the grid; FillDataGridView has to run afterwards to show them.
		/// </summary>
		public void AddMeasurements()
		{
			try
			{
				log.Debug(null);

				if (myMinitestFile != string.Empty)
				{
					Minitest_Master				m650 = new Minitest_Master();
					DatabaseDevice				messungen = m650.GenerateDatabase(myMinitestFile);
					myGeräteAL = messungen.DatabaseAL;
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}



		#region Daten anzeigen


		/// <summary>
		/// Rebuilds the whole table from myGeräteAL, evaluating each measurement against the
		/// current limits along the way. Each device becomes one row: number, ident, text, the
		/// value columns, and the pass flag in the last column.
		/// </summary>
		private void FillDataGridView()
		{
			try
			{
				log.Debug(null);

				((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Clear();

				foreach (Gerät dowa in myGeräteAL)
				{
					DataRow row =((DataSet)dataGridView_Messwerte.DataSource).Tables[0].NewRow();
					bool erfolgreich = true;
					Hashtable dictBadMsg = new Hashtable();


					// Numbers rows from the count before the add, so with two rows already present
					// the new one gets 0003.
					row[0] = (((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Rows.Count + 1).ToString("0000"); 
					row[1] = dowa.Identnummer;
					row[2] = dowa.Text;

					//Ermitteln des BewerungsStatus
					if (dowa.ObjektAL.Count == 0)
					{
						// A device with no child objects counts as failed.
						erfolgreich = false;
					}
					else
					{

						foreach (Objekt ta in dowa.ObjektAL)
						{
							if (ta.Type == ObjektTypes.Measurement)
							{
								Messung	aktuelleMessung = (Messung)ta;

								//Spezifische Spalte im Datagirdview ermitteln
								int	col = GetSpalteByMessart(aktuelleMessung.MessartID);

								if (aktuelleMessung.MesswerteList.Count > 0)
								{
									//GGW prüfen
									Grenzwert myLimitItem = GetAktuellenGrenzwert(aktuelleMessung.MesswerteList[0].VariableID);

									//Messung bewerten
									this.SaveMeasurement(aktuelleMessung, myLimitItem);
									string messwertString = Messwert.GetMesswert(aktuelleMessung.MesswerteList[0].Value, aktuelleMessung.MesswerteList[0].Unit);

									//Werte anzeigen
									if (row[col].ToString() == string.Empty)
									{
										row[col] += messwertString;
									}
									else
									{
										// Later values of the same kind are placed on new lines,
										// which the WrapMode set in Initialize displays as
										// separate lines.
										row[col] += "\n" + messwertString;
									}

									//Gesamtbewerungsstatus
									erfolgreich = erfolgreich && aktuelleMessung.Erfolgreich;

									//Falls Messung NOK und noch nicht im hashtable, dann hinzufügen (um die BackColor bei SelectionChanged zu berücksichtigen)
									if (!aktuelleMessung.Erfolgreich && !dictBadMsg.ContainsKey(col))
									{
										// The hashtable records each failing column once per row,
										// so a column with two failing values is colored only
										// once.
										dictBadMsg.Add(col, false);
									}
								}
								else
								{
									// A measurement without any values fails the whole device.
									erfolgreich = false;
								}
							}
						}
					}

					//Bewerten 
					int	bewerungsSpalte = ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Columns.Count;
					row[bewerungsSpalte-1] = erfolgreich;

					((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Rows.Add(row);

					//Background der Nicht-OK-Messungen einfärben
					int	actRow = ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Rows.Count - 1;
					foreach (DictionaryEntry de in dictBadMsg)
					{
						// Adds one to turn the table column into the grid column, past the Pic
						// column.
						int col = (int)de.Key + 1;
						this.dataGridView_Messwerte.Rows[actRow].Cells[col].Style.BackColor = Color.Red;
					}
				} 
			
				// Selects the last row; with an empty grid the index is -1 and nothing gets
				// selected.
				mySelectedRow = this.dataGridView_Messwerte.Rows.Count - 1;
				if (mySelectedRow >= 0)
				{
					this.dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
				}
							
				if (this.dataGridView_Messwerte.Rows.Count>0)
				{
					this.button_Messungen_löschen.Enabled = true;
					this.button_Messungen_löschen_alle.Enabled = true;
					Speichern = true;
				}
				else 
				{
					this.button_Messungen_löschen.Enabled = false;
					this.button_Messungen_löschen_alle.Enabled = false;
				}				
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Maps the kind ID to a table column: 3000 to 3, 3001 to 4, 3002 to 5, 3004 to 6, 3003 to
		/// 7. Any other ID falls back to 3, so it shares that column with 3000. For example, 3003
		/// gives table column 7, which is grid column 8.
		/// </summary>
		private int	GetSpalteByMessart(MessartID	msArtID)
		{
			try
			{
				log.Debug(null);

				int	spalte = 3;

				if ((int)msArtID == 3003)
				{
					spalte =7;
				}
				else if ((int)msArtID == 3004)
				{
					spalte = 6;
				}
				else if ((int)msArtID == 3002)
				{
					spalte = 5;
				}
				else if ((int)msArtID == 3000)
				{
					spalte = 3;
				}
				else if ((int)msArtID == 3001)
				{
					spalte = 4;
				}

				return spalte;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Returns false and changes nothing when either argument is null. Otherwise it resets the
		/// measurement's result, updates every value whose variable ID matches the limit's ID, and
		/// lets messung.SetBewertung form the overall result that FillDataGridView then reads.
		/// </summary>
		private bool SaveMeasurement(Messung messung, Grenzwert grenzwert)
		{
			try
			{
				log.Debug(null);

				bool eval = false;

				if (messung != null && grenzwert != null)
				{
					//Prüfe Messung
					messung.Erfolgreich = false;
					messung.Komplett = true;
					messung.TestdeviceIdentID = 0;

					//Prüfe Messung
					foreach (Messwert  function in messung.MesswerteList)
					{
						if (grenzwert.ID == function.VariableID)
						{
							// With UseSollwert the nominal value and tolerances are copied across.
							// Otherwise the limits are written as text made of a comparison sign
							// and the limit, for example >= followed by the lower limit.
							if (grenzwert.UseSollwert)
							{
								function.LowerToleranz = grenzwert.LowerToleranz;
								function.UpperToleranz = grenzwert.UpperToleranz;
								function.Sollwert = grenzwert.Sollwert;
							}
							else
							{
								if (grenzwert.UntererGrenzwertChecked)
								{
									if (grenzwert.UntererGrenzwertVergleich == MesswertBewertungsID.Größer)
									{
										function.Lowerlimit = ">";
									}
									else if (grenzwert.UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich)
									{
										function.Lowerlimit = ">=";
									}

									function.Lowerlimit += grenzwert.Lowerlimit;
								}

								if (grenzwert.ObererGrenzwertChecked)
								{
									if (grenzwert.ObererGrenzwertVergleich == MesswertBewertungsID.Kleiner)
									{
										function.Upperlimit = "<";
									}
									else if (grenzwert.ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich)
									{
										function.Upperlimit = "<=";
									}

									function.Upperlimit += grenzwert.Upperlimit;
								}
							}


							// Each matching value gets its own pass flag from the limit's
							// IsValueOK.
							function.Erfolgreich = grenzwert.IsValueOK(function.Value, null); 
						}
					}

					// Gesamtbewertung der Messung
					messung.SetBewertung();
					eval = true;
				}

				return eval;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Linear search of list 0 that returns the first limit whose ID matches, or null when
		/// there is none or no list exists.
		/// </summary>
		private Grenzwert GetAktuellenGrenzwert(MessGrößenID mg)
		{
			try
			{
				log.Debug(null);

				Grenzwert myLimitItem = null;
				if (myLimitAssistent.DeviceLimitsAL.Count > 0)
				{
					foreach (Grenzwert item in ((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL)
					{
						if (item.ID == mg)
						{
							myLimitItem = item;
							break;
						}
					}
				}

				return myLimitItem;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				throw;
			}
		}
		
		#endregion


		#endregion spezifischer Messablauf Ende

		#endregion

        #region Eventhandler

		public override void button_Grenzwert_Assistent_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				this.tabControl_Seculife_SR.SelectedIndex = 2;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		private void button_Messungen_löschen_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
				string caption = Resources.DELETE;

				if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The index has to be valid for both the device list and the grid. A header
					// click stores -1, so it is refused here and the error message is shown.
					if (mySelectedRow < myGeräteAL.Count && mySelectedRow < this.dataGridView_Messwerte.Rows.Count && mySelectedRow >= 0)
					{
						// Removes the row from the grid and the device from the list at the same
						// index, which keeps the two aligned.
						this.dataGridView_Messwerte.Rows.RemoveAt(mySelectedRow);
						myGeräteAL.RemoveAt(mySelectedRow);

						//Selektiere den letzten vom Benutzer selektierte Zeile
						if (mySelectedRow > 0)
						{
							mySelectedRow--; 
							this.dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
						}
						else if(this.dataGridView_Messwerte.Rows.Count > 0)
						{
							mySelectedRow = this.dataGridView_Messwerte.Rows.Count - 1;
							this.dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
						}
						else //Lösche alle selektiert
						{
							mySelectedRow = 0;
						}

						if (this.dataGridView_Messwerte.Rows.Count == 0)
						{
							this.button_Messungen_löschen_alle.Enabled = false;
							this.button_Messungen_löschen.Enabled = false;
							Speichern = false;
						}
						else
						{
							this.button_Messungen_löschen_alle.Enabled = true;
							this.button_Messungen_löschen.Enabled = true;
						}
					}
					else
					{
						ShowErrorMessage(Resources.THE_MEASUREMENTS_COULD_NOT_BE_DELETED);
					}
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		private void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				log.Debug(null);

				// Clicks on headers give -1, which the delete handler's bounds check rejects.
				mySelectedRow = e.RowIndex;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		private void button_Messungen_löschen_alle_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_ALL_MEASUREMENTS;
				string caption = Resources.DELETE;

				if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Clear();
					myGeräteAL.Clear();
					mySelectedRow = 0;
					this.button_Messungen_löschen_alle.Enabled = false;
					this.button_Messungen_löschen.Enabled = false;
					Speichern = false;
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}


		private void dataGridView_Messwerte_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) 
		{
			try
			{
				log.Debug(null);

				if(e.RowIndex >= 0 && e.ColumnIndex >= 0)
				{
					// Sets the icon only while the cell is still null; once set, later formatting
					// passes leave it alone.
					if(e.ColumnIndex == 0)
					{
						object htmlImageObj = this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value;
						if (htmlImageObj == null)
						{
							// Reads the hidden last column; index 0 of imageList_Message is the
							// tick for a pass and index 1 the cross for a fail.
							bool test = (bool)this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[this.dataGridView_Messwerte.Columns.Count-1].Value;
							if (test == true)
							{
								this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[0];
							}
							else 
							{
								this.dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[1];
							}
						}
					}
				}
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}
		private void dataGridView_Messwerte_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				log.Debug(null);

				mySelectedRow = e.RowIndex;
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		private void button_Messungen_Export_Click(object sender, EventArgs e) 
		{
			try
			{
				log.Debug(null);

				// Passes the same DataSet that is bound to the grid, so the export gets the table
				// as FillDataGridView last built it.
				DataSet ds = (DataSet)this.dataGridView_Messwerte.DataSource;

				ExportForm ef = new ExportForm(ds);
				ef.ShowDialog();
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}
		#endregion

		private void button_Messungen_Bewerten_Click(object sender, EventArgs e)
		{
			try
			{
				log.Debug(null);

				// Rebuilds and re-evaluates every row against the limit list currently held in
				// myLimitAssistent.
				FillDataGridView();
			}        
			catch (Exception ex) 
			{	
				log.Error(ex);
				MessageBox.Show(ex.Message, Resources.ERROR);
			}
		}

		/// <summary>
		/// With this handler attached, the grid does not show its default error dialog, so data
		/// errors in cells pass silently.
		/// </summary>
		private void dataGridView_Messwerte_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

        /// <summary>
        /// Die vom verwendeten Komponenten-Designer generierte Methode - 
        /// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
		#region Komponenten-Designer generierter Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pic is the only column added here, so it takes grid index 0, ahead of the columns the
        /// grid later generates from the bound table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFormMinitestMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.button_Messungen_Bewerten = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl_Seculife_SR = new System.Windows.Forms.TabControl();
            this.tabPage_Messungen = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Messwerte = new System.Windows.Forms.DataGridView();
            this.Pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel_Messungen_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Messungen_Export = new System.Windows.Forms.Button();
            this.button_Messungen_löschen = new System.Windows.Forms.Button();
            this.button_Messungen_löschen_alle = new System.Windows.Forms.Button();
            this.tabPage_Grenzwerte = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.tabControl_Seculife_SR.SuspendLayout();
            this.tabPage_Messungen.SuspendLayout();
            this.tableLayoutPanel_Messungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
            this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.tabControl_Seculife_SR);
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            this.imageList_Message.Images.SetKeyName(2, "control_stop_blue.png");
            this.imageList_Message.Images.SetKeyName(3, "control_play_blue.png");
            // 
            // elementHost1
            // 
            this.elementHost1.Child = this.hostedComponent1;
            // 
            // button_Messungen_Bewerten
            // 
            resources.ApplyResources(this.button_Messungen_Bewerten, "button_Messungen_Bewerten");
            this.button_Messungen_Bewerten.Name = "button_Messungen_Bewerten";
            this.button_Messungen_Bewerten.UseVisualStyleBackColor = true;
            this.button_Messungen_Bewerten.Click += new System.EventHandler(this.button_Messungen_Bewerten_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // tabControl_Seculife_SR
            // 
            this.tabControl_Seculife_SR.Controls.Add(this.tabPage_Messungen);
            this.tabControl_Seculife_SR.Controls.Add(this.tabPage_Grenzwerte);
            resources.ApplyResources(this.tabControl_Seculife_SR, "tabControl_Seculife_SR");
            this.tabControl_Seculife_SR.Name = "tabControl_Seculife_SR";
            this.tabControl_Seculife_SR.SelectedIndex = 0;
            // 
            // tabPage_Messungen
            // 
            this.tabPage_Messungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Messungen.Controls.Add(this.tableLayoutPanel_Messungen);
            resources.ApplyResources(this.tabPage_Messungen, "tabPage_Messungen");
            this.tabPage_Messungen.Name = "tabPage_Messungen";
            this.tabPage_Messungen.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Messungen
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen, "tableLayoutPanel_Messungen");
            this.tableLayoutPanel_Messungen.Controls.Add(this.dataGridView_Messwerte, 1, 1);
            this.tableLayoutPanel_Messungen.Controls.Add(this.tableLayoutPanel_Messungen_Navi, 1, 2);
            this.tableLayoutPanel_Messungen.Name = "tableLayoutPanel_Messungen";
            // 
            // dataGridView_Messwerte
            // 
            this.dataGridView_Messwerte.AllowUserToAddRows = false;
            this.dataGridView_Messwerte.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView_Messwerte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Messwerte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Messwerte.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridView_Messwerte.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Messwerte.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Messwerte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Messwerte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pic});
            resources.ApplyResources(this.dataGridView_Messwerte, "dataGridView_Messwerte");
            this.dataGridView_Messwerte.MultiSelect = false;
            this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
            this.dataGridView_Messwerte.ReadOnly = true;
            this.dataGridView_Messwerte.RowHeadersVisible = false;
            this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Messwerte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
            this.dataGridView_Messwerte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellContentClick);
            this.dataGridView_Messwerte.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Messwerte_CellFormatting);
            this.dataGridView_Messwerte.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_Messwerte_DataError);
            // 
            // Pic
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            this.Pic.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Pic, "Pic");
            this.Pic.Name = "Pic";
            this.Pic.ReadOnly = true;
            // 
            // tableLayoutPanel_Messungen_Navi
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen_Navi, "tableLayoutPanel_Messungen_Navi");
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_Export, 0, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen, 4, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen_alle, 5, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_Bewerten, 2, 0);
            this.tableLayoutPanel_Messungen_Navi.Name = "tableLayoutPanel_Messungen_Navi";
            // 
            // button_Messungen_Export
            // 
            resources.ApplyResources(this.button_Messungen_Export, "button_Messungen_Export");
            this.button_Messungen_Export.Name = "button_Messungen_Export";
            this.button_Messungen_Export.UseVisualStyleBackColor = true;
            this.button_Messungen_Export.Click += new System.EventHandler(this.button_Messungen_Export_Click);
            // 
            // button_Messungen_löschen
            // 
            resources.ApplyResources(this.button_Messungen_löschen, "button_Messungen_löschen");
            this.button_Messungen_löschen.Name = "button_Messungen_löschen";
            this.button_Messungen_löschen.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen.Click += new System.EventHandler(this.button_Messungen_löschen_Click);
            // 
            // button_Messungen_löschen_alle
            // 
            resources.ApplyResources(this.button_Messungen_löschen_alle, "button_Messungen_löschen_alle");
            this.button_Messungen_löschen_alle.Name = "button_Messungen_löschen_alle";
            this.button_Messungen_löschen_alle.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen_alle.Click += new System.EventHandler(this.button_Messungen_löschen_alle_Click);
            // 
            // tabPage_Grenzwerte
            // 
            resources.ApplyResources(this.tabPage_Grenzwerte, "tabPage_Grenzwerte");
            this.tabPage_Grenzwerte.Name = "tabPage_Grenzwerte";
            this.tabPage_Grenzwerte.UseVisualStyleBackColor = true;
            // 
            // DeviceFormMinitestMaster
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceFormMinitestMaster";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceFormMinitestMaster_FormClosing);
            this.Load += new System.EventHandler(this.DeviceFormMinitestMaster_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.tabControl_Seculife_SR.ResumeLayout(false);
            this.tabPage_Messungen.ResumeLayout(false);
            this.tableLayoutPanel_Messungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
            this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Schnittstellenimplementierung

        /// <summary>
        /// Explicit interface member that reads and writes the base class's DelegateThreadFinished.
        /// </summary>
        DelegateThreadFinished IDeviceForm.DelegateThreadFinished
        {
            get
            {
                return base.DelegateThreadFinished;
            }
            set
            {
                base.DelegateThreadFinished = value;
            }
        }

        /// <summary>
        /// Shows the form modally through the base implementation and returns its result.
        /// </summary>
        DialogResult IDeviceForm.ShowDialog()
        {
            return base.ShowDialog();
        }
        #endregion
    }
}
