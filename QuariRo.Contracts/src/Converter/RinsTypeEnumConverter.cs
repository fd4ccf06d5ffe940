using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="RinsTypeEnumConverter" />
    /// </summary>
    public class RinsTypeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RinsTypeEnumConverter"/> class.
        /// </summary>
        public RinsTypeEnumConverter() : base(typeof(TestSequences.Enums.EnumRinsType), Language_switching.ResourceManager)
        {
        }
    }
}
