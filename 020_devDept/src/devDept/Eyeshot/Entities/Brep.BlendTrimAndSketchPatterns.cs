/*
 * Supports Boolean editing of a B-Rep's topology, and offers extrude-with-pattern entry points
 * that take a sketch entity. The state they share is three index-linked lists: faces hold loops of
 * oriented edge indices; edges hold a curve, start and end vertex indices and parent face indices;
 * vertices hold parent edge indices. Trims update both sides of these links, and a null entry
 * marks a removed edge or vertex. TrimAdjacentEdges swaps one edge in a face loop for another and
 * reshapes the neighbouring segments through TrimEdgeToPoints, which falls back to
 * TrimCurveToRange when a curve must be extended; when a vertex is off a neighbour's curve,
 * AddProjectedEdge bridges the gap with an edge lifted onto the surface. Orientation helpers
 * derive edge directions from surface normals and loop senses, SplitVertexLoop cuts a four-edge
 * corner with a set of curves and adds a planar face, and the extrude overloads fill in defaults
 * and forward to sketch-level methods.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Defines a 3D faceted B-Rep (Boundary Representation).
    /// </summary>
    public partial class Brep : Entity, IFace
    {
        #region Boolean Operator

        /// <summary>
        /// Searches the loops of face fi for the first segment that uses edge ei and replaces it
        /// with edge oei, taking the sense opposite to the loop's. The segments before and after it
        /// are trimmed so that their shared ends land on oei's vertices. Returns true once a
        /// segment is swapped, and false if ei is in no loop of the face. Edges, Vertices,
        /// remVertex and remappedEdges are all changed in place, and a null entry in Edges marks a
        /// removed edge.
        /// </summary>
        private static bool TrimAdjacentEdges(List<Face> Faces, int fi, int ei, int oei, double tolerance, List<Edge> Edges, List<Point3D> Vertices, List<int> remEdge, List<int> remVertex, List<(int, int)> remappedEdges)
        {
            Loop[] loops = Faces[fi].Loops;
            Edge edgForCompare = Edges[oei];
            for (int j = 0; j < loops.Length; j++)
            {
                OrientedEdge[] edges = loops[j].Segments;
                bool sense = loops[j].Sense;

                for (int o = 0; o < edges.Length; o++)
                {
                    if (edges[o].CurveIndex == ei)
                    {
                        // b and nx wrap around the loop: in a four-segment loop, o = 0 gives b = 3
                        // and nx = 1, and o = 3 gives b = 2 and nx = 0.
                        int b = o == 0 ? edges.Length - 1 : o - 1;
                        int nx = o == edges.Length - 1 ? 0 : o + 1;

                        // A single-segment loop has no neighbours to trim, so it skips to the
                        // plain swap further down.
                        if (edges.Length > 1)
                        {
                            // startIndex is the vertex the previous segment must end on, and
                            // endIndex the vertex the next segment must start from. Which of oei's
                            // two vertices plays each role flips with the loop's sense, matching
                            // the !sense used when oei is inserted.
                            int startIndex = sense ? edgForCompare.EndPointIndex : edgForCompare.StartPointIndex;
                            int endIndex = sense ? edgForCompare.StartPointIndex : edgForCompare.EndPointIndex;

                            OrientedEdge before = edges[b];
                            int ci0 = before.CurveIndex;

                            OrientedEdge after = edges[nx];
                            int ci1 = after.CurveIndex;
                            // When the same edge sits both before and after ei (the loop is just
                            // that edge plus ei) and oei is open, only that one edge is trimmed to
                            // oei's two vertices, in an order chosen by its sense. The swap itself
                            // then happens at the plain replacement below.
                            if (ci0 == ci1 && !(edgForCompare.EndPointIndex == edgForCompare.StartPointIndex))
                            {
                                // Edge indices listed in remEdge are not trimmed; a null remEdge
                                // excludes nothing.
                                if (remEdge == null || !remEdge.Contains(ci0))
                                {
                                    if (after.Sense)
                                        Edges[ci0] = TrimEdgeToPoints(Edges, Vertices, ci0, endIndex, startIndex);
                                    else
                                        Edges[ci0] = TrimEdgeToPoints(Edges, Vertices, ci0, startIndex, endIndex);
                                }
                            }
                            else
                            {
                                // indTrim1 and indTrim2 stay -1 unless a bridging edge has to be
                                // added, and they later decide whether the face's loops are
                                // flagged as modified.
                                int indTrim1 = -1;
                                int indTrim2 = -1;

                                Edge edge = null;
                                if (remEdge == null || !remEdge.Contains(ci0))
                                {
                                    ICurve crv0 = Edges[ci0].Curve;
                                    // before.Sense picks which end of ci0 moves. With the segment
                                    // forward, its start is kept and its end moves to startIndex;
                                    // when it is reversed, its end is kept and its start moves.
                                    if (before.Sense)
                                    {
                                        edge = TrimEdgeToPoints(Edges, Vertices, ci0, Edges[ci0].StartPointIndex, startIndex);
                                        // A null result means a vertex lies off ci0's curve. In
                                        // that case Edges[ci0] is left as it was, and a new edge,
                                        // lifted onto the face's first surface, joins ci0's
                                        // current free end to startIndex.
                                        if (edge == null)
                                        {

                                            Point3D pt0 = Vertices[startIndex];
                                            Point3D pt1 = crv0.EndPoint;
                                            // The point-inversion deviation scales with the curve:
                                            // a curve 200 units long gives 200 * 0.00001 = 0.002.
                                            double tol = crv0.Length() * 0.00001;

                                            indTrim1 = AddProjectedEdge(Faces[fi].Parametric[0], Edges, remVertex, tol, tolerance, pt1, pt0, Edges[ci0].EndPointIndex, startIndex);
                                        }
                                    }
                                    else
                                    {
                                        edge = TrimEdgeToPoints(Edges, Vertices, ci0, startIndex, Edges[ci0].EndPointIndex);
                                        if (edge == null)
                                        {
                                            Point3D pt0 = Vertices[startIndex];
                                            Point3D pt1 = crv0.StartPoint;
                                            double tol = crv0.Length() * 0.00001;

                                            indTrim1 = AddProjectedEdge(Faces[fi].Parametric[0], Edges, remVertex, tol, tolerance, pt1, pt0, Edges[ci0].StartPointIndex, startIndex);
                                        }
                                    }

                                    // Adds ci0 to the parent list of its new end vertex, so that
                                    // the vertex-to-edge back references stay complete.
                                    if (edge != null)
                                    {
                                        Edges[ci0] = edge;
                                        int[] pinter = ((Vertex)Vertices[startIndex]).Parents;
                                        if (!pinter.Contains(ci0))
                                        {
                                            Array.Resize(ref pinter, pinter.Length + 1);
                                            pinter[pinter.Length - 1] = ci0;
                                            ((Vertex)Vertices[startIndex]).Parents = pinter;
                                        }
                                    }
                                    else
                                    {
                                        // The bridging edge gets two parent slots, but only the
                                        // first is set, to face fi; the second keeps the int
                                        // default of 0.
                                        Edges[indTrim1].Parents = new int[2];
                                        Edges[indTrim1].Parents[0] = fi;

                                        // The bridge's start vertex is the one it shares with ci0.
                                        // Every other edge meeting there (ei and oei excluded)
                                        // contributes each of its parent faces, paired with the
                                        // new edge, to remappedEdges, and pairs already present
                                        // are skipped.
                                        Vertex p = (Vertex)Vertices[Edges[indTrim1].StartPointIndex];
                                        foreach (int v in p.Parents)
                                        {
                                            if (v != ei && v != oei)
                                            {
                                                for (int i = 0; i < Edges[v].Parents.Length; i++)
                                                {
                                                    int temp = Edges[v].Parents[i];
                                                    (int, int) trim = (temp, indTrim1);
                                                    if (!remappedEdges.Exists(((int, int) x) => x.Item1 == trim.Item1 && x.Item2 == trim.Item2))
                                                    {
                                                        remappedEdges.Add(trim);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Mirrors the ci0 case for the following segment. With
                                // after.Sense, ci1's start moves to endIndex and its end is kept;
                                // otherwise its end moves. If trimming fails, the bridge runs from
                                // endIndex to ci1's current free end, and the neighbours recorded
                                // are those at the bridge's end vertex, which it shares with ci1.
                                if (remEdge == null || !remEdge.Contains(ci1))
                                {
                                    ICurve crv1 = Edges[ci1].Curve;
                                    if (after.Sense)
                                    {
                                        edge = TrimEdgeToPoints(Edges, Vertices, ci1, endIndex, Edges[ci1].EndPointIndex);
                                        if (edge == null)
                                        {
                                            Point3D pt0 = crv1.StartPoint;
                                            Point3D pt1 = Vertices[endIndex];
                                            double tol = crv1.Length() * 0.00001;

                                            indTrim2 = AddProjectedEdge(Faces[fi].Parametric[0], Edges, remVertex, tol, tolerance, pt1, pt0, endIndex, Edges[ci1].StartPointIndex);
                                        }
                                    }
                                    else
                                    {
                                        edge = TrimEdgeToPoints(Edges, Vertices, ci1, Edges[ci1].StartPointIndex, endIndex);
                                        if (edge == null)
                                        {
                                            Point3D pt0 = crv1.EndPoint;
                                            Point3D pt1 = Vertices[endIndex];
                                            double tol = crv1.Length() * 0.00001;

                                            indTrim2 = AddProjectedEdge(Faces[fi].Parametric[0], Edges, remVertex, tol, tolerance, pt1, pt0, endIndex, Edges[ci1].EndPointIndex);
                                        }
                                    }

                                    if (edge != null)
                                    {
                                        Edges[ci1] = edge;
                                        int[] pinter = ((Vertex)Vertices[endIndex]).Parents;
                                        if (!pinter.Contains(ci1))
                                        {
                                            Array.Resize(ref pinter, pinter.Length + 1);
                                            pinter[pinter.Length - 1] = ci1;
                                            ((Vertex)Vertices[endIndex]).Parents = pinter;
                                        }
                                    }
                                    else
                                    {
                                        Edges[indTrim2].Parents = new int[2];
                                        Edges[indTrim2].Parents[0] = fi;

                                        Vertex p = (Vertex)Vertices[Edges[indTrim2].EndPointIndex];
                                        foreach (int v in p.Parents)
                                        {
                                            if (v != ei && v != oei)
                                            {
                                                for (int i = 0; i < Edges[v].Parents.Length; i++)
                                                {
                                                    int temp = Edges[v].Parents[i];
                                                    (int, int) lst = new ValueTuple<int, int>(temp, indTrim2);
                                                    if (!remappedEdges.Exists(((int, int) x) => x.Item1 == lst.Item1 && x.Item2 == lst.Item2))
                                                    {
                                                        remappedEdges.Add(lst);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // The swap itself: oei takes ei's place, inserted against the
                                // loop's sense.
                                edges[o] = new OrientedEdge(oei, !sense);

                                // A neighbour trimmed to below the distinct-points tolerance is
                                // removed. It is detached from both its vertices and from the
                                // loops of every parent face, then nulled in Edges, and its index
                                // is appended to remVertex unless it is already there.
                                if (Edges[ci0].Curve.Length() < devDept.Geometry.Utility.DistinctPointsTolerance)
                                {
                                    ((Vertex)Vertices[Edges[ci0].StartPointIndex])?.RemoveParent(ci0);
                                    ((Vertex)Vertices[Edges[ci0].EndPointIndex])?.RemoveParent(ci0);

                                    foreach (int e in Edges[ci0].Parents)
                                    {
                                        Faces[e].RemoveEdgeFromLoops(ci0);
                                    }

                                    Edges[ci0].Parents = null;
                                    Edges[ci0] = null; // to identify for remove the edge

                                    if (!remVertex.Contains(ci0))
                                        remVertex.Add(ci0);
                                }

                                if (Edges[ci1].Curve.Length() < devDept.Geometry.Utility.DistinctPointsTolerance)
                                {
                                    ((Vertex)Vertices[Edges[ci1].StartPointIndex])?.RemoveParent(ci1);
                                    ((Vertex)Vertices[Edges[ci1].EndPointIndex])?.RemoveParent(ci1);

                                    foreach (int e in Edges[ci1].Parents)
                                    {
                                        Faces[e].RemoveEdgeFromLoops(ci1);
                                    }

                                    Edges[ci1].Parents = null;
                                    Edges[ci1] = null; // to identify for remove the edge

                                    if (!remVertex.Contains(ci1))
                                        remVertex.Add(ci1);
                                }

                                // LoopsModified is set only when a bridging edge was added; plain
                                // trims leave the flag alone.
                                if (indTrim1 != -1 || indTrim2 != -1)
                                    Faces[fi].LoopsModified = true;

                                return true;
                            }
                        }

                        // Reached for single-segment loops and for the shared-neighbour case,
                        // where only the swap is still needed.
                        edges[o] = new OrientedEdge(oei, !sense);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Maps p0 and p1 into surfA's parameter plane and joins them with a straight 2D line
        /// running from p1's image to p0's image. It then lifts that line onto the surface with a
        /// tenth of tolerance, so on a curved surface the 3D edge follows the surface rather than
        /// the chord. The result is registered as an edge from vertex id0 to id1, and callers use
        /// the returned value as that edge's index in Edges.
        /// </summary>
        private static int AddProjectedEdge(Surface surfA, List<Edge> Edges, List<int> remEdge, double deviation, double tolerance, Point3D p1, Point3D p0, int id0, int id1)
        {
            surfA.PointInversion(p0, deviation, out Point2D ppr0);
            surfA.PointInversion(p1, deviation, out Point2D ppr1);

            Curve curve = new Line(ppr1.X, ppr1.Y, ppr0.X, ppr0.Y).GetNurbsForm();
            var tcurve = curve.GetTrimCurve();

            return RegisterEdge(new Edge(surfA.LiftCurve(tcurve, tolerance / 10), id0, id1), Edges, tolerance, (StringBuilder)null, remEdge);
        }

        /// <summary>
        /// Returns a copy of Edges[ci0] cut so that it runs from vertex idRe to vertex idReplacer,
        /// or null when either vertex lies off the curve. Vertex parent lists are rewired in place,
        /// including nulling vertices left with no edges, while the edge itself is only returned
        /// and the caller stores it. An edge already flagged CacheValid is returned unchanged, and
        /// a successful cut sets that flag.
        /// </summary>
        private static Edge TrimEdgeToPoints(List<Edge> Edges, List<Point3D> Vertices, int ci0, int idRe, int idReplacer)
        {
            Edge prevEdge = Edges[ci0];
            Point3D p0 = (Point3D)Vertices[idRe].Clone();
            Point3D p1 = (Point3D)Vertices[idReplacer].Clone();

            if (prevEdge.CacheValid)
                return prevEdge;

            Edge edge = (Edge)prevEdge.Clone();

            if (edge.Curve is Arc)
                devDept.Geometry.Utility.NormalizeAngles((Arc)edge.Curve);
            else if (edge.Curve is EllipticalArc)
                devDept.Geometry.Utility.NormalizeAngles((EllipticalArc)edge.Curve);


            edge.Curve.Project(p1, out double param1);
            edge.Curve.Project(p0, out double param0);

            // On circles and ellipses, a parameter more than π past the domain's end is read as
            // lying before its start. For example, with domain [0, π/2], param 5.5 exceeds π/2 + π
            // ≈ 4.71, so it becomes 5.5 − 2π ≈ −0.78.
            if (edge.Curve is Circle || edge.Curve is Ellipse)
            {
                param1 = param1 > edge.Curve.Domain.High + Math.PI ? param1 - Math.PI * 2 : param1;
                param0 = param0 > edge.Curve.Domain.High + Math.PI ? param0 - Math.PI * 2 : param0;
            }

            // When the end point projects before the start point, the points, parameters and
            // inside flags are swapped so that param0 <= param1 for the sub-curve calls; idRe and
            // idReplacer keep their roles.
            bool changeSense = param1 < param0 ? true : false;
            // The tolerance for the in-domain test is 1e-5 of the domain length, e.g. 0.00001 for
            // a domain [0, 1].
            double param0_2 = edge.Curve.Domain.Length * 0.00001;

            bool insideview0 = edge.Curve.Domain.Includes(param0, param0_2);
            bool insideview1 = edge.Curve.Domain.Includes(param1, param0_2);

            // The check uses squared distance: a point more than about 0.0032 (the square root of
            // 1e-5) from its projection makes the method return null, and the caller then builds a
            // bridging edge instead.
            if (Point3D.DistanceSquared(edge.Curve.PointAt(param1), p1) > 1e-5 ||
                Point3D.DistanceSquared(edge.Curve.PointAt(param0), p0) > 1e-5)
            {
                return null;
            }

            if (changeSense)
            {
                Point3D PointTemp = p1;
                p1 = p0;
                p0 = PointTemp;

                double tmpParam = param0;
                param0 = param1;
                param1 = tmpParam;

                bool tmpInside = insideview0;
                insideview0 = insideview1;
                insideview1 = tmpInside;
            }

            ICurve c;
            // If either parameter falls outside the domain, the curve has to be extended and not
            // just cut. Curve types go through TrimCurveToRange, and other ICurves through
            // SubCurveBetween.
            if (!(insideview0 && insideview1))
            {
                if (edge.Curve is Curve)
                {
                    c = TrimCurveToRange(edge, p0, p1, insideview0, insideview1, ref param0, ref param1);
                }
                else
                {
                    c = devDept.Geometry.Utility.SubCurveBetween(edge.Curve, p0, p1);
                }
            }
            else
            {
                // Parameters within 1e-5 of a domain end are snapped to that end before the
                // sub-curve is taken.
                double temp = edge.Curve.Domain.t0;
                double temp1 = edge.Curve.Domain.t1;

                double aux_tol = 1e-5;

                Double tempAux = param0;
                if (temp - aux_tol <= tempAux && tempAux <= temp + aux_tol)
                {
                    param0 = edge.Curve.Domain.t0;
                }
                tempAux = param1;
                if (temp1 - aux_tol <= tempAux && tempAux <= temp1 + aux_tol)
                {
                    param1 = edge.Curve.Domain.t1;
                }

                edge.Curve.SubCurve(param0, param1, out c);
            }

            // When the sub-curve fails and the parameters are nearly equal, the curve becomes a
            // short line between the two parameter points, returned before the vertex indices and
            // CacheValid are updated. Any other failure returns the original edge unchanged.
            if (c == null)
            {
                if (Math.Abs(param1 - param0) < devDept.Geometry.Utility.DistinctPointsTolerance)
                {
                    edge.Curve = new Line(edge.Curve.PointAt(param0), edge.Curve.PointAt(param1));
                    return edge;
                }

                return prevEdge;
            }

            edge.Curve = c;
            // To move the end to idReplacer, ci0 leaves the old end vertex's parent list, and that
            // vertex is nulled in Vertices once no edge uses it. ci0 then joins idReplacer's
            // parent list unless it is already there.
            if (edge.EndPointIndex != idReplacer)
            {
                if (Vertices[edge.EndPointIndex] != null)
                {
                    ((Vertex)Vertices[edge.EndPointIndex]).RemoveParent(ci0);
                    if (((Vertex)Vertices[edge.EndPointIndex]).Parents.Length == 0)
                    {
                        Vertices[edge.EndPointIndex] = null;
                    }
                }

                int[] pinter = ((Vertex)Vertices[idReplacer]).Parents;
                if (!pinter.Contains(ci0))
                {
                    Array.Resize(ref pinter, pinter.Length + 1);
                    pinter[pinter.Length - 1] = ci0;
                    ((Vertex)Vertices[idReplacer]).Parents = pinter;
                }
                edge.EndPointIndex = idReplacer;
            }

            // Rewires the start vertex the same way, moving it to idRe.
            if (edge.StartPointIndex != idRe)
            {

                if (Vertices[edge.StartPointIndex] != null)
                {
                    ((Vertex)Vertices[edge.StartPointIndex]).RemoveParent(ci0);
                    if (((Vertex)Vertices[edge.StartPointIndex]).Parents.Length == 0)
                    {
                        Vertices[edge.StartPointIndex] = null;
                    }
                }

                int[] pinter = ((Vertex)Vertices[idRe]).Parents;
                if (!pinter.Contains(ci0))
                {
                    Array.Resize(ref pinter, pinter.Length + 1);
                    pinter[pinter.Length - 1] = ci0;
                    ((Vertex)Vertices[idRe]).Parents = pinter;
                }
                edge.StartPointIndex = idRe;
            }

            // With CacheValid set, later calls on this edge return it as it is; the new curve
            // keeps the original curve's EdgeIndex.
            edge.CacheValid = true;
            edge.Curve.EdgeIndex = prevEdge.Curve.EdgeIndex;
            return edge;
        }

        /// <summary>
        /// Cuts and extends a Curve so that it spans p0 to p1 when at least one parameter lies
        /// outside the domain; the cast to Curve relies on the caller passing only such edges.
        /// Parameters within 1e-5 of a domain end are first snapped to it, through ref, so the
        /// caller sees the snapped values. If param0 is inside, the sub-curve is extended with
        /// ExtendBy(p1, true); if only param1 is inside, with ExtendBy(p0, false); with neither
        /// inside, a clone of the whole curve gets both calls. A failed SubCurve falls back to a
        /// clone of the whole curve before extending.
        /// </summary>
        private static ICurve TrimCurveToRange(Edge edge, Point3D p0, Point3D p1, bool insideview0, bool insideview1, ref double param0, ref double param1)
        {
            ICurve c;
            double temp = edge.Curve.Domain.t0;
            double temp1 = edge.Curve.Domain.t1;

            double tol = 1e-5;

            Double tmpParam = param0;
            if (temp - tol <= tmpParam && tmpParam <= temp + tol)
            {
                param0 = edge.Curve.Domain.t0;
            }
            tmpParam = param1;
            if (temp1 - tol <= tmpParam && tmpParam <= temp1 + tol)
            {
                param1 = edge.Curve.Domain.t1;
            }

            if (insideview0)
            {
                edge.Curve.SubCurve(param0, param1, out c);
                if (c != null)
                {
                    ((Curve)c).ExtendBy(p1, true);
                }
                else
                {
                    c = edge.Curve.Clone() as Curve;
                    ((Curve)c).ExtendBy(p1, true);
                }
            }
            else if (insideview1)
            {
                edge.Curve.SubCurve(param0, param1, out c);
                if (c != null)
                {
                    ((Curve)c).ExtendBy(p0, false);
                }
                else
                {
                    c = edge.Curve.Clone() as Curve;
                    ((Curve)c).ExtendBy(p0, false);
                }
            }
            else
            {
                c = edge.Curve.Clone() as Curve;
                ((Curve)c).ExtendBy(p1, true);
                ((Curve)c).ExtendBy(p0, false);
            }

            return c;
        }

        /// <summary>
        /// Returns the index of the first surface in item.Parametric that holds a trim curve for
        /// edge v, or -1 when none does or the face has no surfaces.
        /// </summary>
        private int FindParametricIndex(int v, Face item)
        {
            int ind_vc = -1;
            for (int j = 0; j < item.Parametric.Length; j++)
            {
                if (Surface.FindTrimCurve(v, item.Parametric[j], 0, out TrimCurve _))
                {
                    ind_vc = j;
                    break;
                }
            }
            return ind_vc;
        }

        /// <summary>
        /// Compares the edge's tangent at its parameter midpoint with the cross product of its two
        /// parent faces' normals there, the first face's normal crossed with the second's, and sets
        /// reverse when the two point opposite ways. Returns false, with reverse left false, when
        /// the normals are parallel and the cross product is zero, as between tangent faces.
        /// Requires at least two entries in Parents; ShellIndex 0 reads the outer Faces, and
        /// ShellIndex n reads Inners[n - 1].
        /// </summary>
        private bool TryGetEdgeOrientation(Edge edge1, double tolerance, out bool reverse)
        {
            reverse = false;

            Face[] facesref = edge1.ShellIndex == 0 ? Faces : Inners[edge1.ShellIndex - 1];

            ICurve c0Temp = edge1.Curve;

            Point3D p0 = c0Temp.PointAt(c0Temp.Domain.Mid);

            Vector3D tt0;
            Surface s = facesref[edge1.Parents[0]].Parametric[0];
            Surface s1 = facesref[edge1.Parents[1]].Parametric[0];
            s.Project(p0, tolerance, out Point2D pointSurf1);
            s1.Project(p0, tolerance, out Point2D pointSurf2);

            Vector3D vecTest1 = s.NormalAt(pointSurf1);
            Vector3D vecTest2 = s1.NormalAt(pointSurf2);

            edge1.Curve.Project(p0, out double t0);
            tt0 = edge1.Curve.TangentAt(t0);

            Vector3D vCross = Vector3D.Cross(vecTest1, vecTest2);
            if (vCross.IsZero)
                return false;

            tt0.Normalize();
            vCross.Normalize();

            reverse = Vector3D.AreOpposite(tt0, vCross);

            return true;
        }

        /// <summary>
        /// Each face's vectors come from GetEdgeDirection, and inverted is the sign test of a
        /// single dot product, so perpendicular vectors give false. Throws if the edge is missing
        /// from either face's loops, and otherwise returns true.
        /// </summary>
        private bool CompareEdgeOrientation(int edgeIndex, Face faceA, Face faceB, int indexParam0, int indexParam1, out bool inverted)
        {
            Edge edge = Edges[edgeIndex];
            Point3D p = edge.Curve.PointAt(edge.Curve.Domain.Mid);

            Vector3D tg1, tg2, normalFirst;
            if (!GetEdgeDirection(faceA, indexParam0, edgeIndex, out tg1, out normalFirst))
            {
                throw new EyeshotException($"Something went wrong with face0 edge {edgeIndex} normal extraction");
            }

            // tg1 is compared with the second face's normal, not its tangent: it points against
            // that normal where the edge is convex.
            if (!GetEdgeDirection(faceB, indexParam1, edgeIndex, out Vector3D normalSecond, out tg2))
            {
                throw new EyeshotException($"Something went wrong with face1 edge {edgeIndex} normal extraction");
            }

            if (AreDirectionsOpposed(tg1, tg2))
            {
                inverted = true;
            }
            else
            {
                inverted = false;
            }

            return true;
        }

        /// <summary>
        /// At the edge's parameter midpoint, takes the surface normal of
        /// face.Parametric[parametric] there, and sets tg to that normal crossed with the edge
        /// tangent, which puts tg perpendicular to both the edge and the normal. The tangent is
        /// negated when loop.Sense and the segment's Sense differ, so tg follows the way the loop
        /// walks the edge. Returns false, with null outputs, only when the face's loops do not
        /// contain the edge.
        /// </summary>
        private bool GetEdgeDirection(Face face, int parametric, int edgeIndex, out Vector3D tg, out Vector3D normal)
        {
            if (!FindLoopSegment(face, edgeIndex, out OrientedEdge edgeIn, out Loop loop))
            {
                normal = null;
                tg = null;
                return false;
            }

            Edge edge = Edges[edgeIndex];
            tg = null;

            normal = null;

            Point3D p = edge.Curve.PointAt(edge.Curve.Domain.Mid);
            Surface surfRef = face.Parametric[parametric];
            surfRef.Project(p, out Point2D ps0);
            normal = surfRef.NormalAt(ps0);

            tg = Vector3D.Cross(normal, edge.Curve.TangentAt(edge.Curve.Domain.Mid) * (loop.Sense ^ edgeIn.Sense ? -1 : 1));
            tg.Normalize();

            return tg != null & normal != null;
        }

        /// <summary>
        /// Returns the first segment that references edgeIndex, in loop order and then segment
        /// order, together with its loop; a later repeat of the edge is not seen.
        /// </summary>
        private bool FindLoopSegment(Face face, int edgeIndex, out OrientedEdge edgeIn, out Loop loop)
        {
            foreach (var lo in face.Loops)
            {
                foreach (var seg in lo.Segments)
                {
                    if (seg.CurveIndex == edgeIndex)
                    {
                        edgeIn = seg;
                        loop = lo;
                        return true;
                    }
                }
            }
            edgeIn = default;
            loop = null;
            return false;
        }

        /// <summary>
        /// A dot product below zero is required, so perpendicular or zero vectors count as not
        /// opposed.
        /// </summary>
        private static bool AreDirectionsOpposed(Vector3D v1, Vector3D v2)
        {
            return Vector3D.Dot(v1, v2) < 0;
        }

        /// <summary>
        /// Cuts off a corner vertex where exactly four edges meet, using the curves in vCurv;
        /// isStartInPoint picks edge's start or end vertex. It needs exactly two parent edges that
        /// the composite of vCurv hits once, plus an edge it misses; otherwise nothing changes. The
        /// two hit edges are trimmed back to the hit points, and in their adjacent faces the missed
        /// edge er is replaced by lines from the hit points to er's far vertex. A planar face
        /// bounded by those lines and the matching vCurv curve is then appended to Faces.
        /// </summary>
        private void SplitVertexLoop(Edge edge, bool isStartInPoint, List<Point3D> Vertices, List<Edge> Edges, List<Face> Faces, double tol, ICurve[] vCurv, bool tangentInvert)
        {
            int pos = isStartInPoint ? edge.StartPointIndex : edge.EndPointIndex;
            Vertex bo = (Vertex)Vertices[pos];

            if (bo == null)
            {
                return;
            }

            int[] parents = bo.Parents;
            if (parents.Length != 4)
            {
                return;
            }

            // curvs is a new array holding the same curve objects, so curvs[index] and
            // vCurv[index] are one curve.
            var curvs = vCurv.Select(c => c).ToArray();
            Point3D ips;
            CompositeCurve com = new CompositeCurve(curvs);
            List<(Edge, Point3D)> p = new List<(Edge, Point3D)>();
            int er = -1;

            // Each parent edge is classified: one intersection with the composite records the edge
            // and its point, none makes it er (the last such edge wins), and any other count is
            // ignored.
            foreach (int inEd in parents)
            {
                Edge inside = Edges[inEd];

                if (inside != null)
                {
                    Point3D[] args = com.IntersectWith(inside.Curve, tol, true);
                    if (args.Length == 1)
                    {
                        p.Add(new ValueTuple<Edge, Point3D>(inside, args[0]));
                    }
                    else if (args.Length == 0)
                    {
                        er = inEd;
                    }
                }
            }

            if (p.Count != 2 || er == -1)
            {
                return;
            }

            Edge edge2 = Edges[er];
            int index = -1;
            bool @is = false;
            // Looks for the vCurv curve that runs between the two hit points: @is is false when it
            // goes from p[0]'s point to p[1]'s, and true when it runs the other way. tol is
            // compared with squared distances here, so a tol of 1e-4 accepts points up to 0.01
            // apart.
            for (int i = 0; i < curvs.Length; i++)
            {
                if (Point3D.DistanceSquared(p[0].Item2, curvs[i].StartPoint) < tol && Point3D.DistanceSquared(p[1].Item2, curvs[i].EndPoint) < tol)
                {
                    index = i;
                    @is = false;
                    break;
                }
                else if (Point3D.DistanceSquared(p[0].Item2, curvs[i].EndPoint) < tol && Point3D.DistanceSquared(p[1].Item2, curvs[i].StartPoint) < tol)
                {
                    index = i;
                    @is = true;
                    break;
                }
            }

            if (index == -1)
            {
                return;
            }

            List<OrientedEdge> faceWindInterEd = new List<OrientedEdge>();

            // For each hit edge, a vertex is added at the hit point. The edge is then cut at the
            // intersection's s parameter, keeping the part away from bo: the end within tol
            // (squared) of bo is the one replaced. A line is also built from the new vertex to
            // er's vertex at the end away from pos.
            foreach ((Edge, Point3D) @is2 in p)
            {
                Edge trimmedEdge = @is2.Item1;
                ips = @is2.Item2;
                Vertices.Add(new Vertex(@is2.Item2.X, @is2.Item2.Y, @is2.Item2.Z));
                int newId = Vertices.Count - 1;

                Interval interval = trimmedEdge.Curve.Domain;
                if (Point3D.DistanceSquared(@is2.Item1.Curve.EndPoint, bo) < tol)
                {
                    if (trimmedEdge.Curve.SubCurve(interval.Low, ((InterPoint)ips).s, out ICurve subCurve))
                    {
                        trimmedEdge.Curve = subCurve;
                        trimmedEdge.EndPointIndex = newId;
                    }
                }
                else
                {
                    if (trimmedEdge.Curve.SubCurve(((InterPoint)ips).s, interval.High, out ICurve subCurve))
                    {
                        trimmedEdge.Curve = subCurve;
                        trimmedEdge.StartPointIndex = newId;
                    }
                }


                Edge newEdge = edge2.StartPointIndex == pos ?
                 new Edge(new Line(@is2.Item2, (Point3D)((Vertex)Vertices[edge2.EndPointIndex]).Clone()), newId, edge2.EndPointIndex) :
                 new Edge(new Line((Point3D)((Vertex)Vertices[edge2.StartPointIndex]).Clone(), @is2.Item2), edge2.StartPointIndex, newId);


                Edges.Add(newEdge);

                // The face to patch is whichever of the hit edge's parents is not a parent of
                // edge, and its parametric data is reset with SetParametric(null). Every segment
                // of er in that face's loops is redirected to the new line with the same sense,
                // and a reversed copy is kept for the new face's loop.
                Brep.Face ptr = Faces[@is2.Item1.Parents[0]];
                if (edge.Parents.Contains(@is2.Item1.Parents[0]))
                {
                    ptr = Faces[@is2.Item1.Parents[1]];
                }
                ptr.SetParametric(null);

                foreach (Brep.Loop loop in ptr.Loops)
                {
                    for (int i = 0; i < loop.Segments.Length; i++)
                    {
                        OrientedEdge oEdge = loop.Segments[i];
                        if (oEdge.CurveIndex == er)
                        {
                            loop.Segments[i] = new OrientedEdge(Edges.Count - 1, oEdge.Sense);
                            faceWindInterEd.Add(new OrientedEdge(Edges.Count - 1, !oEdge.Sense));
                        }
                    }
                }
            }

            // faceWindInterEd holds the two new lines in p order; it is reversed when the cut
            // curve runs from p[1]'s point to p[0]'s.
            if (@is)
            {
                faceWindInterEd.Reverse();
            }

            // The last two vertices added belong to p[0] and p[1], so the cut edge joins them in
            // curvs[index]'s direction. It is appended to the new loop with sense false.
            Edge inTr = !@is ? new Edge(curvs[index].Clone() as ICurve, Vertices.Count - 2, Vertices.Count - 1) : new Edge(curvs[index].Clone() as ICurve, Vertices.Count - 1, Vertices.Count - 2);
            Edges.Add(inTr);

            faceWindInterEd.Add(new OrientedEdge(Edges.Count - 1, false));
            vCurv[index].EdgeIndex = Edges.Count - 1;

            // The new plane passes through both hit points and er's far vertex. Its normal is
            // compared with er's direction of travel toward pos: minus the start tangent when er
            // starts at pos, the end tangent when it ends there. The plane is flipped when that
            // comparison equals tangentInvert, so with false the normal ends up against that
            // direction and with true along it, unless it is perpendicular.
            Plane plnFace = null;
            if (Edges[er].StartPointIndex == pos)
            {
                devDept.Geometry.Utility.PlaneThrough(p[0].Item2, p[1].Item2, Vertices[edge2.EndPointIndex], out plnFace);
                bool sense = AreDirectionsOpposed(plnFace.AxisZ, -1 * edge2.Curve.StartTangent);

                if ((!tangentInvert ^ sense))
                    plnFace.Flip();
            }
            else
            {
                devDept.Geometry.Utility.PlaneThrough(p[0].Item2, p[1].Item2, Vertices[edge2.StartPointIndex], out plnFace);
                bool sense = AreDirectionsOpposed(plnFace.AxisZ, edge2.Curve.EndTangent);

                if ((!tangentInvert ^ sense))
                    plnFace.Flip();
            }

            Face ints = new Face(
                new PlanarSurf(plnFace, 0),
                new Loop(faceWindInterEd.ToArray()),
                true);

            Faces.Add(ints);

        }


        #endregion Boolean Operator

        #region Extrude
#pragma warning disable 1591
        /// <summary>
        /// Each SketchEntity overload in this region forwards the entity's Sketch to the matching
        /// overload and sets RegenMode to RegenAndCompile only when that call returns true.
        /// </summary>
        public bool ExtrudeRemove(SketchEntity sketch, double amount)
        {
            bool res = ExtrudeRemove(sketch.Sketch, amount);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }

        public bool ExtrudeRemove(SketchEntity sketch, Interval amount)
        {
            bool res = ExtrudeRemove(sketch.Sketch, amount);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }

        public bool ExtrudeRemove(SketchEntity sketch, double amount, double angleInRadians)
        {
            bool res = ExtrudeRemove(sketch.Sketch, amount, angleInRadians);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }

        /// <summary>
        /// The Through variants take no depth; their flag handling is the same.
        /// </summary>
        public bool ExtrudeRemoveThrough(SketchEntity sketch)
        {
            bool res = ExtrudeRemoveThrough(sketch.Sketch);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }

        public bool ExtrudeRemoveThrough(SketchEntity sketch, double angleInRadians)
        {
            bool res = ExtrudeRemoveThrough(sketch.Sketch, angleInRadians);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }



        /// <summary>
        /// The grid-pattern overloads fill in defaults where a value is not given: a draft angle of
        /// 0, and sketch.Plane as the pattern plane. All of them end in the Interval overload that
        /// takes a draft angle and a plane.
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, 0, sketch.Plane, spacingX, numberX, spacingY, numberY);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, 0, sketch.Plane, spacingX, numberX, spacingY, numberY);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.Plane, spacingX, numberX, spacingY, numberY);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.Plane, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// A scalar depth becomes an interval starting at the sketch plane: amount 10 gives [0,
        /// 10], amount -5 gives [-5, 0], and 0 takes the else branch and gives [0, 0].
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, double draftAngleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            return ExtrudeAddPattern(sketch, amount > 0 ? new Interval(0, amount) : new Interval(amount, 0), draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// This is the only grid overload that calls the Sketch-level pattern extrusion, and the
        /// only one that sets the regen flag.
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, double draftAngleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            bool res = ExtrudeAddPattern(sketch.Sketch, amount, draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }

        /// <summary>
        /// The polar-pattern overloads default the draft angle to 0 and the rotation axis to the
        /// sketch plane's Z axis.
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, 0, sketch.Plane.AxisZ, center, angleInRadians, number);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, 0, sketch.Plane.AxisZ, center, angleInRadians, number);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, 0, axis, center, angleInRadians, number);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, 0, axis, center, angleInRadians, number);
        }


        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, double draftAngleInRadians, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.Plane.AxisZ, center, angleInRadians, number);
        }

        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, double draftAngleInRadians, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.Plane.AxisZ, center, angleInRadians, number);
        }

        /// <summary>
        /// Converts a scalar depth to an interval in the same way as the grid version: 10 gives [0,
        /// 10], and -5 gives [-5, 0].
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, double amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            return ExtrudeAddPattern(sketch,
                        amount > 0 ? new Interval(0, amount) : new Interval(amount, 0),
                        draftAngleInRadians, axis, center, angleInRadians, number);
        }

        /// <summary>
        /// This is the only polar overload that calls the Sketch-level pattern extrusion, and it
        /// sets the regen flag only on success.
        /// </summary>
        public bool ExtrudeAddPattern(SketchEntity sketch, Interval amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            bool res = ExtrudeAddPattern(sketch.Sketch, amount, draftAngleInRadians, axis, center, angleInRadians, number);
            if (res) RegenMode = regenType.RegenAndCompile;
            return res;
        }
#pragma warning restore 1591   
        #endregion Extrude
    }
}
