/*
 * Builds an ElevationMetadata for one elevation of a job. It validates the elevation, creates a
 * fresh metadata object, then runs a fixed sequence of Nortetro helper objects that each read and
 * extend that same metadata. Every helper receives the metadata field created by
 * InitializeMetadata, so initialization must come first, and later steps work on what earlier ones
 * produced. Several helpers, including the entrance, vertical, region, horizontal, meta receptor
 * and lite ones, are called again at later stages. This class's own methods fill in per-entrance
 * door and subframe data, joint counts, the glass perimeter and the links between lites, sill
 * receptor fragments and horizontal fragments. Profiling spans wrap selected steps, and
 * cancellation is checked between stages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators;

public class ElevationMetadataGenerator
{
    /// <summary>
    /// The metadata being built. InitializeMetadata replaces it on each GenerateMetadata call, and
    /// every private helper below reads it, so they only make sense after that call.
    /// </summary>
    ElevationMetadata? metadata;
    readonly IErrorLogger _errorLogger;
    readonly IMetadataProfiler _profiler;
    public ElevationMetadataGenerator(
        IErrorLogger errorLogger,
        IMetadataProfiler? profiler = null)
    {
        _errorLogger = errorLogger;
        // A null profiler is replaced by the no-op instance, so every BeginSpan call below can run
        // without a null check.
        _profiler = profiler ?? NoOpMetadataProfiler.Instance;
    }

    /// <summary>
    /// Returns the same object held in the metadata field. When entranceSystems is null the job's
    /// entrances are used for every entrance lookup, including the punch-opening lookup in
    /// InitializeMetadata.
    /// </summary>
    public ElevationMetadata GenerateMetadata(string elevationId, FramingSystem? framingSystem, Job job, CancellationToken cancellationToken, List<Entrance>? entranceSystems = null)
    {
        var isMetric = job.Vendor.IsMetric;

        // If no elevation has this id, FirstOrDefault gives null and the next line throws
        // ArgumentNullException naming the elevation.
        var elevation = job.Elevations.Where(e => e.Id == elevationId).FirstOrDefault();
        if (elevation == null) throw new ArgumentNullException(nameof(elevation));
        // Quantity, panel count, width and height must all be positive. Each of these checks
        // throws before InitializeMetadata runs, so a rejected elevation leaves the field
        // untouched.
        if (elevation.Quantity <= 0) throw new InvalidOperationException("Invalid elevation quantity");
        if (elevation.NumberOfPanels <= 0) throw new InvalidOperationException("Invalid number of panels in elevation");
        if (elevation.OriginalWidth <= 0) throw new InvalidOperationException("Invalid elevation width");
        if (elevation.OriginalHeight <= 0) throw new InvalidOperationException("Invalid elevation height");


        // Declared with using var, so the span is disposed when the method exits, whether it
        // returns or throws, and it covers every step below.
        using var totalSpan = _profiler.BeginSpan("metadata.generate.total");

        // Callers may pass the entrance set to use; otherwise the job's
        // entrances are used.
        var entranceSystemsForGeneration = entranceSystems ?? job.Entrances;

        InitializeMetadata(elevation, framingSystem, entranceSystemsForGeneration, job);

        // Kept in a variable because its DefineSubframeJambs is called again later, after all the
        // panel width steps have run.
        var entranceNortetro = new EntranceNortetro(elevation, framingSystem, metadata!, entranceSystemsForGeneration);
        entranceNortetro.DefineEntranceMetadata();

        var verticalAssembliesNortetro = new VerticalAssembliesNortetro(elevation, framingSystem, metadata!);
        verticalAssembliesNortetro.DefineDefaultVerticalAssemblies();

        var columnCaulkJointsNortetro = new ColumnCaulkJointsNortetro(elevation, framingSystem, metadata!);
        columnCaulkJointsNortetro.DefineColumnCaulkJointsAndSide();
        
        var bulkheadNortetro = new BulkheadNortetro(elevation, metadata!, isMetric);
        bulkheadNortetro.DefineBulkheadMetadata();

        // The panel steps run in this order: top Y, then fixed widths, then entrance widths, and
        // undefined widths last, after every explicitly set width.
        var panelNortetro = new PanelNortetro(elevation, metadata!);
        panelNortetro.SetTopYForPanels();
        panelNortetro.SetFixedWidthPanels();
        panelNortetro.SetEntrancePanelWidths();
        panelNortetro.SetUndefinedPanelWidths();

        entranceNortetro.DefineSubframeJambs();
        
        // The token is checked directly only here, before the joint/lite stage and at the end.
        // Between these points a cancel request is seen only by helpers that were given the token.
        cancellationToken.ThrowIfCancellationRequested();
        
        var verticalNortetro = new VerticalNortetro(elevation, framingSystem, metadata!, _errorLogger);
        verticalNortetro.DefineVerticalYValues();
        
        var newRakeNortetro = new NewRakeNortetro(elevation, framingSystem, metadata!, isMetric);
        newRakeNortetro.CreateRakeRegions();
        
        var regionNortetro = new RegionNortetro(elevation, framingSystem, metadata!, cancellationToken, _profiler);
        
        using (_profiler.BeginSpan("metadata.region.createElevationRegion"))
            regionNortetro.CreateElevationRegion();
        // CreateElevationRegion must leave both regions set. If either is missing, this throws
        // instead of failing later inside region or area code.
        if (metadata!.ElevationRegion == null) throw new NullReferenceException("metadata.ElevationRegion is null");
        if (metadata!.ElevationMinusCaulkRegion == null) throw new NullReferenceException("metadata.ElevationMinusCaulkRegion is null");
        // GetArea's out value is discarded; only the returned area is stored.
        metadata!.ElevationRegionArea = metadata!.ElevationRegion.GetArea(out _);
        
        // InitializeMetadata sets the rough opening width and height equal to the original values,
        // so this warns only if a step between then and now changed them.
        WarnIfFixedWidthOrHeightPanelsDoNotMatchElevation(elevation!);
        
        regionNortetro.RemoveCaulkRegionFromSillForEntrances();
        regionNortetro.CreateEdgePaths();

        using (_profiler.BeginSpan("metadata.region.createRegionsOnMetaColumns"))
            regionNortetro.CreateRegionsOnMetaColumns();
        regionNortetro.RemoveRegionsFromMetaColumns();
        
        var metaReceptorNortetro = new MetaReceptorNortetro(elevation, framingSystem, metadata!);
        metaReceptorNortetro.DefineMetaReceptors();
        
        cancellationToken.ThrowIfCancellationRequested();
        
        using (_profiler.BeginSpan("metadata.region.createRegionsMinusReceptors"))
            regionNortetro.CreateRegionsMinusReceptors();
        regionNortetro.DetermineIfJambsStillExist();
        
        var horizontalNortetro = new HorizontalNortetro(elevation, framingSystem, metadata!, isMetric, cancellationToken, _profiler);
        using (_profiler.BeginSpan("metadata.horizontal.defineHorizontals"))
            horizontalNortetro.DefineHorizontals();
        
        // Runs after DefineHorizontals, and before the back member runs and fragments are built
        // from the verticals.
        var adjustmentNortetro = new AdjustmentNortetro(elevation, framingSystem, metadata!);
        adjustmentNortetro.AdjustVerticalRegionHeightByReceptorTrimValues();

        using (_profiler.BeginSpan("metadata.vertical.defineBackMemberRuns"))
            verticalNortetro.DefineBackMemberRuns();
        using (_profiler.BeginSpan("metadata.vertical.createBackMemberFragments"))
            verticalNortetro.CreateBackMemberFragments();
        verticalNortetro.CreatePressurePlateFragments();
        verticalNortetro.CreateFaceCoverFragments();
        metaReceptorNortetro.ShapeIfHeadsMeetSill();
        
        // Calculate the elevation without subframes. (If no subframes exist, the two are equal.)
        foreach (var entrance in metadata!.Entrances)
        {
            // Each entrance gets its daylight opening region. Subframe entrances also get a region
            // minus the subframe and have vertical fragments inside the subframe caulk removed;
            // all other entrances reuse the daylight region unchanged.
            entrance.DaylightOpeningRegion = MetaEntrance.GetDaylightOpeningRegion(entrance, metadata!);
            
            if (entrance!.IsSubframe)
            {
                var metaSubFrame = new MetaSubFrame();
                entrance.DaylightOpeningRegionMinusSubFrame = metaSubFrame.AddSubFrame(entrance, framingSystem, metadata!);
                entrance.MetaSubFrame = metaSubFrame;
                verticalNortetro.RemoveVerticalFragmentsInsideSubframeCaulk(entrance);
            }
            else
            {
                entrance.DaylightOpeningRegionMinusSubFrame = entrance.DaylightOpeningRegion;
            }
            
            entrance.AddRemovableMullion();
            
            // Instantiate MetaDoorLeaf objects and define their metadata.
            var doorLeaf = entrance.DoorLeaf1;
            // Only entrances with a DoorLeaf1 get a MetaDoorLeaf and a MetaDoorPlan; the other
            // entrances keep whatever those properties already held.
            if (doorLeaf != null)
            {
                MetaDoorLeaf metaDoorLeaf;
                // A Pair hand builds a PairDoor; any other hand builds a StandardDoor.
                if (doorLeaf.Hand == Hand.Pair)
                {
                    metaDoorLeaf = new PairDoor(doorLeaf);
                }
                else
                {
                    metaDoorLeaf = new StandardDoor(doorLeaf);
                }
                metaDoorLeaf.DefineMetadata(elevation!, metadata!, entrance, _errorLogger);
                entrance.MetaDoorLeaf = metaDoorLeaf;

                var metaDoorPlan = new MetaDoorPlan();
                metaDoorPlan.Build(entrance, framingSystem!, isMetric);
                entrance.MetaDoorPlan = metaDoorPlan;
            }
        }
        
        var jointsNortetro = new JointsNortetro(elevation, framingSystem, metadata!);
        jointsNortetro.CreateMetaJoints();
        // Runs after CreateMetaJoints so the counts reflect the joints just created.
        CalculateJoints(metadata!, framingSystem!);
        
        var liteNortetro = new LiteNortetro(elevation, framingSystem, metadata!, job, cancellationToken, _profiler);
        using (_profiler.BeginSpan("metadata.lite.defineLites"))
            liteNortetro.DefineLites();
        
        // Receives the existing horizontalNortetro instance instead of a new one, so both work
        // with the same horizontal helper.
        var stopNortetro = new StopAdapterNortetro(elevation, framingSystem, metadata!, horizontalNortetro);
        using (_profiler.BeginSpan("metadata.stopAdapter.createStopFragments"))
        {
            stopNortetro.AddStopsToMetaLites();
            stopNortetro.CreateStopFragments();
        }
        using (_profiler.BeginSpan("metadata.lite.createLiteRegions"))
            liteNortetro.CreateLiteRegionFromDaylightOpeningRegion();
        liteNortetro.DefineGlazing();
        liteNortetro.CreatePointsForLites();
        liteNortetro.DetermineIrregularLites();
        liteNortetro.SetKeys();
        // Computed after all lite steps above, because it sums over metadata.Lites.
        metadata!.ElevationGlassPerimeter = CalculateGlassPerimeterForElevation(metadata!.Lites, isMetric);
        
        var operableWindowNortetro = new OperableWindowNortetro(elevation, framingSystem, metadata!, job, _errorLogger, cancellationToken);
        operableWindowNortetro.DetermineOperableWindows();
        
        var alternateNortetro = new AlternateNortetro(elevation, metadata!);
        alternateNortetro.AlternateElements();

        var excludeNortetro = new ExcludeNortetro(elevation, framingSystem, metadata!);
        excludeNortetro.ExcludeElements();

        // Splicing runs after the alternate and exclude steps.
        verticalNortetro.SpliceFragments();
        metaReceptorNortetro.SpliceFragments();
        horizontalNortetro.SplicePressurePlatesAndFaceCovers();
        horizontalNortetro.SpliceHorizontals();
        horizontalNortetro.SetSpliceFragmentIndexes();
        
        liteNortetro.SpliceContinuousAdaptors();
        liteNortetro.SpliceGlazingAdaptors();
        
        // These links run last, after splicing, and read metadata.Joints, the sill receptor's
        // fragments and the lites' horizontals as they stand at that point.
        AssociateDLOsWithSillReceptors();
        AssociateLitesWithHorizontalFragments();

        // A final check, so a cancel request during the last steps throws instead of returning the
        // metadata.
        cancellationToken.ThrowIfCancellationRequested();
        
        return metadata!;
    }
    
    void AssociateDLOsWithSillReceptors()
    {
        // Does nothing when the metadata has no sill receptor.
        if (metadata!.SillReceptor != null)
        {
            foreach (var panel in metadata!.Panels)
            {
                // Panels without horizontals are skipped. The first horizontal in each panel's
                // list is used as its bottom horizontal.
                if (panel.Horizontals.Count != 0)
                {
                    var bottomHorizontalForPanel = panel.Horizontals.First();
                
                    if (bottomHorizontalForPanel.LitesAbove.Count != 0)
                    {
                        // Picks fragments from receptor runs whose span overlaps the panel's span
                        // from X to X + Width. ToList materializes the selection before the
                        // fragments are changed.
                        foreach (var horizontalFragment in metadata.SillReceptor.ReceptorRuns.Where(r => LinesOverlap(r.X, r.RightX, panel.X, panel.X + panel.Width)).SelectMany(r => r.ReceptorFragments).ToList())
                        {
                            // UnionWith adds only lites not already present, so panels sharing a
                            // fragment do not duplicate lites.
                            horizontalFragment.LitesAbove.UnionWith(bottomHorizontalForPanel.LitesAbove);
                        }
                    }
                }
            }

            // Joint linking needs the sill receptor's assembly, and only joints whose
            // MeetEndAssemblyId equals that assembly's Id are considered.
            if (metadata.SillReceptor.Assembly != null)
            {
                foreach (var joint in metadata.Joints)
                {
                    if (joint!.MeetEndAssemblyId == metadata!.SillReceptor!.Assembly!.Id)
                    {
                        // A joint is filtered twice: first by the run's X to RightX range, then by
                        // the fragment's own left-to-right point extent. Both checks include their
                        // end values.
                        foreach (var horizontalFragment in metadata.SillReceptor.ReceptorRuns.Where(r => joint.CenterOfJoint.X >= r.X && joint.CenterOfJoint.X <= r.RightX).SelectMany(r => r.ReceptorFragments).ToList())
                        {
                            var startX = horizontalFragment.LeftPoints.Min(p => p.X);
                            var endX = horizontalFragment.RightPoints.Max(p => p.X);
                            if (joint.CenterOfJoint.X >= startX && joint.CenterOfJoint.X <= endX)
                            {
                                horizontalFragment.Joints.Add(joint);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Links each lite to the back member fragments of its bottom horizontal as a lite above, and
    /// of its top horizontal as a lite below.
    /// </summary>
    void AssociateLitesWithHorizontalFragments()
    {
        foreach (var lite in metadata!.Lites)
        {
            AddLiteToFragments(lite, lite.BottomHorizontal, above: true);
            AddLiteToFragments(lite, lite.TopHorizontal, above: false);
        }
    }

    void AddLiteToFragments(MetaLite lite, MetaHorizontal? horizontal, bool above)
    {
        // A lite with no bottom or top horizontal is simply not linked on that side.
        if (horizontal == null) return;
        
        foreach (var fragment in horizontal.BackMemberFragments)
        {
            // Fragments with no left or right points are skipped, since Min and Max throw on an
            // empty sequence.
            if (fragment.LeftPoints.Count > 0 && fragment.RightPoints.Count > 0)
            {
                var fragmentStartX = fragment.LeftPoints.Min(p => p.X);
                var fragmentEndX = fragment.RightPoints.Max(p => p.X);
                
                if (LinesOverlap(fragmentStartX, fragmentEndX, lite.X, lite.X + lite.Width))
                {
                    if (above)
                        fragment.LitesAbove.Add(lite);
                    else
                        fragment.LitesBelow.Add(lite);
                }
            }
        }
    }

    /// <summary>
    /// Treats each line as open at its end, so lines that only touch do not overlap. For example,
    /// 0–10 and 10–20 fail all four tests and return false, while 0–10 and 5–20 pass the second
    /// test.
    /// </summary>
    bool LinesOverlap(double line1Start, double line1End, double line2Start, double line2End)
    {
        // Handle zero-length lines
        if (line1Start == line1End || line2Start == line2End) return false;
        
        // Check for any overlap, including partial overlap and containment
        return (line1Start >= line2Start && line1Start < line2End) ||  // Line1 starts within Line2
               (line1End > line2Start && line1End <= line2End) ||      // Line1 ends within Line2
               (line2Start >= line1Start && line2Start < line1End) ||  // Line2 starts within Line1
               (line2End > line1Start && line2End <= line1End);        // Line2 ends within Line1
    }

    /// <summary>
    /// Door-leaf lites add the rectangle perimeter 2 × (Width + Height), and other lites add their
    /// region perimeter. For example, a 36 × 48 door lite adds 168, which gives 14 after division
    /// by 12.
    /// </summary>
    double CalculateGlassPerimeterForElevation(List<MetaLite> lites, bool isMetric)
    {
        double totalPerimeterInUnits = 0;
        foreach (var lite in lites)
        {
            if (lite.IsDoorLeafLite)
            {
                totalPerimeterInUnits += (lite.Width + lite.Height) * 2;
            }
            else
            {
                totalPerimeterInUnits += lite.LiteRegionPerimeter;
            }
        }
        // The total is divided by 1000 when metric or by 12 otherwise, then rounded with
        // Math.Round's default to-even midpoint rule, so 2.5 becomes 2.
        return isMetric ? Math.Round(totalPerimeterInUnits / 1000) : Math.Round(totalPerimeterInUnits / 12);
    }
    

    void WarnIfFixedWidthOrHeightPanelsDoNotMatchElevation(Elevation elevation)
    {
        // The width warning is skipped when MakeUnmodifiedPanelsEqual is set. The height warning
        // below is checked either way.
        if (!elevation.MakeUnmodifiedPanelsEqual && elevation.OriginalWidth != metadata!.RoughOpeningWidth)
        {
            metadata!.AddElevationError(elevation.Id, "PANEL-CMD-01", ErrorSeverity.Warning, new object[] { elevation.OriginalWidth, metadata!.RoughOpeningWidth, Elevation.GetMarkAndDescription(elevation) });
        }
        if (elevation.OriginalHeight != metadata!.RoughOpeningHeight)
        {
            metadata!.AddElevationError(elevation.Id, "PANEL-CMD-02", ErrorSeverity.Warning, new object[] { elevation.OriginalHeight, metadata!.RoughOpeningHeight });
        }
    }
    
    /// <summary>
    /// Reads from md but writes to the field. At its one call site md is the field, so both refer
    /// to the same object. Joints of any type other than these three are counted nowhere.
    /// </summary>
    void CalculateJoints(ElevationMetadata md, FramingSystem framingSystem)
    {
        metadata!.JointCount = md!.Joints.Count(j => j!.JointType == JointType.MemberToMember);
        metadata!.EdgeJointCount = md!.Joints.Count(j => j!.JointType == JointType.Edge);
        metadata!.ReceptorJointCount = md!.Joints.Count(j => j!.JointType == JointType.Receptor);
        metadata!.BridgeCount = md!.Bridges.Count;
    }
    
    void InitializeMetadata(Elevation elevation, FramingSystem? framingSystem, List<Entrance> jobEntranceSystems, Job job)
    {
        metadata = new ElevationMetadata();
        metadata!.ElevationId = elevation.Id;
        metadata!.Elevation = elevation;
        metadata!.Code = elevation.Code;
        // An elevation without a FinishId uses the job's finish. Otherwise the finish is looked up
        // by id in job.Finishes, and a missing one throws on the next line.
        var finish = elevation.FinishId == null
            ? job.Finish ?? throw new NullReferenceException("job.Finish is null")
            : job.Finishes.FirstOrDefault(f => f.Id == elevation.FinishId);
        if (finish == null) throw new NullReferenceException("The finished referenced by the elevation is no longer in the job's finishes list.");
        metadata!.FramingSystemColor = finish.Name;
        
        if (elevation.IsPunchOpening)
        {
            // Only the first EntranceCommand of a punch opening is used.
            var entranceCommands = elevation.Commands.OfType<EntranceCommand>().ToList();
            
            if (entranceCommands != null && entranceCommands.Any())
            {
                var entranceCommand = entranceCommands.First();
                // First throws if the entrance set passed in has no entrance with the command's
                // EntranceId.
                var entranceSystem = jobEntranceSystems.First(e => e.Id == entranceCommand.EntranceId);

                if (entranceSystem!.DoorFrame!.FrameType == DoorFrameType.Slab)
                {
                    var frameAssembly = entranceSystem!.DoorFrame!.Assemblies!.FirstOrDefault(a => a.Type == AssemblyType.DoorFrameHead);
                    var profileHeight = frameAssembly?.Profile ?? entranceSystem!.DoorFrame!.DefaultProfile;
                    metadata!.RoughOpeningHeight = elevation.OriginalHeight + profileHeight;
                }
            }
        }
        else
        {
            // Non-punch elevations require a framing system. The message asks for it to be
            // reassigned.
            metadata!.FramingSystem = framingSystem ?? throw new Exception("FramingSystem for elevation '" + Elevation.GetMarkAndDescription(elevation) + "' is missing from the job data. The system must be reassigned.");
            foreach (var frameAssy in framingSystem.Assemblies)
            {
                // These writes go to the framing system's own assembly objects, so the default
                // bites stay set on them after this call.
                frameAssy.DefaultHorizontalGlassBite = framingSystem.DefaultHorizontalGlassBite;
                frameAssy.DefaultVerticalGlassBite = framingSystem.DefaultVerticalGlassBite;
            }
        }

        // The rough opening is set from the original width and height, and
        // WarnIfFixedWidthOrHeightPanelsDoNotMatchElevation later compares against these values.
        metadata!.RoughOpeningHeight = elevation.OriginalHeight;
        metadata!.RoughOpeningWidth = elevation.OriginalWidth;
        metadata!.IsPunchOpening = elevation.IsPunchOpening;

        // add verticals.
        for (var index = 0; index <= elevation.NumberOfPanels; index++)
        {
            // There is one more vertical than panels, numbered from 0. For example, 3 panels give
            // verticals 0, 1, 2 and 3.
            metadata!.Verticals.Add(new MetaVertical { ParentCommandId = "Vertical", VerticalNumber = index });
        }

        // add panels.
        for (var i = 1; i <= elevation.NumberOfPanels; i++)
        {
            // Panels are numbered from 1 to NumberOfPanels.
            metadata!.Panels.Add(new MetaPanel { Number = i });
        }

        // The flag lives on the job's command objects, so it is cleared on every run instead of
        // carried over from an earlier one.
        foreach (var command in elevation.Commands) command.IsNotInDrawing = false;
    }
}
