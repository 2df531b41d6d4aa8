/*
 * Turns hex text into a byte array, two characters per byte, reading the string and filling the
 * array through fixed pointers; Nibble gives each character its value from 0 to 15.
 */
using System;

namespace Common.UtilityUnsafe
{
    /// <summary>
    /// Hex text to bytes, e.g. the CONTENTS_HEX lines of an SAP document ("25504446" is "%PDF").
    /// </summary>
    public static class HexConverter
    {
        public static unsafe byte[] FromHexString(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new ArgumentException("Hex text must have an even number of characters.", "hex");

            byte[] bytes = new byte[hex.Length / 2];
            fixed (char* src = hex)
            fixed (byte* dst = bytes)
            {
                // Byte i takes its high nibble from character 2i and its low nibble from 2i+1, so
                // "4f" gives (4 << 4) | 15 = 79.
                for (int i = 0; i < bytes.Length; i++)
                    dst[i] = (byte)((Nibble(src[2 * i]) << 4) | Nibble(src[2 * i + 1]));
            }
            return bytes;
        }

        private static int Nibble(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            // Any character outside 0-9, A-F and a-f throws, so one bad pair anywhere fails the
            // whole conversion.
            throw new FormatException("'" + c + "' is not a hex digit.");
        }
    }
}
