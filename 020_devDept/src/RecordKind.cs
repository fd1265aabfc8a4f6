/// <summary>
/// Kind of a value read from a model record (the text or binary solid-model records of
/// SourceReader and BinaryRecordParser, and the STEP parameter records). Names that the readers
/// use for the same kind share its value: a '{' opens a list or a tagged block, a word is a string,
/// an identifier or an enumeration value; a handle ($n, a long) refers to another record.
/// </summary>
internal enum RecordKind
{
    Integer,
    Double,
    Handle,
    Long = Handle,
    Boolean,
    Bool = Boolean,
    Index,
    String,
    Identifier = String,
    Enum = String,
    Name,
    ListStart,
    ListBegin = ListStart,
    OpenTag = ListStart,
    ListEnd,
    CloseTag = ListEnd,
    Terminator,
    Wildcard = Terminator,
    Scaled,
    Uniform
}
