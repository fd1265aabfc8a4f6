using devDept.Eyeshot.Control.Labels;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>How the workspace draws a decoration: the renderer's, nothing here.</summary>
    public partial class ViewportElement
    {
        /// <summary>Whether the decoration is drawn in this viewport.</summary>
        internal virtual bool ShouldDraw(bool isCurrentViewport, bool isDesignMode) => Visible;

        internal virtual void Draw(DrawSceneParams data) { }

        internal virtual void DrawInternal(DrawSceneParams data) => Draw(data);
    }

    /// <summary>The entities of the origin symbol, and its labels (placed and drawn by the renderer).</summary>
    public partial class OriginSymbol
    {
        public EntityList Entities { get; } = new EntityList();

        internal void UpdateLabelPosition(DrawSceneParams data) { }

        internal void DrawLabels(RenderContextBase renderContext, float drawScale) { }
    }

    /// <summary>The entities of the axes icon, and its labels (placed and drawn by the renderer).</summary>
    public partial class CoordinateSystemIcon
    {
        public EntityList Entities { get; } = new EntityList();

        internal void UpdateLabelPosition(DrawSceneParams data) { }

        internal void DrawLabels(DrawSceneParams data) { }
    }
}

namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>A label's selection flags, which <see cref="Selected"/> reads and writes.</summary>
    public abstract partial class Label : ISelectableItem
    {
        private SelectionInfoItem _ownSelectionInfo;

        internal SelectionInfoItem _selectionInfo => _ownSelectionInfo != null && ReferenceEquals(_ownSelectionInfo.Item, this) ? _ownSelectionInfo : (_ownSelectionInfo = new SelectionInfoItem(null, this));

        /// <summary>Whether the label is selected (a label is not reached through block references).</summary>
        public bool GetSelection(System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference> parents) => Selected;

        /// <summary>Makes the label's image for the renderer; the stand-in renderer keeps none.</summary>
        internal virtual void Regen(RenderContextBase renderContext, float drawScale) { }
    }
}
