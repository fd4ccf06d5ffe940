/*
 * Handles the data-editing actions of the PSI device form. Button and link handlers dispatch on
 * myOptimizedDevice to per-device edit, delete and export routines. The edit routines find the
 * selected grid rows by the id in cell 0 and fetch each row's data object. For one row, that
 * object goes straight to an input dialog. For several rows, a template holding only the values
 * shared by all rows goes instead. When the dialog reports Speichern with a result, the values are
 * written back into the data objects and grid cells and mySpeichern is set. Selection lists for
 * the circuit dialog come from the data-logic engine as a DataSet of one-column tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;
using QuariRo.Limits;
using QuariRo.Export;
using QuariRo.Dialogs.DeviceForms;
using log4net;
using System.Data.SqlClient;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using VALRABEX.OpenSaveFileDialogs;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device.Profitest;
using QuariRo.Device.Minitest;

namespace QuariRo.Dialogs.DeviceForms
    {
    public partial class DeviceFormPSI : BaseForm
        {
        #region

        /// <summary>
        /// Button Gerätedaten ändern gedrückt
        /// </summary>
        private void button_Messungen_Gerätedaten_Click( object sender, EventArgs e )
            {
            log.Debug( null );
            // Only this handler guards its work with try/catch. Any exception from the edit
            // routines is logged and shown with the "Ausnahmefehler: " prefix instead of leaving
            // the handler.
            try
                {
                // Each device id maps to one edit routine. Secutest_PSI edits the device under
                // test, Profitest_PSI edits RCD and circuit data, and Profitest_204 and
                // Metriso_5000DPI go to MaschinendatenÄndern. Any other device does nothing, and
                // null is passed as the preselected text.
                if ( myOptimizedDevice == DeviceID.Secutest_PSI )
                    GerätedatenÄndern( null );
                else if ( myOptimizedDevice == DeviceID.Profitest_PSI )
                    StromkreisdatenÄndern( null );
                else if ( myOptimizedDevice == DeviceID.Profitest_204 || myOptimizedDevice == DeviceID.Metriso_5000DPI )
                    MaschinendatenÄndern( null );
                }
            catch ( Exception ex )
                {
                log.Error( ex );
                ShowErrorMessage( "Ausnahmefehler: " + ex.Message );
                }
            }

        /// <summary>
        /// Button Messungen löschen gedrückt
        /// </summary>
        private void button_Messungen_löschen_Click( object sender, EventArgs e )
            {
            log.Debug( null );
            // MessungenLöschen picks the per-device delete routine; there is no exception handling
            // here, so a throw leaves this handler.
            MessungenLöschen( );
            }

        /// <summary>
        /// Messungen exportieren
        /// </summary>
        private void linkLabel_Export_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
            {
            log.Debug( null );
            // Export runs without its own try/catch, and the link click arguments are not used.
            MessungenExportieren( );
            }

        /// <summary>
        /// Kundendaten ändern
        /// </summary>
        private void KundendatenÄndern( string selectedText )
            {
            log.Debug( null );
            // The dataset for the customer dialog holds at most one table, T001_Kunde from the
            // engine. Without an engine it stays empty and only an error is logged, but the dialog
            // is still opened.
            DataSet _dlAuswahlliste = new DataSet( "Kundendaten" );
            // Stays null whenever no single customer can be offered, and the dialog is then given
            // null.
            Objekt _objToEdit = null;
            if ( myDLEngine != null ) _dlAuswahlliste.Tables.Add( myDLEngine.GetTable( MDTable.T001_Kunde, true ) );
            else log.Error( "DLEngine ist gleich null" );
            // Daten des Dialogs vorbereiten
            if ( dataGridView_Daten.SelectedRows.Count == 1 && ( myOptimizedDevice == DeviceID.Secutest_PSI ) )
                {
                DatenSecutestPSI _data = GetDataSecutestPSI( );
                _objToEdit = _data.Kunde;
                }
            else if ( dataGridView_Daten.SelectedRows.Count == 1 && ( myOptimizedDevice == DeviceID.Profitest_PSI ) )
                {
                DatenProfitestPSI _data = GetDataProfitestPSI( );
                _objToEdit = _data.Kunde;
                }
            else
                {
                // With several rows, a customer is offered only when Text, Ort, Postleitzahl and
                // Anschrift agree across all of them. Example: two rows that both have Text "A",
                // Ort "X" and the same postcode and address give the last row's Kunde object.
                // Change one Ort to "Y" and _identical turns false, so null goes to the dialog.
                bool _identical = true;
                Kunde _firstKunde = null;
                string _text = string.Empty;
                string _ort = string.Empty;
                string _plz = string.Empty;
                string _anschrift = string.Empty;
                // With no selected rows this loop does not run and _objToEdit stays null.
                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    string _id = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    if ( myOptimizedDevice == DeviceID.Secutest_PSI )
                        {
                        DatenSecutestPSI _data = GetDataSecutestPSI( _id );
                        // Despite its name, _firstKunde is overwritten with each row's customer,
                        // so after a full loop it holds the last row's Kunde.
                        _firstKunde = _data.Kunde;
                        }
                    else if ( myOptimizedDevice == DeviceID.Profitest_PSI )
                        {
                        DatenProfitestPSI _data = GetDataProfitestPSI( _id );
                        _firstKunde = _data.Kunde;
                        }
                    // Row 0 fixes the reference values. If row 0 has no customer they stay empty
                    // strings, and later customers are compared with those.
                    if ( i == 0 && _firstKunde != null )
                        {
                        _text = _firstKunde.Text;
                        _ort = _firstKunde.Ort;
                        _plz = _firstKunde.Postleitzahl;
                        _anschrift = _firstKunde.Anschrift;
                        }
                    else if ( _firstKunde != null )
                        {
                        if ( _text != _firstKunde.Text || _ort != _firstKunde.Ort || _plz != _firstKunde.Postleitzahl || _anschrift != _firstKunde.Anschrift )
                            {
                            _identical = false;
                            break;
                            }
                        }
                    }
                if ( _identical && _firstKunde != null )
                    _objToEdit = _firstKunde;
                }
            // Dialog erstellen
            InputDialogKunde _dlgKunde = new InputDialogKunde( _dlAuswahlliste, _objToEdit );
            _dlgKunde.SelectedText = selectedText;
            _dlgKunde.ShowDialog( );
            // Daten der Kunde in die Datentabelle eintragen
            if ( _dlgKunde.Speichern && _dlgKunde.SelectedObjekt != null )
                {
                // geänderten Kunden nachladen, falls benutzt
                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    string _id = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    Kunde _changedKunde = null;
                    // A customer with a nonzero DatabaseID is reloaded from the engine so the rows
                    // get the stored record. A DatabaseID of 0 means the dialog's own object is
                    // used as it is. The reload repeats for every selected row.
                    if ( _dlgKunde.SelectedObjekt.DatabaseID != 0 ) _changedKunde = ( Kunde )myDLEngine.GetObject( _dlgKunde.SelectedObjekt.DatabaseID, ObjektTypes.Customer );
                    else _changedKunde = ( Kunde )_dlgKunde.SelectedObjekt;
                    // Secutest_PSI writes name, address, postcode and city into fixed cells 9 to
                    // 12. Profitest_PSI looks up its one customer column by name and writes only
                    // the Text.
                    if ( _changedKunde != null && myOptimizedDevice == DeviceID.Secutest_PSI )
                        {
                        dataGridView_Daten.SelectedRows[ i ].Cells[ 9 ].Value = _changedKunde.Text;
                        dataGridView_Daten.SelectedRows[ i ].Cells[ 10 ].Value = _changedKunde.Anschrift;
                        dataGridView_Daten.SelectedRows[ i ].Cells[ 11 ].Value = _changedKunde.Postleitzahl;
                        dataGridView_Daten.SelectedRows[ i ].Cells[ 12 ].Value = _changedKunde.Ort;
                        DatenSecutestPSI _data = GetDataSecutestPSI( _id );
                        // Every updated row is given the same Kunde instance, so the rows share
                        // one customer object afterwards.
                        _data.Kunde = _changedKunde;
                        }
                    else if ( _changedKunde != null && myOptimizedDevice == DeviceID.Profitest_PSI )
                        {
                        dataGridView_Daten.SelectedRows[ i ].Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC003_Kunde ) ].Value = _changedKunde.Text;
                        DatenProfitestPSI _data = GetDataProfitestPSI( _id );
                        _data.Kunde = _changedKunde;
                        }
                    }
                // Set only on the save path, after all selected rows were written.
                mySpeichern = true;
                }
            }

        /// <summary>
        /// Edits the device under test (Gerät) of the selected Secutest_PSI rows; the dialog gets
        /// no selection list because _dlAuswahlliste stays null. With one row, the row's own Gerät
        /// is edited. With several, a fresh Gerät carrying only the fields that agree across all
        /// rows is edited, with MultiSelection set.
        /// </summary>
        private void GerätedatenÄndern( string selectedText )
            {
            log.Debug( null );
            DataSet _dlAuswahlliste = null;
            Objekt _objToEdit = null;
            bool _multiSelect = false;
            // Exactly one row edits the row's object directly. Zero rows also take the else
            // branch, where the empty loop leaves every flag true and the template is filled with
            // empty strings.
            if ( dataGridView_Daten.SelectedRows.Count == 1 )
                {
                DatenSecutestPSI _data = GetDataSecutestPSI( );
                _objToEdit = _data.Gerät;
                }
            else
                {
                // Each of the seven fields has its own flag, so a field shared by all rows is kept
                // even when other fields differ.
                bool _identicalGerat = true;
                bool _identicalText = true;
                bool _identicalModelltyp = true;
                bool _identicalHersteller = true;
                bool _identicalSchutzklasse = true;
                bool _identicalAnwendungsTeil = true;
                bool _identicalBemerkung = true;
                DatenSecutestPSI _test = null;
                string _identnummer = string.Empty;
                string _title = string.Empty;
                string _modelltyp = string.Empty;
                string _hersteller = string.Empty;
                string _schutzklasse = string.Empty;
                string _anwendungsTeil = string.Empty;
                string _bemerkung = string.Empty;

                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    string id = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    _test = GetDataSecutestPSI( id );
                    // Row 0 sets the reference values. Later rows only ever clear flags, so one
                    // mismatch on any row drops that field from the template.
                    if ( i == 0 )
                        {
                        _identnummer = _test.Gerät.Identnummer;
                        _title = _test.Gerät.Text;
                        _modelltyp = _test.Gerät.ModellTyp;
                        _hersteller = _test.Gerät.Hersteller;
                        _schutzklasse = _test.Gerät.Schutzklasse;
                        _anwendungsTeil = _test.Gerät.AnwendungsTeil;
                        _bemerkung = _test.Gerät.Bemerkung;
                        }
                    else
                        {
                        if ( _identnummer != _test.Gerät.Identnummer )
                            _identicalGerat = false;
                        if ( _title != _test.Gerät.Text )
                            _identicalText = false;
                        if ( _modelltyp != _test.Gerät.ModellTyp )
                            _identicalModelltyp = false;
                        if ( _hersteller != _test.Gerät.Hersteller )
                            _identicalHersteller = false;
                        if ( _schutzklasse != _test.Gerät.Schutzklasse )
                            _identicalSchutzklasse = false;
                        if ( _anwendungsTeil != _test.Gerät.AnwendungsTeil )
                            _identicalAnwendungsTeil = false;
                        if ( _bemerkung != _test.Gerät.Bemerkung )
                            _identicalBemerkung = false;
                        }
                    }

                // Fields whose flag is false keep whatever a new Gerät starts with. Example: three
                // rows with Hersteller "H" on all and ModellTyp "A", "A", "B" give a template with
                // Hersteller "H" and ModellTyp unset.
                Gerät _gerät = new Gerät( );

                if ( _identicalGerat )
                    _gerät.Identnummer = _identnummer;

                if ( _identicalText )
                    _gerät.Text = _title;

                if ( _identicalModelltyp )
                    _gerät.ModellTyp = _modelltyp;

                if ( _identicalHersteller )
                    _gerät.Hersteller = _hersteller;

                if ( _identicalSchutzklasse )
                    _gerät.Schutzklasse = _schutzklasse;

                if ( _identicalAnwendungsTeil )
                    _gerät.AnwendungsTeil = _anwendungsTeil;

                if ( _identicalBemerkung )
                    _gerät.Bemerkung = _bemerkung;

                _objToEdit = _gerät;
                // _multiSelect later decides whether the dialog result replaces a row's object or
                // is copied field by field.
                _multiSelect = true;
                }

            // Dialog erstellen

            InputDialogGerät _dlgStandard3 = new InputDialogGerät( _dlAuswahlliste, _objToEdit );
            _dlgStandard3.SelectedText = selectedText;
            _dlgStandard3.MultiSelection = _multiSelect;
            _dlgStandard3.ShowDialog( );

            // Daten der Stammdaten in die Datentabelle eintragen
            if ( _dlgStandard3.Speichern && _dlgStandard3.SelectedObjekt != null )
                {
                // Index der gewählten Zeilen speichern

                string[] selectedIds = new string[ dataGridView_Daten.SelectedRows.Count ];
                // The ids are copied out first because ClearSelection below empties SelectedRows;
                // rows are found again by the id text in cell 0.
                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    selectedIds[ i ] = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    }

                // Selektion lösen
                dataGridView_Daten.ClearSelection( );

                // Daten, ohne Änderung der Geräte-ID aktualisieren

                for ( int i = 0; i < selectedIds.Length; i++ )
                    {
                    DatenSecutestPSI _data = GetDataSecutestPSI( selectedIds[ i ] );
                    // Read before _data.Gerät is replaced on the next lines, since afterwards the
                    // row's previous Identnummer is no longer reachable.
                    string _geraeteID = _data.Gerät.Identnummer;
                    // A single selection takes the object returned by the dialog. With a
                    // multi-selection each row gets its own copy of the edited fields and keeps its
                    // own Identnummer, so a common edit never merges different devices into one id.
                    Gerät _selectedGerät = ( Gerät )_dlgStandard3.SelectedObjekt;
                    // In the single-row case the row's data now holds the dialog's object itself,
                    // with whatever Identnummer that object carries.
                    _data.Gerät = _multiSelect ? new Gerät( ) : _selectedGerät;
                    if ( _multiSelect )
                        {
                        // All six other fields are copied from the dialog result, not only those
                        // that were identical across rows. A field left blank in the template is
                        // written to every row as the dialog returns it.
                        _data.Gerät.Identnummer = _geraeteID;
                        _data.Gerät.Text = _selectedGerät.Text;
                        _data.Gerät.ModellTyp = _selectedGerät.ModellTyp;
                        _data.Gerät.Hersteller = _selectedGerät.Hersteller;
                        _data.Gerät.Schutzklasse = _selectedGerät.Schutzklasse;
                        _data.Gerät.AnwendungsTeil = _selectedGerät.AnwendungsTeil;
                        _data.Gerät.Bemerkung = _selectedGerät.Bemerkung;
                        }

                    // Daten in der Datentabelle aktualisieren
                    foreach ( DataGridViewRow row in dataGridView_Daten.Rows )
                        {
                        // Grid rows are matched by the id text in cell 0, and the search stops at
                        // the first match. Cells 3 to 8 and 13 hold the Secutest_PSI device
                        // columns; note that Hersteller goes to cell 5 and ModellTyp to cell 6.
                        if ( row.Cells[ 0 ].Value.ToString( ) == selectedIds[ i ] )
                            {
                            row.Cells[ 3 ].Value = _data.Gerät.Identnummer;
                            row.Cells[ 4 ].Value = _data.Gerät.Text;
                            row.Cells[ 5 ].Value = _data.Gerät.Hersteller;
                            row.Cells[ 6 ].Value = _data.Gerät.ModellTyp;
                            row.Cells[ 7 ].Value = _data.Gerät.Schutzklasse;
                            row.Cells[ 8 ].Value = _data.Gerät.AnwendungsTeil;
                            row.Cells[ 13 ].Value = _data.Gerät.Bemerkung;
                            break;
                            }
                        }
                    }

                // Selektion wieder herstellen

                for ( int i = 0; i < selectedIds.Length; i++ )
                    {
                    // Zeile selektieren
                    foreach ( DataGridViewRow row in dataGridView_Daten.Rows )
                        {
                        // Each stored id is searched across all grid rows. An id with no matching
                        // row is simply not reselected.
                        if ( row.Cells[ 0 ].Value.ToString( ) == selectedIds[ i ] )
                            {
                            row.Selected = true;
                            break;
                            }
                        }
                    }

                // Set even when no row was selected, because only the dialog result decides this
                // path.
                mySpeichern = true;
                }

            }

        /// <summary>
        /// Stromkreisdaten ändern
        /// </summary>
        private void StromkreisdatenÄndern( string selectedText )
            {
            log.Debug( null );

            Objekt _objRCD = null;
            Objekt _objSTKR = null;
            bool _multiSelect = false;
            // The selection lists are built before the empty-selection check, so they are fetched
            // even when the method returns at once.
            DataSet _dlAuswahlliste = GetDataSetAuswahllisten( );
            // Unlike the device routine, zero selected rows are rejected here with the NO_DATA
            // message.
            if ( dataGridView_Daten.SelectedRows.Count == 0 )
                {
                ShowErrorMessage( Properties.Resources.NO_DATA );
                return;
                }

            if ( dataGridView_Daten.SelectedRows.Count == 1 )
                {
                DatenProfitestPSI _data = GetDataProfitestPSI( );
                _objRCD = _data.RCD;
                _objSTKR = _data.Stromkreis;
                }
            else
                {
                // Nine fields are compared separately: four of the RCD and five of the circuit.
                // Each flag falls to false at the first row that differs from row 0.
                bool _identical_rcdType = true;
                bool _identical_rcd_Ch = true;
                bool _identical_rcd_Idn = true;
                bool _identical_rcd_In = true;
                bool _identical_Stromkreisart = true;
                bool _identical_Leiterquerschnitt = true;
                bool _identical_Aderanzahl = true;
                bool _identical_In = true;
                bool _identical_Stromkreischar = true;
                DatenProfitestPSI _first = null;
                string _rcdType = string.Empty;
                string _rcd_Ch = string.Empty;
                string _rcd_Idn = string.Empty;
                string _rcd_In = string.Empty;
                string _Stromkreisart = string.Empty;
                string _Leiterquerschnitt = string.Empty;
                string _Aderanzahl = string.Empty;
                string _In = string.Empty;
                string _Stromkreischar = string.Empty;

                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    string _id = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    // _first holds the current row's data on every pass, not only the first row's.
                    _first = GetDataProfitestPSI( _id );
                    if ( i == 0 )
                        {
                        _rcdType = _first.RCD.RCDTyp;
                        _rcd_Ch = _first.RCD.Charakteristik;
                        _rcd_Idn = _first.RCD.IDN;
                        _rcd_In = _first.RCD.IN;
                        // Leitungsart is kept under the Stromkreisart name and later written to
                        // the Leiterart column.
                        _Stromkreisart = _first.Stromkreis.Leitungsart;
                        _Leiterquerschnitt = _first.Stromkreis.Leiterquerschnitt;
                        _Aderanzahl = _first.Stromkreis.Aderanzahl;
                        _In = _first.Stromkreis.IN;
                        _Stromkreischar = _first.Stromkreis.Charakteristik;
                        }
                    else
                        {
                        if ( _rcdType != _first.RCD.RCDTyp )
                            _identical_rcdType = false;
                        if ( _rcd_Ch != _first.RCD.Charakteristik )
                            _identical_rcd_Ch = false;
                        if ( _rcd_Idn != _first.RCD.IDN )
                            _identical_rcd_Idn = false;
                        if ( _rcd_In != _first.RCD.IN )
                            _identical_rcd_In = false;
                        if ( _Stromkreisart != _first.Stromkreis.Leitungsart )
                            _identical_Stromkreisart = false;
                        if ( _Leiterquerschnitt != _first.Stromkreis.Leiterquerschnitt )
                            _identical_Leiterquerschnitt = false;
                        if ( _Aderanzahl != _first.Stromkreis.Aderanzahl )
                            _identical_Aderanzahl = false;
                        if ( _In != _first.Stromkreis.IN )
                            _identical_In = false;
                        if ( _Stromkreischar != _first.Stromkreis.Charakteristik )
                            _identical_Stromkreischar = false;
                        }
                    }

                // Both templates start as new objects, and only fields shared by all rows are set
                // on them.
                _objRCD = new RCD( );
                if ( _identical_rcdType )
                    ( (RCD)_objRCD ).RCDTyp = _rcdType;

                if ( _identical_rcd_Ch )
                    ( (RCD)_objRCD ).Charakteristik = _rcd_Ch;

                if ( _identical_rcd_Idn )
                    ( (RCD)_objRCD ).IDN = _rcd_Idn;

                if ( _identical_rcd_In )
                    ( (RCD)_objRCD ).IN = _rcd_In;

                _objSTKR = new Stromkreis( );
                if ( _identical_Stromkreisart )
                    ( (Stromkreis)_objSTKR ).Leitungsart = _Stromkreisart;

                if ( _identical_Leiterquerschnitt )
                    ( (Stromkreis)_objSTKR ).Leiterquerschnitt = _Leiterquerschnitt;

                if ( _identical_Aderanzahl )
                    ( (Stromkreis)_objSTKR ).Aderanzahl = _Aderanzahl;

                if ( _identical_In )
                    ( (Stromkreis)_objSTKR ).IN = _In;

                if ( _identical_Stromkreischar )
                    ( (Stromkreis)_objSTKR ).Charakteristik = _Stromkreischar;

                _multiSelect = true;
                }

            // Dialog erstellen

            InputDialogStromkreis _dlg = new InputDialogStromkreis( _dlAuswahlliste, _objRCD, _objSTKR );
            _dlg.SelectedText = selectedText;
            _dlg.MultiSelection = _multiSelect;
            _dlg.ShowDialog( );

            // Daten der Stammdaten in die Datentabelle eintragen
            if ( _dlg.Speichern && _dlg.SelectedRCD != null && _dlg.SelectedSTKR != null )
                {
                // Index der gewählten Zeilen speichern

                string[] _selectedIDs = new string[ dataGridView_Daten.SelectedRows.Count ];
                // The ids are copied before ClearSelection, for the same reason as in
                // GerätedatenÄndern.
                for ( int i = 0; i < dataGridView_Daten.SelectedRows.Count; i++ )
                    {
                    _selectedIDs[ i ] = dataGridView_Daten.SelectedRows[ i ].Cells[ 0 ].Value.ToString( );
                    }
                // Selektion lösen
                dataGridView_Daten.ClearSelection( );
                // Daten, ohne Änderung der Geräte-ID aktualisieren

                for ( int i = 0; i < _selectedIDs.Length; i++ )
                    {
                    DatenProfitestPSI _data = GetDataProfitestPSI( _selectedIDs[ i ] );
                    // Both Identnummer values are captured before the RCD and Stromkreis objects
                    // are replaced.
                    string _rcdID = _data.RCD.Identnummer;
                    string _stromkreisID = _data.Stromkreis.Identnummer;
                    RCD _selectedRCD = ( RCD )_dlg.SelectedRCD;
                    Stromkreis _selectedSTKR = ( Stromkreis )_dlg.SelectedSTKR;
                    // With one row, the dialog's RCD and Stromkreis objects are stored as they
                    // are.
                    _data.RCD = _multiSelect ? new RCD( ) : _selectedRCD;
                    _data.Stromkreis = _multiSelect ? new Stromkreis( ) : _selectedSTKR;
                    if ( _multiSelect )
                        {
                        //bleibt wie es ist
                        _data.RCD.Identnummer = _data.RCD.Text = _rcdID;
                        // Chained assignment: Text and Identnummer both take the previous
                        // Identnummer. In the multi-row case, any earlier Text of the RCD and
                        // circuit is therefore replaced by the id.
                        _data.Stromkreis.Identnummer = _data.Stromkreis.Text = _stromkreisID;
                        // The nine edited fields are then copied from the dialog result into each
                        // row's fresh objects, whether or not they were shared in the template.
                        _data.RCD.RCDTyp = _selectedRCD.RCDTyp;
                        _data.RCD.Charakteristik = _selectedRCD.Charakteristik;
                        _data.RCD.IDN = _selectedRCD.IDN;
                        _data.RCD.IN = _selectedRCD.IN;
                        _data.Stromkreis.Leitungsart = _selectedSTKR.Leitungsart;
                        _data.Stromkreis.Leiterquerschnitt = _selectedSTKR.Leiterquerschnitt;
                        _data.Stromkreis.Aderanzahl = _selectedSTKR.Aderanzahl;
                        _data.Stromkreis.IN = _selectedSTKR.IN;
                        _data.Stromkreis.Charakteristik = _selectedSTKR.Charakteristik;
                        }
                    // Daten in der Datentabelle aktualisieren
                    foreach ( DataGridViewRow row in dataGridView_Daten.Rows )
                        {
                        // Columns are looked up by name through GetColumnIndex, once per cell of
                        // each matched row. The Leiterart column gets Leitungsart, and the
                        // Leiteranzahl column gets Aderanzahl.
                        if ( row.Cells[ 0 ].Value.ToString( ) == _selectedIDs[ i ] )
                            {
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik ) ].Value = _data.RCD.Charakteristik;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN ) ].Value = _data.RCD.IDN;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC011_RCD_IN ) ].Value = _data.RCD.IN;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ ) ].Value = _data.RCD.RCDTyp;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik ) ].Value = _data.Stromkreis.Charakteristik;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl ) ].Value = _data.Stromkreis.Aderanzahl;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart ) ].Value = _data.Stromkreis.Leitungsart;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC016_STKR_IN ) ].Value = _data.Stromkreis.IN;
                            row.Cells[ GetColumnIndex( MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt ) ].Value = _data.Stromkreis.Leiterquerschnitt;
                            break;
                            }
                        }
                    }

                // Selektion wieder herstellen
                for ( int i = 0; i < _selectedIDs.Length; i++ )
                    {
                    // Zeile selektieren
                    foreach ( DataGridViewRow row in dataGridView_Daten.Rows )
                        {
                        // Reselects each stored id. Ids without a matching grid row are skipped,
                        // so the selection may end up smaller than before.
                        if ( row.Cells[ 0 ].Value.ToString( ) == _selectedIDs[ i ] )
                            {
                            row.Selected = true;
                            break;
                            }
                        }
                    }
                mySpeichern = true;
                //Grenzwerte aktualisieren
                AddGrenzwerteProfitestPSI( );
                // The measurement view is refreshed only when exactly one row is selected again
                // after restoring.
                if ( dataGridView_Daten.SelectedRows.Count == 1 )
                    ShowMessdaten( );
                }
            }

        /// <summary>
        /// Maschineddtaen ändern
        /// </summary>
        private void MaschinendatenÄndern( string selectedText )
            {
            log.Debug( null );
            }

        /// <summary>
        /// Auswahllisten Datenset abfragen
        /// </summary>
        private DataSet GetDataSetAuswahllisten( )
            {
            log.Debug( null );
            // Builds nine tables, each with one column named Text. Their names are the keys under
            // which the lists are found in the returned DataSet.
            DataSet _ret = new DataSet( "Messungen" );
            // RCD Typ ######################
            DataTable _RCDTypes = new DataTable( "RCD Typ" );
            _RCDTypes.Columns.Add( "Text" );
            // RCD Charakteristik ######################
            DataTable _RCDCharacs = new DataTable( "RCD Charakteristik" );
            _RCDCharacs.Columns.Add( "Text" );
            // RCD IDN ######################
            DataTable _RCDIDN = new DataTable( "RCD IDN" );
            _RCDIDN.Columns.Add( "Text" );
            // RCD IN ######################
            DataTable _RCDIN = new DataTable( "RCD IN" );
            _RCDIN.Columns.Add( "Text" );

            // STKR Charakteristik ######################
            DataTable _STKRCharacs = new DataTable( "STKR Charakteristik" );
            _STKRCharacs.Columns.Add( "Text" );
            // STKR IN ######################
            DataTable _STKRIN = new DataTable( "STKR IN" );
            _STKRIN.Columns.Add( "Text" );
            // STKR Leiteranzahl ######################
            DataTable _STKRLeiteranzahl = new DataTable( "STKR Leiteranzahl" );
            _STKRLeiteranzahl.Columns.Add( "Text" );
            // STKR Leiterart ######################
            DataTable _STKRLeiterart = new DataTable( "STKR Leiterart" );
            _STKRLeiterart.Columns.Add( "Text" );
            // STKR Leiterquerschnitt ######################
            DataTable _STKRLeiterquerschnitt = new DataTable( "STKR Leiterquerschnitt" );
            _STKRLeiterquerschnitt.Columns.Add( "Text" );

            // Without an engine every table stays empty, yet all nine are still added, so the
            // caller always gets the same set of tables.
            if ( myDLEngine != null )
                {
                // Every list is requested with DeviceID.Secutest_PSI and false. Each entry is cast
                // to AWLEintrag, and only its TXT value goes into column 0.
                IAuswahlliste _awl = myDLEngine.GetAuswahlliste( AWLListe.cf_fi_PRÜFLING_TYP, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _rcdTypes = (AWLEintrag)_eintrag;
                    DataRow _row = _RCDTypes.NewRow( );
                    _row[ 0 ] = _rcdTypes.TXT;
                    _RCDTypes.Rows.Add( _row );
                    }
                // The next three lists fill the RCD tables in order: fi_CHARAKTERISTIK gives
                // Charakteristik, i_FEHLERSTROM gives IDN, and I_FEHLERSTROM_ABSCHALTUNG gives IN.
                _awl = myDLEngine.GetAuswahlliste( AWLListe.fi_CHARAKTERISTIK, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _rcdcharacs = (AWLEintrag)_eintrag;
                    DataRow _row = _RCDCharacs.NewRow( );
                    _row[ 0 ] = _rcdcharacs.TXT;
                    _RCDCharacs.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.i_FEHLERSTROM, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _rcdidn = (AWLEintrag)_eintrag;
                    DataRow _row = _RCDIDN.NewRow( );
                    _row[ 0 ] = _rcdidn.TXT;
                    _RCDIDN.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.I_FEHLERSTROM_ABSCHALTUNG, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _rcddin = (AWLEintrag)_eintrag;
                    DataRow _row = _RCDIN.NewRow( );
                    _row[ 0 ] = _rcddin.TXT;
                    _RCDIN.Rows.Add( _row );
                    }
                // ALLE_CHARAKTERISTIK, fi_NENNSTRÖME, fi_ADER, fi_ART and fi_QUERSCHNITT fill the
                // five circuit tables, in that order.
                _awl = myDLEngine.GetAuswahlliste( AWLListe.ALLE_CHARAKTERISTIK, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _stkrcharac = (AWLEintrag)_eintrag;
                    DataRow _row = _STKRCharacs.NewRow( );
                    _row[ 0 ] = _stkrcharac.TXT;
                    _STKRCharacs.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.fi_NENNSTRÖME, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _stkrIN = (AWLEintrag)_eintrag;
                    DataRow _row = _STKRIN.NewRow( );
                    _row[ 0 ] = _stkrIN.TXT;
                    _STKRIN.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.fi_ADER, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _stkrwires = (AWLEintrag)_eintrag;
                    DataRow _row = _STKRLeiteranzahl.NewRow( );
                    _row[ 0 ] = _stkrwires.TXT;
                    _STKRLeiteranzahl.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.fi_ART, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _stkrart = (AWLEintrag)_eintrag;
                    DataRow _row = _STKRLeiterart.NewRow( );
                    _row[ 0 ] = _stkrart.TXT;
                    _STKRLeiterart.Rows.Add( _row );
                    }
                _awl = myDLEngine.GetAuswahlliste( AWLListe.fi_QUERSCHNITT, DeviceID.Secutest_PSI, false );
                foreach ( IAWLEintrag _eintrag in _awl.AWLEinträgeAL )
                    {
                    AWLEintrag _stkrcross = (AWLEintrag)_eintrag;
                    DataRow _row = _STKRLeiterquerschnitt.NewRow( );
                    _row[ 0 ] = _stkrcross.TXT;
                    _STKRLeiterquerschnitt.Rows.Add( _row );
                    }
                }
            // Tables are added in a fixed order: the four RCD lists, then the five circuit lists.
            _ret.Tables.Add( _RCDTypes );
            _ret.Tables.Add( _RCDCharacs );
            _ret.Tables.Add( _RCDIDN );
            _ret.Tables.Add( _RCDIN );
            _ret.Tables.Add( _STKRCharacs );
            _ret.Tables.Add( _STKRIN );
            _ret.Tables.Add( _STKRLeiteranzahl );
            _ret.Tables.Add( _STKRLeiterart );
            _ret.Tables.Add( _STKRLeiterquerschnitt );
            return _ret;
            }

        /// <summary>
        /// Grenzwerte ändern
        /// </summary>
        private void GrenzwerteÄndern( )
            {
            log.Debug( null );
            // Grenzwertassistent erstellen
            GrenzwertAssistent _dlg = new GrenzwertAssistent( DeviceID.Profitest_PSI );
            // Opens the limit wizard for Profitest_PSI modally. Its result is not read, and no
            // grid data changes here.
            _dlg.ShowDialog( );
            }

        /// <summary>
        /// Spaltenindex anhand ColumnName finden
        /// </summary>
        private int GetColumnIndex( string columnName )
            {
            log.Debug( null );
            // Linear search over the grid's columns by Name. The first match wins, and -1 is
            // returned when no column has that name.
            int colIndex = -1;
            for ( int i = 0; i < dataGridView_Daten.Columns.Count; i++ )
                {
                if ( dataGridView_Daten.Columns[ i ].Name == columnName )
                    {
                    colIndex = i;
                    break;
                    }
                }
            return colIndex;
            }

        /// <summary>
        /// Messungen löschen
        /// </summary>
        private void MessungenLöschen( )
            {
            log.Debug( null );
            // Dispatches on the optimized device; any other device id deletes nothing.
            if ( myOptimizedDevice == DeviceID.Secutest_PSI )
                MessungenLöschenSecutestPSI( );
            else if ( myOptimizedDevice == DeviceID.Profitest_PSI )
                MessungenLöschenProfitestPSI( );
            else if ( myOptimizedDevice == DeviceID.Profitest_204 )
                MessungenLöschenProfitest204( );
            else if ( myOptimizedDevice == DeviceID.Metriso_5000DPI )
                MessungenLöschenMetriso5000DPI( );
            }


        #endregion
        }
    }
