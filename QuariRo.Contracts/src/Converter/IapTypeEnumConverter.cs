using System;
using System.Windows.Forms;
using Infralution.Localization;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="IapTypeEnumConverter" />
    /// </summary>
    public class IapTypeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IapTypeEnumConverter"/> class.
        /// </summary>
        public IapTypeEnumConverter() : base(typeof(TestSequences.Enums.EnumIapType), Language_switching.ResourceManager)
        {
        }
    }
}
