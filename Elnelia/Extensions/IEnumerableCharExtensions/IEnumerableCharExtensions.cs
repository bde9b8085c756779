/*
 * Encodes the characters with the given encoding and writes each byte as two uppercase hex digits
 * separated by spaces. The byte count can follow in parentheses; with ASCII, "AB" gives "41 42
 * (2)".
 */
namespace Elnelia.Extensions.IEnumerableCharExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public static class IEnumerableCharExtensions
    {
        public static string GetHexString(this IEnumerable<char> source, Encoding encoding, bool includeCount = true)
        {
            var stringBuilder = new StringBuilder();
            var bytes         = encoding.GetBytes(source.ToArray());

            foreach (var @byte in bytes)
            {
                // A space goes only between bytes, so there is no leading or trailing one.
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(" ");
                }

                stringBuilder.AppendFormat("{0:X2}", @byte);
            }

            if (includeCount)
            {
                // With empty input and a count requested, the result is " (0)", with a leading
                // space.
                stringBuilder.AppendFormat(" ({0})", bytes.Length);
            }

            return stringBuilder.ToString();
        }
    }
}
