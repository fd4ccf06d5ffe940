/*
 * Shows one of several fixed export tables in a read-only, full-row-select DataGridView and keeps
 * each table's column widths and visibility in an XML layout file. The host sets FENMETROTableID,
 * then calls FENMETROCreateControl once to load the layout and build the matching columns. It can
 * then call Adapt to swap columns for a device, and FENMETROShowData to bind a DataSet table by
 * the member name the build chose. Width and visibility flow from the loaded layout through
 * GetColumnsWidth and GetColumnsVisible into each new column, and on WM_DESTROY SaveTabelleLayout
 * writes the current columns back to the same file. Headers start as column names until
 * FENMETROLocalizeControl replaces them with resource strings, and the FENMETROGet/SetColumns
 * methods read and reapply order and visibility by header text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QuariRo;
using QuariRo.Utilities;
using QuariRo.Contracts;
using log4net;
using QuariRo.Contracts.Enums;

using Infralution.Localization;
using System.Threading;
using QuariRo.UserControls.Properties;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using Statics = QuariRo.Utilities.Statics;
#endregion

namespace QuariRo.UserControls
{
    /// <summary>
    /// Klasse zum Anzeigen der Datenbank in einem GrideView 
    /// </summary>
    [CLSCompliant(false)]
    public class FENMETRODataGridView : DataGridView, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Shared logger for all instances; many methods log a debug entry on entry, with the
        /// argument or null as the message.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FENMETRODataGridView));

        /// <summary>
        /// Win32 message a window receives while its handle is being destroyed; WndProc uses it as
        /// the moment to write the layout file.
        /// </summary>
        private const int WM_DESTROY = 0x0002;

        /// <summary>
        /// Fallback width in pixels for columns whose builder passes no specific width and which
        /// have no stored entry; several builders pass literal widths such as 40, 50 or 544
        /// instead.
        /// </summary>
        private int myDefaultColumnWidth = 100;
        /// <summary>
        /// Row index of the last clicked cell, written by dataGridView_Messwerte_CellClick. It
        /// changes only through that handler or the public setter, so it can differ from the grid's
        /// current cell.
        /// </summary>
        private int myFENMETROSelectedRow;
        /// <summary>
        /// Column index counterpart of myFENMETROSelectedRow, written by the same click handler.
        /// </summary>
        private int myFENMETROSelectedColumn;

        /// <summary>
        /// The table id starts as Empty. It must be set before FENMETROCreateControl, because it
        /// chooses both the column set and the layout file name.
        /// </summary>
        private FENMETROTableID myFENMETROTableID = FENMETROTableID.No_Table_ID;

        /// <summary>
        /// Selection back color copied into RowsDefaultCellStyle in Initialize and again in
        /// OnCreateControl.
        /// </summary>
        private Color myColorSelectedRow = Color.SteelBlue;

        // DataBinding
        private TabelleLayout myTabelleLayout;
        /// <summary>
        /// Name of the DataSet table to bind, chosen by InitializeTable from the table id;
        /// SaveTabelleLayout also stores it as the layout's Name.
        /// </summary>
        private string myDataMember;
        /// <summary>
        /// Set once by FENMETROCreateControl; after construction nothing in this class sets it back
        /// to false.
        /// </summary>
        private bool myCreated;

        /// <summary>
        /// Component container; Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Public Properties
    
        /// <summary>
        /// The setter only stores the value. Changing it after FENMETROCreateControl does not
        /// rebuild the columns, but SaveTabelleLayout builds its file name from the current value,
        /// so the existing columns are then written to the new id's file.
        /// </summary>
        public FENMETROTableID FENMETROTableID
        {
            get
            {
                return myFENMETROTableID;
            }
            set
            {
                myFENMETROTableID = value;
            }
        }
        /// <summary>
        /// Plain stored value; setting it does not move the grid's current cell or selection, and
        /// the next cell click overwrites it.
        /// </summary>
        public int FENMETROSelectedRow
        {
            get
            {
                return myFENMETROSelectedRow;
            }
            set
            {
                myFENMETROSelectedRow = value;
            }
        }
        public int FENMETROSelectedColumn
        {
            get
            {
                return myFENMETROSelectedColumn;
            }
            set
            {
                myFENMETROSelectedColumn = value;
            }
        }

        /// <summary>
        /// The setter only stores the color. It reaches the cell style in OnCreateControl, so a
        /// value set after the control has been created does not change the selection color.
        /// </summary>
        public Color ColorSelectedRow
        {
            get
            {
                return myColorSelectedRow;
            }
            set
            {
                myColorSelectedRow = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first and sets styles, Name and event wiring; Initialize then
        /// resets the state fields and applies the selection color and wrap mode. Properties a host
        /// assigns after the constructor returns, such as FENMETROTableID, are therefore not
        /// overwritten by Initialize.
        /// </summary>
        public FENMETRODataGridView()
        {
            InitializeComponent();
            Initialize();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// WndProc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The layout is written before base.WndProc handles the message, while Columns still
            // holds the columns. A handle can be destroyed and created again during the control's
            // life, and each WM_DESTROY triggers another save; SaveTabelleLayout itself writes
            // nothing until the table has been built.
            if (m.Msg == WM_DESTROY)
            {
                SaveTabelleLayout();
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Wird vom Basis-UC aufgerufen um die Datentabelle anzupassen
        /// </summary>
        /// <param name="dev"></param>
        public void Adapt(DeviceID dev)
        {
            // Logs the device id; the method then picks one of three column adjustments by device.
            log.Debug(dev);

            // With auto-generation off, a later DataSource assignment adds no columns of its own,
            // so the column set stays the one built here and by the table builders.
            AutoGenerateColumns = false;

            // Session-Format-List: nur rudimentäre Anzeige (siehe SAP)
            if (dev == DeviceID.SessionFormatList)
            {
                AutoGenerateColumns = false;

                // Matching columns are gathered first and removed after the loop, because removing
                // them inside the foreach would change the collection being enumerated.
                var colnames = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in Columns)
                {
                    // Columns with a null Name are skipped so the Equals calls cannot throw.
                    if (col.Name != null)
                    {
                        // Four columns are taken out: the Prüfer column and the three recreated
                        // below. Removing the three first means each exists only once after the
                        // inserts, whichever table was built before.
                        if (col.Name.Equals(MDColumn.TT36_Export_Messungen_CC006_Prüfer) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart))
                        {
                            colnames.Add(col);
                        }
                    }
                }
                colnames.ForEach(col => { Columns.Remove(col); });

                // primäre-Prüfung
                DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
                // The new column is named, titled and bound by the same constant; the header is
                // translated afterwards by FENMETROLocalizeControl.
                col0.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
                col0.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
                col0.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
                // Width and visibility come from the layout loaded by FENMETROCreateControl, so a
                // width saved for this name is restored even though the column object is new. If
                // Adapt runs before FENMETROCreateControl, the lookup uses the layout object
                // created in Initialize, not one read from file.
                col0.Width = GetColumnsWidth(col0.Name, myDefaultColumnWidth);
                col0.SortMode = DataGridViewColumnSortMode.Automatic;
                col0.Visible = this.GetColumnsVisible(col0.Name);
                // Each of the three columns is inserted at index 3, so every later insert pushes
                // the earlier ones right. Trace for the Metriso3000 table: after the removals
                // eight columns remain (Nr, U, R, Bestanden, T, H, RESD, UESD); the three inserts
                // give Nr, U, R, Messart, MP, Esd_Kontrollelement, Bestanden and the rest. At
                // least three columns must remain after the removals for index 3 to be valid.
                Columns.Insert(3, col0);

                // Messwert-ID
                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
                col1.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
                col1.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
                col1.Width = GetColumnsWidth(col1.Name, myDefaultColumnWidth);
                col1.SortMode = DataGridViewColumnSortMode.Automatic;
                col1.Visible = this.GetColumnsVisible(col1.Name);
                // Inserted at the same index, this MP column ends up to the right of the Messart
                // column added next.
                Columns.Insert(3, col1);

                // Messart
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
                col2.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
                col2.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
                col2.Width = GetColumnsWidth(col2.Name, myDefaultColumnWidth);
                col2.SortMode = DataGridViewColumnSortMode.Automatic;
                col2.Visible = this.GetColumnsVisible(col2.Name);
                // Added last at index 3, Messart becomes the fourth column, left of MP and
                // Esd_Kontrollelement.
                Columns.Insert(3, col2);

                // Localizes every column, not only the three new ones; because the resource key is
                // built from each column's Name, headers already translated get the same text
                // again. The return keeps the generic branch below from running.
                FENMETROLocalizeControl();
                return;
            }

            // For a new simulation the same four columns are removed and none is added back.
            if (dev == DeviceID.NewSimulation)
            {
                AutoGenerateColumns = false;

                var colnames = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Name != null)
                    {
                        if (col.Name.Equals(MDColumn.TT36_Export_Messungen_CC006_Prüfer) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart))
                        {
                            colnames.Add(col);
                        }
                    }
                }
                colnames.ForEach(col => { Columns.Remove(col); });

                // The return matters here: the generic branch below would add the Prüfer column
                // back at index 6 because it is now missing.
                FENMETROLocalizeControl();
                return;
            }

            #region alert

            // Reached for every other device id, because both special cases above return; the
            // condition holds whenever control arrives here.
            if (dev != DeviceID.SessionFormatList && dev != DeviceID.NewSimulation )
            {
                var colnames = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Name != null)
                    {
                        // Only MP and Messart are removed in this branch; Esd_Kontrollelement and
                        // Prüfer stay if the built table has them.
                        if (col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP) ||
                            col.Name.Equals(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart))
                        {
                            colnames.Add(col);
                        }
                    }
                }
                colnames.ForEach(col => { Columns.Remove(col); });

                // Flags ob primäre oder secundäre Prüfung
                var secDefiniert = false;
                var primDefiniert = false;
                // One pass records whether the Text and Prüfer columns exist, so each is added at
                // most once, even when Adapt is called several times.
                foreach (DataGridViewColumn col in Columns)
                {
                    // Null names are skipped, as in the removal loop above.
                    if (col.Name != null && col.Name.Equals(MDColumn.TT36_Export_Messungen_CC003_Text))
                    {
                        secDefiniert = true;
                    }
                    if (col.Name != null && col.Name.Equals(MDColumn.TT36_Export_Messungen_CC006_Prüfer))
                    {
                        primDefiniert = true;
                    }
                }

                // sekundärer Prüfbericht?
                if (!secDefiniert)
                {
                    // Added only when no column carries the Text name.
                    DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
                    col0.Name = MDColumn.TT36_Export_Messungen_CC003_Text;
                    col0.HeaderText = col0.Name;
                    col0.DataPropertyName = col0.Name;
                    col0.Frozen = false;
                    // The fallback of 100 matches the width InitializeTableMessungen gives the
                    // same column.
                    col0.Width = GetColumnsWidth(col0.Name, 100);
                    col0.SortMode = DataGridViewColumnSortMode.Automatic;
                    col0.Visible = this.GetColumnsVisible(col0.Name);
                    // Inserted at index 2, so it becomes the third column; the insert needs at
                    // least two columns at this point.
                    Columns.Insert(2, col0);

                }

                // primärer Prüfbericht?

                if (!primDefiniert)
                {
                    // Added only when no column carries the Prüfer name. After a SessionFormatList
                    // or NewSimulation Adapt removed it, a later Adapt for another device puts it
                    // back here.
                    DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                    col1.Name = MDColumn.TT36_Export_Messungen_CC006_Prüfer;
                    col1.HeaderText = col1.Name;
                    col1.DataPropertyName = col1.Name;
                    col1.Frozen = false;
                    // The fallback of 90 matches the Prüfer width in InitializeTableMessungen.
                    col1.Width = GetColumnsWidth(col1.Name, 90);
                    col1.SortMode = DataGridViewColumnSortMode.Automatic;
                    col1.Visible = this.GetColumnsVisible(col1.Name);
                    // Index 6 is counted after the Text insert above, if that happened. Trace for
                    // the ReportDevices table with eight columns and neither name present: Text
                    // goes to index 2, giving nine columns, then Prüfer goes to index 6, giving
                    // ten. The insert needs at least six columns at this point.
                    Columns.Insert(6, col1);
                }

                // Überschriften Lokalisieren wenn ein Header definiert wurde
                if (!secDefiniert || !primDefiniert)
                {
                    // Headers are translated only when a column was added; otherwise the current
                    // headers are left as they are.
                    FENMETROLocalizeControl();
                }
            }

            #endregion
        }

        /// <summary>
        /// overwrite OnCreateControl, der Methode um individuelle Parameter wie Backcolor, colorselektiertezeile, ... für die Kontrolle festzulegen, 
        /// aufgerufen nachdem die Datenbindung durchgeführt wurde 
        /// </summary>
        protected override void OnCreateControl()
        {
            log.Debug(null);
            // The base runs first, then the selection color and wrap mode are applied again, so a
            // ColorSelectedRow value set between construction and control creation takes effect
            // here.
            base.OnCreateControl();

            // sonstige Defaultwerte
            this.RowsDefaultCellStyle.SelectionBackColor = this.myColorSelectedRow;
            // Wrapping is set on the grid's default cell style, so it applies to every cell whose
            // column or row style does not override it.
            this.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        #endregion


        #region Private Methods
        private void Initialize()
        {
            log.Debug(null);

            // Selection indices start at 0, which is also the first cell's index, so these values
            // alone do not show whether a cell was clicked yet.
            this.myFENMETROSelectedRow = 0;
            this.myFENMETROSelectedRow = 0;

            // The table id is reset here, so a caller must assign it after construction and before
            // FENMETROCreateControl.
            this.myFENMETROTableID = FENMETROTableID.No_Table_ID;
            this.RowsDefaultCellStyle.SelectionBackColor = this.myColorSelectedRow;
            this.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // A layout object exists from the start, so GetColumnsWidth and GetColumnsVisible can
            // run before any file has been loaded, as happens when Adapt is called first.
            this.myTabelleLayout = new TabelleLayout();
            // InitializeTable replaces this value; an id with no case there leaves it unchanged,
            // and FENMETROShowData then looks it up in the DataSet as is.
            this.myDataMember = string.Empty;
            // myCreated stays false until FENMETROCreateControl has built the columns. It controls
            // both the one-time build and whether SaveTabelleLayout writes anything.
            this.myCreated = false;
        }

        /// <summary>
        /// Tabelle für Anzeige vorbereiten
        /// </summary>
        /// <param name="tableID"></param>
        private void InitializeTable(FENMETROTableID tableID)
        {
            log.Debug(tableID);

            // The layout must be loaded before the builder runs, because every builder reads
            // widths and visibility from myTabelleLayout while it creates the columns.
            LoadTabelleLayout();

            // Each case sets the DataSet table name and calls the matching builder. There is no
            // default, so an id without a case, such as No_Table_ID, builds no columns and keeps
            // the previous member name, yet FENMETROCreateControl still marks the control as
            // created.
            switch (tableID)
            {
                case FENMETROTableID.Protokollierung:
                    this.myDataMember = MDTable.TT47_Export_Protokollierungstexte;
                    this.InitializeTableProtokollierung();
                    break;
                case FENMETROTableID.Besichtigung:
                    this.myDataMember = MDTable.TT45_Export_Besichtigungstexte;
                    this.InitializeTableBesichtigung();
                    break;
                case FENMETROTableID.Erprobung:
                    this.myDataMember = MDTable.TT46_Export_Erprobungstexte;
                    this.InitializeTableErprobung();
                    break;
                case FENMETROTableID.Messungen:
                    this.myDataMember = MDTable.TT36_Export_Messungen;
                    this.InitializeTableMessungen();
                    break;
                case FENMETROTableID.Messwerte:
                    this.myDataMember = MDTable.TT37_Export_Messwert;
                    this.InitializeTableMesswerte();
                    break;
                case FENMETROTableID.Parameter:
                    this.myDataMember = MDTable.TT38_Export_Parameter;
                    this.InitializeTableParameter();
                    break;
                case FENMETROTableID.Report_Device:
                    this.myDataMember = MDTable.TT35_Export_ReportDevice;
                    this.InitializeTableReportDevices();
                    break;
                case FENMETROTableID.Metriso3000:
                    // The Metriso3000 builder mixes names from several column groups, but all its
                    // columns are bound by DataPropertyName to this one table.
                    this.myDataMember = MDTable.TT64_Prot_Messwerte_Metriso3000;
                    this.InitializeTableMetriso3000();
                    break;
                // The builder does not clear Columns first.
                case FENMETROTableID.Secutest_PSI:
                    this.myDataMember = MDTable.TT28_MessungenSecutestPSI_Short;
                    this.InitializeTableSecutestPSI();
                    break;
            }
        }

        #region Tabelle definieren

        /// <summary>
        /// Tabelle Protokollierung
        /// </summary>
        private void InitializeTableProtokollierung()
        {
            log.Debug(null);

            // Clearing first makes this builder replace whatever the designer or an earlier build
            // left, so the three columns below are the only ones.
            Columns.Clear();

            // Two check box columns and one text column, all at the default width of 100 unless
            // the layout stores another.
            DataGridViewCheckBoxColumn col0 = new DataGridViewCheckBoxColumn();
            col0.Name = MDColumn.TT47_Export_Protokollierungstexte_CC000_Ja;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            // Each build creates a new bold Font from the control's default font for this column's
            // cell style.
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
            col1.Name = MDColumn.TT47_Export_Protokollierungstexte_CC001_Nein;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT47_Export_Protokollierungstexte_CC002_Text;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            // Columns appear in the order they are added; this sequence sets both the display
            // order and the index order FENMETROSetColumns works with.
            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
        }

        /// <summary>
        /// Tabelle Erprobung
        /// </summary>
        private void InitializeTableErprobung()
        {
            log.Debug(null);

            Columns.Clear();

            // Both check box columns default to 40 pixels with centered headers and the text
            // column to 544; a width stored in the layout replaces each default.
            DataGridViewCheckBoxColumn col0 = new DataGridViewCheckBoxColumn();
            col0.Name = MDColumn.TT46_Export_Erprobungstexte_CC000_OK;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, 40);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);
            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
            col1.Name = MDColumn.TT46_Export_Erprobungstexte_CC001_Nicht_OK;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, 40);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT46_Export_Erprobungstexte_CC002_Text;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, 544);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
        }

        /// <summary>
        /// Tabelle Besichtigung
        /// </summary>
        private void InitializeTableBesichtigung()
        {
            log.Debug(null);

            Columns.Clear();

            // Same column shapes and widths as the Erprobung table, bound to the Besichtigung
            // fields.
            DataGridViewCheckBoxColumn col0 = new DataGridViewCheckBoxColumn();
            col0.Name = MDColumn.TT45_Export_Besichtigungstexte_CC000_OK;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, 40);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);
            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
            col1.Name = MDColumn.TT45_Export_Besichtigungstexte_CC001_Nicht_OK;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, 40);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT45_Export_Besichtigungstexte_CC002_Text;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, 544);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
        }

        /// <summary>
        /// Tabelle Messungen
        /// </summary>
        private void InitializeTableMessungen()
        {
            log.Debug(null);

            Columns.Clear();

            // Twelve columns, each with its own default width; the Add order below fixes their
            // indices, which the inserts at 2 and 6 in Adapt count from.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT36_Export_Messungen_CC000_Nr;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, 50);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT36_Export_Messungen_CC002_Ident;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, 50);
            // No sort mode is set here, so the Ident column keeps the text box column's default.
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT36_Export_Messungen_CC003_Text;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, 100);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = MDColumn.TT36_Export_Messungen_CC004_Art;
            col3.HeaderText = col3.Name;
            col3.DataPropertyName = col3.Name;
            col3.Frozen = false;
            col3.Width = this.GetColumnsWidth(col3.Name, 75);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.Visible = this.GetColumnsVisible(col3.Name);

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = MDColumn.TT36_Export_Messungen_CC005_Datum;
            col4.HeaderText = col4.Name;
            col4.DataPropertyName = col4.Name;
            col4.Frozen = false;
            col4.Width = this.GetColumnsWidth(col4.Name, 120);
            col4.SortMode = DataGridViewColumnSortMode.Automatic;
            col4.Visible = this.GetColumnsVisible(col4.Name);

            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.Name = MDColumn.TT36_Export_Messungen_CC006_Prüfer;
            col5.HeaderText = col5.Name;
            col5.DataPropertyName = col5.Name;
            col5.Frozen = false;
            col5.Width = this.GetColumnsWidth(col5.Name, 90);
            col5.SortMode = DataGridViewColumnSortMode.Automatic;
            col5.Visible = this.GetColumnsVisible(col5.Name);

            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = MDColumn.TT36_Export_Messungen_CC007_MW;
            col6.HeaderText = col6.Name;
            col6.DataPropertyName = col6.Name;
            col6.Frozen = false;
            col6.Width = this.GetColumnsWidth(col6.Name, this.myDefaultColumnWidth);
            col6.SortMode = DataGridViewColumnSortMode.Automatic;
            col6.Visible = this.GetColumnsVisible(col6.Name);

            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = MDColumn.TT36_Export_Messungen_CC008_GW;
            col7.HeaderText = col7.Name;
            col7.DataPropertyName = col7.Name;
            col7.Frozen = false;
            col7.Width = this.GetColumnsWidth(col7.Name, 160);
            col7.SortMode = DataGridViewColumnSortMode.Automatic;
            col7.Visible = this.GetColumnsVisible(col7.Name);

            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.Name = MDColumn.TT36_Export_Messungen_CC009_Bestanden;
            col8.HeaderText = col8.Name;
            col8.DataPropertyName = col8.Name;
            col8.Frozen = false;
            col8.Width = this.GetColumnsWidth(col8.Name, 65);
            col8.SortMode = DataGridViewColumnSortMode.Automatic;
            col8.Visible = this.GetColumnsVisible(col8.Name);
            col8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Link column for the measuring device. Link, active and visited colors are all dark
            // red, so visited links look the same as unvisited ones. No sort mode or frozen flag
            // is set, so those keep the link column's defaults.
            DataGridViewLinkColumn col9 = new DataGridViewLinkColumn();
            col9.Name = MDColumn.TT36_Export_Messungen_CC010_Messgerät;
            col9.HeaderText = col9.Name;
            col9.DataPropertyName = col9.Name;
            col9.ActiveLinkColor = Color.DarkRed;
            col9.LinkBehavior = LinkBehavior.SystemDefault;
            col9.LinkColor = Color.DarkRed;
            col9.TrackVisitedState = true;
            col9.Width = this.GetColumnsWidth(col9.Name, 65);
            col9.VisitedLinkColor = Color.DarkRed;
            col9.Visible = this.GetColumnsVisible(col9.Name);
            
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.Name = MDColumn.TT36_Export_Messungen_CC011_MessgerätID;
            col10.HeaderText = col10.Name;
            col10.DataPropertyName = col10.Name;
            col10.Frozen = false;
            col10.Width = this.GetColumnsWidth(col10.Name, this.myDefaultColumnWidth);
            col10.SortMode = DataGridViewColumnSortMode.Automatic;
            col10.Visible = this.GetColumnsVisible(col10.Name);
            // Assigned after the layout lookup, so the device id column stays hidden even when the
            // stored layout marks it visible.
            col10.Visible = false;

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.Name = MDColumn.TT36_Export_Messungen_CC012_DatabaseID;
            col11.HeaderText = col11.Name;
            col11.DataPropertyName = col11.Name;
            col11.Frozen = false;
            col11.Width = this.GetColumnsWidth(col11.Name, this.myDefaultColumnWidth);
            col11.SortMode = DataGridViewColumnSortMode.Automatic;
            // The database id column is always hidden, regardless of the stored layout.
            // FENMETROGetColumnsNames and FENMETROGetColumnsVisible also leave it out.
            col11.Visible = false;

            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
            Columns.Add(col3);
            Columns.Add(col4);
            Columns.Add(col5);
            Columns.Add(col6);
            Columns.Add(col7);
            Columns.Add(col8);
            Columns.Add(col9);
            Columns.Add(col10);
            Columns.Add(col11);
        }

        /// <summary>
        /// Tabelle Messwerte
        /// </summary>
        private void InitializeTableMesswerte()
        {
            log.Debug(null);

            Columns.Clear();

            // Four text columns, all at the default width of 100 unless the layout stores another,
            // added in the order they are created.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT37_Export_Messwert_CC000_MG;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT37_Export_Messwert_CC001_MW;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT37_Export_Messwert_CC002_GW;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = MDColumn.TT37_Export_Messwert_CC003_Bestanden;
            col3.HeaderText = col3.Name;
            col3.DataPropertyName = col3.Name;
            col3.Frozen = false;
            col3.Width = this.GetColumnsWidth(col3.Name, this.myDefaultColumnWidth);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.Visible = this.GetColumnsVisible(col3.Name);
           
            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
            Columns.Add(col3);
        }

        /// <summary>
        /// Tabelle Parameter
        /// </summary>
        private void InitializeTableParameter()
        {
            log.Debug(null);

            Columns.Clear();

            // Two text columns, parameter name and value, each at the default width unless the
            // layout stores another.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT38_Export_Parameter_CC000_Parameter;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT38_Export_Parameter_CC001_Wert;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            Columns.Add(col0);
            Columns.Add(col1);
        }

        /// <summary>
        /// Tabelle ReportDevices
        /// </summary>
        private void InitializeTableReportDevices()
        {
            log.Debug(null);

            Columns.Clear();

            //1.	TT35_Export_ReportDevice_CC000_Nr
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT35_Export_ReportDevice_CC000_Nr;
            col0.HeaderText = col0.Name;
            col0.DataPropertyName = col0.Name;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col0.Frozen = false;
            col0.Width = this.GetColumnsWidth(col0.Name, 50);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            //2.	TT35_Export_ReportDevice_CC001_Ident
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT35_Export_ReportDevice_CC001_Ident;
            col1.HeaderText = col1.Name;
            col1.DataPropertyName = col1.Name;
            col1.Frozen = false;
            col1.Width = this.GetColumnsWidth(col1.Name, 50);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            //3.	TT35_Export_ReportDevice_CC002_Text
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT35_Export_ReportDevice_CC002_Text;
            col2.HeaderText = col2.Name;
            col2.DataPropertyName = col2.Name;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            //4.	TT35_Export_ReportDevice_CC003_Art
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = MDColumn.TT35_Export_ReportDevice_CC003_Art;
            col3.HeaderText = col3.Name;
            col3.DataPropertyName = col3.Name;
            col3.Frozen = false;
            col3.Width = this.GetColumnsWidth(col3.Name, 75);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.Visible = this.GetColumnsVisible(col3.Name);

            //5.	TT35_Export_ReportDevice_CC004_Datum
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = MDColumn.TT35_Export_ReportDevice_CC004_Datum;
            col4.HeaderText = col4.Name;
            col4.DataPropertyName = col4.Name;
            col4.Frozen = false;
            col4.Width = this.GetColumnsWidth(col4.Name, 120);
            col4.SortMode = DataGridViewColumnSortMode.Automatic;
            col4.Visible = this.GetColumnsVisible(col4.Name);

            //6.	TT35_Export_ReportDevice_CC005_Prüfer
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.Name = MDColumn.TT35_Export_ReportDevice_CC005_Prüfer;
            col5.HeaderText = col5.Name;
            col5.DataPropertyName = col5.Name;
            col5.Frozen = false;
            col5.Width = this.GetColumnsWidth(col5.Name, 90);
            col5.SortMode = DataGridViewColumnSortMode.Automatic;
            col5.Visible = this.GetColumnsVisible(col5.Name);

            //6a.	TT35_Export_ReportDevice_CC006_Bewertung
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = MDColumn.TT35_Export_ReportDevice_CC006_Bewertung;
            col6.HeaderText = col6.Name;
            col6.DataPropertyName = col6.Name;
            col6.Frozen = false;
            col6.Width = this.GetColumnsWidth(col6.Name, 75);
            col6.SortMode = DataGridViewColumnSortMode.Automatic;
            col6.Visible = this.GetColumnsVisible(col6.Name);
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //8.	TT35_Export_ReportDevice_CC007_DatabaseID;
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = MDColumn.TT35_Export_ReportDevice_CC007_DatabaseID;
            col7.HeaderText = col7.Name;
            col7.DataPropertyName = col7.Name;
            col7.Frozen = false;
            col7.Width = this.GetColumnsWidth(col7.Name, this.myDefaultColumnWidth);
            col7.SortMode = DataGridViewColumnSortMode.Automatic;
            // Hidden regardless of the stored layout. The list methods filter only the two TT36 id
            // columns, so this hidden column still appears in FENMETROGetColumnsNames and
            // FENMETROGetColumnsVisible.
            col7.Visible = false;

            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
            Columns.Add(col3);
            Columns.Add(col4);
            Columns.Add(col5);
            Columns.Add(col6);
            Columns.Add(col7);
        }

        /// <summary>
        /// Tabelle für Secutest PSI 
        /// </summary>
        private void InitializeTableSecutestPSI()
        {
            log.Debug(null);

            // Seventeen text columns; Nr, Bestanden and Identnummer are bold and frozen, the rest
            // scroll.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT28_Secutest_PSI_CC000_Nr;
            col0.HeaderText = MDColumn.TT28_Secutest_PSI_CC000_Nr;
            col0.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC000_Nr;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            // Frozen columns stay in view when the grid scrolls horizontally.
            col0.Frozen = true;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
            col1.HeaderText = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
            col1.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
            col1.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col1.Frozen = true;
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT28_Secutest_PSI_CC002_Datum;
            col2.HeaderText = MDColumn.TT28_Secutest_PSI_CC002_Datum;
            col2.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC002_Datum;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
            col3.HeaderText = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
            col3.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
            col3.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col3.Frozen = true;
            col3.Width = this.GetColumnsWidth(col3.Name, this.myDefaultColumnWidth);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.Visible = this.GetColumnsVisible(col3.Name);

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
            col4.HeaderText = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
            col4.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
            col4.Width = this.GetColumnsWidth(col4.Name, this.myDefaultColumnWidth);
            col4.SortMode = DataGridViewColumnSortMode.Automatic;
            col4.Visible = this.GetColumnsVisible(col4.Name);

            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            // HeaderText is set before Name here; both use the same constant, so the order has no
            // effect.
            col5.HeaderText = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
            col5.Name = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
            col5.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
            col5.Width = this.GetColumnsWidth(col5.Name, this.myDefaultColumnWidth);
            col5.SortMode = DataGridViewColumnSortMode.Automatic;
            col5.Visible = this.GetColumnsVisible(col5.Name);

            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
            col6.HeaderText = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
            col6.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
            col6.Width = this.GetColumnsWidth(col6.Name, this.myDefaultColumnWidth);
            col6.SortMode = DataGridViewColumnSortMode.Automatic;
            col6.Visible = this.GetColumnsVisible(col6.Name);

            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
            col7.HeaderText = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
            col7.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
            col7.Width = this.GetColumnsWidth(col7.Name, this.myDefaultColumnWidth);
            col7.SortMode = DataGridViewColumnSortMode.Automatic;
            col7.Visible = this.GetColumnsVisible(col7.Name);

            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.Name = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
            col8.HeaderText = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
            col8.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
            col8.Width = this.GetColumnsWidth(col8.Name, this.myDefaultColumnWidth);
            col8.SortMode = DataGridViewColumnSortMode.Automatic;
            col8.Visible = this.GetColumnsVisible(col8.Name);

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
            col9.HeaderText = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
            col9.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
            col9.Width = this.GetColumnsWidth(col9.Name, this.myDefaultColumnWidth);
            col9.SortMode = DataGridViewColumnSortMode.Automatic;
            col9.Visible = this.GetColumnsVisible(col9.Name);

            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.Name = MDColumn.TT28_Secutest_PSI_CC010_Straße;
            col10.HeaderText = MDColumn.TT28_Secutest_PSI_CC010_Straße;
            col10.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC010_Straße;
            col10.Width = this.GetColumnsWidth(col10.Name, this.myDefaultColumnWidth);
            col10.SortMode = DataGridViewColumnSortMode.Automatic;
            col10.Visible = this.GetColumnsVisible(col10.Name);

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.Name = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
            col11.HeaderText = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
            col11.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
            col11.Width = this.GetColumnsWidth(col11.Name, this.myDefaultColumnWidth);
            col11.SortMode = DataGridViewColumnSortMode.Automatic;
            col11.Visible = this.GetColumnsVisible(col11.Name);

            DataGridViewTextBoxColumn col12 = new DataGridViewTextBoxColumn();
            col12.Name = MDColumn.TT28_Secutest_PSI_CC012_Ort;
            col12.HeaderText = MDColumn.TT28_Secutest_PSI_CC012_Ort;
            col12.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC012_Ort;
            col12.Width = this.GetColumnsWidth(col12.Name, this.myDefaultColumnWidth);
            col12.SortMode = DataGridViewColumnSortMode.Automatic;
            col12.Visible = this.GetColumnsVisible(col12.Name);

            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            col13.Name = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
            col13.HeaderText = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
            col13.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
            col13.Width = this.GetColumnsWidth(col13.Name, this.myDefaultColumnWidth);
            col13.SortMode = DataGridViewColumnSortMode.Automatic;
            col13.Visible = this.GetColumnsVisible(col13.Name);

            DataGridViewTextBoxColumn col14 = new DataGridViewTextBoxColumn();
            col14.Name = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
            col14.HeaderText = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
            col14.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
            col14.Width = this.GetColumnsWidth(col14.Name, this.myDefaultColumnWidth);
            col14.SortMode = DataGridViewColumnSortMode.Automatic;
            col14.Visible = this.GetColumnsVisible(col14.Name);

            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            col15.Name = MDColumn.TT28_Secutest_PSI_CC015_Messart;
            col15.HeaderText = MDColumn.TT28_Secutest_PSI_CC015_Messart;
            col15.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC015_Messart;
            col15.Width = this.GetColumnsWidth(col15.Name, this.myDefaultColumnWidth);
            col15.SortMode = DataGridViewColumnSortMode.Automatic;
            col15.Visible = this.GetColumnsVisible(col15.Name);

            DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
            col16.Name = MDColumn.TT28_Secutest_PSI_CC016_Norm;
            col16.HeaderText = MDColumn.TT28_Secutest_PSI_CC016_Norm;
            col16.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC016_Norm;
            col16.Width = this.GetColumnsWidth(col16.Name, this.myDefaultColumnWidth);
            col16.SortMode = DataGridViewColumnSortMode.Automatic;
            col16.Visible = this.GetColumnsVisible(col16.Name);

            Columns.Add(col0);
            Columns.Add(col1);
            // Identnummer (col3) is added before Datum (col2), so the three frozen columns Nr,
            // Bestanden and Identnummer are the first three and Datum follows them.
            Columns.Add(col3);
            Columns.Add(col2);
            Columns.Add(col4);
            Columns.Add(col5);
            Columns.Add(col6);
            Columns.Add(col7);
            Columns.Add(col8);
            Columns.Add(col9);
            Columns.Add(col10);
            Columns.Add(col11);
            Columns.Add(col12);
            Columns.Add(col13);
            Columns.Add(col14);
            Columns.Add(col15);
            Columns.Add(col16);
        }

        /// <summary>
        /// Tabelle für Metriso 3000 
        /// </summary>
        private void InitializeTableMetriso3000()
        {
            log.Debug(null);

            # region tt59

            // Eleven columns drawn from the TT59, TT22 and TT64 name groups; only Nr is frozen,
            // and Nr and U are bold.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr;
            col0.HeaderText = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr;
            col0.DataPropertyName = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            // Only Nr is frozen, so it stays at the left while the measurement columns scroll.
            col0.Frozen = true;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC074_R;
            col2.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC074_R;
            col2.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC074_R;
            col2.Frozen = false;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            // The variable col1 holds the U column and col2 the R column; the Add calls below
            // place U before R.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC075_U;
            col1.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC075_U;
            col1.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC075_U;
            col1.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC089_T;
            col5.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC089_T;
            col5.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC089_T;
            col5.Width = this.GetColumnsWidth(col5.Name, this.myDefaultColumnWidth);
            col5.SortMode = DataGridViewColumnSortMode.Automatic;
            col5.Visible = this.GetColumnsVisible(col5.Name);

            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC090_H;
            col6.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC090_H;
            col6.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC090_H;
            col6.Width = this.GetColumnsWidth(col6.Name, this.myDefaultColumnWidth);
            col6.SortMode = DataGridViewColumnSortMode.Automatic;
            col6.Visible = this.GetColumnsVisible(col6.Name);

            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD;
            col7.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD;
            col7.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD;
            col7.Width = this.GetColumnsWidth(col7.Name, this.myDefaultColumnWidth);
            col7.SortMode = DataGridViewColumnSortMode.Automatic;
            col7.Visible = this.GetColumnsVisible(col7.Name);

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD;
            col9.HeaderText = MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD;
            col9.DataPropertyName = MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD;
            col9.Width = this.GetColumnsWidth(col9.Name, this.myDefaultColumnWidth);
            col9.SortMode = DataGridViewColumnSortMode.Automatic;
            col9.Visible = this.GetColumnsVisible(col9.Name);
            # endregion

            # region tt60 (absorbieren TT64)
            // Bestanden comes from the TT59 group, while the three columns after it come from
            // TT64.
            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            col13.Name = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden;
            col13.HeaderText = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden;
            col13.DataPropertyName = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden;
            col13.Width = this.GetColumnsWidth(col13.Name, this.myDefaultColumnWidth);
            col13.SortMode = DataGridViewColumnSortMode.Automatic;
            col13.Visible = this.GetColumnsVisible(col13.Name);

            DataGridViewTextBoxColumn col14 = new DataGridViewTextBoxColumn();
            col14.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
            col14.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
            col14.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
            col14.Width = this.GetColumnsWidth(col14.Name, this.myDefaultColumnWidth);
            col14.SortMode = DataGridViewColumnSortMode.Automatic;
            col14.Visible = this.GetColumnsVisible(col14.Name);

            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            col15.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
            col15.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
            col15.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
            col15.Width = this.GetColumnsWidth(col15.Name, this.myDefaultColumnWidth);
            col15.SortMode = DataGridViewColumnSortMode.Automatic;
            col15.Visible = this.GetColumnsVisible(col15.Name);

            DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
            col16.Name = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
            col16.HeaderText = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
            col16.DataPropertyName = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart;
            col16.Width = this.GetColumnsWidth(col16.Name, this.myDefaultColumnWidth);
            col16.SortMode = DataGridViewColumnSortMode.Automatic;
            col16.Visible = this.GetColumnsVisible(col16.Name);
            # endregion

            // Resulting order: Nr, U, R, MP, Messart, Bestanden, T, H, RESD, UESD,
            // Esd_Kontrollelement. Adapt for SessionFormatList later moves the three TT64 columns
            // to positions 3 to 5, as traced there.
            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
            Columns.Add(col15);
            Columns.Add(col16);
            Columns.Add(col13);
            Columns.Add(col5);
            Columns.Add(col6);
            Columns.Add(col7);
            Columns.Add(col9);
            Columns.Add(col14);
        }

        /// <summary>
        /// Tabelle für Profitest PSI
        /// </summary>
        private void InitializeTableProfitestPSI()
        {
            log.Debug(null);

            // Builds fourteen text columns for the Profitest table; Nr and Bestanden are bold.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            col0.HeaderText = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            col0.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            col0.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            // Nr, Bestanden, Datum and Kunde are frozen and are created and added first, so the
            // frozen columns form one block at the left.
            col0.Frozen = true;
            col0.Width = this.GetColumnsWidth(col0.Name, this.myDefaultColumnWidth);
            col0.SortMode = DataGridViewColumnSortMode.Automatic;
            col0.Visible = this.GetColumnsVisible(col0.Name);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col1.HeaderText = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col1.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col1.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col1.Frozen = true;
            col1.Width = this.GetColumnsWidth(col1.Name, this.myDefaultColumnWidth);
            col1.SortMode = DataGridViewColumnSortMode.Automatic;
            col1.Visible = this.GetColumnsVisible(col1.Name);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            col2.HeaderText = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            col2.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            col2.Frozen = true;
            col2.Width = this.GetColumnsWidth(col2.Name, this.myDefaultColumnWidth);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.Visible = this.GetColumnsVisible(col2.Name);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col3.HeaderText = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col3.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col3.Frozen = true;
            col3.Width = this.GetColumnsWidth(col3.Name, this.myDefaultColumnWidth);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.Visible = this.GetColumnsVisible(col3.Name);

            // Column names jump from CC003 to CC007; the fields in between get no column in this
            // grid.
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            col7.HeaderText = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            col7.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            col7.Width = this.GetColumnsWidth(col7.Name, this.myDefaultColumnWidth);
            col7.SortMode = DataGridViewColumnSortMode.Automatic;
            col7.Visible = this.GetColumnsVisible(col7.Name);

            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.Name = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            col8.HeaderText = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            col8.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            col8.Width = this.GetColumnsWidth(col8.Name, this.myDefaultColumnWidth);
            col8.SortMode = DataGridViewColumnSortMode.Automatic;
            col8.Visible = this.GetColumnsVisible(col8.Name);

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col9.HeaderText = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col9.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col9.Width = this.GetColumnsWidth(col9.Name, this.myDefaultColumnWidth);
            col9.SortMode = DataGridViewColumnSortMode.Automatic;
            col9.Visible = this.GetColumnsVisible(col9.Name);

            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.Name = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col10.HeaderText = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col10.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col10.Width = this.GetColumnsWidth(col10.Name, this.myDefaultColumnWidth);
            col10.SortMode = DataGridViewColumnSortMode.Automatic;
            col10.Visible = this.GetColumnsVisible(col10.Name);

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.Name = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col11.HeaderText = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col11.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col11.Width = this.GetColumnsWidth(col11.Name, this.myDefaultColumnWidth);
            col11.SortMode = DataGridViewColumnSortMode.Automatic;
            col11.Visible = this.GetColumnsVisible(col11.Name);

            DataGridViewTextBoxColumn col12 = new DataGridViewTextBoxColumn();
            col12.Name = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col12.HeaderText = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col12.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col12.Width = this.GetColumnsWidth(col12.Name, this.myDefaultColumnWidth);
            col12.SortMode = DataGridViewColumnSortMode.Automatic;
            col12.Visible = this.GetColumnsVisible(col12.Name);

            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            col13.Name = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col13.HeaderText = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col13.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col13.Width = this.GetColumnsWidth(col13.Name, this.myDefaultColumnWidth);
            col13.SortMode = DataGridViewColumnSortMode.Automatic;
            col13.Visible = this.GetColumnsVisible(col13.Name);

            DataGridViewTextBoxColumn col14 = new DataGridViewTextBoxColumn();
            col14.Name = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col14.HeaderText = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col14.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col14.Width = this.GetColumnsWidth(col14.Name, this.myDefaultColumnWidth);
            col14.SortMode = DataGridViewColumnSortMode.Automatic;
            col14.Visible = this.GetColumnsVisible(col14.Name);

            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            col15.Name = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col15.HeaderText = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col15.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col15.Width = this.GetColumnsWidth(col15.Name, this.myDefaultColumnWidth);
            col15.SortMode = DataGridViewColumnSortMode.Automatic;
            col15.Visible = this.GetColumnsVisible(col15.Name);

            DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
            col16.Name = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col16.HeaderText = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col16.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col16.Width = this.GetColumnsWidth(col16.Name, this.myDefaultColumnWidth);
            col16.SortMode = DataGridViewColumnSortMode.Automatic;
            col16.Visible = this.GetColumnsVisible(col16.Name);

            // Frozen columns come first, followed by the circuit and RCD columns in number order.
            Columns.Add(col0);
            Columns.Add(col1);
            Columns.Add(col2);
            Columns.Add(col3);
            Columns.Add(col7);
            Columns.Add(col8);
            Columns.Add(col9);
            Columns.Add(col10);
            Columns.Add(col11);
            Columns.Add(col12);
            Columns.Add(col13);
            Columns.Add(col14);
            Columns.Add(col15);
            Columns.Add(col16);
        }

        

        /// <summary>
        /// Laden des LayoutFiles
        /// </summary>
        private void LoadTabelleLayout()
        {
            log.Debug(null);

            // The file name combines the control Name with the enum name of myFENMETROTableID. Two
            // grids with the same Name and table id therefore share one layout file. Changing Name
            // in InitializeComponent orphans every existing file.
            string filename = Application.StartupPath
                + Statics.RelativeDirectories.Config
                + @"\table_"
                + this.Name
                + "_"
                + this.myFENMETROTableID
                + Statics.Extensions.XML;

            // LoadXMLFile receives the current layout object and the path; its result replaces
            // myTabelleLayout through a cast, so it must be a TabelleLayout or null. Example path
            // for Name dataGridView_Daten and table Messungen: StartupPath, then the Config
            // directory, then table_dataGridView_Daten_Messungen plus the XML extension.
            this.myTabelleLayout = (TabelleLayout)FileOperations.LoadXMLFile(this.myTabelleLayout, filename);
        }

        /// <summary>
        /// Speichern des LayoutFiles
        /// </summary>
        private void SaveTabelleLayout()
        {
            log.Debug(null);

            // The layout is saved only once FENMETROCreateControl has built the columns. Before
            // that, Columns is empty or holds designer or Adapt columns, and saving would replace
            // the stored widths with meaningless ones.
            if (this.myCreated)
            {
                // A fresh layout replaces the loaded one, so afterwards the file holds exactly the
                // columns present now; entries for columns Adapt removed, for example, are
                // dropped.
                this.myTabelleLayout = new TabelleLayout();
                // The layout is labelled with the bound table name; GetColumnsWidth and
                // GetColumnsVisible ignore this label and match only column entries.
                this.myTabelleLayout.Name = this.myDataMember;
                // Columns are written in collection index order; lookups are by name, so the saved
                // order does not affect loading.
                foreach (DataGridViewColumn column in Columns)
                {
                    // Each saved entry holds the column Name, not the HeaderText. The lookup stays
                    // stable after FENMETROLocalizeControl has translated the headers.
                    this.myTabelleLayout.TabelleSpaltenLayout.Add(new TabelleSpaltenLayout(column.Name, column.Visible, column.Width));
                }

                // Built the same way as in LoadTabelleLayout, from the current Name and table id;
                // the two must stay identical for a saved layout to be found again.
                string filename = Application.StartupPath
                    + Statics.RelativeDirectories.Config
                    + @"\table_"
                    + this.Name
                    + "_"
                    + this.myFENMETROTableID
                    + Statics.Extensions.XML;
                FileOperations.SaveXMLFile(this.myTabelleLayout, filename);
            }

        }

        /// <summary>
        /// Ermittlung ob Spalten verwendet werden sollen
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool GetColumnsVisible(string columnName)
        {
            // Columns without a stored entry are visible. The search is linear by column name and
            // the first matching entry wins, so later duplicates are ignored; a null layout also
            // gives the default.
            bool ret = true;
            if (this.myTabelleLayout != null)
            {
                foreach (TabelleSpaltenLayout columnLayout in this.myTabelleLayout.TabelleSpaltenLayout)
                {
                    if (columnName == columnLayout.Name)
                    {
                        ret = columnLayout.Visible;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Ermittlung der Spaltenbreite
        /// </summary>
        /// <param name="columnsHeader"></param>
        /// <param name="alternativValue"></param>
        /// <returns></returns>
        private int GetColumnsWidth(string columnsHeader, int alternativValue)
        {
            // Works like GetColumnsVisible but returns the stored width. Example: with a stored
            // entry for the TT36 Datum column of width 150, the Messungen builder's call with
            // fallback 120 returns 150; a column with no entry gets its fallback, such as 100 from
            // myDefaultColumnWidth. The parameter is compared with the saved column Name, not a
            // header text.
            int ret = alternativValue;
            if (this.myTabelleLayout != null)
            {
                foreach (TabelleSpaltenLayout columnLayout in this.myTabelleLayout.TabelleSpaltenLayout)
                {
                    if (columnsHeader == columnLayout.Name)
                    {
                        ret = columnLayout.Width;
                        break;
                    }
                }
            }
            return ret;
        }


        #endregion

        #region Eventhandler
        /// <summary>
        /// Stores the clicked cell's row and column. A click on a column header reports row index
        /// -1, and that value is stored as is. The handler is public virtual so a subclass can
        /// extend it; InitializeComponentHandler attaches it to CellClick.
        /// </summary>
        public virtual void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            log.Debug(null);

            // aktueller Stand für Zellregionen
            this.myFENMETROSelectedRow = e.RowIndex;
            this.myFENMETROSelectedColumn = e.ColumnIndex;
        }
        public virtual void dataGridView_Daten_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        /// <summary>
        /// Attached to SelectionChanged; the base version only logs, so an override decides what a
        /// selection change does.
        /// </summary>
        public virtual void dataGridView_Daten_SelectionChanged(object sender, EventArgs e)
        {
            log.Debug(null);
        }
        /// <summary>
        /// Attached to DragDrop and only logs. AllowDrop is not set in this class, so drops reach
        /// the grid only if the host or a subclass enables them.
        /// </summary>
        public virtual void dataGridView_Daten_DragDrop(object sender, DragEventArgs e)
        {
            log.Debug(null);
        }
        /// <summary>
        /// Attached to DragOver; it leaves e.Effect unchanged, so unless an override sets it, no
        /// drop is offered.
        /// </summary>
        public virtual void dataGridView_Daten_DragOver(object sender, DragEventArgs e)
        {
            log.Debug(null);
        }
        /// <summary>
        /// Attached to MouseDown; the body is empty, so any behavior comes from an override.
        /// </summary>
        public virtual void dataGridView_Daten_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Attached to MouseMove; empty like the MouseDown handler.
        /// </summary>
        public virtual void dataGridView_Daten_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
        #endregion

        #region Public Methods
        /// <summary>
        /// Ermitteln der Columnheader
        /// </summary>
        /// <returns></returns>
        public List<string> FENMETROGetColumnsNames()
        {
            log.Debug(null);

            // The id and database id columns are left out, so this list and the one from
            // FENMETROGetColumnsVisible have the same length and order. Their indices match
            // Columns only while those two columns come after all the others, as in the Messungen
            // table.
            List<string> headertext = new List<string>();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Name != MDColumn.TT36_Export_Messungen_CC011_MessgerätID 
                    && col.Name != MDColumn.TT36_Export_Messungen_CC012_DatabaseID 
                    )
                {
                    // Collects HeaderText, not Name, so after FENMETROLocalizeControl the list
                    // holds translated headers. FENMETROSetColumns also matches on HeaderText, so
                    // a list taken under one language does not match columns localized in another.
                    headertext.Add(col.HeaderText);
                }
            }
            return headertext;
        }

        /// <summary>
        /// Ermitteln der Sichtbar Spalten
        /// </summary>
        /// <returns></returns>
        public List<bool> FENMETROGetColumnsVisible()
        {
            log.Debug(null);

            // The exclusion rule must match FENMETROGetColumnsNames exactly, or the two lists stop
            // lining up by index.
            List<bool> visible = new List<bool>();
            // Returns each kept column's current Visible flag in Columns index order.
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Name != MDColumn.TT36_Export_Messungen_CC011_MessgerätID
                    && col.Name != MDColumn.TT36_Export_Messungen_CC012_DatabaseID
                    )
                {
                    visible.Add(col.Visible);
                }
            }
            return visible;
        }

        /// <summary>
        /// Ermitteln der Sichtbar Spalten
        /// </summary>
        /// <returns></returns>
        public bool FENMETROIsFrozen()
        {
            bool frozen = false;
            foreach (DataGridViewColumn col in Columns)
            {
                // Skips the same two id columns as FENMETROGetColumnsNames.
                if (col.Name != MDColumn.TT36_Export_Messungen_CC011_MessgerätID 
                    && col.Name != MDColumn.TT36_Export_Messungen_CC012_DatabaseID
                    )
                {
                    frozen &= col.Frozen;
                }
            }
            return frozen;
        }

        /// <summary>
        /// Setzen der Spalten
        /// </summary>
        /// <param name="headertext"></param>
        /// <param name="visible"></param>
        public void FENMETROSetColumns(List<string> headertext, List<bool> visible)
        {
            log.Debug(null);

            // headertext gives the target order and visible the target flags, both by index.
            // Nothing happens unless visible has the same count as headertext and the grid has at
            // least that many columns; columns beyond that count are left as they are.
            int cnt = headertext.Count;
            if (Columns.Count >= cnt && visible.Count == cnt)
            {
                for (int i = 0; i < cnt; i++)
                {
                    // When the column at index i has a different header, the columns up to index
                    // cnt-1 are searched for the wanted header and a match is moved to i. Trace:
                    // headers A, B, C and target B, A, C; at i=0 the match is found at j=1, B is
                    // cloned, removed at 1 and inserted at 0, giving B, A, C; at i=1 and i=2 the
                    // headers already match.
                    if (Columns[i].HeaderText != headertext[i])
                    {
                        // The search starts at i; indices before i already hold their target
                        // headers.
                        for (int j = i; j < cnt; j++)
                        {
                            if (Columns[j].HeaderText == headertext[i])
                            {
                                // The moved column is a Clone, so the object at index i afterwards
                                // is a new instance; references held to the removed column no
                                // longer point into the grid.
                                object tmp = Columns[j].Clone();
                                Columns.RemoveAt(j);
                                // Insert puts the clone at i and shifts the following columns
                                // right by one, keeping the relative order of the others.
                                Columns.Insert(i, (DataGridViewColumn)tmp);
                            }
                        }
                    }
                    // Visibility is applied by position after any reordering at this index. It
                    // takes effect on the column that sits at index i at that moment.
                    if (Columns[i].Visible != visible[i])
                    {
                        Columns[i].Visible = visible[i];
                    }
                }
            }
        }

        /// <summary>
        /// Anzeige der Daten
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="selectFirstRow"></param>
        public void FENMETROShowData(DataSet ds, bool selectFirstRow)
        {
            log.Debug(null);

            // DataSource is replaced on every call, including with null.
            this.DataSource = ds;
            // DataMember is set only when the DataSet holds the chosen table and the grid is not
            // already bound to that member; otherwise the current DataMember stays.
            if (ds != null && ds.Tables.Contains(this.myDataMember) && this.DataMember != this.myDataMember)
            {
                this.DataMember = this.myDataMember;
            }

            // With selectFirstRow false any selection present after binding is cleared, so no row
            // appears selected; with true the grid's own selection is left in place.
            if (!selectFirstRow)
            {
                this.ClearSelection();
            }
        }

        /// <summary>
        /// Tabel und Spalten angepasst
        /// </summary>
        public void FENMETROCreateControl()
        {
            log.Debug(null);
            // The table is built only on the first call. Later calls keep the current columns,
            // including user changes and Adapt changes. Set FENMETROTableID before the first call,
            // because it selects both the columns and the layout file.
            if (!this.myCreated)
            {
                // Loads the layout file for the current Name and table id and builds the matching
                // columns. The flag is set only afterwards, so if InitializeTable throws, the next
                // call tries again and SaveTabelleLayout stays disabled.
                this.InitializeTable(this.myFENMETROTableID);
                this.myCreated = true;
            }
        }

        /// <summary>
        /// lokalisierung der Spaltenüberschriften
        /// </summary>
        public void FENMETROLocalizeControl()
        {
            // Both the UI culture and the formatting culture of the calling thread are set to the
            // application UI culture before the lookups. The change stays on the thread after this
            // method returns, so number and date formatting on that thread follow it too.
            Thread.CurrentThread.CurrentUICulture = CultureManager.ApplicationUICulture;
            Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;

            // Every column is translated, hidden ones included; a column with a null Name would
            // make the Replace call below throw.
            foreach (DataGridViewColumn col in Columns)
            {
                // Resource key: the column Name with spaces turned into underscores, dots and ß
                // removed, then upper-cased with the culture just set. Example for a name Straße
                // Nr.: Straße_Nr., then Straße_Nr, then Strae_Nr, then STRAE_NR. GetString
                // resolves the key for the thread's UI culture.
                string resStr = Resources.ResourceManager.GetString(col.Name.Replace(" ", "_")
                                                                  .Replace(".", "")
                                                                  .Replace("ß", "")
                                                                  .ToUpper()
                                                                           );


                // A missing key is only logged; the logged text is the Name with underscores shown
                // as spaces, not the key that was looked up.
                if (resStr == null)
                {
                    log.DebugFormat("DEBUG Sprache fehlt in QuariRo.UserControls - Schlüssel: {0}", col.Name.Replace("_", " ").ToUpper());
                }

                // Without a resource the header keeps its current text, which for freshly built
                // columns is the column name. The key comes from Name, so calling this again gives
                // the same headers and never looks up already translated text.
                col.HeaderText = resStr ?? col.HeaderText;
            }
        }

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on the disposing path and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on both the disposing and the finalizer path and releases the grid
            // itself.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(399, 313);
            this.ResumeLayout(false);
            DataGridViewCellStyle alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersDefaultCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // AllowUserToAddRows
            // 
            this.AllowUserToAddRows = false;
            // 
            // AllowUserToDeleteRows
            // 
            this.AllowUserToDeleteRows = false;
            // 
            // AllowUserToResizeRows
            // 
            this.AllowUserToResizeRows = false;
            // 
            // AlternatingRowsDefaultCellStyle
            // 
            alternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
            // 
            // BackgroundColor
            // 
            this.BackgroundColor = System.Drawing.Color.DarkGray;
            // 
            // ColumnHeadersBorderStyle
            // 
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            // 
            // ColumnHeadersDefaultCellStyle
            // 
            columnHeadersDefaultCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersDefaultCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            columnHeadersDefaultCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersDefaultCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersDefaultCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersDefaultCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersDefaultCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle2;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // myFENMETROGridViewControl
            //
            this.Location = new System.Drawing.Point(3, 24);
            this.Name = "dataGridView_Daten";
            // 
            // ReadOnly
            // 
            this.ReadOnly = true;
            // 
            // RowHeadersVisible
            // 
            this.RowHeadersVisible = false;
            // 
            // SelectionMode
            // 
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.InitializeComponentHandler();
        }

        /// <summary>
        /// Zuordnung der einzelnen Event handler.
        /// </summary>
        private void InitializeComponentHandler()
        {
            // Enable mouse click to select item.
            this.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
            // Process selection changed event.
            this.SelectionChanged += new System.EventHandler(this.dataGridView_Daten_SelectionChanged);
            // Process drag drop event.
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_Daten_DragDrop);
            // Process dag over event.
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridView_Daten_DragOver);
            // Process mouse down event.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Daten_MouseDown);
            // Process mouse move event.
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Daten_MouseMove);
        }

        #endregion
    }
}
