using System;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that DeviceCommunication calls: UTF-8 text of commands and answers,
    /// and the reads of the serial port by count, by terminator and in the background.
    /// </summary>
    internal static class Extentions
    {
        public static byte[] ToByteUTF8(this string value)
        {
            return Encoding.UTF8.GetBytes(value);
        }

        public static string ToStringUTF8(this byte[] value)
        {
            return Encoding.UTF8.GetString(value);
        }

        /// <summary>
        /// Reads exactly count bytes; the port's ReadTimeout ends a wait with TimeoutException.
        /// </summary>
        public static byte[] Read(this SerialPort port, long count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                offset += port.Read(buffer, offset, (int)(count - offset));
            }
            return buffer;
        }

        public static Task<byte[]> ReadAsync(this SerialPort port, long count)
        {
            return Task.Run(() => port.Read(count));
        }

        public static Task<string> ReadToAsync(this SerialPort port, string value)
        {
            return Task.Run(() => port.ReadTo(value));
        }
    }
}
