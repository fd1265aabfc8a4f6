/*
 * Carries the outcome of part list generation for one elevation. On success it holds the generated
 * cuts, misc parts, merged cut list and region map; on failure it holds an exception, with every
 * list and the map empty. Exception stays null on the success path, so callers can test it to tell
 * the two cases apart.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Represents the result of running the pipeline.
    /// </summary>

    public class PartListGenerationResult
    {
        public PartListGenerationResult(string elevationId, List<CutListItem> generatedCuts, List<MiscPartListItem> miscParts, List<CutListItem> mergedCutList, Dictionary<string,Region>? regionMap = null)
        {
            ElevationId = elevationId;
            GeneratedCutListItems = generatedCuts;
            GeneratedMiscPartListItems = miscParts;
            MergedCutList = mergedCutList;
            // A null region map becomes an empty dictionary, so RegionMap is never null after
            // either constructor.
            RegionMap = regionMap ?? new();
        }

        public PartListGenerationResult(string elevationId, Exception exception)
        {
            ElevationId = elevationId;
            GeneratedCutListItems = new List<CutListItem>();
            GeneratedMiscPartListItems = new List<MiscPartListItem>();
            MergedCutList = new List<CutListItem>();
            RegionMap = new();
            Exception = exception;
        }

        public List<MiscPartListItem> GeneratedMiscPartListItems { get; private set; }

        /// <summary>
        /// Elevation being processed
        /// </summary>
        public string ElevationId { get; }


        public List<CutListItem> GeneratedCutListItems { get; private set; }


        public Dictionary<string, Region> RegionMap { get; private set; }

        public List<CutListItem> MergedCutList { get; internal set; }

        public Exception Exception { get; }
    }
}
