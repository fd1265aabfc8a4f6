/*
 * Builds the list of entities to draw by walking the entity tree through nested block references,
 * layers, attribute visibility, isolation and selection, and filters out entities that project too
 * small on screen. A second part implements the internal workspace interface, mostly by forwarding
 * to workspace members, and adds clipboard access on a dedicated STA thread and batch thumbnail
 * generation for saved files through an offscreen Design control. The last part holds the
 * shortcut-keys setting and keyboard-style camera steps for zoom, pan and rotation on the active
 * viewport. Visibility collection shares the Parents stack, the WireAttributes instance and the
 * IsEntityCacheValid flag across recursive calls.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace
    {
        /// <summary>
        /// Sends every triangle of every face tessellation to RenderState, with entity as the owner
        /// when it is not null and brep otherwise.
        /// </summary>
        private void AddFaceTriangles(Entity entity, GfxAttributesColorAndMaterial attributes, Brep brep, Brep.Face[] faces, bool flag)
        {
            FastMesh mesh;
            int index, first, second, third;
            foreach (Brep.Face face in faces)
            {
                mesh = face.Tessellation;
                // TriangleArray holds vertex indices in groups of three, one group per triangle,
                // so the loop steps by three.
                for (index = 0; index < mesh.TriangleArray.Length; index += 3)
                {
                    // PointArray and NormalArray are flat x, y, z arrays, so a vertex index is
                    // multiplied by three to reach its x slot; for vertex index 5 the coordinates
                    // sit at 15, 16 and 17.
                    first = 3 * mesh.TriangleArray[index];
                    second = 3 * mesh.TriangleArray[index + 1];
                    third = 3 * mesh.TriangleArray[index + 2];

                    int firstY = first + 1, firstZ = first + 2, secondY = second + 1, secondZ = second + 2, thirdY = third + 1, thirdZ = third + 2;
                    Point3D p1 = new Point3D(mesh.PointArray[first], mesh.PointArray[firstY], mesh.PointArray[firstZ]), p2 = new Point3D(mesh.PointArray[second], mesh.PointArray[secondY], mesh.PointArray[secondZ]), p3 = new Point3D(mesh.PointArray[third], mesh.PointArray[thirdY], mesh.PointArray[thirdZ]);
                    Vector3D n1 = new Vector3D(mesh.NormalArray[first], mesh.NormalArray[firstY], mesh.NormalArray[firstZ]), n2 = new Vector3D(mesh.NormalArray[second], mesh.NormalArray[secondY], mesh.NormalArray[secondZ]), n3 = new Vector3D(mesh.NormalArray[third], mesh.NormalArray[thirdY], mesh.NormalArray[thirdZ]);

                    RenderState.AddFaceTriangle(p1, p2, p3, n1, n2, n3, attributes, entity ?? brep, flag);
                }
            }
        }

        private bool HasDirtyEntities()
        {
            // True when any layer or any entity of any block is dirty for the flattened tree; the
            // entity predicate is created once, stored in a static cached field and reused on
            // later calls.
            return Layers.Any((Layer layer) => layer.isDirtyForFlattenTree) || Blocks.Any((Block block) => block.Entities.Any(Workspace.CachedDelegates.entityFilter ?? (Workspace.CachedDelegates.entityFilter = new Func<Entity, bool>(Workspace.CachedDelegates.Instance.IsDirtyForFlattenTree))));
        }

        /// <summary>
        /// Clears the dirty flags that HasDirtyEntities reads, on every layer and every block
        /// entity, before the visible leaves are rebuilt from the top-level entities with all
        /// blocks at depth 0.
        /// </summary>
        internal List<Entity> GetFlattenedEntities()
        {
            foreach (Layer layer in Layers)
            {
                layer.isDirtyForFlattenTree = false;
            }
            foreach (Block block in Blocks)
            {
                foreach (Entity entity in block.Entities)
                {
                    entity.isDirtyForFlattenTree = false;
                }
            }
            // Reset here because CollectVisibleEntities only ever sets this flag to true, when it
            // adds a polygonal leaf, so it has to start false for each rebuild.
            IsEntityCacheValid = false;
            return GetVisibleLeaves(Entities, GetAllBlocks(), 0);
        }

        /// <summary>
        /// Collects the active viewport's frame and model-view-projection matrix for the size test
        /// in Entity.IsSmall.
        /// </summary>
        private IsSmallParams CreateIsSmallParams(double smallSize)
        {
            int[] viewFrame = GetActiveViewport().GetViewFrame();
            double[] modelViewProj = GetActiveViewport().Camera.GetModelViewProjectionMatrix(false);
            // When a current transformation is active, it is multiplied into the matrix so entity
            // coordinates are projected with that transformation applied.
            if (CurrentTransformation != null)
            {
                modelViewProj = Utility.MultMatrixd(CurrentTransformation.MatrixAsVectorByColumn, modelViewProj);
            }
            return new IsSmallParams
            {
                ModelViewProj = modelViewProj,
                ViewFrame = viewFrame,
                SmallSize = smallSize,
                RenderContext = this.RenderContext
            };
        }

        /// <summary>
        /// Drops the visible-entity list, and the picked list too when clearPicked is true, then
        /// resets the progressive drawing counters so they do not refer to the discarded list.
        /// </summary>
        internal void ClearFlattenedTree(bool clearPicked)
        {
            VisibleEntities?.Clear();
            VisibleEntities = null;
            if (clearPicked)
            {
                PickedEntities = null;
            }
            ResetProgressiveCounters();
        }

        /// <summary>
        /// Returns a new stack with the workspace Parents at the bottom and the given stack on top,
        /// each keeping its order; Parents = A (bottom), B (top) and stack = C, D gives, from the
        /// top, D, C, B, A.
        /// </summary>
        private Stack<BlockReference> BuildParentStack(Stack<BlockReference> stack)
        {
            BlockReference[] array = new BlockReference[Parents.Count];
            // Stack.CopyTo writes items top first, so the array is reversed to bottom-first order
            // before it seeds the new stack, which keeps the original top on top.
            Parents.CopyTo(array, 0);
            Array.Reverse(array);
            Stack<BlockReference> result = new Stack<BlockReference>(array);
            array = new BlockReference[stack.Count];
            stack.CopyTo(array, 0);
            Array.Reverse(array);
            // Items are pushed bottom first so the given stack's top ends up as the top of the
            // result.
            foreach (BlockReference item in array)
            {
                result.Push(item);
            }
            return result;
        }

        /// <summary>
        /// Recursive walk that appends one NestedEntity per visible leaf to result, passing
        /// visibility, isolation, clipping, selection and gray state down through block references.
        /// </summary>
        private void CollectVisibleEntities(IList<Entity> entities, BlockKeyedCollection blocks, Stack<BlockReference> parents, Transformation transformation, GfxAttributesWire attributes, int depth, bool parentSelected, bool forceGray, bool parentIsolated, bool parentClippable, BlockReference rootReference, List<Entity> result)
        {
            BlockReference blockReference;
            Layer layer;
            GfxAttributesWire childAttributes;
            AttributeReferenceData attributeReference;
            devDept.Eyeshot.Entities.Attribute attribute;
            double scaleFactor;
            bool isolated, clippable, selected;
            // Computed once per call, since every leaf at this level shares the same accumulated
            // transformation.
            scaleFactor = transformation.MaxAbsScaleFactor;
            foreach (Entity entity in entities)
            {
                // Sketch entities are never collected here.
                if (!entity.IsSketchEntity())
                {
                    layer = ((NamedKeyedCollection<Layer>)Layers).GetItemFast(entity.LayerName);
                    Stack<BlockReference> visibilityParents;
                    // With a root reference, visibility is tested against the workspace Parents
                    // combined with the local path; otherwise the local path is used alone.
                    if (rootReference != null)
                        visibilityParents = BuildParentStack(parents);
                    else
                        visibilityParents = parents;

                    attributeReference = entity as AttributeReferenceData;
                    // Attribute references are tested first, against the local parents only and
                    // the current attribute-reference visibility mode.
                    if (attributeReference == null || attributeReference.IsVisible(parents, Layers, AttributeReferenceVisibilityMode))
                    {
                        attribute = entity as devDept.Eyeshot.Entities.Attribute;

                        if (attribute == null || !attribute.IsHidden(parents, (IWorkspaceInternal)this))
                        {
                            // An entity is kept only when it is visible along its path, its layer
                            // is visible and it is valid for drawing; any of these failing skips
                            // its whole subtree.
                            if (entity.GetVisibility(visibilityParents)
                                && layer.Visible
                                && entity.IsValidForDraw())
                            {
                                // Isolation is inherited: once a parent is isolated, every
                                // descendant counts as isolated without its own check.
                                isolated = parentIsolated || IsEntityIsolated(parents, entity);
                                // Clippability is the reverse: a single non-clippable level makes
                                // its whole subtree non-clippable.
                                clippable = parentClippable && entity.GetClippability(parents);
                                // forceGray always suppresses selection, whatever the parent or
                                // entity state.
                                selected = !forceGray && (parentSelected || entity.IsSelected(parents, selectionStatusType.Selected));

                                blockReference = entity as BlockReference;
                                if (blockReference != null)
                                {
                                    // The attributes are cloned so the propagation for this block
                                    // reference does not change the attributes its siblings
                                    // receive.
                                    childAttributes = attributes.Clone() as GfxAttributesWire;
                                    childAttributes.Propagate(entity, layer, ActiveMaterials);
                                    childAttributes.PropagateLayer0(entity, layer);
                                    // The shared parents stack is pushed before the recursion and
                                    // popped right after it, so siblings that come later see the
                                    // same path as before.
                                    parents.Push(blockReference);

                                    IList<Entity> childEntities = blockReference.GetEntities(blocks, null);
                                    // Entering a ParentBlockReference turns on gray drawing for
                                    // its whole subtree.
                                    bool childForceGray = forceGray || blockReference is ParentBlockReference;
                                    // The child transformation is the current one composed with
                                    // the block reference's full transformation, so deeper leaves
                                    // get the product along the path.
                                    CollectVisibleEntities(childEntities, blocks, parents, transformation * blockReference.GetFullTransformation(blocks, null), childAttributes, depth + 1, selected, childForceGray, isolated, clippable, rootReference, result);
                                    parents.Pop();
                                }
                                else
                                {
                                    // WireAttributes is one shared instance, reassigned from the
                                    // inherited attributes and propagated again for each leaf.
                                    WireAttributes.Assign(attributes);
                                    WireAttributes.Propagate(entity, layer, ActiveMaterials);
                                    // Top-level leaves at depth 0 get no transformation;
                                    // non-isolated leaves are drawn gray, as are those under
                                    // forceGray.
                                    NestedEntity nested = new NestedEntity(entity, WireAttributes, parents, depth == 0 ? null : transformation, scaleFactor, parentSelected, selected, clippable, forceGray || !isolated);
                                    IsEntityCacheValid = IsEntityCacheValid || entity.IsPolygonal();
                                    result.Add(nested);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An inherited isolation from the parameters settles the result before the path-based
        /// check runs.
        /// </summary>
        private bool IsEntityIsolated(IIsolateParams isolateParams, Entity entity)
        {
            return isolateParams.ParentIsolated || IsEntityIsolated(isolateParams.Parents, entity);
        }

        /// <summary>
        /// Returns true when no isolation data is set, so with isolation off every entity counts as
        /// isolated.
        /// </summary>
        private bool IsEntityIsolated(Stack<BlockReference> parents, Entity entity)
        {
            bool isolated = true;
            if (BlockPathStacks != null)
            {
                isolated = false;
                // With explicit block paths, an entity is isolated only when it and its full
                // parent path match a stored pair exactly, compared item by item in stack order.
                foreach ((Stack<BlockReference>, Entity) item in BlockPathStacks)
                {
                    if (entity == item.Item2 && parents.SequenceEqual(item.Item1))
                    {
                        isolated = true;
                        break;
                    }
                }
            }
            else if (LayerNames != null)
            {
                BlockReference blockReference = entity as BlockReference;
                // The block name tested is the entity's own block for a block reference, else the
                // innermost parent's block, else the open block at the root.
                string blockName = blockReference != null ? blockReference.BlockName : (parents.Count > 0 ? parents.Peek().BlockName : OpenBlock.Name);
                isolated = LayerNames.Contains(blockName);
            }
            return isolated;
        }

        /// <summary>
        /// Returns a new list, in the original order and sized to the input, holding only the
        /// entities that IsSmall rejects for the given size.
        /// </summary>
        private List<Entity> FilterSmallEntities(List<Entity> entities, double smallSize)
        {
            IsSmallParams smallParams;
            if ((smallParams = CreateIsSmallParams(smallSize)) != null)
            {
                List<Entity> filtered = new List<Entity>(entities.Count);
                foreach (Entity entity in entities)
                {
                    if (!entity.IsSmall(smallParams))
                    {
                        filtered.Add(entity);
                    }
                }
                return filtered;
            }
            return entities;
        }

        /// <summary>
        /// Works out a transparency flag from display mode, material and color, then returns true
        /// when that flag is false, when the entity is gray-minimum, or when accurate transparency
        /// is on and the entity is not polygonal.
        /// </summary>
        private bool IsEntityTransparent(Entity entity, Viewport viewport)
        {
            string text = entity.MaterialName;
            // Gray-forced nested entities are judged by the non-current color that will be drawn,
            // not by their own color.
            Color color = entity is NestedEntity && ((NestedEntity)entity).ForceGray ? ComputeNonCurrentEntityColor(entity, entity.Color, false, true) : entity.Color;
            bool flag = false;
            switch (viewport.DisplayMode)
            {
                case displayType.Rendered:
                    // In Rendered mode, the material decides transparency only for entities
                    // accepted by HasFaces. Other entities fall back to the alpha of their color.
                    if (UtilityEx.HasFaces(entity))
                    {
                        flag = GfxAttributesColor.GetMaterial(ActiveMaterials, text, color, DefaultMaterial, entity is NestedEntity && ((NestedEntity)entity).ForceGray, (IWorkspace)this, entity, true).IsTransparent();
                        break;
                    }
                    flag = color.A != byte.MaxValue;
                    break;
                case displayType.Flat:
                    // In Flat mode, an alpha below 255 or a transparent named material is enough;
                    // an entity without a material name is judged by its color alone.
                    flag = color.A != byte.MaxValue || (!string.IsNullOrEmpty(text) && ActiveMaterials[text].IsTransparent());
                    break;
                default:
                    flag = color.A != byte.MaxValue;
                    break;
            }
            // Picture transparency can then change the flag computed above.
            ApplyPictureTransparency(entity, ref flag);
            return !flag || NestedEntity.IsGrayMinFr(entity) || (AccurateTransparency && !entity.IsPolygonal());
        }
    }

    public abstract partial class Workspace : IWorkspace
    {
        ISelectionSettings IWorkspace.Selection { get { return Selection; } }
        IViewport IWorkspace.ActiveViewport { get { return GetActiveViewport(); } }
        /// <summary>
        /// Copies the viewports into a new array, so a caller gets a snapshot and adding to it does
        /// not change the workspace list.
        /// </summary>
        IList<IViewport> IWorkspace.Viewports
        {
            get
            {
                IViewport[] viewports = new IViewport[Viewports.Count];
                for (int index = 0; index < Viewports.Count; index++)
                    viewports[index] = Viewports[index];
                return viewports;
            }
        }

        BlockKeyedCollection IWorkspaceInternal.GetAllBlocks()
        {
            return GetAllBlocks();
        }
        IBoundingBoxSettings IWorkspaceInternal.BoundingBox { get { return BoundingBox; } }
        Stack<BlockReference> IWorkspaceInternal.Parents { get { return Parents; } }
        BlockKeyedCollection IWorkspaceInternal.ParentBlocks { get { return BlockCollection; } }
        MaterialKeyedCollection IWorkspaceInternal.Materials { get { return ActiveMaterials; } }
        devDept.Graphics.IEnvironment IWorkspaceInternal.EnvironmentMap { get { return SceneEnvironment; } }
        BlockKeyedCollection IWorkspaceInternal.HiddenBlocks { get { return hiddenBlocks; } }
        void IWorkspaceInternal.RaiseCameraMoveBegin(IViewport viewport)
        {
            RaiseCameraMoveBegin((Viewport)viewport);
        }

        void IWorkspaceInternal.RaiseOnViewChanged(IViewport viewport, viewType view)
        {
            FireViewChanged(viewport, view);
        }

        Color IWorkspaceInternal.ComputeNonCurrentEntityColor(Entity entity, Color color, bool flag1, bool flag2)
        {
            return ComputeNonCurrentEntityColor(entity, color, flag1, flag2);
        }
        bool IWorkspaceInternal.IsRenderingContextValid()
        {
            return IsContextValid();
        }

        bool IWorkspaceInternal.IsRenderingContextValid(RenderContextBase context)
        {
            return IsContextValid(context);
        }

        bool IWorkspaceInternal.IsAnimationRunning { get { return IsAnimationRunning(); } }
        bool IWorkspaceInternal.SuspendSetColorForSelection { get { return SuspendSetColorForSelection; } set { SuspendSetColorForSelection = value; } }
        int IWorkspaceInternal.MyHeight { get { return GetHeight(); } }
        int IWorkspaceInternal.MyWidth { get { return GetWidth(); } }
        BackfaceSettings IWorkspaceInternal.Backface { get { return BackfaceSettings; } }
        Transformation IWorkspaceInternal.CurrentTransformationInverse { get { return GetInverseTransformation(); } }
        /// <summary>
        /// Moves are skipped while the workspace is picking.
        /// </summary>
        bool IWorkspaceInternal.skipMoveTo { get { return IsPicking; } }
        BlockReference IWorkspaceInternal.BlockReferenceForObjectManipulator { get { return ActiveBlock; } }
        IObjectManipulator IWorkspaceInternal.ObjectManipulator { get { return Manipulator; } }
        Stack<Block> IWorkspaceInternal.OpenParents { get { return GetOpenBlocks(); } }
        int IWorkspaceInternal.OpenBlocksDataCount => OpenBlocks.Count;

        BlockReference IWorkspaceInternal.CurrentBlockReference
        {
            get { return CurrentBlockReference; }
        }

        Material IWorkspaceInternal.DefaultMaterial { get { return DefaultMaterial; } }
        IHiddenLinesSettings IWorkspaceInternal.HiddenLines { get { return HiddenLines; } }
        IDisplayModeSettings IWorkspaceInternal.Wireframe { get { return WireframeDisplaySettings; } }
        IDisplayModeSettingsRendered IWorkspaceInternal.Rendered { get { return RenderedDisplaySettings; } }
        IDisplayModeSettings IWorkspaceInternal.Shaded { get { return ShadedDisplaySettings; } }
        IDisplayModeSettings IWorkspaceInternal.Flat { get { return FlatDisplaySettings; } }

        IDisplayModeSettings IWorkspaceInternal.GetDisplayModeSettings(displayType displayMode)
        {
            return GetDisplayModeSettings(displayMode);
        }
        Stack<BlockReference> IWorkspaceInternal.selectionScope { get { return BlockStack; } }
        ClippingPlane IWorkspaceInternal.ClippingPlane1
        {
            get { return ClippingPlane1; }
            set { ClippingPlane1 = value; }
        }

        ClippingPlaneBase[] IWorkspaceInternal.clippingPlanes { get { return ClippingPlanes; } }

        LightSettings[] IWorkspaceInternal.lights{get { return Lights; }}

        void IWorkspaceInternal.FireSelectionChanged(SelectionChangedEventArgs args)
        {
            RaiseSelectionChanged(args);
        }

        Color IWorkspaceInternal.MakeDarkerColor(Color color, double factor)
        {
            return ScaleColor(color, factor);
        }

        bool IWorkspaceInternal.ShouldDrawDynamicWithHalo(IViewportInternal viewport)
        {
            return UsesDynamicSelectionCompositing(viewport);
        }

        bool IWorkspaceInternal.ShouldDrawStaticWithHalo(IViewportInternal viewport)
        {
            return UsesStaticSelectionCompositing(viewport);
        }

        BlockReference IWorkspaceInternal.BuildRootEntity()
        {
            return CreateParentBlockReference();
        }

        void IWorkspaceInternal.ResetAllConvexHulls(IReadOnlyList<Block> blocks, bool flag)
        {
            ClearZoomFitHulls(blocks, flag);
        }

        IList<Entity> IWorkspaceInternal.GetAllEntities()
        {
            return Entities;
        }

        bool IWorkspaceInternal.IsSelected<T>(
            bool flag, T item, Entity entity)
        {
            return GetParentSelected(flag, item, entity);
        }

        bool IWorkspaceInternal.ShouldDrawAsSelected<T>(
            bool flag, T item)
        {
            return DetermineIfAnyPartsSelected(flag, item);
        }

        bool IWorkspaceInternal.DrawTrianglesForShadowMap(DrawEntitiesParams data)
        {
            return DrawEntitiesForShadowMap(data);
        }
        void IWorkspaceInternal.ResetNeededConvexHull()
        {
            ClearAllZoomFitHulls();
        }
        void IWorkspaceInternal.InitializeRootBlock()
        {
            ReturnToRootBlock();
        }

        void IWorkspaceInternal.DestroyFlattenedTree(bool clearPicked)
        {
            ClearFlattenedTree(clearPicked);
        }

        void IWorkspaceInternal.UpdateLayerNameForInternalElements(string layerName)
        {
            SetInternalLayerName(layerName);
        }

        /// <summary>
        /// Renders text in a 40-point bold font to a bitmap and returns it as bytes, with size set
        /// to the bitmap's pixel size.
        /// </summary>
        byte[] IWorkspaceInternal.GetMachiningLabelImage(string text, Color foreColor, Color backColor, IntPtr handle, out Size size)
        {
            int fontSize = 40;
            Font font = new Font(ResourceDecoder.Lookup(665459598), fontSize, System.Drawing.FontStyle.Bold);
            try
            {
                Image image = CreateTextBitmap(text, font, foreColor, backColor, handle, default(RotateFlipType), true, false, default(Color), 0);
                // The nested finally blocks dispose the image and then the font even when creating
                // the bitmap or converting it throws.
                try
                {
                    size = image.Size;
                    return UtilityEx.ConvertImageToBytes(image);
                }
                finally
                {
                    image.Dispose();
                }
            }
            finally
            {
                font.Dispose();
            }
        }

        SizeF IWorkspaceInternal.GetScalingLevel()
        {
            return GetScalingLevel();
        }

        bool IWorkspaceInternal.IsCloserVertex(Point3D point, double value1, double value2)
        {
            return IsCloserVertex(point, value1, value2);
        }

        ICursorContainer IWorkspaceInternal.SetWaitCursor()
        {
            return SetWaitCursor();
        }

        void IWorkspaceInternal.RestoreCursor(ICursorContainer container)
        {
            RestoreCursor((CursorContainer)container);
        }

        /// <summary>
        /// Reads on a separate STA thread and waits for it; if the read throws, the error is logged
        /// and null is returned.
        /// </summary>
        object IWorkspaceInternal.GetClipboardData(string format)
        {
            object data = null;
            RunOnStaThread(() =>
            {
                data = Clipboard.GetData(format);
            }, ResourceDecoder.Lookup(665454245));
            return data;
        }

        void IWorkspaceInternal.SetClipboardData(string format, object data)
        {
            RunOnStaThread(() =>
            {
                Clipboard.SetData(format, data);
            }, ResourceDecoder.Lookup(665454270));
        }

        /// <summary>
        /// Runs the action on a new STA thread and blocks until it ends, because the Windows Forms
        /// clipboard requires a single-threaded apartment.
        /// </summary>
        private bool RunOnStaThread(Action action, string operationName)
        {
            Exception exception = null;
            Thread thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // The exception is captured inside the thread and reported only after Join, on
                    // the calling thread.
                    exception = ex;
                }
            }));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (exception == null)
            {
                return true;
            }
            else
            {
                // A failure is logged with the operation name and reported as false instead of
                // being rethrown.
                Diagnostic.Logger.Instance.Error(this.InstanceId, ResourceDecoder.Lookup(665454258) + operationName + ResourceDecoder.Lookup(665454301), exception);
                return false;
            }
        }

        bool IWorkspaceInternal.IsRightToLeft()
        {
            return this.FlowDirection == System.Windows.FlowDirection.RightToLeft;
        }

        Color IWorkspaceInternal.ambientLight { get { return AmbientColor; } }

        bool IWorkspaceInternal.IsIsolated(IIsolateParams isolateParams, Entity entity)
        {
            return IsEntityIsolated(isolateParams, entity);
        }

        /// <summary>
        /// Uses the same isolation test as IsIsolated.
        /// </summary>
        bool IWorkspaceInternal.IsSelectableForIsolation(IIsolateParams isolateParams, Entity entity)
        {
            return IsEntityIsolated(isolateParams, entity);
        }

        /// <summary>
        /// Only a Design reports its own zoom-fit mode; any other workspace reports Disabled.
        /// </summary>
        zoomFitType IWorkspaceInternal.ZoomFitMode { get { return this is Design design ? design.ZoomFitMode : zoomFitType.Disabled; } }

        /// <summary>
        /// Returns null when there is no render context; otherwise the active viewport renders a
        /// PNG of the given size.
        /// </summary>
        byte[] IWorkspaceInternal.GetThumbnailBytes(int size, Color backgroundColor)
        {
            if (this.RenderContext != null)
            {
                return GetActiveViewport().GetThumbnailPng(size, backgroundColor);
            }
            return null;
        }

        void IWorkspaceInternal.UpdateThumbnails(WriteMultiFile writer, FileSerializer serializer, List<string> fileNames, IViewport viewport, bool updateThumbnails, Color backgroundColor, StringBuilder log, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // Calls from other threads are sent to the dispatcher thread and wait there for
            // completion, since the thumbnail control has to be created and used on that thread.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new Action<WriteMultiFile, FileSerializer, List<string>, IViewport, bool, Color, StringBuilder, IProgress<WorkUnit.ProgressChangedEventArgs>, CancellationToken>(this.UpdateThumbnailsCore), new object[]
                {
                    writer,
                    serializer,
                    fileNames,
                    viewport,
                    updateThumbnails,
                    backgroundColor,
                    log,
                    progress,
                    cancellationToken
                });
                return;
            }

            UpdateThumbnailsCore(writer, serializer, fileNames, viewport, updateThumbnails, backgroundColor, log, progress, cancellationToken);
        }

        /// <summary>
        /// Gives each listed file that has no 256-pixel thumbnail a new one, rendered by loading
        /// the file into a temporary offscreen Design and zoom-fitting it.
        /// </summary>
        private void UpdateThumbnailsCore(WriteMultiFile writer, FileSerializer serializer, List<string> fileNames, IViewport viewport, bool updateThumbnails, Color backgroundColor, StringBuilder log, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // When thumbnails are not requested, the call does nothing, even if fileNames is null.
            if (!updateThumbnails)
            {
                return;
            }
            if (fileNames == null)
            {
                throw new EyeshotException(ResourceDecoder.Lookup(665454291));
            }
            Design thumbnailDesign;
            // Only a Design workspace builds the offscreen control; any other workspace returns
            // without doing anything.
            if (this is Design design)
            {
                thumbnailDesign = new Design
                {
                    WaitCursorMode = waitCursorType.Never,
                    ZoomFitMode = zoomFitType.Disabled,
                    Renderer = rendererType.Direct3D
                };
                // A given viewport sets the control's size and is added to it; without one, a 1024
                // by 768 control gets default viewports.
                if (viewport != null)
                {
                    thumbnailDesign.Size = viewport.Size;
                    thumbnailDesign.Viewports.Add((Viewport)viewport);
                    thumbnailDesign.UpdateViewportsSizeAndLocation();
                }
                else
                {
                    thumbnailDesign.Size = new Size(1024, 768);
                    thumbnailDesign.InitializeViewports();
                }
                thumbnailDesign.CreateControl();
            }
            else
            {
                return;
            }
            // The offscreen control is disposed on every exit from here on: the loop finishing, a
            // cancellation return or an exception.
            try
            {
            for (int index = 0; index < fileNames.Count; index++)
            {
                string fileName = fileNames[index];
                // Progress is reported before each file; a false result ends the whole batch at
                // once.
                if (!writer.UpdateProgressAndCheckCancelled(index, fileNames.Count, writer.UpdatingThumbnailsText, progress, cancellationToken, new string[]
                {
                                System.IO.Path.GetFileName(fileName)
                }))
                {
                    return;
                }
                // Files that already have a 256-pixel thumbnail are skipped without being read.
                if (Extensions.GetThumbnail(fileName, 256) == null)
                {
                    ReadMultiFile reader = new ReadMultiFile(fileName, serializer, false);
                    reader.DoWork();
                    reader.OpenTo(thumbnailDesign.Document, null, false);
                    thumbnailDesign.ZoomFit();
                    // An empty background color becomes white.
                    UpdateThumbnail thumbnailUpdater = new UpdateThumbnail(fileName, reader.FileSerializer, thumbnailDesign.ActiveViewport.GetThumbnailPng(256, backgroundColor.IsEmpty ? Color.White : backgroundColor));
                    thumbnailUpdater.DoWork();
                    if (!string.IsNullOrEmpty(thumbnailUpdater.Log))
                    {
                        log.AppendLine(thumbnailUpdater.Log);
                    }
                    // The document is cleared after each file so the next file is not drawn on top
                    // of it.
                    thumbnailDesign.Clear();
                }
            }
            }
            finally
            {
                thumbnailDesign.Dispose();
            }
        }
    }

    public abstract partial class Workspace
    {
        [Category("Workspace")]
        [Description("Keyboard shortcuts.")]
        public ShortcutKeysSettings ShortcutKeys
        {
            get { return shortcutKeys; }
            set
            {
                shortcutKeys = value;
            }
        }

        /// <summary>
        /// Returns the result of ShortcutKeys.Serialize.
        /// </summary>
        private bool HasCustomShortcutKeys()
        {
            return ShortcutKeys.Serialize();
        }

        /// <summary>
        /// Replaces the settings with a newly constructed default instance.
        /// </summary>
        internal void ResetShortcutKeys()
        {
            ShortcutKeys = new ShortcutKeysSettings();
        }

        /// <summary>
        /// Rotates the active camera by angle about the view's Y axis when aroundY is true,
        /// otherwise about Z, and then raises the camera-changed event.
        /// </summary>
        private void RotateView(double angle, bool useViewCenter, bool aroundY)
        {
            if (Viewports.Count == 0)
            {
                return;
            }
            Viewport viewport = GetActiveViewport();
            if (useViewCenter)
            {
                // Integer division sets the rotation point to the viewport center; an 801 by 600
                // viewport gives (400, 300).
                viewport.SetRotationPoint(viewport.Size.Width / 2, viewport.Size.Height / 2);
            }
            // In trackball mode the negated angle is truncated to an integer movement, so 2.7
            // becomes -2 and angles below 1 in size give no rotation.
            if (viewport.Rotate.RotationMode == rotationType.Trackball)
            {
                if (aroundY)
                {
                    RotateCamera(0, (int)(-angle), false);
                }
                else
                {
                    RotateCamera((int)(-angle), 0, false);
                }
            }
            else
            {
                Vector3D axis = aroundY ? Vector3D.AxisY : Vector3D.AxisZ;
                Point3D newPosition;
                Quaternion newRotation;
                double newAngle;
                // Other modes rotate exactly by the angle about the camera's center of rotation;
                // the new position, rotation and angle returned are not used here.
                viewport.Camera.RotateByAngle(viewport.GetViewFrame(), viewport.Camera.centerOfRotation, axis, angle, true, false, out newPosition, out newRotation, out newAngle);
            }
            // The near and far planes are adjusted after every rotation so the moved camera keeps
            // the scene inside its depth range.
            this.AdjustNearAndFarPlanes();
            Mouse3D.ShowRotationCenter(viewport);
            RaiseCameraChanged(GetActiveViewport());
        }

        /// <summary>
        /// Zooms the active camera by amount; with invalidateZRange, the Z range is invalidated
        /// before the zoom and the Z-buffer data is marked dirty after it.
        /// </summary>
        private void ZoomCameraStep(int amount, bool invalidateZRange)
        {
            if (Viewports.Count == 0)
            {
                return;
            }
            if (invalidateZRange)
            {
                GetActiveViewport().Camera.InvalidateZRange(true);
            }
            this.ZoomCamera(amount, false);
            this.AdjustNearAndFarPlanes();
            if (invalidateZRange)
            {
                GetActiveViewport().Camera.ZBufferData.Dirty = true;
            }
        }

        /// <summary>
        /// Pans the active camera by delta measured from the origin, so delta is the full offset;
        /// with invalidateZRange, the Z range is invalidated first.
        /// </summary>
        private void PanCameraStep(Point delta, bool invalidateZRange)
        {
            if (Viewports.Count == 0)
            {
                return;
            }
            if (invalidateZRange)
            {
                GetActiveViewport().Camera.InvalidateZRange(true);
            }
            this.PanCamera(new Point(0, 0), delta, false);
            this.AdjustNearAndFarPlanes();
        }

        /// <summary>
        /// The public zoom and pan methods pass true, so each step also invalidates the Z range.
        /// </summary>
        public void ZoomIn(int amount)
        {
            ZoomInStep(amount, true);
        }

        public void ZoomOut(int amount)
        {
            ZoomOutBy(amount, true);
        }

        public void PanLeft(int amount)
        {
            PanLeftBy(amount, true);
        }

        public void PanRight(int amount)
        {
            PanRightBy(amount, true);
        }

        public void PanDown(int amount)
        {
            PanDownBy(amount, true);
        }

        public void PanUp(int amount)
        {
            PanUpBy(amount, true);
        }

        /// <summary>
        /// Backward rotations are forward rotations with the angle negated.
        /// </summary>
        internal void RotateZBackward(double angle, bool useViewCenter)
        {
            RotateZForward(-angle, useViewCenter);
        }

        internal void RotateZForward(double angle, bool useViewCenter)
        {
            RotateView(angle, useViewCenter, false);
        }

        internal void RotateYBackward(double angle, bool useViewCenter)
        {
            RotateYForward(-angle, useViewCenter);
        }

        internal void RotateYForward(double angle, bool useViewCenter)
        {
            RotateView(angle, useViewCenter, true);
        }

        private void ZoomInStep(int amount, bool invalidateZRange)
        {
            ZoomCameraStep(amount, invalidateZRange);
        }
    }
}
