using devDept.Geometry;

internal sealed partial class ClosedToolpath
{
    /// <summary>The innermost offset rings of the clearing this pass belongs to (the grooves round the part), shared by all its closed passes.</summary>
    internal Point3D[][] grooveRings;
}
