/// <summary>
/// A symbol with its code in a code tree: the code's bits (the first at the top) and their number.
/// </summary>
internal sealed class CodeEntry
{
    private int symbol;

    private long code;

    private int length;

    public CodeEntry(int symbol, long code, int length)
    {
        this.symbol = symbol;
        this.code = code;
        this.length = length;
    }

    public int __nbcdfe91d3bd817492ede9936()
    {
        return symbol;
    }

    public void __n0497f73c31fda4b533069482(int value)
    {
        symbol = value;
    }

    public long __n028c1adad4c7422004cde287()
    {
        return code;
    }

    public void __n9e7cf62e59206e0df0bc9adb(long value)
    {
        code = value;
    }

    public int __ne61ed67584575e2d736fa139()
    {
        return length;
    }

    public void __n3125e57d9b1e410aec9b0834(int value)
    {
        length = value;
    }
}
