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
        internal ViewportList lgr => Viewports;
        internal ViewportList ViewportList => Viewports;

        /// <summary>The active viewport, the blocks, the entities, the control's size in pixels.</summary>
        internal Viewport iyn() => GetActiveViewport();
        internal BlockKeyedCollection iez() => GetAllBlocks();
        internal IList<Entity> ita() => Entities;
        internal int iev() => GetHeight();
        internal int iew() => GetWidth();

        internal MaterialKeyedCollection lgi => ActiveMaterials;
        internal Material lhd => DefaultMaterial;
        internal BoundingBoxSettings lgt => BoundingBox;
        internal BackfaceSettings lhk => BackfaceSettings;
        internal BackfaceSettings Backface => BackfaceSettings;

        /// <summary>The display modes' settings.</summary>
        internal DisplayModeSettings lhl => WireframeDisplaySettings;
        internal DisplayModeSettingsShaded lhm => ShadedDisplaySettings;
        internal DisplayModeSettingsFlat lhn => FlatDisplaySettings;
        internal DisplayModeSettingsRendered lho => RenderedDisplaySettings;
        internal DisplayModeSettingsRendered RenderedSettings => RenderedDisplaySettings;

        public Viewport ActiveViewport => GetActiveViewport();

        /// <summary>The main viewport: the first (a workspace always keeps one).</summary>
        internal Viewport GetMainViewport() => Viewports[0];

        /// <summary>The block references above the entity being drawn, the nearest on top.</summary>
        internal Stack<BlockReference> GetBrStack(DrawParams drawParams) => drawParams.Parents;
        internal Stack<BlockReference> getParents(DrawParams drawParams) => drawParams.Parents;
        internal Stack<BlockReference> GetParentBlockRefs(DrawParams drawParams) => drawParams.Parents;

        /// <summary>Whether an entity counts as selected (its parent's or its own selection), is clipped, is drawn selected.</summary>
        internal bool SetParentSelected<T>(bool parentSelected, T drawParams, Entity entity) where T : DrawParams => GetParentSelected(parentSelected, drawParams, entity);
        internal bool satisfy<T>(bool parentSelected, T drawParams, Entity entity) where T : DrawParams => GetParentSelected(parentSelected, drawParams, entity);
        internal bool imo<T>(bool parentSelected, T drawParams, Entity entity) where T : DrawParams => GetParentSelected(parentSelected, drawParams, entity);
        internal bool SetParentClippable<T>(bool parentClippable, T drawParams, Entity entity) where T : DrawParams => CanClipWithAnEntity(parentClippable, drawParams, entity);
        internal bool satisfyClippable<T>(bool parentClippable, T drawParams, Entity entity) where T : DrawParams => CanClipWithAnEntity(parentClippable, drawParams, entity);
        internal bool IsDrawingSelected<T>(bool selected, T drawParams) where T : DrawParams => DetermineIfAnyPartsSelected(selected, drawParams);
        internal bool satisfyCombined<T>(bool selected, T drawParams) where T : DrawParams => DetermineIfAnyPartsSelected(selected, drawParams);
        internal bool imq<T>(bool selected, T drawParams) where T : DrawParams => DetermineIfAnyPartsSelected(selected, drawParams);

        /// <summary>Paints the scene again after a change.</summary>
        internal void RedrawScene() => Invalidate();

        /// <summary>The selection filter in force.</summary>
        internal selectionFilterType activeSelectionFilter => SelectionFilter;

        internal ClippingPlane lhe
        {
            get { return ClippingPlane1; }
            set { ClippingPlane1 = value; }
        }
    }
}
