using System;
using System.Linq;
using Xunit;
using FileSystem2_2_0_55 = GalviLin.FileSystem2_2_0_55.EmbeddedFileSystem;

namespace QuariRo.Tests.Device
{
    [Collection("Device container")]
    public class GalviLinFileSystemTests
    {
        // The file system of an instrument that reports its block size in its metadata.
        private static FileSystem2_2_0_55 FileSystem(int blockSize, Func<string, string> fileAnswer = null)
        {
            ScriptedCommunication.Use(c => c.StartsWith("FILE_") ? (fileAnswer?.Invoke(c) ?? "0") : "0START>" + blockSize);
            var fileSystem = new FileSystem2_2_0_55(new FakeDevice());
            ScriptedCommunication.Sent.Clear();
            return fileSystem;
        }

        [Theory]
        // The block size is rounded down to a multiple of 128.
        [InlineData(600, 300, new[] { 256, 256, 88 })]
        // An exact multiple ends with an empty append.
        [InlineData(512, 256, new[] { 256, 256, 0 })]
        public void SendFile_writes_the_first_block_and_appends_the_others_in_the_instruments_block_size(int length, int blockSize, int[] blocks)
        {
            FileSystem2_2_0_55 fileSystem = FileSystem(blockSize);

            Assert.True(fileSystem.SendFile(new byte[length], "c.bin", false));

            Assert.Equal(blocks.SelectMany((size, i) => new[]
            {
                (i == 0 ? "FILE_write:" : "FILE_append:") + "c.bin|" + size + "|63488", "<" + size + " bytes>",
            }), ScriptedCommunication.Sent);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SendFile_with_verify_reads_the_file_back_and_fails_when_it_differs(bool sameContent)
        {
            byte[] data = { 1, 2, 3, 4, 5 };
            byte[] readBack = sameContent ? data : new byte[] { 1, 2, 3, 4, 6 };
            FileSystem2_2_0_55 fileSystem = FileSystem(256,
                c => c.StartsWith("FILE_read:") ? "0START>" + Convert.ToBase64String(readBack) + "END>" : "0");

            if (sameContent)
                Assert.True(fileSystem.SendFile(data, "c.bin", true));
            else
                Assert.Throws<ApplicationException>(() => fileSystem.SendFile(data, "c.bin", true));
            Assert.StartsWith("FILE_read:c.bin", ScriptedCommunication.Sent.Last());
        }
    }
}
