using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Localizes any enum type given at run time, using the same resource table as the fixed-type
    /// converters.
    /// </summary>
    public class LocalizedEnumConverter : ResourceEnumConverter
    {
        public LocalizedEnumConverter(Type type) : base(type, Language_switching.ResourceManager)
        {
        }
    }
}
