using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>Tells whether a point lies within tolerance of one of a solid's vertices.</summary>
internal sealed class VertexDistanceCapture
{
    internal Brep SourceBrep;
    internal int VertexIndex;
    internal double Tolerance;

    internal bool IsWithinVertexDistance(Point3D point) => point.DistanceTo(SourceBrep.Vertices[VertexIndex]) <= Tolerance;
}
