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
    public int GetSymbol()
    {
        return symbol;
    }

    /// <summary>The number of occurrences.</summary>
    public int GetOccurrences()
    {
        return occurrences;
    }

    /// <summary>The value the symbol decodes to.</summary>
    public int GetValue()
    {
        return value;
    }
}
