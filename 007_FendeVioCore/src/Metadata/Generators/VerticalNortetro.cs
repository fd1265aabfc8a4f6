/*
 * Works out the vertical extents of each vertical member in an elevation's metadata, cuts its back
 * member runs, and turns those runs into back member, pressure plate and face cover fragments.
 * Every step changes the MetaVertical objects held in the shared ElevationMetadata in place.
 * DefineBackMemberRuns first creates a run from each vertical's region or path. It then cuts away
 * the parts crossed by grouped horizontals, by merge areas and by continuous horizontals at jambs.
 * The fragment builders read BackMemberRuns, so runs must exist before fragments are made, and
 * SpliceFragments works on the fragments already built. When a run is split, the first remaining
 * piece replaces it at the same index and any further pieces are appended, each carrying a
 * HorizontalIntersectionRecord for the horizontal that cut it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators;

public class VerticalNortetro
{
    /// <summary>
    /// Metadata whose verticals, panels and receptors every method reads and rewrites in place.
    /// </summary>
    private ElevationMetadata _metadata;
    private Elevation _elevation;
    /// <summary>
    /// May be null. DefineVerticalYValues then takes the simple punch-opening path, and other
    /// methods read it through null-conditional access.
    /// </summary>
    private FramingSystem _framingSystem;
    private SharedNortetro _sharedNortetro;
    private readonly IErrorLogger _errorLogger;

    public VerticalNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, IErrorLogger errorLogger)
    {
        _elevation = elevation;
        _metadata = metadata;
        _framingSystem = framingSystem;
        _sharedNortetro = new SharedNortetro();
        _errorLogger = errorLogger;
    }

    /// <summary>
    /// Sets Y (bottom) and TopY for every vertical. Vertical n sits between panel n and panel n+1,
    /// so its top is taken from the TopY of one or both of those neighbouring panels.
    /// </summary>
    public void DefineVerticalYValues()
    {
        // Punch openings and elevations without a framing system have no receptor defaults or
        // entrance rules. Y is simply stacked from the trim, caulk and bulkhead already stored on
        // the vertical. Only the two end verticals get a TopY here.
        if (_elevation.IsPunchOpening || _framingSystem == null)
        {
            foreach (var vertical in _metadata.Verticals)
            {
                vertical.Y = vertical.BottomReceptorTrim + vertical.BottomCaulkJoint + vertical.BulkheadHeight;
                if (vertical.VerticalNumber == 0)
                {
                    // The left end vertical takes its top from panel 1, its only neighbour, less
                    // top caulk and receptor trim. Example: TopY 100, caulk 0.25, trim 0.5 gives
                    // 99.25. The null-forgiving dereference throws if no panel numbered 1 exists.
                    vertical.TopY = _metadata.Panels.FirstOrDefault(p => p.Number == vertical.VerticalNumber + 1)!.TopY - vertical.TopCaulkJoint - vertical.TopReceptorTrim;
                }
                else if (vertical.VerticalNumber == _metadata.Panels.Count())
                {
                    // The right end vertical, numbered like the panel count, takes its top from
                    // the panel with its own number, which lies to its left.
                    vertical.TopY = _metadata.Panels.FirstOrDefault(p => p.Number == vertical.VerticalNumber)!.TopY - vertical.TopCaulkJoint - vertical.TopReceptorTrim;
                }
            }

            return;
        }

        // Either receptor may be a factory-made default when the framing system has no order-0
        // assembly of that type.
        var bottomReceptor = (ReceptorAssembly)GetDefaultAssemblyByType(_framingSystem, AssemblyType.ReceptorTopSill);
        var topReceptor = (ReceptorAssembly)GetDefaultAssemblyByType(_framingSystem, AssemblyType.ReceptorTopHead);

        // A receptor trim applies only when the sill or head is continuous. A missing receptor
        // counts as 0.
        var defaultBottomTrim = _framingSystem.HasContinuousSill ? bottomReceptor?.VerticalTrim ?? 0 : 0;
        var defaultTopTrim = _framingSystem.HasContinuousHead ? topReceptor?.VerticalTrim ?? 0 : 0;

        foreach (var vertical in _metadata.Verticals)
        {
            // Default receptor trims
            vertical.BottomReceptorTrim = defaultBottomTrim;
            vertical.TopReceptorTrim = defaultTopTrim;

            // Entrance verticals lose the bottom receptor trim when door jambs interrupt the sill.
            // The two outermost verticals, number 0 and the highest number, lose it when wall
            // jambs interrupt the sill. The maximum vertical number is recomputed for every
            // vertical in the loop.
            if ((vertical.IsPartOfEntrance && _framingSystem.DoorJambsInterruptContinuousSill) || ((_framingSystem.WallJambsInterruptContinuousSill && (vertical.VerticalNumber == 0 || vertical.VerticalNumber == _metadata.Verticals.Max(x => x.VerticalNumber)))))
            {
                vertical.BottomReceptorTrim = 0;
            }

            // Entrance verticals that are not door jambs never sit on the sill receptor, whatever
            // the framing settings.
            if (vertical.IsPartOfEntrance && !vertical.IsDoorJamb)
            {
                vertical.BottomReceptorTrim = 0;
            }

            // Mirrors the sill rule for the head receptor. Door jambs or the outer wall jambs get
            // no top trim when they interrupt a continuous head.
            if ((vertical.IsPartOfEntrance && _framingSystem.DoorJambsInterruptContinuousHead) || (_framingSystem.WallJambsInterruptContinuousHead && (vertical.VerticalNumber == 0 || vertical.VerticalNumber == _metadata.Verticals.Max(x => x.VerticalNumber))))
            {
                vertical.TopReceptorTrim = 0;
            }

            // Adjust 
            if (vertical.IsExtendingEntrance)
            {
                // A vertical extending above an entrance starts on top of the door frame. Its Y is
                // the frame height plus the arched head profile if the frame has an arched head,
                // otherwise plus the frame's default profile.
                var frame = vertical.Entrance.DoorFrame;

                // arched top offset
                var archHeight = frame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.ArchedHead) != null ? frame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.ArchedHead).Profile : frame.DefaultProfile;
                vertical.Y = frame.Height + archHeight;

                // Zeroing the bottom caulk here also keeps the caulk rule below from replacing the
                // frame-based Y just set.
                vertical.BottomCaulkJoint = 0;
            }

            // Y becomes the bottom caulk joint for three kinds of vertical. These are non-entrance
            // verticals, door jambs on a continuous sill they do not interrupt, and subframe door
            // jambs whose framing system keeps perimeter caulk continuous. In the framed branch,
            // any other vertical keeps whatever Y it already had.
            if (!vertical.IsPartOfEntrance || (vertical.IsDoorJamb && _framingSystem.HasContinuousSill && !_framingSystem.DoorJambsInterruptContinuousSill) || (vertical.IsDoorJamb && (vertical.Entrance?.IsSubframe ?? false) && _framingSystem.SubframeAdjacentVerticalsDoNotInterruptPerimeterCaulk))
            {
                if (vertical.BottomCaulkJoint > 0)
                {
                    vertical.Y = vertical.BottomCaulkJoint;
                }
            }

            // TopY
            var tcj = vertical.TopCaulkJoint;
            // Takes the higher of the two neighbouring panels' TopY, less the top caulk. A missing
            // panel makes its side null, which becomes 0. Example: panels at 100 and 96 with caulk
            // 0.25 give max(99.75, 95.75) = 99.75.
            vertical.TopY = Math.Max(_metadata.Panels.FirstOrDefault(p => p.Number == vertical.VerticalNumber)?.TopY - tcj ?? 0, _metadata.Panels.FirstOrDefault(p => p.Number == vertical.VerticalNumber + 1)?.TopY - tcj ?? 0);
        }

    }

    // Pre-compute back member fragments for all verticals
    public void CreateBackMemberFragments()
    {
        // Only verticals that have no fragments yet and are not fully merged are filled, so
        // calling this again does not add duplicate fragments.
        foreach (var vertical in _metadata.Verticals.Where(v => (v.BackMemberFragments == null || v.BackMemberFragments.Count() == 0) && !v.IsFullyMerged))
        {
            PopulateBackMemberFragmentsForVertical(vertical);
        }
    }

    /// <summary>
    /// Adds <see cref="MetaVertical.BackMemberFragments"/> built from <see cref="MetaVertical.BackMemberRuns"/> (the run's path or the vertical's path when a run has no region, otherwise the run's region).
    /// Used when post-processing (e.g. subframe daylight cutouts) changes runs without going through <see cref="CreateBackMemberFragments"/> again.
    /// </summary>
    private static void PopulateBackMemberFragmentsForVertical(MetaVertical vertical)
    {
        // Appends one fragment per run without clearing first. Callers that rebuild must clear
        // BackMemberFragments themselves, as RebuildMetalFragmentsForVertical does.
        foreach (var run in vertical.BackMemberRuns)
        {
            var reg = run.Region;
            MetaVerticalFragment fragment;
            if (reg == null)
            {
                // A run without a region is a plain line segment. It falls back to the vertical's
                // own path when the run has no path of its own.
                fragment = new MetaVerticalFragment(run.Path ?? vertical.Path!, run, run.HorizontalIntersectionRecords);
            }
            else
            {
                fragment = new MetaVerticalFragment(reg, run, run.HorizontalIntersectionRecords, gapPrecision: 4);
            }

            vertical.BackMemberFragments.Add(fragment);
        }
    }

    /// <summary>
    /// Gets the first assembly of the specified type from the framing system.
    /// If no assembly with order 0 exists, creates a new one.
    /// </summary>
    private FramingSystemAssembly GetDefaultAssemblyByType(FramingSystem framingSystem, AssemblyType assemblyType)
    {
        // Only an order-0 assembly counts as the default. Other orders of the same type are
        // ignored.
        var assembly = framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
        if (assembly == null)
        {
            // The fallback assembly is returned to the caller but is not added to the framing
            // system's assembly list by this method.
            assembly = (FramingSystemAssembly)FendeVio.Models.Assemblies.AssemblyFactory.Create(assemblyType);

            // if top sill (there should only ever be one of these)
            if (assemblyType == AssemblyType.ReceptorTopSill)
                assembly.Profile = 0;
            else
                assembly.Profile = framingSystem.Profile;
        }
        
        return assembly;
    }

    /// <summary>
    /// Creates a <see cref="MullionRun"/> from a region, ensuring vertices are regenerated.
    /// Returns null if the region produces no valid vertices.
    /// </summary>
    private static MullionRun TryCreateMullionRun(Region region)
    {
        // Returns null instead of a run whose region has no vertices. Callers treat null as "drop
        // this piece".
        if (region == null)
            return null;

        if (region.Vertices == null || !region.Vertices.Any())
        {
            // Regenerates the region's vertices, with 0.01 as the tolerance, before giving up on
            // an empty region.
            region.Regen(0.01);
        }

        if (region.Vertices == null || !region.Vertices.Any())
            return null;

        return new MullionRun(region);
    }

    /// <summary>
    /// Builds the initial back member run for each vertical that has none. It then cuts those runs
    /// against grouped horizontals, merge areas and continuous horizontals at jambs. Verticals that
    /// already have runs keep them untouched in the first loop.
    /// </summary>
    internal void DefineBackMemberRuns()
    {
        foreach (var vertical in _metadata.Verticals)
        {
            // Verticals belonging to an arched head and excluded verticals get no runs from here.
            if (!vertical.IsPartOfArchedHead && !vertical.IsExcluded)
            {
                // A vertical with a region and at least one contour gets a region-based run.
                // Otherwise it falls back to its path when one exists.
                if (vertical.BackMemberRuns.Count == 0 && vertical.Region != null && vertical.Region.ContourList.Count >= 1)
                {
                    var run = TryCreateMullionRun(vertical.Region);
                    if (run != null)
                    {
                        vertical.BackMemberRuns.Add(run);

                        if (vertical.IsIntermediateEntranceVertical && vertical.Entrance != null)
                        {
                            // Intermediate entrance verticals get a door head record right away,
                            // so the door header is treated like a crossing horizontal.
                            CreateDoorHeadIntersectionRecord(vertical);
                        }
                    }
                }
                else if (vertical.BackMemberRuns.Count == 0 && vertical.Path != null)
                {
                    // A path-based run spans from the lowest to the highest vertex Y. Example:
                    // vertices at Y 96, 0 and 48 give a run from 0 to 96. A path with fewer than
                    // two vertices gives no run.
                    var orderedVertices = vertical.Path.Vertices.OrderBy(p => p.Y);
                    if (orderedVertices.Count() > 1)
                    {
                        vertical.BackMemberRuns.Add(new MullionRun(orderedVertices.First().Y, orderedVertices.Last().Y));

                        if (vertical.IsIntermediateEntranceVertical && vertical.Entrance != null)
                        {
                            CreateDoorHeadIntersectionRecord(vertical);
                        }
                    }
                }
            }
        }

        if (!_elevation.IsPunchOpening)
        {
            // Only interior verticals are cut by grouped horizontals and merges. Number 0 and the
            // vertical numbered like the panel count are the jambs. Grouped horizontals are
            // removed before merge areas, and jamb cuts come last.
            foreach (var vertical in _metadata.Verticals.Where(v => !v.IsExcluded && v.VerticalNumber > 0 && v.VerticalNumber < _elevation.NumberOfPanels))
            {
                RemoveVerticalSectionIntersectingHorizontalsSharingGroupId(vertical);
                RemoveVerticalSectionInsideOfMergeCommands(vertical);
            }
            RemoveJambSectionsIntersectingWithContinuousHorizontals();
        }
    }

    // for horizontals that belong to the entrance and are marked continuous and interrupt the entrance at the jamb
    // these horizontals will retain their complex boundaries because they will behave as if the jamb is intermediate
    // the jamb will always be considered as intermediate in this case
    // this section will remove the daylight opening region of the entrance from the jamb fragment(s) in this case
    // this will ensure the nortetro for this case is correct
    private void RemoveJambSectionsIntersectingWithContinuousHorizontals()
    {
        // The same horizontal object can be listed in several panels, so Distinct keeps each from
        // cutting the jambs more than once.
        foreach (var horizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Distinct().Where(h => h.IsContinuousHorizontalCommand && (h.ContinuousHorizontalInterruptsLeftJamb || h.ContinuousHorizontalInterruptsRightJamb)))
        {
            // Version is null when no parent command matches. A lifted comparison such as null > 0
            // is false, so such horizontals are handled like version 0.
            var version = _elevation.Commands.FirstOrDefault(c => c.Id == horizontal.ParentCommandId)?.Version;
            if (horizontal.ContinuousHorizontalInterruptsLeftJamb)
            {
                var leftVertical = horizontal.GetLeftVertical(_metadata);

                // A left jamb is cut when it is the first vertical, or when the parent command's
                // version is above 0.
                if (leftVertical.VerticalNumber == 0 || version > 0)
                {
                    foreach (var fragment in horizontal.BackMemberFragments)
                    {
                        // Count is re-read on every pass, so pieces appended below are also tested
                        // against the same fragment. After a removal, i is stepped back so the run
                        // that moved into slot i is not skipped.
                        for (int i = 0; i < leftVertical.BackMemberRuns.Count; i++)
                        {
                            var mullionSection = leftVertical.BackMemberRuns[i];

                            if (Region.Intersection(mullionSection.Region, fragment.Region).Any())
                            {
                                // Pieces of the run left outside the horizontal fragment. The
                                // first replaces the run at index i and the rest are appended. If
                                // the difference is empty, the run is left as it is.
                                var regions = Region.Difference(mullionSection.Region, fragment.Region);

                                if (regions.Any())
                                {
                                    var firstRun = TryCreateMullionRun(regions[0]);
                                    if (firstRun != null)
                                    {
                                        firstRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(fragment.Region, firstRun.Region, horizontal.HorizontalGroupId));
                                        leftVertical.BackMemberRuns[i] = firstRun;
                                    }
                                    else
                                    {
                                        leftVertical.BackMemberRuns.RemoveAt(i);
                                        i--;
                                    }

                                    for (int j = 1; j < regions.Length; j++)
                                    {
                                        var additionalRun = TryCreateMullionRun(regions[j]);
                                        if (additionalRun != null)
                                        {
                                            additionalRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(fragment.Region, additionalRun.Region, horizontal.HorizontalGroupId));
                                            leftVertical.BackMemberRuns.Add(additionalRun);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (horizontal.ContinuousHorizontalInterruptsRightJamb)
            {
                var rightVertical = horizontal.GetRightVertical(_metadata);

                // Skips only the right-jamb cut for this horizontal, because the left-jamb work
                // above has already run. The right jamb is cut when it is the last vertical or
                // when the version is above 0.
                if (rightVertical.VerticalNumber != _metadata.Verticals.Count - 1 && !(version > 0))
                    continue;

                foreach (var fragment in horizontal.BackMemberFragments)
                {
                    for (int i = 0; i < rightVertical.BackMemberRuns.Count; i++)
                    {
                        var mullionSection = rightVertical.BackMemberRuns[i];

                        if (Region.Intersection(mullionSection.Region, fragment.Region).Any())
                        {
                            var regions = Region.Difference(mullionSection.Region, fragment.Region);

                            if (regions.Any())
                            {
                                var firstRun = TryCreateMullionRun(regions[0]);
                                if (firstRun != null)
                                {
                                    firstRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(fragment.Region, firstRun.Region, horizontal.HorizontalGroupId));
                                    rightVertical.BackMemberRuns[i] = firstRun;
                                }
                                else
                                {
                                    rightVertical.BackMemberRuns.RemoveAt(i);
                                    i--;
                                }

                                for (int j = 1; j < regions.Length; j++)
                                {
                                    var additionalRun = TryCreateMullionRun(regions[j]);
                                    if (additionalRun != null)
                                    {
                                        additionalRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(fragment.Region, additionalRun.Region, horizontal.HorizontalGroupId));
                                        rightVertical.BackMemberRuns.Add(additionalRun);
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
    /// Collects the horizontals in the panels on both sides of the vertical (numbers n and n+1) and
    /// groups them by HorizontalGroupId. Only groups with more than one member are kept. Example:
    /// group "A" found in both panels and group "B" found only once gives just the first "A"
    /// horizontal. The result is sorted bottom to top by Y.
    /// </summary>
    private List<MetaHorizontal> GetHorizontalsThatInterruptTheVerticalByGroupId(MetaVertical vertical)
    {
        // gets horizontals that within the vertical's panels and contain multiple horizontals with the same group
        // but returns only the first horizontal when there are more than one horizontal with the same group
        var grouped = _metadata.Panels
            .Where(p => p.Number == vertical.VerticalNumber || p.Number == vertical.VerticalNumber + 1)
            .SelectMany(p => p.Horizontals)
            .GroupBy(h => h.HorizontalGroupId);

        var distinct = new List<MetaHorizontal>();

        foreach(var group in grouped)
        {
            if (group.Count() > 1)
            {
                distinct.Add(group.First());
            }
        }

        distinct = distinct.OrderBy(c => c.Y).ToList();

        return distinct;
    }

    /// <summary>
    /// Cuts each back member run of the vertical where it is crossed by the back member fragments
    /// of the grouped horizontals. Path-only runs are cut as Y ranges. Region runs are cut by
    /// region difference, and each remaining piece records which horizontal group caused the cut.
    /// </summary>
    void RemoveVerticalSectionIntersectingHorizontalsSharingGroupId(MetaVertical vertical)
    {
        var horizontalsThatInterrupt = GetHorizontalsThatInterruptTheVerticalByGroupId(vertical);
        if(horizontalsThatInterrupt.Count() == 0)
            return;

        foreach(var h in horizontalsThatInterrupt)
        {
            foreach(var hf in h.BackMemberFragments)
            {                
                if (hf.Region != null)
                {
                    for (int i = 0; i < vertical.BackMemberRuns.Count; i++)
                    {
                        var mullion = vertical.BackMemberRuns[i];

                        // A run without a region is handled as a Y range along the vertical's X.
                        // Runs appended in this branch also have no region, so they come back
                        // through here.
                        if (mullion.Region == null)
                        {
                            var path = mullion.Path ?? vertical.Path;
                            if (path == null || !DoesPathIntersectRegion(path, hf.Region))
                                continue;

                            var minY = LinearPathExtensions.GetMinY(path);
                            var maxY = LinearPathExtensions.GetMaxY(path);

                            // For the actual head with a continuous head receptor, the run's top
                            // is lowered to the bottom of any receptor band that lies inside the
                            // run at this X.
                            if (h.IsActualHead)
                            {
                                if (_framingSystem?.HasContinuousHead == true && _metadata.HeadReceptor != null)
                                {
                                    foreach(var receptorFragment in _metadata.HeadReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                    {
                                        var bandAt = GetRegionBandAtX(receptorFragment.Region, vertical.X);
                                        if (bandAt.HasValue && bandAt.Value.Item1 > minY && bandAt.Value.Item1 < maxY)
                                            maxY = bandAt.Value.Item1;
                                    }
                                }
                            }
                            // For the actual sill with a continuous sill receptor, the run's
                            // bottom is raised to the top of any receptor band that lies inside
                            // it. Example: run 0..100 and a receptor band 0..1.5 gives a run from
                            // 1.5.
                            if (h.IsActualSill)
                            {
                                if (_framingSystem?.HasContinuousSill == true && _metadata.SillReceptor != null)
                                {
                                    foreach (var receptorFragment in _metadata.SillReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                    {
                                        var bandAt = GetRegionBandAtX(receptorFragment.Region, vertical.X);
                                        if (bandAt.HasValue && bandAt.Value.Item2 < maxY && bandAt.Value.Item2 > minY)
                                            minY = bandAt.Value.Item2;
                                    }
                                }
                            }

                            // Receptor clipping can shrink the run to nothing. The run is then
                            // removed and i stepped back so the next run moves into this slot.
                            if (maxY <= minY)
                            {
                                vertical.BackMemberRuns.RemoveAt(i);
                                i--;
                                continue;
                            }

                            var horizontalBand = GetRegionBandAtX(hf.Region, vertical.X);
                            // When the horizontal's band at this X misses the clipped range, only
                            // the receptor clipping is kept. The run and the vertical's path are
                            // rewritten to the clipped range, with no intersection record.
                            if (!horizontalBand.HasValue || horizontalBand.Value.Item2 <= minY || horizontalBand.Value.Item1 >= maxY)
                            {
                                var remainingPath = new LinearPath(new[]
                                {
                                    new Point3D(vertical.X, minY),
                                    new Point3D(vertical.X, maxY)
                                });
                                mullion.Item1 = minY;
                                mullion.Item2 = maxY;
                                mullion.Path = remainingPath;
                                vertical.Path = remainingPath;

                                continue;
                            }

                            // Example: range 0..100 with band 48..52 leaves (0,48) and (52,100). A
                            // band covering the whole range leaves nothing, and the run is
                            // dropped.
                            var remainingPaths = SubtractBandFromRange(minY, maxY, horizontalBand);
                            if (remainingPaths.Count == 0)
                            {
                                vertical.BackMemberRuns.RemoveAt(i);
                                i--;
                            }
                            else
                            {
                                var firstSegment = remainingPaths[0];
                                var firstPath = new LinearPath(new[]
                                {
                                    new Point3D(vertical.X, firstSegment.Item1),
                                    new Point3D(vertical.X, firstSegment.Item2)
                                });
                                mullion.Item1 = firstSegment.Item1;
                                mullion.Item2 = firstSegment.Item2;
                                mullion.Path = firstPath;
                                mullion.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(hf.Region, firstPath, h.HorizontalGroupId));
                                // The vertical's own path is moved to the first piece, so later
                                // runs without a path of their own fall back to this segment.
                                vertical.Path = firstPath;

                                for (int j = 1; j < remainingPaths.Count; j++)
                                {
                                    var seg = remainingPaths[j];
                                    var extraPath = new LinearPath(new[]
                                    {
                                        new Point3D(vertical.X, seg.Item1),
                                        new Point3D(vertical.X, seg.Item2)
                                    });
                                    var newRun = new MullionRun(seg.Item1, seg.Item2) { Path = extraPath };
                                    newRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(hf.Region, extraPath, h.HorizontalGroupId));
                                    vertical.BackMemberRuns.Add(newRun);
                                }
                            }
                            continue;
                        }

                        // Store intersection before regions are modified, it is kept as the horizontal intersection boundary
                        var intersection = Region.Intersection(mullion.Region, hf.Region);
                        if (intersection.Any())
                        {
                            if (h.IsActualHead)
                            {
                                if (_framingSystem?.HasContinuousHead == true && _metadata.HeadReceptor != null)
                                {
                                    foreach (var receptorFragment in _metadata.HeadReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                    {
                                        // Receptor regions are subtracted from the run before the
                                        // horizontal, so the piece left next to a continuous head
                                        // or sill stops at the receptor.
                                        mullion.Region = mullion.Region.DifferenceRegions(receptorFragment.Region);
                                    }
                                }
                            }
                            if (h.IsActualSill)
                            {
                                if (_framingSystem?.HasContinuousSill == true && _metadata.SillReceptor != null)
                                {
                                    foreach (var receptorFragment in _metadata.SillReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                    {
                                        mullion.Region = mullion.Region.DifferenceRegions(receptorFragment.Region);
                                    }
                                }
                            }

                            var subtracted = Region.Difference(mullion.Region, hf.Region);
                            // One remaining piece replaces the run at the same index. If no valid
                            // run can be made from it, the run is removed.
                            if (subtracted.Length == 1)
                            {
                                var replacement = TryCreateMullionRun(subtracted[0]);
                                if (replacement == null)
                                {
                                    vertical.BackMemberRuns.RemoveAt(i);
                                    i--;
                                }
                                else
                                {
                                    replacement.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(intersection.First(), subtracted[0], h.HorizontalGroupId));
                                    vertical.BackMemberRuns[i] = replacement;
                                }
                                continue;
                            }
                            else if (subtracted.Length > 1)
                            {
                                // For an arch horizontal, only the piece with the highest minimum
                                // Y is kept. The method then returns at once, so no further runs
                                // or horizontals are processed for this vertical.
                                if (h.IsPartOfArch)
                                {
                                    // head of arch issue
                                    // choose one at the top
                                    var regionGreatestY = subtracted.OrderByDescending(r => r?.GetMinY()).First();
                                    var archRun = TryCreateMullionRun(regionGreatestY);
                                    if (archRun != null)
                                    {
                                        archRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(intersection.First(), regionGreatestY, h.HorizontalGroupId));
                                        vertical.BackMemberRuns[i] = archRun;
                                        return;
                                    }
                                    else
                                    {
                                        vertical.BackMemberRuns.RemoveAt(i);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Without an arch, every piece is kept. The first replaces the
                                    // run and the rest are appended. They are reached later in the
                                    // same loop, where they no longer intersect this fragment.
                                    var firstRun = TryCreateMullionRun(subtracted[0]);
                                    if (firstRun == null)
                                    {
                                        vertical.BackMemberRuns.RemoveAt(i);
                                        i--;
                                    }
                                    else
                                    {
                                        firstRun.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(intersection.First(), subtracted[0], h.HorizontalGroupId));
                                        vertical.BackMemberRuns[i] = firstRun;
                                    }

                                    for (int j = 1; j < subtracted.Length; j++)
                                    {
                                        var additional = TryCreateMullionRun(subtracted[j]);
                                        if (additional != null)
                                        {
                                            additional.HorizontalIntersectionRecords.Add(new HorizontalIntersectionRecord(intersection.First(), subtracted[j], h.HorizontalGroupId));
                                            vertical.BackMemberRuns.Add(additional);
                                        }
                                    }
                                }

                                continue;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Finds the vertical span a region covers at a given X. It probes with a vertical line from 10
    /// below 0 to 10 above the rough opening height. It returns the lowest and highest Y where the
    /// line meets the region boundary, or null when there are fewer than two hits. Example: a
    /// rectangle from Y 40 to 44 crossing X gives (40, 44).
    /// </summary>
    private (double, double)? GetRegionBandAtX(Region? region, double x)
    {
        if (region == null)
            return null;

        var verticalProbe = new Line(new Point3D(x, -10), new Point3D(x, _metadata.RoughOpeningHeight + 10));
        var regionProbeIntersections = region.GetLinearPath().IntersectWith(verticalProbe, 0, true).ToList();
        var orderedIntersections = regionProbeIntersections.OrderBy(p => p.Y).ToList();
        if (orderedIntersections.Count < 2)
            return null;

        // Keep the vertical span across all probe intersections
        return (orderedIntersections.First().Y, orderedIntersections.Last().Y);
    }

    // Subtract one banded interval (one horizontal fragment's crossing interval) from [min, max].
    private static List<(double, double)> SubtractBandFromRange(double min, double max, (double, double)? band)
    {
        var remaining = new List<(double, double)>();
        // A missing band, or one that only touches or lies outside the range, leaves the whole
        // range. Example: min 0, max 100 and band (100,110) returns [(0,100)].
        if (!band.HasValue || band.Value.Item2 <= min || band.Value.Item1 >= max)
        {
            remaining.Add((min, max));
            return remaining;
        }

        // Up to two pieces remain, below and above the band. Example: band (-5,10) on 0..100
        // leaves only (10,100), and band (-5,105) leaves none.
        if (band.Value.Item1 > min)
            remaining.Add((min, band.Value.Item1));
        if (band.Value.Item2 < max)
            remaining.Add((band.Value.Item2, max));
        return remaining;
    }

    private bool DoesPathIntersectRegion(LinearPath path, Region region)
    {
        if (path == null || region == null)
            return false;

        // A path counts as intersecting when any vertex is inside the region or when it crosses
        // the region's boundary. Any exception from the geometry calls is treated as no
        // intersection.
        try
        {
            if (path.Vertices != null)
            {
                foreach (var v in path.Vertices)
                {
                    if (region.IsPointInside(v))
                        return true;
                }
            }

            var pts = path.IntersectWith(RegionExtensions.GetLinearPath(region), 0.0, true);
            return pts != null && pts.Any();
        }
        catch
        {
            return false;
        }
    }

    private void RemoveVerticalSectionInsideOfMergeCommands(MetaVertical vertical)
    {
        // End verticals, and verticals with no runs, are never trimmed by merges.
        if (vertical.VerticalNumber == 0 || vertical.VerticalNumber == _metadata.Panels.Count || vertical.BackMemberRuns == null || !vertical.BackMemberRuns.Any())
            return;

        // A merge covers this vertical when FromPanel <= n < ToPanel, so both neighbouring panels
        // n and n+1 lie within the merged span.
        var merges = _elevation.Commands.OfType<MergeCommand>().Where(m => m.IsValid && (vertical.VerticalNumber >= m.FromPanel && vertical.VerticalNumber < m.ToPanel)).ToList();
        foreach (var merge in merges)
        {
            // Single resolver - single source of truth for merge boundaries and empty check
            if (!MergeResolution.TryResolve(merge, _metadata, out var resolution) || resolution == null)
                continue;

            var bottomY = resolution.BottomBoundary.Y;
            var topHorizontal = resolution.TopBoundary;
            var topMaxY = topHorizontal.MaxY;

            // Mullion bounding region: overlap with this vertical's mullion strip is used to split BackMemberRuns; piece outside vertical.X..+Profile is ignored.
            var tl = new Point3D(vertical.X, bottomY);
            var tr = new Point3D(vertical.X + vertical.Profile, bottomY);
            Point3D bl, br;
            if (topHorizontal.Assembly.Type == AssemblyType.SpandrelHeader || topHorizontal.Assembly.Type == AssemblyType.FabricSpandrelHeader)
            {
                br = new Point3D(vertical.X + vertical.Profile, _metadata.RoughOpeningHeight);
                bl = new Point3D(vertical.X, _metadata.RoughOpeningHeight);
            }
            else
            {
                br = new Point3D(vertical.X + vertical.Profile, topMaxY);
                bl = new Point3D(vertical.X, topMaxY);
            }
            var trim = new Region(new LinearPath(new[] { tl, tr, br, bl, tl }));

            for (int i = 0; i < vertical.BackMemberRuns.Count; i++)
            {
                var mullionRun = vertical.BackMemberRuns[i];
                if (mullionRun.Region?.Intersects(trim) == true)
                {
                    // The run is removed and its remaining pieces put back. The first valid piece
                    // goes into the same slot and the rest are appended. Pieces that cannot form a
                    // run, or whose area is about zero, are dropped.
                    var remaining = Region.Difference(mullionRun.Region, trim);
                    var insertedAtIndex = false;
                    vertical.BackMemberRuns.RemoveAt(i);
                    if (remaining.Any())
                    {
                        for (int k = 0; k < remaining.Length; k++)
                        {
                            var run = TryCreateMullionRun(remaining[k]);
                            if (run != null)
                            {
                                if (!MathEx.AreApproximatelySame(remaining[k].GetArea(out _), 0))
                                {
                                    if (k == 0)
                                    {
                                        vertical.BackMemberRuns.Insert(i, run);
                                        insertedAtIndex = true;
                                    }
                                    else
                                        vertical.BackMemberRuns.Add(run);
                                }
                            }
                        }
                    }

                    // When nothing went back into slot i, i is stepped back so the run that
                    // shifted into it is still checked.
                    if (!insertedAtIndex)
                        i--;
                }
            }
        }
    }

    /// <summary>
    /// Creates pressure plate fragments for all verticals (back member minus gap at ends).
    /// Only when framing system has pressure plates.
    /// </summary>
    internal void CreatePressurePlateFragments()
    {
        // Appends pressure plate fragments for every vertical without clearing existing ones.
        if (_metadata.FramingSystem?.HasPressurePlates != true)
            return;
        foreach (var vertical in _metadata.Verticals)
            PopulatePressurePlateFragmentsForVertical(vertical);
    }

    /// <summary>
    /// Adds <see cref="MetaVertical.PressurePlateFragments"/> built from <see cref="MetaVertical.BackMemberRuns"/> (top/bottom ends with pressure plate gap).
    /// </summary>
    private void PopulatePressurePlateFragmentsForVertical(MetaVertical vertical)
    {
        if (_metadata.FramingSystem?.HasPressurePlates != true)
            return;
        // Verticals whose assembly is not a FramingSystemAssembly get no pressure plate fragments.
        var assembly = vertical.Assembly as FramingSystemAssembly;
        if (assembly == null)
            return;

        foreach (var run in vertical.BackMemberRuns)
        {
            if (run.Region == null || run.Region.Vertices.Count() < 3)
                continue;
            // The run's edge points are cloned so that shifting them for the gap leaves the back
            // member run geometry unchanged.
            var topPointsClone = run.TopPoints.Select(p => (Point3D)p.Clone()).ToList();
            var bottomPointsClone = run.BottomPoints.Select(p => (Point3D)p.Clone()).ToList();
            // The top edge moves down and the bottom edge moves up by the gap. Example: a run from
            // 0 to 100 with a 0.125 gap gives a plate from 0.125 to 99.875, and
            // CalculateGapPrecision(0.125) gives 4.
            if(assembly.PressurePlateGapAtEnds > 0)
            {
                foreach (var p in topPointsClone)
                    p.Y -= assembly.PressurePlateGapAtEnds;
                foreach (var p in bottomPointsClone)
                    p.Y += assembly.PressurePlateGapAtEnds;
            }
            var ppRegion = new Region()
                .CreateRegionFromTopBottomPoints(topPointsClone, bottomPointsClone);

            var fragment = new MetaVerticalFragment(ppRegion, run, null!, gapPrecision: CalculateGapPrecision(assembly.PressurePlateGapAtEnds));
            vertical.PressurePlateFragments.Add(fragment);
        }
    }

    /// <summary>
    /// Creates face cover fragments for all verticals (back member minus gap at ends).
    /// Only when framing system has face covers.
    /// </summary>
    internal void CreateFaceCoverFragments()
    {
        if (_metadata.FramingSystem?.HasFaceCovers != true)
            return;
        foreach (var vertical in _metadata.Verticals)
            PopulateFaceCoverFragmentsForVertical(vertical);
    }

    /// <summary>
    /// Adds <see cref="MetaVertical.FaceCoverFragments"/> built from <see cref="MetaVertical.BackMemberRuns"/> (top/bottom ends with face cover gap).
    /// </summary>
    private void PopulateFaceCoverFragmentsForVertical(MetaVertical vertical)
    {
        if (_metadata.FramingSystem?.HasFaceCovers != true)
            return;

        foreach (var run in vertical.BackMemberRuns)
        {
            if (run.Region == null || run.Region.Vertices.Count() < 3)
                continue;
            // Unlike the pressure plate builder, a non-FramingSystemAssembly still gets face
            // covers here, with a gap of 0.
            double gapPosition = (vertical.Assembly as FramingSystemAssembly)?.FaceCoverGapAtEnds ?? 0;
            var topPointsClone = run.TopPoints.Select(p => (Point3D)p.Clone()).ToList();
            var bottomPointsClone = run.BottomPoints.Select(p => (Point3D)p.Clone()).ToList();
            if (gapPosition > 0)
            {
                foreach (var p in topPointsClone)
                    p.Y -= gapPosition;
                foreach (var p in bottomPointsClone)
                    p.Y += gapPosition;
            }
            var fcRegion = new Region()
                .CreateRegionFromTopBottomPoints(topPointsClone, bottomPointsClone);

            var fragment = new MetaVerticalFragment(fcRegion, run, null!, gapPrecision: CalculateGapPrecision(gapPosition));
            vertical.FaceCoverFragments.Add(fragment);
        }
    }

    /// <summary>Run after InheritHorizontalIntersectionRecordsFromParentRuns so PP/FC split fragments carry inherited records.</summary>
    internal void SpliceFragments()
    {
        // Only linear splices at a positive position are applied. A selection containing -1 means
        // every vertical. Otherwise the selected numbers are matched through a set.
        foreach(var cmd in _elevation.Commands.OfType<SpliceCommand>())
        {
            if (cmd.Type == SpliceType.Linear && cmd.SplicePosition > 0)
            {
                var selection = new HashSet<int>(cmd.Selection);
                var affected = cmd.Selection.Contains(-1)
                    ? _metadata.Verticals
                    : _metadata.Verticals.Where(v => selection.Contains(v.VerticalNumber));

                foreach (var vertical in affected)
                {
                    // Pull splice settings from the vertical's assembly (back member is split before inserter step in DefineFragments).
                    var splice = vertical.Assembly.SpliceConfigurationModel;

                    // SSG does not do head/sill splices, only back members
                    if((vertical.Assembly as FramingSystemAssembly)?.IsSsg == true)
                    {
                        // Each splice flag that is null counts as true, so a command splices
                        // everything unless it is explicitly turned off.
                        if(cmd.SpliceBackMembers.GetValueOrDefault(true))
                            vertical.BackMemberFragments.Splice(cmd.SplicePosition, splice.BackMemberGap, vertical, _metadata);
                        continue;
                    }

                    if(cmd.SpliceBackMembers.GetValueOrDefault(true))
                        vertical.BackMemberFragments.Splice(cmd.SplicePosition, splice.BackMemberGap, vertical, _metadata);

                    // Pressure plates and face covers are split at the splice position plus their
                    // own offset, and use their own gap from the vertical assembly's splice
                    // configuration.
                    if (cmd.SplicePressurePlates.GetValueOrDefault(true))
                    {
                        if (_framingSystem?.HasPressurePlates == true)
                            vertical.PressurePlateFragments.Splice(cmd.SplicePosition + splice.PressurePlateOffset, splice.PressurePlateGap, vertical, _metadata);
                    }

                    if (cmd.SpliceFaceCovers.GetValueOrDefault(true))
                    {
                        if (_framingSystem?.HasFaceCovers == true)
                            vertical.FaceCoverFragments.Splice(cmd.SplicePosition + splice.FaceCoverOffset, splice.FaceCoverGap, vertical, _metadata);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates a door head intersection record for intermediate door entrance verticals.
    /// This allows them to treat the door's horizontal header (opening header) as an intersection like a horizontal.
    /// </summary>
    private void CreateDoorHeadIntersectionRecord(MetaVertical vertical)
    {
        // Find the door's horizontal header for this vertical's entrance
        var doorHeader = _metadata.Panels
            .Where(p => p.Entrance?.Id == vertical.Entrance.Id)
            .SelectMany(p => p.Horizontals)
            .FirstOrDefault(h => h.IsDoorHeader && h.Entrance?.Id == vertical.Entrance.Id);

        if (doorHeader == null || string.IsNullOrEmpty(doorHeader.HorizontalGroupId))
            return;

        // The record is attached only to the first run, and only when that run has a region.
        // Path-only runs get no door head record.
        var backMemberRun = vertical.BackMemberRuns.FirstOrDefault();
        if (backMemberRun?.Region == null)
            return;

        // Create a small intersection region at the door header's bottom Y position
        // The door header's bottom is at doorHeader.Y (since Y is the bottom of the horizontal)
        var vX = vertical.X;
        var vXPlusProfile = vertical.X + vertical.Profile;
        var doorHeaderTopY = doorHeader.Y + doorHeader.Profile;
        var doorHeaderBottomY = doorHeader.Y;

        // Rectangle across the vertical's strip, from the header's Y up to Y plus its profile.
        // Example: header Y 84 with profile 4 covers 84 to 88.
        var topPoints = new List<Point3D>
        {
            new Point3D(vX, doorHeaderTopY, 0),
            new Point3D(vXPlusProfile, doorHeaderTopY, 0),
            new Point3D(vXPlusProfile, doorHeaderBottomY, 0),
            new Point3D(vX, doorHeaderBottomY, 0)
        };

        
        try
        {
            var intersectionRegion = new Region(new LinearPath(topPoints));
            intersectionRegion.Regen(0.01);

            var record = new HorizontalIntersectionRecord(intersectionRegion, backMemberRun.Region, doorHeader.HorizontalGroupId);
            // Creates the records list if the run has none, so the record can still be added.
            if (backMemberRun.HorizontalIntersectionRecords == null)
                backMemberRun.HorizontalIntersectionRecords = new List<HorizontalIntersectionRecord>();
            
            backMemberRun.HorizontalIntersectionRecords.Add(record);
        }
        catch
        {
            // If region creation fails, skip this record
        }
    }

    /// <summary>
    /// Calculates the precision (significant digits after decimal) for a cutout region based on a gap at ends.
    /// Returns: 4 for 0 or multiples of 1/16, 5 for multiples of 1/32, 6 otherwise.
    /// </summary>
    private static int CalculateGapPrecision(double gapValue)
    {
        // A zero gap needs the base precision of 4.
        if (gapValue == 0)
            return 4;

        // 0.015625 is 1/64. A remainder between 0.0001 and just under 1/64 means the gap is not a
        // multiple of 1/64. Example: 0.1 leaves 0.00625 and returns 6.
        var remainderOf64th = gapValue % 0.015625;
        if (remainderOf64th > 0.0001 && remainderOf64th < 0.015525)
            return 6;

        // A gap that is not a multiple of 1/32 also returns 6. Example: 1/64 = 0.015625 leaves
        // 0.015625 here.
        if (Math.Abs(gapValue % 0.03125) > 0.0001)
            return 6;

        var remainderOf32nd = gapValue % 0.03125;
        if (remainderOf32nd > 0.0001 && remainderOf32nd < 0.03115)
            return 5;

        // A multiple of 1/32 that is not a multiple of 1/16 returns 5. Example: 0.03125 % 0.0625 =
        // 0.03125. A gap of 0.0625 passes every test and returns 4.
        if (Math.Abs(gapValue % 0.0625) > 0.0001)
            return 5;

        return 4;
    }

    /// <summary>
    /// Removes vertical fragments inside the subframe caulk cutout.
    /// Only removes the daylight opening region from vertical back member fragments.
    /// </summary>
    internal void RemoveVerticalFragmentsInsideSubframeCaulk(MetaEntrance entrance)
    {
        // Step 1: Check if subframeCaulk exists
        if (!entrance.IsSubframe || entrance.DoorFrame.CaulkBetweenSubFrameTop <= 0)
        {
            return;
        }

        // Step 2: Get entrance's DaylightOpeningRegion
        var daylightOpeningRegion = entrance.DaylightOpeningRegion;
        if (daylightOpeningRegion == null)
        {
            return;
        }

        // Step 3: Find vertical back member fragments that intersect with daylight opening region
        // Only process verticals that belong to this entrance
        foreach (var vertical in _metadata.Verticals.Where(v =>
            v.IsIntermediateEntranceVertical &&
            v.Entrance != null &&
            v.Entrance.Id == entrance.Id))
        {
            if (vertical.IsFullyMerged)
                continue;
            // Fragments are rebuilt only for verticals whose runs actually crossed the daylight
            // opening. Other verticals keep their existing fragments.
            if (!TrimBackMemberRunsRemovingRegion(vertical, daylightOpeningRegion))
                continue;

            RebuildMetalFragmentsForVertical(vertical);
        }
    }

    /// <summary>Subtracts <paramref name="subtractRegion"/> from each <see cref="MetaVertical.BackMemberRuns"/> piece that intersects it. Does not touch horizontals.</summary>
    private static bool TrimBackMemberRunsRemovingRegion(MetaVertical vertical, Region subtractRegion)
    {
        bool anyIntersection = false;
        // Each intersecting run is removed and its remaining pieces are put back, the first in the
        // same slot and the rest appended. Pieces with about zero area are dropped. j is then
        // stepped back, so the slot is checked again. Replacement pieces no longer intersect and
        // are passed over.
        for (int j = 0; j < vertical.BackMemberRuns.Count; j++)
        {
            var mullionRun = vertical.BackMemberRuns[j];
            if (mullionRun.Region == null)
                continue;
            if (Region.Intersection(mullionRun.Region, subtractRegion).Length <= 0)
                continue;

            anyIntersection = true;
            var remainingBackMemberRegions = Region.Difference(mullionRun.Region, subtractRegion);
            vertical.BackMemberRuns.RemoveAt(j);

            if (!remainingBackMemberRegions.Any())
            {
                j--;
                continue;
            }

            for (int k = 0; k < remainingBackMemberRegions.Length; k++)
            {
                // Difference results without vertices are regenerated, with 0.01 as the tolerance,
                // before their area is measured.
                if (remainingBackMemberRegions[k].Vertices == null)
                    remainingBackMemberRegions[k].Regen(0.01);

                if (!MathEx.AreApproximatelySame(remainingBackMemberRegions[k].GetArea(out _), 0))
                {
                    if (k == 0)
                        vertical.BackMemberRuns.Insert(j, new MullionRun(remainingBackMemberRegions[k]));
                    else
                        vertical.BackMemberRuns.Add(new MullionRun(remainingBackMemberRegions[k]));
                }
            }

            // Step back: we replaced back member with remainder, so re-process the replacement piece(s)
            j--;
        }
        return anyIntersection;
    }

    /// <summary>
    /// The populate methods append, so each fragment list is cleared first. All three lists are
    /// rebuilt from the trimmed BackMemberRuns.
    /// </summary>
    private void RebuildMetalFragmentsForVertical(MetaVertical vertical)
    {
        if (vertical.IsFullyMerged)
            return;

        vertical.BackMemberFragments.Clear();
        PopulateBackMemberFragmentsForVertical(vertical);

        vertical.PressurePlateFragments.Clear();
        PopulatePressurePlateFragmentsForVertical(vertical);

        vertical.FaceCoverFragments.Clear();
        PopulateFaceCoverFragmentsForVertical(vertical);
    }
}
