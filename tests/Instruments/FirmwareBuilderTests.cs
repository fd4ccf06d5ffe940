using System;
using System.Threading.Tasks;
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
    }
}
