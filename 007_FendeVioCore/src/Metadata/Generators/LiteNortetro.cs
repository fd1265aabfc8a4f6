/*
 * Turns an elevation's frame geometry into glass lites and their glazing adaptors, all stored in
 * an ElevationMetadata. DefineLites first carves opening regions out of the elevation using one of
 * several region strategies. It then pairs each panel's stacked horizontals with a matching region
 * to create a MetaLite, and afterwards assigns row and column indexes, glass from glass commands,
 * and location labels, in that order. Later passes are invoked separately: they expand each
 * opening by its glass bites into a LiteRegion, derive fallback corner points, flag irregular
 * shapes, build top, bottom and side adaptors, split adaptors at splice positions and set lite
 * keys. The metadata, elevation, framing system and job passed to the constructor are read and
 * changed in place, so each pass depends on values the earlier ones wrote.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using static FendeVio.Core.Infrastructure.Diagnostics.DebugTracer;

namespace FendeVio.Core.Metadata.Generators;

/// <summary>
/// Builds MetaLite objects in ElevationMetadata for elevations with D/CF or CW.
/// </summary>
public class LiteNortetro
{
    /// <summary>
    /// Every pass reads frame geometry from this metadata and writes lites, adaptors and elevation
    /// errors back into it.
    /// </summary>
    private ElevationMetadata _metadata;
    private Elevation _elevation;
    private FramingSystem _framingSystem;
    /// <summary>
    /// Created per instance and used only to build fallback corner points in CreatePointsForLites.
    /// </summary>
    private SharedNortetro _sharedNortetro;
    private Job _job;
    private readonly CancellationToken _cancellationToken;
    private readonly IMetadataProfiler _profiler;
    /// <summary>
    /// Copied once from the job's vendor and passed to every RoundTo64th and RoundToPrecision call,
    /// so panel, region and lite coordinates are rounded the same way.
    /// </summary>
    bool isMetric;

    /// <summary>
    /// The constructor only stores its inputs and reads the metric flag; all geometry work happens
    /// in the passes the caller invokes afterwards.
    /// </summary>
    public LiteNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata,
                         Job job, CancellationToken cancellationToken, IMetadataProfiler? profiler = null)
    {
        _elevation = elevation;
        _metadata = metadata;
        _framingSystem = framingSystem;
        _sharedNortetro = new SharedNortetro();
        _job = job;
        _cancellationToken = cancellationToken;
        // A null profiler is replaced by the no-op instance, so every BeginSpan below can be
        // called without a null check.
        _profiler = profiler ?? NoOpMetadataProfiler.Instance;
        isMetric = job.Vendor.IsMetric;
    }

    /// <summary>
    /// Assigns a region to a panel when the region's left edge, rounded with RoundTo64th, falls in
    /// the half-open span from panel X up to X + Width. A region spanning several panels is
    /// therefore picked up by the panel that holds its left edge. For example, with a panel at X=0
    /// and Width=48, a region starting at 48 belongs to the next panel. Results are sorted
    /// bottom-up, so the first match in DefineLites is the lowest candidate.
    /// </summary>
    private List<Region> GetDayLightOpeningRegionsInPanel(List<Region> daylightOpeningRegions, MetaPanel panel)
    {
        List<Region> regions = new();
        double panelX1 = MathEx.RoundTo64th(panel.X, isMetric);
        double panelX2 = MathEx.RoundTo64th(panel.X + panel.Width, isMetric);
        foreach (Region region in daylightOpeningRegions)
        {
            double regionMinX = MathEx.RoundTo64th(region.GetMinX(), isMetric);
            if (regionMinX >= panelX1 && regionMinX < panelX2)
            {
                regions.Add(region);
            }
        }
        // Order by Y minimum of region coordinates ascending
        return regions.OrderBy(r => r.Vertices.Min(v => v.Y)).ToList();
    }

    /// <summary>
    /// Entry point for lite creation, run in a fixed order. First the regions are built and their
    /// bounds cached. Next, each panel's bottom-to-top pairs of horizontals are matched to a region
    /// and a MetaLite is created per match. Then row and column indexes are set, glass is applied,
    /// the job's glass products are copied and labels are assigned. Cancellation is checked in
    /// every loop, so a cancelled token stops the method with an exception partway through.
    /// </summary>
    internal void DefineLites()
    {
        List<Region> daylightOpeningRegions;
        using (_profiler.BeginSpan("metadata.lite.defineLites.createLiteRegions"))
            daylightOpeningRegions = CreateLiteRegions();

        // Cache the X/Y bounding boxes of each lite region once. The per-panel scan below
        // otherwise calls region.GetMinX/GetMaxX/Vertices.Min/Vertices.Max for every
        // (region × panel) pair, which is O(regions×panels×verts) and dominates for CW
        // elevations that turned every band into its own "lite region".
        Dictionary<Region, (double MinX, double MaxX, double MinY, double MaxY)> regionBounds;
        using (_profiler.BeginSpan("metadata.lite.defineLites.buildRegionBounds"))
        {
            // Lookups below always use region objects taken from daylightOpeningRegions, the same
            // objects used as keys here.
            regionBounds = new Dictionary<Region, (double, double, double, double)>(daylightOpeningRegions.Count);
            foreach (Region region in daylightOpeningRegions)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                regionBounds[region] = (
                    region.GetMinX(),
                    region.GetMaxX(),
                    region.Vertices.Min(v => v.Y),
                    region.Vertices.Max(v => v.Y));
            }
        }

        // Assign MetaLite to each region
        using (_profiler.BeginSpan("metadata.lite.defineLites.assignMetaLitesFromHorizontals"))
        {
            // Regions already assigned to a lite, keyed by their bounding box
            HashSet<string> processedRegionIds = new();

            // processedRegionIds is shared across all panels. A region reachable from more than
            // one panel becomes a lite only the first time it is matched.
            foreach (MetaPanel panel in _metadata.Panels)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                List<Region> panelDayLightOpeningRegions = GetDayLightOpeningRegionsInPanel(daylightOpeningRegions, panel);

                // Actual-head horizontal is excluded from the general loop: its husk
                // regions are located via the body row immediately above. It is
                // appended to the end of the ordered list so the loop runs at most
                // one extra iteration that uses it as the upper horizontal — matching
                // the original behavior of setting MetaLite.TopHorizontal to the head.
                List<MetaHorizontal> horizontals = panel.Horizontals
                    .Where(h => !h.IsActualHead)
                    .ToList();
                // Sorting by Y makes consecutive entries into lower/upper pairs, and each pair
                // bounds at most one lite.
                horizontals = horizontals.OrderBy(h => h.Y).ToList();

                // When several horizontals are flagged as actual head, only the highest one is
                // kept. It is always appended last, so it can only be the upper member of the
                // final pair.
                MetaHorizontal? head = panel.Horizontals
                    .Where(h => h.IsActualHead)
                    .OrderByDescending(h => h.Y)
                    .FirstOrDefault();
                if (head != null) horizontals.Add(head);

                int litesCreatedInPanel = 0;

                TraceDefineLitesPanel(panel, horizontals, head, panelDayLightOpeningRegions, regionBounds);

                // Stops at Count - 1 because each iteration needs the member above. A panel with
                // fewer than two horizontals yields no lites.
                for (int i = 0; i < horizontals.Count - 1; i++)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    MetaHorizontal horizontal = horizontals[i];
                    MetaHorizontal horizontalAbove = horizontals[i + 1];

                    // The gap test compares the lower member's top face (Y + Profile) with the
                    // upper member's MaxY. Example: a lower member at Y=0 with Profile 2 and an
                    // upper MaxY of 2 are equal, so the pair is skipped as touching. An upper MaxY
                    // below 2 means overlap and is skipped as well.
                    double topYCurrentHorizontal = horizontal.Y + horizontal.Profile;
                    double bottomYHorizontalAbove = horizontalAbove.MaxY;

                    if (MathEx.AreApproximatelySame(topYCurrentHorizontal, bottomYHorizontalAbove) || horizontalAbove.MaxY < horizontal.Y + horizontal.Profile)
                    {
                        TraceDefineLitesSkipNoGap(panel, i, topYCurrentHorizontal, bottomYHorizontalAbove);
                        continue;
                    }

                    // Panel n is bounded by vertical n-1 on the left and vertical n on the right.
                    // FirstOrDefault gives null when no vertical carries that number.
                    // rightVertical may be replaced below when the lite is merged across panels.
                    MetaVertical? leftVertical = _metadata.Verticals
                        .FirstOrDefault(v => v.VerticalNumber == panel.Number - 1);
                    MetaVertical? rightVertical = _metadata.Verticals
                        .FirstOrDefault(v => v.VerticalNumber == panel.Number);
                    List<int> panelNumbers = new List<int> { panel.Number };

                    // Find the matching lite region using cached bounding boxes.
                    string matchStrategy = "minY==topOfLower";
                    // First strategy: take the region whose cached bottom Y approximately equals
                    // the lower member's top face. Because candidates are sorted bottom-up, the
                    // lowest such region wins.
                    Region? matchedRegion = panelDayLightOpeningRegions
                        .FirstOrDefault(r => MathEx.AreApproximatelySame(regionBounds[r].MinY, topYCurrentHorizontal));

                    // A bottom-raked lower member has a sloped top face, so its top cannot give
                    // one bottom Y. In that case the region's top Y is matched against the upper
                    // member's MaxY instead.
                    if (matchedRegion == null && horizontal.IsBottomRaked)
                    {
                        matchStrategy = "bottomRake maxY==bottomOfUpper";
                        matchedRegion = panelDayLightOpeningRegions
                            .FirstOrDefault(r => MathEx.AreApproximatelySame(regionBounds[r].MaxY, bottomYHorizontalAbove));
                    }

                    // Last strategy: a region qualifies only if it touches both members. For each
                    // member, touching means one of two things. If the member has a BackMemberRun,
                    // the union of the region with that run collapses to a single region. If it
                    // has no run, any back-member fragment path has a vertex inside the region or
                    // crosses its outline.
                    if (matchedRegion == null)
                    {
                        matchStrategy = "backMember union";
                        matchedRegion = panelDayLightOpeningRegions
                            .FirstOrDefault(r =>
                            {
                                Region? horizontalBackMemberRun = horizontal.BackMemberRun;
                                Region? horizontalAboveBackMemberRun = horizontalAbove.BackMemberRun;

                                bool matchHorizontal = false;
                                bool matchHorizontalAbove = false;

                                // Test 1 — assembly-level BackMemberRun
                                if (horizontalBackMemberRun != null)
                                {
                                    // A union count of 1 means the two shapes merged, so they
                                    // overlap or share an edge. A count of 2 means they are apart.
                                    matchHorizontal = r.Union(horizontalBackMemberRun).Count() == 1;
                                }
                                else
                                {
                                    // Test 4 — narrow on non-null path intersection
                                    matchHorizontal = horizontal.BackMemberFragments
                                        .Where(f => f.Path != null)
                                        .Any(f => DoesPathIntersectRegion(f.Path!, r));
                                }

                                // Test 2 — assembly-level BackMemberRun
                                if (horizontalAboveBackMemberRun != null)
                                {
                                    matchHorizontalAbove = r.Union(horizontalAboveBackMemberRun).Count() == 1;
                                }
                                else
                                {
                                    // Test 5 — narrow on non-null path intersection
                                    matchHorizontalAbove = horizontalAbove.BackMemberFragments
                                        .Where(f => f.Path != null)
                                        .Any(f => DoesPathIntersectRegion(f.Path!, r));
                                }

                                if (horizontalBackMemberRun == null &&
                                    horizontalAboveBackMemberRun == null &&
                                    !matchHorizontal &&
                                    !matchHorizontalAbove)
                                {
                                    return false;
                                }

                                // Return true when both tests pass
                                return matchHorizontal && matchHorizontalAbove;
                            });
                    }

                    // No strategy matched, so the pair is traced and no lite is created between
                    // these two members.
                    if (matchedRegion == null)
                    {
                        TraceDefineLitesNoRegion(panel, i, topYCurrentHorizontal, bottomYHorizontalAbove, horizontal, horizontalAbove);
                        continue;
                    }

                    // Item2 holds the region's bottom points. The X of the last one is taken as
                    // the right end of the lite's bottom edge.
                    List<Point3D> bottomLine = matchedRegion.GetTopBottomPoints().Item2;

                    // Find vertical for merge/arch spanning
                    MetaVertical? mergeRightVertical = _metadata.Verticals
                        .FirstOrDefault(v => MathEx.AreApproximatelySame(v.X, bottomLine.Last().X));
                    // A vertical found at that X becomes the right vertical. If its number is past
                    // the current panel, every panel in between is added. Example: in panel 2,
                    // with the bottom edge ending on vertical 4, panelNumbers becomes [2, 3, 4]
                    // and rightVertical is vertical 4. leftVertical stays the panel's own.
                    if (mergeRightVertical != null)
                    {
                        rightVertical = mergeRightVertical;
                        if (rightVertical.VerticalNumber > panel.Number)
                        {
                            for (int p = panel.Number + 1; p <= rightVertical.VerticalNumber; p++)
                            {
                                _cancellationToken.ThrowIfCancellationRequested();
                                panelNumbers.Add(p);
                            }
                        }
                    }

                    // Skip if already assigned
                    string regionKey = $"{matchedRegion.BoxMin.X:F6}_{matchedRegion.BoxMin.Y:F6}_{matchedRegion.BoxMax.X:F6}_{matchedRegion.BoxMax.Y:F6}";
                    // The key is the bounding box to six decimals, so two region objects with the
                    // same box also count as one lite. The check runs before anything is built, so
                    // a skipped pair adds nothing.
                    if (processedRegionIds.Contains(regionKey))
                    {
                        TraceDefineLitesSkipAlreadyAssigned(panel, i, regionKey, matchStrategy);
                        continue;
                    }
                    processedRegionIds.Add(regionKey);

                    TraceDefineLitesMatched(panel, i, matchStrategy, matchedRegion, regionBounds, bottomLine, mergeRightVertical, rightVertical, panelNumbers);

                    // Arch is rendering bottom half of the frame. Not connected to this logic, but not sure what the bottom line is here anyway. no arch profile to use
                    if (matchedRegion.Vertices.Length == 3)
                    {
                        bottomYHorizontalAbove = regionBounds[matchedRegion].MaxY;
                    }

                    double verticalTopGlassBite;
                    double verticalBottomGlassBite;
                    double horizontalLeftGlassBite = 0;
                    double horizontalRightGlassBite = 0;

                    // SetVerticalGlassBite takes the bottom bite from the lower member and the top
                    // bite from the upper one. SetHorizontalGlassBite takes the left and right
                    // bites from the two verticals and dereferences both, so it relies on both
                    // lookups above having found a vertical.
                    SetVerticalGlassBite(panel, horizontal, horizontalAbove, out verticalBottomGlassBite, out verticalTopGlassBite);
                    SetHorizontalGlassBite(panel, horizontal, leftVertical!, rightVertical!, ref horizontalLeftGlassBite, ref horizontalRightGlassBite);

                    // Derive glass edges from the matched region's actual edges, not from bites,
                    // so triangular lites with angled bottoms aren't clipped into a rectangle.
                    (double minX, double maxX, double minY, double maxY) = regionBounds[matchedRegion];
                    // Position and size come from the region's cached bounds, not from the bites.
                    // The bites are stored on the lite and applied later, when
                    // CreateLiteRegionFromDaylightOpeningRegion expands the region.
                    double lineX = minX;
                    double lineY = minY;
                    double glassHeight = maxY - minY;
                    double glassWidth = maxX - minX;

                    // A matched region with zero/negative height means the sandwich geometry produced
                    // a degenerate sliver. Constructing a MetaLite from it has no renderable vertices
                    // (CreatePointsForLites will later hit a null LiteRegion) so skip it entirely.
                    if (glassHeight <= 0)
                    {
                        TraceDefineLitesSkipZeroHeight(panel, i, glassHeight);
                        continue;
                    }

                    // Create MetaLite
                    MetaLite metaLite = new MetaLite
                    {
                        X = lineX,
                        Y = lineY,
                        ElevationId = _elevation.Id,
                        Width = glassWidth,
                        Height = glassHeight,
                        LeftGlassBite = horizontalLeftGlassBite,
                        RightGlassBite = horizontalRightGlassBite,
                        BottomGlassBite = verticalBottomGlassBite,
                        TopGlassBite = verticalTopGlassBite,
                        IsDoorLeafLite = false,
                        TopHorizontal = horizontalAbove,
                        BottomHorizontal = horizontal,
                        LeftVertical = leftVertical,
                        RightVertical = rightVertical
                    };

                    // Link lite to horizontal
                    horizontal.LitesAbove.Add(metaLite);
                    horizontal.LiteBelow = metaLite;

                    // The opening region is kept on the lite. The raked-bite check, the LiteRegion
                    // expansion and the glazing adaptor pass all read it.
                    metaLite.DaylightOpeningRegion = matchedRegion;

                    if (matchedRegion.Vertices.Length == 3)
                    {
                        metaLite.IsTriangle = true;
                    }

                    // Actual-head glass is arched only if the glass head lies under the head assembly (not just a reference horizontal above).
                    if (horizontalAbove.IsPartOfArch || (_metadata.Arch != null && matchedRegion.Vertices.Count() > 6))
                    {
                        metaLite.IsArchedGlass = true;
                    }

                    // Check raked horizontals for glass bite overrides.
                    SetRakedGlassBiteOverrides(metaLite, horizontal, horizontals);

                    // Per-lite accessories
                    if (_framingSystem != null)
                    {
                        // Each lite gets the framing system's first gasket accessory list and
                        // first glazing gasket lineal, either of which is null when none exists.
                        // Without a framing system both stay at their defaults.
                        var gaskets = _framingSystem.AccessoryLists.FirstOrDefault(al => al.Type == AccessoryType.Gaskets);
                        metaLite.PerLiteAccessories = gaskets;

                        LinealComponent? glazingGasket = _framingSystem.LinealComponents
                            .FirstOrDefault(al => al.Type == LinealComponentType.GlazingGasket);
                        metaLite.GlazingGasket = glazingGasket;
                    }

                    // panelNumbers begins with the lite's own panel, followed by any higher panels
                    // it spans. Its first entry is therefore the lowest panel, which is what keys
                    // and labels read.
                    metaLite.PanelNumbers.AddRange(panelNumbers);
                    _metadata.Lites.Add(metaLite);
                    litesCreatedInPanel++;

                    TraceDefineLitesCreated(panel, i, metaLite);
                }

                TraceDefineLitesPanelDone(panel, litesCreatedInPanel);
            }
        }
        TraceDefineLitesSummary(daylightOpeningRegions.Count);

        // Indexes must exist before SetLitesGlass, because glass commands locate their lite by
        // RowIndex together with ColumnIndex or with the first panel number.
        using (_profiler.BeginSpan("metadata.lite.defineLites.setLitesRowsAndColumnIndex"))
            SetLitesRowsAndColumnIndex();
        using (_profiler.BeginSpan("metadata.lite.defineLites.setLitesGlass"))
            SetLitesGlass();

        using (_profiler.BeginSpan("metadata.lite.defineLites.assignGlassProducts"))
        {
            // Copies every job glass product into JobGlass, whether or not any lite uses it.
            foreach (GlassProduct gp in _job.GlassProducts)
            {
                _metadata.JobGlass.Add(gp);
            }
        }

        // Labels come last because each panel's counter depends on the complete set of lites and
        // their positions.
        using (_profiler.BeginSpan("metadata.lite.defineLites.setLitesLocationLabels"))
            SetLitesLocationLabels();
    }

    /// <summary>
    /// For rake horizontals, overrides glass bite depending on whether the rake member is
    /// head or sill. Relies on `horizontals.FirstOrDefault` for assembly-type lookup.
    /// </summary>
    private void SetRakedGlassBiteOverrides(MetaLite metaLite, MetaHorizontal horizontal, List<MetaHorizontal> horizontals)
    {
        Region? daylightOpeningRegion = metaLite.DaylightOpeningRegion;
        // Arched lites and lites without an opening region keep their bites unchanged.
        if (daylightOpeningRegion == null || metaLite.IsArchedGlass) return;

        (bool leftRake, bool rightRake) = DoesLiteTouchRakes(daylightOpeningRegion);

        // A left rake takes HeadGlassBite from the first horizontal in the panel's bottom-to-top
        // list whose assembly is a head or a rake. The cascade is: zero profile gives 0; SSG gives
        // half the lower member's profile minus half the silicone width (profile 2.5 and silicone
        // 0.5 give 1.0); then DaylightBottom unless the lower member is a door header; otherwise
        // the assembly default.
        if (leftRake)
        {
            FramingSystemAssembly? rakedAssembly = horizontals
                .FirstOrDefault(h => h.Assembly.Type == AssemblyType.FramingSystemAssemblyHead || h.Assembly.Type == AssemblyType.FramingSystemAssemblyRake)?
                .Assembly as FramingSystemAssembly;

            if (rakedAssembly != null)
            {
                if (rakedAssembly.Profile == 0)
                {
                    metaLite.HeadGlassBite = 0;
                }
                else if (rakedAssembly.IsSsg)
                {
                    metaLite.HeadGlassBite = horizontal.Profile / 2.0 - rakedAssembly.SiliconeWidth / 2.0;
                }
                else if (rakedAssembly.DaylightBottom.HasValue && !horizontal.IsDoorHeader)
                {
                    metaLite.HeadGlassBite = rakedAssembly.DaylightBottom.Value;
                }
                else
                {
                    metaLite.HeadGlassBite = rakedAssembly.DefaultHorizontalGlassBite;
                }
            }
        }
        // A right rake uses the first sill-type horizontal and sets SillGlassBite with the same
        // cascade, reading DaylightTop instead of DaylightBottom. The early returns only leave the
        // method, because this block is its last step.
        if (rightRake)
        {
            FramingSystemAssembly? rakedAssembly = horizontals
                .FirstOrDefault(h => h.Assembly.Type == AssemblyType.FramingSystemAssemblySill)?
                .Assembly as FramingSystemAssembly;

            if (rakedAssembly != null)
            {
                if (rakedAssembly.Profile == 0)
                {
                    metaLite.SillGlassBite = 0;
                    return;
                }
                if (rakedAssembly.IsSsg)
                {
                    metaLite.SillGlassBite = horizontal.Profile / 2.0 - rakedAssembly.SiliconeWidth / 2.0;
                    return;
                }
                if (rakedAssembly.DaylightTop.HasValue && !horizontal.IsDoorHeader)
                {
                    metaLite.SillGlassBite = rakedAssembly.DaylightTop.Value;
                    return;
                }
                metaLite.SillGlassBite = rakedAssembly.DefaultHorizontalGlassBite;
            }
        }
    }

    /// <summary>
    /// Walks each edge of the region and skips edges whose absolute Angle is 0, π/2 or π, which are
    /// horizontal or vertical. A remaining edge whose absolute angle exceeds π/2 marks a left rake,
    /// and one below π/2 marks a right rake. Example: an edge from (0,0) to (10,5) has an angle of
    /// about 0.46 rad, a right rake. An edge from (10,5) to (0,10) has about 2.68 rad, a left rake.
    /// </summary>
    private Tuple<bool, bool> DoesLiteTouchRakes(Region daylightOpeningRegion)
    {
        bool leftRake = false;
        bool rightRake = false;
        foreach (Point3D vertex in daylightOpeningRegion.Vertices)
        {
            // The next vertex is found from the current vertex's index, taken modulo the length,
            // so the last vertex pairs with the first and the polygon is closed.
            Point3D nextVertex = daylightOpeningRegion.Vertices[(daylightOpeningRegion.Vertices.ToList().IndexOf(vertex) + 1) % daylightOpeningRegion.Vertices.Length];
            Vector3D dayLightOpeningSideVector = new Vector3D(vertex, nextVertex);
            double angle = Math.Abs(dayLightOpeningSideVector.Angle);
            if (MathEx.AreApproximatelySame(angle, Math.PI / 2) || MathEx.AreApproximatelySame(angle, Math.PI) || MathEx.AreApproximatelySame(angle, 0))
            {
                continue;
            }

            if (angle > Math.PI / 2)
            {
                leftRake = true;
            }
            else if (angle < Math.PI / 2)
            {
                rightRake = true;
            }
        }

        return new Tuple<bool, bool>(leftRake, rightRake);
    }

    /// <summary>
    /// Returns true if the given path intersects the given region (points inside or path-region boundary intersection).
    /// </summary>
    private bool DoesPathIntersectRegion(LinearPath path, Region region)
    {
        // Null inputs, and any exception from the geometry calls, both give false, so a failed
        // test counts as no contact.
        if (path == null || region == null)
        {
            return false;
        }

        try
        {
            // Check if path vertices are inside region
            if (path.Vertices != null)
            {
                // First a cheap test: any path vertex inside the region is enough. Otherwise the
                // path is intersected with the region's outline, which catches paths that cross
                // the region with no vertex inside it.
                foreach (Point3D point in path.Vertices)
                {
                    if (region.IsPointInside(point))
                    {
                        return true;
                    }
                }
            }

            // Check for path-region boundary intersection
            LinearPath regionPath = region.GetLinearPath();
            Point3D[] intersections = path.IntersectWith(regionPath, 0, true);
            return intersections != null && intersections.Any();
        }
        catch
        {
            // If intersection check fails, return false
            return false;
        }
    }

    /// <summary>
    /// Builds each regular lite's LiteRegion by expanding its opening outward by its glass bites
    /// through NortetroHelpers.ExpandPoints. It must run after DefineLites, which sets the bites
    /// and the location labels quoted in the arch warning. Door-leaf lites and lites without an
    /// opening region are skipped.
    /// </summary>
    internal void CreateLiteRegionFromDaylightOpeningRegion()
    {
        foreach (MetaLite metaLite in _metadata.Lites)
        {
            if (metaLite.DaylightOpeningRegion == null || metaLite.IsDoorLeafLite)
            {
                continue;
            }

            // Get whichever is bigger: the specified glass bite or the bite specified in the ARCH command
            double topGlassBiteUsed = metaLite.TopGlassBite;
            double bottomGlassBiteUsed = metaLite.BottomGlassBite;
            double leftGlassBiteUsed = metaLite.LeftGlassBite;
            double rightGlassBiteUsed = metaLite.RightGlassBite;

            // Only arched lites on a perfect-radius arch are checked. If the top, left and right
            // bites differ, all three are replaced by one value and a GLASS-03 warning is added.
            // Equal bites pass through with no warning.
            if (metaLite.IsArchedGlass)
            {
                if (_metadata.Arch?.IsPerfectRadius ?? false)
                {
                    if (!(topGlassBiteUsed == leftGlassBiteUsed && topGlassBiteUsed == rightGlassBiteUsed))
                    {
                        double minBite = Math.Min(topGlassBiteUsed, Math.Min(leftGlassBiteUsed, rightGlassBiteUsed));

                        // A zero bite is ignored in favour of the smallest non-zero bite. For example, bites
                        // 0.5/0/0.5 become 0.5, while 0.5/0.25/0.75 become 0.25.
                        if (minBite == 0)
                        {
                            // This branch is reached only when the bites differ and the minimum is
                            // 0, so at least one bite is non-zero and Min always has a value to
                            // return.
                            double minNonZeroBite = new[] { topGlassBiteUsed, leftGlassBiteUsed, rightGlassBiteUsed }.Where(b => b != 0).Min();
                            topGlassBiteUsed = minNonZeroBite;
                            leftGlassBiteUsed = minNonZeroBite;
                            rightGlassBiteUsed = minNonZeroBite;
                        }
                        else
                        {
                            topGlassBiteUsed = minBite;
                            leftGlassBiteUsed = minBite;
                            rightGlassBiteUsed = minBite;
                        }

                        _metadata.AddElevationError(_elevation.Id, "GLASS-03", ErrorSeverity.Warning,
                            new object[] { $"The arch radius for {metaLite.LocationLabel} requires that the top left and right glass bites are the same. The minimum glass bite value greater than zero was used. ({topGlassBiteUsed}) " });
                    }
                }
            }

            // The head and sill bites start as the top and bottom bites. They are replaced by the
            // rake overrides only when the lite has no stop on that side and
            // SetRakedGlassBiteOverrides set an override.
            double headGlassBite = topGlassBiteUsed;
            if (!metaLite.Stops.HasTop)
            {
                if (metaLite.HeadGlassBite != null)
                {
                    headGlassBite = metaLite.HeadGlassBite.Value;
                }
            }

            double sillGlassBite = bottomGlassBiteUsed;
            if (!metaLite.Stops.HasBottom)
            {
                if (metaLite.SillGlassBite != null)
                {
                    sillGlassBite = metaLite.SillGlassBite.Value;
                }
            }

            // ExpandPoints receives the arch-adjusted top, left and right bites, the unchanged
            // bottom bite, and the head and sill values chosen above.
            Region newRegion = NortetroHelpers.ExpandPoints(metaLite.DaylightOpeningRegion,
                topGlassBiteUsed, bottomGlassBiteUsed, leftGlassBiteUsed, rightGlassBiteUsed,
                headGlassBite, sillGlassBite, _metadata.EC, _metadata);

            // Regenerate if Vertices are null after ExpandPoints
            if (newRegion.Vertices == null)
            {
                // When the expansion leaves no vertices, Regen rebuilds them, so later readers of
                // Vertices, such as irregular-lite detection and adaptor runs, have data.
                newRegion.Regen(0.01);
            }

            metaLite.LiteRegion = newRegion;
        }
    }

    /// <summary>
    /// Gives four corner points to each lite that has none yet, so running it again does not
    /// duplicate points. The rectangle is the LiteRegion's bounding box when one exists. Otherwise
    /// it is the lite's daylight rectangle grown by its bites: X=10, Y=5, Width=30, Height=60 with
    /// all bites 0.5 gives a box from (9.5, 4.5) sized 31 by 61.
    /// </summary>
    public void CreatePointsForLites()
    {

        foreach (MetaLite metaLite in _metadata.Lites.Where(l => l.LitePoints == null || l.LitePoints.Count () == 0))
        {
            List<Point3D> topPoints = new List<Point3D>();
            List<Point3D> bottomPoints = new List<Point3D>();
            double y1, x1, width, height;
            if (metaLite.LiteRegion == null)
            {
                y1 = metaLite.Y - metaLite.BottomGlassBite;
                x1 = metaLite.X - metaLite.LeftGlassBite;
                width = metaLite.Width + metaLite.LeftGlassBite + metaLite.RightGlassBite;
                height = metaLite.Height + metaLite.TopGlassBite + metaLite.BottomGlassBite;
            }
            else
            {
                y1 = metaLite.LiteRegion.BoxMin.Y;
                x1 = metaLite.LiteRegion.BoxMin.X;
                width = metaLite.LiteRegion.BoxSize.X;
                height = metaLite.LiteRegion.BoxSize.Y;
            }
            _sharedNortetro.CreateDimensionPoints(topPoints, bottomPoints, x1, y1, x1 + width, y1 + height);
            metaLite.LitePoints.Add(topPoints[0]);
            metaLite.LitePoints.Add(bottomPoints[0]);
            metaLite.LitePoints.Add(bottomPoints[1]);
            metaLite.LitePoints.Add(topPoints[1]);
        }
    }

    /// <summary>
    /// Continuous vertical adaptors are built first, as runs over stacked lites. The per-lite pass
    /// then receives the same flag and skips its own side adaptors, so the sides are not covered
    /// twice. A null framing system counts as non-continuous.
    /// </summary>
    internal void DefineGlazing()
    {
        bool verticalAdaptorsAreContinuous = _framingSystem?.IsVerticalAdaptorContinuous ?? false;

        if (verticalAdaptorsAreContinuous)
        {
            ApplyContinouousVerticalAdaptors();
        }

        foreach (MetaLite lite in _metadata.Lites)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            DefineGlazingForLite(lite, verticalAdaptorsAreContinuous);
        }
    }

    /// <summary>
    /// Collects runs on both faces of every vertical. Side.Left covers lites whose right vertical
    /// is this one, and Side.Right covers lites whose left vertical is this one. Runs go into a
    /// local list that is added to the metadata in one step at the end. Full-width SSG runs are
    /// applied to the vertical instead and never reach that list.
    /// </summary>
    private void ApplyContinouousVerticalAdaptors()
    {
        if (_framingSystem == null) return;

        double vATD = _framingSystem.VerticalAdatporATD;
        List<MetaGlazing> listAdaptors = new List<MetaGlazing>();

        // Loop through all verticals, and create the adaptors.
        foreach (MetaVertical vertical in _metadata.Verticals)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            bool isSSG = IsVerticalSSG(vertical);

            // Add Left Side Adaptors
            ApplyContinouousVerticalAdaptorsToOneSide(vertical, ref listAdaptors, vATD, Side.Left, isSSG);

            // Add Right Side Adaptors
            ApplyContinouousVerticalAdaptorsToOneSide(vertical, ref listAdaptors, vATD, Side.Right, isSSG);
        }

        _metadata.Adaptors.AddRange(listAdaptors);
    }

    private void ApplyFullWidthContinouousVerticalAdaptor(MetaVertical vertical, double vATD)
    {
        List<AdaptorRun> adaptorRuns = new List<AdaptorRun>();

        // Handle left side, bottom to top
        foreach (MetaLite lite in _metadata.Lites.Where(l => l.RightVertical == vertical && !l.IsDoorLeafLite).OrderBy(l => l.Y).ToList())
        {
            // Compute glazing option, this is used to add in the gasket
            double glassThickness = lite.GlassProduct?.Thickness ?? _framingSystem!.GlassThickness;
            GlazingOption? glazingOption = _framingSystem!.SsgGlazingOptions.FirstOrDefault(go => go.GlassThickness == glassThickness);

            // Do we have an adaptor?
            if (lite.TopPoints.Count > 0 && lite.BottomPoints.Count > 0)
            {
                double sideAngle = new Vector3D(lite.BottomPoints.Last(), lite.TopPoints.Last()).Angle;
                if (MathEx.AreApproximatelySame(sideAngle, Math.PI / 2)) // Vertical means there is no side adaptor
                {
                    AdaptorRun adaptorRun = new AdaptorRun(lite, glassThickness, Side.Left);
                    adaptorRuns.Add(adaptorRun);
                }
            }
        }

        // Handle right side, bottom to top
        foreach (MetaLite lite in _metadata.Lites.Where(l => l.LeftVertical == vertical && !l.IsDoorLeafLite).OrderBy(l => l.Y).ToList())
        {
            double glassThickness = lite.GlassProduct?.Thickness ?? _framingSystem!.GlassThickness;
            _ = _framingSystem!.SsgGlazingOptions.FirstOrDefault(go => go.GlassThickness == glassThickness);

            // Do we have an adaptor?
            if (lite.TopPoints.Count > 0 && lite.BottomPoints.Count > 0)
            {
                double sideAngle = new Vector3D(lite.BottomPoints.First(), lite.TopPoints.First()).Angle;
                if (MathEx.AreApproximatelySame(sideAngle, Math.PI / 2)) // Vertical means there is no side adaptor
                {
                    AdaptorRun adaptorRun = new AdaptorRun(lite, glassThickness, Side.Right);
                    adaptorRuns.Add(adaptorRun);
                }
            }
        }
    }

    /// <summary>
    /// Walks the lites on one face of the vertical from bottom to top and merges consecutive lites
    /// into a single adaptor run. A run opens at the first lite whose facing side is vertical. It
    /// extends while the next lite starts where this one ends plus its top member profile and has
    /// the same glass thickness. It closes when that test fails, when a lite has no LiteRegion or
    /// points, or when a side is sloped.
    /// </summary>
    private void ApplyContinouousVerticalAdaptorsToOneSide(MetaVertical vertical, ref List<MetaGlazing> listAdaptors, double vATD, Side side, bool isSSG)
    {
        // Get all the lites that are to the right or left of the vertical depending on side, in bottom to top order
        List<MetaLite> lites;
        if (side == Side.Left)
        {
            lites = _metadata.Lites.Where(l => l.RightVertical == vertical && !l.IsDoorLeafLite).OrderBy(l => l.Y).ToList();
        }
        else
        {
            lites = _metadata.Lites.Where(l => l.LeftVertical == vertical && !l.IsDoorLeafLite).OrderBy(l => l.Y).ToList();
        }

        double? currentRunTopY = null;
        double? currentRunBottomY = null;
        double currentX = 0;

        for (int i = 0; i < lites.Count; i++)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            MetaLite currentLite = lites[i];
            MetaLite? nextLite = i + 1 < lites.Count ? lites[i + 1] : null;

            // Compute glazing option, this is used to add in the gasket
            double glassThickness = currentLite.GlassProduct?.Thickness ?? _framingSystem!.GlassThickness;
            // SSG verticals use the SSG option table. The option kept on a closed run is the one
            // from the lite that closes it.
            GlazingOption? glazingOption = isSSG
                ? _framingSystem!.SsgGlazingOptions.FirstOrDefault(go => go.GlassThickness == glassThickness)
                : _framingSystem!.GlazingOptions.FirstOrDefault(go => go.GlassThickness == glassThickness);

            // Break runs for lites without a LiteRegion (they lack top/bottom points
            // and would null out the angle calc below).
            bool endRun = false;
            if (currentLite.LiteRegion == null)
            {
                endRun = true;
            }

            // Do we have an adaptor?
            (List<Point3D> topPoints, List<Point3D> bottomPoints) = currentLite.LiteRegion?.GetTopBottomPoints()
                ?? new Tuple<List<Point3D>, List<Point3D>>(new List<Point3D>(), new List<Point3D>());
            // An empty point list ends the run, so any run already open is closed at the previous
            // lite's top.
            if (topPoints.Count == 0 || bottomPoints.Count == 0)
            {
                endRun = true;  // no adaptor
            }
            else
            {
                // The left face of a vertical borders the lite's right edge, so the last bottom
                // and top points are used there; the right face uses the first ones. The side
                // counts as an adaptor only when that edge points straight up (Angle ≈ π/2).
                Point3D from = side == Side.Left ? bottomPoints.Last() : bottomPoints.First();
                Point3D to = side == Side.Left ? topPoints.Last() : topPoints.First();
                double sideAngle = new Vector3D(from, to).Angle;
                bool hasAdaptor = MathEx.AreApproximatelySame(sideAngle, Math.PI / 2);

                if (hasAdaptor)
                {
                    // A run's bottom and X are fixed by its first lite. The bottom is that lite's
                    // Y minus its bottom bite. X is X + Width on the left face and X on the right
                    // face. Each later lite only raises the run's top to its own top point.
                    if (currentRunTopY == null)
                    {
                        currentRunBottomY = currentLite.Y - currentLite.BottomGlassBite;
                        currentX = side == Side.Left ? currentLite.X + currentLite.Width : currentLite.X;
                    }
                    currentRunTopY = to.Y;

                    // Check next lite — end run if gap or spacer difference
                    bool canContinue = nextLite != null
                        && MathEx.AreApproximatelySame(currentLite.Y + currentLite.Height + (currentLite.TopHorizontal?.Profile ?? 0), nextLite.Y)
                        && (nextLite.GlassProduct?.Thickness ?? _framingSystem.GlassThickness) == glassThickness;
                    // Example: a lite at Y=0 with Height=40 and a top member profile of 2
                    // continues into a next lite at Y=42 with the same thickness. A next lite at
                    // Y=43, or one with a different thickness, closes the run here. The last lite
                    // always closes because nextLite is null.
                    endRun = !canContinue;
                }
                else
                    endRun = true;
            }

            // Create adaptor and reset run
            if (currentRunTopY != null && currentRunBottomY != null && endRun)
            {
                // Closing a run builds a vertical adaptor from the run's bottom to its top at the
                // fixed X. It is attached to a new MetaLite labeled v plus the vertical number,
                // because a run can cover several lites.
                Point3D start = new Point3D(currentX, currentRunBottomY.Value);
                Point3D end = new Point3D(currentX, currentRunTopY.Value);

                string lateralSide = side == Side.Left ? "left" : "right";

                MetaGlazing runAdaptor = new MetaGlazing(new MetaLite() { LocationLabel = $"v{vertical.VerticalNumber}" }, start, end, lateralSide);
                runAdaptor.GlazingOption = glazingOption;
                runAdaptor.SetAdapterAddToDaylight(vATD);

                // For full-width SSG verticals, extend the adaptor to the vertical's outer edge
                // so the CW elevation shows a continuous adaptor strip along the full sash width.
                if (runAdaptor.HasAdaptor && _framingSystem?.VerticalSsgAdaptorIsFullWidth == true && isSSG)
                {
                    vertical.ApplyAdapter(runAdaptor.AdapterP1, runAdaptor.AdapterP2);
                    vertical.GlazingOption = glazingOption;
                }
                else
                {
                    listAdaptors.Add(runAdaptor);
                }

                // The reset lets the next lite that has an adaptor start a fresh run.
                currentRunTopY = null;
                currentRunBottomY = null;
                currentX = 0;
            }
        }
    }

    /// <summary>
    /// Reads IsSsg from framing-system or door-frame assemblies. Any other assembly type, or none,
    /// counts as not SSG.
    /// </summary>
    private bool IsVerticalSSG(MetaVertical vertical)
    {
        if (vertical.Assembly is FramingSystemAssembly fa)
        {
            return fa.IsSsg;
        }
        if (vertical.Assembly is DoorFrameAssembly dfa)
        {
            return dfa.IsSsg;
        }
        return false;
    }

    /// <summary>
    /// Creates the adaptors around one regular lite from its opening's top and bottom point chains.
    /// It adds one top adaptor per consecutive pair of top points and one bottom adaptor per pair
    /// of bottom points. Unless vertical adaptors are continuous, it also adds left and right
    /// adaptors. Both verticals are dereferenced, so they must be set on the lite. An opening with
    /// no top or bottom points gets no adaptors at all.
    /// </summary>
    private void DefineGlazingForLite(MetaLite lite, bool verticalAdaptorsAreContinuous)
    {
        if (lite.IsDoorLeafLite) return;

        MetaVertical leftVertical = lite.LeftVertical!;
        MetaVertical rightVertical = lite.RightVertical!;
        bool leftVerticalIsSSG = leftVertical.Assembly is FramingSystemAssembly fa && fa.IsSsg;
        bool rightVerticalIsSSG = rightVertical.Assembly is FramingSystemAssembly ra && ra.IsSsg;
        GlassProduct? glassProduct = lite.GlassProduct;

        GlazingOption? daylightOpeningGlazingOption = null;
        GlazingOption? ssgGlazingOption = null;
        // Glazing options are matched on glass thickness. The lite's product thickness is used
        // when it has a glass product, otherwise the framing system's default thickness. Without a
        // framing system both options stay null.
        if (lite.GlassProduct == null)
        {
            daylightOpeningGlazingOption = _framingSystem?.GlazingOptions.FirstOrDefault(go => go.GlassThickness == _framingSystem.GlassThickness);
            ssgGlazingOption = _framingSystem?.SsgGlazingOptions.FirstOrDefault(go => go.GlassThickness == _framingSystem.GlassThickness);
        }
        else
        {
            daylightOpeningGlazingOption = _framingSystem?.GlazingOptions.FirstOrDefault(go => go.GlassThickness == lite.GlassProduct.Thickness);
            ssgGlazingOption = _framingSystem?.SsgGlazingOptions.FirstOrDefault(go => go.GlassThickness == lite.GlassProduct.Thickness);
        }

        if (lite.DaylightOpeningRegion != null)
        {
            // Add horizontal adaptors on the top/bottom sides of the daylight opening region.
            double hATD = _framingSystem?.HorizontalAdaptorATD ?? 0;
            Tuple<List<Point3D>, List<Point3D>> topBottomPoints = lite.DaylightOpeningRegion.GetTopBottomPoints();
            List<Point3D> topPoints = topBottomPoints.Item1;
            List<Point3D> bottomPoints = topBottomPoints.Item2;
            if (!topPoints.Any() || !bottomPoints.Any()) return;

            double verticalATD = _framingSystem?.VerticalAdatporATD ?? 0;

            Point3D firstTopPoint = topPoints.First();
            Point3D firstBottomPoint = bottomPoints.First();
            Point3D lastTopPoint = topPoints.Last();
            Point3D lastBottomPoint = bottomPoints.Last();

            // Horizontal adaptors
            for (int i = 1; i < topPoints.Count; i++)
            {
                Point3D point1 = topPoints[i - 1];
                Point3D point2 = topPoints[i];
                MetaGlazing adaptor = new MetaGlazing(lite, point1, point2, "top")
                {
                    GlazingOption = daylightOpeningGlazingOption
                };
                adaptor.SetAdapterAddToDaylight(hATD);
                _metadata.Adaptors.Add(adaptor);
            }
            for (int i = 1; i < bottomPoints.Count; i++)
            {
                Point3D point1 = bottomPoints[i - 1];
                Point3D point2 = bottomPoints[i];
                // Bottom adaptors are built from point i to point i-1, the reverse of the top
                // ones. SpliceHorizontalGlazingAdaptors handles either direction when it splits
                // them.
                MetaGlazing adaptor = new MetaGlazing(lite, point2, point1, "bottom")
                {
                    GlazingOption = daylightOpeningGlazingOption
                };
                adaptor.SetAdapterAddToDaylight(hATD);
                _metadata.Adaptors.Add(adaptor);
            }

            // With continuous vertical adaptors, the sides were already built as runs, so only top
            // and bottom adaptors come from this method.
            if (!verticalAdaptorsAreContinuous)
            {
                // Left vertical side adaptor
                if (!MathEx.AreApproximatelySame(firstTopPoint.Y, firstBottomPoint.Y) || !MathEx.AreApproximatelySame(firstTopPoint.X, firstBottomPoint.X))
                {
                    // A left adaptor is made unless the first top and first bottom points
                    // coincide, meaning the opening comes to a point on that side. It runs from
                    // the bottom point up to the top point.
                    MetaGlazing adaptor = new MetaGlazing(lite, firstBottomPoint, firstTopPoint, "left")
                    {
                        GlazingOption = leftVerticalIsSSG ? ssgGlazingOption : daylightOpeningGlazingOption
                    };
                    adaptor.SetAdapterAddToDaylight(verticalATD);

                    // SetAdapterAddToDaylight must produce both adapter points. If it does not,
                    // the whole glazing pass stops with an exception rather than keeping an
                    // incomplete adaptor.
                    if (adaptor.AdapterP1 == null || adaptor.AdapterP2 == null)
                        throw new Exception("Adapter points not set");

                    // For full-width SSG verticals, extend the adaptor to the vertical's outer edge
                    // rather than constraining it to the daylight opening region.
                    if (adaptor.HasAdaptor && _framingSystem?.VerticalSsgAdaptorIsFullWidth == true && leftVerticalIsSSG)
                    {
                        leftVertical.ApplyAdapter(adaptor.AdapterP1, adaptor.AdapterP2);
                        leftVertical.GlazingOption = ssgGlazingOption;
                    }
                    else
                    {
                        _metadata.Adaptors.Add(adaptor);
                    }
                }

                // Right vertical side adaptor
                if (!MathEx.AreApproximatelySame(lastTopPoint.Y, lastBottomPoint.Y) || !MathEx.AreApproximatelySame(lastTopPoint.X, lastBottomPoint.X))
                {
                    // Mirror of the left side, using the last top and bottom points of the
                    // opening.
                    MetaGlazing adaptor = new MetaGlazing(lite, lastBottomPoint, lastTopPoint, "right")
                    {
                        GlazingOption = rightVerticalIsSSG ? ssgGlazingOption : daylightOpeningGlazingOption
                    };
                    adaptor.SetAdapterAddToDaylight(verticalATD);

                    if (adaptor.AdapterP1 == null || adaptor.AdapterP2 == null)
                        throw new Exception("Adapter points not set");

                    // For full-width SSG verticals, extend the adaptor to the vertical's outer edge
                    // rather than constraining it to the daylight opening region.
                    if (adaptor.HasAdaptor && _framingSystem?.VerticalSsgAdaptorIsFullWidth == true && rightVerticalIsSSG)
                    {
                        rightVertical.ApplyAdapter(adaptor.AdapterP1, adaptor.AdapterP2);
                        rightVertical.GlazingOption = ssgGlazingOption;
                    }
                    else
                    {
                        _metadata.Adaptors.Add(adaptor);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Labels each lite g&lt;lowest panel&gt;#&lt;n&gt;, numbering within that panel bottom to top
    /// and, at equal Y, left to right, using approximate comparisons. Example: in panel 2, lites at
    /// (x 10, y 0), (x 50, y 0) and (x 10, y 40) become g2#1, g2#2 and g2#3. A merged lite is
    /// numbered in its leftmost panel.
    /// </summary>
    private void SetLitesLocationLabels()
    {
        foreach (var sameLocationLiteNortetros in _metadata.Lites.GroupBy(l => l.PanelNumbers.Min()))
        {
            int counter = 1;
            foreach (MetaLite lite in sameLocationLiteNortetros.OrderByApprox(lp => lp.Y).ThenByApprox(lp => lp.X))
            {
                lite.LocationLabel = "g" + lite.PanelNumbers.Min().ToString() + "#" + counter++;
            }
        }
    }

    /// <summary>
    /// Sets the left bite from the lite's left vertical and the right bite from its right vertical.
    /// For framing-system verticals the order is: zero profile gives 0; for SSG, an end post
    /// bordering the lite gives profile minus silicone width, and any other vertical gives half of
    /// each (profile 2.5 and silicone 0.5 give 2.0 or 1.0); then the daylight value facing the
    /// lite; then the framing default. Door-frame verticals use the entrance's bite, and anything
    /// else uses the framing default or 0.
    /// </summary>
    private void SetHorizontalGlassBite(MetaPanel metaPanel, MetaHorizontal horizontal, MetaVertical leftVertical, MetaVertical rightVertical, ref double leftHorizontalGlassBite, ref double rightHorizontalGlassBite)
    {
        // setting Left Horizontal Glass Bite
        FramingSystemAssembly? leftVerticalFrameAssembly = leftVertical.Assembly as FramingSystemAssembly;
        if (leftVerticalFrameAssembly != null)
        {
            if (leftVerticalFrameAssembly.Profile == 0)
            {
                leftHorizontalGlassBite = 0;
            }
            else if (leftVerticalFrameAssembly.IsSsg)
            {
                if (leftVerticalFrameAssembly.Type == AssemblyType.FramingSystemAssemblyRightEndPost)
                {
                    leftHorizontalGlassBite = leftVerticalFrameAssembly.Profile - leftVerticalFrameAssembly.SiliconeWidth;
                }
                else
                {
                    leftHorizontalGlassBite = leftVerticalFrameAssembly.Profile / 2 - leftVerticalFrameAssembly.SiliconeWidth / 2;
                }
            }
            else if (leftVerticalFrameAssembly.DaylightRight.HasValue)
            {
                leftHorizontalGlassBite = leftVerticalFrameAssembly.DaylightRight.Value;
            }
            else
            {
                leftHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
            }
        }
        else if (leftVertical.Assembly is DoorFrameAssembly) // if a vertical sits between an entrance and a framing system, it will be a door jamb. This will check the glass bite on the relevant side of the door frame and use that glass bite instead
        {
            // A door-frame vertical on the left must have a panel to its right, or this throws. If
            // that panel has no entrance, the framing default is used.
            MetaPanel? rightPanel = leftVertical.GetRightPanel(_metadata) ?? throw new ArgumentNullException("Right panel cannot be null in SetHorizontalGlassBite");
            if (rightPanel.Entrance == null) leftHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
            else
            {
                leftHorizontalGlassBite = rightPanel.Entrance.DoorFrame.GlassBiteLeft;
                // A zero entrance bite with no framing system adds GLASS-01 for this side and
                // stays 0. With a framing system whose default is non-zero, that default is used
                // instead and GLASS-02 is added once per elevation.
                if (leftHorizontalGlassBite == 0 && _framingSystem == null) _metadata.AddElevationError(_elevation.Id, "GLASS-01", ErrorSeverity.Warning, "Left"); // Elevations that are doors do not have framing systems attached
                else if (leftHorizontalGlassBite == 0)
                {
                    if ((_framingSystem?.DefaultHorizontalGlassBite ?? 0) != 0) // no glass bite was attached to the entrance, but there is a default framing system
                    {
                        leftHorizontalGlassBite = _framingSystem!.DefaultHorizontalGlassBite;
                        if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "GLASS-02"))
                            _metadata.AddElevationError(_elevation.Id, "GLASS-02", ErrorSeverity.Warning, metaPanel.Number, _framingSystem.DefaultHorizontalGlassBite);
                    }
                }
            }
        }
        else
        {
            leftHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
        }

        // setting R Horizontal Glass Bite
        FramingSystemAssembly? rightVerticalFrameAssembly = rightVertical.Assembly as FramingSystemAssembly;
        if (rightVerticalFrameAssembly != null)
        {
            if (rightVerticalFrameAssembly.Profile == 0)
            {
                rightHorizontalGlassBite = 0;
            }
            else if (rightVerticalFrameAssembly.IsSsg)
            {
                if (rightVerticalFrameAssembly.Type == AssemblyType.FramingSystemAssemblyLeftEndPost)
                {
                    rightHorizontalGlassBite = rightVerticalFrameAssembly.Profile - rightVerticalFrameAssembly.SiliconeWidth;
                }
                else
                {
                    rightHorizontalGlassBite = rightVerticalFrameAssembly.Profile / 2 - rightVerticalFrameAssembly.SiliconeWidth / 2;
                }
            }
            else if (rightVerticalFrameAssembly.DaylightLeft.HasValue)
            {
                rightHorizontalGlassBite = rightVerticalFrameAssembly.DaylightLeft.Value;
            }
            else
            {
                rightHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
            }
        }
        else if (rightVertical.Assembly is DoorFrameAssembly) // if a vertical sits between an entrance and a framing system, it will be a door jamb. This will check the glass bite on the relevant side of the door frame and use that glass bite instead
        {
            // Same rules mirrored: the panel to the left of a door-frame right vertical supplies
            // its entrance's GlassBiteRight.
            MetaPanel? leftPanel = rightVertical.GetLeftPanel(_metadata) ?? throw new ArgumentNullException("Left panel cannot be null in SetHorizontalGlassBite");
            if (leftPanel.Entrance == null) rightHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
            else
            {
                rightHorizontalGlassBite = leftPanel.Entrance.DoorFrame.GlassBiteRight;
                if (rightHorizontalGlassBite == 0 && _framingSystem == null) _metadata.AddElevationError(_elevation.Id, "GLASS-01", ErrorSeverity.Warning, "Right"); // Elevations that are doors do not have framing systems attached
                else if (rightHorizontalGlassBite == 0)
                {
                    if ((_framingSystem?.DefaultHorizontalGlassBite ?? 0) != 0) // no glass bite was attached to the entrance, but there is a default framing system
                    {
                        rightHorizontalGlassBite = _framingSystem!.DefaultHorizontalGlassBite;
                        if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "GLASS-02"))
                            _metadata.AddElevationError(_elevation.Id, "GLASS-02", ErrorSeverity.Warning, metaPanel.Number, _framingSystem.DefaultHorizontalGlassBite);
                    }
                }

            }
        }
        else
        {
            rightHorizontalGlassBite = _framingSystem?.DefaultHorizontalGlassBite ?? 0;
        }
    }

    /// <summary>
    /// Sets the bottom bite from the lower horizontal and the top bite from the upper one. The
    /// cascade is: zero profile gives 0; for SSG, profile minus silicone width on a sill (bottom)
    /// or head (top), otherwise half of each (profile 2 and silicone 0.5 give 1.5 or 0.75); the
    /// daylight value facing the lite unless the member is a door header; entrance door-frame bites
    /// for door or transom headers; otherwise the framing system's vertical default or 0.
    /// </summary>
    private void SetVerticalGlassBite(MetaPanel metaPanel, MetaHorizontal horizontal, MetaHorizontal nextHorizontal, out double bottomVerticalGlassBite, out double topVerticalGlassBite)
    {
        FramingSystemAssembly? horizontalFrameAssembly = horizontal.Assembly as FramingSystemAssembly;
        if (horizontalFrameAssembly != null && horizontalFrameAssembly.Profile == 0)
        {
            bottomVerticalGlassBite = 0;
        }
        else if (horizontalFrameAssembly != null && horizontalFrameAssembly.IsSsg)
        {
            if (horizontalFrameAssembly.Type == AssemblyType.FramingSystemAssemblySill)
            {
                bottomVerticalGlassBite = horizontal.Profile - horizontalFrameAssembly.SiliconeWidth;
            }
            else
            {
                bottomVerticalGlassBite = horizontal.Profile / 2 - horizontalFrameAssembly.SiliconeWidth / 2;
            }
        }
        else if (horizontalFrameAssembly != null && horizontalFrameAssembly.DaylightTop.HasValue && !horizontal.IsDoorHeader)
        {
            bottomVerticalGlassBite = horizontalFrameAssembly.DaylightTop.Value;
        }
        else if (horizontal.IsDoorHeader)
        {
            // find the lower bite of the header of the door
            bottomVerticalGlassBite = horizontal.Entrance?.DoorFrame.GlassBiteBottom ?? _framingSystem?.DefaultVerticalGlassBite ?? 0;
            // When the entrance is missing, the header bite falls back to the framing vertical
            // default. A resulting 0 with no framing system adds GLASS-01. With a framing system,
            // a non-zero horizontal default replaces the 0 and GLASS-02 is added once per
            // elevation.
            if (bottomVerticalGlassBite == 0 && _framingSystem == null)
            { // Elevations that are doors do not have framing systems attached
                _metadata.AddElevationError(_elevation.Id, "GLASS-01", ErrorSeverity.Warning, "Bottom");
            }
            else if (bottomVerticalGlassBite == 0)
            {
                if ((_framingSystem?.DefaultHorizontalGlassBite ?? 0) != 0) // no glass bite was attached to the entrance, but there is a default framing system
                {
                    bottomVerticalGlassBite = (double)_framingSystem!.DefaultHorizontalGlassBite!;
                    if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "GLASS-02"))
                        _metadata.AddElevationError(_elevation.Id, "GLASS-02", ErrorSeverity.Warning, [metaPanel.Number, _framingSystem.DefaultHorizontalGlassBite]);
                }
            }
        }
        else
        {
            bottomVerticalGlassBite = _framingSystem?.DefaultVerticalGlassBite ?? 0;
        }

        // for above
        horizontalFrameAssembly = nextHorizontal.Assembly as FramingSystemAssembly;
        if (horizontalFrameAssembly != null && horizontalFrameAssembly.Profile == 0)
        {
            topVerticalGlassBite = 0;
        }
        else if (horizontalFrameAssembly != null && horizontalFrameAssembly.IsSsg)
        {
            if (horizontalFrameAssembly.Type == AssemblyType.FramingSystemAssemblyHead)
            {
                topVerticalGlassBite = nextHorizontal.Profile - horizontalFrameAssembly.SiliconeWidth;
            }
            else
            {
                topVerticalGlassBite = nextHorizontal.Profile / 2 - horizontalFrameAssembly.SiliconeWidth / 2;
            }
        }
        else if (horizontalFrameAssembly != null && horizontalFrameAssembly.DaylightBottom.HasValue && !nextHorizontal.IsDoorHeader)
        {
            topVerticalGlassBite = horizontalFrameAssembly.DaylightBottom.Value;
        }
        else if (nextHorizontal.IsTransomHeader)
        {
            // find the upper bite of the transom header
            topVerticalGlassBite = nextHorizontal.Entrance?.DoorFrame.GlassBiteTop ?? _framingSystem?.DefaultVerticalGlassBite ?? 0;
            // Mirror of the header case for a transom header above the lite, using the door
            // frame's top bite and the same warning rules.
            if (topVerticalGlassBite == 0 && _framingSystem == null)
            { // Elevations that are doors do not have framing systems attached
                _metadata.AddElevationError(_elevation.Id, "GLASS-01", ErrorSeverity.Warning, "Top");
            }
            else if (topVerticalGlassBite == 0)
            {
                if ((_framingSystem?.DefaultHorizontalGlassBite ?? 0) != 0) // no glass bite was attached to the entrance, but there is a default framing system
                {
                    topVerticalGlassBite = (double)_framingSystem!.DefaultHorizontalGlassBite!;
                    if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "GLASS-02"))
                        _metadata.AddElevationError(_elevation.Id, "GLASS-02", ErrorSeverity.Warning, [metaPanel.Number, _framingSystem.DefaultHorizontalGlassBite]);
                }
            }
        }
        else
        {
            topVerticalGlassBite = _framingSystem?.DefaultVerticalGlassBite ?? 0;
        }
    }

    /// <summary>
    /// Numbers rows by distinct lite bottom Y and columns by distinct pairs of left X and right X,
    /// both ascending from 1, and then looks each lite up. Example: lites at Y 0, 0 and 40 get rows
    /// 1, 1 and 2. Lites spanning [0,48] and [0,96] get different columns even though they share a
    /// left edge. A lite that matches no entry gets 0, the default key that FirstOrDefault returns.
    /// </summary>
    private void SetLitesRowsAndColumnIndex()
    {
        List<double> lineOrderedYCoordinates = new List<double>();
        List<LiteRightAndLeftXCoordinatesPair> lineOrderedLeftRightXPairs = new List<LiteRightAndLeftXCoordinatesPair>();

        Dictionary<int, double> orderedYLocationForRows;
        int rowCounter;
        Dictionary<int, LiteRightAndLeftXCoordinatesPair> orderedXLocationForColumns;
        int columnCounter;

        foreach (MetaLite metaLite in _metadata.Lites)
        {
            lineOrderedYCoordinates.Add(metaLite.Y);
            lineOrderedLeftRightXPairs.Add(new LiteRightAndLeftXCoordinatesPair(MathEx.RoundTo64th(metaLite.X, isMetric), MathEx.RoundTo64th(metaLite.X + metaLite.Width, isMetric)));
        }

        // Y values are rounded to the nearest 1/64 before Distinct, so values a hair apart share a
        // row: 10.001 and 9.999 both become 10.
        lineOrderedYCoordinates = lineOrderedYCoordinates.Select(y => Math.Round(y * 64) / 64).Distinct().OrderBy(y => y).ToList();
        // Distinct follows the pair type's own equality. Sorting by left X and then right X makes
        // column numbers grow from left to right.
        lineOrderedLeftRightXPairs = lineOrderedLeftRightXPairs.Distinct().OrderBy(x => x.LeftX).ThenBy(x => x.RightX).ToList();

        orderedYLocationForRows = new Dictionary<int, double>();
        rowCounter = 1;
        for (int i = 0; i < lineOrderedYCoordinates.Count; i++)
        {
            orderedYLocationForRows.Add(rowCounter, MathEx.RoundTo64th(lineOrderedYCoordinates[i], isMetric));
            rowCounter++;
        }
        orderedXLocationForColumns = new Dictionary<int, LiteRightAndLeftXCoordinatesPair>();
        columnCounter = 1;
        for (int i = 0; i < lineOrderedLeftRightXPairs.Count; i++)
        {
            orderedXLocationForColumns.Add(columnCounter, lineOrderedLeftRightXPairs[i]);
            columnCounter++;
        }

        foreach (MetaLite metaLite in _metadata.Lites)
        {
            // The row lookup compares the lite's unrounded Y with the rounded row values
            // approximately.
            metaLite.RowIndex = orderedYLocationForRows.FirstOrDefault(x => MathEx.AreApproximatelySame(x.Value, metaLite.Y)).Key;
            double liteLeftX = MathEx.RoundTo64th(metaLite.X, isMetric);
            double liteRightX = MathEx.RoundTo64th(metaLite.X + metaLite.Width, isMetric);
            // Both rounded edges must agree within 0.00001, so a lite merged across panels falls
            // in a different column from a single-panel lite that shares its left edge.
            metaLite.ColumnIndex = orderedXLocationForColumns.FirstOrDefault(x => Math.Abs(x.Value.LeftX - liteLeftX) < 0.00001 && Math.Abs(x.Value.RightX - liteRightX) < 0.00001).Key;
        }
    }

    /// <summary>
    /// Applies glass commands in order, so a later command overwrites the ProductId and
    /// GlassCommandId set by an earlier one. Single-lite commands hit at most one lite, row
    /// commands hit every lite with that RowIndex, and elevation commands hit all lites. Each
    /// command's IsNotInDrawing records whether it found a target. Afterwards each lite's
    /// GlassProduct is looked up in the job by ProductId, and is null when none matches.
    /// </summary>
    private void SetLitesGlass()
    {
        foreach (GlassCommand glassCommand in _elevation.Commands.OfType<GlassCommand>())
        {
            // A command that targets neither the whole elevation nor a row addresses a single
            // lite.
            if (!glassCommand.IsAddToElevation && !glassCommand.IsAddToRow)
            {
                MetaLite? metaLiteForGlass;
                // Door Leaf lites have their own set of RowIndex/ColumnIndex values (as if they were regular lites).
                // So in this special case we use the Version to see if its a secondary glass entry (2nd or 3rd)
                // and if so, just do a .FirstOrDefault() LINQ
                if (glassCommand.Version >= 1 && glassCommand.DoorLeafLiteIndex != null)
                {
                    // Version 1 and later commands identify the column by the lite's first panel
                    // number rather than its ColumnIndex. Door-leaf commands must also match
                    // DoorLeafLiteIndex.
                    metaLiteForGlass = _metadata.Lites
                        .FirstOrDefault(x => x.RowIndex == glassCommand.RowIndex &&
                                             x.PanelNumbers.First() == glassCommand.ColumnIndex &&
                                             x.DoorLeafLiteIndex == glassCommand.DoorLeafLiteIndex);
                }
                else if (glassCommand.Version >= 1)
                {
                    metaLiteForGlass = _metadata.Lites
                        .FirstOrDefault(x => x.RowIndex == glassCommand.RowIndex &&
                                             x.PanelNumbers.First() == glassCommand.ColumnIndex);
                }
                else
                {
                    // Older glass commands match on the lite's column index
                    metaLiteForGlass = _metadata.Lites
                        .FirstOrDefault(x => x.RowIndex == glassCommand.RowIndex &&
                                             x.ColumnIndex == glassCommand.ColumnIndex);
                }

                if (metaLiteForGlass != null)
                {
                    metaLiteForGlass.ProductId = glassCommand.GlassId;
                    metaLiteForGlass.GlassCommandId = glassCommand.Id;
                    glassCommand.IsNotInDrawing = false;
                }
                else
                {
                    glassCommand.IsNotInDrawing = true;
                }
            }
            else if (glassCommand.IsAddToRow)
            {
                var metaliteList = _metadata.Lites.Where(x => x.RowIndex == glassCommand.RowIndex);
                if (metaliteList.Count() != 0)
                {
                    glassCommand.IsNotInDrawing = false;
                    foreach (MetaLite metaLiteForGlass in metaliteList)
                    {
                        metaLiteForGlass.ProductId = glassCommand.GlassId;
                        metaLiteForGlass.GlassCommandId = glassCommand.Id;
                    }
                }
                else
                {
                    glassCommand.IsNotInDrawing = true;
                }
            }
            else if (glassCommand.IsAddToElevation)
            {
                if (_metadata.Lites.Count != 0)
                {
                    glassCommand.IsNotInDrawing = false;
                    foreach (MetaLite metaLiteForGlass in _metadata.Lites)
                    {
                        metaLiteForGlass.ProductId = glassCommand.GlassId;
                        metaLiteForGlass.GlassCommandId = glassCommand.Id;
                    }
                }
                else
                {
                    glassCommand.IsNotInDrawing = true;
                }
            }

        }

        // Loop over all metaLites to populate the GlassProduct (if it has a DaylightOpeningRegion)
        // Note: this could be done in the above loop, but we need to wait until all MetaLites are populated with the ProductId first
        List<GlassProduct> glassProducts = _job.GlassProducts;
        foreach (MetaLite lite in _metadata.Lites)
        {
            lite.GlassProduct = glassProducts
                .FirstOrDefault(p => p.Id == lite.ProductId);
        }
    }

    /// <summary>
    /// Chooses the order of region strategies by whether the elevation has rakes. With rakes, the
    /// union-then-difference method runs first and the negate/Foo method is the fallback; without
    /// rakes the order is reversed. A null from the fallback becomes an empty list, so DefineLites
    /// then creates no lites.
    /// </summary>
    internal List<Region> CreateLiteRegions()
    {
        List<Region>? regions = _metadata.Rakes.Any()
            ? TryCreateLiteRegions(UnionizeDifferenceMethod, NegateOrFooMethod)
            : TryCreateLiteRegions(NegateOrFooMethod, UnionizeDifferenceMethod);
        regions ??= new();

        TraceCreateLiteRegionsResult(regions);
        return regions;
    }

    /// <summary>
    /// Runs <paramref name="primary"/> and falls back to <paramref name="backup"/> if the
    /// primary path returns null or throws.
    /// </summary>
    private List<Region>? TryCreateLiteRegions(
        Func<List<Region>?> primary,
        Func<List<Region>?> backup)
    {
        // An exception from the primary is recorded as a silenced LITE_REGIONS_FALLBACK error
        // carrying the job and elevation names. An exception from the backup is not caught here
        // and leaves DefineLites.
        try
        {
            List<Region>? primaryResult = primary();
            if (primaryResult != null) return primaryResult;
            TraceCreateLiteRegionsFallback(primary, backup, null);
        }
        catch (Exception ex)
        {
            TraceCreateLiteRegionsFallback(primary, backup, ex);
            _metadata.AddElevationError(_elevation.Id, "LITE_REGIONS_FALLBACK", ErrorSeverity.Silenced,
                _job.Id, _job.Name, _elevation.Name, ex.Message);
        }
        return backup();
    }

    /// <summary>
    /// Elevations with merge, rake or arch commands use NegateFrameMethod, which cuts openings out
    /// of the whole elevation. All others use Foo, which works panel by panel.
    /// </summary>
    private List<Region>? NegateOrFooMethod()
    {
        return _elevation.Commands.Any(c =>
            c is MergeCommand ||
            c is NewRakeCommand ||
            c is ArchCommand)
            ? NegateFrameMethod()
            : Foo();
    }

    /// <summary>
    /// Subtracts the union of the frame members from a clone of ElevationMinusReceptors; the pieces
    /// left over are the openings. A failed union or an empty difference returns null, so
    /// TryCreateLiteRegions moves on to the fallback.
    /// </summary>
    private List<Region>? UnionizeDifferenceMethod()
    {
        Region? unioned = UnionizeFrameMethod();
        if (unioned == null) return null;

        Region[] differenced = Region.Difference((Region)_metadata.ElevationMinusReceptors.Clone(), unioned)!;
        return !differenced.Any() ? null : differenced.ToList();
    }

    /// <summary>
    /// Cuts each panel's region into openings by subtracting its horizontals' back-member fragments
    /// in list order. Each subtraction either trims the remaining region (one piece) or splits it
    /// in two. On a split, the higher piece is kept for the next horizontal and the lower piece
    /// becomes an opening. Whatever remains after the last horizontal is added as the top opening.
    /// Example: a sill and head that trim the panel's edges, plus one intermediate that splits the
    /// middle, give two openings.
    /// </summary>
    private List<Region>? Foo()
    {
        using var span = _profiler.BeginSpan("metadata.lite.defineLites.createLiteRegions.foo");
        List<Region> liteRegions = new List<Region>();
        foreach (MetaPanel panel in _metadata.Panels)
        {
            Region? remainingPanelRegion = panel.Region;
            int regionsBefore = liteRegions.Count;

            TraceFooPanel(panel, remainingPanelRegion);

            Region? backMemberRegionMinusOpening = null;
            for (int i = 0; i < panel.Horizontals.Count; i++)
            {
                MetaHorizontal currentHorizontal = panel.Horizontals[i];
                // Single() throws unless the horizontal has exactly one unspliced fragment. That
                // exception is raised outside the try below and reaches TryCreateLiteRegions.
                Region currentHorizontalFragmentRegion = currentHorizontal.BackMemberFragmentsUnspliced.Single().Region!;
                // The remainder is seeded from the panel region at the first horizontal. A panel
                // with no horizontals leaves it null and contributes no opening.
                if (i == 0) backMemberRegionMinusOpening = remainingPanelRegion;

                Region[]? dosResults = null;
                try
                {
                    dosResults = Region.Difference(backMemberRegionMinusOpening, currentHorizontalFragmentRegion).OfType<Region>().ToArray();
                }
                catch (NullReferenceException)
                {
                    // some back members might not have any fragments, so they won't have any regions. In those cases, we can just skip them
                    TraceFooDifferenceThrew(panel, i, currentHorizontal, currentHorizontalFragmentRegion);
                    continue;
                }

                TraceFooDifference(panel, i, currentHorizontal, currentHorizontalFragmentRegion, dosResults);

                // A null or empty difference leaves the remainder as it was.
                if (dosResults == null || !dosResults.Any())
                    continue;

                if (dosResults.Length == 1)
                {
                    backMemberRegionMinusOpening = dosResults[0];
                    continue;
                }

                if (dosResults.Length > 1)
                {
                    // The two pieces are ordered by the Y of their first contour's start point.
                    if (dosResults[0].ContourList.First().StartPoint.Y > dosResults[1].ContourList.First().StartPoint.Y)
                    {
                        // This sandwich horizontal is above both back member regions
                        backMemberRegionMinusOpening = dosResults[0];
                        liteRegions.Add(dosResults[1]);
                    }
                    else
                    {
                        // This sandwich horizontal is below both back member regions
                        backMemberRegionMinusOpening = dosResults[1];
                        liteRegions.Add(dosResults[0]);
                    }
                }

            }
            if (backMemberRegionMinusOpening != null)
            {
                liteRegions.Add(backMemberRegionMinusOpening);
            }

            TraceFooPanelDone(panel, liteRegions.Count - regionsBefore, backMemberRegionMinusOpening);
        }

        return liteRegions;
    }

    /// <summary>
    /// Starts from one clone of the elevation minus caulk and subtracts every frame region gathered
    /// by AggregateNonLiteRegions. ChopUpRegions edits the list in place, so whatever is left
    /// afterwards are the openings. A piece is kept only if, after Regen, it has at least one
    /// bottom point and three vertices, which drops pieces too degenerate to form a polygon.
    /// </summary>
    private List<Region>? NegateFrameMethod()
    {
        using var span = _profiler.BeginSpan("metadata.lite.defineLites.createLiteRegions.negateFrameMethod");
        List<Region> liteRegions = new List<Region>();
        List<Region> notLiteRegions = new List<Region>();
        List<Region> frameRegions = new List<Region>() { (Region)_metadata.ElevationMinusCaulkRegion.Clone() };

        using (_profiler.BeginSpan("metadata.lite.defineLites.negateFrameMethod.aggregateNonLiteRegions"))
            AggregateNonLiteRegions(notLiteRegions);
        using (_profiler.BeginSpan("metadata.lite.defineLites.negateFrameMethod.chopUpRegions"))
            ChopUpRegions(frameRegions, notLiteRegions);

        using (_profiler.BeginSpan("metadata.lite.defineLites.negateFrameMethod.collectLitesForReturn"))
        {
            foreach (Region liteRegion in frameRegions)
            {
                // Regen refreshes the vertices of the pieces left by Difference before they are
                // inspected.
                liteRegion.Regen(0.01);
                (_, List<Point3D> bottomPoints) = liteRegion.GetTopBottomPoints();
                if (bottomPoints.Count >= 1 && liteRegion.Vertices.Count() >= 3)
                {
                    liteRegions.Add(liteRegion);
                }
            }
        }
        return liteRegions;
    }

    /// <summary>
    /// Subtracts every non-lite region from every lite piece, letting the list grow as cuts split
    /// pieces. The loop reads liteRegions.Count on each pass, so pieces appended by a split are
    /// processed later against all non-lite regions. The piece kept in slot i continues only with
    /// the remaining ones. A Difference that returns nothing, or one that throws, leaves the piece
    /// unchanged.
    /// </summary>
    private void ChopUpRegions(List<Region> liteRegions, List<Region> notLiteRegions)
    {
        if (notLiteRegions.Count == 0) return;

        // Cache the X/Y bounding boxes of each "not lite" region once. For a CW body terraCotta
        // elevation the inner loop below runs thousands of iterations (liteRegions × notLiteRegions)
        // and is O(vertices) per coordinate; caching drops it to negligible.
        var notLiteRegionBounds = new List<(Region Region, double MinX, double MaxX, double MinY, double MaxY)>(notLiteRegions.Count);
        foreach (Region notLiteRegion in notLiteRegions)
        {
            // Null entries are dropped here, so they never reach Difference.
            if (notLiteRegion is not null)
            {
                notLiteRegionBounds.Add((
                    notLiteRegion,
                    notLiteRegion.GetMinX(),
                    notLiteRegion.GetMaxX(),
                    notLiteRegion.Vertices.Min(v => v.Y),
                    notLiteRegion.Vertices.Max(v => v.Y)));
            }
        }

        int booleanOps = 0;
        for (int i = 0; i < liteRegions.Count; i++)
        {
            Region liteRegion = liteRegions[i];
            double liteMinX = liteRegion.GetMinX();
            double liteMaxX = liteRegion.GetMaxX();
            double liteMinY = liteRegion.Vertices.Min(v => v.Y);
            double liteMaxY = liteRegion.Vertices.Max(v => v.Y);

            for (int j = 0; j < notLiteRegionBounds.Count; j++)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                (Region notLiteRegion, double nMinX, double nMaxX, double nMinY, double nMaxY) = notLiteRegionBounds[j];
                // Quick bounding-box reject before the expensive Region.Difference boolean ops.
                if (liteMaxX < nMinX || liteMinX > nMaxX || liteMaxY < nMinY || liteMinY > nMaxY)
                    continue;

                try
                {
                    booleanOps++;
                    Region[] result = Region.Difference(liteRegion, notLiteRegion)!;
                    if (result.Length == 0) continue;
                    // The first piece replaces the original in its slot. A cut that splits it,
                    // such as a mullion crossing the middle, appends the other pieces to the end
                    // of the list.
                    liteRegions[i] = result[0];
                    if (result.Length > 1)
                    {
                        for (int k = 1; k < result.Length; k++)
                        {
                            Region newLiteRegion = result[k];
                            liteRegions.Add(newLiteRegion);
                        }
                    }
                    // Bounds are recomputed from the new piece, so the quick reject against later
                    // non-lite regions uses its current extent.
                    liteRegion = liteRegions[i];
                    liteMinX = liteRegion.GetMinX();
                    liteMaxX = liteRegion.GetMaxX();
                    liteMinY = liteRegion.Vertices.Min(v => v.Y);
                    liteMaxY = liteRegion.Vertices.Max(v => v.Y);
                }
                catch
                {
                    // mostly because sometimes Difference fails but only with no clear exception to catch
                }
            }
        }

        TraceChopUpRegionsDone(notLiteRegionBounds.Count, liteRegions.Count, booleanOps);
    }

    /// <summary>
    /// Creates a negative return region, which is a bounding box around the elevation with
    /// the actual elevation cut out by unioning its edges, and then creates frame regions
    /// which can be used to calibrate the lite regions.
    /// </summary>
    private Region? UnionizeFrameMethod()
    {
        Region? negativeRegion = null;
        Region? lastRegionInUnion = null;
        Region? lastlastRegionInUnion = null;

        try
        {
            // Create a List to add next subregions.
            List<Region> extraRegions = new List<Region>();

            // Create a HashSet to track processed horizontal group IDs
            HashSet<string> processedHorizontalGroupIds = new HashSet<string>();
            if (_metadata.ElevationMinusCaulkRegion == null)
            {
                throw new InvalidOperationException("ElevationMinusCaulkRegion must be set before calling UnionizeFrameMethod");
            }

            Region boundingRegion = _metadata.ElevationMinusCaulkRegion;
            // Regen runs on the metadata's own region object before its extents are read.
            boundingRegion.Regen(0.01);

            // The box is one unit larger than the elevation on every side. Subtracting the
            // elevation therefore leaves a closed ring around it that edge members can join.
            double minX = boundingRegion.GetMinX() - 1;
            double maxX = boundingRegion.GetMaxX() + 1;
            double minY = boundingRegion.GetMinY() - 1;
            double maxY = boundingRegion.GetMaxY() + 1;

            var boundingRegion1 = new Region(new LinearPath(new Point3D[] {
                new Point3D(minX, minY),
                new Point3D(maxX, minY),
                new Point3D(maxX, maxY),
                new Point3D(minX, maxY),
                new Point3D(minX, minY)
            }));

            var bufferedRegions = Region.Difference(boundingRegion1, boundingRegion);
            if (!bufferedRegions.Any())
            {
                throw new InvalidOperationException("Failed to create inverse elevation region");
            }

            // When the difference returns several pieces, only the first is used.
            Region negativeElevationRegion = bufferedRegions.First();

            negativeElevationRegion.Regen(0.01);
            negativeRegion = negativeElevationRegion;

            // At least two verticals are needed here. With fewer, First throws, and the outer
            // catch turns that into null.
            MetaVertical vertical0 = _metadata.Verticals.First();
            MetaVertical vertical1 = _metadata.Verticals.Skip(1).First();

            // A union is accepted only when it yields one region, meaning the member touches what
            // has been built so far. A member that does not touch is ignored at this step.
            if (vertical0.Region != null)
            {
                Region[] temp = negativeRegion.Union(vertical0.Region)!;
                if (temp.Count() == 1)
                {
                    negativeRegion = temp.First();
                }
            }

            // Only the second vertical's back-member runs are added here. Verticals between panels
            // are added per panel below, and the last vertical is added at the end.
            foreach (MullionRun mullionRun in vertical1.BackMemberRuns)
            {
                if (mullionRun.Region != null)
                {
                    Region[] regions = negativeRegion.Union(mullionRun.Region)!;
                    if (regions.Count() == 1)
                    {
                        negativeRegion = regions.First();
                    }
                }
            }

            #region before rakes
            // Continuous head and sill receptor fragments are joined before any horizontals. Each
            // union is wrapped in its own try, so one failing fragment does not stop the others.
            if (_framingSystem != null)
            {
                List<Region> continuousReceptors = new List<Region>();

                if (_framingSystem.HasContinuousHead && _metadata.HeadReceptor != null)
                {
                    IEnumerable<Region?> headReceptorRegions = _metadata.HeadReceptor.ReceptorRuns
                        .SelectMany(r => r.ReceptorFragments)
                        .Select(f => f.Region);
                    continuousReceptors.AddRange(headReceptorRegions);
                }
                if (_framingSystem.HasContinuousSill && _metadata.SillReceptor != null)
                {
                    continuousReceptors.AddRange(_metadata.SillReceptor.ReceptorRuns
                        .SelectMany(r => r.ReceptorFragments)
                        .Select(f => f.Region));
                }

                foreach (Region regionRef in continuousReceptors)
                {
                    Region region = regionRef;
                    lastRegionInUnion = region;
                    try
                    {
                        if (negativeRegion == null)
                        {
                            negativeRegion = region;
                            continue;
                        }

                        Region[] temp = negativeRegion.Union(region)!;
                        if (temp.Count() == 1)
                        {
                            negativeRegion = temp.First();
                        }

                    }
                    catch (Exception)
                    {
                        if (lastRegionInUnion != null)
                        {
                            _metadata.ER2.Add(lastRegionInUnion);
                        }
                        if (lastlastRegionInUnion != null)
                        {
                            _metadata.ER3.Add(lastlastRegionInUnion);
                        }

                        continue;
                    }
                }
            }
            #endregion

            // below this line, it's always extended to the left or downward so the x's won't change.
            foreach (MetaPanel panel in _metadata.Panels)
            {
                // Panel n's left vertical has number n-1. First throws when it is missing, which
                // ends the method with null through the outer catch. Panel 1 does not add its left
                // vertical's runs here.
                MetaVertical metaVertical = _metadata.Verticals
                        .First(v => v.VerticalNumber == panel.Number - 1);

                if (panel.Number != 1)
                {
                    foreach (MullionRun mullionRun in metaVertical.BackMemberRuns)
                    {
                        Region[] temp = negativeRegion.Union(mullionRun.Region)!;
                        if (temp.Count() == 1)
                        {
                            negativeRegion = temp.First();
                        }
                    }
                }

                // Pieces that failed to join in the previous panel are retried now that more
                // members are in the union. This pass does not remove the ones that join, and the
                // list is cleared right afterwards.
                foreach (Region extraRegion in extraRegions)
                {
                    Region[] temp = negativeRegion.Union(extraRegion)!;
                    if (temp.Count() == 1)
                    {
                        Region region = temp.First();
                        region.Regen(0.01);
                        negativeRegion = region;
                    }
                }

                // The first pass takes only horizontals from groups not yet handled whose members
                // are effective heads or sills, highest first. The second pass below takes the
                // remaining groups.
                List<MetaHorizontal> groupHorizontals = panel.Horizontals
                    .Where(h => h.HorizontalGroupId != null
                                && !processedHorizontalGroupIds.Contains(h.HorizontalGroupId)
                                && UnionizeMethod(h))
                    .OrderByDescending(h => h.Y)
                    .ToList();

                extraRegions.Clear();

                foreach (MetaHorizontal mh in groupHorizontals)
                {
                    if (mh.BackMemberRun != null)
                    {
                        if (negativeRegion == null)
                        {
                            negativeRegion = mh.BackMemberRun;
                        }
                        else
                        {
                            Region[] temp = negativeRegion.Union(mh.BackMemberRun)!;
                            if (temp.Any())
                            {
                                // Several results mean the member did not touch the union. The
                                // extra pieces are parked in extraRegions for a retry on the next
                                // panel, and the first piece becomes the new union.
                                if (temp.Count() > 1)
                                {
                                    // If the result has count > 1 , there is no overlap,
                                    // save the others region into the extraRegions and
                                    // we will union them later.
                                    for (int i = 1; i < temp.Count(); i++)
                                    {
                                        temp[i]?.Regen(0.01);
                                        extraRegions.Add(temp[i]!);
                                    }
                                }

                                Region unionedRegion = temp.First();
                                unionedRegion?.Regen(0.01);
                                negativeRegion = unionedRegion;
                                // The group is marked as processed after a successful union, so
                                // later panels and the second pass skip it.
                                processedHorizontalGroupIds.Add(mh.HorizontalGroupId);
                            }
                        }
                    }
                }
            }

            // Do the union again, but not for special rake cases.
            extraRegions.Clear();
            // The second pass repeats the per-panel walk for the remaining groups. Here, extra
            // pieces that finally join are removed from extraRegions so they are not retried.
            foreach (MetaPanel panel in _metadata.Panels)
            {
                MetaVertical metaVertical = _metadata.Verticals
                        .First(v => v.VerticalNumber == panel.Number - 1);

                if (panel.Number != 1)
                {
                    foreach (MullionRun mullionRun in metaVertical.BackMemberRuns)
                    {
                        Region[] temp = negativeRegion.Union(mullionRun.Region)!;
                        if (temp.Count() == 1)
                        {
                            negativeRegion = temp.First();
                        }
                    }
                }

                // Iterates over a copy because pieces that join are removed from extraRegions
                // inside the loop.
                List<Region> copiedExtraRegions = extraRegions.ToList();
                foreach (Region extraRegion in copiedExtraRegions)
                {
                    Region[] temp = negativeRegion.Union(extraRegion)!;
                    if (temp.Count() == 1)
                    {
                        Region region = temp.First();
                        region.Regen(0.01);
                        negativeRegion = region;
                        extraRegions.Remove(extraRegion);
                    }
                }

                List<MetaHorizontal> groupHorizontals = panel.Horizontals
                    .Where(h => h.HorizontalGroupId != null
                                && !processedHorizontalGroupIds.Contains(h.HorizontalGroupId)
                                && !UnionizeMethod(h))
                    .OrderByDescending(h => h.Y)
                    .ToList();

                foreach (MetaHorizontal mh in groupHorizontals)
                {
                    if (mh.BackMemberRun != null)
                    {
                        if (negativeRegion == null)
                        {
                            negativeRegion = mh.BackMemberRun;
                        }
                        else
                        {
                            Region[] temp = negativeRegion.Union(mh.BackMemberRun)!;
                            if (temp.Any())
                            {
                                if (temp.Count() > 1)
                                {
                                    // If the result has count > 1 , there is no overlap,
                                    // save the others region into the extraRegions and
                                    // we will union them later.
                                    for (int i = 1; i < temp.Count(); i++)
                                    {
                                        temp[i]?.Regen(0.01);
                                        extraRegions.Add(temp[i]!);
                                    }
                                }

                                Region unionedRegion = temp.First();
                                unionedRegion?.Regen(0.01);
                                negativeRegion = unionedRegion;
                                processedHorizontalGroupIds.Add(mh.HorizontalGroupId);
                            }
                        }
                    }
                }

            }

            // add last vertical back members to region
            MetaVertical metaVertical4 = _metadata.Verticals.Last();
            // The last vertical's region and its back-member runs close the union on the right
            // side. Here any non-empty union result is accepted, and its first piece is kept.
            if (metaVertical4.Region != null)
            {
                Region[] temp = negativeRegion.Union(metaVertical4.Region)!;
                if (temp.Any())
                {
                    Region unionedRegion = temp.First();
                    unionedRegion?.Regen(0.01);
                    negativeRegion = unionedRegion;
                }
                foreach (MullionRun mullionRun in metaVertical4.BackMemberRuns)
                {
                    if (negativeRegion == null)
                    {
                        negativeRegion = mullionRun.Region;
                    }
                    else
                    {
                        try
                        {
                            Region[] unioned = negativeRegion.Union(mullionRun.Region)!;
                            if (unioned.Any())
                            {
                                negativeRegion = unioned.First();
                            }
                        }
                        catch (Exception)
                        {
                            // Ignoring this error for now, this occurs if there are crazy back members without an assembly
                        }
                    }
                }
            }

            negativeRegion?.Regen(0.01);
            return negativeRegion;
        }
        catch (Exception)
        {
            // Old scenario, else it does not union all necessary regions and silently fails to get to the bottom of each panel.
            // New scenario, there is a different method we can try -> using Region.Difference rather than Region.Union
            return null;
        }
    }

    /// <summary>
    /// This function adds the regions from members such as verticals and horizontals
    /// to the notLiteRegions list. Frame members and door frame entrances should
    /// be in this list.
    /// </summary>
    private void AggregateNonLiteRegions(List<Region> notLiteRegions)
    {
        bool isMalformed = false;

        // Entrance openings are subtracted like frame members, so no lite region covers a door
        // opening. Entrances without an opening region are skipped.
        foreach (MetaEntrance entrance in _metadata.Entrances)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            TraceAggregateEntrance(entrance);
            if (entrance.DaylightOpeningRegion != null)
            {
                notLiteRegions.Add(entrance.DaylightOpeningRegion);
            }
        }

        List<MetaVertical> verticalsToProcess;
        // When door jambs interrupt a continuous sill and at least one valid entrance exists, the
        // jambs' back-member runs are added here. Jambs are then left out of the general vertical
        // pass, so their runs are added only once.
        if (_framingSystem != null && _framingSystem.DoorJambsInterruptContinuousSill)
        {
            if (_metadata.Entrances.Where(e => !e.InvalidEntrance).Any())
            {
                foreach (MetaVertical vertical in _metadata.Verticals.Where(v => v.IsDoorJamb))
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    foreach (MullionRun mullionRun in vertical.BackMemberRuns)
                    {
                        Region? r = mullionRun.Region;
                        if (r != null)
                        {
                            if (isMalformed) r.MalformedCheck("Door Jamb BM Run", _metadata);
                            notLiteRegions.Add(r);
                        }
                    }
                }
                verticalsToProcess = _metadata.Verticals.Where(v => !v.IsDoorJamb).ToList();
            }
            else verticalsToProcess = _metadata.Verticals;
        }
        else
        {
            verticalsToProcess = _metadata.Verticals;
        }

        int rawHorizontalFragmentCount = 0;

        // Once the framing system declares a continuous head or sill, the matching receptor must
        // exist, or this throws.
        if (_framingSystem?.HasContinuousHead ?? false)
        {
            if (_metadata.HeadReceptor == null)
            {
                throw new InvalidOperationException("_metadata.HeadReceptor should be set before calling this function.");
            }
            foreach (ReceptorRun run in _metadata.HeadReceptor.ReceptorRuns)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                List<Region> receptorRegions = run
                    .ReceptorFragmentsUnspliced
                    .Select(f => f.Region)
                    .Where(r => r is not null)
                    .ToList()!;
                if (isMalformed)
                {
                    receptorRegions.ForEach(r => r.MalformedCheck("Head Receptor", _metadata));
                }
                rawHorizontalFragmentCount += receptorRegions.Count;
                // Rectangular fragments of each receptor run are merged before being added, which
                // reduces the number of Difference calls in ChopUpRegions.
                notLiteRegions.AddRange(MergeAdjacentRectangularFragments(receptorRegions));
            }
        }

        if (_framingSystem?.HasContinuousSill ?? false)
        {
            if (_metadata.SillReceptor == null)
            {
                throw new InvalidOperationException("_metadata.SillReceptor should be set before calling this function.");
            }
            foreach (ReceptorRun run in _metadata.SillReceptor.ReceptorRuns)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                List<Region> receptorRegions = run
                    .ReceptorFragmentsUnspliced
                    .Select(f => f.Region)
                    .Where(r => r is not null)
                    .ToList()!;
                if (isMalformed)
                {
                    receptorRegions.ForEach(r => r.MalformedCheck("Sill Receptor", _metadata));
                }
                rawHorizontalFragmentCount += receptorRegions.Count;
                notLiteRegions.AddRange(MergeAdjacentRectangularFragments(receptorRegions));
            }
        }

        List<MetaHorizontal> allHorizontals = _metadata.Panels.SelectMany(p => p.Horizontals).ToList();
        if (_framingSystem != null)
        {
            // With a framing system every horizontal must have an assembly, because the removals
            // below read Assembly.Type and Reveal.
            if (allHorizontals.Any(h => h.Assembly == null))
            {
                throw new MetadataException("Expected all horizontals to have an assembly assigned");
            }

            // A head or sill with zero reveal is dropped when the framing system has a continuous
            // head or sill of that kind, whose receptor fragments were added above.
            allHorizontals.RemoveAll(h => _framingSystem.HasContinuousHead
                                                         && h.Assembly!.Type == AssemblyType.FramingSystemAssemblyHead
                                                         && h.Assembly.Reveal == 0);
            allHorizontals.RemoveAll(h => _framingSystem.HasContinuousSill
                                                         && h.Assembly!.Type == AssemblyType.FramingSystemAssemblySill
                                                         && h.Assembly.Reveal == 0);
        }

        foreach (MetaVertical vertical in verticalsToProcess)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            foreach (MullionRun mullionRun in vertical.BackMemberRuns)
            {
                Region? r = mullionRun.Region;
                if (r != null)
                {
                    notLiteRegions.Add(r);
                    if (isMalformed) r.MalformedCheck("Vertical BM Run", _metadata);
                }
            }
        }

        // Merge up all horizontal fragments and merge adjacent rects
        foreach (MetaHorizontal firstHorizontal in allHorizontals.GroupBy(h => h.HorizontalGroupId).Select(g => g.First()).ToList())
        {
            // Only the first horizontal of each HorizontalGroupId group is used, so fragments
            // shared by a group are added once. Horizontals with a null group id all fall into a
            // single group of their own.
            _cancellationToken.ThrowIfCancellationRequested();
            // Avoid the list containing any null regions by filtering to the valid ones
            List<Region> horizontals = firstHorizontal.BackMemberFragments.Where(f => f.Region != null).Select(f => f.Region!).ToList();
            if (isMalformed) horizontals.ForEach(r => r.MalformedCheck("Horizontal BM Run", _metadata));
            rawHorizontalFragmentCount += horizontals.Count;
            notLiteRegions.AddRange(MergeAdjacentRectangularFragments(horizontals));
        }

        TraceAggregateDone(rawHorizontalFragmentCount, notLiteRegions.Count);
    }

    /// <summary>
    /// Merges axis-aligned-rectangle fragments along the same horizontal axis.
    /// For complex elevations this can reduce the op count by an order of magnitude.
    /// </summary>
    private static List<Region> MergeAdjacentRectangularFragments(List<Region> fragments)
    {
        // With fewer than two fragments, the input list itself is returned.
        if (fragments.Count < 2) return fragments;

        List<Region> result = new(fragments.Count);
        // Keyed on ValueTuples (Region, minX, maxX, minY, maxY) — caching bounding boxes avoids
        // repeated GetMinX/GetMaxX/Vertices scans in the sort AND the adjacency check below.
        List<(Region R, double MinX, double MaxX, double MinY, double MaxY)> rects = new();
        // Non-rectangles go straight into the result unchanged. Only axis-aligned rectangles take
        // part in merging, so the output order differs from the input order.
        foreach (Region fragment in fragments)
        {
            if (TryGetAxisAlignedRectangle(fragment, out double minX, out double maxX, out double minY, out double maxY))
                rects.Add((fragment, minX, maxX, minY, maxY));
            else
                result.Add(fragment);
        }

        // Group into runs: same minY & maxY, adjacent on X.
        rects.Sort((a, b) =>
        {
            int c = a.MinY.CompareTo(b.MinY);
            return c != 0 ? c : a.MinX.CompareTo(b.MinX);
        });

        // A group is a run of consecutive sorted entries whose MinY and MaxY approximately match
        // the group's first entry.
        int i = 0;
        while (i < rects.Count)
        {
            int j = i + 1;
            while (j < rects.Count
                && MathEx.AreApproximatelySame(rects[j].MinY, rects[i].MinY)
                && MathEx.AreApproximatelySame(rects[j].MaxY, rects[i].MaxY))
            {
                j++;
            }

            List<(Region R, double MinX, double MaxX, double MinY, double MaxY)> group = rects.GetRange(i, j - i);
            group.Sort((a, b) => a.MinX.CompareTo(b.MinX));

            (Region R, double MinX, double MaxX, double MinY, double MaxY) runStart = group[0];
            int runSize = 1;
            for (int k = 1; k < group.Count; k++)
            {
                (Region R, double MinX, double MaxX, double MinY, double MaxY) current = group[k];
                // Overlapping or touching spans extend the run: [0,10] and [10,20] in the same Y
                // band become one rectangle [0,20]. A gap, as in [0,10] followed by [12,20],
                // starts a new run.
                if (current.MinX <= runStart.MaxX || MathEx.AreApproximatelySame(current.MinX, runStart.MaxX))
                {
                    runStart.MaxX = Math.Max(runStart.MaxX, current.MaxX);
                    runSize++;
                    continue;
                }

                // A run of one keeps its original region object. Longer runs are replaced by a new
                // rectangle covering the merged span.
                result.Add(runSize == 1 ? runStart.R : CreateRectangleRegion(runStart.MinX, runStart.MaxX, runStart.MinY, runStart.MaxY));
                runStart = current;
                runSize = 1;
            }
            result.Add(runSize == 1 ? runStart.R : CreateRectangleRegion(runStart.MinX, runStart.MaxX, runStart.MinY, runStart.MaxY));

            i = j;
        }
        return result;
    }

    /// <summary>
    /// Builds a closed rectangle outline, repeating the first point to close it, and calls Regen so
    /// callers can read its vertices.
    /// </summary>
    private static Region CreateRectangleRegion(double minX, double maxX, double minY, double maxY)
    {
        Region r = new Region(new LinearPath(new[]
        {
            new Point3D(minX, minY),
            new Point3D(maxX, minY),
            new Point3D(maxX, maxY),
            new Point3D(minX, maxY),
            new Point3D(minX, minY),
        }));
        r.Regen(0.01);
        return r;
    }

    /// <summary>
    /// Accepts 4 vertices, or 5 when the closing point repeats, with non-zero width and height, and
    /// with every vertex lying on both an X extreme and a Y extreme, that is, at a corner of the
    /// bounding box. A trapezoid fails because its slanted-side vertices are not at the box's X
    /// extremes. When false is returned the outputs may hold partial values, and callers read them
    /// only on true.
    /// </summary>
    private static bool TryGetAxisAlignedRectangle(Region region, out double minX, out double maxX, out double minY, out double maxY)
    {
        minX = maxX = minY = maxY = 0;
        Point3D[]? verts = region.Vertices;
        if (verts == null || verts.Length < 4 || verts.Length > 5) return false;

        minX = verts.Min(v => v.X);
        maxX = verts.Max(v => v.X);
        minY = verts.Min(v => v.Y);
        maxY = verts.Max(v => v.Y);
        if (MathEx.AreApproximatelySame(minX, maxX) || MathEx.AreApproximatelySame(minY, maxY)) return false;

        foreach (Point3D v in verts)
        {
            bool onXEdge = MathEx.AreApproximatelySame(v.X, minX) || MathEx.AreApproximatelySame(v.X, maxX);
            bool onYEdge = MathEx.AreApproximatelySame(v.Y, minY) || MathEx.AreApproximatelySame(v.Y, maxY);
            if (!onXEdge || !onYEdge) return false;
        }
        return true;
    }

    /// <summary>
    /// True if any corner in a closed polygon deviates from a 90° angle at that
    /// corner (between the two edges meeting there). Vertex coordinates are snapped
    /// to 4 decimal places, and a corner is off-square when the normalized dot
    /// product of its edges exceeds 0.01.
    /// </summary>
    internal static bool QuadHasCornerOffSquare(Point3D[] vertices, bool isMetric)
    {
        for (int i = 0; i < vertices.Length; i++)
        {
            // Indexes wrap, so vertex 0 takes the last vertex as its previous one. Example: edges
            // (1,0) then (1,1) give a dot product of 1 over a length product of √2, about 0.71,
            // which is above 0.01, so the corner is off-square. Edges (1,0) then (0,1) give 0.
            Point3D prev = SnapToGlassGrid(vertices[(i - 1 + vertices.Length) % vertices.Length], isMetric);
            Point3D curr = SnapToGlassGrid(vertices[i], isMetric);
            Point3D next = SnapToGlassGrid(vertices[(i + 1) % vertices.Length], isMetric);
            Vector3D v1 = new Vector3D(prev, curr);
            Vector3D v2 = new Vector3D(curr, next);
            double dot = v1.X * v2.X + v1.Y * v2.Y;
            double mag = v1.Length * v2.Length;
            // Zero-length edges, such as those from repeated vertices, are passed over by the mag
            // > 0 test.
            if (mag > 0 && Math.Abs(dot / mag) > 0.01)
                return true;
        }
        return false;
    }

    private static Point3D SnapToGlassGrid(Point3D point, bool isMetric)
    {
        return new Point3D(
            MathEx.RoundToPrecision(point.X, 4, isMetric),
            MathEx.RoundToPrecision(point.Y, 4, isMetric));
    }

    /// <summary>
    /// Flags a lite as irregular when its LiteRegion does not have four vertices or has a corner
    /// off square. For irregular lites it records one GlassSideDimension per edge, measured on a
    /// clone of the region shifted so that its first bottom point sits at the origin. That shifted
    /// clone is stored as LiteRegionOriginZero. Lites without a LiteRegion are skipped.
    /// </summary>
    internal void DetermineIrregularLites()
    {
        foreach (MetaLite lite in _metadata.Lites)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            if (lite.LiteRegion != null)
            {
                Region liteRegion = lite.LiteRegion;
                if (liteRegion.Vertices == null)
                {
                    liteRegion.Regen(0.01);
                }
                Point3D[] vertices = liteRegion.Vertices;
                // Must be 4 points to be consistent
                if (vertices.Length != 4)
                {
                    lite.IsIrregular = true;
                }
                else if (LiteNortetro.QuadHasCornerOffSquare(vertices, isMetric))
                {
                    lite.IsIrregular = true;
                }

                if (lite.IsIrregular)
                {
                    int topEdges = 1;
                    int bottomEdges = 1;
                    // Cloned so that the translation below does not move the lite's own region.
                    Region region2 = (Region)liteRegion.Clone();
                    (_, List<Point3D> bottomPoints) = region2.GetTopBottomPoints();
                    // When there are no bottom points, the clone is not shifted.
                    Point3D? lowerLeftMostPoint = bottomPoints.FirstOrDefault();
                    if (lowerLeftMostPoint != null)
                    {
                        region2.Translate(-lowerLeftMostPoint.X, -lowerLeftMostPoint.Y);
                    }
                    region2.Regen(0.01);
                    Point3D[] vertices2 = region2.Vertices;
                    for (int j = 0; j < vertices2.Length; j++)
                    {
                        Point3D point = vertices2[j];
                        Point3D nextPoint = (j == vertices2.Length - 1) ? vertices2[0] : vertices2[j + 1];
                        Point3D previousPoint = (j == 0) ? vertices2[vertices2.Length - 1] : vertices2[j - 1];
                        Vector3D vectorPointToNext = new Vector3D(point, nextPoint);
                        double angleDegrees = vectorPointToNext.Angle * 180 / Math.PI;
                        MathEx.RoundToPrecision(vectorPointToNext.Length, 6);
                        // Edges are classified by direction angle. Straight down is Left and
                        // straight up is Right. Any other edge pointing leftward, beyond ±90°, is
                        // Top. One pointing rightward, or flat at 0°, is Bottom. Example: an edge
                        // from (40,30) to (0,35) is about 173°, so it is a Top edge.
                        if (MathEx.AreApproximatelySame(vectorPointToNext.Angle, -(Math.PI / 2)))
                        {
                            lite.IrregularGlassDimensions.Add(new GlassSideDimension(Side.Left, vectorPointToNext, point, nextPoint, previousPoint));
                        }
                        else if (MathEx.AreApproximatelySame(vectorPointToNext.Angle, (Math.PI / 2)))
                        {
                            lite.IrregularGlassDimensions.Add(new GlassSideDimension(Side.Right, vectorPointToNext, point, nextPoint, previousPoint));
                        }
                        else if ((angleDegrees > 90 && angleDegrees <= 180) || (angleDegrees < -90 && angleDegrees >= -180))
                        {
                            lite.IrregularGlassDimensions.Add(new GlassSideDimension(Side.Top, vectorPointToNext, point, nextPoint, previousPoint));
                            topEdges++;
                        }
                        else if ((angleDegrees < 90 && angleDegrees >= 0) || (angleDegrees > -90 && angleDegrees < 0) || MathEx.AreApproximatelySame(vectorPointToNext.Angle, 0))
                        {
                            lite.IrregularGlassDimensions.Add(new GlassSideDimension(Side.Bottom, vectorPointToNext, point, nextPoint, previousPoint));
                            bottomEdges++;
                        }
                    }
                    lite.LiteRegionOriginZero = region2;
                }
            }
        }
    }

    /// <summary>
    /// Runs only for framing systems with continuous vertical adaptors. For each vertical-splice
    /// command with a positive position and each selected vertical (-1 selects all), it looks for
    /// upward vertical adaptors whose start X lies on the vertical's X or X + Profile and that
    /// cross the splice Y. Each is replaced by two pieces separated by the vertical's back-member
    /// gap. Example: an adaptor from Y 10 to 50, spliced at 30 with a 0.5 gap, becomes 10 to 29.75
    /// and 30.25 to 50.
    /// </summary>
    internal void SpliceContinuousAdaptors()
    {
        if (_framingSystem == null) return;
        if (!_framingSystem.IsVerticalAdaptorContinuous) return;

        double vATD = _framingSystem?.VerticalAdatporATD ?? 0;

        IEnumerable<SpliceCommand> spliceVerticalCommands = _elevation.Commands.OfType<SpliceCommand>().Where(c => c.Type == SpliceType.SpliceVertical);
        foreach (SpliceCommand spliceCommand in spliceVerticalCommands)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            if (spliceCommand.SplicePosition <= 0) continue;

            List<MetaVertical> verticalsToSplice = _metadata.Verticals
                .Where(v => spliceCommand.Selection.Contains(-1) || spliceCommand.Selection.Contains(v.VerticalNumber))
                .ToList();

            double spliceY = spliceCommand.SplicePosition;

            foreach (MetaVertical v in verticalsToSplice)
            {
                _cancellationToken.ThrowIfCancellationRequested();

                // Find adaptors that are attached to this vertical (horizontal adaptors spanning it)
                List<MetaGlazing> adaptorsToSplice = _metadata.Adaptors
                    .Where(a =>
                    {
                        if (!a.HasAdaptor) return false;
                        double angle = Math.Abs(a.Direction.Angle);
                        if (!MathEx.AreApproximatelySame(angle, Math.PI / 2)) return false;
                        if (MathEx.AreApproximatelySame(a.DloP1.X, v.X) || MathEx.AreApproximatelySame(a.DloP1.X, v.X + v.Profile))
                        {
                            return a.DloP1.Y < spliceY && a.DloP2.Y > spliceY;
                        }
                        return false;
                    })
                    .ToList();

                List<MetaGlazing> newAdaptors = new List<MetaGlazing>();
                foreach (MetaGlazing adaptor in adaptorsToSplice)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    if (adaptor == null)
                        continue;

                    // A vertical without an assembly splits with no gap, so both pieces meet at
                    // the splice Y.
                    double backMemberGap = v.Assembly?.SpliceConfigurationModel.BackMemberGap ?? 0;
                    double halfGap = backMemberGap / 2;
                    string direction = adaptor.LabelDirection;

                    MetaGlazing upperPart = new MetaGlazing(
                        adaptor.Lite,
                        (Point3D)adaptor.DloP1.Clone(),
                        new Point3D(adaptor.DloP1.X, spliceY - halfGap),
                        direction
                    );
                    upperPart.GlazingOption = adaptor.GlazingOption;
                    upperPart.SetAdapterAddToDaylight(vATD);

                    MetaGlazing lowerPart = new MetaGlazing(
                        adaptor.Lite,
                        new Point3D(adaptor.DloP1.X, spliceY + halfGap),
                        (Point3D)adaptor.DloP2.Clone(),
                        direction
                    );
                    lowerPart.GlazingOption = adaptor.GlazingOption;
                    lowerPart.SetAdapterAddToDaylight(vATD);

                    newAdaptors.Add(upperPart);
                    newAdaptors.Add(lowerPart);
                }

                if (newAdaptors.Any())
                {
                    foreach (MetaGlazing adaptorToRemove in adaptorsToSplice)
                    {
                        _metadata.Adaptors.Remove(adaptorToRemove);
                    }
                    // Originals are removed only after every piece has been built, and the new
                    // pieces are appended at the end of the adaptor list.
                    _metadata.Adaptors.AddRange(newAdaptors);
                }

            }
        }
    }

    /// <summary>
    /// Splices glazing adaptors across mullion line spliceVertical or a line spliceSingleHorizontal/ spliceMatchingHorizontal.
    /// </summary>
    internal void SpliceGlazingAdaptors()
    {
        if (_framingSystem == null) return;

        // Only commands flagged SpliceGlazingAdaptor are applied, in command order, so a later
        // splice can split pieces produced by an earlier one.
        IEnumerable<SpliceCommand> spliceCommands = _elevation.Commands.OfType<SpliceCommand>().Where(c => c.SpliceGlazingAdaptor);
        foreach (SpliceCommand splice in spliceCommands)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            if (splice.Type == SpliceType.SpliceVertical)
            {
                SpliceVerticalGlazingAdaptors(splice);
            }
            else if (splice.Type == SpliceType.SpliceSingleHorizontal || splice.Type == SpliceType.SpliceMatchingHorizontals)
            {
                SpliceHorizontalGlazingAdaptors(splice);
            }
        }
    }

    /// <summary>
    /// Splices adaptors along a vertical mullion line.
    /// </summary>
    private void SpliceVerticalGlazingAdaptors(SpliceCommand splice)
    {
        if (splice.SplicePosition <= 0) return;

        double vATD = _framingSystem?.VerticalAdatporATD ?? 0;
        double spliceY = splice.SplicePosition;

        // A Selection entry of -1 selects every vertical.
        List<MetaVertical> verticalsToSplice = _metadata.Verticals
            .Where(v => splice.Selection.Contains(-1) || splice.Selection.Contains(v.VerticalNumber))
            .ToList();

        foreach (MetaVertical v in verticalsToSplice)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            // Find adaptors that span this vertical (horizontal adaptors)
            List<MetaGlazing> adaptorsToSplice = _metadata.Adaptors
                .Where(a =>
                {
                    // Same selection rule as SpliceContinuousAdaptors: an upward vertical adaptor
                    // on either face of the vertical that crosses spliceY.
                    if (!a.HasAdaptor) return false;
                    double angle = Math.Abs(a.Direction.Angle);
                    if (!MathEx.AreApproximatelySame(angle, Math.PI / 2)) return false;
                    if (MathEx.AreApproximatelySame(a.DloP1.X, v.X) || MathEx.AreApproximatelySame(a.DloP1.X, v.X + v.Profile))
                    {
                        return a.DloP1.Y < spliceY && a.DloP2.Y > spliceY;
                    }
                    return false;
                })
                .ToList();

            if (adaptorsToSplice.Any())
            {
                // The gap comes from the vertical's assembly splice configuration and is halved on
                // each side of spliceY. With no assembly, the gap is 0.
                double backMemberGap = v.Assembly?.SpliceConfigurationModel.BackMemberGap ?? 0;
                double halfGap = backMemberGap / 2;
                List<MetaGlazing> newAdaptors = new List<MetaGlazing>();

                foreach (MetaGlazing adaptor in adaptorsToSplice)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    MetaGlazing upperPart = new MetaGlazing(
                        adaptor.Lite,
                        (Point3D)adaptor.DloP1.Clone(),
                        new Point3D(adaptor.DloP1.X, spliceY - halfGap),
                        adaptor.LabelDirection
                    );
                    upperPart.GlazingOption = adaptor.GlazingOption;
                    upperPart.SetAdapterAddToDaylight(vATD);

                    MetaGlazing lowerPart = new MetaGlazing(
                        adaptor.Lite,
                        new Point3D(adaptor.DloP1.X, spliceY + halfGap),
                        (Point3D)adaptor.DloP2.Clone(),
                        adaptor.LabelDirection
                    );
                    lowerPart.GlazingOption = adaptor.GlazingOption;
                    lowerPart.SetAdapterAddToDaylight(vATD);

                    newAdaptors.Add(upperPart);
                    newAdaptors.Add(lowerPart);
                }

                foreach (MetaGlazing adaptorToRemove in adaptorsToSplice)
                {
                    _metadata.Adaptors.Remove(adaptorToRemove);
                }
                _metadata.Adaptors.AddRange(newAdaptors);
            }
        }
    }

    /// <summary>
    /// Splices adaptors along a horizontal mullion line, or head/sills across the spliceBackMembers button,
    /// depending on the command.
    /// </summary>
    private void SpliceHorizontalGlazingAdaptors(SpliceCommand splice)
    {
        // Horizontal splices act only when the command uses a position, and that position is an X
        // value.
        if (!splice.UsePosition || splice.SplicePosition <= 0) return;

        double hATD = _framingSystem?.HorizontalAdaptorATD ?? 0;
        double spliceX = splice.SplicePosition;

        // Determine applicable horizontals by splice type
        List<MetaGlazing> selectedAdaptors;
        if (splice.Type == SpliceType.SpliceMatchingHorizontals)
        {
            // Head: top adaptors of lites under frame heads (FramingSystemAssemblyHead)
            // Sill: bottom adaptors of lites over frame sills (FramingSystemAssemblySill)
            bool spliceHead = MetaReceptorNortetro.HeadWasSelectedForSplicing(splice);
            bool spliceSill = MetaReceptorNortetro.SillWasSelectedForSplicing(splice);

            // A matching-horizontals splice picks top adaptors of lites whose upper member is a
            // frame head and bottom adaptors of lites whose lower member is a frame sill, each
            // enabled by the command's head or sill selection.
            selectedAdaptors = _metadata.Adaptors
                .Where(a =>
                {
                    if (!a.HasAdaptor) return false;

                    bool horizontalIsHead = spliceHead &&
                        a.LabelDirection == "top" &&
                        a.Lite.TopHorizontal?.Assembly?.Type == AssemblyType.FramingSystemAssemblyHead;

                    bool horizontalIsSill = spliceSill &&
                        a.LabelDirection == "bottom" &&
                        a.Lite.BottomHorizontal?.Assembly?.Type == AssemblyType.FramingSystemAssemblySill;

                    if (!(horizontalIsHead || horizontalIsSill))
                        return false;

                    // Either end may be the left one, so the crossing test uses the minimum and
                    // maximum X.
                    return Math.Min(a.DloP1.X, a.DloP2.X) < spliceX &&
                           Math.Max(a.DloP1.X, a.DloP2.X) > spliceX;
                })
                .ToList();
        }
        else // SpliceSingleHorizontal
        {
            // A single-horizontal splice treats Selection as 0-based indexes into HorizontalRows,
            // with -1 selecting all rows. An adaptor matches when the horizontal on its labeled
            // side belongs to a selected row.
            HashSet<int> selection = new HashSet<int>(splice.Selection);
            bool selectAll = splice.Selection.Contains(-1);

            HashSet<MetaHorizontal> selectedHorizontals = new HashSet<MetaHorizontal>();
            for (int i = 0; i < _metadata.HorizontalRows.Count; i++)
            {
                if (selectAll || selection.Contains(i))
                {
                    foreach (MetaHorizontal h in _metadata.HorizontalRows[i].Horizontals)
                    {
                        selectedHorizontals.Add(h);
                    }
                }
            }

            selectedAdaptors = _metadata.Adaptors
                .Where(a =>
                {
                    if (!a.HasAdaptor) return false;

                    bool matchesHorizontal =
                        (a.LabelDirection == "top" && a.Lite.TopHorizontal != null && selectedHorizontals.Contains(a.Lite.TopHorizontal)) ||
                        (a.LabelDirection == "bottom" && a.Lite.BottomHorizontal != null && selectedHorizontals.Contains(a.Lite.BottomHorizontal));

                    if (!matchesHorizontal) return false;

                    return Math.Min(a.DloP1.X, a.DloP2.X) < spliceX &&
                           Math.Max(a.DloP1.X, a.DloP2.X) > spliceX;
                })
                .ToList();
        }

        // With nothing selected, the adaptor list is left untouched.
        if (!selectedAdaptors.Any()) return;

        // Split each selected adaptor at spliceX
        List<MetaGlazing> newAdaptors = new List<MetaGlazing>();
        foreach (MetaGlazing adaptor in selectedAdaptors)
        {
            _cancellationToken.ThrowIfCancellationRequested();
            // Half the back-member gap of the horizontal on the adaptor's labeled side, or 0 when
            // that horizontal or its assembly is missing.
            double halfGap = ((adaptor.LabelDirection == "top"
                    ? adaptor.Lite.TopHorizontal?.Assembly?.SpliceConfigurationModel.BackMemberGap
                    : adaptor.Lite.BottomHorizontal?.Assembly?.SpliceConfigurationModel.BackMemberGap) ?? 0) / 2;

            double y = adaptor.DloP1.Y; // y is constant along a horizontal adaptor
            // Adaptors can run in either direction, since bottom ones are built reversed, so each
            // piece keeps one original end and the gap opens toward spliceX from that side.
            // Example with splice 20 and gap 0.25: an adaptor from 0 to 40 gives 0 to 19.875 and
            // 20.125 to 40. One from 40 to 0 gives 40 to 20.125 and 19.875 to 0.
            bool p1IsLeft = adaptor.DloP1.X < adaptor.DloP2.X;

            double leftEndX = p1IsLeft ? spliceX - halfGap : spliceX + halfGap;
            double rightStartX = p1IsLeft ? spliceX + halfGap : spliceX - halfGap;

            // Left part keeps P1, right part keeps P2
            MetaGlazing leftPart = new MetaGlazing(
                adaptor.Lite,
                (Point3D)adaptor.DloP1.Clone(),
                new Point3D(leftEndX, y),
                adaptor.LabelDirection
            );
            leftPart.GlazingOption = adaptor.GlazingOption;
            leftPart.SetAdapterAddToDaylight(hATD);

            MetaGlazing rightPart = new MetaGlazing(
                adaptor.Lite,
                new Point3D(rightStartX, y),
                (Point3D)adaptor.DloP2.Clone(),
                adaptor.LabelDirection
            );
            rightPart.GlazingOption = adaptor.GlazingOption;
            rightPart.SetAdapterAddToDaylight(hATD);

            newAdaptors.Add(leftPart);
            newAdaptors.Add(rightPart);
        }

        // Originals are removed only after all pieces exist, and the pieces are then appended at
        // the end of the adaptor list.
        foreach (MetaGlazing adaptorToRemove in selectedAdaptors)
        {
            _metadata.Adaptors.Remove(adaptorToRemove);
        }
        _metadata.Adaptors.AddRange(newAdaptors);

    }

    /// <summary>
    /// The Key is the elevation id, the first panel number and the row index, with a dot and the
    /// door-leaf index appended for door-leaf lites, giving E:3:2 or E:3:2.1 for an elevation id E.
    /// OldKey leaves out the door-leaf part. This needs RowIndex from SetLitesRowsAndColumnIndex
    /// and a non-empty PanelNumbers.
    /// </summary>
    internal void SetKeys()
    {
        string elevationId = _metadata.ElevationId;
        foreach (MetaLite metaLite in this._metadata.Lites)
        {
            metaLite.Key = $"{elevationId}:{metaLite.PanelNumbers[0]}:{metaLite.RowIndex}{(metaLite.DoorLeafLiteIndex.HasValue ? "." + metaLite.DoorLeafLiteIndex.ToString() : "")}";
            // Door Leaf lites did not use to have differentiated keys, so we add a separate OldKey field here
            // to be able to support older elements that used the old key schema
            metaLite.OldKey = $"{elevationId}:{metaLite.PanelNumbers[0]}:{metaLite.RowIndex}";
        }
    }

    // Tracing helpers.

    /// <summary>
    /// True for horizontals that are effective heads or effective sills.
    /// </summary>
    internal static bool UnionizeMethod(MetaHorizontal h) => h.IsEffectiveHead || h.IsEffectiveSill;

    /// <summary>
    /// Builds a one-line trace description, with coordinates to four decimals and a comma-separated
    /// list of the flags that are set.
    /// </summary>
    private static string DescribeHorizontal(MetaHorizontal h)
    {
        List<string> flags = new();
        if (h.IsActualHead) flags.Add("actualHead");
        if (h.IsActualSill) flags.Add("actualSill");
        if (h.WasConvertedFromHead) flags.Add("convertedFromHead");
        if (h.WasConvertedFromSill) flags.Add("convertedFromSill");
        if (h.IsDoorHeader) flags.Add("doorHeader");
        if (h.Entrance != null) flags.Add($"entrancePanel={h.Entrance.PanelNumber}");
        if (h.HasMerge) flags.Add("merge");
        if (h.IsTopRaked) flags.Add("topRaked");
        if (h.IsBottomRaked) flags.Add("bottomRaked");
        if (h.IsPartOfArch) flags.Add("arch");
        return $"{{type={h.Assembly?.Type.ToString() ?? "null"} x={h.X:F4} y={h.Y:F4} profile={h.Profile:F4} maxY={h.MaxY:F4} group={h.HorizontalGroupId ?? "null"} [{string.Join(",", flags)}]}}";
    }

    private static string DescribeRegion(Region? r)
    {
        if (r == null) return "null";
        return $"x=[{r.GetMinX():F4},{r.GetMaxX():F4}] y=[{r.Vertices.Min(v => v.Y):F4},{r.Vertices.Max(v => v.Y):F4}]";
    }

    /// <summary>
    /// Lists each ordered horizontal and each candidate opening in the panel, with its cached
    /// bounds and vertex count.
    /// </summary>
    private static void TraceDefineLitesPanel(MetaPanel panel, List<MetaHorizontal> horizontals, MetaHorizontal? head, List<Region> panelDayLightOpeningRegions, Dictionary<Region, (double MinX, double MaxX, double MinY, double MaxY)> regionBounds)
    {
        Write(DebugCategory.Nortetro, () =>
        {
            IEnumerable<string> horLines = horizontals.Select((h, idx) => $"    horizontal[{idx}] {DescribeHorizontal(h)}");
            IEnumerable<string> dloLines = panelDayLightOpeningRegions.Select((r, idx) =>
            {
                (double rMinX, double rMaxX, double rMinY, double rMaxY) = regionBounds[r];
                return $"    dlo[{idx}] x=[{rMinX:F4},{rMaxX:F4}] y=[{rMinY:F4},{rMaxY:F4}] verts={r.Vertices.Length}";
            });
            return $"DefineLites: panel {panel.Number} x=[{panel.X:F4},{panel.X + panel.Width:F4}] entrance={panel.Entrance != null} " +
                   $"rawHorizontals={panel.Horizontals.Count} orderedHorizontals={horizontals.Count} actualHead={head != null} dloRegionsInPanel={panelDayLightOpeningRegions.Count}\r\n" +
                   string.Join("\r\n", horLines.Concat(dloLines));
        });
    }

    private static void TraceDefineLitesSkipNoGap(MetaPanel panel, int pairIndex, double topOfLower, double bottomOfUpper)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} pair[{pairIndex}] SKIP no gap between horizontals " +
            $"(topOfLower={topOfLower:F4} bottomOfUpper={bottomOfUpper:F4})");
    }

    private static void TraceDefineLitesNoRegion(MetaPanel panel, int pairIndex, double topOfLower, double bottomOfUpper, MetaHorizontal lower, MetaHorizontal upper)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} pair[{pairIndex}] NO REGION matched " +
            $"(topOfLower={topOfLower:F4} bottomOfUpper={bottomOfUpper:F4} bottomRaked={lower.IsBottomRaked}) " +
            $"lower={DescribeHorizontal(lower)} upper={DescribeHorizontal(upper)}");
    }

    private static void TraceDefineLitesSkipAlreadyAssigned(MetaPanel panel, int pairIndex, string regionKey, string matchStrategy)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} pair[{pairIndex}] SKIP region already assigned to another lite " +
            $"(key={regionKey}, strategy='{matchStrategy}')");
    }

    private static void TraceDefineLitesMatched(MetaPanel panel, int pairIndex, string matchStrategy, Region matchedRegion,
        Dictionary<Region, (double MinX, double MaxX, double MinY, double MaxY)> regionBounds,
        List<Point3D> bottomLine, MetaVertical? mergeRightVertical, MetaVertical? rightVertical, List<int> panelNumbers)
    {
        Write(DebugCategory.Nortetro, () =>
        {
            (double mMinX, double mMaxX, double mMinY, double mMaxY) = regionBounds[matchedRegion];
            return $"DefineLites: panel {panel.Number} pair[{pairIndex}] MATCHED via '{matchStrategy}' region " +
                   $"x=[{mMinX:F4},{mMaxX:F4}] y=[{mMinY:F4},{mMaxY:F4}] " +
                   $"bottomLineEndX={bottomLine.Last().X:F4} mergeRightVertical={mergeRightVertical?.VerticalNumber.ToString() ?? "none"} " +
                   $"rightVertical={rightVertical?.VerticalNumber.ToString() ?? "none"} panelNumbers=[{string.Join(",", panelNumbers)}]";
        });
    }

    private static void TraceDefineLitesSkipZeroHeight(MetaPanel panel, int pairIndex, double height)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} pair[{pairIndex}] SKIP matched region has height {height:F4} <= 0");
    }

    private static void TraceDefineLitesCreated(MetaPanel panel, int pairIndex, MetaLite metaLite)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} pair[{pairIndex}] CREATED lite x={metaLite.X:F4} y={metaLite.Y:F4} w={metaLite.Width:F4} h={metaLite.Height:F4} " +
            $"panels=[{string.Join(",", metaLite.PanelNumbers)}] triangle={metaLite.IsTriangle} arched={metaLite.IsArchedGlass} " +
            $"bites L={metaLite.LeftGlassBite:F4} R={metaLite.RightGlassBite:F4} B={metaLite.BottomGlassBite:F4} T={metaLite.TopGlassBite:F4}");
    }

    private static void TraceDefineLitesPanelDone(MetaPanel panel, int litesCreatedInPanel)
    {
        Write(DebugCategory.Nortetro, () =>
            $"DefineLites: panel {panel.Number} done, {litesCreatedInPanel} lite(s) created");
    }

    private void TraceDefineLitesSummary(int daylightOpeningRegionCount)
    {
        Write(DebugCategory.Nortetro, () =>
        {
            IEnumerable<string> lines = _metadata.Lites.Select((l, i) =>
                $"    lite[{i}] panels=[{string.Join(",", l.PanelNumbers)}] x={l.X:F4} y={l.Y:F4} w={l.Width:F4} h={l.Height:F4} doorLeaf={l.IsDoorLeafLite}");
            return $"DefineLites: elevation='{_elevation.Name}' total lites={_metadata.Lites.Count} (from {daylightOpeningRegionCount} regions)\r\n" +
                   string.Join("\r\n", lines);
        });
    }

    private void TraceCreateLiteRegionsResult(List<Region> regions)
    {
        Write(DebugCategory.Nortetro, () =>
        {
            // Repeats the command test from NegateOrFooMethod, so the trace shows which non-rake
            // strategy applies.
            bool usedNegate = _elevation.Commands.Any(c =>
                c is MergeCommand ||
                c is NewRakeCommand ||
                c is ArchCommand);
            // Order regions by X minimum ascending, then Y minimum ascending
            IEnumerable<string> lines = regions
                .OrderBy(r => r.GetMinX())
                .ThenBy(r => r.Vertices.Min(v => v.Y))
                .Select((r, i) => $"    region[{i}] {DescribeRegion(r)} verts={r.Vertices.Length}");
            return $"CreateLiteRegions: elevation='{_elevation.Name}' rakes={_metadata.Rakes.Any()} negateFrame={usedNegate} -> {regions.Count} regions\r\n" +
                   string.Join("\r\n", lines);
        });
    }

    private static void TraceCreateLiteRegionsFallback(
        Func<List<Region>?> primary,
        Func<List<Region>?> backup,
        Exception? ex)
    {
        // Method.Name identifies which strategy delegates were involved in the fallback.
        Write(DebugCategory.Nortetro, () => ex == null
            ? $"CreateLiteRegions: primary '{primary.Method.Name}' returned null, falling back to '{backup.Method.Name}'"
            : $"CreateLiteRegions: primary '{primary.Method.Name}' threw {ex.GetType().Name}: {ex.Message}, falling back to '{backup.Method.Name}'");
    }

    private static void TraceFooPanel(MetaPanel panel, Region? panelRegion)
    {
        Write(DebugCategory.Nortetro, () =>
            $"Foo: panel {panel.Number} x=[{panel.X:F4},{panel.X + panel.Width:F4}] entrance={panel.Entrance != null} " +
            $"panelRegion={DescribeRegion(panelRegion)} horizontals={panel.Horizontals.Count}");
    }

    private static void TraceFooDifferenceThrew(MetaPanel panel, int horizontalIndex, MetaHorizontal horizontal, Region? fragmentRegion)
    {
        Write(DebugCategory.Nortetro, () =>
            $"Foo: panel {panel.Number} horizontal[{horizontalIndex}] {DescribeHorizontal(horizontal)} Difference threw NullReferenceException (fragmentRegion null={fragmentRegion == null}), skipping");
    }

    private static void TraceFooDifference(MetaPanel panel, int horizontalIndex, MetaHorizontal horizontal, Region? fragmentRegion, Region[]? dosResults)
    {
        Write(DebugCategory.Nortetro, () =>
            $"Foo: panel {panel.Number} horizontal[{horizontalIndex}] {DescribeHorizontal(horizontal)} fragmentRegion={(fragmentRegion == null ? "null" : $"y=[{fragmentRegion.Vertices.Min(v => v.Y):F4},{fragmentRegion.Vertices.Max(v => v.Y):F4}]")} -> Difference returned {dosResults?.Length ?? 0} regions");
    }

    private static void TraceFooPanelDone(MetaPanel panel, int regionsContributed, Region? remainingPanelRegion)
    {
        Write(DebugCategory.Nortetro, () =>
            $"Foo: panel {panel.Number} contributed {regionsContributed} region(s) (remainingPanelRegion null={remainingPanelRegion == null})");
    }

    private static void TraceChopUpRegionsDone(int frameRegionCount, int litePieceCount, int booleanOps)
    {
        Write(DebugCategory.Nortetro, () =>
            $"ChopUpRegions: {frameRegionCount} frame regions, {litePieceCount} lite pieces, {booleanOps} boolean ops");
    }

    private static void TraceAggregateEntrance(MetaEntrance entrance)
    {
        Write(DebugCategory.Nortetro, () =>
        {
            Region? region = entrance.DaylightOpeningRegion;
            string regionDesc = region == null ? "null (entrance opening will NOT be subtracted from lite regions)" : DescribeRegion(region);
            return $"AggregateNonLiteRegions: entrance panel={entrance.PanelNumber} invalid={entrance.InvalidEntrance} DaylightOpeningRegion={regionDesc}";
        });
    }

    private static void TraceAggregateDone(int rawFragmentCount, int totalFrameRegions)
    {
        Write(DebugCategory.Nortetro, () =>
            $"AggregateNonLiteRegions: {rawFragmentCount} receptor/horizontal fragments contributed to {totalFrameRegions} total frame regions after merging");
    }

    /// <summary>
    /// Holds one vertical adaptor run for a lite. The constructor requires at least one top point,
    /// one bottom point and a Left or Right side. Left reads StartY and EndY from the last points,
    /// Right from the first ones. EndYPlusTopHorizontalProfile is the lite's top plus its upper
    /// member's profile, so Y 0, Height 40 and profile 2 give 42.
    /// </summary>
    public class AdaptorRun
    {
        public AdaptorRun(MetaLite metaLite, double glassThickness, Side side)
        {
            MetaLite = metaLite;
            if (metaLite.TopPoints.Count == 0 || metaLite.BottomPoints.Count == 0)
                throw new InvalidOperationException("When creating an adaptor run the lite must contain at least 1 top and bottom point.");

            if (side == Side.Left)
            {
                StartY = metaLite.BottomPoints.Last().Y;
                EndY = metaLite.TopPoints.Last().Y;
            }
            else if (side == Side.Right)
            {
                StartY = metaLite.BottomPoints.First().Y;
                EndY = metaLite.TopPoints.First().Y;
            }
            else
            {
                throw new InvalidOperationException("Adaptor runs are only configured for left or right side.");
            }
            Side = side;
            EndYPlusTopHorizontalProfile = metaLite.Y + metaLite.Height + (metaLite.TopHorizontal?.Profile ?? 0);
            GlassThickness = glassThickness;
        }

        public double StartY { get; set; }
        public double EndY { get; set; }
        public double EndYPlusTopHorizontalProfile { get; set; }
        public double GlassThickness { get; set; }
        public Side Side { get; set; }
        public MetaLite MetaLite { get; set; }
    }
}
