/*
 * Gives static valueOf conversions from chars and char arrays to strings, passing null through,
 * plus lowercase length, charAt and codePoints extensions on string.
 */
using System.Collections.Generic;
using System.Linq;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class StringExtensions
    {
        public static string valueOf(char? c)
        {
            if (c == null)
            {
                return null;
            }

            return c.ToString();
        }

        public static string valueOf(char c)
        {
            return c.ToString();
        }

        public static string valueOf(char[] c)
        {
            if (c == null)
            {
                return null;
            }

            return new string(c);
        }

        /// <summary>
        /// Null elements are dropped, so an array of 'a', null, 'b' becomes "ab".
        /// </summary>
        public static string valueOf(char?[] arr)
        {
            if (arr == null)
            {
                return null;
            }

            return new string(arr.Where(c => c != null).Select(c => c.Value).ToArray());
        }

        public static int length(this string text)
        {
            return text.Length;
        }

        /// <summary>
        /// Indexes the string directly; an index outside 0 to length minus one throws.
        /// </summary>
        public static char charAt(this string text, int i)
        {
            return text[i];
        }

        /// <summary>
        /// Yields each UTF-16 char as an int, so a character written as a surrogate pair gives two
        /// values.
        /// </summary>
        public static IEnumerable<int> codePoints(this string str)
        {
            return str.ToCharArray().Select(c => (int)c);
        }
    }
}
