/*
 * Pads a string with a fill string to a target width, aligned left, right or centred. The width,
 * alignment and fill come from three public static fields shared by every caller. The two-argument
 * TextAlign stores its alignment in the shared field before delegating, so that choice persists
 * for later one-argument calls. A null value, or one already at or above the width, comes back
 * unchanged.
 */
using System;
using QuariRo.Contracts.Enums;

namespace QuariRo.Utilities
{
    public class StringFormater
    {
        /// <summary>
        /// Sets the target length in characters. The fill is added once per missing character, so a
        /// fill longer than one character overshoots the width: with width 20, "abc" and fill "--",
        /// 17 repetitions give 37 characters.
        /// </summary>
        public static Int32 AnzahlGesamtZeichen = 20;
        public static QuariRo.Contracts.Enums.Alignment Alignment = QuariRo.Contracts.Enums.Alignment.Left;
        public static string Füllzeichen = " ";


        public static string TextAlign(QuariRo.Contracts.Enums.Alignment alignment, string value)
        {
            // Writing the shared field here changes the alignment for every later
            // TextAlign(string) call, not just this one.
            Alignment = alignment;
            return TextAlign(value);
        }

        public static string TextAlign(string value)
        {
            String resultstr = "";

            if (Alignment == QuariRo.Contracts.Enums.Alignment.Left)
            {
                resultstr = TextAlignLeft(value);
            }
            else if (Alignment == QuariRo.Contracts.Enums.Alignment.Right)
            {
                resultstr = TextAlignRight(value);
            }
            else if (Alignment == QuariRo.Contracts.Enums.Alignment.Center)
            {
                resultstr = TextAlignCenter(value);
            }
            else
            {
                // Any other Alignment value passes the text through without padding.
                resultstr = value;
            }
            return resultstr;
        }


        private static String TextAlignLeft(String value)
        {
            String resultstr = value;
            if (resultstr != null)
            {
                Int32 anzahlZeichenText = value.Length;
                // For example, width 20 and "Hallo" give 15. The count is zero or negative when
                // the text is as long as the width or longer, and then nothing is added and
                // nothing is cut off.
                Int32 anzaheleerzeichen = AnzahlGesamtZeichen - anzahlZeichenText;
                if (anzaheleerzeichen > 0)
                {
                    for (Int32 i = 0; i < anzaheleerzeichen; i++)
                    {
                        resultstr += Füllzeichen;
                    }
                }
            }
            return resultstr;
        }


        private static String TextAlignRight(String value)
        {
            String resultstr = value;
            if (resultstr != null)
            {
                Int32 anzahlZeichenText = value.Length;
                Int32 anzaheleerzeichen = AnzahlGesamtZeichen - anzahlZeichenText;

                if (anzaheleerzeichen > 0)
                {
                    for (Int32 i = 0; i < anzaheleerzeichen; i++)
                    {
                        // Each pass builds a new string, and the result is the fill repeated n
                        // times followed by the value.
                        resultstr = Füllzeichen + resultstr;
                    }
                }
            }
            return resultstr;
        }

        private static String TextAlignCenter(String value)
        {
            String resultstr = value;
            if (resultstr != null)
            {
                Int32 anzahlZeichenText = value.Length;
                Int32 anzaheleerzeichen = AnzahlGesamtZeichen - anzahlZeichenText;

                if (anzaheleerzeichen > 0)
                {
                    Int32 next = 0;
                    Int32 back = 0;
                    // An odd remainder puts the extra fill on the left. With width 20 and "abc",
                    // 17 remain, so next is 9 fills before the text and back is 8 after it.
                    if ((anzaheleerzeichen % 2) == 0)
                    {
                        next = anzaheleerzeichen / 2;
                        back = anzaheleerzeichen / 2;
                    }
                    else
                    {
                        next = anzaheleerzeichen / 2 + 1;
                        back = anzaheleerzeichen / 2;
                    }

                    for (Int32 i = 0; i < next; i++)
                    {
                        resultstr = Füllzeichen + resultstr;
                    }
                    for (Int32 i = 0; i < back; i++)
                    {
                        resultstr += Füllzeichen;
                    }
                }
            }
            return resultstr;
        }


    }
}
