/*
 * Builds meshes and tessellations for a Brep's edges and faces, and finds edge and face indices
 * from geometry for the split methods. TryBuildMeshes divides every edge curve first, then meshes
 * the base faces followed by each inner face group. RegenAllEdgesAndFaces regenerates the edge
 * curves before calling RegenFaces, because RegenFaces reads and rewrites those edge vertices. For
 * spherical, donut-torus and arc-revolved faces, RegenFaces snaps each iso-parametric edge's
 * vertices onto one evenly spaced parameter grid. RegenEdgesInParallel snapshots the edge vertices
 * and regen modes, tessellates faces in parallel, and then restores the edges.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Meshing;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Returns false on the first failing TryMeshFaces call, leaving meshes null and discarding
        /// any meshes already built. sizes is read by edge index, so it needs at least Edges.Length
        /// entries. The method changes the Brep as a side effect: Line edges become NURBS curves
        /// and every edge curve's Vertices are replaced by the division nodes. Timings for the edge
        /// phase and the face phase are each appended to log.
        /// </summary>
        bool TryBuildMeshes(SizesOnCurve[] sizes, VolumeMesher volumeMesher, string name, StringBuilder log, out Mesh[] meshes, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // Times only the edge-division loop; the face phase is timed separately after a Reset.
            var sw = new Stopwatch();
            sw.Start();

            for (int i = 0; i < Edges.Length; ++i)
            {
                Edge edge = Edges[i];
                // The replacement is written back into the edge, so the Line is gone for good, not
                // only for this meshing pass.
                if (edge.Curve is Line)
                    edge.Curve = ((Line)edge.Curve).GetNurbsForm();

                // A supplied volumeMesher creates the curve mesher itself; otherwise a plain
                // CurveMesher is built from the same curve and size.
                var curveMesher = volumeMesher != null ? volumeMesher.CreateCurveMesher(edge.Curve, sizes[i]) : new CurveMesher(edge.Curve, sizes[i]);
                // Division here runs with no progress reporter and a token that never cancels, so
                // the caller's cancellationToken takes effect only in the face phase.
                Point3D[] vertices = curveMesher.GetDivisionNodes(null, CancellationToken.None);
                // Changes only a two-node division; vertices is passed by ref so the caller
                // receives the enlarged array.
                InsertMidpointVertex(i, edge.Curve, ref vertices);
                ((Entity)edge.Curve).Vertices = vertices;
            }

            sw.Stop();
            // Elapsed milliseconds are logged as seconds, e.g. 1250 ms is written as 1.25.
            log.AppendLine(StringTable.GetString(-1373347002) + (sw.ElapsedMilliseconds / 1000.0) + StringTable.GetString(-1373347027));

            // Set before any early return so the out parameter is assigned on every path, as null
            // on failure.
            meshes = default(Mesh[]);

            // The capacity is only a hint; the list grows if more meshes come back than this
            // count.
            List<Mesh> list = new List<Mesh>(Faces.Length + Inners.Length);

            sw.Reset();
            sw.Start();

            // A failure here returns before the inner faces are tried.
            if (!TryMeshFaces(baseFaces, edgeStore, sizes, volumeMesher, progress, cancellationToken, name, out var faceMeshes))
                return false;

            list.AddRange(faceMeshes);

            // Each inner face group is meshed on its own, and its meshes go after the base face
            // meshes in group order.
            foreach (Face[] array in innerFaces)
            {
                if (!TryMeshFaces(array, edgeStore, sizes, volumeMesher, progress, cancellationToken, name, out var faceMeshes2))
                    return false;

                list.AddRange(faceMeshes2);
            }

            sw.Stop();
            log.AppendLine(StringTable.GetString(-1373347037) + (sw.ElapsedMilliseconds / 1000.0) + StringTable.GetString(-1373347027));

            // Reached only when every face group succeeded.
            meshes = list.ToArray();
            return true;
        }


        /// <summary>Adds the curve midpoint to a two-point edge tessellation when the edge belongs to a two-segment loop.</summary>
        /// <param name="edgeIndex">The edge index.</param>
        private void InsertMidpointVertex(int edgeIndex, ICurve curve, ref Point3D[] vertices)
        {
            // Divisions with three or more nodes are left as they are. A two-node edge in a
            // two-segment loop is a single chord, so the loop would otherwise be outlined by just
            // two points.
            if (vertices.Length != 2) return;
            int matches = 0;
            Point3D[] refined;
            // Scans every face of the Brep, not only the faces that use this edge.
            foreach (Face face in Faces)
            {
                foreach (Loop loop in face.Loops)
                {
                    // A loop matches when it has exactly two segments and either of them refers to
                    // this edge.
                    if (loop.Segments.Length == 2 && (loop.Segments[0].CurveIndex == edgeIndex || loop.Segments[1].CurveIndex == edgeIndex))
                    {
                        matches++;
                        refined = new Point3D[3];
                        refined[0] = vertices[0];
                        // The new middle node is the curve point at fraction 0.5 of its parameter
                        // domain, placed between the two original endpoints.
                        refined[1] = curve.PointAt(curve.Domain.ParameterAt(0.5));
                        refined[2] = vertices[1];
                        vertices = refined;
                        // Leaves only the loop scan of this face; the scan moves on to the next
                        // face.
                        break;
                    }
                }

                // Stops the face scan once two loops have matched.
                if (matches == 2)
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the given faces' tessellations with edges regenerated at tessellationSize and
        /// an angle of Math.PI / 10 (18 degrees). The edge curves get their previous vertices and
        /// regen modes back afterwards, so only the faces keep the new tessellation. Faces not in
        /// the list are still passed through RegenAllEdgesAndFaces.
        /// </summary>
        private void RegenEdgesInParallel(List<Face> faces, double tessellationSize)
        {
            // Snapshot arrays are indexed like edgeStore so each entry can be written back to the
            // same curve afterwards.
            Point3D[][] savedVertices = new Point3D[edgeStore.Length][];
            regenType[] savedModes = new regenType[edgeStore.Length];
            for (int i = 0; i < edgeStore.Length; i++)
            {
                Entity curve = (Entity)edgeStore[i].Curve;
                savedVertices[i] = curve.Vertices;
                savedModes[i] = curve.RegenMode;
            }

            // A null Document is passed, so this regeneration is not tied to any document.
            RegenAllEdgesAndFaces(new RegenParams(tessellationSize, Math.PI / 10, (Document)null));

            int count = faces.Count;
            // Faces are tessellated concurrently, so the order in which they finish is not fixed.
            Parallel.For(0, count, faceIndex =>
            {
                Face face = faces[faceIndex];
                // Loop curves are built from Edges the first time only; a cached array is reused
                // as it is.
                if (face.OrientedEdge.LoopCurves == null)
                {
                    face.OrientedEdge.LoopCurves = GetFaceCurves(face);
                }
                // Planar faces are checked first, so a planar face never reaches the revolved
                // branch.
                if (face.IsPlanar() != null)
                {
                    face.TessellatePlanar(edgeStore, RebuildTolerance);
                }
                else if (face.Surface.Type == Surface.surfaceType.Swung || face.Surface.Type == Surface.surfaceType.Spun && !(face.Surface is SphericalSurf) && !(face.Surface is ToroidalSurf))
                {
                    face.TessellateRevolved(edgeStore, RebuildTolerance, Edges, tessellationSize);
                }
                else
                {
                    // Spherical, toroidal and other surfaces use the trimmed path; a face with no
                    // trim loops gets no new tessellation in this method.
                    ICurve[] trimLoops = face.GetOrientedTrimLoops(edgeStore, true);
                    if (trimLoops.Length != 0)
                    {
                        face.PrepareUntrimmedSurfaces(edgeStore, out var trimData, trimLoops, out var trimBounds);
                        face.TessellateTrimmed(edgeStore, tessellationSize, RegenParams.MaxSectionViewSlope, trimData, trimBounds);
                    }
                }
            });

            // Restores by writing the _vertices field directly, and puts each saved regen mode
            // back.
            for (int i = 0; i < edgeStore.Length; i++)
            {
                Entity curve = (Entity)edgeStore[i].Curve;
                curve._vertices = savedVertices[i];
                curve.RegenMode = savedModes[i];
            }
        }

        /// <summary>Gets the index of the <b>Edge</b> that passes through <b>pointOnEdge</b>.
        /// <para>Use this method to get an edge index that can later be used in Brep.Split methods.</para></summary>
        /// <param name="pointOnEdge">Point on the searched <b>Edge</b>, this value has to be defined with a distance of max RebuildToletance (austo-compiled) from edge. If edges are are at distance less than RebuildTolerance they are hard to be detected and <b>-1</b> could be returned.</param>
        /// <param name="direction">If the <paramref name="pointOnEdge"/> point where the brep have to be splitted is placed at the end point of two edges, this parameter will be used to identify which of the two edges to be splitted. Please notice that the <paramref name="direction"/> values have to be computed in relation to the edge tangent in that point.</param>
        /// <returns>A positive value (0-based) indicating to the <b>Edge</b> index. <b>-1</b> if not found.</returns>
        /// <remarks>If you can provide the Edge index programmatically you should use it over this method.
        /// <para>Current implementation has an O(n) execution.</para></remarks>
        public int GetEdgeIndex(Point3D pointOnEdge, Vector3D direction = null)
        {
            // Linear scan in edge order; the first edge that lies within tolerance and resolves
            // returns at once.
            for (int ei = 0; ei < Edges.Length; ei++)
            {
                Edge edge = Edges[ei];

                double t;
                // ClosestPointTo supplies only the parameter t; the actual distance is measured
                // from the curve point at t on the next line.
                edge.Curve.ClosestPointTo(pointOnEdge, out t);

                if (Point3D.Distance(edge.Curve.PointAt(t), pointOnEdge) < RebuildTolerance)
                {
                    // The endpoint tolerance is relative to the domain. For example, a domain of
                    // length 10 with RebuildTolerance 0.001 counts t within 0.01 of an end as that
                    // endpoint.
                    bool isAtStartPoint = Utility.AreEqual(t, edge.Curve.Domain.Low, edge.Curve.Domain.Length * RebuildTolerance),
                         isAtEndPoint = Utility.AreEqual(t, edge.Curve.Domain.High, edge.Curve.Domain.Length * RebuildTolerance);

                    // An interior hit is unambiguous. So is a closed edge whose single vertex has
                    // only this edge as its parent, since no other edge meets there.
                    if ((!isAtStartPoint && !isAtEndPoint) ||
                        (edge.StartPointIndex == edge.EndPointIndex && ((Brep.Vertex)Vertices[edge.StartPointIndex]).Parents.Length == 1))
                        return ei;

                    // At an endpoint, the vertex's parent edges compete, so the direction decides
                    // between them.
                    int pointIndex;
                    if (isAtStartPoint)
                        pointIndex = edge.StartPointIndex;
                    else
                        pointIndex = edge.EndPointIndex;

                    // direction is required only for endpoint hits; interior hits never reach this
                    // throw.
                    if (direction == null)
                        throw new EyeshotException(StringTable.GetString(-1373347066));

                    // The first parent edge whose tangent at this vertex is parallel to direction
                    // wins. If none matches, the outer scan goes on to later edges.
                    Vertex vertex = (Vertex)Vertices[pointIndex];
                    for (int i = 0; i < vertex.Parents.Length; i++)
                    {
                        int vertexParenteEdge = vertex.Parents[i];
                        Edge currEdge = Edges[vertexParenteEdge];

                        // The start tangent is tested only for edges that start at this vertex,
                        // and the end tangent only for edges that end there.
                        if (currEdge.StartPointIndex == pointIndex && Vector3D.AreParallel(direction, currEdge.Curve.StartTangent))
                            return vertexParenteEdge;

                        if (currEdge.EndPointIndex == pointIndex && Vector3D.AreParallel(direction, currEdge.Curve.EndTangent))
                            return vertexParenteEdge;
                    }
                }
            }
            // Reached when no edge is within RebuildTolerance of the point, or no endpoint
            // candidate matched direction.
            return -1;
        }

        /// <summary>Picks which of the two faces sharing an edge is used, preferring a planar one.</summary>
        /// <param name="edgeIndex">The index of the target edge.</param>
        /// <returns>The face index.</returns>
        private int PickFaceForSplit(int edgeIndex)
        {
            // Assumes the edge has at least two parent faces; only the first two are considered.
            int parent1 = Edges[edgeIndex].Parents[0];
            Face parentFace1 = Faces[parent1];

            int parent2 = Edges[edgeIndex].Parents[1];
            Face parentFace2 = Faces[parent2];

            Plane p1 = parentFace1.IsPlanar();
            Plane p2 = parentFace2.IsPlanar();
            // At least one of the two faces has to be planar.
            if (p1 == null && p2 == null)
                throw new EyeshotException(StringTable.GetString(-1373346683));
            // With exactly one planar face, that face is returned without comparing loops.
            if (p1 == null)
                return parent2;
            if (p2 == null) return parent1; // only parent1 is planar

            // Only the first trim loop of each face is compared. With equal lengths, e.g. 10 and
            // 10, parent2 is returned.
            ICurve p1Loop = parentFace1.GetOrientedTrimLoops(Edges, true)[0];
            ICurve p2Loop = parentFace2.GetOrientedTrimLoops(Edges, true)[0];

            return p1Loop.Length() >= p2Loop.Length() ? parent2 : parent1; // both planar: keep the face with the shorter first trim loop
        }

        /// <summary>
        /// Gets the index of the <b>Face</b> that matches the plane entity definition
        /// <para>Use this method to get a planar face index that can later be used in Brep.Split methods, which demand the index of a planar <see cref="Face"/>.</para>
        /// </summary>
        /// <param name="plane">Plane entity that defines a planar face.</param>
        /// <param name="pointOnFace">Point over face searched, this value has to be defined with a distance of max RebuildToletance (austo-compiled) from the face.</param>
        /// <returns>A positive value (0-based) indicating to the <b>Face</b> index. <b>-1</b> if not found.</returns>
        /// <remarks>If you can provide the face index programmatically you should use it over this method.
        /// <para>Current implementation has an O(n) execution.</para></remarks>
        public int GetPlanarFaceIndex(Plane plane, Point3D pointOnFace = null)
        {
            // The absolute value accepts a point on either side of the plane. A point farther than
            // RebuildTolerance throws before any face is examined.
            if (pointOnFace != null && Math.Abs(plane.DistanceTo(pointOnFace)) > RebuildTolerance)
                throw new EyeshotException(StringTable.GetString(-1373346745));

            // Returns the lowest-index face that qualifies, so among several coplanar faces the
            // first one wins unless pointOnFace tells them apart.
            for (int i = 0; i < Faces.Length; i++)
            {
                Face currFace = Faces[i];
                Plane currPlane = currFace.IsPlanar();
                // The planes must coincide within DistinctPointsTolerance; intersectionCurve is
                // not used.
                if (currPlane != null && Plane.Intersection(currPlane, plane, Utility.DistinctPointsTolerance, out Segment3D intersectionCurve) == planeIntersectionType.Coincide)
                {
                    if (pointOnFace != null)
                    {
                        // The region is built from the face's trim loops, so a coplanar face is
                        // accepted only if the point lies inside or on its boundary.
                        Region r = new Region(currFace.GetOrientedTrimLoops(Edges, true), currPlane);
                        // The on-contour tolerance is DistinctPointsTolerance scaled by the length
                        // of r.zeb[0]. Points outside both tests move the scan on to the next
                        // coplanar face.
                        if (!r.IsPointInside(pointOnFace) && !r.IsPointOnContour(pointOnFace, Utility.DistinctPointsTolerance * r.zeb[0].Length()))
                            continue;
                    }
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the edge curves of every loop flattened in loop order, then segment order, with
        /// no marker between loops. Curve direction is taken from the edge as stored, not from the
        /// segment's orientation.
        /// </summary>
        internal ICurve[] GetFaceCurves(Face face)
        {
            // The capacity counts loops, not segments, so it is only a starting size.
            List<ICurve> list = new List<ICurve>(face.Loops.Length);
            Loop[] loops = face.Loops;
            foreach (Loop loop in loops)
            {
                OrientedEdge[] segments = loop.Segments;
                foreach (OrientedEdge segment in segments)
                {
                    list.Add(Edges[segment.CurveIndex].Curve);
                }
            }
            return list.ToArray();
        }


        /// <summary>
        /// Edges are regenerated before faces because RegenFaces reads and may rewrite edge curve
        /// Vertices. The base Faces are done first, then each inner face group with the same data.
        /// </summary>
        private void RegenAllEdgesAndFaces(RegenParams data)
        {
            for (int i = 0; i < edgeStore.Length; ++i)
                ((Entity)edgeStore[i].Curve).Regen(data);

            RegenFaces(Faces, data);

            for (int i = 0; i < innerFaces.Length; i++)
                RegenFaces(innerFaces[i], data);
        }


        /// <summary>
        /// Handles only faces whose surface is toroidal, spherical, or revolved from an arc or
        /// circle; all other faces are skipped. For those faces it computes the trimmed parameter
        /// box and a segment count per direction. It then re-tessellates each iso-parametric edge
        /// so its vertices fall on one shared, evenly spaced parameter grid. Apart from giving
        /// untrimmed faces an empty FastMesh, it changes edge vertices, not face tessellations.
        /// </summary>
        void RegenFaces(Face[] faces, RegenParams data)
        {
            int faceCount = faces.Length;
            // Holds the indices of edges already re-tessellated. It is shared by all faces in this
            // call, so an edge bounding two faces is refined once, by the first face that reaches
            // it.
            var distanceInvalidatedLoop = new HashSet<int>();
            for (int faceIndex = 0; faceIndex < faceCount; faceIndex++)
            {
                var face = faces[faceIndex];

                // surface needed check
                bool needsRegen = false;
                // Spheres and tori always qualify; revolved surfaces qualify only when their
                // generatrix is an Arc or a Circle.
                if (face.Surface is ToroidalSurf || face.Surface is SphericalSurf)
                    needsRegen = true;
                else if (face.Surface is RevolvedSurf surface && surface.Generatrix is Arc or Circle)
                    needsRegen = true;

                if (needsRegen)
                {
                    int loopCount = face.Loops.Length;
                    var trimLoops = face.GetOrientedTrimLoops(edgeStore, true);
                    // A face with no trim loops gets an empty mesh and no edge work.
                    if (trimLoops.Length == 0)
                        face.Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
                    else
                    {
                        // Only the untrimmed surface's exact type matters below; the out value is
                        // discarded.
                        Surface surface2 = face.Surface.GetUntrimmed(trimLoops, face.Sense, out _);
                        // GetType() equality requires exactly SphericalSurface, so a derived type
                        // does not count as a sphere here.
                        bool isSphere = surface2.GetType() == typeof(SphericalSurface);
                        ToroidalSurface toroidalSurface = surface2 as ToroidalSurface;
                        bool isDonut = toroidalSurface != null && toroidalSurface.Type == torusType.Donut;
                        // Other untrimmed surfaces, and tori that are not donuts, leave the edges
                        // untouched.
                        if (isSphere || isDonut)
                        {
                            double orbitExtremeU = 0.0, orbitExtremeV = 0.0;
                            Interval orbitIntervalU = default, orbitIntervalV = default;
                            double environmentMajorRadius = 0.0, environmentMinorRadius = 0.0;
                            int segmentCountU = 0, segmentCountV = 0;

                            var sizeTrim = Surface.TrimmingSize(surface2);
                            // orbitExtremeU is the trimming size as a fraction of the domain size,
                            // e.g. 0.5 over 10 gives 0.05. It serves below as a relative tolerance
                            // and step scale.
                            orbitExtremeU = sizeTrim.X / surface2.DomainSize().X;
                            orbitExtremeV = sizeTrim.Y / surface2.DomainSize().Y;

                            // The min trackers start at MaxValue and the max trackers at MinValue,
                            // so the first valid sample sets them. The names hold the face's
                            // parameter box: estimatedHost is the low side and approximateMargin
                            // the high side.
                            double arg_estimatedHostU = double.MaxValue, arg_estimatedHostV = double.MaxValue;
                            double arg_approximateMarginU = double.MinValue, arg_approximateMarginV = double.MinValue;
                            for (int m = 0; m < trimLoops.Length; m++)
                            {
                                // Each trim loop is split into its curves, and each curve's
                                // tessellation vertices are inverted onto the surface.
                                ICurve[] individualCurves = trimLoops[m].GetIndividualCurves();
                                // The box is reset per loop, not per curve, so it spans all curves
                                // of the loop.
                                double area_min_u = double.MaxValue;
                                double area_min_v = double.MaxValue;
                                double area_max_u = double.MinValue;
                                double area_max_v = double.MinValue;
                                for (int n = 0; n < individualCurves.Length; n++)
                                {
                                    ICurve curve = individualCurves[n];
                                    // A curve with no tessellation is regenerated with the same
                                    // data so that it has points to sample.
                                    if (((Entity)curve).Vertices == null)
                                        ((Entity)curve).Regen(data);

                                    bool prevValidU = false;
                                    bool prevValidV = false;
                                    bool validU = false;
                                    bool validV = false;
                                    double lastU = double.MaxValue;
                                    double lastV = double.MaxValue;
                                    for (int k = 0; k < ((Entity)curve).Vertices.Length; k++)
                                    {
                                        Point3D p = ((Entity)curve).Vertices[k];
                                        surface2.PointInversion(p, data.Deviation, out var u, out var v);
                                        // On a closed direction, a parameter within 1e-12 of the
                                        // domain low is ambiguous because it is also the high end,
                                        // so it is left out of the box.
                                        validU = (!surface2.IsClosedU || !(Math.Abs(u - surface2.DomainU.Low) < 1E-12));
                                        validV = (!surface2.IsClosedV || !(Math.Abs(v - surface2.DomainV.Low) < 1E-12));
                                        if (validU)
                                        {
                                            area_min_u = Math.Min(area_min_u, u);
                                            area_max_u = Math.Max(area_max_u, u);
                                            lastU = u;
                                        }

                                        // Leaving the seam region: the seam end nearer the last
                                        // valid parameter is added. With domain [0, 2π] and lastU
                                        // 6.2, the box grows to 2π.
                                        if (k > 0 && prevValidU && !validU)
                                        {
                                            double seamU = ((Math.Abs(lastU - surface2.DomainU.Low) < Math.Abs(lastU - surface2.DomainU.High)) ? surface2.DomainU.Low : surface2.DomainU.High);
                                            area_min_u = Math.Min(area_min_u, seamU);
                                            area_max_u = Math.Max(area_max_u, seamU);
                                        }

                                        // Entering from the seam: the end nearer the current u is
                                        // added. With u 0.1 in [0, 2π], the box grows to 0.
                                        if (k > 0 && !prevValidU && validU)
                                        {
                                            double seamU = ((Math.Abs(u - surface2.DomainU.Low) < Math.Abs(u - surface2.DomainU.High)) ? surface2.DomainU.Low : surface2.DomainU.High);
                                            area_min_u = Math.Min(area_min_u, seamU);
                                            area_max_u = Math.Max(area_max_u, seamU);
                                        }

                                        if (validV)
                                        {
                                            area_min_v = Math.Min(area_min_v, v);
                                            area_max_v = Math.Max(area_max_v, v);
                                            lastV = v;
                                        }

                                        if (k > 0 && prevValidV && !validV)
                                        {
                                            double seamV = ((Math.Abs(lastV - surface2.DomainV.Low) < Math.Abs(lastV - surface2.DomainV.High)) ? surface2.DomainV.Low : surface2.DomainV.High);
                                            area_min_v = Math.Min(area_min_v, seamV);
                                            area_max_v = Math.Max(area_max_v, seamV);
                                        }

                                        if (k > 0 && !prevValidV && validV)
                                        {
                                            double seamV = ((Math.Abs(v - surface2.DomainV.Low) < Math.Abs(v - surface2.DomainV.High)) ? surface2.DomainV.Low : surface2.DomainV.High);
                                            area_min_v = Math.Min(area_min_v, seamV);
                                            area_max_v = Math.Max(area_max_v, seamV);
                                        }

                                        // The previous flags let the next sample detect a crossing
                                        // into or out of the seam.
                                        prevValidU = validU;
                                        prevValidV = validV;
                                    }

                                    // A closed curve on a closed direction that reaches one domain
                                    // end is taken to wrap the surface, so the box is stretched to
                                    // the opposite end. The tolerance is DomainU.Length *
                                    // orbitExtremeU.
                                    if (surface2.IsClosedU && curve.IsClosed)
                                    {
                                        if (Utility.IsNearParameter(area_min_u, surface2.DomainU.Low, surface2.DomainU.Length * orbitExtremeU))
                                        {
                                            area_max_u = surface2.DomainU.High;
                                        }
                                        else if (Utility.IsNearParameter(area_max_u, surface2.DomainU.High, surface2.DomainU.Length * orbitExtremeU))
                                        {
                                            area_min_u = surface2.DomainU.Low;
                                        }
                                    }

                                    // Same wrap rule for V, using DomainV and orbitExtremeV.
                                    if (surface2.IsClosedV && curve.IsClosed)
                                    {
                                        if (Utility.IsNearParameter(area_min_v, surface2.DomainV.Low, surface2.DomainV.Length * orbitExtremeV))
                                        {
                                            area_max_v = surface2.DomainV.High;
                                        }
                                        else if (Utility.IsNearParameter(area_max_v, surface2.DomainV.High, surface2.DomainV.Length * orbitExtremeV))
                                        {
                                            area_min_v = surface2.DomainV.Low;
                                        }
                                    }
                                }

                                // The loop boxes merge into one box for the whole face.
                                arg_estimatedHostU = Math.Min(arg_estimatedHostU, area_min_u);
                                arg_approximateMarginU = Math.Max(arg_approximateMarginU, area_max_u);
                                arg_estimatedHostV = Math.Min(arg_estimatedHostV, area_min_v);
                                arg_approximateMarginV = Math.Max(arg_approximateMarginV, area_max_v);
                            }

                            // Clamping keeps the box inside the surface domain even when sampling
                            // strayed past it.
                            arg_estimatedHostU = Math.Max(arg_estimatedHostU, surface2.DomainU.Low);
                            arg_estimatedHostV = Math.Max(arg_estimatedHostV, surface2.DomainV.Low);
                            arg_approximateMarginU = Math.Min(arg_approximateMarginU, surface2.DomainU.High);
                            arg_approximateMarginV = Math.Min(arg_approximateMarginV, surface2.DomainV.High);
                            // The orbit intervals keep only the box length, starting at 0. For
                            // example, a U box [1, 3] gives [0, 2].
                            orbitIntervalU = new Interval(0.0, arg_approximateMarginU - arg_estimatedHostU);
                            orbitIntervalV = new Interval(0.0, arg_approximateMarginV - arg_estimatedHostV);
                            segmentCountU = 0;
                            segmentCountV = 0;
                            if (isDonut)
                            {
                                ToroidalSurface toroidalSurface2 = (ToroidalSurface)surface2;
                                environmentMajorRadius = toroidalSurface2.MajorRadius;
                                environmentMinorRadius = toroidalSurface2.MinorRadius;
                                // The U ring uses the outer radius, major plus minor, and the V
                                // ring the minor radius. Both use half the deviation and a π/4
                                // angle limit.
                                segmentCountU = Utility.NumberOfSegments(environmentMajorRadius + environmentMinorRadius, orbitIntervalU.Length, data.Deviation / 2.0, Math.PI / 4.0);
                                segmentCountV = Utility.NumberOfSegments(environmentMinorRadius, orbitIntervalV.Length, data.Deviation / 2.0, Math.PI / 4.0);
                                // If one step is over 1000 times the other, the coarse count is
                                // raised until its step equals 1000 times the fine step. For
                                // example, a length-times-extreme of 2 with 1 segment gives stepU
                                // 2; with stepV 0.001 the new count is 2, so stepU becomes 1.
                                double stepU = orbitIntervalU.Length * orbitExtremeU / segmentCountU;
                                double stepV = orbitIntervalV.Length * orbitExtremeV / segmentCountV;
                                if (stepU > 1000.0 * stepV)
                                {
                                    segmentCountU = (int)(orbitIntervalU.Length * orbitExtremeU / (1000.0 * stepV));
                                }
                                else if (stepV > 1000.0 * stepU)
                                {
                                    segmentCountV = (int)(orbitIntervalV.Length * orbitExtremeV / (1000.0 * stepU));
                                }

                                // Each direction gets at least 4 segments.
                                int arg_estimatedHost = 4;
                                if (segmentCountU < arg_estimatedHost)
                                    segmentCountU = arg_estimatedHost;

                                if (segmentCountV < arg_estimatedHost)
                                    segmentCountV = arg_estimatedHost;
                            }
                            else if (isSphere)
                            {
                                SphericalSurface sphericalSurface = (SphericalSurface)surface2;
                                // The sphere's U count gets one extra segment; both directions use
                                // the sphere radius and the same deviation and angle limits.
                                segmentCountU = Utility.NumberOfSegments(sphericalSurface.Radius, orbitIntervalU.Length, data.Deviation / 2.0, Math.PI / 4.0) + 1;
                                segmentCountV = Utility.NumberOfSegments(sphericalSurface.Radius, orbitIntervalV.Length, data.Deviation / 2.0, Math.PI / 4.0);
                                int minSegmentCount = 4;
                                if (segmentCountU < minSegmentCount)
                                    segmentCountU = minSegmentCount;

                                if (segmentCountV < minSegmentCount)
                                    segmentCountV = minSegmentCount;
                            }

                            // Second pass: every edge of every loop of this face is checked
                            // against the grid.
                            for (int loopIndex = 0; loopIndex < loopCount; loopIndex++)
                            {
                                Loop loop = face.Loops[loopIndex];
                                int segmentsCount = loop.Segments.Length;
                                for (int segmentIndex = 0; segmentIndex < segmentsCount; segmentIndex++)
                                {
                                    OrientedEdge orientedVertex = loop.Segments[segmentIndex];
                                    // An edge already snapped, by this face or an earlier one in
                                    // this call, keeps its vertices.
                                    if (distanceInvalidatedLoop.Contains(orientedVertex.CurveIndex))
                                        continue;
                                    Edge edge = Edges[orientedVertex.CurveIndex];
                                    bool runsAlongU = false;
                                    bool runsAlongV = false;
                                    ICurve edgeCurve = edge.Curve;
                                    // The found flags gate the direction analysis; an edge whose
                                    // endpoints do not invert is neither along U nor along V and
                                    // is left alone.
                                    bool startFound = surface2.PointInversion(edgeCurve.StartPoint, data.Deviation, out var startU, out var startV);
                                    bool endFound = surface2.PointInversion(edgeCurve.EndPoint, data.Deviation, out var endU, out var endV);

                                    // A closed edge whose start and end both sit at the low seam
                                    // is made to end at High, so it spans the full period instead
                                    // of zero. The length check excludes near-zero-length edges.
                                    if (surface2.IsClosedU && Utility.IsNearParameter(startU, endU, surface2.DomainU.Length) && Utility.IsNearParameter(endU, surface2.DomainU.Low, surface2.DomainU.Length) && edgeCurve.IsClosed && edgeCurve.Length() > 1e-12 * orbitExtremeU)
                                        endU = surface2.DomainU.High;
                                    else if (surface2.IsClosedU && Utility.IsNearParameter(startU, endU, surface2.DomainU.Length) && Utility.IsNearParameter(startU, surface2.DomainU.High, surface2.DomainU.Length) && edgeCurve.IsClosed && edgeCurve.Length() > 1e-12 * orbitExtremeU)
                                        startU = surface2.DomainU.Low;

                                    if (surface2.IsClosedV && Utility.IsNearParameter(startV, endV, surface2.DomainU.Length) && Utility.IsNearParameter(endV, surface2.DomainV.Low, surface2.DomainV.Length) && edgeCurve.IsClosed && edgeCurve.Length() > 1e-12 * orbitExtremeV)
                                        endV = surface2.DomainV.High;
                                    else if (surface2.IsClosedV && Utility.IsNearParameter(startV, endV, surface2.DomainU.Length) && Utility.IsNearParameter(startV, surface2.DomainV.High, surface2.DomainV.Length) && edgeCurve.IsClosed && edgeCurve.Length() > 1e-12 * orbitExtremeV)
                                        startV = surface2.DomainV.Low;

                                    if (startFound && endFound)
                                    {
                                        // Samples at 1% and 99% of the edge domain give the
                                        // parameter-space direction near each end and show which
                                        // seam side each endpoint belongs on.
                                        surface2.PointInversion(edgeCurve.PointAt(edgeCurve.Domain.ParameterAt(0.01)), data.Deviation, out var nearStartU, out var nearStartV);
                                        surface2.PointInversion(edgeCurve.PointAt(edgeCurve.Domain.ParameterAt(0.99)), data.Deviation, out var nearEndU, out var nearEndV);

                                        if (surface2.IsClosedU)
                                        {
                                            // An endpoint at the seam whose nearby sample is more
                                            // than half a period away is moved to the other seam
                                            // end. With domain [0, 2π], startU 0 and nearStartU
                                            // 6.2, the gap exceeds π, so startU becomes 2π.
                                            if (Utility.IsNearParameter(startU, surface2.DomainU.Low, surface2.DomainU.Length) && Math.Abs(nearStartU - startU) > surface2.DomainU.Length / 2.0)
                                                startU = surface2.DomainU.High;
                                            else if (Utility.IsNearParameter(startU, surface2.DomainU.High, surface2.DomainU.Length) && Math.Abs(nearStartU - startU) > surface2.DomainU.Length / 2.0)
                                                startU = surface2.DomainU.Low;

                                            if (Utility.IsNearParameter(endU, surface2.DomainU.Low, surface2.DomainU.Length) && Math.Abs(nearEndU - endU) > surface2.DomainU.Length / 2.0)
                                                endU = surface2.DomainU.High;
                                            else if (Utility.IsNearParameter(endU, surface2.DomainU.High, surface2.DomainU.Length) && Math.Abs(nearEndU - endU) > surface2.DomainU.Length / 2.0)
                                                endU = surface2.DomainU.Low;
                                        }

                                        if (surface2.IsClosedV)
                                        {
                                            if (Utility.IsNearParameter(startV, surface2.DomainV.Low, surface2.DomainV.Length) && Math.Abs(nearStartV - startV) > surface2.DomainV.Length / 2.0)
                                                startV = surface2.DomainV.High;
                                            else if (Utility.IsNearParameter(startV, surface2.DomainV.High, surface2.DomainV.Length) && Math.Abs(nearStartV - startV) > surface2.DomainV.Length / 2.0)
                                                startV = surface2.DomainV.Low;

                                            if (Utility.IsNearParameter(endV, surface2.DomainV.Low, surface2.DomainV.Length) && Math.Abs(nearEndV - endV) > surface2.DomainV.Length / 2.0)
                                                endV = surface2.DomainV.High;
                                            else if (Utility.IsNearParameter(endV, surface2.DomainV.High, surface2.DomainV.Length) && Math.Abs(nearEndV - endV) > surface2.DomainV.Length / 2.0)
                                                endV = surface2.DomainV.Low;
                                        }

                                        // Both directions point along the edge: from the start
                                        // toward the inside, and from the inside toward the end.
                                        Vector2D startDirection = new Vector2D(nearStartU - startU, nearStartV - startV);
                                        startDirection.Normalize();
                                        Vector2D endDirection = new Vector2D(endU - nearEndU, endV - nearEndV);
                                        endDirection.Normalize();

                                        // At a pole, U carries no information. The U coordinate is
                                        // then taken from a sample at 0.1% or 99.9% and the
                                        // direction rebuilt from it.
                                        bool startSingular = surface2.IsPole(edgeCurve.StartPoint, 1e-05, out Point2D singularPoint);
                                        bool endSingular = surface2.IsPole(edgeCurve.EndPoint, 1e-05, out singularPoint);
                                        if (startSingular)
                                        {
                                            surface2.PointInversion(edgeCurve.PointAt(edgeCurve.Domain.ParameterAt(0.001)), data.Deviation, out var offsetStartU, out _);
                                            startDirection = new Vector2D(nearStartU - offsetStartU, nearStartV - startV);
                                            startDirection.Normalize();
                                            startU = offsetStartU;
                                        }

                                        if (endSingular)
                                        {
                                            surface2.PointInversion(edgeCurve.PointAt(edgeCurve.Domain.ParameterAt(0.999)), data.Deviation, out var offsetEndU, out _);
                                            endDirection = new Vector2D(offsetEndU - nearEndU, endV - nearEndV);
                                            endDirection.Normalize();
                                            endU = offsetEndU;
                                        }

                                        // The edge runs along V when U stays put, or it touches a
                                        // pole, and both end directions are parallel to the V
                                        // axis. It runs along U when V stays put and both
                                        // directions are parallel to the U axis.
                                        runsAlongV = (Utility.IsNearParameter(startU, endU, surface2.DomainU.Length) || startSingular || endSingular) && Vector2D.AreParallel(startDirection, Vector2D.AxisY) && Vector2D.AreParallel(endDirection, Vector2D.AxisY);
                                        runsAlongU = Utility.IsNearParameter(startV, endV, surface2.DomainV.Length) && Vector2D.AreParallel(startDirection, Vector2D.AxisX) && Vector2D.AreParallel(endDirection, Vector2D.AxisX);
                                    }

                                    // Only edges with exactly one direction are refined; edges
                                    // with neither or both are left as they are.
                                    if ((runsAlongU || runsAlongV) && !(runsAlongU && runsAlongV))
                                    {
                                        bool closedEdge = false;
                                        int divisionSegmentCount = 0;
                                        if (runsAlongU)
                                        {
                                            // The cap is written back into segmentCountU, so later
                                            // edges of this face also get at most 1024.
                                            if (segmentCountU > 1024)
                                                segmentCountU = 1024;
                                            divisionSegmentCount = segmentCountU;
                                            // The edge is treated as closed when its parameter
                                            // span matches the whole orbit interval within the
                                            // relative tolerance.
                                            closedEdge = Utility.IsNearParameter(Math.Abs(startU - endU), orbitIntervalU.Length, orbitIntervalU.Length * orbitExtremeU);
                                        }
                                        else
                                        {
                                            if (segmentCountV > 1024)
                                                segmentCountV = 1024;
                                            divisionSegmentCount = segmentCountV;
                                            closedEdge = Utility.IsNearParameter(Math.Abs(startV - endV), orbitIntervalV.Length, orbitIntervalV.Length * orbitExtremeV);
                                        }

                                        if (closedEdge)
                                        {
                                            // An edge is re-tessellated only if it has no more
                                            // vertices than the grid would give, so denser
                                            // tessellations are kept.
                                            if (((Entity)edgeCurve).Vertices.Length <= divisionSegmentCount + 1)
                                            {
                                                if (edgeCurve.GetType() == typeof(Circle))
                                                {
                                                    ((Circle)edgeCurve).TessellateEvenly(data, divisionSegmentCount - 1);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
                                                }
                                                else if (edgeCurve.GetType() == typeof(Arc))
                                                {
                                                    ((Arc)edgeCurve).TessellateEvenly(data, divisionSegmentCount - 1);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
                                                }
                                                // A polyline (an intersection's) keeps its corners: points between them lie on its
                                                // chords, off the face's surface, which its neighbour face then does not share.
                                                else if (edgeCurve is Curve curve3 && curve3.Degree > 1)
                                                {
                                                    // Only curves of degree above 1 are re-sampled by
                                                    // parameter steps.
                                                    curve3.RegenByParameterSteps(data, divisionSegmentCount - 1);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For an open edge, the interior grid parameters that
                                            // fall within the edge's own parameter range are
                                            // collected.
                                            List<double> list = new List<double>();
                                            double rangeStart;
                                            double rangeEnd;
                                            if (runsAlongU)
                                            {
                                                rangeStart = startU;
                                                rangeEnd = endU;
                                                Interval interval = new Interval(rangeStart, rangeEnd);
                                                for (int step = 1; step <= divisionSegmentCount - 1; step++)
                                                {
                                                    // Grid points run from the box low to the box high
                                                    // in divisionSegmentCount - 1 steps, starting at
                                                    // step 1, so the box low itself is never a
                                                    // candidate. For example, box [0, 4] with 5 segments
                                                    // gives 1, 2, 3, 4.
                                                    double item = arg_estimatedHostU + ((double)step / (double)(divisionSegmentCount - 1)) * (arg_approximateMarginU - arg_estimatedHostU);
                                                    if (interval.Includes(item, true))
                                                        list.Add(item);
                                                }
                                            }
                                            else
                                            {
                                                rangeStart = startV;
                                                rangeEnd = endV;
                                                Interval interval2 = new Interval(rangeStart, rangeEnd);
                                                for (int step = 1; step <= divisionSegmentCount - 1; step++)
                                                {
                                                    // Unlike the U branch, V candidates near either edge
                                                    // endpoint are also dropped.
                                                    double parameter = arg_estimatedHostV + ((double)step / (double)(divisionSegmentCount - 1)) * (arg_approximateMarginV - arg_estimatedHostV);
                                                    if (interval2.Includes(parameter, true) && !Utility.IsNearParameter(parameter, rangeStart, interval2.Length) && !Utility.IsNearParameter(parameter, rangeEnd, interval2.Length))
                                                        list.Add(parameter);
                                                }
                                            }

                                            // The threshold is the grid points plus the two
                                            // endpoints; an edge with more vertices than that
                                            // keeps its current tessellation.
                                            if (((Entity)edgeCurve).Vertices.Length <= list.Count + 2)
                                            {
                                                if (edgeCurve.GetType() == typeof(Circle))
                                                {
                                                    ((Circle)edgeCurve).TessellateAtParameters(data, list, rangeStart, rangeEnd);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
                                                }
                                                else if (edgeCurve.GetType() == typeof(Arc))
                                                {
                                                    ((Arc)edgeCurve).TessellateAtParameters(data, list, rangeStart, rangeEnd);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
                                                }
                                                else if (edgeCurve is Curve curve4)
                                                {
                                                    // Unlike the closed case, any Curve is re-sampled
                                                    // here whatever its degree.
                                                    curve4.RegenAtParameters(data, list, rangeStart, rangeEnd);
                                                    distanceInvalidatedLoop.Add(orientedVertex.CurveIndex);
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
        }
    }
}
