/*
 * Merges the head horizontals over each up and over entrance (types E130U and E140U) into one
 * continuous head when that entrance's header reaches the top of the elevation.
 * ElevationMinusCaulkRegion must be set first. For each qualifying entrance, the code excludes
 * verticals near either edge of the opening and gives the head horizontals of the panels inside it
 * a shared group id and span. It then builds fragments for the first head from the combined top
 * outline and copies those fragment entries to the other heads.
 */
using devDept.Geometry;
using MongoDB.Bson;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    private void MergeHeadHorizontalsAboveAnUpAndOver()
    {
        if (_metadata.ElevationMinusCaulkRegion == null)
        {
            throw new InvalidOperationException(
                "_metadata.ElevationMinusCaulkRegion must be set before calling this function.");
        }

        foreach (var entrance in _metadata.Entrances.Where(r =>
                     r.Command.EntranceType is EntranceType.E130U or EntranceType.E140U))
        {
            var headerAssem = _sharedNortetro.GetDefaultDoorFrameAssemblyByType(entrance.DoorFrame,
                AssemblyType.DOOR_HEADER_ANGLE_DI);

            // Only headers that reach the top qualify: door frame height plus header profile must
            // match the maximum Y of the elevation minus caulk region. For example, 84 plus 2
            // qualifies against a top of 86.
            if (MathEx.AreApproximatelySame(entrance.DoorFrame.Height + headerAssem.Profile,
                    _metadata.ElevationMinusCaulkRegion.GetMaxY()))
            {
                // Panels must lie wholly within the entrance span, widened by INCH_06 on each
                // side. The query is lazy and is re-evaluated on each use below.
                var panelsInUpAndOver = _metadata.Panels.Where(p => p.X > entrance.Command.StartOffset - MathEx.INCH_06 &&
                                                                    p.X + p.Width < entrance.Command.StartOffset +
                                                                    entrance.Command.Width + MathEx.INCH_06);

                //Verticals at the edge of up&overs need to be excluded
                foreach (var panelVert in _metadata.Verticals.Where(v =>
                             (v.X < entrance.Command.StartOffset + MathEx.INCH_08 &&
                              v.X > entrance.Command.StartOffset - MathEx.INCH_08) ||
                             (v.VerticalSceneX > entrance.Command.StartOffset + entrance.Command.Width - MathEx.INCH_08
                              && v.VerticalSceneX < entrance.Command.StartOffset + entrance.Command.Width +
                              MathEx.INCH_08)))
                {
                    panelVert.IsExcluded = true;
                }

                var upAndOverHorizontals = panelsInUpAndOver.SelectMany(h => h.Horizontals)
                    .Where(h => h.IsHead)
                    .ToList();

                // With one head or none there is nothing to merge, though the edge verticals above
                // stay excluded.
                if (upAndOverHorizontals.Count > 1)
                {
                    var actualHorizontalGroupId = ObjectId.GenerateNewId().ToString();

                    var combinedLine = new List<Point3D>();
                    
                    foreach (var panel in panelsInUpAndOver)
                    {
                        if (panel.RegionMinusReceptors == null)
                        {
                            throw new InvalidOperationException($"panel.RegionMinusReceptors was not set for panel #{panel.Number}.");
                        }
                        var topRegionZeroZ = panel.RegionMinusReceptors.GetTopBottomPoints();
                        combinedLine.AddRange(topRegionZeroZ.Item1);
                    }

                    // Top points of all panels are sorted by X to form one left-to-right outline
                    // before RemoveIntermediatePointsWithSameVector simplifies it.
                    combinedLine = combinedLine.OrderBy(p => p.X).ToList();
                    NortetroHelpers.RemoveIntermediatePointsWithSameVector(combinedLine);

                    // Every head is flagged as merged, moved to the new group id, and set to span
                    // the first to last panel of the opening. Each head also loses its old
                    // fragments.
                    foreach (var upAndOver in upAndOverHorizontals)
                    {
                        upAndOver.HasMerge = true; //reset the hasmerge flag because is hash is created for a single panel h
                        upAndOver.HorizontalGroupId = actualHorizontalGroupId;
                        upAndOver.StartPanel = panelsInUpAndOver.First();
                        upAndOver.EndPanel = panelsInUpAndOver.Last(); 
                        upAndOver.BackMemberFragments.Clear();
                        upAndOver.BackMemberRevealedFragments.Clear();
                    }

                    if (upAndOverHorizontals.Count == 0)
                    {
                        throw new MetadataException(
                            "No horizontals found in panel with an up & over entrance, but at least 1 is expected.");
                    }

                    var firstMergeHorizontal = upAndOverHorizontals.First();
                    
                    if (firstMergeHorizontal.Assembly == null)
                    {
                        throw new MetadataException(
                            "Expected assembly to be defined on first horizontal in panel with an up & over entrance.");
                    }

                    // Fragments are built once, on the first head, with no Y override.
                    CreateHeadFragments(combinedLine, firstMergeHorizontal, null);
                    
                    // The remaining heads receive the first head's fragment entries instead of
                    // building their own, so all heads carry the same fragment set.
                    for (var m = 1; m < upAndOverHorizontals.Count; m++)
                    {
                        var mergeHorizontal = upAndOverHorizontals[m];
                        mergeHorizontal.BackMemberFragments.AddRange(firstMergeHorizontal.BackMemberFragments);
                        mergeHorizontal.BackMemberRevealedFragments.AddRange(firstMergeHorizontal
                            .BackMemberRevealedFragments);
                    }
                }
            }
        }
    }
}
