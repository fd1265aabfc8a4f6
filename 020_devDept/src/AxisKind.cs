/// <summary>
/// Names three axes, OX, OY and OZ, stored in a byte as 0, 1 and 2.
/// </summary>
internal enum AxisKind : byte
{
    OX = 0,
    OY = 1,
    OZ = 2,
}
