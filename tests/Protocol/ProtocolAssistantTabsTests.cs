using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Localization;
using QuariRo.Protocol;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Protocol
{
    [Collection("Data statics")]
    public class ProtocolAssistantTabsTests : TempFolder
    {
        // The program's folder: 001's build output, copied beside the tests with its Protocol folder.
        private static readonly string program = AppDomain.CurrentDomain.BaseDirectory;

        private static string[] Templates() =>
            Directory.GetFiles(Path.Combine(program, "Protocol", "Templates"), "*" + Extensions.ProtocolTemplate);

        // The template as ProtokollAssistent.LoadProtokollTemplate reads it (that form's class
        // cannot load under Mono, which has no WindowsFormsIntegration).
        private static ProtokollTemplate Load(string file)
        {
            using (var reader = new StreamReader(file))
                return (ProtokollTemplate)new XmlSerializer(typeof(ProtokollTemplate)).Deserialize(reader);
        }

        // Every shipped template lists its tabs, and the assistant (LoadControlAllInformation)
        // creates each tab's page from its Controltype: the first type of 020 of that name, made
        // with its parameterless constructor, a BaseUserControl localized from the tab and
        // loaded; SetDataSet then finds the page by its control name.
        [Fact]
        public void Each_tab_of_a_shipped_template_creates_its_page()
        {
            Type[] types;
            try { types = typeof(ProtokollTemplate).Assembly.GetTypes(); }
            // Mono has no WPF, so 020's WPF types do not load here; the pages are among the others.
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            using (var toolTip = new ToolTip())
            {
                Assert.All(Templates(), file =>
                {
                    ProtokollTemplate pt = Load(file);
                    Assert.NotEmpty(pt.TabsAL);
                    foreach (LocalizeControl tab in pt.TabsAL)
                    {
                        Type type = types.FirstOrDefault(t => t.Name == tab.Controltype);
                        Assert.True(type != null, Path.GetFileName(file) + ": " + tab.Controltype);
                        // The machine/device measurements page builds the measurements grid, whose
                        // device link column Mono's DataGridViewLinkColumn cannot colour before the
                        // column is in a grid; that page is built on Windows only.
                        if (type == typeof(UC_PA_BASE_Messwerte))
                            continue;
                        using (var page = (BaseUserControl)Activator.CreateInstance(type))
                        {
                            page.LocalizeUserControl(tab.Copy(), toolTip);
                            page.LoadUC();
                            Assert.IsAssignableFrom<UC_PA_BASE>(page);
                            Assert.Equal(tab.Controltype, page.Name);
                            Assert.NotEmpty(tab.Text);
                        }
                    }
                });
            }
        }

        // The Universal protocol's closing page: a month count chosen in its combo sets the next
        // test date that many months after the end of the test (SetNaechstenPruefterminByMonateCombobox),
        // and the report's row gets the date of the chosen count (FinalizeDataTable).
        [Fact]
        public void A_month_count_chosen_on_the_Universal_page_sets_the_next_test_date()
        {
            DateTime before = DateTime.Now;
            using (var page = new UC_PA_BASE_Universal_Protokollierung())
            {
                DateTime after = DateTime.Now;
                var months = (ComboBox)page.Controls.Find("comboBox_Protokollierung_Monate", true).Single();
                var next = (DateTimePicker)page.Controls.Find("dateTimePicker_Protokoll_Nächste_Prüfung", true).Single();
                Assert.Equal(0, months.SelectedIndex);
                for (int i = months.Items.Count - 1; i >= 0; i--)
                {
                    months.SelectedIndex = i;
                    int n = int.Parse((string)months.Items[i]);
                    Assert.InRange(next.Value, before.AddMonths(n), after.AddMonths(n));
                }

                months.SelectedIndex = months.Items.Count - 1;
                int last = int.Parse((string)months.SelectedItem);
                DataSet report = new QuariRo.Dataobjects.ProtocolDataSets.ProfitestUniversal();
                before = DateTime.Now;
                page.FinalizeDataTable(report);
                DataRow row = Assert.Single(report.Tables["Protokollierung"].Rows.Cast<DataRow>());
                Assert.InRange((DateTime)row["Naechster_Pruefungstermin"], before.AddMonths(last), DateTime.Now.AddMonths(last));
            }
        }
    }
}
