/*
 * Builds the horizontal members of an elevation's metadata and then cuts, shapes, groups and
 * numbers them. DefineHorizontals is the entry point and fixes the order of every step. Punched
 * openings, or elevations with no framing system, get only punched-opening horizontals. Other
 * elevations first get head, sill, door-head and intermediate horizontals, which are then sorted,
 * merged, trimmed at excluded jambs and grouped. Both paths then share the fragment, rake-shaping,
 * back-member, arch, row and snapshot steps. Every step reads and mutates the same _metadata, and
 * each new horizontal takes its Number from the shared _labelNumber counter.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MongoDB.Bson;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    private readonly ElevationMetadata _metadata;
    private readonly Elevation _elevation;
    private readonly FramingSystem _framingSystem;
    private readonly SharedNortetro _sharedNortetro;
    private readonly bool isMetric;
    private readonly CancellationToken _cancellationToken;
    /// <summary>
    /// Running label counter. Each sill horizontal created here takes the current value and then
    /// advances it, so numbering depends on the order in which the create steps run.
    /// </summary>
    private int _labelNumber;
    private int _debugCountAid;
    private readonly IMetadataProfiler _profiler;

    private bool _ismerge;
    public bool IsSplicedFragment
    {
        get;
        private set;
    }

    private readonly Dictionary<MetaPanel, (bool IsRectangular, double RelativeX, double RelativeWidth)> _rectangularPanelCache = [];

    public HorizontalNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, bool isMetric, CancellationToken cancellationToken, IMetadataProfiler? profiler = null)
    {
        _elevation = elevation;
        _metadata = metadata;
        this.isMetric = isMetric;
        _cancellationToken = cancellationToken;
        _framingSystem = framingSystem;
        _sharedNortetro = new SharedNortetro();
        // Falling back to the no-op profiler lets every step open a span without checking for
        // null.
        _profiler = profiler ?? NoOpMetadataProfiler.Instance;
    }
    /// <summary>
    /// Runs the whole horizontal pipeline in a fixed order. Later steps read horizontals, fragments
    /// and runs produced by earlier ones, so reordering the calls changes the output.
    /// </summary>
    internal void DefineHorizontals()
    {
        // A null framing system also takes this branch, so the head, sill and merge steps below
        // never run without one. The steps after the else still run for both branches.
        if (_elevation.IsPunchOpening || _framingSystem == null)
        {
            using (_profiler.BeginSpan("metadata.horizontal.createPunchedOpeningHorizontals"))
                CreatePunchedOpeningHorizontals();
        }
        else
        {
            using (_profiler.BeginSpan("metadata.horizontal.createHeadAndSillHorizontals"))
            {
                CreateHeadHorizontals();
                CreateSillHorizontals();
                CreateDoorHeadHorizontals();
            }

            using (_profiler.BeginSpan("metadata.horizontal.createIntermediateHorizontals"))
            {
                CreateIntermediateHorizontals();
                CreateIntermediateSpacedHorizontals();
            }

            using (_profiler.BeginSpan("metadata.horizontal.sortAndSetAlternates"))
            {
                // Sorting comes before alternates are set, so alternates are assigned over
                // horizontals that are already ordered.
                SortHorizontals();
                SetIntermediateHorizontalAlternates();
            }

            List<MergeCommand> mergeCommands;
            using (_profiler.BeginSpan("metadata.horizontal.mergeHorizontals"))
            {
                // Merge commands are validated once here. The same list feeds the head merges and
                // the group-id assignment further down.
                mergeCommands = ValidateAndReturnMergeCommands(_elevation, _metadata);
                MergeHeadHorizontals(mergeCommands);
                MergeHeadHorizontalsAboveAnUpAndOver();
                MergeHeadHorizontalsWhereVerticalDoesNotInterruptHead();
            }

            using (_profiler.BeginSpan("metadata.horizontal.jambExcludes"))
            {
                IfLeftJambIsExcluded();
                IfRightJambIsExcluded();
            }

            using (_profiler.BeginSpan("metadata.horizontal.assignGroupIds"))
                AssignHorizontalGroupIdsToIntermediateHorizontals(mergeCommands);
        }

        // The steps from here on run for punched openings too.
        using (_profiler.BeginSpan("metadata.horizontal.defineHorizontalFragment"))
            DefineHorizontalFragment();

        using (_profiler.BeginSpan("metadata.horizontal.shapeFragmentsForRakes"))
        {
            using (_profiler.BeginSpan("metadata.horizontal.shapeFragmentsForRakes.head"))
                ShapeHorizontalFragmentsIntersectingHead();
            using (_profiler.BeginSpan("metadata.horizontal.shapeFragmentsForRakes.sill"))
                ShapeHorizontalFragmentsIntersectingSill();
            using (_profiler.BeginSpan("metadata.horizontal.shapeFragmentsForRakes.clearFloating"))
            {
                ClearIntermediateHorizontalsFloatingInRakedSpace();
            }
        }

        using (_profiler.BeginSpan("metadata.horizontal.createBackMemberRuns"))
            CreateBackMemberRuns();
        using (_profiler.BeginSpan("metadata.horizontal.removeMalformedFragments"))
            RemoveMalforedFragments();

        // This is the only cancellation check in the pipeline. It throws
        // OperationCanceledException after malformed fragments are removed and before jamb Y
        // interrupts are adjusted.
        _cancellationToken.ThrowIfCancellationRequested();

        using (_profiler.BeginSpan("metadata.horizontal.adjustJambYInterrupts"))
        {
            AdjustmentNortetro adjustmentNortetro = new(_elevation, _framingSystem, _metadata);
            adjustmentNortetro.AdjustingJambYInterruptValues();
        }

        if (_metadata.Arch != null)
        {
            using var archJambShaping = _profiler.BeginSpan("metadata.horizontal.archJambShaping");
            // With an arch, the candidate head is taken from the first panel and the other
            // candidate from the last panel, using the same predicate. Their outermost back-member
            // fragments are the left and right jamb edges.
            MetaHorizontal? headHorizontal = _metadata.Panels.First().Horizontals.FirstOrDefault(h => h.IsEffectiveHead || h.Assembly.Type == AssemblyType.Head);
            MetaHorizontal? effectiveSillHorizontal = _metadata.Panels.Last().Horizontals.FirstOrDefault(h => h.IsEffectiveHead || h.Assembly.Type == AssemblyType.Head);
            MetaHorizontalFragment? leftFragment = headHorizontal?.BackMemberFragments.FirstOrDefault();
            MetaHorizontalFragment? rightFragment = effectiveSillHorizontal?.BackMemberFragments.LastOrDefault();

            if (leftFragment != null)
            {
                ShapeJambRegionsWithArchedHeadRegion(_metadata.Arch, leftFragment);
                // When one horizontal spans every panel, both lookups return the same fragment,
                // and it is shaped only once.
                if (leftFragment != rightFragment) ShapeJambRegionsWithArchedHeadRegion(_metadata.Arch, rightFragment!);
                if (headHorizontal != null)
                    UpdateBackMemberRun(headHorizontal, _metadata);
                // The second run is rebuilt only when it belongs to a different horizontal, so a
                // horizontal shared by both ends is not updated twice.
                if (effectiveSillHorizontal != null && effectiveSillHorizontal != headHorizontal)
                    UpdateBackMemberRun(effectiveSillHorizontal, _metadata);
            }
        }

        using (_profiler.BeginSpan("metadata.horizontal.groupHorizontalRows"))
            GroupHorizontalRows();
        using (_profiler.BeginSpan("metadata.horizontal.createPressurePlateRows"))
            CreatePressurePlateRows();
        using (_profiler.BeginSpan("metadata.horizontal.createFaceCoverRows"))
            CreateFaceCoverRows();
        using (_profiler.BeginSpan("metadata.horizontal.assignRowNumbers"))
            AssignRowNumbers();

        using (_profiler.BeginSpan("metadata.horizontal.unsplicedCopy"))
        {
            foreach (var panel in _metadata.Panels)
            {
                foreach (var horizontal in panel.Horizontals)
                {
                    // Each horizontal gets a fresh list copied from its current back-member
                    // fragments. Later changes to BackMemberFragments do not alter this unspliced
                    // snapshot.
                    horizontal.BackMemberFragmentsUnspliced = [.. horizontal.BackMemberFragments];
                }
            }
        }
    }

    /// <summary>
    /// Creates sill horizontals. Panel numbers are grouped into runs, and one shared horizontal is
    /// built per run. Runs come from three sources: verticals that do not interrupt the sill, valid
    /// configured head-row merge ranges, and leftover single panels.
    /// </summary>
    private void CreateSillHorizontals()
    {
        bool debug = false;

        try
        {
            // Both queries are lazy. Every Count, ElementAt and Contains below re-runs them over
            // the current assemblies and verticals.
            IEnumerable<string> verticalAssembliesThatShouldNotInterruptHead = _framingSystem.Assemblies.OfType<VerticalAssembly>().Where(v => v.DoesNotInterruptSill).Select(a => a.Id);
            IEnumerable<MetaVertical> verticalsThatShouldNotInterruptSill = _metadata.Verticals.Where(v => verticalAssembliesThatShouldNotInterruptHead.Contains(v.Assembly?.Id));

            // List of merge commands that were used to modify the head of the elevation.  In these cases, we don't
            //    ever want to the span to get the mobile horizontals.
            // Commands naming panels outside the elevation are skipped here; the merge validation
            // that runs later marks them invalid.
            List<MergeCommand> configuredMergeCommandsInSpan = [.. _elevation.Commands.OfType<MergeCommand>().Where(c => c.FromHorizontal == 0 && c.ToHorizontal == 1 && c.FromPanel >= 1 && c.ToPanel <= _elevation.NumberOfPanels && !(_metadata.Panels.FirstOrDefault(p => p.Number == c.FromPanel)?.IsPartOfEntrance ?? false))];

            /* See if there's a configured merge command that spans potentially interruptive horizontals at the sill!!  For example:
               58, 1, 9, H1
               61, 2, 9, H1
               35, 3, 9, H1
               in this case above, since it's for the head only, we should NOT include this as a made command for the sill!!
               create list of ranges of merge commands
            */
            List<List<int>> configuredMergeCommandRangesList = [];
            // The filter above only checks whether the first panel is part of an entrance. This
            // loop rejects a command if any panel in its range is part of one, records
            // MERGE-CMD-05, and marks the command invalid and not in the drawing.
            foreach (var configuredMergeCommand in configuredMergeCommandsInSpan)
            {
                int startingPanelInMergeCommand = configuredMergeCommand.FromPanel;
                int endingPanelInMergeCommand = configuredMergeCommand.ToPanel;
                List<MetaPanel> panelsInMergeRange = [.. _metadata.Panels.Where(p => p.Number >= startingPanelInMergeCommand && p.Number <= endingPanelInMergeCommand)];
                if (panelsInMergeRange.Any(p => p.IsPartOfEntrance))
                {
                    // mark entire configured merge command as not valid abd then skip this merge command
                    _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-05", ErrorSeverity.Error, configuredMergeCommand.FromPanel, configuredMergeCommand.ToPanel);
                    configuredMergeCommand.IsNotInDrawing = true;
                    configuredMergeCommand.IsValid = false;
                    continue;
                }

                // A range becomes a sill span only if all its panels share one bulkhead height.
                // For example, a merge from panel 2 to panel 4 with equal heights yields [2, 3,
                // 4]. A reversed range selects no panels, so its distinct count is 0 and it is
                // dropped.
                bool panelsHaveSameBulkheadHeight = panelsInMergeRange.Select(p => p.BulkheadHeight).Distinct().Count() == 1;
                if (endingPanelInMergeCommand >= startingPanelInMergeCommand)
                {
                    if (panelsHaveSameBulkheadHeight)
                    {
                        var mergeCommandSpan = new List<int>();
                        for (int i = startingPanelInMergeCommand; i <= endingPanelInMergeCommand; i++)
                        {
                            mergeCommandSpan.Add(i);
                        }
                        configuredMergeCommandRangesList.Add(mergeCommandSpan);
                    }
                }
            }

            // Vertical N sits between panels N and N+1, as the firstVertical and spannedVerticals
            // lookups below assume. A run therefore lists the panel numbers that one sill should
            // span.
            List<List<int>> verticalRunsList = [];
            List<int> currentVerticalRun = [];

            if (verticalAssembliesThatShouldNotInterruptHead.Any())
            {
                // Iterate over sorted verticals
                for (int i = 0; i < verticalsThatShouldNotInterruptSill.Count(); i++)
                {
                    MetaVertical currentVertical = verticalsThatShouldNotInterruptSill.ElementAt(i);
                    MetaVertical? nextVertical = verticalsThatShouldNotInterruptSill.ElementAtOrDefault(i + 1);

                    double? currentRightHeight = currentVertical.GetRightPanel(_metadata)?.BulkheadHeight;
                    double? currentLeftHeight = currentVertical.GetLeftPanel(_metadata)?.BulkheadHeight;
                    double? nextRightHeight = nextVertical?.GetRightPanel(_metadata)?.BulkheadHeight;

                    // When this vertical's right panel and the next vertical's right panel differ
                    // in bulkhead height, the run closes after adding only N, so panel N+1 is left
                    // to other groups.
                    if (currentRightHeight != null && nextRightHeight != null && !MathEx.AreApproximatelySame(currentRightHeight.Value, nextRightHeight.Value))
                    {
                        if (!currentVerticalRun.Contains(currentVertical.VerticalNumber)) // Don't add repeats
                            currentVerticalRun.Add(currentVertical.VerticalNumber);
                        verticalRunsList.Add(currentVerticalRun);
                        currentVerticalRun = [];
                    }
                    else
                    {
                        // A height step across this vertical closes the run at panel N and starts
                        // a new run at panel N+1.
                        if (currentRightHeight != null && currentLeftHeight != null && !MathEx.AreApproximatelySame(currentRightHeight.Value, currentLeftHeight.Value))
                        {
                            if (!currentVerticalRun.Contains(currentVertical.VerticalNumber)) // Don't add repeats
                                currentVerticalRun.Add(currentVertical.VerticalNumber);
                            verticalRunsList.Add(currentVerticalRun);
                            currentVerticalRun = [];
                            if (!currentVerticalRun.Contains(currentVertical.VerticalNumber + 1)) // Don't add repeats
                                currentVerticalRun.Add(currentVertical.VerticalNumber + 1);
                        }
                        else // Heights are the same; add to the current run
                        {
                            // Equal heights on both sides let the sill continue across the
                            // vertical, so panels N and N+1 join the run. Example:
                            // non-interrupting verticals 3 and 4 with equal heights give [3, 4]
                            // and then [3, 4, 5].
                            if (!currentVerticalRun.Contains(currentVertical.VerticalNumber)) // Don't add repeats
                                currentVerticalRun.Add(currentVertical.VerticalNumber);
                            if (!currentVerticalRun.Contains(currentVertical.VerticalNumber + 1)) // Don't add repeats
                                currentVerticalRun.Add(currentVertical.VerticalNumber + 1);
                        }

                        // If the next vertical is not adjacent or this is the last vertical, close the current run
                        if (nextVertical != null && nextVertical.VerticalNumber != currentVertical.VerticalNumber + 1 && currentVerticalRun.Count > 0)
                        {
                            // A gap in vertical numbers ends the run. The last vertical flushes
                            // whatever run is open.
                            verticalRunsList.Add(currentVerticalRun);
                            currentVerticalRun = []; // Reset for the next run
                        }
                        else if (i == verticalsThatShouldNotInterruptSill.Count() - 1)
                        {
                            verticalRunsList.Add(currentVerticalRun);
                        }
                    }
                }
            }

            // Assume verticalRunsList (List<List<int>>) and configuredMergeCommandRangesList (List<List<int>>) are your two lists
            List<List<int>> combinedRuns = [.. verticalRunsList];  // Start with the runs from verticalRunsList
            // Vertical runs and merge ranges may overlap. The loop below joins any two groups that
            // share a panel number, e.g. [3, 4, 5] and [5, 6] become [3, 4, 5, 6].
            combinedRuns.AddRange(configuredMergeCommandRangesList);  // Add the configured merge ranges
            bool done;
            // Loop until no merges are made in the combined list
            do
            {
                // After each merge both loops restart from the beginning, because the grown group
                // may now overlap groups that were already checked. The loop ends when a full pass
                // makes no merge.
                done = false;
                // Iterate over each group in combinedRuns
                for (int i = 0; i < combinedRuns.Count; i++)
                {
                    for (int j = i + 1; j < combinedRuns.Count; j++)
                    {
                        // Check if any number is shared between the current group (combinedRuns[i]) and the next group (combinedRuns[j])
                        if (combinedRuns[i].Any(x => combinedRuns[j].Contains(x)))
                        {
                            // Merge the two groups
                            combinedRuns[i] = [.. combinedRuns[i].Union(combinedRuns[j]).Distinct().OrderBy(x => x)];

                            combinedRuns.RemoveAt(j);  // Remove the merged group

                            // Mark that a merge occurred
                            done = true;
                            break;  // Exit the inner loop to restart merging checks
                        }
                    }

                    if (done)
                        break;  // Exit the outer loop since we merged some groups
                }
            } while (done);  // Keep merging until no more changes are made

            /* 
                Now merge isolated numbers that dont belong to a group into single-element groups.
                This takes care of instances where the numbers aren't order intermediate horizontals.
                For example in the case below, verticals 1-4 dont belong to a group.

                Type: TransomHBack, Offset: 0.000m, Length: 3.500m
                Type: TransomHBack, Offset: 3.500m, Length: 3.500m
                Type: TransomHBack, Offset: 0.000m, Length: 3.074m
                Type: TransomHBack, Offset: 3.074m, Length: 3.926m
                Type: TransomHBack, Offset: 3.500m, Length: 3.500m
                Type: TransomH1TSFront, Offset: 7.000m, Length: 5.451m
                Type: TransomHReveal, Offset: 12.406m, Length: 1.126m
                Type: TransomHReveal, Offset: 13.469m, Length: 1.532m
                Type: TransomHReveal, Offset: 12.406m, Length: 2.126m
                Type: TransomHReveal, Offset: 14.469m, Length: 1.126m
                Type: TransomHReveal, Offset: 13.532m, Length: 1.063m
            */
            int panelNumber = 1;
            // Panels not covered by any group get a group of their own. Entrance panels and
            // zero-width panels get none, so they receive no sill here.
            while (panelNumber <= _elevation.NumberOfPanels)
            {
                // Check if the current panel number isn't part of any existing group
                if (!combinedRuns.Any(group => group.Contains(panelNumber)))
                {
                    // Create a new group for the single unassigned panel and add it to combinedRuns

                    var thisPanel = _metadata.Panels.First(p => p.Number == panelNumber);
                    bool isFullPanel = thisPanel.Width > 0;
                    if (!thisPanel.IsPartOfEntrance && isFullPanel)
                        combinedRuns.Add([panelNumber]);  // Adding a new list with the single element
                }
                panelNumber++;  // Move to the next panel number
            }

            // Groups are processed left to right by their smallest panel number, which fixes the
            // order in which sill labels are handed out.
            combinedRuns = [.. combinedRuns.OrderBy(group => group.Min())];

            foreach (List<int> run in combinedRuns)
            {
                if (_framingSystem is null)
                {
                    throw new MetadataException("Expected _framingSystem to be set.");
                }
                // The Sill assembly is resolved from the run's first panel only and is used for
                // the whole run.
                FramingSystemAssembly headAssembly = new SharedNortetro().GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.Sill, _metadata, run.First());

                MetaPanel firstPanel = _metadata.Panels.First(p => p.Number == run.First());
                MetaPanel lastPanel = _metadata.Panels.First(p => p.Number == run.Last());
                // A zero-width first panel takes the vertical with its own number. Otherwise the
                // vertical to its left is used. Example: run [3, 4, 5] of full panels gives first
                // vertical 2, last vertical 5, and spanned verticals 3 and 4.
                MetaVertical firstVertical = firstPanel.Width == 0 ? _metadata.Verticals.First(v => v.VerticalNumber == run.First()) : _metadata.Verticals.First(v => v.VerticalNumber == run.First() - 1);
                MetaVertical lastVertical = lastPanel.Width == 0 ? _metadata.Verticals.First(v => v.VerticalNumber == run.Last() - 1) : _metadata.Verticals.First(v => v.VerticalNumber == run.Last());

                List<MetaVertical> spannedVerticals = [.. _metadata.Verticals.Where(v => v.VerticalNumber >= run.First() && v.VerticalNumber <= run.Last() - 1)];

                // The length runs from the first panel's left edge to the last panel's right edge.
                double length = lastPanel.X + (double)lastPanel.Width - firstPanel.X;

                IEnumerable<MetaPanel> panelsInRun = _metadata.Panels.Where(p => run.Contains(p.Number));

                // Collects the second point list that GetTopBottomPoints returns for each panel's
                // region minus receptors. A run with fewer than two points cannot form a segment,
                // so it gets no horizontal and consumes no label.
                List<Point3D> verticesToIterate = [.. panelsInRun.SelectMany(p => RegionExtensions.GetTopBottomPoints(p.RegionMinusReceptors).Item2)];
                if (verticesToIterate.Count <= 1)
                    continue;

                // Every sill gets a newly generated group id, so separate runs never share a
                // HorizontalGroupId here.
                MetaHorizontal mergedHorizontal = new(headAssembly)
                {
                    X = firstPanel.X,
                    Length = length,
                    StartPanel = firstPanel,
                    EndPanel = _metadata.Panels.First(p => p.Number == run.Last()),
                    Number = _labelNumber++,
                    ParentCommandId = "SillHorizontal",
                    HorizontalGroupId = ObjectId.GenerateNewId().ToString()
                };

                // Collinear intermediate points are removed before fragments are built, so a
                // straight edge across several panels yields fewer vertices.
                NortetroHelpers.RemoveIntermediatePointsWithSameVector(verticesToIterate);
                CreateSillFragments(verticesToIterate, headAssembly, mergedHorizontal, debug);

                List<MetaVertical> verticalsToAttachTo = [firstVertical, lastVertical];
                foreach (var vertical in verticalsToAttachTo)
                {
                    // By operator precedence, the check is true when the vertical does not
                    // interrupt the sill and either is neither vertical 1 nor the one numbered
                    // Count minus 2, or the framing system sets WallJambsInterruptSill.
                    if (verticalsThatShouldNotInterruptSill.Contains(vertical) && (vertical.VerticalNumber != 1 && vertical.VerticalNumber != _metadata.Verticals.Count() - 2 || _framingSystem.WallJambsInterruptSill))
                    {
                        if (vertical == firstVertical)
                        {
                            MetaPanel? panelToTheLeft = firstVertical.GetLeftPanel(_metadata);
                            // The sill is extended left past the first vertical only if the
                            // neighbouring panel's bulkhead is at least as high as this run's
                            // first panel, within tolerance.
                            if (panelToTheLeft != null && (MathEx.AreApproximatelySame(panelToTheLeft.BulkheadHeight, firstPanel.BulkheadHeight) || panelToTheLeft.BulkheadHeight > firstPanel.BulkheadHeight))
                                AdjustmentNortetro.ExtendHorizontalLeft(vertical, mergedHorizontal, _metadata);
                        }
                        else if (vertical == lastVertical)
                        {
                            MetaPanel? panelToTheRight = lastVertical.GetRightPanel(_metadata);
                            // This mirrors the left case. The sill extends right only when the
                            // panel beyond the last vertical is at least as high.
                            if (panelToTheRight != null && (MathEx.AreApproximatelySame(panelToTheRight.BulkheadHeight, lastPanel.BulkheadHeight) || panelToTheRight.BulkheadHeight > lastPanel.BulkheadHeight))
                                AdjustmentNortetro.ExtendHorizontalRight(vertical, mergedHorizontal, _metadata);
                        }
                    }
                }

                foreach (var fragment in mergedHorizontal.BackMemberFragments)
                {
                    // Verticals inside the run that do not interrupt the sill are shortened
                    // against every sill fragment, so they stop at the continuous sill.
                    AdjustmentNortetro.ShortenVerticals(spannedVerticals.Where(v => verticalsThatShouldNotInterruptSill.Contains(v)), fragment, _metadata, mergedHorizontal.Assembly.Type, false);
                }

                // The same horizontal instance is added to every non-zero-width panel in the run,
                // so a change through one panel is seen by all of them.
                foreach (var panel in panelsInRun)
                {
                    if (panel.Width != 0)
                        panel.Horizontals.Add(mergedHorizontal);
                }
            }

        }
        catch (Exception ex)
        {
            // Any failure is traced and then rethrown, so the pipeline does not continue with
            // incomplete sill horizontals.
            DebugTracer.Write(DebugCategory.Nortetro, () => ex.ToString());
            // A bare throw rethrows the original exception with its stack trace intact.
            throw;
        }
    }

    /// <summary>
    /// Removes fragments whose IsMalformed is set from the back-member, unspliced and revealed
    /// lists of every horizontal, and marks each removed fragment's vertices with error circles.
    /// </summary>
    private void RemoveMalforedFragments()
    {
        foreach (var panel in _metadata.Panels)
        {
            foreach (var horizontal in panel.Horizontals)
            {
                var problematicBackMemberFragments = horizontal.BackMemberFragments.Any(f => f.IsMalformed);

                // The index is stepped back after each removal so the element that shifts into the
                // freed slot is still checked. Without this, two malformed fragments in a row
                // would leave the second one in place.
                for (int i = 0; i < horizontal.BackMemberFragments.Count; i++)
                {
                    var fragment = horizontal.BackMemberFragments[i];
                    if (fragment.IsMalformed)
                    {
                        // Remove drops the first element equal to this fragment, which is the one
                        // just read at index i unless an equal one sits earlier.
                        horizontal.BackMemberFragments.Remove(fragment);
                        AddErrorCirclesToVertices(fragment);
                        i--;
                    }
                }

                for (int i = 0; i < horizontal.BackMemberFragmentsUnspliced.Count; i++)
                {
                    var fragment = horizontal.BackMemberFragmentsUnspliced[i];
                    if (fragment.IsMalformed)
                    {
                        horizontal.BackMemberFragmentsUnspliced.Remove(fragment);
                        AddErrorCirclesToVertices(fragment);
                        i--;
                    }
                }

                for (int i = 0; i < horizontal.BackMemberRevealedFragments.Count; i++)
                {
                    var fragment = horizontal.BackMemberRevealedFragments[i];
                    if (fragment.IsMalformed)
                    {
                        horizontal.BackMemberRevealedFragments.Remove(fragment);
                        AddErrorCirclesToVertices(fragment);
                        i--;
                    }
                }


            }
        }
    }

    /// <summary>
    /// Adds a circle at every vertex of the fragment's region to _metadata.EC. If the fragment, its
    /// region or its vertices are null, the lifted comparison with 0 is false, and nothing is
    /// added, the same as for an empty vertex list.
    /// </summary>
    private void AddErrorCirclesToVertices(MetaHorizontalFragment fragment)
    {
        if (fragment?.Region?.Vertices?.Count() > 0)
        {
            foreach (var point in fragment.Region.Vertices)
            {
                _metadata.EC.Add(new Circle(point, 0.5));
            }
        }
    }
}
