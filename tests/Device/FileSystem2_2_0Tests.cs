using System.IO;
using System.Linq;
using System.Xml;
using CYTETIA.Core.Device.Exceptions;
using CYTETIA.Device.FileSystem2_2_0;
using QuariRo.Contracts.Device;
using Xunit;

namespace QuariRo.Tests.Device
{
    [Collection("Device container")]
    public class FileSystem2_2_0Tests
    {
        private const string Listing = "<search path=\"locale\">"
            + "<directory name=\"de_DE\"><directory name=\"LC_MESSAGES\">"
            + "<file name=\"Measure.mo\" size=\"1234\" isArchive=\"true\"/></directory></directory>"
            + "<directory name=\"en_US\"><directory name=\"LC_MESSAGES\"/></directory>"
            + "<file name=\"readme.txt\" size=\"10\"/></search>";

        [Fact]
        public void A_volume_lists_the_files_and_directories_of_a_search_from_one_reply()
        {
            ScriptedCommunication.Use(c => c.EndsWith(" loc") ? "<search path=\"loc\"/>" : Listing);
            var volume = new Volume(new FakeDevice()) { Name = "0:" };

            IEmbeddedFileList files = volume.GetFiles("locale");
            Assert.Equal("readme.txt", files.Single().Name);
            Assert.Equal(10, files[0].Length);

            // The directory list runs through all levels, parents before their subdirectories.
            Assert.Equal(new[] { "de_DE", "LC_MESSAGES", "en_US", "LC_MESSAGES" }, volume.GetDirectories("locale").Select(d => d.Name));

            IEmbeddedFileInfo mo = volume.GetDirectoryStructure("locale").Directories[0].Directories[0].Files.Single();
            Assert.Equal("Measure.mo", mo.Name);
            Assert.Equal(1234, mo.Length);
            Assert.True(mo.IsArchive);

            // The structure read for "locale" serves the later requests for it.
            Assert.Single(ScriptedCommunication.Sent);

            // A search after formatting, and one for another pattern though contained in "locale", are read anew.
            volume.Format();
            volume.GetDirectoryStructure("locale");
            Assert.Equal(3, ScriptedCommunication.Sent.Count);
            Assert.Empty(volume.GetFiles("loc"));
        }

        [Fact]
        public void A_directory_of_the_searched_directory_lists_its_own_files()
        {
            ScriptedCommunication.Use(_ => "<search path=\"locale\"><directory name=\"de_DE\"><file name=\"de.txt\" size=\"1\"/></directory></search>");
            IEmbeddedDirectoryStructure structure = new Volume(new FakeDevice()) { Name = "0:" }.GetDirectoryStructure("locale");

            Assert.Equal("de.txt", structure.Directories[0].Files.Single().Name);
        }

        [Theory]
        // Error numbers 200 and 213 mean the search found nothing.
        [InlineData(200, true)]
        [InlineData(213, true)]
        [InlineData(5, false)]
        public void A_search_that_finds_nothing_gives_an_empty_structure_other_errors_are_thrown(int errorNumber, bool empty)
        {
            ScriptedCommunication.Use(_ => throw new CommunicationException(errorNumber));
            var volume = new Volume(new FakeDevice()) { Name = "0:" };

            if (empty)
                Assert.Same(EmbeddedDirectoryStructure.Empty, volume.GetDirectoryStructure("locale"));
            else
                Assert.Equal(errorNumber, Assert.Throws<CommunicationException>(() => volume.GetDirectoryStructure("locale")).ErrorNumber);
        }

        // A file is found in a list by its plain name or by its full path, which starts with a backslash.
        [Fact]
        public void A_file_is_found_in_the_list_by_its_name_or_by_its_path()
        {
            var file = new EmbeddedFileInfo(new FakeDevice(), "readme.txt") { FullName = @"\locale\readme.txt" };
            var files = new EmbeddedFileList { file };

            Assert.Same(file, files["readme.txt"]);
            Assert.Same(file, files[@"\locale\readme.txt"]);
            Assert.Null(files["missing.txt"]);
        }

        [Fact]
        public void The_volumes_of_an_instrument_are_read_from_its_volume_elements_and_found_by_name()
        {
            var volumes = new Volumes();
            // As the device reads its volume reply: a fragment of volume elements.
            using (XmlReader reader = XmlReader.Create(new StringReader("<volume name=\"0:\" mounted=\"True\" state=\"ok\"/>"
                + "<volume name=\"1:\" mounted=\"false\" state=\"\"/>"), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                reader.MoveToContent();
                volumes.ReadXml(reader);
            }

            Assert.Equal(2, volumes.Count);
            Assert.True(volumes["0:"].Mounted);
            Assert.Equal("ok", volumes["0:"].Status);
            Assert.False(volumes["1"].Mounted);
        }
    }
}
