using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Geometry
{
    /// <summary>A closed 2D polygon (the last point may repeat the first) with the size of its bounding rectangle.</summary>
    [Serializable]
    public partial class Polygon2D
    {
        public Point2D[] Points { get; set; }
        /// <summary>The size of the bounding rectangle, after <see cref="UpdateBoundingRect"/>.</summary>
        public Size2D Size { get; private set; } = new Size2D(0, 0);

        public Polygon2D(IEnumerable<Point2D> points) { Points = points.ToArray(); }
        /// <summary>A polygon from 3D points, Z dropped.</summary>
        public Polygon2D(IEnumerable<Point3D> points) { Points = points.Select(p => new Point2D(p.X, p.Y)).ToArray(); }

        public void UpdateBoundingRect()
        {
            Size = Points.Length == 0 ? new Size2D(0, 0)
                : new Size2D(Points.Max(p => p.X) - Points.Min(p => p.X), Points.Max(p => p.Y) - Points.Min(p => p.Y));
        }

        /// <summary>The points without a repeated closing point.</summary>
        internal List<Point2D> OpenPoints()
        {
            var pts = Points.ToList();
            if (pts.Count > 1 && Point2D.AreEqual(pts[0], pts[pts.Count - 1], 1e-12)) pts.RemoveAt(pts.Count - 1);
            return pts;
        }

        /// <summary>The area, positive when the points run counter-clockwise.</summary>
        public double SignedArea()
        {
            var pts = OpenPoints();
            double a = 0;
            for (int i = 0; i < pts.Count; i++)
            {
                var p = pts[i]; var q = pts[(i + 1) % pts.Count];
                a += p.X * q.Y - q.X * p.Y;
            }
            return a / 2;
        }

        public void Reverse() => Array.Reverse(Points);

        /// <summary>True when the point is inside the polygon (even-odd rule).</summary>
        public bool IsPointInside(Point2D point) => Utility.PointInPolygon(point, OpenPoints());

        /// <summary>Where the point lies: on the polygon's boundary within the tolerance, inside or outside.</summary>
        public pointStatusType IsPointInside(Point2D point, double tolerance)
        {
            var pts = OpenPoints();
            for (int i = 0; i < pts.Count; i++)
            {
                var a = pts[i]; var b = pts[(i + 1) % pts.Count];
                double dx = b.X - a.X, dy = b.Y - a.Y, l2 = dx * dx + dy * dy;
                double t = l2 > 0 ? Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / l2)) : 0;
                if (Point2D.Distance(point, new Point2D(a.X + t * dx, a.Y + t * dy)) <= tolerance) return pointStatusType.Onto;
            }
            return Utility.PointInPolygon(point, pts) ? pointStatusType.Inside : pointStatusType.Outside;
        }
    }

    /// <summary>A 2D size.</summary>
    [Serializable]
    public partial class Size2D
    {
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>The width and the height under their other names.</summary>
        public double X { get => Width; set => Width = value; }
        public double Y { get => Height; set => Height = value; }
        public Size2D(double width, double height) { Width = width; Height = height; }
        /// <summary>The length of the diagonal.</summary>
        public double Diagonal => Math.Sqrt(Width * Width + Height * Height);
        public override string ToString() => FormattableString.Invariant($"{Width} x {Height}");
    }
}
