using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using FendeVio.Core.Metadata;
using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Encapsulates all cached data for a single elevation.
    /// Provides controlled access and ensures data consistency.
    /// </summary>
    public class ElevationDataCache
    {
        /// <summary>Item direct from part expansion</summary>
        public List<CutListItem> UnexpandedCutList { get; internal set; } = new();
        /// <summary>Items generated from assemblies, including misc part list items, price adders and other manipulations after part expansion</summary>
        public List<CutListItem> CutList { get; internal set; } = new();
        /// <summary>
        /// GlassCuts and GeneratedGlassCuts are always cleared together, in ClearGlassCuts.
        /// </summary>
        public List<GlassCut> GlassCuts { get; internal set; } = new();
        public List<GlassCut> GeneratedGlassCuts { get; internal set; } = new();
        public List<OperableWindowItem> GeneratedOperableWindows { get; internal set; } = new();
        public List<CutListItem> GeneratedCutListItems { get; internal set; } = new();
        public List<MiscPartListItem> GeneratedMiscPartListItems { get; internal set; } = new();
        public Dictionary<string, Region> CutListRegionMap { get; internal set; } = new();
        public List<LaborLineItemResult> LaborListItems { get; internal set; } = new();
        public ElevationLaborSummary LaborSummary { get; set; } = new();

        /// <summary>
        /// An elevation is required because ElevationId and Mark read through Model without a null
        /// check.
        /// </summary>
        public ElevationDataCache(Elevation elevation)
        {
            if (elevation == null)
                throw new ArgumentNullException();

            Model = elevation;
        }



        public Elevation Model { get; }

        public string ElevationId => Model.Id;
        public string Mark => Model.Code;

        public ElevationMetadata? Metadata { get; set; }

        /// <summary>
        /// Clear all calculated data but preserve the model reference
        /// </summary>
        public void ClearMetadata()
        {
            // Dropping metadata alone is not enough; every derived list is cleared as well so
            // nothing built from the old metadata survives.
            Metadata = null;

            ClearCutsAndMiscParts();
            ClearGlassCuts();
            ClearOperableWindows();
        }

        /// <summary>
        /// Clears the cut list and no longer required misc parts
        /// </summary>
        public void ClearCutsAndMiscParts()
        {
            // Cut list
            GeneratedCutListItems.Clear();

            // Misc part list
            GeneratedMiscPartListItems.Clear();

            // General cache
            CutList.Clear();
            // Region entries are keyed to cut rows, so they are cleared with the cut list to avoid
            // stale regions.
            CutListRegionMap.Clear();
            ClearLabor();
        }

        /// <summary>
        /// Clear the glass cut cache
        /// </summary>
        public void ClearGlassCuts()
        {
            GeneratedGlassCuts.Clear();
            GlassCuts.Clear();
            ClearLabor();
        }

        /// <summary>
        /// Clear the operable window cache
        /// </summary>
        public void ClearOperableWindows()
        {
            GeneratedOperableWindows.Clear();
            ClearLabor();
        }

        /// <summary>
        /// Labor is derived from cuts, glass and windows, so each clear path resets it. This
        /// replaces the summary object instead of clearing fields, so code still holding the old
        /// instance keeps old values.
        /// </summary>
        private void ClearLabor()
        {
            LaborSummary = new ElevationLaborSummary();
            LaborListItems.Clear();
        }
    }
}
