using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A circular arc: the part of a circle between two angles, counter-clockwise about the plane's
    /// normal (<see cref="Circle.Domain"/> = [start angle, end angle], end greater than start).
    /// </summary>
    [Serializable]
    public partial class Arc : Circle
    {
        private double _start, _end;

        /// <summary>An arc on the XY plane about <paramref name="center"/>, from <paramref name="startAngle"/> to <paramref name="endAngle"/> (radians; clockwise when the end is the smaller).</summary>
        public Arc(Point3D center, double radius, double startAngle, double endAngle) : this(Plane.XY, center, radius, startAngle, endAngle) { }

        /// <summary>An arc on the XY plane about (x, y, z), from <paramref name="startAngle"/> to <paramref name="endAngle"/>.</summary>
        public Arc(double x, double y, double z, double radius, double startAngle, double endAngle) : this(new Point3D(x, y, z), radius, startAngle, endAngle) { }

        /// <summary>An arc on the XY plane about <paramref name="center"/>, from angle 0 through <paramref name="angle"/> (a negative angle runs clockwise).</summary>
        public Arc(Point3D center, double radius, double angle) : this(Plane.XY, center, radius, angle) { }

        /// <summary>An arc on a plane through <paramref name="center"/>, from the plane's X axis through <paramref name="angle"/> (a negative angle runs clockwise).</summary>
        public Arc(Plane plane, Point3D center, double radius, double angle) : this(plane, center, radius, 0, angle) { }

        /// <summary>As <see cref="Arc(Plane, Point3D, double, double, double)"/> with the center in the plane's coordinates.</summary>
        public Arc(Plane plane, Point2D center, double radius, double startAngle, double endAngle) : this(plane, plane.PointAt(center), radius, startAngle, endAngle) { }

        /// <summary>The arc through three points, on their plane (see <see cref="Arc(Plane, Point3D, Point3D, Point3D, bool)"/>).</summary>
        public Arc(Point3D first, Point3D mid, Point3D last, bool flip) : this(new Plane(first, mid, last), first, mid, last, flip) { }

        /// <summary>The arc through three points given in a plane's coordinates.</summary>
        public Arc(Plane plane, Point2D first, Point2D mid, Point2D last, bool flip) : this(plane, plane.PointAt(first), plane.PointAt(mid), plane.PointAt(last), flip) { }

        /// <summary>
        /// An arc of the radius about <paramref name="center"/> on a plane parallel to
        /// <paramref name="plane"/>, counter-clockwise from the direction of <paramref name="start"/>
        /// to that of <paramref name="end"/>; with <paramref name="flip"/> clockwise (the other arc).
        /// </summary>
        public Arc(Plane plane, Point3D center, double radius, Point3D start, Point3D end, bool flip) : this(plane, center, start, end)
        {
            if (flip)
            {
                // The other arc between the same two directions, run from start to end clockwise.
                double sweep = 2 * Math.PI - (_end - _start);
                Plane = Plane.Flipped();
                var s = Plane.Project(start);
                _start = Math.Atan2(s.Y, s.X);
                _end = _start + sweep;
            }
            Radius = radius;
        }

        /// <summary>
        /// An arc on a plane through <paramref name="center"/> parallel to <paramref name="plane"/>, from
        /// <paramref name="startAngle"/> to <paramref name="endAngle"/>: clockwise when the end is the
        /// smaller (counter-clockwise on the flipped plane, which sees the angles mirrored).
        /// </summary>
        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle) : base(endAngle < startAngle ? plane.Flipped() : plane, center, 0)
        {
            if (endAngle < startAngle) { startAngle = -startAngle; endAngle = -endAngle; }
            _start = startAngle; _end = endAngle;
            Radius = radius;
        }

        /// <summary>An arc on the XY plane about <paramref name="center"/>, counter-clockwise from the start point to the end point's direction.</summary>
        public Arc(Point3D center, Point3D start, Point3D end) : this(Plane.XY, center, start, end) { }

        /// <summary>An arc on a plane through <paramref name="center"/> parallel to <paramref name="plane"/>, counter-clockwise from the start point to the end point's direction.</summary>
        public Arc(Plane plane, Point3D center, Point3D start, Point3D end) : base(plane, center, 0)
        {
            var s = Plane.Project(start); var e = Plane.Project(end);
            _start = Math.Atan2(s.Y, s.X);
            _end = Math.Atan2(e.Y, e.X);
            while (_end <= _start + 1e-12) _end += 2 * Math.PI;
            Radius = Math.Sqrt(s.X * s.X + s.Y * s.Y);
        }

        /// <summary>As <see cref="Arc(Plane, Point3D, Point3D, Point3D)"/> with the points in the plane's coordinates.</summary>
        public Arc(Plane plane, Point2D center, Point2D start, Point2D end) : this(plane, plane.PointAt(center), plane.PointAt(start), plane.PointAt(end)) { }

        /// <summary>
        /// The arc through three points, from <paramref name="first"/> through <paramref name="mid"/>
        /// to <paramref name="last"/>; with <paramref name="flip"/> the other arc of the same circle
        /// between the first and the last point.
        /// </summary>
        public Arc(Plane plane, Point3D first, Point3D mid, Point3D last, bool flip) : base(plane, CircumCenter(plane, first, mid, last), 0)
        {
            var a = Plane.Project(first); var m = Plane.Project(mid); var b = Plane.Project(last);
            double aa = Math.Atan2(a.Y, a.X), am = Math.Atan2(m.Y, m.X), ab = Math.Atan2(b.Y, b.X);
            double twoPi = 2 * Math.PI;
            double toMid = ((am - aa) % twoPi + twoPi) % twoPi, toLast = ((ab - aa) % twoPi + twoPi) % twoPi;
            bool ccw = toMid < toLast;
            if (flip) ccw = !ccw;
            if (ccw) { _start = aa; _end = aa + toLast; }
            else
            {
                // Clockwise from first to last: the arc is the counter-clockwise one from last to first.
                Plane = Plane.Flipped();
                var a2 = Plane.Project(first); var b2 = Plane.Project(last);
                _start = Math.Atan2(a2.Y, a2.X);
                _end = Math.Atan2(b2.Y, b2.X);
                while (_end <= _start + 1e-12) _end += twoPi;
            }
            Radius = Math.Sqrt(a.X * a.X + a.Y * a.Y);
        }

        protected Arc(Arc another) : base(another)
        {
            _start = another._start; _end = another._end;
        }

        private static Point3D CircumCenter(Plane plane, Point3D p1, Point3D p2, Point3D p3)
        {
            var a = plane.Project(p1); var b = plane.Project(p2); var c = plane.Project(p3);
            double d = 2 * (a.X * (b.Y - c.Y) + b.X * (c.Y - a.Y) + c.X * (a.Y - b.Y));
            if (Math.Abs(d) < 1e-300) throw new ArgumentException("The three points are aligned.");
            double a2 = a.X * a.X + a.Y * a.Y, b2 = b.X * b.X + b.Y * b.Y, c2 = c.X * c.X + c.Y * c.Y;
            double ux = (a2 * (b.Y - c.Y) + b2 * (c.Y - a.Y) + c2 * (a.Y - b.Y)) / d;
            double uy = (a2 * (c.X - b.X) + b2 * (a.X - c.X) + c2 * (b.X - a.X)) / d;
            return plane.PointAt(ux, uy);
        }

        /// <summary>The start and end angles; setting them moves the arc's ends along its circle (Brep's merged arcs, RegionBoolean's snapped ends).</summary>
        public override Interval Domain
        {
            get => new Interval(_start, _end);
            set
            {
                _start = value.Low;
                _end = value.High;
            }
        }
        /// <summary>The sweep of the arc.</summary>
        public double AngleInRadians => _end - _start;

        /// <summary>Shifts the angles by whole turns so that the arc starts in [0, 2π); the arc stays where it is.</summary>
        internal void NormalizeAngles()
        {
            double turns = Math.Floor(_start / (2 * Math.PI));
            _start -= turns * 2 * Math.PI;
            _end -= turns * 2 * Math.PI;
        }
        public override bool IsClosed => false;

        public override void Reverse()
        {
            // The flipped plane sees the angles mirrored: a becomes -a.
            double s = _start, e = _end;
            _start = -e; _end = -s;
            base.Reverse();
        }

        public override object Clone() => new Arc(this);
    }
}
