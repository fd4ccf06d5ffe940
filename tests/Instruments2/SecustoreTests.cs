using System;
using System.IO;
using System.Linq;
using System.Reflection;
using QuariRo.Device.Secustore;
using Xunit;

namespace QuariRo.Tests.Instruments2
{
    public class SecustoreTests
    {
        [Fact]
        public void A_received_file_is_split_at_each_EOP_line_into_numbered_protocol_files()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "d.txt");
            File.WriteAllText(source, "[EOP]\r\nPROT A line1\r\nline2\r\n[EOP]\r\nPROT B\r\n");
            var secustore = new Secustore();

            typeof(Secustore).GetMethod("SplitProts", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(secustore, new object[] { source, null });

            Assert.False(secustore.Error, secustore.ErrorMessage);
            Assert.Equal(new[] { "d.txt", "d_00001.txt", "d_00002.txt" },
                Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(new[] { "PROT A line1", "line2" }, File.ReadAllLines(Path.Combine(dir, "d_00001.txt")).Where(l => l.Length > 0));
            Assert.Equal(new[] { "PROT B" }, File.ReadAllLines(Path.Combine(dir, "d_00002.txt")).Where(l => l.Length > 0));
            Directory.Delete(dir, true);
        }
    }
}
