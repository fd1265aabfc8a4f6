// Stand-in for the Xbim IFC toolkit (not served by any registry): the decoder of the string
// escapes of STEP physical files (ISO 10303-21), which the STEP PMI reader calls.
using System;
using System.Globalization;
using System.Text;

namespace Xbim.IO.Step21
{
    public class XbimP21StringDecoder
    {
        /// <summary>
        /// Decodes a STEP string's content: a doubled apostrophe, a doubled backslash, \S\c (the
        /// upper half of ISO 8859-1), \X\hh (one 8-bit code), \X2\...\X0\ (UTF-16 code units,
        /// four hex digits each) and \X4\...\X0\ (code points, eight hex digits each); \P.\ (the
        /// code page switch) is dropped. <paramref name="codePage"/> -1 reads \X\hh as ISO 8859-1.
        /// </summary>
        public string Unescape(string value, int codePage)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder(value.Length);
            int i = 0;
            while (i < value.Length)
            {
                char c = value[i];
                if (c == '\'' && i + 1 < value.Length && value[i + 1] == '\'')
                {
                    sb.Append('\'');
                    i += 2;
                }
                else if (c == '\\' && i + 1 < value.Length)
                {
                    if (value[i + 1] == '\\')
                    {
                        sb.Append('\\');
                        i += 2;
                    }
                    else if (Starts(value, i, "\\S\\") && i + 3 < value.Length)
                    {
                        sb.Append((char)(value[i + 3] + 128));
                        i += 4;
                    }
                    else if (Starts(value, i, "\\X\\") && i + 5 <= value.Length)
                    {
                        sb.Append(Decode8Bit(int.Parse(value.Substring(i + 3, 2), NumberStyles.HexNumber), codePage));
                        i += 5;
                    }
                    else if (Starts(value, i, "\\X2\\") || Starts(value, i, "\\X4\\"))
                    {
                        int digits = value[i + 2] == '2' ? 4 : 8;
                        int end = value.IndexOf("\\X0\\", i + 4, StringComparison.Ordinal);
                        if (end < 0)
                            end = value.Length;
                        for (int j = i + 4; j + digits <= end; j += digits)
                        {
                            int code = int.Parse(value.Substring(j, digits), NumberStyles.HexNumber);
                            if (digits == 4)
                                sb.Append((char)code);
                            else
                                sb.Append(char.ConvertFromUtf32(code));
                        }
                        i = Math.Min(value.Length, end + 4);
                    }
                    else if (Starts(value, i, "\\P") && i + 3 < value.Length && value[i + 3] == '\\')
                    {
                        i += 4;
                    }
                    else
                    {
                        sb.Append(c);
                        i++;
                    }
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        private static bool Starts(string value, int index, string token)
        {
            return string.CompareOrdinal(value, index, token, 0, token.Length) == 0;
        }

        private static char Decode8Bit(int code, int codePage)
        {
            if (codePage <= 0)
                return (char)code;
            return Encoding.GetEncoding(codePage).GetChars(new[] { (byte)code })[0];
        }
    }
}
