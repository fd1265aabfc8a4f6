/*
 * Defines the topology helper types nested in Brep: loop closure checking, oriented edge
 * references into the brep's edge list, a tessellation mesh with texture settings, a search for
 * the faces and loops reachable from one starting loop, topological vertices with parent edge
 * indices, and small private holder classes and an enum. An OrientedEdge pairs an edge index with
 * a Sense flag, and each start or end query swaps the edge's ends when Sense is false.
 * Loop.IsValid walks its segments that way, checking that each segment starts at the vertex index
 * where the previous one ended. TopologyElement uses Edge.Parents, the indices of the faces
 * sharing an edge, to spread from an initial face and loop across neighbouring faces. Vertex uses
 * its own Parents, which are edge indices, to decide whether the two edges meeting at it can be
 * merged.
 */
using devDept.Geometry;
using devDept.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Triangle = devDept.Geometry.IndexTriangle;

namespace devDept
{
    namespace Eyeshot
    {
        namespace Entities
        {
            public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
            {
                public partial class Loop : ICloneable
                {
                    /// <summary>
                    /// Checks that the loop's segments chain head to tail through shared vertex
                    /// indices and return to where they began, appending a reason to log when one
                    /// is given (log may be null). The loop's Sense sets the walk direction: true
                    /// goes from the first segment to the last, false from the last to the first,
                    /// and each segment's effective start and end depend on whether its own Sense
                    /// matches the loop's.
                    /// </summary>
                    public bool IsValid(Brep brep, StringBuilder log = null)
                    {
                        // An empty loop is rejected before any indexing, so the Segments[0] read
                        // below never happens on an empty array.
                        if (Segments.Length == 0)
                        {
                            log?.AppendLine(StringTable.GetString(-1373350043)/*Loop has no segments*/);
                            return false;
                        }

                        // A single segment closes only if its edge starts and ends on the same
                        // vertex index, as with a full circle; nothing is written to the log in
                        // this case.
                        if (Segments.Length == 1)
                        {
                            Edge edge = brep.Edges[Segments[0].CurveIndex];
                            return edge.StartPointIndex == edge.EndPointIndex;
                        }

                        // Starts at index 0 for a forward loop or at the last index for a reversed
                        // one, then steps by +1 or -1 below.
                        int i = Sense ? 0 : Segments.Length - 1;
                        bool isFirst = true;

                        // _base keeps the first segment's effective start vertex so it can be
                        // compared with the final end; start holds the previous segment's
                        // effective end vertex, which the next segment must begin at.
                        int _base = -1;
                        int start = -1;

                        do
                        {
                            OrientedEdge bimCurve = Segments[i];
                            Edge edge = brep.edgeStore[bimCurve.CurveIndex];

                            if (isFirst)
                            {
                                // When the segment's Sense agrees with the loop's Sense the edge
                                // is read as stored, otherwise its ends are swapped. For example,
                                // a loop with Sense false holding a segment with Sense true reads
                                // that edge reversed, starting at EndPointIndex.
                                _base = bimCurve.Sense == Sense ? edge.StartPointIndex : edge.EndPointIndex;
                                isFirst = false;
                            }
                            else
                            {
                                int current = bimCurve.Sense == Sense ? edge.StartPointIndex : edge.EndPointIndex;
                                // Any mismatch between the previous end and this start means the
                                // chain is broken, and the walk stops at the first such gap.
                                if (current != start)
                                {
                                    // gap found
                                    if (log != null) log.AppendLine($"{StringTable.GetString(-1373350072)/*Loop has gap between*/}{start}{StringTable.GetString(-1373350113)/*and*/}{current}{StringTable.GetString(-1373350126)/*starting by*/}");
                                    return false;
                                }
                            }
                            // Recorded after the comparison so that it becomes the expected start
                            // of the following segment.
                            start = bimCurve.Sense == Sense ? edge.EndPointIndex : edge.StartPointIndex;

                            i = Sense ? i + 1 : i - 1;
                        }
                        while (Sense ? i < Segments.Length : i >= 0);

                        // The do-while exits one step past the last visited index (Segments.Length
                        // when forward, -1 when reversed), so this steps back to the last segment
                        // walked. With three segments and Sense true, i leaves the loop as 3 and
                        // returns to 2.
                        i = Sense ? i - 1 : i + 1;
                        OrientedEdge bimCurve2 = Segments[i];
                        Edge edge1 = brep.edgeStore[bimCurve2.CurveIndex];

                        // The last segment's effective end must equal the first segment's
                        // effective start for the loop to count as closed.
                        int last = bimCurve2.Sense == Sense ? edge1.EndPointIndex : edge1.StartPointIndex;

                        if (last != _base)
                        {
                            log?.AppendLine(StringTable.GetString(-1373349640)/*Loop is not closed. Check adjacency of vertices*/);
                            return false;
                        }

                        return true;
                    }
                }

                /// <summary>
                /// A value-type reference to a brep edge by index, plus a Sense flag telling
                /// whether the edge is traversed as stored (true) or backwards (false). The methods
                /// take the edge and vertex lists as arguments, so CurveIndex must be a valid index
                /// into whichever list is passed.
                /// </summary>
                [Serializable]
                public struct OrientedEdge
                {
                    public bool Sense;
                    public int CurveIndex;

                    /// <summary>
                    /// Sense defaults to true, which is the edge's own direction.
                    /// </summary>
                    public OrientedEdge(int curveIndex, bool sense = true)
                    {
                        CurveIndex = curveIndex;
                        Sense = sense;
                    }

                    public override string ToString()
                    {
                        return string.Format(StringTable.GetString(-1373349699)/*E{0} {1}*/, CurveIndex, Sense);
                    }

                    public BrepOrientedEdgeSurrogate ConvertToSurrogate()
                    {
                        return new BrepOrientedEdgeSurrogate(this);
                    }

                    /// <summary>
                    /// Returns a clone of the edge curve, so reversing it for a false Sense leaves
                    /// the edge's own curve untouched.
                    /// </summary>
                    public ICurve GetOrientedCurve(IList<Edge> edges)
                    {
                        ICurve curve = (ICurve)edges[CurveIndex].Curve.Clone();
                        if (!Sense) curve.Reverse();
                        return curve;
                    }

                    /// <summary>
                    /// Looks up the vertex through the vertex index stored on the edge, swapping
                    /// start and end indices when Sense is false. GetStartPoint reads the curve's
                    /// own endpoint instead, so the two results come from different sources and
                    /// agree only as far as the curve ends match its vertices.
                    /// </summary>
                    public Point3D GetStartVertex(IList<Point3D> vertices, IList<Edge> edges)
                    {
                        return vertices[Sense ? edges[CurveIndex].StartPointIndex : edges[CurveIndex].EndPointIndex];
                    }

                    /// <summary>
                    /// Takes the point from the curve geometry and uses the curve's end point when
                    /// Sense is false.
                    /// </summary>
                    public Point3D GetStartPoint(IList<Edge> edges)
                    {
                        return Sense ? edges[CurveIndex].Curve.StartPoint : edges[CurveIndex].Curve.EndPoint;
                    }

                    /// <summary>
                    /// Mirror of GetStartVertex: the edge's end vertex index for Sense true, its
                    /// start vertex index for Sense false.
                    /// </summary>
                    public Point3D GetEndVertex(IList<Point3D> vertices, IList<Edge> edges)
                    {
                        return vertices[Sense ? edges[CurveIndex].EndPointIndex : edges[CurveIndex].StartPointIndex];
                    }

                    public Point3D GetEndPoint(IList<Edge> edges)
                    {
                        return Sense ? edges[CurveIndex].Curve.EndPoint : edges[CurveIndex].Curve.StartPoint;
                    }
                }

                /// <summary>
                /// Mesh built from tessellation that also carries a texture scale along U and V
                /// (default 1) and a texture offset along U and V (default 0).
                /// </summary>
                internal class TessellationMesh : Mesh
                {
                    public float TextureScaleU { get; set; } = 1;
                    public float TextureScaleV { get; set; } = 1;
                    public TessellationMesh(IList<Point3D> vertices, IList<IndexTriangle> triangles) : base(vertices, triangles) { }

                    /// <summary>
                    /// Copy constructor used by Clone. It passes false to the base Mesh copy and
                    /// then copies the four texture settings.
                    /// </summary>
                    protected TessellationMesh(TessellationMesh another) : base(another, false)
                    {
                        this.TextureScaleU = another.TextureScaleU;
                        this.TextureScaleV = another.TextureScaleV;
                        this.TextureOffsetU = another.TextureOffsetU;
                        this.TextureOffsetV = another.TextureOffsetV;
                    }

                    public float TextureOffsetU { get; set; }

                    public float TextureOffsetV { get; set; }

                    /// <summary>
                    /// Overrides Clone so that copies stay TessellationMesh and keep their texture
                    /// settings.
                    /// </summary>
                    public override object Clone()
                    {
                        return new TessellationMesh(this);
                    }
                }

                /// <summary>
                /// One connected group found by spreading from a starting face and loop over shared
                /// edges, within either the outer shell's faces or one inner void's faces. The
                /// constructor fills InnerFaces, BoundaryFaces and the Loops mask in a single
                /// recursive pass.
                /// </summary>
                public class TopologyElement
                {
                    /// <summary>
                    /// Starting face and loop indices, read only as the seed for ComputeLoopMask.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    private readonly int FaceIndex;
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    private readonly int LoopIndex;

                    /// <summary>
                    /// Shell index. 0 if this is the external boundary. 1..Inners.Length if this is an inner void.
                    /// </summary>
                    public readonly int Shell;

                    /// <summary>
                    /// Per-face, per-loop flags. Loops reached from the initial face and loop are set to false.
                    /// </summary>
                    public bool[][] Loops;

                    /// <summary>
                    /// Indices of inner faces.
                    /// </summary>
                    public readonly List<int> InnerFaces = new List<int>();

                    /// <summary>
                    /// Indices of Boundary faces.
                    /// </summary>
                    public readonly List<int> BoundaryFaces = new List<int>();

                    /// <summary>
                    /// The initial face is always listed as a boundary face. Shell 0 searches
                    /// brep.Faces, and a shell s greater than 0 searches brep.Inners[s - 1]; for
                    /// any other value Loops stays null. The loop over Inners matches at most one
                    /// index, the one equal to Shell - 1.
                    /// </summary>
                    internal TopologyElement(Brep brep, int shell, int initialFace, int initialLoop)
                    {
                        this.FaceIndex = initialFace;
                        this.LoopIndex = initialLoop;
                        this.Shell = shell;
                        BoundaryFaces.Add(initialFace);

                        if (shell == 0)
                        {
                            Loops = ComputeLoopMask(brep.Faces, brep.Edges);
                        }

                        for (int i = 0; i < brep.Inners.Length; i++)
                        {
                            if (Shell - 1 == i)
                            {
                                Loops = ComputeLoopMask(brep.Inners[i], brep.Edges);
                            }
                        }
                    }

                    /// <summary>
                    /// Flags every loop of every face true at first, then clears the flags of the
                    /// loops reached from the seed, so a true flag marks a loop not yet reached.
                    /// </summary>
                    private bool[][] ComputeLoopMask(Face[] faces, Edge[] edges)
                    {
                        bool[][] result = new bool[faces.Length][];
                        for (int i = 0; i < faces.Length; i++)
                        {
                            result[i] = new bool[faces[i].Loops.Length];
                            for (int j = 0; j < result[i].Length; j++)
                            {
                                result[i][j] = true;
                            }
                        }

                        MarkAdjacentLoops(faces, edges, result, FaceIndex, LoopIndex);
                        return result;
                    }

                    /// <summary>
                    /// Clears the flag of the given loop, then looks at each edge of that loop. An
                    /// edge is followed only when its second parent face is valid and differs from
                    /// the first. A neighbour whose outer loop, Loops[0], contains the same edge
                    /// becomes an inner face, and all its loops are visited recursively. Otherwise
                    /// the neighbour is recorded as a boundary face, and only its inner loops that
                    /// share the edge are cleared, without recursion.
                    /// </summary>
                    private void MarkAdjacentLoops(Face[] faces, Edge[] edges, bool[][] loopsUsedFlag, int faceIndex, int loopIndex)
                    {
                        loopsUsedFlag[faceIndex][loopIndex] = false;

                        OrientedEdge[] boundary = faces[faceIndex].Loops[loopIndex].Segments;

                        for (int i = 0; i < boundary.Length; i++)
                        {
                            // Only the edge index is copied; the segment's Sense plays no part in
                            // the search.
                            OrientedEdge orientedEdge = new OrientedEdge() { CurveIndex = boundary[i].CurveIndex };
                            Edge edge = edges[orientedEdge.CurveIndex];
                            if (edge.Parents.Length >= 2)
                            {
                                if (edge.Parents[1] >= 0 && edge.Parents[0] != edge.Parents[1])
                                {
                                    // Picks whichever parent is not the current face; if faceIndex
                                    // is neither parent, Parents[0] is taken.
                                    int toLookFace = edge.Parents[0] == faceIndex ? edge.Parents[1] : edge.Parents[0];

                                    // Faces already in InnerFaces are skipped, which stops the
                                    // recursion from cycling, so each face has its loops visited
                                    // at most once as an inner face.
                                    if (ArrayRangeRemover.Contains(InnerFaces, toLookFace) == false)
                                    {
                                        Face face = faces[toLookFace];

                                        if (faces[toLookFace].Loops[0].Segments.Any(x => x.CurveIndex == orientedEdge.CurveIndex))
                                        {
                                            // Added before recursing, so that edges leading back
                                            // to this face hit the check above.
                                            ArrayRangeRemover.Add(InnerFaces, toLookFace);

                                            for (int i1 = 0; i1 < face.Loops.Length; i1++)
                                            {
                                                MarkAdjacentLoops(faces, edges, loopsUsedFlag, toLookFace, i1);
                                            }
                                        }
                                        else
                                        {
                                            // Kept free of duplicates, because one boundary face
                                            // can be reached through several edges.
                                            if (BoundaryFaces.Contains(toLookFace) == false)
                                            {
                                                ArrayRangeRemover.Add(BoundaryFaces, toLookFace);
                                            }

                                            // Starts at 1 because the outer loop of this face was
                                            // already found not to contain the edge.
                                            for (int i1 = 1; i1 < face.Loops.Length; i1++)
                                            {
                                                if (face.Loops[i1].Segments.Any(x => x.CurveIndex == orientedEdge.CurveIndex))
                                                {
                                                    loopsUsedFlag[toLookFace][i1] = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Two elements count as equal when their inner face index lists match element
                    /// by element. The hash concatenates the indices without separators, so different
                    /// lists can share a hash, for example [1, 23] and [12, 3] both give "123".
                    /// </summary>
                    public override bool Equals(object obj)
                    {
                        return obj is TopologyElement other ? InnerFaces.SequenceEqual(other.InnerFaces) : false;
                    }

                    public override int GetHashCode()
                    {
                        return InnerFaces.Aggregate<int, string>(string.Empty, (a, b) => a + b.ToString()).GetHashCode();
                    }

                    /// <summary>
                    /// Joins the inner face indices with the separator string. More than five
                    /// indices are shortened to the first three, an ellipsis and the last one: with
                    /// indices 1 to 7 the result is 1, 2 and 3, each followed by the separator,
                    /// then the ellipsis, then 7.
                    /// </summary>
                    public override string ToString()
                    {
                        if (InnerFaces.Count > 5)
                        {
                            return $"{InnerFaces.Take(3).Aggregate(string.Empty, (a, b) => a + b.ToString() + StringTable.GetString(-1373338650)/*, */)}{StringTable.GetString(-1373349721)/*…*/}{InnerFaces.Last().ToString()}";
                        }
                        string str = InnerFaces.Aggregate(string.Empty, (a, b) => a + b.ToString() + StringTable.GetString(-1373338650));
                        // Drops the last two characters, the length of the separator that follows
                        // the final index; an empty list gives an empty string.
                        return str.Length <= 0 ? string.Empty : str.Substring(0, str.Length - 2);
                    }
                }

                /// <summary>
                /// Topological vertex: a Point3D that stores the indices of the edges meeting at it
                /// in Parents, together with optional user data, a translation identifier and an
                /// internal visited flag for traversals.
                /// </summary>
                [Serializable]
                public class Vertex : Point3D
                {
                    /// <summary>
                    /// Set to false by every constructor, including the copy constructor, so a
                    /// clone starts unvisited.
                    /// </summary>
                    internal bool Visited;

                    /// <summary>
                    /// Vertex data.
                    /// </summary>
                    public object VertexData { get; set; }

                    public Vertex(double x, double y, double z = 0) : base(x, y, z) => Visited = false;

                    public Vertex(double[] coords) : base(coords) => Visited = false;

                    /// <summary>
                    /// Copies the Parents array element by element so the clone's list can change
                    /// on its own. VertexData is cloned when it implements ICloneable, kept as is
                    /// when it is a value type, and otherwise left null.
                    /// </summary>
                    protected Vertex(Vertex another) : base(another)
                    {
                        if (another.Parents != null)
                        {
                            Parents = new int[another.Parents.Length];
                            Array.Copy(another.Parents, Parents, another.Parents.Length);
                        }

                        if (another.VertexData is ICloneable cloneable)
                            VertexData = cloneable.Clone();
                        else if (another.VertexData is ValueType)
                            VertexData = another.VertexData;

                        Visited = false;
                    }

                    public int[] Parents;

                    /// <summary>
                    /// Deserialization constructor that reads the Parents array under the same key
                    /// GetObjectData writes.
                    /// </summary>
                    public Vertex(SerializationInfo info, StreamingContext ctxt)
                    {
                        Parents = (int[])info.GetValue(StringTable.GetString(-1373351393)/*Parents*/, typeof(int[]));
                    }

                    public TranslationIdentifier TranslationID { get; set; }

                    public override object Clone()
                    {
                        return new Vertex(this);
                    }

                    /// <summary>
                    /// Builds a text description: the point first, then the parent indices joined
                    /// by separators, then the vertex data if there is any.
                    /// </summary>
                    public string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
                    {
                        StringBuilder s = new StringBuilder();
                        s.AppendLine(StringTable.GetString(-1373349733)/*Vertex:*/ + ToString());

                        if (Parents != null)
                        {
                            if (Parents.Length > 1)
                            {
                                s.Append(StringTable.GetString(-1373349752)/*Parents: */ + Parents[0].ToString());
                                for (int i = 1; i < Parents.Length; i++)
                                {
                                    s.Append(StringTable.GetString(-1373338650)/*, */ + Parents[i].ToString());
                                }
                            }
                            else if (Parents.Length == 1)
                                s.AppendLine(StringTable.GetString(-1373349752)/*Parents: */ + Parents[0].ToString());
                        }
                        if (VertexData != null)
                        {
                            s.AppendLine(StringTable.GetString(-1373349771)/*Data: */ + VertexData.ToString());
                        }

                        return s.ToString();
                    }

                    public override Point2DSurrogate ConvertToSurrogate()
                    {
                        return new BrepVertexSurrogate(this);
                    }

                    public new void GetObjectData(SerializationInfo info, StreamingContext ctxt)
                    {
                        info.AddValue(StringTable.GetString(-1373351393)/*Parents*/, Parents);
                    }

                    /// <summary>
                    /// Rebuilds Parents without any occurrence of index, so duplicates of it are
                    /// all removed; a null or empty array is left as it is.
                    /// </summary>
                    internal void RemoveParent(int index)
                    {
                        if (Parents == null || Parents.Length == 0)
                            return;
                        List<int> temp = new List<int>(Parents.Length);
                        for (int i = 0; i < Parents.Length; i++)
                        {
                            if (Parents[i] != index)
                                temp.Add(Parents[i]);
                        }
                        Parents = temp.ToArray();
                    }

                    /// <summary>
                    /// Replaces only the first occurrence of oldIndex and reports whether one was
                    /// found; null Parents returns false.
                    /// </summary>
                    internal bool ReplaceParent(int oldIndex, int newIndex)
                    {
                        if (Parents == null)
                            return false;
                        for (int i = 0; i < Parents.Length; i++)
                        {
                            if (Parents[i] == oldIndex)
                            {
                                Parents[i] = newIndex;
                                return true;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Decides whether the two edges meeting at this vertex can be joined into one
                    /// edge. It needs exactly two distinct valid edge indices, both edges bordering
                    /// the same two faces, neither face having a pole at this vertex, curves of the
                    /// same type, parallel tangents at the vertex, and neither curve lying on a U
                    /// or V seam of an adjacent face's first parametric surface. excludeNode is the
                    /// vertex index that selects which end tangent of each edge is read.
                    /// </summary>
                    internal bool CanMergeEdges(int excludeNode, Edge[] edges, Face[] faces)
                    {
                        // node is not mergeable when connects non-tangent edges
                        if (Parents.Length != 2) return false;

                        int EA = Parents[0];
                        int EB = Parents[1];

                        if (EA == -1 || EB == -1) return false;
                        if (EA == EB) return false;

                        Edge edgeA = edges[EA];
                        Edge edgeB = edges[EB];

                        if (edgeA == null || edgeB == null || edgeA.Parents.Length != 2 || edgeB.Parents.Length != 2)
                            return false;

                        // Both parents of edgeA must appear among edgeB's parents, so the two
                        // edges border the same pair of faces in either order.
                        if ((edgeA.Parents[0] != edgeB.Parents[0] && edgeA.Parents[0] != edgeB.Parents[1]) ||
                            (edgeA.Parents[1] != edgeB.Parents[0] && edgeA.Parents[1] != edgeB.Parents[1])) return false;

                        Face FA = faces[edgeA.Parents[0]];
                        Face FB = faces[edgeA.Parents[1]];

                        // A vertex at a pole of a spherical surface, or of a revolved surface with
                        // a centred arc generatrix, rules out the merge.
                        if (FA == null || IsAtSurfacePole(FA.Surface))
                            return false;
                        if (FB == null || IsAtSurfacePole(FB.Surface))
                            return false;

                        ICurve ca = edgeA.Curve;
                        ICurve cb = edgeB.Curve;

                        if (ca.GetType() != cb.GetType())
                            return false;

                        // checking tangency between edge in node...

                        Vector3D da = edgeA.StartPointIndex == excludeNode ? ca.StartTangent : ca.EndTangent;
                        // Takes each curve's tangent at the end that touches excludeNode: the
                        // start tangent when the edge starts there, otherwise the end tangent.
                        Vector3D db = edgeB.StartPointIndex == excludeNode ? cb.StartTangent : cb.EndTangent;

                        // Tangents that are not parallel mean there is a corner at the vertex, and
                        // the method falls through to return false.
                        if (Vector3D.AreParallel(da, db))
                        {
                            // check if an edge lies on a seam of the parametric surface

                            if (faces[edgeA.Parents[0]].Parametric != null)
                                if (faces[edgeA.Parents[0]].Parametric[0].IsOnSeamU(ca) || faces[edgeA.Parents[0]].Parametric[0].IsOnSeamV(ca))
                                {
                                    return false;
                                }

                            // The same seam test runs for both parent faces of each edge, four
                            // checks in all, and any hit rejects the merge.
                            if (faces[edgeA.Parents[1]].Parametric != null)
                                if (faces[edgeA.Parents[1]].Parametric[0].IsOnSeamU(ca) || faces[edgeA.Parents[1]].Parametric[0].IsOnSeamV(ca))
                                {
                                    return false;
                                }

                            if (faces[edgeB.Parents[0]].Parametric != null)
                                if (faces[edgeB.Parents[0]].Parametric[0].IsOnSeamU(cb) || faces[edgeB.Parents[0]].Parametric[0].IsOnSeamV(cb))
                                {
                                    return false;
                                }

                            if (faces[edgeB.Parents[1]].Parametric != null)
                                if (faces[edgeB.Parents[1]].Parametric[0].IsOnSeamU(cb) || faces[edgeB.Parents[1]].Parametric[0].IsOnSeamV(cb))
                                {
                                    return false;
                                }

                            return true;
                        }

                        return false;
                    }

                    /// <summary>
                    /// Returns true when this vertex lies within a squared distance of 1e-12 (a
                    /// distance of 1e-6) of a pole. For a revolved surface whose generatrix arc is
                    /// centred on the plane origin, the poles are the points at plus and minus the
                    /// radius along the plane's Z axis; a sphere uses its own radius the same way.
                    /// With origin (0,0,0), Z axis up and radius 2, the poles are (0,0,2) and
                    /// (0,0,-2).
                    /// </summary>
                    bool IsAtSurfacePole(AnalyticSurf srf)
                    {
                        if (srf is RevolvedSurf rotatedSurface)
                        {
                            Arc generatrixArc = rotatedSurface.Generatrix as Arc;
                            if (generatrixArc != null && Point3D.DistanceSquared(generatrixArc.Center, rotatedSurface.Plane.Origin) < 1e-12)
                            {
                                Point3D ptTop = rotatedSurface.Plane.Origin + (rotatedSurface.Plane.AxisZ * generatrixArc.Radius);
                                Point3D ptBot = rotatedSurface.Plane.Origin - (rotatedSurface.Plane.AxisZ * generatrixArc.Radius);
                                return Point3D.DistanceSquared(this, ptTop) < 1e-12 || Point3D.DistanceSquared(this, ptBot) < 1e-12;
                            }
                        }

                        Point3D pt1 = null, pt2 = null;
                        if (srf is SphericalSurf sphericalSurf)
                        {
                            pt1 = sphericalSurf.Plane.Origin + sphericalSurf.Plane.AxisZ * sphericalSurf.Radius;
                            pt2 = sphericalSurf.Plane.Origin - sphericalSurf.Plane.AxisZ * sphericalSurf.Radius;
                        }

                        // pt1 stays null for any surface that is not spherical, which
                        // short-circuits the result to false.
                        return pt1 != null && (Point3D.DistanceSquared(this, pt1) < 1e-12 ||
                            Point3D.DistanceSquared(this, pt2) < 1e-12);
                    }
                }

                /// <summary>
                /// Bundles a parameter domain, a tolerance and the owning Brep so they can be
                /// passed together as one object.
                /// </summary>
                private sealed class IntervalContext
                {
                    public Interval Domain;
                    public double Tolerance;
                    public Brep Owner;
                }

                private sealed class CurveHolder
                {
                    public ICurve Curve3;
                }

                private sealed class EdgeHolder
                {
                    public Edge Edge3;
                }

                private sealed class IndexPairHolder
                {
                    public ValueTuple<int, int> Pair;
                }

                private delegate bool FacePredicate(Face face);

                private sealed class RangeHolder
                {
                    public double Start;
                    public double End;
                    public Brep Owner;
                }

                /// <summary>
                /// A single static field shared by every Brep instance, holding one
                /// SurfaceCurveFilter value at a time.
                /// </summary>
                private static class FilterCache
                {
                    public static Surface.SurfaceCurveFilter Cache;
                }

                private sealed class IntervalHolder
                {
                    public Interval Range;
                    public Brep Owner;
                }

                /// <summary>
                /// Groups per-operation data for a pair of breps, First and Second, with per-item
                /// curve lists, patch grids, flags, a direction and an offset, so they travel
                /// together as one object.
                /// </summary>
                private sealed class SplitContext
                {
                    public KeyValuePair<FacePairKey, List<Point3D>>[] EdgePoints;
                    public List<ICurve>[] LeftCurves;
                    public List<ICurve>[] RightCurves;
                    public List<ICurve>[] OtherCurves;
                    public Surface.PatchGrid[][][] LeftPatches;
                    public Surface.PatchGrid[][][] RightPatches;
                    public Brep First;
                    public Brep Second;
                    public List<ICurve> FirstCurves;
                    public List<ICurve> SecondCurves;
                    public bool[] Flags;
                    public Vector3D Direction;
                    public double Offset;
                }

                private sealed class FrustumHolder
                {
                    public FrustumParams Frustum;
                }

                private sealed class PolygonHolder
                {
                    public ScreenPolygonParams Polygon;
                }

                /// <summary>
                /// Members have explicit integer values 0 to 3, so their numeric values stay fixed
                /// even if the members are reordered.
                /// </summary>
                public enum silhouettesDrawingType : int
                {
                    Standard = 0,

                    SkipPlanars = 1,

                    SkipInwardPrimitives = 2,

                    Shadows = 3
                }
            }
        }
    }
}
