using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// What the workspace asks of the object manipulator while drawing and picking: its preview and
    /// label settings and state. Drawing its handles and preview is the renderer's (nothing here).
    /// </summary>
    public partial class ObjectManipulator
    {
        /// <summary>The workspace the manipulator works in.</summary>
        internal IWorkspace workspace;

        /// <summary>The viewport the preview is drawn in.</summary>
        internal Viewport ParentViewport { get; set; }

        /// <summary>Whether the preview of the moved entities is drawn over the scene.</summary>
        public bool ShowPreviewOnTop { get; set; }

        /// <summary>Whether the transformation reached is shown in a label.</summary>
        public bool ShowTransformationLabel { get; set; }

        /// <summary>Set while one of the handles is picked (being dragged).</summary>
        internal bool manipulatorSelected;

        internal bool IsManipulatorSelected() => manipulatorSelected;

        /// <summary>The preview is hidden while the original is not shown and nothing is held.</summary>
        internal bool IsPreviewHidden() => !Visible || _entities == null;

        /// <summary>Whether the entities held need regenerating before the preview is drawn.</summary>
        internal bool IsRegenPending()
        {
            if (_entities != null)
                foreach (var e in _entities)
                    if (e.RegenMode != devDept.Eyeshot.Entities.regenType.NotNeeded)
                        return true;
            return false;
        }

        /// <summary>Whether the scene must be built anew for the manipulator (a stand-in renderer keeps no scene).</summary>
        internal bool NeedsSceneRebuild() => false;

        /// <summary>Whether the manipulator's viewport shows a perspective projection.</summary>
        internal bool IsPerspectiveProjection() => ParentViewport != null && ParentViewport.Camera.ProjectionMode == projectionType.Perspective;

        /// <summary>Whether the manipulator is drawn in this viewport.</summary>
        internal bool ShouldDraw(bool isCurrentViewport, bool isDesignMode) => Visible && isCurrentViewport;

        /// <summary>Puts the manipulator's entities on the workspace's default layer when their layer is not there.</summary>
        internal void CheckAndFixDefaultLayerName(IWorkspace owner)
        {
            if (_entities != null && owner?.Layers != null)
                foreach (var e in _entities)
                    owner.Layers.CheckAndFixDefaultLayerName(e);
        }

        /// <summary>The projection times model-view matrix moved by the transformation reached, where the label stands.</summary>
        internal double[] GetMatrixTransformationWithOffset(double[] modelViewProjection)
            => Transformation == null ? modelViewProjection : Geometry.Utility.MultMatrixd(modelViewProjection, Transformation.MatrixAsVectorByColumn);

        /// <summary>The renderer's work for the manipulator: nothing is drawn.</summary>
        internal void UpdateScreenToWorld(Viewport viewport, int[] viewFrame) { }

        internal void UpdateLabelPosition(RenderContextBase renderContext, double[] matrix, int[] viewFrame) { }

        internal void DrawLabel(DrawSceneParams data) { }

        internal void DrawPreview(DrawSceneParams data) { }

        internal void DrawPreviewOnTop(DrawSceneParams data) { }

        internal void DrawInternal(DrawSceneParams data) { }

        internal void PreparePerspectiveProjectedViewport(Viewport viewport, Rectangle zoomRect, CameraEyePosType eyePosition) { }

        internal void CreateTraditionalVertexCache(DrawSceneParams data, bool flag1, bool flag2) { }
    }
}
