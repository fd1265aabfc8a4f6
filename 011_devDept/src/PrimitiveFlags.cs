/// <summary>Flags of a drawing primitive about clipping.</summary>
[System.Flags]
internal enum PrimitiveFlags
{
    None = 0,
    ClipCap = 1,
    ClipEdge = 2
}
