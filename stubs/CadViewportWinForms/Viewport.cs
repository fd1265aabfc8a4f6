// Stand-in for the CAD library's WinForms viewport (not served, and a renderer that is not rebuilt
// here): the viewport's camera, grid, labels, toolbar and settings as plain values, with an
// orthographic projection that the control uses for drawing and picking.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Point = System.Drawing.Point;

namespace devDept.Eyeshot
{
    /// <summary>What the viewport hands to DrawViewport and DrawOverlay.</summary>
    public class DrawSceneParams
    {
        public IList<Entity> Entities { get; set; }
        public RenderContextBase RenderContext { get; set; }
        public object Viewport { get; set; }
    }
}

namespace devDept.Eyeshot.Control
{
    public enum rendererType { Native, OpenGL, ModernOpenGL, Direct3D }

    /// <summary>
    /// The view: the point looked at, the view direction (its rotation), the distance and the zoom
    /// (screen pixels per world unit). The projection is orthographic whatever ProjectionMode says.
    /// </summary>
    public class Camera
    {
        public Point3D Target { get; set; } = new Point3D(0, 0, 0);
        /// <summary>Rows: the screen's right, up and viewing directions in world coordinates.</summary>
        public Transformation Rotation { get; set; } = new Identity();
        public double Distance { get; set; } = 100;
        public double ZoomFactor { get; set; } = 1;
        public projectionType ProjectionMode { get; set; } = projectionType.Perspective;

        internal Vector3D Right => new Vector3D(Rotation[0, 0], Rotation[0, 1], Rotation[0, 2]);
        internal Vector3D Up => new Vector3D(Rotation[1, 0], Rotation[1, 1], Rotation[1, 2]);
        internal Vector3D Direction => new Vector3D(Rotation[2, 0], Rotation[2, 1], Rotation[2, 2]);

        /// <summary>The plane through the target, square to the view.</summary>
        public Plane FarPlane => new Plane(Target, Right, Up);

        internal void Look(Vector3D direction, Vector3D up)
        {
            var d = new Vector3D(direction.X, direction.Y, direction.Z);
            d.Normalize();
            Vector3D r = Vector3D.Cross(d, up);
            if (r.Length < 1e-9)
                r = Vector3D.Cross(d, Math.Abs(d.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisY);
            r.Normalize();
            Vector3D u = Vector3D.Cross(r, d);
            u.Normalize();
            Rotation = new Transformation(new double[4, 4]
            {
                { r.X, r.Y, r.Z, 0 },
                { u.X, u.Y, u.Z, 0 },
                { d.X, d.Y, d.Z, 0 },
                { 0, 0, 0, 1 }
            });
        }

        public Camera Clone() => (Camera)MemberwiseClone();
    }

    public class Grid
    {
        public bool Visible { get; set; }
        public bool AutoSize { get; set; }
        public bool AutoStep { get; set; }
        public Plane Plane { get; set; } = Plane.XY;
    }

    /// <summary>A viewport decoration that can be shown or hidden.</summary>
    public class ViewportElement
    {
        public bool Visible { get; set; } = true;
    }

    public class RotateSettings
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A strip of buttons drawn over the viewport; this stand-in draws none.</summary>
    public class BarBase
    {
        public Rectangle Bounds { get; set; } = Rectangle.Empty;

        public bool Contains(Point location) => Bounds.Contains(location);
    }

    public class ToolBar : BarBase { }

    public class LabelList : List<Label> { }

    public class Viewport
    {
        internal Workspace Owner;

        public Camera Camera { get; set; } = new Camera();
        public displayType DisplayMode { get; set; } = displayType.Rendered;
        public Grid Grid { get; } = new Grid();
        public LabelList Labels { get; } = new LabelList();
        public ViewportElement OriginSymbol { get; } = new ViewportElement();
        public ViewportElement CoordinateSystemIcon { get; } = new ViewportElement();
        public RotateSettings Rotate { get; } = new RotateSettings();
        public ToolBar ToolBar { get; } = new ToolBar();

        /// <summary>
        /// The bitmap size, in pixels, that prints the current view at the scale 1:scale on a
        /// page measured in pageUnit (100 dpi, as the print page's Display unit).
        /// </summary>
        public Size GetBitmapSizeToPrintInWorldUnits(GraphicsUnit pageUnit, linearUnitsType units, double scale)
        {
            double pixelsPerMeter = 100.0 / 0.0254;
            Size client = Owner?.ClientSize ?? new Size(800, 600);
            double zoom = Camera.ZoomFactor <= 0 ? 1 : Camera.ZoomFactor;
            double widthWorld = client.Width / zoom;
            double heightWorld = client.Height / zoom;
            double metersPerUnit = units == linearUnitsType.Millimeters ? 0.001 : 1.0;
            return new Size(
                Math.Max(1, (int)(widthWorld * metersPerUnit / scale * pixelsPerMeter)),
                Math.Max(1, (int)(heightWorld * metersPerUnit / scale * pixelsPerMeter)));
        }
    }

    /// <summary>Edge display of a display mode.</summary>
    public class DisplayModeSettings
    {
        public bool ShowEdges { get; set; } = true;
        public bool ShowInternalWires { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Moves entities: Enable holds them with a starting transformation, Apply transforms them by
    /// it, Cancel leaves them as they were.
    /// </summary>
    public class ObjectManipulator
    {
        public enum styleType { Standard, CAD }

        private IList<Entity> _entities;

        public styleType StyleMode { get; set; }
        public bool Visible { get; set; }
        public bool ShowOriginalWhileEditing { get; set; } = true;
        public Transformation Transformation { get; set; }

        public void Enable(Transformation transformation, bool center, IList<Entity> entities)
        {
            Transformation = transformation;
            _entities = entities;
            Visible = true;
        }

        public void Apply()
        {
            if (_entities != null && Transformation != null)
                foreach (Entity entity in _entities)
                    entity.TransformBy(Transformation);
            Cancel();
        }

        public void Cancel()
        {
            _entities = null;
            Visible = false;
        }
    }

    /// <summary>A clipping plane: a normal and a distance from the origin along it.</summary>
    public class ClippingPlaneBase
    {
        public bool Active { get; set; }
        public bool Capping { get; set; }
        public Vector3D Normal { get; set; } = Vector3D.AxisZ;
        public double Distance { get; set; }

        public Plane Plane
        {
            get
            {
                var o = new Point3D(Normal.X * Distance, Normal.Y * Distance, Normal.Z * Distance);
                return new Plane(o, Normal);
            }
        }

        /// <summary>The interactive editing of the plane is the renderer's: nothing here.</summary>
        public void Edit(Color color) { }

        public void Cancel() { }
    }

    public class ClippingPlane : ClippingPlaneBase { }

    public static class Extensions
    {
        /// <summary>A material named after the texture, with the bitmap as its texture.</summary>
        public static Material CreateMaterial(this Bitmap bitmap, string name) => new Material(name, bitmap);
    }
}

namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>A text drawn over the viewport at a point of the model.</summary>
    public abstract class Label
    {
        public bool Visible { get; set; } = true;
        public Point3D AnchorPoint { get; set; }
        public Color Color { get; set; } = Color.Black;
        public Font Font { get; set; }
        public virtual string Text { get; set; } = "";
    }

    public class TextOnly : Label
    {
        public TextOnly(Point3D anchorPoint, string text, Font font, Color color)
        {
            AnchorPoint = anchorPoint;
            Text = text;
            Font = font;
            Color = color;
        }
    }

    /// <summary>A label joined to its point by a leader line (027 holds one per borehole).</summary>
    public class LeaderAndText : Label { }
}
