/*
 * Works out where a removable mullion sits inside a pair-door opening and how the two leaves fit
 * either side of it. The entrance overload checks that the frame and the first leaf are both
 * paired and that the frame has a removable mullion assembly with a positive profile. It then
 * reads the opening bounds from the region and passes them to the numeric overload. That overload
 * centres the mullion in the opening or, for showroom doors, places it at the left leaf width from
 * the left edge. The resulting immutable value gives each leaf's horizontal extents and the side
 * each leaf hinges on.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Core.Metadata.Generators;
namespace FendeVio.Core.Metadata;

/// <summary>
/// Derives left/right doorleaf extents from the existing Removable Mullion frame assembly
/// and the already-offset opening region.
/// </summary>
public readonly struct RemovableMullionLayout
{
    public RemovableMullionLayout(
        double profile,
        double left,
        double right,
        double bottom,
        double top,
        bool isHinge)
    {
        Profile = profile;
        Left = left;
        Right = right;
        Bottom = bottom;
        Top = top;
        IsHinge = isHinge;
    }

    public double Profile { get; }
    public double Left { get; }
    public double Right { get; }
    public double Bottom { get; }
    public double Top { get; }
    public bool IsHinge { get; }
    public double CenterX => (Left + Right) / 2.0;

    /// <summary>
    /// With IsHinge set, leaf 0 hinges on the right and every other index on the left; without it,
    /// only leaf 0 hinges on the left.
    /// </summary>
    public bool HingeOnLeft(int leafIndex)
    {
        return IsHinge ? leafIndex != 0 : leafIndex == 0;
    }

    public static RemovableMullionLayout? TryCreate(
        MetaEntrance entrance,
        Region openingRegion)
    {
        DoorFrame doorFrame = entrance.DoorFrame;

        if (doorFrame.Hand != Hand.Pair)
            return null;

        if (!doorFrame.HasRemovableMullion)
            return null;

        DoorLeaf leaf1 = entrance.DoorLeaf1;

        // A missing first leaf does not stop the layout; only a leaf whose hand is not Pair does.
        if (leaf1 != null && leaf1.Hand != Hand.Pair)
            return null;

        DoorFrameAssembly removableMullion =
            doorFrame.Assemblies?.FirstOrDefault(a => a.Type == AssemblyType.RemovableMullion);

        if (removableMullion == null || removableMullion.Profile <= 0)
            return null;

        // GetTopBottomPoints works from the region's vertices, so they are regenerated with a 0.01
        // tolerance when they have not been built yet.
        if (openingRegion.Vertices == null)
            openingRegion.Regen(0.01);

        var (topPoints, bottomPoints) =
            openingRegion.GetTopBottomPoints();

        if (topPoints.Count == 0 || bottomPoints.Count == 0)
            return null;

        // The first and last bottom points give the left and right edges and the bottom Y; the
        // first top point gives the top Y.
        double openingLeft = bottomPoints.First().X;
        double openingRight = bottomPoints.Last().X;

        double openingBottom = bottomPoints.First().Y;
        double openingTop = topPoints.First().Y;

        // Without a first leaf, the showroom flag is false and the left leaf width is 0, so the
        // mullion is centred.
        bool isShowroom = leaf1?.IsShowroomDoors == true;
        double leftLeafWidth = leaf1?.LeftLeafWidth ?? 0.0;

        return TryCreate(
            removableMullion.Profile,
            openingLeft,
            openingRight,
            openingBottom,
            openingTop,
            doorFrame.IsRemovableMullionHinge,
            isShowroom,
            leftLeafWidth);
    }

    public static RemovableMullionLayout? TryCreate(
        double profile,
        double openingLeft,
        double openingRight,
        double openingBottom,
        double openingTop,
        bool isHinge,
        bool isShowroom = false,
        double leftLeafWidth = 0.0)
    {
        if (profile <= 0)
            return null;

        double openingWidth = openingRight - openingLeft;

        // No meaningful vertical mullion can be placed.
        if (openingWidth <= profile)
            return null;

        // Example: an opening from 0 to 60 with profile 2 gives centre 30, so Left 29 and Right
        // 31; a showroom door with left leaf width 36 moves the centre to 36, giving 35 and 37.
        double mullionCenterX = (isShowroom && leftLeafWidth > 0.0)
            ? openingLeft + leftLeafWidth
            : openingLeft + (openingWidth / 2.0);

        double left = mullionCenterX - (profile / 2.0);
        double right = mullionCenterX + (profile / 2.0);

        return new RemovableMullionLayout(
            profile,
            left,
            right,
            openingBottom,
            openingTop,
            isHinge);
    }

    /// <summary>
    /// Returns leaf horizontal extents.
    /// 
    /// Hinge leaf:
    ///   near outer jamb -> LatchSideGap
    ///   near RM          -> HingeSideGap
    /// 
    /// Latch leaf:
    ///   near RM               -> LatchSideGap
    ///   near outer latch jamb -> HingeSideGap
    /// </summary>
    public void GetLeafHorizontalExtents(
        double openingLeft,
        double openingRight,
        double hingeGap,
        double latchGap,
        out double leftLeafLeft,
        out double leftLeafRight,
        out double rightLeafLeft,
        out double rightLeafRight)
    {
        // The two gaps swap sides with IsHinge. Example: opening 0 to 60, mullion 29 to 31,
        // hingeGap 0.125 and latchGap 0.25 with IsHinge give a left leaf of 0.25 to 28.875 and a
        // right leaf of 31.125 to 59.75.
        if (IsHinge)
        {
            leftLeafLeft = openingLeft + latchGap;
            leftLeafRight = Left - hingeGap;

            rightLeafLeft = Right + hingeGap;
            rightLeafRight = openingRight - latchGap;
        }
        else
        {
            leftLeafLeft = openingLeft + hingeGap;
            leftLeafRight = Left - latchGap;

            rightLeafLeft = Right + latchGap;
            rightLeafRight = openingRight - hingeGap;
        }
    }
}
