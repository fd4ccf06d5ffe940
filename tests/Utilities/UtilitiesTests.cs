using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Utilities
{
    public class UtilitiesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "QuariRoUtil_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        public class Settings
        {
            public string Name;
            public int Count;
        }

        [Theory]
        [InlineData(Alignment.Left, "abc", 6, "abc...")]
        [InlineData(Alignment.Right, "abc", 6, "...abc")]
        // An odd gap puts the extra fill character on the left.
        [InlineData(Alignment.Center, "abc", 6, "..abc.")]
        // Text as long as the width or longer is never cut.
        [InlineData(Alignment.Right, "abcdefg", 6, "abcdefg")]
        public void StringFormater_pads_to_the_width_and_keeps_the_alignment(Alignment alignment, string text, int width, string expected)
        {
            StringFormater.AnzahlGesamtZeichen = width;
            StringFormater.Füllzeichen = ".";
            try
            {
                Assert.Equal(expected, StringFormater.TextAlign(alignment, text));
                // The alignment stays in force for later calls without one.
                Assert.Equal(expected, StringFormater.TextAlign(text));
            }
            finally
            {
                StringFormater.AnzahlGesamtZeichen = 20;
                StringFormater.Füllzeichen = " ";
                StringFormater.Alignment = Alignment.Left;
            }
        }

        [Fact]
        public void CloneNode_copies_a_subtree_into_another_document()
        {
            var source = new XmlDocument();
            source.LoadXml("<SEQUENCES><SEQ id=\"1\" name=\"A\"><STEP no=\"1\"/><STEP no=\"2\" t=\"x\"/></SEQ></SEQUENCES>");
            var target = new XmlDocument();
            target.LoadXml("<PROFITEST_M><SEQUENCES/></PROFITEST_M>");
            XmlNode seq = source.DocumentElement.FirstChild;

            target.DocumentElement.FirstChild.AppendChild(XmlUtilities.CloneNode(target, seq));

            Assert.Equal("<PROFITEST_M><SEQUENCES>" + seq.OuterXml + "</SEQUENCES></PROFITEST_M>", target.OuterXml);
        }

        [Fact]
        public void CloneNode_copies_text_content()
        {
            var source = new XmlDocument();
            source.LoadXml("<SEQ id=\"1\"><STEP>Visual check</STEP></SEQ>");
            var target = new XmlDocument();

            Assert.Equal(source.DocumentElement.OuterXml, XmlUtilities.CloneNode(target, source.DocumentElement).OuterXml);
        }

        [Fact]
        public void SaveXMLFile_creates_the_folder_and_LoadXMLFile_reads_it_back()
        {
            // Paths are built with backslashes, as the program builds them.
            string file = dir + @"\sub\settings.xml";

            Assert.True(FileOperations.SaveXMLFile(new Settings { Name = "Prüfer", Count = 3 }, file));
            var loaded = (Settings)FileOperations.LoadXMLFile(new Settings(), file);

            Assert.Equal("Prüfer", loaded.Name);
            Assert.Equal(3, loaded.Count);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Settings><Name>x</Name><Count>no number</Count></Settings>")]
        // DTDs are refused, so an entity cannot pull content into the settings.
        [InlineData("<?xml version=\"1.0\"?><!DOCTYPE Settings [<!ENTITY e \"x\">]><Settings><Name>&e;</Name></Settings>")]
        public void LoadXMLFile_returns_the_given_default_for_a_missing_or_unreadable_file(string content)
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "settings.xml");
            if (content != null) File.WriteAllText(file, content);
            var fallback = new Settings { Name = "default" };

            Assert.Same(fallback, FileOperations.LoadXMLFile(fallback, file));
        }

        [Fact]
        public void Text_and_binary_files_read_back_as_written()
        {
            Directory.CreateDirectory(dir);
            string text = Path.Combine(dir, "a.txt");
            string bin = Path.Combine(dir, "a.bin");
            var encoding = Encoding.GetEncoding(1252);

            Assert.True(FileOperations.SaveTextFile(new List<string> { "Grüße", "b" }, text, encoding));
            Assert.True(FileOperations.SaveBinaryFile(new byte[] { 0, 1, 0xE4, 255 }, bin));

            Assert.Equal("Grüße" + Environment.NewLine + "b" + Environment.NewLine, FileOperations.LoadTXTFile(text, encoding));
            Assert.Equal(new byte[] { 0, 1, 0xE4, 255 }, FileOperations.LoadBinaryFile(bin));
        }

        [Fact]
        public void RemoveSVNDirectory_deletes_only_folders_named_svn()
        {
            string kept = Path.Combine(dir, "work.svn", "data");
            Directory.CreateDirectory(kept);
            File.WriteAllText(Path.Combine(kept, "a.txt"), "x");
            Directory.CreateDirectory(Path.Combine(dir, "proj", ".svn"));

            Assert.True(FileOperations.RemoveSVNDirectory(dir, true));

            Assert.True(File.Exists(Path.Combine(kept, "a.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "proj", ".svn")));
        }

        [Fact]
        public void CopyFile_and_CopyAllFiles_keep_the_name_of_a_forward_slash_path()
        {
            string src = Path.Combine(dir, "src"), dest = Path.Combine(dir, "dest");
            Directory.CreateDirectory(src);
            Directory.CreateDirectory(dest);
            File.WriteAllText(Path.Combine(src, "a.txt"), "x");

            // The folder comes with a backslash, as the program builds it; the name is joined with "/".
            FileOperations.CopyFile(dir + @"\src/a.txt", dest, true);
            Assert.True(File.Exists(Path.Combine(dest, "a.txt")));
            File.Delete(Path.Combine(dest, "a.txt"));
            FileOperations.CopyAllFiles(dir + @"\src/", dest, true);
            Assert.True(File.Exists(Path.Combine(dest, "a.txt")));
        }

        [Fact]
        public void FromURL_closes_the_response_once_the_image_is_loaded()
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "a.png");
            using (var bitmap = new Bitmap(2, 1)) bitmap.Save(file, ImageFormat.Png);

            using (Image image = GM_Image.FromURL(new Uri(file))) Assert.Equal(2, image.Width);
            using (Image image = GM_Image.FromURL(new Uri(file).AbsoluteUri)) Assert.Equal(2, image.Width);

            // A response left open still holds the file.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void Path_strings_split_at_the_last_backslash()
        {
            const string path = @"C:\Daten\BSS\05-02-2009_12-35-23.bss";
            Assert.Equal(@"C:\Daten\BSS\", FileOperations.GetDirectoryFromFileString(path));
            Assert.Equal("05-02-2009_12-35-23.bss", FileOperations.GetFileFromDirectoryString(path));
        }
    }
}
