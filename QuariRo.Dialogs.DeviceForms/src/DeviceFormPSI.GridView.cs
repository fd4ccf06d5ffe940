/*
 * Drives the measurement grid of the PSI device form for four device types: Secutest PSI,
 * Profitest PSI, Profitest 204 and Metriso 5000DPI. It applies the per-device column layout from
 * the settings and lets the user reorder columns by dragging their headers. Double-clicking a cell
 * opens an editor for its customer, device, circuit or machine data. Selecting exactly one row
 * fills the results grid with that row's report and measurement values. Most methods branch on
 * myOptimizedDevice and share state through mySelectedRow and the myDragDrop fields. That state is
 * set by the mouse-down, click and selection handlers before the move, drop and double-click
 * handlers read it.
 */
using VALRABEX.OpenSaveFileDialogs;
using QuariRo.Contracts.Enums;
using VariableID = QuariRo.Contracts.Enums.MessGrößenID;
using QuariRo.Dataobjects;
using QuariRo.Device.Metriso;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Utilities.Statics;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        #region GetPermission

        /// <summary>
        /// Looks up the column by exact name in the layout list that belongs to the current device,
        /// and the first match wins. If no entry matches, or the device has no layout branch here,
        /// the column stays visible by default.
        /// </summary>
        private bool GetColumnsVisible(string columnName)
        {
            log.Debug(null);

            bool visible = true;

            // The four device branches are identical apart from which settings layout list they
            // read.
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                foreach (var item in mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout)
                {
                    if (columnName == item.Name)
                    {
                        visible = item.Visible;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                foreach (var item in mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout)
                {
                    if (columnName == item.Name)
                    {
                        visible = item.Visible;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                foreach (var item in mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout)
                {
                    if (columnName == item.Name)
                    {
                        visible = item.Visible;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                foreach (var item in mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout)
                {
                    if (columnName == item.Name)
                    {
                        visible = item.Visible;
                        break;
                    }
                }
            }

            return visible;
        }

        /// <summary>
        /// Applies the saved visibility of the current device's layout entries to the grid columns,
        /// matching each entry to a column by name. Columns with no layout entry keep their current
        /// visibility.
        /// </summary>
        private void SetColumnsVisible()
        {
            log.Debug(null);

            int soTest;

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                int countLayout = mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout.Count;

                // Only layout entries whose position is below the grid's column count are applied.
                // For example, with 20 layout entries and 15 columns, entries 15 to 19 are never
                // looked up, even if a column with that name exists.
                for (soTest = 0; soTest < countLayout; soTest++)
                {
                    if (soTest < dataGridView_Daten.Columns.Count)
                    {
                        // An inner scan by name is needed because a layout entry's position need
                        // not match the column's position in the grid.
                        foreach (DataGridViewColumn column in dataGridView_Daten.Columns)
                        {
                            if (column.Name == mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout[soTest].Name)
                            {
                                column.Visible = mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout[soTest].Visible;
                                break;
                            }
                        }
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                int countLayout = mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout.Count;

                for (soTest = 0; soTest < countLayout; soTest++)
                {
                    if (soTest < dataGridView_Daten.Columns.Count)
                    {
                        foreach (DataGridViewColumn column in dataGridView_Daten.Columns)
                        {
                            if (column.Name == mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout[soTest].Name)
                            {
                                column.Visible = mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout[soTest].Visible;
                                break;
                            }
                        }
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                int countLayout = mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout.Count;

                for (soTest = 0; soTest < countLayout; soTest++)
                {
                    if (soTest < dataGridView_Daten.Columns.Count)
                    {
                        foreach (DataGridViewColumn column in dataGridView_Daten.Columns)
                        {
                            if (column.Name == mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout[soTest].Name)
                            {
                                column.Visible = mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout[soTest].Visible;
                                break;
                            }
                        }
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                int countLayout = mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout.Count;

                for (soTest = 0; soTest < countLayout; soTest++)
                {
                    if (soTest < dataGridView_Daten.Columns.Count)
                    {
                        foreach (DataGridViewColumn column in dataGridView_Daten.Columns)
                        {
                            if (column.Name == mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout[soTest].Name)
                            {
                                column.Visible = mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout[soTest].Visible;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored width of the named column from the current device's layout. Otherwise
        /// it returns the caller's defaultValue, so unknown columns and devices without a branch
        /// keep the width the caller chose.
        /// </summary>
        private int GetColumnsWidth(string columnsHeader, int defaultValue)
        {
            log.Debug(null);

            int width = defaultValue;

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                foreach (var item in mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout)
                {
                    if (columnsHeader == item.Name)
                    {
                        width = item.Width;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                foreach (var item in mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout)
                {
                    if (columnsHeader == item.Name)
                    {
                        width = item.Width;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                foreach (var item in mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout)
                {
                    if (columnsHeader == item.Name)
                    {
                        width = item.Width;
                        break;
                    }
                }
            }

            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                foreach (var item in mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout)
                {
                    if (columnsHeader == item.Name)
                    {
                        width = item.Width;
                        break;
                    }
                }
            }

            return width;
        }

        #endregion

        #region Event

        /// <summary>
        /// Starts a possible column drag. It remembers which header was pressed and builds a
        /// dead-zone rectangle that the mouse-move handler must leave before a drag really begins.
        /// </summary>
        private void dataGridView_Messwerte_MouseDown(object sender, MouseEventArgs e)
        {
            log.Debug(null);

            if (dataGridView_Daten.AllowDrop)
            {
                // In a DataGridView hit test, a row index of -1 with a real column index means the
                // mouse is on a column header. Only header presses can start a drag.
                var myHitTestInfo = dataGridView_Daten.HitTest(e.X, e.Y);

                if (myHitTestInfo.ColumnIndex > -1 && myHitTestInfo.RowIndex == -1)
                {
                    // Drag type 0 is the only kind the move, drag-over and drop handlers act on:
                    // moving a column.
                    myDragDropType = 0;

                    // This is the source column for the drop handler, which removes it and inserts
                    // a rebuilt column at the target index.
                    myDragDropSourceIndex = dataGridView_Daten.HitTest(e.X, e.Y).ColumnIndex;

                    // Remember the point where the mouse down occurred. 
                    // The DragSize indicates the size that the mouse can move 
                    // before a drag event should be started.                
                    var myDragDropSize = SystemInformation.DragSize;

                    // Create a rectangle using the DragSize, with the mouse position being
                    // at the center of the rectangle.
                    myDragDropRectangle = new Rectangle(new Point(e.X - (myDragDropSize.Width / 2),
                                                                  e.Y - (myDragDropSize.Height / 2)),
                                                                  myDragDropSize);
                }
                else
                {
                    // Reset the rectangle if the mouse is not over a column header.
                    myDragDropRectangle = Rectangle.Empty;
                }
            }
            else
            {
                // Clearing the rectangle makes the mouse-move handler ignore later moves, so no
                // drag can start while drops are disabled.
                myDragDropRectangle = Rectangle.Empty;
            }

            // Forwards the grid's mouse-down arguments to the form's own OnMouseDown, so the
            // coordinates are relative to the grid.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Begins the drag once the left button is held and the pointer has left the dead-zone
        /// rectangle set on mouse-down. An empty rectangle means no header was pressed.
        /// </summary>
        private void dataGridView_Messwerte_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);

            if (dataGridView_Daten.AllowDrop && (e.Button & MouseButtons.Left) == MouseButtons.Left && myDragDropRectangle != Rectangle.Empty && !myDragDropRectangle.Contains(e.X, e.Y))
            {
                if (myDragDropType == 0)
                {
                    // Passes the source column object as drag data with only the Move effect
                    // allowed. The drop handler checks for Move, which the drag-over handler sets.
                    DoDragDrop(dataGridView_Daten.Columns[myDragDropSourceIndex], DragDropEffects.Move);
                }
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Moves the dragged column to the header under the drop point. The grid cannot move a
        /// column in place here, so the handler copies the cell values, removes the column, inserts
        /// a new column from the same cell template, and then restores the header cell, name and
        /// values.
        /// </summary>
        private void dataGridView_Messwerte_DragDrop(object sender, DragEventArgs e)
        {
            log.Debug(null);

            if (dataGridView_Daten.AllowDrop && e.Effect == DragDropEffects.Move)
            {
                // Drag event coordinates are in screen space, so they are converted to grid client
                // space before the hit test.
                var point = dataGridView_Daten.PointToClient(new Point(e.X, e.Y));

                if (myDragDropType == 0)
                {
                    myDragDropTargetIndex = dataGridView_Daten.HitTest(point.X, point.Y).ColumnIndex;

                    // A drop outside any column gives -1 and leaves the grid unchanged.
                    if (myDragDropTargetIndex > -1)
                    {
                        // This compares the index of the last column hovered during drag-over,
                        // kept in myDragDropCurrentIndex, against the final column index. The
                        // reorder only runs when the hovered index is below ColumnCount - 1.
                        if (myDragDropCurrentIndex < dataGridView_Daten.ColumnCount - 1)
                        {
                            // The hover index is reset so the next drag starts its tracking fresh.
                            myDragDropCurrentIndex = -1;
                            myDragDropColumn = dataGridView_Daten.Columns[myDragDropSourceIndex];
                            // There is one slot per row. Null cells stay null in the array and are
                            // skipped when the values are written back.
                            myDragDropColumnCellValue = new object[dataGridView_Daten.RowCount];

                            for (int i = 0; i < dataGridView_Daten.RowCount; i++)
                            {
                                if (dataGridView_Daten.Rows[i].Cells[myDragDropSourceIndex].Value != null)
                                {
                                    myDragDropColumnCellValue[i] = dataGridView_Daten.Rows[i].Cells[myDragDropSourceIndex].Value;
                                }
                            }

                            dataGridView_Daten.Columns.RemoveAt(myDragDropSourceIndex);
                            // The insert index refers to the collection after the source column
                            // has been removed. For example, with five columns, source 1 and
                            // target 3, the four remaining columns take indices 0 to 3, so the
                            // moved column lands after the column that was originally at index 3.
                            dataGridView_Daten.Columns.Insert(myDragDropTargetIndex, new DataGridViewColumn(myDragDropColumn.CellTemplate));
                            // The original header cell is reused, so its header text moves with
                            // the column. The name is copied as well, because the layout lookups
                            // and the Profitest double-click handling find columns by name.
                            dataGridView_Daten.Columns[myDragDropTargetIndex].HeaderCell = myDragDropColumn.HeaderCell;
                            dataGridView_Daten.Columns[myDragDropTargetIndex].Name = myDragDropColumn.Name;
                            dataGridView_Daten.Columns[myDragDropTargetIndex].Selected = true;
                            // Setting CurrentCell needs at least one row, so an empty grid only
                            // gets the column selected.
                            if (dataGridView_Daten.RowCount > 0)
                            {
                                dataGridView_Daten.CurrentCell = dataGridView_Daten[myDragDropTargetIndex, 0];
                            }

                            for (int i = 0; i < dataGridView_Daten.RowCount; i++)
                            {
                                if (myDragDropColumnCellValue[i] != null)
                                {
                                    dataGridView_Daten.Rows[i].Cells[myDragDropTargetIndex].Value = myDragDropColumnCellValue[i];
                                }
                            }

                            // The temporary copies are released once the values are back in the
                            // grid, so nothing from this drop carries over into the next one.
                            myDragDropColumnCellValue = null;
                            myDragDropColumn = null;
                        }
                    }
                }
            }

            base.OnDragDrop(e);
        }

        /// <summary>
        /// Keeps the drag effect at Move while drops are allowed, which the drop handler requires.
        /// It also tracks the column under the pointer.
        /// </summary>
        private void dataGridView_Messwerte_DragOver(object sender, DragEventArgs e)
        {
            log.Debug(null);

            if (dataGridView_Daten.AllowDrop)
            {
                e.Effect = DragDropEffects.Move;

                if (myDragDropType == 0)
                {
                    var point = dataGridView_Daten.PointToClient(new Point(e.X, e.Y));

                    int columnIndex = dataGridView_Daten.HitTest(point.X, point.Y).ColumnIndex;

                    // The repaint is only requested when the hovered column changes, not on every
                    // drag-over event.
                    if (myDragDropCurrentIndex != columnIndex)
                    {
                        myDragDropCurrentIndex = columnIndex;
                        Invalidate();
                    }
                }
            }
            base.OnDragOver(e);
        }

        /// <summary>
        /// Reapplies the row colouring after a click on a real column header. It skips the work
        /// when the grid has no rows.
        /// </summary>
        private void dataGridView_Messwerte_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            log.Debug(null);

            if (e.ColumnIndex >= 0)
            {
                if (e.ColumnIndex < dataGridView_Daten.Columns.Count)
                {
                    if (dataGridView_Daten.RowCount > 0)
                    {
                        FarbenFürBewertungSetzen();
                    }
                }
            }
        }

        /// <summary>
        /// Gives keyboard focus back to the measurement grid after the user drags either splitter.
        /// </summary>
        private void splitContainer_PSI_SplitterMoved(object sender, SplitterEventArgs e)
        {
            log.Debug(null);

            dataGridView_Daten.Select();
        }

        private void splitContainer_PSI_Messungen_SplitterMoved(object sender, SplitterEventArgs e)
        {
            log.Debug(null);

            dataGridView_Daten.Select();
        }

        /// <summary>
        /// Flips the stored visibility flag for the management panel first, because
        /// ChangeVerwaltungVisibel reads the flag to decide whether to collapse or restore.
        /// </summary>
        private void label_Verwaltung_Change_Click(object sender, EventArgs e)
        {
            log.Debug(null);

            mySettings.VerwaltungIsVisibel = !mySettings.VerwaltungIsVisibel;
            ChangeVerwaltungVisibel();
        }

        /// <summary>
        /// Flips the stored visibility flag for the results panel first, because
        /// ChangeErgebnisseVisibel reads the flag to decide whether to collapse or restore.
        /// </summary>
        private void label_Ergebnisse_Change_Click(object sender, EventArgs e)
        {
            log.Debug(null);

            mySettings.ErgebnisseIsVisibel = !mySettings.ErgebnisseIsVisibel;
            ChangeErgebnisseVisibel();
        }

        /// <summary>
        /// Collapses or restores the left management pane of splitContainer_PSI. When collapsing,
        /// it saves the current splitter distance in the settings so a later restore can return to
        /// it.
        /// </summary>
        private void ChangeVerwaltungVisibel()
        {
            log.Debug(null);

            if (!mySettings.VerwaltungIsVisibel)
            {
                mySettings.SplitterDistanceVerwaltung = splitContainer_PSI.SplitterDistance;
                // The pane shrinks to a 25-pixel strip, and the splitter is fixed so the strip
                // cannot be dragged open while the content is hidden.
                splitContainer_PSI.SplitterDistance = 25;
                splitContainer_PSI.IsSplitterFixed = true;
                tableLayoutPanel_Verwaltung_Modul.Visible = false;
                panel_Verwaltung.Visible = false;
                label_Verwaltung_Change.Text = ">>";

                // When the results pane is also collapsed, the inner splitter is pushed 25 pixels
                // further right.
                if (!mySettings.ErgebnisseIsVisibel)
                {
                    splitContainer_PSI_Messungen.SplitterDistance = splitContainer_PSI_Messungen.SplitterDistance + 25;
                }
            }
            else
            {
                // The saved distance is used only when it lies strictly between 25 and the
                // container width. For example, 300 in a 1000-pixel container is restored, while a
                // saved 25, taken while the pane was already collapsed, falls back to 26.
                if (mySettings.SplitterDistanceVerwaltung > 25 && mySettings.SplitterDistanceVerwaltung < splitContainer_PSI.Width)
                {
                    splitContainer_PSI.SplitterDistance = mySettings.SplitterDistanceVerwaltung;
                }
                else
                {
                    splitContainer_PSI.SplitterDistance = 26;
                }

                splitContainer_PSI.IsSplitterFixed = false;
                tableLayoutPanel_Verwaltung_Modul.Visible = true;
                panel_Verwaltung.Visible = true;
                label_Verwaltung_Change.Text = "<<";
            }
        }

        /// <summary>
        /// Collapses or restores the results grid on the right of splitContainer_PSI_Messungen. The
        /// distance is saved before collapsing so it can be restored later.
        /// </summary>
        private void ChangeErgebnisseVisibel()
        {
            log.Debug(null);

            if (!mySettings.ErgebnisseIsVisibel)
            {
                mySettings.SplitterDistanceErgebnisse = splitContainer_PSI_Messungen.SplitterDistance;
                // The splitter is moved to 25 pixels from the right edge, leaving a 25-pixel strip
                // for the results side.
                splitContainer_PSI_Messungen.SplitterDistance = splitContainer_PSI_Messungen.Width - 25;
                splitContainer_PSI_Messungen.IsSplitterFixed = true;
                dataGridView_Ergebnisse.Visible = false;
                label_Ergebnisse_Change.Text = ">>";
            }
            else
            {
                // The saved distance must be positive and strictly left of the collapsed position.
                // In an 800-pixel container, a saved 500 is restored, while a saved 775 (the
                // collapsed position itself) falls back to 774.
                if (mySettings.SplitterDistanceErgebnisse < splitContainer_PSI_Messungen.Width - 25 && mySettings.SplitterDistanceErgebnisse > 0)
                {
                    splitContainer_PSI_Messungen.SplitterDistance = mySettings.SplitterDistanceErgebnisse;
                }
                else
                {
                    splitContainer_PSI_Messungen.SplitterDistance = splitContainer_PSI_Messungen.Width - 26;
                }

                splitContainer_PSI_Messungen.IsSplitterFixed = false;
                dataGridView_Ergebnisse.Visible = true;
                label_Ergebnisse_Change.Text = "<<";
            }
        }

        /// <summary>
        /// Records the clicked row index, which the double-click handler reads. Header clicks store
        /// -1, which that handler rejects.
        /// </summary>
        private void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            log.Debug(null);
            mySelectedRow = e.RowIndex;
        }

        /// <summary>
        /// Opens the matching edit dialog for the double-clicked cell, using the row recorded by
        /// the click and selection handlers and the value of the cell. The Secutest, Profitest 204
        /// and Metriso branches decide by column position. The Profitest PSI branch decides by
        /// column name, so after a column has been moved by drag and drop, only that branch still
        /// reaches the same field.
        /// </summary>
        private void dataGridView_Daten_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            log.Debug(null);

            string modul = string.Empty;

            if (mySelectedRow >= 0 && mySelectedRow < dataGridView_Daten.RowCount && e.RowIndex >= 0)
            {
                if (myOptimizedDevice == DeviceID.Secutest_PSI)
                {
                    // For Secutest PSI, columns 9 to 12 lead to the customer data editor.
                    if (e.ColumnIndex == 9 || e.ColumnIndex == 12 || e.ColumnIndex == 11 || e.ColumnIndex == 10)
                    {
                        modul = dataGridView_Daten.Rows[mySelectedRow].Cells[e.ColumnIndex].Value.ToString();
                        KundendatenÄndern(modul);
                    }
                    else if (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 8 || e.ColumnIndex == 13 || e.ColumnIndex == 5 || e.ColumnIndex == 3 || e.ColumnIndex == 7 || e.ColumnIndex == 4 || e.ColumnIndex == 6)
                    {
                        modul = dataGridView_Daten.Rows[mySelectedRow].Cells[e.ColumnIndex].Value.ToString();
                        GerätedatenÄndern(modul);
                    }
                }
                else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                {
                    // Convert.ToString turns a null cell value into an empty string. The value is
                    // read before the column check, even for columns that open no editor.
                    modul = Convert.ToString(dataGridView_Daten.Rows[mySelectedRow].Cells[e.ColumnIndex].Value);

                    if (dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC003_Kunde)
                    {
                        KundendatenÄndern(modul);
                    }
                    else if (dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC007_Stromkreis
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC011_RCD_IN
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik
                        || dataGridView_Daten.Columns[e.ColumnIndex].Name == MDColumn.TT34_Profitest_PSI_CC016_STKR_IN)
                    {
                        StromkreisdatenÄndern(modul);
                    }
                }
                else if (myOptimizedDevice == DeviceID.Profitest_204 || myOptimizedDevice == DeviceID.Metriso_5000DPI)
                {
                    // For Profitest 204 and Metriso 5000DPI, columns 5 to 8 lead to the customer
                    // data editor.
                    if (e.ColumnIndex == 5 || e.ColumnIndex == 8 || e.ColumnIndex == 7 || e.ColumnIndex == 6)
                    {
                        modul = dataGridView_Daten.Rows[mySelectedRow].Cells[e.ColumnIndex].Value.ToString();
                        KundendatenÄndern(modul);
                    }
                    else if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
                    {
                        modul = dataGridView_Daten.Rows[mySelectedRow].Cells[e.ColumnIndex].Value.ToString();
                        MaschinendatenÄndern(modul);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the results grid when the selection changes, except while myIsUpdating is set.
        /// With exactly one selected row it shows that row's results. With none or several it shows
        /// a single bold message row instead.
        /// </summary>
        private void dataGridView_Daten_SelectionChanged(object sender, EventArgs e)
        {
            log.Debug(null);

            if (!myIsUpdating)
            {
                var datagridviewRows = dataGridView_Daten.SelectedRows;

                dataGridView_Ergebnisse.ClearSelection();

                if (datagridviewRows.Count == 1)
                {
                    // ShowMessdaten and the GetData methods read mySelectedRow, so it has to be
                    // set before the results are loaded.
                    mySelectedRow = datagridviewRows[0].Index;

                    ShowMessdaten();

                    // Selecting a single row clears the select-all checkbox for measurements.
                    checkBox_Messungen_Alles_wählen.Checked = false;
                }
                else
                {
                    // The results grid is rebound to a fresh one-column table, replacing any value
                    // and limit columns left from an earlier single-row view.
                    var DataTable = new DataTable("MyTable");
                    DataTable.Columns.Add(Resources.TEXT);
                    dataGridView_Ergebnisse.DataSource = DataTable;

                    DataRow DataRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                    DataRow[Resources.TEXT] = Resources.NOT_POSSIBLE_WHEN_MORE_THEN_ONE_ITEM_IST_SELECTED;
                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(DataRow);

                    dataGridView_Ergebnisse.Columns[0].Width = 300;
                    dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Loads the data of the selected row for the current device and rebuilds the results grid.
        /// The grid gets three columns: report entries first, then one or more rows per
        /// measurement. If there are no results at all, one message row is left in a single column.
        /// </summary>
        private void ShowMessdaten()
        {
            log.Debug(null);

            // These start as empty lists. A device without a branch here keeps them empty and ends
            // up with the no-results message.
            List<Messung> messungen = new List<Messung>();
            List<ReportDevice> reportDevices = new List<ReportDevice>();

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                DatenSecutestPSI dsp = GetDataSecutestPSI();
                messungen = dsp.Messungen;
                reportDevices = dsp.ReportDevices;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                DatenProfitestPSI dpp = GetDataProfitestPSI();
                messungen = dpp.Messungen;
                reportDevices = dpp.ReportDevices;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                DatenProfitest204 dp = GetDataProfitest204();
                messungen = dp.Messungen;
                reportDevices = dp.ReportDevices;
            }
            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                DatenMetriso5000DPI dm = GetDataMetriso5000DPI();
                messungen = dm.Messungen;
                reportDevices = dm.ReportDevices;
            }

            if (messungen != null && reportDevices != null)
            {

                var DataTable = new DataTable("MyTable");
                DataTable.Columns.Add(Resources.TEXT);
                DataTable.Columns.Add(Resources.VALUE);
                DataTable.Columns.Add(Resources.LIMIT);
                // The DataSource is bound before the helper methods run, because they cast it back
                // to a DataTable to add rows.
                dataGridView_Ergebnisse.DataSource = DataTable;

                ShowMessdatenReportDevice(reportDevices);

                ShowMessdatenMessungen(messungen);

                // Widths and the font are set after the rows are added. Column 0 holds the text,
                // column 1 the value and column 2 the limit.
                dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
                dataGridView_Ergebnisse.Columns[0].Width = 160;
                dataGridView_Ergebnisse.Columns[1].Width = 80;
                dataGridView_Ergebnisse.Columns[2].Width = 80;

                if (messungen.Count == 0 && reportDevices.Count == 0)
                {
                    DataRow DataRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                    DataRow[Resources.TEXT] = Resources.NO_MEASUREMENT_RESULT_AVAILABLE;
                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(DataRow);
                    dataGridView_Ergebnisse.Columns[0].Width = 300;
                    // Removing index 1 twice drops the value column and then the limit column,
                    // which has shifted into index 1, so only the text column remains.
                    dataGridView_Ergebnisse.Columns.RemoveAt(1);
                    dataGridView_Ergebnisse.Columns.RemoveAt(1);
                }

                dataGridView_Ergebnisse.ClearSelection();
            }
        }

        /// <summary>
        /// Adds one results row for each safety report or visual inspection entry. Other report
        /// types are skipped.
        /// </summary>
        private void ShowMessdatenReportDevice(List<ReportDevice> reportDevices)
        {
            log.Debug(null);

            foreach (ReportDevice rd in reportDevices)
            {
                if (rd.ReportTypeID == ReportTypes.Sicherheitsreport || rd.ReportTypeID == ReportTypes.Sichtpruefung)
                {
                    DataRow DataRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                    DataRow[Resources.TEXT] = rd.Text;

                    // The value column is filled only for Secutest PSI and Profitest PSI. For
                    // Secutest, success shows OK. For Profitest PSI, a successful entry shows the
                    // NO resource text and a failed one shows YES. Other devices leave the value
                    // empty.
                    if (rd.Erfolgreich)
                    {
                        if (myOptimizedDevice == DeviceID.Secutest_PSI)
                        {
                            DataRow[Resources.VALUE] = Resources.OK;
                        }
                        else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                        {
                            DataRow[Resources.VALUE] = Resources.NO;
                        }
                    }
                    else
                    {
                        if (myOptimizedDevice == DeviceID.Secutest_PSI)
                        {
                            DataRow[Resources.VALUE] = Resources.NOT_OK;
                        }
                        else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                        {
                            DataRow[Resources.VALUE] = Resources.YES;
                        }
                    }

                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(DataRow);

                    // Passes the entry's success flag for the row just added to the grid.
                    FarbenFürLetzteReiheErgebnisseSetzen(rd.Erfolgreich);
                }
            }
        }

        /// <summary>
        /// Adds the measurements to the results grid. A measurement with one value, or any
        /// insulation-resistance measurement (MessartID.Ri), gets a single row with its first
        /// value. A measurement with several values gets one row per value, and only the first of
        /// those rows carries the text. A non-Ri measurement with no values adds no row.
        /// </summary>
        private void ShowMessdatenMessungen(List<Messung> messungen)
        {
            log.Debug(null);

            foreach (Messung msg in messungen)
            {
                var DataRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();

                DataRow[Resources.TEXT] = msg.Text;

                if (msg.MesswerteList.Count == 1 || msg.MessartID == MessartID.Ri)
                {
                    Messwert mw = msg.MesswerteList[0];

                    DataRow[Resources.VALUE] = GetMesswert(mw);
                    // The four Ri_YP variables are labelled as AC readings and the four Ri_D_YP
                    // variables as DC readings by a suffix on the formatted value.
                    if (mw.VariableID == VariableID.Ri_YP_1 || mw.VariableID == VariableID.Ri_YP_2 || mw.VariableID == VariableID.Ri_YP_3 || mw.VariableID == VariableID.Ri_YP_4)
                    {
                        DataRow[Resources.VALUE] = GetMesswert(mw) + " (AC)";
                    }
                    if (mw.VariableID == VariableID.Ri_D_YP_1 || mw.VariableID == VariableID.Ri_D_YP_2 || mw.VariableID == VariableID.Ri_D_YP_3 || mw.VariableID == VariableID.Ri_D_YP_4)
                    {
                        DataRow[Resources.VALUE] = GetMesswert(mw) + " (DC)";
                    }
                    DataRow[Resources.LIMIT] = GetGrenzwert(mw);

                    ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(DataRow);

                    FarbenFürLetzteReiheErgebnisseSetzen(msg.Erfolgreich);
                }
                else if (msg.MesswerteList.Count > 1)
                {
                    for (int i = 0; i < msg.MesswerteList.Count; i++)
                    {
                        var mw = msg.MesswerteList[i];

                        if (i == 0)
                        {
                            DataRow[Resources.VALUE] = GetMesswert(mw);
                            DataRow[Resources.LIMIT] = GetGrenzwert(mw);
                            ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(DataRow);
                        }
                        else
                        {
                            var tmpRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                            tmpRow[Resources.VALUE] = GetMesswert(mw);
                            tmpRow[Resources.LIMIT] = GetGrenzwert(mw);
                            ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(tmpRow);
                        }

                        // Colouring runs after each added row and uses the measurement's overall
                        // success flag for every one of its rows.
                        FarbenFürLetzteReiheErgebnisseSetzen(msg.Erfolgreich);
                    }
                }
            }
        }

        /// <summary>
        /// Formats the limit for display. Secutest joins the lower and upper limits with a space
        /// and trims the result, so when only one limit is present just that one remains: for
        /// example, an empty lower limit and an upper limit of "10" give "10". The other three
        /// devices use the shared Messwert formatter. Any other device returns an empty string.
        /// </summary>
        private string GetGrenzwert(Messwert mw)
        {
            log.Debug(null);

            string grenzwert = string.Empty;

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                grenzwert = (mw.Lowerlimit + " " + mw.Upperlimit).Trim();
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI || myOptimizedDevice == DeviceID.Profitest_204 || myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                grenzwert = Messwert.GetGrenzwert(mw);
            }

            return grenzwert;
        }

        /// <summary>
        /// Secutest shows the raw value trimmed. Profitest PSI, Profitest 204 and Metriso use the
        /// Messwert formatter with the value and its unit. Any other device returns an empty
        /// string.
        /// </summary>
        private string GetMesswert(Messwert mw)
        {
            log.Debug(null);

            string messwert = string.Empty;

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                messwert = mw.Value.Trim();
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI || myOptimizedDevice == DeviceID.Profitest_204 || myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                messwert = Messwert.GetMesswert(mw.Value, mw.Unit);
            }

            return messwert;
        }

        /// <summary>
        /// Reads the number from the Nr column of the selected row, found by column name so it
        /// works after columns are moved, and loads that entry's Secutest data through the overload
        /// that takes the number. It returns null when no valid row is selected.
        /// </summary>
        private DatenSecutestPSI GetDataSecutestPSI()
        {
            log.Debug(null);

            DatenSecutestPSI result = null;

            if (mySelectedRow >= 0 && mySelectedRow < dataGridView_Daten.RowCount)
            {
                string nummer = dataGridView_Daten.Rows[mySelectedRow].Cells[MDColumn.TT28_Secutest_PSI_CC000_Nr].Value.ToString();
                result = GetDataSecutestPSI(nummer);
            }

            return result;
        }
        #endregion
    }
}
