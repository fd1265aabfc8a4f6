/// <summary>The precision a float node is stored with, which also gives its default bounds.</summary>
internal enum BoundKind
{
    Single,
    Double
}
