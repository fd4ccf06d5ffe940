using System;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;
using QuariRo.FirmwareBuilder;
using Xunit;

namespace QuariRo.Tests.Instruments
{
    public class FirmwareBuilderTests
    {
        // A tool that writes more than a pipe buffer holds still ends: its output is read while it runs.
        [Fact]
        public void A_tool_with_much_output_ends()
        {
            var run = Task.Run(() => ExternalToolRunner.Instance.Run("sh", "-c \"head -c 300000 /dev/zero\""));
            Assert.True(run.Wait(TimeSpan.FromSeconds(30)));
        }

        // A command's Retry is written to the package file. (The command is made without its
        // constructor, whose defaults come from a resource that is not built here.)
        [Fact]
        public void A_commands_retry_is_written_to_the_package_file()
        {
            var key = (PackageCommandKey_1)FormatterServices.GetUninitializedObject(typeof(PackageCommandKey_1));
            key.Name = "Erase";
            key.Retry = 23;
            var written = new StringWriter();
            new XmlSerializer(typeof(PackageCommandKey_1), new XmlRootAttribute("Command")).Serialize(written, key);
            Assert.Contains("Retry=\"23\"", written.ToString());
        }
    }
}
