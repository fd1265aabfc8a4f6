// Stand-in for the CAD library's WinForms viewport controls (not served; a renderer, which is not
// rebuilt here). Workspace holds the document (the CAD library's own Document, EntityList and keyed
// collections), the temporary entities, the active viewport and the interaction mode; it projects the
// model orthographically to draw a plain GDI+ outline of it (curves as lines, other entities as their
// vertices, labels as text), to pick the entity under the mouse and to turn screen points into model
// points. Design and Model are the same control under the names the programs use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Label = devDept.Eyeshot.Control.Labels.Label;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class Workspace : UserControl
    {
        private const int PickTolerance = 5;
        private Point _dragStart;
        private Point _lastMouse;
        private bool _dragging;

        public Workspace()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ActiveViewport = new Viewport { Size = ClientSize };
            SetView(viewType.Isometric);
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public DesignDocument Document { get; } = new DesignDocument();
        public EntityList Entities => Document.Entities;
        public LayerKeyedCollection Layers => Document.Layers;
        public BlockKeyedCollection Blocks => Document.Blocks;
        public MaterialKeyedCollection Materials => Document.Materials;

        public linearUnitsType Units
        {
            get => Document.Units;
            set => Document.Units = value;
        }

        public TempEntityList TempEntities { get; } = new TempEntityList();
        public actionType ActionMode { get; set; }
        public Viewport ActiveViewport { get; }
        public Color SelectionColor { get; set; } = Color.Yellow;
        /// <summary>
        /// The renderer chosen here is only stored: this stub always draws with GDI+ whatever the
        /// value, while the library uses this property to pick the graphics API it renders with.
        /// </summary>
        public rendererType Renderer { get; set; } = rendererType.Native;
        /// <summary>
        /// Shaded and Rendered are only held and never read while drawing here, so the stub draws
        /// the same outline whatever their settings, unlike the library, whose shaded and rendered
        /// display modes follow these settings.
        /// </summary>
        public DisplayModeSettings Shaded { get; } = new DisplayModeSettings();
        public DisplayModeSettings Rendered { get; } = new DisplayModeSettings();
        /// <summary>
        /// The manipulator is held but never drawn or driven by the mouse in this stub, whereas the
        /// library shows it in the viewport to move and rotate entities interactively.
        /// </summary>
        public ObjectManipulator ObjectManipulator { get; } = new ObjectManipulator();
        /// <summary>
        /// The clipping plane is held but never applied when drawing or picking here, so nothing is
        /// cut away, unlike the library, where an enabled clipping plane hides the geometry on one
        /// side of it.
        /// </summary>
        public ClippingPlane ClippingPlane1 { get; } = new ClippingPlane();

        /// <summary>The drawing context of the frame being painted.</summary>
        public RenderContextBase RenderContext { get; private set; } = new RenderContextBase();

        public static licenseType ActiveProductEdition => Utility.ProductEdition;

        private Camera Camera => ActiveViewport.Camera;

        // The camera's right, up and viewing directions.
        private Vector3D Right { get { Camera.GetFrame(out _, out Vector3D r, out _, out _); return r; } }
        private Vector3D Up { get { Camera.GetFrame(out _, out _, out Vector3D u, out _); return u; } }
        private Vector3D Direction { get { Camera.GetFrame(out _, out _, out _, out Vector3D d); return d; } }

        // ----- views -------------------------------------------------------------------------

        public void SetView(viewType view) => SetView(view, true, false);

        public void SetView(viewType view, bool zoomFit, bool animate)
        {
            ActiveViewport.SetView(view, false, animate);
            if (zoomFit) ZoomFit();
            Invalidate();
        }

        /// <summary>Looks along the given direction with the given up direction.</summary>
        public void SetView(Vector3D viewDirection, Vector3D upDirection, bool zoomFit, int margin = 0, bool animate = false)
        {
            ActiveViewport.SetView(viewDirection, upDirection, false, animate);
            if (zoomFit) ZoomFit(margin);
            Invalidate();
        }

        public void SetView(Quaternion rotation, Point3D target, double distance, double zoomFactor)
        {
            ActiveViewport.SetView(rotation, target, distance, zoomFactor, false);
            Invalidate();
        }

        public void SaveView(out Camera savedView) => savedView = (Camera)Camera.Clone();

        public void ZoomFit() => ZoomFit(20);

        /// <summary>Centres the visible entities and scales them to fill the view, less the margin in pixels.</summary>
        public void ZoomFit(int margin)
        {
            var visible = VisibleEntities().ToList();
            if (visible.Count == 0) return;
            Bounds(visible, out Point3D min, out Point3D max);
            if (min == null) return;
            Camera.Target = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
            double width = 0, height = 0;
            foreach (Point3D corner in Corners(min, max))
            {
                Vector3D v = Vector3D.Subtract(corner, Camera.Target);
                width = Math.Max(width, 2 * Math.Abs(Vector3D.Dot(v, Right)));
                height = Math.Max(height, 2 * Math.Abs(Vector3D.Dot(v, Up)));
            }
            double w = Math.Max(1, ClientSize.Width - 2 * margin);
            double h = Math.Max(1, ClientSize.Height - 2 * margin);
            double zoom = Math.Min(width > 0 ? w / width : double.MaxValue, height > 0 ? h / height : double.MaxValue);
            Camera.ZoomFactor = zoom == double.MaxValue ? 1 : zoom;
            Camera.Distance = Math.Max(width, height);
            Invalidate();
        }

        // ----- projection -----------------------------------------------------------------------

        /// <summary>The screen position of a model point, with Y measured from the bottom edge.</summary>
        public Point3D WorldToScreen(Point3D p)
        {
            Vector3D v = Vector3D.Subtract(p, Camera.Target);
            double x = ClientSize.Width / 2.0 + Vector3D.Dot(v, Right) * Camera.ZoomFactor;
            double y = ClientSize.Height / 2.0 + Vector3D.Dot(v, Up) * Camera.ZoomFactor;
            return new Point3D(x, y, Vector3D.Dot(v, Direction));
        }

        private PointF ToClient(Point3D p)
        {
            Point3D s = WorldToScreen(p);
            return new PointF((float)s.X, (float)(ClientSize.Height - s.Y));
        }

        /// <summary>The model point on the target's plane square to the view that lies under the mouse.</summary>
        private Point3D Unproject(Point location)
        {
            double dx = (location.X - ClientSize.Width / 2.0) / Camera.ZoomFactor;
            double dy = (ClientSize.Height / 2.0 - location.Y) / Camera.ZoomFactor;
            return Camera.Target + Right * dx + Up * dy;
        }

        /// <summary>Where the line of sight under the mouse meets the plane; false when it runs along it.</summary>
        public bool ScreenToPlane(Point location, Plane plane, out Point3D point)
        {
            Point3D origin = Unproject(location);
            Vector3D d = Direction;
            double denom = Vector3D.Dot(plane.AxisZ, d);
            if (Math.Abs(denom) < 1e-12)
            {
                point = null;
                return false;
            }
            double t = Vector3D.Dot(plane.AxisZ, Vector3D.Subtract(plane.Origin, origin)) / denom;
            point = origin + d * t;
            return true;
        }

        /// <summary>The model point under the mouse on the entity there, or null when there is none.</summary>
        public Point3D ScreenToWorld(Point location)
        {
            int index = GetEntityUnderMouseCursor(location, true);
            if (index < 0) return null;
            Point3D nearest = NearestVertex(Entities[index], location, double.MaxValue);
            if (nearest == null) return null;
            Point3D origin = Unproject(location);
            double depth = Vector3D.Dot(Vector3D.Subtract(nearest, origin), Direction);
            return origin + Direction * depth;
        }

        /// <summary>The index of the visible entity under the mouse (the smallest on screen), or -1.</summary>
        public int GetEntityUnderMouseCursor(Point location, bool firstOnly = true)
        {
            int best = -1;
            double bestArea = double.MaxValue;
            for (int i = 0; i < Entities.Count; i++)
            {
                Entity entity = Entities[i];
                if (!IsVisible(entity)) continue;
                RectangleF box = ScreenBox(entity);
                if (box.IsEmpty && box.X == 0 && box.Y == 0) continue;
                box.Inflate(PickTolerance, PickTolerance);
                if (!box.Contains(location)) continue;
                double area = box.Width * box.Height;
                if (area < bestArea)
                {
                    bestArea = area;
                    best = i;
                }
            }
            return best;
        }

        /// <summary>The vertex nearest the mouse, within the pick box, of the visible entities of the given type.</summary>
        public int FindClosestVertex(Point location, int pickBoxSize, Type entityType, out Point3D vertex)
        {
            vertex = null;
            int found = -1;
            double bestDistance = pickBoxSize;
            for (int i = 0; i < Entities.Count; i++)
            {
                Entity entity = Entities[i];
                if (!IsVisible(entity) || (entityType != null && !entityType.IsInstanceOfType(entity))) continue;
                Point3D candidate = NearestVertex(entity, location, bestDistance);
                if (candidate == null) continue;
                PointF s = ToClient(candidate);
                bestDistance = Math.Sqrt(Math.Pow(s.X - location.X, 2) + Math.Pow(s.Y - location.Y, 2));
                vertex = candidate;
                found = i;
            }
            return found;
        }

        private Point3D NearestVertex(Entity entity, Point location, double within)
        {
            Point3D best = null;
            foreach (Point3D p in Points(entity))
            {
                PointF s = ToClient(p);
                double d = Math.Sqrt(Math.Pow(s.X - location.X, 2) + Math.Pow(s.Y - location.Y, 2));
                if (d <= within)
                {
                    within = d;
                    best = p;
                }
            }
            return best;
        }

        /// <summary>Transparent entities are drawn last, the others keep their order.</summary>
        public IList<Entity> SortEntitiesForTransparency(Viewport viewport, IList<Entity> entities)
        {
            if (entities == null) return null;
            return entities.OrderBy(e => IsTransparent(e) ? 1 : 0).ToList();
        }

        private bool IsTransparent(Entity entity)
        {
            Color c = entity.ColorMethod == colorMethodType.byEntity ? entity.Color : LayerColor(entity);
            return c.A < 255;
        }

        // ----- drawing --------------------------------------------------------------------------

        /// <summary>Draws the frame into a bitmap of the given size, from the current view.</summary>
        public Bitmap RenderToBitmap(Size size, bool transparentBackground, bool useCurrentView)
        {
            var bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.Clear(transparentBackground ? Color.Transparent : BackColor);
                double scale = Math.Min(size.Width / (double)Math.Max(1, ClientSize.Width), size.Height / (double)Math.Max(1, ClientSize.Height));
                g.TranslateTransform(size.Width / 2f, size.Height / 2f);
                g.ScaleTransform((float)scale, (float)scale);
                g.TranslateTransform(-ClientSize.Width / 2f, -ClientSize.Height / 2f);
                Paint(g);
            }
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Paint(e.Graphics);
        }

        private void Paint(System.Drawing.Graphics g)
        {
            var context = new GdiRenderContext(g, ClientSize.Height);
            RenderContext = context;
            var scene = new DrawSceneParams
            {
                Entities = Entities.Concat(TempEntities).ToList(),
                RenderContext = context,
                Viewport = ActiveViewport
            };
            DrawViewport(scene);
            DrawOverlay(scene);
        }

        /// <summary>Draws the entities (their layer and the entity itself visible) and the labels.</summary>
        protected virtual void DrawViewport(DrawSceneParams data)
        {
            System.Drawing.Graphics g = ((GdiRenderContext)data.RenderContext).Graphics;
            foreach (Entity entity in data.Entities)
            {
                if (!IsVisible(entity)) continue;
                Color color = entity.Selected ? SelectionColor
                    : entity.ColorMethod == colorMethodType.byEntity ? entity.Color : LayerColor(entity);
                List<PointF> points = Points(entity).Select(ToClient).ToList();
                if (points.Count == 0) continue;
                using (var pen = new Pen(Color.FromArgb(255, color)))
                {
                    if (entity is ICurve && points.Count > 1)
                        g.DrawLines(pen, points.ToArray());
                    else
                        foreach (PointF p in points.Take(20000))
                            g.DrawRectangle(pen, p.X - 1, p.Y - 1, 2, 2);
                }
            }
            foreach (Label label in ActiveViewport.Labels)
            {
                if (!label.Visible || label.AnchorPoint == null) continue;
                PointF p = ToClient(label.AnchorPoint);
                using (var brush = new SolidBrush(label.Color))
                    g.DrawString(label.Text ?? "", label.Font ?? Font, brush, p);
            }
        }

        /// <summary>Drawn over the model after DrawViewport; nothing by default.</summary>
        protected virtual void DrawOverlay(DrawSceneParams data) { }

        /// <summary>Writes a text in the frame; y is measured from the bottom edge.</summary>
        protected void DrawText(int x, int y, string text, Font font, Color color, ContentAlignment alignment)
        {
            if (!(RenderContext is GdiRenderContext context)) return;
            using (var brush = new SolidBrush(color))
            {
                SizeF size = context.Graphics.MeasureString(text, font);
                float top = ClientSize.Height - y;
                if (alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight)
                    top -= size.Height;
                context.Graphics.DrawString(text, font, brush, x, top);
            }
        }

        /// <summary>Paints the frame again at once (the overlay follows the mouse).</summary>
        protected void PaintBackBuffer() => Refresh();

        /// <summary>
        /// This is empty here because the GDI+ painting goes through the control's own double
        /// buffering; in the library this call presents the renderer's back buffer on screen.
        /// </summary>
        protected void SwapBuffers() { }

        // ----- mouse ----------------------------------------------------------------------------

        protected override void OnClientSizeChanged(EventArgs e)
        {
            ActiveViewport.Size = ClientSize;
            base.OnClientSizeChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _dragStart = _lastMouse = e.Location;
            _dragging = e.Button == MouseButtons.Middle;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging)
            {
                int dx = e.X - _lastMouse.X, dy = e.Y - _lastMouse.Y;
                if ((ModifierKeys & Keys.Shift) != 0 || !ActiveViewport.Rotate.Enabled)
                {
                    // pan
                    Camera.Target = Camera.Target + Right * (-dx / Camera.ZoomFactor) + Up * (dy / Camera.ZoomFactor);
                }
                else
                {
                    // turn around the vertical axis and tilt
                    double a = dx * Math.PI / 360, b = dy * Math.PI / 360;
                    Vector3D d = Direction;
                    var turned = new Vector3D(d.X * Math.Cos(a) - d.Y * Math.Sin(a), d.X * Math.Sin(a) + d.Y * Math.Cos(a), d.Z + b);
                    ActiveViewport.SetView(turned, Vector3D.AxisZ, false, false);
                }
                _lastMouse = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragging = false;
            if (e.Button == MouseButtons.Left)
                Select(e.Location);
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Point3D before = Unproject(e.Location);
            Camera.ZoomFactor *= e.Delta > 0 ? 1.2 : 1 / 1.2;
            Point3D after = Unproject(e.Location);
            Camera.Target = Camera.Target + Vector3D.Subtract(before, after);
            Invalidate();
            base.OnMouseWheel(e);
        }

        /// <summary>In the selection modes a click selects the entity under the mouse, a drag those in the box.</summary>
        private void Select(Point location)
        {
            switch (ActionMode)
            {
                case actionType.SelectByClick:
                case actionType.SelectVisibleByPick:
                    int index = GetEntityUnderMouseCursor(location, true);
                    if (index < 0) return;
                    Entities[index].Selected = !Entities[index].Selected;
                    break;
                case actionType.SelectByBox:
                    var box = RectangleF.FromLTRB(Math.Min(_dragStart.X, location.X), Math.Min(_dragStart.Y, location.Y),
                        Math.Max(_dragStart.X, location.X), Math.Max(_dragStart.Y, location.Y));
                    foreach (Entity e in Entities)
                        if (IsVisible(e) && !e.Selected && box.Contains(ScreenBox(e)))
                            e.Selected = true;
                    break;
                default:
                    return;
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            Invalidate();
        }

        // ----- helpers --------------------------------------------------------------------------

        private IEnumerable<Entity> VisibleEntities() => Entities.Concat(TempEntities).Where(IsVisible);

        private bool IsVisible(Entity entity)
        {
            if (!entity.Visible) return false;
            return entity.LayerName == null || !Layers.TryGetValue(entity.LayerName, out Layer layer) || layer.Visible;
        }

        private Color LayerColor(Entity entity) =>
            entity.LayerName != null && Layers.TryGetValue(entity.LayerName, out Layer layer) ? layer.Color : Color.Black;

        private static IEnumerable<Point3D> Points(Entity entity)
        {
            if (entity.Vertices != null && entity.Vertices.Length > 0)
                return entity.Vertices.Where(p => p != null);
            if (entity.BoxMin != null && entity.BoxMax != null)
                return Corners(entity.BoxMin, entity.BoxMax);
            return Enumerable.Empty<Point3D>();
        }

        private RectangleF ScreenBox(Entity entity)
        {
            List<PointF> points = Points(entity).Select(ToClient).ToList();
            if (points.Count == 0) return RectangleF.Empty;
            float minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            float minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            return RectangleF.FromLTRB(minX, minY, maxX, maxY);
        }

        private static IEnumerable<Point3D> Corners(Point3D min, Point3D max)
        {
            foreach (double x in new[] { min.X, max.X })
                foreach (double y in new[] { min.Y, max.Y })
                    foreach (double z in new[] { min.Z, max.Z })
                        yield return new Point3D(x, y, z);
        }

        internal static void Bounds(IEnumerable<Entity> entities, out Point3D min, out Point3D max)
        {
            min = max = null;
            foreach (Entity entity in entities)
                foreach (Point3D p in Points(entity))
                {
                    if (min == null)
                    {
                        min = new Point3D(p.X, p.Y, p.Z);
                        max = new Point3D(p.X, p.Y, p.Z);
                        continue;
                    }
                    min = new Point3D(Math.Min(min.X, p.X), Math.Min(min.Y, p.Y), Math.Min(min.Z, p.Z));
                    max = new Point3D(Math.Max(max.X, p.X), Math.Max(max.Y, p.Y), Math.Max(max.Z, p.Z));
                }
        }
    }

    /// <summary>Used as a non-visual holder of a document too.</summary>
    public class Design : Workspace { }

    public class Model : Design { }

    /// <summary>The drawing context of a frame: lines asked in screen coordinates (Y from the bottom) are drawn with GDI+.</summary>
    internal class GdiRenderContext : RenderContextBase
    {
        private readonly int _height;

        public GdiRenderContext(System.Drawing.Graphics graphics, int height)
        {
            Graphics = graphics;
            _height = height;
        }

        public System.Drawing.Graphics Graphics { get; }

        public override void DrawLine(float x1, float y1, float z1, float x2, float y2, float z2)
        {
            base.DrawLine(x1, y1, z1, x2, y2, z2);
            using (var pen = new Pen(CurrentWireColor, CurrentLineSize))
                Graphics.DrawLine(pen, x1, _height - y1, x2, _height - y2);
        }
    }
}
