/// <summary>
/// The boolean of two closed bulge polylines that <see cref="BooleanOperator"/> computes; Combine
/// joins a region with its holes to a cutter with its holes.
/// </summary>
internal enum AxisMode
{
    Union,
    Intersection,
    Difference,
    Xor,
    Combine
}
