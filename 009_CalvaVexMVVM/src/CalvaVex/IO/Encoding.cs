/*
 * Turns bytes into uppercase hex with no dashes: { 0x0A, 0xFF } becomes 0AFF.
 */
using System;

namespace CalvaVex.IO
{
    public static class Encoding
    {
        public static string ToHex(byte[] ba)
        {
            string hexString = BitConverter.ToString(ba);
            hexString = hexString.Replace("-", "");
            return hexString;
        }
    }
}
