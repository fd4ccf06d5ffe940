using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Device.Metriso;
using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Seculife;
using QuariRo.Device.Secustore;
using QuariRo.ETC;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>
    /// The program ETC.exe: its command-line checks, and the classes below the main window
    /// that its entries call (the main window itself cannot be built under Mono).
    /// </summary>
    public class ProgramTests : Data.TempFolder
    {
        // Program.Main ends a command-line call before any instrument is touched: 201 for a device
        // or action it does not know, 600 for an unknown language (a Linux parent sees 600 & 0xFF =
        // 88), 204 for a file to send that is not there.
        [Theory]
        [InlineData("--device=X --todo=Y --file=z", 201)]
        [InlineData("--language=xx --device=Profitest_M --todo=Receive", 600 & 0xFF)]
        [InlineData("--device=Profitest_M --todo=Send --file=missing.xml", 204)]
        [InlineData("--device=Profitest_M --todo=SendCommandFile --file=missing.csv", 204)]
        public void A_command_line_call_ends_with_its_exit_code(string arguments, int exitCode)
        {
            // Main first looks for a running firmware updater by the name of every process. Under
            // Mono, Process.GetProcesses also lists the starting program's own short-lived threads;
            // when one has ended before its name is read, ProcessName throws and the call dies with
            // exit code 1 before its checks (about one start in three). Windows reads the names
            // with the list. Such a start is tried again.
            for (int attempt = 1; ; attempt++)
            {
                var start = new ProcessStartInfo("mono", "\"" + typeof(SendeEmpfang).Assembly.Location + "\" " + arguments)
                {
                    UseShellExecute = false,
                    WorkingDirectory = dir,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process program = Process.Start(start))
                {
                    program.StandardOutput.ReadToEndAsync();
                    var error = program.StandardError.ReadToEndAsync();
                    if (!program.WaitForExit(60000))
                    {
                        program.Kill();
                        Assert.True(false, "ETC.exe " + arguments + " did not end within 60 s");
                    }
                    program.WaitForExit();
                    if (program.ExitCode == 1 && attempt < 10 && error.Result.Contains("get_ProcessName"))
                    {
                        continue;
                    }
                    Assert.True(exitCode == program.ExitCode, program.ExitCode + " " + error.Result);
                    return;
                }
            }
        }

        // Command line --todo=SendCommandFile with --comport= (five arguments; under Mono a repeated
        // switch, since a valid --language= needs WPF): SendeEmpfang.StartSendeCommandFile converts
        // the command file for the instrument and ends with 0.
        [Fact]
        public void Sending_a_command_file_ends_with_its_code()
        {
            File.WriteAllText(Path.Combine(dir, "commands.csv"), "ID;TXT\r\n1;Circuit\r\n");

            A_command_line_call_ends_with_its_exit_code("--device=Profitest_M --todo=SendCommandFile --file=commands.csv --comport=COM250 --comport=COM250", 0);
        }

        // Main window, SetControlsForDevice: the instrument that ETCUpdateConnectedDeviceHelper made
        // the IDevice picks its Controls* class, which enables receive and send and gives the send
        // button its image from the main form's resources.
        public static TheoryData<Func<IDevice>, string> ConnectedDevices => new TheoryData<Func<IDevice>, string>
        {
            { () => new Profitest_Master(null, false), "ControlsProfitestM receive send image" },
            { () => new SeculifeSR(null), "ControlsSeculifeSR send" },
            { () => new Minitest_3P_Master(null), "ControlsMinitestMaster receive send image" },
            { () => new Secustore(null), "ControlsSecuStore receive image" },
            { () => new Metriso5000DPI(null), "ControlsMetriso5000DPI receive image" },
            { () => new Metriso_G1000PLUS(null), "ControlsMetrisoG1000PLUS receive send" },
            { () => new QuariRo.Device.Secutest.SecutestPSI(null), "ControlsSecutestPSI receive" },
            { () => new Profitest_204(null), "ControlsProfitest204 receive send image" },
        };

        [Theory]
        [MemberData(nameof(ConnectedDevices))]
        public void A_connected_instrument_enables_the_entries_of_its_controls(Func<IDevice> connected, string expected)
        {
            IControlsDevice controls = ETCControlsDeviceHelper.GetControlsDevice(connected());

            Assert.Equal(expected, controls.GetType().Name
                + (controls.ToolSBDatenEmpfangenEnabled ? " receive" : "")
                + (controls.ToolSBDatenSendenEnabled ? " send" : "")
                + (controls.ButtonStrukturSendenImage != null ? " image" : ""));
        }

        // Main window, ETCExplorerSelectionChanged: copy, cut and duplicate follow the selected type
        // and the settings; paste follows the profile of the database for the copied or cut node.
        // The profile is the one SendeEmpfang writes for the ETC, as a new database of the main window gets it.
        [Theory]
        [InlineData(ObjektTypes.Customer, ObjektTypes.Building, false, "copy cut paste duplicate")]
        [InlineData(ObjektTypes.Distributor, ObjektTypes.Building, true, "copy cut duplicate")]
        [InlineData(ObjektTypes.Distributor, ObjektTypes.Measurement, true, "copy cut paste duplicate")]
        [InlineData(ObjektTypes.Measurement, null, false, "cut")]
        [InlineData(ObjektTypes.Measurement, null, true, "copy cut duplicate")]
        [InlineData(ObjektTypes.ReportDevice, ObjektTypes.Measurement, false, "cut paste")]
        [InlineData(ObjektTypes.TEST_SEQUENCE, ObjektTypes.Measurement, true, "")]
        public void Copy_cut_paste_and_duplicate_follow_the_type_the_settings_and_the_profile(ObjektTypes selected, ObjektTypes? copied, bool copyValues, string expected)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "etc.xml")));
            SendeEmpfang.InsertETCProfile(db);
            var engine = new DataLogicEngine(db);
            TreeNode node = copied == null ? null : new TreeNode { ImageIndex = (int)copied };

            CopyPasteCutDuplicateGUIResult result = new ETCCopyPasteCutDuplicateGUIHelper()
                .UpdateValues(selected, engine.GetProfileData(SoftwareID.ETC), node, copyValues, copyValues);

            Assert.Equal(expected, string.Join(" ", new[] {
                result.Copy ? "copy" : null, result.Cut ? "cut" : null, result.Paste ? "paste" : null, result.Duplicate ? "duplicate" : null }.Where(s => s != null)));
        }

        // Main window, profile entries: the edited profiles (052's ProfileForm works on those of
        // GetProfiles) are written back, and the tree takes the database's selected profile.
        [Fact]
        public void An_edited_profile_is_written_back_and_the_selected_one_is_read()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "etc.xml")));
            SendeEmpfang.InsertETCProfile(db);
            var engine = new DataLogicEngine(db);
            QuariRo.Dataobjects.Profiles profiles = engine.GetProfiles();
            ((QuariRo.Dataobjects.Profile)profiles.ProfilesAL[0]).Kunde = "00000010000000000000100";

            db.ClearTable(MDTable.T021_Profiles);
            db.ClearTable(MDTable.T022_Profile);
            engine.ImportConfig(new QuariRo.Dataobjects.Config { Profiles = profiles });
            engine.SetSelectedProfile(SoftwareID.ETC);

            QuariRo.Dataobjects.Profile selected = engine.GetProfileData(engine.GetSelectedProfile());
            Assert.Equal(new[] { "ETC", "00000010000000000000100" }, new[] { selected.TXT, selected.Kunde.Substring(0, 23) });
        }

        // Command line --todo=SendSequences with --comport= (SendeEmpfang): 200 for an instrument it
        // cannot send to, 205 when the instrument does not answer on the port.
        [Theory]
        [InlineData(DeviceID.SecuStore, 200)]
        [InlineData(DeviceID.Profitest_204, 205)]
        [InlineData(DeviceID.SecutestS5, 200)]
        public void Sending_sequences_ends_with_its_code(DeviceID device, int code)
        {
            string file = Path.Combine(dir, "sequences.seq");
            File.WriteAllText(file, "<PROFITEST_M><SEQUENCES/></PROFITEST_M>");

            Assert.Equal(code, new SendeEmpfang().StartSequencesSenden(device, file, "COM250"));
        }
    }
}
