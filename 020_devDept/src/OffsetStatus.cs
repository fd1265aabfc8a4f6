/// <summary>How the offset of a bulge polyline ended.</summary>
internal enum OffsetStatus
{
    Success
}
