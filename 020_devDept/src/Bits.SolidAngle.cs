/// <summary>
/// The solid angle at an element's corner, through the triangle angle of devdept.eyeshot.v2026.cs.
/// </summary>
internal sealed partial class Bits
{
    /// <summary>
    /// The solid angle the element at offset spans at the corner: that of its opposite face seen
    /// from the corner's vertex.
    /// </summary>
    public static double Measure(CoordinateFrame frame, uint offset, MatrixView elements, uint corner)
    {
        uint[] face = new uint[3];
        GetOppositeFace(corner, offset, elements, 0u, face);
        return System.Math.Abs(TriangleAngleSolver.ComputeTriangleAngle(elements[offset + corner], face[0], face[1], face[2], frame));
    }
}
