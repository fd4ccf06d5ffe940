using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="IeTypeEnumConverter" />
    /// </summary>
    public class IeTypeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IeTypeEnumConverter"/> class.
        /// </summary>
        public IeTypeEnumConverter() : base(typeof(TestSequences.Enums.EnumIeType), Language_switching.ResourceManager)
        {
        }
    }
}
