using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The names the workspace's pieces read its state by, joined to the members that hold it:
    /// one state under two names, so that each piece reads the same viewports, settings and lists.
    /// </summary>
    public abstract partial class Workspace
    {
        internal ViewportList ViewportList => Viewports;

        internal BackfaceSettings Backface => BackfaceSettings;

        internal DisplayModeSettingsRendered RenderedSettings => RenderedDisplaySettings;

        public Viewport ActiveViewport => GetActiveViewport();

        /// <summary>The main viewport: the first (a workspace always keeps one).</summary>
        internal Viewport GetMainViewport() => Viewports[0];

        /// <summary>The block references above the entity being drawn, the nearest on top.</summary>
        internal Stack<BlockReference> GetParentBlockRefs(DrawParams drawParams) => drawParams.Parents;

        /// <summary>Whether an entity is drawn selected (its parents' or its own selection).</summary>
        internal bool IsDrawingSelected<T>(bool selected, T drawParams) where T : DrawParams => DetermineIfAnyPartsSelected(selected, drawParams);

        /// <summary>The selection filter in force.</summary>
        internal selectionFilterType activeSelectionFilter => SelectionFilter;
    }
}
