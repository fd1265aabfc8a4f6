using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// The mesh and triangle helpers: triangles and vertices of the type a mesh nature needs, the
    /// edge tables of a triangle list, the primitive shapes and the number parsing of the mesh
    /// file readers.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>The smallest size a primitive shape may have.</summary>
        public const double epsilon = Epsilon;

        /// <summary>The smallest radius a primitive shape may have.</summary>
        public const double zeroTol = Epsilon;

        #region Triangles and vertices of a nature

        /// <summary>A triangle of the type the nature uses; smooth triangles index their normals like their vertices.</summary>
        public static IndexTriangle CreateTriangle(Mesh.natureType nature, int v1, int v2, int v3)
        {
            return CreateTriangle(nature, v1, v2, v3, v1, v2, v3);
        }

        /// <summary>A triangle of the type the nature uses; the normal indices are kept by the smooth natures only.</summary>
        public static IndexTriangle CreateTriangle(Mesh.natureType nature, int v1, int v2, int v3, int n1, int n2, int n3)
        {
            switch (nature)
            {
                case Mesh.natureType.ColorPlain:
                    return new ColorTriangle(v1, v2, v3);
                case Mesh.natureType.RichPlain:
                    return new RichTriangle(v1, v2, v3);
                case Mesh.natureType.Smooth:
                case Mesh.natureType.MulticolorSmooth:
                    return new SmoothTriangle(v1, v2, v3, n1, n2, n3);
                case Mesh.natureType.ColorSmooth:
                    return new ColorSmoothTriangle(v1, v2, v3, n1, n2, n3);
                case Mesh.natureType.RichSmooth:
                    return new RichSmoothTriangle(v1, v2, v3, n1, n2, n3, 0, 0, 0);
                default:
                    return new IndexTriangle(v1, v2, v3);
            }
        }

        /// <summary>A vertex of the type the nature uses: the multicolor natures keep a color on each vertex.</summary>
        public static Point3D CreateVertex(Mesh.natureType nature, double x, double y, double z)
        {
            if (nature == Mesh.natureType.MulticolorPlain || nature == Mesh.natureType.MulticolorSmooth)
                return new PointRGB(x, y, z, Color.Beige);

            return new Point3D(x, y, z);
        }

        /// <summary>
        /// Sets vertex <paramref name="index"/> of a torus: the point of the tube of radius
        /// <paramref name="minorRadius"/> around the circle of radius <paramref name="majorRadius"/>
        /// at the given ring and side angles (their cosines and sines), and, with
        /// <paramref name="computeNormal"/>, its normal.
        /// </summary>
        public static void CreateVertex(Mesh.natureType nature, double majorRadius, double minorRadius, int index, double ringCos, double ringSin,
            double sideCos, double sideSin, bool computeNormal, Point3D[] vertices, Vector3D[] normals)
        {
            double distance = majorRadius + minorRadius * sideCos;
            vertices[index] = CreateVertex(nature, distance * ringCos, distance * ringSin, minorRadius * sideSin);
            if (computeNormal)
                normals[index] = new Vector3D(sideCos * ringCos, sideCos * ringSin, sideSin);
        }

        /// <summary>True for the natures that keep one normal per triangle.</summary>
        internal static bool IsFlatNature(Mesh.natureType nature)
        {
            return nature == Mesh.natureType.Plain || nature == Mesh.natureType.ColorPlain ||
                   nature == Mesh.natureType.MulticolorPlain || nature == Mesh.natureType.RichPlain;
        }

        /// <summary>The normal of the triangle (not normalized: its length is twice the area).</summary>
        internal static Vector3D TriangleNormal(Point3D p1, Point3D p2, Point3D p3)
        {
            return Vector3D.Cross(new Vector3D(p1, p2), new Vector3D(p1, p3));
        }

        /// <summary>The area of the triangle.</summary>
        public static double TriangleArea(Point3D p1, Point3D p2, Point3D p3)
        {
            return TriangleNormal(p1, p2, p3).Length / 2;
        }

        /// <summary>
        /// The triangles of a list of points taken three by three, with the points that coincide
        /// merged into one vertex.
        /// </summary>
        public static void TrianglesToIndexedTriangles(Point3D[] points, out Point3D[] vertices, out IndexTriangle[] triangles, Mesh.natureType nature)
        {
            var index = new Dictionary<(double, double, double), int>();
            var list = new List<Point3D>();
            int[] map = new int[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                var key = (points[i].X, points[i].Y, points[i].Z);
                if (!index.TryGetValue(key, out int v))
                {
                    v = list.Count;
                    index.Add(key, v);
                    list.Add(CreateVertex(nature, points[i].X, points[i].Y, points[i].Z));
                }
                map[i] = v;
            }

            vertices = list.ToArray();
            triangles = new IndexTriangle[points.Length / 3];
            for (int i = 0; i < triangles.Length; i++)
                triangles[i] = CreateTriangle(nature, map[3 * i], map[3 * i + 1], map[3 * i + 2]);
        }

        /// <summary>
        /// Drops the vertices that no triangle uses and renumbers the triangles (in place).
        /// Returns how many vertices were dropped; <paramref name="compactVertices"/> is the new
        /// array (the same one when none was dropped).
        /// </summary>
        public static int Compact(Point3D[] vertices, IndexTriangle[] triangles, out Point3D[] compactVertices)
        {
            // The kept vertices stay in their order, so when none is dropped nothing moves.
            int[] map = new int[vertices.Length];
            for (int i = 0; i < map.Length; i++) map[i] = -1;
            foreach (var t in triangles)
                map[t.V1] = map[t.V2] = map[t.V3] = 0;
            var list = new List<Point3D>(vertices.Length);
            for (int i = 0; i < map.Length; i++)
            {
                if (map[i] == 0) { map[i] = list.Count; list.Add(vertices[i]); }
            }

            int dropped = vertices.Length - list.Count;
            if (dropped == 0)
            {
                compactVertices = vertices;
                return 0;
            }

            foreach (var t in triangles)
            {
                t.V1 = map[t.V1];
                t.V2 = map[t.V2];
                t.V3 = map[t.V3];
            }
            compactVertices = list.ToArray();
            return dropped;
        }

        #endregion

        #region Edge tables

        /// <summary>
        /// The edges of the triangles, each once: <c>edges[i]</c> lists the edges whose lower
        /// vertex is i, with the higher vertex, the first triangle and the second one (-1 when
        /// there is none). Returns the number of edges.
        /// </summary>
        public static int GetEdgesWithoutDuplicates(IList<IndexTriangle> triangles, int vertexCount, out LinkedList<SharedEdge>[] edges)
        {
            return GetEdgesWithoutDuplicates(triangles, vertexCount, null, out edges);
        }

        /// <summary>As above, for the triangles of the given indices only.</summary>
        internal static int GetEdgesWithoutDuplicates(IList<IndexTriangle> triangles, int vertexCount, IEnumerable<int> triangleIndices, out LinkedList<SharedEdge>[] edges)
        {
            edges = new LinkedList<SharedEdge>[vertexCount];
            for (int i = 0; i < vertexCount; i++)
                edges[i] = new LinkedList<SharedEdge>();

            int count = 0;
            foreach (int t in triangleIndices ?? Range(triangles.Count))
            {
                var tri = triangles[t];
                count += AddEdge(edges, tri.V1, tri.V2, t);
                count += AddEdge(edges, tri.V2, tri.V3, t);
                count += AddEdge(edges, tri.V3, tri.V1, t);
            }
            return count;
        }

        private static IEnumerable<int> Range(int count)
        {
            for (int i = 0; i < count; i++)
                yield return i;
        }

        private static int AddEdge(LinkedList<SharedEdge>[] edges, int a, int b, int triangle)
        {
            GetMinMax(a, b, out int min, out int max);
            var list = edges[min];
            // Edges are kept ordered by their higher vertex.
            var node = list.First;
            while (node != null && node.Value.V2 < max)
                node = node.Next;
            if (node != null && node.Value.V2 == max)
            {
                if (node.Value.Dad < 0 && node.Value.Mum != triangle)
                    node.Value.Dad = triangle;
                return 0;
            }

            var edge = new SharedEdge(max, triangle);
            if (node == null)
                list.AddLast(edge);
            else
                list.AddBefore(node, edge);
            return 1;
        }

        /// <summary>
        /// The edges of the triangles, each once, as rows of (lower vertex, higher vertex, first
        /// triangle, second triangle or -1).
        /// </summary>
        public static int[,] GetEdgesWithoutDuplicates(IList<IndexTriangle> triangles, int vertexCount)
        {
            int count = GetEdgesWithoutDuplicates(triangles, vertexCount, out LinkedList<SharedEdge>[] edges);
            return GetUniqueEdges(edges, count);
        }

        /// <summary>The edge table as rows of (lower vertex, higher vertex, first triangle, second triangle or -1).</summary>
        public static int[,] GetUniqueEdges(LinkedList<SharedEdge>[] edges, int count)
        {
            var result = new int[count, 4];
            int row = 0;
            for (int i = 0; i < edges.Length && row < count; i++)
                foreach (var e in edges[i])
                {
                    if (row == count) break;
                    result[row, 0] = i;
                    result[row, 1] = e.V2;
                    result[row, 2] = e.Mum;
                    result[row, 3] = e.Dad;
                    row++;
                }
            return result;
        }

        /// <summary>The edge between two vertices, filed under <paramref name="min"/>; null when there is none.</summary>
        public static SharedEdge GetEdge(int min, int max, IList<LinkedList<SharedEdge>> edges)
        {
            foreach (var e in edges[min])
                if (e.V2 == max)
                    return e;
            return null;
        }

        /// <summary>Orders two values.</summary>
        public static void GetMinMax(int a, int b, out int min, out int max)
        {
            min = Math.Min(a, b);
            max = Math.Max(a, b);
        }

        #endregion

        #region Shapes

        /// <summary>The eight corners of an axis-aligned box.</summary>
        public static Point3D[] GetBoundingBoxCorners(Point3D min, Point3D max)
        {
            return new[]
            {
                new Point3D(min.X, min.Y, min.Z), new Point3D(max.X, min.Y, min.Z),
                new Point3D(max.X, max.Y, min.Z), new Point3D(min.X, max.Y, min.Z),
                new Point3D(min.X, min.Y, max.Z), new Point3D(max.X, min.Y, max.Z),
                new Point3D(max.X, max.Y, max.Z), new Point3D(min.X, max.Y, max.Z)
            };
        }

        /// <summary>True when the profile ends where it starts.</summary>
        public static bool IsClosedProfile(IList<Point3D> profile)
        {
            return profile.Count > 2 && profile[0] == profile[profile.Count - 1];
        }

        /// <summary>
        /// The revolution interval as an increasing interval no longer than a full turn: a negative
        /// <paramref name="deltaAngle"/> turns the other way from <paramref name="startAngle"/>.
        /// </summary>
        public static Interval FixRevAngle(double startAngle, double deltaAngle)
        {
            double delta = Math.Min(Math.Abs(deltaAngle), TwoPI);
            return deltaAngle < 0 ? new Interval(startAngle - delta, startAngle) : new Interval(startAngle, startAngle + delta);
        }

        /// <summary>
        /// The transformation that puts the X axis along <paramref name="direction"/> and the
        /// origin at <paramref name="origin"/>.
        /// </summary>
        public static Transformation GetOrientationTransformation(Point3D origin, Vector3D direction)
        {
            var x = new Vector3D(direction.X, direction.Y, direction.Z);
            x.Normalize();
            // Any vector not parallel to the direction gives the second axis.
            var helper = Math.Abs(x.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisX;
            var y = Vector3D.Cross(helper, x);
            y.Normalize();
            var z = Vector3D.Cross(x, y);
            return new Transformation(origin, x, y, z);
        }

        /// <summary>The normal at <paramref name="p"/>, interpolated between the normals at the two ends of a segment.</summary>
        public static Vector3D NormalInterpolation(Point3D p1, Vector3D n1, Point3D p2, Vector3D n2, Point3D p)
        {
            double length = p1.DistanceTo(p2);
            double t = length > 0 ? p1.DistanceTo(p) / length : 0;
            var n = new Vector3D(n1.X + t * (n2.X - n1.X), n1.Y + t * (n2.Y - n1.Y), n1.Z + t * (n2.Z - n1.Z));
            n.Normalize();
            return n;
        }

        /// <summary>
        /// True when the closed triangle list encloses a negative volume, so its triangles face
        /// inwards. <paramref name="amount"/> is the extrusion that made the list.
        /// </summary>
        public static bool FacesInward(IndexTriangle[] triangles, Point3D[] vertices, Vector3D amount)
        {
            return SignedVolume(triangles, vertices) < 0;
        }

        /// <summary>The volume enclosed by the triangles, negative when they face inwards.</summary>
        internal static double SignedVolume(IList<IndexTriangle> triangles, IList<Point3D> vertices)
        {
            double volume = 0;
            foreach (var t in triangles)
            {
                if (t == null) continue;
                Point3D a = vertices[t.V1], b = vertices[t.V2], c = vertices[t.V3];
                volume += a.X * (b.Y * c.Z - b.Z * c.Y) - a.Y * (b.X * c.Z - b.Z * c.X) + a.Z * (b.X * c.Y - b.Y * c.X);
            }
            return volume / 6;
        }

        /// <summary>
        /// A cone (a cylinder when the radii are equal) along the Z axis, base at Z = 0. The base
        /// ring comes first (<paramref name="slices"/> vertices), then the top ring, or a single apex
        /// vertex when a radius is zero; <paramref name="slicesFactor"/> is the number of rings and
        /// <paramref name="numEdges"/> the number of ring edges. Each ring is closed by a fan of
        /// triangles. With <paramref name="createFaceNormals"/> the normals are made here, one per
        /// triangle for the flat natures and one per corner otherwise.
        /// </summary>
        public static void CreateCone(Mesh.natureType nature, double baseRadius, double topRadius, double height, int slices, bool createFaceNormals,
            out int numEdges, out int slicesFactor, out Point3D[] vertices, out IndexTriangle[] triangles, out Vector3D[] normals)
        {
            bool baseApex = baseRadius < epsilon;
            bool topApex = topRadius < epsilon;
            slicesFactor = baseApex || topApex ? 1 : 2;
            numEdges = slices * slicesFactor;

            var points = new List<Point3D>();
            double ringRadius = baseApex ? topRadius : baseRadius;
            double ringZ = baseApex ? height : 0;
            for (int i = 0; i < slices; i++)
            {
                double a = TwoPI * i / slices;
                points.Add(CreateVertex(nature, ringRadius * Math.Cos(a), ringRadius * Math.Sin(a), ringZ));
            }
            if (slicesFactor == 2)
                for (int i = 0; i < slices; i++)
                {
                    double a = TwoPI * i / slices;
                    points.Add(CreateVertex(nature, topRadius * Math.Cos(a), topRadius * Math.Sin(a), height));
                }
            else
                points.Add(CreateVertex(nature, 0, 0, baseApex ? 0 : height));

            var tris = new List<int[]>();
            // sides, facing outwards
            for (int i = 0; i < slices; i++)
            {
                int j = (i + 1) % slices;
                if (slicesFactor == 2)
                {
                    tris.Add(new[] { i, j, slices + j });
                    tris.Add(new[] { i, slices + j, slices + i });
                }
                else if (topApex)
                    tris.Add(new[] { i, j, slices });
                else
                    tris.Add(new[] { j, i, slices });
            }
            // the caps, as fans; the base faces -Z, the top +Z
            if (!baseApex)
                for (int i = 1; i < slices - 1; i++)
                    tris.Add(new[] { 0, i + 1, i });
            if (!topApex)
            {
                int top = slicesFactor == 2 ? slices : 0;
                for (int i = 1; i < slices - 1; i++)
                    tris.Add(new[] { top, top + i, top + i + 1 });
            }

            vertices = points.ToArray();
            triangles = new IndexTriangle[tris.Count];
            normals = null;
            if (!createFaceNormals)
            {
                for (int i = 0; i < tris.Count; i++)
                    triangles[i] = CreateTriangle(nature, tris[i][0], tris[i][1], tris[i][2]);
                return;
            }

            var normalList = new List<Vector3D>();
            for (int i = 0; i < tris.Count; i++)
            {
                int[] t = tris[i];
                var n = TriangleNormal(vertices[t[0]], vertices[t[1]], vertices[t[2]]);
                n.Normalize();
                if (IsFlatNature(nature))
                {
                    normalList.Add(n);
                    triangles[i] = CreateTriangle(nature, t[0], t[1], t[2]);
                    continue;
                }
                int[] ni = new int[3];
                for (int k = 0; k < 3; k++)
                {
                    Point3D p = vertices[t[k]];
                    bool onCap = Math.Abs(n.X) < 1e-9 && Math.Abs(n.Y) < 1e-9;
                    Vector3D cornerNormal = n;
                    if (!onCap && (p.X != 0 || p.Y != 0))
                    {
                        // The side is smooth: the normal leans with the slope of the cone.
                        double r = Math.Sqrt(p.X * p.X + p.Y * p.Y);
                        cornerNormal = new Vector3D(p.X / r * height, p.Y / r * height, baseRadius - topRadius);
                        cornerNormal.Normalize();
                    }
                    ni[k] = normalList.Count;
                    normalList.Add(cornerNormal);
                }
                triangles[i] = CreateTriangle(nature, t[0], t[1], t[2], ni[0], ni[1], ni[2]);
            }
            normals = normalList.ToArray();
        }

        /// <summary>
        /// A sphere centered at the origin: <paramref name="rings"/> - 1 rings of
        /// <paramref name="sides"/> vertices between the two poles. With
        /// <paramref name="computeNormals"/> each vertex gets its radial normal. The second flag
        /// (false at every call) is not used; <paramref name="numEdges"/> is 0.
        /// </summary>
        public static void CreateSphere(Mesh.natureType nature, double radius, int sides, int rings, bool computeNormals, bool unused,
            out Point3D[] vertices, out IndexTriangle[] triangles, out Vector3D[] normals, out int numEdges)
        {
            numEdges = 0;
            var points = new List<Point3D> { CreateVertex(nature, 0, 0, -radius) };
            for (int r = 1; r < rings; r++)
            {
                double phi = -HalfPI + Math.PI * r / rings;
                for (int s = 0; s < sides; s++)
                {
                    double theta = TwoPI * s / sides;
                    points.Add(CreateVertex(nature, radius * Math.Cos(phi) * Math.Cos(theta), radius * Math.Cos(phi) * Math.Sin(theta), radius * Math.Sin(phi)));
                }
            }
            int north = points.Count;
            points.Add(CreateVertex(nature, 0, 0, radius));

            var tris = new List<int[]>();
            for (int s = 0; s < sides; s++)
                tris.Add(new[] { 0, 1 + (s + 1) % sides, 1 + s });
            for (int r = 0; r < rings - 2; r++)
                for (int s = 0; s < sides; s++)
                {
                    int a = 1 + r * sides + s, b = 1 + r * sides + (s + 1) % sides;
                    tris.Add(new[] { a, b, b + sides });
                    tris.Add(new[] { a, b + sides, a + sides });
                }
            int last = 1 + (rings - 2) * sides;
            for (int s = 0; s < sides; s++)
                tris.Add(new[] { last + s, last + (s + 1) % sides, north });

            vertices = points.ToArray();
            triangles = new IndexTriangle[tris.Count];
            normals = null;
            if (computeNormals)
            {
                if (IsFlatNature(nature))
                {
                    normals = new Vector3D[tris.Count];
                    for (int i = 0; i < tris.Count; i++)
                    {
                        normals[i] = TriangleNormal(vertices[tris[i][0]], vertices[tris[i][1]], vertices[tris[i][2]]);
                        normals[i].Normalize();
                    }
                }
                else
                {
                    normals = new Vector3D[vertices.Length];
                    for (int i = 0; i < vertices.Length; i++)
                        normals[i] = new Vector3D(vertices[i].X / radius, vertices[i].Y / radius, vertices[i].Z / radius);
                }
            }
            for (int i = 0; i < tris.Count; i++)
                triangles[i] = CreateTriangle(nature, tris[i][0], tris[i][1], tris[i][2]);
        }

        /// <summary>The points of a planar boundary and of its holes, from curves, at the given chordal error.</summary>
        public static void CreatePlanarMeshInputs(ICurve outer, IList<ICurve> inners, double tolerance, out IList<Point3D> outerPoints, out IList<IList<Point3D>> innerPoints)
        {
            outerPoints = outer.GetPointsByChordalError(tolerance);
            innerPoints = null;
            if (inners == null)
                return;
            innerPoints = new List<IList<Point3D>>();
            foreach (var inner in inners)
                innerPoints.Add(inner.GetPointsByChordalError(tolerance));
        }

        /// <summary>The points of a planar boundary and of its holes, from curves, at the chordal error of the parameters.</summary>
        public static void CreatePlanarMeshInputs(ICurve outer, IList<ICurve> inners, RegenParams data, out IList<Point3D> outerPoints, out IList<IList<Point3D>> innerPoints)
        {
            CreatePlanarMeshInputs(outer, inners, data.ChordalErr, out outerPoints, out innerPoints);
        }

        #endregion

        #region Triangulation

        /// <summary>
        /// The Delaunay triangulation of the points seen from above (on the XY plane), each point
        /// keeping its Z: a surface mesh of the nature given. Points with the same X and Y after the
        /// first are left out. Null when fewer than three points remain.
        /// </summary>
        public static Mesh Triangulate(IList<Point3D> points, Mesh.natureType nature)
        {
            var index = new Dictionary<(double, double), int>();
            var vertices = new List<Point3D>();
            var coordinates = new List<NetTopologySuite.Geometries.Coordinate>();
            foreach (var p in points)
            {
                if (index.ContainsKey((p.X, p.Y)))
                    continue;
                index.Add((p.X, p.Y), vertices.Count);
                vertices.Add(CreateVertex(nature, p.X, p.Y, p.Z));
                coordinates.Add(new NetTopologySuite.Geometries.Coordinate(p.X, p.Y));
            }
            if (vertices.Count < 3)
                return null;

            var builder = new NetTopologySuite.Triangulate.DelaunayTriangulationBuilder();
            builder.SetSites(coordinates);
            var result = builder.GetTriangles(NetTopologySuite.Geometries.GeometryFactory.Default);
            var triangles = new List<IndexTriangle>(result.NumGeometries);
            for (int i = 0; i < result.NumGeometries; i++)
            {
                var c = result.GetGeometryN(i).Coordinates;
                int a = index[(c[0].X, c[0].Y)], b = index[(c[1].X, c[1].Y)], d = index[(c[2].X, c[2].Y)];
                // counterclockwise seen from above, so the surface faces up
                double cross = (c[1].X - c[0].X) * (c[2].Y - c[0].Y) - (c[1].Y - c[0].Y) * (c[2].X - c[0].X);
                if (cross == 0)
                    continue;
                triangles.Add(cross > 0 ? CreateTriangle(nature, a, b, d) : CreateTriangle(nature, a, d, b));
            }
            if (triangles.Count == 0)
                return null;

            var mesh = new Mesh(nature);
            mesh.Vertices = vertices.ToArray();
            mesh.Triangles = triangles.ToArray();
            foreach (var t in mesh.Triangles)
                Mesh.ApplyDefaultColor(nature, t);
            mesh.Regen(0);
            return mesh;
        }

        /// <summary>
        /// The triangles of a polygon with holes, counterclockwise, through the planar mesher as the
        /// tessellator runs it on a planar face (the outer loop and the holes as its boundaries);
        /// <paramref name="points"/> are the loops' points, which the triangles index.
        /// </summary>
        internal static void TriangulatePolygon(IList<Point2D> outer, IList<IList<Point2D>> holes, out Point2D[] points, out IndexTriangle[] triangles)
        {
            var builder = new PlanarMeshBuilder();
            builder.AddBoundary(CreateContourLoop(outer, 1, null), false);
            for (int k = 0; holes != null && k < holes.Count; k++)
                builder.AddBoundary(CreateContourLoop(holes[k], k + 2, null), true);
            SurfaceTessellator.Triangulate(builder, out points, out triangles);
        }

        #endregion

        #region Number parsing

        /// <summary>Reads a number written with a period as decimal separator, as a float.</summary>
        public static float FloatParse(string text)
        {
            return float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a number written with a period as decimal separator.</summary>
        public static double DoubleParse(string text)
        {
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
