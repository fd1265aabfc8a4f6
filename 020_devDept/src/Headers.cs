/*
 * Two small header records. One checks its own version and declared length, throwing a bare
 * Exception on the first rule broken; the other carries a version, length and checksum that Reset
 * clears while keeping Version.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal sealed class HeaderValidator
{
    public byte Flags;
    public ushort Length;
    public byte Version = 2;

    public void ValidateHeader(uint maxLength)
    {
        if (Version != 2)
        {
            throw new Exception();
        }
        // The size checked is Length plus one. Length 7 gives 8, which passes: it is at least the
        // marshalled size of 6 bytes under default packing, and it is a multiple of four. Length 8
        // gives 9, which fails the multiple-of-four test; a maxLength of zero skips the upper
        // bound.
        int length = Length + 1;
        if (length < Marshal.SizeOf<HeaderValidator>(this))
        {
            throw new Exception();
        }
        if (length % 4 != 0)
        {
            throw new Exception();
        }
        if (maxLength > 0u && length > maxLength)
        {
            throw new Exception();
        }
    }
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal sealed class ChunkHeader
{
    public byte Version = 1;
    public byte Reserved;
    public ushort Length;
    public ushort Checksum;

    public void Reset()
    {
        Reserved = 0;
        Length = 0;
        Checksum = 0;
    }

    public bool HasExtendedHeader()
    {
        return Length > 7;
    }
}
