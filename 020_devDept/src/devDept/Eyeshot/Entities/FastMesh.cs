using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A triangle mesh kept in the flat arrays a graphics card takes: x, y, z of each point, the
    /// normals likewise, three point indices a triangle (no index array: every three points make a
    /// triangle) and, optionally, two texture coordinates or three color bytes a point. A mesh is
    /// turned into one to draw (<see cref="Mesh.ConvertToFastMesh"/>); the faces of a solid hold
    /// their tessellation in one.
    /// </summary>
    [Serializable]
    public partial class FastMesh : Entity, IFace
    {
        public float[] PointArray;
        public int[] TriangleArray;
        public float[] NormalArray;
        public float[] TextureCoordsArray;
        public byte[] ColorArray;
        /// <summary>Whether the arrays change after the mesh is made (the renderer keeps them in memory it can write).</summary>
        public bool Dynamic;

        public FastMesh(float[] points, int[] triangles, float[] normals, bool dynamic) : base(entityNatureType.Other)
        {
            PointArray = points;
            TriangleArray = triangles;
            NormalArray = normals;
            Dynamic = dynamic;
        }

        public FastMesh(float[] points, int[] triangles, float[] normals, float[] textureCoords, bool dynamic = false) : this(points, triangles, normals, dynamic)
        {
            TextureCoordsArray = textureCoords;
        }

        public FastMesh(float[] points, int[] triangles, float[] normals, byte[] colors, bool dynamic = false) : this(points, triangles, normals, dynamic)
        {
            ColorArray = colors;
        }

        /// <summary>The mesh of the given points and triangles, without normals.</summary>
        public FastMesh(Point3D[] points, IndexTriangle[] triangles) : this(new float[points.Length * 3], new int[triangles.Length * 3], null, false)
        {
            for (int i = 0; i < points.Length; i++)
            {
                PointArray[3 * i] = (float)points[i].X;
                PointArray[3 * i + 1] = (float)points[i].Y;
                PointArray[3 * i + 2] = (float)points[i].Z;
            }
            for (int i = 0; i < triangles.Length; i++)
            {
                TriangleArray[3 * i] = triangles[i].V1;
                TriangleArray[3 * i + 1] = triangles[i].V2;
                TriangleArray[3 * i + 2] = triangles[i].V3;
            }
        }

        protected FastMesh(FastMesh another) : base(another)
        {
            PointArray = Copy(another.PointArray);
            TriangleArray = Copy(another.TriangleArray);
            NormalArray = Copy(another.NormalArray);
            TextureCoordsArray = Copy(another.TextureCoordsArray);
            ColorArray = Copy(another.ColorArray);
            Dynamic = another.Dynamic;
        }

        private static T[] Copy<T>(T[] array) => array == null ? null : (T[])array.Clone();

        public override object Clone() => new FastMesh(this);

        /// <summary>The point coordinates, x, y, z of each point.</summary>
        public double[] GetPoints()
        {
            double[] points = new double[PointArray.Length];
            for (int i = 0; i < points.Length; i++)
                points[i] = PointArray[i];
            return points;
        }

        /// <summary>The point indices, three a triangle (0, 1, 2... when the mesh has no index array).</summary>
        public int[] GetTriangles()
        {
            if (TriangleArray != null)
                return TriangleArray;
            int[] triangles = new int[PointArray.Length / 3];
            for (int i = 0; i < triangles.Length; i++)
                triangles[i] = i;
            return triangles;
        }

        /// <summary>The points, to bound the mesh.</summary>
        protected override IEnumerable<Point3D> GetBoundingPoints()
        {
            for (int i = 0; i + 2 < PointArray.Length; i += 3)
                yield return new Point3D(PointArray[i], PointArray[i + 1], PointArray[i + 2]);
        }

        /// <summary>Turns the mesh inside out: the normals reversed, each triangle's order too.</summary>
        public void FlipNormal()
        {
            if (NormalArray != null)
            {
                for (int i = 0; i < NormalArray.Length; i++)
                    NormalArray[i] = -NormalArray[i];
            }
            if (TriangleArray != null)
            {
                for (int i = 0; i + 2 < TriangleArray.Length; i += 3)
                {
                    int first = TriangleArray[i + 1];
                    TriangleArray[i + 1] = TriangleArray[i + 2];
                    TriangleArray[i + 2] = first;
                }
            }
            RegenMode = regenType.CompileOnly;
        }

        /// <summary>Appends the other mesh's points, normals, texture coordinates, colors and triangles (its indices moved past this mesh's points).</summary>
        public void MergeWith(FastMesh other)
        {
            int offset = PointArray.Length / 3;
            int[] otherTriangles = other.GetTriangles();
            int[] thisTriangles = GetTriangles();
            int[] triangles = new int[thisTriangles.Length + otherTriangles.Length];
            thisTriangles.CopyTo(triangles, 0);
            for (int i = 0; i < otherTriangles.Length; i++)
                triangles[thisTriangles.Length + i] = otherTriangles[i] + offset;
            PointArray = Join(PointArray, other.PointArray);
            NormalArray = Join(NormalArray, other.NormalArray);
            TextureCoordsArray = Join(TextureCoordsArray, other.TextureCoordsArray);
            ColorArray = Join(ColorArray, other.ColorArray);
            TriangleArray = triangles;
            RegenMode = regenType.RegenAndCompile;
        }

        private static T[] Join<T>(T[] first, T[] second)
        {
            if (first == null || second == null)
                return first ?? second;
            T[] result = new T[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);
            return result;
        }

        /// <summary>Moves the points and turns the normals.</summary>
        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i + 2 < PointArray.Length; i += 3)
            {
                Point3D p = transform * new Point3D(PointArray[i], PointArray[i + 1], PointArray[i + 2]);
                PointArray[i] = (float)p.X;
                PointArray[i + 1] = (float)p.Y;
                PointArray[i + 2] = (float)p.Z;
            }
            if (NormalArray != null)
            {
                for (int i = 0; i + 2 < NormalArray.Length; i += 3)
                {
                    Vector3D n = transform * new Vector3D(NormalArray[i], NormalArray[i + 1], NormalArray[i + 2]);
                    n.Normalize();
                    NormalArray[i] = (float)n.X;
                    NormalArray[i + 1] = (float)n.Y;
                    NormalArray[i + 2] = (float)n.Z;
                }
            }
            base.TransformBy(transform);
        }

        /// <summary>The whole mesh as a <see cref="Mesh"/> of the given nature, welded when <paramref name="weld"/> is set (the deviation and angle change nothing).</summary>
        Mesh IFace.ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld)
        {
            Mesh mesh = ConvertToMesh(0, 0, nature, false);
            if (weld)
                mesh.Weld();
            return mesh;
        }

        /// <summary>The whole mesh as one <see cref="Mesh"/>.</summary>
        public Mesh[] GetTessellation() => new[] { ConvertToMesh(0, 0, Mesh.natureType.Smooth, false) };

        /// <summary>
        /// The mesh as a <see cref="Mesh"/> of the given nature, from <paramref name="firstPoint"/>
        /// (in points) and <paramref name="firstTriangle"/> (in triangles) on.
        /// </summary>
        public Mesh ConvertToMesh(int firstPoint, int firstTriangle, Mesh.natureType nature, bool dynamic = false)
        {
            var points = new List<Point3D>();
            for (int i = 3 * firstPoint; i + 2 < PointArray.Length; i += 3)
                points.Add(new Point3D(PointArray[i], PointArray[i + 1], PointArray[i + 2]));
            int[] indices = GetTriangles();
            var triangles = new List<IndexTriangle>();
            for (int i = 3 * firstTriangle; i + 2 < indices.Length; i += 3)
                triangles.Add(new IndexTriangle(indices[i] - firstPoint, indices[i + 1] - firstPoint, indices[i + 2] - firstPoint));
            var mesh = new Mesh(points, triangles);
            mesh.Nature = nature;
            mesh.CopyAttributes(this);
            return mesh;
        }
    }
}
