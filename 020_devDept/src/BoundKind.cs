/// <summary>The precision a float node is stored with, which also gives its default bounds.</summary>
internal enum BoundKind
{
    Single,
    Double,

    /// <summary>A float of single precision (4 bytes).</summary>
    Float = Single,
    /// <summary>A single-precision float read as a value with inclusive bounds.</summary>
    Inclusive = Single
}
