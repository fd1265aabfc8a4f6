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

    public long __n32d8fa6b23da57b5a46ff0cd()
    {
        return bits;
    }

    public void __n4cacdf3c1e6f526c31bcff5a(long value)
    {
        bits = value;
    }

    public int __n6011ebd7f076c2e36623121a()
    {
        return length;
    }

    public void __n2e9844e85700298fe51533f2(int value)
    {
        length = value;
    }

    public List<CodeEntry> __nee93e8b8fbb9aa564ae30589()
    {
        return entries;
    }
}
