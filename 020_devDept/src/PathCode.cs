using System.Collections.Generic;

/// <summary>
/// The path from the root while a code tree is walked: its bits and their number, and the codes
/// given to the leaves reached so far.
/// </summary>
internal sealed class PathCode
{
    private long bits;

    private int length;

    private List<CodeEntry> entries = new List<CodeEntry>();

    public PathCode()
    {
    }

    public long GetBits()
    {
        return bits;
    }

    public void SetBits(long value)
    {
        bits = value;
    }

    public int GetLength()
    {
        return length;
    }

    public void SetLength(int value)
    {
        length = value;
    }

    public List<CodeEntry> GetEntries()
    {
        return entries;
    }
}
