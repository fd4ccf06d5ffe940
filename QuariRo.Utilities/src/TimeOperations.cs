using System;
using System.Linq;

namespace QuariRo.Utilities
{
    /// <summary>
    /// Class for time operations, dates
    /// </summary>
    public static class TimeOperations
    {
        /// <summary>
        /// Gets the time from the integer millisekunden und wandelt diesen in ein schönes Stringformat
        /// </summary>
        /// <param name="millisekunden">Millisekunden time</param>
        /// <returns>Zeit im Stringformat</returns>
        public static string GetTimeFromMillisekunden(Int32 millisekunden)
        {
            // Splits the value into whole minutes, seconds and leftover milliseconds. Minutes are
            // not folded into hours. Example: 125042 gives "2 Min 5 Sek 42 Millisek". A negative
            // input gives negative parts.
            Int32 minuten = millisekunden / 60000;
            Int32 sekunden = (millisekunden - minuten * 60000) / 1000;
            Int32 genaue = millisekunden - (minuten * 60000 + sekunden * 1000);

            string ergebnis = minuten.ToString() +
                              " Min " +
                              sekunden.ToString() +
                              " Sek " +
                              genaue.ToString() +
                              " Millisek";
            return ergebnis;
        }

        /// <summary>
        /// Gets the date in string format from the date.
        /// </summary>
        /// <param name="date">Datumsangabe</param>
        /// <returns>Datum im Format dd-mm-yyyy in string</returns>
        public static string GetDate(DateTime date)
        {
            // Gives day-month-year with two-digit day and month and a four-digit year. Example:
            // day 5, month 3, year 987 gives "05-03-0987".
            string tag, monat, jahr;
            Int32 t = date.Day;
            tag = t.ToString("D2");
            Int32 m = date.Month;
            monat = m.ToString("D2");
            Int32 j = date.Year;
            jahr = j.ToString("D4");

            return tag + "-" + monat + "-" + jahr;
        }

        /// <summary>
        /// Gets the time in string format hh:mm:ss from the date
        /// </summary>
        /// <param name="date">Datumsangabe</param>
        /// <returns>Zeit im string format hh:mm:ss von der Datumsangabe</returns>
        public static string GetTime(DateTime date)
        {
            // Hour is 0 to 23, so the result is in 24-hour form. Each part is padded to two
            // digits, for example "07:04:09".
            string stunde, minute, sekunde;
            Int32 h = date.Hour;
            stunde = h.ToString("D2");
            Int32 m = date.Minute;
            minute = m.ToString("D2");
            Int32 se = date.Second;
            sekunde = se.ToString("D2");

            return stunde + ":" + minute + ":" + sekunde;
        }
    }
}
