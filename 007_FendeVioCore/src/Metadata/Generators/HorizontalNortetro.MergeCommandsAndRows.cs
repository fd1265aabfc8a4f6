using FendeVio.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        #region private methods

        /// <summary>
        /// Validates merge commands against elevation metadata constraints.
        /// Returns list of valid merge commands ready for metadata manipulation.
        /// </summary>
        private List<MergeCommand> ValidateAndReturnMergeCommands(Elevation elevation, ElevationMetadata metadata)
        {
            var mergeCommands = elevation.Commands.OfType<MergeCommand>();
            foreach (var command in mergeCommands)
            {
                try
                {
                    // Panel numbers are one-based, so a number equal to NumberOfPanels is still in
                    // range; the panel lookups below subtract one.
                    if (command.FromPanel > elevation.NumberOfPanels || command.ToPanel > elevation.NumberOfPanels)
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-02", ErrorSeverity.Error, command.FromPanel, command.ToPanel);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue;
                    }

                    // A FromPanel or ToPanel of zero or less passes the range check and fails
                    // here; the catch below then records the command as invalid.
                    var fromPanelHorizontalCount = metadata.Panels[command.FromPanel - 1].Horizontals.Count;
                    var toPanel = metadata.Panels[command.ToPanel - 1];
                    var fromHeight = command.FromHorizontal;
                    // A ToHorizontal of -1 is overwritten on the command itself with the top index
                    // of the from panel, so the stored command no longer carries -1 after this
                    // check.
                    if (command.ToHorizontal == -1) // This is used when we want to merge up to the top, no need to calc what top is, so just -1.
                    {
                        command.ToHorizontal = fromPanelHorizontalCount - 1;
                    }
                    var toHeight = command.ToHorizontal;

                    // This reads panels from the shared metadata field rather than the metadata
                    // argument, and includes every panel from FromPanel to ToPanel.
                    var panelsInMergeRange = _metadata.Panels.Where(p => p.PanelNumber >= command.FromPanel && p.PanelNumber <= command.ToPanel);

                    // Horizontal indexes are zero-based, so with 4 horizontals the highest valid
                    // ToHorizontal is 3.
                    if (toHeight > fromPanelHorizontalCount - 1)
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-03", ErrorSeverity.Error, command.FromPanel);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue;
                    }

                    // From and To must be next to each other, for example 2 to 3; 2 to 4 would
                    // span two heights.
                    if (fromHeight + 1 != toHeight) // Rule 1: Mullions can not span more than one height.
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-04", ErrorSeverity.Error, command.FromPanel, command.ToPanel, command.FromHorizontal, command.ToHorizontal);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue;
                    }

                    // After the check above, To is always From plus one, so this only rejects a
                    // negative From.
                    if (fromHeight < 0 || fromHeight >= toHeight)
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-03", ErrorSeverity.Error, command.FromPanel);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue;
                    }

                    // NOTE: fromMetaHorizontal is what we are merging FROM and toMetaHorizontal is what we are merging TO.
                    // HORIZONTAL MERGES ARE MADE FROM LEFT TO RIGHT ONLY.
                    if (!MergeResolution.TryResolve(command, metadata, out var mergeResolution) || mergeResolution == null)
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-03", ErrorSeverity.Error, command.FromPanel);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue;
                    }

                    var fromBoundary = mergeResolution.BottomBoundary;
                    var toBoundary = mergeResolution.TopBoundary;

                    var panelHorizontals = panelsInMergeRange.SelectMany(h => h.Horizontals).ToList();
                    var anyFromHorizontalsWithBottomHeader = panelHorizontals.Any(h => h.IsActualSill);
                    var anyToHorizontalsWithTopHeader = panelHorizontals.Any(h => h.IsTransomHeader);

                    // Any sill or transom header among all horizontals of every panel in the range
                    // rejects the merge, not just those at the merge heights.
                    if (anyFromHorizontalsWithBottomHeader || anyToHorizontalsWithTopHeader)
                    {
                        _metadata.AddElevationError(elevation.Id, "MERGE-CMD-01", ErrorSeverity.Error, command.FromPanel, command.ToPanel);
                        command.IsNotInDrawing = true;
                        command.IsValid = false;
                        metadata.InvalidCommands.Add(command);
                        continue; // Rule 2: Transoms and sills can't be merged.
                    }

                    // The head and top member profiles are compared only when the merge reaches
                    // the top of the from panel.
                    if (mergeResolution.TopBoundaryIsTopOfFromPanel)
                    {
                        var anyFullHorizontal = panelHorizontals.Where(h => h.Assembly.Type == AssemblyType.Head || h.Assembly.Type == AssemblyType.Sill).ToList();
                        if (anyFullHorizontal.Any(h => h.Assembly.Type == AssemblyType.Sill))
                        {
                            // The only horizontals at the top of a panel are heads and sills, thus if there is a sill, then there would exist a head.
                            var head = anyFullHorizontal.FirstOrDefault(h => h.Assembly.Type == AssemblyType.Head);
                            var sill = anyFullHorizontal.FirstOrDefault(h => h.IsTransomHeader);
                            if (head != null && sill != null && head.Profile != sill.Profile)
                            {
                                _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-01", ErrorSeverity.Error, command.FromPanel, command.ToPanel);
                                command.IsValid = false;
                                command.IsNotInDrawing = true;
                                metadata.InvalidCommands.Add(command);
                                continue;
                            }
                        }
                    }

                    //find the head of the panel we are merging into.
                    var isMergeToHead = mergeResolution.TopBoundaryIsTopOfFromPanel;

                    //find the closest head or transom above the "to" boundary height of the panel we are merging into.
                    bool PredicateMergeResolveHead(MetaHorizontal h)
                    {
                        // A merge that reaches the top of the from panel only needs an actual
                        // head; a mid-height merge also needs the boundary and the head to be on
                        // the same pitch or arch.
                        if (isMergeToHead)
                        {
                            return h.IsActualHead;
                        }
                        else
                        {
                            // if a head is pitched or arched and MergeResolution locked us to its worn bottom,
                            // it's the same pitched/arched component reoriented to its apex as a header
                            return h.IsActualHead
                                && toBoundary.MinY <= h.Y
                                && (toBoundary.IsPartOfPitch
                                    || toBoundary.IsPartOfArch)
                                && (h.IsPartOfPitch
                                    || h.IsPartOfArch);
                        }
                    }
                    var toPanelTopHorizontal = toPanel.Horizontals.FirstOrDefault(PredicateMergeResolveHead);

                    var toPanelHead = toPanel.Horizontals.FirstOrDefault(h => h.IsActualHead);
                    bool toPanelHeadIsRakedOrArched = toPanelHead != null && (toPanelHead.IsRaked || toPanelHead.IsPartOfArch);

                    if (toPanelTopHorizontal == null) // If the head that we found is null, check to see if we are merging into the top of the wall and check for heads of the panel we are merging into.
                    {
                        // When merging to the top, a raked or arched boundary or head may not
                        // match the predicate exactly, so the panel's own head is taken in its
                        // place.
                        if (isMergeToHead && (toBoundary.IsRaked || toBoundary.IsPartOfArch || toPanelHeadIsRakedOrArched))
                        {
                            toPanelTopHorizontal = toPanelHead;
                            DebugTracer.Write(DebugCategory.Nortetro, () =>
                                $"PANEL-{toPanel.PanelNumber} ELEVATIONBASENAME-{_metadata.Elevation.BaseName} " +
                                $"FAILED TO FIND A MATCHING HEAD. FOUND TOP OF WALL RAKED. MERGE VALIDATION WORKAROUND INITIATED. IGNORE ANY RESULTING ERRORS.");
                        }

                        //this is used to handle a panel that has no head and is raked.
                        if (toPanelTopHorizontal == null && !isMergeToHead && toPanelHeadIsRakedOrArched && toPanelHead != null)
                        {
                            // A head that tops out below the from-side boundary shows that the
                            // wall steps down across the merge, so that head is accepted as the
                            // top.
                            if (toPanelHead.MaxY < toBoundary.Y) // if the top of the panel we are merging into is lower than the top of the panel we are merging from (this let's us know it is raked.)
                            {
                                toPanelTopHorizontal = toPanelHead;
                                DebugTracer.Write(DebugCategory.Nortetro, () =>
                                    $"PANEL-{toPanel.PanelNumber} ELEVATIONBASENAME-{_metadata.Elevation.BaseName} " +
                                    $"FAILED TO FIND A MATCHING HEAD. FOUND TOP OF WALL RAKED. MERGE VALIDATION WORKAROUND INITIATED. IGNORE ANY RESULTING ERRORS.");
                            }
                        }

                        // fails to merge to the top of the panel - because there is no head
                        if (toPanelTopHorizontal == null)
                        {
                            DebugTracer.Write(DebugCategory.Nortetro, () =>
                                $"PANEL-{toPanel.PanelNumber} ELEVATIONBASENAME-{_metadata.Elevation.BaseName} " +
                                $"FAILED TO FIND A MATCHING HEAD. MERGE FAILED.");
                            _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-01", ErrorSeverity.Error, command.FromPanel, command.ToPanel);
                            command.IsValid = false;
                            command.IsNotInDrawing = true;
                            metadata.InvalidCommands.Add(command);
                            continue;
                        }
                    }

                    //find the closest sill or transom below the "from" boundary height of the panel we are merging into.
                    bool PredicateMergeResolveSill(MetaHorizontal h)
                    {
                        if (isMergeToHead)
                        {
                            return h.IsActualSill;
                        }
                        else
                        {
                            // if a sill is pitched and MergeResolution locked us to its apex top,
                            // it's valid to snap to the pitched sill's flat worn-top boundary.
                            return h.IsActualSill
                                && toBoundary.MaxY > h.Y
                                && h.IsPartOfPitch
                                && (toBoundary.IsPartOfPitch || toBoundary.IsPartOfArch);
                        }
                    }

                    // If the sill that we found is null, check to see if we are merging into the bottom of the wall and check for raked sill of the panel we are merging into.
                    if (!isMergeToHead)
                    {
                        var toPanelBottomHorizontal = toPanel.Horizontals.FirstOrDefault(PredicateMergeResolveSill);
                        bool toPanelSillIsRaked = toPanel.Horizontals.Any(h => h.IsActualSill && h.IsRaked);
                        // With a raked from-boundary or a raked sill in the target panel, any
                        // actual sill is accepted when the strict predicate finds none.
                        if (toPanelBottomHorizontal == null && (fromBoundary.IsRaked || toPanelSillIsRaked))
                        {
                            toPanelBottomHorizontal = toPanel.Horizontals.FirstOrDefault(h => h.IsActualSill);
                            DebugTracer.Write(DebugCategory.Nortetro, () =>
                                $"PANEL-{toPanel.PanelNumber} ELEVATIONBASENAME-{_metadata.Elevation.BaseName} " +
                                $"FAILED TO FIND A MATCHING HEAD. FOUND TOP OF WALL RAKED. MERGE VALIDATION WORKAROUND INITIATED. IGNORE ANY RESULTING ERRORS.");
                        }

                        // A mid-height merge needs a bottom member in the target panel; without
                        // one the merge is rejected.
                        if (toPanelBottomHorizontal == null)
                        {
                            DebugTracer.Write(DebugCategory.Nortetro, () =>
                                $"PANEL-{toPanel.PanelNumber} ELEVATIONBASENAME-{_metadata.Elevation.BaseName} " +
                                $"FAILED TO FIND A MATCHING HEAD. FOUND TOP OF WALL RAKED. MERGE VALIDATION WORKAROUND FAILED.");
                            _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-01", ErrorSeverity.Error, command.FromPanel, command.ToPanel);
                            command.IsValid = false;
                            command.IsNotInDrawing = true;
                            metadata.InvalidCommands.Add(command);
                            continue;
                        }
                    }

                    command.IsValid = true;
                }
                catch (Exception)
                {
                    // Any exception adds the command to InvalidCommands without logging an
                    // elevation error, and leaves IsValid at its earlier value.
                    metadata.InvalidCommands.Add(command);
                }
            }

            // The result is rebuilt from all merge commands filtered on IsValid, so only commands
            // that reached the end of the checks above are returned; rejected commands were
            // already moved into InvalidCommands.
            return _elevation.Commands.OfType<MergeCommand>().Where(m => m.IsValid).ToList();
        }

        private void ShapeHorizontalFragmentsIntersectingHead()
        {
            foreach (var panel in _metadata.Panels)
            {
                // Cancellation is checked once per panel, so a cancel takes effect between panels,
                // not partway through one.
                _cancellationToken.ThrowIfCancellationRequested();

                #region find head

                // The head is excluded here so it is never trimmed against itself.
                var horizontals = panel.Horizontals.Where(h => !h.IsEffectiveHead);
                var head = panel.Horizontals.FirstOrDefault(h => h.IsEffectiveHead);
                if (head == null) //when head is null, get the sill instead and the horizontals but the sill out.
                {
                    // A panel with no effective head is trimmed against its transom sill, and that
                    // sill is then left out of the horizontals being trimmed.
                    head = panel.Horizontals.FirstOrDefault(h => h.IsTransomSill);
                    horizontals = panel.Horizontals.Where(h => !h.IsTransomSill);
                }

                #endregion find head

                if (head == null) continue; // no heads or sills exist - not likely to happen.

                #region resize raking receptors

                foreach (var horizontal in horizontals)
                {
                    var fragments = horizontal.BackMemberFragments;
                    if (fragments.Count < 1) continue; // there are no fragments to shrink to the region to not overlap the raking receptor.
                    var isRaked = false;
                    for (var i = 0; i < fragments.Count; i++)
                    {
                        var fragment = fragments[i];
                        var fragmentDebugIdentifier = fragment.DebugIdentifier;
                        var fragmentRegion = fragment.Region;
                        if (fragmentRegion == null) continue;
                        var direction = (Vector3D)(fragment.Direction.Clone());
                        for (var j = 0; j < head.BackMemberFragments.Count; j++)
                        {
                            var headFragment = head.BackMemberFragments[j];
                            // A zero-profile head fragment has no region to cut against, so the
                            // member is clipped to the elevation minus receptors instead.
                            if (headFragment.Region == null && headFragment.IsZeroProfile)
                            {
                                // this step is necessary to eliminate potential overlaps with details where there is no head in the center panel on the initial load.
                                fragmentRegion = fragmentRegion?.DifferenceRegions(_metadata.ElevationMinusReceptors);
                                continue;
                            }

                            // The cheap bounds test with a 1/64 tolerance screens out head
                            // fragments that cannot touch, before the costlier region intersection
                            // is run.
                            if (fragmentRegion.BoundsOverlap(headFragment.Region, epsilon: MathEx.GeometryTolerance))
                            {
                                if (Region.Intersection(fragmentRegion, headFragment.Region).Any())
                                {
                                    var simplified = Region.Intersection(fragmentRegion, _metadata.ElevationMinusCaulkRegion);
                                    // Only the first piece of the intersection is kept; if
                                    // clipping to the caulk-free elevation splits the region, the
                                    // other pieces are dropped.
                                    if (simplified.Any()) fragmentRegion = simplified[0];
                                    // At this time we have a vertical region (fragmentRegion) that intersects the region of the head.
                                    if (_framingSystem.HasContinuousHead)
                                    {
                                        foreach (var rf in _metadata.HeadReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                        {
                                            if (fragmentRegion.BoundsOverlap(rf.Region, epsilon: MathEx.GeometryTolerance))
                                            {
                                                if (Region.Intersection(fragmentRegion, rf.Region).Any())
                                                {
                                                    // With a continuous head the receptor runs sit
                                                    // between the member and the head, so the member is
                                                    // first cut back to stop at the receptor.
                                                    var headFragmentRegion = Region.Difference(fragmentRegion, rf.Region);
                                                    if (headFragmentRegion.Any())
                                                    {
                                                        fragmentRegion = headFragmentRegion[0];
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (fragmentRegion.BoundsOverlap(headFragment.Region, epsilon: MathEx.GeometryTolerance))
                                    {
                                        if (Region.Intersection(fragmentRegion, headFragment.Region).Any())
                                        {
                                            // We diff the vertical region from the head region so we end up with a vertical region that has an angled top
                                            var receptorFragmentRegion = Region.Difference(fragmentRegion, headFragment.Region);
                                            if (receptorFragmentRegion.Any()) fragmentRegion = receptorFragmentRegion[0];
                                        }
                                    }
                                    // The fragment is rebuilt for each head fragment it meets, each
                                    // time from the region trimmed so far, so the cuts against every
                                    // head fragment add up in one region.
                                    horizontal.BackMemberFragments[i] = new MetaHorizontalFragment(fragmentRegion, direction, horizontal, _metadata, fragmentDebugIdentifier);
                                    isRaked = true;
                                }
                            }
                        }
                    }
                    if (!isRaked) continue;
                    // We set all the fragments for all the panels in a given column to the same regions so that no matter what panel we grab a fragment from, they will all be raked the same when we go to break up the verticals.
                    var horizontalsWithSamePosition = _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.X == horizontal.X && h.Y == horizontal.Y);
                    foreach (var inlineHorizontal in horizontalsWithSamePosition)
                    {
                        // Every inline horizontal (this one as listed under each of its panels)
                        // gets the same list instance, not a copy, so a later change to one
                        // panel's fragments shows up in every panel's copy.
                        inlineHorizontal.BackMemberFragments = horizontal.BackMemberFragments;
                    }
                }
                #endregion resize raking receptors
            }
        }

        /// <summary>
        /// Assign row number to all horizontals so that we can directly reference a horizontal at a specific row without having to search by Y position.
        /// </summary>
        private void AssignRowNumbers()
        {
            // Distinct keeps a horizontal listed under several panels from being counted more than
            // once.
            var allHorizontals = _metadata.Panels.SelectMany(p => p.Horizontals).Distinct();

            // By POSITION and PROFILE
            var coordinateParitions = allHorizontals
            .Where(h => !h.IsEffectiveHead)
            .GroupBy(h => new
            {
                Y = h.Y.RoundTo64th(isMetric),
                Profile = h.Profile,
            })
            .Select(r => r.OrderBy(h => h.X).ToList()
            )
            .ToList();

            // Heads are left out of the grouping and all gathered into one final partition, so
            // every effective head gets the highest row number whatever its height or profile.
            var heads = allHorizontals.Where(h => h.IsEffectiveHead);
            coordinateParitions.Add(heads.ToList());

            // Row numbers follow the GroupBy order, which is the order in which each group first
            // appears, not sorted by Y.
            for (var i = 0; i < coordinateParitions.Count; i++)
            {
                foreach (var horizontal in coordinateParitions[i])
                {
                    horizontal.RowNumber = i;
                }
            }
        }

        #endregion private methods
    }
}
