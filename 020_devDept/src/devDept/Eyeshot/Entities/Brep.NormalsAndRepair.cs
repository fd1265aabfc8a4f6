using devDept.Geometry;
using devDept.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace devDept.Eyeshot.Entities
{
	#region Brep

	/// <summary>
	/// Brep entity.
	/// </summary>
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
        #region ConvertToSurfaces

        /// <summary>
        /// Returns a parametric surface that needs to be cast to <seealso cref="NurbsSurf"/> or to any of the analytic surface types of devDept.Geometry.
        /// </summary>
        /// <param name="rebuildTol">If <paramref name="rebuildTol"/> is non-zero a rebuild process is computed on parametric surfaces to close gaps. The Brep might not be in a valid final status and might need to be healed.</param>
        /// <returns></returns>
        public Surface[] ConvertToSurfaces(double rebuildTol = 0)
        {
            // The comparison is exact. Any non-zero tolerance takes the clone path, so the
            // gap-closing rebuild never alters this Brep.
            if (rebuildTol == 0)
            {
                Rebuild(0, true);

                // The capacity is only a hint, since one face can yield several surfaces.
                List<Surface> res = new List<Surface>(baseFaces.Length);
                CollectSurfaces(baseFaces, res);

                foreach (var f in innerFaces)
                {
                    CollectSurfaces(f, res);
                }

                return res.ToArray();
            }
            else
            {
                Brep clone = (Brep)Clone();
                
                clone.Rebuild(rebuildTol, false);

                // The recursive call uses a tolerance of 0, so it rebuilds the clone once more and
                // stops after one level.
                return clone.ConvertToSurfaces();
            }
        }

        void CollectSurfaces(Face[] faces, List<Surface> res)
        {
            int count = faces.Length;

            for (int i = 0; i < count; i++)
            {
                Face f = faces[i];
                res.AddRange(f.ConvertToSurface(this));
            }
        }

        /// <summary>
        /// Converts a <see cref="Brep"/> to a <see cref="Solid"/>. The conversion is made using meshing.
        /// </summary>
        /// <param name="deviation">In case <see cref="Brep"/> needs an approximation; <paramref name="deviation"/> is the linear distance between the mesh and the faces of the body. It is intended as an absolute value.</param>
        /// <param name="angle">In case <see cref="Brep"/> needs an approximation; <paramref name="angle"/> is the maximum deviation between adjacent triangles on curved surfaces. 0 means curved surfaces can only me covered by plane triangles.</param>
        /// <returns>A new <see cref="Solid"/> containing the same shape contained in <see cref="Brep"/>.</returns>
        public Solid ConvertToSolid(double deviation = 0, double angle = 0)
        {
            return ConvertToMesh(deviation, angle).ConvertToSolid();
        }

        #endregion ConvertToSurfaces

        #region FlipOutward

        /// <summary>
        /// If the solid shape is represented inside out it flips it outward. It is limited to 3D shapes (it doesn't work on planar shapes).
        /// </summary>
        /// <returns>Returns false if no inversion is necessary (no further effort is made in figuring out if the Brep is a valid shape in the first place).</returns>
        /// <remarks>It is a 'best effort' method and can't be trusted 100%. Check the returned bool.</remarks>
        /// <remarks>It is possible that a Brep can't be flipped using this method (e.g. a combination of cone, sphere, simple closed surface swept in 3D space). In this case, consider converting the Brep to a mesh or a solid (using ConvertToMesh() or ConvertToSolid()).</remarks>
        public bool FlipOutward()
        {
            // A negative signed volume means inside out. A zero volume, as with planar shapes,
            // returns false without flipping.
            if (GetVolume(out Point3D barycenter) < 0)
            {
                FlipNormal();

                return true;
            }

            return false;
        }

        #endregion FlipOutward

        #region FixNormals

        /// <summary>
        /// Fix normals by propagation.
        /// It doesn't work with planar shapes.
        /// </summary>
        /// <returns>The number of faces that have been flipped.</returns>
        public int FixNormals()
        {
            int totalFaceFlips = 0, facesChecked = 0;

            // Solids
            bool[] facesToCheck = new bool[baseFaces.Length];
            // Face 0 is never flipped and everything else is matched to it. The result is
            // consistent but may still point inward; FlipOutward decides the global direction.
            // Each face array must be non-empty, because face 0 is read unconditionally.
            PropagateOrientation(0, false, facesToCheck, edgeStore, baseFaces, ref totalFaceFlips, ref facesChecked);

            // Solids with inner holes
            foreach (var f in innerFaces)
            {
                // A fresh visited array is used per shell, because face indices are local to each
                // array.
                facesToCheck = new bool[f.Length];
                facesChecked = 0;
                PropagateOrientation(0, false, facesToCheck, edgeStore, f, ref totalFaceFlips, ref facesChecked);
            }

            // The regen mode is set only when some face was actually flipped.
            if (totalFaceFlips > 0)
                RegenMode = regenType.RegenAndCompile;

            return totalFaceFlips;
        }

        /// <summary>
        /// The actual (iterative) recursive method.
        /// </summary>
        static void PropagateOrientation(int startFace, bool mustFlip, bool[] facesChecked, Edge[] brepEdges, Face[] faces, ref int totalFaceFlips, ref int checkedCount)
        {
            int next;
            var stack = new Stack<(int faceIndex, bool mustFlip)>();

            stack.Push((startFace, mustFlip));
            while (stack.Count > 0)
            {
                (var faceIndex, var mustFlip2) = stack.Pop();
                // A face can be pushed once per shared edge before it is popped. Only the first
                // pop is acted on, so the first neighbour to reach it decides its flip.
                if (facesChecked[faceIndex])
                    continue;

                facesChecked[faceIndex] = true;
                checkedCount++;

                var face = faces[faceIndex];
                // The flip happens before this face's loops are read, so the senses compared below
                // are the ones after any flip.
                if (mustFlip2)
                {
                    // Flip face normal
                    face.Flip();
                    totalFaceFlips++;
                }

                foreach (var loop in face.Loops)
                {
                    bool sense1 = loop.Sense;

                    foreach (var segment in loop.Segments)
                    {
                        var b = brepEdges[segment.CurveIndex];
                        // Edges with three or more parent faces are skipped, so nothing propagates
                        // across them. A face reached only through such edges is later seeded as a
                        // new group without a flip.
                        if (b.Parents.Length >= 3) // 3 if shell like solids with multiple faces; 3 instead of 2 to have less false positive and improve 'detection quality'.
                            continue;

                        foreach (int i in b.Parents)
                        {
                            if (facesChecked[i])
                                continue;

                            var faceTemp = faces[i];
                            foreach (var loop2 in faceTemp.Loops)
                            {
                                bool sense2 = loop2.Sense;
                                foreach (var segment2 in loop2.Segments)
                                {
                                    if (segment.CurveIndex == segment2.CurveIndex)
                                    {
                                        // Two consistently oriented faces run through a shared
                                        // edge in opposite directions, so equal combined senses
                                        // mean the neighbour must be flipped. Example: loop true
                                        // with segment false gives true, and neighbour loop false
                                        // with segment true gives true; they are equal, so the
                                        // neighbour is pushed with a flip. Loop true with segment
                                        // true gives false against that true, so there is no flip.
                                        bool sense = CombineSenses(sense1, segment.Sense) == CombineSenses(sense2, segment2.Sense);
                                        stack.Push((i, sense));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // When the stack empties, the first unvisited face seeds the next connected group.
            // Each group is oriented relative to its own lowest-index face. Recursion depth grows
            // by one per group, not per face.
            if (checkedCount < faces.Length)
            {
                // There are still faces to check
                next = 0;
                for (int i = 0; i < facesChecked.Length; i++)
                {
                    if (!facesChecked[i])
                    {
                        next = i;
                        break;
                    }
                }
                PropagateOrientation(next, false, facesChecked, brepEdges, faces, ref totalFaceFlips, ref checkedCount);
            }
        }

        /// <summary>
        /// True when exactly one of the loop and the segment is reversed. When both are reversed
        /// they cancel out.
        /// </summary>
        static bool CombineSenses(bool b1, bool b2)
        {
            return b1 ^ b2;
        }

        #endregion FixNormals

        #region FlipNormal

        /// <summary>
        /// Flips normals of each <see cref="Brep.Face"/>.
        /// </summary>
        public void FlipNormal()
        {
            FlipFaces(baseFaces);
            foreach (var f in innerFaces)
            {
                FlipFaces(f);
            }

            RegenMode = regenType.RegenAndCompile;
        }

        internal void FlipFaces(Face[] faces)
        {
            foreach (var face in faces)
            {
                face.Flip();
            }
        }
        #endregion FlipNormal

        private static void ResetFaceSenses(Face[] faces)
        {
            foreach (var face in faces)
            {
                // NURBS faces also toggle Sense so the surface direction stays consistent with the
                // edges after the flip.
                if (face.Surface is NurbsSurf) // Nurbs surface direction must be consistent also in respect with the edge
                    face.Sense = !face.Sense;

                face.FlipLoopsAndSurfaces();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal override bool HasGeometryData()
        {
            return base.HasGeometryData() && this.Edges != null && this.Edges.Length > 0 && this.Faces != null && this.Faces.Length > 0 && this.Faces[0].Tessellation != null;
        }

        #region Serialization

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new BrepSurrogate(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);

            // The key names must match those used when reading the data back. Renaming one makes
            // earlier serialized data unreadable for that field.
            info.AddValue("_vertices", this._vertices);

            info.AddValue("wpr", this.edgeStore);
            info.AddValue("wps", this.baseFaces);
            info.AddValue("wpt", this.innerFaces);
            info.AddValue("wqf", this.silhouetteMode);
        }

        #endregion

        public bool IsClosed
        {
            get
            {
                foreach (Edge e in this.Edges)
                {
                    // Any edge with fewer than two parent faces is a boundary, so the Brep is
                    // open. Edges with three or more parents still count as closed, and an empty
                    // edge array returns true.
                    if (e.Parents == null || e.Parents.Length < 2)
                        return false;
                }

                return true;
            }
        }

        #region ClosestPointTo

        /// <summary>
        /// Gets the closest point between all Brep sub-entities and the given point.
        /// It does so by searching the parametric surfaces of the faces.
        /// </summary>
        /// <param name="P">A given point</param>
        /// <param name="closest">The point on Brep closest to <paramref name="P"/></param>
        /// <returns>Minimum distance</returns>
        public double ClosestPointTo(Point3D P, out Point3D closest)
        {
            double minDist = double.MaxValue;
            closest = null;

            double sign = 1;
            SearchClosestPoint(baseFaces, P, ref closest, ref minDist, ref sign);

            foreach (var f in innerFaces)
                SearchClosestPoint(f, P, ref closest, ref minDist, ref sign);

            // The result is negative when P lies behind the normal at the closest point. If no
            // surface is tested, closest stays null and double.MaxValue is returned.
            return sign * minDist;
        }

        #endregion ClosestPointTo

        #region FixTopology

        /// <summary>
        /// Fix Brep topology and geometry.
        /// Shape with structural imperfections are not valid and prevent further operations like convertion to solid or booleans,
        /// </summary>
        /// <param name="log">Optional log</param>
        /// <returns>True if the Brep is repaired, False otherwise</returns>
        public bool FixTopology(StringBuilder log = null)
        {
            // The repair runs on a copy. AssignTopology runs only when both the rebuild and
            // MergeVertexEdges succeed, and -1 means failure.
            if (!TryBuildRepairedCopy(log, out var toFix) || toFix.MergeVertexEdges(log) == -1)
                return false;

            AssignTopology(toFix.Vertices, toFix.Edges, toFix.Faces, toFix.Inners);

            return true;
        }

        private bool TryBuildRepairedCopy(StringBuilder log, out Brep toFix)
        {
            Brep clone = (Brep)Clone();
            clone.Rebuild(0, true);

            var vertices = clone._vertices.ToList();
            var edges = clone.edgeStore.ToList();
            var faces = clone.baseFaces.ToList();
            var inners = clone.innerFaces.Select(x => x.ToList()).ToArray();

            toFix = null;
            // The bound is read from the original array, so faces appended by RepairFace are not
            // repaired again.
            for (int i = 0; i < baseFaces.Length; i++)
            {
                var face = faces[i];
                if (!clone.RepairFace(face, vertices, edges, faces, i, log))
                    return false;
            }

            for (int i = 0; i < innerFaces.Length; i++)
            {
                for (int j = 0; j < innerFaces[i].Length; j++)
                {
                    var face = inners[i][j];
                    if (!clone.RepairFace(face, vertices, edges, inners[i], j, log))
                        return false;
                }
            }

            clone._vertices = vertices.ToArray();
            clone.edgeStore = edges.ToArray();
            clone.baseFaces = faces.ToArray();
            clone.innerFaces = inners.Select(x => x.ToArray()).ToArray();

            // The new edges have no parents yet, so the links are rebuilt only after all arrays
            // are replaced.
            clone.LinkVerticesToEdges();
            clone.AssignAllEdgeParents(false);
            clone.localMin = localMin;
            clone.localMax = localMax;

            toFix = clone;

            return true;
        }

        private bool RepairFace(Face face, List<Point3D> vertices, List<Edge> edges, List<Face> faces, int index, StringBuilder log)
        {
            // Exact PlanarSurf instances and tabulated surfaces with an open directrix are
            // accepted unchanged.
            if (face.Surface.GetType() == typeof(PlanarSurf) || face.Surface is TabulatedSurf ta && !ta.Directrix.IsClosed)
                return true;

            if (face.HasNoParametricSurface())
                return false;

            face.GetLoopsControlBoundingBox(edges, out var minBound, out var maxBound);
            var ctrlBBoxSize = new Size3D(minBound, maxBound);

            // The gap tolerance scales with the face's loop control box. A diagonal of 200 gives
            // twice the tolerance of a diagonal of 100.
            double gapTol = ctrlBBoxSize.Diagonal * Utility.ChainingTolerance;
            for (int i = 0; i < face.Parametric.Length; i++)
            {
                var s = face.Parametric[i];
                // Only surfaces closed in U or V can have a seam without an edge. The first
                // surface open in both directions ends the repair of this face with success, and
                // later surfaces are left untouched.
                if (!s.IsClosedU && !s.IsClosedV)
                    return true;

                List<(int, TrimCurve)> sewnCurves = new List<(int, TrimCurve)>();

                var reg = s.Trimming;
                var oe = new Loop[reg.ContourList.Count];
                int k = 0, matchStartLoopId = 0;
                for (int regListId = 0; regListId < reg.ContourList.Count; regListId++)
                {
                    var curves = reg.ContourList[regListId].GetIndividualCurves();
                    var langav = new List<OrientedEdge>();
                    bool sense = face.Loops[matchStartLoopId].Sense;
                    for (int curveId = 0; curveId < curves.Length; curveId++)
                    {
                        var c = (TrimCurve)curves[curveId];
                        // A trim curve with EdgeIndex -1 has no 3D edge. One no longer than gapTol
                        // is dropped from the new loop, and a longer one gets a seam edge.
                        if (c.EdgeIndex == -1 && c.Edge.Length() > gapTol) // 2D curve. Bad!
                        {
                            // Try to reuse a previously computed edge
                            bool found = false;
                            // A seam on a closed surface is used twice, once from each side. The
                            // second use reuses the edge made for the first. It matches when the
                            // curve starts at either end of that edge and the tangents are
                            // parallel.
                            for (int sewnId = 0; sewnId < sewnCurves.Count; sewnId++)
                            {
                                var (edgeId, sewn) = sewnCurves[sewnId];

                                bool c_startedOn_edge = Point3D.Distance(c.Edge.StartPoint, edges[edgeId].Curve.StartPoint) < gapTol;
                                bool c_endedOn_edge = Point3D.Distance(c.Edge.StartPoint, edges[edgeId].Curve.EndPoint) < gapTol;

                                if ((c_startedOn_edge || c_endedOn_edge) && Vector3D.AreParallel(c.StartTangent, sewn.StartTangent)) // Note: need to check for both StartPoint and EndPoint because 3D curve is not oriented and it is not range 0-1
                                {
                                    // The curve runs along the edge only when it starts at the
                                    // edge's start with a coincident tangent. sense2 is true when
                                    // that agrees with the loop sense.
                                    bool c_coincides_edge_tan = c_startedOn_edge && Vector3D.AreCoincident(c.StartTangent, sewn.StartTangent);
                                    var sense2 = c_coincides_edge_tan == sense;
                                    c.EdgeIndex = edgeId;
                                    langav.Add(new OrientedEdge(edgeId, sense2));
                                    found = true;
                                }
                            }

                            if (!found)
                            {
                                // Not computed before
                                var next = CreateSeamEdge(vertices, edges, gapTol, curves, curveId, log);
                                var sewn = c;

                                bool c_startedOn_edge = Point3D.Distance(c.Edge.StartPoint, edges[next].Curve.StartPoint) < gapTol;
                                bool c_endedOn_edge = Point3D.Distance(c.Edge.StartPoint, edges[next].Curve.EndPoint) < gapTol;
                                if ((c_startedOn_edge || c_endedOn_edge) && Vector3D.AreParallel(c.StartTangent, sewn.StartTangent)) // Note: need to check for both StartPoint and EndPoint because 3D curve is not oriented and it is not range 0-1
                                {
                                    bool c_coincides_edge_tan = c_startedOn_edge && Vector3D.AreCoincident(c.StartTangent, sewn.StartTangent);
                                    var sense2 = c_coincides_edge_tan == sense;
                                    c.EdgeIndex = next;
                                    langav.Add(new OrientedEdge(next, sense2));
                                    sewnCurves.Add((next, sewn));
                                }
                            }
                        }
                        else if (c.EdgeIndex != -1)
                        {
                            bool exit = false;
                            // The search starts at the loop and segment of the previous match and
                            // wraps around once. This keeps edges in loop order and finds the next
                            // use first.
                            for (int j = matchStartLoopId; j < face.Loops.Length; j++)
                            {
                                for (int z = k; z < face.Loops[j].Segments.Length; z++)
                                {
                                    if (face.Loops[j].Segments[z].CurveIndex == c.EdgeIndex)
                                    {
                                        langav.Add(face.Loops[j].Segments[z]);
                                        // The edge is copied from this Brep's store with Parents
                                        // cleared, so AssignAllEdgeParents can rebuild the parent
                                        // lists from the new loops.
                                        edges[face.Loops[j].Segments[z].CurveIndex] = (Edge)edgeStore[face.Loops[j].Segments[z].CurveIndex].Clone();
                                        edges[face.Loops[j].Segments[z].CurveIndex].Parents = null;

                                        k = z++ % face.Loops[j].Segments.Length;
                                        exit = true;
                                        break;
                                    }

                                    if (z + 1 >= face.Loops[j].Segments.Length)
                                    {
                                        if (k != 0)
                                        {
                                            k = 0;
                                            z = -1;
                                        }
                                    }
                                }

                                if (exit)
                                {
                                    matchStartLoopId = j;
                                    break;
                                }

                                if (j + 1 >= face.Loops.Length)
                                {
                                    if (matchStartLoopId != 0)
                                    {
                                        matchStartLoopId = 0;
                                        // Setting j to -1 restarts at the first loop after the
                                        // increment. If the search already began there, the edge
                                        // is in no loop and the repair fails.
                                        j = -1;
                                    }
                                    else
                                        return false;
                                }
                            }
                        }
                    }

                    // sewnCurves is shared by all contours of this surface. Only when no contour
                    // so far has sewn a seam does the face stay as it is, and then the return ends
                    // the whole face.
                    if (sewnCurves.Count == 0)
                        return true;

                    // Segments are collected in trim order, so a reversed loop needs them reversed
                    // to list them in its own direction.
                    if (!sense)
                    {
                        langav.Reverse();
                    }

                    oe[regListId] = new Loop(langav.ToArray(), sense);
                }

                var newFace = (Face)face.Clone();
                newFace.Loops = oe;
                newFace.SetParametric(new[] { (Surface)s.Clone() });
                newFace.LoopsModified = face.LoopsModified;
                // The first surface replaces the face in place, and each further surface is
                // appended as a separate face.
                if (i == 0)
                {
                    faces[index] = newFace;
                }
                else
                {
                    faces.Add(newFace);
                }
            }
            return true;
        }

        private static int CreateSeamEdge(List<Point3D> vertices, List<Edge> edges, double gapTol, ICurve[] curves, int regionId, StringBuilder log)
        {
            var curr = (TrimCurve)curves[regionId];
            // Indices wrap around the contour. With 5 curves, curve 0 has neighbours 4 and 1.
            var prev = (TrimCurve)curves[(regionId + curves.Length - 1) % curves.Length];
            var next = (TrimCurve)curves[(regionId + 1) % curves.Length];
            // Point-like curves are skipped, so the start vertex comes from the nearest real
            // neighbour. If that neighbour has no edge, a new vertex is added at the curve's
            // start.
            for (int i = regionId + curves.Length - 1; i >= regionId; i--)
            {
                int index = i % curves.Length;
                prev = (TrimCurve)curves[index];
                if (!prev.Edge.IsPoint)
                    break;
            }

            int indStart;
            if (prev.EdgeIndex == -1) // add new vertex
            {
                var vertStart = new Vertex(curr.Edge.StartPoint.X, curr.Edge.StartPoint.Y, curr.Edge.StartPoint.Z);
                indStart = vertices.Count;
                log?.AppendLine($"New start vertex added: {indStart}");
                vertices.Add(vertStart);
            }
            else
            {
                var edge = edges[prev.EdgeIndex];
                indStart = PickNearerVertex(vertices, edge.StartPointIndex, edge.EndPointIndex, curr.Edge);
            }

            for (int i = regionId + 1; i <= regionId + curves.Length; i++)
            {
                int index = i % curves.Length;
                next = (TrimCurve)curves[index];
                if (!next.Edge.IsPoint)
                    break;
            }

            int indEnd;
            if (next.EdgeIndex == -1) // add new vertex
            {
                var vertEnd = new Vertex(curr.Edge.EndPoint.X, curr.Edge.EndPoint.Y, curr.Edge.EndPoint.Z);
                indEnd = vertices.Count;
                log?.AppendLine($"New end vertex added: {indEnd}");
                vertices.Add(vertEnd);
            }
            else
            {
                var edge = edges[next.EdgeIndex];
                indEnd = PickNearerVertex(vertices, edge.StartPointIndex, edge.EndPointIndex, curr.Edge);
            }

            var edg = new Edge(curr.Edge, indStart, indEnd);

            // Append the new edge
            return RegisterEdge(edg, edges, gapTol, log, null); // check duplicates before appending the new edge
        }

        private static int PickNearerVertex(List<Point3D> vertices, int start, int end, ICurve c)
        {
            var sv = vertices[start];
            var ev = vertices[end];

            // Each vertex is scored by its distance to the nearer end of c. A tie picks end.
            double distSv = Math.Min(sv.DistanceTo(c.StartPoint), sv.DistanceTo(c.EndPoint));
            double distEv = Math.Min(ev.DistanceTo(c.StartPoint), ev.DistanceTo(c.EndPoint));

            return distSv < distEv ? start : end;
        }

        private static void SearchClosestPoint(Face[] faces, Point3D p, ref Point3D closest, ref double minDist, ref double sign)
        {
            foreach (var face in faces)
            {
                foreach (var s in face.Parametric)
                {
                    // With minDist at double.MaxValue, minDist * (1 + 1E-3) overflows to positive
                    // infinity. The value passed shrinks as closer points are found.
                    s.ControlBoundingBox(minDist * (1.0 + 1E-3), out var lower, out var upper);
                    if (Utility.IsPointInside(p, lower, upper))
                    {
                        var cp = s.ClosestPointTo(p, out double u, out double v);
                        s.EvaluateDerivatives(u, v, out var surfPoint, out _, out _, out var normal);

                        double dist = surfPoint.DistanceTo(p);
                        if (dist < minDist)
                        {
                            closest = surfPoint;
                            minDist = dist;

                            var plane = new Plane(surfPoint, normal);
                            var dot = plane.DistanceTo(p);
                            // Math.Sign(0) is 0 and would zero the result, so a point on the
                            // tangent plane counts as positive.
                            sign = Math.Abs(dot) > 0 ? Math.Sign(dot) : 1;
                        }
                    }
                }
            }
        }

        #endregion FixTopology

        #region FlipFace

        /// <summary>
        /// Flip the normal of a specific face identified by the face index.
        /// </summary>
        /// <param name="outerFaceIndex">The index of the face of which normal must be flipped.</param>
        public void FlipFace(int outerFaceIndex)
        {
            // Only base faces can be addressed here; faces of inner shells cannot.
            baseFaces[outerFaceIndex].Flip();
            RegenMode = regenType.RegenAndCompile;
        }
        #endregion FlipFace


        public Brep ConvertToBrep(bool mergeFaces = true, bool mergeEdges = true, double coplanarTol = 0)
        {
            // This returns this instance itself, not a copy, so changes to the result change this
            // Brep.
            return this;
        }

        #region GetTightBBox

        /// <summary>
        /// Computes the AABB of the entity. Overload of <see cref="GetBBox"/>.
        /// </summary>
        /// <param name="boxMin">Output. Lower left corner of AABB bounding box.</param>
        /// <param name="boxMax">Output. Upper right corner of AABB bounding box.</param>
        public void GetTightBBox(out Point3D boxMin, out Point3D boxMax)
        {
            Utility.ComputeBoundingBox(_vertices, out Point3D lower, out Point3D upper);
            // Copies are made because ExpandBox assigns coordinates in place.
            boxMin = new Point3D(lower.X, lower.Y, lower.Z);
            boxMax = new Point3D(upper.X, upper.Y, upper.Z);

            foreach (var e in edgeStore)
            {
                var curve = e.Curve.GetNurbsForm();

                curve.ControlBoundingBox(out lower, out upper);
                // A NURBS curve lies inside its control polygon's box. When that box fits, the
                // curve cannot widen the result, and the costlier tight box is skipped.
                if (lower.X < boxMin.X || lower.Y < boxMin.Y || lower.Z < boxMin.Z || upper.X > boxMax.X || upper.Y > boxMax.Y || upper.Z > boxMax.Z)
                {
                    curve.GetTightBBox(out Point3D cMin, out Point3D cMax);
                    ExpandBox(ref boxMin, ref boxMax, cMin, cMax);
                }
            }

            foreach (var face in baseFaces)
            {
                // Only these surfaces can bulge past their edges, so every other type is taken as
                // bounded by its vertices and edges.
                if (face.Surface is SphericalSurf s && IsSphereOutsideBox(s, boxMin, boxMax))
                {
                    // fine
                }
                else if (face.Surface is ToroidalSurf t && IsTorusOutsideBox(t, boxMin, boxMax))
                {
                    // fine
                }
                else if (face.Surface is RevolvedSurf rs && !rs.Generatrix.IsLine())
                {
                    // fine
                }
                else if (face.Surface is NurbsSurf ns && (ns.DegreeU > 1 && ns.DegreeV > 1))
                {
                    // fine
                }
                else
                {
                    continue;
                }

                var curvesOrientedTrim = face.GetOrientedTrimLoops(edgeStore, true);
                var untrimmedSrf = face.Surface.GetUntrimmed(curvesOrientedTrim, face.Sense, out var otherSide);
                untrimmedSrf.ControlBoundingBox(out lower, out upper);
                // The untrimmed surface's control box contains the face. If it fits inside, the
                // face cannot enlarge the result.
                if (lower.X < boxMin.X || upper.X > boxMax.X || lower.Y < boxMin.Y || upper.Y > boxMax.Y || lower.Z < boxMin.Z || upper.Z > boxMax.Z)
                {
                    // Tessellate to compute bbox
                    // 1. Compute a rough estimate of proper resolutuon - taken from Face::ConvertToMesh
                    var allVertices = new List<Point3D>();
                    foreach (var curve in curvesOrientedTrim)
                    {
                        var individualCurves = curve.GetIndividualCurves();
                        for (var indexCurve = 0; indexCurve < individualCurves.Length; indexCurve++)
                        {
                            var actualCurve = individualCurves[indexCurve];
                            allVertices.Add(actualCurve.StartPoint);
                        }
                    }

                    Utility.ComputeBoundingBox(allVertices, out var localMin, out var localMax);
                    var size = new Size3D(localMin, localMax);
                    // A diagonal of 50 across the trim vertices gives a step of 0.05.
                    var stepSize = size.Diagonal / 1000;

                    // 2. CrvSurfIntersection method to frame the trimming curve needs that curves are regenerated
                    foreach (var curve in curvesOrientedTrim)
                    {
                        var individualCurves = curve.GetIndividualCurves();
                        for (var indexCurve = 0; indexCurve < individualCurves.Length; indexCurve++)
                        {
                            var actualCurve = individualCurves[indexCurve] as Entity;
                            // Only curves without vertices are regenerated; existing ones are
                            // kept.
                            if (actualCurve.Vertices == null)
                                actualCurve.Regen(new RegenParams(stepSize));
                        }
                    }

                    // 3. Tessellate untrimmed surface
                    Surface[] additionalSrf = Surface.TrimSurface(untrimmedSrf, curvesOrientedTrim, stepSize, 0, null, null);
                    if (additionalSrf != null && additionalSrf.Length > 0)
                    {
                        if (NeedsSeamRetessellation(additionalSrf, untrimmedSrf, otherSide, curvesOrientedTrim))
                            additionalSrf = Surface.TrimSurface(otherSide, curvesOrientedTrim, stepSize, 0, null, null);
                    }

                    foreach (var addSrf in additionalSrf ?? Array.Empty<Surface>())
                    {
                        addSrf.ControlBoundingBox(out lower, out upper);
                        if (lower.X < boxMin.X || upper.X > boxMax.X || lower.Y < boxMin.Y || upper.Y > boxMax.Y || lower.Z < boxMin.Z || upper.Z > boxMax.Z)
                        {
                            // ControlBoundingBox may fail for it considers the outer trimming region only.
                            var regionCurves = addSrf.Trimming.ContourList[0].GetIndividualCurves();
                            for (var indexCurve = 0; indexCurve < regionCurves.Length; indexCurve++)
                            {
                                var trimCurve = (TrimCurve)regionCurves[indexCurve];
                                trimCurve.Edge.GetTightBBox(out Point3D cMin, out Point3D cMax);
                                ExpandBox(ref boxMin, ref boxMax, cMin, cMax);
                            }

                            // if ControlBoundingBox affirms the surface to be within the bbox (called again) don't bother - this may be a bug in ControlBoundingBox
                            addSrf.ControlBoundingBox(out lower, out upper);
                            if (lower.X < boxMin.X || upper.X > boxMax.X || lower.Y < boxMin.Y || upper.Y > boxMax.Y || lower.Z < boxMin.Z || upper.Z > boxMax.Z)
                            {
                                var asrf = addSrf.ToBezierPatches();
                                int rows = asrf.GetUpperBound(0);
                                int cols = asrf.GetUpperBound(1);
                                for (int ii = asrf.GetLowerBound(0); ii <= rows; ii++)
                                {
                                    for (int jj = asrf.GetLowerBound(1); jj <= cols; jj++)
                                    {
                                        var tsrf = asrf[ii, jj];
                                        tsrf.ControlBoundingBox(out lower, out upper);
                                        if (lower.X < boxMin.X || upper.X > boxMax.X || lower.Y < boxMin.Y || upper.Y > boxMax.Y || lower.Z < boxMin.Z || upper.Z > boxMax.Z)
                                        {
                                            tsrf.ComputeNormalCone();

                                            var singularities = tsrf.normalCone;
                                            var axisSingularity = new[] { true, true, true };
                                            // When tsrf.normalCone is null all three flags stay true.
                                            // Otherwise an axis counts only if a singular
                                            // direction lies within .01 of it, either way along
                                            // it.
                                            if (tsrf.normalCone != null)
                                            {
                                                axisSingularity[0] = singularities.Contains(Vector3D.AxisX, .01) || singularities.Contains(Vector3D.AxisMinusX, .01);
                                                axisSingularity[1] = singularities.Contains(Vector3D.AxisY, .01) || singularities.Contains(Vector3D.AxisMinusY, .01);
                                                axisSingularity[2] = singularities.Contains(Vector3D.AxisZ, .01) || singularities.Contains(Vector3D.AxisMinusZ, .01);
                                            }

                                            if (axisSingularity[0] || axisSingularity[1] || axisSingularity[2])
                                            {
                                                // Only when one of the coordinate axis is a singularity
                                                // Evaluate the axis components of the outer trim
                                                tsrf.ExpandBoxInsideTrimming(addSrf.Trimming, axisSingularity, ref boxMin, ref boxMax);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        bool IsSphereOutsideBox(SphericalSurf s, Point3D boxMin, Point3D boxMax)
        {
            return s.Plane.Origin.X - s.Radius < boxMin.X || s.Plane.Origin.X + s.Radius > boxMax.X ||
                s.Plane.Origin.Y - s.Radius < boxMin.Y || s.Plane.Origin.Y + s.Radius > boxMax.Y ||
                s.Plane.Origin.Z - s.Radius < boxMin.Z || s.Plane.Origin.Z + s.Radius > boxMax.Z;
        }

        bool IsTorusOutsideBox(ToroidalSurf t, Point3D boxMin, Point3D boxMax)
        {
            // the solutions:
            //u1[i] does not correspond to u2[i] in the paper, but 
            //u1[i] to u1[i] and u1[i]+pi to u2[i]
            var p1 = new Point3D();
            var p2 = new Point3D();
            var align = new Align3D(t.Plane, Plane.XY);
            var T = align.Matrix;
            double R = t.MajorRadius, r = t.MinorRadius;
            for (int i = 0; i < 3; i++)
            {
                // Column i of the alignment matrix gives this world axis in torus coordinates. p1
                // and p2 hold the extreme values along it, one at (u1, v1) and one at (u1+π,
                // v1+π).
                double an = T[0, i], bn = T[1, i], cn = T[2, i];
                double u1 = Math.Atan2(bn, an);
                double v1;
                // These branches avoid dividing by a zero an or bn. When both are zero the axis is
                // the torus normal, and v1 = π/2 gives ±r. Example: a torus in the XY plane with R
                // = 10 and r = 2 gives X extremes of ±12 and Z extremes of ±2.
                if (an != 0)
                    v1 = Math.Atan2(cn, (an + bn * bn / an) * Math.Cos(u1));
                else if (bn != 0)
                    v1 = Math.Atan2(cn, (bn + an * an / bn) * Math.Sin(u1));
                else
                    v1 = Math.PI / 2;
                switch (i)
                {
                    case 0:
                        p1.X = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1) + bn * Math.Sin(u1)) + cn * r * Math.Sin(v1);
                        p2.X = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1 + Math.PI) + bn * Math.Sin(u1 + Math.PI)) + cn * r * Math.Sin(v1 + Math.PI);
                        break;

                    case 1:
                        p1.Y = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1) + bn * Math.Sin(u1)) + cn * r * Math.Sin(v1);
                        p2.Y = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1 + Math.PI) + bn * Math.Sin(u1 + Math.PI)) + cn * r * Math.Sin(v1 + Math.PI);
                        break;

                    case 2:
                        p1.Z = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1) + bn * Math.Sin(u1)) + cn * r * Math.Sin(v1);
                        p2.Z = (R + r * Math.Cos(v1)) * (an * Math.Cos(u1 + Math.PI) + bn * Math.Sin(u1 + Math.PI)) + cn * r * Math.Sin(v1 + Math.PI);
                        break;
                }
            }

            p1 += t.Plane.Origin;
            p2 += t.Plane.Origin;

            // Use MinMax: we don't know which point is min or max because Plane.Origin makes it hard to determine.
            return Math.Min(p1.X, p2.X) < boxMin.X || Math.Max(p1.X, p2.X) > boxMax.X ||
                Math.Min(p1.Y, p2.Y) < boxMin.Y || Math.Max(p1.Y, p2.Y) > boxMax.Y ||
                Math.Min(p1.Z, p2.Z) < boxMin.Z || Math.Max(p1.Z, p2.Z) > boxMax.Z;
        }

        /// <summary>
        /// Each coordinate is widened independently.
        /// </summary>
        void ExpandBox(ref Point3D lower, ref Point3D upper, Point3D cMin, Point3D cMax)
        {
            if (cMin.X < lower.X)
                lower.X = cMin.X;
            if (cMax.X > upper.X)
                upper.X = cMax.X;

            if (cMin.Y < lower.Y)
                lower.Y = cMin.Y;
            if (cMax.Y > upper.Y)
                upper.Y = cMax.Y;

            if (cMin.Z < lower.Z)
                lower.Z = cMin.Z;
            if (cMax.Z > upper.Z)
                upper.Z = cMax.Z;
        }
        #endregion GetTightBBox

        #region FixFaces

        /// <summary>
        /// Fix plane to the faces, if applicable
        /// </summary>
        /// <param name="log">Logging or debugging</param>
        public void FixFaces(StringBuilder log)
        {
            OrientFaces(baseFaces, log);
            foreach (var f in innerFaces)
            {
                OrientFaces(f, log);
            }
        }

        #endregion FixFaces
    }

    #endregion Brep
}
