/*
 * Builds the metadata and drawing for a single-leaf door whose hand is LH or RH. DefineMetadata
 * shrinks the entrance's daylight opening by the leaf's side, top, threshold and bottom gaps. It
 * then adds stile, top rail, bottom rail and mid-rail regions to RegionWrappers and records the
 * full leaf rectangle as both the swing region and the outline. For glazed leaves, it cuts the
 * wrapped regions out of that rectangle to place glass stops and lites. Draw then places a handle
 * block and swing lines from those regions before handing over to the base class.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata;

public class StandardDoor : MetaDoorLeaf
{
    /// <summary>
    /// Handle distance from the edge opposite the hinge when no DoorStileG region supplies a handle
    /// position, for leaves that use stiles.
    /// </summary>
    private const double STILE_CENTER_INSET = 1.25;
    /// <summary>
    /// The same fallback distance for leaves without stiles.
    /// </summary>
    private const double NO_STILE_HANDLE_INSET = 2.5;

    public StandardDoor(DoorLeaf doorLeaf):base(doorLeaf)
    {
        
    }

    /// <summary>
    /// Reads RegionWrappers, OpeningRegion and DoorSwingRegions, so DefineMetadata must have run
    /// first for the handle and swings to match the leaf.
    /// </summary>
    public override void Draw(IList<Entity> entities, MetaDoorLeaf doorLeaf)
    {
        // When a DoorStileG region exists, the handle goes at its horizontal midpoint, e.g. a
        // stile from X 34 to 36 puts it at 35.
        DoorRegionsWrapper ? mullionRegion = RegionWrappers
            .FirstOrDefault(dc => dc.Assembly.Type == AssemblyType.DoorStileG);

        double? xPoint = null;

        if (mullionRegion != null)
        {
            // Regen the region to ensure vertexes are crreated
            if (mullionRegion.Region.Vertices == null)
            {
                mullionRegion.Region.Regen(0.01);
            }
            // Only a region with more than three vertices is used; otherwise the inset fallback
            // below applies.
            if (mullionRegion.Region.Vertices?.Length > 3)
            {
                // Obtain the mid point
                xPoint =
                (mullionRegion.Region.GetMaxX() - mullionRegion.Region.GetMinX()) / 2 + mullionRegion.Region.GetMinX();
            }
        }

        // Fallback example: hinge on the left, stiles in use and an OpeningRegion max X of 36 put
        // the handle at 34.75.
        if (!xPoint.HasValue)
        {
            double inset = DoorLeaf.UsesStiles ? STILE_CENTER_INSET : NO_STILE_HANDLE_INSET;
            if (DoorLeaf.HingeIsOnTheLeft())
            {
                xPoint = OpeningRegion.GetMaxX() - inset;
            }
            else
            {
                xPoint = OpeningRegion.GetMinX() + inset;
            }
        }

        // The handle's Y is a fixed value, independent of the opening's bottom or height.
        double stileMidOnYAxis = 41.25;


        // For a right-hinged leaf the block is mirrored in X at the origin first and only then
        // moved, because translating before the mirror would also negate its X position.
        if (!DoorLeaf.HingeIsOnTheLeft())
        {
            BlockReference handleBlock = new BlockReference(0, 0, 0, "WBP_DoorHandleBlock", 0);
            handleBlock.Scale(-1, 1, 1);
            handleBlock.Translate(xPoint.Value, stileMidOnYAxis, 0);
            entities.Add(handleBlock);
        }
        else
        {
            BlockReference handleBlock = new BlockReference(xPoint.Value, stileMidOnYAxis, 0, "WBP_DoorHandleBlock", 0);
            entities.Add(handleBlock);
        }


        // Swing lines come only from DoorSwingRegions, which DefineMetadata fills.
        CreateDoorSwings(DoorSwingRegions, entities);

        base.Draw(entities, doorLeaf);
    }

    /// <summary>
    /// Any exception here, including the input checks below, is passed to the error logger rather
    /// than rethrown, and the regions added before the failure stay in the lists.
    /// </summary>
    public override void DefineMetadata(Elevation elevation, ElevationMetadata metadata, MetaEntrance entrance, IErrorLogger errorLogger)
    {
        SharedNortetro logic = new SharedNortetro();

        try
        {
            // Define the door opening, but leave a bit of a margin for sideGaps and SubFrames
            // OpeningRegion is the opening shape minus the subframe and including top/bottom door gaps

            if (entrance.DaylightOpeningRegionMinusSubFrame == null)
                throw new Exception("DaylightOpeningRegionMinusSubFrame is null");

            if (entrance.DoorLeaf1 == null)
                throw new Exception("DoorLeaf1 is null");

            DoorLeaf leaf = entrance.DoorLeaf1;
            if (leaf.Hand != Hand.LH && leaf.Hand != Hand.RH)
                throw new Exception("StandardDoor must be of hand type LH or RH");

            // The opening starts as the daylight opening minus subframe and is then replaced by
            // the gap-inset rectangle from ApplyGapsToRegion; every coordinate below refers to
            // that rectangle.
            OpeningRegion = entrance.DaylightOpeningRegionMinusSubFrame;
            OpeningRegion = ApplyGapsToRegion(entrance, OpeningRegion);

            // The top edge comes from the first top point, while the bottom edge and both sides
            // come from the first and last bottom points.
            var (topPoints, bottomPoints) = OpeningRegion.GetTopBottomPoints();
            var stileOutlinePoints = bottomPoints;
            double openingTopY = topPoints.First().Y;

            double openingBottomY = bottomPoints.First().Y;
            double openingLeftX = bottomPoints.First().X;
            double openingRightX = bottomPoints.Last().X;

            // The inboard side here is always the opening's left edge: a left-hinged leaf has J on
            // the left and G on the right, and a right-hinged leaf swaps them.
            AssemblyType inboardType = leaf.HingeIsOnTheLeft() ? AssemblyType.DoorStileJ : AssemblyType.DoorStileG;
            AssemblyType outboardType = leaf.HingeIsOnTheLeft() ? AssemblyType.DoorStileG : AssemblyType.DoorStileJ;
            DoorLeafAssembly? inboardStile = logic.GetDefaultDoorLeafAssemblyByType(leaf, inboardType);
            DoorLeafAssembly? outboardStile = logic.GetDefaultDoorLeafAssemblyByType(leaf, outboardType);

            // Without stiles, both widths are 0, so the rails and mid rails span the full opening
            // width and no stile regions are added.
            var inboardWidth = leaf.UsesStiles ? inboardStile.Profile : 0;
            var outboardwidth = leaf.UsesStiles ? outboardStile.Profile : 0;

            // Left corners are cloned so the new regions do not share point objects with
            // OpeningRegion's vertex list.
            var p_bottomInboardCorner = stileOutlinePoints.First().Clone() as Point3D;
            var p_topInboardCorner = topPoints.First().Clone() as Point3D;
            // Example: an opening left edge at X 0 with a 2-unit inboard stile puts the stile's
            // inner edge at X 2.
            var p_topInboardStileCorner = new Point3D(p_topInboardCorner.X + inboardWidth, p_topInboardCorner.Y);
            var p_bottomInboardStileCorner = new Point3D(p_bottomInboardCorner.X + inboardWidth, p_bottomInboardCorner.Y);

            // Outboard corners sit on the opening's right X, and the stile's inner edge is inset
            // from it by the outboard width.
            var p_topOutbardCorner = new Point3D(openingRightX, openingTopY);
            var p_bottomOutbardCorner = new Point3D(openingRightX, openingBottomY);

            var p_topOutbardStileCorner = new Point3D(openingRightX - outboardwidth, openingTopY);
            var p_bottomOutbardStileCorner = new Point3D(openingRightX - outboardwidth, openingBottomY);

            // Region for vertical rail profiles

            if (leaf.UsesStiles)
            {
                // Region for hinge-latch side Door Stile
                Region dLOpening1 = new Region(new LinearPath(
                    [
                    p_bottomInboardCorner,
                    p_bottomInboardStileCorner,
                    p_topInboardStileCorner,
                    p_topInboardCorner,
                    p_bottomInboardCorner.Clone() as Point3D]));
                // Stile and top and bottom rail regions are added with a last argument of 1; mid
                // rails below use 2.
                RegionWrappers.Add(new DoorRegionsWrapper(inboardStile, dLOpening1, 1));

                Region dLOpening2 = new Region(new LinearPath(
                    [
                        p_bottomOutbardStileCorner,
                        p_bottomOutbardCorner,
                        p_topOutbardCorner,
                        p_topOutbardStileCorner,
                        p_bottomOutbardStileCorner.Clone() as Point3D]));
                RegionWrappers.Add(new DoorRegionsWrapper(outboardStile, dLOpening2, 1));
            }

            if (leaf.UsesRails)
            {
                // Rails fit between the stile inner edges: the top rail hangs down from the
                // opening top by its profile, and the bottom rail rises from the opening bottom by
                // its profile.
                DoorLeafAssembly railTop = logic.GetDefaultDoorLeafAssemblyByType(leaf, AssemblyType.DoorRailTop);
                DoorLeafAssembly railBottom = logic.GetDefaultDoorLeafAssemblyByType(leaf, AssemblyType.DoorRailBottom);

                    Point3D p_topFarCorner = p_topInboardStileCorner.Clone() as Point3D;
                    Point3D p_topCloseCorner = new Point3D(p_topFarCorner.X, p_topFarCorner.Y - railTop.Profile);
                    Point3D p_bottomCloseCorner = new Point3D(p_bottomOutbardStileCorner.X, p_topFarCorner.Y - railTop.Profile);
                    Point3D p_bottomFarCorner = new Point3D(p_bottomOutbardStileCorner.X, p_topFarCorner.Y);

                    Region dLOpening3 = new Region(new LinearPath(
                    [
                        p_topCloseCorner,
                        p_bottomCloseCorner,
                        p_bottomFarCorner,
                        p_topFarCorner,
                        p_topCloseCorner.Clone() as Point3D]));

                    RegionWrappers.Add(new DoorRegionsWrapper(railTop, dLOpening3, 1));


                    // Get the points for the corners of the bottom rail assembly in the order of traversal along the profile
                    Point3D p_bottomFarCorner2 = p_bottomInboardStileCorner.Clone() as Point3D;
                    Point3D p_topFarCorner2 = new Point3D(openingLeftX + inboardWidth, openingBottomY + railBottom.Profile);
                    Point3D p_topCloseCorner2 = new Point3D(openingRightX - outboardwidth, openingBottomY + railBottom.Profile);
                    Point3D p_bottomCloseCorner2 = new Point3D(openingRightX - outboardwidth, openingBottomY);

                    Region dLOpening4 = new Region(new LinearPath(
                    [
                        p_bottomFarCorner2,
                        p_bottomCloseCorner2,
                        p_topCloseCorner2,
                        p_topFarCorner2,
                        p_bottomFarCorner2.Clone() as Point3D]));
                    RegionWrappers.Add(new DoorRegionsWrapper(railBottom, dLOpening4, 1));

                    // Mid rails are centred on their height above the threshold and bottom gap
                    foreach (ResolvedMidRail midRail in logic.ResolveDrawableMidRails(leaf, elevation, metadata).Drawn)
                    {
                        DoorLeafAssembly midRailAssembly = logic.GetMidRailAssembly(leaf, midRail.Source);
                        // Mid-rail heights are measured from Y 0 plus threshold and bottom gap,
                        // not from the opening bottom. Example: height 36, profile 2, threshold
                        // 0.5 and bottom gap 0.125 give a bottom Y of 35.625 and a top of 37.625.
                        double midRailBottomY = midRail.Height - midRailAssembly.Profile / 2 + leaf.ThresholdHeight + leaf.BottomGap;

                        Point3D p_midBottomLeft = new Point3D(openingLeftX + inboardWidth, midRailBottomY);
                        Point3D p_midTopLeft = new Point3D(openingLeftX + inboardWidth, midRailBottomY + midRailAssembly.Profile);
                        Point3D p_midTopRight = new Point3D(openingRightX - outboardwidth, midRailBottomY + midRailAssembly.Profile);
                        Point3D p_midBottomRight = new Point3D(openingRightX - outboardwidth, midRailBottomY);

                        Region midRailRegion = new Region(new LinearPath(
                        [
                            p_midBottomLeft,
                            p_midBottomRight,
                            p_midTopRight,
                            p_midTopLeft,
                            p_midBottomLeft.Clone() as Point3D]));
                        RegionWrappers.Add(new DoorRegionsWrapper(midRailAssembly, midRailRegion, 2));
                    }
                }

            // Create the region shape for door swings
            DoorSwingRegions.Add(new Region(new LinearPath(
                new List<Point3D>()
                {
                    p_bottomInboardCorner,
                    p_bottomOutbardCorner,
                    p_topOutbardCorner,
                    p_topInboardCorner,
                    p_bottomInboardCorner.Clone() as Point3D
                })));

            // The outline is the same full-leaf rectangle whether or not the leaf uses stiles.
            if (leaf.UsesStiles)
            {
                LeafOutlines.Add(new LinearPath(
                    [
                        p_bottomInboardCorner,
                        p_bottomOutbardCorner,
                        p_topOutbardCorner,
                        p_topInboardCorner,
                        p_bottomInboardCorner.Clone() as Point3D]));
            }
            else
            {
                LeafOutlines.Add(new LinearPath(
                    [
                        p_bottomInboardCorner,
                        p_bottomOutbardCorner,
                        p_topOutbardCorner,
                        p_topInboardCorner,
                        p_bottomInboardCorner.Clone() as Point3D]));
            }

            // Calculate the space to accommodate the door opening swing, considering all the RegionWrappers
            var regionsMinusSubAssemblies = GetOpeningRegionMinusCuts(DoorSwingRegions[0], RegionWrappers);

            // Check if the Glass assemblies exist in the door leaf and define
            // the opening glass regions and pick that at the right lites
            if (leaf.UsesGlass)
            {
                // Glass stops are added only when the leaf has a Glass assembly, but lites are
                // created for any leaf that uses glass; both work from the swing region minus
                // every wrapped stile and rail region.
                if (leaf.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.Glass)!= null)
                {
                    AddGlassStops(leaf, regionsMinusSubAssemblies);
                }
                CreateDoorLites(entrance, regionsMinusSubAssemblies, metadata);
            }
        }
        catch (Exception ex)
        {
            errorLogger.Catch2(ex); // Show message box and append exception number and description to the main window
        }
    }

    /// <summary>
    /// Returns a new rectangle inset TopGap down from the top, threshold plus bottom gap up from
    /// the bottom, and by the side gaps in from each side; the input region itself is not changed.
    /// </summary>
    private Region ApplyGapsToRegion(MetaEntrance entrance, Region openingRegion)
    {
        if (entrance.DoorLeaf1 == null)
            throw new Exception("DoorLeaf1 is null");

        DoorLeaf doorLeaf = entrance.DoorLeaf1;

        // Reversed means a Double or LH swing on an RH hand, or an RH swing on an LH hand; a
        // reversed swing puts HingeSideGap on the left, and any other case puts LatchSideGap
        // there.
        bool isReversedSwing = ((doorLeaf.Swing == Swing.Double || doorLeaf.Swing == Swing.LH) && doorLeaf.Hand == Hand.RH)
            || (doorLeaf.Swing == Swing.RH && doorLeaf.Hand == Hand.LH);

        double hingeGap = isReversedSwing ? doorLeaf.HingeSideGap : doorLeaf.LatchSideGap;
        double latchGap = isReversedSwing ? doorLeaf.LatchSideGap : doorLeaf.HingeSideGap;

        // Region may have ICurves, do not assume 4 points.
        // The underlying polyline only contains the points defined.
        var (topPoints, bottomPoints) = openingRegion.GetTopBottomPoints();

        var topLeftPoint = topPoints.First();
        double y1 = topLeftPoint.Y -doorLeaf.TopGap;
        Point3D p_bottomLeft = bottomPoints.First();
        double y2 = p_bottomLeft.Y + doorLeaf.ThresholdHeight + doorLeaf.BottomGap;

        // Example: an opening from X 0 to 36 with LatchSideGap 0.25, HingeSideGap 0.125 and no
        // reversed swing gives X from 0.25 to 35.875.
        double x1 = p_bottomLeft.X + hingeGap;
        var p_bottomRight = bottomPoints.Last();
        double x2 = p_bottomRight.X - latchGap;

        // Counter clockwise
        var p_topLeftPoint = new Point3D(x1, y2);
        var p_bottomLeftPoint = new Point3D(x1, y1);
        var p_bottomRightPoint = new Point3D(x2, y1);
        var p_topRightPoint = new Point3D(x2, y2);

        openingRegion = new Region(new LinearPath(
            [
                p_topLeftPoint,
                p_topRightPoint,
                p_bottomRightPoint,
                p_bottomLeftPoint,
                p_topLeftPoint.Clone() as Point3D,
            ]));

        return openingRegion;
    }

    /// <summary>
    /// Fixed counts: one hinge and one door stile. Bottom rails are counted only for glazed leaves,
    /// as the drawn mid rails plus one, so two drawn mid rails give 3. Any other type throws.
    /// </summary>
    public override double GetAccessoryComponentCount(AccessoryType type)
    {
        switch (type)
        {
            case AccessoryType.Hinges:
                return 1;
            case AccessoryType.Bottomrail:
                if (DoorLeaf.UsesGlass)
                {
                    return MidRailLayout.Resolve(DoorLeaf).Drawn.Count + 1;
                }
                return 0;
            case AccessoryType.Doorstile:
                return 1;
            default:
                throw new InvalidOperationException($"Accessory Type \"{type}\" is not supported by door type \"{GetType().Name}\"");
        }

    }

    /// <summary>
    /// Draws one three-point swing line per region, ordered by left edge. Each line runs from the
    /// bottom corner on the side away from the hinge to the middle of the hinge side and back to
    /// the top corner.
    /// </summary>
    private void CreateDoorSwings(List<Region> dLOpenings, IList<Entity> entities)
    {
        var sortedRegions = dLOpenings.OrderBy(r => r.GetMinX()).ToList();

        // A larger index represents the right leaf within a paired Door.
        for (int i = 0; i < sortedRegions.Count(); i++)
        {
            var r = sortedRegions[i];
            double yPoint = r.GetMinY();
            // Half the region's height; e.g. a region from Y 0.625 to 84 puts the apex at Y
            // 42.3125.
            double gapDistance = (r.GetMaxY() - r.GetMinY()) / 2;
            double yPoint2 = r.GetMaxY();

            double xPoint1 = r.GetMinX();
            double xPoint2 = r.GetMaxX();

            // The hinge side is read from DoorLeaf rather than from the region, so every region
            // gets the same direction.
            if (DoorLeaf.HingeIsOnTheLeft())
            {
                Point3D p_farRight = new Point3D(xPoint2, yPoint);

                Point3D p_angleBisector = new Point3D(xPoint1, yPoint + gapDistance);

                Point3D p_furthestLeft = new Point3D(xPoint2, yPoint2);

                LinearPath arc1 = new LinearPath(new List<Point3D>() { p_farRight, p_angleBisector, p_furthestLeft })
                {
                    LayerName = "WBP_DoorSwing"
                };

                entities.Add(arc1);
            }
            else
            {
                Point3D p_farRight = new Point3D(xPoint1, yPoint);

                Point3D p_angleBisector = new Point3D((xPoint2), yPoint + gapDistance);

                Point3D p_furthestLeft = new Point3D(xPoint1, yPoint2);

                LinearPath arc1 = new LinearPath(new List<Point3D>() { p_farRight, p_angleBisector, p_furthestLeft })
                {
                    LayerName = "WBP_DoorSwing"
                };

                entities.Add(arc1);
            }
        }
    }
}
