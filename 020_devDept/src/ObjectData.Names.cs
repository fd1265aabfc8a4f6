using System.Collections.Generic;

/// <summary>
/// The other names the entry classes read a record by: its type name and id, its children, and
/// its strings, numbers and integer references by position.
/// </summary>
internal sealed partial class ObjectData
{
    internal string TypeName => Name;
    internal string RecordType => Name;

    internal int Id => Index;
    internal int RecordId => Index;
    internal string GetText(int index) => GetString(index);

    internal int ReadHandle(int index, int ix) => GetInteger(index, ix);
    internal int ReadInteger(int index, int ix) => GetInteger(index, ix);
    internal int GetReference(int index, int ix) => GetInteger(index, ix);
    internal void ReadIntegers(int index, ref List<int> list) => GetIntegers(index, ref list);

    internal double GetValue(int index, int ix) => GetNumber(index, ix);
}
