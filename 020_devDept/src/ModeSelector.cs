using System.Collections.Generic;

/// <summary>
/// The coding context of a chunk of packed integers: the codec mode and the symbol tables that the
/// code trees are built from.
/// </summary>
internal sealed class ModeSelector
{
    private int mode;

    private IList<List<SourceSymbol>> tables;

    public ModeSelector(int mode, IList<List<SourceSymbol>> tables)
    {
        this.mode = mode;
        this.tables = tables;
    }

    public int GetMode()
    {
        return mode;
    }

    /// <summary>The symbol table at index.</summary>
    public List<SourceSymbol> GetTable(int index)
    {
        return tables[index];
    }

    /// <summary>The number of symbol tables.</summary>
    public int GetTableCount()
    {
        return tables.Count;
    }
}
