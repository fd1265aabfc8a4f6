partial class User32Interop
{
    public static ushort GetLowWord(uint a) { return (ushort)a; }
    /// <summary>
    /// Shift and mask keep bits 16 to 31: 0x12345678 gives 0x1234, and GetLowWord gives 0x5678.
    /// </summary>
    public static ushort GetHighWord(uint a) { return (ushort)((a >> 16) & 0xFFFF); }
    public static uint GetLowDWord(ulong a) { return (uint)(a & 0xFFFFFFFF); }
    public static uint GetHighDWord(ulong a) { return (uint)((a >> 32) & 0xFFFFFFFF); }

    public static short GetLowShort(int a) { return (short)a; }
    /// <summary>
    /// In the default unchecked context a top half of 0xFFFF casts to -1.
    /// </summary>
    public static short GetHighShort(int a) { return (short)((a >> 16) & 0xFFFF); }
    public static int GetLowInt(long a) { return (int)a; }
    public static int GetHighInt(long a) { return (int)(a >> 32); }

    /// <summary>
    /// Maps an angle in [-2π, 2π] onto the full ushort range, e.g. 0 becomes about 32767.
    /// </summary>
    public static ushort PackAngle(double a)
    {            
        return (ushort)((a + 6.2831853) / 12.5663706 * ushort.MaxValue);
    }
    
    public static double UnpackAngle(ushort a)
    {
        // Multiplies by the span PackAngle divides by; 32767 unpacks to about -0.0001, not 0,
        // since packing truncated.
        return ((a / (double)ushort.MaxValue) * 4 * 3.14159265) - 6.2831853;
    }
}
