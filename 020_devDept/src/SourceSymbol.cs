/// <summary>
/// One entry of a symbol table of the integer codecs: the symbol, how often it occurs (its weight
/// in the code tree) and the value it stands for.
/// </summary>
internal sealed class SourceSymbol
{
    private int symbol;

    private int occurrences;

    private int value;

    public SourceSymbol(int symbol, int occurrences, int value)
    {
        this.symbol = symbol;
        this.occurrences = occurrences;
        this.value = value;
    }

    /// <summary>The symbol; -2 is the escape that takes its value from the literal list.</summary>
    public int __nbcdfe91d3bd817492ede9936()
    {
        return symbol;
    }

    /// <summary>The number of occurrences.</summary>
    public int __n178a775f3bb65a3d4c73e0d2()
    {
        return occurrences;
    }

    /// <summary>The value the symbol decodes to.</summary>
    public int __n5a4e4d16092c1a1d5b2b539e()
    {
        return value;
    }
}
