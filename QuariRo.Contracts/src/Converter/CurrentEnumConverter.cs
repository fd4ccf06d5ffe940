using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="CurrentEnumConverter" />
    /// </summary>
    public class CurrentEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentEnumConverter"/> class.
        /// </summary>
        public CurrentEnumConverter() : base(typeof(TestSequences.Enums.EnumCurrent), Language_switching.ResourceManager)
        {
        }
    }
}
