/*
 * Slices a triangle mesh with a plane and joins the cut points into contours. It also splits a
 * mesh into its connected parts and makes triangle winding consistent. Edges are classified
 * against the plane into EdgeCandidate entries, grouped by start vertex and ordered by end vertex.
 * Contour tracing then walks from triangle to triangle, finding each next cut edge by binary
 * search in that list. The IsFlagged marks on list entries and a per-triangle visited array are
 * mutable state shared across walks and recursive calls. Open point chains that share an endpoint
 * are joined afterwards, and the split and orientation code flood over triangles through
 * per-vertex shared-edge lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>Class that represents a mesh entity.</summary>
    /// <remarks>
    /// Meshes are defined by a list of vertices and a list of triangles indicating which verities make up each of the triangle which compose the surface.
    /// </remarks>
    public partial class Mesh : Entity, IFace, ICloneable, ITriangles
    {
        /// <summary>
        /// Copies the linked list in node order into a new array. When reverse is true, the array
        /// is reversed through a temporary List, so A,B,C comes back as C,B,A. Only references are
        /// copied, because T is constrained to reference types.
        /// </summary>
        private static T[] CopyLinkedListToArray<T>(System.Collections.Generic.LinkedList<T> linked, bool reverse) where T : class
        {
            T[] list = new T[linked.Count];
            linked.CopyTo(list, 0);
            if (reverse)
            {
                System.Collections.Generic.List<T> tmp = new System.Collections.Generic.List<T>(list);
                tmp.Reverse();
                list = tmp.ToArray();
            }
            return list;
        }

        /// <summary>
        /// Evaluates the plane's signed value at each box corner and returns true as soon as a
        /// corner's sign differs from the first corner's. A corner exactly on the plane gives sign
        /// 0, which differs from both 1 and -1, so a box that only touches the plane also counts as
        /// crossing. A box wholly on one side returns false.
        /// </summary>
        private static bool BoundingBoxCrossesPlane(Geometry.PlaneEquation plane, Point3D bbMin, Point3D bbMax)
        {
            Point3D[] pts = Geometry.Utility.GetBoundingBoxCorners(bbMin, bbMax);
            int sign = Math.Sign(plane.ValueAt(pts[0]));
            for (int i = 1; i < pts.Length; ++i)
            {
                int zed = Math.Sign(plane.ValueAt(pts[i]));
                if (sign != zed)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Separates closed chains, whose first and last records compare equal with ==, from open
        /// ones. It then keeps joining the first open chain with any other open chain that shares
        /// an endpoint. Each join replaces the first chain with the longer merged one and restarts
        /// the scan. A chain with no partner left moves to the result, so closed input chains come
        /// first, followed by merged chains in the order they were finished.
        /// </summary>
        private static System.Collections.Generic.List<PointEdgeRecord[]> ChainContours(System.Collections.Generic.List<PointEdgeRecord[]> csegs)
        {
            System.Collections.Generic.List<PointEdgeRecord[]> sparse = new System.Collections.Generic.List<PointEdgeRecord[]>();
            System.Collections.Generic.List<PointEdgeRecord[]> result = new System.Collections.Generic.List<PointEdgeRecord[]>(csegs.Count);

            for (int i = 0; i < csegs.Count; ++i)
            {
                PointEdgeRecord[] cseg = csegs[i];
                if (cseg[0] == cseg[cseg.Length - 1])
                    result.Add(cseg);
                else
                    sparse.Add(cseg);
            }

            if (sparse.Count == 0)
                return result;

            while (sparse.Count > 0)
            {
                PointEdgeRecord[] cseg = sparse[0];
                bool found = false;
                for (int i = 1; i < sparse.Count; ++i)
                {
                    PointEdgeRecord[] other = sparse[i];
                    // These four endpoint pairings are exactly the cases MergeChains tests, so
                    // whenever this condition holds MergeChains returns a non-null chain.
                    if (cseg[0] == other[0] || cseg[0] == other[other.Length - 1] || cseg[cseg.Length - 1] == other[0] || cseg[cseg.Length - 1] == other[other.Length - 1])
                    {
                        PointEdgeRecord[] tmp = MergeChains(cseg, other);
                        // i is at least 1, so removing it does not shift slot 0. That slot then
                        // receives the merged chain, which is retried against the remaining
                        // chains.
                        sparse.RemoveAt(i);
                        sparse[0] = tmp;
                        found = true;
                        break;
                    }
                }
                // A chain that found no partner in a full scan can never be extended, so it is
                // final.
                if (!found)
                {
                    result.Add(sparse[0]);
                    sparse.RemoveAt(0);
                }
            }
            return result;
        }

        /// <summary>
        /// Joins two chains at a shared endpoint and drops the duplicated joint record. For c1 =
        /// [A,B] and c2 = [C,A], the second case yields [C,A,B]. For c1 = [A,B] and c2 = [A,C], the
        /// first case reverses c2 to [C,A] and appends B, giving [C,A,B]. Cases are tried in order,
        /// so when several endpoints match, only the first match is used. Null means no endpoint is
        /// shared.
        /// </summary>
        private static PointEdgeRecord[] MergeChains(PointEdgeRecord[] c1, PointEdgeRecord[] c2)
        {
            System.Collections.Generic.List<PointEdgeRecord> l1 = new System.Collections.Generic.List<PointEdgeRecord>(c1);
            System.Collections.Generic.List<PointEdgeRecord> l2 = new System.Collections.Generic.List<PointEdgeRecord>(c2);

            if (l1[0] == l2[0])
            {
                l2.Reverse();
                l2.AddRange(l1.GetRange(1, l1.Count - 1));
                return l2.ToArray();
            }

            if (l1[0] == l2[l2.Count - 1])
            {
                l2.AddRange(l1.GetRange(1, l1.Count - 1));
                return l2.ToArray();
            }

            if (l1[l1.Count - 1] == l2[0])
            {
                l1.AddRange(l2.GetRange(1, l2.Count - 1));
                return l1.ToArray();
            }

            if (l1[l1.Count - 1] == l2[l2.Count - 1])
            {
                l2.Reverse();
                l1.AddRange(l2.GetRange(1, l2.Count - 1));
                return l1.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Flags every candidate whose plane hit falls on one of its edge's vertices (StartVertex
        /// or EndVertex role). Crossing and Parallel entries keep whatever flag they had.
        /// </summary>
        private static void FlagCrossings(List<EdgeCandidate> list, IList<Point3D> vertices)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                EdgeCandidate cut = list[i];
                if (cut.Role == EdgeRole.StartVertex || cut.Role == EdgeRole.EndVertex)
                {
                    list[i].IsFlagged = true;
                }
            }
        }

        /// <summary>
        /// Returns the triangle's three vertex indices in ascending order, e.g. (7,2,5) gives
        /// [2,5,7]. Edges can then be built as low-to-high index pairs for the lookups below.
        /// </summary>
        private static System.Collections.Generic.List<int> SortedTriangleVertices(IndexTriangle tri)
        {
            int iA = tri.V1;
            int iB = tri.V2;
            int iC = tri.V3;

            System.Collections.Generic.List<int> indices = new System.Collections.Generic.List<int>(new int[] { iA, iB, iC });
            indices.Sort();

            return indices;
        }

        /// <summary>
        /// Flags the existing list entries for all three edges of the triangle and adds nothing to
        /// the list. One probe object is reused: for [2,5,7] it becomes (2,5), then (2,7), then
        /// (5,7). An edge without an entry is silently skipped by MarkEdge.
        /// </summary>
        private static void InsertTriangleEdges(int triIndex, List<EdgeCandidate> list, IComparer<EdgeCandidate> comparer, IList<IndexTriangle> triangles)
        {
            System.Collections.Generic.List<int> ids = SortedTriangleVertices(triangles[triIndex]);
            EdgeCandidate tmp = new EdgeCandidate();
            tmp.Index = ids[0];
            tmp.SetEndVertex(ids[1]);
            MarkEdge(tmp, list, comparer);

            // Only the end vertex changes, so the probe is now (ids0, ids2).
            tmp.SetEndVertex(ids[2]);
            MarkEdge(tmp, list, comparer);

            // Only the start changes and the end is still ids2, so the probe is now (ids1, ids2).
            tmp.Index = ids[1];
            MarkEdge(tmp, list, comparer);
        }
        /// <summary>
        /// The list must be sorted consistently with comparer, or BinarySearch may miss the entry.
        /// A found entry is flagged unless its role is Parallel, so in-plane edges stay unflagged
        /// for the searches that look for unflagged entries.
        /// </summary>
        private static void MarkEdge(EdgeCandidate tmp, List<EdgeCandidate> list, IComparer<EdgeCandidate> comparer)
        {
            int idx = list.BinarySearch(tmp, comparer);
            if (idx >= 0 && list[idx].Role != EdgeRole.Parallel)
                list[idx].IsFlagged = true;
        }

        /// <summary>
        /// Calculates whether the section plane normal is pointing "outside" the current cut segment.
        /// </summary>
        private static bool IsFacingPlane(PlaneEquation a, EdgeCandidate b, LinkedList<PointEdgeRecord> c, IList<IndexTriangle> d, IList<Point3D> e)
        {
            // Stays false only when the distance test below is negative.
            bool outside = false;
            // Takes the triangle on the Mum side of the candidate's edge, so Mum must be a valid
            // triangle index here.
            IndexTriangle tri = d[b.Edge.Mum];

            int[] ids = new int[] { tri.V1, tri.V2, tri.V3 };
            // The contour needs at least two records, because the segment used runs from its first
            // position to its second.
            Point3D orig = c.First.Value.Position;
            // Crosses that first contour segment with a vector built from the triangle's three
            // vertices.
            Vector3D edge = Vector3D.Cross(Vector3D.Subtract(c.First.Next.Value.Position, orig), new Vector3D(e[ids[0]], e[ids[1]], e[ids[2]]));
            // This plane passes through the origin with the section plane's first three
            // coefficients as its normal. The constant term is zeroed so that only the direction
            // of the cross product is judged.
            Geometry.Plane pl = new Geometry.Plane(new double[] { a[0], a[1], a[2], 0 });

            // A non-negative distance means the cross product points to the normal's side; a
            // result lying exactly in the plane also reports outside.
            if (pl.DistanceTo(edge.AsPoint) >= 0)
                outside = true;

            return outside;
        }

        /// <summary>
        /// Classifies every edge of the per-vertex edge lists against the plane. edges[i] holds the
        /// edges stored at vertex i, so each segment runs from vertices[i] to vertices[V2]. Hits
        /// are kept with their role and point; NoIntersection edges are dropped. When edges is null
        /// the lists are built here, but the new array stays local to this call.
        /// </summary>
        private static System.Collections.Generic.List<EdgeCandidate> CollectCrossings(PlaneEquation plane, IList<IndexTriangle> triangles, IList<Point3D> vertices, LinkedList<SharedEdge>[] edges)
        {
            if (edges == null)
                Geometry.Utility.GetEdgesWithoutDuplicates(triangles, vertices.Count, out edges);

            System.Collections.Generic.List<EdgeCandidate> allCuts = new System.Collections.Generic.List<EdgeCandidate>(edges.Length);
            Segment3D seg = new Segment3D();
            Geometry.Plane pl = new Geometry.Plane(plane.ToArray());
            System.Collections.Generic.List<EdgeCandidate> cuts = new System.Collections.Generic.List<EdgeCandidate>();
            for (int i = 0; i < edges.Length; ++i)
            {
                cuts.Clear();
                seg.P0 = vertices[i];
                LinkedListNode<SharedEdge> cur = edges[i].First;
                while (cur != null)
                {
                    seg.P1 = vertices[cur.Value.V2];
                    Point3D ip;
                    EdgeRole res = IntersectSegment(seg, plane, out ip);
                    switch (res)
                    {
                        case EdgeRole.Parallel:
                            // An edge counts as lying in the plane only when both endpoints are
                            // within this absolute distance of it.
                            double dist = 1e-12;
                            if (Math.Abs(pl.DistanceTo(seg.P0)) < dist && Math.Abs(pl.DistanceTo(seg.P1)) < dist)
                            {
                                // An in-plane edge is kept when the Mum triangle's third vertex is
                                // off the plane, so the edge borders a triangle that leaves the
                                // plane.
                                int opthird = OppositeVertex(triangles[cur.Value.Mum], i, cur.Value.V2);
                                if (!(Math.Abs(pl.DistanceTo(vertices[opthird])) < dist))
                                {
                                    cuts.Add(new EdgeCandidate(i, null, EdgeRole.Parallel, cur.Value));
                                }
                                else
                                {
                                    // If the Mum triangle lies wholly in the plane, the edge is
                                    // kept only when a Dad triangle exists and its third vertex is
                                    // off the plane. An edge between two in-plane triangles is
                                    // dropped.
                                    if (cur.Value.Dad >= 0)
                                    {
                                        opthird = OppositeVertex(triangles[cur.Value.Dad], i, cur.Value.V2);
                                        if (!(Math.Abs(pl.DistanceTo(vertices[opthird])) < dist))
                                        {
                                            cuts.Add(new EdgeCandidate(i, null, EdgeRole.Parallel, cur.Value));
                                        }
                                    }
                                }
                            }

                            break;
                        case EdgeRole.NoIntersection:
                            break;
                        default:
                            // Crossing, StartVertex and EndVertex hits are stored with the point
                            // from IntersectSegment, which is null for the two vertex roles.
                            cuts.Add(new EdgeCandidate(i, ip, res, cur.Value));
                            break;
                    }
                    cur = cur.Next;
                }
                // Only the entries for vertex i are sorted here, by end vertex. Because i ascends,
                // earlier groups have smaller start vertices, so the whole list ends up ordered by
                // start vertex and then by end vertex.
                allCuts.AddRange(cuts.OrderBy(x => x.GetEndVertex()));
            }

            return allCuts;
        }

        /// <summary>
        /// Classifies the segment P0→P1 by the parameter t at which P0 + t·dir meets the plane.
        /// num1 is the change in plane value along the segment. With value -1 at P0 and 3 at P1,
        /// num1 = 4 and t = 0.25, which is a Crossing a quarter of the way along. pt is set only
        /// for Crossing; every other role leaves it null.
        /// </summary>
        private static EdgeRole IntersectSegment(Segment3D seg, PlaneEquation plane, out Point3D pt)
        {
            pt = null;

            Vector3D dir = Vector3D.Subtract(seg.P1, seg.P0);
            double num1 = (Vector3D)plane * dir;
            double s = 1e-12;

            // The parallel threshold scales with the segment length, so the test depends on the
            // edge's direction rather than its size.
            if (Math.Abs(num1) < s * dir.Length)
                return EdgeRole.Parallel;

            // Solves value(P0) + t·num1 = 0 for t.
            double num2 = -plane.ValueAt(seg.P0) / num1;
            // Converts the plane-value tolerance into parameter units: with num1 = 4, the
            // tolerance on t becomes 2.5e-13.
            s /= Math.Abs(num1);
            // Only strictly interior hits count as crossings; values within tolerance of 0 or 1
            // are handled as vertex hits below.
            if (num2 > s && num2 < 1 - s)
            {
                pt = seg.P0 + num2 * dir;
                return EdgeRole.Crossing;
            }
            else
            {
                // A hit near t = 0 is reported at P0 and a hit near t = 1 at P1. Anything else,
                // including t beyond either end, falls through to NoIntersection.
                if (num2 >= 0 - s && num2 <= s)
                {
                    return EdgeRole.StartVertex;
                }
                else if (num2 >= 1 - s && num2 <= 1 + s)
                {
                    return EdgeRole.EndVertex;
                }
            }

            return EdgeRole.NoIntersection;
        }

        /// <summary>
        /// Returns the vertex of tri that is neither v1 nor v2; for (4,9,6) with v1 = 4 and v2 = 9
        /// it returns 6. When V1 and V2 both match, it returns V3 without testing it.
        /// </summary>
        private static int OppositeVertex(IndexTriangle tri, int v1, int v2)
        {
            if (tri.V1 != v1 && tri.V1 != v2)
                return tri.V1;

            if (tri.V2 != v1 && tri.V2 != v2)
                return tri.V2;

            return tri.V3;
        }

        /// <summary>
        /// Prepends the records of lst2, skipping its first node, to lst1 one at a time, which
        /// reverses their order: lst1 = [A] and lst2 = [X,Y,Z] give [Z,Y,A]. lst1 is modified in
        /// place and returned, while lst2 is only read.
        /// </summary>
        private static System.Collections.Generic.LinkedList<PointEdgeRecord> AppendNodes(System.Collections.Generic.LinkedList<PointEdgeRecord> lst1, System.Collections.Generic.LinkedList<PointEdgeRecord> lst2)
        {
            System.Collections.Generic.LinkedList<PointEdgeRecord> result = lst1;
            LinkedListNode<PointEdgeRecord> current = lst2.First;
            if (current != null)
                current = current.Next;
            while (current != null)
            {
                result.AddFirst(new LinkedListNode<PointEdgeRecord>(current.Value));
                current = current.Next;
            }
            return result;
        }

        /// <summary>
        /// Follows one contour across the mesh and returns its points, or null when it cannot start
        /// or ends with a single point. startTriangle is an index into the candidate list, not a
        /// triangle; startOtherTriangle is the triangle entered first through that candidate's
        /// edge. Each step marks the entered triangle visited and looks up that triangle's other
        /// cut edge. Entries that IsBoundary reports take a separate branch that pivots around the
        /// edge's end vertex and may recurse. Flags and visited marks persist to the caller and
        /// across recursive calls.
        /// </summary>
        private static System.Collections.Generic.LinkedList<PointEdgeRecord> TraceContour(int startTriangle, int startOtherTriangle, System.Collections.Generic.List<EdgeCandidate> list, bool[] visited, IComparer<EdgeCandidate> comparer, VertexIndexComparer radialComparer, IList<IndexTriangle> triangles, IList<Point3D> vertices)
        {
            // A negative triangle index means the edge has no triangle on that side.
            if (startOtherTriangle < 0)
                return null;

            EdgeCandidate currentEdge = list[startTriangle];
            System.Collections.Generic.LinkedList<PointEdgeRecord> currentContour = new System.Collections.Generic.LinkedList<PointEdgeRecord>();
            // The contour always starts with the starting candidate's point, so AppendIfDistinct
            // never sees an empty list in this method.
            currentContour.AddLast(new PointEdgeRecord(CrossingPoint(currentEdge, vertices), currentEdge.Edge));

            int adjacentTriangle = startOtherTriangle;

            // A triangle already walked by this trace or an earlier one ends the attempt. The
            // recursive caller below can then try the other side of the edge.
            if (visited[adjacentTriangle])
                return null;

            while (true)
            {
                if (adjacentTriangle < 0)
                    break;

                visited[adjacentTriangle] = true;

                if (currentEdge.IsBoundary())
                {

                    // Stops if the start entry was already flagged by an earlier step.
                    if (list[startTriangle].IsFlagged)
                        break;

                    // Adds a clone of the edge's end vertex and flags the entry as used.
                    AppendIfDistinct(currentContour, new PointEdgeRecord((Point3D)vertices[currentEdge.GetEndVertex()].Clone(), currentEdge.Edge));
                    list[startTriangle].IsFlagged = true;

                    // Both triangles on this edge are marked visited and all their edges flagged,
                    // so later lookups treat them as used.
                    int tri1 = currentEdge.Edge.Mum;
                    int tri2 = currentEdge.Edge.Dad;

                    if (tri1 >= 0)
                    {
                        visited[tri1] = true;
                        InsertTriangleEdges(tri1, list, comparer, triangles);
                    }

                    if (tri2 >= 0)
                    {
                        visited[tri2] = true;
                        InsertTriangleEdges(tri2, list, comparer, triangles);
                    }

                    // Searches the entries starting at this edge's end vertex for one not yet
                    // flagged, preferring ones IsBoundary reports.
                    startTriangle = FindUnvisitedCrossing(list, currentEdge, radialComparer);
                    if (startTriangle < 0)
                        break;

                    currentEdge = list[startTriangle];
                    // A non-boundary continuation is traced recursively from that entry, first
                    // through its Mum triangle and, if that yields null, through its Dad triangle.
                    // The recursive points are appended and this call returns at once.
                    if (!currentEdge.IsBoundary())
                    {
                        AppendIfDistinct(currentContour, new PointEdgeRecord(CrossingPoint(currentEdge, vertices), currentEdge.Edge));
                        list[startTriangle].IsFlagged = true;

                        System.Collections.Generic.LinkedList<PointEdgeRecord> res = null;
                        res = TraceContour(startTriangle, currentEdge.Edge.Mum, list, visited, comparer, radialComparer, triangles, vertices);
                        if (res == null)
                            res = TraceContour(startTriangle, currentEdge.Edge.Dad, list, visited, comparer, radialComparer, triangles, vertices);

                        if (res != null)
                            for (LinkedListNode<PointEdgeRecord> node = res.First; node != null; node = node.Next)
                                AppendIfDistinct(currentContour, node.Value);

                        return currentContour;
                    }

                    // Another boundary entry keeps the loop going, entering from its Mum side.
                    adjacentTriangle = currentEdge.Edge.Mum;
                }
                else
                {
                    // Finds the other cut edge of the triangle just entered; a negative result
                    // ends the contour inside that triangle.
                    startTriangle = SelectNextCrossing(currentEdge, adjacentTriangle, list, comparer, triangles, vertices);

                    if (startTriangle < 0)
                        break;

                    currentEdge = list[startTriangle];
                    // An entry that was already flagged means the walk has reached an edge used
                    // before. Its point is still appended before the loop stops.
                    bool isAlreadyOn = currentEdge.IsFlagged;
                    // currentEdge is the object stored in the list (members are assigned through
                    // the List indexer elsewhere, which compiles only for reference types), so
                    // this flags the list entry itself.
                    if (!currentEdge.IsBoundary())
                        currentEdge.IsFlagged = true;

                    // Steps across the edge to the triangle on its other side; a negative value
                    // means the edge has no triangle there.
                    if (currentEdge.Edge.Mum == adjacentTriangle)
                        adjacentTriangle = currentEdge.Edge.Dad;
                    else
                        adjacentTriangle = currentEdge.Edge.Mum;

                    AppendIfDistinct(currentContour, new PointEdgeRecord(CrossingPoint(currentEdge, vertices), currentEdge.Edge));
                    if (isAlreadyOn)
                        break;

                    if (!currentEdge.IsBoundary())
                    {
                        // When the plane passes through a vertex and the next triangle is missing
                        // or already visited, FindNextCrossing pivots around that vertex to an
                        // edge with an unvisited triangle, and the walk stops if none exists. A
                        // regular crossing into a missing or visited triangle simply ends the
                        // contour.
                        if ((currentEdge.Role == EdgeRole.StartVertex || currentEdge.Role == EdgeRole.EndVertex) && (adjacentTriangle == -1 || visited[adjacentTriangle]))
                        {
                            if (!FindNextCrossing(list, ref startTriangle, ref currentEdge, ref adjacentTriangle, visited, radialComparer, vertices))
                                break;
                        }
                        else if (adjacentTriangle == -1 || visited[adjacentTriangle])
                            break;
                    }
                }
            }

            if (currentContour.Count == 1) // cut with a single point
                return null;

            // Replaces the last record with its Clone(), so the two ends do not share one record
            // object.
            if (currentContour.First.Value == currentContour.Last.Value) // cut with two identical nodes
                currentContour.Last.Value = (PointEdgeRecord)currentContour.Last.Value.Clone();

            return currentContour;
        }

        /// <summary>
        /// Returns the point where the plane meets the candidate's edge. Crossing gives the stored
        /// point itself, not a copy. StartVertex and Parallel give a clone of the start vertex, and
        /// EndVertex a clone of the end vertex. Any other role, such as NoIntersection, throws.
        /// </summary>
        private static Point3D CrossingPoint(EdgeCandidate cut, IList<Point3D> vertices)
        {
            switch (cut.Role)
            {
                case EdgeRole.Crossing:
                    return cut.Point;
                case EdgeRole.StartVertex:
                    return (Point3D)vertices[cut.Index].Clone();
                case EdgeRole.EndVertex:
                    return (Point3D)vertices[cut.GetEndVertex()].Clone();
                case EdgeRole.Parallel:
                    return (Point3D)vertices[cut.Index].Clone();
                default:
                    throw new EyeshotException(StringTable.GetString(-1373270033));
            }
        }

        /// <summary>
        /// Pivots the walk around a vertex the plane passes through. For StartVertex the pivot is
        /// the candidate's start vertex. For any other role it is the end vertex: a probe carrying
        /// that Index is searched with comparerRadial, and currentEdge and currentCut are
        /// overwritten by that lookup even if nothing is chosen later. In the group of entries
        /// starting at the pivot, the first entry with an unvisited Mum, or else an unvisited Dad,
        /// becomes the current candidate and its triangle the one to enter.
        /// </summary>
        private static bool FindNextCrossing(System.Collections.Generic.List<EdgeCandidate> list, ref int currentEdge, ref EdgeCandidate currentCut, ref int adjacentTriangle, bool[] visited, VertexIndexComparer comparerRadial, IList<Point3D> vertices)
        {
            int iV1;
            if (currentCut.Role == EdgeRole.StartVertex)
            {
                iV1 = currentCut.Index;
            }
            else
            {
                iV1 = currentCut.GetEndVertex();

                EdgeCandidate radial = new EdgeCandidate();
                radial.Index = iV1;
                currentEdge = list.BinarySearch(radial, comparerRadial);
                if (currentEdge < 0) return false;
                currentCut = list[currentEdge];
            }

            int min; int max;
            // The range is found by scanning outward from currentEdge, which must already point
            // into the group whose Index is iV1; otherwise the range is empty. For StartVertex
            // this holds because the candidate itself starts at iV1.
            FindVertexRange(list, iV1, currentEdge, out min, out max);

            for (int i = min; i < max; ++i)
            {
                EdgeCandidate current = (EdgeCandidate)(list[i]);

                // Mum is always read as a valid triangle index, while Dad is skipped when
                // negative.
                int iT = current.Edge.Mum;
                if (!visited[iT])
                {
                    currentCut = current;
                    currentEdge = i;

                    adjacentTriangle = iT;
                    return true;
                }
                else
                {
                    iT = current.Edge.Dad;
                    if (iT < 0)
                        continue;
                    if (!visited[iT])
                    {
                        currentCut = current;
                        currentEdge = i;

                        adjacentTriangle = iT;
                        return true;
                    }
                    else
                        continue;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds an unflagged entry in the group that starts at the border candidate's end vertex.
        /// The first pass accepts only entries IsBoundary reports; the second accepts any unflagged
        /// entry. Returns the list index, or -1 when the vertex has no entries or all of them are
        /// flagged.
        /// </summary>
        private static int FindUnvisitedCrossing(System.Collections.Generic.List<EdgeCandidate> list, EdgeCandidate border, VertexIndexComparer radialComparer)
        {
            int itemIdx;

            EdgeCandidate tmp = new EdgeCandidate();
            tmp.Index = border.GetEndVertex();
            int index = list.BinarySearch(tmp, radialComparer);

            if (index < 0)
                return -1;

            int min; int max;
            FindVertexRange(list, tmp.Index, index, out min, out max);

            // search single segment starting with vertex
            for (itemIdx = min; itemIdx < max; ++itemIdx)
            {
                if ((list[itemIdx]).IsFlagged == false && (list[itemIdx]).IsBoundary())
                    return itemIdx;
            }

            // search first segment starting with vertex
            for (itemIdx = min; itemIdx < max; ++itemIdx)
            {
                if ((list[itemIdx]).IsFlagged == false)
                    return itemIdx;
            }

            return -1;
        }
        /// <summary>
        /// Widens a known hit at index to the whole run of entries whose Index equals matchVertex,
        /// as the half-open range [min, max). With Index values [3,5,5,5,8], index 2 and
        /// matchVertex 5, it gives min 1 and max 4. Equal Index values must be contiguous. If
        /// list[index] does not match, the range is empty, with min = index + 1 and max = index.
        /// </summary>
        private static void FindVertexRange(System.Collections.Generic.List<EdgeCandidate> list, int matchVertex, int index, out int min, out int max)
        {
            int idx = index;
            for (; idx >= 0; idx--)
            {
                if ((list[idx]).Index != matchVertex)
                    break;
            }

            min = idx + 1;

            idx = index;
            for (; idx < list.Count; idx++)
            {
                if ((list[idx]).Index != matchVertex)
                    break;
            }

            max = idx;
        }

        /// <summary>
        /// Skips a record whose Position compares equal to the last record's, so the same point is
        /// not appended twice in a row. The list must not be empty, since Last is null on an empty
        /// LinkedList.
        /// </summary>
        private static void AppendIfDistinct(System.Collections.Generic.LinkedList<PointEdgeRecord> list, PointEdgeRecord point)
        {
            if (list.Last.Value.Position != point.Position)
                list.AddLast(point);
        }

        /// <summary>
        /// Same rule for plain points, comparing the points themselves with !=.
        /// </summary>
        private static void AppendIfDistinct(System.Collections.Generic.LinkedList<Point3D> list, Point3D point)
        {
            if (list.Last.Value != point)
                list.AddLast(point);
        }
        /// <summary>
        /// Returns the list index of the other cut edge of triangle otherTri, which was entered
        /// through current. With sorted ids [2,5,7], entering through (2,5) probes (2,7) and then
        /// (5,7). Any other entry edge, such as (5,7), probes (2,5) and then (2,7). The first probe
        /// wins unless it is missing or flagged, or unless the second probe is unflagged and the
        /// first one's point coincides with current's. A negative result means no usable edge was
        /// found.
        /// </summary>
        private static int SelectNextCrossing(EdgeCandidate current, int otherTri, System.Collections.Generic.List<EdgeCandidate> list, IComparer<EdgeCandidate> comparerRadial, IList<IndexTriangle> triangles, IList<Point3D> vertices)
        {
            System.Collections.Generic.List<int> ids = SortedTriangleVertices(triangles[otherTri]);

            EdgeCandidate tmp1 = new EdgeCandidate();
            EdgeCandidate tmp2 = new EdgeCandidate();
            if (current.Index == ids[0])
            {
                tmp1.Index = current.Index;
                if (ids[1] != current.GetEndVertex())
                    tmp1.SetEndVertex(ids[1]);
                else
                    tmp1.SetEndVertex(ids[2]);

                tmp2.Index = ids[1];
                tmp2.SetEndVertex(ids[2]);
            }
            else
            {
                tmp1.Index = ids[0];
                tmp1.SetEndVertex(current.Index);

                tmp2.Index = ids[0];
                tmp2.SetEndVertex(current.GetEndVertex());
            }

            int index = list.BinarySearch(tmp1, comparerRadial);
            // A flagged first probe is treated as not found, and the second probe is returned
            // whether or not it is flagged.
            if (index >= 0 && list[index].IsFlagged)
                index = -1;

            if (index < 0)
                index = list.BinarySearch(tmp2, comparerRadial);
            else
            {
                int index2;
                index2 = list.BinarySearch(tmp2, comparerRadial);

                // When both probes exist and the second is unflagged, the second is flagged at
                // once, even if the first probe is returned.
                if (index2 >= 0)
                {
                    if (list[index2].IsFlagged)
                        return index;

                    list[index2].IsFlagged = true;

                    // If the first probe's cut point coincides with the entry point within 1e-12,
                    // the plane meets the triangle at a shared vertex, and the contour continues
                    // through the second edge instead.
                    if (ArePointsCoincident(CrossingPoint(current, vertices), CrossingPoint(list[index], vertices)))
                        return index2;
                }
            }

            return index;
        }

        /// <summary>
        /// Uses an absolute distance tolerance of 1e-12, independent of the model's size.
        /// </summary>
        private static bool ArePointsCoincident(Point3D p1, Point3D p2)
        {
            return Vector3D.Subtract(p1, p2).Length < 1e-12;
        }

        /// <summary>
        /// Finds which of the triangle's edges have candidate entries and returns up to two list
        /// indices. With ascending vertices (a,b,c), (a,b) is tried first; if found, the second
        /// index is (a,c) or else (b,c). If (a,b) is missing, the indices come from (a,c) and
        /// (b,c). An output may be any negative BinarySearch result, not only -1. tmp1, tmp2 and
        /// ids belong to the caller and are overwritten on each call.
        /// </summary>
        private void ClassifyTriangleEdges(IndexTriangle tri, List<EdgeCandidate> cuts, IndexAndEdgeComparer indexComparer, EdgeCandidate tmp1, EdgeCandidate tmp2, System.Collections.Generic.List<int> ids, out int indx1, out int indx2)
        {
            ids.Clear();
            ids.Add(tri.V1);
            ids.Add(tri.V2);
            ids.Add(tri.V3);
            ids.Sort();

            int vId1 = ids[0];
            int vId2 = ids[1];
            int vId3 = ids[2];

            tmp1.Index = vId1;
            tmp1.SetEndVertex(vId2);
            indx1 = cuts.BinarySearch(tmp1, indexComparer);
            indx2 = -1;

            if (indx1 >= 0)
            {
                tmp2.Index = vId1;
                tmp2.SetEndVertex(vId3);
                indx2 = cuts.BinarySearch(tmp2, indexComparer);
                if (indx2 < 0)
                {
                    tmp2.Index = vId2;
                    tmp2.SetEndVertex(vId3);
                    indx2 = cuts.BinarySearch(tmp2, indexComparer);
                }
            }
            else
            {
                tmp1.Index = vId1;
                tmp1.SetEndVertex(vId3);
                indx1 = cuts.BinarySearch(tmp1, indexComparer);

                if (indx1 >= 0)
                {
                    tmp2.Index = vId2;
                    tmp2.SetEndVertex(vId3);
                    indx2 = cuts.BinarySearch(tmp2, indexComparer);
                }
            }
        }

        /// <summary>Splits an entity that has disjoint parts into an array of entities.</summary>
        /// <returns>An array of entities.</returns>
        public Mesh[] SplitDisjoint()
        {
            // One flag per triangle, set when the triangle is queued, so no triangle is placed in
            // two parts.
            bool[] completedT = new bool[Triangles.Length];

            System.Collections.Generic.List<Mesh> resultingMeshes = new System.Collections.Generic.List<Mesh>();
            System.Collections.Generic.List<IndexTriangle> resultingTriangles;
            System.Collections.Generic.List<IndexTriangle> queue;

            LinkedList<SharedEdge>[] neighbours;
            // Per-vertex lists of shared edges; each record names the Mum and Dad triangles on its
            // edge.
            Geometry.Utility.GetEdgesWithoutDuplicates(TriangleBuffer, Vertices.Length, out neighbours);

            int startT = 0;
            do
            {
                resultingTriangles = new System.Collections.Generic.List<IndexTriangle>(Triangles.Length);
                queue = new System.Collections.Generic.List<IndexTriangle>(Triangles.Length);

                IndexTriangle curT = Triangles[startT];
                if (!completedT[startT])
                {
                    queue.Add(curT);
                    completedT[startT] = true;

                    // The queue is consumed from the front: after queue[j] is handled it is
                    // removed and j is reset to -1, so the next pass reads index 0 again. The loop
                    // ends when the queue is empty.
                    for (int j = 0; j < queue.Count; j++)
                    {
                        IndexTriangle t = queue[j];
                        LinkedList<SharedEdge> e0 = neighbours[t.V1];
                        LinkedList<SharedEdge> e1 = neighbours[t.V2];
                        LinkedList<SharedEdge> e2 = neighbours[t.V3];

                        resultingTriangles.Add(t);

                        // Neighbours are the triangles on any edge stored in the lists of this
                        // triangle's three vertices.
                        foreach (int onEdge in CollectUnvisitedNeighbors(new LinkedList<SharedEdge>[] { e0, e1, e2 }, completedT))
                        {
                            queue.Add(Triangles[onEdge]);
                            completedT[onEdge] = true;
                        }

                        queue.RemoveAt(j);
                        j = -1;
                    }
                }

                // Each flood result becomes its own mesh.
                Mesh resultMesh = BuildCompactMesh(resultingTriangles);
                resultingMeshes.Add(resultMesh);
                resultingTriangles.Clear();

                // Picks the lowest triangle not yet assigned. When the scan reaches the last
                // triangle with everything completed, startT is set past the end, which stops the
                // outer loop; a single-triangle mesh yields one part this way.
                for (int i = 0; i < completedT.Length; i++)
                {
                    if (!completedT[i])
                    {
                        startT = i;
                        break;
                    }
                    else if (i == completedT.Length - 1)
                    {
                        startT = Triangles.Length;
                        break;
                    }
                }

            } while (startT < Triangles.Length);

            // Every part takes this mesh's attributes.
            foreach (Mesh item in resultingMeshes)
            {
                item.CopyAttributes(this);
            }

            return resultingMeshes.ToArray();
        }

        /// <summary>
        /// Gathers the Mum and Dad triangles of every edge in the given lists that are not yet
        /// done, taking Dad only when it is greater than 0. The HashSet drops repeats, so a
        /// triangle seen through several lists is queued once. The caller's foreach casts each
        /// element of this non-generic IEnumerable back to int.
        /// </summary>
        private IEnumerable CollectUnvisitedNeighbors(LinkedList<SharedEdge>[] neighbours, bool[] done)
        {
            System.Collections.Generic.HashSet<int> triIndices = new System.Collections.Generic.HashSet<int>();

            foreach (LinkedList<SharedEdge> e in neighbours)
            {
                LinkedListNode<SharedEdge> edge = e.First;
                while (edge != null)
                {
                    if (!done[edge.Value.Mum])
                        triIndices.Add(edge.Value.Mum);
                    if (edge.Value.Dad > 0 && !done[edge.Value.Dad])
                        triIndices.Add(edge.Value.Dad);
                    edge = edge.Next;
                }
            }

            return triIndices;
        }

        /// <summary>Checks the triangle orientation of a mesh and amends any wrongly oriented triangles in it.</summary>
        /// <returns>The number of wrongly oriented triangles found.</returns>
        /// <remarks>Repair on a single mesh. In some cases is the same as Normalize.</remarks>
        /// <example>
        /// Load and set mesh Tank then check triangles orientation and update the tank in viewportLayout1.
        /// <code language="cs">
        /// // Tank is defined as a public property in this class
        /// Tank = Mesh.CreateFromSTL(filepath);
        /// int nfixes = Tank.FixNormals();
        /// viewportLayout1.Entities.Update(Tank);
        /// </code>
        /// <code language="vb">
        /// ' Tank is defined as a public property in this class
        /// Tank = Mesh.CreateFromSTL(filepath)
        /// Dim nfixes As Integer = Tank.FixNormals()
        /// viewportLayout1.Entities.Update(Tank)
        /// </code>
        /// </example>
        public int FixNormals()
        {
            int i;
            int mark;

            var sharedEdges = new LinkedListNode<SharedEdge>[3];
            IndexTriangle currentTriangle;
            bool[] completed;
            int nCompleted;
            System.Collections.Generic.Stack<int> trianglesQueue;

            int swaps; int v1; int v2; int v3; int v4;
            IndexTriangle otherTriangle;
            IndexTriangle currentTri;

            LinkedList<SharedEdge>[] neighbours;
            // Builds the per-vertex shared-edge lists used to find each triangle's neighbours.
            Geometry.Utility.GetEdgesWithoutDuplicates(TriangleBuffer, _vertices.Length, out neighbours);

            completed = new bool[TriangleBuffer.Length];
            // Triangle 0 is the reference: its winding is kept, and its neighbours are turned to
            // agree with it.
            completed[0] = true;
            nCompleted = 1;
            swaps = 0;

            // Being a stack, the spread over neighbours is depth-first.
            trianglesQueue = new System.Collections.Generic.Stack<int>();
            trianglesQueue.Push(0);
            do
            {
                int currentIdx = trianglesQueue.Pop();
                currentTriangle = TriangleBuffer[currentIdx];
                // For every edge of the current triangle, get the connected triangle.
                sharedEdges[0] = FindSharedEdgeNode(neighbours, currentTriangle.V1, currentTriangle.V2);
                sharedEdges[1] = FindSharedEdgeNode(neighbours, currentTriangle.V2, currentTriangle.V3);
                sharedEdges[2] = FindSharedEdgeNode(neighbours, currentTriangle.V3, currentTriangle.V1);

                for (int s = 0; s < 3; s++)
                {
                    v1 = 0; v2 = 0;
                    if (sharedEdges[s] != null)
                    {
                        // v1→v2 follows the current triangle's winding order along this edge.
                        if (s == 0) { v1 = currentTriangle.V1; v2 = currentTriangle.V2; }
                        if (s == 1) { v1 = currentTriangle.V2; v2 = currentTriangle.V3; }
                        if (s == 2) { v1 = currentTriangle.V3; v2 = currentTriangle.V1; }

                        if (!completed[sharedEdges[s].Value.Mum])
                        {
                            otherTriangle = TriangleBuffer[sharedEdges[s].Value.Mum];

                            // Triangles with matching winding run a shared edge in opposite
                            // directions. If the neighbour runs it the same way as the current
                            // triangle (v3 = v1 and v4 = v2), it is flipped. For example, current
                            // (4,9,6) runs 4→9 and neighbour (4,9,7) also runs 4→9, so it becomes
                            // (4,7,9).
                            GetEdgeEndpoints(v1, v2, otherTriangle, out v3, out v4);

                            // Swap order of the third and second vertex of the triangle.
                            if (v1 == v3 && v2 == v4)
                            {
                                mark = otherTriangle.V3;
                                otherTriangle.V3 = otherTriangle.V2;
                                otherTriangle.V2 = mark;
                                swaps += 1;
                            }


                            // The neighbour is marked completed whether or not it was flipped, so
                            // its winding is decided by the first triangle that reaches it.
                            completed[sharedEdges[s].Value.Mum] = true;
                            nCompleted += 1;
                            trianglesQueue.Push(sharedEdges[s].Value.Mum);
                        }
                        // The Dad side is handled the same way, but only when Dad is greater than
                        // 0.
                        if (sharedEdges[s].Value.Dad > 0 && !completed[sharedEdges[s].Value.Dad])
                        {
                            currentTri = TriangleBuffer[sharedEdges[s].Value.Dad];

                            // Swap order of the third and second vertex of the triangle.
                            GetEdgeEndpoints(v1, v2, currentTri, out v3, out v4);
                            if (v1 == v3 && v2 == v4)
                            {
                                mark = currentTri.V3;
                                currentTri.V3 = currentTri.V2;
                                currentTri.V2 = mark;
                                swaps += 1;
                            }


                            completed[sharedEdges[s].Value.Dad] = true;
                            nCompleted += 1;

                            trianglesQueue.Push(sharedEdges[s].Value.Dad);
                        }
                    }
                }

                // When the stack empties before every triangle is done, the first unfinished
                // triangle seeds the next connected part and keeps its own winding.
                if (trianglesQueue.Count == 0)
                {
                    if (nCompleted < TriangleBuffer.Length)
                    {
                        for (int j = 0; j < TriangleBuffer.Length; j++)
                        {
                            if (!completed[j])
                            {
                                trianglesQueue.Push(j);
                                completed[j] = true;
                                nCompleted += 1;
                                break;
                            }
                        }
                    }
                }
            } while (trianglesQueue.Count > 0);

            // Only a mesh that actually changed is marked for normal recomputation and
            // regeneration.
            if (swaps > 0)
            {
                NormalCache = null; // Force normal computing by setting null.
                RegenMode = regenType.RegenAndCompile;
            }

            // Each triangle is completed once, so it is flipped at most once and swaps counts
            // flipped triangles.
            return swaps;
        }

        /// <summary>
        /// Returns, as v3→v4, the direction in which currentTri runs along the edge with endpoints
        /// v1 and v2. If V1 is an endpoint, the edge is V1→V2 when V2 is the other endpoint, else
        /// V3→V1. If V1 is not an endpoint, the edge is V2→V3. For edge 4→9, triangle (9,4,6) gives
        /// 9→4 and (4,9,6) gives 4→9. Both endpoints must belong to the triangle for the result to
        /// describe that edge.
        /// </summary>
        private static void GetEdgeEndpoints(int v1, int v2, IndexTriangle currentTri, out int v3, out int v4)
        {
            if (v1 == currentTri.V1 || v2 == currentTri.V1)
            {
                if (v1 == currentTri.V2 || (v2 == currentTri.V2 && currentTri.V1 != currentTri.V2))
                {
                    v3 = currentTri.V1;
                    v4 = currentTri.V2;
                }
                else
                {
                    v3 = currentTri.V3;
                    v4 = currentTri.V1;
                }
            }
            else
            {
                v3 = currentTri.V2;
                v4 = currentTri.V3;
            }
        }

        /// <summary>
        /// Finds the record for edge (vertIndex1, vertIndex2) in the list of its lower vertex,
        /// matching V2 against the higher one; for (9,4) it walks neighbours[4] until V2 is 9. It
        /// returns null only when that list is empty, and the walk relies on the edge being present
        /// in a non-empty list.
        /// </summary>
        private static LinkedListNode<SharedEdge> FindSharedEdgeNode(LinkedList<SharedEdge>[] neighbours, int vertIndex1, int vertIndex2)
        {
            int lowVertIdx;
            int highVertIdx;

            if (vertIndex1 > vertIndex2)
            {
                highVertIdx = vertIndex1;
                lowVertIdx = vertIndex2;
            }
            else
            {
                lowVertIdx = vertIndex1;
                highVertIdx = vertIndex2;
            }

            if (neighbours[lowVertIdx].Count > 0)
            {
                LinkedListNode<SharedEdge> node = neighbours[lowVertIdx].First;
                while (node.Value.V2 != highVertIdx)
                { node = node.Next; }
                return node;
            }

            return null;
        }
    }
}
