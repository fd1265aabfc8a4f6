/*
 * Reshapes and groups the horizontal members of an elevation's metadata. When the last vertical is
 * excluded by a rake, the rightmost head and sill fragments, along with any continuous head or
 * sill receptor and reveal fragments, are stretched out to the elevation outline by
 * ExtendFragmentRight. Whichever of head or sill takes priority is stretched first, and its region
 * then clips the other; afterwards the jamb's region is cleared. CreateHeadHorizontals builds one
 * continuous head per panel with nonzero width, either flat or following an arch, and adds it to
 * the panel only if it produced fragments. GroupHorizontalRows reads each panel's Horizontals,
 * gathers them into rows sorted by MaxY and stores the rows on the metadata, so only horizontals
 * already added when it runs are grouped.
 */
using FendeVio.Core.Util;
using System;
using System.Linq;
using MongoDB.Bson;
using System.Collections.Generic;
using DebugTracer = FendeVio.Core.Infrastructure.Diagnostics.DebugTracer;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Models.Assemblies;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Line = devDept.Eyeshot.Entities.Line;
using Plane = devDept.Geometry.Plane;
using Point3D = devDept.Geometry.Point3D;
using Region = devDept.Eyeshot.Entities.Region;
using Vector3D = devDept.Geometry.Vector3D;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    /// <summary>
    /// Does nothing unless the last vertical's RakeExcludesThisJamb is set and the last panel has
    /// an effective head with a back member fragment. HeadShouldCutIntoSill picks which member is
    /// favoured: that member is extended to the full outline first, and its region is then passed
    /// to the other member's extensions so they stop against it.
    /// </summary>
    private void IfRightJambIsExcluded()
    {
        var lastVertical = _metadata.Verticals.Last();
        if (!lastVertical.RakeExcludesThisJamb) return;
        
        // Only the last panel is examined, and the last fragment of each list is the one extended
        // to the right.
        MetaHorizontal? headH = _metadata.Panels.Last().Horizontals.FirstOrDefault(h => h.IsEffectiveHead);
        var headRFragment = headH?.BackMemberFragments?.LastOrDefault();
        MetaHorizontal? sillH = _metadata.Panels.Last().Horizontals.FirstOrDefault(h => h.IsEffectiveSill);
        var sillRFragment = sillH?.BackMemberFragments?.LastOrDefault();
        // Without a head fragment nothing is extended, even when a sill fragment exists.
        if (headRFragment == null) return;
        // Each extension's returned region is kept so that later extensions can be clipped against
        // it.
        Region? headRegion = null;
        Region? headNOODRegion = null;
        Region? headContHRegion = null;
        Region? sillRegion = null;
        Region? sillReceptorContSRegion = null;
        Region? sillContSRegion2 = null;
        
        if (HeadShouldCutIntoSill())
        {
            // Head priority: the head goes out to the whole outline with no clipping region.
            headRegion = ExtendFragmentRight(headRFragment);
            
            var headRFragmentNOOD = _metadata.HeadReceptor?.ReceptorRuns.LastOrDefault()?.ReceptorFragments.LastOrDefault();
            if (_framingSystem.HasContinuousHead && headRFragmentNOOD != null)
            {
                headNOODRegion = ExtendFragmentRight(headRFragmentNOOD);
                // The head receptor's region is unioned into headRegion so that the sill is
                // clipped by the combined head shape.
                headRegion = headRegion?.UnionRegions(headNOODRegion);
            }
            
            var headContHFragment = headH?.BackMemberRevealedFragments?.LastOrDefault();
            if (_framingSystem.HasContinuousHead && headContHFragment != null)
            {
                headContHRegion = ExtendFragmentRight(headContHFragment);
                headRegion = headRegion?.UnionRegions(headContHRegion);
            }

            // With a continuous sill that wall jambs do not interrupt, a band at the bottom of the
            // head fragment is cut away so the head stops above the sill trimmer.
            if (_framingSystem.HasContinuousSill && headRFragment.Region != null
                                                 && !_framingSystem.WallJambsInterruptContinuousSill)
            {
                // Trim comes from the sill receptor's assembly; a missing or zero trim skips the
                // cut entirely.
                double bottomCaulkTrim = _metadata.SillReceptor?.Assembly?.VerticalTrim ?? 0;
                if (bottomCaulkTrim > 0)
                {
                    var cbMeasurement = _elevation.CaulkJoints.Bottom
                                        ?? _framingSystem.BottomCaulkJoint;
                    // Band height is bottom caulk plus trim, measured up from y 0; for example a
                    // caulk joint of 0.5 and a trim of 0.25 give a band 0.75 high.
                    var offsetForSillTrimmerToEdgeOfContainingRegion = cbMeasurement + bottomCaulkTrim;
                    var leftX = headRFragment.Region.GetMinX() - 1; //empirically determined to be 1
                    var rightX = headRFragment.Region.GetMaxX() + 1;
                    // The rectangle spans the head fragment's x range, widened on both sides, and
                    // the same rectangle is subtracted from the head, head receptor and head
                    // reveal fragments.
                    var rectangle = new Region(new LinearPath(
                        new Point3D(leftX, 0),
                        new Point3D(leftX, offsetForSillTrimmerToEdgeOfContainingRegion),
                        new Point3D(rightX, offsetForSillTrimmerToEdgeOfContainingRegion),
                        new Point3D(rightX, 0),
                        new Point3D(leftX, 0)));
                    headRFragment.Region = headRFragment.Region.DifferenceRegions(rectangle);
                    headRFragment.RefreshPointsFromRegion();
                    var overlappingReceptorFragmentFromHead = _metadata.HeadReceptor?.ReceptorRuns.LastOrDefault()
                        ?.ReceptorFragments.LastOrDefault();
                    if (overlappingReceptorFragmentFromHead?.Region != null)
                    {
                        overlappingReceptorFragmentFromHead.Region = overlappingReceptorFragmentFromHead.Region.DifferenceRegions(rectangle);
                        overlappingReceptorFragmentFromHead.RefreshPointsFromRegion();
                    }
                    var overlappingHeadRevealFragment = headH?.BackMemberRevealedFragments?.LastOrDefault();
                    if (overlappingHeadRevealFragment?.Region != null)
                    {
                        overlappingHeadRevealFragment.Region = overlappingHeadRevealFragment.Region.DifferenceRegions(rectangle);
                        overlappingHeadRevealFragment.RefreshPointsFromRegion();
                    }

                    // From here the sill is clipped only by the trimmed head fragment's region,
                    // not by the earlier union with receptor and reveal regions.
                    headRegion = (Region)headRFragment.Region.Clone();
                }
            }

            //sill right
            if (sillRFragment != null)
            {
                // The sill is first cut by the head region, and then extended against the outline
                // minus that region so it ends where the head begins.
                if (headRegion != null && sillRFragment.Region != null)
                {
                    sillRFragment.Region = sillRFragment.Region.DifferenceRegions(headRegion);
                    sillRFragment.RefreshPointsFromRegion();
                }
                ExtendFragmentRight(sillRFragment, headRegion!);
            }
            
            // Revealed fragments are used when there are any; otherwise back member fragments are
            // used, which can make this the same fragment as sillRFragment.
            var sillHRSource = sillH?.BackMemberRevealedFragments?.Count > 0
                ? sillH.BackMemberRevealedFragments!
                : sillH?.BackMemberFragments;
            var rightSillFragment = sillHRSource?.LastOrDefault();

            if (rightSillFragment != null && headRegion != null && rightSillFragment.Region != null)
            {
                rightSillFragment.Region = rightSillFragment.Region.DifferenceRegions(headRegion);
                rightSillFragment.RefreshPointsFromRegion();
            }
            // ReferenceEquals stops the same fragment from being extended twice when no revealed
            // fragments exist.
            if (_framingSystem.HasContinuousSill && rightSillFragment != null && !ReferenceEquals(rightSillFragment, sillRFragment))
            {
                sillReceptorContSRegion = ExtendFragmentRight(rightSillFragment, headRegion);
            }
            
            var sillReceptorFragment = _metadata.SillReceptor?.ReceptorRuns.LastOrDefault()?.ReceptorFragments.LastOrDefault();
            if (_framingSystem.HasContinuousSill && sillReceptorFragment != null)
            {
                // When wall jambs interrupt the continuous sill, the sill receptor stops at the
                // head; otherwise it runs to the full outline.
                sillContSRegion2 = _framingSystem.WallJambsInterruptContinuousSill
                    ? ExtendFragmentRight(sillReceptorFragment, headRegion)
                    : ExtendFragmentRight(sillReceptorFragment);

            }
        }
        else if(sillRFragment != null)
        {
            // Sill priority: the sill, its continuous reveal and its receptor are extended first
            // and unioned into sillRegion, and that union clips every head extension below.
            sillRegion = ExtendFragmentRight(sillRFragment);
            var rightSillBackMember = sillH?.BackMemberRevealedFragments?.LastOrDefault();
            if (_framingSystem.HasContinuousSill && rightSillBackMember != null)
            {
                sillContSRegion2 = ExtendFragmentRight(rightSillBackMember);
                sillRegion = sillRegion?.UnionRegions(sillContSRegion2);
            }
            
            var sillReceptorFragment2 = _metadata.SillReceptor?.ReceptorRuns.LastOrDefault()?.ReceptorFragments.LastOrDefault();
            if (_framingSystem.HasContinuousSill && sillReceptorFragment2 != null)
            {
                sillReceptorContSRegion = _framingSystem.WallJambsInterruptContinuousSill
                    ? ExtendFragmentRight(sillReceptorFragment2, sillRegion)
                    : ExtendFragmentRight(sillReceptorFragment2);
                
                sillRegion = sillRegion?.UnionRegions(sillReceptorContSRegion);
            }
            
            headRegion = ExtendFragmentRight(headRFragment, sillRegion);
            var headRFragmentNOOD = _metadata.HeadReceptor?.ReceptorRuns.LastOrDefault()?.ReceptorFragments.LastOrDefault();
            if (_framingSystem.HasContinuousHead && headRFragmentNOOD != null)
            {
                headNOODRegion = ExtendFragmentRight(headRFragmentNOOD, sillRegion);
            }
            
            var headContHFragment = headH?.BackMemberRevealedFragments?.LastOrDefault();
            if (_framingSystem.HasContinuousHead && headContHFragment != null)
            {
                headContHRegion = ExtendFragmentRight(headContHFragment, sillRegion);
            }
        }

        // Clears the excluded jamb's region once its space has been filled by the extended
        // members.
        _metadata.Verticals.Last().Region = null;

    }

    /// <summary>
    /// For each entry of RightPoints, moves the point along the fragment's Direction to the nearest
    /// crossing with the outline of ElevationMinusCaulkRegion, after subtracting the optional
    /// region. If any point moved, the fragment's region or path is rebuilt. Returns a clone of the
    /// fragment's Region, or null if it has none. The debug flag only collects diagnostic geometry
    /// and skips the rebuild.
    /// </summary>
    private Region? ExtendFragmentRight(MetaHorizontalFragment rightHF, Region? differenceThisRegionWithFinalResult = null, bool debug = false)
    {
        if (debug)
        {
            // In debug mode the input region goes to ER or ER3 depending on the parity of
            // _debugCountAid, which increases on every call whether or not debug is on.
            if (_debugCountAid % 2 == 0) _metadata.ER.Add((Region)rightHF.Region!.Clone());
            else _metadata.ER3.Add((Region)rightHF.Region!.Clone());
        }
        _debugCountAid++;

        var differedRegion = _metadata.ElevationMinusCaulkRegion;
        if (differenceThisRegionWithFinalResult != null)
        {
            // Regenerated before the boolean difference so the subtraction uses current geometry.
            differenceThisRegionWithFinalResult.EnsureRegen();
            differedRegion = differedRegion.DifferenceRegions(differenceThisRegionWithFinalResult);
        } 
        
        if(debug) _metadata.ELP.Add(differedRegion.GetLinearPath());
        
        var isAnyPointExtended = false;
        for (int i = 0; i < rightHF.RightPoints.Count; i++)
        {
            var rightPoint = rightHF.RightPoints[i];
            var r = (Vector3D) rightHF.Direction.Clone();
            // A point inside the region, or within 0.09 of its contour, searches forward along
            // Direction. A point outside the region searches backward, which pulls it back onto
            // the boundary.
            if (!differedRegion.IsPointInside(rightPoint) && !differedRegion.IsPointOnContour(rightPoint, .09)) 
               r.Negate();
            // The search line is 48 units long, so a boundary farther away than that gives no
            // crossing and the point stays put.
            r.Length = 48;
            var tr = new Transformation();
            tr.Translation(r);
            var longerPoint = (Point3D)rightPoint.Clone();
            longerPoint.TransformBy(tr);
            var longLine = new Line(rightPoint, longerPoint);
            if(debug) _metadata.EL.Add(longLine);
                           
            //find where this longer line is about to intersect the main elevation perimeter
            var intersections = longLine.IntersectWith(differedRegion
                .GetLinearPath(), 0.1).OrderBy(x => x.DistanceTo(rightPoint));
            Point3D? ptBeginIntersection = intersections.FirstOrDefault();
            if (debug)
            {
                foreach (var inter in intersections)
                {
                    _metadata.EC.Add(new Circle(Plane.XY, ((Point3D)inter.Clone()), .05));
                }
            }
            // When the nearest crossing coincides with the point itself (within 0.01), as for a
            // point already on the outline, the next crossing is used so the point can move. If it
            // is the only crossing it is kept.
            if (intersections.Count() > 1 && ptBeginIntersection.DistanceTo(rightPoint) <= 0.01)
                ptBeginIntersection = intersections.Skip(1).FirstOrDefault();
            
            if(debug) _metadata.EC2.Add(new Circle(Plane.XY, (Point3D)rightPoint.Clone()
                , .1));
            // No crossing leaves this point unchanged.
            if (ptBeginIntersection != null)
            {
                rightHF.RightPoints[i] = ptBeginIntersection;
                isAnyPointExtended = true;
            }
        }
        
        if (isAnyPointExtended)
        {
            // In debug mode RightPoints are still replaced, but the fragment's region is not
            // rebuilt; the would-be region is only recorded in ER3.
            if(!debug)
                rightHF.UpdateRegionOrPathFromLeftAndRightPoints();
            else
            {
                _metadata.ER3.Add(rightHF.GetRegionFromLeftAndRightPoints()!);
            }
        }
        
        // Returns a clone, which callers then union with and subtract from.
        return (Region?)rightHF.Region?.Clone();
    }

    /// <summary>
    /// Builds MetaHorizontalRow groups from every panel's horizontals, sorts them by height,
    /// computes each row's outline and index, and replaces _metadata.HorizontalRows with the
    /// result.
    /// </summary>
    private void GroupHorizontalRows()
    {
        List<MetaHorizontalRow> horizontalRows = new();
        HashSet<string> processedHGID = new();
        
        // -- Non-Eyeshot -- //

        bool debugHorizontals = false;
        
        _metadata.Panels.ForEach(panel =>
        {
            panel.Horizontals.ForEach(horizontal =>
            {
                // Only the first horizontal of each HorizontalGroupId is placed; later members of
                // the group, and horizontals whose assembly profile is 0, are skipped.
                if (processedHGID.Contains(horizontal.HorizontalGroupId)) return;
                if (horizontal.Assembly.Profile == 0) return;
                processedHGID.Add(horizontal.HorizontalGroupId);
                
                // A TransomContinuous or HorizontalReinforcement already held by a row is taken
                // out of it, dropping the row if it becomes empty, and is then placed again by the
                // rules below.
                MetaHorizontalRow? existingRow = horizontalRows.FirstOrDefault(r => r.Horizontals.Contains(horizontal));
                if (existingRow != null)
                {
                    if (horizontal.Assembly.Type == AssemblyType.TransomContinuous ||
                        horizontal.Assembly.Type == AssemblyType.HorizontalReinforcement)
                    {
                        existingRow.Horizontals.Remove(horizontal);
                        if (existingRow.Horizontals.Count == 0)
                            horizontalRows.Remove(existingRow);
                    }
                }

                var rowWEqualMaxYVal = horizontalRows.FirstOrDefault(r => r.MaxY.AreApproximatelySame(horizontal.MaxY));
                // Every arch horizontal, from any panel, goes into a single row flagged
                // IsPartOfArch, whatever its MaxY.
                if (horizontal.IsPartOfArch)
                {
                    var existingArchRow = horizontalRows.FirstOrDefault(h => h.IsPartOfArch);
                    if (existingArchRow != null)
                    {
                        existingArchRow.Horizontals.Add(horizontal);
                        return;
                    }
                    horizontalRows.Add(new MetaHorizontalRow(horizontal, null)
                    {
                        IsPartOfArch = true
                    });
                    return;
                }
                // A matching height is checked before rake handling, so a raked horizontal at an
                // existing row's MaxY joins that row without adding its rake indexes.
                if (rowWEqualMaxYVal != null)
                {
                    rowWEqualMaxYVal.Horizontals.Add(horizontal);
                    return;
                }
                // Raked horizontals that are neither effective sill nor effective head fall
                // through to a row of their own.
                if (horizontal.IsRaked)
                {
                    if (horizontal.IsEffectiveSill || horizontal.IsEffectiveHead)
                    {
                        // A raked head or sill joins a row that shares any rake command index with
                        // its panel; the row's MaxY rises to the highest member, and the panel's
                        // missing indexes are merged in.
                        var existingRakeRow = horizontalRows.FirstOrDefault(r =>
                            panel.RakeCommandIndexes.Any(i => r.RakeCommandIndexes.Contains(i)));
                        if (existingRakeRow != null)
                        {
                            if (horizontal.MaxY > existingRakeRow.MaxY)
                            {
                                existingRakeRow.MaxY = horizontal.MaxY;
                            }
                            existingRakeRow.Horizontals.Add(horizontal);
                            foreach (var index in panel.RakeCommandIndexes)
                            {
                                if (!existingRakeRow.RakeCommandIndexes.Contains(index))
                                {
                                    existingRakeRow.RakeCommandIndexes.Add(index);
                                }
                            }
                            return;
                        }
                        var existingRow2 = horizontalRows.
                            FirstOrDefault(rakeRow => rakeRow.MaxY.AreApproximatelySame(horizontal.MaxY));
                        if (existingRow2 != null)
                        {
                            existingRow2.Horizontals.Add(horizontal);
                            existingRow2.IsRaked = true;
                            foreach (var index in panel.RakeCommandIndexes)
                            {
                                if (!existingRow2.RakeCommandIndexes.Contains(index))
                                {
                                    existingRow2.RakeCommandIndexes.Add(index);
                                }
                            }
                            return;
                        }
                        // A new rake row carries the panel's rake command indexes.
                        horizontalRows.Add(new MetaHorizontalRow(horizontal, panel.RakeCommandIndexes));
                        return;
                    }
                }
                horizontalRows.Add(new MetaHorizontalRow(horizontal, null));
            });
        });
        // Removes duplicate entries that may have been added to a row more than once.
        horizontalRows.ForEach(r => r.Horizontals = r.Horizontals.Distinct().ToList());
        // Ascending MaxY, so row 0 is the lowest.
        horizontalRows = horizontalRows.OrderBy(r => r.MaxY).ToList(); 
        // Any row holding an Intermittent assembly is flagged IsIntermediateNonDoorHeadHorizontal.
        horizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Intermittent))
            .ToList().ForEach(r => r.IsIntermediateNonDoorHeadHorizontal = true);
        // -- Non-Eyeshot-END -- //
        
        // -- Yes-Eyeshot -- //
        foreach (var row in horizontalRows)
        {
            row.Horizontals = row.Horizontals.Distinct().ToList();
            // Each row's outline is built from its horizontals; in debug mode a null outline is
            // only traced.
            row.UpdateRowOutlineFromHorizontals(_metadata, debugHorizontals);
            // RowIndex is the row's position in the sorted list.
            row.RowIndex = horizontalRows.IndexOf(row);
            if(debugHorizontals)
            {
                if (row.RowOutline == null)
                    DebugTracer.Write(DebugCategory.Nortetro, () =>
                        $"Row Index: {row.RowIndex} was null in GroupHorizontalRows -> HorizontalNortetro");
                else
                    _metadata.ELP.Add(row.RowOutline!);
                DebugTracer.Write(DebugCategory.Nortetro,() =>$"Row: {row.RowIndex}");
                foreach (var h in row.Horizontals)
                {
                    if (h.HorizontalGroupId is { } id)
                    {
                        // Only the last six characters are traced; shorter ids are written in
                        // full.
                        var shortId = id.Length >= 6 ? id[^6..] : id;
                        DebugTracer.Write(DebugCategory.Nortetro, shortId);
                    }
                }
            }
        }
        _metadata.HorizontalRows = horizontalRows;
    }

    /// <summary>
    /// For each panel with nonzero width, builds a TransomContinuous head spanning the panel from
    /// its region minus receptors. The head follows the arch when the metadata has one and is flat
    /// otherwise. Y and MaxY are set from the fragments' extents, and the head is added to the
    /// panel only if fragments were produced.
    /// </summary>
    private void CreateHeadHorizontals()
    {
        foreach (var panel in _metadata.Panels)
        {
            // Checked inside the loop, so the exception is thrown only when there is at least one
            // panel.
            if (_framingSystem == null)
                throw new MetadataException("Expected _framingSystem to be set.");
            // Zero-width panels get no head.
            if (panel.Width == 0) continue;

            var receptorsSubtracted = panel.RegionMinusReceptors;
            if (receptorsSubtracted == null)
            {
                throw new NullReferenceException(
                    "RegionMinusReceptors cannot be null when creating a head in horizontal nortetro");
            }

            // The label number and a new group id are taken even for a head that is later dropped
            // because it has no fragments.
            var headHorizontal =  new MetaHorizontal(new SharedNortetro().GetHorizontalAssemblyOrDefault(
                    _framingSystem, _elevation, AssemblyType.TransomContinuous, _metadata, panel.Number))
                {
                    X = panel.X,
                    StartPanel = panel,
                    EndPanel = panel,
                    Length = panel.Width,
                    Number = _labelNumber++,
                    ParentCommandId = "HeadHorizontal",
                    HorizontalGroupId = ObjectId.GenerateNewId().ToString()
                };
            // EntranceOverrides works on the head for this panel and returns a sill override
            // distance, which is passed to both fragment builders.
            EntranceOverrides([panel], headHorizontal, out double? sillOverrideDistance);

            if (_metadata.Arch != null) //produce a head with possible arch curve
            {
                // The jamb region is unioned in before arch points are taken.
                receptorsSubtracted = ArchNortetro.UnionJambRegion(panel, _metadata, _elevation, receptorsSubtracted, _framingSystem);
                if (_metadata.HeadReceptor != null)
                {
                    // With a head receptor, the shape is clipped to the elevation minus receptors,
                    // and only the first resulting piece is kept.
                    var partsInsideElevation = Region.Intersection(receptorsSubtracted, _metadata.ElevationMinusReceptors);
                    if (partsInsideElevation.Any())
                    {
                        receptorsSubtracted = partsInsideElevation[0];
                    }
                }
                // A panel does not count as first or last when the arch's start or end point
                // replaces the wall jamb there.
                var isFirstPanel = panel.Number == 1 && !_metadata.Arch.StartPointReplacesWallJambWithArch;
                var isLastPanel = panel.Number == _elevation.NumberOfPanels && !_metadata.Arch.EndPointReplacesWallJambWithArch;
                var (top, _) = receptorsSubtracted.GetArchTopBottomPoints(_metadata.Arch, isFirstPanel, isLastPanel);

                var cutList = top;
                // End cutting applies for a perfect-radius arch or when wall jambs do not
                // interrupt the head.
                var cutOff = isFirstPanel && (_metadata.Arch.StartPointReplacesWallJambWithArch || _metadata.Arch.IsPerfectRadius || !_framingSystem.WallJambsInterruptHead);
                var cutOff2 = isLastPanel && (_metadata.Arch.EndPointReplacesWallJambWithArch || _metadata.Arch.IsPerfectRadius || !_framingSystem.WallJambsInterruptHead);
                // With a head receptor and the cut flag set, the first top point is dropped;
                // cutList is the same list as top, so top shrinks too.
                if(_metadata.HeadReceptor != null & cutOff && !_metadata.Arch.StartPointReplacesWallJambWithArch) //cut off if not arched and not start
                    cutList.Remove(cutList.First());
                if(_metadata.HeadReceptor != null & cutOff2 && !_metadata.Arch.EndPointReplacesWallJambWithArch) //cut off if not arched and not end
                    cutList.Remove(cutList.Last());
                
                CreateArchedHead(cutList, headHorizontal, sillOverrideDistance, _metadata.Arch, cutOff, cutOff2);
            }
            else //Settle for a simple, flat head
            {
                // Regenerated so the top and bottom points come from current geometry.
                receptorsSubtracted!.EnsureRegen();
                var top = receptorsSubtracted.GetTopBottomPoints().Item1;
                CreateHeadFragments(top, headHorizontal, sillOverrideDistance); //creates a head for a single panel
            }
            
            if (headHorizontal.BackMemberFragments.Any())
            {
                // Extents come from each fragment's region or path; a fragment with neither counts
                // as 0.
                double maxY = headHorizontal.BackMemberFragments.Select(f => f.Region?.GetMaxY() ?? f.Path?.GetMaxY() ?? 0).Max();
                double minY = headHorizontal.BackMemberFragments.Select(f => f.Region?.GetMinY() ?? f.Path?.GetMinY() ?? 0).Min();
                headHorizontal.Y = minY;
                headHorizontal.MaxY = maxY;
                // Only heads with fragments reach the panel, and so only they reach row grouping.
                panel.Horizontals.Add(headHorizontal);                
                // single panel sub framing entrance
                if (panel.Number == 1 && panel.Entrance != null && _elevation.NumberOfPanels == 1 &&  panel.Entrance.IsSubframe)
                {
                    panel.Entrance.SubframeHeader = headHorizontal;
                    headHorizontal.IsSubFrameHead = true;
                }
            }
        }
    }
}
