/// <summary>
/// The direction a segment of a parameter-space grid runs in: along the first parameter (U, the
/// X of the plane, horizontal) or along the second (V).
/// </summary>
internal enum Axis
{
    U = 0,
    V = 1,
    X = U,
    Horizontal = U
}
