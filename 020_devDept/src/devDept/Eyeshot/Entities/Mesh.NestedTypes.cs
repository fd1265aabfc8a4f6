using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Triangular surface represented by its vertices and defined by the list of triangles (three vertex indexes arrays) that defines the shape.
    /// Normals and other texturing coordinates can be assigned to each vertex.
    /// Friendly Name: Mesh
    /// </summary>
    public partial class Mesh : Entity, IFace, ICloneable, ITriangles
    {
        /// <summary>
        /// Removes and returns the last index stored for the given key. The key is removed when its list becomes empty.
        /// </summary>
        internal static bool PopLastIndex(Dictionary<int, List<int>> map, int key, out int index)
        {
            // Callers treat each list as a stack: the most recently added index is popped first.
            List<int> list;
            if (!map.TryGetValue(key, out list))
            {
                // A missing key gives false with index -1. The map is left unchanged.
                index = -1;
                return false;
            }

            int last = list.Count - 1;
            index = list[last];
            list.RemoveAt(last);

            // The empty list is dropped so the next call for this key returns false. Otherwise
            // list[-1] would throw ArgumentOutOfRangeException.
            if (list.Count == 0)
                map.Remove(key);

            return true;
        }

        /// <summary>
        /// Looks up the edge as stored, then reversed. sameDirection reports which orientation
        /// matched. If neither (first, second) nor (second, first) is stored, the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private static int FindEdgeIndex(int first, int second, out bool sameDirection, ref EdgeLookup lookup)
        {
            sameDirection = true;
            int index;
            if (!lookup.EdgeToIndex.TryGetValue((first, second), out index))
            {
                // A reversed match means the edge was registered from the neighbouring triangle's
                // winding.
                index = lookup.EdgeToIndex[(second, first)];
                sameDirection = false;
            }
            return index;
        }

        /// <summary>
        /// Caches the projection per source index, so repeated requests return the stored point
        /// without projecting again.
        /// </summary>
        private static Point2D ProjectPoint(int index, ref PlanarPointMap map)
        {
            Point2D projected;
            if (!map.ProjectedCache.TryGetValue(index, out projected))
            {
                projected = map.Plane.Project(map.SourcePoints[index]);
                map.ProjectedCache[index] = projected;
            }
            return projected;
        }

        /// <summary>
        /// Used by Faces.
        /// </summary>
        public partial class FaceCollection : EyeshotDisposableCollection<FaceElement>
        {
            public FaceCollection() : base()
            {
            }

            /// <summary>
            /// Clears the collection if no faces are selected.
            /// </summary>
            /// <param name="selectedFaces">The selection info faces</param>
            public void ClearIfNotSelected(List<SelectionInfoSubItems> selectedFaces)
            {
                // Nothing is cleared while any face is selected.
                if (!SelectionInfoSubItems.IsAnySelected(selectedFaces))
                {
                    Clear();
                }
            }
        }

        /// <summary>
        /// Used by Faces.
        /// </summary>
        public class FaceElement : IDisposable
        {
            internal EntityGraphicsData GraphicsData;

            public FaceElement(List<int> triangles)
            {
                // The list is stored as given, not copied, and may be empty.
                Triangles = triangles;
            }

            #region Properties

            /// <summary>
            /// Gets or sets a list with required index of the triangles belonging to the face. Required index may be empty.
            /// </summary>
            public List<int> Triangles { get; set; }

            #endregion

            #region IDisposable

            /// <summary>
            /// Default implementation of disposing code.
            /// </summary>
            public void Dispose()
            {
                // GraphicsData may never have been assigned, so the null check is needed.
                GraphicsData?.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// Defines how edges will be drawn by the regen method.
        /// </summary>
        public enum edgeStyleType : byte
        {
            /// <summary>
            /// Edges will not be drawn.
            /// </summary>
            None,
            /// <summary>
            /// Free edges will be drawn.
            /// </summary>
            Free,
            /// <summary>
            /// Sharp edges will be drawn.
            /// </summary>
            Sharp,
        };

        public enum natureType : byte
        {
            Undefined,
            Plain,
            ColorPlain,
            MulticolorPlain,
            RichPlain,
            Smooth,
            ColorSmooth,
            MulticolorSmooth,
            RichSmooth,
            SmoothPlain,
            Silhouette,
            Shrink,
            RichShrink,
            Plastic,
            /// <summary>Smooth, its normals corrected per pixel (the features' solids are shown so).</summary>
            PhongCorrect,
            /// <summary>Quads following a surface's control net, biased towards its shape (the simulation's highlight of a solid).</summary>
            QuadControlNetBiased,
            /// <summary>The transparent pass's names of the natures it reads (one normal a triangle; a normal a vertex; each textured).</summary>
            TriangleFlatColors = Plain,
            TriangleSmooth = Smooth,
            Textured = RichPlain,
            TriangleSmoothTexturedAndColored = RichSmooth,
        };

        /// <summary>
        /// Defines how vertex normals are averaged.
        /// </summary>
        public enum normalAveragingType
        {
            Averaged,
            AveragedByAngle,
            None,
            InCommon
        };

        internal sealed class VertexIndexComparer : IComparer<EdgeCandidate>
        {
            public VertexIndexComparer() { }

            /// <summary>
            /// Orders by Index only, so candidates with equal Index compare equal.
            /// IndexAndEdgeComparer breaks such ties by end vertex.
            /// </summary>
            public int Compare(EdgeCandidate x, EdgeCandidate y)
            {
                return x.Index.CompareTo(y.Index);
            }
        }

        private struct IndexFlag
        {
            internal int Index;

            internal byte Flags;

            internal IndexFlag(int index)
            {
                Index = index;
                // The single-argument form starts with no flags set.
                Flags = 0;
            }

            internal IndexFlag(int index, byte flags)
            {
                Index = index;
                Flags = flags;
            }
        }

        /// <summary>
        /// Associates a point with a shared edge.
        /// </summary>
        private sealed class PointEdgeRecord : ICloneable
        {

            public Point3D Position;

            public SharedEdge Edge;

            public PointEdgeRecord(Point3D position, SharedEdge edge)
            {
                Position = position;
                Edge = edge;
            }

            public bool SamePosition(PointEdgeRecord other)
            {
                return Position == other.Position;
            }

            public object Clone()
            {
                // The position is cloned but the SharedEdge reference is shared with the original.
                return new PointEdgeRecord((Point3D)Position.Clone(), Edge);
            }

            public override bool Equals(object obj)
            {
                // Equality looks only at Position. Records on different edges at the same point
                // are equal.
                return obj is PointEdgeRecord other ? SamePosition(other) : false;
            }

            /// <summary>
            /// object.Equals handles nulls: two nulls are equal, and null never equals a record.
            /// </summary>
            public static bool operator ==(PointEdgeRecord X, PointEdgeRecord Y) => object.Equals(X, Y);
            public static bool operator !=(PointEdgeRecord X, PointEdgeRecord Y) => !object.Equals(X, Y);
        }

        /// <summary>
        /// Holds a shared edge together with its index, point and role.
        /// </summary>
        internal sealed class EdgeCandidate
        {
            public SharedEdge Edge;
            public int Index;
            public bool IsFlagged;

            internal Point3D Point;

            public EdgeRole Role;

            internal EdgeCandidate()
            {
                // The parameterless form always creates a SharedEdge so that SetEndVertex and
                // GetEndVertex have an edge to use.
                Edge = new SharedEdge();
            }

            internal EdgeCandidate(int index, Point3D point, EdgeRole role, SharedEdge sharedEdge)
            {
                Index = index;
                Point = point;
                Edge = sharedEdge;
                Role = role;
            }

            public void SetEndVertex(int index)
            {
                // Writes straight into the SharedEdge. Any other candidate holding the same edge
                // sees the change.
                Edge.V2 = index;
            }

            public int GetEndVertex()
            {
                return Edge.V2;
            }

            public bool IsBoundary()
            {
                return Role == EdgeRole.Boundary;
            }

            public override string ToString()
            {
                return string.Format(StringTable.GetString(-1373270937), Index, GetEndVertex(), IsFlagged);
            }
        }

        /// <summary>
        /// Maps ordered pairs of vertex indexes to edge indexes.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct EdgeLookup
        {

            public Dictionary<(int, int), int> EdgeToIndex;
        }

        [StructLayout(LayoutKind.Auto)]
        private struct PlanarPointMap
        {

            public Dictionary<int, Point2D> ProjectedCache;

            public Plane Plane;

            public IList<Point3D> SourcePoints;
        }

        /// <summary>
        /// Cached delegates used for sorting.
        /// </summary>
        [Serializable]
        private sealed class SortKeyProvider
        {
            public static Comparison<IndexTriangle> TriangleComparison;

            public static Func<EdgeCandidate, int> EndVertexSelector;

            public static readonly SortKeyProvider Instance = new SortKeyProvider();

            public SortKeyProvider() { }

            /// <summary>
            /// Instance method so that a delegate can be bound to the shared Instance.
            /// </summary>
            internal int SelectEndVertex(EdgeCandidate a)
            {
                return a.GetEndVertex();
            }
        }

        internal sealed class IndexAndEdgeComparer : IComparer<EdgeCandidate>
        {
            public IndexAndEdgeComparer() { }

            /// <summary>
            /// Orders by Index, then by end vertex. For example, (3, 7) comes before (3, 9), which
            /// comes before (4, 1).
            /// </summary>
            public int Compare(EdgeCandidate x, EdgeCandidate y)
            {
                int result = x.Index.CompareTo(y.Index);
                return result != 0
                    ? result
                    : x.GetEndVertex().CompareTo(y.GetEndVertex());
            }
        }

        internal delegate void DrawCallback(DrawParams p);

        /// <summary>
        /// Used to store parameters passed internally by DrawEdges method.
        /// </summary>
        internal class DrawEdgesInternalParams
        {
            public double ampFactor;
            public IndexLine[] lines;
            public int Mode;
            public int[] floatPerSingleVertex;
        }
    }
}
