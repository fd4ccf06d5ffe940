using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="PolarityEnumConverter" />
    /// </summary>
    public class PolarityEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PolarityEnumConverter"/> class.
        /// </summary>
        public PolarityEnumConverter() : base(typeof(TestSequences.Enums.EnumPolarity), Language_switching.ResourceManager)
        {
        }
    }
}
