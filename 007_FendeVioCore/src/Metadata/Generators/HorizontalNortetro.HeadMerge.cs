/*
 * Merges the head horizontals of the panels covered by each merge command into one continuous
 * head. For each command whose resolution reports that the top boundary reaches the head, the
 * effective head horizontals of the covered panels are gathered and given a shared group id. The
 * first of them is turned into a single head spanning from the first to the last covered panel.
 * Its back member fragments are rebuilt from the combined top outline, through CreateArchedHead
 * when the metadata has an arch and CreateHeadFragments otherwise. Each covered panel's head entry
 * is then pointed at that same horizontal.
 */
using devDept.Geometry;
using MongoDB.Bson;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    private void MergeHeadHorizontals(List<MergeCommand> mergeCommands)
    {
        foreach (var mergeCommand in mergeCommands)
        {
            // Selects panels numbered FromPanel through ToPanel inclusive. The query is lazy and
            // is re-run each time it is enumerated below, so it always reads the current panel
            // list.
            var panelsInMergeCommand = _metadata.Panels.Where(p => mergeCommand.FromPanel <= p.Number && !(mergeCommand.ToPanel < p.Number));
            
            // Commands that fail to resolve, or whose top boundary does not reach the head, are
            // left untouched.
            if (MergeResolution.TryResolve(mergeCommand, _metadata, out var mergeResolution) && mergeResolution is
                    {
                        TopBoundaryReachesHead: true
                    })
            {
                var headHorizontalsInCommand = panelsInMergeCommand.SelectMany(h => h.Horizontals).Where(h => h.IsEffectiveHead).ToList();
                if (headHorizontalsInCommand.Any())
                {
                    List<double> uniqueValues = headHorizontalsInCommand.Select(h => h.Y).Distinct().ToList();
                    // When the heads sit at different heights and a non-effective aluminum head
                    // lies at the lowest of them, the whole command is skipped. For example,
                    // effective heads at Y 96 and 100 with such a horizontal at 96 means no merge
                    // happens.
                    if (uniqueValues.Count > 1)
                    {
                        double minHeadY = uniqueValues.Min();
                        if (panelsInMergeCommand.SelectMany(p => p.Horizontals)
                            .Any(h => h.Assembly.Type == AssemblyType.ALUMINUM_HEAD_6063_T6 && !(h.IsEffectiveHead) && MathEx.AreApproximatelySame(h.Y, minHeadY)))
                        {
                            continue;
                        }
                    }
                }

                // A merge is only done when at least two effective heads were found; with one or
                // none, nothing in the panels changes.
                if (headHorizontalsInCommand.Count > 1)
                {
                    //most of the time it should only be 1 horizontal since panels are transcluent
                    //We need to check for extra horizs aligned but not intersecting
                    var otherPotentialEffectiveHeads = panelsInMergeCommand
                        .SelectMany(h => h.Horizontals)
                        .Where(h =>
                            h.HorizontalGroupId == headHorizontalsInCommand.First().HorizontalGroupId
                            && !headHorizontalsInCommand.Contains(h)
                        )
                        .ToList();
                    if (otherPotentialEffectiveHeads.Any())
                    {
                        headHorizontalsInCommand.AddRange(otherPotentialEffectiveHeads);
                    }

                    //Force HorizontalGroupId to match so CreateBackMemberRuns sees them as continuous
                    var sharedGroupId = ObjectId.GenerateNewId().ToString();
                    foreach (var horizontal in headHorizontalsInCommand)
                    {
                        horizontal.HorizontalGroupId = sharedGroupId;
                    }

                    IfContainsTransomHeadSetAssemblyForEach(headHorizontalsInCommand);

                    // The first head becomes the merged head. It is flagged as merged, spans the
                    // first to last covered panel, and loses its old fragments so they can be
                    // rebuilt from the combined outline below.
                    var firstHead = headHorizontalsInCommand.First();
                    firstHead.HasMerge = true; //reset the hasmerge flag because is hash is created for a single panel h
                    firstHead.HorizontalGroupId = sharedGroupId;
                    firstHead.StartPanel = panelsInMergeCommand.First();
                    firstHead.EndPanel = panelsInMergeCommand.Last();
                    firstHead.BackMemberFragments.Clear();
                    firstHead.BackMemberRevealedFragments.Clear();

                    // The yOverride produced by the entrance overrides is passed on to whichever
                    // head builder runs next.
                    EntranceOverrides(panelsInMergeCommand.ToList(), firstHead, out var yOverride);
                    var topPoints = new List<Point3D>();
                    if (_metadata.Arch != null)
                    {
                        var arch = _metadata.Arch;

                        // The start of the arch uses option 3 only when the merge begins at panel
                        // 1 and the arch either replaces the wall jamb there or is a perfect
                        // radius, or when wall jambs do not interrupt the head. The end is decided
                        // the same way against the last panel.
                        var useStartPointOption3 = mergeCommand.FromPanel == 1 &&
                                                   (arch.StartPointReplacesWallJambWithArch ||
                                                    arch.IsPerfectRadius || !_framingSystem.WallJambsInterruptHead);
                        var useEndPointOption3 = mergeCommand.ToPanel == _elevation.NumberOfPanels &&
                                                 (arch.EndPointReplacesWallJambWithArch || arch.IsPerfectRadius ||
                                                  !_framingSystem.WallJambsInterruptHead);

                        // Create a new list that contains the points of the arch, 
                        // but this list needs to have points for all the panels between from and to panel
                        foreach (var panel in panelsInMergeCommand)
                        {
                            // Each panel's region is widened by its jamb region before the arch
                            // top points are taken, and the points are appended in panel order.
                            var panelRegion = panel.RegionMinusReceptors;
                            panelRegion = ArchNortetro.UnionJambRegion(panel, _metadata, _elevation, panelRegion, _framingSystem);

                            var panelPoints = panelRegion.GetArchTopBottomPoints(arch, true, true);

                            topPoints.AddRange(panelPoints.Item1);
                        }

                        // Discard any fragment Assembly created for horizontal; Arch solution not using these traditional methods.
                        firstHead.BackMemberFragments.Clear();
                        // _ismerge is set here and is not cleared in this method.
                        _ismerge = true;
                        CreateArchedHead(topPoints, firstHead, yOverride, _metadata.Arch, useStartPointOption3,
                            useEndPointOption3);
                    }
                    else
                    {
                        var panels = panelsInMergeCommand.ToList();
                        for (var index = 0; index < panels.Count; index++)
                        {
                            var panel = panels[index];
                            var topRegion = panel.RegionMinusReceptors;
                            var panelPoints = topRegion.GetTopBottomPoints().Item1;
                            topPoints.AddRange(panelPoints);

                            // For a raked panel that is not the last one, the vertical numbered
                            // like the panel may hold a peak point between panels. If that
                            // vertical's top has exactly three points and its first point matches
                            // the last collected point, its middle point is added.
                            if (index < panels.Count - 1 && panel.IsRaked)
                            {
                                var vertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == panel.Number);
                                if (vertical?.Region != null && vertical.IsRaked)
                                {
                                    var verticalTopPoints = vertical.RegionMinusReceptors.GetTopBottomPoints().Item1;
                                    if (verticalTopPoints.Count == 3
                                        && MathEx.AreApproximatelySame(verticalTopPoints.First().X, topPoints.Last().X)
                                        && MathEx.AreApproximatelySame(verticalTopPoints.First().Y, topPoints.Last().Y))
                                    {
                                        topPoints.Add(verticalTopPoints[1]);
                                    }
                                }
                            }
                        }

                        // Points are sorted by X so the outline runs left to right across all
                        // panels before RemoveIntermediatePointsWithSameVector simplifies it.
                        topPoints = topPoints.OrderBy(p => p.X).ToList();
                        NortetroHelpers.RemoveIntermediatePointsWithSameVector(topPoints);

                        CreateHeadFragments(topPoints, firstHead, yOverride);
                    }

                    // Each covered panel's head entry is replaced by the merged head, so all of
                    // those panels share one instance. Panels without a head representative, or
                    // whose representative is not in their list, are left as they are.
                    foreach (var p in panelsInMergeCommand)
                    {
                        var horRepresentingHead = p.GetHorizontalRepresentingHead();
                        if (horRepresentingHead != null)
                        {
                            var index = p.Horizontals.IndexOf(horRepresentingHead);
                            if (index != -1)
                                p.Horizontals[index] = firstHead;
                        }
                    }
                }
            }
        }
    }
}
