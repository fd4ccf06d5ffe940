using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CYTETIA.Core.Factory;
using CYTETIA.Core.MoFiles;
using CYTETIA.Core.Xml;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using Xunit;

namespace QuariRo.Tests.Device
{
    // Tests that register into the static ServiceController.Container run here, one at a time.
    [CollectionDefinition("Device container")]
    public class DeviceContainerCollection { }

    // A scripted instrument, built by the container from the port as the real communication is;
    // every instance answers through the same script and records what was sent.
    public class ScriptedCommunication : IDeviceCommunication
    {
        public static Func<string, string> Answer = _ => "0";
        public static readonly List<string> Sent = new List<string>();

        public static void Use(Func<string, string> answer)
        {
            // Registering a name again replaces its factory, so this is idempotent.
            foreach (string name in new[] { "IIdnCommunication", "FS", "DeviceCommunication" })
                ((Container)ServiceController.Container).Register(name, typeof(IDeviceCommunication), typeof(ScriptedCommunication));
            Answer = answer;
            Sent.Clear();
        }

        public ScriptedCommunication(SerialPort port) { SerialPort = port; }
        public SerialPort SerialPort { get; }
        public void Connect() { }
        public void Send(string data) => Sent.Add(data);
        public Task SendAsync(string data) { Send(data); return Task.FromResult(0); }
        public IReply SendAndReceive(string data, string readUntil = null, int ms = 0) { Sent.Add(data); return Reply(Answer(data)); }
        public IReply SendAndReceive(byte[] data, string readUntil = null, int ms = 0) { Sent.Add("<" + data.Length + " bytes>"); return Reply(Encoding.ASCII.GetBytes("0")); }
        public Task<IReply> SendAndReceiveAsync(string input, string readUntil = null, int ms = 0, IProgress<IProgressInfo> progress = null) => Task.FromResult(SendAndReceive(input));
        public Task<IReply> SendAndReceiveAsync(byte[] data, string readUntil = null, int ms = 0, IProgress<IProgressInfo> progress = null) => Task.FromResult(SendAndReceive(data));

        // The reply as DeviceCommunication builds it: a legacy reply whose data is set directly.
        private static IReply Reply(object value)
        {
            IReply reply = new CYTETIA.Device.Reply.Reply(true);
            reply.Data.Value = value;
            return reply;
        }
    }

    // An instrument with a stored "TYPE" value, talking through a scripted communication.
    public class FakeDevice : IDevice, IRegistry
    {
        public string StoredType = "SECUTEST";
        public string Port => "COM9";
        public string ProductId => null;
        public IDeviceCommunication Communication { get; } = new ScriptedCommunication(null);
        public IIdn IDN => null;
        public IRegistry Registry => this;
        public IMeasureEnvironment MeasureEnvironment => null;
        public IEmbeddedFileSystem FileSystem => null;
        public IFlasher Flasher => null;
        public IVolumes GetVolumes() => throw new NotSupportedException();
        public T GetValue<T>(string key) => key == "TYPE" ? (T)(object)StoredType : default(T);
        public void SetValue<T>(string key, T value) => throw new NotSupportedException();
        public void DeleteKey(string key) => throw new NotSupportedException();
    }

    public class CoreTests
    {
        public interface IGreeter { string Text { get; } }
        public class Greeter : IGreeter { public Greeter() : this("default") { } public Greeter(string text) { Text = text; } public string Text { get; } }
        public class OtherGreeter : Greeter { }

        [Fact]
        public void Container_builds_a_service_by_name_or_by_its_first_registered_type_with_the_given_arguments()
        {
            // The devices resolve their parts this way: Resolve<IIdn>(new ConstructorParameter(device)),
            // Resolve<IDeviceCommunication>("FS", new ConstructorParameter(port)).
            var container = new Container();
            container.Register<IGreeter, Greeter>("first");
            container.Register<IGreeter, OtherGreeter>("second");

            Assert.Equal("hello", container.Resolve<IGreeter>("first", new ConstructorParameter("hello")).Text);
            Assert.IsType<OtherGreeter>(container.Resolve<IGreeter>("second"));
            IGreeter byType = container.Resolve<IGreeter>(new ConstructorParameter("by type"));
            Assert.IsType<Greeter>(byType);
            Assert.Equal("by type", byType.Text);
        }

        [Theory]
        [InlineData("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "utf-8")]
        [InlineData("<?xml version=\"1.0\" encoding=\"ISO-8859-1\" standalone=\"yes\"?>", "iso-8859-1")]
        // Without a declared encoding the file is read as UTF-16.
        [InlineData("<?xml version=\"1.0\"?>", "utf-16")]
        public void The_encoding_of_an_xml_file_is_taken_from_its_header_line(string header, string expected)
        {
            Assert.Equal(expected, XmlHelper.GetEncodingFromHeader(header).WebName);
        }

        [Fact]
        public void A_language_file_from_the_instrument_gives_its_project_and_its_translations()
        {
            // The header entry (empty msgid) is wrapped in begin and end markers, which are dropped.
            string header = "\nProject-Id-Version: Measure 1.2\nReport-Msgid-Bugs-To: bugs\nPOT-Creation-Date: 2020-01-02\n"
                + "PO-Revision-Date: 2020-01-03\nLast-Translator: T\nLanguage-Team: de\nMIME-Version: 1.0\n"
                + "Content-Type: text/plain; charset=UTF-8\nContent-Transfer-Encoding: 8bit\nPlural-Forms: nplurals=2;\n";
            byte[] mo = MoCatalog("", header, "Yes", "Ja", "Measure", "Messen");

            // As SecutestS5 reads it: the received bytes through a BinaryReader.
            MoFile file = MoFile.Create(new MoParser(new BinaryReader(new MemoryStream(mo))));

            Assert.Equal("Measure", file.ProjectName);
            Assert.Equal("1.2", file.ProjectVersion);
            Assert.Equal("de", file.LanguageTeam);
            Assert.Equal("nplurals=2;", file.PluralForms);
            Assert.Equal(new[] { "Yes", "Measure" }, file.Translations.Select(t => t.Key));
            Assert.Equal("Messen", file.Translations["Measure"]);
        }

        [Fact]
        public void A_language_file_whose_header_starts_with_its_first_key_gives_its_project()
        {
            string header = "Project-Id-Version: Measure 1.2\nReport-Msgid-Bugs-To: bugs\nPOT-Creation-Date: 2020-01-02\n"
                + "PO-Revision-Date: 2020-01-03\nLast-Translator: T\nLanguage-Team: de\nMIME-Version: 1.0\n"
                + "Content-Type: text/plain; charset=UTF-8\nContent-Transfer-Encoding: 8bit\nPlural-Forms: nplurals=2;\n";

            MoFile file = MoFile.Create(new MoParser(new BinaryReader(new MemoryStream(MoCatalog("", header, "Yes", "Ja")))));

            Assert.Equal("Measure", file.ProjectName);
            Assert.Equal("1.2", file.ProjectVersion);
        }

        // A gettext binary catalog: magic, revision, count, the offsets of the two tables of
        // (length, offset), no hash table, then the null-terminated strings.
        private static byte[] MoCatalog(params string[] pairs)
        {
            int count = pairs.Length / 2;
            byte[][] texts = pairs.Select(Encoding.UTF8.GetBytes).ToArray();
            var writer = new BinaryWriter(new MemoryStream());
            foreach (int value in new[] { unchecked((int)MoParser.ByteOrderOne), 0, count, 28, 28 + count * 8, 0, 0 })
                writer.Write(value);
            foreach (int table in new[] { 0, 1 })
                for (int i = 0, position = 28 + count * 16; i < texts.Length; i++)
                {
                    if (i % 2 == table) { writer.Write(texts[i].Length); writer.Write(position); }
                    position += texts[i].Length + 1;
                }
            foreach (byte[] text in texts)
                writer.Write(text.Concat(new byte[] { 0 }).ToArray());
            return ((MemoryStream)writer.BaseStream).ToArray();
        }
    }
}
