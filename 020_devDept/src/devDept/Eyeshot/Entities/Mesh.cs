using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;

namespace devDept.Eyeshot.Entities
{
    /// <summary>Polygon mesh. Keeps information about Vertices and Triangles</summary>
    [Serializable]
    public partial class Mesh : Entity, IFace, ICloneable, ITriangles
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TextureMappingData textureMapping;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal natureType Nature;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal IndexTriangle[] TriangleBuffer;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        normalAveragingType NormalAveraging = normalAveragingType.AveragedByAngle;
        /// <summary>
        /// The default smoothing angle is pi/6, which is 30 degrees.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double normalAngleLimit = Math.PI / 6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Vector3D[] NormalCache;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        edgeStyleType EdgeStyleKind = edgeStyleType.Sharp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal IndexLine[] LineBuffer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PointF[] ScreenPoints;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int[,] EdgeAdjacency;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool LightWeightFlag;
        protected internal EntityGraphicsData drawEdgesData;
        protected internal EntityGraphicsData drawSelectedData;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        FaceCollection faces;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SelectionInfoSubItems> subItemSelections = new List<SelectionInfoSubItems>();

        /// <summary>Initializes a new instance of the <see cref="Mesh"/> class specifying no nature. Other properties are defaulted to null.</summary>
        public Mesh()
            : this(natureType.Plain)
        {
            // This constructor is the nature constructor with Plain, so it starts from the Other
            // entity nature, like the others, and maps Plain to Polygon.
        }

        /// <summary>Initializes a new instance of the <see cref="Mesh"/> class.</summary>
        /// <param name="numVertices">The number of vertices.</param>
        /// <param name="numTriangles">The number of triangles.</param>
        /// <param name="meshNature"> <see cref="natureType"/></param>
        public Mesh(int numVertices, int numTriangles, natureType meshNature)
            : base(entityNatureType.Other)
        {
            // Both arrays start with default entries, and the caller must fill every vertex and
            // triangle.
            _vertices = new Point3D[numVertices];
            TriangleBuffer = new IndexTriangle[numTriangles];
            Nature = meshNature;
            // Plain and Smooth map to Polygon and every other nature to RichPolygon. The same
            // mapping appears in the next constructor, and the two must agree.
            switch (Nature)
            {
                case natureType.Plain:
                case natureType.Smooth:
                    {
                        entityNature = entityNatureType.Polygon;
                        break;
                    }
                default:
                    {
                        entityNature = entityNatureType.RichPolygon;
                        break;
                    }
            }
        }

        /// <summary>Initializes a new instance of the <see cref="Mesh"/> class.</summary>
        /// <param name="meshNature"> <see cref="natureType"/></param>
        public Mesh(natureType meshNature)
            : base(entityNatureType.Other)
        {
            Nature = meshNature;
            switch (Nature)
            {
                case natureType.Plain:
                case natureType.Smooth:
                    {
                        entityNature = entityNatureType.Polygon;
                        break;
                    }
                default:
                    {
                        entityNature = entityNatureType.RichPolygon;
                        break;
                    }
            }
        }

        /// <summary>Initializes a new instance of the <see cref="Mesh"/> class.</summary>
        /// <param name="meshNature"> <see cref="natureType"/></param>
        /// <param name="edgeStyle"> <see cref="edgeStyleType"/></param>
        public Mesh(natureType meshNature, edgeStyleType edgeStyle)
            : base(entityNatureType.Other)
        {
            SetNature(meshNature, edgeStyle);
        }

        /// <summary>Initialize a Mesh from a list of Vertices and a list of Triangles</summary>
        /// <param name="triangles">Triangles</param>
        /// <param name="vertices">Vertices</param>
        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles)
            : base(entityNatureType.Other)
        {
            // New arrays are made, so later adds or removals on the lists do not reach the mesh.
            // DetectNature runs only after both buffers are filled.
            _vertices = new Point3D[vertices.Count];
            vertices.CopyTo(_vertices, 0);
            TriangleBuffer = new IndexTriangle[triangles.Count];
            triangles.CopyTo(TriangleBuffer, 0);
            DetectNature();
        }


        /// <summary>Initializes a new instance of the <see cref="Mesh"/> class from another <see cref="Mesh"/> (for internal use).</summary>
        /// <param name="another">The other <see cref="Mesh"/> instance.</param>
        /// <param name="keepTessellation">if true keeps the current tessellation, if false the default tesselation is used.</param>
        protected Mesh(Mesh another, bool keepTessellation = false)
            : base(another, keepTessellation)
        {
            Nature = another.Nature;
            // A Solid.Portion source does not have its vertices copied here, so _vertices stays
            // unset in that case.
            if (!(another is Solid.Portion))
            {
                _vertices = new Point3D[another._vertices.Length];
                for (int i = 0; i < another._vertices.Length; i++)
                    _vertices[i] = (Point3D)another._vertices[i].Clone();
            }
            // Normals, screen points, edge style and lines are copied only when the source has
            // triangles; otherwise they keep this class's defaults.
            if (another.TriangleBuffer != null)
            {
                // Each element goes through Clone rather than sharing the source array's entries.
                TriangleBuffer = new IndexTriangle[another.TriangleBuffer.Length];
                for (int i = 0; i < another.TriangleBuffer.Length; i++)
                    TriangleBuffer[i] = (IndexTriangle)another.TriangleBuffer[i].Clone();

                NormalAveraging = another.NormalAveraging;
                SmoothingAngle = another.SmoothingAngle;
                if (another.NormalCache != null)
                {
                    NormalCache = new Vector3D[another.NormalCache.Length];
                    for (int i = 0; i < another.NormalCache.Length; i++)
                        NormalCache[i] = (Vector3D)another.NormalCache[i].Clone();
                }
                if (another.ScreenPoints != null)
                {
                    // PointF is a struct, so element assignment copies the value.
                    ScreenPoints = new PointF[another.ScreenPoints.Length];
                    for (int i = 0; i < another.ScreenPoints.Length; i++)
                        ScreenPoints[i] = another.ScreenPoints[i];
                }
                EdgeStyleKind = another.EdgeStyleKind;
                if (another.LineBuffer != null)
                {
                    LineBuffer = new IndexLine[another.LineBuffer.Length];
                    for (int i = 0; i < another.LineBuffer.Length; i++)
                        LineBuffer[i] = (IndexLine)another.LineBuffer[i].Clone();
                }
            }
            LightWeight = another.LightWeight;
            if (another.GetTextureMapping() != null)
                SetTextureMapping((TextureMappingData)another.GetTextureMapping().Clone());
        }

        #region Serialization

        #endregion

        #region Serialization Utility
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static string lookupKey = StringTable.GetString(-1373270613);
        #endregion

        #region GetOpenBoundaries
        /// <summary>Returns list of loops composed by VertexIndex. A list of the vertex indices that create each loop is contained in each entry of the output List. Empty list is returned if the mesh has no open edge.</summary>
        public List<List<int>> GetOpenBoundaries()
        {
            // Open edges are first filed per vertex in ne, then chained into loops. ne has one
            // slot per entry of edges, so item.V2 and every vertex reached by the walk must fall
            // inside that range.
            Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length, out LinkedList<SharedEdge>[] edges);
            var ne = new LinkedList<BoundaryEdge>[edges.Length];
            for (int i = 0; i < edges.Length; i++)
            {
                // An earlier vertex may already have created this list while filing an edge under
                // it, so the list is only created when null; replacing it would drop those edges.
                if (ne[i] == null)
                    ne[i] = new LinkedList<BoundaryEdge>();

                foreach (var item in edges[i])
                {
                    if (item.Dad <= 0) // faceless
                    {
                        if (ne[item.V2] == null)
                            ne[item.V2] = new LinkedList<BoundaryEdge>();
                        // The edge is filed under i when NextVertex of triangle Mum at i gives V2,
                        // otherwise under V2. So v1 to v2 follows the order that test picks from
                        // the owning triangle, not the index order of the pair.
                        var index = TriangleTopology.NextVertex(Triangles[item.Mum], i) == item.V2 ? i : item.V2;
                        // b is whichever end was not chosen as index.
                        var b = index == i ? item.V2 : i;
                        var v = new BoundaryEdge() { v1 = index, v2 = b };
                        ne[index].AddLast(v);
                    }
                }
            }

            // l is shared by every starting vertex and is not reset for each i.
            var loops = new List<List<int>>();
            var l = new List<int>();
            for (int i = 0; i < ne.Length; i++)
            {
                // start stays -1 when every edge filed under i is already visited, and then the
                // walk below is skipped.
                var start = -1;
                foreach (var item in ne[i])
                {
                    if (!item.visited)
                    {
                        start = i;
                        break;
                    }
                }
                // Each step takes the first unvisited edge from start, marks it visited and moves
                // to the vertex myNextEdge gives. The walk ends when start has no unvisited edge
                // left and n stays -1. Because an edge is marked before the walk moves on, each
                // open edge is walked at most once.
                while (start >= 0)
                {
                    l.Add(start);
                    var n = -1;
                    foreach (var item in ne[start])
                    {
                        if (!item.visited)
                        {
                            item.visited = true;
                            n = item.myNextEdge(start);

                            // Reaching a vertex already in l closes a loop, and the tail from its
                            // first occurrence is cut off as one loop. Example: l = [4, 7, 9, 5]
                            // and n = 7 give the loop [7, 9, 5] and leave l = [4]. The closing
                            // vertex is not repeated in the loop.
                            if (l.Contains(n))
                            {
                                var index = l.IndexOf(n);
                                var subLength = l.Count - index;
                                var loop = l.GetRange(index, subLength);
                                l.RemoveRange(index, subLength);

                                loops.Add(loop);
                            }
                            // Only one edge is taken per step, even when start has more unvisited
                            // ones. The rest stay unvisited for a later step or a later start.
                            break;
                        }
                    }
                    start = n;
                }
            }

            // The list is empty when no edge has Dad <= 0.
            return loops;
        }

        /// <summary>Fills contours as devDept.Geometry.Point3D[][] for use in the Mesh.CreatePlanar() method. Only works with planar meshes that have one (closed) loop defined as open boundary.</summary>
        public void GetOpenBoundaries(out Point3D[][] contours)
        {
            var loops = GetOpenBoundaries();

            // There is one contour per loop, and each holds count + 1 points. The loop's vertices
            // come first, followed by a Clone of the first vertex, so the contour ends where it
            // starts. Example: loop [2, 5, 9] gives Vertices[2], Vertices[5], Vertices[9], then a
            // clone of Vertices[2].
            contours = new Point3D[loops.Count][];
            for (int i = 0; i < contours.Length; i++)
            {
                int count = loops[i].Count;
                contours[i] = new Point3D[count + 1];
                for (int j = 0; j < count; j++)
                    contours[i][j] = Vertices[loops[i][j]];
                contours[i][count] = (Point3D)contours[i][0].Clone();
            }
        }
        #endregion GetOpenBoundaries

        #region Is2Manifold
        /// <summary>Returns true if all mesh edges are shared by exactly two triangles ignoring the orientation of those. Manifold is only one pre-condition for Solidity.</summary>
        public bool Is2Manifold()
        {
            // edges[j][k] counts how often the directed edge j to k appears across the triangles.
            // A plain edge's total use is the sum of both directions. A vertex index at or above
            // Vertices.Length throws.
            var edges = new Dictionary<int, int>[Vertices.Length];
            for (int i = 0; i < Vertices.Length; i++)
            {
                edges[i] = new Dictionary<int, int>();
            }

            // Returns false at the first edge whose total reaches three. With no triangles it
            // returns true.
            foreach (var item in Triangles)
            {
                if (CountSharedEdge(edges, item.V1, item.V2) > 2) return false;
                if (CountSharedEdge(edges, item.V2, item.V3) > 2) return false;
                if (CountSharedEdge(edges, item.V3, item.V1) > 2) return false;
            }

            return true;
        }

        /// <summary>
        /// Adds one use of j to k and returns the combined count of j to k and k to j. Example:
        /// triangles (0,1,2) and (1,0,3) give 1 + 1 = 2 for edge 0-1. A third triangle using 0-1 in
        /// either direction makes it 3.
        /// </summary>
        int CountSharedEdge(Dictionary<int, int>[] edges, int j, int k)
        {
            if (edges[j].ContainsKey(k))
            {
                edges[j][k]++;
            }
            else
            {
                edges[j][k] = 1;
            }
            // The reverse entry is seeded with 0 so the sum below can read it without a
            // KeyNotFoundException and without counting a use that never happened.
            if (!edges[k].ContainsKey(j)) edges[k][j] = 0;

            return edges[k][j] + edges[j][k];
        }
        #endregion Is2Manifold

        #region Primitives
        #region Box
        /// <summary>Construct a new box of type Mesh. The box dimensions refer to the x, y and z axis.</summary>
        public static Mesh CreateBox(double width, double depth, double height)
        {
            // The short overloads default to Smooth nature and Sharp edges.
            return CreateBox<Mesh>(width, depth, height, natureType.Smooth);
        }

        /// <summary>Construct a new box of type T. The box dimensions refer to the x, y and z axis.</summary>
        public static T CreateBox<T>(double width, double depth, double height) where T : Mesh, new()
        {
            T mesh = CreateBox<T>(width, depth, height, natureType.Smooth);
            mesh.UpdateBoundingBox(null);
            mesh.RegenMode = regenType.CompileOnly;
            return mesh;
        }

        /// <summary>Construct a new box of type Mesh. The box dimensions refer to the x, y and z axis.</summary>
        /// <param name="meshNature">The mesh nature.</param>
        public static Mesh CreateBox(double width, double depth, double height, natureType meshNature)
        {
            return CreateBox<Mesh>(width, depth, height, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new box of type T. The box dimensions refer to the x, y and z axis.</summary>
        /// <param name="meshNature">The mesh nature.</param>
        public static T CreateBox<T>(double width, double depth, double height, natureType meshNature) where T : Mesh, new()
        {
            return CreateBox<T>(width, depth, height, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new box of type Mesh. The box dimensions refer to the x, y and z axis.</summary>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static Mesh CreateBox(double width, double depth, double height, natureType meshNature, edgeStyleType edgeStyle)
        {
            return CreateBox<Mesh>(width, depth, height, meshNature, edgeStyle);
        }

        /// <summary>Construct a new box of type T. The box dimensions refer to the x, y and z axis.</summary>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static T CreateBox<T>(double width, double depth, double height, natureType meshNature, edgeStyleType edgeStyle) where T : Mesh, new()
        {
            T mesh = new T();
            mesh.SetNature(meshNature, edgeStyle);
            // BuildBox returns false only for a dimension below epsilon, so that is the only case
            // that throws here.
            if (!mesh.BuildBox(width, depth, height))
                throw new Exception("Cannot create box");

            mesh.UpdateBoundingBox(null);
            mesh.RegenMode = regenType.CompileOnly;
            return mesh;
        }

        bool BuildBox(double width, double depth, double height)
        {
            // Any dimension below Utility.epsilon makes the build fail, including zero and
            // negative values. The public CreateBox overloads turn that failure into an exception.
            if (width < Utility.epsilon || depth < Utility.epsilon || height < Utility.epsilon)
                return false;

            // Corners 0 to 3 form the bottom face at z = 0, starting at the origin and going along
            // x, then y. Corners 4 to 7 repeat them at z = height. The triangle and line indices
            // below depend on this order.
            _vertices = new Point3D[8];
            _vertices[0] = Utility.CreateVertex(Nature, 0, 0, 0);
            _vertices[1] = Utility.CreateVertex(Nature, width, 0, 0);
            _vertices[2] = Utility.CreateVertex(Nature, width, depth, 0);
            _vertices[3] = Utility.CreateVertex(Nature, 0, depth, 0);
            _vertices[4] = Utility.CreateVertex(Nature, 0, 0, height);
            _vertices[5] = Utility.CreateVertex(Nature, width, 0, height);
            _vertices[6] = Utility.CreateVertex(Nature, width, depth, height);
            _vertices[7] = Utility.CreateVertex(Nature, 0, depth, height);

            switch (Nature)
            {
                case natureType.Plain:
                case natureType.Smooth:
                    {
                        // There is one normal per triangle, in triangle order. Each face's two
                        // triangles share a direction, with faces in this order: bottom, y = 0, x
                        // = width, y = depth, x = 0, top.
                        NormalCache = new Vector3D[12];
                        NormalCache[0] = new Vector3D(0, 0, -1);
                        NormalCache[1] = new Vector3D(0, 0, -1);
                        NormalCache[2] = new Vector3D(0, -1, 0);
                        NormalCache[3] = new Vector3D(0, -1, 0);
                        NormalCache[4] = new Vector3D(1, 0, 0);
                        NormalCache[5] = new Vector3D(1, 0, 0);
                        NormalCache[6] = new Vector3D(0, 1, 0);
                        NormalCache[7] = new Vector3D(0, 1, 0);
                        NormalCache[8] = new Vector3D(-1, 0, 0);
                        NormalCache[9] = new Vector3D(-1, 0, 0);
                        NormalCache[10] = new Vector3D(0, 0, 1);
                        NormalCache[11] = new Vector3D(0, 0, 1);

                        TriangleBuffer = new IndexTriangle[12];
                        // Windings are set so the cross product of the first two edges points out
                        // of the box. Example for the bottom: (V2 - V3) = (width, 0, 0) and (V1 -
                        // V3) = (width, -depth, 0) give (0, 0, -width*depth), which matches
                        // NormalCache[0].
                        TriangleBuffer[0] = Utility.CreateTriangle(Nature, 3, 2, 1);
                        TriangleBuffer[1] = Utility.CreateTriangle(Nature, 3, 1, 0);
                        TriangleBuffer[2] = Utility.CreateTriangle(Nature, 0, 1, 5);
                        TriangleBuffer[3] = Utility.CreateTriangle(Nature, 0, 5, 4);
                        TriangleBuffer[4] = Utility.CreateTriangle(Nature, 1, 2, 6);
                        TriangleBuffer[5] = Utility.CreateTriangle(Nature, 1, 6, 5);
                        TriangleBuffer[6] = Utility.CreateTriangle(Nature, 2, 3, 7);
                        TriangleBuffer[7] = Utility.CreateTriangle(Nature, 2, 7, 6);
                        TriangleBuffer[8] = Utility.CreateTriangle(Nature, 3, 0, 4);
                        TriangleBuffer[9] = Utility.CreateTriangle(Nature, 3, 4, 7);
                        TriangleBuffer[10] = Utility.CreateTriangle(Nature, 4, 5, 6);
                        TriangleBuffer[11] = Utility.CreateTriangle(Nature, 4, 6, 7);
                        break;
                    }
                default:
                    {
                        // The other natures keep one normal per face. The last three arguments of
                        // each triangle below index into these six, one per corner.
                        NormalCache = new Vector3D[6];
                        NormalCache[0] = new Vector3D(0, 0, -1);
                        NormalCache[1] = new Vector3D(0, -1, 0);
                        NormalCache[2] = new Vector3D(1, 0, 0);
                        NormalCache[3] = new Vector3D(0, 1, 0);
                        NormalCache[4] = new Vector3D(-1, 0, 0);
                        NormalCache[5] = new Vector3D(0, 0, 1);

                        TriangleBuffer = new IndexTriangle[12];
                        TriangleBuffer[0] = Utility.CreateTriangle(Nature, 3, 2, 1, 0, 0, 0);
                        TriangleBuffer[1] = Utility.CreateTriangle(Nature, 3, 1, 0, 0, 0, 0);
                        TriangleBuffer[2] = Utility.CreateTriangle(Nature, 0, 1, 5, 1, 1, 1);
                        TriangleBuffer[3] = Utility.CreateTriangle(Nature, 0, 5, 4, 1, 1, 1);
                        TriangleBuffer[4] = Utility.CreateTriangle(Nature, 1, 2, 6, 2, 2, 2);
                        TriangleBuffer[5] = Utility.CreateTriangle(Nature, 1, 6, 5, 2, 2, 2);
                        TriangleBuffer[6] = Utility.CreateTriangle(Nature, 2, 3, 7, 3, 3, 3);
                        TriangleBuffer[7] = Utility.CreateTriangle(Nature, 2, 7, 6, 3, 3, 3);
                        TriangleBuffer[8] = Utility.CreateTriangle(Nature, 3, 0, 4, 4, 4, 4);
                        TriangleBuffer[9] = Utility.CreateTriangle(Nature, 3, 4, 7, 4, 4, 4);
                        TriangleBuffer[10] = Utility.CreateTriangle(Nature, 4, 5, 6, 5, 5, 5);
                        TriangleBuffer[11] = Utility.CreateTriangle(Nature, 4, 6, 7, 5, 5, 5);
                        break;
                    }
            }

            // Lines are only built for the Sharp style; for other styles LineBuffer is left as it
            // was. The twelve lines are the four bottom edges, the four top edges and the four
            // verticals, all using the corner order above.
            if (EdgeStyleKind == edgeStyleType.Sharp)
            {
                LineBuffer = new IndexLine[12];
                LineBuffer[0] = new IndexLine(0, 1);
                LineBuffer[1] = new IndexLine(1, 2);
                LineBuffer[2] = new IndexLine(2, 3);
                LineBuffer[3] = new IndexLine(3, 0);
                LineBuffer[4] = new IndexLine(4, 5);
                LineBuffer[5] = new IndexLine(5, 6);
                LineBuffer[6] = new IndexLine(6, 7);
                LineBuffer[7] = new IndexLine(7, 4);
                LineBuffer[8] = new IndexLine(0, 4);
                LineBuffer[9] = new IndexLine(1, 5);
                LineBuffer[10] = new IndexLine(2, 6);
                LineBuffer[11] = new IndexLine(3, 7);
            }
            return true;
        }
        #endregion Box

        #region Cone
        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, double height, int slices)
        {
            return CreateCone<Mesh>(baseRadius, topRadius, height, slices);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, double height, int slices) where T : Mesh, new()
        {
            // The height-based cone overloads default to RichSmooth.
            return CreateCone<T>(baseRadius, topRadius, height, slices, natureType.RichSmooth);
        }

        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, double height, int slices, natureType meshNature)
        {
            return CreateCone<Mesh>(baseRadius, topRadius, height, slices, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, double height, int slices, natureType meshNature) where T : Mesh, new()
        {
            return CreateCone<T>(baseRadius, topRadius, height, slices, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, double height, int slices, natureType meshNature, edgeStyleType edgeStyle)
        {
            return CreateCone<Mesh>(baseRadius, topRadius, height, slices, meshNature, edgeStyle);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="height">Height</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, double height, int slices, natureType meshNature, edgeStyleType edgeStyle) where T : Mesh, new()
        {
            T mesh = new T();
            mesh.SetNature(meshNature, edgeStyle);
            if (!mesh.BuildCone(baseRadius, topRadius, height, slices))
                throw new Exception("Cannot create cone. Check input values.");

            mesh.UpdateBoundingBox(null);
            mesh.RegenMode = regenType.CompileOnly;
            return mesh;
        }

        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices)
        {
            // The point-based cone overloads default to Smooth, unlike the height-based ones.
            return CreateCone<Mesh>(baseRadius, topRadius, point1, point2, slices, natureType.Smooth);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices) where T : Mesh, new()
        {
            return CreateCone<T>(baseRadius, topRadius, point1, point2, slices, natureType.Smooth);
        }

        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices, natureType meshNature)
        {
            return CreateCone<Mesh>(baseRadius, topRadius, point1, point2, slices, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices, natureType meshNature) where T : Mesh, new()
        {
            return CreateCone<T>(baseRadius, topRadius, point1, point2, slices, meshNature, edgeStyleType.Sharp);
        }

        /// <summary>Construct a new cone of type Mesh. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static Mesh CreateCone(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices, natureType meshNature, edgeStyleType edgeStyle)
        {
            return CreateCone<Mesh>(baseRadius, topRadius, point1, point2, slices, meshNature, edgeStyle);
        }

        /// <summary>Construct a new cone of type T. The internal detail is set according to the number of slices.</summary>
        /// <param name="point2">Location of the top center.</param>
        /// <param name="point1">Location of the base center.</param>
        /// <param name="baseRadius">Base radius</param>
        /// <param name="slices">Number of slices</param>
        /// <param name="topRadius">Top radius</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="edgeStyle">The edge style.</param>
        public static T CreateCone<T>(double baseRadius, double topRadius, Point3D point1, Point3D point2, int slices, natureType meshNature, edgeStyleType edgeStyle) where T : Mesh, new()
        {
            // The cone is built along its own axis with height |point2 - point1| and then moved
            // into place. Coincident points give height 0, so BuildCone fails and this method
            // throws.
            Vector3D dir = Vector3D.Subtract(point2, point1);
            T mesh = new T();
            mesh.SetNature(meshNature, edgeStyle);
            if (!mesh.BuildCone(baseRadius, topRadius, dir.Length, slices))
                throw new Exception("Cannot create cone. Check input values.");

            // The quarter turn about Y is combined with the orientation from point1 along dir, so
            // one TransformBy call applies both.
            Transformation transform = Utility.GetOrientationTransformation(point1, dir);
            transform *= new Rotation(Math.PI / 2, Vector3D.AxisY);
            ((Entity)mesh).TransformBy(transform);
            mesh.UpdateBoundingBox(null);
            mesh.RegenMode = regenType.CompileOnly;
            return mesh;
        }

        bool BuildCone(double baseRadius, double topRadius, double height, int slices)
        {
            // One radius may be zero, giving a pointed end, but not both. A height below epsilon
            // or fewer than three slices also makes the build fail.
            if ((baseRadius < Utility.epsilon && topRadius < Utility.epsilon) || height < Utility.epsilon ||
                slices < 3)
                return false;

            int numEdges;
            int slicesFactor;
            bool createFaceNormals = true;
            // For these two natures no per-face normals are made, and vertex normals are computed
            // by UpdateNormals at the end instead. All other natures get face normals from
            // Utility.CreateCone.
            if (Nature == natureType.Plain || Nature == natureType.Smooth) createFaceNormals = false;

            Utility.CreateCone(Nature, baseRadius, topRadius, height, slices, createFaceNormals,
                out numEdges, out slicesFactor, out _vertices, out TriangleBuffer, out NormalCache);

            if (EdgeStyleKind == edgeStyleType.Sharp)
            {
                // numEdges from Utility.CreateCone must cover every line written below, or the
                // indexing throws.
                LineBuffer = new IndexLine[numEdges];
                int count = 0;
                // The first ring uses vertices 0 to slices - 1, with the last joined back to 0.
                // Example with slices = 4: 0-1, 1-2, 2-3, 3-0.
                for (int i = 0; i < slices; i++) // Create sharp edges
                {
                    if (i + 1 < slices)
                        LineBuffer[count++] = new IndexLine(i, i + 1);
                    else
                        LineBuffer[count++] = new IndexLine(i, 0);
                }
                // A second ring, slices to 2*slices - 1, is closed back to slices. Example with
                // slices = 4: 4-5, 5-6, 6-7, 7-4.
                if (slicesFactor == 2)
                {
                    for (int i = slices; i < slices * 2; i++) // Create sharp edges
                    {
                        if (i + 1 < slices * 2)
                            LineBuffer[count++] = new IndexLine(i, i + 1);
                        else
                            LineBuffer[count++] = new IndexLine(i, slices);
                    }
                }
            }

            if (!createFaceNormals)
                UpdateNormals(); // computes vertex normals

            return true;
        }
        #endregion Cone

        #region Planar Meshes
        /// <summary>Construct a new planar mesh defined by the outer region and optional inner region (holes). If you want a tighter control over the tessellation use the Region class.</summary>
        /// <param name="sketchPlane">The Plane corresponding to the drawing area of the 2D region.</param>
        /// <param name="outer">List of points describing the outer area of the planar mesh.</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static Mesh CreatePlanar(Plane sketchPlane, IList<Point2D> outer, natureType meshNature)
        {
            // The cast tells the compiler which overload the null goes to.
            return CreatePlanar<Mesh>(sketchPlane, outer, (IList<IList<Point2D>>)null, meshNature);
        }

        /// <summary>Construct a new planar mesh defined by the outer region and optional inner region (holes). If you want a tighter control over the tessellation use the Region class.</summary>
        /// <param name="sketchPlane">The Plane corresponding to the drawing area of the 2D region.</param>
        /// <param name="outer">List of points describing the outer area of the planar mesh.</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static T CreatePlanar<T>(Plane sketchPlane, IList<Point2D> outer, natureType meshNature) where T : Mesh, new()
        {
            return CreatePlanar<T>(sketchPlane, outer, (IList<IList<Point2D>>)null, meshNature);
        }

        /// <summary>Construct a new planar surface defined by the outer region and optional inner region (holes). The region should be planar.</summary>
        /// <param name="outer">List of points describing the outer area of the planar surface.</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static Mesh CreatePlanar(IList<Point3D> outer, natureType meshNature)
        {
            return CreatePlanar<Mesh>(outer, (IList<IList<Point3D>>)null, meshNature);
        }

        /// <summary>Construct a new planar surface defined by the outer region and optional inner region (holes). The region should be planar.</summary>
        /// <param name="outer">List of points describing the outer area of the planar surface.</param>
        /// <param name="meshNature">The mesh nature.</param>
        public static T CreatePlanar<T>(IList<Point3D> outer, natureType meshNature) where T : Mesh, new()
        {
            return CreatePlanar<T>(outer, (IList<IList<Point3D>>)null, meshNature);
        }

        /// <summary>Construct a new planar surface defined by the outer region and optional inner region (holes). </summary>
        /// <param name="outer">Planar contour describing the inner ways of a planar surface.</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="tolerance">The tolerance.</param>
        [Obsolete("Use Region.ConvertToMesh() instead.")]
        public static Mesh CreatePlanar(ICurve outer, double tolerance, natureType meshNature)
        {
            return CreatePlanar<Mesh>(outer, (IList<ICurve>)null, tolerance, meshNature);
        }

        /// <summary>
        /// Curves are turned into point lists by Utility.CreatePlanarMeshInputs at the given
        /// tolerance. The RegenParams version below differs only in how the tolerance is passed.
        /// </summary>
        internal static T CreatePlanarFromCurves<T>(ICurve outer, IList<ICurve> inners, double tolerance, natureType meshNature) where T : Mesh, new()
        {
            Utility.CreatePlanarMeshInputs(outer, inners, tolerance, out var outerPoints, out var innerPoints);
            return CreatePlanar<T>(outerPoints, innerPoints, meshNature);
        }

        internal static T CreatePlanarFromRegenParams<T>(ICurve outer, IList<ICurve> inners, RegenParams tolerance, natureType meshNature) where T : Mesh, new()
        {
            Utility.CreatePlanarMeshInputs(outer, inners, tolerance, out var outerPoints, out var innerPoints);
            return CreatePlanar<T>(outerPoints, innerPoints, meshNature);
        }

        /// <summary>Construct a new planar surface defined by the outer region and optional inner region (holes). </summary>
        /// <param name="outer">Planar contour describing the inner ways of a planar surface.</param>
        /// <param name="inners">List of planar ways to be used as hole. If null the surface does not contain any hole.</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="tolerance">The tolerance.</param>
        [Obsolete("Use Region.ConvertToMesh() instead.")]
        public static Mesh CreatePlanar(ICurve outer, IList<ICurve> inners, double tolerance, natureType meshNature)
        {
            Utility.CreatePlanarMeshInputs(outer, inners, tolerance, out var outerPoints, out var innerPoints);
            return CreatePlanar(outerPoints, innerPoints, meshNature);
        }

        /// <summary>Construct a new planar surface defined by the outer region and optional inner region (holes). </summary>
        /// <param name="outer">Planar contour describing the inner ways of a planar surface.</param>
        /// <param name="inners">List of planar ways to be used as hole. If null the surface does not contain any hole.</param>
        /// <param name="meshNature">The mesh nature.</param>
        /// <param name="tolerance">The tolerance.</param>
        [Obsolete("Use Region.ConvertToMesh() instead.")]
        public static T CreatePlanar<T>(ICurve outer, IList<ICurve> inners, double tolerance, natureType meshNature) where T : Mesh, new()
        {
            Utility.CreatePlanarMeshInputs(outer, inners, tolerance, out var outerPoints, out var innerPoints);
            return CreatePlanar<T>(outerPoints, innerPoints, meshNature);
        }
        #endregion
        #endregion
    }
}
