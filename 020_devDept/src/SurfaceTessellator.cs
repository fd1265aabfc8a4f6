/*
 * Turns trimmed surfaces into triangle meshes stored in the surface's _vertices and _triangles.
 * Patches can be split at a parameter by inserting knots into a clone. Recursive splitting by
 * control-net flatness builds IntervalNode trees whose nodes, segments and vertices carry inside
 * or outside tags that the grid builders later read. TessellateTrimmedSurface keeps the usable
 * contours and picks U and V scale factors. It then meshes in one of three ways: through a mesher
 * when meshSize is positive, through a uniform or adaptive grid merged with the contours in
 * RefineGridMesh, or by triangulating the contours alone. Each uv vertex is then evaluated on the
 * surface with its normal, degenerate pole triangles are dropped and short boundary edges
 * collapsed, and planar surfaces take a separate NetTopologySuite polygon route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;

/// <summary>
/// Tessellates trimmed surfaces into triangle meshes.
/// </summary>
internal sealed partial class SurfaceTessellator : CurveValidator
{
    /// <summary>
    /// Splits a patch and its interval node together at the middle of the U or V domain, so both
    /// halves of each output pair cover the same parameter range. The node is split at the NURBS
    /// left half's upper bound rather than at Mid, because SplitNurbsPatchAtParameter may move the
    /// parameter through FindSpanMult; cutting both at the same value keeps patch and node aligned.
    /// Example: a U domain [0, 4] is cut at 2, giving left [0, 2] with the node's low child and
    /// right [2, 4] with its high child.
    /// </summary>
    internal static void SplitPatch(PairRef patch, out PairRef left, out PairRef right, bool alongU)
    {
        // Both out structs are zeroed first so their fields can then be filled one by one through
        // out arguments and assignments.
        left = default(PairRef);
        right = default(PairRef);
        SplitNurbsPatchAtParameter(patch.First, (alongU ? patch.First.DomainU : patch.First.DomainV).Mid, out left.First, out right.First, alongU);
        if (alongU)
        {
            patch.Second.Split(Axis.U, left.First.DomainU.High);
        }
        else
        {
            patch.Second.Split(Axis.V, left.First.DomainV.High);
        }
        // The interval node's Split creates the low and high children read here; the parent keeps
        // them, so the tree grows as the recursive callers descend.
        left.Second = patch.Second.low;
        right.Second = patch.Second.high;
    }

    /// <summary>
    /// Works like SplitPatch but at a caller-chosen parameter, and splits the node only when the
    /// NURBS split really happened. A parameter at or outside either domain end makes
    /// SplitNurbsPatchAtParameter return two copies of the whole patch. The left copy's upper bound
    /// then equals the patch's, the 1e-12 test fails, and both outputs share the unsplit node.
    /// BuildUniformGrid depends on this when a division falls outside the trimmed patch.
    /// </summary>
    internal static void SplitPatchAtParameter(PairRef patch, double parameter, out PairRef left, out PairRef right, bool alongU)
    {
        left = default(PairRef);
        right = default(PairRef);
        SplitNurbsPatchAtParameter(patch.First, parameter, out left.First, out right.First, alongU);
        bool split = false;
        if (alongU)
        {
            // Comparing upper bounds detects a real split, since only a split moves the left
            // half's upper bound below the patch's.
            if (Math.Abs(left.First.DomainU.High - patch.First.DomainU.High) > 1e-12)
            {
                patch.Second.Split(Axis.U, left.First.DomainU.High);
                split = true;
            }
        }
        else if (Math.Abs(left.First.DomainV.High - patch.First.DomainV.High) > 1e-12)
        {
            patch.Second.Split(Axis.V, left.First.DomainV.High);
            split = true;
        }
        if (split)
        {
            left.Second = patch.Second.low;
            right.Second = patch.Second.high;
            return;
        }
        // Both outputs share one node here, so marking either of them marks the same node.
        left.Second = patch.Second;
        right.Second = patch.Second;
    }

    /// <summary>
    /// Splits a patch at a knot that KnotVectorExtender.Split picks from the knot vector itself.
    /// That call reports the knot, the number of insertions needed and the control-point index
    /// where the halves meet. Flags are copied first, and BuildSplitHalves then builds both halves
    /// from a refined clone, so the input patch is left unchanged.
    /// </summary>
    public static void SplitNurbsPatch(ItemRef patch, out ItemRef left, out ItemRef right, bool alongU)
    {
        int splitIndex;
        double knot;
        int insertions;
        if (alongU)
        {
            insertions = KnotVectorExtender.Split(patch.knotsU, patch.LastIndexU(), patch.DegreeU, out splitIndex, out knot);
        }
        else
        {
            insertions = KnotVectorExtender.Split(patch.knotsV, patch.LastIndexV(), patch.DegreeV, out splitIndex, out knot);
        }
        left = new ItemRef();
        right = new ItemRef();
        CopyNurbsBoundaryFlags(patch, left, right, alongU);
        BuildSplitHalves(patch, knot, left, right, alongU, insertions, splitIndex);
    }

    /// <summary>
    /// Splits a patch at a given parameter in U or V. A parameter before the domain start, after
    /// its end, or equal to either end within a tolerance based on the domain length causes no
    /// split: both outputs are separate whole copies from ToNurbsPatch. Otherwise the span is
    /// found, the needed knot insertions are counted, and BuildSplitHalves produces halves that
    /// meet at the control point at splitIndex.
    /// </summary>
    public static void SplitNurbsPatchAtParameter(ItemRef patch, double parameter, out ItemRef left, out ItemRef right, bool alongU)
    {
        int insertions;
        int splitIndex;
        if (alongU)
        {
            Interval domain = patch.DomainU;
            // Ends count as outside, so no split that would leave an empty half is ever tried.
            if (parameter < domain.Low || Utility.AreEqual(parameter, domain.Low, domain.Length) ||
                parameter > domain.High || Utility.AreEqual(parameter, domain.High, domain.Length))
            {
                // Two separate copies let a caller keep one output and drop the other, as the
                // domain trimming in the grid builders does, and still hold a complete patch.
                left = patch.ToNurbsPatch();
                right = patch.ToNurbsPatch();
                return;
            }
            // FindSpanMult takes the parameter by reference along with this minimum knot distance.
            // Whatever value it leaves in parameter is the one used for the insertion and for the
            // halves below.
            double minDistance = KnotVectorExtender.MinAcceptableKnotDistance(patch.knotsU, patch.degreeU);
            KnotVectorExtender.FindSpanMult(patch.knotsU, ref parameter, patch.degreeU, minDistance, out int span, out int multiplicity);
            // insertions tells BuildSplitHalves how many times to insert the knot. splitIndex is
            // the last control-point index of the left half and the first of the right half.
            insertions = KnotVectorExtender.Split(patch.knotsU, parameter, span, patch.LastIndexU(), patch.DegreeU, out splitIndex);
        }
        else
        {
            Interval domain = patch.DomainV;
            if (parameter < domain.Low || Utility.AreEqual(parameter, domain.Low, domain.Length) ||
                parameter > domain.High || Utility.AreEqual(parameter, domain.High, domain.Length))
            {
                left = patch.ToNurbsPatch();
                right = patch.ToNurbsPatch();
                return;
            }
            double minDistance = KnotVectorExtender.MinAcceptableKnotDistance(patch.knotsV, patch.degreeV);
            KnotVectorExtender.FindSpanMult(patch.knotsV, ref parameter, patch.degreeV, minDistance, out int span, out int multiplicity);
            insertions = KnotVectorExtender.Split(patch.knotsV, parameter, span, patch.LastIndexV(), patch.DegreeV, out splitIndex);
        }
        left = new ItemRef();
        right = new ItemRef();
        CopyNurbsBoundaryFlags(patch, left, right, alongU);
        BuildSplitHalves(patch, parameter, left, right, alongU, insertions, splitIndex);
    }

    /// <summary>
    /// Surface version of the knot split, with the knot and its span supplied by the caller. Only
    /// sense, owner and closedness across the split direction carry over. Each half then gets a new
    /// trimming from CreateTrimming in Natural mode instead of the source's trim loops.
    /// </summary>
    public static void SplitSurfaceAtKnot(Surface surface, double knot, int span, out Surface left, out Surface right, bool alongU)
    {
        int splitIndex;
        int insertions;
        if (alongU)
        {
            insertions = KnotVectorExtender.Split(surface.knotsU, knot, span, surface.LastIndexU(), surface.DegreeU, out splitIndex);
        }
        else
        {
            insertions = KnotVectorExtender.Split(surface.knotsV, knot, span, surface.LastIndexV(), surface.DegreeV, out splitIndex);
        }
        left = new Surface();
        right = new Surface();
        CopySurfaceFlags(surface, left, right, alongU);
        BuildSplitHalves(surface, knot, left, right, alongU, insertions, splitIndex);
        left.Trimming = left.CreateTrimming(Surface.TrimmingMode.Natural);
        right.Trimming = right.CreateTrimming(Surface.TrimmingMode.Natural);
    }

    /// <summary>
    /// Copies flags to both halves. In the split direction only the outer boundaries stay the same,
    /// so left inherits only the start-row flag and right only the end-row flag. The cut rows keep
    /// whatever a new ItemRef holds, and IsPatchFlat recomputes any such flag that is false.
    /// </summary>
    public static void CopyNurbsBoundaryFlags(ItemRef source, ItemRef left, ItemRef right, bool alongU)
    {
        CopyNurbsFlags(source, left, alongU);
        CopyNurbsFlags(source, right, alongU);
        if (alongU)
        {
            left.flatStartU = source.flatStartU;
            right.flatEndU = source.flatEndU;
            return;
        }
        left.flatStartV = source.flatStartV;
        right.flatEndV = source.flatEndV;
    }

    /// <summary>
    /// Closedness is copied only for the direction not being split, because each half covers only
    /// part of the split direction.
    /// </summary>
    public static void CopySurfaceFlags(Surface source, Surface left, Surface right, bool alongU)
    {
        CopySurfaceFlagsTo(source, left, alongU);
        CopySurfaceFlagsTo(source, right, alongU);
    }

    public static void CopySurfaceFlagsTo(Surface source, Surface target, bool alongU)
    {
        target.sense = source.sense;
        target.owner = source.owner;
        if (alongU)
        {
            target.closedV = source.closedV;
            return;
        }
        target.closedU = source.closedU;
    }

    /// <summary>
    /// Copies sense, owner, both all-rows-flat flags, and the start, end and closed flags of the
    /// direction that is not split. The rows of that direction are not cut by the split.
    /// </summary>
    public static void CopyNurbsFlags(ItemRef source, ItemRef target, bool alongU)
    {
        target.sense = source.sense;
        target.owner = source.owner;
        target.flatAllV = source.flatAllV;
        target.flatAllU = source.flatAllU;
        if (alongU)
        {
            target.flatStartV = source.flatStartV;
            target.flatEndV = source.flatEndV;
            target.closedV = source.closedV;
            return;
        }
        target.flatStartU = source.flatStartU;
        target.flatEndU = source.flatEndU;
        target.closedU = source.closedU;
    }

    /// <summary>
    /// Builds both halves from a clone of source with knot inserted insertions times. In the split
    /// direction left takes control points 0 to splitIndex and right takes splitIndex to the end,
    /// so the point at splitIndex belongs to both. Example for U, degree 3, refined CountU 8,
    /// splitIndex 4: left has 5 points with knots refined[0..7] plus a repeat of refined[7]. Right
    /// has 4 points, knots refined[5..11] in slots 1 to 7, and knots[0] = refined[5].
    /// </summary>
    private static void BuildSplitHalves(Surface source, double knot, Surface left, Surface right, bool alongU, int insertions, int splitIndex)
    {
        // Knot insertion works on the clone, so source keeps its own control points and knots.
        // Each copied control point is cloned too, so the halves share no Point4D with the source
        // or with each other.
        Surface refined = (Surface)source.Clone();
        if (insertions > 0)
        {
            if (alongU)
            {
                refined.InsertKnotU(knot, insertions);
            }
            else
            {
                refined.InsertKnotV(knot, insertions);
            }
        }

        // In the direction not split, left keeps the refined count. In the split direction it has
        // splitIndex + 1 points.
        left.Resize(alongU ? splitIndex + 1 : refined.CountU(), alongU ? refined.CountV() : splitIndex + 1, refined.degreeU, refined.degreeV);
        for (int v = 0; v < left.CountV(); v++)
        {
            for (int u = 0; u < left.CountU(); u++)
            {
                left.controlPoints[u, v] = (Point4D)refined.controlPoints[u, v].Clone();
            }
        }
        for (int k = 0; k < left.CountU() + left.degreeU; k++)
        {
            left.knotsU[k] = refined.knotsU[k];
        }
        // In both directions the last knot is copied from the one before it, which repeats the end
        // knot at the half's boundary.
        left.knotsU[left.CountU() + left.degreeU] = refined.knotsU[left.CountU() + left.degreeU - 1];
        for (int k = 0; k < left.CountV() + left.degreeV; k++)
        {
            left.knotsV[k] = refined.knotsV[k];
        }
        left.knotsV[left.CountV() + left.degreeV] = refined.knotsV[left.CountV() + left.degreeV - 1];

        // In the split direction right holds the refined count minus splitIndex points, starting
        // at the shared point.
        right.Resize(alongU ? refined.CountU() - splitIndex : refined.CountU(), alongU ? refined.CountV() : refined.CountV() - splitIndex, refined.degreeU, refined.degreeV);
        for (int v = 0; v < right.CountV(); v++)
        {
            for (int u = 0; u < right.CountU(); u++)
            {
                right.controlPoints[u, v] = (Point4D)refined.controlPoints[alongU ? u + splitIndex : u, alongU ? v : v + splitIndex].Clone();
            }
        }
        for (int k = 1; k < right.CountU() + right.degreeU + 1; k++)
        {
            right.knotsU[k] = refined.knotsU[alongU ? k + splitIndex : k];
        }
        // In the split direction knots[0] repeats knots[1]. In the other direction it is the
        // refined first knot.
        right.knotsU[0] = refined.knotsU[alongU ? splitIndex + 1 : 0];
        for (int k = 1; k < right.CountV() + right.degreeV + 1; k++)
        {
            right.knotsV[k] = refined.knotsV[alongU ? k : k + splitIndex];
        }
        right.knotsV[0] = refined.knotsV[alongU ? 0 : splitIndex + 1];
    }

    /// <summary>
    /// Recursively splits a patch at the knots reported by KnotVectorExtender.FindMultipleKnots,
    /// called with degree − 1 as its third argument, trying U first and then V. If both halves of a
    /// split still have the original knot vector, no real split happened (the knot was at a domain
    /// end), so the other direction is tried. If neither direction gives a real split, the patch is
    /// a leaf and is added. Otherwise recursion continues on the halves of the last real split,
    /// which may still contain such knots in either direction.
    /// </summary>
    private static void CollectPatches(ItemRef patch, List<ItemRef> patches)
    {
        int knotIndex, multiplicity;
        ItemRef left, right;
        if (KnotVectorExtender.FindMultipleKnots(patch.KnotVectorU, patch.DegreeU, patch.DegreeU - 1, out knotIndex, out multiplicity))
        {
            SplitNurbsPatchAtParameter(patch, patch.KnotVectorU[knotIndex], out left, out right, true);
            // Equal knot vectors in both halves mean SplitNurbsPatchAtParameter returned whole
            // copies rather than halves.
            if (Utility.AreArraysEqualElementWise(patch.KnotVectorU, left.KnotVectorU, 1e-12) && Utility.AreArraysEqualElementWise(patch.KnotVectorU, right.KnotVectorU, 1e-12))
            {
                if (KnotVectorExtender.FindMultipleKnots(patch.KnotVectorV, patch.DegreeV, patch.DegreeV - 1, out knotIndex, out multiplicity))
                {
                    SplitNurbsPatchAtParameter(patch, patch.KnotVectorV[knotIndex], out left, out right, false);
                    if (Utility.AreArraysEqualElementWise(patch.KnotVectorV, left.KnotVectorV, 1e-12) && Utility.AreArraysEqualElementWise(patch.KnotVectorV, right.KnotVectorV, 1e-12))
                    {
                        patches.Add(patch);
                        return;
                    }
                }
                else
                {
                    patches.Add(patch);
                    return;
                }
            }
        }
        else if (KnotVectorExtender.FindMultipleKnots(patch.KnotVectorV, patch.DegreeV, patch.DegreeV - 1, out knotIndex, out multiplicity))
        {
            SplitNurbsPatchAtParameter(patch, patch.KnotVectorV[knotIndex], out left, out right, false);
            if (Utility.AreArraysEqualElementWise(patch.KnotVectorV, left.KnotVectorV, 1e-12) && Utility.AreArraysEqualElementWise(patch.KnotVectorV, right.KnotVectorV, 1e-12))
            {
                patches.Add(patch);
                return;
            }
        }
        else
        {
            patches.Add(patch);
            return;
        }
        // This is reached only after a real split. left and right hold the halves of the U split,
        // or of the V split when U gave none.
        CollectPatches(left, patches);
        CollectPatches(right, patches);
    }

    /// <summary>
    /// Converts the surface with ToNurbsPatch and returns the leaves of CollectPatches in
    /// depth-first order, left before right.
    /// </summary>
    public static List<ItemRef> CollectSurfacePatches(Surface surface)
    {
        ItemRef patch = surface.ToNurbsPatch();
        var patches = new List<ItemRef>();
        CollectPatches(patch, patches);
        return patches;
    }

    /// <summary>
    /// Decides whether a patch's control net counts as flat within a distance and an angle
    /// tolerance, and caches results on the patch. A boundary-row flag is recomputed only while it
    /// is false, so a true flag, copied from a parent or set earlier, is kept. Interior rows are
    /// tested only when both boundary rows of that direction are flat, and this method only sets
    /// flatAllU and flatAllV, never clears them. The patch is flat only when both directions are
    /// all flat and, for a non-zero tolerance, the corner checks pass.
    /// </summary>
    internal static bool IsPatchFlat(ItemRef patch, double tolerance, double angleTolerance)
    {
        if (!patch.flatStartU)
        {
            // The third argument false picks a row at a fixed U index (0 or LastIndexU) and true
            // picks one at a fixed V index, matching the bounds used with each.
            patch.flatStartU = CurveValidator.IsControlRowFlat(patch.controlPoints, 0, false, tolerance, angleTolerance);
        }
        if (!patch.flatEndU)
        {
            patch.flatEndU = CurveValidator.IsControlRowFlat(patch.controlPoints, patch.LastIndexU(), false, tolerance, angleTolerance);
        }
        if (!patch.flatStartV)
        {
            patch.flatStartV = CurveValidator.IsControlRowFlat(patch.controlPoints, 0, true, tolerance, angleTolerance);
        }
        if (!patch.flatEndV)
        {
            patch.flatEndV = CurveValidator.IsControlRowFlat(patch.controlPoints, patch.LastIndexV(), true, tolerance, angleTolerance);
        }

        bool flat = true;
        if (!patch.flatAllV && patch.flatStartV && patch.flatEndV)
        {
            int index = 1;
            // The assignment inside the condition stops the walk at the first interior row that is
            // not flat and leaves flat false. With only two rows there are no interior rows, so
            // flat stays true.
            while (index < patch.LastIndexV() && (flat = CurveValidator.IsControlRowFlat(patch.controlPoints, index, true, tolerance, angleTolerance)))
            {
                index++;
            }
        }
        if (flat && patch.flatStartV && patch.flatEndV)
        {
            patch.flatAllV = true;
        }

        flat = true;
        if (!patch.flatAllU && patch.flatStartU && patch.flatEndU)
        {
            int index = 1;
            while (index < patch.LastIndexU() && (flat = CurveValidator.IsControlRowFlat(patch.controlPoints, index, false, tolerance, angleTolerance)))
            {
                index++;
            }
        }
        if (flat && patch.flatStartU && patch.flatEndU)
        {
            patch.flatAllU = true;
        }

        if (!patch.flatAllU || !patch.flatAllV)
        {
            return false;
        }
        // A zero tolerance accepts the patch as soon as all rows are flat, without the corner
        // test.
        if (tolerance == 0d)
        {
            return true;
        }

        Vector3 corner00 = PointConverter.ToVector3(patch.controlPoints[0, 0]);
        Vector3 corner01 = PointConverter.ToVector3(patch.controlPoints[0, patch.LastIndexV()]);
        Vector3 corner10 = PointConverter.ToVector3(patch.controlPoints[patch.LastIndexU(), 0]);
        Vector3 corner11 = PointConverter.ToVector3(patch.controlPoints[patch.LastIndexU(), patch.LastIndexV()]);
        // The four extreme control points are passed in four rotations, so each corner comes first
        // once, and every CornerDeviation result must be at most tolerance.
        if (CornerDeviation(in corner00, in corner01, in corner10, in corner11) > tolerance ||
            CornerDeviation(in corner01, in corner10, in corner11, in corner00) > tolerance ||
            CornerDeviation(in corner10, in corner11, in corner00, in corner01) > tolerance ||
            CornerDeviation(in corner11, in corner00, in corner01, in corner10) > tolerance)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Classifies a patch against the trim region, recursing until patches are flat, and marks the
    /// interval nodes. An In or Out status from the parent is inherited without a new test; only On
    /// or Over triggers ClassifyNode on this patch's box. Out nodes are marked outside at once and
    /// flat In nodes inside, while flat patches with any other status stay unmarked. Non-flat
    /// patches are split, and both halves are classified with this status as their parent status.
    /// </summary>
    private void ClassifyPatch(PairRef patch, PolyRegion2D region, double tolerance, double angleTolerance, bool alongU, int depth, polygonStatusType parentStatus, double boxTolerance)
    {
        ItemRef nurbs = patch.First;
        polygonStatusType status = parentStatus;
        if (parentStatus == polygonStatusType.On || parentStatus == polygonStatusType.Over)
        {
            status = ClassifyNode(patch, region, boxTolerance);
        }
        if (status != polygonStatusType.Out)
        {
            if (IsPatchFlat(nurbs, tolerance, angleTolerance))
            {
                if (status == polygonStatusType.In)
                {
                    MarkNode(patch.Second, true);
                }
            }
            else
            {
                // When both all-flat flags are equal, the direction alternates from the previous
                // split; otherwise alongU becomes !flatAllV. Example: flatAllU true and flatAllV
                // false give alongU true.
                alongU = nurbs.flatAllV == nurbs.flatAllU ? !alongU : !nurbs.flatAllV;
                SplitPatch(patch, out PairRef left, out PairRef right, alongU);
                ClassifyPatch(left, region, tolerance, angleTolerance, alongU, depth + 1, status, boxTolerance);
                ClassifyPatch(right, region, tolerance, angleTolerance, alongU, depth + 1, status, boxTolerance);
            }
        }
        else
        {
            MarkNode(patch.Second, false);
        }
    }

    /// <summary>
    /// Tests the node's parameter box, from its low corner to its high corner, against the region.
    /// It reads the node's domain rather than the NURBS patch's domain, so the two must stay
    /// aligned.
    /// </summary>
    private polygonStatusType ClassifyNode(PairRef patch, PolyRegion2D region, double tolerance)
    {
        return region.IsBoxInside(new Point2D(patch.Second.domainU.Low, patch.Second.domainV.Low), new Point2D(patch.Second.domainU.High, patch.Second.domainV.High), tolerance);
    }

    /// <summary>
    /// Records inside or outside on a node, its four corner segments and its boundary vertices.
    /// Inside overwrites any earlier value, while outside is written only where nothing is set yet.
    /// A vertex or segment shared with an inside node therefore stays inside, whatever order the
    /// nodes are marked in.
    /// </summary>
    private void MarkNode(IntervalNode node, bool inside)
    {
        node.IsOuter = inside;
        MarkSegments(inside, new SegmentNode[] { node.corner0, node.corner2, node.corner3, node.corner1 });
        foreach (TrimVertex vertex in node.GetBoundary())
        {
            if (inside)
            {
                vertex.inside = true;
            }
            else if (!vertex.inside.HasValue)
            {
                vertex.inside = false;
            }
        }
    }

    /// <summary>
    /// Inside marks spread down each segment's whole subtree, so its split sub-segments inherit the
    /// mark. Outside marks touch only the listed segments, and only those still untagged.
    /// </summary>
    private void MarkSegments(bool inside, SegmentNode[] segments)
    {
        foreach (SegmentNode segment in segments)
        {
            if (inside)
            {
                segment.Tag = true;
                if (!segment.IsLeaf())
                {
                    MarkSegments(true, new SegmentNode[] { segment.LeftChild, segment.RightChild });
                }
            }
            else if (!segment.Tag.HasValue)
            {
                segment.Tag = false;
            }
        }
    }

    /// <summary>
    /// Splits a patch recursively, choosing the direction the same way ClassifyPatch does, and
    /// appends each flat leaf's NURBS patch to patches in depth-first order. The interval nodes are
    /// split along the way but not read afterwards.
    /// </summary>
    internal static void CollectPatchesInTolerance(PairRef patch, double tolerance, double angleTolerance, List<ItemRef> patches, int depth, bool alongU)
    {
        ItemRef nurbs = patch.First;
        if (IsPatchFlat(nurbs, tolerance, angleTolerance))
        {
            patches.Add(nurbs);
            return;
        }
        alongU = nurbs.flatAllV == nurbs.flatAllU ? !alongU : !nurbs.flatAllV;
        SplitPatch(patch, out PairRef left, out PairRef right, alongU);
        CollectPatchesInTolerance(left, tolerance, angleTolerance, patches, depth + 1, alongU);
        CollectPatchesInTolerance(right, tolerance, angleTolerance, patches, depth + 1, alongU);
    }

    /// <summary>
    /// Returns flat sub-patches of the surface, not triangles. With splitAtKnots the surface is
    /// first cut at the knots found by CollectSurfacePatches. Each piece gets its own interval node
    /// over its domain, because SplitPatch splits a pair's node together with its patch. Passing
    /// true as the previous direction means that, when the all-flat flags agree, the first split is
    /// along V.
    /// </summary>
    public static ItemRef[] TessellateSurfacePatches(Surface surface, double tolerance, double angleTolerance, bool splitAtKnots)
    {
        ItemRef nurbs = surface.ToNurbsPatch();
        var flatPatches = new List<ItemRef>();
        List<ItemRef> patches;
        if (!splitAtKnots)
        {
            patches = new List<ItemRef>();
            patches.Add(nurbs);
        }
        else
        {
            patches = CollectSurfacePatches(nurbs);
        }
        foreach (ItemRef patch in patches)
        {
            PairRef pair = default(PairRef);
            pair.First = patch;
            pair.Second = new IntervalNode(patch.DomainU, patch.DomainV);
            CollectPatchesInTolerance(pair, tolerance, angleTolerance, flatPatches, 0, true);
        }
        return flatPatches.ToArray();
    }

    /// <summary>
    /// Builds an adaptive, flatness-driven grid over the bounding box of the first contour and
    /// loads it into builder. The patch is cut down to that box, and ClassifyPatch starts at the
    /// root with status Over so that the root box itself is tested. Every inside boundary vertex of
    /// the tree then becomes a builder entity, and every segment tagged inside becomes a constraint
    /// group between its endpoints' entities. The tree is returned in root for RefineGridMesh.
    /// </summary>
    private void BuildAdaptiveGrid(Surface surface, double tolerance, double angleTolerance, IList<Polygon2D> contours, IDrawingDocument builder, out IntervalNode root)
    {
        ItemRef patch = surface.ToNurbsPatch();
        // Only contour 0 sets the box, and its bounding rect is refreshed first so Min and Max are
        // current.
        contours[0].UpdateBoundingRect();
        Point2D min = contours[0].Min;
        Point2D max = contours[0].Max;
        root = new IntervalNode(new Interval(min.X, max.X), new Interval(min.Y, max.Y));

        ItemRef discarded;
        // Each split keeps the part inside the box: right of min.X, left of max.X, and then the
        // same in V. A bound at or beyond the patch's domain end yields a whole copy, so that side
        // is unchanged.
        SplitNurbsPatchAtParameter(patch, min.X, out discarded, out patch, true);
        SplitNurbsPatchAtParameter(patch, max.X, out patch, out discarded, true);
        SplitNurbsPatchAtParameter(patch, min.Y, out discarded, out patch, false);
        SplitNurbsPatchAtParameter(patch, max.Y, out patch, out discarded, false);

        PairRef pair = default(PairRef);
        pair.Second = root;
        pair.First = patch;
        var region = new PolyRegion2D(contours);
        // The box tolerance is 0.1% of the shorter side of the trimmed domain; a 2 × 0.5 domain
        // gives 0.0005.
        double boxTolerance = 0.001 * Math.Min(patch.DomainU.Length, patch.DomainV.Length);
        ClassifyPatch(pair, region, tolerance, angleTolerance, true, 0, polygonStatusType.Over, boxTolerance);

        // Vertices that classification left unset get a point test, done as a box of zero size at
        // the vertex.
        foreach (TrimVertex vertex in root.GetBoundary())
        {
            if (!vertex.inside.HasValue)
            {
                vertex.inside = region.IsBoxInside((Point2D)vertex, (Point2D)vertex, boxTolerance) == polygonStatusType.In;
            }
            if (vertex.inside.Value)
            {
                // The index stored on the vertex equals the entity's position, which the segment
                // pass below uses to look up both endpoints.
                vertex.index = builder.GetEntities().Count;
                List<BoundaryVertex> entities = builder.GetEntities();
                var added = new BoundaryVertex(vertex.X, vertex.Y);
                added.SetIndex(builder.GetEntities().Count);
                entities.Add(added);
            }
        }
        // Only segments tagged true become constraints here. False and unset segments are left to
        // the contour and grid-segment passes in RefineGridMesh.
        foreach (SegmentNode segment in root.GetSideCorners())
        {
            if (segment.Tag.GetValueOrDefault())
            {
                BoundaryVertex start = builder.GetEntities()[segment.StartVertex.index.Value];
                BoundaryVertex end = builder.GetEntities()[segment.EndVertex.index.Value];
                builder.GetGroups().Add(new EndpointPair(start, end));
            }
        }
    }

    /// <summary>
    /// Builds a uniform grid of (divisionsU − 1) × (divisionsV − 1) cells inside the first
    /// contour's bounding box and loads it into builder as BuildAdaptiveGrid does. Strips are
    /// peeled off in U with SplitPatchAtParameter, and each strip is then peeled in V. Each cell is
    /// tested alone, only In cells are marked, and nothing is marked outside. Example: divisionsU 4
    /// splits at 1/3 and 2/3 of rangeU, and at i = 2 the remaining strip is processed as well,
    /// giving three columns.
    /// </summary>
    private void BuildUniformGrid(Surface surface, double tolerance, double angleTolerance, IList<Polygon2D> contours, IDrawingDocument builder, int divisionsU, int divisionsV, out IntervalNode root)
    {
        ItemRef patch = surface.ToNurbsPatch();
        contours[0].UpdateBoundingRect();
        Point2D min = contours[0].Min;
        Point2D max = contours[0].Max;
        var domainU = new Interval(min.X, max.X);
        var domainV = new Interval(min.Y, max.Y);
        root = new IntervalNode(domainU, domainV);

        ItemRef discarded;
        SplitNurbsPatchAtParameter(patch, min.X, out discarded, out patch, true);
        SplitNurbsPatchAtParameter(patch, max.X, out patch, out discarded, true);
        SplitNurbsPatchAtParameter(patch, min.Y, out discarded, out patch, false);
        SplitNurbsPatchAtParameter(patch, max.Y, out patch, out discarded, false);

        PairRef whole = default(PairRef);
        whole.Second = root;
        whole.First = patch;
        double boxTolerance = 0.001 * Math.Min(patch.DomainU.Length, patch.DomainV.Length);
        var region = new PolyRegion2D(contours);

        PairRef remaining = whole;
        Interval rangeU = domainU;
        Interval rangeV = domainV;
        // For a toroidal surface that is not a ring, the division fractions span the full surface
        // domain instead of the contour box. A division that falls outside the trimmed patch
        // leaves it unsplit.
        var torus = surface as ToroidalSurface;
        if (torus != null && torus.Type != torusType.Ring)
        {
            rangeU = surface.DomainU;
            rangeV = surface.DomainV;
        }

        for (int i = 1; i < divisionsU - 1; i++)
        {
            SplitPatchAtParameter(remaining, rangeU.ParameterAt((double)i / (double)(divisionsU - 1)), out PairRef column, out PairRef rest, true);
            // current is the part of the column not yet peeled in V. Each V split leaves cell
            // below and next above.
            PairRef current = column;
            for (int k = 1; k < divisionsV - 1; k++)
            {
                SplitPatchAtParameter(current, rangeV.ParameterAt((double)k / (double)(divisionsV - 1)), out PairRef cell, out PairRef next, false);
                if (ClassifyNode(cell, region, boxTolerance) == polygonStatusType.In)
                {
                    MarkNode(cell.Second, true);
                }
                // After the last V split, next is the top cell, so it is classified as well
                // instead of being peeled further.
                if (k == divisionsV - 2)
                {
                    if (ClassifyNode(next, region, boxTolerance) == polygonStatusType.In)
                    {
                        MarkNode(next.Second, true);
                    }
                }
                else
                {
                    current = next;
                }
            }
            // On the last U division the remaining strip is the final column and gets the same V
            // peeling. Before that, the strip becomes the one to split next.
            if (i == divisionsU - 2)
            {
                current = rest;
                for (int k = 1; k < divisionsV - 1; k++)
                {
                    SplitPatchAtParameter(current, rangeV.ParameterAt((double)k / (double)(divisionsV - 1)), out PairRef cell, out PairRef next, false);
                    if (ClassifyNode(cell, region, boxTolerance) == polygonStatusType.In)
                    {
                        MarkNode(cell.Second, true);
                    }
                    if (k == divisionsV - 2)
                    {
                        if (ClassifyNode(next, region, boxTolerance) == polygonStatusType.In)
                        {
                            MarkNode(next.Second, true);
                        }
                    }
                    else
                    {
                        current = next;
                    }
                }
            }
            else
            {
                remaining = rest;
            }
        }

        foreach (TrimVertex vertex in root.GetBoundary())
        {
            if (!vertex.inside.HasValue)
            {
                vertex.inside = region.IsBoxInside((Point2D)vertex, (Point2D)vertex, boxTolerance) == polygonStatusType.In;
            }
            if (vertex.inside.Value)
            {
                vertex.index = builder.GetEntities().Count;
                List<BoundaryVertex> entities = builder.GetEntities();
                var added = new BoundaryVertex(vertex.X, vertex.Y);
                added.SetIndex(builder.GetEntities().Count);
                entities.Add(added);
            }
        }
        foreach (SegmentNode segment in root.GetSideCorners())
        {
            if (segment.Tag.GetValueOrDefault())
            {
                BoundaryVertex start = builder.GetEntities()[segment.StartVertex.index.Value];
                BoundaryVertex end = builder.GetEntities()[segment.EndVertex.index.Value];
                builder.GetGroups().Add(new EndpointPair(start, end));
            }
        }
    }

    /// <summary>
    /// Tessellates a trimmed surface into surface._vertices and surface._triangles. It keeps the
    /// usable contours and computes scale factors that stretch u and v so the scaled contours
    /// approach model lengths. It then meshes through a mesher when meshSize is positive, through
    /// RefineGridMesh when a grid was built, or by triangulating the contours. The uv result is
    /// evaluated on the surface with normals, cleaned up at poles and cones, aligned in its
    /// normals, and reduced by CollapseShortEdges. Any exception inside the try leaves both arrays
    /// empty.
    /// </summary>
    public void TessellateTrimmedSurface(Surface surface, double tolerance, double angleTolerance, double[] edgeLengths, double meshSize, IList<Polygon2D> contours, IFaceMesherCreator mesherCreator)
    {
        var validContours = new List<Polygon2D>();
        Point2D min = Point2D.MaxValue;
        Point2D max = Point2D.MinValue;
        foreach (Polygon2D contour in contours)
        {
            // A contour needs more than three points and no crossing edges. Rejected contours are
            // dropped and do not affect the bounding box.
            bool enoughPoints = contour.Points.Length > 3;
            bool simple = !Utility.PolygonHasCrossIntersections(contour.Points);
            if (enoughPoints & simple)
            {
                validContours.Add(contour);
                if (contour.Min.X < min.X)
                {
                    min.X = contour.Min.X;
                }
                if (contour.Min.Y < min.Y)
                {
                    min.Y = contour.Min.Y;
                }
                if (contour.Max.X > max.X)
                {
                    max.X = contour.Max.X;
                }
                if (contour.Max.Y > max.Y)
                {
                    max.Y = contour.Max.Y;
                }
            }
        }
        // When no contour is usable, the result is an empty mesh rather than an exception.
        if (validContours.Count == 0)
        {
            surface._vertices = new Point3D[0];
            surface._triangles = new IndexTriangle[0];
            return;
        }

        var boxSize = new Size2D(min, max);
        Size2D surfaceSize = Surface.EstimateSize(surface);
        // Each scale is the estimated model size divided by the domain size. Example: an estimated
        // width of 100 over a U domain of 2 gives scaleU 50.
        double scaleU = surfaceSize.X / surface.DomainSize().X;
        double scaleV = surfaceSize.Y / surface.DomainSize().Y;
        var scaledSize = new Size2D(boxSize.X * scaleU, boxSize.Y * scaleV);
        bool adjusted = false;

        // For cylinders and for tabulated surfaces with a curved directrix, scaleU is rebuilt from
        // the V extent. The scaled width follows the surface's size ratio but is at least 20 times
        // the scaled height. Example: box 2 × 0.5, scaleV 10, surface size 30 × 10 give height 5;
        // width 15 is raised to 100, so scaleU = 100 / 2 = 50.
        if (surface is CylindricalSurface || surface is TabulatedSurface tabulatedSurface && !Utility.IsLine(tabulatedSurface.Directrix))
        {
            double height = boxSize.Y * scaleV;
            double width = surfaceSize.X * height / surfaceSize.Y;
            double minWidth = height * 20d;
            if (width < minWidth)
            {
                width = minWidth;
            }
            scaleU = width / boxSize.X;
        }
        else
        {
            // One normal per control-net cell, taken from the cross product of the cell's U and V
            // edges at its first corner.
            var netNormals = new Vector3D[surface.LastIndexU() * surface.LastIndexV()];
            int normalCount = 0;
            for (int row = 0; row < surface.CountV() - 1; row++)
            {
                for (int col = 0; col < surface.CountU() - 1; col++)
                {
                    Point3D origin = surface.controlPoints[col, row].Euclid;
                    Point3D nextU = surface.controlPoints[col + 1, row].Euclid;
                    Point3D nextV = surface.controlPoints[col, row + 1].Euclid;
                    Vector3D edgeU = Vector3D.Subtract(nextU, origin);
                    Vector3D edgeV = Vector3D.Subtract(nextV, origin);
                    Vector3D netNormal = Vector3D.Cross(edgeU, edgeV);
                    netNormal.Normalize();
                    netNormals[normalCount++] = netNormal;
                }
            }
            // A spread of the net normals below 0.2 counts as nearly uniform, and the row-flatness
            // tests are then skipped.
            bool uniformNormals = VectorStatistics.Compute(netNormals.ToList()).Spread < 0.2;
            bool columnsFlat = false;
            bool rowsFlat = false;
            if (!uniformNormals)
            {
                columnsFlat = AllColumnsFlat(surface, tolerance, angleTolerance);
                rowsFlat = AllRowsFlat(surface, tolerance, angleTolerance);
            }
            // Without edge lengths, if every V-index row is flat, scaleV is rebuilt from the
            // scaled U size and is at least 20 times it; if every U-index row is flat, scaleU is
            // rebuilt the same way from the scaled V size. adjusted is set even when edge lengths
            // are given, and it later blocks the adaptive grid.
            if (columnsFlat)
            {
                if (edgeLengths == null)
                {
                    double height = surfaceSize.Y * scaledSize.X / surfaceSize.X;
                    double minHeight = scaledSize.X * 20d;
                    if (height < minHeight)
                    {
                        height = minHeight;
                    }
                    scaleV = height / boxSize.Y;
                }
                adjusted = true;
            }
            else if (rowsFlat)
            {
                if (edgeLengths == null)
                {
                    double width = surfaceSize.X * scaledSize.Y / surfaceSize.Y;
                    double minWidth = scaledSize.Y * 20d;
                    if (width < minWidth)
                    {
                        width = minWidth;
                    }
                    scaleU = width / boxSize.X;
                }
                adjusted = true;
            }
        }

        // With edge lengths, scaleU for tabulated and revolved surfaces is replaced by a length
        // from their defining curve. That length is the circle's radius, the mean of the ellipse's
        // radii, the directrix length per unit of U, or the largest distance of a generatrix
        // control point from the axis.
        if (edgeLengths != null)
        {
            if (surface is TabulatedSurface tabulated)
            {
                if (tabulated.Directrix is Circle circle)
                {
                    scaleU = circle.Radius;
                }
                else if (tabulated.Directrix is Ellipse ellipse)
                {
                    scaleU = (ellipse.RadiusX + ellipse.RadiusY) / 2d;
                }
                else if (tabulated.Directrix is Curve)
                {
                    scaleU = tabulated.Directrix.Length() / surface.DomainU.Length;
                }
            }
            else if (surface is RevolvedSurface revolved)
            {
                var axisSegment = new Segment3D(revolved.Center, revolved.Center + revolved.Axis);
                double maxDistance = double.MinValue;
                foreach (Point4D controlPoint in revolved.Generatrix.GetNurbsForm().ControlPoints2)
                {
                    double distance = controlPoint.Euclid.DistanceTo(axisSegment);
                    if (distance > maxDistance)
                    {
                        maxDistance = distance;
                    }
                }
                scaleU = maxDistance;
            }
        }

        // The scaled copies keep each point's TrimCurveIndex, which AddTrimBoundaryPoints uses to
        // find the trim curve behind each segment.
        var scaledContours = new Polygon2D[validContours.Count];
        for (int c = 0; c < validContours.Count; c++)
        {
            scaledContours[c] = new Polygon2D(validContours[c].VertexCount);
            for (int p = 0; p < validContours[c].VertexCount; p++)
            {
                var point = (Surface.PolygonPoint)validContours[c].Points[p];
                var scaled = new Surface.PolygonPoint(point.X * scaleU, point.Y * scaleV, point.TrimCurveIndex);
                scaledContours[c].Points[p] = scaled;
            }
            scaledContours[c].UpdateBoundingRect();
        }

        try
        {
            var builder = new PlanarMeshBuilder();
            IntervalNode root = null;
            // Grids are built only without edge lengths. SphericalSurface gets a uniform grid,
            // sized as a torus when it is also a ToroidalSurface. A plain Surface, or a
            // RevolvedSurface with DegreeV above 1, gets an adaptive grid if no scale was
            // adjusted. Every other case leaves root null.
            if (edgeLengths == null)
            {
                if (surface is SphericalSurface sphere)
                {
                    double generatrixLength = sphere.Generatrix.Domain.Length;
                    validContours[0].UpdateBoundingRect();
                    Point2D low = validContours[0].Min;
                    Point2D high = validContours[0].Max;
                    var rangeU = new Interval(low.X, high.X);
                    var rangeV = new Interval(low.Y, high.Y);
                    var angleRange = new Interval(low.X, high.X);
                    int countU, countV;
                    if (surface is ToroidalSurface torus)
                    {
                        if (torus.Type != torusType.Ring)
                        {
                            rangeU = torus.Angle;
                            rangeV = new Interval(0d, generatrixLength);
                            angleRange = sphere.Angle;
                        }
                        // The segment counts come from Utility.NumberOfSegments with the radius,
                        // the range length, half the tolerance and 0.7853981633974483 (π/4). U
                        // uses the major plus the minor radius, and V uses the minor radius.
                        countU = Utility.NumberOfSegments(torus.MajorRadius + torus.MinorRadius, rangeU.Length, tolerance / 2d, 0.7853981633974483);
                        countV = Utility.NumberOfSegments(torus.MinorRadius, rangeV.Length, tolerance / 2d, 0.7853981633974483);
                        double stepU = rangeU.Length * scaleU / countU;
                        double stepV = rangeV.Length * scaleV / countV;
                        // Keeps the grid steps within a ratio of 1000. If the U step exceeds 1000
                        // V steps, countU is cut so the U step is about 1000 V steps, and likewise
                        // for V. Example: a scaled U extent of 100 with stepV 0.01 gives countU =
                        // 100 / 10 = 10.
                        if (stepU > 1000d * stepV)
                        {
                            countU = (int)(angleRange.Length * scaleU / (1000d * stepV));
                        }
                        else if (stepV > 1000d * stepU)
                        {
                            countV = (int)(rangeV.Length * scaleV / (1000d * stepU));
                        }
                        // Both counts are at least 4 here and at most 1024 below, so
                        // BuildUniformGrid's division loops always run.
                        const int minTorusCount = 4;
                        if (countU < minTorusCount)
                        {
                            countU = minTorusCount;
                        }
                        if (countV < minTorusCount)
                        {
                            countV = minTorusCount;
                        }
                    }
                    else
                    {
                        // A sphere adds one to its U count before the minimum of 4 applies.
                        countU = Utility.NumberOfSegments(sphere.Radius, rangeU.Length, tolerance / 2d, 0.7853981633974483) + 1;
                        countV = Utility.NumberOfSegments(sphere.Radius, rangeV.Length, tolerance / 2d, 0.7853981633974483);
                        const int minSphereCount = 4;
                        if (countU < minSphereCount)
                        {
                            countU = minSphereCount;
                        }
                        if (countV < minSphereCount)
                        {
                            countV = minSphereCount;
                        }
                    }
                    const int maxCount = 1024;
                    if (countU > maxCount)
                    {
                        countU = maxCount;
                    }
                    if (countV > maxCount)
                    {
                        countV = maxCount;
                    }
                    BuildUniformGrid(surface, tolerance, angleTolerance, validContours, builder, countU, countV, out root);
                }
                else if (!adjusted)
                {
                    // This branch takes only the exact base Surface type, or a revolved surface of
                    // V degree above 1. Any other type here leaves root null and goes to plain
                    // triangulation.
                    if (surface.GetType() == typeof(Surface) || surface.GetType() == typeof(RevolvedSurface) && surface.DegreeV > 1)
                    {
                        BuildAdaptiveGrid(surface, tolerance, angleTolerance, validContours, builder, out root);
                    }
                }
            }

            // The region is built from the scaled contours. AddTrimBoundaryPoints then adds points
            // along trim edges that lie on constant-U or constant-V lines.
            var regionBuilder = new PolyRegionBuilder(new PolyRegion2D(scaledContours));
            AddTrimBoundaryPoints(surface, regionBuilder, surface.Trimming.ContourList, scaleU, scaleV, edgeLengths);
            for (int c = 0; c < scaledContours.Length; c++)
            {
                // Contour 0 must run counter-clockwise and every later contour clockwise;
                // vertexIndices is reversed where that does not hold.
                if (Utility.IsOrientedClockwise(scaledContours[c].Points) != (c > 0))
                {
                    regionBuilder.contours[c].vertexIndices.Reverse();
                }
            }

            Point2D[] meshVertices;
            IndexTriangle[] meshTriangles;
            if (meshSize > 0d)
            {
                MeshWithMesher(surface, edgeLengths, regionBuilder.ToPolyRegion().ContourList, out meshVertices, out meshTriangles, mesherCreator, scaleU, scaleV);
            }
            else if (root != null)
            {
                // The snapping tolerance is the shorter domain side times Utility.SmallTolerance.
                double snapTolerance = Math.Min(surface.DomainU.Length, surface.DomainV.Length) * Utility.SmallTolerance;
                SimplifyRegion(regionBuilder, snapTolerance);
                // The grid was built in raw uv, so the region is scaled back and both factors are
                // set to 1. EvaluateVertex then reads uv without rescaling.
                regionBuilder.Scale(1d / scaleU, 1d / scaleV);
                scaleU = 1d;
                scaleV = 1d;
                if (!RefineGridMesh(surface, tolerance, builder, regionBuilder, root, snapTolerance, out meshVertices, out meshTriangles))
                {
                    // If refinement fails, this throws, and the catch below turns the failure into
                    // an empty mesh.
                    throw new devDept.EyeshotException(StringTable.GetString(-1373265060));
                }
            }
            else
            {
                AddRegionContours(builder, regionBuilder);
                Triangulate(builder, out meshVertices, out meshTriangles);
            }

            // points starts out all null. EvaluateVertex fills each entry the first time a
            // triangle uses it, so a shared vertex is evaluated once.
            var points = new Point3D[meshVertices.Length];
            var triangles = new List<IndexTriangle>(meshTriangles);
            bool hasPoles = surface.HasPoles();
            var usedVertices = new HashSet<int>();
            // The loop runs backwards so removing degenerate triangles does not shift the ones
            // still to visit. On surfaces with poles, triangles with two equal 3D points are
            // removed.
            for (int t = triangles.Count - 1; t > -1; t--)
            {
                IndexTriangle triangle = triangles[t];
                var vertexNormals = new Vector3D[3];
                // EvaluateVertex returns null where a first derivative nearly vanishes, as at a
                // cone apex.
                vertexNormals[0] = EvaluateVertex(triangle.V1, meshVertices, points, surface, scaleU, scaleV);
                vertexNormals[1] = EvaluateVertex(triangle.V2, meshVertices, points, surface, scaleU, scaleV);
                vertexNormals[2] = EvaluateVertex(triangle.V3, meshVertices, points, surface, scaleU, scaleV);
                if (hasPoles)
                {
                    Point3D p1 = points[triangle.V1];
                    Point3D p2 = points[triangle.V2];
                    Point3D p3 = points[triangle.V3];
                    // A triangle with two coincident 3D points is removed, and its vertices are
                    // not recorded as used.
                    if (p1 == p2 || p2 == p3 || p3 == p1)
                    {
                        triangles.RemoveAt(t);
                        continue;
                    }
                }
                usedVertices.Add(triangle.V1);
                usedVertices.Add(triangle.V2);
                usedVertices.Add(triangle.V3);
                // The casts refer to the objects stored in points, so the normal edits below
                // change the stored vertices.
                var n1 = (PointNormalUv)points[triangle.V1];
                var n2 = (PointNormalUv)points[triangle.V2];
                var n3 = (PointNormalUv)points[triangle.V3];
                if (surface is ConicalSurface)
                {
                    // A missing normal is replaced by the first normal the triangle does have. If
                    // all three are missing, First throws and the catch empties the mesh.
                    Vector3D fallback = vertexNormals.First(normal => normal != null);
                    for (int n = 0; n < 3; n++)
                    {
                        if (vertexNormals[n] == null)
                        {
                            PointNormalUv target = n == 0 ? n1 : n == 1 ? n2 : n3;
                            target.Nx = fallback.X;
                            target.Ny = fallback.Y;
                            target.Nz = fallback.Z;
                        }
                    }
                }
                else if (hasPoles)
                {
                    // Each domain edge's pole point is passed in turn; FixPoleNormals ignores null
                    // ones.
                    FixPoleNormals(surface.bottomEdge, triangle, points);
                    FixPoleNormals(surface.rightEdge, triangle, points);
                    FixPoleNormals(surface.leftEdge, triangle, points);
                    FixPoleNormals(surface.topEdge, triangle, points);
                }
                // For a plain Surface of degree above 1 in both directions, any vertex normal more
                // than 90° from the triangle's plane normal is reversed.
                if (surface.degreeU > 1 && surface.degreeV > 1 && surface.GetType() == typeof(Surface))
                {
                    var plane = new Plane(n1, n2, n3);
                    if (Vector3D.AngleBetween(plane.AxisZ, n1.Normal) > Utility.HalfPI)
                    {
                        n1.Nx = -1d * n1.Nx;
                        n1.Ny = -1d * n1.Ny;
                        n1.Nz = -1d * n1.Nz;
                    }
                    if (Vector3D.AngleBetween(plane.AxisZ, n2.Normal) > Utility.HalfPI)
                    {
                        n2.Nx = -1d * n2.Nx;
                        n2.Ny = -1d * n2.Ny;
                        n2.Nz = -1d * n2.Nz;
                    }
                    if (Vector3D.AngleBetween(plane.AxisZ, n3.Normal) > Utility.HalfPI)
                    {
                        n3.Nx = -1d * n3.Nx;
                        n3.Ny = -1d * n3.Ny;
                        n3.Nz = -1d * n3.Nz;
                    }
                }
            }

            // Compact produces the vertex array that the final triangles index into.
            // CollapseShortEdges then writes the results to the surface.
            IndexTriangle[] finalTriangles = triangles.ToArray();
            Utility.Compact(points, finalTriangles, out Point3D[] compacted);
            CollapseShortEdges(finalTriangles, compacted, out surface._triangles, out surface._vertices, usedVertices, surface);
        }
        catch (Exception)
        {
            surface._vertices = new Point3D[0];
            surface._triangles = new IndexTriangle[0];
        }
    }

    /// <summary>
    /// Repeatedly collapses boundary edges (edges with no second triangle) that are shorter than
    /// the merge tolerance computed from the vertices, until a full pass collapses nothing. If the
    /// first vertex lies on a surface edge and is in usedVertices while the other end is not, its
    /// normal is saved before the collapse and written back after it. Changes are committed with
    /// Apply(true), and the edited arrays are returned.
    /// </summary>
    private void CollapseShortEdges(IndexTriangle[] triangles, Point3D[] vertices, out IndexTriangle[] resultTriangles, out Point3D[] resultVertices, HashSet<int> usedVertices, Surface surface)
    {
        double minLength = Utility.ComputeMergeTolerance(vertices);
        var editor = new MeshEditor(vertices, triangles);
        bool done = false;
        while (!done)
        {
            done = true;
            for (int v = 0; v < editor.SharedEdges.Length; v++)
            {
                LinkedListNode<SharedEdge> node = editor.SharedEdges[v].First;
                while (node != null)
                {
                    SharedEdge edge = node.Value;
                    // The next node is read before a collapse can change this edge list.
                    node = node.Next;
                    if (edge.Dad < 0 && editor.Vertices[v].DistanceTo(editor.Vertices[edge.V2]) < minLength)
                    {
                        bool keepNormal = surface.IsOnEdge(editor.Vertices[v], Utility.SmallTolerance, out Point2D _) && usedVertices.Contains(v) && !usedVertices.Contains(edge.V2);
                        var normal = new Vector3D(0d, 0d, 0d);
                        if (keepNormal)
                        {
                            normal = ((PointNormalUv)editor.Vertices[v]).Normal;
                        }
                        if (editor.Collapse(v, edge, editor.Vertices[edge.V2]))
                        {
                            done = false;
                            if (keepNormal)
                            {
                                ((PointNormalUv)editor.Vertices[v]).Nx = normal.X;
                                ((PointNormalUv)editor.Vertices[v]).Ny = normal.Y;
                                ((PointNormalUv)editor.Vertices[v]).Nz = normal.Z;
                            }
                        }
                    }
                }
            }
        }
        editor.Apply(true);
        resultTriangles = editor.Triangles;
        resultVertices = editor.Vertices;
    }

    /// <summary>
    /// Creates the builder entity for a tree vertex the first time it is needed and stores its
    /// position on the vertex, so later calls return the same entity.
    /// </summary>
    private BoundaryVertex GetOrAddVertex(TrimVertex vertex, PlanarMeshBuilder builder)
    {
        if (!vertex.index.HasValue)
        {
            var added = new BoundaryVertex(vertex.X, vertex.Y);
            added.SetIndex(builder.GetEntities().Count);
            vertex.index = added.GetIndex();
            builder.GetEntities().Add(added);
        }
        return builder.GetEntities()[vertex.index.Value];
    }

    /// <summary>
    /// A negative index stands for the grid segment's own end vertex, whose entity is looked up or
    /// created. A non-negative index is a region point: a new vertex is returned with the bitwise
    /// complement as its index, a negative value that AddContours later maps to the contour entity.
    /// Example: point 5 gets index −6, and ~(−6) = 5 finds it in the index map.
    /// </summary>
    private BoundaryVertex GetSegmentVertex(int pointIndex, TrimVertex vertex, PlanarMeshBuilder builder, PolyRegionBuilder regionBuilder)
    {
        if (pointIndex < 0)
        {
            return GetOrAddVertex(vertex, builder);
        }
        Point2D point = regionBuilder.points[pointIndex];
        var result = new BoundaryVertex(point.X, point.Y);
        result.SetIndex(~pointIndex);
        return result;
    }

    /// <summary>
    /// Handles each tree corner segment that classification left untagged. It intersects the
    /// segment's axis-aligned line with the region and adds constraint edges for every interval
    /// SegmentSolver returns. Each interval is chained through the segment's interior endpoints
    /// that lie inside it. Inside-tagged segments were already added by the grid builders, and
    /// outside ones are skipped.
    /// </summary>
    private void AddGridSegments(PlanarMeshBuilder builder, PolyRegionBuilder regionBuilder, IntervalNode root, double tolerance)
    {
        foreach (SegmentNode segment in root.GetCorners())
        {
            TrimVertex[] endpoints = segment.GetEndpoints(true, false);
            // next carries over between intervals, so a later interval resumes at the first
            // endpoint the previous one did not use.
            int next = 0;
            if (!segment.Tag.HasValue)
            {
                var axisSegment = new AxisSegment(segment.Axis, segment.Coordinate, segment.Domain.Low, segment.Domain.High);
                foreach ((int startPoint, int endPoint) in SegmentSolver.Intersect(axisSegment, regionBuilder, tolerance, -1, -2))
                {
                    BoundaryVertex start = GetSegmentVertex(startPoint, segment.StartVertex, builder, regionBuilder);
                    BoundaryVertex end = GetSegmentVertex(endPoint, segment.EndVertex, builder, regionBuilder);
                    double startCoordinate = segment.Axis == Axis.U ? start.GetX() : start.GetY();
                    double endCoordinate = segment.Axis == Axis.U ? end.GetX() : end.GetY();
                    BoundaryVertex previous = start;
                    for (; next < endpoints.Length - 1; next++)
                    {
                        double coordinate = segment.Axis == Axis.U ? endpoints[next].X : endpoints[next].Y;
                        // Endpoints within tolerance of the interval start are skipped. The first
                        // one within tolerance of its end stops the walk without being consumed.
                        if (!(coordinate <= startCoordinate + tolerance))
                        {
                            if (!(coordinate < endCoordinate - tolerance))
                            {
                                break;
                            }
                            BoundaryVertex current = GetOrAddVertex(endpoints[next], builder);
                            builder.AddElement(new EndpointPair(previous, current), false);
                            previous = current;
                        }
                    }
                    builder.AddElement(new EndpointPair(previous, end), false);
                }
            }
        }
    }

    /// <summary>
    /// Adds each region contour to builder as a loop, with every contour after the first as a hole,
    /// numbering vertices after the existing entities. A run of points whose index is at or past
    /// originalPointCount (appended after RefineGridMesh recorded the count) becomes a
    /// QueuedEdgeSpan between the original points around it. Example: with 8 original points,
    /// entities from 100 and indices 0, 1, 9, 10, 2, the points map to 100–104 and span (101, 104,
    /// [102, 103]) is queued. Group endpoints with negative indices are then mapped to contour
    /// entities.
    /// </summary>
    private Queue<QueuedEdgeSpan> AddContours(int originalPointCount, PlanarMeshBuilder builder, PolyRegionBuilder regionBuilder)
    {
        var spans = new Queue<QueuedEdgeSpan>();
        var indexMap = new Dictionary<int, int>();
        for (int c = 0; c < regionBuilder.contours.Length; c++)
        {
            List<int> indices = regionBuilder.contours[c].vertexIndices;
            int first = builder.GetEntities().Count;
            int current = first;
            int spanStart = first;
            var inserted = new List<int>();
            var loop = new List<BoundaryVertex>();
            for (int k = 0; k < indices.Count; k++)
            {
                int pointIndex = indices[k];
                if (pointIndex >= originalPointCount)
                {
                    inserted.Add(current);
                }
                else
                {
                    if (inserted.Count > 0)
                    {
                        // A run that reaches the closing index ends at the contour's first vertex.
                        int spanEnd = k < indices.Count - 1 ? current : first;
                        spans.Enqueue(new QueuedEdgeSpan(spanStart, spanEnd, new List<int>(inserted)));
                        inserted.Clear();
                    }
                    spanStart = current;
                }
                // The last index repeats the first, so it gets no vertex of its own.
                if (k != indices.Count - 1)
                {
                    indexMap[pointIndex] = current;
                    Point2D point = regionBuilder.points[pointIndex];
                    if (loop.Count > 0)
                    {
                        BoundaryVertex last = loop.Last();
                        // A point equal to the previous one reuses that vertex instead of adding a
                        // zero-length edge.
                        if (last.GetX() == point.X && last.GetY() == point.Y)
                        {
                            indexMap[pointIndex] = last.GetIndex();
                            continue;
                        }
                    }
                    var vertex = new BoundaryVertex(point.X, point.Y);
                    vertex.SetIndex(current++);
                    loop.Add(vertex);
                }
            }
            builder.AddBoundary(new ContourLoop(loop), c > 0);
        }
        foreach (IEntityGroup group in builder.GetGroups())
        {
            BoundaryVertex start = group.GetEntity(0);
            BoundaryVertex end = group.GetEntity(1);
            // Undoing GetSegmentVertex's complement gives the region point index, which the map
            // turns into an entity index.
            if (start.GetIndex() < 0)
            {
                start.SetIndex(indexMap[~start.GetIndex()]);
            }
            if (end.GetIndex() < 0)
            {
                end.SetIndex(indexMap[~end.GetIndex()]);
            }
        }
        return spans;
    }

    /// <summary>
    /// Returns true when any edge of an inner contour, including its closing edge, has an
    /// intersection with the outer contour reported by IntersecWithCrossAndTAndL. Fewer than two
    /// contours give false.
    /// </summary>
    private bool HasIntersectingContours(PolyRegionBuilder regionBuilder)
    {
        if (regionBuilder.contours.Length < 2)
        {
            return false;
        }
        PolyRegion2D region = regionBuilder.ToPolyRegion();
        Polygon2D outer = region.ContourList[0];
        for (int c = 1; c < region.ContourList.Count; c++)
        {
            Polygon2D contour = region.ContourList[c];
            for (int p = 0; p < contour.Points.Length; p++)
            {
                Point2D start = contour.Points[p];
                Point2D end = p == contour.Points.Length - 1 ? contour.Points[0] : contour.Points[p + 1];
                var side = new Segment2D(start, end);
                if (outer.IntersecWithCrossAndTAndL(side).Length != 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Merges the grid with the contours, triangulates, and cleans up in parameter space and then
    /// in 3D. Grid segments are skipped for spheres whose inner contours touch the outer one and
    /// for U-closed surfaces with both bottom and top edge points set. Each span's inserted points
    /// are collapsed onto its start and then its end, unless both ends are on a seam or pole.
    /// Boundary triangles whose normals disagree by more than 72° lose their apex, edges are
    /// flipped, and false means a collapse could not be completed.
    /// </summary>
    private bool RefineGridMesh(Surface surface, double tolerance, PlanarMeshBuilder builder, PolyRegionBuilder regionBuilder, IntervalNode root, double snapTolerance, out Point2D[] vertices, out IndexTriangle[] triangles)
    {
        // This count is taken after AddTrimBoundaryPoints has run, so only points appended to
        // regionBuilder later count as inserted in AddContours.
        int originalPointCount = regionBuilder.points.Count;
        bool crossingSphere = surface.GetType() == typeof(SphericalSurface) && HasIntersectingContours(regionBuilder);
        bool closedWithPoles = surface.IsClosedU && surface.bottomEdge != null && surface.topEdge != null;
        if (!crossingSphere && !closedWithPoles)
        {
            AddGridSegments(builder, regionBuilder, root, snapTolerance);
        }
        // Entities before this count are grid vertices. Entities from here to the count after
        // AddContours are contour vertices, the range that is protected from removal below.
        int gridVertexCount = builder.GetEntities().Count;
        Queue<QueuedEdgeSpan> spans = AddContours(originalPointCount, builder, regionBuilder);
        (int Start, int End) contourRange = (gridVertexCount, builder.GetEntities().Count);
        Triangulate(builder, out vertices, out triangles);

        var planarPoints = new Point3D[vertices.Length];
        for (int v = 0; v < vertices.Length; v++)
        {
            planarPoints[v] = new Point3D(vertices[v].X, vertices[v].Y);
        }
        // The mesh lives in uv with z = 0, so every validity and quality test in this part is
        // planar.
        var mesh = new EditableMesh(planarPoints, triangles);
        // redirects maps a vertex removed by a collapse to the vertex that replaced it, and later
        // spans follow chains of these.
        var redirects = new Dictionary<int, int>();
        // A side of the domain is a seam of the face only where the face reaches across the domain to the other side.
        bool acrossU = surface.IsClosedU && regionBuilder.points.Max(p => p.X) - regionBuilder.points.Min(p => p.X) >= surface.DomainU.Length - snapTolerance;
        // acrossV, like acrossU, needs the region's extent to reach the full domain length within
        // the snapping tolerance. Example: a U domain [0, 6.28] with region points from 0 to 6.28
        // sets acrossU.
        bool acrossV = surface.IsClosedV && regionBuilder.points.Max(p => p.Y) - regionBuilder.points.Min(p => p.Y) >= surface.DomainV.Length - snapTolerance;
        // A point is on a seam or pole when it lies within the snapping tolerance of a domain side
        // that is either a seam the face reaches across or a side with a pole edge.
        bool OnSeamOrPole(Point3D uv) =>
            Math.Abs(uv.X - surface.DomainU.Low) <= snapTolerance && (acrossU || surface.leftEdge != null) ||
            Math.Abs(uv.X - surface.DomainU.High) <= snapTolerance && (acrossU || surface.rightEdge != null) ||
            Math.Abs(uv.Y - surface.DomainV.Low) <= snapTolerance && (acrossV || surface.bottomEdge != null) ||
            Math.Abs(uv.Y - surface.DomainV.High) <= snapTolerance && (acrossV || surface.topEdge != null);
        // Spans are processed in queue order, which is contour order.
        while (spans.Count > 0)
        {
            QueuedEdgeSpan span = spans.Dequeue();
            int start = span.StartIndex;
            int end = span.EndIndex;
            while (redirects.ContainsKey(start))
            {
                start = redirects[start];
            }
            while (redirects.ContainsKey(end))
            {
                end = redirects[end];
            }
            Point3D startPoint = mesh.Vertices[start];
            Point3D endPoint = mesh.Vertices[end];
            // Spans with both ends on a seam or a pole keep their inserted points. Points that were
            // added along seams and poles must survive, so that the face meets itself there; on any
            // other side (a part turn's start, an open side) its neighbour has the edge's points alone.
            if (!OnSeamOrPole(startPoint) || !OnSeamOrPole(endPoint))
            {
                // Inserted points are folded onto start one at a time from the start side. This
                // stops at the first point that would give an invalid triangle, whose
                // AverageQuality toward end is lower than toward start, or whose collapse fails.
                int collapsed = 0;
                foreach (int index in span.Indices)
                {
                    double startQuality = AverageQuality(start, index, mesh);
                    double endQuality = AverageQuality(end, index, mesh);
                    if (!CanCollapse(start, index, mesh))
                    {
                        break;
                    }
                    if (endQuality < startQuality)
                    {
                        break;
                    }
                    if (!mesh.Collapse(start, index, startPoint))
                    {
                        break;
                    }
                    // When a collapse leaves start dead, the inserted vertex survives in its
                    // place. start follows it, and the redirect lets later spans find it.
                    if (mesh.IsVertexDead(start))
                    {
                        redirects[start] = index;
                        start = index;
                    }
                    collapsed++;
                }

                bool invalid = false;
                // The remaining points are folded onto end from the end side. An invalid result is
                // allowed here but remembered. If a collapse fails, the vertex opposite the shared
                // edge is dissolved and the collapse is retried; a missing edge or a second
                // failure returns false.
                for (int k = span.Indices.Count - 1; k >= collapsed; k--)
                {
                    int index = span.Indices[k];
                    if (!CanCollapse(end, index, mesh))
                    {
                        invalid = true;
                    }
                    if (!mesh.Collapse(end, index, endPoint))
                    {
                        SharedEdge edge = mesh.GetEdge(index, end);
                        if (edge == null)
                        {
                            return false;
                        }
                        int opposite = TriangleTopology.OppositeVertex(mesh.Triangles[edge.Mum], index, end);
                        if (!mesh.Dissolvable3(opposite))
                        {
                            return false;
                        }
                        mesh.Dissolve3(opposite);
                        if (!mesh.Collapse(end, index, endPoint))
                        {
                            return false;
                        }
                    }
                    if (mesh.IsVertexDead(end))
                    {
                        redirects[end] = index;
                        end = index;
                    }
                }

                // After an invalid collapse, the triangles around end are deleted. Their polygon,
                // end followed by its neighbours in sorted adjacency order, is then triangulated
                // again into the freed triangle slots.
                if (invalid)
                {
                    mesh.SortAdjacency(end);
                    var ring = new List<int>(mesh.Adjacency[end].Count + 3) { end };
                    foreach (int t in mesh.Adjacency[end])
                    {
                        IndexTriangle triangle = mesh.Triangles[t];
                        if (ring.Count == 1)
                        {
                            ring.Add(TriangleTopology.NextVertex(triangle, end));
                        }
                        ring.Add(TriangleTopology.PrevVertex(triangle, end));
                    }
                    int[] removed = mesh.Adjacency[end].ToArray();
                    foreach (int t in removed)
                    {
                        mesh.DeleteTriangle(t, true);
                    }
                    Retriangulate(mesh, ring, removed);
                }
            }
        }

        // Dead vertices keep null entries; only live ones are evaluated on the surface.
        var surfacePoints = new Point3D[vertices.Length];
        var normals = new Vector3D[vertices.Length];
        for (int v = 0; v < surfacePoints.Length; v++)
        {
            if (!mesh.IsVertexDead(v))
            {
                Point3D uv = mesh.Vertices[v];
                normals[v] = surface.NormalAt(uv);
                surfacePoints[v] = surface.PointAt(uv);
            }
        }
        FixFlippedNormals(mesh.Triangles, normals);

        bool done = false;
        while (!done)
        {
            done = true;
            for (int v = 0; v < mesh.SharedEdges.Length; v++)
            {
                LinkedListNode<SharedEdge> node = mesh.SharedEdges[v].First;
                while (node != null)
                {
                    SharedEdge edge = node.Value;
                    node = node.Next;
                    // Only boundary edges at least tolerance long in 3D are checked.
                    if (edge.Mum >= 0 && edge.Dad < 0 && !(surfacePoints[v].DistanceTo(surfacePoints[edge.V2]) < tolerance))
                    {
                        IndexTriangle triangle = mesh.Triangles[edge.Mum];
                        int opposite = TriangleTopology.OppositeVertex(triangle, v, edge.V2);
                        // Contour vertices are never removed here.
                        if (opposite < contourRange.Start || opposite >= contourRange.End)
                        {
                            double position = new Segment2D(mesh.Vertices[v], mesh.Vertices[edge.V2]).Project(mesh.Vertices[opposite]);
                            // The apex must project onto the middle 90% of the edge; near the
                            // edge's ends it is left alone.
                            if (!(position < 0.05) && !(position > 0.95))
                            {
                                Vector3D faceNormal = TriangleNormal(surfacePoints, triangle.V1, triangle.V2, triangle.V3);
                                Vector3D averageNormal = (normals[v] + normals[edge.V2] + normals[opposite]) / 3d;
                                // 1.2566370614359172 is 72° in radians. A larger angle between the
                                // facet normal and the mean vertex normal removes the apex,
                                // retriangulates its cell and repeats the pass.
                                if (Vector3D.AngleBetween(faceNormal, averageNormal) > 1.2566370614359172)
                                {
                                    int[] cell = mesh.Cell(opposite);
                                    int[] removed = mesh.Adjacency[opposite].ToArray();
                                    foreach (int t in removed)
                                    {
                                        mesh.DeleteTriangle(t, true);
                                    }
                                    mesh.DeleteOrphanVertex(opposite);
                                    Retriangulate(mesh, cell, removed);
                                    done = false;
                                }
                            }
                        }
                    }
                }
            }
        }
        mesh.Apply(true);
        // Flipping considers only edges whose triangles have a vertex index at or above the start
        // of the contour range.
        ImproveByFlipping(mesh, surface, contourRange.Start, snapTolerance);
        vertices = mesh.Vertices;
        triangles = mesh.Triangles;
        return true;
    }

    /// <summary>
    /// Triangulates the ring polygon in the plane and writes the triangles into the freed slots of
    /// mesh, mapping loop positions back to mesh vertex indices through ring. More triangles than
    /// free slots throws. Fewer triangles leave the extra freed slots as they were after deletion.
    /// </summary>
    private void Retriangulate(MeshEditor mesh, IList<int> ring, IList<int> freeSlots)
    {
        var builder = new PlanarMeshBuilder();
        var loop = new BoundaryVertex[ring.Count];
        for (int k = 0; k < loop.Length; k++)
        {
            Point3D point = mesh.Vertices[ring[k]];
            loop[k] = new BoundaryVertex(point.X, point.Y);
        }
        builder.AddBoundary(new ContourLoop(loop), false);
        Triangulate(builder, out Point2D[] _, out IndexTriangle[] triangles);
        if (triangles.Length > freeSlots.Count)
        {
            throw new devDept.EyeshotException(StringTable.GetString(-1373264690));
        }
        for (int k = 0; k < triangles.Length; k++)
        {
            IndexTriangle triangle = triangles[k];
            mesh.ReplaceTriangle(freeSlots[k], new IndexTriangle(ring[triangle.V1], ring[triangle.V2], ring[triangle.V3]));
        }
    }

    /// <summary>
    /// For each triangle whose three normals are all set, a normal more than 144° (4π/5) from both
    /// others is reversed. Negate changes the vector held in the array, so later triangles sharing
    /// that vertex see the reversed normal.
    /// </summary>
    private static void FixFlippedNormals(IndexTriangle[] triangles, Vector3D[] normals)
    {
        foreach (IndexTriangle triangle in triangles)
        {
            Vector3D n1 = normals[triangle.V1];
            Vector3D n2 = normals[triangle.V2];
            Vector3D n3 = normals[triangle.V3];
            if (n1 != null && n2 != null && n3 != null)
            {
                double angle12 = Vector3D.AngleBetween(n1, n2);
                double angle13 = Vector3D.AngleBetween(n1, n3);
                double angle23 = Vector3D.AngleBetween(n2, n3);
                if (angle12 > 2.5132741228718345 && angle13 > 2.5132741228718345)
                {
                    n1.Negate();
                }
                else if (angle12 > 2.5132741228718345 && angle23 > 2.5132741228718345)
                {
                    n2.Negate();
                }
                else if (angle13 > 2.5132741228718345 && angle23 > 2.5132741228718345)
                {
                    n3.Negate();
                }
            }
        }
    }

    /// <summary>
    /// Tests moving source onto target: every triangle around source that does not already contain
    /// target must still be valid after the substitution. Triangles holding both vertices would
    /// vanish in the collapse, so they are skipped.
    /// </summary>
    private bool CanCollapse(int target, int source, EditableMesh mesh)
    {
        foreach (int t in mesh.Adjacency[source])
        {
            IndexTriangle triangle = mesh.Triangles[t];
            if (!TriangleTopology.Contains(triangle, target))
            {
                int v1 = triangle.V1 == source ? target : triangle.V1;
                int v2 = triangle.V2 == source ? target : triangle.V2;
                int v3 = triangle.V3 == source ? target : triangle.V3;
                if (!mesh.IsValidTriangle(v1, v2, v3))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Mean Triangle.Quality of the same substituted triangles that CanCollapse examines.
    /// </summary>
    private double AverageQuality(int target, int source, EditableMesh mesh)
    {
        double total = 0d;
        double count = 0d;
        foreach (int t in mesh.Adjacency[source])
        {
            IndexTriangle triangle = mesh.Triangles[t];
            if (!TriangleTopology.Contains(triangle, target))
            {
                int v1 = triangle.V1 == source ? target : triangle.V1;
                int v2 = triangle.V2 == source ? target : triangle.V2;
                int v3 = triangle.V3 == source ? target : triangle.V3;
                total += devDept.Eyeshot.Entities.Triangle.Quality(mesh.Vertices[v1], mesh.Vertices[v2], mesh.Vertices[v3]);
                count++;
            }
        }
        return total / count;
    }

    /// <summary>
    /// Flips edges shared by two triangles near the contour, judged on the surface. Points and
    /// normals are evaluated for every vertex, and an edge is considered only if one of its
    /// triangles has a vertex at or above firstContourVertex and both flipped triangles would be
    /// valid. Invalid current triangles are flipped outright. Away from the surface boundary, a
    /// flip needs the normal deviation to drop by at least 5° and a flipped dihedral angle that is
    /// smaller than the current one or below 144°. Passes repeat until nothing flips.
    /// </summary>
    private static void ImproveByFlipping(EditableMesh mesh, Surface surface, int firstContourVertex, double snapTolerance)
    {
        var points = new Point3D[mesh.Vertices.Length];
        var normals = new Vector3D[mesh.Vertices.Length];
        for (int v = 0; v < mesh.Vertices.Length; v++)
        {
            points[v] = surface.PointAt(mesh.Vertices[v]);
            normals[v] = surface.NormalAt(mesh.Vertices[v]);
        }
        FixFlippedNormals(mesh.Triangles, normals);

        bool done = false;
        while (!done)
        {
            done = true;
            for (int v = 0; v < mesh.SharedEdges.Length; v++)
            {
                LinkedListNode<SharedEdge> node = mesh.SharedEdges[v].First;
                while (node != null)
                {
                    SharedEdge edge = node.Value;
                    node = node.Next;
                    if (edge.Dad < 0)
                    {
                        continue;
                    }
                    IndexTriangle mum = mesh.Triangles[edge.Mum];
                    IndexTriangle dad = mesh.Triangles[edge.Dad];
                    if (mum.V1 >= firstContourVertex || mum.V2 >= firstContourVertex || mum.V3 >= firstContourVertex ||
                        dad.V1 >= firstContourVertex || dad.V2 >= firstContourVertex || dad.V3 >= firstContourVertex)
                    {
                        int[] quad = MeshEditor.Quad(mum, dad, v, edge.V2);
                        if (mesh.IsValidTriangle(quad[1], quad[2], quad[3]) && mesh.IsValidTriangle(quad[3], quad[0], quad[1]))
                        {
                            if (!mesh.IsValidTriangle(mum) || !mesh.IsValidTriangle(dad))
                            {
                                if (mesh.Flip(v, edge))
                                {
                                    done = false;
                                }
                            }
                            else if (!surface.IsOnBoundary(mesh.Vertices[v], snapTolerance) && !surface.IsOnBoundary(mesh.Vertices[edge.V2], snapTolerance))
                            {
                                int[] flippedQuad = new int[] { quad[1], quad[2], quad[3], quad[0] };
                                double currentDeviation = NormalDeviation(normals, points, quad);
                                double flippedDeviation = NormalDeviation(normals, points, flippedQuad);
                                // Example: a deviation of 20° now and 12° after the flip differ by
                                // 8°, enough to go on to the dihedral test.
                                if (!(currentDeviation - flippedDeviation < Utility.DegToRad(5d)))
                                {
                                    double currentAngle = DihedralAngle(points, quad);
                                    double flippedAngle = DihedralAngle(points, flippedQuad);
                                    if (flippedAngle < currentAngle || flippedAngle < Utility.Pi / 5d * 4d)
                                    {
                                        if (mesh.Flip(v, edge))
                                        {
                                            done = false;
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

    /// <summary>
    /// Normalised cross product of the two edges from the first point. RefineByCurvature checks
    /// IsUnit on such results to skip degenerate fans.
    /// </summary>
    private static Vector3D TriangleNormal(Point3D[] points, int v1, int v2, int v3)
    {
        Point3D first = points[v1];
        Point3D second = points[v2];
        Point3D third = points[v3];
        return TriangleNormal(first, second, third);
    }

    private static Vector3D TriangleNormal(Point3D first, Point3D second, Point3D third)
    {
        Vector3D edge1 = (second - first).AsVector;
        Vector3D edge2 = (third - first).AsVector;
        Vector3D normal = Vector3D.Cross(edge1, edge2);
        normal.Normalize();
        return normal;
    }

    /// <summary>
    /// Angle between the normals of the quad's two triangles across the diagonal from quad[0] to
    /// quad[2]. The rotated quad in ImproveByFlipping moves the diagonal to the other pair of
    /// vertices.
    /// </summary>
    private static double DihedralAngle(Point3D[] points, int[] quad)
    {
        Vector3D first = TriangleNormal(points, quad[0], quad[1], quad[2]);
        Vector3D second = TriangleNormal(points, quad[2], quad[3], quad[0]);
        return Vector3D.AngleBetween(first, second);
    }

    /// <summary>
    /// Sum, over both triangles, of the angle between each facet normal and the mean of that
    /// triangle's three vertex normals.
    /// </summary>
    private static double NormalDeviation(Vector3D[] normals, Point3D[] points, int[] quad)
    {
        Vector3D firstFace = TriangleNormal(points, quad[0], quad[1], quad[2]);
        Vector3D secondFace = TriangleNormal(points, quad[2], quad[3], quad[0]);
        Vector3D firstAverage = (normals[quad[0]] + normals[quad[1]] + normals[quad[2]]) / 3d;
        Vector3D secondAverage = (normals[quad[2]] + normals[quad[3]] + normals[quad[0]]) / 3d;
        return Vector3D.AngleBetween(firstFace, firstAverage) + Vector3D.AngleBetween(secondFace, secondAverage);
    }

    /// <summary>
    /// Returns true when a surface mesher is chosen over a planar one. That covers cones, surfaces
    /// of degree above 1 in both directions, revolved surfaces generated by an arc or by a line not
    /// parallel to the axis, tabulated surfaces along a non-circular ellipse, and surfaces without
    /// linear parameterization. Edge lengths whose variation exceeds 0.4 also count.
    /// </summary>
    private static bool NeedsSurfaceMesher(Surface surface, double[] edgeLengths)
    {
        bool curved = surface is ConicalSurface || surface.degreeU > 1 && surface.degreeV > 1;
        var revolved = surface as RevolvedSurface;
        if (revolved != null)
        {
            curved |= revolved.Generatrix is Line && !Vector3D.AreParallel(revolved.Axis, revolved.Generatrix.StartTangent) || revolved.Generatrix is Arc;
        }
        var tabulated = surface as TabulatedSurface;
        if (tabulated != null)
        {
            var ellipse = tabulated.Directrix as Ellipse;
            curved |= ellipse != null && !ellipse.IsCircle;
        }
        curved |= !Surface.HasLinearParameterization(surface);
        curved |= edgeLengths.Length != 0 && CurvatureHelper.ComputeVariation(edgeLengths) > 0.4;
        return curved;
    }

    /// <summary>
    /// A planar mesher gets the largest edge length, with refinement and mode 2; the surface mesher
    /// gets two thirds of the smallest. Example: edge lengths 3 and 6 give 6 for the planar mesher
    /// and 2 for the surface mesher. An empty array gives 0 to either.
    /// </summary>
    internal static Mesher CreateFaceMesher(Surface surface, IList<Polygon2D> contours, double[] edgeLengths, double scaleU, double scaleV)
    {
        if (!NeedsSurfaceMesher(surface, edgeLengths))
        {
            var planeMesher = new PlaneMesher(new PolyRegion2D(contours), edgeLengths.Length != 0 ? edgeLengths.Max() : 0d, (IList<Point2D>)null, (IList<IList<Point2D>>)null);
            var options = new MesherOptions();
            options.SetRefine(true);
            options.SetMode(2);
            planeMesher.SetOptions(options);
            return planeMesher;
        }
        return new SurfaceMesher(surface, contours.ToArray(), scaleU, scaleV, edgeLengths.Length != 0 ? edgeLengths.Min() * 0.6666666666666666 : 0d);
    }

    /// <summary>
    /// Tries the caller's mesher creator first and falls back to CreateFaceMesher when there is
    /// none or it returns null. A SurfaceMesher builds its mesh directly. Any other mesher runs
    /// DoWork, and its Tria3 elements become index triangles, with vertices null when the result
    /// has none.
    /// </summary>
    private static void MeshWithMesher(Surface surface, double[] edgeLengths, IList<Polygon2D> contours, out Point2D[] vertices, out IndexTriangle[] triangles, IFaceMesherCreator mesherCreator, double scaleU, double scaleV)
    {
        Mesher mesher = mesherCreator != null ? mesherCreator.CreateFaceMesher(surface, contours, edgeLengths, scaleU, scaleV) : null;
        if (mesher == null)
        {
            mesher = CreateFaceMesher(surface, contours, edgeLengths, scaleU, scaleV);
        }
        if (mesher is SurfaceMesher surfaceMesher)
        {
            var mesh = surfaceMesher.BuildMesh(false);
            vertices = mesh.Vertices.Cast<Point2D>().ToArray();
            triangles = mesh.Triangles;
            return;
        }
        mesher.DoWork();
        Point3D[] resultVertices = mesher.Result.Vertices;
        if (resultVertices != null)
        {
            vertices = new Point2D[mesher.Result.Vertices.Length];
            for (int k = 0; k < vertices.Length; k++)
            {
                vertices[k] = new Point2D(resultVertices[k].X, resultVertices[k].Y);
            }
        }
        else
        {
            vertices = null;
        }
        triangles = mesher.Result.Elements.Cast<Tria3>().Select(element => new IndexTriangle(element.Connection[0], element.Connection[1], element.Connection[2])).ToArray();
    }

    /// <summary>
    /// Triangulates the builder's boundaries with mode 2 and refinement. Cells become triangles and
    /// entities become vertices, both in the order the content lists them.
    /// </summary>
    internal static void Triangulate(PlanarMeshBuilder builder, out Point2D[] vertices, out IndexTriangle[] triangles)
    {
        var options = new MesherOptions();
        options.SetMode(2);
        options.SetRefine(true);
        IDocumentContent content = Utility.TriangulatePlanar(builder, options, null);
        triangles = new IndexTriangle[content.GetLabels().Count];
        int index = 0;
        foreach (MeshCell cell in content.GetLabels())
        {
            triangles[index++] = new IndexTriangle(cell.GetIndexOf(0), cell.GetIndexOf(1), cell.GetIndexOf(2));
        }
        vertices = new Point2D[content.GetEntities().Count];
        index = 0;
        foreach (BoundaryVertex vertex in content.GetEntities())
        {
            vertices[index++] = new Point2D(vertex.GetX(), vertex.GetY());
        }
    }

    /// <summary>
    /// For each triangle vertex equal to a non-null pole point, the normal is reversed once for
    /// every other vertex whose normal is more than 90° from the vertex's current normal. Each
    /// check sees any reversal made by the one before it.
    /// </summary>
    private static void FixPoleNormals(Point3D pole, IndexTriangle triangle, Point3D[] points)
    {
        int[] indices = triangle.ToArray();
        for (int k = 0; k < 3; k++)
        {
            var vertex = (PointNormalUv)points[indices[k]];
            if (pole != null && (Point3D)vertex == pole)
            {
                for (int m = 0; m < 3; m++)
                {
                    if (m != k)
                    {
                        var other = (PointNormalUv)points[indices[m]];
                        if (Vector3D.AngleBetween(vertex.Normal, other.Normal) > Utility.HalfPI)
                        {
                            vertex.Nx = -vertex.Nx;
                            vertex.Ny = -vertex.Ny;
                            vertex.Nz = -vertex.Nz;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds each contour as a loop without its repeated closing index; every contour after the
    /// first is a hole.
    /// </summary>
    private static void AddRegionContours(PlanarMeshBuilder builder, PolyRegionBuilder regionBuilder)
    {
        for (int c = 0; c < regionBuilder.contours.Length; c++)
        {
            PolygonRegion contour = regionBuilder.contours[c];
            int count = contour.vertexIndices.Count;
            var loop = new BoundaryVertex[count - 1];
            for (int k = 0; k < count - 1; k++)
            {
                Point2D point = regionBuilder.points[contour.vertexIndices[k]];
                loop[k] = new BoundaryVertex(point.X, point.Y);
            }
            builder.AddBoundary(new ContourLoop(loop), c > 0);
        }
    }

    /// <summary>
    /// Splits edges where the surface bends, one edge per pass, for at most the integer square root
    /// of the vertex count plus one passes. A pass picks the interior edge between two well-shaped
    /// triangles whose end normals differ most, by more than maxAngle and less than 150°. The
    /// edge's uv midpoint must lie off the 3D chord, and the four fan triangles to that point must
    /// bend less than the edge. The chosen edge is split at its uv midpoint into four triangles,
    /// two reusing the old slots. Example: 100 points allow at most 11 passes.
    /// </summary>
    private static void RefineByCurvature(ref Point3D[] points, ref IndexTriangle[] triangles, double scaleU, double scaleV, Surface surface, double maxAngle)
    {
        int iterations = (int)Math.Sqrt(points.Length);
        bool refined;
        do
        {
            refined = false;
            Utility.GetEdgesWithoutDuplicates(triangles, points.Length, out LinkedList<SharedEdge>[] edges);
            double bestAngle = double.MinValue;
            SharedEdge bestEdge = null;
            int bestVertex = -1;
            for (int v = 0; v < edges.Length; v++)
            {
                LinkedList<SharedEdge> list = edges[v];
                if (list.Count == 0)
                {
                    continue;
                }
                for (LinkedListNode<SharedEdge> node = list.First; node != null; node = node.Next)
                {
                    SharedEdge edge = node.Value;
                    if (edge.Dad != -1 && IsWellShaped(points, triangles, scaleU, scaleV, edge.Mum) && IsWellShaped(points, triangles, scaleU, scaleV, edge.Dad))
                    {
                        var first = (PointNormalUv)points[v];
                        var second = (PointNormalUv)points[edge.V2];
                        double angle = Vector3D.AngleBetween(first.Normal, second.Normal);
                        if (!(angle < maxAngle))
                        {
                            var middle = new Point2D((first.U + second.U) * 0.5, (first.V + second.V) * 0.5);
                            Point3D onSurface = surface.PointAt(middle);
                            var chord = new Segment3D(first, second);
                            if (!(chord.PointAt(chord.ClosestPointTo(onSurface)).DistanceTo(onSurface) < 1e-12))
                            {
                                int[] quad = MeshEditor.Quad(triangles[edge.Mum], triangles[edge.Dad]);
                                Vector3D fan0 = TriangleNormal(points[quad[0]], points[quad[1]], onSurface);
                                Vector3D fan1 = TriangleNormal(points[quad[1]], points[quad[2]], onSurface);
                                Vector3D fan2 = TriangleNormal(points[quad[2]], points[quad[3]], onSurface);
                                Vector3D fan3 = TriangleNormal(points[quad[3]], points[quad[0]], onSurface);
                                double angle01 = fan0.IsUnit && fan1.IsUnit ? Vector3D.AngleBetween(fan0, fan1) : 0d;
                                double angle12 = fan1.IsUnit && fan2.IsUnit ? Vector3D.AngleBetween(fan1, fan2) : 0d;
                                double angle23 = fan2.IsUnit && fan3.IsUnit ? Vector3D.AngleBetween(fan2, fan3) : 0d;
                                double angle30 = fan3.IsUnit && fan0.IsUnit ? Vector3D.AngleBetween(fan3, fan0) : 0d;
                                double maxFanAngle = Math.Max(angle01, Math.Max(angle12, Math.Max(angle23, angle30)));
                                if (angle > bestAngle && maxFanAngle < angle && angle < Utility.Pi * 5d / 6d)
                                {
                                    bestAngle = angle;
                                    bestEdge = edge;
                                    bestVertex = v;
                                }
                            }
                        }
                    }
                }
            }

            if (bestEdge != null && bestAngle > maxAngle)
            {
                int from = bestVertex;
                int to = bestEdge.V2;
                int mumApex = OtherVertex(from, to, triangles[bestEdge.Mum]);
                int dadApex = OtherVertex(from, to, triangles[bestEdge.Dad]);
                int newVertex = points.Length;
                Array.Resize(ref points, newVertex + 1);
                var fromPoint = (PointNormalUv)points[from];
                var toPoint = (PointNormalUv)points[to];
                var uvSegment = new Segment2D(new Point2D(fromPoint.U, fromPoint.V), new Point2D(toPoint.U, toPoint.V));
                Point2D middle = uvSegment.MidPoint;
                surface.EvaluateDerivatives(middle.X, middle.Y, out Point3D position, out Vector3D _, out Vector3D _, out Vector3D normal);
                points[newVertex] = new PointNormalUv(position.X, position.Y, position.Z, middle.X, middle.Y);
                ((PointNormalUv)points[newVertex]).Nx = normal.X;
                ((PointNormalUv)points[newVertex]).Ny = normal.Y;
                ((PointNormalUv)points[newVertex]).Nz = normal.Z;
                int newTriangle = triangles.Length;
                Array.Resize(ref triangles, newTriangle + 2);
                SetOrientedTriangle(points, triangles, bestEdge.Mum, from, newVertex, dadApex);
                SetOrientedTriangle(points, triangles, bestEdge.Dad, dadApex, newVertex, to);
                SetOrientedTriangle(points, triangles, newTriangle, from, mumApex, newVertex);
                SetOrientedTriangle(points, triangles, newTriangle + 1, newVertex, mumApex, to);
                refined = true;
            }
        } while (iterations-- > 0 & refined);
    }

    /// <summary>
    /// Computes abc / (8(s − a)(s − b)(s − c)) in scaled uv, which equals the circumradius over
    /// twice the inradius. This is 1 for an equilateral triangle and grows as the triangle
    /// flattens. Ratios of 1000 or more are rejected; a degenerate triangle makes the denominator
    /// zero and is rejected too.
    /// </summary>
    private static bool IsWellShaped(Point3D[] points, IndexTriangle[] triangles, double scaleU, double scaleV, int triangle)
    {
        var p1 = (PointNormalUv)points[triangles[triangle].V1];
        var p2 = (PointNormalUv)points[triangles[triangle].V2];
        var p3 = (PointNormalUv)points[triangles[triangle].V3];
        var a = new Point2D(p1.U * scaleU, p1.V * scaleV);
        var b = new Point2D(p2.U * scaleU, p2.V * scaleV);
        var c = new Point2D(p3.U * scaleU, p3.V * scaleV);
        double ab = new Vector2D(a, b).Length;
        double bc = new Vector2D(b, c).Length;
        double ca = new Vector2D(c, a).Length;
        double halfPerimeter = (ab + bc + ca) / 2d;
        return ab * bc * ca / (8d * (halfPerimeter - ab) * (halfPerimeter - bc) * (halfPerimeter - ca)) < 1000d;
    }

    /// <summary>
    /// Writes the triangle so its signed uv area is not negative, swapping the last two vertices
    /// when it would be.
    /// </summary>
    private static void SetOrientedTriangle(Point3D[] points, IndexTriangle[] triangles, int slot, int v1, int v2, int v3)
    {
        var p1 = (PointNormalUv)points[v1];
        var p2 = (PointNormalUv)points[v2];
        var p3 = (PointNormalUv)points[v3];
        if (devDept.Eyeshot.Entities.Triangle.Area2D(p1.U, p1.V, p2.U, p2.V, p3.U, p3.V) < 0d)
        {
            triangles[slot] = new IndexTriangle(v1, v3, v2);
            return;
        }
        triangles[slot] = new IndexTriangle(v1, v2, v3);
    }

    /// <summary>
    /// Returns the vertex that is neither first nor second, falling back to V3 without testing it.
    /// </summary>
    private static int OtherVertex(int first, int second, IndexTriangle triangle)
    {
        if (triangle.V1 != first && triangle.V1 != second)
        {
            return triangle.V1;
        }
        if (triangle.V2 != first && triangle.V2 != second)
        {
            return triangle.V2;
        }
        return triangle.V3;
    }

    /// <summary>
    /// Returns true when every row at a fixed V index passes the flatness test. AllRowsFlat does
    /// the same for rows at fixed U indices.
    /// </summary>
    private bool AllColumnsFlat(Surface surface, double tolerance, double angleTolerance)
    {
        for (int index = 0; index < surface.CountV(); index++)
        {
            if (!CurveValidator.IsControlRowFlat(surface.controlPoints, index, true, tolerance, angleTolerance))
            {
                return false;
            }
        }
        return true;
    }

    private bool AllRowsFlat(Surface surface, double tolerance, double angleTolerance)
    {
        for (int index = 0; index < surface.CountU(); index++)
        {
            if (!CurveValidator.IsControlRowFlat(surface.controlPoints, index, false, tolerance, angleTolerance))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the surface normal at a mesh vertex and, on first use, stores the evaluated
    /// PointNormalUv in points. uv is divided by the scale factors to get raw parameters. Returns
    /// null when either first derivative is 1e-12 long or shorter. A later call returns the stored
    /// normal, even where the first call returned null.
    /// </summary>
    private Vector3D EvaluateVertex(int index, IList<Point2D> uvPoints, IList<Point3D> points, Surface surface, double scaleU, double scaleV)
    {
        if (points[index] != null)
        {
            return ((PointNormalUv)points[index]).Normal;
        }
        Point2D uv = uvPoints[index];
        double u = uv.X / scaleU;
        double v = uv.Y / scaleV;
        double shiftedV = v;
        Point3D position;
        Vector3D normal;
        Vector3D derivativeU, derivativeV;
        if (surface is ConicalSurface || surface is SphericalSurface)
        {
            // On cones and spheres the normal is evaluated slightly away from a top or bottom
            // pole, while the position uses the exact v. Example: a V domain of length 2 shifts v
            // by 0.002.
            if (surface.topEdge != null)
            {
                shiftedV = shiftedV - surface.DomainV.Length * 0.001;
            }
            else if (surface.bottomEdge != null)
            {
                shiftedV = shiftedV + surface.DomainV.Length * 0.001;
            }
            surface.EvaluateDerivatives(u, shiftedV, out position, out derivativeU, out derivativeV, out normal);
            position = surface.Evaluate(u, v);
        }
        else
        {
            surface.EvaluateDerivatives(u, v, out position, out derivativeU, out derivativeV, out normal);
        }
        points[index] = new PointNormalUv(position.X, position.Y, position.Z, u, v);
        ((PointNormalUv)points[index]).Nx = normal.X;
        ((PointNormalUv)points[index]).Ny = normal.Y;
        ((PointNormalUv)points[index]).Nz = normal.Z;
        if (derivativeU.Length > 1e-12 && derivativeV.Length > 1e-12)
        {
            return normal;
        }
        return null;
    }

    /// <summary>
    /// Tessellates a planar surface. Contours become NetTopologySuite polygons, and hole vertices
    /// touching the shell are inserted into it. Each polygon is meshed by the mesher or by
    /// triangulation, and AppendMesh concatenates the parts. Every vertex is placed on the plane
    /// with the plane's normal; a triangle index beyond the vertex count, or any exception, leaves
    /// the surface with empty arrays.
    /// </summary>
    public void TessellatePlanarSurface(PlanarSurface surface, double[] edgeLengths, double meshSize, IList<Polygon2D> contours, IFaceMesherCreator mesherCreator)
    {
        var vertices = new List<Point2D>();
        var triangles = new List<IndexTriangle>();
        try
        {
            List<NetTopologySuite.Geometries.Polygon> polygons = BuildPolygons(contours);
            int offset = 0;
            foreach (NetTopologySuite.Geometries.Polygon polygon in polygons)
            {
                // Inserting hole vertices gives the shell and a hole shared vertices wherever they
                // touch.
                NetTopologySuite.Geometries.Polygon prepared = polygon.NumInteriorRings > 0 ? InsertHoleVertices(polygon) : polygon;
                var single = new List<NetTopologySuite.Geometries.Polygon> { prepared };
                List<Polygon2D> outlines = GeometryConverter.PolygonsToPolygon2D(single, null, false, null);
                // A polygon whose outline has fewer than four points is skipped.
                if (outlines[0].Points.Length >= 4)
                {
                    if (meshSize > 0d)
                    {
                        MeshWithMesher(surface, edgeLengths, outlines, out Point2D[] meshVertices, out IndexTriangle[] meshTriangles, mesherCreator, 1d, 1d);
                        offset = AppendMesh(offset, meshTriangles, meshVertices);
                    }
                    else
                    {
                        var builder = new PlanarMeshBuilder(outlines[0].Points.Length, edgeLengths != null);
                        for (int k = 0; k < outlines.Count; k++)
                        {
                            Polygon2D outline = outlines[k];
                            if (outline.Points.Length >= 4)
                            {
                                builder.AddBoundary(Utility.CreateContourLoop(outline.Points, k + 1, null), k > 0);
                            }
                        }
                        Triangulate(builder, out Point2D[] meshVertices, out IndexTriangle[] meshTriangles);
                        offset = AppendMesh(offset, meshTriangles, meshVertices);
                    }
                }
            }

            surface.Vertices = new Point3D[vertices.Count];
            Vector3D normal = (Vector3D)surface.Plane.AxisZ.Clone();
            for (int k = 0; k < vertices.Count; k++)
            {
                Point3D point = surface.PointAt(vertices[k].X, vertices[k].Y);
                surface.Vertices[k] = new PointNormalUv(point.X, point.Y, point.Z, vertices[k].X, vertices[k].Y);
                ((PointNormalUv)surface.Vertices[k]).Nx = normal.X;
                ((PointNormalUv)surface.Vertices[k]).Ny = normal.Y;
                ((PointNormalUv)surface.Vertices[k]).Nz = normal.Z;
            }
            foreach (IndexTriangle triangle in triangles)
            {
                int count = surface.Vertices.Length;
                if (triangle.V1 >= count || triangle.V2 >= count || triangle.V3 >= count)
                {
                    surface._vertices = new Point3D[0];
                    surface._triangles = new IndexTriangle[0];
                    return;
                }
            }
            surface._triangles = triangles.ToArray();
        }
        catch (Exception)
        {
            surface._vertices = new Point3D[0];
            surface._triangles = new IndexTriangle[0];
        }

        // Shifts the new triangles in place by the number of vertices already collected, then
        // appends both lists. Example: after a first part of 10 vertices, triangle (0, 1, 2) of
        // the next part becomes (10, 11, 12). Returns the new vertex total, which is the offset
        // for the next part.
        int AppendMesh(int start, IndexTriangle[] addedTriangles, Point2D[] addedVertices)
        {
            if (start != 0)
            {
                foreach (IndexTriangle triangle in addedTriangles)
                {
                    triangle.V1 = triangle.V1 + start;
                    triangle.V2 = triangle.V2 + start;
                    triangle.V3 = triangle.V3 + start;
                }
            }
            triangles.AddRange(addedTriangles);
            vertices.AddRange(addedVertices);
            return vertices.Count;
        }
    }

    /// <summary>
    /// Inserts points along trim-curve segments of the region contours wherever a segment lies on a
    /// constant-U or constant-V line. A pole side gets no points. A seam side gets the curve's
    /// points projected at that side's fixed V or U. Other constant segments get points from
    /// ProjectEdgePoints. Inserted points go right after the segment start, and k skips past them.
    /// </summary>
    internal static void AddTrimBoundaryPoints(Surface surface, PolyRegionBuilder regionBuilder, IList<ICurve> trimCurves, double scaleU, double scaleV, double[] edgeLengths)
    {
        for (int c = 0; c < regionBuilder.contours.Length; c++)
        {
            PolygonRegion contour = regionBuilder.contours[c];
            for (int k = 0; k < contour.vertexIndices.Count - 1; k++)
            {
                var start = (Surface.PolygonPoint)regionBuilder.points[contour.vertexIndices[k]];
                var end = (Surface.PolygonPoint)regionBuilder.points[contour.vertexIndices[k + 1]];
                // A point with index −1 does not belong to any trim curve.
                if (start.TrimCurveIndex == -1)
                {
                    continue;
                }
                var segment = new Segment2D(start, end);
                TrimCurve trimCurve = FindTrimCurve(trimCurves, start);
                if (trimCurve.IsSingular)
                {
                    continue;
                }
                if (trimCurve.Edge.IsPoint && edgeLengths != null)
                {
                    continue;
                }
                // Except on cones, the edge needs a vertex array that holds more than a single
                // point.
                if (!(surface is ConicalSurface || ((Entity)trimCurve.Edge).Vertices != null && ((Entity)trimCurve.Edge).Vertices.Length != 1))
                {
                    continue;
                }

                ICurve edge = trimCurve.Edge;
                double inversionTolerance = Surface.ToleranceFor(Surface.BoundingBoxOf(new ICurve[] { edge }));
                bool handled = false;
                double deltaV = Math.Abs(segment.P1.Y - segment.P0.Y);
                double deltaU = Math.Abs(segment.P1.X - segment.P0.X);

                bool constantV;
                var circle = edge as Circle;
                var revolved = surface as RevolvedSurface;
                // A circle on a revolved surface, whose plane normal is parallel to the axis and
                // which spans more U than V, is treated as constant V. In every other case the V
                // values of the segment's ends are compared.
                if (circle != null && revolved != null && Vector3D.AreParallel(circle.Plane.AxisZ, revolved.Axis) && deltaU > deltaV)
                {
                    constantV = true;
                }
                else
                {
                    constantV = Utility.IsSameValue(segment.P0.Y, segment.P1.Y, surface.DomainV.Length * scaleV);
                }
                bool atStartV = Utility.IsNearValue(segment.P0.Y, surface.DomainV.Low * scaleV, surface.DomainV.Length * scaleV);
                bool atEndV = Utility.IsNearValue(segment.P0.Y, surface.DomainV.High * scaleV, surface.DomainV.Length * scaleV);
                if (constantV)
                {
                    // A pole side in V takes no points.
                    if (atEndV && surface.topEdge != null || atStartV && surface.bottomEdge != null)
                    {
                        handled = true;
                    }
                }
                bool onBoundaryV = atStartV | atEndV;
                // On a V side of the domain with a V seam, a constant-V segment whose edge is not
                // a line gets the edge's points projected at that V. Inserting any marks the
                // segment handled.
                if (surface.SeamV != null & constantV & onBoundaryV && !Utility.IsLine(edge))
                {
                    Point2D[] inserted = ProjectPointsAtV(surface, ((Entity)edge).Vertices, segment, start, segment.P0.Y, inversionTolerance, scaleU, scaleV);
                    if (inserted.Length > 0)
                    {
                        regionBuilder.InsertPoints(inserted, c, k + 1);
                        k += inserted.Length;
                        handled = true;
                    }
                }

                bool constantU;
                if (!(edge is Circle) || !(deltaV > deltaU) || surface is SphericalSurface)
                {
                    constantU = Utility.IsSameValue(segment.P0.X, segment.P1.X, surface.DomainU.Length * scaleU);
                }
                else
                {
                    constantU = true;
                }
                bool atStartU = Utility.IsNearValue(segment.P0.X, surface.DomainU.Low * scaleU, surface.DomainU.Length * scaleU);
                bool atEndU = Utility.IsNearValue(segment.P0.X, surface.DomainU.High * scaleU, surface.DomainU.Length * scaleU);
                bool onBoundaryU = atStartU | atEndU;
                // Skipped when the V checks already inserted points or found a pole.
                if (surface.SeamU != null & constantU & onBoundaryU && !handled)
                {
                    if (edgeLengths != null || !Utility.IsLine(edge))
                    {
                        Point2D[] inserted = ProjectPointsAtU(surface, ((Entity)edge).Vertices, segment, start, segment.P0.X, inversionTolerance, scaleU, scaleV);
                        if (inserted.Length > 0)
                        {
                            regionBuilder.InsertPoints(inserted, c, k + 1);
                            k += inserted.Length;
                            handled = true;
                        }
                    }
                    else
                    {
                        // A line edge on a U seam side without edge lengths gets no points but
                        // still counts as handled.
                        handled = true;
                    }
                }

                if (!handled)
                {
                    if (constantV | constantU)
                    {
                        Point2D[] inserted = ProjectEdgePoints(surface, ((Entity)edge).Vertices, segment, start, inversionTolerance, constantV, scaleU, scaleV);
                        if (inserted.Length != 0)
                        {
                            regionBuilder.InsertPoints(inserted, c, k + 1);
                            k += inserted.Length;
                        }
                    }
                    else
                    {
                        // A segment that is neither constant in U nor in V skips the rest of the edge's own
                        // vertices (the points of its trim curve: it may follow some of them at constant U or V).
                        while (k + 1 < contour.vertexIndices.Count - 1 && ((Surface.PolygonPoint)regionBuilder.points[contour.vertexIndices[k + 1]]).TrimCurveIndex == start.TrimCurveIndex)
                        {
                            k++;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the first individual trim curve whose non-negative Index equals the point's
    /// TrimCurveIndex, or null if there is none.
    /// </summary>
    private static TrimCurve FindTrimCurve(IList<ICurve> curves, Surface.PolygonPoint point)
    {
        foreach (ICurve curve in curves)
        {
            foreach (TrimCurve trimCurve in curve.GetIndividualCurves())
            {
                int index = trimCurve.Index;
                if (index > -1 && index == point.TrimCurveIndex)
                {
                    return trimCurve;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Projects the edge's interior vertices (all but the first and last) onto the surface and
    /// keeps those that land strictly inside the segment, with the fixed coordinate forced to the
    /// segment start's. Local inversion is seeded with the previous result and falls back to
    /// PointInversion when it fails or misses by more than tolerance. A point not found is inverted
    /// again with the tangent-returning overload. A point whose tangent differs from the segment by
    /// more than 30° is inverted once more and dropped if it then falls outside. Duplicates are
    /// removed when more than one point remains.
    /// </summary>
    private static Point2D[] ProjectEdgePoints(Surface surface, Point3D[] edgePoints, Segment2D segment, Surface.PolygonPoint start, double tolerance, bool constantV, double scaleU, double scaleV)
    {
        int count = edgePoints.Length;
        var result = new List<Point2D>(count);
        double lastU = start.X / scaleU;
        double lastV = start.Y / scaleV;
        Vector2D tangent = null;
        bool local = UsesLocalInversion(surface);
        for (int k = 1; k < count - 1; k++)
        {
            double u, v;
            bool found;
            if (local)
            {
                u = lastU;
                v = lastV;
                found = surface.LocalInversion(edgePoints[k], ref u, ref v, false, out Vector3D distance, out Vector3D _, out Vector3D _, out tangent);
                if (!found || distance.Length > tolerance)
                {
                    found = surface.PointInversion(edgePoints[k], tolerance, out u, out v);
                }
            }
            else
            {
                found = surface.PointInversion(edgePoints[k], tolerance, out u, out v);
            }
            if (constantV)
            {
                v = start.Y / scaleV;
            }
            else
            {
                u = start.X / scaleU;
            }
            var point = new Point2D(u * scaleU, v * scaleV);
            bool inside = IsInsideSegment(segment.Project(point));
            if (!found)
            {
                surface.PointInversion(edgePoints[k], tolerance, out u, out v, out tangent);
                if (constantV)
                {
                    v = start.Y / scaleV;
                }
                else
                {
                    u = start.X / scaleU;
                }
                point = new Point2D(u * scaleU, v * scaleV);
                inside = IsInsideSegment(segment.Project(point));
            }
            lastU = u;
            lastV = v;
            if (inside)
            {
                if (tangent != null && Vector2D.AngleBetween(segment.Tan(), tangent) > 0.5235987755982988)
                {
                    surface.PointInversion(edgePoints[k], tolerance, out u, out v, out tangent);
                    if (constantV)
                    {
                        v = start.Y / scaleV;
                    }
                    else
                    {
                        u = start.X / scaleU;
                    }
                    point = new Point2D(u * scaleU, v * scaleV);
                    inside = IsInsideSegment(segment.Project(point));
                    if (!inside)
                    {
                        continue;
                    }
                }
                result.Add(point);
            }
        }
        if (result.Count > 1)
        {
            result = new List<Point2D>(Utility.RemoveDuplicates(result));
        }
        return result.ToArray();
    }

    /// <summary>
    /// Local inversion is used for the exact base Surface type and for non-orthogonal tabulated
    /// surfaces.
    /// </summary>
    private static bool UsesLocalInversion(Surface surface)
    {
        return surface.GetType() == typeof(Surface) || surface.GetType() == typeof(TabulatedSurface) && !((TabulatedSurface)surface).IsOrthogonal();
    }

    /// <summary>
    /// Tests for a parameter strictly between the segment's ends: 0.5 passes, while 0 and 1 fail.
    /// </summary>
    private static bool IsInsideSegment(double parameter)
    {
        return parameter > 1e-12 && parameter < 0.999999999999;
    }

    /// <summary>
    /// A simpler form of ProjectEdgePoints: every interior edge vertex is inverted, v is forced to
    /// constantV, and only points inside the segment are kept.
    /// </summary>
    private static Point2D[] ProjectPointsAtV(Surface surface, Point3D[] edgePoints, Segment2D segment, Surface.PolygonPoint start, double constantV, double tolerance, double scaleU, double scaleV)
    {
        int count = edgePoints.Length;
        var result = new List<Point2D>(count);
        double lastU = start.X / scaleU;
        double lastV = start.Y / scaleV;
        bool local = UsesLocalInversion(surface);
        for (int k = 1; k < count - 1; k++)
        {
            double u, v;
            if (local)
            {
                u = lastU;
                v = lastV;
                if (!surface.LocalInversion(edgePoints[k], ref u, ref v, false, out Vector3D distance, out Vector3D _, out Vector3D _, out Vector2D _) || distance.Length > tolerance)
                {
                    surface.PointInversion(edgePoints[k], tolerance, out u, out v);
                }
            }
            else
            {
                surface.PointInversion(edgePoints[k], tolerance, out u, out v);
            }
            v = constantV / scaleV;
            lastU = u;
            lastV = v;
            var point = new Point2D(u * scaleU, v * scaleV);
            if (IsInsideSegment(segment.Project(point)))
            {
                result.Add(point);
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// Mirrors ProjectPointsAtV with u forced to constantU. lastV still follows each inverted v and
    /// seeds the next local inversion.
    /// </summary>
    private static Point2D[] ProjectPointsAtU(Surface surface, Point3D[] edgePoints, Segment2D segment, Surface.PolygonPoint start, double constantU, double tolerance, double scaleU, double scaleV)
    {
        int count = edgePoints.Length;
        var result = new List<Point2D>(count);
        double lastU = start.X / scaleU;
        double lastV = start.Y / scaleV;
        bool local = UsesLocalInversion(surface);
        for (int k = 1; k < count - 1; k++)
        {
            double u, v;
            if (local)
            {
                u = lastU;
                v = lastV;
                if (!surface.LocalInversion(edgePoints[k], ref u, ref v, false, out Vector3D distance, out Vector3D _, out Vector3D _, out Vector2D _) || distance.Length > tolerance)
                {
                    surface.PointInversion(edgePoints[k], tolerance, out u, out v);
                }
            }
            else
            {
                surface.PointInversion(edgePoints[k], tolerance, out u, out v);
            }
            u = constantU / scaleU;
            lastU = u;
            lastV = v;
            var point = new Point2D(u * scaleU, v * scaleV);
            if (IsInsideSegment(segment.Project(point)))
            {
                result.Add(point);
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// Returns a polygon whose shell gains each hole vertex that lies on a shell edge, unless a
    /// shell vertex is already within Utility.SmallTolerance of it. The holes stay as they are, and
    /// the repeated closing coordinate of each hole ring is skipped.
    /// </summary>
    private static NetTopologySuite.Geometries.Polygon InsertHoleVertices(NetTopologySuite.Geometries.Polygon polygon)
    {
        var ring = new List<NetTopologySuite.Geometries.Coordinate>(polygon.ExteriorRing.Coordinates);
        foreach (NetTopologySuite.Geometries.LinearRing hole in polygon.Holes)
        {
            int count = hole.Coordinates.Length - 1;
            for (int k = 0; k < count; k++)
            {
                InsertOnRing(ring, hole.Coordinates[k], Utility.SmallTolerance);
            }
        }
        NetTopologySuite.Geometries.GeometryFactory factory = polygon.Factory;
        NetTopologySuite.Geometries.LinearRing shell = factory.CreateLinearRing(ring.ToArray());
        return factory.CreatePolygon(shell, polygon.Holes);
    }

    /// <summary>
    /// Both loops leave out the closing repeat. The point is inserted after the start of the first
    /// segment it lies on, so the ring stays closed and ordered.
    /// </summary>
    private static void InsertOnRing(List<NetTopologySuite.Geometries.Coordinate> ring, NetTopologySuite.Geometries.Coordinate point, double tolerance)
    {
        for (int k = 0; k < ring.Count - 1; k++)
        {
            if (ring[k].Distance(point) <= tolerance)
            {
                return;
            }
        }
        for (int k = 0; k < ring.Count - 1; k++)
        {
            if (IsOnSegment(point, ring[k], ring[k + 1], tolerance))
            {
                ring.Insert(k + 1, new NetTopologySuite.Geometries.Coordinate(point.X, point.Y));
                return;
            }
        }
    }

    /// <summary>
    /// Rejects segments shorter than tolerance, then points farther than tolerance from the line
    /// (measured as |cross| / length), then points whose parameter along the segment is within
    /// tolerance of either end. Example: start (0, 0), end (10, 0) and point (5, 0) give parameter
    /// 0.5, which passes.
    /// </summary>
    private static bool IsOnSegment(NetTopologySuite.Geometries.Coordinate point, NetTopologySuite.Geometries.Coordinate start, NetTopologySuite.Geometries.Coordinate end, double tolerance)
    {
        double dx = end.X - start.X;
        double dy = end.Y - start.Y;
        double lengthSquared = dx * dx + dy * dy;
        if (lengthSquared < tolerance * tolerance)
        {
            return false;
        }
        if (Math.Abs(dx * (point.Y - start.Y) - dy * (point.X - start.X)) > tolerance * Math.Sqrt(lengthSquared))
        {
            return false;
        }
        double parameter = (dx * (point.X - start.X) + dy * (point.Y - start.Y)) / lengthSquared;
        return parameter > tolerance && parameter < 1d - tolerance;
    }

    /// <summary>
    /// Turns the contours into NetTopologySuite polygons. Each ring is copied with its last point
    /// replaced by its first, so it is closed, and the rings are polygonized. When there are
    /// several polygons, each one not yet merged has every other unmerged polygon that
    /// AreContoursOverlapping reports subtracted from it. Those are marked merged and are not
    /// output on their own.
    /// </summary>
    private List<NetTopologySuite.Geometries.Polygon> BuildPolygons(IList<Polygon2D> contours)
    {
        IList<Point2D[]> rings = new List<Point2D[]>();
        foreach (Polygon2D contour in contours)
        {
            var ring = new Point2D[contour.Points.Length];
            for (int k = 0; k < contour.Points.Length - 1; k++)
            {
                ring[k] = contour.Points[k];
            }
            ring[ring.Length - 1] = ring[0];
            rings.Add(ring);
        }

        List<NetTopologySuite.Geometries.Polygon> polygons = GeometryConverter.CollectPolygons(GeometryConverter.Polygonize(rings));
        if (polygons.Count > 1)
        {
            var merged = new bool[polygons.Count];
            var result = new List<NetTopologySuite.Geometries.Polygon>();
            for (int c = 0; c < polygons.Count; c++)
            {
                if (merged[c])
                {
                    continue;
                }
                Polygon2D outer = GeometryConverter.RingToPolygon2D(polygons[c].ExteriorRing, null, false, null);
                outer.UpdateBoundingRect();
                NetTopologySuite.Geometries.Geometry combined = polygons[c];
                bool overlapped = false;
                for (int d = 0; d < polygons.Count; d++)
                {
                    if (d != c && !merged[d])
                    {
                        Polygon2D other = GeometryConverter.RingToPolygon2D(polygons[d].ExteriorRing, null, false, null);
                        other.UpdateBoundingRect();
                        if (AreContoursOverlapping(outer, other))
                        {
                            combined = NetTopologySuite.Operation.OverlayNG.OverlayNGRobust.Overlay(combined, polygons[d], NetTopologySuite.Operation.Overlay.SpatialFunction.Difference);
                            merged[d] = true;
                            overlapped = true;
                        }
                    }
                }
                if (overlapped)
                {
                    result.AddRange(GeometryConverter.CollectPolygons(combined));
                }
                else
                {
                    result.Add(polygons[c]);
                }
            }
            polygons = result;
        }
        return polygons;
    }

    /// <summary>
    /// Returns true when the first or the second point of other lies inside outer, so other must
    /// have at least two points.
    /// </summary>
    internal static bool AreContoursOverlapping(Polygon2D outer, Polygon2D other)
    {
        return outer.IsPointInside(other.Points[0]) || outer.IsPointInside(other.Points[1]);
    }

    /// <summary>
    /// Read-only view of an index list that wraps indices past either end. Example with five items:
    /// −1 reads item 4 and 7 reads item 2. Negative indices wrap only once, so they must not go
    /// below −Count.
    /// </summary>
    private readonly ref struct CircularIndexList
    {
        private readonly IList<int> items;

        public CircularIndexList(IList<int> items)
        {
            this.items = items;
        }

        private int Wrap(int index)
        {
            if (index < 0)
            {
                return items.Count + index;
            }
            if (index >= items.Count)
            {
                return index % items.Count;
            }
            return index;
        }

        public int this[int index] => items[Wrap(index)];
    }

    /// <summary>
    /// A run of contour vertices inserted between two original contour vertices, all held as
    /// builder entity indices. StartIndex and EndIndex are the original vertices on either side of
    /// the run, and Indices lists the inserted ones in contour order. RefineGridMesh folds the
    /// inserted vertices onto the two ends.
    /// </summary>
    private sealed class QueuedEdgeSpan
    {
        public int StartIndex;
        public int EndIndex;
        public readonly List<int> Indices;

        public QueuedEdgeSpan(int startIndex, int endIndex, List<int> indices)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
            Indices = indices;
        }
    }
}
