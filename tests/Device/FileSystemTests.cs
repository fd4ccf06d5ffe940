using System;
using System.Linq;
using System.Security.Cryptography;
using CYTETIA.Core.Device.Exceptions;
using CYTETIA.Device.FileSystem;
using Xunit;

namespace QuariRo.Tests.Device
{
    [Collection("Device container")]
    public class FileSystemTests
    {
        // The file system of an instrument of version 01.02.003 whose file commands the script answers.
        private static EmbeddedFileSystem FileSystem(Func<string, string> answer)
        {
            ScriptedCommunication.Use(c => c == "DEVICE:Application" ? "Application 01.02.003 build" : answer(c));
            var fileSystem = new EmbeddedFileSystem(new FakeDevice());
            ScriptedCommunication.Sent.Clear();
            return fileSystem;
        }

        [Theory]
        [InlineData("Application 01.02.003 build", "01.02.003")]
        [InlineData("Application 01.00.009 build", null)]
        // A reply without a version counts as 00.00.000.
        [InlineData("Application", null)]
        public void Only_an_instrument_of_version_1_1_or_later_gets_a_file_system(string reply, string expected)
        {
            ScriptedCommunication.Use(_ => reply);
            if (expected == null)
                Assert.Throws<ApplicationException>(() => new EmbeddedFileSystem(new FakeDevice()));
            else
                Assert.Equal(expected, new EmbeddedFileSystem(new FakeDevice()).Version);
        }

        [Fact]
        public void SendFile_writes_the_first_block_of_64_KiB_and_appends_the_rest()
        {
            EmbeddedFileSystem fileSystem = FileSystem(_ => "0");

            Assert.True(fileSystem.SendFile(new byte[70000], "0:/a.bin", false));

            Assert.Equal(new[]
            {
                "FILE_write:0:/a.bin|65536|63488", "<65536 bytes>",
                "FILE_append:0:/a.bin|4464|63488", "<4464 bytes>",
            }, ScriptedCommunication.Sent);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FileRead_returns_the_content_only_when_its_md5_footprint_matches(bool footprintMatches)
        {
            byte[] content = { 1, 2, 3 };
            string footprint = Convert.ToBase64String(MD5.Create().ComputeHash(footprintMatches ? content : new byte[] { 9 }));
            EmbeddedFileSystem fileSystem = FileSystem(_ => "0START>" + Convert.ToBase64String(content) + "END>" + footprint);

            if (footprintMatches)
                Assert.Equal(content, fileSystem.FileRead("0:/a.bin"));
            else
                Assert.Equal(-1, Assert.Throws<CommunicationException>(() => fileSystem.FileRead("0:/a.bin")).ErrorNumber);
            Assert.Equal("FILE_read:0:/a.bin|63488", ScriptedCommunication.Sent.Single());
        }
    }
}
