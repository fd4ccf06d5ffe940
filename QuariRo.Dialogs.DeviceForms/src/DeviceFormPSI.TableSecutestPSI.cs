/*
 * Builds the column layout of the grid dataGridView_Daten for Secutest PSI report rows: seventeen
 * text columns whose Name, HeaderText and DataPropertyName all come from one MDColumn constant
 * each, so a row's data property of that name fills the cell. Each column's width and visibility
 * are fetched by its Name through GetColumnsWidth and GetColumnsVisible, with a hard-coded default
 * width passed in. All columns are configured first and then appended in display order. Last, the
 * selection colour and wrap mode are set and the form's mySelectedRow field is reset to 0.
 */
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using Infralution.Localization.Wpf;
using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
     public partial class DeviceFormPSI : BaseForm
     {
         #region Initialisierung

         /// <summary>
         /// Initialisieren der Datentabelle wenn für Secutest bei der Anzeige der Reportdaten keine Physik
         /// angehakt wird (Spaltennamen für WST-Datei).
         /// </summary>
         private void InitializeDataTableForSecutestPSI()
         {
             log.Debug(null);

             #region Spaltenerstellung

             // Serial number column. Using the same constant for Name, HeaderText and
             // DataPropertyName means the header text is the constant's value as is, and the cell
             // is filled from the bound data property with that exact name; if one of the three
             // changed alone, binding or the per-name layout lookup would no longer match.
             DataGridViewTextBoxColumn Seriennummer = new DataGridViewTextBoxColumn();
             Seriennummer.Name = MDColumn.TT28_Secutest_PSI_CC000_Nr;
             Seriennummer.HeaderText = MDColumn.TT28_Secutest_PSI_CC000_Nr;
             Seriennummer.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC000_Nr;
             // The bold font is derived from the form's DefaultFont, so family and size follow the
             // form. Only the three identifying columns (serial number, overall result, ident
             // number) get this style.
             Seriennummer.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
             Seriennummer.Frozen = true; // fixieren
             // Example: with nothing stored for this Name, the call yields 46, so the serial
             // column starts 46 pixels wide.
             Seriennummer.Width = GetColumnsWidth(Seriennummer.Name,
                     46); // hole den Initialwert wenn es noch keinen vom User gespeicherten Wert gibt.
             Seriennummer.SortMode = DataGridViewColumnSortMode.Automatic;
             // Width and visibility are both keyed by the Name string, so changing a constant's
             // value would leave layout saved under the old name unmatched.
             Seriennummer.Visible = GetColumnsVisible(Seriennummer.Name);

             // Overall result column. Like the serial number it is bold and frozen, so it stays in
             // view during horizontal scrolling; default width 83.
             DataGridViewTextBoxColumn TestergebnisGesamtbeurteilung = new DataGridViewTextBoxColumn();
             TestergebnisGesamtbeurteilung.Name = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
             TestergebnisGesamtbeurteilung.HeaderText = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
             TestergebnisGesamtbeurteilung.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC001_Bestanden;
             TestergebnisGesamtbeurteilung.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
             TestergebnisGesamtbeurteilung.Frozen = true; // fixieren
             TestergebnisGesamtbeurteilung.Width = GetColumnsWidth(TestergebnisGesamtbeurteilung.Name, 83);
             TestergebnisGesamtbeurteilung.SortMode = DataGridViewColumnSortMode.Automatic;
             TestergebnisGesamtbeurteilung.Visible = GetColumnsVisible(TestergebnisGesamtbeurteilung.Name);

             // Test date is created before the ident number column but added after it. The add
             // order below, not the creation order, decides its position.
             DataGridViewTextBoxColumn TestDatum = new DataGridViewTextBoxColumn();
             TestDatum.Name = MDColumn.TT28_Secutest_PSI_CC002_Datum;
             TestDatum.HeaderText = MDColumn.TT28_Secutest_PSI_CC002_Datum;
             TestDatum.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC002_Datum;
             TestDatum.Frozen = false; // NICHT! fixieren
             TestDatum.Width = GetColumnsWidth(TestDatum.Name, 80);
             TestDatum.SortMode = DataGridViewColumnSortMode.Automatic;
             TestDatum.Visible = GetColumnsVisible(TestDatum.Name);

             // Ident number column, the third frozen one; default width 80.
             DataGridViewTextBoxColumn PrüflingInventarnummer = new DataGridViewTextBoxColumn();
             PrüflingInventarnummer.Name = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
             PrüflingInventarnummer.HeaderText = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
             PrüflingInventarnummer.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC003_Identnummer;
             PrüflingInventarnummer.DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
             PrüflingInventarnummer.Frozen = true; // fixieren
             PrüflingInventarnummer.Width = GetColumnsWidth(PrüflingInventarnummer.Name, 80);
             PrüflingInventarnummer.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingInventarnummer.Visible = GetColumnsVisible(PrüflingInventarnummer.Name);

             // From here on every column follows the same pattern with a default width of 100, no
             // bold font and Frozen left at its default of false, so these columns scroll
             // horizontally.
             DataGridViewTextBoxColumn PrüflingBezeichnung = new DataGridViewTextBoxColumn();
             PrüflingBezeichnung.Name = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
             PrüflingBezeichnung.HeaderText = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
             PrüflingBezeichnung.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
             PrüflingBezeichnung.Width = GetColumnsWidth(PrüflingBezeichnung.Name, 100);
             PrüflingBezeichnung.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingBezeichnung.Visible = GetColumnsVisible(PrüflingBezeichnung.Name);

             DataGridViewTextBoxColumn PrüflingHersteller = new DataGridViewTextBoxColumn();
             PrüflingHersteller.Name = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
             PrüflingHersteller.HeaderText = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
             PrüflingHersteller.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
             PrüflingHersteller.Width = GetColumnsWidth(PrüflingHersteller.Name, 100);
             PrüflingHersteller.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingHersteller.Visible = GetColumnsVisible(PrüflingHersteller.Name);

             DataGridViewTextBoxColumn PrüflingTyp = new DataGridViewTextBoxColumn();
             PrüflingTyp.Name = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
             PrüflingTyp.HeaderText = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
             PrüflingTyp.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
             PrüflingTyp.Width = GetColumnsWidth(PrüflingTyp.Name, 100);
             PrüflingTyp.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingTyp.Visible = GetColumnsVisible(PrüflingTyp.Name);

             DataGridViewTextBoxColumn PrüflingSchutzklasse = new DataGridViewTextBoxColumn();
             PrüflingSchutzklasse.Name = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
             PrüflingSchutzklasse.HeaderText = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
             PrüflingSchutzklasse.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
             PrüflingSchutzklasse.Width = GetColumnsWidth(PrüflingSchutzklasse.Name, 100);
             PrüflingSchutzklasse.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingSchutzklasse.Visible = GetColumnsVisible(PrüflingSchutzklasse.Name);

             // TypBF is bound to MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile. The local name
             // and the bound constant differ, so trace this column by the constant.
             DataGridViewTextBoxColumn TypBF = new DataGridViewTextBoxColumn();
             TypBF.Name = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
             TypBF.HeaderText = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
             TypBF.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
             TypBF.Width = GetColumnsWidth(TypBF.Name, 100);
             TypBF.SortMode = DataGridViewColumnSortMode.Automatic;
             TypBF.Visible = GetColumnsVisible(TypBF.Name);


             DataGridViewTextBoxColumn PrüflingKunde = new DataGridViewTextBoxColumn();
             PrüflingKunde.Name = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
             PrüflingKunde.HeaderText = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
             PrüflingKunde.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
             PrüflingKunde.Width = GetColumnsWidth(PrüflingKunde.Name, 100);
             PrüflingKunde.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingKunde.Visible = GetColumnsVisible(PrüflingKunde.Name);

             DataGridViewTextBoxColumn PrüflingStraße = new DataGridViewTextBoxColumn();
             PrüflingStraße.Name = MDColumn.TT28_Secutest_PSI_CC010_Straße;
             PrüflingStraße.HeaderText = MDColumn.TT28_Secutest_PSI_CC010_Straße;
             PrüflingStraße.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC010_Straße;
             PrüflingStraße.Width = GetColumnsWidth(PrüflingStraße.Name, 100);
             PrüflingStraße.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingStraße.Visible = GetColumnsVisible(PrüflingStraße.Name);

             DataGridViewTextBoxColumn PrüflingPLZ = new DataGridViewTextBoxColumn();
             PrüflingPLZ.Name = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
             PrüflingPLZ.HeaderText = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
             PrüflingPLZ.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
             PrüflingPLZ.Width = GetColumnsWidth(PrüflingPLZ.Name, 100);
             PrüflingPLZ.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingPLZ.Visible = GetColumnsVisible(PrüflingPLZ.Name);

             DataGridViewTextBoxColumn PrüflingOrt = new DataGridViewTextBoxColumn();
             PrüflingOrt.Name = MDColumn.TT28_Secutest_PSI_CC012_Ort;
             PrüflingOrt.HeaderText = MDColumn.TT28_Secutest_PSI_CC012_Ort;
             PrüflingOrt.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC012_Ort;
             PrüflingOrt.Width = GetColumnsWidth(PrüflingOrt.Name, 100);
             PrüflingOrt.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingOrt.Visible = GetColumnsVisible(PrüflingOrt.Name);

             DataGridViewTextBoxColumn PrüflingBemerkung = new DataGridViewTextBoxColumn();
             PrüflingBemerkung.Name = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
             PrüflingBemerkung.HeaderText = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
             PrüflingBemerkung.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
             PrüflingBemerkung.Width = GetColumnsWidth(PrüflingBemerkung.Name, 100);
             PrüflingBemerkung.SortMode = DataGridViewColumnSortMode.Automatic;
             PrüflingBemerkung.Visible = GetColumnsVisible(PrüflingBemerkung.Name);

             // Auswertung takes its Name, header and binding from
             // MDColumn.TT28_Secutest_PSI_CC014_Auswerung. Any stored width or visibility for it
             // is found under that constant's value.
             DataGridViewTextBoxColumn Auswertung = new DataGridViewTextBoxColumn();
             Auswertung.Name = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
             Auswertung.HeaderText = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
             Auswertung.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
             Auswertung.Width = GetColumnsWidth(Auswertung.Name, 100);
             Auswertung.SortMode = DataGridViewColumnSortMode.Automatic;
             Auswertung.Visible = GetColumnsVisible(Auswertung.Name);

             DataGridViewTextBoxColumn Messart = new DataGridViewTextBoxColumn();
             Messart.Name = MDColumn.TT28_Secutest_PSI_CC015_Messart;
             Messart.HeaderText = MDColumn.TT28_Secutest_PSI_CC015_Messart;
             Messart.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC015_Messart;
             Messart.Width = GetColumnsWidth(Messart.Name, 100);
             Messart.SortMode = DataGridViewColumnSortMode.Automatic;
             Messart.Visible = GetColumnsVisible(Messart.Name);

             // Norm is the last column created and the last one added, closing the set of
             // seventeen.
             DataGridViewTextBoxColumn Norm = new DataGridViewTextBoxColumn();
             Norm.Name = MDColumn.TT28_Secutest_PSI_CC016_Norm;
             Norm.HeaderText = MDColumn.TT28_Secutest_PSI_CC016_Norm;
             Norm.DataPropertyName = MDColumn.TT28_Secutest_PSI_CC016_Norm;
             Norm.Width = GetColumnsWidth(Norm.Name, 100);
             Norm.SortMode = DataGridViewColumnSortMode.Automatic;
             Norm.Visible = GetColumnsVisible(Norm.Name);

             #endregion

             #region Spaltenzuweisung

             // Add order sets display order. The three frozen columns are added first, with the
             // ident number ahead of the test date. The grid also treats every column left of a
             // frozen column as frozen, so adding the test date earlier would pin it as well.
             dataGridView_Daten.Columns.Add(Seriennummer);
             dataGridView_Daten.Columns.Add(TestergebnisGesamtbeurteilung);
             dataGridView_Daten.Columns.Add(PrüflingInventarnummer);
             dataGridView_Daten.Columns.Add(TestDatum);
             // The remaining columns are added in creation order and scroll behind the frozen
             // block.
             dataGridView_Daten.Columns.Add(PrüflingBezeichnung);
             dataGridView_Daten.Columns.Add(PrüflingHersteller);
             dataGridView_Daten.Columns.Add(PrüflingTyp);
             dataGridView_Daten.Columns.Add(PrüflingSchutzklasse);
             dataGridView_Daten.Columns.Add(TypBF);
             dataGridView_Daten.Columns.Add(PrüflingKunde);
             dataGridView_Daten.Columns.Add(PrüflingStraße);
             dataGridView_Daten.Columns.Add(PrüflingPLZ);
             dataGridView_Daten.Columns.Add(PrüflingOrt);
             dataGridView_Daten.Columns.Add(PrüflingBemerkung);
             dataGridView_Daten.Columns.Add(Auswertung);
             dataGridView_Daten.Columns.Add(Messart);
             dataGridView_Daten.Columns.Add(Norm);

             #endregion

             // Selected rows are highlighted with the form's myColorSelectedRow instead of the
             // system selection colour. It is set on RowsDefaultCellStyle, so it applies to every
             // row.
             dataGridView_Daten.RowsDefaultCellStyle.SelectionBackColor = myColorSelectedRow;
             // Cell text wraps onto further lines instead of being clipped at the column width.
             // This is set on the grid's DefaultCellStyle, so it applies to every column, frozen
             // or not.
             dataGridView_Daten.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

             // Resets the form's selected-row index to the first row, so code that later reads
             // mySelectedRow starts at row 0 on the newly built table, whatever index it held
             // before.
             mySelectedRow = 0;
         }

         #endregion
     }
}
