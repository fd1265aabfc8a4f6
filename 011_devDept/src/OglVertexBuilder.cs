using System.Drawing;
using devDept.Geometry;

/// <summary>
/// The vertex builder for the OpenGL renderer: a textured vertex is its position, normal and texture
/// coordinates (8 floats), the coordinates as given (OpenGL's texture origin is the lower-left corner).
/// </summary>
internal sealed class OglVertexBuilder : VertexBuilder
{
    public override void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, PointF uv1, PointF uv2, PointF uv3, ref int offset)
    {
        AppendTexturedVertex(buffer, p1, n1, uv1.X, uv1.Y, ref offset);
        AppendTexturedVertex(buffer, p2, n2, uv2.X, uv2.Y, ref offset);
        AppendTexturedVertex(buffer, p3, n3, uv3.X, uv3.Y, ref offset);
    }

    /// <summary>Writes a vertex's position, normal and texture coordinates.</summary>
    internal static void AppendTexturedVertex(float[] buffer, Point3D point, Vector3D normal, float u, float v, ref int offset)
    {
        buffer[offset++] = (float)point.X;
        buffer[offset++] = (float)point.Y;
        buffer[offset++] = (float)point.Z;
        buffer[offset++] = (float)normal.X;
        buffer[offset++] = (float)normal.Y;
        buffer[offset++] = (float)normal.Z;
        buffer[offset++] = u;
        buffer[offset++] = v;
    }
}
