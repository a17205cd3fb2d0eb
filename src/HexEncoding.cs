using System;
using System.Collections.Generic;

namespace RALMEDEX.Utilities
{
    public static class HexEncoding
    {
        /// <summary>
        /// Parses hex digits two at a time ("00:1A:2B" gives 00 1A 2B). Other characters and an odd
        /// last digit are skipped and counted in discarded. Null input, or one without a single
        /// byte of hex, gives null.
        /// </summary>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            discarded = 0;
            if (hexString == null)
            {
                return null;
            }
            List<char> digits = new List<char>();
            foreach (char c in hexString)
            {
                if (Uri.IsHexDigit(c))
                {
                    digits.Add(c);
                }
                else
                {
                    discarded++;
                }
            }
            if (digits.Count % 2 == 1)
            {
                digits.RemoveAt(digits.Count - 1);
                discarded++;
            }
            if (digits.Count == 0)
            {
                return null;
            }
            byte[] bytes = new byte[digits.Count / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(new string(new[] { digits[2 * i], digits[2 * i + 1] }), 16);
            }
            return bytes;
        }
    }
}
