using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The members of Mesh that the other pieces use and that no piece holds: the nature, the
    /// normals, edges and welding, the planar meshes, the section tracing and the copy.
    /// </summary>
    public partial class Mesh
    {
        /// <summary>How an edge of a triangle meets a cutting plane.</summary>
        internal enum EdgeRole
        {
            NoIntersection,
            Crossing,
            StartVertex,
            EndVertex,
            /// <summary>The edge lies in the plane.</summary>
            Parallel,
            Boundary = Parallel
        }

        /// <summary>The spatial index of the triangles, built by <see cref="BuildOctree"/>.</summary>
        private Octree octree;

        /// <summary>The spatial index of the triangles, null when it was not built.</summary>
        internal Octree ActiveOctree => octree;

        /// <summary>The spatial index, dropped when the triangles change.</summary>
        private Octree TriangleOctree
        {
            get => octree;
            set => octree = value;
        }

        /// <summary>A lightweight mesh keeps no edges.</summary>
        public bool LightWeight
        {
            get => LightWeightFlag;
            set => LightWeightFlag = value;
        }

        public override object Clone() => new Mesh(this);

        /// <summary>Recomputes the bounding box; the traversal data of the viewport is not used.</summary>
        internal void UpdateBoundingBox(object traversalParams)
        {
            UpdateBoundingBox();
        }

        #region Nature

        /// <summary>Sets the nature and the edge style.</summary>
        internal void SetNature(natureType meshNature, edgeStyleType edgeStyle)
        {
            Nature = meshNature;
            EdgeStyleKind = edgeStyle;
            SetEntityNature();
        }

        private void SetEntityNature()
        {
            entityNature = Nature == natureType.Plain || Nature == natureType.Smooth ? entityNatureType.Polygon : entityNatureType.RichPolygon;
        }

        /// <summary>
        /// Sets the nature from the type of the triangles (and of the vertices, for the multicolor
        /// natures). Without triangles the nature is kept; with an empty list it is Undefined.
        /// </summary>
        internal void DetectNature()
        {
            if (TriangleBuffer == null)
                return;

            if (TriangleBuffer.Length == 0 || TriangleBuffer[0] == null)
            {
                Nature = natureType.Undefined;
                return;
            }

            bool colored = _vertices != null && _vertices.Length > 0 && _vertices[0] is PointRGB;
            switch (TriangleBuffer[0])
            {
                case RichSmoothTriangle _:
                    Nature = natureType.RichSmooth;
                    break;
                case ColorSmoothTriangle _:
                    Nature = natureType.ColorSmooth;
                    break;
                case SmoothTriangle _:
                    Nature = colored ? natureType.MulticolorSmooth : natureType.Smooth;
                    break;
                case RichTriangle _:
                    Nature = natureType.RichPlain;
                    break;
                case ColorTriangle _:
                    Nature = natureType.ColorPlain;
                    break;
                default:
                    Nature = colored ? natureType.MulticolorPlain : natureType.Plain;
                    break;
            }
            SetEntityNature();
        }

        /// <summary>Gives a new triangle the defaults of the nature.</summary>
        internal static void InitializeTriangle(natureType nature, IndexTriangle triangle)
        {
            ApplyDefaultColor(nature, triangle);
        }

        /// <summary>Applies a material with its texture mapped at scale 1; the box is computed from the vertices.</summary>
        public void ApplyMaterial(string matName, textureMappingType mappingMode)
        {
            ApplyMaterial(matName, mappingMode, 1, 1);
        }

        /// <summary>The texture mapping last applied, null when there is none.</summary>
        internal TextureMappingData GetTextureMapping() => textureMapping;

        internal void SetTextureMapping(TextureMappingData mapping)
        {
            textureMapping = mapping;
        }

        #endregion

        #region Normals

        /// <summary>
        /// Computes the normals: one per triangle for the flat natures; for the smooth natures one
        /// per corner, averaged over the triangles around the vertex (only those within
        /// <see cref="SmoothingAngle"/> of the corner's triangle when averaging by angle), the
        /// triangles' normal indices being set to them.
        /// </summary>
        public void UpdateNormals()
        {
            if (TriangleBuffer == null || _vertices == null)
                return;

            var faceNormals = new Vector3D[TriangleBuffer.Length];
            for (int i = 0; i < TriangleBuffer.Length; i++)
                faceNormals[i] = FaceNormal(i);

            if (Utility.IsFlatNature(Nature) || !(TriangleBuffer.Length > 0 && TriangleBuffer[0] is SmoothTriangle))
            {
                NormalCache = faceNormals;
                return;
            }

            var around = new List<int>[_vertices.Length];
            for (int i = 0; i < TriangleBuffer.Length; i++)
                foreach (int v in TriangleBuffer[i].ToArray())
                    (around[v] ??= new List<int>()).Add(i);

            var normals = new List<Vector3D>();
            // One normal per vertex and set of averaged triangles, so corners that average the same
            // triangles share it.
            var made = new Dictionary<(int, string), int>();
            double cosLimit = Math.Cos(normalAngleLimit);
            for (int i = 0; i < TriangleBuffer.Length; i++)
            {
                var t = (SmoothTriangle)TriangleBuffer[i];
                int[] corners = t.ToArray();
                int[] normalIndices = new int[3];
                for (int k = 0; k < 3; k++)
                {
                    int v = corners[k];
                    var used = new List<int>();
                    foreach (int other in around[v])
                        if (NormalAveraging == normalAveragingType.Averaged || other == i || Vector3D.Dot(faceNormals[i], faceNormals[other]) >= cosLimit)
                            used.Add(other);
                    string key = string.Join(",", used);
                    if (!made.TryGetValue((v, key), out int index))
                    {
                        var sum = new Vector3D();
                        foreach (int other in used)
                            sum = sum + faceNormals[other];
                        sum.Normalize();
                        index = normals.Count;
                        normals.Add(sum);
                        made.Add((v, key), index);
                    }
                    normalIndices[k] = index;
                }
                t.N1 = normalIndices[0];
                t.N2 = normalIndices[1];
                t.N3 = normalIndices[2];
            }
            NormalCache = normals.ToArray();
        }

        /// <summary>Turns every triangle the other way and reverses the normals.</summary>
        internal void FlipNormal()
        {
            foreach (var t in TriangleBuffer)
            {
                int v = t.V2; t.V2 = t.V3; t.V3 = v;
                if (t is SmoothTriangle s)
                {
                    int n = s.N2; s.N2 = s.N3; s.N3 = n;
                }
                if (t is ITriangleSupportsTextureCoords r)
                {
                    int tc = r.T2; r.T2 = r.T3; r.T3 = tc;
                }
            }

            if (NormalCache != null)
                foreach (var n in NormalCache)
                    if (n != null)
                    {
                        n.X = -n.X;
                        n.Y = -n.Y;
                        n.Z = -n.Z;
                    }

            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>Turns the triangles so that they face outwards (the enclosed volume is positive).</summary>
        internal void FlipOutward()
        {
            if (Utility.SignedVolume(TriangleBuffer, _vertices) < 0)
                FlipNormal();
        }

        #endregion

        #region Edges

        /// <summary>True when every edge is shared by two triangles.</summary>
        public bool IsClosed
        {
            get
            {
                if (TriangleBuffer == null || TriangleBuffer.Length == 0)
                    return false;
                Utility.GetEdgesWithoutDuplicates(TriangleBuffer, _vertices.Length, out LinkedList<SharedEdge>[] edges);
                foreach (var list in edges)
                    foreach (var e in list)
                        if (e.Dad < 0)
                            return false;
                return true;
            }
        }

        /// <summary>
        /// The edges used by one triangle only. With <paramref name="oriented"/> each edge runs
        /// the way its triangle runs; otherwise from the lower vertex to the higher.
        /// </summary>
        internal IndexLine[] GetFreeEdges(IndexTriangle[] triangles, bool oriented)
        {
            Utility.GetEdgesWithoutDuplicates(triangles, _vertices.Length, out LinkedList<SharedEdge>[] edges);
            var result = new List<IndexLine>();
            for (int i = 0; i < edges.Length; i++)
                foreach (var e in edges[i])
                {
                    if (e.Dad >= 0)
                        continue;
                    if (oriented && TriangleTopology.NextVertex(triangles[e.Mum], e.V2) == i)
                        result.Add(new IndexLine(e.V2, i));
                    else
                        result.Add(new IndexLine(i, e.V2));
                }
            return result.ToArray();
        }

        /// <summary>
        /// Computes the edges drawn for the edge style: none, the free edges, or the free edges and
        /// those where the triangles meet at more than <see cref="SmoothingAngle"/>.
        /// </summary>
        internal void ComputeEdges()
        {
            if (EdgeStyleKind == edgeStyleType.None || TriangleBuffer == null)
            {
                LineBuffer = null;
                return;
            }

            Utility.GetEdgesWithoutDuplicates(TriangleBuffer, _vertices.Length, out LinkedList<SharedEdge>[] edges);
            double cosLimit = Math.Cos(normalAngleLimit);
            var result = new List<IndexLine>();
            for (int i = 0; i < edges.Length; i++)
                foreach (var e in edges[i])
                {
                    bool free = e.Dad < 0;
                    bool sharp = !free && EdgeStyleKind == edgeStyleType.Sharp && Vector3D.Dot(FaceNormal(e.Mum), FaceNormal(e.Dad)) < cosLimit;
                    if (free || sharp)
                        result.Add(new IndexLine(i, e.V2));
                }
            LineBuffer = result.ToArray();
        }

        private Vector3D FaceNormal(int triangle)
        {
            var t = TriangleBuffer[triangle];
            var n = Utility.TriangleNormal(_vertices[t.V1], _vertices[t.V2], _vertices[t.V3]);
            n.Normalize();
            return n;
        }

        /// <summary>
        /// Joins the vertices that have the same coordinates into one and drops the vertices no
        /// triangle uses.
        /// </summary>
        public void Weld()
        {
            if (_vertices == null || TriangleBuffer == null)
                return;

            var index = new Dictionary<(double, double, double), int>();
            var kept = new List<Point3D>();
            int[] map = new int[_vertices.Length];
            for (int i = 0; i < _vertices.Length; i++)
            {
                var key = (_vertices[i].X, _vertices[i].Y, _vertices[i].Z);
                if (!index.TryGetValue(key, out int v))
                {
                    v = kept.Count;
                    index.Add(key, v);
                    kept.Add(_vertices[i]);
                }
                map[i] = v;
            }

            foreach (var t in TriangleBuffer)
            {
                t.V1 = map[t.V1];
                t.V2 = map[t.V2];
                t.V3 = map[t.V3];
            }
            if (LineBuffer != null)
                foreach (var l in LineBuffer)
                {
                    l.V1 = map[l.V1];
                    l.V2 = map[l.V2];
                }

            Utility.Compact(kept.ToArray(), TriangleBuffer, out _vertices);
            EdgeAdjacency = null;
            octree = null;
            RegenMode = regenType.RegenAndCompile;
        }

        #endregion

        #region Building triangles

        /// <summary>Adds a triangle of the owner's nature.</summary>
        private static void AddTriangle(Mesh owner, int v1, int v2, int v3, List<IndexTriangle> triangles)
        {
            var t = Utility.CreateTriangle(owner.Nature, v1, v2, v3);
            ApplyDefaultColor(owner.Nature, t);
            triangles.Add(t);
        }

        /// <summary>Adds a triangle of the owner's nature with the given texture and normal indices.</summary>
        private static void AddTriangle(Mesh owner, int v1, int v2, int v3, List<IndexTriangle> triangles, int t1, int t2, int t3, int n1, int n2, int n3)
        {
            var t = Utility.CreateTriangle(owner.Nature, v1, v2, v3, n1, n2, n3);
            if (t is ITriangleSupportsTextureCoords r)
            {
                r.T1 = t1;
                r.T2 = t2;
                r.T3 = t3;
            }
            ApplyDefaultColor(owner.Nature, t);
            triangles.Add(t);
        }

        /// <summary>Adds a copy of <paramref name="source"/> on the given vertices.</summary>
        private static void AddTriangle(Mesh owner, int v1, int v2, int v3, List<IndexTriangle> triangles, IndexTriangle source)
        {
            var t = (IndexTriangle)source.Clone();
            t.V1 = v1;
            t.V2 = v2;
            t.V3 = v3;
            triangles.Add(t);
        }

        #endregion

        #region Planar meshes

        /// <summary>
        /// A flat mesh of the region bounded by <paramref name="outer"/> (and <paramref name="holes"/>,
        /// when given), points in the coordinates of <paramref name="sketchPlane"/>.
        /// </summary>
        public static T CreatePlanar<T>(Plane sketchPlane, IList<Point2D> outer, IList<IList<Point2D>> holes, natureType meshNature) where T : Mesh, new()
        {
            Utility.TriangulatePolygon(outer, holes, out Point2D[] points, out IndexTriangle[] triangles);
            T mesh = new T();
            mesh.SetNature(meshNature, edgeStyleType.Sharp);
            mesh.BuildFromTriangles(points, triangles);
            TransformPoints(sketchPlane, mesh._vertices, mesh._vertices.Length);
            mesh.UpdateNormals();
            mesh.UpdateBoundingBox();
            return mesh;
        }

        /// <summary>A flat mesh of the region bounded by the planar <paramref name="outer"/> (and <paramref name="holes"/>).</summary>
        public static T CreatePlanar<T>(IList<Point3D> outer, IList<IList<Point3D>> holes, natureType meshNature) where T : Mesh, new()
        {
            Plane plane = PlaneOf(outer);
            // A polygon without area (its points on one line) has no plane: its mesh is empty.
            if (plane == null) { T empty = new T(); empty.SetNature(meshNature, edgeStyleType.Sharp); empty.BuildFromTriangles(new Point2D[0], new IndexTriangle[0]); return empty; }
            ProjectToPlane(outer, holes, plane, out IList<Point2D> outer2D, out IList<IList<Point2D>> holes2D);
            return CreatePlanar<T>(plane, outer2D, holes2D, meshNature);
        }

        /// <summary>A flat mesh of the region bounded by the planar <paramref name="outer"/> (and <paramref name="holes"/>).</summary>
        public static Mesh CreatePlanar(IList<Point3D> outer, IList<IList<Point3D>> holes, natureType meshNature)
        {
            return CreatePlanar<Mesh>(outer, holes, meshNature);
        }

        /// <summary>The plane of a polygon, its normal by Newell's rule, so that the polygon runs counterclockwise in it; null when the polygon has no area.</summary>
        internal static Plane PlaneOf(IList<Point3D> polygon)
        {
            var n = new Vector3D();
            for (int i = 0; i < polygon.Count; i++)
            {
                Point3D a = polygon[i], b = polygon[(i + 1) % polygon.Count];
                n.X += (a.Y - b.Y) * (a.Z + b.Z);
                n.Y += (a.Z - b.Z) * (a.X + b.X);
                n.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return n.Normalize() ? new Plane(polygon[0], n) : null;
        }

        #endregion

        #region Section

        /// <summary>
        /// The profiles where the plane cuts the triangles: the cut points are found on the edges,
        /// then walked from triangle to triangle, and the open pieces that meet are joined. With an
        /// octree only the triangles near the plane are looked at.
        /// </summary>
        private static List<PointEdgeRecord[]> TraceSectionProfiles(PlaneEquation plane, IList<IndexTriangle> triangles, IList<Point3D> vertices, LinkedList<SharedEdge>[] edgesPerVertex, Octree octree)
        {
            if (edgesPerVertex == null && octree != null)
                Utility.GetEdgesWithoutDuplicates(triangles, vertices.Count, octree.GetTrianglesNear(plane), out edgesPerVertex);

            var list = CollectCrossings(plane, triangles, vertices, edgesPerVertex);
            // The cuts on vertices are flagged first: a walk starts only on a crossing or an edge in the
            // plane and stops on a vertex, where the pieces that meet are joined.
            FlagCrossings(list, vertices);
            var comparer = new IndexAndEdgeComparer();
            var radialComparer = new VertexIndexComparer();
            bool[] visited = new bool[triangles.Count];
            var pieces = new List<PointEdgeRecord[]>();

            for (int i = 0; i < list.Count; i++)
            {
                EdgeCandidate start = list[i];
                if (start.IsFlagged)
                    continue;
                // A crossing is flagged before the walk so that coming back to it closes the loop;
                // an edge in the plane is flagged by the walk itself.
                if (!start.IsBoundary())
                    start.IsFlagged = true;

                var forward = TraceContour(i, start.Edge.Mum, list, visited, comparer, radialComparer, triangles, vertices);
                var backward = TraceContour(i, start.Edge.Dad, list, visited, comparer, radialComparer, triangles, vertices);
                LinkedList<PointEdgeRecord> contour;
                if (forward != null && backward != null)
                    contour = AppendNodes(forward, backward);
                else
                    contour = forward ?? backward;

                if (contour == null || contour.Count < 2)
                    continue;

                bool reverse = IsFacingPlane(plane, start, contour, triangles, vertices);
                pieces.Add(CopyLinkedListToArray(contour, reverse));
            }

            return ChainContours(pieces);
        }

        #endregion

        #region Measures and conversions
        /// <summary>The area of the triangles and its centroid.</summary>
        public double GetArea(out Point3D centroid)
        {
            double area = 0, cx = 0, cy = 0, cz = 0;
            foreach (var t in TriangleBuffer ?? new IndexTriangle[0])
            {
                Point3D a = _vertices[t.V1], b = _vertices[t.V2], c = _vertices[t.V3];
                double s = Utility.TriangleArea(a, b, c);
                area += s;
                cx += s * (a.X + b.X + c.X) / 3; cy += s * (a.Y + b.Y + c.Y) / 3; cz += s * (a.Z + b.Z + c.Z) / 3;
            }
            centroid = area > 0 ? new Point3D(cx / area, cy / area, cz / area) : null;
            return area;
        }

        /// <summary>The volume the triangles enclose (positive when they face outwards) and its centroid.</summary>
        public double GetVolume(out Point3D centroid)
        {
            double volume = 0, cx = 0, cy = 0, cz = 0;
            foreach (var t in TriangleBuffer ?? new IndexTriangle[0])
            {
                Point3D a = _vertices[t.V1], b = _vertices[t.V2], c = _vertices[t.V3];
                // The signed volume of the tetrahedron from the origin.
                double v = Vector3D.Dot(a.AsVector, Vector3D.Cross(b.AsVector, c.AsVector)) / 6;
                volume += v;
                cx += v * (a.X + b.X + c.X) / 4; cy += v * (a.Y + b.Y + c.Y) / 4; cz += v * (a.Z + b.Z + c.Z) / 4;
            }
            centroid = volume != 0 ? new Point3D(cx / volume, cy / volume, cz / volume) : null;
            return volume;
        }

        /// <summary>A solid of one portion made of this mesh.</summary>
        public Solid ConvertToSolid() => new Solid(this);

        /// <summary>Builds the edge table (<see cref="EdgeAdjacency"/>) of the triangles.</summary>
        internal void BuildEdgeTable() => RebuildEdgeList(true);

        /// <summary>For each triangle, the triangles that share an edge with it (from the edge table, built when missing).</summary>
        internal int[][] BuildEdgeAdjacency()
        {
            if (EdgeAdjacency == null) BuildEdgeTable();
            var lists = new List<int>[TriangleBuffer.Length];
            for (int i = 0; i < lists.Length; i++) lists[i] = new List<int>(3);
            for (int r = 0; r < EdgeAdjacency.GetLength(0); r++)
            {
                int a = EdgeAdjacency[r, 2], b = EdgeAdjacency[r, 3];
                if (a < 0 || b < 0) continue;
                lists[a].Add(b);
                lists[b].Add(a);
            }
            return Array.ConvertAll(lists, l => l.ToArray());
        }
        #endregion
    }

    /// <summary>The order of the vertices around a triangle.</summary>
    internal static partial class TriangleTopology
    {
        /// <summary>The vertex that follows <paramref name="v"/> in the triangle's winding.</summary>
        internal static int NextVertex(IndexTriangle t, int v)
        {
            if (v == t.V1) return t.V2;
            if (v == t.V2) return t.V3;
            return t.V1;
        }
    }

    /// <summary>An edge on an open border of a mesh, walked once when the border loops are traced.</summary>
    internal sealed partial class BoundaryEdge
    {
        internal int v1;
        internal int v2;
        internal bool visited;

        /// <summary>The other end of the edge.</summary>
        internal int myNextEdge(int from) => from == v1 ? v2 : v1;
    }

    /// <summary>The names of the library's messages; no message texts ship with this build, so each name is its own text.</summary>
    internal static partial class StringLocal
    {
        internal const string UnexpectedValue = nameof(UnexpectedValue);

    }
}
