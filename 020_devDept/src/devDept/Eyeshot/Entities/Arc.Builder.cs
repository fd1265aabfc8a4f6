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
    }
}
