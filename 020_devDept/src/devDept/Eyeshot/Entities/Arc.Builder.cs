using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Arc
    {
        /// <summary>
        /// Cuts the arc at the point of it nearest to <paramref name="point"/> (by its angle about
        /// the center): the part before it goes when <paramref name="fromBeginning"/>, else the part
        /// after it; false (the arc unchanged) when that point is not inside the arc.
        /// </summary>
        public bool TrimBy(Point3D point, bool fromBeginning)
        {
            Point2D p = Plane.Project(point);
            double angle = Math.Atan2(p.Y, p.X);
            // the turn of the angle that lies from the start on
            while (angle < _start)
                angle += 2 * Math.PI;
            while (angle >= _start + 2 * Math.PI)
                angle -= 2 * Math.PI;
            double tolerance = 1e-9 * Math.Max(1, Math.Abs(_end - _start));
            if (angle <= _start + tolerance || angle >= _end - tolerance)
                return false;
            if (fromBeginning)
                _start = angle;
            else
                _end = angle;
            return true;
        }

        /// <summary>
        /// The arc moved by the offset across itself in its plane, towards the arc's direction
        /// crossed with the reference direction (as <see cref="Line.Offset"/>): a concentric arc of
        /// the same angles, its radius greater when the reference direction points the way of the
        /// plane's normal. None when the radius would vanish or the reference direction lies in the
        /// arc's plane.
        /// </summary>
        public ICurve[] Offset(double offsetVal, Vector3D refDirectionNotParallelToCurvePlaneNormal)
        {
            double towardsNormal = Vector3D.Dot(refDirectionNotParallelToCurvePlaneNormal, Plane.AxisZ);
            if (Math.Abs(towardsNormal) < 1e-12)
                return new ICurve[0];
            // the arc runs counter-clockwise about its plane's normal: tangent x normal points away from the center
            double radius = towardsNormal > 0 ? Radius + offsetVal : Radius - offsetVal;
            if (radius <= 0)
                return new ICurve[0];
            return new ICurve[] { new Arc(Plane, Center, radius, _start, _end) };
        }
    }
}
