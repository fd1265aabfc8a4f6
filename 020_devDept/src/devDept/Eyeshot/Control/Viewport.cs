using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// One view of a workspace: where it stands in the control (Location, Size), its camera and
    /// display mode, its grids, labels, toolbars and decorations, and the mouse settings for
    /// rotating, panning and zooming. It sets the standard views and turns screen points into model
    /// points and back through its camera. Drawing it is the renderer's. Stands once for the WPF
    /// control (011) and the WinForms viewport stand-in.
    /// </summary>
    public partial class Viewport
    {
        private Camera _camera = new Camera();

        public Viewport()
        {
            Grids.Add(new Grid());
            ToolBars.Add(new ToolBar());
        }

        public Camera Camera
        {
            get => _camera;
            set => _camera = value ?? new Camera();
        }

        public displayType DisplayMode { get; set; } = displayType.Rendered;

        /// <summary>Where the viewport stands in the control, in pixels from its top-left corner.</summary>
        public Point Location { get; set; }

        public Size Size { get; set; } = new Size(800, 600);

        /// <summary>The first grid.</summary>
        public Grid Grid => Grids.Count > 0 ? Grids[0] : null;

        public ObservableCollection<Grid> Grids { get; } = new ObservableCollection<Grid>();

        public LabelList Labels { get; } = new LabelList();

        public OriginSymbol OriginSymbol { get; set; } = new OriginSymbol();

        public CoordinateSystemIcon CoordinateSystemIcon { get; set; } = new CoordinateSystemIcon();

        /// <summary>The first toolbar.</summary>
        public ToolBar ToolBar => ToolBars.Count > 0 ? ToolBars[0] : null;

        public ObservableCollection<ToolBar> ToolBars { get; } = new ObservableCollection<ToolBar>();

        public RotateSettings Rotate { get; set; } = new RotateSettings();

        /// <summary>The viewport's frame as the renderer takes it: x, y (from the bottom), width, height.</summary>
        public int[] GetViewFrame() => new[] { 0, 0, Size.Width, Size.Height };

        /// <summary>True when the control point lies in the viewport.</summary>
        public bool Contains(Point location) => new Rectangle(Location, Size).Contains(location);

        /// <summary>A control point in the viewport's own coordinates.</summary>
        public Point ScreenToViewport(Point location) => new Point(location.X - Location.X, location.Y - Location.Y);

        public Point ViewportToScreen(Point location) => new Point(location.X + Location.X, location.Y + Location.Y);

        /// <summary>Turns the camera to a standard view.</summary>
        public void SetView(viewType view) => SetView(view, false, false);

        public virtual void SetView(viewType view, bool fit, bool animate)
        {
            switch (view)
            {
                case viewType.Top: Look(-Vector3D.AxisZ, Vector3D.AxisY); break;
                case viewType.Bottom: Look(Vector3D.AxisZ, -Vector3D.AxisY); break;
                case viewType.Front: Look(Vector3D.AxisY, Vector3D.AxisZ); break;
                case viewType.Rear:
                case viewType.Back: Look(-Vector3D.AxisY, Vector3D.AxisZ); break;
                case viewType.Left: Look(Vector3D.AxisX, Vector3D.AxisZ); break;
                case viewType.Right: Look(-Vector3D.AxisX, Vector3D.AxisZ); break;
                case viewType.IsoTrimetric: Look(new Vector3D(-1, 2, -1.3), Vector3D.AxisZ); break;
                default: Look(new Vector3D(-1, 1, -1), Vector3D.AxisZ); break;
            }
        }

        /// <summary>Looks along a direction with the given up direction.</summary>
        public void SetView(Vector3D viewDirection, Vector3D upDirection, bool fit, bool animate)
        {
            Look(viewDirection, upDirection);
        }

        public void SetView(Quaternion rotation, Point3D target, double distance, double zoomFactor, bool animate)
        {
            Camera.Rotation = (Quaternion)rotation.Clone();
            Camera.Target = target;
            Camera.Distance = distance;
            Camera.ZoomFactor = zoomFactor;
            Camera.UpdateMatrices();
        }

        public void SaveView(out Camera savedView)
        {
            savedView = (Camera)Camera.Clone();
        }

        public void RestoreView(Camera savedView)
        {
            if (savedView != null)
                Camera = (Camera)savedView.Clone();
        }

        /// <summary>The screen position of a model point (y from the bottom of the viewport).</summary>
        public Point3D WorldToScreen(double x, double y, double z) => Camera.WorldToScreen(x, y, z, GetViewFrame());

        public Point3D WorldToScreen(Point3D p) => WorldToScreen(p.X, p.Y, p.Z);

        public Point3D[] WorldToScreen(IList<Point3D> points)
        {
            var result = new Point3D[points.Count];
            for (int i = 0; i < points.Count; i++)
                result[i] = WorldToScreen(points[i]);
            return result;
        }

        /// <summary>Where the line of sight under a control point meets the plane; false when it runs along it.</summary>
        public bool ScreenToPlane(Point location, PlaneEquation plane, out Point3D point)
        {
            Camera.ScreenToPlaneInternal(ScreenToViewport(location), plane, Size.Height, GetViewFrame(), out point);
            return point != null;
        }

        public Point3D[] ScreenToPlane(IList<Point> locations, PlaneEquation plane)
        {
            var result = new Point3D[locations.Count];
            for (int i = 0; i < locations.Count; i++)
                ScreenToPlane(locations[i], plane, out result[i]);
            return result;
        }

        /// <summary>The line of sight under a control point, from the near plane to the far one.</summary>
        public Segment3D GetRayUnderCursor(Point location)
        {
            Camera.GetFrame(out _, out Vector3D right, out Vector3D up, out Vector3D direction);
            Point3D near = Camera.Location + direction * Camera.Near;
            Point3D far = Camera.Location + direction * Camera.Far;
            var nearPlane = new Plane(near, right, up).Equation;
            var farPlane = new Plane(far, right, up).Equation;
            Point p = ScreenToViewport(location);
            Camera.ScreenToPlaneInternal(p, nearPlane, Size.Height, GetViewFrame(), out Point3D p0);
            Camera.ScreenToPlaneInternal(p, farPlane, Size.Height, GetViewFrame(), out Point3D p1);
            return p0 == null || p1 == null ? null : new Segment3D(p0, p1);
        }

        /// <summary>
        /// The bitmap size, in pixels, that prints the current view at the scale 1:scale on a page
        /// measured in pageUnit (100 dpi, as the print page's Display unit); the camera's zoom is taken
        /// as pixels per model unit.
        /// </summary>
        public Size GetBitmapSizeToPrintInWorldUnits(GraphicsUnit pageUnit, linearUnitsType units, double scale)
        {
            double pixelsPerMeter = 100.0 / 0.0254;
            double zoom = Camera.ZoomFactor <= 0 ? 1 : Camera.ZoomFactor;
            double widthWorld = Size.Width / zoom;
            double heightWorld = Size.Height / zoom;
            double metersPerUnit = units == linearUnitsType.Millimeters ? 0.001 : 1.0;
            return new Size(
                Math.Max(1, (int)(widthWorld * metersPerUnit / scale * pixelsPerMeter)),
                Math.Max(1, (int)(heightWorld * metersPerUnit / scale * pixelsPerMeter)));
        }

        /// <summary>Sets the camera to look along a direction with the given up direction.</summary>
        private void Look(Vector3D direction, Vector3D up)
        {
            var d = new Vector3D(direction);
            d.Normalize();
            Vector3D r = Vector3D.Cross(d, up);
            if (r.Length < 1e-9)
                r = Vector3D.Cross(d, Math.Abs(d.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisY);
            r.Normalize();
            Vector3D u = Vector3D.Cross(r, d);
            u.Normalize();
            Camera.Rotation = Quaternion.FromAxes(r, u, -d);
            Camera.UpdateMatrices();
        }
    }
}
