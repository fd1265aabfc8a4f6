/*
 * Draws the overlay layer of one viewport after its scene geometry. DrawScene2 runs the sequence:
 * an optional selection highlight, origin symbols, manipulator, view cube, steering wheels,
 * counters, labels, legends, UI elements, license mosaics and a final stencil pass. When the
 * selection is drawn through dynamic compositing, the shared FlatDisplaySettings and
 * BackfaceSettings are changed for the flat pass and then put back, so the two helpers that do
 * this must run as a pair. Antialiased UI pieces are drawn between SetMSTarget and ResetTarget
 * calls, and the result is later blended over the frame by DrawOnTopOfCurrentTarget.
 * DrawOverlayBlended calls DrawLabelsAndLegends, which may call DrawVertexIndices; that method
 * builds its digit texture the first time it is needed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control {
    public abstract partial class Workspace {
        /// <summary>
        /// Viewport overlay pass. Each temporary change to the display mode, the render target or
        /// the render state is undone later in the same method, so new steps must keep that pairing
        /// intact.
        /// </summary>
        internal void DrawScene2(DrawSceneParams a) {
            Viewport viewport = (Viewport)a.Viewport;
            if (viewport == null)
                return;
            // Compositing resources are not set up during a planar-reflection pass, but any that
            // already exist are still cleared and used below.
            if (!a.PlanarReflections) {
                EnsureSmoothUICompositing();
            }

            if (IsSmoothUICompositingAvailable()) {
                RenderContext.smoothUICompositing.Clear();
            }

            bool isCurrentViewport, targetSet;
            bool displayModeChanged = false, isZoomWindow;
            DisplayModeSettingsFlat flatSettings = null;
            BackfaceSettings backfaceSettings = null;
            displayType previousDisplayMode = viewport.DisplayMode;
            // The selection-highlight block runs only when the viewport has origin symbols, the
            // manipulator is visible or the last selection added items. The same test guards the
            // drawing block further down.
            if (viewport.OriginSymbols != null || Manipulator2.Visible || LastSelectionArgs.AddedItems.Count > 0) {
                if (IsDynamicSelectionTransparent() && !a.PlanarReflections) {
                    EnsureDynamicSelectionCompositing();
                }

                // The viewport is switched to Flat and its flat and backface settings are
                // snapshotted and replaced. The DisplayMode change is made with auto refresh
                // suspended. displayModeChanged records the switch so the original mode is
                // restored after the highlight.
                if (UsesDynamicSelectionCompositing(viewport)) {
                    DisplayModeSettings settings = GetDisplayModeSettings(viewport.ActualDisplayMode);
                    ApplyTemporaryDisplayMode(settings, false, out flatSettings, out backfaceSettings);
                    SuspendAutoRefresh();
                    viewport.DisplayMode = displayType.Flat;
                    ResumeAutoRefresh();
                    displayModeChanged = true;
                }
            }

            // Shader parameters are built only if the caller did not supply them.
            if (a.ShaderParams == null) {
                a.ShaderParams = CreateShaderParameters(a);
            }

            isCurrentViewport = a.IsCurrentViewport();
            // Squeezes overlay depths into the front sliver of the depth range, so overlay items
            // end up nearer than anything drawn with the wider range.
            viewport.SetDepthRange(0, 0.001f);

            // During progressive drawing, the halo is drawn only on intermediate batches, never on
            // the last one.
            if (UsesStaticSelectionCompositing(viewport) && a.isProgressiveDrawing && !a.isLastBatch) {
                DrawSelectionHalo(viewport);
                a.RenderContext.DisableClipPlanes();
            }
            a.RenderContext.SetLineSize(1, false, false);
            a.RenderContext.SetState(devDept.Graphics.rasterizerStateType.MSAALinesEnabled);
            // A non-empty ZoomRect marks a zoom-window render. Most UI elements are then skipped
            // unless DrawAllUIElements is set.
            isZoomWindow = !a.ZoomRect.IsEmpty;
            targetSet = false;
            if (viewport.OriginSymbols != null || Manipulator2.Visible || LastSelectionArgs.AddedItems.Count > 0) {
                SetupCameraAndLights(viewport, false, a.ZoomRect, CameraEyePosType.LeftBottom, true);
                DrawSelectionHighlight(viewport, a.Blocks);

                if (displayModeChanged) {
                    RestoreDisplayMode(flatSettings, backfaceSettings);
                    SuspendAutoRefresh();
                    viewport.DisplayMode = previousDisplayMode;
                    ResumeAutoRefresh();
                }

                // targetSet records whether the multisample target was bound, so ResetTarget is
                // called only in that case.
                if (IsSmoothUICompositingAvailable()) {
                    RenderContext.smoothUICompositing.SetMSTarget();
                    targetSet = true;
                }

                // Each visible origin symbol is drawn with the camera eye position forced to
                // LeftBottom.
                foreach (OriginSymbol originSymbol in viewport.OriginSymbols) {
                    if (originSymbol.Visible) {
                        a.CameraEyePos = CameraEyePosType.LeftBottom;
                        originSymbol.DrawInternal(a);
                    }
                }

                if (targetSet) {
                    RenderContext.smoothUICompositing.ResetTarget();
                }

                if (Manipulator2.Visible) {
                    // The manipulator is drawn outside zoom windows, or inside one when
                    // DrawAllUIElements is set. Its own ShouldDraw must also accept the
                    // current-viewport and design-mode state. Its passes go through
                    // RenderStereoPasses with DrawOMWithPreview as the handler.
                    if (!isZoomWindow || a.DrawAllUIElements) {
                        if (Manipulator2.ShouldDraw(isCurrentViewport, a.IsDesignMode)) {
                            a.ShaderParams = CreateShaderParameters(a);
                            RenderStereoPasses(new DrawSceneParamsHandler(DrawOMWithPreview), a);
                        }
                    }
                }
            }

            // The multisample target is bound a second time, around the icons only.
            targetSet = false;
            if (IsSmoothUICompositingAvailable()) {
                RenderContext.smoothUICompositing.SetMSTarget();
                targetSet = true;
            }

            // Icons
            if (viewport.ViewCubeIcon != null && viewport.ViewCubeIcon.Visible && viewport.ViewCubeIcon.ShouldDraw(isCurrentViewport, a.IsDesignMode)) {
                if (!isZoomWindow || a.DrawAllUIElements) {
                    // The depth range is reset before each icon, because earlier drawing may have
                    // changed it.
                    viewport.SetDepthRange(0, 0.001f);
                    viewport.ViewCubeIcon.DrawInternal(a);
                }
            }
            if (viewport.SteeringWheels != null && viewport.SteeringWheels.Visible) {
                viewport.SetDepthRange(0, 0.001f);
                viewport.SteeringWheels.DrawInternal(a);
            }

            if (targetSet) {
                RenderContext.smoothUICompositing.ResetTarget();
            }

            // Switches to a screen-space projection for the 2D items that follow, using the
            // control height and the zoom rectangle.
            viewport.SetupScreenProjection(GetHeight(), a.ZoomRect, false);

            DrawCenterForViewport(viewport, a.ShaderParams);

            RenderContext.SetLighting(false);
            RenderContext.SetShader(shaderType.OnlyFixedColor);
            RenderContext.SetState(devDept.Graphics.depthStencilStateType.DepthTestOff);

            // Used to draw the rectangle for selection
            if (IsMultiTouchActive && isCurrentViewport) {
                viewport.DrawSelectionBox(RenderContext, viewport, SelectionBoxColors, viewport.Size.Height, CurrentAction, MouseDownPosition, LastMousePosition);
            }

            RenderContext.SetState(devDept.Graphics.depthStencilStateType.DepthTestOff);
            RenderContext.SetShader(shaderType.GUI, null);
            // Counters are drawn only on frames that swap buffers, and only in the current
            // viewport. The FPS line starts 10 pixels above the bottom. When the diagnostic
            // counter is shown it takes that row and the FPS line moves to 30, so with a 600-pixel
            // viewport the FPS line sits at y = 570.
            if (a.SwapBuffer) {
                if (isCurrentViewport) {
                    int verticalOffset = 10;

                    if (Diagnostic.Logger.Instance.DisplayDiagnosticInfo) {
                        if (Diagnostic.Logger.Instance.TraceLevel != TraceLevel.Off || Diagnostic.Logger.Instance.CaptureBackbufferImages) {
                            DrawDiagnosticCounter(a);
                            verticalOffset += 20;
                        }
                    }

                    if (IsOrientationVisible) {
                        DrawFpsCounter(a, verticalOffset);
                    }
                }
            }

            RenderContext.SetShader(shaderType.NoLights);
            viewport.PreDrawOverlay(a);
            viewport.DrawOverlay(a);
            DrawOverlayBlended(a, isCurrentViewport);

            // Smooth UI elements
            if (IsSmoothUICompositingAvailable()) {
                // Target rectangle for compositing. Normally this is the viewport bounds; in a
                // zoom window it keeps the viewport origin but uses the full control size.
                Rectangle j = a.ZoomRect.IsEmpty ? viewport.Bounds(0) : new Rectangle(viewport.Bounds(0).Location, RenderContext.ControlData.ControlSize);
                RenderContext.smoothUICompositing.DrawOnTopOfCurrentTarget(j, null);
            }

            MagnifyingGlass.Render(this, a);

            // With several viewports, stencil testing is switched on here and is switched off
            // again at the end of the method when a stencil buffer exists.
            if (HasMultipleViewports()) {
                RenderContext.SetState(devDept.Graphics.depthStencilStateType.StencilTestOn);
            }
            viewport.PostDrawOverlay(a);

            // License mosaics go only on the current viewport of an initialized control, on
            // swap-buffer frames. Offline state takes the LeftMosaic; otherwise the TopMosaic is
            // shown only while IsRendering.
            if (IsInitialized && isCurrentViewport && a.SwapBuffer) {
                if (LicenseManager.IsOffline) {
                    DrawLicenseMosaic(LeftMosaic, a);
                } else if (IsRendering) {
                    DrawLicenseMosaic(TopMosaic, a);
                }
            }

            // When the background is not transparent, a black quad covering the viewport is
            // blended under the current stencil state. Stencil testing is then turned off.
            if (HasStencilBuffer()) {
                if (!a.TransparentBackground()) {
                    RenderContext.PushBlendState();
                    RenderContext.SetState(devDept.Graphics.blendStateType.BlendAttribute);
                    RenderContext.SetShader(shaderType.OnlyFixedColor);
                    RenderContext.SetState(devDept.Graphics.depthStencilStateType.DepthTestOff);
                    RenderContext.SetColorWireframe(System.Drawing.Color.Black);
                    RenderContext.DrawQuad(new System.Drawing.RectangleF(0, 0, viewport.Size.Width, viewport.Size.Height));
                    RenderContext.PopBlendState();
                }

                RenderContext.SetState(depthStencilStateType.StencilTestOff);
            }
        }

        /// <summary>
        /// Snapshots the current flat and backface settings into new objects, which go back to the
        /// caller for RestoreDisplayMode, then edits the live settings. With transformationVisible
        /// false, as DrawScene2 passes, edges are shown with the thickness from the given settings
        /// and a custom edge color, and silhouettes are turned off. Internal wires are always
        /// hidden, and the backface uses the material color with the selection halo back color.
        /// </summary>
        void ApplyTemporaryDisplayMode(DisplayModeSettings settings, bool transformationVisible, out DisplayModeSettingsFlat displayModeSettingsFlat, out BackfaceSettings backfaceSettings) {
            displayModeSettingsFlat = new DisplayModeSettingsFlat(FlatDisplaySettings.ShowEdges, FlatDisplaySettings.EdgeColorMethod, FlatDisplaySettings.EdgeColor, FlatDisplaySettings.EdgeThickness, FlatDisplaySettings.SilhouetteThickness, FlatDisplaySettings.SilhouettesDrawingMode, FlatDisplaySettings.ShowInternalWires, FlatDisplaySettings.ColorMethod);
            backfaceSettings = new BackfaceSettings(BackfaceSettings.ColorMethod, BackfaceSettings.Color);

            FlatDisplaySettings.ShowEdges = !transformationVisible;
            FlatDisplaySettings.ShowInternalWires = false;
            if (!transformationVisible) {
                FlatDisplaySettings.SilhouettesDrawingMode = silhouettesDrawingType.None;
                FlatDisplaySettings.EdgeThickness = settings.EdgeThickness;
                FlatDisplaySettings.EdgeColorMethod = edgeColorMethodType.UseCustomColor;
            }

            BackfaceSettings.ColorMethod = backfaceColorMethodType.BackColorSameAsMaterial;
            BackfaceSettings.Color = RenderContextBase.selectionWithThickHaloBackColor;
        }

        void RestoreDisplayMode(DisplayModeSettingsFlat displayModeSettingsFlat, BackfaceSettings backfaceSettings) {
            FlatDisplaySettings.ShowEdges = displayModeSettingsFlat.ShowEdges;
            FlatDisplaySettings.EdgeColorMethod = displayModeSettingsFlat.EdgeColorMethod;
            FlatDisplaySettings.EdgeColor = displayModeSettingsFlat.EdgeColor;
            FlatDisplaySettings.EdgeThickness = displayModeSettingsFlat.EdgeThickness;
            FlatDisplaySettings.SilhouetteThickness = displayModeSettingsFlat.SilhouetteThickness;
            FlatDisplaySettings.SilhouettesDrawingMode = displayModeSettingsFlat.SilhouettesDrawingMode;
            FlatDisplaySettings.ShowInternalWires = displayModeSettingsFlat.ShowInternalWires;
            FlatDisplaySettings.ColorMethod = displayModeSettingsFlat.ColorMethod;

            // The backface snapshot replaces the live object as a whole, while the flat settings
            // are copied back field by field.
            BackfaceSettings = backfaceSettings;
        }

        void CreateOverlayTexture() {
            // Builds the overlay texture from the default overlay image with linear filtering for
            // both minification and magnification.
            OverlayTexture = RenderContext.CreateTexture2D(DefaultImages.OverlayImage(), textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear, true, false, true, true);
        }

        /// <summary>
        /// Draws the FPS readout from FrontMosaic at the left margin, verticalOffsetOfLastPosition
        /// pixels above the bottom, aligned TopLeft. Image 0 comes first, then the digits shifted
        /// by 2, then image 1. If GetDigits returns [6,0] for 60 fps, the index list is [0,8,2,1].
        /// </summary>
        void DrawFpsCounter(DrawSceneParams a, int verticalOffsetOfLastPosition) {
            if (FrontMosaic == null) {
                Diagnostic.Logger.Instance.Warn(InstanceId, $"Couldn't find any texture with FPS numbers, EnableTimeDisplay cannot be set to true.");
                return;
            }

            float margin = 10;

            Size viewportSize = a.Viewport.Size;
            PointF ptOut = new PointF(margin, viewportSize.Height - verticalOffsetOfLastPosition);
            AlignTextOrigin(RenderContext, ptOut.X, ptOut.Y, (int)FrontMosaic.imagesSize[0].Width, (int)FrontMosaic.imagesSize[0].Height, ContentAlignment.TopLeft, out float u, out float v);
            ptOut = new PointF(u, v);

            // XOR texture blending is enabled only for this draw and disabled right after it.
            RenderContext.EnableXORForTexture(isEnabled: true, a.ShaderParams);
            List<int> index = new List<int>(12);
            index.Add(0);
            int digitIndexOffset = 2;
            int[] digits = Entity.GetDigits((int)System.Math.Round(fps));

            // Increment all digits by 2 to account for the letters FPS at the beginning of the collection
            for (int j = 0; j < digits.Length; j++) {
                digits[j] += digitIndexOffset;
            }

            index.AddRange(digits);
            index.Add(digitIndexOffset - 1);

            FrontMosaic.Draw(RenderContext, index.ToArray(), ref ptOut, false);
            RenderContext.EnableXORForTexture(isEnabled: false, a.ShaderParams);
        }

        /// <summary>
        /// Draws the active viewport index from BackMosaic, 10 pixels from the left and 10 from the
        /// bottom. Images 0, 1 and 2 come first, then the digits shifted by 3. If GetDigits gives
        /// [1,2] for index 12, the list is [0,1,2,4,5]. The list starts with capacity 2 and grows
        /// as needed.
        /// </summary>
        void DrawDiagnosticCounter(DrawSceneParams a) {
            if (BackMosaic == null) {
                Diagnostic.Logger.Instance.Warn(InstanceId, "Couldn't find any texture with FPS numbers, EnableTimeDisplay cannot be set to true.");
                return;
            }

            float margin = 10;

            Size viewportSize = a.Viewport.Size;
            PointF ptOut = new PointF(margin, viewportSize.Height - 10);
            AlignTextOrigin(RenderContext, ptOut.X, ptOut.Y, (int)BackMosaic.imagesSize[0].Width, (int)BackMosaic.imagesSize[0].Height, ContentAlignment.TopLeft, out float u, out float v);
            ptOut = new PointF(u, v);

            RenderContext.EnableXORForTexture(isEnabled: true, a.ShaderParams);
            RenderContext.UpdateConstantBufferPerFrame(a.ShaderParams);

            List<int> index = new List<int>(2);
            index.Add(0);
            index.Add(1);
            index.Add(2);
            int digitIndexOffset = 3;
            int[] digits = Entity.GetDigits(ActiveViewportIndex);

            for (int j = 0; j < digits.Length; j++) {
                digits[j] += digitIndexOffset;
            }

            index.AddRange(digits);

            BackMosaic.Draw(RenderContext, index.ToArray(), ref ptOut, false);
            RenderContext.EnableXORForTexture(isEnabled: false, a.ShaderParams);
        }

        /// <summary>
        /// Draws image 0 of the given mosaic, anchored BottomRight at 10 pixels in from the right
        /// edge. A null mosaic only logs a warning. The blend state is pushed and popped around the
        /// draw.
        /// </summary>
        void DrawLicenseMosaic(TextureMosaic logoHint, DrawSceneParams a) {
            if (logoHint == null) {
                Diagnostic.Logger.Instance.Warn(InstanceId, $"Couldn't find any logo Hint texture");
                return;
            }

            Size viewportSize = a.Viewport.Size;
            PointF ptOut = new PointF(viewportSize.Width - 10, 10);
            AlignTextOrigin(RenderContext, ptOut.X, ptOut.Y, (int)logoHint.imagesSize[0].Width, (int)logoHint.imagesSize[0].Height, ContentAlignment.BottomRight, out float u, out float v);
            ptOut = new PointF(u, v);

            RenderContext.PushBlendState();
            RenderContext.SetState(blendStateType.BlendAttributeMinSourceMinSource);
            // A fresh int array holds zero, so only the first image of the mosaic is drawn.
            int[] indices = new int[1];
            logoHint.Draw(RenderContext, indices.ToArray(), ref ptOut, false);
            RenderContext.PopBlendState();
        }

        /// <summary>
        /// True when a is null, when a is a Viewport, or when b is the same reference as a (== on
        /// object and interface operands compares references).
        /// </summary>
        internal bool IsViewportOrSame(IUserInterfaceElementBase a, object b) {
            return a == null || a is Viewport || b == a;
        }

        /// <summary>
        /// Draws the workspace's temporary entities in three steps. Each visible entity is first
        /// turned into per-index tessellation, triangle and line arrays. Then surfaces are drawn,
        /// then lines or points, in the entity's color. The caller's wire color, line width and
        /// point size are captured first and restored at the end.
        /// </summary>
        internal virtual void DrawTempEntities(DrawSceneParams a) {
            ((Viewport)a.Viewport).SetDepthRange(0, 0.001f);

            Color col = a.RenderContext.CurrentWireColor;
            float lThick = a.RenderContext.CurrentLineWidth;
            float pSize = a.RenderContext.CurrentPointSize;

            a.RenderContext.PushBlendState();
            a.RenderContext.SetState(blendStateType.BlendAttributeMinSourceMinSource);

            // Three parallel arrays indexed like TempEntities. An entity fills only the slots that
            // its type produces; the other slots stay null.
            Entity[][] TempTessellationEntity = new Entity[TempEntities.Count][];
            Point3D[][][] TempTrianglesEntity = new Point3D[TempEntities.Count][][];
            Point3D[][][] TempLinesEntity = new Point3D[TempEntities.Count][][];

            for (int i = 0; i < TempEntities.Count; i++) {
                Entity entity = TempEntities[i];

                if (entity.Visible) {
                    // Faces are tessellated into meshes. Missing normals and edges are computed on
                    // the mesh itself, and every edge becomes two cloned vertices, so a mesh with
                    // 5 edges gives 10 points.
                    if (entity is IFace face) {
                        TempTessellationEntity[i] = face.GetTessellation();

                        // Edges are needed for lines
                        TempLinesEntity[i] = new Point3D[TempTessellationEntity[i].Length][];
                        for (int j = 0; j < TempTessellationEntity[i].Length; j++) {
                            Mesh mesh = (Mesh)TempTessellationEntity[i][j];

                            if (mesh.Normals == null)
                                mesh.UpdateNormals();

                            if (mesh.Edges == null)
                                mesh.ComputeEdges();

                            if (mesh.Edges != null) {
                                TempLinesEntity[i][j] = new Point3D[mesh.Edges.Length * 2];
                                int k = 0;
                                foreach (IndexLine edge in mesh.Edges) {
                                    TempLinesEntity[i][j][k++] = (Point3D)mesh.Vertices[edge.V1].Clone();
                                    TempLinesEntity[i][j][k++] = (Point3D)mesh.Vertices[edge.V2].Clone();
                                }
                            }
                        }
                    } else if (entity is Dimension) {
                        // Dimensions store copied triangles plus the lines from GetLines, both
                        // built with a 0.01 tolerance. The extra output aux is not used.
                        Dimension dim = (Dimension)entity;
                        Point3D[][] triangleArray = dim.GetTriangles(0.01, this);

                        // Save the triangles
                        TempTrianglesEntity[i] = new Point3D[triangleArray.Length][];

                        for (int j = 0; j < triangleArray.Length; j++) {
                            TempTrianglesEntity[i][j] = new Point3D[triangleArray[j].Length];
                            Array.Copy(triangleArray[j], TempTrianglesEntity[i][j], triangleArray[j].Length);
                        }

                        // Save the lines
                        TempLinesEntity[i] = new Point3D[1][];
                        dim.GetLines(0.01, this, true, out TempLinesEntity[i][0], out Point3D[][] aux);
                    } else if (entity is Text text) {
                        // Text is converted to meshes and drawn through the tessellation branch.
                        TempTessellationEntity[i] = text.ConvertToMesh(a.Workspace, true);
                    } else if (entity is ICurve) {
                        // A Point keeps its single vertex. Other curves become segment pairs: n
                        // vertices give 2n-2 points, so vertices A,B,C,D give A-B, B-C, C-D in 6
                        // slots.
                        if (entity is devDept.Eyeshot.Entities.Point) {
                            TempLinesEntity[i] = new Point3D[1][];
                            TempLinesEntity[i][0] = new Point3D[] { entity.Vertices[0] };
                        } else {
                            // Each line is composed by 2 points
                            TempLinesEntity[i] = new Point3D[1][];
                            TempLinesEntity[i][0] = new Point3D[(entity.Vertices.Length * 2) - 2];
                            int k = 0;
                            for (int j = 0; j < entity.Vertices.Length - 1; j++) {
                                TempLinesEntity[i][0][k++] = entity.Vertices[j];
                                TempLinesEntity[i][0][k++] = entity.Vertices[j + 1];
                            }
                        }
                    } else {
                        // Entities of any other type are skipped before their color is applied.
                        continue;
                    }

                    a.RenderContext.SetColorWireframe(entity.Color);

                    // Tessellation takes priority over stored triangles. Only the Dimension branch
                    // fills triangles, so at most one of the two is set for an entity.
                    if (TempTessellationEntity[i] != null) {
                        for (int j = 0; j < TempTessellationEntity[i].Length; j++) {
                            if (TempTessellationEntity[i][j] is Mesh meshTess) {
                                if (meshTess.Normals == null) {
                                    meshTess.UpdateNormals();
                                }
                                // Mesh triangles are drawn planar using the mesh's first normal
                                // for the whole mesh.
                                a.RenderContext.DrawTrianglesPlanar(meshTess.Vertices, meshTess.Triangles, meshTess.Normals[0]);
                            } else if (TempTessellationEntity[i][j] is FastMesh fastTess) {
                                // FastMesh data is handed over as index, point and normal arrays
                                // in a VBOParams.
                                VBOParams VBOTriangleParams = new devDept.Graphics.VBOParams() {
                                    indices = fastTess.TriangleArray,
                                    vertices = fastTess.PointArray,
                                    normals = fastTess.NormalArray
                                };

                                a.RenderContext.DrawIndexedTriangles(VBOTriangleParams);
                            }
                        }
                    } else if (TempTrianglesEntity[i] != null) {
                        for (int j = 0; j < TempTrianglesEntity[i].GetLength(0); j++) {
                            a.RenderContext.DrawTriangles(TempTrianglesEntity[i][j]);
                        }
                    }

                    if (TempLinesEntity[i] != null) {
                        // Points are drawn with a point size equal to LineWeight. Direct3D draws
                        // an RGB point with a dedicated shader; other back ends use the buffered
                        // point call.
                        if (entity is devDept.Eyeshot.Entities.Point) {
                            a.RenderContext.SetPointSize(entity.LineWeight, false, false);

                            if (a.RenderContext.IsDirect3D) {
                                a.RenderContext.PushShader();
                                a.RenderContext.SetShader(shaderType.PointRGBNoOffset);
                                a.RenderContext.DrawPointsRGB(new PointRGB[] { new PointRGB(TempLinesEntity[i][0][0].X, TempLinesEntity[i][0][0].Y, TempLinesEntity[i][0][0].Z, entity.Color) });
                                a.RenderContext.PopShader();
                            } else {
                                a.RenderContext.DrawBufferedPoint(TempLinesEntity[i][0][0]);
                            }
                        } else {
                            // Line width comes from LineWeight. Null segment arrays, left by
                            // meshes whose edges stayed null, are skipped.
                            a.RenderContext.PushShader();
                            a.RenderContext.SetLineSize(entity.LineWeight, true, false);

                            for (int j = 0; j < TempLinesEntity[i].GetLength(0); j++) {
                                if (TempLinesEntity[i][j] != null) {
                                    a.RenderContext.DrawLines(TempLinesEntity[i][j]);
                                }
                            }
                            a.RenderContext.PopShader();
                        }
                    }
                }
            }

            a.RenderContext.SetLineSize(lThick, true, false);
            a.RenderContext.SetPointSize(pSize, false, false);
            a.RenderContext.SetColorWireframe(col);
            a.RenderContext.PopBlendState();
        }

        /// <summary>
        /// Does nothing by default; a derived class can override it to add drawing.
        /// </summary>
        protected virtual void DrawOverlay(DrawSceneParams data) {
        }

        /// <summary>
        /// Drops the Z coordinate.
        /// </summary>
        private Point2D ToPoint2D(Point3D p) {
            return new Point2D(p.X, p.Y);
        }

        /// <summary>
        /// Builds a new array of the same length holding only the X and Y of each point.
        /// </summary>
        private Point2D[] ToPoint2DArray(Point3D[] p) {
            Point2D[] p2 = new Point2D[p.Length];
            for (int i = 0; i < p.Length; i++) {
                p2[i] = new Point2D(p[i].X, p[i].Y);
            }

            return p2;
        }

        /// <summary>
        /// Writes the rectangle into the stencil buffer with depth testing off, then enables
        /// stencil testing and comparison, so later drawing is tested against the area r covers.
        /// </summary>
        void ApplyStencilClip(Rectangle r) {
            RenderContext.PrepareStencilForDrawing();

            RenderContext.SetState(devDept.Graphics.depthStencilStateType.DepthTestOff);
            RenderContext.DrawQuad(r);

            RenderContext.SetState(devDept.Graphics.depthStencilStateType.StencilTestOn);
            RenderContext.EnableStencilCompare();
        }

        /// <summary>
        /// Draws bounding box labels, the manipulator's transformation label, viewport labels,
        /// legends and, when requested, vertex indices. Overlay depth is limited to the front
        /// sliver first.
        /// </summary>
        void DrawLabelsAndLegends(DrawSceneParams a, bool isCurrentViewport) {
            Viewport viewport = (Viewport)a.Viewport;

            viewport.SetOverlayDepthRange(0, 0.001f);

            // The label position is recomputed every frame from the current model-view-projection
            // matrix and view frame, before the label is drawn.
            BoundingBox.UpdateLabelPosition(RenderContext, viewport.Camera.GetModelViewProjectionMatrix(false), a.ViewFrame);
            viewport.UpdateViewFrame(a.ViewFrame);
            if (BoundingBox.Visible) {
                BoundingBox.DrawLabel(a);
            }

            if (ControlData.isFsaaAvailable && AntiAliasing) {
                RenderContext.EnableMultisample(false);
            }

            #region Transformation Label

            RenderContext.SetLineSize(1, false, false);
            if (Manipulator2.Visible && Manipulator2.ShowTransformationLabel) {
                // The manipulator label position is always updated, but the label itself is drawn
                // only outside zoom windows.
                double[] transformationLabelMatrix = Manipulator2.GetMatrixTransformationWithOffset(viewport.Camera.GetModelViewProjectionMatrix(false));
                Manipulator2.UpdateLabelPosition(RenderContext, transformationLabelMatrix, a.ViewFrame);
                bool posDMS = IsSmoothUICompositingAvailable();
                if (posDMS) {
                    RenderContext.smoothUICompositing.SetMSTarget();
                }
                if (a.ZoomRect.IsEmpty) {
                    Manipulator2.DrawLabel(a);
                }
                if (posDMS) {
                    RenderContext.smoothUICompositing.ResetTarget();
                }
            }

            if (a.DrawLabels) {
                viewport.DrawLabels(RenderContext, a.DrawScale);
            }

            if (ControlData.isFsaaAvailable && AntiAliasing) {
                RenderContext.EnableMultisample(true);
            }
            #endregion

            #region Legend
            float zr2 = 0;
            int x = 0, y = 0;
            if (a.DrawLegends) {
                // Compute starting position in case ZoomWindow is active
                if (!a.ZoomRect.IsEmpty) {
                    float viewportAspectRatio = a.ViewFrame[3] / (float)a.ZoomRect.Height;
                    zr2 = a.ZoomRect.Y / (float)a.ZoomRect.Height;
                    x = (int)Math.Round((a.ZoomRect.X / (float)a.ZoomRect.Width) * a.ViewFrame[2]);
                    y = (int)Math.Round((viewportAspectRatio - zr2 - 1) * a.ViewFrame[3]);
                }
                foreach (Legend legend in viewport.Legends) {
                    if (legend.ShouldDraw(isCurrentViewport, a.IsDesignMode) && legend.Visible) {
                        if (a.ZoomRect.IsEmpty) {
                            legend.Draw(this, viewport);
                        } else {
                            // The zoom-window legend overload is called with the owner's auto
                            // refresh suspended.
                            viewport.Owner.SuspendAutoRefresh();
                            legend.Draw(this, viewport, a.DrawScale, a.ViewportScaleRatio, x, y);
                            viewport.Owner.ResumeAutoRefresh();
                        }
                    }
                }
            }
            #endregion

            #region Index Vertex
            if (viewport.IndexVertex) {
                // DrawVertexIndices reads a.Entities, so the workspace entity list is assigned
                // first.
                a.Entities = this.Entities;
                DrawVertexIndices(a);
            }
            #endregion Index Vertex
        }

        // This IndexVertex function needs entities to be passed into the data parameter
        protected virtual void DrawVertexIndices(DrawSceneParams mySceneParams) {
            if (ShadowMosaic == null) {
                CreateDigitMosaic();
            }
            
            // Display top vertex indices
            RenderContext.SetShader(shaderType.GUI);

            RenderContext.EnableXORForTexture(isEnabled: true, mySceneParams.ShaderParams);

            RenderContext.PushDepthStencilState();
            RenderContext.SetState(depthStencilStateType.StencilTestOff);
            int[] viewport = mySceneParams.ViewFrame;

            #region Getting composed transform (in case of block reference on stack)
            // When a current transformation is set and the parent stack of blocks is not empty,
            // the top entry's accumulated parent transform is passed to the entities so indices
            // line up with the transformed geometry.
            Transformation stackComposedTransform = null;

            if (CurrentTransformation != null) {
                new GfxAttributes(GetActiveViewport().Background.GetContrastColor());
                DrawParams drawParams =
                    new DrawParams(mySceneParams.Viewport, mySceneParams.Blocks, null);
                DrawEntitiesParams pp = new DrawEntitiesParams(this, mySceneParams.Entities, drawParams, false);
                var toBeDrawnBlockStack = GetFullParents(pp.DrawParams);
                if (toBeDrawnBlockStack.Count > 0) {
                    stackComposedTransform = toBeDrawnBlockStack.Peek().AccumulatedParentsTransform;
                }
            }
            #endregion

            // Wireframe mode passes no depth values and zero screen bounds to
            // DrawOnScreenWireframe.
            if (mySceneParams.Viewport.DisplayMode == displayType.Wireframe) {
                DrawOnScreenParams p = new DrawOnScreenParams(RenderContext, mySceneParams.Viewport.Camera, null, 0, viewport, ShadowMosaic,
                    0, 0, 0, 0, stackComposedTransform);

                for (int ent = 0; ent < mySceneParams.Entities.Count; ent++) {
                    Entity myEntity = mySceneParams.Entities[ent];
                    // Be sure that the current entity will be displayed
                    if (myEntity.IsVisible(mySceneParams.Workspace.Layers)) {
                        myEntity.DrawOnScreenWireframe(p);
                    }
                }
            } else {
                int pixCount;
                // Other modes read the depth buffer over the view frame. The depth values and
                // pixel count go to each entity's DrawOnScreen, together with a screen window
                // inset by half the point size. With ViewportPointSize 5 the inset is ceil(2.5) =
                // 3, so an 800-pixel width gives x from 3 to 797.
                short[] depthValues = RenderContext.ReadDepthValues(viewport, out pixCount);

                int pointSizeHalf = (int)Math.Ceiling((double)devDept.Eyeshot.Camera.ViewportPointSize / 2);
                int viewportXStart = pointSizeHalf;
                int viewportXEnd = viewport[2] - pointSizeHalf;
                int viewportYStart = pointSizeHalf;
                int viewportYEnd = viewport[3] - pointSizeHalf;

                DrawOnScreenParams p = new DrawOnScreenParams(RenderContext, mySceneParams.Viewport.Camera, depthValues, pixCount, viewport, ShadowMosaic,
                    viewportXStart, viewportXEnd, viewportYStart, viewportYEnd, stackComposedTransform);

                for (int ent = 0; ent < mySceneParams.Entities.Count; ent++) {
                    Entity myEntity = mySceneParams.Entities[ent];
                    // Be sure that the current entity will be displayed
                    if (myEntity.IsVisible(mySceneParams.Workspace.Layers)) {
                        // Entities are filtered by their visibility against the workspace layers.
                        myEntity.DrawOnScreen(p);
                    }
                }

            }

            // Force render if batching is enabled
            RenderContext.DrawCurrentBuffer();
            // Batched draws are flushed before the saved depth-stencil state is restored, so they
            // run with stencil testing still off.
            RenderContext.PopDepthStencilState();

            RenderContext.EnableXORForTexture(isEnabled: false, mySceneParams.ShaderParams);
        }

        /// <summary>
        /// Renders the digits 0 to 9 as white text with a Y flip, trims each bitmap's horizontal
        /// margins, and packs them into a TextureMosaic with arguments 2 and 5, so image i is digit
        /// i. The bitmaps are disposed once the mosaic holds them.
        /// </summary>
        void CreateDigitMosaic() {
            Bitmap[] bmps = new Bitmap[10];
            using (Font font = new Font("Arial", 8.25f)) {
                for (int i = 0; i < 10; i++) {
                    bmps[i] = CreateTextBitmap(i.ToString(), font, Color.White, Color.Empty, IntPtr.Zero, RotateFlipType.RotateNoneFlipY, true, false, default(Color), 0);
                    TrimHorizontalMargins(ref bmps[i], Color.FromArgb(0, Color.Black));
                }
            }

            ShadowMosaic = new TextureMosaic(RenderContext, 2, 5, bmps);
            for (int i = 0; i < 10; i++) {
                bmps[i].Dispose();
            }
        }

        /// <summary>
        /// Draws labels and legends, then origin symbol and coordinate-system labels, the overlay
        /// icon, the scale bar, the progress bar and toolbars. A min/min blend is set first and
        /// blending is turned off at the end.
        /// </summary>
        protected virtual void DrawOverlayBlended(DrawSceneParams myParams, bool isCurrentViewport) {
            RenderContext.SetState(devDept.Graphics.blendStateType.BlendAttributeMinSourceMinSource);
            Viewport viewport = (Viewport)myParams.Viewport;

            DrawLabelsAndLegends(myParams, isCurrentViewport);

            RenderContext.SetShader(shaderType.GUI);

            bool posDMS = IsSmoothUICompositingAvailable();
            if (posDMS) {
                RenderContext.smoothUICompositing.SetMSTarget();
            }

            if (myParams.DrawLabels) {
                // Label positions are updated from the current parameters before each draw. These
                // labels go into the multisample target when compositing is available.
                foreach (OriginSymbol os in viewport.OriginSymbols) {
                    if (os.Visible) {
                        os.UpdateLabelPosition(myParams);
                        os.DrawLabels(myParams.RenderContext, myParams.DrawScale);
                    }
                }

                if (viewport.CoordinateSystemIcon != null && viewport.CoordinateSystemIcon.Visible) {
                    viewport.CoordinateSystemIcon.UpdateLabelPosition(myParams);
                    viewport.CoordinateSystemIcon.DrawLabels(myParams);
                }
            }

            if (posDMS) {
                RenderContext.smoothUICompositing.ResetTarget();
            }

            // The overlay icon and scale bar set their own screen projection, inside a matrix
            // push/pop that restores the previous projection.
            if (viewport.OverlayIcon != null && viewport.OverlayIcon.Visible) {
                RenderContext.PushMatrices();
                viewport.SetupScreenProjection(GetHeight(), myParams.ZoomRect, true);
                viewport.OverlayIcon.Draw(myParams);
                RenderContext.PopMatrices();
            }

            // User Interface Elements
            {
                bool zoomWindowOn = !myParams.ZoomRect.IsEmpty;
                if (viewport.ScaleBar != null && viewport.ScaleBar.Visible) {
                    if (!zoomWindowOn || myParams.DrawAllUIElements) {
                        RenderContext.PushMatrices();
                        viewport.SetupScreenProjection(GetHeight(), myParams.ZoomRect, true);
                        viewport.ScaleBar.Draw(myParams);
                        RenderContext.PopMatrices();
                    }
                }

                // The progress bar and toolbars are drawn only on swap-buffer, design-mode or
                // draw-all frames, and toolbars also need their own ShouldDraw to agree.
                if (myParams.SwapBuffer || myParams.IsDesignMode || myParams.DrawAllUIElements) {
                    if (posDMS) {
                        RenderContext.smoothUICompositing.SetMSTarget();
                    }

                    if (this.ProgressBar.Visible) {
                        this.ProgressBar.Draw(myParams);
                    }

                    foreach (var t in viewport.ToolBars) {
                        if (t.Visible && t.ShouldDraw(isCurrentViewport, myParams.IsDesignMode)) {
                            t.Draw(myParams);
                        }
                    }

                    if (posDMS) {
                        RenderContext.smoothUICompositing.ResetTarget();
                    }
                }

                RenderContext.SetState(blendStateType.NoBlend);
            }
        }

        /// <summary>
        /// Paints with GDI+ on the given Graphics. The border is drawn at width-1 by height-1 so
        /// its right and bottom edges stay inside the control.
        /// </summary>
        void DrawBorderAndCorners(System.Drawing.Graphics g) {
            int radius = BorderOptions.CornerRadius;
            if (BorderOptions.Visible) {
                using (Pen p = new Pen(RenderContextUtility.ConvertColor(GetViewportBorder().Color))) {
                    g.DrawRectangle(p, 0, 0, GetWidth() - 1, GetHeight() - 1);
                }
            }

            // Corner bitmaps are drawn only when the corner radius is positive: pan at top-left,
            // zoom at top-right, rotate at bottom-right and fit at bottom-left, each inset by
            // radius. With width 800 and radius 20, the zoom bitmap starts at x = 780.
            if (radius > 0) {
                if (PanBitmap != null) {
                    g.DrawImage(PanBitmap, 0, 0);
                }

                if (ZoomBitmap != null) {
                    g.DrawImage(ZoomBitmap, GetWidth() - radius, 0);
                }

                if (RotateBitmap != null) {
                    g.DrawImage(RotateBitmap, GetWidth() - radius, GetHeight() - radius);
                }

                if (FitBitmap != null) {
                    g.DrawImage(FitBitmap, 0, GetHeight() - radius);
                }
            }
        }
    }
}
