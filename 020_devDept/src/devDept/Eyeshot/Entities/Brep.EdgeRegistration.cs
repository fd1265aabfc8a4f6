/*
 * Rebuilds and tidies Brep topology that is held as index-linked arrays of vertices, edges and
 * faces. MergeVertexEdges joins pairs of edges that meet at a vertex. It rewires their end
 * vertices and vertex parents, builds one merged curve, and strips the removed edges from face
 * loops before an optional compaction. AddTrimmedEdge, with FindMatchingEdge, SplitCurveAtPoints
 * and the Add*Edge helpers, maps each source edge used by a trimmed surface to an entry in a new
 * edge list; the EdgeCache kind picks the strategy and edgeMap lets the helpers return one stored
 * index per source edge. RegisterEdge and RegisterVertex find existing entries by geometry within
 * a tolerance and reuse free slots. CollectFaceBranch tags edges while it walks connected faces
 * recursively, and ResetTopologyFlags clears those tags so a new walk can start.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Brep (Boundary representation solid).
    /// </summary>
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Merges the two edges meeting at each vertex where this is allowed and returns the number of merged edges.
        /// </summary>
        int MergeVertexEdges(StringBuilder log, bool rebuild = true)
        {
            // mergedInto[j] holds the index of the edge that absorbed edge j, or -1 while j still
            // stands. Chains form when an edge that kept its slot is later removed into another
            // one.
            int[] mergedInto = new int[edgeStore.Length];
            for (int j = 0; j < mergedInto.Length; j++) { mergedInto[j] = -1; }
            int mergedCount = 0;
            // Vertices are handled in index order and each merge changes edgeStore at once, so
            // later vertices see the result of earlier merges.
            for (int k = 0; k < this._vertices.Length; k++)
            {
                Vertex vertex = (Vertex)this._vertices[k];
                // The code below relies on Parents[0] and Parents[1] holding the two edge indices
                // that meet at vertex k.
                if (vertex.CanMergeEdges(k, this.edgeStore, this.baseFaces))
                {
                    // The while loops follow mergedInto from a parent slot that was already
                    // removed. For example, if E3 was merged into E1 and E1 into E0, a parent
                    // index of 3 resolves 3→1→0 to the live edge.
                    int keptIndex = vertex.Parents[0], removedIndex = vertex.Parents[1];
                    while (edgeStore[keptIndex] == null) keptIndex = mergedInto[keptIndex];
                    while (edgeStore[removedIndex] == null) removedIndex = mergedInto[removedIndex];
                    Edge keptEdge = edgeStore[keptIndex], removedEdge = edgeStore[removedIndex];
                    // After the merge vertex k no longer bounds an edge, so its parent list is
                    // cleared.
                    vertex.Parents = null;
                    // The old end indices are kept so the loop case below can tell which end of
                    // the kept edge was replaced.
                    int oldStart = keptEdge.StartPointIndex, oldEnd = keptEdge.EndPointIndex;
                    int newStart, newEnd;
                    // When the kept edge starts at k, its start moves to the far end of the
                    // removed edge, and the vertex there lists the kept edge in place of the
                    // removed one. Example: kept E2 runs 5→7, removed E4 runs 9→5, k = 5, so
                    // newStart = 9, newEnd = 7 and E2 becomes 9→7.
                    if (keptEdge.StartPointIndex == k)
                    {
                        // This branch also accepts a kept edge that is closed at k.
                        Debug.Assert(keptEdge.EndPointIndex == k || removedEdge.StartPointIndex == k || removedEdge.EndPointIndex == k);

                        newStart = removedEdge.StartPointIndex == k ? removedEdge.EndPointIndex : removedEdge.StartPointIndex;
                        newEnd = keptEdge.EndPointIndex;

                        keptEdge.StartPointIndex = newStart;
                        ((Vertex)_vertices[newStart]).ReplaceParent(removedIndex, keptIndex);
                    }
                    else
                    {
                        // Otherwise the kept edge must end at k, and the removed edge must touch k
                        // at one of its ends.
                        Debug.Assert(keptEdge.EndPointIndex == k);
                        Debug.Assert(removedEdge.StartPointIndex == k || removedEdge.EndPointIndex == k);

                        newStart = keptEdge.StartPointIndex;
                        // This mirrors the branch above. Example: kept 3→5 and removed 5→8 with k
                        // = 5 give newStart = 3, newEnd = 8.
                        newEnd = removedEdge.StartPointIndex == k ? removedEdge.EndPointIndex : removedEdge.StartPointIndex;

                        keptEdge.EndPointIndex = newEnd;
                        ((Vertex)_vertices[newEnd]).ReplaceParent(removedIndex, keptIndex);
                    }

                    // For Line, Arc and EllipticalArc the kept curve's geometry is reused with the
                    // new end vertices. For any other curve type the two curves are joined.
                    ICurve mergedCurve;
                    // Check that the new edge curve is of the same type before merge and fix up only the ends (so no change in the curve shape).
                    if (keptEdge.Curve is Line)
                    {
                        // The line is built between clones of the vertex points, so it holds its
                        // own Point3D instances rather than those in _vertices.
                        mergedCurve = new Line((Point3D)_vertices[newStart].Clone(), (Point3D)_vertices[newEnd].Clone());
                    }
                    else if (keptEdge.Curve is Arc)
                    {
                        Arc arc = (Arc)keptEdge.Curve;
                        // The arc keeps its plane, center and radius and now runs between the new
                        // end vertices. When both ends are one vertex, the merged edge is closed
                        // and the arc is rebuilt as a full 2π turn from the same start parameter.
                        mergedCurve = new Arc(arc.Plane, arc.Center, arc.Radius, this._vertices[newStart], this._vertices[newEnd], false);
                        if (newStart == newEnd)
                            mergedCurve = new Arc(arc.Plane, arc.Center, arc.Radius, mergedCurve.Domain.t0, 2 * Math.PI + mergedCurve.Domain.t0);
                    }
                    else if (keptEdge.Curve is EllipticalArc)
                    {
                        EllipticalArc ellipticalArc = (EllipticalArc)keptEdge.Curve;
                        mergedCurve = new EllipticalArc(ellipticalArc.Plane, ellipticalArc.Center, ellipticalArc.RadiusX, ellipticalArc.RadiusY, this._vertices[newStart], this._vertices[newEnd], false);
                        // The same full-turn domain is set for a closed elliptical arc.
                        if (newStart == newEnd)
                            ((EllipticalArc)mergedCurve).Domain = new Interval(mergedCurve.Domain.t0, 2 * Math.PI + mergedCurve.Domain.t0);
                    }
                    else
                    {
                        // Both edge curves are cast to Curve here so they can be reversed and
                        // merged.
                        Curve keptCurve = (Curve)keptEdge.Curve;
                        Curve removedCurve = (Curve)removedEdge.Curve;

                        // newStart == newEnd means the merged edge is closed. The removed edge
                        // then joins k to that vertex, and the order and reversal below make the
                        // merged curve run continuously.
                        if (newStart == newEnd)
                        {   // loop
                            // reverseAtStart is true when the kept edge started at k (its start
                            // was replaced); reverseAtEnd is true when it ended at k.
                            bool reverseAtStart = newStart != oldStart;
                            bool reverseAtEnd = newEnd != oldEnd;

                            // Here the removed edge runs newStart→k. If the kept edge ends at k,
                            // it runs newStart→k, so the removed edge is reversed to k→newStart
                            // and appended after it. If the kept edge starts at k, it runs
                            // k→newEnd, so the removed edge comes first.
                            if (removedEdge.StartPointIndex == newStart)
                            {
                                if (reverseAtEnd)
                                {// order: kept, removed
                                    removedCurve.Reverse();
                                    mergedCurve = Curve.Merge(keptCurve, removedCurve);
                                }
                                else
                                {// order: removed, kept
                                    mergedCurve = Curve.Merge(removedCurve, keptCurve);
                                }
                            }
                            else
                            {
                                // Here the removed edge runs k→newStart. If the kept edge starts
                                // at k, the removed edge is reversed to newStart→k and placed
                                // before it. Otherwise the kept edge ends at k and the removed
                                // edge follows it unchanged.
                                if (reverseAtStart)
                                {// order: removed, kept
                                    removedCurve.Reverse();
                                    mergedCurve = Curve.Merge(removedCurve, keptCurve);
                                }
                                else
                                {// order: kept, removed
                                    mergedCurve = Curve.Merge(keptCurve, removedCurve);
                                }
                            }
                        }
                        else
                        {
                            // For an open result, SortAndOrient arranges the two curves before
                            // they are merged into one.
                            List<ICurve> curves = new List<ICurve>() { keptCurve, removedCurve };
                            Utility.SortAndOrient(curves);
                            mergedCurve = Curve.Merge(curves);

                            // Both distances are measured to vertex newStart. If the merged end
                            // lies clearly closer to it than the merged start, the curve is
                            // reversed so it runs newStart→newEnd. Utility.Compare leaves
                            // near-equal distances alone.
                            double startDistance = Point3D.DistanceSquared(mergedCurve.StartPoint, this._vertices[newStart]), endDistance = Point3D.DistanceSquared(mergedCurve.EndPoint, this._vertices[newStart]);
                            if (Utility.Compare(startDistance, endDistance) != 0 && startDistance > endDistance)
                            {
                                mergedCurve.Reverse();
                            }
                        }
                    }

                    // Example log line: "E2 and E4 -> Line -> 5". The type name is the last
                    // dot-separated part of the full type name.
                    if (log != null)
                    {
                        string curveType = mergedCurve.GetType().ToString().Split('.').Last();
                        log.AppendLine($"E{keptIndex} and E{removedIndex} -> {curveType} -> {k}");
                    }

                    // The kept edge takes the merged curve. The removed slot is then set to null
                    // and recorded in mergedInto, so later vertices and the loop cleanup can
                    // follow it.
                    keptEdge.Curve = mergedCurve;

                    edgeStore[removedIndex] = null;

                    mergedCount++;

                    mergedInto[removedIndex] = keptIndex;
                }
            }

            // Update parents for vertices and loops;
            bool[] visited = new bool[edgeStore.Length];
            // This second pass walks each chain of removed edges to the live edge at its end, and
            // cleans the loops of every face that owns that edge.
            for (int i = 0; i < edgeStore.Length; i++)
            {
                if (!visited[i])
                {
                    int target = i;
                    int chainLength = 0;
                    // The walk marks each removed edge on the chain as visited. chainLength stays
                    // 0 for an edge that was never merged, and such an edge is skipped.
                    while (mergedInto[target] != -1)
                    {
                        chainLength++;
                        visited[target] = true;
                        target = mergedInto[target];
                    }
                    if (chainLength != 0)
                    {
                        // The live edge's Parents are face indices: ShellIndex 0 selects
                        // baseFaces, and any other value selects innerFaces[ShellIndex - 1].
                        Edge edge = edgeStore[target];

                        for (int p = 0; p < edge.Parents.Length; p++)
                        {
                            Face face = edge.ShellIndex == 0 ? baseFaces[edge.Parents[p]] : innerFaces[edge.ShellIndex - 1][edge.Parents[p]];
                            // The face's parametric data is cleared and the face is flagged,
                            // because its loops no longer match the old trimming.
                            face.SetParametric(null);

                            face.LoopsModified = true; // mark it as modified, need a complete tessellation

                            for (int l = 0; l < face.Loops.Length; l++)
                            {
                                var segments = face.Loops[l].Segments.ToList();
                                // The loop runs backwards so RemoveAt does not skip entries.
                                // Segments whose edge slot is null are dropped, and the edges that
                                // remain are marked visited so no walk starts from them.
                                for (int s = segments.Count - 1; s >= 0; s--)
                                {
                                    if (edgeStore[segments[s].CurveIndex] == null) segments.RemoveAt(s);
                                    else visited[segments[s].CurveIndex] = true;
                                }
                                face.Loops[l].Segments = segments.ToArray();
                            }
                        }
                    }
                }
            }

            // With rebuild false, the null slots stay in edgeStore and no regeneration is
            // requested.
            if (rebuild)
            {
                CompactTopology(null, null, mergedCount, null);
                RegenMode = regenType.RegenAndCompile;
            }

            // The count is 0 when no vertex allows a merge.
            return mergedCount;
        }

        /// <summary>
        /// Returns the first curve whose tessellated outline, projected onto plane, contains the
        /// start point of the next curve, wrapping from the last curve to the first; index stays -1
        /// if there is none or the array is empty. With three curves, curve 2 is tested against the
        /// start of curve 0, and a single curve is tested against its own start. Each curve is cast
        /// to Entity and regenerated with tolerance, because its Vertices supply the polygon.
        /// </summary>
        internal static void FindContainingCurve(ICurve[] curves, out int index, Plane plane, double tolerance)
        {
            index = -1;
            Point2D[][] polygons = new Point2D[curves.Length][];
            for (int i = 0; i < curves.Length; i++)
            {
                Entity curve = (Entity)curves[i];
                curve.Regen(tolerance);

                polygons[i] = new Point2D[curve.Vertices.Length];

                for (int j = 0; j < curve.Vertices.Length; j++)
                {
                    polygons[i][j] = plane.Project(curve.Vertices[j]);
                }

                if (Utility.PointInPolygon(plane.Project(curves[(i + 1) % curves.Length].StartPoint), (IList<Point2D>)polygons[i]))
                {
                    index = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Check if edge exists before adding it.
        /// </summary>
        internal int AddTrimmedEdge(OrientedEdge orientedEdge, int edgeIndex, List<Edge> sourceEdges, List<Edge> newEdges, List<int> candidates, Dictionary<int, int> edgeMap, List<Point3D> vertices, Dictionary<int, int> vertexMap, Surface surface, List<OrientedEdge> segments, int contourIndex, int curveIndex)
        {
            // Returns -1 when no new edge can be assigned; otherwise it returns 1 if the contour
            // was split into more pieces and 0 if not. On success the new edge index is appended
            // to segments as an OrientedEdge.
            int newIndex = -1;

            Edge edge = sourceEdges[edgeIndex];
            EdgeKind kind = edge.EdgeCache;
            // The trim curve is the curveIndex-th piece of a composite contour, or else the whole
            // contour.
            TrimCurve trimCurve = (TrimCurve)(surface.Trimming.ContourList[contourIndex] is CompositeCurve cc ? cc.CurveList[curveIndex] : surface.Trimming.ContourList[contourIndex]);
            // Matching and splitting work on the copy, but both the copy and the original get the
            // new EdgeIndex below.
            TrimCurve trimCopy = (TrimCurve)trimCurve.Clone();
            bool split = false;
            // The tolerance is the smaller of RebuildTolerance and one hundredth of the length of
            // the edge named by orientedEdge. For example, length 0.5 and RebuildTolerance 0.01
            // give 0.005.
            double tolerance = Math.Min(RebuildTolerance, Edges[orientedEdge.CurveIndex].Curve.Length() / 100);
            // The contour is turned into a list so SplitCurveAtPoints can replace and insert
            // pieces in it.
            List<ICurve> contourCurves = surface.Trimming.ContourList[contourIndex].GetIndividualCurves().ToList();
            switch (kind)
            {
                // For an intersected edge, the code first looks for a candidate that coincides
                // with the trim curve's edge. If none does, it splits the trim curve at candidate
                // end points and retries with the first piece; if no split is possible, it returns
                // -1.
                case EdgeKind.Intersected:
                    {
                        // An edge so tagged that no curve's end split (a difference's Overlap1Edge, this kind, along the whole edge) has no
                        // pieces: it is kept whole, as an edge on both solids' faces is.
                        if (candidates == null)
                            goto case EdgeKind.NonManifold;
                        // On a match, FindMatchingEdge replaces edgeIndex and edge with the
                        // matched candidate, so the lines after this use the candidate.
                        newIndex = FindMatchingEdge(trimCopy, candidates, edgeMap, sourceEdges, newEdges, vertices, vertexMap, tolerance, ref edgeIndex, ref edge);
                        if (newIndex == -1)
                        {
                            if (SplitCurveAtPoints(sourceEdges, candidates, curveIndex, surface, contourCurves, false, ref trimCopy, ref split))
                            {
                                newIndex = FindMatchingEdge(trimCopy, candidates, edgeMap, sourceEdges, newEdges, vertices, vertexMap, tolerance, ref edgeIndex, ref edge);
                            }
                            else
                            {
                                return -1;
                            }
                        }
                    }
                    break;
                case EdgeKind.None:
                case EdgeKind.Duplicated:
                case EdgeKind.NonManifold:
                    // None becomes Duplicated, while Duplicated and NonManifold stay as they are.
                    // For these kinds both helpers map both end vertices, so Sense only decides
                    // which end is mapped first.
                    edge.EdgeCache = edge.EdgeCache == EdgeKind.None ? EdgeKind.Duplicated : edge.EdgeCache;
                    /*The sense flag in the use of an edge indicates if the direction of the underlying 3D curve is the same
                     (sense is TRUE) or opposite (sense is FALSE) to the direction of the edge.*/
                    if (orientedEdge.Sense)
                        newIndex = AddEndMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance);
                    else
                        newIndex = AddStartMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance);
                    break;
                // For EndMoved and StartMoved edges, only the moved end gets a new vertex index;
                // the other end keeps its old one.
                case EdgeKind.EndMoved:
                    newIndex = AddEndMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance); break;
                case EdgeKind.StartMoved:
                    newIndex = AddStartMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance); break;
                case EdgeKind.Copy:
                    // A copy keeps the source edge's curve and vertex indices.
                    newIndex = AddEdgeCopy(edgeIndex, newEdges, edgeMap, edge, tolerance); break;
                case EdgeKind.Mapped:
                    // A Mapped edge must already be in edgeMap; otherwise the indexer throws
                    // KeyNotFoundException.
                    newIndex = edgeMap[edgeIndex]; break;
                default: Debug.Assert(false); break;
            }

            if (newIndex == -1)
                return -1;

            // This marks the source edge actually used, which may be the matched candidate.
            sourceEdges[edgeIndex].CacheValid = true;

            // The segment follows the new edge's own direction only if the new edge's start vertex
            // is the nearer end to the trim edge's start (within tolerance) and their start
            // tangents point the same way.
            double startDistance = Point3D.Distance(trimCurve.Edge.StartPoint, vertices[newEdges[newIndex].StartPointIndex]);
            double endDistance = Point3D.Distance(trimCurve.Edge.StartPoint, vertices[newEdges[newIndex].EndPointIndex]);

            bool sense = startDistance < (endDistance + tolerance) && Vector3D.Dot(trimCurve.Edge.StartTangent, newEdges[newIndex].Curve.StartTangent) > 0;

            var newSegment = new OrientedEdge(newIndex, sense);

            segments.Add(newSegment);

            // The trim curve, its copy and both 3D edges all now refer to the new edge index.
            trimCurve.EdgeIndex = newIndex;
            trimCopy.EdgeIndex = newIndex;
            trimCurve.Edge.EdgeIndex = newIndex;
            trimCopy.Edge.EdgeIndex = newIndex;

            // After a split the contour list holds several pieces. Each piece is cloned with its
            // TranslationID, EdgeIndex and FromBooleanIntersection, and the clones are combined
            // with SmartAdd to replace the contour.
            if (split)
            {
                int count = contourCurves.Count;
                ICurve[] copies = new ICurve[count];
                for (int i = 0; i < count; i++)
                {
                    Entity copy = (Entity)contourCurves[i].Clone();
                    copy.TranslationID = ((Entity)contourCurves[i]).TranslationID;
                    ((ICurve)copy).EdgeIndex = contourCurves[i].EdgeIndex;
                    ((ICurve)copy).FromBooleanIntersection = contourCurves[i].FromBooleanIntersection;
                    copies[i] = (ICurve)copy;
                }
                surface.Trimming.ContourList[contourIndex] = Utility.SmartAdd(copies, false);
            }

            return split ? 1 : 0;
        }

        private static bool SplitCurveAtPoints(List<Edge> sourceEdges, List<int> candidates, int curveIndex, Surface surface, List<ICurve> curves, bool useCandidateIndices, ref TrimCurve trimCurve, ref bool split)
        {
            // With no candidates, or no curve index to replace, nothing is split.
            if (candidates == null || curveIndex == -1)
                return false;

            // For each candidate end point, the code collects its parameter on the trim curve's 3D
            // edge and the matching parameter on the 2D trim curve.
            List<double> edgeParams = new List<double>();
            List<double> trimParams = new List<double>();
            bool reversed = false;

            for (int i = 0; i < candidates.Count; i++)
            {
                int candidate = candidates[i];
                // Each candidate is expected to belong to one face only.
                Debug.Assert(sourceEdges[candidate].Parents.Length == 1);

                Point3D point = sourceEdges[candidate].Curve.EndPoint;
                trimCurve.Edge.Project(point, out double edgeParam);
                // reversed is set once, when a later parameter falls below the first one
                // collected. From then on new values are inserted at the front, so 0.7 followed by
                // 0.3 gives the list [0.3, 0.7].
                if (!reversed && edgeParams.Count > 0 && edgeParam < edgeParams[0])
                    reversed = true;
                // Only interior parameters count. A point at either domain end, compared on the
                // scale of the domain length, would produce an empty piece.
                if (trimCurve.Edge.Domain.Includes(edgeParam, true) && Utility.AreEqual(edgeParam, trimCurve.Edge.Domain.Low, trimCurve.Edge.Domain.Length) == false && Utility.AreEqual(edgeParam, trimCurve.Edge.Domain.High, trimCurve.Edge.Domain.Length) == false)
                {
                    // The 3D point is projected onto the surface to get uv, and uv (with z = 0) is
                    // projected onto the 2D trim curve.
                    surface.Project(point, out Point2D uv);
                    trimCurve.Project(new Point3D(uv.X, uv.Y, 0), out double trimParam);
                    // A parameter pair is kept only if both are interior, so edgeParams and
                    // trimParams keep the same length.
                    if (trimCurve.Domain.Includes(trimParam, true) && Utility.AreEqual(trimParam, trimCurve.Domain.Low, trimCurve.Domain.Length) == false && Utility.AreEqual(trimParam, trimCurve.Domain.High, trimCurve.Domain.Length) == false)
                    {
                        if (reversed)
                        {
                            edgeParams.Insert(0, edgeParam);
                            trimParams.Insert(0, trimParam);
                        }
                        else
                        {
                            edgeParams.Add(edgeParam);
                            trimParams.Add(trimParam);
                        }
                        split = true;
                    }
                }
            }

            if (!split)
                return false;

            List<ICurve> edgePieces = new List<ICurve>();
            List<ICurve> trimPieces = new List<ICurve>();
            // The 3D edge and the 2D trim curve are split at their own parameters, and the pieces
            // are paired by position.
            Utility.SplitAtParameters(trimCurve.Edge, edgeParams, edgePieces);
            Utility.SplitAtParameters(trimCurve, trimParams, trimPieces);
            // This may fail because some tolerances have not been honored
            if (trimPieces.Count != edgePieces.Count)
                return false;

            ICurve first = null;
            for (int i = 0; i < trimPieces.Count; i++)
            {
                // With useCandidateIndices, each piece takes a candidate's index in matching
                // order, counted from the end when reversed. Otherwise it keeps the trim curve's
                // current EdgeIndex.
                int pieceEdgeIndex = useCandidateIndices ? reversed ? candidates[candidates.Count - i - 1] : candidates[i] : trimCurve.EdgeIndex;
                // Each 2D piece is turned into a TrimCurve bound to its 3D piece.
                trimPieces[i] = (ICurve)((Curve)trimPieces[i]).CreateTrimCurve(edgePieces[i]);
                edgePieces[i].EdgeIndex = pieceEdgeIndex;
                trimPieces[i].EdgeIndex = pieceEdgeIndex;
                // The first piece replaces the original curve at curveIndex and always takes a
                // candidate index. Later pieces are inserted right after it, so the contour keeps
                // its order.
                if (i == 0)
                {
                    curves[curveIndex] = trimPieces[i];
                    first = curves[curveIndex];
                    edgePieces[i].EdgeIndex = reversed ? candidates[candidates.Count - i - 1] : candidates[i];
                    trimPieces[i].EdgeIndex = reversed ? candidates[candidates.Count - i - 1] : candidates[i];
                }
                else
                {
                    curves.Insert(curveIndex + i, trimPieces[i]);
                }
            }

            // The ref trimCurve now points at the first piece, so the caller matches that piece
            // next.
            if (first != null)
            {
                trimCurve = (TrimCurve)first;
                return true;
            }

            return false;
        }

        int FindMatchingEdge(TrimCurve trimCurve, List<int> candidates, Dictionary<int, int> edgeMap, List<Edge> sourceEdges, List<Edge> newEdges, List<Point3D> vertices, Dictionary<int, int> vertexMap, double tolerance, ref int edgeIndex, ref Edge edge)
        {
            // The result stays -1 unless a coinciding candidate has kind StartMoved, EndMoved or
            // Copy.
            int newIndex = -1;

            Edge candidateEdge;
            foreach (int candidate in candidates)
            {
                candidateEdge = sourceEdges[candidate];

                // curveTolerance is tolerance divided by a thousandth of the shorter curve length,
                // clamped between ChainingTolerance and 1. For example, tolerance 0.001 and a
                // shorter length of 10 give 0.1.
                double curveTolerance = tolerance / (Math.Min(candidateEdge.Curve.Length(), trimCurve.Edge.Length()) * 1e-3);
                curveTolerance = Math.Max(Utility.ChainingTolerance, Math.Min(curveTolerance, 1));

                // The loop does not stop at a match, so when several candidates coincide, the last
                // one sets edge, edgeIndex and the result.
                if (Utility.CoincidenceType(candidateEdge.Curve, trimCurve.Edge, out bool _, curveTolerance) == 0)
                {
                    edge = candidateEdge;
                    edgeIndex = candidate;

                    if (candidateEdge.EdgeCache == EdgeKind.StartMoved)
                    {
                        newIndex = AddStartMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance);
                        // At the vertex that the new edge starts from, parent entries naming the
                        // other candidates are changed to this candidate.
                        ReplaceVertexParents(newEdges[newIndex].StartPointIndex, candidate, vertices, candidates);
                    }
                    if (candidateEdge.EdgeCache == EdgeKind.EndMoved)
                    {
                        newIndex = AddEndMovedEdge(edgeIndex, newEdges, edgeMap, vertices, vertexMap, edge, tolerance);
                        ReplaceVertexParents(newEdges[newIndex].EndPointIndex, candidate, vertices, candidates);
                    }
                    if (candidateEdge.EdgeCache == EdgeKind.Copy)
                    {
                        newIndex = AddEdgeCopy(edgeIndex, newEdges, edgeMap, edge, tolerance);
                    }
                }
            }
            return newIndex;
        }

        /// <summary>
        /// Rewrites the vertex's Parents array in place, changing every candidate index other than
        /// edgeIndex to edgeIndex. Nothing happens when Parents is null, and the list element must
        /// be a Vertex.
        /// </summary>
        static void ReplaceVertexParents(int vertexIndex, int edgeIndex, List<Point3D> vertices, List<int> candidates)
        {
            int[] parents = ((Vertex)vertices[vertexIndex]).Parents;
            if (parents != null)
            {
                for (int i = 0; i < candidates.Count; i++)
                {
                    if (candidates[i] == edgeIndex)
                        continue;

                    int position = Array.IndexOf(parents, candidates[i]);
                    if (position != -1)
                    {
                        parents[position] = edgeIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the existing mapping if there is one. Otherwise it registers an edge that shares
        /// the source edge's curve object and vertex indices, then records the mapping.
        /// </summary>
        int AddEdgeCopy(int edgeIndex, List<Edge> newEdges, Dictionary<int, int> edgeMap, Edge edge, double tolerance)
        {
            if (edgeMap.TryGetValue(edgeIndex, out int mappedIndex))
            {
                return mappedIndex;
            }
            else
            {
                int newIndex = RegisterEdge(new Edge(edge.Curve, edge.StartPointIndex, edge.EndPointIndex), newEdges, tolerance, null, null);
                edgeMap.Add(edgeIndex, newIndex);
                return newIndex;
            }
        }

        /// <summary>
        /// Clones the edge and remaps its start vertex. The end is remapped too, except for a
        /// StartMoved edge, which keeps its end index unchanged. Parents are cleared, and
        /// RegisterEdge may return the index of an equal edge already stored.
        /// </summary>
        int AddStartMovedEdge(int edgeIndex, List<Edge> newEdges, Dictionary<int, int> edgeMap, List<Point3D> vertices, Dictionary<int, int> vertexMap, Edge edge, double tolerance)
        {
            if (edgeMap.TryGetValue(edgeIndex, out int mappedIndex))
            {
                return mappedIndex;
            }
            else
            {
                Edge edgeCopy = (Edge)edge.Clone();
                edgeCopy.StartPointIndex = GetOrAddVertexIndex(edge.StartPointIndex, vertices, vertexMap, tolerance);

                if (edge.EdgeCache != EdgeKind.StartMoved)
                    edgeCopy.EndPointIndex = GetOrAddVertexIndex(edge.EndPointIndex, vertices, vertexMap, tolerance);

                edgeCopy.Parents = null;

                int newIndex = RegisterEdge(edgeCopy, newEdges, tolerance, null, null);
                edgeMap.Add(edgeIndex, newIndex);
                return newIndex;
            }
        }

        /// <summary>
        /// Mirrors AddStartMovedEdge: the end vertex is always remapped, and the start is remapped
        /// unless the edge is EndMoved.
        /// </summary>
        int AddEndMovedEdge(int edgeIndex, List<Edge> newEdges, Dictionary<int, int> edgeMap, List<Point3D> vertices, Dictionary<int, int> vertexMap, Edge edge, double tolerance)
        {
            if (edgeMap.TryGetValue(edgeIndex, out int mappedIndex))
            {
                return mappedIndex;
            }
            else
            {
                Edge edgeCopy = (Edge)edge.Clone();
                edgeCopy.EndPointIndex = GetOrAddVertexIndex(edge.EndPointIndex, vertices, vertexMap, tolerance);

                if (edge.EdgeCache != EdgeKind.EndMoved)
                    edgeCopy.StartPointIndex = GetOrAddVertexIndex(edge.StartPointIndex, vertices, vertexMap, tolerance);

                edgeCopy.Parents = null;

                int newIndex = RegisterEdge(edgeCopy, newEdges, tolerance, null, null);
                edgeMap.Add(edgeIndex, newIndex);
                return newIndex;
            }
        }

        /// <summary>
        /// An existing edge matches if it has the same end pair in either order and the new curve's
        /// midpoint lies within tolerance of the existing curve. Distances are compared squared.
        /// For example, a new edge 4→9 matches a stored edge 9→4 that passes near its midpoint, and
        /// the new object is then not stored.
        /// </summary>
        static int RegisterEdge(Edge edge, List<Edge> edges, double tolerance, StringBuilder log, List<int> freeSlots)
        {
            int i;
            int index = -1;
            bool found = false;
            Point3D midPoint = edge.Curve.PointAt(edge.Curve.Domain.Mid);

            for (i = 0; i < edges.Count; i++)
            {
                if (edges[i] == null)
                    continue;

                if ((edges[i].StartPointIndex == edge.StartPointIndex && edges[i].EndPointIndex == edge.EndPointIndex) ||
                    (edges[i].StartPointIndex == edge.EndPointIndex && edges[i].EndPointIndex == edge.StartPointIndex))
                {
                    edges[i].Curve.ClosestPointTo(midPoint, out double t);

                    if (Point3D.DistanceSquared(midPoint, edges[i].Curve.PointAt(t)) < (tolerance * tolerance))
                    {
                        index = i;
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                if (freeSlots != null && freeSlots.Count > 0)
                {
                    foreach (int slot in freeSlots)
                    {
                        if (edges[slot] == null)
                        {
                            edges[slot] = edge;
                            index = slot;
                            found = true;
                            // The loop breaks right after Remove, so the foreach enumerator is
                            // never advanced over the changed list.
                            freeSlots.Remove(slot);
                            break;
                        }
                    }
                }

                if (!found)
                {
                    index = edges.Count;
                    // Only appended edges are logged; matches and reused slots add no line.
                    log?.AppendLine($"E -> E{index}");
                    edges.Add(edge);
                }
            }

            return index;
        }

        /// <summary>
        /// Returns the index of the first stored point within tolerance. Otherwise the vertex goes
        /// into the first null free slot or is appended. freeSlots.Count is read without a null
        /// check, so a list must be passed.
        /// </summary>
        static int RegisterVertex(Vertex vertex, List<Point3D> points, double tolerance, ref List<int> freeSlots)
        {
            int i;
            int index = -1;
            bool found = false;

            for (i = 0; i < points.Count; i++)
            {
                if (points[i] != null && Point3D.DistanceSquared(points[i], vertex) < (tolerance * tolerance))
                {
                    index = i;
                    vertex = (Vertex)points[index];
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                if (freeSlots.Count > 0)
                {
                    foreach (int slot in freeSlots)
                    {
                        if (points[slot] == null)
                        {
                            points[slot] = vertex;
                            index = slot;
                            found = true;
                            freeSlots.Remove(slot);
                            break;
                        }
                    }
                }

                if (!found)
                {
                    index = points.Count;
                    points.Add(vertex);
                }
            }

            return index;
        }

        /// <summary>
        /// Recursively visits faces that are connected through edge Parents, tagging each edge with
        /// this walk's kind; when copy is true, it also adds copied faces, edges and vertices to
        /// the output lists. It returns false as soon as an edge carries a conflicting tag.
        /// Excluded, already visited (IsMeshDirty) and capped faces end the recursion with true.
        /// </summary>
        bool CollectFaceBranch(int faceIndex, List<Face> faces, Dictionary<int, List<ICurve>> excluded, bool copy, List<Point3D> vertices, Dictionary<int, int> vertexMap, List<Edge> edges, Dictionary<int, int> edgeMap, bool flip)
        {
            if (excluded.ContainsKey(faceIndex) || baseFaces[faceIndex].IsMeshDirty || baseFaces[faceIndex].IsCapped)
                return true;

            Edge edge;
            Face newFace;
            Loop loop;
            int s;

            // A copying walk tags edges Duplicated, and any other walk tags them Kept.
            EdgeKind kind = copy ? EdgeKind.Duplicated : EdgeKind.Kept;

            Loop[] loops = new Loop[baseFaces[faceIndex].Loops.Length];
            for (int l = 0; l < baseFaces[faceIndex].Loops.Length; l++)
            {
                loop = baseFaces[faceIndex].Loops[l];
                OrientedEdge[] segments = new OrientedEdge[loop.Segments.Length];

                for (s = 0; s < loop.Segments.Length; s++)
                {
                    edge = Edges[loop.Segments[s].CurveIndex];

                    // An edge already tagged with a different kind from an earlier walk stops the
                    // walk, unless that tag is Mapped or NonManifold.
                    if (edge.CacheValid && edge.EdgeCache != kind && edge.EdgeCache != EdgeKind.Mapped && edge.EdgeCache != EdgeKind.NonManifold)
                        return false;

                    // The face is marked before recursion, so a neighbour that leads back here
                    // stops at the guard.
                    baseFaces[faceIndex].IsMeshDirty = true;

                    if (copy)
                    {
                        int newIndex;
                        // On an edge's first visit, its vertices are mapped with a tolerance of
                        // 1e-5 times its length (length 200 gives 0.002). The clone is registered
                        // and the mapping recorded, and later visits read edgeMap.
                        if (!edge.CacheValid)
                        {
                            double edgeTolerance = edge.Curve.Length() * 1e-5;

                            int start = GetOrAddVertexIndex(edge.StartPointIndex, vertices, vertexMap, edgeTolerance);
                            int end = GetOrAddVertexIndex(edge.EndPointIndex, vertices, vertexMap, edgeTolerance);

                            var edgeCopy = (Edge)edge.Clone();
                            edgeCopy.StartPointIndex = start;
                            edgeCopy.EndPointIndex = end;
                            edgeCopy.Parents = null;

                            newIndex = RegisterEdge(edgeCopy, edges, edgeTolerance, null, null);
                            edgeMap.Add(loop.Segments[s].CurveIndex, newIndex);
                        }
                        else
                        {
                            newIndex = edgeMap[loop.Segments[s].CurveIndex];
                        }

                        // When the new edge does not start with the same tangent and start point
                        // as the source edge, the segment's sense is inverted so the loop still
                        // runs the same way.
                        bool sameSense = Vector3D.AreCoincident(edge.Curve.StartTangent, edges[newIndex].Curve.StartTangent) && Utility.PointCoincidence(edge.Curve.StartPoint.AsVector, edges[newIndex].Curve.StartPoint.AsVector, edge.Curve.Length(), out Vector3D offset, out double distance, Utility.ParallelTolerance);

                        segments[s] = new OrientedEdge(newIndex, sameSense ? loop.Segments[s].Sense : !loop.Segments[s].Sense);
                    }

                    edge.CacheValid = true;

                    // Edges still untagged get this walk's kind, and existing tags are kept.
                    edge.EdgeCache = edge.EdgeCache == EdgeKind.None ? kind : edge.EdgeCache;

                    // The walk continues into the edge's first face and, for a shared edge, its
                    // second face; one of these is the current face, which stops at the guard.
                    if (edge.EdgeCache != EdgeKind.Mapped && edge.EdgeCache != EdgeKind.NonManifold)
                    {
                        if (!CollectFaceBranch(edge.Parents[0], faces, excluded, copy, vertices, vertexMap, edges, edgeMap, flip))
                            return false;

                        if (edge.Parents.Length > 1 && !CollectFaceBranch(edge.Parents[1], faces, excluded, copy, vertices, vertexMap, edges, edgeMap, flip))
                            return false;
                    }
                }

                // The new loops are used only when copy is true.
                loops[l] = new Loop(segments, flip ? !loop.Sense : loop.Sense);
            }

            if (copy)
            {
                // The cloned face gets the new loops and a flipped sense and plane when flip is
                // set. Its surfaces come from CopyFaceSurfaces, and its TranslationID is set to
                // its position in faces.
                newFace = (Face)baseFaces[faceIndex].Clone();
                newFace.Sense = flip ? !newFace.Sense : newFace.Sense;
                newFace.Loops = loops;
                newFace.Flipped = baseFaces[faceIndex].Flipped;

                Plane plane = baseFaces[faceIndex].CachedPlane != null ? (Plane)baseFaces[faceIndex].CachedPlane.Clone() : null;
                if (flip && plane != null)
                    plane.Flip();
                newFace.CachedPlane = plane;

                CopyFaceSurfaces(baseFaces[faceIndex], newFace, flip, edgeMap, tolerance);

                if (newFace.Tessellation != null)
                {
                    // The tessellation is replaced by a clone of the base face's tessellation,
                    // with normals flipped when flip is set.
                    newFace.Tessellation = (FastMesh)baseFaces[faceIndex].Tessellation.Clone();

                    if (flip)
                        newFace.Tessellation.FlipNormal();
                }

                newFace.Surface.TranslationID = new TranslationIdentifier(faces.Count);
                faces.Add(newFace);
            }

            return true;
        }

        /// <summary>
        /// Clears the marks left by the walks above: vertex Visited, edge CacheValid and EdgeCache,
        /// face IsMeshDirty, ContainedEdgeIndices, CompareResults, and FromBooleanIntersection on
        /// trim curves. Parents are cleared only when clearParents is true. Null entries are
        /// skipped, but each shells[i] must be non-null.
        /// </summary>
        internal static void ResetTopologyFlags(Point3D[] vertices, Edge[] edges, Face[] faces, Face[][] shells, bool clearParents)
        {
            for (int i = 0; i < vertices.Length; i++)
            {
                if (vertices[i] != null)
                {
                    ((Vertex)vertices[i]).Visited = false;

                    if (clearParents)
                        ((Vertex)vertices[i]).Parents = null;
                }
            }

            for (int i = 0; i < edges.Length; i++)
            {
                if (edges[i] != null)
                {
                    edges[i].CacheValid = false;
                    edges[i].EdgeCache = EdgeKind.None;

                    if (clearParents)
                        edges[i].Parents = null;
                }
            }

            for (int i = 0; i < faces.Length; i++)
            {
                if (faces[i] != null)
                {
                    faces[i].IsMeshDirty = false;
                    faces[i].ContainedEdgeIndices = null;
                    faces[i].CompareResults = null;

                    // Every curve of every contour in each surface's Trimming.zeb is cast to
                    // TrimCurve.
                    if (faces[i].Parametric != null)
                        foreach (Surface surface in faces[i].Parametric)
                            foreach (ICurve contour in surface.Trimming.zeb)
                                foreach (ICurve curve in contour.GetIndividualCurves())
                                    ((TrimCurve)curve).FromBooleanIntersection = false;
                }
            }

            // Faces of the inner shells are reset in the same way as the base faces.
            for (int i = 0; i < shells.Length; i++)
            {
                for (int j = 0; j < shells[i].Length; j++)
                {
                    if (shells[i][j] != null)
                    {
                        shells[i][j].IsMeshDirty = false;
                        shells[i][j].ContainedEdgeIndices = null;
                        shells[i][j].CompareResults = null;
                        if (shells[i][j].Parametric != null)
                            foreach (Surface surface in shells[i][j].Parametric)
                                foreach (ICurve contour in surface.Trimming.zeb)
                                    foreach (ICurve curve in contour.GetIndividualCurves())
                                        ((TrimCurve)curve).FromBooleanIntersection = false;
                    }
                }
            }
        }
    }
}
