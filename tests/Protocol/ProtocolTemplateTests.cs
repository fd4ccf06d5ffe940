using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Protocol;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Protocol;
using Xunit;

namespace QuariRo.Tests.Protocol
{
    [Collection("Data statics")]
    public class ProtocolTemplateTests : TempFolder
    {
        // The program's folder: 001's build output, copied beside the tests with its Protocol folder.
        private static readonly string program = AppDomain.CurrentDomain.BaseDirectory;

        // An instrument's file: a circuit with an insulation measurement and an ESD element with a
        // Metriso 3000 measurement.
        private static readonly string Received = $@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<PROFITEST_M version=""1.0"" date=""2024-05-01"" language=""de"" country=""DE"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""PROFITEST MXTRA"" orderno=""M520O"" serialno=""AB123"" firmware=""1.2.3""/>
  <DATABASE version=""1"" level=""2"" size=""3"" language=""de"" country=""DE"">
    <CUSTOMER dbno=""1"" id=""K-1"" txt=""Stadtwerke""><BUILDING dbno=""2"" id=""G-1"" txt=""Halle"">
      <DISTRIBUTIONCABINET dbno=""3"" id=""V-1"" txt=""Verteiler Nord""><CIRCUIT dbno=""4"" id=""S-1"" txt=""Licht"">
        <MEASUREMENT dbno=""5"" id=""M-1"" txt=""RISO"" type=""RISO"" testdate=""2024-05-01"" tester=""Tom"" completed=""True"" passed=""True"" measureno=""{(int)MessartID.RISO}"">
          <RESULT variable=""RISO"" value=""550.0E+06"" unit=""Ohm"" passed=""True"" resultno=""{(int)MessGrößenID.RISO}""/></MEASUREMENT></CIRCUIT></DISTRIBUTIONCABINET>
      <ESD dbno=""6"" id=""E-1"" txt=""Boden"">
        <MEASUREMENT dbno=""7"" id=""M-2"" txt=""T"" type=""T"" testdate=""2024-05-01"" tester=""Tom"" completed=""True"" passed=""True"" measureno=""{(int)MessartID.T}"">
          <RESULT variable=""RISO"" value=""12.50E+06"" unit=""Ohm"" passed=""True"" resultno=""{(int)MessGrößenID.MessgroesseISOWiderstand}""/></MEASUREMENT></ESD>
    </BUILDING></CUSTOMER>
  </DATABASE>
</PROFITEST_M>";

        // The template as ProtokollAssistent.LoadProtokollTemplate reads it (that form's class
        // cannot load under Mono, which has no WindowsFormsIntegration).
        private static ProtokollTemplate Load(string file)
        {
            using (var reader = new StreamReader(file))
                return (ProtokollTemplate)new XmlSerializer(typeof(ProtokollTemplate)).Deserialize(reader);
        }

        // A protocol made from the main window: the engine of the device the software is optimized
        // for makes the data of the template's type for the selected object (as ErstelleProtokoll
        // has it do, with the ESD elements found below it for the Metriso 3000 form), the assistant
        // puts the data into the template, and the printed report lists the measured values.
        [Theory]
        [InlineData("L62630100100800002", DeviceID.default_dev, "V-1", ObjektTypes.Distributor, typeof(ProtLogicEngine), "S-1 - Licht", "550 MOhm")]
        [InlineData("L62630300303100001", DeviceID.Metriso_3000, "G-1", ObjektTypes.Building, typeof(Metriso3000ProtLogicEngine), "E-1 Boden", "12.5 MOhm")]
        public void A_protocol_of_a_shipped_template_prints_the_measured_values(string template, DeviceID device, string ident, ObjektTypes type, Type engineType, string row, string value)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new DataLogicEngine(db);
            string file = Path.Combine(dir, "received.xml");
            File.WriteAllText(file, Received);
            // Opening a file, DataLogicEngine first loads the lists the program ships into its
            // emptied list tables, as the initial lists that alone bring lists 25, 26 and 57 (it
            // looks for them beside the test host here, so the test loads them as it does).
            logic.ImportAuswahllisten(Path.Combine(program, "Data", "Selectionlists", "de", "ETC.sll"), false, null, true);
            logic.ImportDataFromFile(file);
            Assert.False(logic.Error, logic.ErrorMessage);
            Objekt selected = logic.GetObject(ident, type).Single();

            ProtokollTemplate pt = Load(Path.Combine(program, "Protocol", "Templates", template + Extensions.ProtocolTemplate));
            ProtLogicEngine engine = ProtLogicEngine.ForDevice(device, db);
            Assert.IsType(engineType, engine);
            engine.DatabaseID = selected.DatabaseID;
            engine.ObjektType = type;
            engine.MyDevice = device;
            engine.ProtokollType = pt.ProtokollInfo.ProtokollTyp;
            engine.Vorauswahl = engine.ProtokollType == ProtokollTyp.L62630300303100001 ? engine.GetEsdElementsMetriso3000(selected.DatabaseID, type) : null;
            engine.GenerateProtokoll();
            Assert.False(engine.Error, engine.ErrorMessage);

            pt.DataDS = engine.DataDS;
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "used.prot");
            pt.ProtokollEngineInfo.Output = Path.Combine(dir, "protocol.pdf");
            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
            var printer = new ProtokollEngine { ProtokollTemplate = pt };
            string cwd = Environment.CurrentDirectory, startup = RelativeDirectories.StartupPath;
            try
            {
                // The template names its report relative to the program's folder (the test host's
                // folder here), so it is found while the working directory is another folder.
                RelativeDirectories.StartupPath = program;
                Environment.CurrentDirectory = dir;
                printer.GenerateProtocol();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                RelativeDirectories.StartupPath = startup;
            }

            Assert.False(printer.Error, printer.ErrorMessage);
            Assert.Contains(File.ReadAllLines(Path.Combine(dir, "protocol.pdf")), l => l.Contains(row) && l.Contains(value));
        }
    }
}
