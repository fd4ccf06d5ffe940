using System;
using Infralution.Localization;
using QuariRo.Contracts.TestSequences.Enums;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="RpeTypeEnumConverter" />
    /// </summary>
    public class RpeTypeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RpeTypeEnumConverter"/> class.
        /// </summary>
        public RpeTypeEnumConverter() : base(typeof(EnumRpeType), Language_switching.ResourceManager)
        {
        }
    }
}
