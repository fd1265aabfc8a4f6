/// <summary>
/// How a field of a record is stored, as its bounds are given: an integer, a scaled integer, a
/// float of single (inclusive) or double (exclusive) precision; for a plane's bounds, none, found
/// from the data, or given.
/// </summary>
internal enum BoundMode
{
    None,
    Auto,
    Explicit,
    Number,
    Transform,
    Inclusive,
    Exclusive
}
