/// <summary>The type of the elements of a buffer that a field of records is read into.</summary>
internal enum ElementKind
{
    Int8,
    UInt8,
    Int16,
    UInt16,
    Int32,
    UInt32,
    Int64,
    Boolean,
    Single,
    Double,
    Text
}
