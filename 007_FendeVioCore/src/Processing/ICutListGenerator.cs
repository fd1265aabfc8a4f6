/*
 * Contract for building an elevation's cut list and miscellaneous parts from its metadata,
 * returned together with a string-keyed map of Eyeshot regions, and for merging a regenerated cut
 * list with the user's recorded modifications.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using FendeVio.Core.Metadata;
using FendeVio.Models;

namespace FendeVio.Core.Processing;

public interface ICutListGenerator
{
    (List<CutListItem> CutList, List<MiscPartListItem> MiscParts, Dictionary<string, Region> CutListRegionMap)
        CreateElevationPartListsFromMetadata(
            Job job,
            Dictionary<string, Part> jobParts,
            ElevationMetadata elevationMetadata,
            Elevation elevation);

    /// <summary>
    /// Synchronous merge of a fresh generated list with the stored modifications.
    /// </summary>
    List<CutListItem> MergeGeneratedCutsWithUserChangesSync(
        List<CutListItem> generatedCutList,
        List<CutListModification> cutListModifications,
        Elevation model,
        Job job);
}
