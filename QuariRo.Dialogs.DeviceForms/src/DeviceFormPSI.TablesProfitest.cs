/*
 * Sets up the form's data grid for one of two device layouts and connects the form to a data logic
 * engine. Each InitializeDataTable method builds text box columns whose name, header text and data
 * property name all come from one MDColumn constant, so a bound source with matching column names
 * fills each column. Width and visibility are looked up per column name through GetColumnsWidth
 * and GetColumnsVisible. The columns are then appended to dataGridView_Daten, shared grid styles
 * are set and mySelectedRow is reset to 0. These methods only add columns and never remove any.
 * InitializeControl stores the engine and gives it the form's thread-finished delegate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using System.Diagnostics;

using QuariRo;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : QuariRo.Dialogs.BaseForms.BaseForm
    {
        /// <summary>
        /// Builds the PSI layout of 14 columns. Constant numbers 004 to 006 have no column here, so
        /// the columns run 000 to 003 and then 007 to 016. The first five columns are frozen, and
        /// the order of the Add calls below sets the display order.
        /// </summary>
        private void InitializeDataTableForProfitestPSI()
        {
            // Logs a debug entry with a null message, which only records that the method ran.
            log.Debug(null);

            DataGridViewTextBoxColumn col000 = new DataGridViewTextBoxColumn();
            col000.Name = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            col000.HeaderText = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            col000.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC000_Nr;
            // Each bold column gets its own Font built from the form's DefaultFont with the bold
            // style, so only Nr and Bestanden cells are drawn bold.
            col000.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            // A frozen column stays in view while the grid scrolls sideways. Because Nr through
            // Stromkreis are added first and are all frozen, they form one frozen block at the
            // left edge.
            col000.Frozen = true;
            // The width is looked up by column name. The Nr column passes 46, while Bestanden and
            // Datum pass 80 and the other PSI columns pass 100.
            col000.Width = this.GetColumnsWidth(col000.Name, 46);
            // Automatic sort mode lets a click on this column's header sort the rows by its
            // values.
            col000.SortMode = DataGridViewColumnSortMode.Automatic;
            // Whether the column is shown also comes from a lookup by column name, so a hidden
            // column still exists in the grid and can be bound.
            col000.Visible = this.GetColumnsVisible(col000.Name);

            DataGridViewTextBoxColumn col001 = new DataGridViewTextBoxColumn();
            col001.Name = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col001.HeaderText = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col001.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC001_Bestanden;
            col001.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col001.Frozen = true;
            col001.Width = this.GetColumnsWidth(col001.Name, 80);
            col001.SortMode = DataGridViewColumnSortMode.Automatic;
            col001.Visible = this.GetColumnsVisible(col001.Name);

            DataGridViewTextBoxColumn col002 = new DataGridViewTextBoxColumn();
            col002.Name = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            col002.HeaderText = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            col002.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC002_Datum;
            // Datum is frozen but not bold. Its font falls back to the grid's default cell style.
            col002.Frozen = true;
            col002.Width = this.GetColumnsWidth(col002.Name, 80);
            col002.SortMode = DataGridViewColumnSortMode.Automatic;
            col002.Visible = this.GetColumnsVisible(col002.Name);

            DataGridViewTextBoxColumn col003 = new DataGridViewTextBoxColumn();
            col003.Name = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col003.HeaderText = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col003.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC003_Kunde;
            col003.Frozen = true;
            col003.Width = this.GetColumnsWidth(col003.Name, 100);
            col003.SortMode = DataGridViewColumnSortMode.Automatic;
            col003.Visible = this.GetColumnsVisible(col003.Name);

            DataGridViewTextBoxColumn col007 = new DataGridViewTextBoxColumn();
            col007.Name = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            col007.HeaderText = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            col007.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC007_Stromkreis;
            // Stromkreis is the last frozen column in this layout. Every column added after it
            // scrolls horizontally.
            col007.Frozen = true;
            col007.Width = this.GetColumnsWidth(col007.Name, 100);
            col007.SortMode = DataGridViewColumnSortMode.Automatic;
            col007.Visible = this.GetColumnsVisible(col007.Name);

            // Column 008
            DataGridViewTextBoxColumn col008 = new DataGridViewTextBoxColumn();
            col008.Name = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            col008.HeaderText = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            col008.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik;
            // The RCD and STKR columns from here on are neither frozen nor bold, and each passes
            // 100 to the width lookup.
            col008.Width = this.GetColumnsWidth(col008.Name, 100);
            col008.SortMode = DataGridViewColumnSortMode.Automatic;
            col008.Visible = this.GetColumnsVisible(col008.Name);

            // Column 009
            DataGridViewTextBoxColumn col009 = new DataGridViewTextBoxColumn();
            col009.Name = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col009.HeaderText = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col009.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ;
            col009.Width = this.GetColumnsWidth(col009.Name, 100);
            col009.SortMode = DataGridViewColumnSortMode.Automatic;
            col009.Visible = this.GetColumnsVisible(col009.Name);

            // Column 010
            DataGridViewTextBoxColumn col010 = new DataGridViewTextBoxColumn();
            col010.Name = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col010.HeaderText = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col010.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN;
            col010.Width = this.GetColumnsWidth(col010.Name, 100);
            col010.SortMode = DataGridViewColumnSortMode.Automatic;
            col010.Visible = this.GetColumnsVisible(col010.Name);

            // Column 011
            DataGridViewTextBoxColumn col011 = new DataGridViewTextBoxColumn();
            col011.Name = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col011.HeaderText = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col011.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC011_RCD_IN;
            col011.Width = this.GetColumnsWidth(col011.Name, 100);
            col011.SortMode = DataGridViewColumnSortMode.Automatic;
            col011.Visible = this.GetColumnsVisible(col011.Name);

            // Column 012
            DataGridViewTextBoxColumn col012 = new DataGridViewTextBoxColumn();
            col012.Name = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col012.HeaderText = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col012.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart;
            col012.Width = this.GetColumnsWidth(col012.Name, 100);
            col012.SortMode = DataGridViewColumnSortMode.Automatic;
            col012.Visible = this.GetColumnsVisible(col012.Name);

            // Column 013
            DataGridViewTextBoxColumn col013 = new DataGridViewTextBoxColumn();
            col013.Name = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col013.HeaderText = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col013.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl;
            col013.Width = this.GetColumnsWidth(col013.Name, 100);
            col013.SortMode = DataGridViewColumnSortMode.Automatic;
            col013.Visible = this.GetColumnsVisible(col013.Name);

            // Column 014
            DataGridViewTextBoxColumn col014 = new DataGridViewTextBoxColumn();
            col014.Name = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col014.HeaderText = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col014.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt;
            col014.Width = this.GetColumnsWidth(col014.Name, 100);
            col014.SortMode = DataGridViewColumnSortMode.Automatic;
            col014.Visible = this.GetColumnsVisible(col014.Name);

            // Column 015
            DataGridViewTextBoxColumn col015 = new DataGridViewTextBoxColumn();
            col015.Name = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col015.HeaderText = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col015.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik;
            col015.Width = this.GetColumnsWidth(col015.Name, 100);
            col015.SortMode = DataGridViewColumnSortMode.Automatic;
            col015.Visible = this.GetColumnsVisible(col015.Name);

            // Column 016
            DataGridViewTextBoxColumn col016 = new DataGridViewTextBoxColumn();
            col016.Name = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col016.HeaderText = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col016.DataPropertyName = MDColumn.TT34_Profitest_PSI_CC016_STKR_IN;
            col016.Width = this.GetColumnsWidth(col016.Name, 100);
            col016.SortMode = DataGridViewColumnSortMode.Automatic;
            col016.Visible = this.GetColumnsVisible(col016.Name);

            // The adds run one by one inside this try. If one throws, the columns added before it
            // stay in the grid, the rest are left out, and the method still goes on to set the
            // styles below.
            try
            {
                // The order of these calls fixes the left-to-right order of the columns. The
                // frozen columns must come first so the frozen block stays contiguous.
                dataGridView_Daten.Columns.Add(col000);
                dataGridView_Daten.Columns.Add(col001);
                dataGridView_Daten.Columns.Add(col002);
                dataGridView_Daten.Columns.Add(col003);
                dataGridView_Daten.Columns.Add(col007);
                dataGridView_Daten.Columns.Add(col008);
                dataGridView_Daten.Columns.Add(col009);
                dataGridView_Daten.Columns.Add(col010);
                dataGridView_Daten.Columns.Add(col011);
                dataGridView_Daten.Columns.Add(col012);
                dataGridView_Daten.Columns.Add(col013);
                dataGridView_Daten.Columns.Add(col014);
                dataGridView_Daten.Columns.Add(col015);
                dataGridView_Daten.Columns.Add(col016);
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user in a message box and is not logged or
                // rethrown.
                MessageBox.Show(ex.Message.ToString());
            }

            // Markierungsfarbe fuer ausgewaehlte Zeilen
            dataGridView_Daten.RowsDefaultCellStyle.SelectionBackColor = this.myColorSelectedRow;

            // Dynamische Zeilenhoehe
            dataGridView_Daten.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Resets the stored selected row index to 0 after the layout changes.
            this.mySelectedRow = 0;
        }

        /// <summary>
        /// Builds the Profitest 204 layout of nine columns. Unlike the PSI method, the header text
        /// and data property name are copied from the column Name, which gives the same result of
        /// all three matching. There is no try/catch here, so an exception from an Add reaches the
        /// caller and the style settings at the end are skipped.
        /// </summary>
        private void InitializeDataTableForProfitest204()
        {
            log.Debug(null);

            DataGridViewTextBoxColumn col000 = new DataGridViewTextBoxColumn();
            col000.Name = MDColumn.TT50_Profitest_204_CC000_Nr;
            // Copying from Name keeps header and binding in step with the constant assigned on the
            // line above.
            col000.HeaderText = col000.Name;
            col000.DataPropertyName = col000.Name;
            // Nr, Bestanden and Maschinen-ID are the bold columns in this layout.
            col000.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col000.Frozen = true;
            col000.Width = this.GetColumnsWidth(col000.Name, 100);
            col000.SortMode = DataGridViewColumnSortMode.Automatic;
            col000.Visible = this.GetColumnsVisible(col000.Name);

            DataGridViewTextBoxColumn col001 = new DataGridViewTextBoxColumn();
            col001.Name = MDColumn.TT50_Profitest_204_CC001_Bestanden;
            col001.HeaderText = col001.Name;
            col001.DataPropertyName = col001.Name;
            col001.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col001.Frozen = true;
            col001.Width = this.GetColumnsWidth(col001.Name, 100);
            col001.SortMode = DataGridViewColumnSortMode.Automatic;
            col001.Visible = this.GetColumnsVisible(col001.Name);
            
            // The variable col003 holds the Datum column, constant CC002. It is not frozen.
            DataGridViewTextBoxColumn col003 = new DataGridViewTextBoxColumn();
            col003.Name = MDColumn.TT50_Profitest_204_CC002_Datum;
            col003.HeaderText = col003.Name;
            col003.DataPropertyName = col003.Name;
            // Datum is added after the frozen Maschinen-ID column. The frozen block is therefore
            // Nr, Bestanden and Maschinen-ID, and Datum is the first column that scrolls.
            col003.Frozen = false;
            col003.Width = this.GetColumnsWidth(col003.Name, 100);
            col003.SortMode = DataGridViewColumnSortMode.Automatic;
            col003.Visible = this.GetColumnsVisible(col003.Name);

            // The variable col002 holds the Maschinen-ID column, constant CC003. Because col002 is
            // added before col003, Maschinen-ID appears third and Datum fourth, whatever the
            // constants' numbers suggest.
            DataGridViewTextBoxColumn col002 = new DataGridViewTextBoxColumn();
            col002.Name = MDColumn.TT50_Profitest_204_CC003_MaschinenID;
            col002.HeaderText = col002.Name;
            col002.DataPropertyName = col002.Name;
            col002.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            col002.Frozen = true;
            col002.Width = this.GetColumnsWidth(col002.Name, 100);
            col002.SortMode = DataGridViewColumnSortMode.Automatic;
            col002.Visible = this.GetColumnsVisible(col002.Name);

            // From Bezeichnung onward the columns carry customer and address data. They are
            // neither frozen nor bold, and each passes 100 to the width lookup.
            DataGridViewTextBoxColumn col004 = new DataGridViewTextBoxColumn();
            col004.Name = MDColumn.TT50_Profitest_204_CC004_Bezeichnung;
            col004.HeaderText = col004.Name;
            col004.DataPropertyName = col004.Name;
            col004.Width = this.GetColumnsWidth(col004.Name, 100);
            col004.SortMode = DataGridViewColumnSortMode.Automatic;
            col004.Visible = this.GetColumnsVisible(col004.Name);

            DataGridViewTextBoxColumn col005 = new DataGridViewTextBoxColumn();
            col005.Name = MDColumn.TT50_Profitest_204_CC005_Kunde;
            col005.HeaderText = col005.Name;
            col005.DataPropertyName = col005.Name;
            col005.Width = this.GetColumnsWidth(col005.Name, 100);
            col005.SortMode = DataGridViewColumnSortMode.Automatic;
            col005.Visible = this.GetColumnsVisible(col005.Name);

            DataGridViewTextBoxColumn col006 = new DataGridViewTextBoxColumn();
            col006.Name = MDColumn.TT50_Profitest_204_CC006_Straße;
            col006.HeaderText = col006.Name;
            col006.DataPropertyName = col006.Name;
            col006.Width = this.GetColumnsWidth(col006.Name, 100);
            col006.SortMode = DataGridViewColumnSortMode.Automatic;
            col006.Visible = this.GetColumnsVisible(col006.Name);

            DataGridViewTextBoxColumn col007 = new DataGridViewTextBoxColumn();
            col007.Name = MDColumn.TT50_Profitest_204_CC007_PLZ;
            col007.HeaderText = col007.Name;
            col007.DataPropertyName = col007.Name;
            col007.Width = this.GetColumnsWidth(col007.Name, 100);
            col007.SortMode = DataGridViewColumnSortMode.Automatic;
            col007.Visible = this.GetColumnsVisible(col007.Name);

            DataGridViewTextBoxColumn col008 = new DataGridViewTextBoxColumn();
            col008.Name = MDColumn.TT50_Profitest_204_CC008_Ort;
            col008.HeaderText = col008.Name;
            col008.DataPropertyName = col008.Name;
            col008.Width = this.GetColumnsWidth(col008.Name, 100);
            col008.SortMode = DataGridViewColumnSortMode.Automatic;
            col008.Visible = this.GetColumnsVisible(col008.Name);

            // These adds are not wrapped, unlike the PSI layout. A failing add stops the method
            // and leaves the grid with only the columns added so far.
            dataGridView_Daten.Columns.Add(col000);
            dataGridView_Daten.Columns.Add(col001);
            dataGridView_Daten.Columns.Add(col002);
            dataGridView_Daten.Columns.Add(col003);
            dataGridView_Daten.Columns.Add(col004);
            dataGridView_Daten.Columns.Add(col005);
            dataGridView_Daten.Columns.Add(col006);
            dataGridView_Daten.Columns.Add(col007);
            dataGridView_Daten.Columns.Add(col008);

            // Markierungsfarbe fuer ausgewaehlte Zeilen
            dataGridView_Daten.RowsDefaultCellStyle.SelectionBackColor = this.myColorSelectedRow;

            // Dynamische Zeilenhoehe
            dataGridView_Daten.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Resets the stored selected row index to 0, as the PSI layout does.
            this.mySelectedRow = 0;
        }

        /// <summary>
        /// Stores the engine the form works with. A null engine is stored as well, but in that case
        /// no delegate is wired, so the form gets no thread-finished callback.
        /// </summary>
        public void InitializeControl(QuariRo.Datalogic.DataLogicEngine dlEngine)
        {
            log.Debug(null);

            this.myDLEngine = dlEngine;
            if (this.myDLEngine != null)
            {
                // The plain assignment replaces any delegate the engine already held with this
                // form's. Only the form that called InitializeControl last is wired to the engine.
                this.myDLEngine.DelegateThreadFinished = this.myDelegateThreadFinished;
            }
        }
    }
}
