using System;
using Infralution.Localization;
using QuariRo.Contracts.TestSequences.Enums;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="VoltageEnumConverter" />
    /// </summary>
    public class VoltageEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoltageEnumConverter"/> class.
        /// </summary>
        public VoltageEnumConverter() : base(typeof(EnumVoltage), Language_switching.ResourceManager)
        {
        }
    }
}
