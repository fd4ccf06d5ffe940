using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace QuariRo.Contracts.Extentions
{
    /// <summary>
    /// Extension methods shared by the device communication parts.
    /// </summary>
    public static class Extentions
    {
        public static byte[] GetBytes(this string text, Encoding encoding)
        {
            return encoding.GetBytes(text);
        }

        /// <summary>
        /// Waits for the task; throws TimeoutException when it has not finished after the given
        /// milliseconds.
        /// </summary>
        public static async Task TimeoutAfter(this Task task, int millisecondsTimeout)
        {
            if (task != await Task.WhenAny(task, Task.Delay(millisecondsTimeout)))
            {
                throw new TimeoutException();
            }
            await task;
        }

        public static bool EqualsDefaultValue<T>(this T value, T defaultValue)
        {
            return EqualityComparer<T>.Default.Equals(value, defaultValue);
        }

        public static bool IsNullEmptyOrWhitespace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }
    }
}
