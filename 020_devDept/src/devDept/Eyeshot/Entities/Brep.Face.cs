/*
 * Splits a Brep face along boolean intersection curves and rebuilds its loops, edges, vertices and
 * neighbouring faces. It also provides face helpers for control-point bounding boxes, draw meshes
 * near collapsed surface edges, sketch planes and curve intersection, plus the Loop type that
 * stores a face boundary as oriented edge indices. SplitByIntersections works on copies of the
 * Brep's edge, vertex and face arrays and writes them back into the Brep only at the end. Faces
 * that share split edges are queued and then updated through ExpandLoopsForSplits. The splitEdges
 * map is shared by these calls: its keys are edge indices and its values are the ordered fragment
 * edge indices that replace them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using devDept.Serialization;
using devDept.Geometry;
using System.Diagnostics.Contracts;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {

        /// <summary>
        /// Represents a face of a <see cref="Brep"/> entity.
        /// It is composed of one or more <see cref="Surface"/>s bounded by one or more <see cref="Loop"/>s.
        /// </summary>
        public partial class Face : ISerializable, ICloneable, devDept.Eyeshot.Entities.IMateable
        {
            /// <summary>
            /// Trims the first parametric surface of this face with the given curves, in both
            /// directions, and turns each trimmed piece into a face. The first piece replaces this
            /// face in a copied face list and the others are appended. Returns NotIntersecting when
            /// no curve yields a new trim, because each one matched an existing edge. Returns
            /// Failed on a trim preparation error, an unmatched edge, an oversized unlinked trim or
            /// an empty parametric list. Returns Success after the edge, face and vertex arrays of
            /// the Brep are replaced. Null edges or vertices are cloned from the Brep first.
            /// </summary>
            internal booleanFailureType SplitByIntersections(List<ICurve> curves, Brep brep, bool rebuild, Dictionary<int, List<int>> splitEdges, List<int> facesToUpdate, List<Brep.Edge> edges, List<Point3D> vertices, Dictionary<int, int> edgeMap, Dictionary<int, int> vertexMap)
            {
                // BACKUP
                if (edges == null) edges = brep.Edges.Select((Brep.Edge edge) => (Brep.Edge)edge.Clone()).ToList();
                // Vertex copies have their Parents cleared, so parent links on the working list
                // start empty instead of pointing at the Brep's own arrays.
                if (vertices == null) vertices = brep.Vertices.Select((Point3D point) => { Point3D copy = (Point3D)point.Clone(); ((Vertex)copy).Parents = null; return copy; }).ToList();

                // A face with no parametric surface cannot be trimmed, so it falls through to
                // Failed at the end.
                if (Parametric != null && Parametric.Length > 0)
                {
                    // faceIndex stays -1 if this face is not in brep.Faces, and later indexing
                    // with it would throw.
                    int faceIndex = -1;
                    // The faces are cloned without their surfaces, then the surfaces and
                    // attributes are copied one face at a time, so the edits below never touch
                    // brep.Faces before the final swap.
                    var faces = brep.CloneFaces(brep.Faces, false).ToList();
                    for (int k = 0; k < brep.Faces.Length; ++k)
                    {
                        if (brep.Faces[k] == this)
                            faceIndex = k;
                        CopyFaceSurfaces(brep.Faces[k], faces[k], false, null, 0);
                        Brep.CopyFaceAttributes(brep.Faces[k], faces[k]);
                    }
                    int j, i;
                    // vertexSplits collects, for each edge, the parameters where a new vertex
                    // falls on it, so SplitEdges can cut those edges after all intersection edges
                    // are known.
                    Dictionary<int, Dictionary<double, int>> vertexSplits = new Dictionary<int, Dictionary<double, int>>();
                    // newEdges maps each temporary intersection index to the real edge indices
                    // that RegisterEdge gave to the pieces of that curve.
                    Dictionary<int, List<int>> newEdges = new Dictionary<int, List<int>>();
                    Surface.PatchGrid patch = default(Surface.PatchGrid);
                    patch.Original = (Surface)Parametric[0].Clone();
                    // Reparametrize fills the patch domains and a reparametrized copy, and only
                    // that copy is used to match curves against existing edges.
                    devDept.Eyeshot.Entities.Surface.Reparametrize(patch.Original, out patch.UDomain, out patch.VDomain, out patch.Reparametrized);
                    Surface reparametrized = patch.Reparametrized;

                    double tolerance = brep.RebuildTolerance;
                    List<ICurve> reversedCurves = new List<ICurve>(curves.Count);
                    List<ICurve> trimCurves = new List<ICurve>(curves.Count);
                    // Temporary indices start above every current edge index plus the curve count.
                    // For example, with 12 edges and 3 curves they are 16, 17 and 18, so they
                    // cannot collide with a real edge before RegisterEdge assigns the final
                    // indices.
                    int firstNewEdgeIndex = brep.Edges.Length + curves.Count + 1;
                    for (j = 0; j < curves.Count; j++)
                    {
                        // A curve that lies on an existing edge only marks that edge as aligned.
                        // It adds no trim and is left out of both curve lists.
                        if (reparametrized.AddTrimCurveOrFindMatchingEdgeInEdgesOfProximity(curves[j], out bool reversed, out int edgeIndex, false, null, false, false))
                        {
                            if (edgeIndex != -1)
                                edges[edgeIndex].EdgeCache = EdgeKind.Aligned;
                        }
                        else
                        {
                            TrimCurve trimCurve = (TrimCurve)curves[j];
                            trimCurve.FromBooleanIntersection = true;
                            trimCurve.EdgeIndex = firstNewEdgeIndex + j;
                            trimCurves.Add(trimCurve);
                            // Each new trim also gets a reversed clone, so the surface is split
                            // once for each side of the intersection.
                            TrimCurve flipped = (TrimCurve)trimCurve.Clone();
                            flipped.Reverse();
                            reversedCurves.Add(flipped);
                        }
                    }
                    if (trimCurves.Count == 0)
                        return booleanFailureType.NotIntersecting;
                    List<Surface> surfaces, reversedSurfaces;
                    // Both calls write tolerance, so the value from the reversed pass is the one
                    // used below. The forward surfaces come first in surfaces, which makes
                    // surfaces[0] the piece that replaces this face.
                    int forwardResult = brep.PrepareSurfaceTrims(Parametric[0], trimCurves, splitEdges, edgeMap, out tolerance, out surfaces);
                    int reversedResult = brep.PrepareSurfaceTrims(Parametric[0], reversedCurves, splitEdges, edgeMap, out tolerance, out reversedSurfaces);
                    surfaces.AddRange(reversedSurfaces);
                    if (forwardResult == -2 || reversedResult == -2)
                        return booleanFailureType.Failed;
                    TrimCurve intersection;
                    // Only the reversed surfaces are scanned here. A single edge is registered for
                    // each intersection piece, and the forward trims reach those edges later
                    // through newEdges.
                    for (i = 0; i < reversedSurfaces.Count; i++)
                    {
                        for (j = 0; j < reversedSurfaces[i].Trimming.ContourList.Count; j++)
                        {
                            ICurve[] contourCurves = reversedSurfaces[i].Trimming.ContourList[j].GetIndividualCurves();
                            for (int k = 0; k < contourCurves.Length; ++k)
                            {
                                if (((TrimCurve)contourCurves[k]).FromBooleanIntersection)
                                {
                                    intersection = (TrimCurve)contourCurves[k];
                                    // Each intersection trim is tagged with this face's index as
                                    // its trim sense data.
                                    intersection.TrimSenseData = new FaceAddress() { FaceIndex = faceIndex };
                                    ICurve edgeCurve = intersection.Edge;
                                    int startIndex = -1;
                                    int endIndex = -1;
                                    Point3D startPoint = edgeCurve.StartPoint;
                                    Point3D endPoint = edgeCurve.EndPoint;
                                    Vertex startVertex = new Vertex(startPoint.X, startPoint.Y, startPoint.Z);
                                    // An end point that matches no existing vertex or edge gets a
                                    // new vertex appended, and its index is the list count before
                                    // the append.
                                    startIndex = Brep.FindVertexCurveIndex(startVertex, brep, intersection, edges, vertexSplits, vertexMap, vertices, false);
                                    if (startIndex == -1)
                                    {
                                        startIndex = vertices.Count;
                                        vertices.Add(startVertex);
                                    }
                                    Vertex endVertex = new Vertex(endPoint.X, endPoint.Y, endPoint.Z);
                                    endIndex = Brep.FindVertexCurveIndex(endVertex, brep, intersection, edges, vertexSplits, vertexMap, vertices, false);
                                    if (endIndex == -1)
                                    {
                                        endIndex = vertices.Count;
                                        vertices.Add(endVertex);
                                    }
                                    var newEdgeIndex = Brep.RegisterEdge(new Brep.Edge(edgeCurve, startIndex, endIndex), edges, tolerance, null, null);
                                    if (!newEdges.ContainsKey(intersection.EdgeIndex))
                                        newEdges.Add(intersection.EdgeIndex, new List<int>());
                                    newEdges[intersection.EdgeIndex].Add(newEdgeIndex);
                                    // From here the trim carries the real edge index, while
                                    // newEdges keeps the link from the temporary index.
                                    intersection.EdgeIndex = newEdgeIndex;
                                }
                            }
                        }
                    }
                    // Existing edges that received a vertex on their interior are cut now, and the
                    // cut is recorded in splitEdges for the loop matching below.
                    Brep.SplitEdges(vertexSplits, edges, splitEdges, true);
                    Loop[][] newLoops = new Loop[surfaces.Count][];
                    for (i = 0; i < surfaces.Count; i++)
                    {
                        Region region = surfaces[i].Trimming;
                        // The index each new face will receive when it is appended later. With 6
                        // faces, piece i = 1 becomes face 6 and i = 2 becomes face 7. Piece 0
                        // keeps faceIndex instead.
                        int newFaceIndex = i + (faces.Count - 1);
                        List<Loop> faceLoops = new List<Loop>(region.ContourList.Count);
                        for (j = 0; j < region.ContourList.Count; ++j)
                        {
                            List<ICurve> curveList = region.ContourList[j].GetIndividualCurves().ToList();
                            List<OrientedEdge> orientedEdges = new List<OrientedEdge>(curveList.Count);
                            int loopIndex = 0;
                            int position = 0;
                            // For each trim curve, the loops of this face are tried one at a time
                            // until a segment matches. A match moves to the next curve and starts
                            // again from the first loop. If no loop matches a curve, the scan ends
                            // for this contour.
                            while (position < curveList.Count && loopIndex < Loops.Length)
                            {
                                bool matched = false;
                                OrientedEdge[] segments = Loops[loopIndex].Segments;
                                TrimCurve trim = (TrimCurve)curveList[position];
                                var currentIndex = trim.EdgeIndex;
                                // A trim without an edge is accepted only when it is no longer
                                // than RebuildTolerance. It is then skipped as a degenerate piece.
                                if (trim.EdgeIndex == -1)
                                {
                                    if (trim.Edge.Length() > brep.RebuildTolerance)
                                        return booleanFailureType.Failed;
                                    ++position;
                                    loopIndex = 0;
                                    continue;
                                }
                                int found;
                                bool sense;
                                if (trim.FromBooleanIntersection)
                                {
                                    if (newEdges.ContainsKey(trim.EdgeIndex))
                                    {
                                        Brep.Edge matchedEdge = null;
                                        // FindMatchingEdge replaces currentIndex through its ref
                                        // argument. If the index is unchanged, no registered piece
                                        // fits this trim.
                                        brep.FindMatchingEdge(trim, newEdges[currentIndex], edgeMap, edges, edges, vertices, vertexMap, tolerance, ref currentIndex, ref matchedEdge);
                                        if (trim.EdgeIndex == currentIndex)
                                            return booleanFailureType.Failed;
                                    }
                                    else if (currentIndex > edges.Count - 1)
                                        return booleanFailureType.Failed;
                                    found = currentIndex;
                                    // The oriented edge runs forward only when the trim starts at
                                    // the edge's start vertex within tolerance and leaves in the
                                    // same tangent direction.
                                    sense = (Point3D.Distance(trim.Edge.StartPoint, vertices[edges[found].StartPointIndex]) < tolerance) && (Vector3D.AreCoincident(trim.Edge.StartTangent, edges[found].Curve.StartTangent));
                                    OrientedEdge orientedEdge = new OrientedEdge(found, sense);
                                    orientedEdges.Add(orientedEdge);
                                    matched = true;
                                    trim.FromBooleanIntersection = false;
                                    trim.EdgeIndex = found;
                                    // The first face that uses an intersection edge becomes
                                    // Parents[0] and the second becomes Parents[1]. Piece 0
                                    // records faceIndex, since it takes the place of this face.
                                    if (edges[found].Parents == null)
                                    {
                                        edges[found].Parents = new int[2];
                                        if (i != 0)
                                            edges[found].Parents[0] = newFaceIndex;
                                        else
                                            edges[found].Parents[0] = faceIndex;
                                    }
                                    else
                                    {
                                        if (i != 0)
                                            edges[found].Parents[1] = newFaceIndex;
                                        else
                                            edges[found].Parents[1] = faceIndex;
                                    }
                                }
                                else
                                {
                                    for (int k = 0; k < segments.Length; ++k)
                                    {
                                        // A trim on an old boundary matches a loop segment with
                                        // the same edge index, or a segment whose edge is one of
                                        // the fragments its edge was split into.
                                        if (segments[k].CurveIndex == currentIndex || (splitEdges.ContainsKey(currentIndex) && splitEdges[currentIndex].Contains(segments[k].CurveIndex)))
                                        {
                                            OrientedEdge segment = segments[k];
                                            segments[k] = segment;
                                            matched = true;
                                            found = -1;
                                            if (splitEdges.ContainsKey(currentIndex))
                                            {
                                                // When a split edge has a second parent, each parent
                                                // that is not this face has a clean mesh, and is not
                                                // yet queued, is added to facesToUpdate, so its
                                                // loops get the fragments too.
                                                if (brep.Edges[currentIndex].Parents.Length > 1)
                                                {
                                                    int adjacentFace;
                                                    if (edges[currentIndex].Parents[1] < brep.Faces.Length && brep.Faces[brep.Edges[currentIndex].Parents[1]] != this)
                                                    {
                                                        adjacentFace = brep.Edges[currentIndex].Parents[1];
                                                        if (!facesToUpdate.Contains(adjacentFace) && !brep.Faces[adjacentFace].IsMeshDirty)
                                                            facesToUpdate.Add(adjacentFace);
                                                    }
                                                    if (edges[currentIndex].Parents[0] < brep.Faces.Length && brep.Faces[edges[currentIndex].Parents[0]] != this)
                                                    {
                                                        adjacentFace = brep.Edges[currentIndex].Parents[0];
                                                        if (!facesToUpdate.Contains(adjacentFace) && !brep.Faces[adjacentFace].IsMeshDirty)
                                                            facesToUpdate.Add(adjacentFace);
                                                    }
                                                }
                                                splitEdges.TryGetValue(currentIndex, out var replacements);
                                                Brep.Edge foundEdge = null;
                                                // Among the fragments of the split edge, the one
                                                // that coincides with this trim is searched for.
                                                found = brep.FindMatchingEdge(trim, replacements, edgeMap, edges, edges, vertices, vertexMap, tolerance, ref currentIndex, ref foundEdge);
                                                if (found == -1)
                                                {
                                                    bool split = false;
                                                    // When no fragment fits, the trim is cut at the
                                                    // fragment end points and the search is retried. A
                                                    // second miss, or no cut at all, fails the whole
                                                    // operation.
                                                    if (Brep.SplitCurveAtPoints(edges, replacements, position, surfaces[i], curveList, false, ref trim, ref split))
                                                    {
                                                        found = brep.FindMatchingEdge(trim, replacements, edgeMap, edges, edges, vertices, vertexMap, tolerance, ref currentIndex, ref foundEdge);
                                                        if (found == -1)
                                                            return booleanFailureType.Failed;
                                                    }
                                                    else
                                                        return booleanFailureType.Failed;
                                                    // After a cut the contour is rebuilt from clones
                                                    // that keep the translation ID, edge index and
                                                    // intersection flag, and curveList is reread so the
                                                    // position still points at the current curve.
                                                    if (split)
                                                    {
                                                        int ci;
                                                        int count = curveList.Count;
                                                        ICurve[] copies = new ICurve[count];
                                                        for (ci = 0; ci < count; ci++)
                                                        {
                                                            Entity copy = (Entity)curveList[ci].Clone();
                                                            copy.TranslationID = ((Entity)curveList[ci]).TranslationID;
                                                            ((ICurve)copy).EdgeIndex = curveList[ci].EdgeIndex;
                                                            ((ICurve)copy).FromBooleanIntersection = curveList[ci].FromBooleanIntersection;
                                                            copies[ci] = (ICurve)copy;
                                                        }
                                                        region.ContourList[j] = Utility.SmartAdd(copies, false);
                                                        curveList = region.ContourList[j].GetIndividualCurves().ToList();
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                found = segment.CurveIndex;
                                            }
                                            // UPDATE THE PARENTS OF THE SHARED EDGES
                                            if (i != 0)
                                            {
                                                if (edges[found].Parents[0] < brep.Faces.Length && brep.Faces[edges[found].Parents[0]] == this)
                                                    edges[found].Parents[0] = newFaceIndex;
                                                else if (edges[found].Parents[1] < brep.Faces.Length && brep.Faces[edges[found].Parents[1]] == this)
                                                    edges[found].Parents[1] = newFaceIndex;
                                            }
                                            edges[found].CacheValid = true;
                                            trim.EdgeIndex = found;
                                            trim.Edge.EdgeIndex = found;
                                            // Same sense test as for intersection edges: a
                                            // matching start vertex and a coincident start
                                            // tangent.
                                            var sameSense = Point3D.Distance(trim.Edge.StartPoint, vertices[edges[found].StartPointIndex]) < tolerance && Vector3D.AreCoincident(trim.Edge.StartTangent, edges[found].Curve.StartTangent);
                                            orientedEdges.Add(new OrientedEdge(found, sameSense));
                                            break;
                                        }
                                    }
                                }
                                if (matched)
                                {
                                    ++position;
                                    loopIndex = 0;
                                }
                                else
                                    ++loopIndex;
                            }
                            // A contour that produced no oriented edges adds no loop.
                            if (orientedEdges.Count > 0)
                            {
                                Loop loop = new Loop(orientedEdges.ToArray(), true);
                                faceLoops.Add(loop);
                            }
                            newLoops[i] = faceLoops.ToArray();
                        }
                    }
                    if (newLoops == null)
                        return booleanFailureType.Failed;
                    for (int k = 0; k < newLoops.Length; ++k)
                    {
                        Loop[] loopSet = newLoops[k];
                        if (k == 0)
                        {
                            // Piece 0 keeps the slot of this face in the copied list and takes the
                            // trimmed surface and the new loops.
                            faces[faceIndex].Loops = loopSet;
                            faces[faceIndex].SetParametric(new Surface[] { surfaces[k] });
                            faces[faceIndex].IsMeshDirty = true;
                        }
                        else
                        {
                            // Each extra piece becomes a new face with a clone of this face's
                            // analytic surface and of its cached plane, and with its sense and
                            // flip state, color, material and face data.
                            AnalyticSurf surface = (AnalyticSurf)Surface.Clone();
                            var plane = (CachedPlane != null) ? (Plane)CachedPlane.Clone() : null;
                            Brep.Face newFace = new Brep.Face(surface, loopSet, Sense, default(System.Drawing.Color?), null);
                            newFace.SetParametric(new Surface[] { surfaces[k] });
                            newFace.Flipped = Flipped;
                            newFace.CachedPlane = plane;

                            // duplicate name and color
                            Brep.Face face = newFace;
                            face.IsMeshDirty = true;
                            face.Color = faces[faceIndex].Color;
                            face.MaterialName = faces[faceIndex].MaterialName;
                            face.FaceData = faces[faceIndex].FaceData;
                            faces.Add(face);
                        }
                    }
                    // This face is marked dirty, and so is its copy at faceIndex, so both are
                    // re-tessellated.
                    IsMeshDirty = true;
                    foreach (var faceToUpdate in facesToUpdate)
                    {
                        Brep.Face adjacent = faces[faceToUpdate];
                        // Only neighbours still clean get their loops expanded. Faces already
                        // marked dirty are left as they are.
                        if (!adjacent.IsMeshDirty)
                        {
                            adjacent.ExpandLoopsForSplits(splitEdges, edges, adjacent.Parametric[0], rebuild);
                            if (rebuild)
                                adjacent.SetParametric(null);
                        }
                    }
                    // The working lists become the Brep arrays only after every step above
                    // succeeded, so earlier Failed returns leave the Brep arrays unchanged.
                    brep.Edges = edges.ToArray();
                    brep.Faces = faces.ToArray();
                    brep.Vertices = vertices.ToArray();
                    if (rebuild)
                    {
                        // With rebuild, topology flags are reset before Rebuild so the new edges
                        // and faces are linked from scratch.
                        Brep.ResetTopologyFlags(brep.Vertices, brep.Edges, brep.Faces, brep.Inners, false);
                        brep.Rebuild(0, true);
                    }
                    return booleanFailureType.Success;
                }
                return booleanFailureType.Failed;
            }
            /// <summary>
            /// Update parents info and topology
            /// </summary>
            private static void LinkVertexToFace(List<Point3D> vertices, Brep.Edge edge, int oldParent, int newParent)
            {
                // Each end vertex of the edge has oldParent replaced with newParent. When
                // ReplaceParent returns false, newParent is appended to the vertex's Parents
                // instead.
                Vertex startVertex = (Vertex)vertices[edge.StartPointIndex];
                int[] parents;
                if (!startVertex.ReplaceParent(oldParent, newParent))
                {
                    parents = startVertex.Parents;
                    // Growing by one keeps the existing parents in order and puts newParent last.
                    // Parents must already be non-null here.
                    Array.Resize(ref parents, parents.Length + 1);
                    parents[parents.Length - 1] = newParent;
                    startVertex.Parents = parents;
                }
                Vertex endVertex = (Vertex)vertices[edge.EndPointIndex];
                if (!endVertex.ReplaceParent(oldParent, newParent))
                {
                    int[] endParents = endVertex.Parents;
                    Array.Resize(ref endParents, endParents.Length + 1);
                    endParents[endParents.Length - 1] = newParent;
                    endVertex.Parents = endParents;
                }
            }
            /// <summary>
            /// Updates the loops of the <see cref="Face">Faces</see> of the given <see cref="Brep"/> after boolean operations.
            /// </summary>
            internal void ExpandLoopsForSplits(Dictionary<int, List<int>> splitEdges, List<Brep.Edge> edges, Surface surface, bool rebuild)
            {
                // For each loop, a new segment list is built in which every split edge is replaced
                // by its fragments, and the loop is then recreated with its original Sense.
                for (int i = 0; i < Loops.Length; ++i)
                {
                    List<OrientedEdge> segments = new List<OrientedEdge>(Loops[i].Segments.Length);
                    for (int l = 0; l < Loops[i].Segments.Length; ++l)
                    {
                        if (splitEdges.ContainsKey(Loops[i].Segments[l].CurveIndex))
                        {
                            List<int> splits = splitEdges[Loops[i].Segments[l].CurveIndex];
                            bool someLoopIsChanged = false;
                            if (Loops[i].Segments[l].Sense)
                            {
                                // A forward segment is taken as already expanded when the loop
                                // holds the last fragment count - 1 positions ahead, with
                                // wrap-around. With splits [10, 11, 12], l = 2 and 5 segments,
                                // position 4 is checked for edge 12.
                                int t = (l + (splits.Count - 1)) % Loops[i].Segments.Length;
                                if (Loops[i].Segments.Length < splits.Count || Loops[i].Segments[t].CurveIndex != splits[(splits.Count - 1)])
                                {
                                    someLoopIsChanged = true;
                                    // Forward segments receive the fragments in stored order, each
                                    // with the sense of the replaced segment.
                                    for (int s = 0; s < splits.Count; ++s)
                                        segments.Add(new OrientedEdge(splits[s], Loops[i].Segments[l].Sense));
                                }
                                else
                                    segments.Add(Loops[i].Segments[l]);
                            } 
                            else 
                            {
                                // With reversed sense the fragments run backwards, so the check
                                // looks splits.Count-1 positions behind, with wrap-around. A loop
                                // shorter than the fragment list cannot already hold them.
                                int t = ((l - (splits.Count - 1)) % Loops[i].Segments.Length + Loops[i].Segments.Length) % Loops[i].Segments.Length;
                                if (Loops[i].Segments.Length < splits.Count || Loops[i].Segments[t].CurveIndex != splits[(splits.Count - 1)])
                                {
                                    someLoopIsChanged = true;
                                    // Reversed segments receive the fragments from last to first,
                                    // so the chain still runs in loop order.
                                    for (int s = splits.Count - 1; s >= 0; --s)
                                        segments.Add(new OrientedEdge(splits[s], Loops[i].Segments[l].Sense));
                                }
                                else
                                    segments.Add(Loops[i].Segments[l]);
                            }
                            // replace the edges of parametric surfaces with the fragmented ones
                            if (rebuild & someLoopIsChanged)
                            {
                                // With rebuild, the trim curve of the first contour whose edge
                                // index matches the replaced segment is split at the fragment
                                // points. index stays -1 when no trim curve carries that edge.
                                bool changed = false;
                                var curves = new List<ICurve>(Parametric[0].Trimming.ContourList[0].GetIndividualCurves());
                                TrimCurve trimCurve = null;
                                int index = -1;
                                for (int si = 0; si < curves.Count; si++)
                                {
                                    if (curves[si].EdgeIndex == Loops[i].Segments[l].CurveIndex)
                                    {
                                        trimCurve = (TrimCurve)curves[si];
                                        index = si;
                                        break;
                                    }                                        
                                }                          
                                SplitCurveAtPoints(edges, splits, index, surface, curves, true, ref trimCurve, ref changed);
                                // The first contour is replaced only when the split actually
                                // changed the curve list.
                                if (changed)
                                    Parametric[0].Trimming.ContourList[0] = new CompositeCurve(curves);
                            }
                        }
                        else
                            segments.Add(Loops[i].Segments[l]);
                    }
                    // UPDATE LOOPS
                    Loops[i] = new Loop(segments.ToArray(),Loops[i].Sense);
                }
            }

            #region NO BOOLEAN

            /// <summary>
            /// Gets the control points bounding box of this face.
            /// </summary>
            /// <param name="edges">The list of <see cref="Brep.Edge">Edges</see> referenced by this <see cref="Brep"/>.</param>
            /// <param name="min">The minimum value of the bounding box.</param> 
            /// <param name="max">The maximum value of the bounding box.</param> 
            public void GetLoopsControlBoundingBox(IList<Brep.Edge> edges, out Point3D min, out Point3D max)
            {

                // The box starts inverted, so the first segment sets it. A face with no segments
                // returns min and max unchanged, with min above max.
                min = Point3D.MaxValue;
                max = Point3D.MinValue;
                Point3D cMin, cMax;

                foreach (Brep.Loop loop in Loops)
                {
                    foreach (Brep.OrientedEdge c in loop.Segments)
                    {
                        // The box is the union of each edge's NURBS control-point box, which
                        // encloses the curve, so it can be looser than the exact boundary.
                        edges[c.CurveIndex].Curve.GetNurbsForm().ControlBoundingBox(out cMin, out cMax);

                        if (cMin.X < min.X) min.X = cMin.X;
                        if (cMax.X > max.X) max.X = cMax.X;

                        if (cMin.Y < min.Y) min.Y = cMin.Y;
                        if (cMax.Y > max.Y) max.Y = cMax.Y;

                        if (cMin.Z < min.Z) min.Z = cMin.Z;
                        if (cMax.Z > max.Z) max.Z = cMax.Z;
                    }
                }
            }

            /// <summary>
            /// Initializes the cached tessellation for drawing.
            /// </summary>
            public bool InitDrawTessellation()
            {
                // The previous draw mesh is disposed before it is replaced. A null result means no
                // special draw mesh is needed, and the method then returns false.
                if (DrawMesh != null)
                    DrawMesh.Dispose();
                DrawMesh = BuildDrawMesh();
                return DrawMesh != null;
            }

            /// <summary>
            /// Builds a copy of the tessellation in which vertices lying on collapsed, non-pole
            /// surface edges are duplicated per triangle corner with their own normals. Returns
            /// null when the tessellation is empty, the surface has no collapsed edges, or no
            /// vertex lies near one.
            /// </summary>
            FastMesh BuildDrawMesh()
            {
                Surface.ComputeCollapsedEdges();

                if (Tessellation.PointArray.Length < 1)
                    return null;

                if (!Surface.collapsedEdges.HasCollapsedEdges())
                    return null;

                float[] points = Tessellation.PointArray;
                List<float> newPoints = new List<float>(points); ;
                List<float> texCoords = new List<float>(Tessellation.TextureCoordsArray);
                List<float> normals = new List<float>(Tessellation.NormalArray);
                int[] triangles = new int[Tessellation.TriangleArray.Length];
                Array.Copy(Tessellation.TriangleArray, 0, triangles, 0, Tessellation.TriangleArray.Length);

                // The bounding box is computed on demand, because the tolerance below depends on
                // its diagonal.
                if (Tessellation.BoxMax == null)
                    Tessellation.UpdateBoundingBox(null);

                // The tolerance scales with the model size: a diagonal of 100 gives 100 times
                // CollapseToleranceFactor.
                double tolerance = Tessellation.BoxSize.Diagonal * Utility.CollapseToleranceFactor;

                int i;
                Dictionary<int, bool> collapsed = new Dictionary<int, bool>();
                // Keys are vertex indices, since each vertex takes three floats. The false value
                // means the vertex has not yet been given to any triangle corner.
                for (i = 0; i < points.Length; i += 3)
                {
                    float pX = points[i];
                    float pY = points[i + 1];
                    float pZ = points[i + 2];

                    if (IsNearCollapsedEdge(pX, pY, pZ, tolerance))
                        collapsed.Add(i / 3, false);
                }

                if (collapsed.Count < 1)
                    return null;

                // Corner indices come from the original triangle array while edits go to the copy,
                // so remapping one triangle never changes which source vertices a later corner
                // reads.
                for (int t = 0; t < Tessellation.TriangleArray.Length; t += 3)
                {
                    int v0 = Tessellation.TriangleArray[t];
                    int v1 = Tessellation.TriangleArray[t + 1];
                    int v2 = Tessellation.TriangleArray[t + 2];

                    // The corner at t takes the normal of the triangle's third vertex, t + 1 takes
                    // that of the first, and t + 2 takes that of the second.
                    RemapTriangleIndex(ref triangles[t], v2, collapsed, newPoints, texCoords, normals);
                    RemapTriangleIndex(ref triangles[t + 1], v0, collapsed, newPoints, texCoords, normals);
                    RemapTriangleIndex(ref triangles[t + 2], v1, collapsed, newPoints, texCoords, normals);
                }

                return new FastMesh(newPoints.ToArray(), triangles.ToArray(), normals.ToArray(), texCoords.ToArray(), false);
            }

            /// <summary>
            /// The first corner that uses a collapsed vertex keeps that vertex and overwrites its
            /// normal. Each later corner gets an appended copy of the position and texture
            /// coordinate with its own normal, and index is redirected to that copy. Vertices that
            /// are not collapsed are left alone.
            /// </summary>
            static void RemapTriangleIndex(ref int index, int source, Dictionary<int, bool> collapsed, List<float> points, List<float> texCoords, List<float> normals)
            {
                if (!collapsed.ContainsKey(index))
                    return;

                // The source normal is read before any append, and only original vertices are read
                // as sources, so the lists can grow without shifting the indices being read.
                float nx = normals[source * 3];
                float ny = normals[source * 3 + 1];
                float nz = normals[source * 3 + 2];

                if (collapsed[index])
                {
                    points.Add(points[index * 3]);
                    points.Add(points[index * 3 + 1]);
                    points.Add(points[index * 3 + 2]);

                    texCoords.Add(texCoords[index * 2]);
                    texCoords.Add(texCoords[index * 2 + 1]);

                    normals.Add(nx);
                    normals.Add(ny);
                    normals.Add(nz);

                    // The new vertex is the last one appended, at position count / 3 - 1.
                    index = points.Count / 3 - 1;
                }
                else
                {
                    collapsed[index] = true;

                    normals[index * 3] = nx;
                    normals[index * 3 + 1] = ny;
                    normals[index * 3 + 2] = nz;
                }
            }

            bool IsNearCollapsedEdge(float x, float y, float z, double tolerance)
            {
                Point3D point = new Point3D(x, y, z);
                // Four collapsed-edge slots are checked. Empty slots and slots flagged as poles
                // never count as near.
                for (int i = 0; i < 4; i++)
                {
                    Point3D collapsedPoint = Surface.collapsedEdges.Points[i];
                    if (collapsedPoint != null && !Surface.collapsedEdges.Poles[i] && point.DistanceTo(collapsedPoint) < tolerance)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Returns the planar underlying surface of this face with a <see cref="Plane.Normal"/> which corresponds to the normal for each underlying <see cref="Entity"/>.
            /// </summary>
            /// <returns>The sketch <see cref="Plane"/>.</returns>
            /// <remarks>The <see cref="Plane.Normal"/> of the returned plane could differ from the actual face normal if <see cref="Face.Sense"/> is <see langword="false"/>.</remarks>
            public Plane GetSketchPlane()
            {
                // IsPlanar returns the face plane or null. A non-planar face throws.
                Plane p = IsPlanar();

                if (p == null)
                    throw new EyeshotException(StringTable.GetString(-1373350398));

                // Origin is moved to nearest plane's point to world origin
                p.Origin = p.PointAt(p.Project(Point3D.Origin));

                return p;
            }

            /// <summary>
            /// Returns a sketch lying on the plane of this face.
            /// </summary>
            /// <returns>The sketch <see cref="Entity"/>.</returns>
            public SketchEntity GetSketch()
            {
                return new SketchEntity(GetSketchPlane());
            }

            /// <summary>
            /// Returns points resulting from the intersection of the specified <see cref="ICurve"/> with this <see cref="Face"/>.
            /// </summary>
            /// <param name="curve">The <see cref="ICurve"/> to intersect with this face.</param>
            /// <param name="enableBrepBorder">If <b>True</b> the exact border of the <see cref="Brep"/> is considered during calculation.</param>
            /// <returns>An array of <see cref="Point3D"/> representing the intersections on success. An empty array if no intersection is found.</returns>
            public Point3D[] IntersectWith(ICurve curve, bool enableBrepBorder)
            {
                List<Point3D> retVal = new List<Point3D>();
                // Intersections from every parametric surface are concatenated. Points on shared
                // boundaries are not merged, so one point can appear more than once.
                CollectCurveIntersections(curve, retVal, enableBrepBorder);
                return retVal.ToArray();
            }

            internal void CollectCurveIntersections(ICurve curve, List<Point3D> points, bool enableBrepBorder)
            {
                foreach (Surface surface in this.Parametric)
                {
                    // The face's analytic Surface is passed along with each parametric surface,
                    // and enableBrepBorder is forwarded unchanged.
                    Point3D[] intersections = CurveSurfaceIntersector.IntersectSurfaceWithCurve(surface, curve, Surface, enableBrepBorder, null, null, null, 0, true);
                    points.AddRange(intersections);
                }
            }

            #endregion

            // IMateable Interface        
            devDept.Geometry.ConstraintSolver.ConstraintData IMateable.ResolveConstraintData(Stack<BlockReference> parents)
            {
                // Constraint data for mating comes from the face's underlying surface. The parent
                // block references are passed through with the flag set to true.
                return Surface.GetConstraintData(parents, true);
            }
        }

        /// <summary>
        /// A Loop is a collection of oriented <see cref="OrientedEdge">Edges</see> defining the boundary of a <see cref="Face"/>.
        /// </summary>
        [Serializable()]
        public partial class Loop : ICloneable
        {
            /// <summary>
            /// Sense of loop traversal. True = counterclockwise. Direction in which the Segments are read.
            /// <para>"Outer" loop is in counterclockwise direction, so the region "on the left" as we traverse the loop will be inside the face (for face sense Reversed=false).</para>
            /// </summary>
            public bool Sense;

            /// <summary>
            /// A boundary Loop of the <see cref="Face"/>.
            /// </summary>
            public OrientedEdge[] Segments;

            /// <summary>
            /// Initializes a new instance of the <see cref="Loop"/> class.
            /// </summary>
            /// <param name="segments"></param>
            public Loop(OrientedEdge[] segments)
            {
                // With this constructor the loop is read in the stored order, because Sense is
                // true.
                Segments = segments;
                Sense = true;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Loop"/> class.
            /// </summary>
            /// <param name="segments"></param>
            /// <param name="sense"></param>
            public Loop(OrientedEdge[] segments, bool sense)
            {
                Segments = segments;
                Sense = sense;
            }

            /// <summary>
            /// Makes a deep copy of this <see cref="Loop">Loop</see>.
            /// </summary>
            /// <returns>A copy of this <see cref="Loop">Loop</see>.</returns>
            protected Loop(Loop another)
            {
                // The copy gets its own array filled element by element, so replacing an entry in
                // one loop's Segments does not affect the other loop.
                Segments = new OrientedEdge[another.Segments.Length];
                for (int i = 0; i < another.Segments.Length; ++i)
                    Segments[i] = another.Segments[i];
                Sense = another.Sense;
            }

            /// ISerializable Deserialization constructor
            /// <param name="info"> </param>
            /// <param name="ctxt"> </param>
            public Loop(SerializationInfo info, StreamingContext ctxt)
            {
                // The same keys as in GetObjectData are used, so a loop written by GetObjectData
                // is read back with its segments and sense.
                Segments = (OrientedEdge[])info.GetValue(StringTable.GetString(-1373349971), typeof(OrientedEdge[]));
                Sense = info.GetBoolean(StringTable.GetString(-1373351142));
            }

            /// <summary>
            /// Makes a deep copy of this <see cref="Loop">Loop</see>.
            /// </summary>
            /// <returns>A copy of this <see cref="Loop">Loop</see>.</returns>
            public virtual object Clone()
            {
                return new Loop(this);
            }

            /// <summary>
            /// Converts this <see cref="Loop">Loop</see> to a serializable surrogate object.
            /// </summary>
            /// <returns>A serializable surrogate of this <see cref="Loop">Loop</see>.</returns>
            public virtual BrepLoopSurrogate ConvertToSurrogate()
            {
                return new BrepLoopSurrogate(this);
            }

            /// <summary>
            /// The data needed to serialize the target object.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                info.AddValue(StringTable.GetString(-1373349971), Segments);
                info.AddValue(StringTable.GetString(-1373351142), Sense);
            }

            /// <summary>
            /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
            /// </returns>
            public override string ToString()
            {
                StringBuilder s = new StringBuilder();
                foreach (OrientedEdge oe in Segments)
                    s.Append(oe.CurveIndex + ";");
                // Segment indices are joined with semicolons. Edges 3, 5 and 7 with true sense
                // give {Segments = 3;5;7;, Sense = True}.
                return String.Format("{{Segments = {0}, Sense = {1}}}", s, Sense);
            }

            /// <summary>
            /// Returns the current instance in an <see cref="System.Xml.Linq.XElement"/>.
            /// </summary>
            /// <returns>An <see cref="System.Xml.Linq.XElement"/> which contains the current instance serialized data.</returns>
            public System.Xml.Linq.XElement GetXElement()
            {
                // Sense is stored as 1 for true and 0 for false, both on the loop and on each
                // Segment element, together with the segment's CurveIndex.
                System.Xml.Linq.XElement newLoop = new System.Xml.Linq.XElement("Loop", new System.Xml.Linq.XAttribute(StringTable.GetString(-1373351142), Convert.ToInt16(Sense)));
                foreach (OrientedEdge s in Segments)
                    newLoop.Add(new System.Xml.Linq.XElement("Segment", new System.Xml.Linq.XAttribute("CurveIndex", s.CurveIndex), new System.Xml.Linq.XAttribute(StringTable.GetString(-1373351142), Convert.ToInt16(s.Sense))));
                return newLoop;
            }

            /// <summary>
            /// This mutates the loop: a loop with false Sense is reversed in place and becomes
            /// true, so callers always get segments in the forward reading direction.
            /// </summary>
            internal OrientedEdge[] GetOrientedSegments()
            {
                if (!Sense)
                    ReverseSegments();
                return Segments;
            }

            /// <summary>
            /// Reverses the segment order and flips each segment's sense, which keeps the same
            /// boundary while making Sense true. [(1, true), (2, false)] becomes [(2, true), (1,
            /// false)].
            /// </summary>
            internal void ReverseSegments()
            {
                var reversed = Enumerable.Reverse(Segments).ToArray();

                for (int i = 0; i < reversed.Length; i++)
                {
                    var e = reversed[i];
                    reversed[i] = new OrientedEdge(e.CurveIndex, !e.Sense);
                }
                Segments = reversed;
                Sense = true;
            }
        }

    }

}
