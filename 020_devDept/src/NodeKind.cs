/// <summary>
/// The kinds of node in a model file's tree: a structure of named children, a vector of children,
/// a string, an integer, a float, a section of records, a scaled integer and a block of bytes. The
/// readers that wrap the nodes name some kinds after what they make of them.
/// </summary>
internal enum NodeKind
{
    Document,
    Collection,
    String,
    Integer,
    Real,
    Offset,
    Range,
    Stream,

    /// <summary>A vector that checks its children (<see cref="StrictValidator"/>).</summary>
    Validator = Collection,
    /// <summary>A vector read as a list of items.</summary>
    Polyline = Collection,
    /// <summary>An integer read as a number.</summary>
    Number = Integer,
    /// <summary>A section of records, read through its reference.</summary>
    Reference = Offset,
    /// <summary>A scaled integer, read as its raw value transformed by scale and offset.</summary>
    Transform = Range,
    /// <summary>A block of bytes.</summary>
    ByteStream = Stream
}
