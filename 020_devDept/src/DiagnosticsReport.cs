/*
 * Holds a fixed-layout block of memory-usage counters, an eight-character signature and two
 * version numbers. It prints them as labelled lines to a text writer, each line prefixed by a run
 * of spaces.
 */
using System.IO;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal sealed class DiagnosticsReport
{
    public char[] Signature = new char[8];
    public uint MajorVersion;
    public uint MinorVersion;
    public ulong AllocatedBytes;
    public ulong ReleasedBytes;
    public ulong PeakBytes;
    public ulong Overflow;

    public void WriteReport(int indent, TextWriter writer)
    {
        // Signature shares a line with its label, so the label uses Write rather than WriteLine;
        // every later field gets its own indented line.
        writer.Write(Indent(indent) + StringTable.GetString(-1373632103));
        writer.WriteLine(new string(Signature));
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373632132)}{MajorVersion}");
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373632157)}{MinorVersion}");
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373632186)}{AllocatedBytes}");
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373632211)}{ReleasedBytes}");
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373632240)}{PeakBytes}");
        writer.WriteLine($"{Indent(indent)}{StringTable.GetString(-1373631753)}{Overflow}");
    }

    /// <summary>
    /// A count of zero gives an empty string, and a negative count throws from the string
    /// constructor.
    /// </summary>
    public static string Indent(int count)
    {
        return new string(' ', count);
    }
}
