using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>The viewport grid: a plane, its extents and step, which the renderer draws.</summary>
    public partial class Grid
    {
        public bool Visible { get; set; }

        /// <summary>The extents follow the scene.</summary>
        public bool AutoSize { get; set; }

        /// <summary>The step follows the zoom.</summary>
        public bool AutoStep { get; set; }

        public Plane Plane { get; set; } = Plane.XY;

        public Point2D Min { get; set; } = new Point2D(-100, -100);

        public Point2D Max { get; set; } = new Point2D(100, 100);

        public double Step { get; set; } = 10;

        public bool Lighting { get; set; }

        /// <summary>Set when the extents must be worked out again.</summary>
        public bool Recompute { get; set; }
    }
}
