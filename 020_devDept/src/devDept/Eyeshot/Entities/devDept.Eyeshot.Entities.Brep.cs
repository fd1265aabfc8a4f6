/*
 * Checks, links, transforms and tessellates the boundary representation held in the face arrays,
 * edge store and vertex array. ValidateFaces walks every face, loop and segment against the edges
 * and vertices, while AssignEdgeParents and LinkVerticesToEdges build the reverse links (edge to
 * faces, vertex to edges) that EdgeReferencesFace and CompactVertices later read. TransformBy
 * moves surfaces, curves, cached meshes and tessellations together, and Rebuild and Regen
 * regenerate edges and face meshes. Regen sets RegenMode to RegenAndCompile while it runs and to
 * CompileOnly afterwards; EstimateBoundingBox and TransformBy both branch on that mode.
 * TryMeshFaces is the size-driven meshing path, fed per edge by BuildEdgeSizes.
 */
using devDept.Eyeshot.Meshing;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Returns false at the first hard failure: a null face or loop, a vertex farther than
        /// maxDistance from its curve end, an invalid loop, a planar face whose outer loop is not
        /// first, or a parametric mismatch. Other problems are only logged and checking goes on.
        /// When log is null the same checks run silently.
        /// </summary>
        bool ValidateFaces(Face[] faces, double maxDistance, StringBuilder log)
        {
            {
                StringBuilder sb;
                for (int faceIndex = 0; faceIndex < faces.Length; faceIndex++)
                {
                    int loopIndex;
                    var face = faces[faceIndex];
                    if (face == null)
                    {
                        if (log != null)
                        {
                            sb = log;
                            sb.AppendLine($"Face {faceIndex} is null.");
                        }

                        return false;
                    }

                    // Only an exact PlanarSurf counts, because the comparison is on the runtime
                    // type; a subclass of PlanarSurf is treated as non-planar and skips the
                    // outer-loop check.
                    var planar = (face.Surface.GetType() == typeof(PlanarSurf) ? (PlanarSurf)face.Surface : null);

                    // Holds, per loop, the segment curves projected onto the face plane; only
                    // planar faces fill it, and it is used only by the outer-loop test after all
                    // loops pass.
                    var loopCurves = new ICurve[face.Loops.Length][];
                    for (loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++)
                    {
                        var loop = face.Loops[loopIndex];
                        if (loop == null)
                        {
                            if (log != null)
                            {
                                sb = log;
                                sb.AppendLine($"Loop {loopIndex} in Face {faceIndex} is null.");
                            }

                            return false;
                        }

                        var curves = new ICurve[loop.Segments.Length];
                        for (int segIndex = 0; segIndex < loop.Segments.Length; segIndex++)
                        {
                            var segment = loop.Segments[segIndex];
                            // An out-of-range curve index is logged and the segment is skipped
                            // without failing the face; if edgeStore is null the upper-bound
                            // comparison is false, so only negative indices are caught.
                            if (segment.CurveIndex < 0 || segment.CurveIndex >= edgeStore?.Length)
                            {
                                if (log != null)
                                {
                                    sb = log;
                                    sb.AppendLine($"Edges[{segment.CurveIndex}], Segment {segIndex}, Loop {loopIndex} in Face {faceIndex}.");
                                }

                                continue;
                            }

                            // A missing start vertex is logged but not fatal; the end vertex and
                            // distance tests are then not run for this segment.
                            var start = segment.GetStartVertex(_vertices, edgeStore);
                            if (start == null)
                            {
                                if (log != null)
                                {
                                    sb = log;
                                    sb.AppendLine($"Start vertex for Segment {segIndex}, Loop {loopIndex} in Face {faceIndex} not found.");
                                }
                            }
                            else
                            {
                                var end = segment.GetEndVertex(_vertices, edgeStore);
                                if (end == null)
                                {
                                    if (log != null)
                                    {
                                        sb = log;
                                        sb.AppendLine($"End vertex for Segment {segIndex}, Loop {loopIndex} in Face {faceIndex} not found.");
                                    }
                                }
                                else
                                {
                                    var curve = segment.GetOrientedCurve(edgeStore);
                                    // Projection uses the NURBS form so every curve type can be
                                    // dropped onto the plane the same way; curves[segIndex] stays
                                    // null for non-planar faces and for null curves.
                                    if (planar != null && curve != null)
                                    {
                                        var nurbs = curve.GetNurbsForm();
                                        curves[segIndex] = nurbs.Drop(planar.Plane);
                                    }

                                    if (curve == null)
                                    {
                                        if (log != null)
                                        {
                                            sb = log;
                                            sb.AppendLine($"Segment {segIndex}, Loop {loopIndex} in Face {faceIndex} is null.");
                                        }
                                    }
                                    else
                                    {
                                        // A vertex must lie within maxDistance of the matching end
                                        // of its oriented curve; with maxDistance 0.001 and a
                                        // start vertex 0.002 away, the face is rejected.
                                        if (start != null && maxDistance < start.DistanceTo(curve.StartPoint))
                                        {
                                            if (log != null)
                                            {
                                                sb = log;
                                                sb.AppendLine($"Distance between Segment start vertex and Curve start point is higher than tolerance for Segment {segIndex}, Loop {loopIndex} in Face {faceIndex}. V1 =  {start}");
                                            }

                                            return false;
                                        }

                                        if (end != null && maxDistance < end.DistanceTo(curve.EndPoint))
                                        {
                                            if (log != null)
                                            {
                                                sb = log;
                                                sb.AppendLine($"Distance between Segment end vertex and Curve end point is higher than tolerance for Segment {segIndex}, Loop {loopIndex} in Face {faceIndex}. V1 =  {end}");
                                            }

                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        loopCurves[loopIndex] = curves;
                        // Loop-level checks are delegated to Loop.IsValid, which gets this Brep
                        // and the same log; the extra line added here tells which face and loop
                        // failed.
                        if (!loop.IsValid(this, log))
                        {
                            if (log != null)
                            {
                                sb = log;
                                sb.AppendLine($"Loop {loopIndex} in Face {faceIndex} is invalid.");
                            }

                            return false;
                        }
                    }

                    if (planar != null)
                    {
                        // GetOuterIndex works on the projected curves; -1 is accepted here as well
                        // as 0, so only a loop found as outer at a later position fails the face.
                        var outerIndex = Utility.GetOuterIndex(loopCurves);
                        if (outerIndex != -1 && outerIndex != 0)
                        {
                            if (log != null)
                            {
                                sb = log;
                                sb.AppendLine($"Outer loop for face {faceIndex} should be first.");
                            }

                            return false;
                        }
                    }

                    // Parametric trim data is checked only while the loops are unedited, because
                    // edited loops no longer have to match the stored parameter-space contours.
                    if (face.Parametric != null && !face.LoopsModified)
                    {
                        if (face.Parametric.Length == 0)
                        {
                            if (log != null)
                            {
                                sb = log;
                                sb.AppendLine($"Empty faces array for face {faceIndex}.");
                            }

                            return false;
                        }

                        foreach (Loop faceLoop in face.Loops)
                        {
                            var segments = faceLoop.Segments;
                            for (int segIndex = 0; segIndex < segments.Length; segIndex++)
                            {
                                // One matcher per segment: TargetOrientedEdge is the segment to
                                // look for, and the predicate delegate is created once and cached
                                // in CurveMatchPredicate for every contour tested.
                                var matcher = new EdgeCurveMatcher();
                                matcher.TargetOrientedEdge = segments[segIndex];
                                var found = false;
                                foreach (Surface surface in face.Parametric)
                                {
                                    // Each parametric surface is validated as it is reached, so an
                                    // invalid surface fails the face even if an earlier surface
                                    // already held the match.
                                    if (!surface.IsValid(log))
                                    {
                                        if (log != null)
                                        {
                                            sb = log;
                                            sb.AppendLine($"Surface invalid for face {faceIndex}.");
                                        }

                                        return false;
                                    }

                                    foreach (var contour in surface.Trimming.ContourList)
                                    {
                                        var pieces = contour.GetIndividualCurves();
                                        if (pieces.Any(matcher.CurveMatchPredicate ??= new Func<ICurve, bool>(matcher.MatchesCurve)))
                                            found = true;
                                        if (found)
                                            break;
                                    }

                                    if (found)
                                        break;
                                }

                                // Every segment of every loop must appear among the individual
                                // curves of some parametric surface's trimming contours; one
                                // unmatched segment rejects the face.
                                if (!found)
                                {
                                    if (log != null)
                                    {
                                        sb = log;
                                        sb.AppendLine($"Parameter space curve {matcher.TargetOrientedEdge.CurveIndex} not found in face {faceIndex} parametric domain.");
                                    }

                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Tells whether the face named by edges[edgeIndex].Parents[parentIndex] has a loop segment
        /// whose CurveIndex is edgeIndex. A parent index outside the faces array returns false, and
        /// a null faces array also gives false because the loop never runs. Parents must already be
        /// filled by AssignEdgeParents.
        /// </summary>
        static bool EdgeReferencesFace(int edgeIndex, int parentIndex, Edge[] edges, Face[] faces)
        {
            int loopIndex, segIndex;
            var edge = edges[edgeIndex];
            if (faces != null)
            {
                if (edge.Parents[parentIndex] < 0 || edge.Parents[parentIndex] >= faces.Length)
                    return false;
            }

            var face = faces != null ? faces[edge.Parents[parentIndex]] : null;

            var found = false;
            // face?.Loops.Length is null when face is null, so the comparison is false and the
            // loop body is skipped.
            for (loopIndex = 0; loopIndex < face?.Loops.Length; loopIndex++)
            {
                var segments = face.Loops[loopIndex].Segments;
                for (segIndex = 0; segIndex < segments.Length; segIndex++)
                {
                    if (segments[segIndex].CurveIndex == edgeIndex)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }
            }

            if (!found)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Drops vertices whose Parents is null, meaning no edge references them, and renumbers the
        /// rest densely, then rewrites every edge's endpoint indices. With vertices A(linked),
        /// B(unlinked), C(linked) the remap is [0, -1, 1], so an edge C→A becomes 1→0.
        /// LinkVerticesToEdges must have run first, or all vertices look unlinked.
        /// </summary>
        internal void CompactVertices()
        {
            var i = 0;
            var remap = new int[_vertices.Length];
            var kept = new List<Vertex>();
            for (i = 0; i < _vertices.Length; i++)
            {
                var vertex = (Vertex)_vertices[i];
                if (vertex.Parents != null)
                {
                    remap[i] = kept.Count;
                    kept.Add(vertex);
                }
                else
                {
                    // -1 marks a removed vertex; any edge still pointing at such a vertex ends up
                    // with index -1.
                    remap[i] = -1;
                }
            }

            foreach (var edge in edgeStore)
            {
                edge.StartPointIndex = remap[edge.StartPointIndex];
                edge.EndPointIndex = remap[edge.EndPointIndex];
            }

            _vertices = kept.ToArray();
        }

        /// <summary>
        /// Shell 0 is baseFaces and inner shell i becomes shell i + 1; each shell's Parents entries
        /// are indices into that shell's own face array, not a global face numbering.
        /// </summary>
        void AssignAllEdgeParents(bool skipNullFaces)
        {
            AssignEdgeParents(0, baseFaces, skipNullFaces);
            for (int i = 0; i < innerFaces.Length; i++)
            {
                Face[] shellFaces = innerFaces[i];
                AssignEdgeParents(i + 1, shellFaces, skipNullFaces);
            }
        }

        /// <summary>
        /// Records, for each edge used by the given faces, the indices of those faces in Parents
        /// and sets ShellIndex to this shell. The assigned array is local to one call, so only
        /// edges whose Parents was null when this call first reached them get more faces appended;
        /// an edge already parented before the call keeps its old Parents, though its ShellIndex is
        /// still overwritten.
        /// </summary>
        void AssignEdgeParents(int shellIndex, Face[] faces, bool skipNullFaces)
        {
            if (faces == null)
                return;
            Edge edge;
            Face face;
            OrientedEdge segment;
            var num = faces.Length;
            var assigned = new bool[Edges.Length];
            for (int j = 0; j < num; j++)
            {
                face = faces[j];
                // With skipNullFaces true, null faces are passed over; otherwise every face is
                // read.
                if (!skipNullFaces || face != null)
                    for (int k = 0; k < face.Loops.Length; k++)
                    {
                        var auxLoop = face.Loops[k];
                        for (int n = 0; n < auxLoop.Segments.Length; n++)
                        {
                            segment = auxLoop.Segments[n];
                            edge = Edges[segment.CurveIndex];
                            edge.ShellIndex = shellIndex;
                            if (edge.Parents == null)
                            {
                                // Marks the edge as owned by this call so later faces in the same
                                // shell may append to it.
                                assigned[segment.CurveIndex] = true;
                                edge.Parents = new[] {j};
                            }
                            else if (assigned[segment.CurveIndex])
                            {
                                // A face that uses the same edge twice, as in a seam, appends its
                                // index twice; the array grows by one per use.
                                Array.Resize(ref edge.Parents, edge.Parents.Length + 1);
                                edge.Parents[edge.Parents.Length - 1] = j;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// For each non-null edge i, stamps i into its curve's EdgeIndex and adds i to the Parents
        /// of its start and end vertex. A closed edge whose two ends share one vertex adds i once,
        /// since Contains guards against duplicates. Vertex indices at or beyond Vertices.Length
        /// are skipped.
        /// </summary>
        void LinkVerticesToEdges()
        {
            for (int i = 0; i < edgeStore.Length; i++)
            {
                Edge edge = edgeStore[i];
                if (edge == null) continue;
                // EdgeIndex is what later links trimming curves back to edges;
                // HasUnindexedTrimCurves treats -1 as a curve not tied to any edge.
                edge.Curve.EdgeIndex = i;

                // building Vertices[].Parents for every vertex
                if (edge.StartPointIndex < Vertices.Length)
                {
                    var v = (Vertex)Vertices[edge.StartPointIndex];
                    var parents = v.Parents;
                    if (parents == null)
                    {
                        v.Parents = new[] {i};
                    }
                    else if (!parents.Contains(i))
                    {
                        int size = parents.Length;
                        Array.Resize(ref v.Parents, size + 1);
                        v.Parents[size] = i;
                    }
                }

                if (edge.EndPointIndex < Vertices.Length)
                {
                    Vertex v = (Vertex)Vertices[edge.EndPointIndex];
                    int[] parents = v.Parents;
                    if (parents == null)
                    {
                        v.Parents = new[] {i};
                    }
                    else if (!parents.Contains(i))
                    {
                        int size = parents.Length;
                        Array.Resize(ref v.Parents, size + 1);
                        v.Parents[size] = i;
                    }
                }
            }
        }

        /// <summary>
        /// Finds all the edges that connect two vertices.
        /// </summary>
        /// <returns>An integer array of the edges connecting the two vertices.</returns>
        public int[] FindEdge(int firstIndex, int secondIndex)
        {
            // A linear scan over the edge store that accepts both directions; passing the same
            // index twice returns closed edges that start and end on that vertex, and an empty
            // array means no edge connects them.
            var edgeList = new List<int>();
            for (int i = 0; i < edgeStore.Length; i++)
            {
                if ((edgeStore[i].StartPointIndex == firstIndex && edgeStore[i].EndPointIndex == secondIndex) ||
                    (edgeStore[i].StartPointIndex == secondIndex && edgeStore[i].EndPointIndex == firstIndex))
                    edgeList.Add(i);
            }

            return edgeList.ToArray();
        }

        /// <summary>
        /// Computes two points defining the minimum and maximum of the axis aligned bounding box (AABB).
        /// </summary>
        /// <remarks>
        /// Unlike <see cref="UpdateBoundingBox">UpdateBoundingBox</see> method, this routine is not so accurate, but is faster.
        /// </remarks>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            // Outside a regen the box already stored on the entity is returned as it is.
            if (RegenMode != regenType.RegenAndCompile)
            {
                return new[] {BoxMin, BoxMax};
            }

            // During a regen the stored box may be stale, so the points from each edge curve's own
            // estimate are collected one after another into a single array.
            var bboxList = new List<Point3D>(Edges.Length);
            foreach (var edge in Edges)
            {
                bboxList.AddRange(((Entity)edge.Curve).EstimateBoundingBox(blocks, layers));
            }

            return bboxList.ToArray();
        }


        /// <summary>
        /// Transforms the entity by a given Transformation.
        /// </summary>
        public override void TransformBy(Transformation xform)
        {
            // A uniform scale keeps analytic surfaces and curves within their own types, so they
            // can be transformed in place; a non-uniform scale can change a circle into an
            // ellipse, so the code converts them to NURBS first.
            var flag = xform.IsScaleFactorUniform();
            // Tessellations are moved along with the faces only when no regen is in progress.
            bool flag2 = RegenMode != regenType.RegenAndCompile;
            if (!flag)
            {
                // In the non-uniform case neither parametric surfaces nor face tessellations are
                // transformed here.
                TransformFaceSurfaces(baseFaces, xform);
                foreach (Face[] shell in innerFaces)
                {
                    TransformFaceSurfaces(shell, xform);
                }
            }
            else
            {
                TransformFaceData(baseFaces, xform, flag2);
                foreach (Face[] shell in innerFaces)
                {
                    TransformFaceData(shell, xform, flag2);
                }
            }
            if (!flag)
            {
                for (int j = 0; j < Edges.Length; j++)
                {
                    var curve = Edges[j].Curve;
                    // Lines stay lines under any affine map, so they are transformed directly;
                    // every other curve is replaced by a transformed NURBS copy.
                    if (!(curve is Line))
                    {
                        var nurbs = curve.GetNurbsForm();
                        // EntityData is carried over to the new NURBS curve only when it
                        // implements ICloneable; otherwise the replacement curve starts without
                        // it.
                        if (((Entity)curve).EntityData is ICloneable)
                            nurbs.EntityData = ((Entity)curve).EntityData;
                        nurbs.TransformBy(xform);
                        Edges[j].Curve = nurbs;
                    }
                    else
                    {
                        ((Entity)curve).TransformBy(xform);
                    }
                }
            }
            else
            {
                foreach (Edge edge in Edges)
                {
                    if (edge != null)
                    {
                        ((Entity)edge.Curve).TransformBy(xform);
                    }
                }
            }
            // A mirroring transform reverses surface orientation, so every face is flipped to keep
            // its normals pointing the same way relative to the solid.
            if (xform.HasReflection)
            {
                FlipFaces(baseFaces);
                foreach (Face[] shell in innerFaces)
                    FlipFaces(shell);
            }
            // The cached mesh is moved only for uniform scaling; under non-uniform scaling it is
            // left as it was.
            if (flag && cachedMesh != null)
            {
                cachedMesh.TransformBy(xform);
            }
            // Base-class transformation runs last, after all faces and edges have been moved.
            base.TransformBy(xform);
        }

        /// <summary>
        /// The vertex step of the transformation is sent to TransformAllVertices, which moves every
        /// vertex of this Brep.
        /// </summary>
        private protected override void ApplyTransformToVertices(Transformation xform, bool flag)
        {
            TransformAllVertices(xform);
        }

        /// <summary>
        /// Clears the cached plane and the Flipped flag on each face, because both describe the
        /// surface before the transform. Non-NURBS surfaces are rebuilt as a NurbsSurf from the
        /// generic form of the untrimmed surface that covers the face curves, then transformed.
        /// Faces are not checked for null here.
        /// </summary>
        void TransformFaceSurfaces(Face[] faces, Transformation xform)
        {
            Surface generic;
            foreach (Face face in faces)
            {
                face.CachedPlane = null;
                face.Flipped = false;
                if (face.Surface != null)
                {
                    var surface = face.Surface;
                    if (surface.GetType() != typeof(NurbsSurf))
                    {
                        var curves = GetFaceCurves(face);

                        Surface untrimmedAlt;
                        generic = surface.GetUntrimmed(curves, true, out untrimmedAlt).GetGeneric();
                        // Only degrees, knot vectors and control points are copied into the new
                        // NURBS surface; the trailing 0 is passed as it stands.
                        AnalyticSurf nurbs = new NurbsSurf(generic.DegreeU, generic.KnotVectorU,
                            generic.DegreeV, generic.KnotVectorV, generic.ControlPoints, 0);
                        nurbs.TransformBy(xform);
                        face.Surface = nurbs;
                    }
                    else
                    {
                        surface.TransformBy(xform);
                    }
                }
            }
        }

        /// <summary>
        /// Used for uniform scales: null faces are skipped; surfaces and any parametric surfaces
        /// are transformed in place, and the plane cache and Flipped flag are reset.
        /// </summary>
        void TransformFaceData(Face[] faces, Transformation xform, bool transformTessellation)
        {
            foreach (Face face in faces)
            {
                if (face != null)
                {
                    face.Surface.TransformBy(xform);
                    face.CachedPlane = null;
                    face.Flipped = false;
                    if (face.Parametric != null)
                    {
                        foreach (var item in face.Parametric)
                            item.TransformBy(xform);
                    }

                    // When a regen is in progress the tessellation is left alone because Regen
                    // rebuilds it.
                    if (transformTessellation)
                        face.Tessellation.TransformBy(xform);
                }
            }
        }

        /// <summary>
        /// A tol of zero means using the current tolerance; any other value is used for this
        /// rebuild and stored in RebuildTolerance only when it differs from tolerance. With
        /// tolerance 0.01, Rebuild(0.001) stores 0.001 and regenerates at 0.001, while
        /// Rebuild(0.01) leaves RebuildTolerance untouched.
        /// </summary>
        public void Rebuild(double tol = 0, bool fromBoundingBoxRoutine = false)
        {
            if (tol == 0)
            {
                tol = tolerance;
            }
            else
            {
                if (tolerance != tol)
                    RebuildTolerance = tol;
            }

            var faces = new List<Face>(baseFaces.Length);
            // For the bounding box only faces with no parametric surface or with edited loops are
            // rebuilt; null faces are skipped there but kept in the full rebuild.
            if (fromBoundingBoxRoutine)
            {
                foreach (var item in baseFaces)
                {
                    if (item != null)
                    {
                        if (item.HasNoParametricSurface() || item.LoopsModified)
                            faces.Add(item);
                    }
                }

                foreach (var item in innerFaces)
                {
                    foreach (var item2 in item)
                    {
                        if (item2 != null)
                        {
                            if (item2.HasNoParametricSurface() || item2.LoopsModified)
                                faces.Add(item2);
                        }
                    }
                }
            }
            else
            {
                faces.AddRange(baseFaces);
                foreach (var item in innerFaces)
                    faces.AddRange(item);
            }

            // Edge regeneration is skipped entirely when the filter leaves no faces, which can
            // happen only on the bounding-box path.
            if (faces.Count > 0)
                RegenEdgesInParallel(faces, tol);
        }

        /// <summary>Regenerates the mesh.</summary>
        public override void Regen(RegenParams data)
        {
            // The mode is switched before any regeneration so that code reached from here sees a
            // regen in progress.
            RegenMode = regenType.RegenAndCompile;
            RegenAllEdgesAndFaces(data);
            // Edges are regenerated first because face tessellation reads the trim loops built
            // from the edge store.
            TessellateFaces(baseFaces, data.Deviation, data.Angle);
            foreach (Face[] shell in innerFaces)
            {
                TessellateFaces(shell, data.Deviation, data.Angle);
            }

            // All selection info is cleared because it refers to the faces, edges and vertices of
            // the mesh that was just replaced.
            FacesSelectionInfo.Clear();
            InnerFacesSelectionInfo.Clear();
            EdgesSelectionInfo.Clear();
            VerticesSelectionInfo.Clear();
            // The bounding box is recomputed from the new geometry with an identity transform
            // before the mode returns to CompileOnly.
            UpdateBoundingBox(new TraversalParams(data.Document, new Geometry.Identity()));
            RegenMode = regenType.CompileOnly;
        }

        /// <summary>
        /// Builds each face's display mesh from deviation and angle limits: the untrimmed surface
        /// is trimmed by the face's oriented loops, each resulting piece is tessellated, and the
        /// pieces are merged into one FastMesh. A face without loops, or whose trimming yields no
        /// pieces, gets an empty mesh. Faces are not checked for null.
        /// </summary>
        void TessellateFaces(Face[] faces, double deviation, double angle)
        {
            {
                Face face;
                int num = faces.Length;
                for (int j = 0; j < num; j++)
                {
                    face = faces[j];
                    var loops = face.GetOrientedTrimLoops(edgeStore, true);
                    if (loops.Length == 0)
                    {
                        face.Tessellation =
                            new FastMesh(new float[0], new int[0], new float[0], false);
                    }
                    else
                    {
                        Surface alternate;
                        // GetUntrimmed also returns an alternate surface, which is used only if
                        // the first trimming fails the seam checks.
                        var s = face.Surface.GetUntrimmed(loops, face.Sense, out alternate);

                        // The old tessellation is released before the new one is assigned.
                        if (face.Tessellation != null)
                            ReleaseTessellation(face.Tessellation);

                        Surface[] pieces = Surface.TrimSurface(s, loops, deviation, angle, null, null);
                        // A retry on the alternate surface happens only when the first attempt
                        // produced pieces and NeedsSeamRetessellation flags them.
                        if (pieces != null && pieces.Length != 0 && NeedsSeamRetessellation(pieces, s, alternate, loops))
                        {
                            pieces = Surface.TrimSurface(alternate, loops, deviation, angle, null, null);
                        }

                        if (pieces == null || pieces.Length == 0)
                        {
                            face.Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
                        }
                        else
                        {
                            Mesh m = null;
                            double maxU = 1.0;
                            double maxV = 1.0;
                            foreach (var item in pieces)
                            {
                                item.BuildTessellation(deviation, angle, null, 0, null);

                                Surface s2;
                                // maxU and maxV are overwritten for every piece, so the texture
                                // bias stored below comes from the last piece; the initial 1.0
                                // values are always replaced, because pieces is non-empty on this
                                // path.
                                Surface.Reparametrize(item, out maxU, out maxV, out s2);
                                if (m == null)
                                    m = new Mesh(item.Vertices, item.Triangles);
                                else
                                    m.MergeWith(new Mesh(item.Vertices, item.Triangles));
                            }

                            face.TextureBiasU = (float)maxU;
                            face.TextureBiasV = (float)maxV;
                            face.Tessellation = m.ConvertToFastMesh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Size-driven variant of face tessellation: deviation and angle are zero, and mesh density
        /// comes from the per-edge sizes of each face's edges and the optional mesher. Each face's
        /// Mesh is collected into meshes and also stored as its FastMesh tessellation. It returns
        /// false with meshes set to null as soon as the mesher reports cancellation after a face,
        /// and true with all meshes otherwise.
        /// </summary>
        bool TryMeshFaces(Face[] faces, Edge[] edges, SizesOnCurve[] sizes, VolumeMesher mesher, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken token, string text, out Mesh[] meshes)
        {
            Surface[] pieces;
            int j;
            Face face;
            Mesh m;
            ICurve[] loops;
            var count = faces.Length;
            var result = new Mesh[count];
            for (j = 0; j < count; j++)
            {
                face = faces[j];
                loops = face.GetOrientedTrimLoops(edgeStore, true);

                Surface alternate;
                var s = face.Surface.GetUntrimmed(loops, face.Sense, out alternate);

                double[] tol;
                // tol receives the distinct end sizes of this face's edges; the largest of them is
                // passed to BuildTessellation as well.
                var edgeSizes = BuildEdgeSizesForFace(edges, sizes, face, out tol);

                if (face.Tessellation != null)
                    ReleaseTessellation(face.Tessellation);

                pieces = Surface.TrimSurface(s, loops, 0, 0, edgeSizes, null);

                if (pieces != null && pieces.Length != 0 && NeedsSeamRetessellation(pieces, s, alternate, loops))
                {
                    pieces = Surface.TrimSurface(alternate, loops, 0, 0, edgeSizes, null);
                }

                if (pieces == null || pieces.Length == 0)
                {
                    result[j] = new Mesh(new Point3D[0], new IndexTriangle[0]);
                }
                else
                {
                    m = null;
                    foreach (Surface item in pieces)
                    {
                        item.BuildTessellation(0, 0, tol, tol.Max(), mesher);
                        if (m == null)
                            m = new Mesh(item.Vertices, item.Triangles);
                        else
                            m.MergeWith(new Mesh(item.Vertices, item.Triangles));
                    }

                    // Pieces are meshed separately, so their shared borders are welded with a
                    // tolerance one tenth of the smallest edge size; with sizes 2 and 5 the weld
                    // tolerance is 0.2.
                    if (pieces.Length > 1)
                        m.Weld(tol.Min() / 10);

                    face.Tessellation = m.ConvertToFastMesh();
                    result[j] = m;
                }

                // Progress is reported after each face with its index and the total, and
                // cancellation is checked only when a mesher is supplied.
                if (mesher != null && !mesher.UpdateProgressAndCheckCancelled(j, count, text, progress, token, new[] {j.ToString(), count.ToString()}))
                {
                    meshes = null;
                    return false;
                }
            }

            mesher?.UpdateProgressTo100(text, progress, new[] {count.ToString(), count.ToString()});
            meshes = result;
            return true;
        }

        /// <summary>
        /// Each edge gets a SizesOnCurve from the sizes at its start and end vertices; with vertex
        /// sizes [1, 3] an edge from vertex 0 to vertex 1 gets start size 1 and end size 3.
        /// vertexSizes must have at least one entry per vertex, or an ArgumentException is thrown.
        /// </summary>
        internal SizesOnCurve[] BuildEdgeSizes(double[] vertexSizes)
        {
            if (vertexSizes.Length < Vertices.Length)
                throw new ArgumentException(StringTable.GetString(-1373346872), StringTable.GetString(-1373346989));
            var count = Edges.Length;
            var result = new SizesOnCurve[count];
            for (int j = 0; j < count; j++)
            {
                var edge = Edges[j];
                var startSize = vertexSizes[edge.StartPointIndex];
                var endSize = vertexSizes[edge.EndPointIndex];
                result[j] = new SizesOnCurve(startSize, endSize);
            }

            return result;
        }

        /// <summary>
        /// Collects the sizes of every edge used by the face's loops, keyed by edge index, so an
        /// edge used twice, as in a seam, is stored once. It also gathers every distinct start and
        /// end size; edges sized (1, 3) and (3, 3) give the distinct sizes {1, 3}, in no set order,
        /// which is enough because callers take only Min and Max.
        /// </summary>
        static Dictionary<int, SizesOnCurve> BuildEdgeSizesForFace(Edge[] edges, IList<SizesOnCurve> sizes, Face face, out double[] distinctSizes)
        {
            var sizesOnCurve = new Dictionary<int, SizesOnCurve>();
            var hashSet = new HashSet<double>();
            foreach (var item in face.Loops)
            {
                var auxSegments = item.Segments;
                for (int j = 0; j < auxSegments.Length; j++)
                {
                    int curveIndex = auxSegments[j].CurveIndex;
                    sizesOnCurve[curveIndex] = sizes[curveIndex];
                    hashSet.Add(sizesOnCurve[curveIndex].StartSize);
                    hashSet.Add(sizesOnCurve[curveIndex].EndSize);
                }
            }

            distinctSizes = hashSet.ToArray();
            return sizesOnCurve;
        }

        /// <summary>
        /// Returns true when the first trimming looks wrong at the seam and should be redone on the
        /// alternate surface. The first case is a sphere with one loop that produced one piece with
        /// more than one contour. The second case is a periodic non-spherical surface that has trim
        /// curves not tied to any edge and a loop curve lying on the alternate surface's U seam but
        /// not on the original's.
        /// </summary>
        static bool NeedsSeamRetessellation(Surface[] pieces, Surface untrimmed, Surface alternate, ICurve[] loops)
        {
            bool flag = pieces.Length == 1 && untrimmed is SphericalSurface;
            bool flag2 = loops.Length == 1 && pieces.Length != 0 && pieces[0].Trimming.ContourList.Count > 1;
            if (flag && flag2)
            {
                return true;
            }

            // A PeriodU of 0.0 means the surface is not periodic in U, so there is no seam to
            // check.
            if (!(untrimmed is SphericalSurface) && untrimmed.PeriodU != 0.0 && HasUnindexedTrimCurves(pieces))
            {
                foreach (var item in loops)
                {
                    var curves = item.GetIndividualCurves();
                    foreach (var item2 in curves)
                    {
                        if (alternate.IsOnSeamU(item2, 0) && !untrimmed.IsOnSeamU(item2, 0))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Scans every contour curve of every piece and stops at the first one whose EdgeIndex is
        /// -1, that is, a curve not linked to any edge.
        /// </summary>
        static bool HasUnindexedTrimCurves(Surface[] pieces)
        {
            foreach (var item in pieces)
            {
                foreach (var item3 in item.Trimming.ContourList)
                {
                    var individualCurves = item3.GetIndividualCurves();
                    foreach (var item2 in individualCurves)
                    {
                        if (item2.EdgeIndex == -1)
                            return true;
                    }
                }
            }

            return false;
        }
    }
}
