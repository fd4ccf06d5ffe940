using System.IO;
using System.Xml;
using QuariRo.Device.Metriso;
using QuariRo.XMLEngine;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    public class DeviceIdNamesTests
    {
        // The receive reads until the end tag built from DeviceID.ToString(); it must close the
        // root element that the device's XML engine writes.
        [Theory]
        [InlineData("5000DPI")]
        [InlineData("2000")]
        public void Metriso_end_tag_matches_the_root_element_its_xml_engine_writes(string device)
        {
            string file = Path.GetTempFileName();
            try
            {
                string tag;
                if (device == "2000")
                {
                    new XMLMetriso_2000 { XMLFile = file }.ConvertToXML(new byte[0]);
                    tag = new Metriso2000().XmlTag;
                }
                else
                {
                    new XMLMetriso_5000DPI { XMLFile = file }.ConvertToXML(new byte[0]);
                    tag = new Metriso5000DPI().XmlTag;
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                Assert.Equal("</" + doc.DocumentElement.Name + ">", tag);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
