/// <summary>
/// A header record the item loader parsed (file description, name, schema...): its parsed data,
/// which the unit settings read.
/// </summary>
internal sealed class QueryResult
{
    internal readonly ObjectData Data;

    internal QueryResult(ObjectData data)
    {
        Data = data;
    }
}
