/*
 * Builds the solid pieces of a rail sweep one path segment at a time, by revolving, extruding or
 * sweeping a section along an arc, a line or a composite curve, cutting the pieces with corner
 * planes and joining them again. The arc builders split an arc into two halves, trim each half
 * with the plane at its own end and merge the halves. The composite builder sweeps separate start,
 * middle and end pieces, carrying the section's frame from curve to curve through a shared plane
 * before each sweep. TrimWithPlanes reports a failed cut as false, and MergeBreps pairs coincident
 * faces through TryTrimFace, TrimContoursAgainst and MatchTrimCurves, then adds any leftover cap
 * through AddCapRest. BuildRevolvedTopology writes raw vertex, edge and face arrays in which
 * references to earlier pieces are shifted or negative indices that OffsetNegativeIndices later
 * resolves against the totals.
 */
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, System.ICloneable, ISelectableSubItems, IFaceSelectable
    {
        #region Background Methods
        /// <summary>
        /// Builds the solid for the arc at pathCurves[curveIndex]. With no corner plane at either
        /// end, the whole arc is revolved and returned alone. Otherwise the arc is cut at
        /// Domain.Mid into two halves that both start from the section placed at the midpoint. Each
        /// half is revolved, or swept when it carries a corner line, then trimmed by its own plane,
        /// and the halves are merged. It returns two separate pieces when the merge fails and
        /// mergeRequired is false. When mergeRequired is true, it returns an array holding the
        /// merge result, which can be null.
        /// </summary>
        private static Brep[] BuildArcRevolveSplit(ICurve[] pathCurves, int curveIndex, ICurve section, System.Collections.Generic.IList<ICurve> innerSections, double tolerance, bool capEnds, bool closedPath, bool mergeRequired)
        {
            Arc arc = (Arc)pathCurves[curveIndex];
            // Slot 0 holds the cut at the arc's start corner and slot 1 the cut at its end corner.
            // A null slot means that end gets no cut.
            devDept.Geometry.Plane[] trimPlanes = new devDept.Geometry.Plane[] {
                    null,
                    null};
            Brep firstPart, secondPart;
            System.Collections.Generic.IList<ICurve> inners;
            ICurve firstPath, profile;
            int i;
            Arc firstArc, secondArc;
            ICurve secondPath;
            bool trimmed;
            Brep merged;
            Face[] faces;
            var sectionSize = devDept.Geometry.Utility.GetSectionSize(section);
            Line startLine, endLine;
            // Half the section size is passed here, while SweepLineCurve and SweepCompositeCurve
            // pass the full size.
            devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, curveIndex, section, innerSections, sectionSize / 2, out startLine, out endLine, out trimPlanes[0], out trimPlanes[1], out profile, out inners, closedPath);
            firstPart = null;
            firstPath = new CompositeCurve(arc);
            // Neither end needs a cut, so one revolution through the full arc angle gives the
            // whole piece.
            if (trimPlanes[0] == null & trimPlanes[1] == null)
            {
                // The revolved solid is built from copies, so the caller's section and inner
                // curves are not used directly.
                profile = (ICurve)section.Clone();
                if (innerSections != null)
                {
                    inners = new ICurve[innerSections.Count];
                    for (i = 0; (i < innerSections.Count); i = (i + 1))
                    {
                        inners[i] = (ICurve)innerSections[i].Clone();
                    }
                }
                else
                {
                    inners = innerSections;
                }

                // The section is revolved about the Z axis of the arc's plane through its centre,
                // from angle 0 to the arc's angle; a quarter arc with AngleInRadians ≈ 1.5708
                // gives a quarter turn. Caps are asked for when the piece must merge or be capped.
                firstPart = Revolve(profile, inners, 0, arc.AngleInRadians, arc.Plane.AxisZ, arc.Center, (mergeRequired | capEnds), tolerance);
                firstPart.FlipNormal();
            }
            else
            {
                // The section is turned by half the arc angle, for example 45° on a 90° arc, so
                // the profile sits at Domain.Mid, where both halves begin.
                devDept.Geometry.Utility.RotateSections(section, innerSections, (arc.AngleInRadians / 2), arc, out profile, out inners);
                // The first half runs from the midpoint back to Domain.Low, toward the arc's
                // start. The start line is reversed so that it continues the path outward past the
                // start corner.
                firstArc = new Arc(arc.Plane, arc.Center, arc.Radius, arc.Domain.Mid, arc.Domain.Low);
                firstPath = new CompositeCurve(firstArc);
                startLine.Reverse();
                if (trimPlanes[0] != null)
                {
                    ((CompositeCurve)firstPath).CurveList.Add(startLine);
                }

                // More than one curve means the start line was added, so the path is no longer a
                // pure arc and is swept instead of revolved. The arc and the line are swept as faces
                // of their own, so the cut's rim has vertices where they meet (where the cap of the
                // piece before may part from it).
                if ((((CompositeCurve)firstPath).CurveList.Count > 1))
                {
                    // The arc half and the corner line are swept with rotation-minimizing frames,
                    // and the normals of the swept solid are then flipped.
                    firstPart = CreateSweptSolid(firstPath, profile, inners, tolerance, true, sweepMethodType.RotationMinimizingFrames, true);
                    firstPart.FlipNormal();
                }
                else
                {
                    // Only the arc half is present here, so it is revolved, always with caps,
                    // unlike the whole-arc revolve above.
                    firstPart = Revolve(profile, inners, 0, firstArc.AngleInRadians, firstArc.Plane.AxisZ, firstArc.Center, true, tolerance);
                }
            }

            // The first half is cut only by the start plane. The result is kept so that a failed
            // cut stops the merge later.
            trimmed = TrimWithPlanes(firstPart, new devDept.Geometry.Plane[] {
                        trimPlanes[0],
                        null}, (mergeRequired | capEnds));
            // In the whole-arc case the single piece is returned without merging, and the trim
            // result is not consulted.
            if ((trimPlanes[0] == null & trimPlanes[1] == null))
            {
                return new Brep[] {
                        firstPart};
            }

            // The second half continues from Domain.Mid to Domain.High, the arc's end, starting
            // from the same midpoint profile as the first half.
            secondArc = new Arc(arc.Plane, arc.Center, arc.Radius, arc.Domain.Mid, arc.Domain.High);
            secondPath = new CompositeCurve(secondArc);
            if (trimPlanes[1] != null)
            {
                // As in the first part, the arc and the end line are swept as faces of their own.
                ((CompositeCurve)secondPath).CurveList.Add(endLine);
                // The swept second part keeps its normals; only the revolved second part below is
                // flipped.
                secondPart = CreateSweptSolid(secondPath, profile, inners, tolerance, true, sweepMethodType.RotationMinimizingFrames, true);
            }
            else
            {
                secondPart = Revolve(profile, inners, 0, secondArc.AngleInRadians, secondArc.Plane.AxisZ, secondArc.Center, true, tolerance);
                secondPart.FlipNormal();
            }

            // With no end cut and no caps wanted, the part's last face is removed to leave that
            // end open. The edges' Parents are cleared first so that they are worked out again
            // from the faces that remain.
            if (((trimPlanes[1] == null) 
                        && (capEnds == false)))
            {
                faces = secondPart.Faces;
                foreach (devDept.Eyeshot.Entities.Brep.Edge edge in secondPart.Edges)
                {
                    edge.Parents = null;
                }

                // Shrinking the array by one drops the final face; for example, five faces become
                // faces 0 to 3.
                System.Array.Resize(ref faces, (faces.Length - 1));
                secondPart.Faces = faces;
            }

            // The non-short-circuit & still trims the second part when the first trim failed, but
            // trimmed then stays false.
            trimmed = (trimmed & TrimWithPlanes(secondPart, new devDept.Geometry.Plane[] {
                            null,
                            trimPlanes[1]}, (mergeRequired | capEnds)));
            {
                merged = null;
                if ((secondPart != null))
                {
                    if (trimmed)
                    {
                        // A merge is attempted only when both cuts succeeded.
                        merged = MergeBreps(firstPart, secondPart);
                    }

                    // Without a merged solid, the two halves are returned separately unless a
                    // single solid is required. In that case the array below holds the null
                    // result.
                    if (((merged == null) 
                                && (mergeRequired == false)))
                    {
                        return new Brep[] {
                                firstPart,
                                secondPart};
                    }
                }

                return new Brep[] {
                        merged};
            }
        }

        /// <summary>
        /// Builds the solid for an arc that SplitArcAtCorners divides into firstArc and,
        /// optionally, secondArc. With no second arc, one revolved piece is cut by both planes and
        /// returned. With a second arc, both halves are revolved from the same profile, stripped of
        /// an open-end face where their end has no cut and no caps are wanted, trimmed at their own
        /// end, and merged. The return rules for a failed merge match BuildArcRevolveSplit.
        /// </summary>
        private static Brep[] BuildArcRevolveOneSided(ICurve[] pathCurves, int curveIndex, ICurve section, System.Collections.Generic.IList<ICurve> innerSections, double tolerance, bool capEnds, bool closedPath, bool mergeRequired)
        {
            Brep firstPart, secondPart;
            devDept.Geometry.Plane[] trimPlanes = new devDept.Geometry.Plane[] {
                    null,
                    null};
            Arc secondArc;
            bool trimmed;
            Brep merged;
            Arc firstArc;
            bool capped;
            Face[] firstFaces, secondFaces;
            ICurve profile;
            System.Collections.Generic.IList<ICurve> inners;
            devDept.Geometry.Utility.SplitArcAtCorners(pathCurves, curveIndex, section, innerSections, tolerance, out firstArc, out secondArc, out trimPlanes[0], out trimPlanes[1], out profile, out inners, closedPath, false);
            // Caps are kept whenever a second arc exists, because MergeBreps joins pieces only
            // through coincident faces, so the joint needs a face on each half.
            capped = ((secondArc != null) 
                        || ((mergeRequired 
                        || capEnds)));
            firstPart = Revolve(profile, inners, 0, firstArc.AngleInRadians, firstArc.Plane.AxisZ, firstArc.Center, capped, tolerance);
            // The end plane goes to the first part only when there is no second part to carry the
            // end cut.
            trimmed = TrimWithPlanes(firstPart, new devDept.Geometry.Plane[] {
                        trimPlanes[0],
                        (secondArc == null ? trimPlanes[1] : null)}, (mergeRequired | capEnds));
            // In the single-arc case the normals are flipped after trimming, and the piece is
            // returned without merging.
            if ((secondArc == null))
            {
                firstPart.FlipNormal();
                return new Brep[] {
                        firstPart};
            }

            // With no start cut and no caps wanted, the first part's last face is removed. Parents
            // are cleared first so that the edges are reassigned to the remaining faces.
            if (((trimPlanes[0] == null) 
                        && (capEnds == false)))
            {
                firstFaces = firstPart.Faces;
                foreach (devDept.Eyeshot.Entities.Brep.Edge edge in firstPart.Edges)
                {
                    edge.Parents = null;
                }

                System.Array.Resize(ref firstFaces, (firstFaces.Length - 1));
                firstPart.Faces = firstFaces;
            }

            {
                // The second half is revolved from angle 0 about its own arc with the same
                // profile, and its normals are flipped before trimming.
                secondPart = Revolve(profile, inners, 0, secondArc.AngleInRadians, secondArc.Plane.AxisZ, secondArc.Center, capped, tolerance);
                secondPart.FlipNormal();
                {
                    // The same open-end rule is applied to the end of the second half, using the
                    // end plane.
                    if (((trimPlanes[1] == null) 
                                && (capEnds == false)))
                    {
                        secondFaces = secondPart.Faces;
                        foreach (devDept.Eyeshot.Entities.Brep.Edge edge in secondPart.Edges)
                        {
                            edge.Parents = null;
                        }

                        System.Array.Resize(ref secondFaces, (secondFaces.Length - 1));
                        secondPart.Faces = secondFaces;
                    }

                    // trimmed stays true only if the first half's cut and this cut both succeeded.
                    trimmed = (trimmed & TrimWithPlanes(secondPart, new devDept.Geometry.Plane[] {
                                    null,
                                    trimPlanes[1]}, (mergeRequired | capEnds)));
                    merged = null;
                    if ((secondPart != null))
                    {
                        if (trimmed)
                        {
                            // The halves are merged only when every cut succeeded; otherwise
                            // merged stays null and the fallback below applies.
                            merged = MergeBreps(firstPart, secondPart);
                        }

                        if (((merged == null) 
                                    && (mergeRequired == false)))
                        {
                            return new Brep[] {
                                    firstPart,
                                    secondPart};
                        }
                    }

                    return new Brep[] {
                            merged};
                }
            }
        }

        /// <summary>
        /// Sweeps a copy of path in up to three pieces. When the first curve of a composite path
        /// ends at a start corner, it is peeled off as a start piece: a line is replaced by its
        /// corner-extended line, and an arc gives its first half joined to the corner line. The
        /// last curve is treated the same way for an end piece. The start, middle and end pieces
        /// are swept separately with the frame carried between them, open-end faces are removed,
        /// the pieces are trimmed and merged, and null is returned when any cut fails.
        /// </summary>
        private static Brep SweepCompositeCurve(ICurve[] pathCurves, int curveIndex, ICurve path, ICurve section, ICurve[] innerSections, double tolerance, bool capEnds, bool mergeRequired, sweepMethodType sweepMethod, bool closedPath)
        {
            ICurve[] inners;
            devDept.Geometry.Plane[] trimPlanes = new devDept.Geometry.Plane[] {
                    null,
                    null};
            ICurve profile;
            Brep middlePart;
            Brep startPart;
            Brep endPart;
            Arc firstArc, lastArc;
            CompositeCurve composite;
            int lastIndex;
            ICurve startPath = null;
            ICurve middlePath, startCurve, endCurve;
            int k;
            ICurve[] curves;
            Face[] startFaces;
            Face[] middleStartFaces;
            Face[] middleEndFaces;
            Face[] endFaces;
            ICurve endPath = null;
            // The path is cloned because its CurveList is edited below, through removals and
            // replaced arcs.
            middlePath = (ICurve)path.Clone();
            profile = (ICurve)section.Clone();
            inners = null;
            if (innerSections != null)
            {
                // Inner sections are cloned as well, so the later alignment calls act on copies.
                inners = ((ICurve[])(innerSections.Select(curve => ((ICurve)(curve.Clone()))).ToArray()));
            }

            // This flag records that the first curve has left the composite, which shifts later
            // positions by one against pathCurves. For example, with curveIndex 3 and four curves,
            // removing the first leaves lastIndex 2, and 3 + 2 + 1 still points at pathCurves[6].
            bool startRemoved = false;
            if ((middlePath is CompositeCurve))
            {
                composite = (CompositeCurve)middlePath;
                // A leading line is cut at the corners of pathCurves[curveIndex], using the full
                // section size. Only its start plane is used here.
                if ((composite.CurveList[0] is Line))
                {
                    var lineSize = devDept.Geometry.Utility.GetSectionSize(profile);
                    Line startLine, endLine;
                    devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, curveIndex, profile, inners, lineSize, out startLine, out endLine, out trimPlanes[0], out devDept.Geometry.Plane lineOtherPlane, out ICurve lineProfile, out System.Collections.Generic.IList<ICurve> lineInners, closedPath);
                    // The corner-extended line runs from the start of startLine to the end of
                    // endLine, and it becomes the start piece only when a start plane exists.
                    var joinedLine = new Line(startLine.StartPoint, endLine.EndPoint);
                    if ((trimPlanes[0] != null))
                    {
                        startPath = joinedLine;
                        composite.CurveList.RemoveAt(0);
                        startRemoved = true;
                    }

                    // For a leading line, the returned profile and inners replace the current ones
                    // even when there is no start plane.
                    profile = lineProfile;
                    inners = ((lineInners == null) 
                                ? null
                                : lineInners.ToArray());
                }
                else if ((composite.CurveList[0] is Arc))
                {
                    double arcSize = devDept.Geometry.Utility.GetSectionSize(profile);
                    Line arcStartLine, arcEndLine;
                    devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, curveIndex, profile, inners, arcSize, out arcStartLine, out arcEndLine, out trimPlanes[0], out devDept.Geometry.Plane arcOtherPlane, out ICurve arcProfile, out System.Collections.Generic.IList<ICurve> arcInners, closedPath);
                    if ((trimPlanes[0] != null))
                    {
                        firstArc = (Arc)pathCurves[curveIndex];
                        // The start curve is the corner line followed by the arc's first half,
                        // from Domain.t0 to Domain.Mid. JoinCurves merges the two into one curve,
                        // and the first result is taken.
                        startCurve = new CompositeCurve(new Arc(firstArc.Plane, firstArc.Center, firstArc.Radius, firstArc.Domain.t0, firstArc.Domain.Mid));
                        ((CompositeCurve)startCurve).CurveList.Insert(0, arcStartLine);
                        if ((((CompositeCurve)startCurve).CurveList.Count > 1))
                        {
                            startCurve = Surface.JoinCurves(new System.Collections.Generic.List<ICurve>() {
                                        startCurve})[0];
                        }
                        else
                        {
                            startCurve = ((CompositeCurve)startCurve).CurveList[0];
                        }

                        startPath = startCurve;
                        // The composite keeps the arc's second half, from Mid to t1, in slot 0, so
                        // the middle sweep begins at the arc's midpoint.
                        composite.CurveList[0] = new Arc(firstArc.Plane, firstArc.Center, firstArc.Radius, firstArc.Domain.Mid, firstArc.Domain.t1);
                        // For a leading arc, the profile and inners are replaced only when a start
                        // cut exists.
                        profile = arcProfile;
                        inners = ((arcInners == null) 
                                    ? null
                                    : arcInners.ToArray());
                    }
                }

                // The last position is read after any removal, so it refers to the current
                // composite.
                lastIndex = (composite.CurveList.Count - 1);
                if ((composite.CurveList[lastIndex] is Line))
                {
                    var endLineSize = devDept.Geometry.Utility.GetSectionSize(profile);
                    var endLineIndex = (startRemoved 
                                ? (curveIndex + (lastIndex + 1))
                                : (curveIndex + lastIndex));
                    Line lastStartLine, lastEndLine;
                    // For the last line, the end plane is taken from the second plane slot, and
                    // the first is discarded.
                    devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, endLineIndex, profile, inners, endLineSize, out lastStartLine, out lastEndLine, out devDept.Geometry.Plane endLineOtherPlane, out trimPlanes[1], out ICurve endLineProfile, out System.Collections.Generic.IList<ICurve> endLineInners, closedPath);
                    if ((trimPlanes[1] != null))
                    {
                        // The end piece is the corner-extended last line, and it leaves the
                        // composite only when an end plane exists.
                        endPath = new Line(lastStartLine.StartPoint, lastEndLine.EndPoint);
                        composite.CurveList.RemoveAt(lastIndex);
                    }
                }
                else if ((composite.CurveList[lastIndex] is Arc))
                {
                    double endArcSize = devDept.Geometry.Utility.GetSectionSize(profile);
                    var endArcIndex = (startRemoved 
                                ? (curveIndex + (lastIndex + 1))
                                : (curveIndex + lastIndex));
                    Line lastArcStartLine, lastArcEndLine;
                    // Here the closure of the composite's own path is passed instead of
                    // closedPath.
                    devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, endArcIndex, profile, inners, endArcSize, out lastArcStartLine, out lastArcEndLine, out devDept.Geometry.Plane endArcOtherPlane, out trimPlanes[1], out ICurve endArcProfile, out System.Collections.Generic.IList<ICurve> endArcInners, middlePath.IsClosed);
                    if ((trimPlanes[1] != null))
                    {
                        lastArc = (Arc)pathCurves[endArcIndex];
                        // The end curve is the second half of the last arc, from Mid to t1,
                        // followed by the corner line, and the two are joined into one curve. The
                        // composite's last slot keeps the arc's first half, from t0 to Mid.
                        endCurve = new CompositeCurve(new Arc(lastArc.Plane, lastArc.Center, lastArc.Radius, lastArc.Domain.Mid, lastArc.Domain.t1));
                        ((CompositeCurve)endCurve).CurveList.Add(lastArcEndLine);
                        if ((((CompositeCurve)endCurve).CurveList.Count > 1))
                        {
                            endCurve = Surface.JoinCurves(new System.Collections.Generic.List<ICurve>() {
                                        endCurve})[0];
                        }
                        else
                        {
                            endCurve = ((CompositeCurve)endCurve).CurveList[0];
                        }

                        endPath = endCurve;
                        composite.CurveList[lastIndex] = new Arc(lastArc.Plane, lastArc.Center, lastArc.Radius, lastArc.Domain.t0, lastArc.Domain.Mid);
                    }
                }
            }

            // framePlane is passed by ref to every AlignSectionToPath call below, so each call
            // starts from the frame that the previous one left.
            devDept.Geometry.Plane framePlane = null;
            startPart = null;
            if ((startPath != null))
            {
                // The start piece is swept with the profile as it stands, before any alignment.
                startPart = CreateSweptSolid(startPath, profile, inners, tolerance, true, sweepMethod, true);
            }

            middlePart = null;
            // The middle piece is swept unless peeling emptied the composite, for example a
            // two-line composite with cuts at both corners.
            if ((!(middlePath is CompositeCurve)
                        || (((CompositeCurve)middlePath).CurveList.Count > 0)))
            {
                if ((startPath != null))
                {
                    // The section is aligned from startPath to the first middle curve. Inner
                    // sections go first, with false, and the outer profile goes last, with true.
                    var firstCurve = middlePath.GetIndividualCurves()[0];
                    if ((inners != null))
                    {
                        for (var innerIndex = 0; (innerIndex < inners.Length); innerIndex = (innerIndex + 1))
                        {
                            devDept.Geometry.Utility.AlignSectionToPath(inners[innerIndex], startPath, firstCurve, ref framePlane, sweepMethod, false);
                        }
                    }

                    devDept.Geometry.Utility.AlignSectionToPath(profile, startPath, firstCurve, ref framePlane, sweepMethod, true);
                }

                middlePart = CreateSweptSolid(middlePath, profile, inners, tolerance, true, sweepMethod, true);
            }

            endPart = null;
            if ((endPath != null))
            {
                // When there is an end piece, the section is walked curve by curve to endPath. The
                // walk goes over the middle curves, or over startPath alone when there is no
                // middle. For middle curves A and B it aligns A to B and then B to endPath.
                curves = ((middlePart != null) 
                            ? middlePath.GetIndividualCurves()
                            : new ICurve[] {
                                    startPath});
                if ((curves != null))
                {
                    for (k = 0; (k < curves.Length); k = (k + 1))
                    {
                        ICurve nextCurve = null;
                        if (((k + 1) 
                                    < curves.Length))
                        {
                            nextCurve = curves[(k + 1)];
                        }
                        else
                        {
                            nextCurve = endPath;
                        }

                        if ((inners != null))
                        {
                            for (var endInnerIndex = 0; (endInnerIndex < inners.Length); endInnerIndex = (endInnerIndex + 1))
                            {
                                devDept.Geometry.Utility.AlignSectionToPath(inners[endInnerIndex], curves[k], nextCurve, ref framePlane, sweepMethod, false);
                            }
                        }

                        devDept.Geometry.Utility.AlignSectionToPath(profile, curves[k], nextCurve, ref framePlane, sweepMethod, true);
                    }
                }

                // The end piece is swept with the profile as the walk left it.
                endPart = CreateSweptSolid(endPath, profile, inners, tolerance, true, sweepMethod, true);
            }

            // A start piece that stands alone, with no end cut and no caps wanted, loses its last
            // face.
            if ((((capEnds == false) 
                        && ((middlePart == null) 
                        && ((endPart == null) 
                        && (trimPlanes[1] == null))))))
            {
                startFaces = startPart.Faces;
                foreach (devDept.Eyeshot.Entities.Brep.Edge edge in startPart.Edges)
                {
                    edge.Parents = null;
                }

                System.Array.Resize(ref startFaces, (startFaces.Length - 1));
                startPart.Faces = startFaces;
            }

            {
                // When the open middle piece has no start piece and no start cut, its
                // second-to-last face is overwritten by the last face and the array is shortened.
                // This removes the second-to-last face: for example, faces [s0, s1, s2, s3, A, B]
                // become [s0, s1, s2, s3, B].
                if ((((capEnds == false) 
                            && ((path.IsClosed == false) 
                            && ((startPart == null) 
                            && (trimPlanes[0] == null))))))
                {
                    middleStartFaces = middlePart.Faces;
                    foreach (devDept.Eyeshot.Entities.Brep.Edge edge in middlePart.Edges)
                    {
                        edge.Parents = null;
                    }

                    // Parents were cleared above so the edges are reassigned to the shortened face
                    // list.
                    middleStartFaces[(middleStartFaces.Length - 2)] = middleStartFaces[(middleStartFaces.Length - 1)];
                    System.Array.Resize(ref middleStartFaces, (middleStartFaces.Length - 1));
                    middlePart.Faces = middleStartFaces;
                }

                {
                    // When the open middle piece has no end piece and no end cut, its last face is
                    // dropped. If the start rule above also applied, six faces end up as four.
                    if ((((capEnds == false) 
                                && ((path.IsClosed == false) 
                                && ((endPart == null) 
                                && (trimPlanes[1] == null))))))
                    {
                        middleEndFaces = middlePart.Faces;
                        foreach (devDept.Eyeshot.Entities.Brep.Edge edge in middlePart.Edges)
                        {
                            edge.Parents = null;
                        }

                        System.Array.Resize(ref middleEndFaces, (middleEndFaces.Length - 1));
                        middlePart.Faces = middleEndFaces;
                    }

                    // An end piece that stands alone, with no start cut and no caps wanted, loses
                    // its second-to-last face, as the middle piece does above.
                    if ((((capEnds == false) 
                                && ((middlePart == null) 
                                && ((startPart == null) 
                                && (trimPlanes[0] == null))))))
                    {
                        endFaces = endPart.Faces;
                        foreach (devDept.Eyeshot.Entities.Brep.Edge edge in endPart.Edges)
                        {
                            edge.Parents = null;
                        }

                        endFaces[(endFaces.Length - 2)] = endFaces[(endFaces.Length - 1)];
                        System.Array.Resize(ref endFaces, (endFaces.Length - 1));
                        endPart.Faces = endFaces;
                    }

                    // The start piece is cut by the start plane only, and a failed cut makes the
                    // whole sweep return null.
                    if (((startPart != null) 
                                && (TrimWithPlanes(startPart, new[] {
                                    trimPlanes[0]}, (mergeRequired | capEnds)) == false)))
                    {
                        return null;
                    }

                    // The end piece is cut by the end plane only, with a leading null slot so that
                    // the plane stays in slot 1.
                    if (((endPart != null) 
                                && (TrimWithPlanes(endPart, new devDept.Geometry.Plane[] {
                                        null,
                                        trimPlanes[1]}, (mergeRequired | capEnds)) == false)))
                    {
                        return null;
                    }

                    // With no start or end piece, the middle piece carries both cuts.
                    if (((startPart == null) 
                                && ((endPart == null) 
                                && (TrimWithPlanes(middlePart, trimPlanes, (mergeRequired | capEnds)) == false))))
                    {
                        return null;
                    }

                    {
                        // Pieces are merged in order, start with middle and then the result with
                        // end. Without a middle piece, start and end are merged directly. A null
                        // from the first merge is returned as it is.
                        Brep result = middlePart;
                        if (((startPart != null) 
                                    && (middlePart != null)))
                        {
                            result = MergeBreps(startPart, middlePart);
                        }

                        if (((result != null) 
                                    && (endPart != null)))
                        {
                            result = MergeBreps(result, endPart);
                        }
                        else if ((middlePart == null))
                        {
                            result = MergeBreps(startPart, endPart);
                        }

                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Extrudes the corner-adjusted profile along the vector from startLine's start to
        /// endLine's end; with points (0,0,0) and (10,0,0) that is 10 units along X. Caps are made
        /// when capEnds is set, or when the path is closed and a merge is required. The solid is
        /// then cut by both corner planes, and the cut result is not checked.
        /// </summary>
        private static Brep SweepLineCurve(ICurve[] pathCurves, int curveIndex, ICurve section, System.Collections.Generic.IList<ICurve> innerSections, double tolerance, bool capEnds, bool closedPath, bool mergeRequired)
        {
            devDept.Geometry.Plane[] trimPlanes = new devDept.Geometry.Plane[] {
                    null,
                    null};
            double sectionSize = devDept.Geometry.Utility.GetSectionSize(section);
            devDept.Geometry.Vector3D direction;
            Line startLine, endLine;
            ICurve profile;
            System.Collections.Generic.IList<ICurve> inners;
            devDept.Geometry.Utility.ComputeCornerCuts(pathCurves, curveIndex, section, innerSections, sectionSize, out startLine, out endLine, out trimPlanes[0], out trimPlanes[1], out profile, out inners, closedPath);
            direction = new devDept.Geometry.Vector3D(startLine.StartPoint, endLine.EndPoint);
            Brep solid = Extrude(profile, inners, direction, false, (capEnds || ((closedPath & mergeRequired))), tolerance);
            TrimWithPlanes(solid, trimPlanes, (mergeRequired | capEnds));
            return solid;
        }

        /// <summary>
        /// Cuts brep with each non-null plane in order and returns false on the first status other
        /// than Success or on any exception. An array of null planes, or an empty array, gives
        /// true. Only the returned status is used; the pieces output is not kept.
        /// </summary>
        private static bool TrimWithPlanes(Brep brep, devDept.Geometry.Plane[] planes, bool capCuts)
        {
            int i;
            devDept.Geometry.Plane plane;
            try
            {
                for (i = 0; (i < planes.Length); i = (i + 1))
                {
                    plane = planes[i];
                    if ((plane != null))
                    {
                        Brep[] pieces;
                        if ((brep.IntersectWithSurface(plane, null, out pieces, capCuts, default(System.Drawing.Color?)) != devDept.Geometry.booleanFailureType.Success))
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the vertices, edges and four-sided faces for the section swept along
        /// pathCurves[curveIndex]. For each sweep surface it takes a start, an end and a side
        /// boundary curve as isocurves, reversing U first for an arc or circle rail. The first
        /// piece of an open path gets both vertex rings and its start edges, while later pieces get
        /// only the end ring and refer back to the previous piece. For example, a closed section of
        /// 4 surfaces gives 8 vertices and 12 edges at curveIndex 0, and 4 vertices and 8 edges
        /// later.
        /// </summary>
        private static void BuildRevolvedTopology(ICurve[] pathCurves, int curveIndex, ICurve section, double tolerance, int vertexOffset, int edgeOffset, sweepMethodType sweepMethod, out devDept.Geometry.Point3D[] vertices, out Edge[] edges, out Face[] faces, out OrientedEdge[] startEdges, out OrientedEdge[] endEdges)
        {
            int vi, fi;
            Surface[] surfaces;
            int si, count, surfaceCount;
            ICurve[] startCurves;
            int faceCount;
            OrientedEdge[][] loops;
            ICurve rail = pathCurves[curveIndex];
            ICurve[] endCurves;
            // The path counts as closed only for the first curve, and only when the last curve
            // ends exactly at the first curve's start.
            bool closedPath = pathCurves[pathCurves.Length - 1].EndPoint.Equals(pathCurves[0].StartPoint) && curveIndex == 0;
            devDept.Geometry.Point3D point, lastPoint;
            int nextBase;
            var isArc = rail is Arc || rail is Circle;
            surfaces = Entities.Surface.CreateSweepSurfaces(section, new System.Collections.Generic.List<ICurve>(), new ICurve[] {rail}, rail.IsClosed, tolerance, false, sweepMethod).ToArray();
            surfaceCount = surfaces.Length;
            startCurves = new ICurve[surfaceCount];
            endCurves = new ICurve[surfaceCount];
            var sideCurves = new ICurve[surfaceCount];
            for (si = 0; si < surfaceCount; si++)
            {
                if (isArc == true)
                {
                    surfaces[si].ReverseU();
                    startCurves[si] = surfaces[si].IsocurveV(surfaces[si].KnotVectorU.First());
                    endCurves[si] = surfaces[si].IsocurveV(surfaces[si].KnotVectorU.Last());
                    sideCurves[si] = surfaces[si].IsocurveU(surfaces[si].KnotVectorV.First());
                }
                else
                {
                    startCurves[si] = surfaces[si].IsocurveU(surfaces[si].KnotVectorV.First());
                    endCurves[si] = surfaces[si].IsocurveU(surfaces[si].KnotVectorV.Last());
                    sideCurves[si] = surfaces[si].IsocurveV(surfaces[si].KnotVectorU.First());
                }
            }

            faceCount = surfaceCount;
            if (section.IsClosed)
            {
                count = surfaceCount;
                vertices = new Vertex[count * (curveIndex > 0 ? 1 : 2)];
                edges = new Edge[count * (curveIndex > 0 ? 2 : 3)];
                loops = new OrientedEdge[count][];
                startEdges = new OrientedEdge[count];
                endEdges = new OrientedEdge[count];
                faces = new Face[count];
            }
            else
            {
                // An open section has one vertex and one side edge more than it has surfaces. For
                // example, 3 surfaces give count 4 and 10 edges on the first piece.
                count = surfaceCount + 1;
                vertices = new Vertex[count * (curveIndex > 0 ? 1 : 2)];
                edges = new Edge[surfaceCount * (curveIndex > 0 ? 2 : 3) + 1];
                loops = new OrientedEdge[surfaceCount][];
                startEdges = new OrientedEdge[count - 1];
                endEdges = new OrientedEdge[count - 1];
                faces = new Face[surfaceCount];
            }

            // For later pieces or a closed path, the offsets are moved back by one ring and one
            // face set, so the base refers to the previous piece's end ring and end edges. For
            // example, vertexOffset 20 with count 4 becomes 16, and nextBase becomes 20, the new
            // ring.
            vertexOffset = curveIndex > 0 | closedPath ? vertexOffset - count : vertexOffset;
            edgeOffset = curveIndex > 0 | closedPath ? edgeOffset - faceCount : edgeOffset;
            for (vi = 0; vi < count; vi++)
            {
                if (section.IsClosed || vi < count - 1)
                {
                    // For a closed section the last vertex wraps to vertex 0; with count 4, vi 3
                    // gives next 0.
                    var next = (vi + 1) % count;
                    nextBase = vertexOffset + count;

                    if (curveIndex == 0 && closedPath == false)
                    {
                        point = (devDept.Geometry.Point3D)startCurves[vi].StartPoint.Clone();
                        vertices[vi] = new Vertex(point.X, point.Y, point.Z);
                        point = (devDept.Geometry.Point3D)endCurves[vi].StartPoint.Clone();
                        vertices[count + vi] = new Vertex(point.X, point.Y, point.Z);
                        edges[vi] = new Edge(startCurves[vi], vertexOffset + vi, vertexOffset + next);
                        // On the first piece, the edges are laid out as start edges from 0, side
                        // edges from faceCount, and end edges from faceCount + count. These are
                        // the positions the loops below point at.
                        edges[faceCount + vi] = new Edge(sideCurves[vi], vertexOffset + vi, nextBase + vi);
                        edges[faceCount + count + vi] = new Edge(endCurves[vi], nextBase + vi, nextBase + next);
                    }
                    else
                    {
                        var endPoint = (devDept.Geometry.Point3D)endCurves[vi].StartPoint.Clone();
                        vertices[vi] = new Vertex(endPoint.X, endPoint.Y, endPoint.Z);
                        // On a closed path the side edge starts at vi - count, a negative index.
                        // OffsetNegativeIndices later maps it to the last ring of the whole brep;
                        // with 24 vertices in total, count 4 and vi 1, it becomes 21.
                        edges[vi] = new Edge(sideCurves[vi], vi + (closedPath ? -count : vertexOffset), nextBase + vi);
                        edges[faceCount + vi + (!section.IsClosed ? 1 : 0)] = new Edge(endCurves[vi], nextBase + vi, nextBase + next);
                    }
                }
                else
                {
                    var lastBase = vertexOffset + count;
                    // The closing side edge of an open section is the far boundary of the last
                    // surface, the one side no surface starts on.
                    ICurve lastSide = isArc == true ? surfaces[surfaceCount - 1].IsocurveU(surfaces[surfaceCount - 1].KnotVectorV.Last()) : surfaces[surfaceCount - 1].IsocurveV(surfaces[surfaceCount - 1].KnotVectorU.Last());

                    if (curveIndex == 0 && closedPath == false)
                    {
                        lastPoint = (devDept.Geometry.Point3D)startCurves[vi - 1].EndPoint.Clone();
                        vertices[vi] = new Vertex(lastPoint.X, lastPoint.Y, lastPoint.Z);
                        lastPoint = (devDept.Geometry.Point3D)endCurves[vi - 1].EndPoint.Clone();
                        vertices[count + vi] = new Vertex(lastPoint.X, lastPoint.Y, lastPoint.Z);
                        edges[faceCount + vi] = new Edge(lastSide, vertexOffset + vi, lastBase + vi);
                    }
                    else
                    {
                        var lastEndPoint = (devDept.Geometry.Point3D)endCurves[vi - 1].EndPoint.Clone();
                        vertices[vi] = new Vertex(lastEndPoint.X, lastEndPoint.Y, lastEndPoint.Z);
                        edges[vi] = new Edge(lastSide, vi + (closedPath ? -count : vertexOffset), lastBase + vi);
                    }
                }
            }

            for (fi = 0; fi < faceCount; fi++)
            {
                // Each face loop runs start edge forward, next side edge forward, end edge
                // reversed, and own side edge reversed.
                loops[fi] = new OrientedEdge[4];
                if (closedPath == false)
                {
                    // On a later piece this index falls in the previous piece's end edges. For
                    // example, edgeOffset 12 and faceCount 4 give 9 for fi 1, within edges 8 to
                    // 11.
                    loops[fi][0] = new OrientedEdge(edgeOffset + fi, true);
                }
                else
                {
                    // On a closed path the negative index is later resolved against the total edge
                    // count, giving the end edges of the path's last piece.
                    loops[fi][0] = new OrientedEdge(fi - faceCount, true);
                }

                loops[fi][1] = new OrientedEdge(edgeOffset + faceCount + (fi + 1) % count, true);
                loops[fi][2] = new OrientedEdge(edgeOffset + faceCount * 2 + fi + (!section.IsClosed ? 1 : 0), false);
                loops[fi][3] = new OrientedEdge(edgeOffset + faceCount + fi, false);

                // The start and end edges are recorded forward, whatever their sense in the loop.
                startEdges[fi] = new OrientedEdge(loops[fi][0].CurveIndex, true);
                endEdges[fi] = new OrientedEdge(loops[fi][2].CurveIndex, true);

                devDept.Geometry.AnalyticSurf surface;
                bool sameSense;
                if ((surfaces[fi] is RevolvedSurface))
                {
                    RevolvedSurface revolved = (RevolvedSurface)surfaces[fi];
                    // The axis runs from the rail's centre along its plane's Z axis, and the rail
                    // is cast to Circle here.
                    devDept.Geometry.Segment3D axis = new devDept.Geometry.Segment3D(((Circle)rail).Center, (((Circle)rail).Center + ((Circle)rail).Plane.AxisZ));
                    double distance;
                    // A plane is spanned by the start curve's direction from the axis and by the
                    // axis itself. The containment test below scales its tolerance with the
                    // distance, so a curve twice as far out gets twice the tolerance.
                    var direction = startCurves[fi].GetNurbsForm().DirectionFromAxis(axis, out distance);
                    var plane = new devDept.Geometry.Plane(startCurves[fi].StartPoint, direction, (devDept.Geometry.Vector3D)axis);
                    var orthogonal = false;
                    var aligned = false;
                    if (devDept.Geometry.Utility.IsLine(startCurves[fi]))
                    {
                        var tangent = startCurves[fi].StartTangent;
                        orthogonal = devDept.Geometry.Vector3D.AreOrthogonal(tangent, revolved.Axis) && devDept.Geometry.Vector3D.AreParallel(tangent, direction);
                        
                        if (orthogonal) 
                            aligned = !devDept.Geometry.Vector3D.AreOpposite(direction, tangent);
                    }

                    // A straight start curve that is at right angles to the axis and runs radially
                    // in that plane sweeps out a flat face. Its normal follows the axis when the
                    // curve points along the direction, and the reverse of the axis otherwise.
                    if (startCurves[fi].IsInPlane(plane, distance * devDept.Geometry.Utility.AngularTolerance) && orthogonal)
                    {
                        var normal = aligned ? ((Circle)rail).Plane.AxisZ: ((Circle)rail).Plane.AxisZ * -1;
                        surface = new devDept.Geometry.PlanarSurf(startCurves[fi].StartPoint, normal, direction, 0);
                        sameSense = true;
                    }
                    else
                    {
                        RevolvedSurface source = (RevolvedSurface)surfaces[fi];
                        // Any other revolved face gets a RevolvedSurf built from copies of the
                        // source's centre, axis, seam direction and generatrix, with the opposite
                        // sense.
                        surface = new devDept.Geometry.RevolvedSurf((devDept.Geometry.Point3D)source.Center.Clone(), (devDept.Geometry.Vector3D)source.Axis.Clone(), (devDept.Geometry.Vector3D)source.SeamPlane.AxisX.Clone(), (devDept.Eyeshot.Entities.ICurve)source.Generatrix.Clone(), 0);
                        sameSense = false;
                    }
                }
                else
                {
                    surface = surfaces[fi].ToAnalyticSurf();
                    // Non-revolved surfaces keep the same sense only when the rail is not an arc
                    // or circle, matching the U reversal done earlier for arcs.
                    sameSense = !isArc;
                }

                faces[fi] = new Face(surface, new[] { new Brep.Loop(loops[fi]) }, sameSense, default(System.Drawing.Color?), (string)null);
            }
        }

        /// <summary>
        /// Turns the negative indices left by BuildRevolvedTopology into real ones by adding the
        /// totals. For example, with 24 vertices, -4 becomes 20. Vertex indices are fixed for every
        /// edge, but only the four segments of each face's first loop are checked.
        /// </summary>
        private static void OffsetNegativeIndices(int vertexCount, int edgeCount, ref System.Collections.Generic.List<Brep.Edge> edges, ref Brep.Face[] faces)
        {
            foreach (Brep.Edge edge in edges)
            {
                if ((edge.StartPointIndex < 0))
                {
                    edge.StartPointIndex = vertexCount + edge.StartPointIndex;
                }

                if ((edge.EndPointIndex < 0))
                {
                    edge.EndPointIndex = vertexCount + edge.EndPointIndex;
                }
            }

            foreach (Brep.Face face in faces)
            {
                if ((face.Loops[0].Segments[0].CurveIndex < 0))
                {
                    face.Loops[0].Segments[0].CurveIndex = (edgeCount + face.Loops[0].Segments[0].CurveIndex);
                }

                if ((face.Loops[0].Segments[1].CurveIndex < 0))
                {
                    face.Loops[0].Segments[1].CurveIndex = (edgeCount + face.Loops[0].Segments[1].CurveIndex);
                }

                if ((face.Loops[0].Segments[2].CurveIndex < 0))
                {
                    face.Loops[0].Segments[2].CurveIndex = (edgeCount + face.Loops[0].Segments[2].CurveIndex);
                }

                if ((face.Loops[0].Segments[3].CurveIndex < 0))
                {
                    face.Loops[0].Segments[3].CurveIndex = (edgeCount + face.Loops[0].Segments[3].CurveIndex);
                }
            }
        }

        /// <summary>
        /// Joins two pieces that touch at coincident faces. ClassifyFacePairs fills CompareResults
        /// on the faces of second. Each non-disjoint pair whose trim curves match, all or some, is
        /// recorded as a second face index mapped to a first face index; where only some match, the
        /// rest of the larger face is kept as a face of its own. Returns null when no pair matches.
        /// </summary>
        private static Brep MergeBreps(Brep first, Brep second)
        {
            int faceIndex;
            Face face;
            int k;
            // Keys are face indices in second, and values are face indices in first.
            System.Collections.Generic.Dictionary<int, int> facePairs = new System.Collections.Generic.Dictionary<int, int>(first.Faces.Length);
            int otherIndex;
            Brep result;
            // edgeMap maps an edge index in second to its matched edge in first. MatchTrimCurves
            // fills it, and vertexMap is filled from it.
            System.Collections.Generic.Dictionary<int, int> edgeMap = new System.Collections.Generic.Dictionary<int, int>(first.Edges.Length);
            System.Collections.Generic.Dictionary<int, int> vertexMap = new System.Collections.Generic.Dictionary<int, int>(first.Vertices.Length);
            int firstCount, secondCount, sharedCount;
            // Each piece's edges are split at the other's vertices on them, so a stretch of rim that the caps share is
            // an edge of each.
            first.SplitEdgesAt(EdgeParametersAt(first, second.Vertices), null);
            second.SplitEdgesAt(EdgeParametersAt(second, first.Vertices), null);
            ClassifyFacePairs(first, second, out firstCount, out secondCount, out sharedCount, true, true);
            for (faceIndex = 0; faceIndex < second.Faces.Length; faceIndex++)
            {
                face = second.Faces[faceIndex];
                if ((face.CompareResults != null))
                {
                    for (k = 0; k < face.CompareResults.Count; k++)
                    {
                        if ((face.CompareResults[k] != Face.FaceRelation.Disjoint))
                        {
                            // ContainedEdgeIndices[k] gives the first face that CompareResults[k]
                            // was computed against.
                            otherIndex = face.ContainedEdgeIndices[k];
                            var otherFace = first.Faces[otherIndex];
                            // Paired trim curves must run in opposite directions, and only pairs
                            // whose contours match are recorded.
                            if (TryTrimFace(first, second, otherFace, face, first.tolerance, ref edgeMap, ref vertexMap, true)) 
                                facePairs.Add(faceIndex, otherIndex);
                        }
                    }
                }
            }

            result = null;
            if (facePairs.Count > 0)
            {
                // The recorded pairs and the edge and vertex maps go to the MergeBreps overload
                // that builds the joined brep.
                result = MergeBreps(first, second, false, facePairs, vertexMap, edgeMap, -1, -1, false);
            }

            // Topology flags on both inputs are reset whether or not the merge succeeded.
            ResetTopologyFlags(first.Vertices, first.Edges, first.Faces, first.Inners, true);
            ResetTopologyFlags(second.Vertices, second.Edges, second.Faces, second.Inners, true);
            // Caps that share a stretch of rim only leave the rest of both rims to one face each.
            int partIndex = facePairs.Keys.Where(i => second.Faces[i].Loops.Any(l => l.Segments.Any(e => edgeMap.ContainsKey(e.CurveIndex) == false))).DefaultIfEmpty(-1).First();
            // partIndex is the first paired face of second with a loop edge missing from edgeMap,
            // meaning a cap matched only in part, or -1. Only that one face gets its rest added.
            if (result != null && partIndex != -1)
                result = AddCapRest(result, second.Faces[partIndex], first.Faces[facePairs[partIndex]]);
            return result;
        }

        /// <summary>
        /// The brep with the part of the larger cap that the smaller leaves: a face of its surface bounded by the edges
        /// that one face alone uses (the rest of both rims), chained end to start; null when they do not close one loop.
        /// </summary>
        private static Brep AddCapRest(Brep brep, Face cap, Face otherCap)
        {
            // Edges used by exactly one loop across all faces form the free rim, and each is taken
            // reversed so the new face runs against the face that uses it. For example, edge 7
            // used once with Sense true becomes (7, false).
            System.Collections.Generic.List<OrientedEdge> segments = brep.Faces.SelectMany(f => f.Loops).SelectMany(l => l.Segments).GroupBy(e => e.CurveIndex).Where(g => g.Count() == 1).Select(g => new OrientedEdge(g.Key, !g.First().Sense)).ToList();
            // With atStart true this gives the vertex where the oriented edge begins, and with
            // false where it ends.
            System.Func<OrientedEdge, bool, int> end = (e, atStart) => (e.Sense == atStart) ? brep.Edges[e.CurveIndex].StartPointIndex : brep.Edges[e.CurveIndex].EndPointIndex;
            System.Collections.Generic.List<OrientedEdge> loop = new System.Collections.Generic.List<OrientedEdge>() { segments[0] };
            segments.RemoveAt(0);
            while (segments.Count > 0)
            {
                // Chaining picks the segment that begins where the loop currently ends. A gap with
                // no such segment gives null.
                int next = segments.FindIndex(e => end(e, true) == end(loop[loop.Count - 1], false));
                if (next < 0)
                    return null;
                loop.Add(segments[next]);
                segments.RemoveAt(next);
            }

            // The chain must return to its first vertex to form one loop.
            if (end(loop[0], true) != end(loop[loop.Count - 1], false))
                return null;
            // The larger of the two caps, by the area of its parametric trimming, is cloned so
            // that its surface carries the new face.
            Face face = (Face)(cap.Parametric[0].Trimming.GetArea() > otherCap.Parametric[0].Trimming.GetArea() ? cap : otherCap).Clone();
            face.Loops = new Loop[] { new Loop(loop.ToArray()) };
            // The cloned parametric data described the old loops, so it is cleared when the new
            // loop is set.
            face.SetParametric(null);
            // The edges' parents are found anew, the new face's among them.
            foreach (Edge edge in brep.Edges)
                edge.Parents = null;
            return new Brep(brep.Vertices, brep.Edges, brep.Faces.Append(face).ToArray(), null, brep.RebuildTolerance);
        }

        /// <summary>
        /// The parameters, by edge index, where the points lie on the brep's edges away from their ends.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<double>> EdgeParametersAt(Brep brep, devDept.Geometry.Point3D[] points)
        {
            System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<double>> parameters = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<double>>();
            // Every edge is tested against every point.
            for (int i = 0; i < brep.Edges.Length; i++)
            {
                ICurve curve = brep.Edges[i].Curve;
                foreach (devDept.Geometry.Point3D point in points)
                {
                    curve.ClosestPointTo(point, out double t);
                    // A point counts only when its closest point on the curve is within tolerance
                    // and it is farther than tolerance from both ends. For example, on an edge
                    // from (0,0,0) to (10,0,0), (4,0,0) is recorded, but (10,0,0) is skipped as an
                    // end.
                    if (curve.PointAt(t).DistanceTo(point) < brep.tolerance && point.DistanceTo(curve.StartPoint) > brep.tolerance && point.DistanceTo(curve.EndPoint) > brep.tolerance)
                        (parameters.TryGetValue(i, out var list) ? list : parameters[i] = new System.Collections.Generic.List<double>()).Add(t);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Makes sure both faces have parametric trimming data, regenerating it when missing. It
        /// then matches their contours and, on success, maps the vertices of the second face's
        /// edges. A contour mismatch returns false before vertexMap is touched.
        /// </summary>
        private static bool TryTrimFace(Brep first, Brep second, Face firstFace, Face secondFace, double tolerance, ref System.Collections.Generic.Dictionary<int, int> edgeMap, ref System.Collections.Generic.Dictionary<int, int> vertexMap, bool reversed)
        {
            if ((firstFace.Parametric == null))
            {
                first.RegenEdgesInParallel(new System.Collections.Generic.List<Brep.Face>() {
                            firstFace}, tolerance);
            }

            if ((secondFace.Parametric == null))
            {
                second.RegenEdgesInParallel(new System.Collections.Generic.List<Brep.Face>() {
                            secondFace}, tolerance);
            }

            if ((TrimContoursAgainst(firstFace, secondFace, tolerance, ref edgeMap, reversed) == false))
            {
                return false;
            }

            MapEdgeVertices(first, second, secondFace, edgeMap, vertexMap);
            return true;
        }

        private static bool TrimContoursAgainst(Face firstFace, Face secondFace, double tolerance, ref System.Collections.Generic.Dictionary<int, int> edgeMap, bool reversed)
        {
            int h, i;
            // The second face's contours are copied to a list so that matched ones can be removed
            // and never matched twice.
            System.Collections.Generic.List<ICurve> contours = secondFace.Parametric[0].Trimming.ContourList.ToList();
            for (i = 0; (i < firstFace.Parametric[0].Trimming.ContourList.Count); i++)
            {
                System.Collections.Generic.List<ICurve> firstCurves = new System.Collections.Generic.List<ICurve>();
                foreach (TrimCurve curve in firstFace.Parametric[0].Trimming.ContourList[i].GetIndividualCurves())
                {
                    firstCurves.Add((ICurve)curve.Clone());
                }

                System.Collections.Generic.List<ICurve> secondCurves;
                // The first contour of firstFace is tried only against the first remaining
                // contour, and a miss fails at once. Any later contour fails only after the last
                // remaining contour also misses. For example, outer and hole contours on both
                // faces match outer to outer, and then hole to hole.
                for (h = 0; (h < contours.Count); h++)
                {
                    secondCurves = new System.Collections.Generic.List<ICurve>();
                    foreach (TrimCurve curve in contours[h].GetIndividualCurves())
                    {
                        secondCurves.Add((ICurve)curve.Clone());
                    }

                    if ((MatchTrimCurves(tolerance, edgeMap, reversed, secondCurves, firstCurves) == false))
                    {
                        if (((i == 0) 
                                    || (h == (contours.Count - 1))))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        contours.RemoveAt(h);
                        break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Each curve in curves is matched with a candidate that overlaps or coincides with it. The
        /// candidate must run in the same direction when reversed is false and the opposite
        /// direction when it is true. The call fails when no curve is matched, and an empty curves
        /// list succeeds.
        /// </summary>
        private static bool MatchTrimCurves(double tolerance, System.Collections.Generic.Dictionary<int, int> edgeMap, bool reversed, System.Collections.Generic.List<ICurve> candidates, System.Collections.Generic.List<ICurve> curves)
        {
            bool f, g;
            Entities.Curve.CurveIntersectionResult result;
            bool j, found, m;
            Curve candidateNurbs;
            int unmatched = 0;
            foreach (TrimCurve curve in curves)
            {
                found = false;
                foreach (TrimCurve candidate in candidates)
                {
                    Curve curveNurbs = curve.Edge.GetNurbsForm();
                    candidateNurbs = candidate.Edge.GetNurbsForm();
                    devDept.Geometry.Point3D firstPoint, secondPoint;
                    // Within the tolerance for each unit of length: a plane's cut of a swept face lies that close to
                    // the exact one.
                    result = Entities.Curve.CompareCurves(curveNurbs, candidateNurbs, out firstPoint, out secondPoint, out j, tolerance * 1e6);
                    // The direction flag from CompareCurves is replaced by the direction this call
                    // requires.
                    j = (reversed == false);
                    if (j)
                    {
                        if (((result == Entities.Curve.CurveIntersectionResult.Overlap) 
                                    || (result == Entities.Curve.CurveIntersectionResult.Coincident)))
                        {
                            f = true;
                        }
                        else
                        {
                            f = false;
                        }

                        j = f;
                    }

                    // g ends true when the comparison is Overlap or Coincident with reversed
                    // false, or OverlapReversed or CoincidentReversed with reversed true.
                    g = j;
                    if ((g == false))
                    {
                        f = reversed;
                        if (f)
                        {
                            if (((result == Entities.Curve.CurveIntersectionResult.OverlapReversed) 
                                        || (result == Entities.Curve.CurveIntersectionResult.CoincidentReversed)))
                            {
                                m = true;
                            }
                            else
                            {
                                m = false;
                            }

                            f = m;
                        }

                        g = f;
                    }

                    if (g)
                    {
                        found = true;
                        // A candidate already in edgeMap still counts as found but is not added
                        // again. The first match ends the search for this curve.
                        if (edgeMap.ContainsKey(candidate.EdgeIndex))
                        {
                            break;
                        }

                        edgeMap.Add(candidate.EdgeIndex, curve.EdgeIndex);
                        break;
                    }
                }

                // For example, with 4 curves, 1 unmatched still succeeds, while 4 unmatched fails.
                if ((found == false))
                {
                    unmatched++;
                }
            }

            // Curves of a face that shares only a stretch of its rim with the other stay unmatched.
            return unmatched == 0 || unmatched < curves.Count;
        }
        #endregion
    }
}
