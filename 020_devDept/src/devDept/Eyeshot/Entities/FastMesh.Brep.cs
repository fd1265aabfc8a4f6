using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class FastMesh
    {
        /// <summary>Draws the normal of every vertex as a line of the given length from the vertex (a solid's face draws its normals so).</summary>
        internal void DrawNormals(DrawParams data, double normalLength)
        {
            if (PointArray == null || NormalArray == null)
                return;
            int count = System.Math.Min(PointArray.Length, NormalArray.Length) / 3;
            var lines = new Point3D[2 * count];
            for (int i = 0; i < count; i++)
            {
                var p = new Point3D(PointArray[3 * i], PointArray[3 * i + 1], PointArray[3 * i + 2]);
                lines[2 * i] = p;
                lines[2 * i + 1] = new Point3D(p.X + NormalArray[3 * i] * normalLength, p.Y + NormalArray[3 * i + 1] * normalLength, p.Z + NormalArray[3 * i + 2] * normalLength);
            }
            data.RenderContext.DrawLines(lines);
        }
    }
}
