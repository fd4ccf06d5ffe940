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

        // A shipped template names its report relative to the program's folder; printed while the
        // working directory is another folder (the program started from Explorer or elsewhere),
        // the protocol still finds its report and prints the circuits.
        [Fact]
        public void A_protocol_printed_from_another_working_directory_finds_its_report()
        {
            ProtokollTemplate pt = Load(Path.Combine(program, "Protocol", "Templates", "PT001_PAP_DIN_A4_KOMBI" + Extensions.ProtocolTemplate));
            DataTable circuits = pt.DataDS.Tables.Add("Export_Messwerte_PT_SII_STKR_ALL");
            circuits.Columns.Add("Stromkreis");
            circuits.Columns.Add("RISO");
            circuits.Rows.Add("S-1 - Licht", "550 MOhm");
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "used.prot");
            pt.ProtokollEngineInfo.Output = Path.Combine(dir, "protocol.pdf");
            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
            var printer = new ProtokollEngine { ProtokollTemplate = pt };
            string cwd = Environment.CurrentDirectory, startup = RelativeDirectories.StartupPath;
            Directory.CreateDirectory(Path.Combine(dir, "elsewhere"));
            try
            {
                // The program's start path is the test host's folder here.
                RelativeDirectories.StartupPath = program;
                Environment.CurrentDirectory = Path.Combine(dir, "elsewhere");
                printer.GenerateProtocol();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                RelativeDirectories.StartupPath = startup;
            }

            Assert.False(printer.Error, printer.ErrorMessage);
            Assert.Contains(File.ReadAllLines(Path.Combine(dir, "protocol.pdf")), l => l.Contains("S-1 - Licht") && l.Contains("550 MOhm"));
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
    }
}
