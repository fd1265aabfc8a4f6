using System.Collections.Generic;

/// <summary>
/// The other names the entry classes read a record by: its type name and id.
/// </summary>
internal sealed partial class ObjectData
{
    internal string TypeName => Name;
    internal string RecordType => Name;

    internal int Id => Index;
    internal int RecordId => Index;
}
