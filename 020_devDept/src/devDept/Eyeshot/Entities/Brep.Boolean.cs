/*
 * Splits Brep faces along boolean intersection curves and rebuilds the edge, vertex and face lists
 * around the result. ComputeFaceSplit intersects a face's outer surface with a clipped clone of
 * another face's surface. It keeps the altered surface nearest a sample point on the boolean curve
 * and gives each new trim curve a fresh key in edgesMappping that points at the face being
 * replaced. AddTrimmedFace later reads the first trim contour of that outer surface and registers
 * its curves as edges and vertices through AddEdgeBetweenVertices. It also looks those keys up
 * again, records splitter edges and hooks them into neighbouring face loops via
 * TryAttachEdgeToFace. ComputeEdgeSenses and ProcessEdgeFaces derive per-face orientation flags
 * from how shared edges run in their two parent faces. MergeFaceEdges and PruneEdgeVertices null
 * out slots in the shared lists instead of removing them, so stored indices keep pointing at the
 * same items.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        #region Boolean operations
        /// <summary>
        /// Builds two isocurves near a point: a boundary isocurve of the point's nearer side
        /// (oppositeCurve) and an interior one a fifth of the domain from the point, moving away
        /// from that boundary (curveToUpdate). Tabulated surfaces use U isocurves taken at the V
        /// extremes; all other surfaces use V isocurves taken at the U extremes. The result is true
        /// when the point is nearer the boundary taken at the domain's High end.
        /// </summary>
        private static bool FindNearestIsocurves(Surface surface, Point3D point, out ICurve curveToUpdate, out ICurve oppositeCurve)
        {
            // Only the coordinate along the varying direction is used: uv.Y in the tabulated
            // branch, uv.X otherwise.
            surface.Project(point, out Point2D uv);

            bool isLargeIsoInU;
            ICurve isoInU, isoInUOpposite, isoInV, isoInVOpposite;
            double tU, tUOpposite;
            double tV, tVOpposite;

            if (surface is TabulatedSurface)
            {
                isoInU = surface.IsocurveU(surface.DomainV.High);
                isoInUOpposite = surface.IsocurveU(surface.DomainV.Low);

                isoInU.ClosestPointTo(point, out tU);
                isoInUOpposite.ClosestPointTo(point, out tUOpposite);

                // On equal distances this is false, so the Low-side boundary is treated as the
                // nearer one.
                isLargeIsoInU = Point3D.Distance(point, isoInU.PointAt(tU)) < Point3D.Distance(point, isoInUOpposite.PointAt(tUOpposite));

                if (isLargeIsoInU)
                {
                    // Example: DomainV [0,10], uv.Y = 9, nearer the High boundary gives delta = -2
                    // and val = 7, so the interior isocurve sits at V = 7.
                    double delta = -surface.DomainV.Length / 5;
                    double val = uv.Y + delta;

                    // The value is clamped to the domain, e.g. uv.Y = 1 with delta -2 gives -1,
                    // which becomes Low.
                    isoInV = surface.IsocurveU(val < surface.DomainV.Low ? surface.DomainV.Low : val);
                }
                else
                {
                    double delta = surface.DomainV.Length / 5;
                    double val = uv.Y + delta;
                    
                    // Example: DomainV [0,10], uv.Y = 2 gives val = 4; uv.Y = 9 in this branch
                    // gives 11, clamped to 10.
                    isoInV = surface.IsocurveU(val > surface.DomainV.High ? surface.DomainV.High : val);
                }

                curveToUpdate = isoInV;
                oppositeCurve = isLargeIsoInU ? isoInU : isoInUOpposite;
            }
            else
            {
                // Mirrors the tabulated branch with the roles of U and V swapped. isLargeIsoInU
                // here means the point is nearer the isocurve at DomainU.High.
                isoInV = surface.IsocurveV(surface.DomainU.High);
                isoInVOpposite = surface.IsocurveV(surface.DomainU.Low);

                isoInV.ClosestPointTo(point, out tV);
                isoInVOpposite.ClosestPointTo(point, out tVOpposite);

                isLargeIsoInU = Point3D.Distance(point, isoInV.PointAt(tV)) < Point3D.Distance(point, isoInVOpposite.PointAt(tVOpposite));

                if (isLargeIsoInU)
                {
                    double delta = -surface.DomainU.Length / 5;
                    double val = uv.X + delta;

                    isoInU = surface.IsocurveV(val < surface.DomainU.Low ? surface.DomainU.Low : val);
                }
                else
                {
                    double delta = surface.DomainU.Length / 5;
                    double val = uv.X + delta;

                    isoInU = surface.IsocurveV(val > surface.DomainU.High ? surface.DomainU.High : val);
                }

                curveToUpdate = isoInU;
                oppositeCurve = isLargeIsoInU ? isoInV : isoInVOpposite;
            }

            return isLargeIsoInU;
        }

        /// <summary>
        /// Splits the outer surface once for each listed face that neither coincides with nor
        /// shares a surface relation with either of the two boolean faces. Because outer is passed
        /// by ref, each split works on the surface the previous one produced. Returns
        /// UnknownFailure when no face was split; otherwise it returns the result of the last split
        /// that did not report UnknownFailure.
        /// </summary>
        private ssiFailureType ProcessFaceIntersections(int[] faceIndices, Face[] faces, int firstFaceIdx, int secondFaceIdx, bool[] senses, ref Surface outer, double tol, bool isNurbs, Dictionary<int, int> edgesMappping, Point3D pointInTheMiddleOfBooleanCurve, HashSet<int> touchedFaces, Surface trimmedSurface)
        {
            ssiFailureType result = ssiFailureType.UnknownFailure;

            for (int n = 0; n < faceIndices.Length; n++)
            {
                int faceIdx = faceIndices[n];

                if (!faces[firstFaceIdx].TryGetCoincidence(faces[faceIdx], out Face.FaceRelation relation, false) &&
                    faces[firstFaceIdx].GetSurfaceRelation(faces[faceIdx]) == Face.FaceRelation.None &&
                    !faces[secondFaceIdx].TryGetCoincidence(faces[faceIdx], out relation, false) &&
                    faces[secondFaceIdx].GetSurfaceRelation(faces[faceIdx]) == Face.FaceRelation.None)
                {
                    // senses is parallel to faceIndices (same position n), and the split uses the
                    // opposite of the stored flag.
                    bool sense = !senses[n];

                    ssiFailureType failureType = ComputeFaceSplit(faces[faceIdx].Parametric[0], ref outer, tol, sense, isNurbs, edgesMappping, faceIdx, pointInTheMiddleOfBooleanCurve, touchedFaces, trimmedSurface);

                    // A later result overwrites an earlier one, so an early Success can be
                    // replaced by a later failure code.
                    if (failureType != ssiFailureType.UnknownFailure)
                        result = failureType;
                }
            }

            return result;
        }

        #region Edges
        /// <summary>
        /// Turns the first trim contour of outer into topology. Each trim curve becomes a
        /// registered edge with its two vertices, and the edges form a single loop of a new face
        /// appended at faces.Count. Curves from the boolean intersection are linked to their origin
        /// face. Other mapped curves are queued as splitters that must be joined into neighbouring
        /// face loops, falling back to the other candidate faces in pointsInOuterFace or
        /// pointsInSecondFace.
        /// </summary>
        private static void AddTrimmedFace(Surface outer, List<Point3D> vertices, List<Edge> edges, List<Face> faces, double tol, List<int> touchedVertices, List<int> touchedEdges, Dictionary<int, int> edgesMappping, List<int> removedFaces, int faceRemoved, bool sense, int[] pointsInOuterFace, int[] pointsInSecondFace)
        {
            // Only contour 0 is processed; any further contours of outer are ignored here.
            List<ICurve> curves = outer.Trimming.ContourList[0].GetIndividualCurves().ToList();

            // Removes tiny edges                    
            for (int k = curves.Count - 1; k >= 0; k--)
            {
                // Walks backwards so RemoveAt does not shift curves not yet visited. A dropped
                // curve that has a mapping key is also removed from the loops of the face it maps
                // to.
                if (((TrimCurve)curves[k]).Edge.Length() < tol)
                {
                    if (edgesMappping.ContainsKey(curves[k].EdgeIndex))
                        faces[edgesMappping[curves[k].EdgeIndex]].RemoveEdgeFromLoops(curves[k].EdgeIndex);
                    
                    curves.RemoveAt(k);
                }
            }
            
            // The loop is sized after the tiny curves are dropped, so every remaining curve fills
            // exactly one segment.
            Loop loop = new Loop(new OrientedEdge[curves.Count]);

            // List of intersection edges that need to be slightly split
            List<(int faceToSplitIndex, int edgeIdxSplitter)> edgeSplitterPairing = new List<(int, int)>();

            for (int j = 0; j < curves.Count; j++)
            {
                ICurve iCurve = ((TrimCurve) curves[j]).Edge;
                // currIndex is edges.Count before registration. It is compared at the direction
                // test below to tell a newly appended edge from a reused one.
                int currIndex = AddEdgeBetweenVertices(iCurve, vertices, edges, faces, tol, touchedVertices, touchedEdges, out int edgeIdx);
                
                if (curves[j].FromBooleanIntersection)
                {
                    // A boolean curve must have a key in edgesMappping; the Dictionary indexer
                    // throws KeyNotFoundException otherwise.
                    int originFaceIndex = edgesMappping[curves[j].EdgeIndex];

                    if (faces[originFaceIndex] != null &&
                        TrimAdjacentEdges(faces, originFaceIndex, faceRemoved, edgeIdx, tol,
                            edges, vertices, removedFaces, touchedEdges, edgeSplitterPairing))
                    {
                        // The new face became Parents[0] during registration, so the origin face
                        // is recorded as the second parent.
                        edges[edgeIdx].Parents[1] = originFaceIndex;

                        Dictionary<int, int> mapping = new Dictionary<int, int>(1) {{curves[j].EdgeIndex, edgeIdx}};

                        // Replaces the origin face's reference to the temporary mapping key with
                        // the real edge index.
                        faces[originFaceIndex].RemapEdgeIndices(mapping, tol, true);
                    }
                }
                else
                {
                    bool isZeroIndex = curves[j].EdgeIndex == -2;

                    // Curves whose key is -1 or -2, unmapped, or mapped to -1 are skipped. Every
                    // other curve pairs its mapped face with the new edge, and duplicate pairs are
                    // not added twice.
                    if (curves[j].EdgeIndex != -1 && !isZeroIndex && edgesMappping.ContainsKey(curves[j].EdgeIndex) && edgesMappping[curves[j].EdgeIndex] != -1)
                    {
                        (int faceToSplitIndex, int edgeIdxSplitter) pair = (edgesMappping[curves[j].EdgeIndex], edgeIdx);

                        if (!edgeSplitterPairing.Exists(p => p == pair))
                            edgeSplitterPairing.Add(pair);
                    }
                }
                
                // If the edge list grew, the edge holds a clone of iCurve and runs the same way.
                // If an existing edge was reused, direction comes from comparing start tangents.
                bool sameDirection = currIndex != edges.Count || Vector3D.AreCoincident(edges[edgeIdx].Curve.StartTangent, iCurve.StartTangent);

                // From here on the trim curve carries the topology index instead of the mapping
                // key.
                curves[j].EdgeIndex = edgeIdx;

                loop.Segments[j] = new OrientedEdge(edgeIdx, sameDirection);
            }
            
            // Pairs are attached only after the loop, so every edge of the new face already exists
            // in edges.
            foreach ((int faceToSplitIndex, int edgeIdxSplitter) pair in edgeSplitterPairing)
            {
                if (!TryAttachEdgeToFace(pair.faceToSplitIndex, pair, faces, edges, vertices, tol))
                {
                    // The fallback applies only when the failed face is one of several candidates.
                    // Faces already paired with the same splitter are skipped so no pair is
                    // attempted twice.
                    if (pointsInOuterFace.Length > 1 && pointsInOuterFace.Contains(pair.faceToSplitIndex))
                    {
                        foreach (int faceToBeSplit in pointsInOuterFace)
                        {
                            if (faceToBeSplit == pair.faceToSplitIndex)
                                continue;

                            if (edgeSplitterPairing.Contains((faceToBeSplit, pair.edgeIdxSplitter)))
                                continue;

                            TryAttachEdgeToFace(faceToBeSplit, pair, faces, edges, vertices, tol);
                        }
                    }
                    else if (pointsInSecondFace.Length > 1 && pointsInSecondFace.Contains(pair.faceToSplitIndex))
                    {
                        foreach (int faceToBeSplit in pointsInSecondFace)
                        {
                            if (faceToBeSplit == pair.faceToSplitIndex)
                                continue;

                            if (edgeSplitterPairing.Contains((faceToBeSplit, pair.edgeIdxSplitter)))
                                continue;

                            TryAttachEdgeToFace(faceToBeSplit, pair, faces, edges, vertices, tol);
                        }
                    }
                }
            }

            // The face geometry is the untrimmed analytic form of a copy, while outer itself,
            // still trimmed, is kept as the face's parametric surface.
            Surface cloneOut = (Surface)outer.Clone();
            cloneOut.Untrim();

            AnalyticSurf cloneAnalytic = cloneOut.ToAnalyticSurf();

            Face face = new Face(cloneAnalytic, loop);

            // Sense is forced false only for spherical results; every other surface keeps the Face
            // constructor's default.
            if (!sense && cloneAnalytic is SphericalSurf)
                face.Sense = false;

            face.SetParametric(new Surface[]{outer});
            face.LoopsModified = false;

            faces.Add(face);
        }

        /// <summary>
        /// Tries the face's loops in order and stops at the first one that accepts the splitter
        /// edge, using a tolerance of tol/100 (tol 0.01 gives 1e-4). The target is faceIdx, not
        /// pair.faceToSplitIndex, so the same pair can be retried on other faces. On success the
        /// edge's second parent and the face's LoopsModified flag are updated.
        /// </summary>
        private static bool TryAttachEdgeToFace(int faceIdx, (int faceToSplitIndex, int edgeIdxSplitter) pair, List<Face> faces, List<Edge> edges, List<Point3D> vertices, double tol)
        {
            for (int i = 0; i < faces[faceIdx].Loops.Length; i++)
            {
                if (faces[faceIdx].TryJoinEdgeIntoLoop(edges, vertices, faces, i, pair.edgeIdxSplitter, tol / 100, faceIdx))
                {
                    edges[pair.edgeIdxSplitter].Parents[1] = faceIdx;

                    faces[faceIdx].LoopsModified = true;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Registers the curve's end vertices and a cloned edge between them, and makes
        /// faces.Count, the index of the face about to be appended, a parent of that edge. The edge
        /// index is appended to each vertex's Parents. Returns edges.Count as it was before
        /// RegisterEdge. The out edgeIdx is the registered index, which can be an existing edge.
        /// Every entry in vertices must be a Vertex because of the casts.
        /// </summary>
        private static int AddEdgeBetweenVertices(ICurve iCurve, List<Point3D> vertices, List<Edge> edges, List<Face> faces, double tol, List<int> touchedVertices, List<int> touchedEdges, out int edgeIdx)
        {
            int startPointIdx = RegisterVertex(new Vertex(iCurve.StartPoint.X, iCurve.StartPoint.Y, iCurve.StartPoint.Z), vertices, tol, ref touchedVertices);

            // Visited ensures the reset happens only on a vertex's first use in this pass, so edge
            // indices added by later calls are not wiped.
            if (!((Vertex)vertices[startPointIdx]).Visited)
            {
                ((Vertex)vertices[startPointIdx]).Visited = true;
                ((Vertex)vertices[startPointIdx]).Parents = null; // Reset parents just in case they are full
            }

            int endPointIdx = RegisterVertex(new Vertex(iCurve.EndPoint.X, iCurve.EndPoint.Y, iCurve.EndPoint.Z), vertices, tol, ref touchedVertices);

            if (!((Vertex)vertices[endPointIdx]).Visited)
            {
                ((Vertex)vertices[endPointIdx]).Visited = true;
                ((Vertex)vertices[endPointIdx]).Parents = null; // Reset parents just in case they are full
            }

            Edge edge = new Edge((ICurve)iCurve.Clone(), startPointIdx, endPointIdx);

            int currIndex = edges.Count;

            edgeIdx = RegisterEdge(edge, edges, tol, null, touchedEdges);

            // Keeps the curve's own EdgeIndex in step with its position in edges.
            edges[edgeIdx].Curve.EdgeIndex = edgeIdx;

            // Example: a shared edge first reached while building face 4 gets Parents [4,0], and a
            // later call with faces.Count 7 makes it [4,7]. Array.Resize to 2 drops any entries
            // beyond the second.
            if (edges[edgeIdx].Parents == null)
            {
                edges[edgeIdx].Parents = new int[2];
                edges[edgeIdx].Parents[0] = faces.Count;
            }
            else
            {
                Array.Resize(ref edges[edgeIdx].Parents, 2);
                edges[edgeIdx].Parents[1] = faces.Count;
            }

            // Vertex parents here are edge indices, grown by one slot per call. An edge registered
            // twice is listed twice.
            int[] parents_temp = ((Vertex)vertices[startPointIdx]).Parents;
            if (parents_temp == null)
                ((Vertex)vertices[startPointIdx]).Parents = new int[] { edgeIdx };
            else
            {
                Array.Resize(ref parents_temp, parents_temp.Length + 1);
                parents_temp[parents_temp.Length - 1] = edgeIdx;
                ((Vertex)vertices[startPointIdx]).Parents = parents_temp;
            }

            // A closed edge (start equals end) is appended to that vertex only once.
            if (endPointIdx != startPointIdx)
            {
                parents_temp = ((Vertex)vertices[endPointIdx]).Parents;
                if (parents_temp == null)
                    ((Vertex)vertices[endPointIdx]).Parents = new int[] { edgeIdx };
                else
                {
                    Array.Resize(ref parents_temp, parents_temp.Length + 1);
                    parents_temp[parents_temp.Length - 1] = edgeIdx;
                    ((Vertex)vertices[endPointIdx]).Parents = parents_temp;
                }
            }

            return currIndex;
        }

        /// <summary>
        /// Sets senses[i] for each face that is a parent of at least one listed edge whose
        /// orientation can be resolved. The first edge sets the value, and later ones are combined
        /// with AND when ok is true or OR when ok is false. Faces with no such edge keep their
        /// incoming value. Returns true when resolved edges disagree, comparing every edge of every
        /// face with the first result found. It is also forced true when ok is false and more than
        /// one face is given.
        /// </summary>
        private bool ComputeEdgeSenses(int[] faceIndices, int[] edgeIndices, Face[] faces, bool ok, double tol, bool[] senses)
        {
            bool multipleDifferentLinks = false;
            bool firstResult = false;
            bool hasFirstResult = false;

            for (int faceIdx = 0; faceIdx < faceIndices.Length; faceIdx++)
            {
                bool hasAtLeastAParentEdgeTouching = false;

                for (int edgeIdx = 0; edgeIdx < edgeIndices.Length; edgeIdx++)
                {
                    int edge = edgeIndices[edgeIdx];

                    // ProcessEdgeFaces runs only when the face is among the edge's parents, due to
                    // short-circuit evaluation.
                    if (Edges[edge].Parents.Contains(faceIndices[faceIdx]) && ProcessEdgeFaces(edge, tol, out bool coincide))
                    {
                        if (!hasAtLeastAParentEdgeTouching)
                        {
                            senses[faceIdx] = coincide;
                            hasAtLeastAParentEdgeTouching = true;
                        }
                        else
                        {
                            // Example: coincide values true then false give false with AND but
                            // true with OR.
                            if (ok)
                                senses[faceIdx] &= coincide;
                            else
                                senses[faceIdx] |= coincide;
                        }

                        // firstResult is shared across all faces, so disagreement between
                        // different faces also counts.
                        if (!hasFirstResult)
                        {
                            firstResult = coincide;
                            hasFirstResult = true;
                        }
                        else
                        {
                            if (firstResult != coincide)
                                multipleDifferentLinks = true;
                        }
                    }
                }
            }

            if (!multipleDifferentLinks && !ok && faceIndices.Length > 1)
            {
                multipleDifferentLinks = true;
            }

            return multipleDifferentLinks;
        }

        /// <summary>
        /// Resolves whether a shared edge runs consistently in its two parent faces. Returns false,
        /// leaving coincide false, when the orientation cannot be determined or either face lacks a
        /// parametric entry for the edge. sameOrdering swaps which parent is treated as face 0.
        /// </summary>
        private bool ProcessEdgeFaces(int edgeIdxFacesContained, double tol, out bool coincide)
        {
            coincide = false;

            Edge edge = Edges[edgeIdxFacesContained];

            if (!TryGetEdgeOrientation(edge, tol, out bool sameOrdering))
            {
                return false;
            }

            int face0IdxOrigin = sameOrdering ? edge.Parents[1] : edge.Parents[0];
            int face1IdxOrigin = sameOrdering ? edge.Parents[0] : edge.Parents[1];

            // Shell 0 uses Faces; shell k uses Inners[k - 1], e.g. ShellIndex 2 reads Inners[1].
            Face[] referenceFace = edge.ShellIndex == 0 ? Faces : Inners[edge.ShellIndex - 1];

            int edgeIdxF0Origin = FindParametricIndex(edgeIdxFacesContained, referenceFace[face0IdxOrigin]);

            int edgeIdxF1Origin = FindParametricIndex(edgeIdxFacesContained, referenceFace[face1IdxOrigin]);

            // if one face do not contain the edge there is a dangling mismatch, better not touch the edge
            if (edgeIdxF1Origin == -1 || edgeIdxF0Origin == -1)
            {
                return false;
            }

            CompareEdgeOrientation(edgeIdxFacesContained, referenceFace[face0IdxOrigin], referenceFace[face1IdxOrigin],
                edgeIdxF0Origin, edgeIdxF1Origin, out coincide);

            return true;
        }

        /// <summary>
        /// Returns the two parent faces of an edge as index and surface arrays. An edge whose two
        /// parents are the same face yields false, empty arrays and indices of -1. The surfaces
        /// come from clones, with each parametric surface cloned individually, so they are separate
        /// Surface objects from those stored on the Brep's faces.
        /// </summary>
        private bool GetEdgeFaceSurfaces(Edge edge, out Surface[] firstSurfaces, out Surface[] secondSurfaces, out int firstFaceIdx, out int secondFaceIdx)
        {
            if (edge.Parents[0] == edge.Parents[1])
            {
                firstSurfaces = new Surface[0];
                secondSurfaces = new Surface[0];
                firstFaceIdx = -1;
                secondFaceIdx = -1;

                return false;
            }

            Face[] referenceFace = edge.ShellIndex == 0 ? Faces : Inners[edge.ShellIndex - 1];

            // A missing parametric representation on either parent triggers Rebuild before the
            // faces are cloned.
            if (referenceFace[edge.Parents[0]].Parametric == null || referenceFace[edge.Parents[1]].Parametric == null)
                Rebuild(0, true);

            Face firstFace = (Face)referenceFace[edge.Parents[0]].Clone();
            Face secondFace = (Face)referenceFace[edge.Parents[1]].Clone();

            CopyFaceParametric(referenceFace[edge.Parents[0]], firstFace);
            CopyFaceParametric(referenceFace[edge.Parents[1]], secondFace);

            firstSurfaces = firstFace.Parametric;
            secondSurfaces = secondFace.Parametric;
            firstFaceIdx = edge.Parents[0];
            secondFaceIdx = edge.Parents[1];

            return true;
        }

        /// <summary>
        /// Does nothing when the source has no parametric surfaces. Otherwise it fills a
        /// same-length array with clones of each surface. LoopsModified is copied last, after
        /// SetParametric has run.
        /// </summary>
        private static void CopyFaceParametric(Face source, Face destination)
        {
            if (source.Parametric == null)
                return;

            destination.SetParametric(new Surface[source.Parametric.Length]);

            for (int i = 0; i < source.Parametric.Length; i++)
            {
                destination.Parametric[i] = (Surface)source.Parametric[i].Clone();
            }

            destination.LoopsModified = source.LoopsModified;
        }
        #endregion

        #region Loops/Segments
        /// <summary>
        /// Finds the trim curve that meets the given edge at its previous or next end inside the
        /// face's trimmed surfaces. The direction is chosen from the face loop that references the
        /// edge. Returns the neighbour only when the two tangents at the joint are not parallel
        /// within tol. Returns null for a smooth joint or when the edge is not found, and the first
        /// matching trim curve decides the result.
        /// </summary>
        private TrimCurve FindAdjacentTrimCurve(int previousVertexIdx, int currentEdgeIdx, int shell, int indexF, IList<Surface> surfaces, bool invertLoop, double tol, bool isClosedSegment)
        {
            foreach (Loop loop in shell == 0 ? Faces[indexF].Loops : Inners[shell - 1][indexF].Loops)
            {
                int count = loop.Segments.Length;

                for (int j = 0; j < count; j++)
                {
                    if (loop.Segments[j].CurveIndex == currentEdgeIdx)
                    {
                        // For a closed edge the start-vertex test says nothing, so isClosedSegment
                        // decides instead.
                        bool assertCondition = Edges[currentEdgeIdx].StartPointIndex == previousVertexIdx;

                        if (Edges[currentEdgeIdx].StartPointIndex == Edges[currentEdgeIdx].EndPointIndex)
                            assertCondition = isClosedSegment;

                        int adjacentIndex;

                        // Equality is left-associative: (segment sense == loop sense) is compared
                        // with !invertLoop first. Example: edge starting at the previous vertex,
                        // segment sense matching the loop, invertLoop false gives true == (true ==
                        // true), so the previous curve is taken; setting invertLoop flips it to
                        // the next.
                        bool adjacentBeingPrev = (assertCondition == (loop.Segments[j].Sense == loop.Sense == !invertLoop));

                        foreach (Surface surf in surfaces)
                        {
                            for (int outerLoopIdx = 0; outerLoopIdx < surf.Trimming.ContourList.Count; outerLoopIdx++)
                            {
                                ICurve[] listIndividualTrimmingCurves = surf.Trimming.ContourList[outerLoopIdx].GetIndividualCurves();
                                for (int innerCurveIdx = 0; innerCurveIdx < listIndividualTrimmingCurves.Length; innerCurveIdx++)
                                {
                                    // The adjacent index below wraps both ways. With 5 curves,
                                    // previous of index 0 is (-1 % 5 + 5) % 5 = 4, and next of
                                    // index 4 is (5 % 5 + 5) % 5 = 0.
                                    TrimCurve trimCurve = (TrimCurve)listIndividualTrimmingCurves[innerCurveIdx];

                                    // Seek same radix edge
                                    if (trimCurve.EdgeIndex == currentEdgeIdx)
                                    {
                                        // Here is where the road forks as it goes forward or backward
                                        adjacentIndex = ((adjacentBeingPrev ? innerCurveIdx - 1 : innerCurveIdx + 1) % listIndividualTrimmingCurves.Length + listIndividualTrimmingCurves.Length) % listIndividualTrimmingCurves.Length;

                                        TrimCurve adjacentCurve = (TrimCurve)listIndividualTrimmingCurves[adjacentIndex];

                                        // The joint is the current curve's start against the
                                        // neighbour's end when looking backwards, or the current
                                        // curve's end against the neighbour's start when looking
                                        // forwards.
                                        double t1 = adjacentBeingPrev ? trimCurve.Edge.Domain.Low : trimCurve.Edge.Domain.High;
                                        double t2 = adjacentBeingPrev ? adjacentCurve.Edge.Domain.High : adjacentCurve.Edge.Domain.Low;

                                        Vector3D t = trimCurve.Edge.TangentAt(t1);
                                        Vector3D tAdjacent = adjacentCurve.Edge.TangentAt(t2);
                                        t.Normalize();
                                        tAdjacent.Normalize();

                                        if (!Vector3D.AreParallel(t, tAdjacent, tol))
                                            return adjacentCurve;

                                        return null;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Dissolves the origin face. The first loop edge coincident with curve.Edge survives with
        /// only its non-origin parent, and edgesMappping sends curve's key to that parent. Every
        /// other edge except keptEdgeIdx is removed from its other parent's loops, nulled and added
        /// to touchedEdges. First throws when an edge has no parent other than the origin face.
        /// Once a coincident edge is found, later coincident edges are treated like any other.
        /// </summary>
        private static void MergeFaceEdges(TrimCurve curve, List<Face> faces, int originFaceIdx, List<Edge> edges, int keptEdgeIdx, double tol, Dictionary<int, int> edgesMappping, List<int> touchedEdges)
        {
            int coincidentEdgeIdx = -1;

            foreach (Loop loop in faces[originFaceIdx].Loops)
            {
                foreach (OrientedEdge edgeIdx in loop.Segments)
                {
                    bool isCoincident = false;

                    if (coincidentEdgeIdx == -1)
                    {
                        isCoincident = devDept.Geometry.Utility.CoincidenceType(edges[edgeIdx.CurveIndex].Curve, curve.Edge, out bool reversed, 1) >= 0;

                        if (isCoincident)
                            coincidentEdgeIdx = edgeIdx.CurveIndex;
                    }

                    if (!isCoincident && edgeIdx.CurveIndex != keptEdgeIdx)
                    {
                        int faceIdxAsParent = edges[edgeIdx.CurveIndex].Parents.First(z => z != originFaceIdx);

                        faces[faceIdxAsParent].RemoveEdgeFromLoops(edgeIdx.CurveIndex);

                        edges[edgeIdx.CurveIndex] = null;
                        touchedEdges.Add(edgeIdx.CurveIndex);
                    }
                }
            }

            if (coincidentEdgeIdx != -1)
            {
                // Keep only the parent that is not the origin face
                int item = edges[coincidentEdgeIdx].Parents.First(k => k != originFaceIdx);

                edges[coincidentEdgeIdx].Parents = new int[] { item };

                edgesMappping[curve.EdgeIndex] = item;
            }

            // The slot is nulled rather than removed so indices of later faces stay valid.
            faces[originFaceIdx] = null;
        }
        #endregion

        #region Faces
        /// <summary>
        /// Clears an edge's end vertices that were not touched in this pass and have at most three
        /// parents. An inverted end is nulled outright. Otherwise faceRemoved is removed from the
        /// vertex's parents, and the vertex is nulled only when none remain. The index is added to
        /// removedVertices in both cases, even when the vertex survives. A closed edge handles its
        /// single vertex once. Both vertices must be non-null.
        /// </summary>
        private static void PruneEdgeVertices(Edge item, bool InvertStart, bool stPointIsTouched, bool InvertEnd, bool endPointIsTouched, List<Point3D> vertices, int faceRemoved, List<int> removedVertices)
        {
            if (!stPointIsTouched && ((Vertex)vertices[item.StartPointIndex]).Parents.Length <= 3)
            {
                if (InvertStart)
                {
                    vertices[item.StartPointIndex] = null; // Clean it up
                }
                else
                {
                    Vertex v = ((Vertex)vertices[item.StartPointIndex]);
                    v.RemoveParent(faceRemoved);

                    if (v.Parents == null || v.Parents.Length == 0)
                        vertices[item.StartPointIndex] = null;
                }
                
                removedVertices.Add(item.StartPointIndex);
            }

            if (item.EndPointIndex != item.StartPointIndex)
            {
                if (!endPointIsTouched && ((Vertex)vertices[item.EndPointIndex]).Parents.Length <= 3)
                {
                    if (InvertEnd)
                    {
                        vertices[item.EndPointIndex] = null;
                    }
                    else
                    {
                        Vertex v = ((Vertex)vertices[item.EndPointIndex]);
                        v.RemoveParent(faceRemoved);

                        if (v.Parents == null || v.Parents.Length == 0)
                            vertices[item.EndPointIndex] = null;
                    }

                    removedVertices.Add(item.EndPointIndex);
                }
            }
        }

        /// <summary>
        /// Intersects outer with a clipped copy of trimmed, then replaces outer with the altered
        /// surface closest to the boolean-curve sample point. On hard failure outer is untrimmed
        /// and the failure code returned. On success faceRemoved is recorded in touchedFaces, and
        /// new trim curves get fresh keys in edgesMappping pointing at faceRemoved.
        /// </summary>
        private static ssiFailureType ComputeFaceSplit(Surface trimmed, ref Surface outer, double tol, bool sense, bool isNurbs, Dictionary<int, int> edgesMappping, int faceRemoved, Point3D pointInTheMiddleOfBooleanCurve, HashSet<int> touchedFaces, Surface trimmedSurface)
        {
            List<ICurve> curves;

            // Working on a clone keeps AdjustSurface and Trim from changing the face's own
            // parametric surface.
            Surface cloneTrimmed = (Surface)trimmed.Clone();

            TrimCurve curve;
            HashSet<int> visited;

            int i;

            // Closed or planar surfaces are clipped to a box around two isocurves of
            // trimmedSurface near the sample point; other surfaces use Trim(0.25). The bool from
            // FindNearestIsocurves is not used.
            if (cloneTrimmed.IsClosedU || cloneTrimmed.IsClosedV || cloneTrimmed.IsPlanar(tol, out _))
            {
                FindNearestIsocurves(trimmedSurface, pointInTheMiddleOfBooleanCurve, out ICurve curveToUpdate, out ICurve oppositeCurve);

                oppositeCurve.GetNurbsForm().ControlBoundingBox(out Point3D boxMinCorner1, out Point3D boxMaxCorner1);

                curveToUpdate.GetNurbsForm().ControlBoundingBox(out Point3D boxMinCorner2, out Point3D boxMaxCorner2);

                // The box covers the control-point boxes of both isocurves, passed as their four
                // corners.
                devDept.Geometry.Utility.ComputeBoundingBox(new List<Point3D> { boxMinCorner1, boxMinCorner2, boxMaxCorner1, boxMaxCorner2 }, out Point3D min, out Point3D max);

                cloneTrimmed = cloneTrimmed.AdjustSurface(min, max, tol, outer);
            }
            else
            {
                cloneTrimmed.Trim(0.25);
            }
            
            // Call intersection between obtained int curve and original outer surface, then trim original surface to include computed int curve
            List<Surface> alteredSurfaces = new List<Surface>();
            List<Surface> alteredNotRebuiltSurfaces = new List<Surface>();

            List<Surface> inputSurfaces = new List<Surface> { outer };
            List<Surface> otherInputSurfaces = new List<Surface> { cloneTrimmed };
            
            Surface.SurfaceCurveFilter failureCallback = RemoveCloseCurves;

            ssiFailureType failureType = Surface.SurfaceIntersection(
                inputSurfaces,
                otherInputSurfaces,
                tol,
                sense,
                false,
                true,
                false,
                alteredSurfaces,
                alteredNotRebuiltSurfaces,
                failureCallback);

            // Example: outer at distance 0.5, altered surfaces at 0.2 and 0.3 picks the 0.2 one.
            // The comparison is strict, so outer stays when no altered surface is closer, and the
            // earlier surface wins on ties.
            if (alteredSurfaces.Count > 0)
            {
                double minDistance;
                minDistance = Math.Abs(outer.ClosestPointTo(pointInTheMiddleOfBooleanCurve, out Point3D _));

                foreach (Surface altSurf in alteredSurfaces)
                {
                    double dist = Math.Abs(altSurf.ClosestPointTo(pointInTheMiddleOfBooleanCurve, out Point3D _));

                    if (dist < minDistance)
                    {
                        outer = altSurf;
                        minDistance = dist;
                    }
                }
            }

            // BoundaryProcessingFailed is treated like Success. outer may already be the
            // replacement surface when it is untrimmed here.
            if (failureType != ssiFailureType.Success && failureType != ssiFailureType.BoundaryProcessingFailed)
            {
                outer.Untrim();

                return failureType;
            }
            
            touchedFaces.Add(faceRemoved);

            // Give a unique number to the new freshly created edges and add them to the mapping
            curves = outer.Trimming.ContourList[0].GetIndividualCurves().ToList(); // (Re-)acquire individual curves

            // Removes tiny edges from consideration
            for (i = curves.Count - 1; i >= 0; i--)
            {
                // Curves shorter than tol get no key; unlike AddTrimmedFace, the mapping is not
                // touched for them.
                if (((TrimCurve)curves[i]).Edge.Length() < tol)
                {
                    curves.RemoveAt(i);
                }
            }

            visited = new HashSet<int>(); // Indexes assigned in this pass
            // Seeding -1 makes any curve next to an unnumbered (-1) curve qualify below.
            visited.Add(-1);

            int index;
            for (i = 0; i < curves.Count; i++)
            {
                curve = (TrimCurve)curves[i];

                if (curve.EdgeIndex < 0) // No index == new int curve edge to create
                {
                    int prev = i > 0 ? i - 1 : curves.Count - 1;
                    int next = i < curves.Count - 1 ? i + 1 : 0; // next could have no index
                    int prevIdx = ((TrimCurve)curves[prev]).EdgeIndex;
                    int nextIdx = ((TrimCurve)curves[next]).EdgeIndex;

                    // A negative-index curve gets a key if its index is -1, its midpoint lies on
                    // the cutting surface, or a neighbour is -1 or was numbered earlier in this
                    // pass. The previous neighbour is read after its own update, so numbering
                    // spreads forward along a chain; for i = 0 the previous curve is the last one,
                    // not yet visited.
                    if (curve.EdgeIndex == -1 || cloneTrimmed.IsPointOnSurface(curve.Edge.PointAt(curve.Edge.Domain.Mid), tol) || visited.Contains(prevIdx) || visited.Contains(nextIdx))
                    {
                        // Example: keys {3,7,10} give 11, which is then added, so the next new
                        // curve gets 12. Max throws if edgesMappping is empty.
                        index = edgesMappping.Keys.Max() + 1;

                        curve.EdgeIndex = index;

                        visited.Add(index);

                        if (!edgesMappping.ContainsKey(index))
                            edgesMappping.Add(index, faceRemoved);
                    }
                }
            }

            return ssiFailureType.Success;
        }

        /// <summary>
        /// Failure filter for the intersection. It drops altered curves from
        /// trimAlteredCurvesStartIndex onwards unless both endpoints lie within finalTol of some
        /// trim curve of outer. It removes the same index from both lists, so they must stay
        /// aligned. Returns true when at least one curve was dropped.
        /// </summary>
        private static bool RemoveCloseCurves(Surface outer, Surface cloneTrimmed, List<ICurve> alteredCurves, List<ICurve> alteredCurvesNotRebuilt, int trimAlteredCurvesStartIndex)
        {
            double uTol = 1e-3 * (outer.DomainU.Length);
            double vTol = 1e-3 * (outer.DomainV.Length);

            // Example: DomainU length 10 and DomainV length 2 give 0.01 and 0.002, so finalTol is
            // 0.002.
            double finalTol = Math.Min(uTol, vTol);

            bool succeded = false;
            
            List<ICurve> contourList = outer.Trimming.ContourList;

            // Iterating from the end keeps RemoveAt from shifting curves still to be checked.
            for (int cIdx = alteredCurves.Count - 1; cIdx >= trimAlteredCurvesStartIndex; cIdx--)
            {
                double minStart = double.MaxValue;
                double minEnd = double.MaxValue;

                foreach (ICurve contour in contourList)
                {
                    ICurve[] individualCurves = contour.GetIndividualCurves();

                    foreach (ICurve curve in individualCurves)
                    {
                        curve.ClosestPointTo(alteredCurves[cIdx].StartPoint, out double tS);

                        double distS = Point3D.Distance(alteredCurves[cIdx].StartPoint, curve.PointAt(tS));

                        if (distS < minStart) 
                            minStart = distS;

                        curve.ClosestPointTo(alteredCurves[cIdx].EndPoint, out double tE);

                        double distE = Point3D.Distance(alteredCurves[cIdx].EndPoint, curve.PointAt(tE));

                        if (distE < minEnd)
                            minEnd = distE;
                    }
                }

                // A curve survives only when both minima are strictly below finalTol; one loose
                // end is enough to drop it.
                if (!(minEnd < finalTol && minStart < finalTol))
                {
                    alteredCurves.RemoveAt(cIdx);
                    alteredCurvesNotRebuilt.RemoveAt(cIdx);

                    succeded = true;
                }
            }

            return succeded;
        }
        #endregion
        #endregion
    }
}
