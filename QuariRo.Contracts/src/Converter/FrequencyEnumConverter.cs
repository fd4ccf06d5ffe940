using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="FrequencyEnumConverter" />
    /// </summary>
    public class FrequencyEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrequencyEnumConverter"/> class.
        /// </summary>
        public FrequencyEnumConverter() : base(typeof(TestSequences.Enums.EnumFrequency), Language_switching.ResourceManager)
        {
        }
    }
}
