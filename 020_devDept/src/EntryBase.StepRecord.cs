/// <summary>
/// The name ReferenceGroup gives the record an entry belongs to.
/// </summary>
internal abstract partial class EntryBase
{
    internal EntryRecord tvm
    {
        get { return Record; }
        set { Record = value; }
    }
}
