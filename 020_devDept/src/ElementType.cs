/// <summary>
/// How the integers of a stored array are written. The readers name the codes they cast: 0 from file
/// version 10 on and 8 before, which the mesh data reads as whole Int32 values and as Int16 halves.
/// </summary>
internal enum ElementType
{
    Int32 = 0,
    U32 = 4,
    Int16 = 8,
    U8 = 9,
}
