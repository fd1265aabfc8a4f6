using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The names the other pieces (from Workspace.IsolationAndBoundingBox to .NestedTypes, .Fields, .FrustumAndVisibility) call the workspace's state and steps by, joined to the members
    /// that hold them (one step under two names), and the few steps of theirs that no piece holds: the flattened
    /// tree's walk, the visibility pass of a shadow map, the sub-item selection's bookkeeping, the dynamic pick.
    /// </summary>
    public abstract partial class Workspace
    {
        #region Joins: one member under the pieces' names

        /// <summary>The blocks of the workspace's own hidden elements (none).</summary>
        internal BlockKeyedCollection hiddenBlocks = new BlockKeyedCollection();

        /// <summary>The material of the pass being drawn (the attributes hold one a pass; the passes here use the first).</summary>
        internal int currentMaterialIndex;

        /// <summary>Sets the camera's model-view and projection for a pass over the viewport (the zoom window and eye given).</summary>
        internal void SetCameraAndProjection(Viewport viewport, bool planarReflections, RectangleF zoomRect, CameraEyePosType eyePosition, bool updateMatrices)
            => viewport.Camera.SetupModelViewProjection(zoomRect, updateMatrices, false, planarReflections, eyePosition, false);

        #endregion

        #region Flattened tree

        /// <summary>
        /// The visible leaves of the entities given, each a nested entity seen through its block references, from the
        /// depth given: the walk starts with no parents, the current transformation, the top attributes, nothing
        /// selected, isolated or grayed, everything clippable.
        /// </summary>
        internal List<Entity> GetVisibleLeaves(IList<Entity> entities, BlockKeyedCollection blocks, int depth)
        {
            var result = new List<Entity>();
            CollectVisibleEntities(entities, blocks, new Stack<BlockReference>(), CurrentTransformation ?? new Identity(), new GfxAttributesWire(Layers),
                depth, false, false, false, true, CurrentBlockReference, result);
            return result;
        }

        #endregion

        #region Shadow maps

        /// <summary>
        /// Marks which entities of the list lie in the frustum given (a light's, for its shadow map): all while an
        /// animation runs.
        /// </summary>
        internal void CalculateEntitiesVisibility(ComputeEntitiesVisibilityParams visibilityParams, FrustumParams frustum, bool simplify, bool isProgressiveDrawing)
        {
            foreach (Entity entity in visibilityParams.entities)
                entity.visibleAndInFrustum = visibilityParams.animating || frustum.Frustum == null || entity.IsInFrustum(frustum);
        }

        /// <summary>The entities drawn into the shadow map's pass: the list's drawing with its shaders set for the pass.</summary>
        internal void DrawEntitesForDepthAndColors(DrawSceneParams drawSceneParams, bool transparentOnly) => DrawEntities(drawSceneParams);

        #endregion

        #region Hidden lines

        /// <summary>The attributes the hidden-lines passes start from: the wire color in the single color mode, else the entities' own (the document's default color at the top).</summary>
        internal GfxAttributes HiddenLinesAttributes()
        {
            if (HiddenLines.ColorMethod == hiddenLinesColorMethodType.SingleColor)
                return new GfxAttributes(HiddenLines.WireColor, HiddenLines.WireThickness, null);
            return new GfxAttributesColor(Document.DefaultColor, Layers);
        }

        /// <summary>The hidden-lines pass of the entities' faces' edges (stippled when <paramref name="hidden"/>): the display mode's pass over the polygons.</summary>
        internal void DrawEntitiesWithFacets(DrawSceneParams drawSceneParams, DisplayModeSettings displayModeSettings, bool hidden)
            => DrawEntitiesWithDisplayMode(drawSceneParams, displayModeSettings, false, DrawPassOptions.polygons, (GfxAttributesWire)new GfxAttributesColor(Document.DefaultColor, Layers));

        /// <summary>The hidden-lines pass of the silhouettes (stippled when <paramref name="hidden"/>): the display mode's pass with silhouettes.</summary>
        internal void DrawSilhouettes(DrawSceneParams drawSceneParams, DisplayModeSettings displayModeSettings, bool hidden)
            => DrawEntitiesWithDisplayMode(drawSceneParams, displayModeSettings, true, DrawPassOptions.polygons, new GfxAttributesColor(Document.DefaultColor, Layers));

        /// <summary>The colors the grips are drawn with where no halo is (the halo's pass may change them; they are saved and put back around it).</summary>
        private Color vertexSelectionWithoutHaloColor = RenderContextBase.selectionWithoutHaloColor;
        private Color pointOfInterestSelectionWithoutHaloColor = RenderContextBase.selectionWithoutHaloColor;

        internal void GetSelectionWithoutHaloColor(out Color vertexColor, out Color pointOfInterestColor)
        {
            vertexColor = vertexSelectionWithoutHaloColor;
            pointOfInterestColor = pointOfInterestSelectionWithoutHaloColor;
        }

        internal void SetSelectionWithoutHaloColor(Color vertexColor, Color pointOfInterestColor)
        {
            vertexSelectionWithoutHaloColor = vertexColor;
            pointOfInterestSelectionWithoutHaloColor = pointOfInterestColor;
        }

        #endregion

        #region Snap

        /// <summary>What the cursor snaps to.</summary>
        public snapModeType SnapMode { get; set; } = snapModeType.None;

        /// <summary>Whether the snap stays on for the action that was running before the current one (a navigation that interrupts it).</summary>
        public bool SnapOnPreviousAction { get; set; }

        /// <summary>Whether the current action picks points, so that the points of interest are shown to snap to (which actions these are is a guess: the code does not list them).</summary>
        internal bool IsSnapActionActive() => IsSnapActionActive(ActionMode);

        internal static bool IsSnapActionActive(actionType action)
        {
            switch (action)
            {
                case actionType.MeasureDistanceDynamic:
                case actionType.SelectByPick:
                case actionType.SelectVisibleByPick:
                case actionType.SelectVisibleByPickDynamic:
                case actionType.SelectVisibleByPickBox:
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region Selection

        /// <summary>Whether a sub-item selection filter (anything but whole entities) is set.</summary>
        internal bool IsSelectionFilterSet() => activeSelectionFilter != selectionFilterType.None && activeSelectionFilter != selectionFilterType.Entity;

        /// <summary>The sub-items a selection filter picks, as the pick's kinds.</summary>
        internal static SubItemKind GetTransformedSelectionFilterType(selectionFilterType filter)
        {
            if (filter == selectionFilterType.CompositeCurves)
                return SubItemKind.CompositeCurves;
            if (filter == selectionFilterType.Regions)
                return SubItemKind.Regions;
            SubItemKind kind = SubItemKind.Entity;
            if ((filter & selectionFilterType.Vertices) != 0) kind |= SubItemKind.Vertices;
            if ((filter & selectionFilterType.Edges) != 0) kind |= SubItemKind.Edges;
            if ((filter & selectionFilterType.Faces) != 0) kind |= SubItemKind.Faces;
            if ((filter & selectionFilterType.SketchEntities) != 0) kind |= SubItemKind.SketchEntities;
            if ((filter & selectionFilterType.SketchPlanes) != 0) kind |= SubItemKind.SketchPlanes;
            return kind;
        }

        /// <summary>The sub-items of the kinds given the box picks on the entities given.</summary>
        internal void CalculateSelectableItems(Viewport viewport, Rectangle selectionBox, bool firstOnly, IList<Entity> entities, SubItemKind kind,
            bool selectableOnly, bool temporarySelection, bool isLeafSelection, out SelectedItem[] items)
            => GetVisibleItemIndices(viewport, selectionBox, firstOnly, entities, kind, selectableOnly, temporarySelection, isLeafSelection, out items);

        /// <summary>
        /// Toggles the sub-items picked in their entity's selection states (the root of each kind given): one not yet
        /// selected is selected and reported added; one already selected is deselected and reported removed when
        /// several are being selected (the multiple selection key), else left as it is.
        /// </summary>
        internal void ClearSelectionHelper(SelectedItem[] picked, Dictionary<selectionFilterType, (SelectionInfoSubItems vertices, SelectionInfoSubItemsArray innerFaces)> roots,
            bool isLastSelected, selectionStatusType selectionStatus, bool multiSelection, List<SelectedItem> added, List<SelectedItem> removed)
        {
            foreach (SelectedItem item in picked)
            {
                if (!(item is SelectedSubItem subItem) || !roots.TryGetValue(KindOf(subItem), out var root))
                    continue;
                SelectionInfo[] states = subItem is SelectedFace face && face.ShellIndex > 0
                    ? root.innerFaces?.SubItems?[face.ShellIndex - 1]
                    : root.vertices?.SubItems;
                Toggle(states, subItem, selectionStatus, multiSelection, added, removed);
            }
        }

        /// <summary>As <see cref="ClearSelectionHelper"/> for one kind of sub-item, whose states are given.</summary>
        internal void ClearSubItemSelectionHelper(SelectedItem[] picked, SelectionInfoSubItems root, SelectionInfoSubItemsArray innerRoot,
            bool isLastSelected, selectionStatusType selectionStatus, bool multiSelection, List<SelectedItem> added, List<SelectedItem> removed)
        {
            foreach (SelectedItem item in picked)
                if (item is SelectedSubItem subItem)
                    Toggle(subItem is SelectedFace face && face.ShellIndex > 0 ? innerRoot?.SubItems?[face.ShellIndex - 1] : root?.SubItems,
                        subItem, selectionStatus, multiSelection, added, removed);
        }

        private static void Toggle(SelectionInfo[] states, SelectedSubItem subItem, selectionStatusType selectionStatus, bool multiSelection, List<SelectedItem> added, List<SelectedItem> removed)
        {
            if (states == null || subItem.Index < 0 || subItem.Index >= states.Length)
                return;
            if (!states[subItem.Index].IsFlagSet(selectionStatus))
            {
                states[subItem.Index].SetFlag(selectionStatus);
                added.Add(subItem);
            }
            else if (multiSelection)
            {
                states[subItem.Index].UnsetFlag(selectionStatus);
                removed.Add(subItem);
            }
        }

        /// <summary>The selection filter a picked sub-item belongs to.</summary>
        private static selectionFilterType KindOf(SelectedSubItem subItem)
        {
            switch (subItem)
            {
                case SelectedVertex _: return selectionFilterType.Vertices;
                case SelectedEdge _: return selectionFilterType.Edges;
                case SelectedFace _: return selectionFilterType.Faces;
                case SelectedSketchCurve _: return selectionFilterType.SketchEntities;
                case SelectedSubCurve _: return subItem.Item is Entities.Region ? selectionFilterType.Regions : selectionFilterType.CompositeCurves;
                default: return selectionFilterType.None;
            }
        }

        /// <summary>
        /// The dynamic pick under the mouse (the highlight that follows it): the visible items under a pick box there,
        /// as a temporary selection, into the last selection's arguments; a mouse over a toolbar or icon picks nothing,
        /// the input being the toolbar's.
        /// </summary>
        internal void ProcessSelectionPick(MouseEventArgs e, bool isOverToolBarOrIcon, Viewport viewport, ref bool inputIsForToolbar)
        {
            if (isOverToolBarOrIcon)
            {
                inputIsForToolbar = true;
                return;
            }
            LastSelectionArgs = new SelectionChangedEventArgs();
            Rectangle box = GetSelectionRectangle(viewport, viewport.ScreenToViewport(e.Location), new System.Drawing.Size(PickBoxSize, PickBoxSize), true);
            ProcessSelectionVisibleOnly(box, true, false, LastSelectionArgs, true, true);
        }

        #endregion

        #region Viewports as children

        /// <summary>A viewport (or settings object) of the workspace is its logical child; only WPF elements are also visual ones.</summary>
        internal void AddViewportChild(object child)
        {
            if (child is FrameworkElement element)
                AddViewportChild(element);
            else
                AddLogicalChild(child);
        }

        internal void RemoveViewportChild(object child)
        {
            if (child is FrameworkElement element)
                RemoveViewportChild(element);
            else
                RemoveLogicalChild(child);
        }

        #endregion

        #region Texts and registry paths the code hides

        /// <summary>
        /// The registry paths the installation data is read from and the text of the progress bar's error: hidden in the
        /// library (no key for them stands in these files), so none here: no registry key is opened, the error has no text.
        /// </summary>
        internal static readonly string RegistryDataToolsPath = null;
        internal static readonly string RegistryDataSoftwareToolsPath = null;
        internal static readonly string RegistryDataGDataPath = null;
        internal static readonly string RegistryDataInstallationDataPath = null;
        internal static readonly string ProgressBarNotNullException = null;

        #endregion
    }

    /// <summary>Marks a parameter of the public surface (no behaviour).</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    internal sealed class MarkerAttribute : System.Attribute { }

}

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace
    {
        /// <summary>Draws entities into the viewport's selection image (the renderer's: nothing is drawn here).</summary>
        internal void DrawEntitiesOnViewport(Viewport viewport, IList<Entity> entities) { }

        /// <summary>Lays the toolbars out before a print (their coordinates are the renderer's layout: nothing to do here).</summary>
        internal void RetrieveToolbarCoordinates() { }

        /// <summary>The viewer settings (JSON) of the design the preset manager loaded last.</summary>
        internal string ShowPresetManagerResult;

        /// <summary>
        /// The design the preset manager shows: a design of the size given (pixels) with the document of the file given
        /// read into it. The design's number is the manager's.
        /// </summary>
        internal Design LoadPresetDesign(int designId, string fileName, int width, int height)
        {
            var design = new Design { Width = width, Height = height };
            var reader = new Translators.ReadFile(fileName);
            reader.DoWork();
            reader.OpenTo(design.Document, null, false);
            return design;
        }
    }

    /// <summary>The sketch's editing as the workspace ends it.</summary>
    internal static class SketchEditingExtensions
    {
        /// <summary>
        /// Leaves the sketch's editing: the design it was edited in edits no sketch any more, and its curves leave the
        /// design's entities. Its curves stay as they are (<paramref name="keepChanges"/> is the sketcher's: keeping or
        /// undoing the edits is its own).
        /// </summary>
        internal static void Exit(this SketchEntity sketch, bool keepChanges)
        {
            sketch.EndEdit(true);
            if (sketch.parent is Design design && design.CurrentSketch == sketch)
                design.CurrentSketch = null;
            sketch.parent = null;
        }
    }

    /// <summary>How a closed loop's points are made from its curves: <see cref="SRBase"/>, each curve tessellated within the chordal error.</summary>
    internal enum LoopPointsStrategy
    {
        SRBase
    }
}

namespace devDept.Eyeshot.Control
{
    /// <summary>A tool that takes the mouse in a viewport before the workspace does (a measure, a drag).</summary>
    internal interface IViewportInteractionHandler
    {
        void MouseUp(MouseEventArgs e, Viewport viewport);
    }

    /// <summary>The viewport's steps the workspace's pieces call that need the workspace's types: the keyboard navigation, the raster copy, the interaction tool.</summary>
    internal static class ViewportWorkspaceExtensions
    {
        /// <summary>The part of the camera's distance to the target one navigation step moves it (a guess: the code does not state the speed).</summary>
        private const double NavigationStep = 0.01;

        extension(Viewport viewport)
        {
            /// <summary>
            /// One step of the walk and fly navigation: the navigation keys held (forward, backward, left, right, up,
            /// down) set the viewport's velocity in the camera's frame, and the camera moves by it, the step scaled by
            /// the factor. No key held: no velocity, the timer that repeats the steps stops.
            /// </summary>
            internal void Navigate(Workspace workspace, KeyboardState keys, ShortcutKeysSettings bindings, double factor)
            {
                var velocity = new Vector3D(
                    (keys.IsPressed(bindings.NavigationRight) ? 1 : 0) - (keys.IsPressed(bindings.NavigationLeft) ? 1 : 0),
                    (keys.IsPressed(bindings.NavigationUp) ? 1 : 0) - (keys.IsPressed(bindings.NavigationDown) ? 1 : 0),
                    (keys.IsPressed(bindings.NavigationForward) ? 1 : 0) - (keys.IsPressed(bindings.NavigationBackward) ? 1 : 0));
                viewport.NavigationVelocity = velocity;
                if (velocity.X == 0 && velocity.Y == 0 && velocity.Z == 0)
                    return;
                Camera camera = viewport.Camera;
                camera.GetFrame(out _, out Vector3D right, out Vector3D up, out Vector3D direction);
                double step = camera.Distance * NavigationStep * factor;
                camera.Target = camera.Target + (right * velocity.X + up * velocity.Y + direction * velocity.Z) * step;
                camera.UpdateMatrices();
            }

            /// <summary>The navigation's step as the timer applies it (see <see cref="Navigate"/>).</summary>
            internal void ApplyView(Workspace workspace, KeyboardState keys, ShortcutKeysSettings bindings, double factor)
                => viewport.Navigate(workspace, keys, bindings, factor);

            /// <summary>The tool that takes the mouse first: none is installed by the library.</summary>
            internal IViewportInteractionHandler InteractionHandler => null;

            /// <summary>Copies the viewport's image (the renderer's: blank here), scaled, to the clipboard.</summary>
            internal void CopyImageToClipboard(float drawScaleFactor, float lineWeightFactor, bool drawBackground, bool hdwAcceleration)
            {
                using (Bitmap bitmap = viewport.RenderToBitmap(drawScaleFactor, lineWeightFactor, drawBackground, hdwAcceleration))
                    System.Windows.Forms.Clipboard.SetImage(bitmap);
            }
        }
    }
}
