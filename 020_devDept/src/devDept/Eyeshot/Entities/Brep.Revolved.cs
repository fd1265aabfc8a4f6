/*
 * Builds boundary-representation solids from sweeps: a revolved solid from an outer profile plus
 * optional inner profiles, and a ruled solid joining two trimmed surfaces. CreateRevolved clones
 * and rotates each profile to the starting angle and splits it into individual curves. It then
 * calls AddRevolvedEdges once per curve; every call appends to the same vertex, edge and face
 * lists, passed by reference, and records that curve's start-side and end-side edges in
 * per-profile loops. For a partial sweep with NURBS surfaces requested, those loops become two
 * planar caps. Ruled pairs bottom and top trim curves by index, matches seam curves through two
 * dictionaries, and hands the result to BuildLoftTopology before adding the two surfaces as faces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security;
using devDept.Geometry;
using devDept.Serialization;
using MIConvexHull;
using System.Collections.Concurrent;


namespace devDept.Eyeshot.Entities
{
    #region Brep

    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        #region CreateRevolved

        internal static Brep CreateRevolved(ICurve startingGenericCurve, IList<ICurve> genProfilesList, double startingAngle, double sweepAngle, Vector3D axis, Point3D center, bool computeNURBSSurface, Plane startingPlane, double tollMult)
        {
            // A zero multiplier falls back to 0.001; it scales Utility.RelativeTolerance here and
            // in every helper called below.
            if (tollMult == 0) tollMult = 0.001;

            // True when the sweep is a whole number of turns within tolerance: 2π or −4π leave a
            // remainder near 0, while π leaves π and gives false.
            var sweepOnAxis = Math.Abs(sweepAngle % (Math.PI * 2.0)) < Utility.RelativeTolerance * tollMult;

            // The axis is cloned before being normalized, so the rotations and cross products
            // below work with a unit vector.
            axis = (Vector3D)axis.Clone();
            axis.Normalize();

            // Only the t0 component of Utility.FixRevAngle's result for this start and sweep is
            // used as the starting angle.
            startingAngle = Utility.FixRevAngle(startingAngle, sweepAngle).t0;

            // One slot for the outer profile plus one per inner profile; with a null list there is
            // a single slot.
            var profilesAr = new ICurve[1 + (genProfilesList != null ? genProfilesList.Count : 0)][];

            // Add the first profile 
            var genCurve = (Entity)startingGenericCurve.Clone();
            // Every profile is turned to the starting angle first, so all edges are built from
            // there and swept by the absolute sweep angle.
            genCurve.Rotate(startingAngle, axis, center);

            // Each individual curve produced here becomes one revolved face, or none if it lies on
            // the axis.
            Utility.SegmentCurve((ICurve)genCurve, tollMult, false, out var startingIndCurves, false);
            var profiles = startingIndCurves.ToList();

            // This list only gathers bounding-box points for RemoveAxisEdges; it is replaced
            // further down before any topology is built.
            var vertices = new List<Point3D>(startingIndCurves.Length * 2);
            var isStartingCurveOnAxis = false;
            // Axis segments are stripped from the outer profile only for full turns or when no
            // NURBS caps are built; inner profiles are never filtered.
            if (sweepOnAxis || !computeNURBSSurface)
                isStartingCurveOnAxis = RemoveAxisEdges(startingGenericCurve, center, tollMult, startingIndCurves, vertices, axis, profiles);

            profilesAr[0] = profiles.ToArray();
            var totCurves = profiles.Count;

            // Add the others
            if (genProfilesList != null)
            {
                for (var i = 0; i < genProfilesList.Count; i++)
                {
                    var genPrCurve = (Entity)genProfilesList[i].Clone();
                    genPrCurve.Rotate(startingAngle, axis, center);

                    Utility.SegmentCurve((ICurve)genPrCurve, tollMult, false, out var indCurves, false);
                    profilesAr[i + 1] = indCurves;
                    totCurves += indCurves.Length;
                }
            }

            // Create one revolved surface for each profile

            var edges = new List<Edge>(totCurves * 3);
            var faceList = new List<Face>(totCurves);
            var absSweepAngle = Math.Abs(sweepAngle);

            var faceArs = new List<Face[]>();

            // The bounding-box points gathered above are discarded so that vertex indices start at
            // 0 for the topology.
            vertices = new List<Point3D>(totCurves * 2);

            // Start and End surfaces data creation
            var startProf = new Loop[profilesAr.Length];
            var endProf = new Loop[profilesAr.Length];

            for (var i = 0; i < profilesAr.Length; i++)
            {
                var faceListProf = new List<Face>(totCurves);
                // These counts mark where this profile's first vertex and first edge sit, so the
                // last curve of a closed profile can link back to them.
                var numVertBeforeSurf = vertices.Count;
                var numEdgesBeforeSurf = edges.Count;

                bool startingCurveIsClosed;

                // Removing an axis segment leaves an open chain, so the outer profile counts as
                // closed only when nothing was removed.
                if (i == 0)
                    startingCurveIsClosed = ((!isStartingCurveOnAxis) && startingGenericCurve.IsClosed);
                else
                    startingCurveIsClosed = genProfilesList[i - 1].IsClosed;


                var startLoop = new OrientedEdge[profilesAr[i].Length];
                var endLoop = new OrientedEdge[profilesAr[i].Length];

                // Passing j and the curve count lets AddRevolvedEdges spot the last curve, the
                // only one that adds end vertices or closes the loop.
                for (var j = 0; j < profilesAr[i].Length; j++)
                {
                    AddRevolvedEdges(profilesAr[i][j], startingCurveIsClosed, j, profilesAr[i].Length, absSweepAngle, axis, center, numVertBeforeSurf, numEdgesBeforeSurf, ref vertices, ref edges, ref faceListProf, ref startLoop, ref endLoop);
                }

                // Edges were swept by the absolute angle, so a negative sweep is handled only by
                // flipping the Sense of each of this profile's faces and of every loop on them.
                if (sweepAngle < 0)
                {
                    for (var j = 0; j < faceListProf.Count; j++)
                    {
                        faceListProf[j].Sense = !faceListProf[j].Sense;
                        foreach (Loop l in faceListProf[j].Loops)
                            l.Sense = !l.Sense;
                    }                        
                }

                // For a full turn, faces of inner profiles go into separate arrays handed to the
                // Brep constructor as faceArs; in all other cases every face joins faceList.
                if (sweepOnAxis && i > 0)
                    faceArs.Add(faceListProf.ToArray());
                else
                    faceList.AddRange(faceListProf);

                // The senses of the start and end cap loops swap with the sign of the sweep,
                // keeping the caps consistent with the flipped faces.
                if (sweepAngle < 0)
                {
                    startProf[i] = new Loop(startLoop.ToArray(), false);
                    endProf[i] = new Loop(endLoop.ToArray());
                }
                else
                {
                    startProf[i] = new Loop(startLoop.ToArray());
                    endProf[i] = new Loop(endLoop.ToArray(), false);
                }
            }

            // Closing the surfaces front and back
            {
                // Caps are built only for a partial sweep with NURBS surfaces requested; a full
                // turn has no open ends, and otherwise the result has no planar cap faces.
                if (computeNURBSSurface && !sweepOnAxis)
                {
                    // Planarity tolerance scales with profile size: a bounding-box diagonal of 100
                    // with tollMult 0.001 gives 0.1.
                    var diagonal = Surface.BoundingBoxOf(new[] { (ICurve)genCurve }).Diagonal * tollMult;

                    // A supplied plane is rotated by the same starting angle so that it matches
                    // the already rotated profile.
                    if (startingPlane == null)
                        ((ICurve)genCurve).IsPlanar(diagonal, out startingPlane);
                    else
                        startingPlane.Rotate(startingAngle, axis, center);

                    // The profile copy is turned on by the absolute sweep angle, so its StartPoint
                    // lies on the end cap, matching the ending plane rotated the same way.
                    genCurve.Rotate(absSweepAngle, axis, center);
                    var endingPlane = (Plane)startingPlane.Clone();
                    endingPlane.Rotate(absSweepAngle, axis, center);

                    // vertices[0] is the start point of the outer profile's first curve at the
                    // starting angle, so it lies in the start plane.
                    var startSurf = new PlanarSurf(vertices[0].Clone() as Point3D, startingPlane.AxisZ.Clone() as Vector3D, startingPlane.AxisX.Clone() as Vector3D, faceList.Count);
                    var endSurf = new PlanarSurf(((ICurve)genCurve).StartPoint, endingPlane.AxisZ.Clone() as Vector3D, endingPlane.AxisX.Clone() as Vector3D, faceList.Count + 1);

                    // ClosingSurfaces
                    AddPlanarCapFaces(faceList, startSurf, endSurf, startProf, endProf, sweepAngle >= 0);                  
                }

                // faceArs stays empty unless the sweep is a full turn with inner profiles.
                return new Brep(vertices.ToArray(), edges.ToArray(), faceList.ToArray(), faceArs.ToArray(), tollMult);
            }
        }
        #endregion

        #region RemoveAxisEdges
        /// <summary>
        /// Returns true when a straight segment of the profile lies on the axis, after removing it
        /// from profiles and re-sorting the rest of a closed profile; throws on a second such
        /// segment.
        /// </summary>
        private static bool RemoveAxisEdges(ICurve startingGenericCurve, Point3D center, double tollMult, ICurve[] startingIndCurves, List<Point3D> vertices, Vector3D axis, List<ICurve> profiles)
        {
            var tol = Utility.RelativeTolerance * tollMult;

            var numZeroCurves = 0;

            for (var i = 0; i < startingIndCurves.Length; i++)
            {
                var curve = startingIndCurves[i];
                // Bounding-box points of every curve are collected only to size the sorting
                // tolerance below.
                vertices.AddRange(((Entity)curve).EstimateBoundingBox(null, null));

                if (Utility.IsLine(curve))
                {
                    // A line lies on the axis when projecting both of its ends onto the axis line
                    // leaves them where they are.
                    var sp = curve.StartPoint.ProjectTo(new Segment3D(center, center + axis));
                    var ep = curve.EndPoint.ProjectTo(new Segment3D(center, center + axis));

                    if (sp.Equals(curve.StartPoint) && ep.Equals(curve.EndPoint))
                    {
                        profiles.Remove(curve);
                        numZeroCurves++;
                    }

                    // The check runs right after counting, so the exception fires as soon as a
                    // second on-axis line is found.
                    if (numZeroCurves > 1) throw new EyeshotException(StringTable.GetString(-1373348911));
                }
            }

            Utility.ComputeBoundingBox(vertices, out var bboxMin, out var bboxMax);

            var bboxSizeXYZ = new Size3D(bboxMin, bboxMax);

            var bboxDiagonal = bboxSizeXYZ.Diagonal;

            // Tolerance scales with the profile: a diagonal of 50 with RelativeTolerance·tollMult
            // of 1e-6 gives 5e-5.
            var curvesTol = bboxDiagonal * tol;

            // A closed profile with an axis segment removed becomes an open chain, so the
            // remaining curves are re-sorted and re-oriented within curvesTol.
            if (startingGenericCurve.IsClosed && numZeroCurves > 0) // to control closed circles
                Utility.SortAndOrient(profiles, curvesTol);

            var isStartingCurveOnAxis = numZeroCurves > 0;
            return isStartingCurveOnAxis;
        }
        #endregion

        #region AddRevolvedEdges

        /// <summary>
        /// Appends, for curve j of one profile, its vertices, up to four edges (start circle arc,
        /// profile curve, swept copy, end circle arc) and one face unless the curve lies on the
        /// axis. Indices it does not add itself are taken as the ones the next curve's call will
        /// create, so calls must run in order j = 0, 1, … with nothing else appended in between.
        /// </summary>
        static void AddRevolvedEdges(ICurve currProfile, bool closedStartingCurve, int j, int indCurvesNum, double absSweepAngle, Vector3D axis, Point3D center, int numVertBeforeSurf, int numEdgesBeforeSurf, ref List<Point3D> vertices, ref List<Edge> edges, ref List<Face> faceList, ref OrientedEdge[] startLoop, ref OrientedEdge[] endLoop)
        {
            Vector3D tan0;

            // The full-turn test here uses a fixed 1e-6 threshold, not the scaled tolerance used
            // in CreateRevolved.
            var closedSweep = Math.Abs(absSweepAngle % (Math.PI * 2.0)) < 0.000001;

            int v1, v2; // left start - left end

            bool mustAddLastVertex = j == indCurvesNum - 1;

            var profileNormalRotCenter = new Segment3D(center, center + axis);
            // The result of ClosestPointTo against the axis segment is used as a vector: it is the
            // X direction of the circle planes, the direction tested against a line's tangent, and
            // with the axis it spans the profile plane; curveSize later scales the in-plane
            // tolerance.
            var profileIntersectionVector = (currProfile.GetNurbsForm().ClosestPointTo(profileNormalRotCenter, out var curveSize)) as Vector3D;

            // Perpendicular to both the axis and that vector, this gives the Y direction of the
            // planes holding the start and end circle arcs.
            var CurrentSectionArc = Vector3D.Cross(axis, (Vector3D)profileIntersectionVector);

            var startPoint0 = currProfile.StartPoint.ProjectTo(profileNormalRotCenter);
            // ro0 is the start point's distance from the axis: a start at (3,4,0) with the Z axis
            // through the origin gives 5; below 1e-6 no start arc is built.
            var ro0 = Point3D.Distance(startPoint0, currProfile.StartPoint);
            var r0OnAxis = ro0 < 0.000001;


            var endPoint0 = currProfile.EndPoint.ProjectTo(profileNormalRotCenter);
            var ro1 = Point3D.Distance(endPoint0, currProfile.EndPoint);
            var r1OnAxis = ro1 < 0.000001;

            bool mustAddLastEdge = false;
            bool singleEdge = false;
            bool CurveIsParallel = false;
            var isEdgeOnAxis = false;

            // Only straight lines are tested for lying in a plane normal to the axis or on the
            // axis itself; other curves keep all flags false.
            if (Utility.IsLine(currProfile))
            {
                tan0 = currProfile.StartTangent;

                // CurveIsParallel holds for a line perpendicular to the axis and parallel to the
                // intersection vector; mustAddLastEdge, true when they point opposite ways, later
                // picks the loop layout and the plane normal's sign.
                CurveIsParallel = Vector3D.AreOrthogonal(tan0, axis) && Vector3D.AreParallel(tan0, profileIntersectionVector);

                if (CurveIsParallel)
                    mustAddLastEdge = Vector3D.AreOpposite(profileIntersectionVector, tan0);

                // With both ends on the axis the line sweeps no area, so it gets no swept copy and
                // no face.
                isEdgeOnAxis = (r0OnAxis && r1OnAxis);

                CurveIsParallel = Vector3D.AreOrthogonal(tan0, axis) && Vector3D.AreParallel(tan0, profileIntersectionVector);

                if (CurveIsParallel)
                {
                    mustAddLastEdge = Vector3D.AreOpposite(profileIntersectionVector, tan0);
                }
            }

            // VERTICES MANAGEMENT
            v1 = -1;
            v2 = -1;
            int v0 = -1;
            int v3 = -1;

            var cPt0Rot = (Point3D)currProfile.StartPoint.Clone();
            var cPt1Rot = (Point3D)currProfile.EndPoint.Clone(); // just useful for memorizing transformed vertices

            v0 = vertices.Count;

            // In this case no start vertex is added and v0 keeps vertices.Count, so it refers to
            // whatever vertex is appended next.
            if (!(r0OnAxis && CurveIsParallel && closedSweep))
                vertices.Add(new Vertex(cPt0Rot.X, cPt0Rot.Y, cPt0Rot.Z));
            v1 = v0;


            // only if the sweep is something != 360 degrees (2 * pi radiants)
            if (!closedSweep && !r0OnAxis)
            {
                // The swept start vertex exists only for a partial sweep of a start off the axis;
                // otherwise it coincides with the start, so v1 stays v0.
                v1 = vertices.Count; // getting the passlast position as a new position on the array

                cPt0Rot.TransformBy(new Rotation(absSweepAngle, axis, center)); // move the CONTROL POINT to the sweeped angle
                vertices.Add(new Vertex(cPt0Rot.X, cPt0Rot.Y, cPt0Rot.Z)); // vertex list
            }

            // By default v2 is the slot the next curve's start vertex will take, since that point
            // is this curve's end.
            v2 = v1 + 1;

            // Only the last curve of an open profile adds its own end vertex; the last curve of a
            // closed profile points v2 back at the profile's first vertex.
            if (!(closedSweep && r1OnAxis && CurveIsParallel) && !closedStartingCurve && mustAddLastVertex)
            {
                v2 = vertices.Count; // retrieving the position of the second value in the vertices vector

                vertices.Add(new Vertex(cPt1Rot.X, cPt1Rot.Y, cPt1Rot.Z));
            }
            else if (mustAddLastVertex)
                v2 = numVertBeforeSurf;

            // With a full turn or an end on the axis, the swept end coincides with the end, so v3
            // equals v2; otherwise v2 + 1 is the next curve's swept start, e.g. the last curve of
            // a closed profile gets numVertBeforeSurf + 1.
            singleEdge = closedSweep || r1OnAxis ? true : false;
            v3 = singleEdge ? v2 : v2 + 1;

            if (!closedSweep && !r1OnAxis && !closedStartingCurve && mustAddLastVertex)
            {
                v3 = vertices.Count;

                cPt1Rot.TransformBy(new Rotation(absSweepAngle, axis, center));
                vertices.Add(new Vertex(cPt1Rot.X, cPt1Rot.Y, cPt1Rot.Z));

            }

            // EDGES MANAGEMENT

            int newEdge0 = -1; //curve[i]
            // curve[i], rotated by angle
            int newEdge1 = -1;
            int newEdgeStartVer = -1; //plane perpendicular to axe and passing by center + start point of curve[i]
            int newEdgeEnd = -1; //plane perpendicular to nv and passing by centre + start point of profileOnPlane[i]

            // The clone supplies both the profile-curve edge and, once rotated, the swept copy.
            var csArc = (Entity)currProfile.Clone(); // piece of curve

            // The start arc runs from the start vertex to its swept copy about the start point's
            // projection on the axis, with radius ro0.
            if (!r0OnAxis)
            {
                newEdgeStartVer = edges.Count;

                var ver1arc = new Arc(
                    new Plane(startPoint0, profileIntersectionVector, CurrentSectionArc),
                    startPoint0, ro0, (Point3D)vertices[v0].Clone(), (Point3D)vertices[v1].Clone(), false);

                edges.Add(new Edge(ver1arc, v0, v1));
            }

            // The profile curve gets no edge only for a full turn of a line normal to the axis,
            // where the face is bounded by circles alone and newEdge0 stays −1.
            if (!closedSweep || !CurveIsParallel)
            {
                newEdge0 = edges.Count;

                edges.Add(new Edge(csArc.Clone() as ICurve, v0, v2));
            }

            // With a full turn the swept copy coincides with the curve, so both indices share one
            // edge unless a copy is added below.
            newEdge1 = newEdge0;

            if (!closedSweep && !isEdgeOnAxis)
            {
                newEdge1 = edges.Count;

                // csArc is rotated in place after its first clone was stored, so the earlier edge
                // keeps the unrotated curve.
                csArc.TransformBy(new Rotation(absSweepAngle, axis, center)); // just ono arc of interest
                edges.Add(new Edge(csArc.Clone() as ICurve, v1, v3));
            }

            // The end arc is added only by the last curve of an open profile; a closed profile
            // reuses its first edge, and a non-last curve takes edges.Count, the index the next
            // curve's start arc will get.
            if (!closedStartingCurve && mustAddLastVertex && !r1OnAxis)
            {
                Arc endarc = new Arc(
                    new Plane(endPoint0, profileIntersectionVector, CurrentSectionArc),
                    endPoint0, ro1, (Point3D)vertices[v2].Clone(), (Point3D)vertices[v3].Clone(), false);
                newEdgeEnd = edges.Count;
                edges.Add(new Edge(endarc, v2, v3));

            }
            else if (closedStartingCurve && mustAddLastVertex && !r1OnAxis)
                newEdgeEnd = numEdgesBeforeSurf;
            else if (!mustAddLastVertex && !r1OnAxis)
                newEdgeEnd = edges.Count;

            var edgesList = new List<OrientedEdge>(1);
            var sLoop = new List<OrientedEdge>(1);

            // LOOPS ON FACES MANAGEMENT

            if (closedSweep && CurveIsParallel)
            {
                if (mustAddLastEdge)
                {
                    edgesList.Add(new OrientedEdge(newEdgeStartVer, true)); //start/end - end/start segment		
                    if (newEdgeEnd != -1)
                        sLoop.Add(new OrientedEdge(newEdgeEnd, false));

                }
                else
                {
                    edgesList.Add(new OrientedEdge(newEdgeEnd, false));

                    if (newEdgeStartVer != -1)
                        sLoop.Add(new OrientedEdge(newEdgeStartVer, true));
                }
            }
            else
            {
                // Otherwise one loop runs start arc forward, swept copy forward, end arc reversed
                // and profile curve reversed, skipping any index left at −1; a partial sweep off
                // the axis gives all four.
                edgesList = new List<OrientedEdge>(4);

                if (newEdgeStartVer != -1)
                    edgesList.Add(new OrientedEdge(newEdgeStartVer, true)); //start/end - end/start segment;

                if (newEdge1 != -1)
                    edgesList.Add(new OrientedEdge(newEdge1, true)); // circular-curve segment;			

                if (newEdgeEnd != -1)
                    edgesList.Add(new OrientedEdge(newEdgeEnd, false));

                if (newEdge0 != -1)
                    edgesList.Add(new OrientedEdge(newEdge0, false)); // end/start - start/end segment		
            }

            // These record the curve's start-side and swept edges for the cap loops; they may be
            // −1 in the full-turn case, where no caps are built.
            startLoop[j] = new OrientedEdge(newEdge0, true);
            endLoop[j] = new OrientedEdge(newEdge1, true);

            // An on-axis line still fills its cap-loop entries above but gets no face.
            if (isEdgeOnAxis)
                return;

            AnalyticSurf faceSurface = null;

            var vecNormalPlane = new Plane(center, profileIntersectionVector, axis);

            // A line normal to the axis lying in the plane through the axis sweeps a flat region,
            // so its face is planar with normal ±axis chosen by mustAddLastEdge.
            if (currProfile.IsInPlane(vecNormalPlane, curveSize * Utility.RelativeTolerance) && CurveIsParallel)
            {
                var normal = mustAddLastEdge ? axis : axis * -1.0;

                faceSurface = new PlanarSurf(currProfile.StartPoint, normal, profileIntersectionVector, 0);
            }
            else
            {
                // Any other curve is revolved from angle 0 by the absolute sweep; a
                // RevolvedSurface is rebuilt as a RevolvedSurf from copies of its data, other
                // results go through ToAnalyticSurf, and an empty result leaves the curve without
                // a face.
                var revSurf = currProfile.RevolveAsSurface(0, absSweepAngle, axis, center);

                if (revSurf.Any())
                {
                    if (revSurf[0] is RevolvedSurface)
                    {
                        var originalRevSurf = (RevolvedSurface)revSurf[0];

                        faceSurface = new RevolvedSurf(
                            originalRevSurf.Center.Clone() as Point3D,
                            originalRevSurf.Axis.Clone() as Vector3D,
                            originalRevSurf.SeamPlane.AxisX.Clone() as Vector3D,
                            originalRevSurf.Generatrix.Clone() as ICurve,
                            0
                            );
                    }
                    else
                    {
                        faceSurface = revSurf[0].ToAnalyticSurf();
                    }
                }
            }

            if (faceSurface != null)
            {
                Loop[] loops;

                // A second loop exists only in the full-turn case where both circles are present.
                if (sLoop.Count != 0)
                    loops = new Loop[] { new Loop(edgesList.ToArray()), new Loop(sLoop.ToArray()) };
                else
                    loops = new Loop[] { new Loop(edgesList.ToArray()) };

                Face f = new Face(faceSurface, loops);
                faceList.Add(f);
            }

            return;
        }
        #endregion

        #region Ruled

        /// <summary>
        /// Create a Brep by connecting one surface to another. 
        /// The two surfaces should have respectively the same number of trimming curves and the same open/closed state in order to obtain a valid solid.
        /// </summary>
        /// <param name="bottom">Surface at the bottom of the solid.</param>
        /// <param name="top">Surface at the top of the solid.</param>
        /// <param name="rebuildTol">Tolerance used to process the solid geometry. If set equals to 0, a tolerance of 0.001 is used.</param>
        /// <returns>Solid</returns>
        /// <remarks>For this method to work both surfaces should have just 1 exposed edge on each seam.</remarks>
        public static Brep Ruled(Surface bottom, Surface top, double rebuildTol = 0.0)
        {
            if (rebuildTol == 0) rebuildTol = 0.001;

            // Both surfaces must have the same number of trim contours and the same closed state
            // in U and V, otherwise an EyeshotException is thrown.
            if (bottom.Trimming.ContourList.Count != top.Trimming.ContourList.Count)
                throw new EyeshotException(StringTable.GetString(-1373348969));
            if (bottom.IsClosedU != top.IsClosedU || bottom.IsClosedV != top.IsClosedV)
                throw new EyeshotException(StringTable.GetString(-1373348997));

            // Contour 0 is treated as the outer boundary; its curves are paired with the top's by
            // index.
            var topOuterCurves = top.Trimming.ContourList[0].GetIndividualCurves();
            var bottomOuterCurves = bottom.Trimming.ContourList[0].GetIndividualCurves();

            var bottomEdges = new List<ICurve>(bottomOuterCurves.Length);
            var topEdges = new List<ICurve>(bottomOuterCurves.Length);

            if (bottomOuterCurves.Length != topOuterCurves.Length)
                throw new EyeshotException(StringTable.GetString(-1373349045));

            List<ICurve[]> innerCurvesBottom = new List<ICurve[]>(bottom.Trimming.ContourList.Count - 1);
            List<ICurve[]> innerCurvesTop = new List<ICurve[]>(top.Trimming.ContourList.Count - 1);

            // Origin maps a seam curve's rounded start coordinate to its index while it awaits a
            // partner; Destin stores matched pairs as (index of curve starting on the Low side,
            // index of curve starting on the High side).
            var leftClosedCurvesOrigin = new Dictionary<double, int>(); // left
            var leftClosedCurvesDestin = new Dictionary<int, int>(); // right

            double y0Start;
            double y1start;
            double y0;
            double x0Start;
            double x1Start;
            double x0;

            for (int i = 0; i < bottomOuterCurves.Length; i++)
            {
                var currEdge = (TrimCurve)bottomOuterCurves[i];
                var currEdgeTop = (TrimCurve)topOuterCurves[i];

                // Rounding to 9 decimals lets near-equal parameters match: 0.5000000001 and
                // 0.4999999999 both become 0.5. A curve is matched when its rounded end equals a
                // pending curve's rounded start.
                if (bottom.IsClosedU && bottom.IsOnSeamU(currEdge.Edge, 0))
                {
                    y0Start = Math.Round(currEdge.StartPoint.Y, 9);
                    y0 = Math.Round(currEdge.EndPoint.Y, 9);
                    // Dictionary.Add throws if another pending curve already starts at the same
                    // rounded coordinate.
                    if (!leftClosedCurvesOrigin.ContainsKey(y0))
                    {
                        leftClosedCurvesOrigin.Add(y0Start, i);
                    }
                    else
                    {
                        x1Start = bottomOuterCurves[leftClosedCurvesOrigin[y0]].StartPoint.X;
                        x0Start = bottomOuterCurves[i].StartPoint.X;

                        // A pair forms only when the two curves start on opposite sides of the U
                        // domain, and the top curve at the same index must start on the matching
                        // side and meet the partner's end, else an exception is thrown; two curves
                        // on the same side both stay pending.
                        if (Utility.AreEqual(x1Start, bottom.DomainU.Low, bottom.DomainU.Length))
                        {
                            if (Utility.AreEqual(x0Start, bottom.DomainU.High, bottom.DomainU.Length))
                            {
                                if (!Utility.AreEqual(topOuterCurves[i].StartPoint.X, top.DomainU.High, top.DomainU.Length) || !Utility.AreEqual(topOuterCurves[i].StartPoint.Y, topOuterCurves[leftClosedCurvesOrigin[y0]].EndPoint.Y, top.DomainV.Length))
                                    throw new EyeshotException(StringTable.GetString(-1373349085));
                                leftClosedCurvesDestin.Add(leftClosedCurvesOrigin[y0], i);
                                leftClosedCurvesOrigin.Remove(y0);
                            }
                            else if (Utility.AreEqual(x0Start, bottom.DomainU.Low, bottom.DomainU.Length))
                            {
                                leftClosedCurvesOrigin.Add(y0Start, i);
                            }
                        }
                        else if (Utility.AreEqual(x1Start, bottom.DomainU.High, bottom.DomainU.Length))
                        {
                            if (Utility.AreEqual(x0Start, bottom.DomainU.Low, bottom.DomainU.Length))
                            {
                                if (!Utility.AreEqual(topOuterCurves[i].StartPoint.X, top.DomainU.Low, top.DomainU.Length) || !Utility.AreEqual(topOuterCurves[i].StartPoint.Y, topOuterCurves[leftClosedCurvesOrigin[y0]].EndPoint.Y, top.DomainV.Length))
                                    throw new EyeshotException(StringTable.GetString(-1373349085));
                                leftClosedCurvesDestin.Add(i, leftClosedCurvesOrigin[y0]);
                                leftClosedCurvesOrigin.Remove(y0);
                            }
                            else if (Utility.AreEqual(x0Start, bottom.DomainU.High, bottom.DomainU.Length))
                            {
                                leftClosedCurvesOrigin.Add(y0Start, i);
                            }
                        }
                    }
                }
                else if (bottom.IsClosedV && bottom.IsOnSeamV(currEdge.Edge, 0))
                {
                    // Same matching for a V seam, with the roles of X and Y swapped.
                    x0Start = Math.Round(currEdge.StartPoint.X, 9);
                    x0 = Math.Round(currEdge.EndPoint.X, 9);
                    if (!leftClosedCurvesOrigin.ContainsKey(x0))
                    {
                        leftClosedCurvesOrigin.Add(x0Start, i);
                    }
                    else
                    {
                        y1start = bottomOuterCurves[leftClosedCurvesOrigin[x0]].StartPoint.Y;
                        y0Start = bottomOuterCurves[i].StartPoint.Y;

                        if (Utility.AreEqual(y1start, bottom.DomainV.Low, bottom.DomainV.Length))
                        {
                            if (Utility.AreEqual(y0Start, bottom.DomainV.High, bottom.DomainV.Length))
                            {
                                if (!Utility.AreEqual(topOuterCurves[i].StartPoint.Y, top.DomainV.High, top.DomainV.Length) || !Utility.AreEqual(topOuterCurves[i].StartPoint.X, topOuterCurves[leftClosedCurvesOrigin[x0]].EndPoint.X, top.DomainU.Length))
                                    throw new EyeshotException(StringTable.GetString(-1373349085));
                                leftClosedCurvesDestin.Add(leftClosedCurvesOrigin[x0], i);
                                leftClosedCurvesOrigin.Remove(x0);
                            }
                            else if (Utility.AreEqual(y0Start, bottom.DomainV.Low, bottom.DomainV.Length))
                            {
                                leftClosedCurvesOrigin.Add(x0Start, i);
                            }
                        }
                        else if (Utility.AreEqual(y1start, bottom.DomainV.High, bottom.DomainV.Length))
                        {
                            if (Utility.AreEqual(y0Start, bottom.DomainV.Low, bottom.DomainV.Length))
                            {
                                if (!Utility.AreEqual(topOuterCurves[i].StartPoint.Y, top.DomainV.Low, top.DomainV.Length) || !Utility.AreEqual(topOuterCurves[i].StartPoint.X, topOuterCurves[leftClosedCurvesOrigin[x0]].EndPoint.X, top.DomainU.Length))
                                    throw new EyeshotException(StringTable.GetString(-1373349085));
                                leftClosedCurvesDestin.Add(i, leftClosedCurvesOrigin[x0]);
                                leftClosedCurvesOrigin.Remove(x0);
                            }
                            else if (Utility.AreEqual(y0Start, bottom.DomainV.High, bottom.DomainV.Length))
                            {
                                leftClosedCurvesOrigin.Add(x0Start, i);
                            }
                        }
                    }
                }

                // Every outer curve's 3D edge is kept, seam or not, so bottomEdges and topEdges
                // stay index-aligned.
                bottomEdges.Add(currEdge.Edge);
                topEdges.Add(currEdgeTop.Edge);
            }

            // Additional loops (internal apertures/islands/circles/polylines closed etc.)

            if (bottom.Trimming.ContourList.Count > 1)
            {
                // Inner contours are paired by index too, and each pair must have equal curve
                // counts.
                for (int i = 1; i < bottom.Trimming.ContourList.Count; i++)
                {
                    var bottomInnerCurves = bottom.Trimming.ContourList[i].GetIndividualCurves();

                    innerCurvesBottom.Add(new ICurve[bottomInnerCurves.Length]);

                    var topInnerCurves = top.Trimming.ContourList[i].GetIndividualCurves();

                    innerCurvesTop.Add(new ICurve[topInnerCurves.Length]);

                    if (bottomInnerCurves.Length != topInnerCurves.Length)
                        throw new EyeshotException(StringTable.GetString(-1373348624));

                    for (int j = 0; j < bottomInnerCurves.Length; j++)
                    {
                        TrimCurve crves = bottomInnerCurves[j] as TrimCurve;
                        innerCurvesBottom[innerCurvesBottom.Count - 1][j] = crves.Edge;

                        TrimCurve crvesTop = topInnerCurves[j] as TrimCurve;
                        innerCurvesTop[innerCurvesTop.Count - 1][j] = crvesTop.Edge;
                    }
                }
            }

            Point3D[] verticesNew;
            List<Face> facesNew;
            List<Edge> edgesJoinedToLateralNew;
            Loop[] newLoopsBottom, newLoopsTop;

            // BuildLoftTopology returns the vertices, edges and lateral faces, plus the loops that
            // bound the bottom and top faces, using the seam pairs found above.
            BuildLoftTopology(bottomEdges.ToArray(), innerCurvesBottom.ToArray(), topEdges.ToArray(), innerCurvesTop.ToArray(), out verticesNew, out edgesJoinedToLateralNew, out facesNew, out newLoopsBottom, out newLoopsTop, leftClosedCurvesDestin);

            var bottomSurface = bottom.ToAnalyticSurf();

            // The two caps start with opposite default senses; UpdateSenseFlag receives the
            // original surface, its analytic form and the flag by reference.
            bool bottomFaceSense = false;

            UpdateSenseFlag(bottom, bottomSurface, ref bottomFaceSense);

            facesNew.Add(new Face(bottomSurface, newLoopsBottom, bottomFaceSense));

            var topSurface = top.ToAnalyticSurf();

            var topFaceSense = true;
            UpdateSenseFlag(top, topSurface, ref topFaceSense);

            facesNew.Add(new Face(topSurface, newLoopsTop, topFaceSense));

            // Unlike CreateRevolved, no separate face arrays are passed here.
            return new Brep(verticesNew, edgesJoinedToLateralNew.ToArray(), facesNew.ToArray(), null, rebuildTol);
        }
        #endregion
    }
    #endregion
}
