using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Entrances.Geometry;

/// <summary>
/// One drawn leaf outline as a closed polyline whose last point repeats the first; dashed outlines
/// mark open positions of a double-action leaf.
/// </summary>
public readonly struct DoorPlanPanel
{
    public DoorPlanPanel(IReadOnlyList<EntrancePoint> outline, bool isDashed)
    {
        Outline = outline;
        IsDashed = isDashed;
    }
    public IReadOnlyList<EntrancePoint> Outline { get; }
    public bool IsDashed { get; }
}

/// <summary>
/// A swing arc about Center with the given Radius, running counterclockwise from Start to End.
/// </summary>
public readonly struct DoorPlanSwing
{
    public DoorPlanSwing(EntrancePoint center, EntrancePoint start, EntrancePoint end, double radius)
    {
        Center = center;
        Start = start;
        End = end;
        Radius = radius;
    }

    public EntrancePoint Center { get; }
    public EntrancePoint Start { get; }
    public EntrancePoint End { get; }
    public double Radius { get; }

    /// <summary>
    /// Sample the arc into a polyline, counterclockwise from Start to End.
    /// </summary>
    public IReadOnlyList<EntrancePoint> GetPolyline(int segments = 24)
    {
        // A non-positive segment count is raised to one so the step division and list size stay
        // valid.
        if (segments < 1) segments = 1;
        double startAngle = Math.Atan2(Start.Y - Center.Y, Start.X - Center.X);
        double endAngle = Math.Atan2(End.Y - Center.Y, End.X - Center.X);
        while (endAngle <= startAngle) endAngle += 2.0 * Math.PI;
        // Equal start and end angles are pushed a full turn apart, so coincident points sample a
        // whole circle rather than nothing.
        double step = (endAngle - startAngle) / segments;

        // The list holds segments + 1 points because both ends of the arc are included.
        var points = new List<EntrancePoint>(segments + 1);
        for (int i = 0; i <= segments; i++)
        {
            double angle = startAngle + step * i;
            points.Add(new EntrancePoint(
                Center.X + Math.Cos(angle) * Radius,
                Center.Y + Math.Sin(angle) * Radius));
        }
        return points;
    }
}

/// <summary>
/// X-extents of a mullion between two leaves; drawn as an extra block in
/// the jamb-block layout.
/// </summary>
public readonly struct DoorPlanMullion
{
    public DoorPlanMullion(double left, double right, double profile, bool isHinge)
    {
        Left = left;
        Right = right;
        Profile = profile;
        IsHinge = isHinge;
    }

    public double Left { get; }
    public double Right { get; }

    /// <summary>
    /// Profile used as the hinge jamb profile when a leaf pivots on this mullion.
    /// </summary>
    public double Profile { get; }

    /// <summary>
    /// True when the leaves hinge on this mullion rather than on the outer jambs.
    /// </summary>
    public bool IsHinge { get; }
}

/// <summary>
/// Horizontal extent of one leaf in door-local X; Width is negative if MaxX lies left of MinX.
/// </summary>
public readonly struct DoorPlanLeafBound
{
    public DoorPlanLeafBound(double minX, double maxX)
    {
        MinX = minX;
        MaxX = maxX;
    }

    public double MinX { get; }
    public double MaxX { get; }
    public double Width => MaxX - MinX;
}

/// <summary>
/// Layout model for a 2D plan (floor) view of a door elevation, built from the
/// <see cref="DoorFrame"/>, <see cref="DoorLeaf"/> and <see cref="FramingSystem"/>
/// of the opening. Positions are door-local.
///
/// Plan-view conventions for a single shared wall line (Y = <see cref="WallY"/>):
///   - Jambs are blocks that extend in Y from the wall line by the frame depth,
///     with a width equal to each jamb's profile.
///   - A leaf is a door panel hinged at the center of its jamb's depth,
///     with its open edge and swing arc drawn on the swing side.
/// </summary>
public sealed class DoorPlanLayout
{
    // Gap between the lowest layout geometry and the wall line's offset.
    private const double GAP_BELOW_SILL_IMPERIAL = 12.0;
    /// <summary>
    /// About 12 inches expressed in millimetres, matching the imperial gap.
    /// </summary>
    private const double GAP_BELOW_SILL_METRIC = 305.0;
    /// <summary>
    /// Leaves at or below this width are skipped, which also drops pair halves that the split latch
    /// gap leaves empty or inverted.
    /// </summary>
    private const double MIN_LEAF_WIDTH = 0.01;

    // Fallback cap when the framing system carries no usable depth.
    private const double MAX_FALLBACK_FRAME_DEPTH_IMPERIAL = 8.0;
    /// <summary>
    /// Eight inches in millimetres.
    /// </summary>
    private const double MAX_FALLBACK_FRAME_DEPTH_METRIC = 203.2;

    private const double LEAF_THICKNESS_IMPERIAL = 1.75;                  // 1-3/4"
    /// <summary>
    /// 1.75 x 25.4 mm, kept as the floating-point product.
    /// </summary>
    private const double LEAF_THICKNESS_METRIC = 44.449999999999996;      // 1-3/4" mm

    // Double-action leaves are drawn open at a fixed angle to either side.
    private const double DOUBLE_ACTION_OPEN_ANGLE_DEG = 45.0;

    private readonly List<DoorPlanRect> _jambBlocks = new List<DoorPlanRect>();
    private readonly List<DoorPlanPanel> _leafPanels = new List<DoorPlanPanel>();
    private readonly List<DoorPlanSwing> _swingArcs = new List<DoorPlanSwing>();

    /// <summary>
    /// Instances come only from Build, which returns null when nothing was drawn.
    /// </summary>
    private DoorPlanLayout() { }

    /// <summary>Depth of the wall line the jamb blocks stem from.</summary>
    public double WallY { get; private set; }

    /// <summary>Bottom-most point of any layout geometry (arc tips, jamb blocks).</summary>
    public double LowestY { get; private set; }

    public IReadOnlyList<DoorPlanRect> JambBlocks => _jambBlocks;
    public IReadOnlyList<DoorPlanPanel> LeafPanels => _leafPanels;
    public IReadOnlyList<DoorPlanSwing> SwingArcs => _swingArcs;
    /// <summary>
    /// Build uses this to return null rather than an empty layout.
    /// </summary>
    public bool HasGeometry =>
        _jambBlocks.Count > 0 || _leafPanels.Count > 0 || _swingArcs.Count > 0;

    /// <summary>
    /// Builds the layout. Returns null when there is nothing to draw (e.g. no
    /// leaves), so the builder can keep the plan view empty rather than
    /// fabricating geometry.
    /// </summary>
    public static DoorPlanLayout Build(
        DoorFrame frame,
        DoorLeaf leaf,
        IReadOnlyList<DoorPlanLeafBound> leafBounds,
        FramingSystem framingSystem,
        bool isMetric,
        DoorPlanMullion? mullion = null)
    {
        // A missing or empty leaf list means nothing to draw; a null frame or framing system still
        // yields geometry from fallbacks.
        if (leaf == null || leafBounds == null || leafBounds.Count == 0)
        {
            return null;
        }

        var layout = new DoorPlanLayout();
        // Bounds are sorted by MinX so First and Last give the outer leaf edges and index 0 is the
        // leftmost leaf.
        layout.BuildCore(frame, leaf, leafBounds.OrderBy(b => b.MinX).ToList(), framingSystem, isMetric, mullion);

        return layout.HasGeometry ? layout : null;
    }

    private void BuildCore(
        DoorFrame frame,
        DoorLeaf doorLeaf,
        List<DoorPlanLeafBound> leafBounds,
        FramingSystem framingSystem,
        bool isMetric,
        DoorPlanMullion? mullion)
    {
        // The opening spans from the leftmost leaf edge to the rightmost one; jambs are placed
        // outside these.
        double leftX = leafBounds.First().MinX;
        double rightX = leafBounds.Last().MaxX;

        bool isSwingOut = doorLeaf.Swing == Swing.Out;
        bool isDoubleAction = doorLeaf.Swing == Swing.Double;

        double jambLeftProfile = GetJambProfile(frame, AssemblyType.JambA);
        double jambRightProfile = GetJambProfile(frame, AssemblyType.JambB);
        double jambLeftDepth = GetFrameDepth(framingSystem, jambLeftProfile, isMetric);
        double jambRightDepth = GetFrameDepth(framingSystem, jambRightProfile, isMetric);
        double widestLeafWidth = leafBounds.Max(b => b.Width);
        double arcRadius = Math.Max(jambLeftDepth, jambRightDepth);
        // An out-swing arc reaches a full leaf width past the wall; a double-action arc reaches
        // width / 1.25, e.g. 36 gives 28.8; an in-swing adds nothing here.
        double arcExtension = isSwingOut ? widestLeafWidth : (isDoubleAction ? widestLeafWidth / 1.25 : 0);
        // Depth is at least the jamb depth: with depth 4 and a 36 out-swing leaf, max(4, 2 + 36) =
        // 38.
        double doorFrameDepth = Math.Max(arcRadius, arcRadius / 2 + arcExtension);

        double gapBelowSill = isMetric ? GAP_BELOW_SILL_METRIC : GAP_BELOW_SILL_IMPERIAL;
        // The wall line sits below zero by the gap plus the deepest reach, e.g. -(12 + 38) = -50
        // imperial.
        double wallY = -(gapBelowSill + doorFrameDepth);
        WallY = wallY;
        // LowestY starts at the wall line and each swing can only lower it.
        LowestY = wallY;

        bool isHingeRemovableMullion = mullion?.IsHinge == true;
        // The outer edge of the first and last leaf is either its hinge or its latch side, which decides the gap to the jamb.
        bool leafLeftOfRightJamb = DetermineHingeOnLeft(doorLeaf, 0, isHingeRemovableMullion);
        bool leafRightOfLeftJamb = DetermineHingeOnLeft(doorLeaf, leafBounds.Count - 1, isHingeRemovableMullion);
        double latchGapToRightJamb = leafLeftOfRightJamb ? doorLeaf.HingeSideGap : doorLeaf.LatchSideGap;
        double latchGapFromLeftJamb = leafRightOfLeftJamb ? doorLeaf.LatchSideGap : doorLeaf.HingeSideGap;

        // The left jamb sits just outside the left gap, its width equal to its profile.
        AddJambBlock(leftX - latchGapToRightJamb - jambLeftProfile, leftX - latchGapToRightJamb, wallY, jambLeftDepth);
        AddJambBlock(rightX + latchGapFromLeftJamb, rightX + latchGapFromLeftJamb + jambRightProfile, wallY, jambRightDepth);

        if (mullion.HasValue)
        {
            // The mullion block takes the deeper of the two jamb depths.
            AddJambBlock(mullion.Value.Left, mullion.Value.Right, wallY, arcRadius);
        }

        // A pair of leaves without a mullion splits the latch gap evenly about the meeting line.
        bool isPair = doorLeaf.Hand == Hand.RequiresFieldVerification && leafBounds.Count == 2;
        // The meeting line is the midpoint between the first leaf's right edge and the second
        // leaf's left edge.
        double centerGap = isPair
            ? (leafBounds[0].MaxX + leafBounds[1].MinX) / 2.0
            : 0;

        for (int leafIndex = 0; leafIndex < leafBounds.Count; leafIndex++)
        {
            DoorPlanLeafBound effective = leafBounds[leafIndex];
            if (isPair && mullion == null)
            {
                double halfGap = doorLeaf.LatchSideGap / 2.0;
                // Each leaf is trimmed to stop half a latch gap from the meeting line, e.g.
                // meeting at 36 with gap 0.25 gives 35.875 and 36.125.
                effective = leafIndex == 0
                    ? new DoorPlanLeafBound(effective.MinX, centerGap - halfGap)
                    : new DoorPlanLeafBound(centerGap + halfGap, effective.MaxX);
            }

            double leafWidth = effective.Width;
            if (leafWidth <= MIN_LEAF_WIDTH)
            {
                continue;
            }

            bool hingeOnLeft = DetermineHingeOnLeft(doorLeaf, leafIndex, isHingeRemovableMullion);
            double leafThickness = isMetric ? LEAF_THICKNESS_METRIC : LEAF_THICKNESS_IMPERIAL;
            double hingeJamb = hingeOnLeft ? jambLeftDepth : jambRightDepth;
            double hingeJambProfile = hingeOnLeft ? jambLeftProfile : jambRightProfile;

            // When the leaves hinge on the mullion, use the mullion block's depth and profile.
            if (isHingeRemovableMullion && mullion.HasValue)
            {
                // The hinge depth matches the mullion block's drawn depth.
                hingeJamb = arcRadius;
                hingeJambProfile = mullion.Value.Profile;
            }

            if (isDoubleAction)
            {
                // The jamb profile is passed in the hingeDepth position and the jamb depth in the
                // hingeJamb position, matching the parameter order of AddDoubleActionSwing.
                AddDoubleActionSwing(effective, wallY, leafWidth, leafThickness, hingeJamb, hingeJambProfile, hingeOnLeft);
            }
            else
            {
                AddSwing(effective, wallY, leafWidth, leafThickness, hingeJamb, hingeOnLeft, isSwingOut);
            }
        }
    }

    /// <summary>
    /// Draws one leaf open at 90 degrees with its quarter arc; goInterior is true for out-swing,
    /// giving a larger Y.
    /// </summary>
    private void AddSwing(DoorPlanLeafBound bound, double wallY, double leafWidth, double leafThickness, double hingeDepth, bool hingeOnLeft, bool goInterior)
    {
        // The hinge is on the leaf's own outer edge, left or right by hand.
        double hingeX = hingeOnLeft ? bound.MinX : bound.MaxX;
        // The leaf hinges at the center of its jamb's depth.
        double hingeY = wallY + hingeDepth / 2.0;

        // The open leaf runs from the hinge along Y, toward the swing side.
        double closedEdgeY = hingeY;
        // Open leaf length equals leaf width along Y.
        double openEdgeY = goInterior ? hingeY + leafWidth : hingeY - leafWidth;

        // The leaf's thickness extends in X away from the hinge.
        double latchX = hingeOnLeft ? hingeX + leafThickness : hingeX - leafThickness;

        // Closed rectangle, leafThickness wide in X and leafWidth long in Y.
        _leafPanels.Add(new DoorPlanPanel(new[]
        {
            new EntrancePoint(hingeX, closedEdgeY),
            new EntrancePoint(latchX, closedEdgeY),
            new EntrancePoint(latchX, openEdgeY),
            new EntrancePoint(hingeX, openEdgeY),
            new EntrancePoint(hingeX, closedEdgeY)
        }, false));

        EntrancePoint openTip = new EntrancePoint(hingeX, openEdgeY);

        // The closed leaf's latch point, on the hinge line.
        double openTipX = hingeOnLeft ? hingeX + leafWidth : hingeX - leafWidth;
        // Closed latch point: one leaf width from the hinge along the hinge line.
        EntrancePoint sillTange = new EntrancePoint(openTipX, hingeY);

        // The arc sweeps 90 degrees between the open tip and the closed latch point, ordered so it runs counterclockwise.
        bool clockwise = hingeOnLeft ^ goInterior;
        // Start and End are swapped as needed because DoorPlanSwing always samples
        // counterclockwise.
        _swingArcs.Add(new DoorPlanSwing(new EntrancePoint(hingeX, hingeY), clockwise ? openTip : sillTange, clockwise ? sillTange : openTip, leafWidth));

        // Only an in-swing leaf can lower LowestY, since an out-swing leaf ends above the hinge.
        LowestY = Math.Min(LowestY, openEdgeY);
    }

    /// <summary>
    /// A double-action leaf is drawn closed plus open at a fixed 45-degree
    /// angle to either side of the wall line, with an arc between the two
    /// open positions.
    /// </summary>
    private void AddDoubleActionSwing(DoorPlanLeafBound bound, double wallY, double leafWidth, double leafThickness, double hingeDepth, double hingeJamb, bool hingeOnLeft)
    {
        // The pivot sits at the leaf's hinge edge, shifted back and forth by half the hinge jamb profile.
        double sign = hingeOnLeft ? 1 : -1;
        // With hinge on the left this reduces to bound.MinX, and on the right to bound.MaxX, since
        // the two half-profile shifts cancel.
        double hingeX = (hingeOnLeft ? bound.MinX - hingeJamb / 2.0 : bound.MaxX + hingeJamb / 2.0) + sign * hingeJamb / 2.0;
        // hingeDepth here carries the jamb profile, so the pivot sits half a profile above the
        // wall line.
        double hingeY = wallY + hingeDepth / 2.0;
        EntrancePoint hinge = new EntrancePoint(hingeX, hingeY);

        const double OpenAngle = DOUBLE_ACTION_OPEN_ANGLE_DEG * Math.PI / 180.0;
        double cos = Math.Cos(OpenAngle);
        double sin = Math.Sin(OpenAngle);

        _leafPanels.Add(BuildLeafPanel(hinge, sign, 0, leafWidth, leafThickness, false));                 // closed
        // With 45 degrees, cos and sin are equal, so each open leaf sits diagonally.
        _leafPanels.Add(BuildLeafPanel(hinge, sign * cos, sin, leafWidth, leafThickness, true));          // open, below jamb
        _leafPanels.Add(BuildLeafPanel(hinge, sign * cos, -sin, leafWidth, leafThickness, true));         // open, above jamb

        EntrancePoint openBelow = new EntrancePoint(hingeX + sign * cos * leafWidth, hingeY + sin * leafWidth);
        EntrancePoint openAbove = new EntrancePoint(hingeX + sign * cos * leafWidth, hingeY - sin * leafWidth);

        // Endpoints are ordered by hand so the counterclockwise arc spans the 90 degrees between
        // the two open positions through the closed position.
        _swingArcs.Add(new DoorPlanSwing(hinge, hingeOnLeft ? openAbove : openBelow, hingeOnLeft ? openBelow : openAbove, leafWidth));

        // The lower of the two open tips is openAbove, since sin is positive.
        LowestY = Math.Min(LowestY, openAbove.Y);
    }

    /// <summary>
    /// Rectangle from hinge point to a leaf extended along (dirX,dirY) by
    /// leafWidth, offset perpendicularly by leafThickness/2 on each side.
    /// </summary>
    private static DoorPlanPanel BuildLeafPanel(
        EntrancePoint hinge,
        double dirX,
        double dirY,
        double leafWidth,
        double leafThickness,
        bool dashed)
    {
        // A zero direction vector divides by zero; callers always pass a unit-length direction.
        double magnitude = Math.Sqrt(dirX * dirX + dirY * dirY);
        double unitX = dirX / magnitude;
        double unitY = dirY / magnitude;
        double tipX = hinge.X + unitX * leafWidth;
        double tipY = hinge.Y + unitY * leafWidth;

        // perpendicular of (unitX, unitY): half a leaf thickness offset each side of the open line.
        double px = unitY * leafThickness / 2.0;
        // (unitY, -unitX) is the direction turned a quarter turn clockwise, so the panel is
        // centered on the open line.
        double py = -unitX * leafThickness / 2.0;

        return new DoorPlanPanel(new[]
        {
            new EntrancePoint(hinge.X - px, hinge.Y - py),
            new EntrancePoint(tipX - px, tipY - py),
            new EntrancePoint(tipX + px, tipY + py),
            new EntrancePoint(hinge.X + px, hinge.Y + py),
            new EntrancePoint(hinge.X - px, hinge.Y - py)
        }, dashed);
    }

    /// <summary>
    /// Blocks with no depth or no width are silently dropped, e.g. when the frame is null and the
    /// profile is zero.
    /// </summary>
    private void AddJambBlock(double leftX, double rightX, double wallY, double depth)
    {
        if (depth <= 0 || rightX <= leftX)
        {
            return;
        }

        // The block runs from the wall line upward by depth.
        _jambBlocks.Add(new DoorPlanRect(leftX, wallY, rightX, wallY + depth));
    }

    /// <summary>
    /// For a pair of leaves the first leaf hinges on the left and the other on
    /// the right; <paramref name="isHingeRemovableMullion"/> reverses that
    /// assignment. Any other hand is read from <see cref="DoorLeaf.HingeIsOnTheLeft"/>.
    /// </summary>
    private static bool DetermineHingeOnLeft(DoorLeaf doorLeaf, int leafIndex, bool isHingeRemovableMullion = false)
    {
        // Index 0 is the leftmost leaf because Build sorts bounds by MinX.
        if (doorLeaf.Hand == Hand.RequiresFieldVerification)
        {
            if (!isHingeRemovableMullion)
            {
                return leafIndex == 0;
            }

            return leafIndex != 0;
        }

        return doorLeaf.HingeIsOnTheLeft();
    }

    /// <summary>
    /// The framing system's depth when it has one; otherwise twice the jamb
    /// profile, capped at a fallback maximum.
    /// </summary>
    private static double GetFrameDepth(FramingSystem framingSystem, double jambProfile, bool isMetric)
    {
        if (framingSystem != null && framingSystem.Depth > 0)
        {
            return framingSystem.Depth;
        }

        double safetyCap = isMetric ? MAX_FALLBACK_FRAME_DEPTH_METRIC : MAX_FALLBACK_FRAME_DEPTH_IMPERIAL;
        // With profile 2.5 imperial the fallback is min(5, 8) = 5.
        return Math.Min(jambProfile * 2.0, safetyCap);
    }

    private static double GetJambProfile(DoorFrame frame, AssemblyType jambAssemblyType)
    {
        if (frame == null)
        {
            return 0;
        }

        DoorFrameAssembly jambAssembly = frame.Assemblies.FirstOrDefault(a => a.Type == jambAssemblyType);
        // A missing jamb assembly falls back to the frame's default profile.
        return jambAssembly?.Profile ?? frame.DefaultProfile;
    }
}
