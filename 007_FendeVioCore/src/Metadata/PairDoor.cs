/*
 * Builds and draws the elevation geometry of a two-leaf door. DefineMetadata checks the entrance,
 * splits the opening into a left and a right leaf around a center line, and fills shared lists:
 * LeafOutlines and DoorSwingRegions get one outline per leaf (left first), and RegionWrappers gets
 * stile, rail and mid-rail regions tagged with leaf index 1 or 2. The openings left after those
 * cuts become glass stops and lites. Draw reads what DefineMetadata recorded to place two handles
 * and a swing chevron per leaf. The _isHingeRemovableMullion flag, taken from the entrance's
 * mullion layout, switches stile assemblies, handle mirroring, swing direction and fallback handle
 * edges together.
 */
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Metadata.Generators;

namespace FendeVio.Core.Metadata;

public class PairDoor : MetaDoorLeaf
{
    public PairDoor(DoorLeaf doorLeaf) : base(doorLeaf) { }

    const double STILE_CENTER_INSET = 1.25; // 1/2 of 2.5", the default stile profile

    /// <summary>
    ///  how far in from the leaf edge the handle sits when the door has no stiles
    /// </summary>
    const double NO_STILE_HANDLE_INSET = 2.5;

    /// <summary>
    /// Meeting line between the two leaves. It is the left edge plus LeftLeafWidth for showroom
    /// doors and the opening's midpoint otherwise, and is replaced by the mullion layout's CenterX
    /// when one exists. FallbackLatchCenterX offsets handles from it only when fewer than two swing
    /// regions are recorded.
    /// </summary>
    private double DoorsCenterX { get; set; }
    /// <summary>
    /// Set from MullionLayout.IsHinge and false otherwise. When true, plain and hinged/latched
    /// stile assemblies trade places, the left handle is mirrored instead of the right, both swing
    /// chevrons reverse, and fallback handles move to the leaves' outer edges.
    /// </summary>
    private bool _isHingeRemovableMullion;

    /// <summary>
    /// Handle X comes from the center of the first leaf-1 and leaf-2 wrapper whose assembly is a
    /// secondary jamb reveal or blind mullion. When none is found, or its region has too few
    /// vertices, FallbackLatchCenterX supplies it. Handles and swings are added before the base
    /// drawing runs.
    /// </summary>
    public override void Draw(IList<Entity> entities, MetaDoorLeaf doorLeaf)
    {
        double topOfHandle = 41.25; // Standard handle height for all types of DoorLeaves for now

        var leftReveal = RegionWrappers.FirstOrDefault(dc => dc.LeafIndex == 1 && (dc.Assembly.Type == AssemblyType.SecondaryJambReveal || dc.Assembly.Type == AssemblyType.BlindMullion));
        var rightReveal = RegionWrappers.FirstOrDefault(dc => dc.LeafIndex == 2 && (dc.Assembly.Type == AssemblyType.SecondaryJambReveal || dc.Assembly.Type == AssemblyType.BlindMullion));

        double leftStileCenterX = GetStileCenterX(leftReveal) ?? FallbackLatchCenterX(leftLeaf: true);
        double rightStileCenterX = GetStileCenterX(rightReveal) ?? FallbackLatchCenterX(leftLeaf: false);

        // The second call negates the flag, so exactly one of the two handle blocks is mirrored.
        AddElevationHandle(entities, leftStileCenterX, topOfHandle, _isHingeRemovableMullion);
        AddElevationHandle(entities, rightStileCenterX, topOfHandle, !_isHingeRemovableMullion);

        // Passes the leaf outlines rather than the glass openings, so each chevron spans a whole
        // leaf.
        CreateDoorSwings(DoorSwingRegions, entities);
        base.Draw(entities, doorLeaf);
    }

    /// <summary>
    /// defines metadata for a double door, normal or showroom
    /// </summary>
    /// <param name="metadata">the metadata class instance, which is a property of the setup object</param>
    /// <param name="entrance">the parent meta entrance object, for access to common settings</param>
    /// <param name="errorLogger">receives any exception raised while defining the metadata</param>
    public override void DefineMetadata(Elevation elevation, ElevationMetadata metadata, MetaEntrance entrance, IErrorLogger errorLogger)
    {
        // One instance serves every default-assembly and mid-rail lookup in this run.
        var sharednortetro = new SharedNortetro();
        try
        {

            // throw exceptions before we apply the changes to OpeningRegion, so we don't get messed up sizes
            if (entrance.DaylightOpeningRegionMinusSubFrame == null) throw new Exception("DaylightOpeningRegionMinusSubFrame is null");
            if (entrance.DoorLeaf1 == null) throw new Exception("DoorLeaf1 is null");
            OpeningRegion = entrance.DaylightOpeningRegionMinusSubFrame;
            var doorLeaf = entrance.DoorLeaf1;

            // Any hand other than Pair is rejected through the same catch and logger as the null
            // checks, but only after OpeningRegion has already been set.
            if (doorLeaf.Hand != Hand.Pair)
                throw new Exception("PairDoor must be of hand type Pair");

            var (topPoints, bottomPoints) = OpeningRegion.GetTopBottomPoints();

            // Example: an opening left edge at X 10 with OpeningWidth 72 gives a center at 46 for
            // a normal pair. A showroom pair with LeftLeafWidth 30 puts it at 40 instead, giving
            // unequal leaves.
            if (doorLeaf.IsShowroomDoors)
            {
                DoorsCenterX = bottomPoints.First().X + doorLeaf.LeftLeafWidth;
            }
            else
            {
                DoorsCenterX = bottomPoints.First().X + doorLeaf.OpeningWidth / 2;
            }

            var stileAssy = sharednortetro.GetDefaultDoorLeafAssemblyByType(doorLeaf, AssemblyType.Stile);
            var mullionAssy = sharednortetro.GetDefaultDoorLeafAssemblyByType(doorLeaf, AssemblyType.BlindMullion);
            var revealAssy = sharednortetro.GetDefaultDoorLeafAssemblyByType(doorLeaf, AssemblyType.SecondaryJambReveal);

            var topRailAssy = sharednortetro.GetDefaultDoorLeafAssemblyByType(doorLeaf, AssemblyType.TopRail);
            var botRailAssy = sharednortetro.GetDefaultDoorLeafAssemblyByType(doorLeaf, AssemblyType.BottomRail);

            bool hingeIsLeftLeaf, latchIsLeftLeaf;
            // Maps the active leaf to two flags. Further down, these flags decide whether the
            // mullion or the reveal assembly serves as the hinged stile and as the latched stile.
            // Passive and any unlisted value share the last mapping.
            switch (doorLeaf.ActiveLeaf)
            {
                case ActiveLeaf.Left:
                    hingeIsLeftLeaf = true;
                    latchIsLeftLeaf = false;
                    break;

                case ActiveLeaf.Right:
                    hingeIsLeftLeaf = true;
                    latchIsLeftLeaf = true;
                    break;

                case ActiveLeaf.Double:
                    hingeIsLeftLeaf = false;
                    latchIsLeftLeaf = false;
                    break;

                case ActiveLeaf.Passive:
                default:
                    hingeIsLeftLeaf = false;
                    latchIsLeftLeaf = true;
                    break;
            }

            var hingedStile = hingeIsLeftLeaf ? mullionAssy : revealAssy;
            var latchedStile = latchIsLeftLeaf ? mullionAssy : revealAssy;
            var thresh = doorLeaf.ThresholdHeight;
            var bottomGap = doorLeaf.BottomGap;
            var topGap = doorLeaf.TopGap;
            var hingeSideGap = doorLeaf.HingeSideGap;
            var latchSideGap = doorLeaf.LatchSideGap;
            // outerFloorY holds the upper leaf edge (top Y less TopGap) and outerHeaderY the lower
            // edge (bottom Y plus threshold and BottomGap). The paths below use them in that
            // sense.
            var outerLeftX = bottomPoints.First().X;
            var outerRightX = bottomPoints.Last().X;
            var outerFloorY = topPoints.First().Y - topGap;
            var outerHeaderY = bottomPoints.First().Y + thresh + bottomGap;
            // Reset on every run so a flag from an earlier call does not carry into this one.
            _isHingeRemovableMullion = false;

            double hingeSideStileStart, latchedStileCenter, hingedStileCenter, latchSideStileEnd;
            // MullionLayout is a nullable value. When present, it overrides the center line and
            // the hinge flag and computes all four horizontal extents itself.
            var hasLayout = entrance.MullionLayout is { } layoutPromise;
            if (hasLayout)
            {
                var layout = entrance.MullionLayout!.Value;
                DoorsCenterX = layout.CenterX;
                _isHingeRemovableMullion = layout.IsHinge;
                layout.GetLeafHorizontalExtents(outerLeftX, outerRightX, hingeSideGap, latchSideGap, out hingeSideStileStart, out latchedStileCenter, out hingedStileCenter, out latchSideStileEnd);
            }
            else
            {
                // Without a layout, the hinge-side gap comes off both outer edges and the
                // latch-side gap is split around the center. Example: edges 0 and 72, center 36
                // and gaps 0.125 and 0.25 give a left leaf from 0.125 to 35.875 and a right leaf
                // from 36.125 to 71.875.
                hingeSideStileStart = outerLeftX + hingeSideGap;
                latchedStileCenter = DoorsCenterX - latchSideGap / 2;
                hingedStileCenter = DoorsCenterX + latchSideGap / 2;
                latchSideStileEnd = outerRightX - hingeSideGap;
            }

            // These are the assemblies for the four stile positions, left to right: left leaf
            // outer, left leaf meeting edge, right leaf meeting edge, right leaf outer. With the
            // flag false, the hinged and latched stiles sit at the meeting edges and plain stiles
            // sit outside; with it true, they move to the outer edges. leftMidRailAssy and
            // rightMidRailAssy are used only as the right leaf's stile assemblies.
            var leftStileAssy = _isHingeRemovableMullion ? hingedStile : stileAssy;
            var rightStileAssy = _isHingeRemovableMullion ? stileAssy : hingedStile;
            var leftMidRailAssy = _isHingeRemovableMullion ? stileAssy : latchedStile;
            var rightMidRailAssy = _isHingeRemovableMullion ? latchedStile : stileAssy;

            // Mid rails are resolved only for railed doors; otherwise the loops below see an empty
            // array. Only the Drawn set is used.
            var midRails = doorLeaf.UsesRails ? sharednortetro.ResolveDrawableMidRails(doorLeaf, elevation, metadata).Drawn : Array.Empty<ResolvedMidRail>();

            // Profile widths for those four positions, in the same order. They are zero without
            // stiles, which puts every inner offset on the leaf edge, so rails and mid rails span
            // the full leaf width.
            var hingeSideStileWidth = doorLeaf.UsesStiles ? leftStileAssy.Profile : 0.0;
            var latchedStileWidth = doorLeaf.UsesStiles ? rightStileAssy.Profile : 0.0;
            var hingedStileWidth = doorLeaf.UsesStiles ? leftMidRailAssy.Profile : 0.0;
            var latchSideStileWidth = doorLeaf.UsesStiles ? rightMidRailAssy.Profile : 0.0;

            #region left leaf outer door dimensions

            // Vertex order is lower-left, lower-right, upper-right, upper-left, then back to the
            // start. The index reads below pick corners by that order (0 lower-left, 1
            // lower-right, 2 upper-right, 3 upper-left), whatever the variable names.
            var leftRegionPath = new LinearPath(new[] { new Point3D(hingeSideStileStart, outerHeaderY), new Point3D(latchedStileCenter, outerHeaderY), new Point3D(latchedStileCenter, outerFloorY), new Point3D(hingeSideStileStart, outerFloorY), new Point3D(hingeSideStileStart, outerHeaderY) });

            // Index 0 of LeafOutlines and DoorSwingRegions is the left leaf. The opening cuts
            // below and FallbackLatchCenterX read these lists by position.
            LeafOutlines.Add(leftRegionPath);
            DoorSwingRegions.Add(new Region(leftRegionPath));
            var bottomLeft1 = leftRegionPath.Vertices[0];
            var bottomLeft2 = leftRegionPath.Vertices[1];
            var topLeft1 = leftRegionPath.Vertices[2];
            var topLeft2 = leftRegionPath.Vertices[3];

            // Cloning gives each stile region its own point objects instead of sharing the
            // outline's vertices; each closing vertex is cloned for the same reason.
            Point3D blOneClone = (Point3D)bottomLeft1.Clone();
            Point3D trTwoClone = (Point3D)topLeft2.Clone();

            Point3D offsetBlOne = new Point3D(blOneClone.X + hingeSideStileWidth, blOneClone.Y);
            Point3D offsetTrTwo = new Point3D(trTwoClone.X + hingeSideStileWidth, trTwoClone.Y);

            //left leaf bottom right corner, unadjusted
            var blTwoClone = (Point3D)bottomLeft2.Clone();

            //left leaf top right corner, unadjusted
            var trOneClone = (Point3D)topLeft1.Clone();

            //inner corner of the right stile at the top of the leaf
            var newBRCorner = new Point3D(trOneClone.X - latchedStileWidth, outerFloorY);

            //inner corner of the right stile at the bottom of the leaf
            var newTlCorner = new Point3D(blTwoClone.X - latchedStileWidth, outerHeaderY);

            // Each wrapper pairs a region with its assembly and leaf index 1. Draw later searches
            // these wrappers by leaf index and assembly type to place handles.
            if (doorLeaf.UsesStiles)
            {
                //left stile of the left leaf, its inner edge offset by the stile profile
                var leftStLeafLock = new Region(new LinearPath(new[] { blOneClone, offsetBlOne, offsetTrTwo, trTwoClone, (Point3D)blOneClone.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(leftStileAssy, leftStLeafLock, 1));

                //right stile of the left leaf, its inner edge offset by the stile profile
                var rightStLeafLock = new Region(new LinearPath(new[] { newTlCorner, blTwoClone, trOneClone, newBRCorner, (Point3D)newTlCorner.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(rightStileAssy, rightStLeafLock, 1));
            }

            if (doorLeaf.UsesRails)
            {
                //left leaf top rail
                Point3D blBRTrClone = (Point3D)offsetTrTwo.Clone();
                double botRightClone = topLeft2.Y;

                // The top rail hangs one top-rail profile down from the upper edge and spans from
                // inside the left stile to inside the right stile.
                Point3D blBRBlClone = new Point3D(blBRTrClone.X, botRightClone - topRailAssy.Profile);
                Point3D blTRBlClone = new Point3D(newBRCorner.X, botRightClone - topRailAssy.Profile);
                Point3D blTrClone = new Point3D(newBRCorner.X, botRightClone);

                Region blRegionLock = new Region(new LinearPath(new[] { blBRBlClone, blTRBlClone, blTrClone, blBRTrClone, (Point3D)blBRBlClone.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(topRailAssy, blRegionLock, 1));

                //left leaf bottom rail
                Point3D tlTLTrClone = (Point3D)offsetBlOne.Clone();
                // The bottom rail rises one bottom-rail profile from the lower edge, over the same
                // span as the top rail.
                Point3D tlTLBlClone = new Point3D(tlTLTrClone.X, bottomLeft1.Y + botRailAssy.Profile);
                Point3D tlTRBlClone = new Point3D(newBRCorner.X, bottomLeft1.Y + botRailAssy.Profile);
                Point3D tlTRTrClone = new Point3D(newBRCorner.X, bottomLeft1.Y);
                Region tlRegionLock = new Region(new LinearPath(new[] { tlTLTrClone, tlTRTrClone, tlTRBlClone, tlTLBlClone, (Point3D)tlTLTrClone.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(botRailAssy, tlRegionLock, 1));

                foreach (var mr in midRails)
                {
                    var mrAssy = sharednortetro.GetMidRailAssembly(doorLeaf, mr.Source);
                    // Height is treated as the rail's center, so half the profile is taken off,
                    // and threshold plus BottomGap are added. Example: Height 36, profile 4,
                    // threshold 0.5 and BottomGap 0.125 give a rail from 34.625 to 38.625.
                    double midRailHeight = mr.Height - mrAssy.Profile / 2 + doorLeaf.ThresholdHeight + doorLeaf.BottomGap;
                    var tlPoint1 = new Point3D(blBRBlClone.X, midRailHeight);
                    var tlPoint2 = new Point3D(tlPoint1.X, midRailHeight + mrAssy.Profile);
                    var tlPoint3 = new Point3D(newBRCorner.X, midRailHeight + mrAssy.Profile);
                    var tlPoint4 = new Point3D(newBRCorner.X, midRailHeight);

                    var tlTmpCut = new Region(new LinearPath(new[] { tlPoint1, tlPoint4, tlPoint3, tlPoint2, (Point3D)tlPoint1.Clone() }));
                    RegionWrappers.Add(new DoorRegionsWrapper(mrAssy, tlTmpCut, 1));
                }
            }
            #endregion

            #region right leaf

            // The right leaf takes its vertical extents from the last top and bottom points, where
            // the left leaf used the first, so each leaf follows its own side of the opening.
            // topOfRect2 is the lower edge and bottomOfRect2 the upper.
            double topOfRect2 = bottomPoints.Last().Y + thresh + bottomGap;
            double bottomOfRect2 = topPoints.Last().Y - topGap;

            var rightRegion = new LinearPath(new[] { new Point3D(hingedStileCenter, topOfRect2), new Point3D(latchSideStileEnd, topOfRect2), new Point3D(latchSideStileEnd, bottomOfRect2), new Point3D(hingedStileCenter, bottomOfRect2), new Point3D(hingedStileCenter, topOfRect2) });

            // The path has the same vertex order as the left leaf's, so vertex 1 is the
            // lower-right corner and vertex 2 the upper-right.
            var bottomLeft22 = rightRegion.Vertices[1];
            var topLeft12 = rightRegion.Vertices[2];

            LeafOutlines.Add(rightRegion);
            DoorSwingRegions.Add(new Region(rightRegion));

            Point3D trOneRight = (Point3D)bottomLeft22.Clone();
            Point3D trTwoRight = (Point3D)topLeft12.Clone();
            // Inner corners of the right leaf's outer stile, one latchSideStileWidth in from its
            // right edge, at the upper and lower edges.
            Point3D brOne = new Point3D(trTwoRight.X - latchSideStileWidth, trTwoRight.Y);
            Point3D brTwo = new Point3D(trOneRight.X - latchSideStileWidth, trOneRight.Y);

            // Corners of the right leaf's meeting-edge stile, which runs from hingedStileCenter to
            // hingedStileWidth further right.
            Point3D newBlCorner = new Point3D(hingedStileCenter, topOfRect2);
            Point3D newBrCorner = new Point3D(hingedStileCenter, bottomOfRect2);
            Point3D newTrCorner = new Point3D(hingedStileCenter + hingedStileWidth, bottomOfRect2);
            Point3D newTlCorner2 = new Point3D(hingedStileCenter + hingedStileWidth, topOfRect2);

            if (doorLeaf.UsesStiles)
            {
                //right stile for the second leaf, its inner edge offset by the stile profile
                var rightStLeafLock2 = new Region(new LinearPath(new[] { brTwo, trOneRight, trTwoRight, brOne, (Point3D)brTwo.Clone() }));
                // Right-leaf regions carry leaf index 2, which Draw uses to tell the two handles
                // apart.
                RegionWrappers.Add(new DoorRegionsWrapper(rightMidRailAssy, rightStLeafLock2, 2));

                //left stile for the second leaf, starting at the leaf's left edge
                var leftStLeafLock2 = new Region(new LinearPath(new[] { newBlCorner, newTlCorner2, newTrCorner, newBrCorner, (Point3D)newBlCorner.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(leftMidRailAssy, leftStLeafLock2, 2));
            }

            if (doorLeaf.UsesRails)
            {
                //right leaf top rail
                Point3D blBLBRClone = new Point3D(newTrCorner.X, bottomOfRect2);
                Point3D blBLBlClone = new Point3D(newTrCorner.X, bottomOfRect2 - topRailAssy.Profile);
                Point3D blBRBlClone = new Point3D(brOne.X, bottomOfRect2 - topRailAssy.Profile);
                Point3D blBrTrClone = new Point3D(brOne.X, bottomOfRect2);
                Region blRegionLock2 = new Region(new LinearPath(new[] { blBLBlClone, blBRBlClone, blBrTrClone, blBLBRClone, (Point3D)blBLBlClone.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(topRailAssy, blRegionLock2, 2));

                //right leaf bottom rail
                Point3D tlTLTrClone = new Point3D(newTrCorner.X, topOfRect2);
                Point3D tlTLBlClone = new Point3D(tlTLTrClone.X, topOfRect2 + botRailAssy.Profile);
                Point3D tlTRBlClone = new Point3D(brOne.X, topOfRect2 + botRailAssy.Profile);
                Point3D tlTrClone = new Point3D(brOne.X, topOfRect2);
                Region tlRegionLock2 = new Region(new LinearPath(new[] { tlTLTrClone, tlTrClone, tlTRBlClone, tlTLBlClone, (Point3D)tlTLTrClone.Clone() }));
                RegionWrappers.Add(new DoorRegionsWrapper(botRailAssy, tlRegionLock2, 2));

                foreach (var mr in midRails)
                {
                    var mrAssy = sharednortetro.GetMidRailAssembly(doorLeaf, mr.Source);
                    double midRailHeight = mr.Height - mrAssy.Profile / 2 + doorLeaf.ThresholdHeight + doorLeaf.BottomGap;
                    var tlPoint3 = new Point3D(newTrCorner.X, midRailHeight);
                    var tlPoint2 = new Point3D(tlPoint3.X, midRailHeight + mrAssy.Profile);
                    var tlPoint1 = new Point3D(brOne.X, midRailHeight + mrAssy.Profile);
                    var tlPoint4 = new Point3D(brOne.X, midRailHeight);

                    var tlTmpCut = new Region(new LinearPath(new[] { tlPoint3, tlPoint4, tlPoint1, tlPoint2, (Point3D)tlPoint3.Clone() }));
                    RegionWrappers.Add(new DoorRegionsWrapper(mrAssy, tlTmpCut, 2));
                }
            }


            #endregion

            // left leafs DLOs/Glass bounds

            List<Region> dLOpenings = GetOpeningRegionMinusCuts(DoorSwingRegions[0], RegionWrappers);
            // right leafs DLOs/Glass bounds
            dLOpenings.AddRange(GetOpeningRegionMinusCuts(DoorSwingRegions[1], RegionWrappers));

            // The openings for both leaves come from each leaf outline, cut by every wrapper
            // region. They are regenerated at 0.01 tolerance before their extents are read, then
            // sorted by minimum X so they run left to right across both leaves.
            foreach (var region in dLOpenings)
            {
                region.Regen(.01);
            }
            dLOpenings.Sort((r1, r2) => r1.GetMinX().CompareTo(r2.GetMinX()));

            // Glass stops require a GlassGasket assembly on the leaf, but lites are created for
            // any glazed leaf.
            if (doorLeaf.UsesGlass)
            {
                var gasket = doorLeaf.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.GlassGasket);
                if (gasket != null)
                {
                    AddGlassStops(doorLeaf, dLOpenings);
                }
                CreateDoorLites(entrance, dLOpenings, metadata);
            }

        }
        catch (Exception ex)
        {
            // Errors are logged, not rethrown. Outlines and regions added before the failure stay
            // in the shared lists.
            errorLogger.Catch2(ex, true, null);
        }
    }

    /// <summary>
    /// Builds a fresh rectangle for the leaf area: the hinge-side gap off both sides, threshold
    /// plus BottomGap at the bottom and TopGap at the top. The argument only supplies the points;
    /// reassigning the parameter leaves the caller's reference unchanged.
    /// </summary>
    private Region ApplyGapsToRegion(MetaEntrance entrance, Region openingRegion)
    {
        if (entrance.DoorLeaf1 == null) throw new Exception("DoorLeaf1 is null");
        var doorLeaf = entrance.DoorLeaf1;

        var hingeSideGap = doorLeaf.HingeSideGap;

        var (topPoints, bottomPoints) = openingRegion.GetTopBottomPoints();
        var outerFloorY = topPoints.First().Y - doorLeaf.TopGap;
        var outerHeaderY = bottomPoints.First().Y + doorLeaf.ThresholdHeight + doorLeaf.BottomGap;
        var outerLeftX = bottomPoints.First().X + hingeSideGap;
        var outerRightX = bottomPoints.Last().X - hingeSideGap;

        var bottomLeft = new Point3D(outerLeftX, outerHeaderY);
        var topLeft = new Point3D(outerLeftX, outerFloorY);
        var topRight = new Point3D(outerRightX, outerFloorY);
        var bottomRight = new Point3D(outerRightX, outerHeaderY);
        // this is the opening outline for non-template added doorleafs
        openingRegion = new Region(new LinearPath(new List<Point3D>() { bottomLeft, bottomRight, topRight, topLeft, (Point3D)bottomLeft.Clone() }));

        return openingRegion;

    }

    /// <summary>
    /// Returns the horizontal midpoint of a wrapper's region, or null so the caller falls back.
    /// Vertices are regenerated at 0.01 only when missing, and a region with three or fewer
    /// vertices counts as unusable. Example: X from 34.5 to 37 gives 35.75.
    /// </summary>
    private static double? GetStileCenterX(DoorRegionsWrapper? wrapper)
    {
        if (wrapper == null)
        {
            return null;
        }

        if (wrapper.Region.Vertices == null)
        {
            wrapper.Region.Regen(.01);
        }

        // Templates include depth points; need at least width points.
        if (wrapper.Region.Vertices == null || wrapper.Region.Vertices.Length <= 3)
        {
            return null;
        }

        var leftX = wrapper.Region.GetMinX();
        var rightX = wrapper.Region.GetMaxX();
        return leftX + (rightX - leftX) / 2;
    }

    /// <summary>
    /// Handle X used when no usable stile region is found. With both swing regions present, the
    /// handle sits one inset from a leaf edge: the meeting edges normally, the outer edges when the
    /// hinge mullion is removable. Example: a left leaf max X of 35.875 with stiles gives 34.625.
    /// With fewer regions, the handle is offset from DoorsCenterX instead.
    /// </summary>
    private double FallbackLatchCenterX(bool leftLeaf)
    {
        var handleInset = DoorLeaf.UsesStiles ? STILE_CENTER_INSET : NO_STILE_HANDLE_INSET;

        // Prefer region-relative handle placement when both leaf swing regions exist.
        if (DoorSwingRegions.Count >= 2)
        {
            var swingRegion = leftLeaf ? DoorSwingRegions[0] : DoorSwingRegions[1];
            if (swingRegion.Vertices == null)
            {
                swingRegion.Regen(.01);
            }

            if (_isHingeRemovableMullion)
            {
                return leftLeaf
                    ? swingRegion.GetMinX() + handleInset
                    : swingRegion.GetMaxX() - handleInset;
            }

            return leftLeaf
                ? swingRegion.GetMaxX() - handleInset
                : swingRegion.GetMinX() + handleInset;
        }

        return leftLeaf ? DoorsCenterX - handleInset : DoorsCenterX + handleInset;
    }

    /// <summary>
    /// Places the handle block at the origin, mirrors it by scaling X by -1, then moves it. Scaling
    /// before the translation mirrors the block about its own origin instead of also flipping its
    /// position.
    /// </summary>
    private static void AddElevationHandle(IList<Entity> entities, double centerX, double topOfHandle, bool flipX)
    {
        var handle = new BlockReference(0, 0, 0, "WBP_DoorHandleBlock", 0);
        if (flipX)
        {
            handle.Scale(-1.0, 1.0, 1.0);
        }

        handle.Translate(centerX, topOfHandle, 0);
        entities.Add(handle);
    }

    /// <summary>
    /// Draws a three-point chevron per leaf on the door swing layer, sorted by minimum X so index 0
    /// is the leftmost region. The middle point sits at the vertical midpoint (minY plus half the
    /// height) on one side, with both ends on the other side. Normally the left leaf points to its
    /// left edge and the right leaf to its right edge; a removable hinge mullion reverses both.
    /// </summary>
    private void CreateDoorSwings(List<Region> dLOpenings, IList<Entity> entities)
    {
        var swingRegions = dLOpenings.OrderBy(r => r.GetMinX()).ToList();
        for (var i = 0; i < swingRegions.Count(); i++)
        {
            var dlRegion = swingRegions[i];
            var minY = dlRegion.GetMinY();
            var midY = (dlRegion.GetMaxY() - dlRegion.GetMinY()) / 2;
            var maxY = dlRegion.GetMaxY();
            var minX = dlRegion.GetMinX();
            var maxX = dlRegion.GetMaxX();
            Point3D topPoint, midPoint, endPoint;
            if (_isHingeRemovableMullion ? i != 0 : i == 0)
            {
                topPoint = new Point3D(maxX, minY);
                midPoint = new Point3D(minX, minY + midY);
                endPoint = new Point3D(maxX, maxY);
            }
            else
            {
                topPoint = new Point3D(minX, minY);
                midPoint = new Point3D(maxX, minY + midY);
                endPoint = new Point3D(minX, maxY);
            }

            var path = new LinearPath(new List<Point3D>() { topPoint, midPoint, endPoint })
            {
                LayerName = "WBP_DoorSwing"
            };

            entities.Add(path);
        }
    }

    /// <summary>
    /// Counts two handles and two bottom rails, one per leaf. The mid-rail count is zero for
    /// unglazed leaves and otherwise twice one more than the drawn mid rails, so one drawn rail
    /// gives 4. Unlisted types throw.
    /// </summary>
    public override double GetAccessoryComponentCount(AccessoryType type)
    {
        switch (type)
        {
            case AccessoryType.DoorHandle:
                return 2;
            case AccessoryType.MidRail:
                if (!DoorLeaf.UsesGlass)
                {
                    return 0;
                }

                return 2 * (MidRailLayout.Resolve(DoorLeaf).Drawn.Count + 1);
            case AccessoryType.BottomRail:
                return 2;
            default:
                throw new InvalidOperationException(
                    $"Accessory Type \"{type}\" is not supported by door type \"{GetType().Name}\"");
        }
    }

}
