using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Device;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    public class SelectionListEnumTests
    {
        // An XTRA with older firmware gets the selected index of every selection list, one command
        // a list, from the loop over AWLListe's names: each list is sent once.
        [Fact]
        public void The_selection_list_indices_are_sent_once_a_list()
        {
            var device = new RecordingDevice { DeviceID = DeviceID.PROFITEST_XTRA };
            device.Ident.OrderNummer = "Profitest-XTRA";
            device.Ident.Firmware = "1.14.12";

            device.SendIndices(new Lists());

            Assert.NotEmpty(device.Sent);
            Assert.Equal(device.Sent.Distinct().Count(), device.Sent.Count);
        }

        class RecordingDevice : Testdevice
        {
            public readonly List<string> Sent = new List<string>();

            public void SendIndices(IDataLogicEngine engine) { SetSelectionListIndices(engine, null); }

            public override string SendData(string senddata, bool closeComport = true, bool suspressException = true)
            {
                Sent.Add(senddata);
                return string.Empty;
            }
        }

        class Lists : IDataLogicEngine
        {
            public IAuswahlliste GetAuswahlliste(AWLListe awlNummer, DeviceID device, bool suspressException = false)
            {
                return new Auswahlliste { ID = ((int)awlNummer).ToString(), Editable = true };
            }

            public XmlNode ExportPrüfsequenzenAsXmlNode(string file, IIdent ident, IProgress<IProgressInfo> progress, bool suppressMessageBox = false)
            {
                throw new NotSupportedException();
            }
        }
    }
}
