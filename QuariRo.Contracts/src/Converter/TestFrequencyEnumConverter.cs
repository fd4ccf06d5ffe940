using System;
using Infralution.Localization;
using QuariRo.Contracts.TestSequences.Enums;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="TestFrequencyEnumConverter" />
    /// </summary>
    public class TestFrequencyEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TestFrequencyEnumConverter"/> class.
        /// </summary>
        public TestFrequencyEnumConverter() : base(typeof(EnumTestFrequency), Language_switching.ResourceManager)
        {
        }
    }
}
