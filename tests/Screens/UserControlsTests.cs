using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.UserControls;
using Xunit;

namespace QuariRo.Tests.Screens
{
    public class UserControlsTests
    {
        private static FENMETRODataGridView Grid(FENMETROTableID table)
        {
            var grid = new FENMETRODataGridView { FENMETROTableID = table, BindingContext = new BindingContext() };
            grid.FENMETROCreateControl();
            return grid;
        }

        // The measurement details and the protocol assistant build their grid for one table kind.
        [Theory]
        [InlineData(FENMETROTableID.Parameter, "Parameter|Wert", "100|100")]
        [InlineData(FENMETROTableID.Besichtigung, "OK|Nicht_OK|Text", "40|40|544")]
        public void Each_table_kind_gets_its_columns(FENMETROTableID table, string names, string widths)
        {
            using (var grid = Grid(table))
            {
                var columns = grid.Columns.Cast<DataGridViewColumn>();
                Assert.Equal(names + " " + widths, string.Join("|", columns.Select(c => c.Name)) + " " + string.Join("|", columns.Select(c => c.Width)));
            }
        }

        [Fact]
        public void The_grid_shows_its_table_of_the_data_set_under_localized_headers()
        {
            var ds = new DataSet();
            ds.Tables.Add("Export Messwert").Columns.Add("Wert");
            DataTable table = ds.Tables.Add("Export Parameter");
            table.Columns.Add("Parameter");
            table.Columns.Add("Wert");
            table.Rows.Add("U", "230 V");

            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            using (var texts = Grid(FENMETROTableID.Besichtigung))
            using (var parameters = Grid(FENMETROTableID.Parameter))
            try
            {
                parameters.FENMETROShowData(ds, false);
                Assert.Equal("230 V", parameters.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);

                texts.FENMETROLocalizeControl();
                Assert.Equal("OK|Nicht OK|Text", string.Join("|", texts.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        // The PSI device window shows its measurements in the grid built for the Secutest PSI table.
        [Fact]
        public void The_secutest_psi_grid_shows_the_measurements_of_the_data_set()
        {
            var ds = new DataSet();
            ds.Tables.Add(QuariRo.Utilities.Statics.MDTable.TT28_MessungenSecutestPSI_Short).Columns.Add(QuariRo.Utilities.Statics.MDColumn.TT28_Secutest_PSI_CC000_Nr);
            ds.Tables[0].Rows.Add("7");
            using (var grid = Grid(FENMETROTableID.Secutest_PSI))
            {
                grid.FENMETROShowData(ds, false);
                Assert.Equal("7", grid.Rows.Cast<DataGridViewRow>().Single().Cells[QuariRo.Utilities.Statics.MDColumn.TT28_Secutest_PSI_CC000_Nr].Value);
            }
        }

        // The protocol assistant's column chooser gives back the headers in the chosen order with their
        // visibility.
        [Fact]
        public void The_column_chooser_reorders_and_hides_columns_by_header()
        {
            using (var grid = Grid(FENMETROTableID.Parameter))
            {
                grid.FENMETROSetColumns(grid.FENMETROGetColumnsNames().AsEnumerable().Reverse().ToList(), new[] { true, false }.ToList());

                Assert.Equal(new[] { "Wert", "Parameter" }, grid.FENMETROGetColumnsNames());
                Assert.Equal(new[] { true, false }, grid.FENMETROGetColumnsVisible());
            }
        }

        // A column that the chooser moves forward gets the visibility chosen for it; a column
        // whose header has no translation keeps its header.
        [Fact]
        public void A_moved_column_is_hidden_as_chosen_and_an_untranslated_header_stays()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            using (var grid = Grid(FENMETROTableID.Parameter))
            try
            {
                grid.FENMETROSetColumns(new[] { "Wert", "Parameter" }.ToList(), new[] { false, true }.ToList());
                Assert.Equal(new[] { false, true }, grid.FENMETROGetColumnsVisible());

                grid.Columns.Add("Ohne Übersetzung", "Prüfer");
                grid.FENMETROLocalizeControl();
                Assert.Equal("Prüfer", grid.Columns["Ohne Übersetzung"].HeaderText);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
