using System;
using Infralution.Localization;
using QuariRo.Contracts.TestSequences.Enums;

namespace QuariRo.Contracts.Converter
{
    /// <summary>
    /// Defines the <see cref="TimeEnumConverter" />
    /// </summary>
    public class TimeEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEnumConverter"/> class.
        /// </summary>
        public TimeEnumConverter() : base(typeof(EnumTime), Language_switching.ResourceManager)
        {
        }
    }
}
