using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="RinsVoltageEnumConverter" />
    /// </summary>
    public class RinsVoltageEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RinsVoltageEnumConverter"/> class.
        /// </summary>
        public RinsVoltageEnumConverter() : base(typeof(TestSequences.Enums.EnumRinsVoltage), Language_switching.ResourceManager)
        {
        }
    }
}
