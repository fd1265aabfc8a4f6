using System;
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The mesh of a face's tessellation (the points x, y, z in turn, the triangles as three indices each) with
        /// texture coordinates: the points' coordinates on the axis plane the mesh faces most (a box mapping) put
        /// through the face's texture scales, offsets and rotation. It takes the face's material and colour (the
        /// parent's when the face has none) and, unless skipEdges, its edges.
        /// </summary>
        internal static Mesh BuildTexturedMesh(double[] points, int[] triangles, Mesh.natureType nature, float offsetU, float scaleU, float offsetV, float scaleV, float rotation, Entity parent, Color? color, bool skipEdges, string materialName, Color? parentColor)
        {
            var vertices = new Point3D[points.Length / 3];
            for (int i = 0; i < vertices.Length; i++)
                vertices[i] = new Point3D(points[3 * i], points[3 * i + 1], points[3 * i + 2]);
            var indexTriangles = new IndexTriangle[triangles.Length / 3];
            var normal = new Vector3D(0, 0, 0);
            for (int i = 0; i < indexTriangles.Length; i++)
            {
                int a = triangles[3 * i], b = triangles[3 * i + 1], c = triangles[3 * i + 2];
                indexTriangles[i] = CreateTriangle(nature, a, b, c);
                normal = normal + Vector3D.Cross(vertices[b] - vertices[a], vertices[c] - vertices[a]);
            }

            // The axis the mesh faces most is dropped; the other two give the base coordinates.
            double nx = Math.Abs(normal.X), ny = Math.Abs(normal.Y), nz = Math.Abs(normal.Z);
            float[,] map = GetTransformationMatrix(scaleU, scaleV, offsetU, offsetV, rotation);
            var textureCoords = new PointF[vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                Point3D p = vertices[i];
                float u = (float)(nx >= ny && nx >= nz ? p.Y : p.X), v = (float)(nz >= nx && nz >= ny ? p.Y : p.Z);
                float[] mapped = Matrix.Multiply3x(map, new[] { u, v, 1f });
                textureCoords[i] = new PointF(mapped[0], mapped[1]);
            }

            var mesh = new Mesh(vertices, indexTriangles) { TextureCoords = textureCoords, MaterialName = materialName };
            Color? own = color ?? parentColor;
            if (own.HasValue)
            {
                mesh.ColorMethod = colorMethodType.byEntity;
                mesh.Color = own.Value;
            }
            if (!skipEdges)
                mesh.ComputeEdges();
            return mesh;
        }
    }
}
