using System.Configuration;
using System.IO;
using System.Xml;

namespace CYTETIA.Core.Configuration
{
    public class XamlConfigSection : IConfigurationSectionHandler
    {
        private object _instance;

        /// <summary>
        /// Returns the default value before Create has run. A cast to the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public TConfig GetInstance<TConfig>()
        {
            return (TConfig)_instance;
        }

        /// <summary>
        /// Returns the handler itself, so callers fetch the loaded XAML object through GetInstance.
        /// The section element only wraps the XAML: the object is its first child element.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            var reader = XmlReader.Create(new StringReader(section.SelectSingleNode("*").OuterXml));

            _instance = System.Windows.Markup.XamlReader.Load(reader);
            return this;
        }
    }
}
