using System.Collections.Generic;

/// <summary>
/// What the reader keeps of a file's header: the header records it parsed, and the name of the
/// file's main shape once the primary item is known.
/// </summary>
internal sealed class UnitSettings
{
    internal readonly List<QueryResult> HeaderRecords;

    internal string Name = string.Empty;

    internal UnitSettings(List<QueryResult> headerRecords)
    {
        HeaderRecords = headerRecords ?? new List<QueryResult>();
    }

    internal void SetName(string name) => Name = name ?? string.Empty;
}
