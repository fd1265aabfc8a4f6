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

    public int GetSymbol()
    {
        return symbol;
    }

    public void SetSymbol(int value)
    {
        symbol = value;
    }

    public long GetCode()
    {
        return code;
    }

    public void SetCode(long value)
    {
        code = value;
    }

    public int GetLength()
    {
        return length;
    }

    public void SetLength(int value)
    {
        length = value;
    }
}
