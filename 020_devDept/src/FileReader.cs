using System;
using System.IO;
using System.Text;

/// <summary>
/// A model file read page by page: the file is cut into pages of 1024 bytes, each with 1020 bytes
/// of data and a CRC-32C of them (big-endian) in the last 4. The file's offsets are physical (page
/// bytes included); the reader works with logical offsets (data bytes only). A share of the pages
/// read, from 0 to 100 percent, has its checksum verified.
/// </summary>
internal sealed class FileReader : IDisposable
{
    public enum AccessMode
    {
        Read
    }

    public enum SizeKind
    {
        /// <summary>The length of the file, checksums included.</summary>
        Total,
        /// <summary>The length of the data alone.</summary>
        Logical
    }

    internal const int PageSize = 1024;
    internal const int ChecksumSize = 4;
    internal const int DataSize = PageSize - ChecksumSize;

    private static int lastHandle;
    private static readonly uint[] crcTable = CreateCrcTable();

    private readonly Stream stream;
    private readonly int checkedPercent;
    private readonly bool ownsStream;

    /// <summary>The number of the open file; -1 when it could not be opened.</summary>
    public int Handle = -1;

    public FileReader(string path, AccessMode mode, int checkedPercent)
    {
        this.checkedPercent = checkedPercent;
        try
        {
            stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            ownsStream = true;
            Handle = System.Threading.Interlocked.Increment(ref lastHandle);
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
    }

    public FileReader(Stream stream, AccessMode mode, int checkedPercent)
    {
        this.checkedPercent = checkedPercent;
        if (stream != null && stream.CanRead && stream.CanSeek)
        {
            this.stream = stream;
            Handle = System.Threading.Interlocked.Increment(ref lastHandle);
        }
    }

    /// <summary>Closes the file this reader opened; a stream handed in stays open.</summary>
    public void Dispose()
    {
        if (ownsStream)
            stream.Dispose();
    }

    public ulong GetSize(SizeKind kind)
    {
        ulong total = (ulong)stream.Length;
        if (kind == SizeKind.Total)
            return total;
        return total / PageSize * DataSize + Math.Min(total % PageSize, DataSize);
    }

    /// <summary>The logical offset of a physical one; an offset on a page's checksum is refused.</summary>
    public ulong ResolveOffset(ulong physicalOffset)
    {
        ulong page = physicalOffset / PageSize;
        ulong inPage = physicalOffset % PageSize;
        if (inPage >= DataSize)
            throw new ArgumentOutOfRangeException(nameof(physicalOffset));
        return page * DataSize + inPage;
    }

    /// <summary>
    /// Reads the file's header at a logical offset: 8 signature characters, the major and minor
    /// versions (32 bits each), then the file's length, the XML's offset and length and the page
    /// size (64 bits each), little-endian.
    /// </summary>
    public void ReadStruct(ref DiagnosticsReport report, int size, long offset)
    {
        const int headerSize = 48;
        byte[] bytes = new byte[Math.Max(size, headerSize)];
        Read((ulong)offset, bytes, 0, headerSize);
        report.Signature = Encoding.ASCII.GetChars(bytes, 0, 8);
        report.MajorVersion = BitConverter.ToUInt32(bytes, 8);
        report.MinorVersion = BitConverter.ToUInt32(bytes, 12);
        report.AllocatedBytes = BitConverter.ToUInt64(bytes, 16);
        report.ReleasedBytes = BitConverter.ToUInt64(bytes, 24);
        report.PeakBytes = BitConverter.ToUInt64(bytes, 32);
        report.Overflow = BitConverter.ToUInt64(bytes, 40);
    }

    /// <summary>Reads data bytes from a logical offset, page by page, checking the pages the policy asks for.</summary>
    public void Read(ulong logicalOffset, byte[] buffer, int index, int count)
    {
        byte[] page = new byte[PageSize];
        while (count > 0)
        {
            ulong pageIndex = logicalOffset / DataSize;
            int inPage = (int)(logicalOffset % DataSize);
            stream.Seek((long)(pageIndex * PageSize), SeekOrigin.Begin);
            int read = ReadFully(page);
            if (read < inPage + 1)
                throw new EndOfStreamException();
            if (read == PageSize && MustCheck(pageIndex))
                CheckPage(page);
            int n = Math.Min(Math.Min(count, DataSize - inPage), read - inPage);
            Array.Copy(page, inPage, buffer, index, n);
            index += n;
            count -= n;
            logicalOffset += (ulong)n;
        }
    }

    private int ReadFully(byte[] page)
    {
        int total = 0;
        while (total < page.Length)
        {
            int n = stream.Read(page, total, page.Length - total);
            if (n == 0)
                break;
            total += n;
        }
        return total;
    }

    private bool MustCheck(ulong pageIndex)
    {
        if (checkedPercent <= 0)
            return false;
        if (checkedPercent >= 100)
            return true;
        return pageIndex % (ulong)(100 / checkedPercent) == 0;
    }

    private static void CheckPage(byte[] page)
    {
        uint crc = 0xFFFFFFFFu;
        for (int i = 0; i < DataSize; i++)
            crc = crcTable[(crc ^ page[i]) & 0xFF] ^ (crc >> 8);
        crc ^= 0xFFFFFFFFu;
        uint stored = (uint)(page[DataSize] << 24 | page[DataSize + 1] << 16 | page[DataSize + 2] << 8 | page[DataSize + 3]);
        if (crc != stored)
            throw new InvalidDataException();
    }

    /// <summary>The CRC-32C (Castagnoli) table, reflected.</summary>
    private static uint[] CreateCrcTable()
    {
        uint[] table = new uint[256];
        for (uint i = 0; i < 256; i++)
        {
            uint c = i;
            for (int k = 0; k < 8; k++)
                c = (c & 1) != 0 ? 0x82F63B78u ^ (c >> 1) : c >> 1;
            table[i] = c;
        }
        return table;
    }
}
