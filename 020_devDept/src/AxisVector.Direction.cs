/// <summary>
/// The name the placement records (the IGES reader's axis placement) read the vector by.
/// </summary>
internal sealed partial class AxisVector
{
    internal devDept.Geometry.Vector3D Direction => Position;
}
