using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading.Tasks;

namespace QuariRo.Device.Secutest
{
    /// <summary>
    /// The extension methods that SecutestS5 calls: the text before a marker, the read of the
    /// serial port up to an end tag, and ForEach over a collection.
    /// </summary>
    internal static class Extentions
    {
        /// <summary>
        /// The text before the first occurrence of value; the whole text when value is absent.
        /// </summary>
        public static string GetBefore(this string text, string value)
        {
            int index = text.IndexOf(value, StringComparison.Ordinal);
            return index < 0 ? text : text.Substring(0, index);
        }

        /// <summary>
        /// Reads in the background until value has arrived and returns the text with value at its
        /// end; the port's ReadTimeout ends a wait with TimeoutException.
        /// </summary>
        public static Task<string> ReadUntilAsync(this SerialPort port, string value)
        {
            return Task.Run(() => port.ReadTo(value) + value);
        }

        /// <summary>
        /// Runs action on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
