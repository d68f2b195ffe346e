/*
 * Extensions that force a string to an exact length by cutting characters or adding padding at one
 * chosen end.
 */
namespace Syvetix.Sync.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null or whitespace input becomes all padding. With the default FromStart style, extra
        /// characters are cut from the front and padding goes on the left, so "42" at length 5
        /// gives "00042" and "123456" at length 4 gives "3456". The other style cuts and pads at
        /// the end.
        /// </summary>
        public static string ToFixedWidth(this string s, int length, TrimOrPadStyle style = TrimOrPadStyle.FromStart, char padding = '0')
        {
            if (string.IsNullOrWhiteSpace(s))
                return new string(padding, length);
            if (s.Length > length)
            {
                if (style == TrimOrPadStyle.FromStart)
                    return s.TrimStartLength(length);
                else
                    return s.TrimEndLength(length);
            }
            else if (s.Length < length)
            {
                if (style == TrimOrPadStyle.FromStart)
                    return s.PadLeft(length, padding);
                else
                    return s.PadRight(length, padding);
            }
            else
                return s;
        }
        /// <summary>
        /// Keeps the last length characters. A string already that length or shorter comes back
        /// unchanged.
        /// </summary>
        public static string TrimStartLength(this string s, int length)
        {
            return s.Length < length ? s : s.Substring(s.Length - length, length);
        }
        /// <summary>
        /// Keeps the first length characters, so "123456" at length 4 gives "1234".
        /// </summary>
        public static string TrimEndLength(this string s, int length)
        {
            return s.Length < length ? s : s.Substring(0, length);
        }
    }
}
