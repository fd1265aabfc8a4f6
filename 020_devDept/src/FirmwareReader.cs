/*
 * Reads identification strings from the raw SMBIOS firmware table on Windows. Each public getter
 * returns empty unless PlatformCheck.quq() is true. Otherwise it fetches a fresh copy of the table
 * through GetSystemFirmwareTable and walks its structures from byte 8, finding the first structure
 * of a given type. From that structure it reads the string whose 1-based index sits at a given
 * byte offset in the formatted area. NextStructure steps over a structure's trailing string set,
 * and ReadStructureString picks one string out of it. A missing table, structure, field or string
 * index yields an empty string.
 */
#nullable disable

using System;
using System.Runtime.InteropServices;
using System.Text;

internal static class FirmwareReader
{
    [DllImport("kernel32.dll", EntryPoint = "GetSystemFirmwareTable", SetLastError = true)]
    private static extern UInt32 GetSystemFirmwareTable(UInt32 firmwareTableProviderSignature, UInt32 firmwareTableId, IntPtr buffer, UInt32 bufferSize);

    public static string GetSystemSerial()
    {
        if (!PlatformCheck.quq())
        {
            return string.Empty;
        }
        byte[] table = ReadSmbiosTable();
        if (table.Length == 0)
        {
            return string.Empty;
        }
        return ReadSystemSerialString(table);
    }

    public static string GetSystemUuid()
    {
        if (!PlatformCheck.quq())
        {
            return string.Empty;
        }
        byte[] table = ReadSmbiosTable();
        if (table.Length == 0)
        {
            return string.Empty;
        }
        // Uses only the first type-0 structure; unlike the baseboard getters, there is no fallback
        // to another structure type.
        return ReadBiosString(table, 8);
    }

    public static string GetBaseboardSerial()
    {
        if (!PlatformCheck.quq())
        {
            return string.Empty;
        }
        byte[] table = ReadSmbiosTable();
        if (table.Length == 0)
        {
            return string.Empty;
        }
        // Only a null, empty or whitespace result from the type-1 structure falls through to the
        // same offset in the first type-2 structure.
        string value = ReadSystemString(table, 4);
        if (!string.IsNullOrWhiteSpace(value))
        {
            return value;
        }
        return ReadBaseboardString(table, 4);
    }

    public static string GetBaseboardProduct()
    {
        if (!PlatformCheck.quq())
        {
            return string.Empty;
        }
        byte[] table = ReadSmbiosTable();
        if (table.Length == 0)
        {
            return string.Empty;
        }
        string value = ReadSystemString(table, 5);
        if (!string.IsNullOrWhiteSpace(value))
        {
            return value;
        }
        return ReadBaseboardString(table, 5);
    }

    /// <summary>
    /// Returns the string referenced by byte b of the first type-1 structure. A structure whose
    /// length does not exceed b has no such field, so the result is empty. The search stops at that
    /// first type-1 structure and does not look for another.
    /// </summary>
    private static string ReadSystemString(byte[] a, int b)
    {
        int offset = 8;
        // At least 4 bytes must remain before the type and length bytes are read, so a shorter
        // tail ends the walk.
        while (offset + 4 <= a.Length)
        {
            byte type = a[offset];
            byte length = a[offset + 1];
            // A zero length is treated as a malformed table and ends the search with an empty
            // result.
            if (length == 0)
            {
                return string.Empty;
            }
            if (type == 1)
            {
                if (length > b)
                {
                    byte stringIndex = a[offset + b];
                    return ReadStructureString(a, offset, length, stringIndex);
                }
                return string.Empty;
            }
            offset = NextStructure(a, offset, length);
            if (offset < 0)
            {
                break;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Same walk as ReadSystemString, but it matches structure type 2.
    /// </summary>
    private static string ReadBaseboardString(byte[] a, int b)
    {
        int offset = 8;
        while (offset + 4 <= a.Length)
        {
            byte type = a[offset];
            byte length = a[offset + 1];
            if (length == 0)
            {
                return string.Empty;
            }
            if (type == 2)
            {
                if (length > b)
                {
                    byte stringIndex = a[offset + b];
                    return ReadStructureString(a, offset, length, stringIndex);
                }
                return string.Empty;
            }
            offset = NextStructure(a, offset, length);
            if (offset < 0)
            {
                break;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Calls the API twice: first with no buffer to learn the size, then with an unmanaged buffer
    /// of that size. A second result that differs from the first, or is zero, gives an empty array.
    /// The finally block frees the buffer on every path, including that early return.
    /// Convert.ToInt32 throws OverflowException for sizes above int.MaxValue.
    /// </summary>
    private static byte[] ReadSmbiosTable()
    {
        UInt32 size = GetSystemFirmwareTable(1381190978u, 0u, IntPtr.Zero, 0u);
        if (size == 0)
        {
            return Array.Empty<byte>();
        }
        IntPtr buffer = Marshal.AllocHGlobal(Convert.ToInt32(size));
        try
        {
            UInt32 written = GetSystemFirmwareTable(1381190978u, 0u, buffer, size);
            if (written != size || written == 0)
            {
                return Array.Empty<byte>();
            }
            var data = new byte[Convert.ToInt32(size)];
            Marshal.Copy(buffer, data, 0, Convert.ToInt32(size));
            return data;
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }

    /// <summary>
    /// Same walk as ReadSystemString with the field offset fixed at byte 7 of the type-1 structure.
    /// </summary>
    private static string ReadSystemSerialString(byte[] a)
    {
        int offset = 8;
        while (offset + 4 <= a.Length)
        {
            byte type = a[offset];
            byte length = a[offset + 1];
            if (length == 0)
            {
                return string.Empty;
            }
            if (type == 1)
            {
                if (length > 7)
                {
                    byte stringIndex = a[offset + 7];
                    return ReadStructureString(a, offset, length, stringIndex);
                }
                return string.Empty;
            }
            offset = NextStructure(a, offset, length);
            if (offset < 0)
            {
                break;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Same walk as ReadSystemString, but it matches structure type 0.
    /// </summary>
    private static string ReadBiosString(byte[] a, int b)
    {
        int offset = 8;
        while (offset + 4 <= a.Length)
        {
            byte type = a[offset];
            byte length = a[offset + 1];
            if (length == 0)
            {
                return string.Empty;
            }
            if (type == 0)
            {
                if (length > b)
                {
                    byte stringIndex = a[offset + b];
                    return ReadStructureString(a, offset, length, stringIndex);
                }
                return string.Empty;
            }
            offset = NextStructure(a, offset, length);
            if (offset < 0)
            {
                break;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Skips the formatted area (b + c), then the string set, which ends at the first pair of zero
    /// bytes, and returns the offset just past that pair. Example: a structure at 8 with length 4
    /// followed by 'A',0,'B',0,0 has its first zero pair at 15 and 16, so the result is 17.
    /// Stopping at Length - 1 keeps index + 1 in range. A result of -1 means no terminator was
    /// found and ends the caller's walk.
    /// </summary>
    private static int NextStructure(byte[] a, int b, int c)
    {
        for (int index = b + c; index < a.Length - 1; index++)
        {
            if (a[index] == 0 && a[index + 1] == 0)
            {
                return index + 2;
            }
        }
        return -1;
    }

    /// <summary>
    /// Index d is 1-based, and 0 means the field has no string. Example: strings 'ABC',0,'XY',0,0
    /// with d = 2. The first pass stops on the zero after ABC and current becomes 2, then the next
    /// pass collects XY and returns it. A second zero after any string ends the set, so an index
    /// past the last string gives empty. Encoding.ASCII turns bytes above 127 into '?', and Trim
    /// strips surrounding whitespace.
    /// </summary>
    private static string ReadStructureString(byte[] a, int b, int c, byte d)
    {
        if (d == 0)
        {
            return string.Empty;
        }
        int position = b + c;
        int current = 1;
        while (position < a.Length)
        {
            int start = position;
            while (position < a.Length && a[position] != 0)
            {
                position++;
            }
            if (current == d)
            {
                return Encoding.ASCII.GetString(a, start, position - start).Trim();
            }
            current++;
            position++;
            if (position < a.Length && a[position] == 0)
            {
                break;
            }
        }
        return string.Empty;
    }
}
