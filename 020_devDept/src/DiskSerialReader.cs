/*
 * Returns an identifying string for the disk that holds the system folder, or an empty string when
 * PlatformCheck.quq fails or nothing readable comes back. GetDiskSerial finds the root of the
 * system folder's path and passes it to ReadIdentity. ReadIdentity opens the device under a
 * StringTable prefix plus that root and sends one DeviceIoControl query into a 4096-byte buffer.
 * ReadAsciiString then pulls printable, NUL-terminated strings from the reply at offsets stored
 * inside it. The serial is preferred; otherwise vendor and product are joined.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;

internal static class DiskSerialReader
{
    [DllImport("kernel32.dll", EntryPoint = "CreateFileW", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern SafeFileHandle CreateFile(
        string fileName,
        uint desiredAccess,
        uint shareMode,
        IntPtr securityAttributes,
        uint creationDisposition,
        uint flagsAndAttributes,
        IntPtr templateFile);

    [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
    private static extern bool DeviceIoControl(
        SafeFileHandle device,
        int ioControlCode,
        nint inBuffer,
        int inBufferSize,
        [Out] byte[] outBuffer,
        int outBufferSize,
        out int bytesReturned,
        nint overlapped);

    public static string GetDiskSerial()
    {
        if (!PlatformCheck.quq())
            return string.Empty;
        // When GetPathRoot yields null, a fixed StringTable string is used instead; the trailing
        // backslash is trimmed, so a root of C:\ becomes C: before ReadIdentity appends it to its
        // prefix.
        string rootPath = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System)) ?? StringTable.GetString(-1373367448);
        rootPath = rootPath.TrimEnd('\\');
        DiskIdentity identity = ReadIdentity(rootPath);
        if (identity == null)
            return string.Empty;
        string result;
        // A non-blank serial wins. Otherwise vendor and product, joined by a StringTable
        // separator, are used, and an empty string comes back only when that joined text is blank
        // too.
        if (!string.IsNullOrWhiteSpace(identity.GetSerial()))
        {
            result = identity.GetSerial().Trim();
            if (!string.IsNullOrWhiteSpace(result))
                return result;
        }
        result = (identity.GetVendor() + StringTable.GetString(-1373336038) + identity.GetProduct()).Trim();
        if (!string.IsNullOrWhiteSpace(result))
            return result;
        return string.Empty;
    }

    private static DiskIdentity ReadIdentity(string drive)
    {
        using SafeFileHandle handle = CreateFile(StringTable.GetString(-1373367458) + drive, 0U,
            3U, IntPtr.Zero, 3U, 128U,
            IntPtr.Zero);
        // The handle is opened with desired access 0; if opening fails, null is returned and
        // GetDiskSerial yields an empty string.
        if (handle.IsInvalid)
            return null;
        // The 12-byte query has its first two 4-byte fields written as 0, and the last 4 bytes
        // stay zero as in any new array.
        byte[] query = new byte[12];
        Array.Copy(BitConverter.GetBytes(0), 0, query, 0, 4);
        Array.Copy(BitConverter.GetBytes(0), 0, query, 4, 4);
        // DeviceIoControl takes its input as a raw pointer, so the query is copied into unmanaged
        // memory. The finally block frees that memory on every path, including the early returns.
        nint queryPointer = Marshal.AllocHGlobal(query.Length);
        byte[] output;
        int bytesReturned;
        DiskIdentity identity;
        try
        {
            Marshal.Copy(query, 0, queryPointer, query.Length);
            output = new byte[4096];
            // The reply is used only if the call succeeds and returns at least 32 bytes, which
            // covers the 4-byte fields read at offsets 4 through 27.
            if (DeviceIoControl(handle, 2954240, queryPointer, query.Length,
                    output, output.Length, out bytesReturned, IntPtr.Zero) &&
                bytesReturned >= 32)
            {
                // The size at offset 4 must be nonzero and fit within both the returned byte count
                // and the buffer; otherwise null is returned.
                uint descriptorSize = BitConverter.ToUInt32(output, 4);
                if (descriptorSize != 0U && descriptorSize <= bytesReturned &&
                    descriptorSize <= output.Length)
                {
                    // Each offset is counted from the start of the buffer. ReadAsciiString turns a
                    // zero or out-of-range offset into an empty string rather than failing.
                    uint vendorOffset = BitConverter.ToUInt32(output, 12);
                    uint productOffset = BitConverter.ToUInt32(output, 16);
                    uint revisionOffset = BitConverter.ToUInt32(output, 20);
                    uint serialOffset = BitConverter.ToUInt32(output, 24);
                    string vendor =
                        ReadAsciiString(output, bytesReturned, vendorOffset);
                    string product =
                        ReadAsciiString(output, bytesReturned, productOffset);
                    string revision =
                        ReadAsciiString(output, bytesReturned, revisionOffset);
                    string serial =
                        ReadAsciiString(output, bytesReturned, serialOffset);
                    identity = new DiskIdentity();
                    identity.SetVendor(vendor);
                    identity.SetProduct(product);
                    identity.SetRevision(revision);
                    identity.SetSerial(serial);
                    return identity;
                }
            }

            return null;
        }
        finally
        {
            Marshal.FreeHGlobal(queryPointer);
        }
    }

    /// <summary>
    /// Returns the bytes from offset up to the first NUL or up to length, as trimmed ASCII. It
    /// returns empty when offset is 0, at or past length, or below 24, and also when the run is
    /// empty or holds any byte outside 32 to 126. Example: bytes 'A','B',' ',0 at offset 40 give
    /// "AB".
    /// </summary>
    private static string ReadAsciiString(byte[] buffer, int length, uint offset)
    {
        if (offset == 0U)
            return string.Empty;
        if (offset >= (uint) length)
            return string.Empty;
        if (offset < 24U)
            return string.Empty;
        int end = (int) offset;
        int start = end;
        for (; end < length && buffer[end] != 0;
             ++end)
        {
        }

        if (end <= start)
            return string.Empty;
        for (int index = start; index < end; ++index)
        {
            byte character = buffer[index];
            // One non-printable byte discards the whole string instead of dropping only that byte.
            if (character < 32 || character > 126)
                return string.Empty;
        }

        return Encoding.ASCII.GetString(buffer, start, end - start)
            .Trim();
    }

    /// <summary>
    /// Holds the four strings ReadIdentity reads; each defaults to empty, so a missing field reads
    /// as an empty string rather than null.
    /// </summary>
    private sealed class DiskIdentity
    {
        private string vendor = string.Empty;
        private string product = string.Empty;
        private string revision = string.Empty;
        private string serial = string.Empty;

        public DiskIdentity()
        {
        }

        public string GetVendor() => vendor;

        public void SetVendor(string value) => vendor = value;

        public string GetProduct() => product;

        public void SetProduct(string value) => product = value;

        public string GetRevision() => revision;

        public void SetRevision(string value) => revision = value;

        public string GetSerial() => serial;

        public void SetSerial(string value) => serial = value;
    }
}
