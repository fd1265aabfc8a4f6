using System.Drawing;
using devDept.Geometry;

/// <summary>
/// The vertex builder for the Direct3D renderer: as the OpenGL one, with the texture's V flipped (Direct3D's
/// texture origin is the upper-left corner).
/// </summary>
internal sealed class D3DVertexBuilder : VertexBuilder
{
    public override void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, PointF uv1, PointF uv2, PointF uv3, ref int offset)
    {
        OglVertexBuilder.AppendTexturedVertex(buffer, p1, n1, uv1.X, 1 - uv1.Y, ref offset);
        OglVertexBuilder.AppendTexturedVertex(buffer, p2, n2, uv2.X, 1 - uv2.Y, ref offset);
        OglVertexBuilder.AppendTexturedVertex(buffer, p3, n3, uv3.X, 1 - uv3.Y, ref offset);
    }
}
