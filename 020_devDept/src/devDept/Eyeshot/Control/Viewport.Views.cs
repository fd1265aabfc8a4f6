using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Point = System.Drawing.Point;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// What the workspace's passes read and set on a viewport: its decorations (view cube, legends,
    /// origin symbols, scale bar...), its saved views, its frustum and the matrices of its camera.
    /// The viewport keeps the state; drawing and compiling are the renderer's and do nothing here.
    /// </summary>
    public partial class Viewport
    {
        /// <summary>The background, as the workspace's WPF side holds it (011 reads it as its BackgroundSettings).</summary>
        internal IBackgroundSettings background;

        public ViewCubeIcon ViewCubeIcon { get; set; } = new ViewCubeIcon();

        public ViewportElement SteeringWheels { get; set; }

        public ViewportElement OverlayIcon { get; set; }

        public ScaleBar ScaleBar { get; set; } = new ScaleBar();

        public ObservableCollection<OriginSymbol> OriginSymbols { get; } = new ObservableCollection<OriginSymbol>();

        public ObservableCollection<Legend> Legends { get; } = new ObservableCollection<Legend>();

        /// <summary>The first legend.</summary>
        public Legend Legend => Legends.Count > 0 ? Legends[0] : null;

        /// <summary>The labels the library itself places (the manipulator's, the measures').</summary>
        internal LabelList InternalLabels { get; } = new LabelList();

        /// <summary>The views saved while navigating, to go back and forth among them.</summary>
        public SavedViewsManager SavedViews => _savedViews ?? (_savedViews = new SavedViewsManager(this));

        private SavedViewsManager _savedViews;

        /// <summary>The walk and fly navigation's settings.</summary>
        public NavigationSettings Navigation { get; set; } = new NavigationSettings();

        /// <summary>The speed the walk or fly navigation moves the camera at, in model units per step.</summary>
        internal Vector3D NavigationVelocity { get; set; } = new Vector3D();

        /// <summary>The viewport's name, in messages.</summary>
        public string GetName() => "Viewport";

        /// <summary>The viewport's frame in control pixels; the inflation in pixels widens it.</summary>
        public Rectangle Bounds(int inflate)
        {
            var r = new Rectangle(Location, Size);
            r.Inflate(inflate, inflate);
            return r;
        }

        /// <summary>The frame the camera projects on, as the renderer takes it.</summary>
        internal int[] viewFrame;

        internal void SetViewFrame(int[] frame) => viewFrame = frame;

        internal void UpdateViewFrame(int[] frame) => viewFrame = frame;

        /// <summary>Whether an action (zoom window, selection box...) is running, which the decorations follow.</summary>
        internal bool actionActive;

        internal void SetActionActive(bool active) => actionActive = active;

        /// <summary>The point the next rotations turn about, picked under the screen point given (the target when nothing is under it).</summary>
        internal void SetRotationPoint(int x, int y)
        {
            if (ScreenToPlane(ViewportToScreen(new Point(x, y)), Camera.FarPlane.Equation, out Point3D p))
                Camera.centerOfRotation = p;
        }

        /// <summary>A screen point (control pixels) on the plane through the target facing the camera.</summary>
        public Point3D ScreenToWorld(Point location)
        {
            ScreenToPlane(location, Camera.FarPlane.Equation, out Point3D p);
            return p;
        }

        public Point3D[] ScreenToWorld(IList<Point> locations)
        {
            var result = new Point3D[locations.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = ScreenToWorld(locations[i]);
            return result;
        }

        /// <summary>The planes of the camera's frustum (inner side positive), from its projection times model-view matrix.</summary>
        internal PlaneEquation[] GetCurrentFrustumInWorldCoordinates(bool planarReflections)
        {
            Camera.SetAspect(GetViewFrame());
            double[] m = Camera.GetModelViewProjectionMatrix(false);
            // Row i of the column-major matrix is (m[i], m[4 + i], m[8 + i], m[12 + i]).
            PlaneEquation Row(int i, double sign) => new PlaneEquation(
                m[3] + sign * m[i], m[7] + sign * m[4 + i], m[11] + sign * m[8 + i], m[15] + sign * m[12 + i]);
            return new[] { Row(0, 1), Row(0, -1), Row(1, 1), Row(1, -1), Row(2, 1), Row(2, -1) };
        }

        internal PlaneEquation[] ComputeFrustum(bool preserveInvisibles) => GetCurrentFrustumInWorldCoordinates(false);

        /// <summary>Fits the view to the items given (entities, as seen through their block references), with a margin in pixels.</summary>
        public void ZoomFit(IList<SelectedItem> items, int margin) => ZoomFit(items, margin, Camera.perspectiveFitType.Accurate);

        public void ZoomFit(IList<SelectedItem> items, int margin, Camera.perspectiveFitType perspectiveFitMode)
        {
            Point3D min = null, max = null;
            foreach (SelectedItem item in items)
            {
                if (!(item.Item is Entity e) || e.BoxMin == null || e.BoxMax == null)
                    continue;
                Transformation t = null;
                if (item.Parents != null)
                    foreach (BlockReference parent in System.Linq.Enumerable.Reverse(item.Parents))
                        t = t == null ? parent.Transformation : t * parent.Transformation;
                Utility.GetBoundingBoxTransformed(t, e.BoxMin, e.BoxMax, out Point3D a, out Point3D b);
                min = min == null ? a : new Point3D(Math.Min(min.X, a.X), Math.Min(min.Y, a.Y), Math.Min(min.Z, a.Z));
                max = max == null ? b : new Point3D(Math.Max(max.X, b.X), Math.Max(max.Y, b.Y), Math.Max(max.Z, b.Z));
            }
            if (min != null)
                ZoomFit(min, max, margin);
        }

        /// <summary>Fits the view to the selected top entities of the scene.</summary>
        internal void ZoomFitSelectedLeaves(int margin, Camera.perspectiveFitType perspectiveFitMode)
        {
            var selected = new List<SelectedItem>();
            if (parentWorkspace?.Document != null)
                foreach (Entity e in parentWorkspace.Document.Entities)
                    if (e.Selected)
                        selected.Add(new SelectedItem(e));
            ZoomFit(selected, margin, perspectiveFitMode);
        }

        /// <summary>Centers the camera on the box and sets its distance (perspective) or zoom (parallel) so that the box fills the viewport less the margin.</summary>
        internal void ZoomFit(Point3D min, Point3D max, int margin)
        {
            Camera.Target = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
            double radius = Math.Max(min.DistanceTo(max) / 2, 1e-9);
            double pixels = Math.Max(1, Math.Min(Size.Width, Size.Height) - 2 * margin);
            if (Camera.ProjectionMode == projectionType.Perspective)
                Camera.Distance = radius / Math.Sin(Camera.FieldOfView / 2) * Math.Min(Size.Width, Size.Height) / pixels;
            else
                Camera.ZoomFactor = pixels / (2 * radius);
            Camera.UpdateMatrices();
        }

        /// <summary>Makes the near and far planes embrace the points given (the scene's box corners), or the camera's own range.</summary>
        internal void AdjustNearAndFarPlanes() => Camera.AdjustNearAndFarPlanes();

        internal void AdjustNearAndFarPlanes(IList<Point3D> points)
        {
            if (points == null || points.Count == 0)
            {
                Camera.AdjustNearAndFarPlanes();
                return;
            }
            Vector3D dir = -Camera.ViewNormal;
            Point3D eye = Camera.Location;
            double near = double.MaxValue, far = double.MinValue;
            foreach (Point3D p in points)
            {
                double d = Vector3D.Dot(p - eye, -dir);
                near = Math.Min(near, d);
                far = Math.Max(far, d);
            }
            Camera.Far = Math.Max(far, 1e-6) * 1.01;
            Camera.Near = Math.Max(near * 0.99, Camera.Far * Camera.NearPlaneDistanceFactor);
        }

        /// <summary>Whether the near and far planes follow the scene while the view moves.</summary>
        internal bool dynamicNearAndFarPlanes = true;

        internal void SetDynamicNearAndFarPlanes(bool value) => dynamicNearAndFarPlanes = value;

        /// <summary>Sets the projection for the viewport's size (the control's height and render context given).</summary>
        internal void UpdateProjection(int height, devDept.Graphics.RenderContextBase renderContext, bool updateMatrices)
        {
            Camera.SetAspect(GetViewFrame());
            if (updateMatrices)
                Camera.UpdateMatrices();
        }

        internal void SetCameraMatrices(int height, bool updateMatrices) => UpdateProjection(height, null, updateMatrices);

        /// <summary>Sets the pick, zoom and depth ranges of the projection; the stand-in renderer keeps none.</summary>
        internal void SetZoomFactor(float near, float far) { }

        internal void SetDepthRange(float near, float far) { }

        internal void SetOverlayDepthRange(float near, float far) { }

        internal void SetupScreenProjection(int height, Rectangle zoomRect, bool overlay) { }

        internal void SendCameraMatricesToRenderContext() { }

        internal void InitRenderProperties(float near, float far) { }

        /// <summary>The renderer's resources of the viewport: nothing is drawn, nothing is held.</summary>
        internal void Initialize() { }

        internal void InitializeGraphicsResources() { }

        internal void FreeGraphicsResources() { }

        internal void ClearContents() { }

        internal void CompileBackground() { }

        internal void CompileUserInterface(TextureBase backgroundTexture) { }

        internal void UpdateRenderTarget(int height, bool force) { }

        /// <summary>Whether the scene must be built anew for the viewport (a stand-in renderer keeps no scene).</summary>
        internal bool NeedsSceneRebuild() => false;

        internal void EnqueueCalibrationIfNeeded(bool transparency, bool force) { }

        /// <summary>Sets the background anew; true when it changed.</summary>
        internal bool RefreshBackground(bool value) => value;

        internal void DrawViewCube(int[] viewFrame) { }

        internal void DrawRotationCenter(RenderContextBase renderContext, ShaderParameters shaderParameters, TextureBase overlayTexture) { }

        /// <summary>The control's window is made: the renderer's resources of the viewport would be made now (none here).</summary>
        internal void HandleCreated(EventArgs e) { }

        /// <summary>The items drawn in the viewport's frame for a box or polygon pick, by their false color: the renderer draws them, so none here.</summary>
        internal Dictionary<int, SelectedItem> GetSelectedItemsInFrame(int selectedCount, bool selectableOnly) => new Dictionary<int, SelectedItem>();

        internal void DrawLabels(RenderContextBase renderContext, float drawScale) { }

        internal void PreDrawOverlay(DrawSceneParams data) { }

        internal void DrawOverlay(DrawSceneParams data) { }

        internal void PostDrawOverlay(DrawSceneParams data) { }

        internal void DrawBackground(RenderContextBase renderContext, int height, Rectangle zoomRect, bool forSelection, int layoutMode, bool gridAtOrigin, bool clear) { }

        internal void DrawDispatchedItems(RenderContextBase renderContext, bool planarReflections, Point3D boxMin, Point3D boxMax, int entityCount, int height, CameraEyePosType cameraEyePos) { }

        internal void DrawSelectionBox(RenderContextBase renderContext, Viewport viewport, SelectionBoxColorsSettings colors, int height, actionType action, Point mouseDown, Point mouse) { }

        /// <summary>Raises the labels' selection event with the labels added and removed.</summary>
        internal void FireLabelSelectionChanged(SelectionChangedEventArgs args) => LabelSelectionChanged?.Invoke(this, args);

        public event EventHandler<SelectionChangedEventArgs> LabelSelectionChanged;

        /// <summary>The viewport's image (the stand-in renderer draws nothing: a blank image of the size asked).</summary>
        public Bitmap RenderToBitmap(Size size, float lineWeightFactor, bool drawBackground, bool hdwAcceleration) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));

        public Bitmap RenderToBitmap(Rectangle rectangle, Size size, float lineWeightFactor, bool drawBackground, bool hdwAcceleration, bool flag) => RenderToBitmap(size, lineWeightFactor, drawBackground, hdwAcceleration);

        public Bitmap RenderToBitmap(float drawScaleFactor, float lineWeightFactor, bool drawBackground, bool hdwAcceleration)
            => RenderToBitmap(new Size((int)(Size.Width * drawScaleFactor), (int)(Size.Height * drawScaleFactor)), lineWeightFactor, drawBackground, hdwAcceleration);

        public Bitmap RenderToBitmap(RectangleF rectangle, float drawScaleFactor, float lineWeightFactor, bool drawBackground, bool hdwAcceleration)
            => RenderToBitmap(new Size((int)(rectangle.Width * drawScaleFactor), (int)(rectangle.Height * drawScaleFactor)), lineWeightFactor, drawBackground, hdwAcceleration);

        public void WriteToFileRaster(float drawScaleFactor, float lineWeightFactor, string fileName, System.Drawing.Imaging.ImageFormat format, bool drawBackground, bool hdwAcceleration)
        {
            using (Bitmap bmp = RenderToBitmap(drawScaleFactor, lineWeightFactor, drawBackground, hdwAcceleration))
                bmp.Save(fileName, format);
        }

        /// <summary>The progress toolbar shown while a work runs (made on first use).</summary>
        private ToolBar _progressToolBar;

        internal ToolBar ShowProgressToolBar()
        {
            if (_progressToolBar == null)
                _progressToolBar = new ToolBar();
            if (!ToolBars.Contains(_progressToolBar))
                ToolBars.Add(_progressToolBar);
            return _progressToolBar;
        }

        internal void HideProgressToolBar()
        {
            if (_progressToolBar != null)
                ToolBars.Remove(_progressToolBar);
        }

        /// <summary>Frees the viewport's decorations.</summary>
        public void Dispose()
        {
            Camera.Dispose();
        }
    }
}
