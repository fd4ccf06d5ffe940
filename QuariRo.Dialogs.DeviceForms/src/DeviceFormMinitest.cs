/*
 * Shows live readings from a test device, grades them against stored limits and collects the
 * readings the user saves into a list and a grid for deletion and export. The constructor builds
 * the controls, then Initialize creates the settings, the limit assistant, the grid's data set and
 * the receive-thread object. Load then adds the limits editor and starts the background polling
 * thread. It also loads the settings and the limit file for the device and the UI culture. Each
 * SHOW_MEASVALUE request reaching AnalyzeDoSomething parses the thread's latest raw string in
 * ShowMesswerte, picks the matching limit and label layout, and keeps the reading as the only one
 * that SaveMeasurement may store. myMessungenAL and the grid rows are kept in the same order, so
 * mySelectedRow indexes both; closing stops polling and writes the settings and limits back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Export;
using QuariRo.Limits;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using Infralution.Localization;

using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
  /// <summary>
  /// Geräteanzeige für das Gerät Minitest
  /// </summary>
  public class DeviceFormMinitest : DeviceBase, IDeviceForm
  {
    /// <summary>
    /// One logger shared by all instances; nearly every method logs its entry at debug level with a
    /// null message.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(DeviceFormMinitest));

    /// <summary>
    /// Last reading that ShowMesswerte displayed successfully; it is null after an unknown, empty
    /// or incomplete reading, and SaveMeasurement stores nothing while it is null.
    /// </summary>
    private Messung myLetzteMessung;
    /// <summary>Assistent für die Grenzwerte.</summary>
    private LimitAssistent myLimitAssistent;
    /// <summary>
    /// Limit whose ID matches the type of the last reading, looked up only in the first limit set;
    /// it is null when no limit matches or no measurement is active.
    /// </summary>
    private Grenzwert myAktuellerGrenzwert;
    /// <summary>
    /// Polling object; its Messwert holds the raw string that ShowMesswerte parses, and its
    /// ThreadGetValuesActive flag is set before the thread starts and cleared on closing.
    /// </summary>
    private ReceiveThreads myReceiveThread;
    /// <summary>
    /// Thread that runs the polling loop of myReceiveThread; it is created in
    /// InitializeGetDataThread.
    /// </summary>
    private Thread myThreadGetData;
    /// <summary>
    /// Index of the selected measurement, used for both the grid rows and myMessungenAL; -1 is
    /// possible after a header click and is rejected by the delete handler.
    /// </summary>
    private int mySelectedRow;
    /// <summary>Repräsentiert die Geräteeinstellungen.</summary>
    private Settings_Minitest mySettings;
    /// <summary>
    /// ArrayList von Messungen
    /// </summary>
    private ArrayList myMessungenAL;
    /// <summary>
    /// MesswerteAbrufen
    /// </summary>
    public static bool MesswerteAbrufen = false;
    /// <summary>
    /// Zähler
    /// </summary>
    public static Int32 Counter = 0;
    #region Required designer variable.

    /// <summary>
    /// Designer container for components; it is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.SplitContainer splitContainer_Remote;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messung;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messwerte;
    private System.Windows.Forms.Label label_MW01_Value;
    private System.Windows.Forms.Label label_MW01;
    private System.Windows.Forms.Label label_MW02_Value;
    private System.Windows.Forms.Label label_MW03_Value;
    private System.Windows.Forms.Label label_MW04_Value;
    private System.Windows.Forms.Label label_MW02;
    private System.Windows.Forms.Label label_MW05_Value;
    private System.Windows.Forms.Label label_MW03;
    private System.Windows.Forms.Label label_MW04;
    private System.Windows.Forms.Label label_MW05;
    private System.Windows.Forms.Button button_Speichern;
    private System.Windows.Forms.TabControl tabControl_Seculife_SR;
    private System.Windows.Forms.TabPage tabPage_Messungen;
    private System.Windows.Forms.TabPage tabPage_Grenzwerte;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen;
    /// <summary>
    /// Bound to the data set built in Initialize; its last column is the hidden Boolean pass flag
    /// and its first is the image column Pic.
    /// </summary>
    private System.Windows.Forms.DataGridView dataGridView_Messwerte;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messungen_Navi;
    private System.Windows.Forms.Button button_Messungen_löschen;
    private System.Windows.Forms.Button button_Messungen_löschen_alle;
    /// <summary>
    /// Image column filled with the tick or cross image from imageList_Message, at index 0 or 1,
    /// for each row.
    /// </summary>
    private System.Windows.Forms.DataGridViewImageColumn Pic;
    private System.Windows.Forms.Button button_Messungen_Export;
    private System.Windows.Forms.PictureBox pictureBox_Screen;
    private System.Windows.Forms.Label label_Messart;
    /// <summary>
    /// When checked, each valid reading is saved as soon as it is displayed; the state round-trips
    /// through Settings_Minitest.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox_Autosave;

    #endregion

    /// <summary>
    /// Liste der aktuellen Messungen.
    /// </summary>
    public ArrayList MessungenAL
    {
      // Returns the live list, not a copy, so changes made through it bypass the grid.
      get { return myMessungenAL; }
      // Replacing the list does not touch the grid; callers must keep the rows in the same order,
      // because deletion removes the same index from both.
      set { myMessungenAL = value; }
    }

    #region Constructor, Dispose, InitializeComponent, Load, FormClosing

    /// <summary>
    /// Konstruktor zu Testzwecken
    /// </summary>
    public DeviceFormMinitest( )
    {
      // Builds the form without a device; InitializeComponent must run first because Initialize
      // binds the designer-created grid.
      log.Debug( null );
      InitializeComponent( );
      Initialize( );
    }

    public DeviceFormMinitest( IDevice device )
    {
      try
      {
        // Logs the runtime type of the device, or the text "null".
        log.DebugFormat( "device={0}", device == null ? "null" : device.GetType( ).ToString( ) );
        // The controls must exist before Initialize configures the grid and its data source.
        InitializeComponent( );
        Initialize( );

        // The device is stored only after Initialize ran, so InitializeGetDataThread hands it to
        // the receive thread again.
        myIDevice = device;
        // Registers the form's thread-finished delegate with the device.
        myIDevice.SetDelegates( myDelegateThreadFinished );

        //DevicePanel im ElementHost-Panel entfernen, Kommunikation erfolgt hier über IDevice-Device
        elementHost1.Parent.Controls.Remove( elementHost1 );
      }
      catch( Exception ex )
      {
        // Construction errors are logged and shown but not rethrown, so the form can still be
        // opened in a partly set-up state.
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }


    private void DeviceFormMinitest_Load( object sender, EventArgs e )
    {
      try
      {
        log.Debug( null );

        //UserControl Grenzwerte hinzufügen
        tabPage_Grenzwerte.Controls.Add( new UC_Grenzwerte( DelegateSetModus, DelegateDoSomething, DelegateSendText ) );
        // The limits editor must stay the first control of this tab, because LoadGrenzwerte casts
        // Controls[0] to UC_Grenzwerte.
        tabPage_Grenzwerte.Controls[ 0 ].Dock = DockStyle.Fill;
        // Localizes the bound data set, which may rebuild the column headers.
        LocalizeDataSet( ( DataSet ) dataGridView_Messwerte.DataSource );
        // Hides the Boolean pass column again after localization, since it only drives the row
        // images.
        dataGridView_Messwerte.Columns[ dataGridView_Messwerte.Columns.Count - 1 ].Visible = false;

        // Puts the value labels into their neutral state before the first reading arrives.
        InitializeMesswertAnzeige( );

        // Polling starts before the settings and limits are loaded; a reading that arrives early
        // is graded without a limit and shows red.
        MessungStart( );
        // Saving is enabled only after ShowMesswerte has accepted a reading.
        button_Speichern.Enabled = false;

        // LoadSettings returns the loaded object as a base type; the cast restores the
        // device-specific settings.
        mySettings = ( Settings_Minitest ) LoadSettings( mySettings );
        // Applies the autosave state and window state from the settings just loaded.
        LoadEinstellungen( );
        // Must run after the limits editor was added, since it fills that editor with the first
        // limit set.
        LoadGrenzwerte( );
        StartTimerProgressBarAusblenden( 5000 );

        if( mySelectedObjekt != null )
        {
          // Window title becomes "<Identnummer> - <Text>" of the selected object.
          Text = mySelectedObjekt.Identnummer + " - " + mySelectedObjekt.Text;
        }

        // The limits are edited on the limits tab, so the assistant button of the base form is
        // hidden.
        button_Grenzwert_Assistent.Visible = false;

        StartTimerProgressBarAusblenden( 60000 );
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    /// <summary>Diese Methode wird vor dem Schließen der Geräteform aufgerufen.</summary>
    /// <param name="sender">ggf. Objekt der aufgerufenen Methode.</param>
    private void DeviceFormMinitest_FormClosing( object sender, FormClosingEventArgs e )
    {
      try
      {
        log.Debug( null );
        // Signals the receive thread to stop through its active flag; the thread is a background
        // thread, so it does not keep the process alive either way.
        myReceiveThread.ThreadGetValuesActive = false;
        // Copies the checkbox and window state into the settings before they are written.
        SaveEinstellungen( );
        // Requests EDIT_LIMIT with the first limit set; AnalyzeDoSomething handles that request by
        // writing the limit file and updating GrenzwertFile. LoadGrenzwerte guarantees that index
        // 0 exists.
        DoSomething( true, Contracts.Enums.DoSomething.EDIT_LIMIT, myLimitAssistent.DeviceLimitsAL[ 0 ] );
        // Written last, so it includes both the control state and any new limit-file path.
        SaveSettings( mySettings );
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    #endregion

    #region Initialize

    private void Initialize( )
    {
      try
      {
        log.Debug( null );

        // Defaults that LoadSettings and LoadGrenzwerte replace during Load.
        mySettings = new Settings_Minitest( );
        myLimitAssistent = new LimitAssistent( );
        myAktuellerGrenzwert = null;

        // The data set is named with a localized resource string.
        DataSet tmpDataSet = new DataSet( Resources.MEASURED_VALUES );
        // The column layout comes from the shared data logic for this table; AddMeasurementToTable
        // fills columns 0 to 7 by position.
        DataTable table = DataLogicEngineBase.CreateNewTable( Statics.MDTable.TT25_MessungenMinitest, DeviceID.DID_PTB_MC_640 );
        // Appends a Boolean pass column as the last column, which AddMeasurementToTable and
        // CellFormatting find as Columns.Count - 1.
        DataColumn column = new DataColumn( Resources.PASSED, System.Type.GetType( "System.Boolean" ) );
        table.Columns.Add( column );
        // Adds a copy, so the data set owns a table that is independent of the one returned by the
        // engine.
        tmpDataSet.Tables.Add( table.Copy( ) );
        dataGridView_Messwerte.DataSource = tmpDataSet;
        // Selects the only table as the bound member.
        dataGridView_Messwerte.DataMember = tmpDataSet.Tables[ 0 ].TableName;
        // Hides the Boolean pass column; Load hides it again after localization.
        dataGridView_Messwerte.Columns[ dataGridView_Messwerte.Columns.Count - 1 ].Visible = false;
        // Starts with an empty list, aligned with the empty table.
        myMessungenAL = new ArrayList( );
        dataGridView_Messwerte.RowsDefaultCellStyle.SelectionBackColor = Color.SteelBlue;
        mySelectedRow = 0;

        // The receive thread is given the form's DoSomething delegate as its way to report back;
        // SHOW_MEASVALUE requests end up in AnalyzeDoSomething.
        myReceiveThread = new ReceiveThreads( );
        myReceiveThread.DelegateDoSomething = DelegateDoSomething;
        // myIDevice may still be unset here when called from the device constructor;
        // InitializeGetDataThread assigns it again before starting.
        myReceiveThread.IDevice = myIDevice;

        // No reading is saveable until ShowMesswerte accepts one.
        myLetzteMessung = null;
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    /// <summary>
    /// Neutral display: generic captions, placeholders, the parent background colour instead of the
    /// designer's green and red, and only the first two rows visible.
    /// </summary>
    private void InitializeMesswertAnzeige( )
    {
      log.Debug( null );
      label_MW01.Text = Resources.VALUE + " 1";
      label_MW02.Text = Resources.VALUE + " 2";
      label_MW03.Text = Resources.VALUE + " 3";
      label_MW04.Text = Resources.VALUE + " 4";
      label_MW05.Text = Resources.VALUE + " 5";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";
      // Resetting to the parent colour removes any pass or fail colouring from a previous reading.
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_Messart.Text = Resources.MEASUREMENT_TYPE;
    }

    /// <summary>
    /// Bereite einen Thread vor, in dem die Messwerte und die Größen periodisch aufgefrischt werden.
    /// </summary>
    public void InitializeGetDataThread( )
    {
      log.Debug( null );
      // The flag is set before the thread starts, so the polling loop sees itself as active from
      // the beginning.
      myReceiveThread.ThreadGetValuesActive = true;
      // Hands over the device, which may have been set after Initialize.
      myReceiveThread.IDevice = myIDevice;
      // Each call creates another thread on the same ReceiveThreads object, so it is called once,
      // from MessungStart during Load.
      myThreadGetData = new Thread( myReceiveThread.StartMinitestThread );
      // A background thread does not keep the application running after the forms close.
      myThreadGetData.IsBackground = true;
      myThreadGetData.Start( );
    }

    public override void InitializeControl( DataLogicEngine dlEngine )
    {
      log.Debug( null );
      // The base call sets up the data logic engine before it is checked here.
      base.InitializeControl( dlEngine );
      if( myDLEngine != null )
      {
        // Routes the engine's thread-finished callback to the same delegate that the device uses.
        myDLEngine.DelegateThreadFinished = myDelegateThreadFinished;
      }
    }

    #endregion

    #region Read/Write Programm-Settings

    /// <summary>
    /// Speichert die aktuellen Einstellungen.
    /// </summary>
    private void SaveEinstellungen( )
    {
      log.Debug( null );

      // Copies the checkbox state into the settings that SaveSettings persists.
      mySettings.Autosave = checkBox_Autosave.Checked;

      // Only the maximized state is kept; normal and minimized windows are both stored as false.
      if( WindowState == FormWindowState.Maximized )
      {
        mySettings.MaximumState = true;
      }
      else
      {
        mySettings.MaximumState = false;
      }
    }

    /// <summary>
    /// Lädt die gespeicherten Einstellungen.
    /// </summary>
    private void LoadEinstellungen( )
    {
      log.Debug( null );
      checkBox_Autosave.Checked = mySettings.Autosave;
      // Only maximizes; a false value leaves the window state from the designer unchanged.
      if( mySettings.MaximumState == true )
      {
        WindowState = FormWindowState.Maximized;
      }
    }

    /// <summary>
    /// Lädt, falls vorhanden, die vorhandene Datei mit Grenzwerten
    /// </summary>
    /// <returns>Ist false, falls ein neuer Datensatz im DevicePanel erstellt werden musste.</returns>
    private bool LoadGrenzwerte( )
    {
      // Reads the limit file for this device and culture, ensures a usable first limit set and
      // hands it to the limits editor.
      log.Debug( null );
      bool result = false;

      // Example: for UI culture de-DE the file is default_limits_<DeviceID>_de-DE plus the limits
      // extension, in the de-DE folder under the data-limits directory below the application
      // folder.
      mySettings.GrenzwertFile = Application.StartupPath + Statics.RelativeDirectories.DataLimits +
        CultureManager.ApplicationUICulture.Name + "\\default_limits_" +
        myIDevice.DeviceID.ToString( ) + "_" +
        CultureManager.ApplicationUICulture.Name + Statics.Extensions.Limits;

      //vorhandene DevicePanels laden
      myLimitAssistent = ( LimitAssistent ) FileOperations.LoadXMLFile( myLimitAssistent,
        mySettings.GrenzwertFile );

      //Falls Liste leer ist, wird ein neues Device erstellt
      if( myLimitAssistent.DeviceLimitsAL.Count == 0 || ( ( Grenzwerte ) myLimitAssistent.DeviceLimitsAL[ 0 ] ).GrenzwerteAL.Count == 0 )
      {
        // Builds the default limits for the device's ID.
        Grenzwerte tmpDevice = LimitAssistent.GenerateListForDevice( myIDevice.DeviceID );
        // Inserting at index 0 makes the generated set the active one; any empty loaded set moves
        // to index 1.
        myLimitAssistent.DeviceLimitsAL.Insert( 0, tmpDevice );
        result = false;
      }

      ( ( UC_Grenzwerte ) tabPage_Grenzwerte.Controls[ 0 ] ).Grenzwerte = ( ( Grenzwerte ) myLimitAssistent.DeviceLimitsAL[ 0 ] );
      ( ( UC_Grenzwerte ) tabPage_Grenzwerte.Controls[ 0 ] ).LoadUC( );

      // Returns the local result, which the code sets only to false.
      return result;
    }

    #endregion 

    #region DoSomething/Messwerte

    /// <summary>
    /// Analysiert, was in der Parameterliste <c>todo</c> obersten zu tun ist.
    /// </summary>
    /// <param name="modus">Falls true, handelt es sich um eine Anforderung, ansonsten um eine Rückmeldung.</param>
    /// <param name="todo">Der Parameter entscheidet welche Methode aufgerufen wird.</param>
    /// <param name="datas">
    /// Angehängte Datensätze (z.B. Strukturen, Solls etc.), die für todo benötigt werden.
    /// Die konkreten Datensätze, hängen im Grunde von todo ab.
    /// </param>
    public override void AnalyzeDoSomething( bool modus, Contracts.Enums.DoSomething todo, Object datas )
    {
      try
      {
        log.Debug( null );
        // Only requests, with modus true, are handled; replies fall through without any action.
        if( modus == true && todo == Contracts.Enums.DoSomething.EDIT_LIMIT && datas != null )
        {
          // Builds the same per-device, per-culture path as LoadGrenzwerte.
          string tmpGrenzwertPath = Application.StartupPath + Statics.RelativeDirectories.DataLimits +
            CultureManager.ApplicationUICulture.Name + "\\default_limits_" +
            myIDevice.DeviceID + "_" +
            CultureManager.ApplicationUICulture.Name + Statics.Extensions.Limits;

          Grenzwerte device = ( Grenzwerte ) datas;
          // The edited set replaces index 0 and the whole assistant is written, so other sets in
          // the list are saved too.
          myLimitAssistent.DeviceLimitsAL[ 0 ] = device;
          if( FileOperations.SaveXMLFile( myLimitAssistent, tmpGrenzwertPath ) )
          {
            // The path is remembered only after a successful write; SaveSettings persists it on
            // closing.
            mySettings.GrenzwertFile = tmpGrenzwertPath;
          }
          else
          {
            // On a failed write the settings keep their previous path and the user sees an error.
            ShowErrorMessage( Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED );
          }
        }
        else if( modus == true && todo == Contracts.Enums.DoSomething.SHOW_MEASVALUE )
        {
          try
          {
            // A reading is autosaved only when ShowMesswerte accepted it as complete and of a
            // known type.
            if( ShowMesswerte( myReceiveThread.Messwert ) )
            {
              if( checkBox_Autosave.Checked == true )
              {
                SaveMeasurement( );
              }
            }
            // Starts the base form's progress-bar hide timer with 2000 after each displayed
            // reading.
            StartTimerProgressBarAusblenden( 2000 );
          }
          catch( Exception ex )
          {
            // Display errors are shown here without logging and do not reach the outer handler.
            string tmp = ex.Message.ToString( );
            System.Windows.Forms.MessageBox.Show( tmp );
          }
        }
        else if( modus == true && todo == Contracts.Enums.DoSomething.CLEAR_AND_ENABLE_MEASVALUE )
        {

        }
        else if( modus == true && todo == Contracts.Enums.DoSomething.SAVE_MEASVALUE )
        {
          // Same path as the save button: it stores the last accepted reading with the current
          // limit.
          SaveMeasurement( );
        }
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    /// <summary>
    /// Startet die Messung im Messthread
    /// </summary>
    private bool MessungStart( )
    {
      log.Debug( null );
      // Always returns true; it only starts the polling thread.
      bool result = true;
      InitializeGetDataThread( );
      return result;
    }

    /// <summary>
    /// Zeigt die Messwerte an, falls es sich um gültige Messwerte handelt.
    /// </summary>
    private bool ShowMesswerte( string values )
    {
      log.Debug( null );
      // Parses the raw string from the receive thread into a measurement with its type and values.
      Messung mw = Minitest_Pro.GetMessung( values );
      bool result = false;

      // Each known type selects its limit by variable ID, resets the labels for its layout and
      // fills them; for example MT_RSLD uses the MT_RSLDOSE limit and the socket caption.
      if( ( int ) mw.MessartID == ( int ) MessartID.MT_RSLD )
      {
        myAktuellerGrenzwert = GetAktuellenGrenzwert( MessGrößenID.MT_RSLDOSE );
        InitMesswerteRSL( );
        result = ShowMesswerteRSL( mw );
        label_Messart.Text = Resources.PROTECTIVE_EARTH_RESISTANCE + " " + Resources.SOCKET;
      }
      else if( ( int ) mw.MessartID == ( int ) MessartID.MT_RSLF )
      {
        myAktuellerGrenzwert = GetAktuellenGrenzwert( MessGrößenID.MT_RSLFEST );
        InitMesswerteRSL( );
        result = ShowMesswerteRSL( mw );
        label_Messart.Text = Resources.PROTECTIVE_EARTH_RESISTANCE + " " + Resources.FIX;
      }
      else if( ( int ) mw.MessartID == ( int ) MessartID.MT_RISO )
      {
        myAktuellerGrenzwert = GetAktuellenGrenzwert( MessGrößenID.MT_RISO );
        InitMesswerteRISO( );
        result = ShowMesswerteRISO( mw );
        label_Messart.Text = Resources.INSULATION_RESISTANCE;
      }
      else if( ( int ) mw.MessartID == ( int ) MessartID.MT_IBER )
      {
        myAktuellerGrenzwert = GetAktuellenGrenzwert( MessGrößenID.MT_IB );
        InitMesswerteIBER( );
        result = ShowMesswerteIBER( mw );
        label_Messart.Text = Resources.CONTACT_CURRENT;
      }
      else if( ( int ) mw.MessartID == ( int ) MessartID.MT_IDIF )
      {
        myAktuellerGrenzwert = GetAktuellenGrenzwert( MessGrößenID.MT_ID );
        InitMesswerteIDIF( );
        result = ShowMesswerteIDIF( mw );
        label_Messart.Text = Resources.DIFFERENTIAL_CURRENT;
      }
      else if( ( int ) mw.MessartID == ( int ) MessartID.NO_MEASUREMENT_ID )
      {
        // A reading without a measurement clears the last reading and the current limit; result
        // stays false.
        myLetzteMessung = null;
        myAktuellerGrenzwert = null;
        label_Messart.Text = string.Empty;
      }

      // Only a successfully displayed reading becomes saveable; unknown types also leave result
      // false, clearing myLetzteMessung while leaving the labels unchanged.
      if( result == true )
      {
        myLetzteMessung = mw;
      }
      else
      {
        myLetzteMessung = null;
      }
      // The save button follows the result of this reading.
      button_Speichern.Enabled = result;
      // Update repaints the labels and the button at once instead of waiting for the message loop.
      UpdateLabels( );
      button_Speichern.Update( );
      return result;
    }

    /// <summary>
    /// Zeigt das Messergebnis in der Hauptform an. Messmethode Schutzleiterwiderstand.
    /// </summary>
    /// <param name="messung">Object der Klasse <c>Messung</c>.</param>
    private bool ShowMesswerteRSL( Messung messung )
    {
      log.Debug( null );
      bool result = true;
      // Needs at least two values: the first, the resistance, is graded and the second is only
      // shown.
      if( messung.MesswerteList.Count >= 2 )
      {
        Messwert mw1 = messung.MesswerteList[ 0 ];
        Messwert mw2 = messung.MesswerteList[ 1 ];

        // Green only when a limit exists and accepts the first value; a missing limit shows red.
        if( myAktuellerGrenzwert != null && myAktuellerGrenzwert.IsValueOK( mw1.Value, null ) == true )
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        // The value is formatted with its unit by Messwert.GetMesswert.
        label_MW01_Value.Text = Messwert.GetMesswert( mw1.Value, mw1.Unit );
        label_MW02_Value.Text = Messwert.GetMesswert( mw2.Value, mw2.Unit );
      }
      else
      {
        // Fewer than two values leave the placeholders and make the reading unsaveable.
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Zeigt das Messergebnis in der Hauptform an. Messmethode Isolationswiderstand.
    /// </summary>
    /// <param name="messung">Object der Klasse <c>Messung</c>.</param>
    private bool ShowMesswerteRISO( Messung messung )
    {
      log.Debug( null );
      bool result = true;
      // Needs at least two values: the first, the resistance, is graded and the second is only
      // shown.
      if( messung.MesswerteList.Count >= 2 )
      {
        Messwert mw1 = messung.MesswerteList[ 0 ];
        Messwert mw2 = messung.MesswerteList[ 1 ];

        // Green only when a limit exists and accepts the first value; a missing limit shows red.
        if( myAktuellerGrenzwert != null && myAktuellerGrenzwert.IsValueOK( mw1.Value, null ) == true )
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        label_MW01_Value.Text = Messwert.GetMesswert( mw1.Value, mw1.Unit );
        label_MW02_Value.Text = Messwert.GetMesswert( mw2.Value, mw2.Unit );
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Zeigt das Messergebnis in der Hauptform an. Messmethode Differenzstrom.
    /// </summary>
    /// <param name="messung">Object der Klasse <c>Messung</c>.</param>
    private bool ShowMesswerteIDIF( Messung messung )
    {
      log.Debug( null );
      bool result = true;
      // One value is enough; only the first is graded and shown.
      if( messung.MesswerteList.Count >= 1 )
      {
        Messwert mw1 = messung.MesswerteList[ 0 ];

        // Green only when a limit exists and accepts the value; a missing limit shows red.
        if( myAktuellerGrenzwert != null && myAktuellerGrenzwert.IsValueOK( mw1.Value, null ) == true )
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        label_MW01_Value.Text = Messwert.GetMesswert( mw1.Value, mw1.Unit );
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Zeigt das Messergebnis in der Hauptform an. Messmethode Berührungsstrom.
    /// </summary>
    /// <param name="messung">Object der Klasse <c>Messung</c>.</param>
    private bool ShowMesswerteIBER( Messung messung )
    {
      log.Debug( null );
      bool result = true;
      // One value is enough; only the first is graded and shown.
      if( messung.MesswerteList.Count >= 1 )
      {
        Messwert mw1 = messung.MesswerteList[ 0 ];

        // Green only when a limit exists and accepts the value; a missing limit shows red.
        if( myAktuellerGrenzwert != null && myAktuellerGrenzwert.IsValueOK( mw1.Value, null ) == true )
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        label_MW01_Value.Text = Messwert.GetMesswert( mw1.Value, mw1.Unit );
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Two-row layout for protective-earth readings, with the captions RSL and ISL.
    /// </summary>
    private void InitMesswerteRSL( )
    {
      log.Debug( null );
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;

      label_MW01.Text = "RSL";
      label_MW02.Text = "ISL";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      // All five background colours are reset, so no colouring from a previous measurement type
      // stays visible.
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }

    /// <summary>
    /// Two-row layout for insulation readings, with the captions RISO and UISO.
    /// </summary>
    private void InitMesswerteRISO( )
    {
      log.Debug( null );
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;

      label_MW01.Text = "RISO";
      label_MW02.Text = "UISO";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }

    /// <summary>
    /// One-row layout for differential current, with the caption ID.
    /// </summary>
    private void InitMesswerteIDIF( )
    {
      log.Debug( null );
      label_MW01.Visible = true;
      label_MW02.Visible = false;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = false;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;

      label_MW01.Text = "ID";
      label_MW01_Value.Text = "- - -";
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }

    /// <summary>
    /// One-row layout for contact current, with the caption IB.
    /// </summary>
    private void InitMesswerteIBER( )
    {
      log.Debug( null );
      label_MW01.Visible = true;
      label_MW02.Visible = false;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = false;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;

      label_MW01.Text = "IB";
      label_MW01_Value.Text = "- - -";
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }

    /// <summary>
    /// Forces an immediate repaint of all ten labels, hidden ones included.
    /// </summary>
    private void UpdateLabels( )
    {
      log.Debug( null );
      label_MW01.Update( );
      label_MW02.Update( );
      label_MW03.Update( );
      label_MW04.Update( );
      label_MW05.Update( );
      label_MW01_Value.Update( );
      label_MW02_Value.Update( );
      label_MW03_Value.Update( );
      label_MW04_Value.Update( );
      label_MW05_Value.Update( );
    }

    #endregion

    #region Save Measurement

    /// <summary>
    /// Event Click: Speichern
    /// </summary>
    private void button_Speichern_Click( object sender, EventArgs e )
    {
      try
      {
        log.Debug( null );
        // Uses the same checks as autosave; failures are reported inside SaveMeasurement.
        SaveMeasurement( );
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }
    
    /// <summary>
    /// Speichere die Messung in einer Liste. Falls ein Asisstent existiert, werden die Grenzwerte der jeweiligen Messung
    /// zugewiesen und entschieden ob der Test bestanden wurde.
    /// </summary>
    private bool SaveMeasurement( )
    {
      log.Debug( null );
      bool tmp = true;
      // Both the last accepted reading and its limit are required; if either is missing, a
      // combined error message is shown.
      if( myLetzteMessung != null && myAktuellerGrenzwert != null )
      {
        if( SaveMeasurement( myLetzteMessung, myAktuellerGrenzwert ) == true )
        {
          // Sets the base form's Speichern flag; deleting the last row or all rows clears it
          // again.
          Speichern = true;
        }
        else
        {
          tmp = false;
          string message = Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
        }
      }
      else
      {
        tmp = false;
        string meldung = Resources.NO_MEASUREMENT_RESULT_AVAILABLE + Environment.NewLine;
        string meldung1 = Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
        ShowErrorMessage( meldung + meldung1 );
      }
      return tmp;
    }

    /// <summary>
    /// Bewertet die Messung mit dem Grenzwert und fügt sie der Liste und der Tabelle hinzu.
    /// </summary>
    /// <param name="messung">Die zu speichernde Messung.</param>
    /// <param name="grenzwert">Der Grenzwert der Messung.</param>
    private bool SaveMeasurement( Messung messung, Grenzwert grenzwert )
    {
      log.Debug( null );
      bool tmp = false;
      if( messung != null && grenzwert != null )
      {
        // Stamps the reading with the local time, formatted in the current culture.
        messung.Datum = DateTime.Now.ToString( );
        // Starts as failed; SetBewertung below sets the overall result.
        messung.Erfolgreich = false;
        messung.Komplett = true;
        messung.Prüfer = string.Empty;
        messung.TestdeviceIdentID = 0;
        foreach( Messwert mw in messung.MesswerteList )
        {
          // Only values whose VariableID matches the limit's ID receive limit data and a pass
          // flag; other values keep theirs.
          if( grenzwert.ID == mw.VariableID )
          {
            // In set-point mode the tolerances and set-point are copied; otherwise the limits are
            // stored as text with a comparison prefix.
            if( myAktuellerGrenzwert.UseSollwert == true )
            {
              mw.LowerToleranz = grenzwert.LowerToleranz;
              mw.UpperToleranz = grenzwert.UpperToleranz;
              mw.Sollwert = grenzwert.Sollwert;
            }
            else
            {
              if( grenzwert.UntererGrenzwertChecked == true )
              {
                if( grenzwert.UntererGrenzwertVergleich == MesswertBewertungsID.Größer )
                {
                  // Example: a checked lower limit with Größer and Lowerlimit 1 gives "> 1"
                  // without the space, that is ">1".
                  mw.Lowerlimit = ">";
                }
                else if( grenzwert.UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich )
                {
                  mw.Lowerlimit = ">=";
                }
                // If the comparison is neither Größer nor GrößerGleich, no prefix is set and the
                // limit is appended to the value already in Lowerlimit.
                mw.Lowerlimit += grenzwert.Lowerlimit;
              }
              if( grenzwert.ObererGrenzwertChecked == true )
              {
                if( grenzwert.ObererGrenzwertVergleich == MesswertBewertungsID.Kleiner )
                {
                  mw.Upperlimit = "<";
                }
                else if( grenzwert.ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich )
                {
                  mw.Upperlimit = "<=";
                }
                // The upper limit text is taken from myAktuellerGrenzwert; the branch above also
                // reads UseSollwert from that field.
                mw.Upperlimit += myAktuellerGrenzwert.Upperlimit;
              }
            }

            // The pass flag of each matching value comes from the current limit's IsValueOK.
            mw.Erfolgreich = myAktuellerGrenzwert.IsValueOK( mw.Value, null );
          }
        }

        // SetBewertung sets the overall result, which AddMeasurementToTable reads through
        // Erfolgreich.
        messung.SetBewertung( );

        // The list is extended first, because AddMeasurementToTable uses its count for the running
        // number and the new row's index.
        myMessungenAL.Add( messung );
        AddMeasurementToTable( messung );

        // With at least one stored measurement, both delete buttons become usable.
        button_Messungen_löschen_alle.Enabled = true;
        button_Messungen_löschen.Enabled = true;
        tmp = true;
      }
      return tmp;
    }

    private void AddMeasurementToTable( Messung messung )
    {
      log.Debug( null );
      // Creates a row with the schema of the bound table; it is added only after all cells are
      // filled.
      DataRow newRow = ( ( DataSet ) dataGridView_Messwerte.DataSource ).Tables[ 0 ].NewRow( );
      // Running number from the list count, four digits: the third stored measurement gets "0003".
      newRow[ 0 ] = myMessungenAL.Count.ToString( "0000" );
      newRow[ 1 ] = string.Empty;
      if( mySelectedObjekt != null )
      {
        // The ident number is used only when an object is selected; otherwise the cell stays
        // empty.
        newRow[ 1 ] = mySelectedObjekt.Identnummer;
      }
      newRow[ 2 ] = messung.Datum;
      newRow[ 3 ] = messung.Messart;
      // Only the first value of the measurement is shown in the grid.
      if( messung.MesswerteList.Count > 0 )
      {
        Messwert mw = messung.MesswerteList[ 0 ];
        newRow[ 4 ] = mw.Variable;
        newRow[ 5 ] = Messwert.GetMesswert( messung, mw.VariableID );
        newRow[ 6 ] = string.Empty;
        if( myAktuellerGrenzwert != null )
        {
          if( myAktuellerGrenzwert.UseSollwert == true )
          {
            // Set-point mode shows the set-point with its unit followed by " (+/-
            // <UpperToleranz>%)"; the lower tolerance is not shown.
            newRow[ 6 ] = Messwert.GetMesswert( mw.Sollwert, mw.Unit )
              + " (+/- " + mw.UpperToleranz + "%)";
          }
          else
          {
            if( myAktuellerGrenzwert.UntererGrenzwertChecked == true )
            {
              newRow[ 6 ] = Messwert.GetMesswert( mw.Lowerlimit, mw.Unit );
            }
            if( myAktuellerGrenzwert.ObererGrenzwertChecked == true )
            {
              // With both limits checked, they are joined as "<lower> --- <upper>".
              if( newRow[ 6 ].ToString( ) != string.Empty )
              {
                newRow[ 6 ] += " --- ";
              }
              newRow[ 6 ] += Messwert.GetMesswert( mw.Upperlimit, mw.Unit );
            }
          }
        }
      }
      else
      {
        newRow[ 4 ] = string.Empty;
        newRow[ 5 ] = string.Empty;
        newRow[ 6 ] = string.Empty;
      }
      if( messung.Erfolgreich == true )
      {
        // Column 7 holds the localized OK or NOT_OK text.
        newRow[ 7 ] = Resources.OK;
      }
      else
      {
        newRow[ 7 ] = Resources.NOT_OK;
      }
      int columns = ( ( DataSet ) dataGridView_Messwerte.DataSource ).Tables[ 0 ].Columns.Count;
      // The hidden last column gets the Boolean result that CellFormatting uses to redraw the
      // image.
      newRow[ columns - 1 ] = messung.Erfolgreich;
      ( ( DataSet ) dataGridView_Messwerte.DataSource ).Tables[ 0 ].Rows.Add( newRow );
      if( messung.Erfolgreich == true )
      {
        // Row index Count - 1 assumes the grid rows follow the list order, because the new row is
        // the last one; image 0 is the tick and 1 the cross.
        dataGridView_Messwerte.Rows[ myMessungenAL.Count - 1 ].Cells[ 0 ].Value = imageList_Message.Images[ 0 ];
      }
      else
      {
        dataGridView_Messwerte.Rows[ myMessungenAL.Count - 1 ].Cells[ 0 ].Value = imageList_Message.Images[ 1 ];
      }

      // Selects the new row and makes it the delete target.
      mySelectedRow = dataGridView_Messwerte.Rows.Count - 1;
      dataGridView_Messwerte.Rows[ mySelectedRow ].Selected = true;
    }

    private Grenzwert GetAktuellenGrenzwert( MessGrößenID mg )
    {
      log.Debug( null );
      Grenzwert result = null;
      // Searches only the first limit set and returns the first limit whose ID matches, or null if
      // none matches.
      foreach( Grenzwert tmpGw in ( ( Grenzwerte ) myLimitAssistent.DeviceLimitsAL[ 0 ] ).GrenzwerteAL )
      {
        if( tmpGw.ID == mg )
        {
          result = tmpGw;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Event Click: Grenzwert-Button
    /// </summary>
    public override void button_Grenzwert_Assistent_Click( object sender, EventArgs e )
    {
      log.Debug( null );
      tabControl_Seculife_SR.SelectedIndex = 2;
    }
    #endregion   

    #region Messdaten

    private void button_Messungen_löschen_Click( object sender, EventArgs e )
    {
      try
      {
        log.Debug( null );
        string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
        string title = Resources.DELETE;

        // Nothing changes unless the user confirms.
        if( MessageBox.Show( message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
        {
          // The index must be valid for both the grid and the list, so they stay aligned.
          if( mySelectedRow < myMessungenAL.Count && mySelectedRow < dataGridView_Messwerte.Rows.Count && mySelectedRow >= 0 )
          {
            dataGridView_Messwerte.Rows.RemoveAt( mySelectedRow );
            myMessungenAL.RemoveAt( mySelectedRow );
            // Selection moves up one row; deleting row 0 selects the last remaining row. Example:
            // deleting row 2 of 4 selects row 1.
            if( mySelectedRow > 0 )
            {
              mySelectedRow--;
              dataGridView_Messwerte.Rows[ mySelectedRow ].Selected = true;
            }
            else if( dataGridView_Messwerte.Rows.Count > 0 )
            {
              mySelectedRow = dataGridView_Messwerte.Rows.Count - 1;
              dataGridView_Messwerte.Rows[ mySelectedRow ].Selected = true;
            }
            else
            {
              mySelectedRow = 0;
            }
            // An empty grid disables deletion and clears the Speichern flag.
            if( dataGridView_Messwerte.Rows.Count == 0 )
            {
              button_Messungen_löschen_alle.Enabled = false;
              button_Messungen_löschen.Enabled = false;
              Speichern = false;
            }
            else
            {
              button_Messungen_löschen_alle.Enabled = true;
              button_Messungen_löschen.Enabled = true;
            }
          }
          else
          {
            // An out-of-range selection, such as -1 from a header click, deletes nothing.
            ShowErrorMessage( Resources.THE_MEASUREMENTS_COULD_NOT_BE_DELETED );
          }
        }
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    private void dataGridView_Messwerte_CellClick( object sender, DataGridViewCellEventArgs e )
    {
      try
      {
        log.Debug( null );
        // Header clicks give -1; the delete handler rejects that index.
        mySelectedRow = e.RowIndex;
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    private void button_Messungen_löschen_alle_Click( object sender, EventArgs e )
    {
      try
      {
        log.Debug( null );
        string message = Resources.DO_YOU_REALLY_WANT_TO_DELETE_ALL_MEASUREMENTS;
        string title = Resources.DELETE;

        if( MessageBox.Show( message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
        {
          ( ( DataSet ) dataGridView_Messwerte.DataSource ).Tables[ 0 ].Clear( );
          myMessungenAL.Clear( );
          mySelectedRow = 0;

          button_Messungen_löschen_alle.Enabled = false;
          button_Messungen_löschen.Enabled = false;
          Speichern = false;
          // Reads the row count after clearing into a local that is not used further.
          int tmp = ( ( DataSet ) dataGridView_Messwerte.DataSource ).Tables[ 0 ].Rows.Count;
        }
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    private void dataGridView_Messwerte_CellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
    {
      try
      {
        log.Debug( null );
        // Negative indices belong to headers and are skipped.
        if( e.RowIndex >= 0 && e.ColumnIndex >= 0 )
        {
          if( e.ColumnIndex == 0 )
          {
            // Whenever a row's image cell is empty, it is filled again from the hidden pass flag
            // in the last column.
            object tmp = dataGridView_Messwerte.Rows[ e.RowIndex ].Cells[ 0 ].Value;
            if( tmp == null )
            {
              // The cast requires the last cell to hold a Boolean, as AddMeasurementToTable writes
              // it.
              bool erfolgreich = ( bool )
                dataGridView_Messwerte.Rows[ e.RowIndex ].Cells[ dataGridView_Messwerte.Columns.Count - 1 ].Value;
              if( erfolgreich == true )
              {
                dataGridView_Messwerte.Rows[ e.RowIndex ].Cells[ 0 ].Value = imageList_Message.Images[ 0 ];
              }
              else
              {
                dataGridView_Messwerte.Rows[ e.RowIndex ].Cells[ 0 ].Value = imageList_Message.Images[ 1 ];
              }
            }
          }
        }
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    private void dataGridView_Messwerte_CellContentClick( object sender, DataGridViewCellEventArgs e )
    {
      try
      {
        log.Debug( null );
        // Same as a cell click: the clicked row becomes the delete target.
        mySelectedRow = e.RowIndex;
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }

    private void button_Messungen_Export_Click( object sender, EventArgs e )
    {
      try
      {
        log.Debug( null );
        // The whole bound data set, including the hidden pass column, goes to the export dialog,
        // which is shown modally.
        DataSet tmpDS = ( DataSet ) dataGridView_Messwerte.DataSource;

        ExportForm exportForm = new ExportForm( tmpDS );
        exportForm.ShowDialog( );
      }
      catch( Exception ex )
      {
        log.Error( ex );
        MessageBox.Show( ex.Message, Resources.ERROR );
      }
    }
    #endregion

    #region XXX

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Disposes the designer components before the base form releases its own resources.
      if( disposing && ( components != null ) )
      {
        components.Dispose( );
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support -Msreen nicht öndern.
    /// </summary>
    private void InitializeComponent( )
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DeviceFormMinitest ) );
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnClose = new System.Windows.Forms.Button();
      this.splitContainer_Remote = new System.Windows.Forms.SplitContainer();
      this.tableLayoutPanel_Messung = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
      this.label_MW01_Value = new System.Windows.Forms.Label();
      this.label_MW02_Value = new System.Windows.Forms.Label();
      this.label_MW03_Value = new System.Windows.Forms.Label();
      this.label_MW04_Value = new System.Windows.Forms.Label();
      this.label_MW05_Value = new System.Windows.Forms.Label();
      this.label_MW01 = new System.Windows.Forms.Label();
      this.label_MW02 = new System.Windows.Forms.Label();
      this.label_MW03 = new System.Windows.Forms.Label();
      this.label_MW04 = new System.Windows.Forms.Label();
      this.label_MW05 = new System.Windows.Forms.Label();
      this.button_Speichern = new System.Windows.Forms.Button();
      this.pictureBox_Screen = new System.Windows.Forms.PictureBox();
      this.label_Messart = new System.Windows.Forms.Label();
      this.checkBox_Autosave = new System.Windows.Forms.CheckBox();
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
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).BeginInit();
      this.splitContainer_Remote.Panel1.SuspendLayout();
      this.splitContainer_Remote.Panel2.SuspendLayout();
      this.splitContainer_Remote.SuspendLayout();
      this.tableLayoutPanel_Messung.SuspendLayout();
      this.tableLayoutPanel_Messwerte.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).BeginInit();
      this.tabControl_Seculife_SR.SuspendLayout();
      this.tabPage_Messungen.SuspendLayout();
      this.tableLayoutPanel_Messungen.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
      this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer_Main.Panel1
      // 
      this.splitContainer_Main.Panel1.Controls.Add(this.splitContainer_Remote);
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
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // splitContainer_Remote
      // 
      this.splitContainer_Remote.BackColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.splitContainer_Remote, "splitContainer_Remote");
      this.splitContainer_Remote.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer_Remote.Name = "splitContainer_Remote";
      // 
      // splitContainer_Remote.Panel1
      // 
      this.splitContainer_Remote.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.splitContainer_Remote.Panel1.Controls.Add(this.tableLayoutPanel_Messung);
      // 
      // splitContainer_Remote.Panel2
      // 
      this.splitContainer_Remote.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.splitContainer_Remote.Panel2.Controls.Add(this.tabControl_Seculife_SR);
      // 
      // tableLayoutPanel_Messung
      // 
      this.tableLayoutPanel_Messung.BackColor = System.Drawing.Color.DarkGray;
      resources.ApplyResources(this.tableLayoutPanel_Messung, "tableLayoutPanel_Messung");
      this.tableLayoutPanel_Messung.Controls.Add(this.tableLayoutPanel_Messwerte, 1, 3);
      this.tableLayoutPanel_Messung.Controls.Add(this.button_Speichern, 1, 5);
      this.tableLayoutPanel_Messung.Controls.Add(this.pictureBox_Screen, 1, 1);
      this.tableLayoutPanel_Messung.Controls.Add(this.label_Messart, 1, 2);
      this.tableLayoutPanel_Messung.Controls.Add(this.checkBox_Autosave, 1, 6);
      this.tableLayoutPanel_Messung.Name = "tableLayoutPanel_Messung";
      // 
      // tableLayoutPanel_Messwerte
      // 
      resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01_Value, 1, 0);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02_Value, 1, 2);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03_Value, 1, 4);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04_Value, 1, 6);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05_Value, 1, 8);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01, 0, 0);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02, 0, 2);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03, 0, 4);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04, 0, 6);
      this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05, 0, 8);
      this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
      // 
      // label_MW01_Value
      // 
      resources.ApplyResources(this.label_MW01_Value, "label_MW01_Value");
      this.label_MW01_Value.BackColor = System.Drawing.Color.LimeGreen;
      this.label_MW01_Value.Name = "label_MW01_Value";
      // 
      // label_MW02_Value
      // 
      resources.ApplyResources(this.label_MW02_Value, "label_MW02_Value");
      this.label_MW02_Value.BackColor = System.Drawing.Color.Red;
      this.label_MW02_Value.Name = "label_MW02_Value";
      // 
      // label_MW03_Value
      // 
      resources.ApplyResources(this.label_MW03_Value, "label_MW03_Value");
      this.label_MW03_Value.BackColor = System.Drawing.Color.Red;
      this.label_MW03_Value.Name = "label_MW03_Value";
      // 
      // label_MW04_Value
      // 
      resources.ApplyResources(this.label_MW04_Value, "label_MW04_Value");
      this.label_MW04_Value.BackColor = System.Drawing.Color.Red;
      this.label_MW04_Value.Name = "label_MW04_Value";
      // 
      // label_MW05_Value
      // 
      resources.ApplyResources(this.label_MW05_Value, "label_MW05_Value");
      this.label_MW05_Value.BackColor = System.Drawing.Color.Red;
      this.label_MW05_Value.Name = "label_MW05_Value";
      // 
      // label_MW01
      // 
      resources.ApplyResources(this.label_MW01, "label_MW01");
      this.label_MW01.Name = "label_MW01";
      // 
      // label_MW02
      // 
      resources.ApplyResources(this.label_MW02, "label_MW02");
      this.label_MW02.Name = "label_MW02";
      // 
      // label_MW03
      // 
      resources.ApplyResources(this.label_MW03, "label_MW03");
      this.label_MW03.Name = "label_MW03";
      // 
      // label_MW04
      // 
      resources.ApplyResources(this.label_MW04, "label_MW04");
      this.label_MW04.Name = "label_MW04";
      // 
      // label_MW05
      // 
      resources.ApplyResources(this.label_MW05, "label_MW05");
      this.label_MW05.Name = "label_MW05";
      // 
      // button_Speichern
      // 
      resources.ApplyResources(this.button_Speichern, "button_Speichern");
      this.button_Speichern.Name = "button_Speichern";
      this.toolTip.SetToolTip(this.button_Speichern, resources.GetString("button_Speichern.ToolTip"));
      this.button_Speichern.UseVisualStyleBackColor = true;
      this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
      // 
      // pictureBox_Screen
      // 
      this.pictureBox_Screen.BackColor = System.Drawing.Color.White;
      this.pictureBox_Screen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.pictureBox_Screen, "pictureBox_Screen");
      this.pictureBox_Screen.Name = "pictureBox_Screen";
      this.pictureBox_Screen.TabStop = false;
      // 
      // label_Messart
      // 
      resources.ApplyResources(this.label_Messart, "label_Messart");
      this.label_Messart.BackColor = System.Drawing.Color.Transparent;
      this.label_Messart.ForeColor = System.Drawing.Color.DarkRed;
      this.label_Messart.Name = "label_Messart";
      // 
      // checkBox_Autosave
      // 
      resources.ApplyResources(this.checkBox_Autosave, "checkBox_Autosave");
      this.checkBox_Autosave.Name = "checkBox_Autosave";
      this.checkBox_Autosave.UseVisualStyleBackColor = true;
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
      this.dataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView_Messwerte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pic});
      resources.ApplyResources(this.dataGridView_Messwerte, "dataGridView_Messwerte");
      this.dataGridView_Messwerte.MultiSelect = false;
      this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
      this.dataGridView_Messwerte.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dataGridView_Messwerte.RowHeadersVisible = false;
      this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView_Messwerte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
      this.dataGridView_Messwerte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellContentClick);
      this.dataGridView_Messwerte.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Messwerte_CellFormatting);
      // 
      // Pic
      // 
      resources.ApplyResources(this.Pic, "Pic");
      this.Pic.Name = "Pic";
      // 
      // tableLayoutPanel_Messungen_Navi
      // 
      resources.ApplyResources(this.tableLayoutPanel_Messungen_Navi, "tableLayoutPanel_Messungen_Navi");
      this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_Export, 0, 0);
      this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen, 2, 0);
      this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen_alle, 3, 0);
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
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "DeviceFormMinitest";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceFormMinitest_FormClosing);
      this.Load += new System.EventHandler(this.DeviceFormMinitest_Load);
      this.splitContainer_Main.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
      this.splitContainer_Main.ResumeLayout(false);
      this.splitContainer_Remote.Panel1.ResumeLayout(false);
      this.splitContainer_Remote.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).EndInit();
      this.splitContainer_Remote.ResumeLayout(false);
      this.tableLayoutPanel_Messung.ResumeLayout(false);
      this.tableLayoutPanel_Messung.PerformLayout();
      this.tableLayoutPanel_Messwerte.ResumeLayout(false);
      this.tableLayoutPanel_Messwerte.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).EndInit();
      this.tabControl_Seculife_SR.ResumeLayout(false);
      this.tabPage_Messungen.ResumeLayout(false);
      this.tableLayoutPanel_Messungen.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
      this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    #region IDeviceForm Members

    /// <summary>
    /// Explicit interface property that forwards to the base form's DelegateThreadFinished.
    /// </summary>
    DelegateThreadFinished IDeviceForm.DelegateThreadFinished
    {
      get
      {
        return DelegateThreadFinished;
      }
      set
      {
        DelegateThreadFinished = value;
      }
    }

    /// <summary>
    /// Explicit interface method that opens the form modally through Form.ShowDialog and returns
    /// its result.
    /// </summary>
    DialogResult IDeviceForm.ShowDialog( )
    {
      return ShowDialog( );
    }
    #endregion
  }
}
