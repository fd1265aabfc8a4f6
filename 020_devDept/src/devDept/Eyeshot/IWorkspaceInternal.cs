using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What the library (the entities, the picks, the viewports) reads of and asks of the workspace
    /// that shows them. The WPF workspace implements it, member by member, over its own state.
    /// </summary>
    internal partial interface IWorkspaceInternal : IWorkspace
    {
        BlockKeyedCollection GetAllBlocks();
        IBoundingBoxSettings BoundingBox { get; }
        /// <summary>The block references being edited, the innermost on top.</summary>
        Stack<BlockReference> Parents { get; }
        BlockKeyedCollection ParentBlocks { get; }
        MaterialKeyedCollection Materials { get; }
        IEnvironment EnvironmentMap { get; }
        BlockKeyedCollection HiddenBlocks { get; }
        void RaiseCameraMoveBegin(IViewport viewport);
        void RaiseOnViewChanged(IViewport viewport, viewType view);
        /// <summary>The color an entity outside the block being edited is drawn with.</summary>
        Color ComputeNonCurrentEntityColor(Entity entity, Color color, bool flag1, bool flag2);
        bool IsRenderingContextValid();
        bool IsHardwareAccelerated { get; }
        /// <summary>Sets the colour an item is drawn in for selection and maps that colour back to the item.</summary>
        void SetColorDrawForSelectionAndUpdateIdItemsMap<T>(DrawForSelectionParams data, ISelectableItem item, int partIndex = -1, int shellIndex = -1) where T : SelectedItem, new();
        bool IsRenderingContextValid(RenderContextBase context);
        bool IsAnimationRunning { get; }
        bool SuspendSetColorForSelection { get; set; }
        int MyHeight { get; }
        int MyWidth { get; }
        BackfaceSettings Backface { get; }
        Transformation CurrentTransformationInverse { get; }
        bool skipMoveTo { get; }
        BlockReference BlockReferenceForObjectManipulator { get; }
        IObjectManipulator ObjectManipulator { get; }
        Stack<Block> OpenParents { get; }
        int OpenBlocksDataCount { get; }
        BlockReference CurrentBlockReference { get; }
        Material DefaultMaterial { get; }
        IHiddenLinesSettings HiddenLines { get; }
        IDisplayModeSettings Wireframe { get; }
        IDisplayModeSettingsRendered Rendered { get; }
        IDisplayModeSettings Shaded { get; }
        IDisplayModeSettings Flat { get; }
        IDisplayModeSettings GetDisplayModeSettings(displayType displayMode);
        /// <summary>The block references the selection is scoped to, the innermost on top.</summary>
        Stack<BlockReference> selectionScope { get; }
        ClippingPlane ClippingPlane1 { get; set; }
        ClippingPlaneBase[] clippingPlanes { get; }
        LightSettings[] lights { get; }
        void FireSelectionChanged(SelectionChangedEventArgs args);
        Color MakeDarkerColor(Color color, double factor);
        bool ShouldDrawDynamicWithHalo(IViewportInternal viewport);
        bool ShouldDrawStaticWithHalo(IViewportInternal viewport);
        BlockReference BuildRootEntity();
        void ResetAllConvexHulls(IReadOnlyList<Block> blocks, bool flag);
        IList<Entity> GetAllEntities();
        bool IsSelected<T>(bool flag, T item, Entity entity) where T : DrawParams;
        bool ShouldDrawAsSelected<T>(bool flag, T item) where T : DrawParams;
        bool DrawTrianglesForShadowMap(DrawEntitiesParams data);
        void ResetNeededConvexHull();
        void InitializeRootBlock();
        void DestroyFlattenedTree(bool clearPicked);
        void UpdateLayerNameForInternalElements(string layerName);
        /// <summary>A machining label's text drawn as an image (PNG bytes), and its size.</summary>
        byte[] GetMachiningLabelImage(string text, Color foreColor, Color backColor, IntPtr handle, out Size size);
        SizeF GetScalingLevel();
        bool IsCloserVertex(Point3D point, double value1, double value2);
        ICursorContainer SetWaitCursor();
        void RestoreCursor(ICursorContainer container);
        object GetClipboardData(string format);
        void SetClipboardData(string format, object data);
        bool IsRightToLeft();
        Color ambientLight { get; }
        bool IsIsolated(IIsolateParams isolateParams, Entity entity);
        bool IsSelectableForIsolation(IIsolateParams isolateParams, Entity entity);
        zoomFitType ZoomFitMode { get; }
        byte[] GetThumbnailBytes(int size, Color backgroundColor);
        void SuspendUpdate(bool value);
        void UpdateWorkspace();
    }
}
