/*
 * Builds the metadata for a door leaf in an elevation and the door's plan view. MetaDoorLeaf is an
 * abstract base: subclasses supply DefineMetadata and accessory counts, and can call shared
 * helpers. GetOpeningRegionMinusCuts splits a door region into openings by subtracting cut
 * regions. AddGlassStops adds glass stop strips to RegionWrappers, and CreateDoorLites turns each
 * opening into a MetaLite. The glass stop length from GetLinealComponentLength sums only the lites
 * CreateDoorLites has already added. MetaDoorPlan reads the entrance's MetaDoorLeaf swing regions,
 * passes their X extents to DoorPlanLayout.Build and turns the result into jamb regions, leaf
 * outlines and swing arcs.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Entrances.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public abstract class MetaDoorLeaf
    {
        /// <summary>
        /// Each wrapper pairs a region with the assembly it belongs to. AddGlassStops appends one
        /// entry per glass stop strip, and Draw turns each entry into an outline that carries its
        /// assembly as entity data.
        /// </summary>
        public List<DoorRegionsWrapper> RegionWrappers { get; set; } = [];

        /// <summary>
        /// The entire door swing opening - Region
        /// </summary>
        public List<Region> DoorSwingRegions { get; set; }

        /// <summary>
        /// Drawing profiles that define the door
        /// </summary>
        public List<LinearPath> LeafOutlines { get; set; }

        /// <summary>
        /// Final door opening - Region
        /// </summary>
        public Region OpeningRegion { get; set; }

        public DoorLeaf DoorLeaf { get; set; }

        /// <summary>
        /// CreateDoorLites appends one entry per usable opening, and the base
        /// GetLinealComponentLength sums their perimeters.
        /// </summary>
        public List<MetaLite> Lites {  get; set; }

        /// <summary>
        /// The lists start empty so that Draw, Sum and Add never meet a null list. OpeningRegion
        /// stays null until something assigns it.
        /// </summary>
        public MetaDoorLeaf(DoorLeaf doorLeaf)
        {
            DoorLeaf = doorLeaf;
            Lites = [];
            DoorSwingRegions = [];
            LeafOutlines = [];
        }

        /// <summary>
        /// The base type supports only GlassStop and returns the total LiteRegionPerimeter of
        /// Lites, which is 0 when no lites exist yet. Any other type throws and names the concrete
        /// door type, so subclasses must override this to support more types.
        /// </summary>
        public virtual double GetLinealComponentLength(LinealComponentType type) 
        {
            if(type == LinealComponentType.GlassStop)
                return Lites.Sum(l => l.LiteRegionPerimeter);
            throw new System.InvalidOperationException($"LinealComponentType \"{type}\" is not supported by door type " +
                $"\"{this.GetType().Name}\"");
        }

        public abstract double GetAccessoryComponentCount(AccessoryType type);

        public abstract void DefineMetadata(Elevation elevation, ElevationMetadata metadata, MetaEntrance entrance, IErrorLogger errorLogger);

        /// <summary>
        /// Works on the doorLeaf argument, not on this instance. Wrapper regions are drawn as new
        /// outline paths, while leaf outlines are added as the same objects.
        /// </summary>
        public virtual void Draw(IList<Entity> entities, MetaDoorLeaf? doorLeaf)
        {
            var doorRegions = doorLeaf.RegionWrappers;
            foreach (DoorRegionsWrapper regionsWrapper in doorRegions)
            {
                LinearPath doorRegion = new LinearPath(regionsWrapper.Region.GetOutline());
                doorRegion.LayerName = "WBP_Door";
                doorRegion.EntityData = regionsWrapper.Assembly;
                entities.Add(doorRegion);
            }

            // The layer is set on the stored LinearPath itself, so the change stays on that leaf's
            // LeafOutlines after drawing.
            foreach (LinearPath lp in doorLeaf.LeafOutlines)
            {
                lp.LayerName = "WBP_Door";
                entities.Add(lp);
            }
        }

        /// <summary>
        /// Keeps a worklist that starts with doorRegion. Every region is tested against every cut,
        /// and an intersecting cut replaces it with the first piece of the difference. Any other
        /// pieces go to the end of the list so they are tested against all cuts later. Example: a
        /// 0..36 by 0..84 region cut by a rail at Y 40..44 becomes two regions, the first replacing
        /// the original and the second appended. If no cut intersects, the result holds only
        /// doorRegion.
        /// </summary>
        internal List<Region> GetOpeningRegionMinusCuts(Region doorRegion, List<DoorRegionsWrapper> regionWrappers)
        {
            var regions = new List<Region>() { doorRegion };
            for (int regionIndex = 0; regionIndex < regions.Count; regionIndex++) //Using for loop, because new subdivided regions need to be added to be worked
            {
                var region = regions[regionIndex];
                foreach (DoorRegionsWrapper cut in regionWrappers)
                {
                    if (Region.Intersection(region, cut.Region).Any())
                    {
                        Region[] diffs = Region.Difference(region, cut.Region);
                        if (diffs.Length == 0)
                        {
                            // A cut that covers the whole region leaves no difference. Removing
                            // the region and stepping the index back keeps the next region from
                            // being skipped, and break stops testing cuts against a region that is
                            // gone.
                            regions.RemoveAt(regionIndex--);
                            break;
                        }
                        for (int i = 0; i < diffs.Length; i++)
                        {
                            Region r = diffs[i];
                            if (i == 0)
                            {
                                // Updating both the list slot and the local means the cuts still
                                // to come are tested against the smaller piece.
                                region = regions[regionIndex] = r;
                            }
                            else
                            {
                                // The loop bound reads regions.Count on every pass, so appended
                                // pieces are processed too.
                                regions.Add(r);
                            }
                        }
                    }
                }
            }
            return regions;
        }

        /// <summary>
        /// Adds nothing when no GlassStop assembly exists or when the leaf uses neither stiles nor
        /// rails. The assembly's Profile is the strip width. Example: opening X 0..30, Y 0..60 with
        /// Profile 1 and both flags set gives a left strip 0..1, a right strip 29..30, a top strip
        /// X 1..29, Y 59..60 and a bottom strip X 1..29, Y 0..1.
        /// </summary>
        internal void AddGlassStops(DoorLeaf doorLeaf, List<Region> dLOpenings)
        {
            var glassStopAssembly = doorLeaf.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.GlassStop);
            if (glassStopAssembly == null) 
                return;
            bool usesStiles = doorLeaf.UsesStiles;
            bool usesRails = doorLeaf.UsesRails;

            if(!usesStiles && !usesRails) 
                return;

            // With stiles, the horizontal strips are shortened by Profile at each end so they do
            // not overlap the vertical strips. Without stiles they span the full opening width.
            double stileRailGlassStopWidth = usesStiles ? glassStopAssembly.Profile : 0;

            // Openings sharing the same left edge form one group and share a counter
            // value, which is stored as the leaf index of their strips.
            var openingGroups = dLOpenings.GroupBy(r => r.GetMinX());
            // GroupBy keeps the order in which each MinX first appears, so the first group gets
            // counter 1. Grouping uses exact double equality of MinX.
            int counter = 0;
            foreach (var openingGroup in openingGroups)
            {
                counter++;
                // Within a group, strips are added from the lowest opening upwards.
                foreach(var opening in openingGroup.OrderBy(r => r.GetMinY()))
                {
                    (var topPoints, var bottomPoints) = opening.GetTopBottomPoints();

                    // The opening is handled as an axis-aligned rectangle. Y comes from the first
                    // top and first bottom point, and the X extent from the first and last bottom
                    // points.
                    double openingTopY = topPoints.First().Y;
                    double openingBottomY = bottomPoints.First().Y;
                    double openingMinX = bottomPoints.First().X;
                    double openingMaxX = bottomPoints.Last().X;

                    if (usesStiles)
                    {
                        var gsLeftPoint1 = new Point3D(openingMinX, openingBottomY);
                        var gsLeftPoint2 = new Point3D(openingMinX, openingTopY);
                        var gsLeftPoint3 = new Point3D(openingMinX + glassStopAssembly.Profile, openingTopY);
                        var gsLeftPoint4 = new Point3D(openingMinX + glassStopAssembly.Profile, openingBottomY);
                        // Corners run bottom-left, bottom-right, top-right, top-left, and a cloned
                        // first point closes the path. The same order is used for every strip in
                        // this file.
                        Region leftGlassStopRegion = new Region(new LinearPath(new[] { gsLeftPoint1, gsLeftPoint4, gsLeftPoint3, gsLeftPoint2, (Point3D)gsLeftPoint1.Clone() }));
                        this.RegionWrappers.Add(new DoorRegionsWrapper(glassStopAssembly, leftGlassStopRegion, counter));

                        var gsRightPoint1 = new Point3D(openingMaxX - glassStopAssembly.Profile, openingBottomY);
                        var gsRightPoint2 = new Point3D(openingMaxX - glassStopAssembly.Profile, openingTopY);
                        var gsRightPoint3 = new Point3D(openingMaxX, openingTopY);
                        var gsRightPoint4 = new Point3D(openingMaxX, openingBottomY);
                        Region rightGlassStopRegion = new Region(new LinearPath(new[] { gsRightPoint1, gsRightPoint4, gsRightPoint3, gsRightPoint2, (Point3D)gsRightPoint1.Clone() }));
                        this.RegionWrappers.Add(new DoorRegionsWrapper(glassStopAssembly, rightGlassStopRegion, counter));
                    }
                    if (usesRails)
                    {
                        Point3D p1 = new Point3D(openingMinX + stileRailGlassStopWidth, openingTopY - glassStopAssembly.Profile);
                        Point3D p2 = new Point3D(openingMinX + stileRailGlassStopWidth, openingTopY);
                        Point3D p3 = new Point3D(openingMaxX - stileRailGlassStopWidth, openingTopY);
                        Point3D p4 = new Point3D(openingMaxX - stileRailGlassStopWidth, openingTopY - glassStopAssembly.Profile);
                        // This strip lies along the top edge of the opening, from openingTopY
                        // minus Profile up to openingTopY.
                        Region htGlassStopRegionBottom = new Region(new LinearPath(new[] { p1, p4, p3, p2, (Point3D)p1.Clone() }));
                        this.RegionWrappers.Add(new DoorRegionsWrapper(glassStopAssembly, htGlassStopRegionBottom, counter));

                        Point3D p5 = new Point3D(openingMinX + stileRailGlassStopWidth, openingBottomY);
                        Point3D p6 = new Point3D(openingMinX + stileRailGlassStopWidth, openingBottomY + glassStopAssembly.Profile);
                        Point3D p7 = new Point3D(openingMaxX - stileRailGlassStopWidth, openingBottomY + glassStopAssembly.Profile);
                        Point3D p8 = new Point3D(openingMaxX - stileRailGlassStopWidth, openingBottomY);
                        // This strip lies along the bottom edge, from openingBottomY up to
                        // openingBottomY plus Profile.
                        Region htGlassStopRegionTop = new Region(new LinearPath(new[] { p5, p8, p7, p6, (Point3D)p5.Clone() }));
                        this.RegionWrappers.Add(new DoorRegionsWrapper(glassStopAssembly, htGlassStopRegionTop, counter));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the leaf from entrance.DoorLeaf1, not from this.DoorLeaf, and throws when it is
        /// null. Each opening with top and bottom points becomes one MetaLite. The lite is added to
        /// this leaf's Lites and to metadata.Lites.
        /// </summary>
        internal void CreateDoorLites(MetaEntrance entrance, List<Region> dLOpenings, ElevationMetadata metadata)
        {
            if(entrance.DoorLeaf1 == null)
                throw new System.InvalidOperationException("CreateDoorLites cannot be passed a null DoorLeaf1");
            DoorLeaf doorLeaf = entrance.DoorLeaf1;

            // stileAssembly holds the GlassStop assembly, and its Profile and GlassBite set the
            // inset and the glass bite.
            var stileAssembly = doorLeaf.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.GlassStop);
            double rightGB, leftGB;
            if (stileAssembly == null)
            {
                rightGB = doorLeaf.DefaultGlassBite;
                // Without a glass stop assembly, leftGB is negative. Example: a default of 0.5
                // gives gaps of -0.5, so the lite region reaches 0.5 past each edge that has a
                // stile or rail.
                leftGB = -rightGB;
            }
            else
            {
                // A GlassBite of 0 gives way to a positive default, and a null GlassBite takes the
                // default. Example: GlassBite 0 with default 0.5 gives 0.5, and GlassBite 0.25
                // gives 0.25. With Profile 1 and rightGB 0.5, leftGB is 0.5.
                rightGB = stileAssembly.GlassBite == 0 && doorLeaf.DefaultGlassBite > stileAssembly.GlassBite
                    ? doorLeaf.DefaultGlassBite
                    : stileAssembly.GlassBite ?? doorLeaf.DefaultGlassBite;
                leftGB = stileAssembly.Profile - rightGB;
            }

            var hand = doorLeaf.Hand;

            bool leftIsStile, rightIsStile, topIsRail;
            // For a double door, both sides count as stiles when any left, right or top hollow
            // metal jamb has a positive profile.
            if (hand == Hand.DoubleDoor)
            {
                bool leftIsHM = doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalLeftJamb && a.Profile > 0);
                bool rightIsHM = doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalRightJamb && a.Profile > 0);
                bool topIsHM = doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalTopJamb && a.Profile > 0);

                leftIsStile = leftIsHM || rightIsHM || topIsHM;
                rightIsStile = leftIsHM || rightIsHM || topIsHM;
            }
            else
            {
                // For a single door, each side takes its flag from the jamb on the opposite side
                // when the hinge is on the left.
                bool hingeIsOnTheLeft = doorLeaf.HingeIsOnTheLeft();
                bool rightIsHM = doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalRightJamb && a.Profile > 0);
                bool leftIsHM = doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalLeftJamb && a.Profile > 0);
                leftIsStile = hingeIsOnTheLeft ? rightIsHM : leftIsHM;
                rightIsStile = hingeIsOnTheLeft ? leftIsHM : rightIsHM;
            }
            // A leaf without stiles overrides both side flags, whatever the jambs say.
            if(!doorLeaf.UsesStiles)
                leftIsStile = rightIsStile = false;

            // A rail also needs a hollow metal header or sill with a positive profile, so
            // UsesRails alone is not enough.
            topIsRail = doorLeaf.UsesRails && doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalHeader && a.Profile > 0);
            bool bottomIsRail = doorLeaf.UsesRails ? doorLeaf.Assemblies.Any(a => a.Type == AssemblyType.HollowMetalSill && a.Profile > 0) : false;


            // All four insets use leftGB, while the glass bites stored on the lite use rightGB. A
            // side without a stile or rail gets 0 for both.
            var leftGap = leftIsStile ? leftGB : 0;      // distance inside opening from left
            var rightGap = rightIsStile ? leftGB : 0;    // from right
            var topGap = topIsRail ? leftGB : 0;      // from top
            var bottomGap = bottomIsRail ? leftGB : 0;   // from bottom

            var liteLeftGlassbite = leftIsStile ? rightGB : 0;      // distance inside opening from left
            var liteRightGlassbite = rightIsStile ? rightGB : 0;    // from right
            var liteTopGlassbite = topIsRail ? rightGB : 0;      // from top
            var liteBottomGlassbite = bottomIsRail ? rightGB : 0;   // from bottom

            for (int regionIndex = 0; regionIndex < dLOpenings.Count; regionIndex++)
            {
                var region = dLOpenings[regionIndex];

                var (topPoints, bottomPoints) = region.GetTopBottomPoints();
                // Openings without top or bottom points are skipped. The index still advances, so
                // DoorLeafLiteIndex stays the opening's position plus 1 and can skip numbers.
                if (topPoints.Count == 0 || bottomPoints.Count == 0)
                    continue;
                double openingTopY = topPoints.First().Y;
                double openingBottomY = bottomPoints.First().Y;
                double openingMinX = bottomPoints.First().X;
                double openingMaxX = bottomPoints.Last().X;

                // inset the opening corners by the available gaps
                var p1 = new Point3D(openingMinX + leftGap, openingBottomY + bottomGap);
                var p2 = new Point3D(openingMinX + leftGap, openingTopY - topGap);
                var p3 = new Point3D(openingMaxX - rightGap, openingTopY - topGap);
                var p4 = new Point3D(openingMaxX - rightGap, openingBottomY + bottomGap);

                var inner = new Region(new LinearPath(new[] { p1, p4, p3, p2, (Point3D)p1.Clone() }));

                // X, Y, Width and Height describe the whole opening, while LiteRegion is the inset
                // rectangle. The lite index is 1-based.
                var metaLite = new MetaLite
                {
                    X = openingMinX,
                    Y = openingBottomY,
                    ElevationId = metadata.ElevationId,
                    Width = openingMaxX - openingMinX,
                    Height = openingTopY - openingBottomY,
                    LeftGlassBite = liteLeftGlassbite,
                    RightGlassBite = liteRightGlassbite,
                    BottomGlassBite = liteBottomGlassbite,
                    TopGlassBite = liteTopGlassbite,
                    LiteRegion = inner,
                    DaylightOpeningRegion = region,
                    IsDoorLeafLite = true, DoorLeafLiteIndex = regionIndex + 1, PanelNumbers = [entrance.Command.StartPanel]
                };

                // Daylight X and width come from the region's own bounds, not from the bottom
                // points used above.
                metaLite.DayLightOpeningX = metaLite.DaylightOpeningRegion.GetMinX();
                metaLite.DayLightOpeningWidth = metaLite.DaylightOpeningRegion.GetMaxX() - metaLite.DayLightOpeningX;

                // The leaf's list feeds GetLinealComponentLength, and the metadata list collects
                // lites for the whole elevation.
                Lites.Add(metaLite);
                metadata.Lites.Add(metaLite);
            }
        }
    }

    /// <summary>
    /// Pairs a door leaf assembly with one region and an integer index. AddGlassStops passes its
    /// opening-group counter as that index.
    /// </summary>
    public class DoorRegionsWrapper
    {
        public DoorRegionsWrapper(DoorLeafAssembly assembly, Region region, int leafNumber)
        {
            Assembly = assembly;
            Region = region;
            LeafIndex = leafNumber;
        }
        public int LeafIndex { get; set; }
        public DoorLeafAssembly Assembly { get; set; }
        public Region Region { get; set; }

    }

    /// <summary>
    /// Pairs an assembly with the region it occupies.
    /// </summary>
    public class SubFrameRegion
    {
        public SubFrameRegion(AssemblyBase assembly, Region region)
        {
            Assembly = assembly;
            Region = region;
        }
        public AssemblyBase Assembly { get; set; }
        public Region Region { get; set; }
    }

    /// <summary>
    /// Door plan-view data, populated after entrance metadata is generated.
    /// </summary>
    public class MetaDoorPlan
    {
        /// <summary>
        /// Used both to regenerate arcs and to regenerate swing regions that have no vertices yet.
        /// </summary>
        private const double ARC_REGEN_TOLERANCE = 0.01;

        public List<Region> JambProfiles { get; } = [];
        public List<LinearPath> Leaves { get; } = [];
        public List<Arc> SwingArcs { get; } = [];

        /// <summary>
        /// Lowest Y coordinate of the door plan layout.
        /// </summary>
        public double LowestY { get; private set; }

        /// <summary>
        /// True when at least one door-plan drawable was produced (jamb
        /// region, leaf outline, or swing arc).
        /// </summary>
        public bool HasGeometry =>
            JambProfiles.Count > 0 || Leaves.Count > 0 || SwingArcs.Count > 0;

        /// <summary>
        /// Populates all drawable collections from persisted entrance metadata.
        /// No-op when the entrance has no door or door swing region metadata.
        /// </summary>
        public void Build(
            MetaEntrance entrance,
            FramingSystem framingSystem,
            bool isMetric)
        {
            // Needs DoorLeaf1 and at least one swing region. Every early return leaves the
            // collections and LowestY as they were, and the collections are only ever appended to.
            DoorLeaf? doorLeaf = entrance.DoorLeaf1;
            MetaDoorLeaf? mdl = entrance.MetaDoorLeaf;
            if (doorLeaf is null || mdl?.DoorSwingRegions is null || mdl.DoorSwingRegions.Count == 0)
                return;

            // Each swing region becomes its X extent in the original order, and regions without
            // usable bounds are dropped.
            var leafBounds = mdl.DoorSwingRegions
                .Select(GetLeafBound)
                .Where(b => b.HasValue)
                .Select(b => b!.Value)
                .ToList();
            if (leafBounds.Count == 0)
                return;

            // The entrance's mullion values are copied into the type DoorPlanLayout.Build takes.
            // No mullion layout passes null.
            DoorPlanMullion? mullion = entrance.MullionLayout is null
                ? null
                : new DoorPlanMullion(
                    entrance.MullionLayout.Value.Left,
                    entrance.MullionLayout.Value.Right,
                    entrance.MullionLayout.Value.Profile,
                    entrance.MullionLayout.Value.IsHinge);

            DoorPlanLayout? layout = DoorPlanLayout.Build(
                entrance.DoorFrame,
                doorLeaf,
                leafBounds,
                framingSystem,
                isMetric,
                mullion);
            if (layout is null)
                return;

            // Each jamb rectangle becomes a closed region, with corners running from bottom-left
            // counter-clockwise.
            foreach (DoorPlanRect jamb in layout.JambBlocks)
            {
                var p1 = new Point3D(jamb.Left, jamb.Bottom);
                var p2 = new Point3D(jamb.Right, jamb.Bottom);
                var p3 = new Point3D(jamb.Right, jamb.Top);
                var p4 = new Point3D(jamb.Left, jamb.Top);
                JambProfiles.Add(new Region(new LinearPath(new[] { p1, p2, p3, p4, (Point3D)p1.Clone() })));
            }

            foreach (DoorPlanPanel panel in layout.LeafPanels)
            {
                // The outline points are copied as given, so whether the path is closed depends on
                // the panel outline.
                var lp = new LinearPath(panel.Outline.Select(p => new Point3D(p.X, p.Y)).ToArray());
                lp.LayerName = "WBP_PlanView";
                // Dashed panels take their line type through the entity method.
                if (panel.IsDashed)
                {
                    lp.LineTypeName = "LongDash";
                    // Dashed leaves take their line type from the entity, while swing arcs below
                    // take it from the layer.
                    lp.LineTypeMethod = colorMethodType.byEntity;
                }

                Leaves.Add(lp);
            }

            foreach (DoorPlanSwing swing in layout.SwingArcs)
            {
                var arc = new Arc(Plane.XY,
                    new Point2D(swing.Center.X, swing.Center.Y),
                    new Point2D(swing.Start.X, swing.Start.Y),
                    new Point2D(swing.End.X, swing.End.Y));
                // Regenerating at the shared tolerance builds the arc's tessellated geometry
                // before it is stored.
                arc.Regen(ARC_REGEN_TOLERANCE);
                arc.LayerName = "WBP_PlanView";
                arc.LineTypeName = "LongDash";
                arc.LineTypeMethod = colorMethodType.byLayer;
                SwingArcs.Add(arc);
            }

            // LowestY is set only when a layout was built.
            LowestY = layout.LowestY;
        }

        /// <summary>
        /// A null region, or one whose bounds come out as NaN, gives no bound. A region without
        /// vertices is regenerated first so its bounds can be computed.
        /// </summary>
        private static DoorPlanLeafBound? GetLeafBound(Region? region)
        {
            if (region is null) return null;
            if (region.Vertices is null) region.Regen(ARC_REGEN_TOLERANCE);
            double minX = region.GetMinX();
            double maxX = region.GetMaxX();
            if (double.IsNaN(minX) || double.IsNaN(maxX)) return null;
            return new DoorPlanLeafBound(minX, maxX);
        }
    }
}
