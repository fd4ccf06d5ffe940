using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="IpTypeEnumConverter" />
    /// </summary>
    public class IpTypeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IpTypeEnumConverter"/> class.
        /// </summary>
        public IpTypeEnumConverter() : base(typeof(TestSequences.Enums.EnumIpType), Language_switching.ResourceManager)
        {
        }
    }
}
