// Stand-in for Infralution.Localization.ResourceEnumConverter (Infralution.Localization.dll): an
// enum type converter that shows each value as the text of the resource "EnumTypeName_MemberName".
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Infralution.Localization
{
    /// <summary>
    /// Converts enum values to localized text read from a resource manager, and text back to values.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager _resourceManager;

        /// <summary>
        /// Converter for the enum <paramref name="type"/>, reading texts from
        /// <paramref name="resourceManager"/>.
        /// </summary>
        public ResourceEnumConverter(Type type, ResourceManager resourceManager)
            : base(type)
        {
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// The text of a value in the given culture; the value's name where no resource holds it.
        /// </summary>
        private string GetValueText(CultureInfo culture, object value)
        {
            string resourceName = string.Format("{0}_{1}", value.GetType().Name, value);
            string result = _resourceManager.GetString(resourceName, culture);
            return result ?? value.ToString();
        }

        /// <summary>
        /// The value whose text in the given culture is <paramref name="text"/>, or null.
        /// </summary>
        private object GetValue(CultureInfo culture, string text)
        {
            foreach (object value in Enum.GetValues(EnumType))
            {
                if (GetValueText(culture, value) == text) return value;
            }
            return null;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                object result = GetValue(culture, text);
                if (result != null) return result;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value != null && destinationType == typeof(string) && value.GetType() == EnumType)
            {
                return GetValueText(culture, value);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Converts an enum value to text with the type converter that its type declares.
        /// </summary>
        public static string ConvertToString(Enum value)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(value.GetType());
            return converter.ConvertToString(value);
        }
    }
}
