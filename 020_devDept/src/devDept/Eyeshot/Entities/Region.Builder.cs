using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>A disc on the plane, its center given in the plane's coordinates.</summary>
        public static Region CreateCircle(Plane plane, Point2D center, double radius) => CreateCircle(plane, center.X, center.Y, radius);

        /// <summary>
        /// A rectangle on the plane (plane coordinates): its corner (or its center when
        /// <paramref name="centered"/>), its width along the plane's X axis and height along its Y
        /// axis, turned by the angle (radians) about that point.
        /// </summary>
        public static Region CreateRectangle(Plane plane, double x, double y, double width, double height, double rotation, bool centered)
        {
            double x0 = centered ? -width / 2 : 0, y0 = centered ? -height / 2 : 0;
            Point2D[] corners = { new Point2D(x0, y0), new Point2D(x0 + width, y0), new Point2D(x0 + width, y0 + height), new Point2D(x0, y0 + height) };
            var points = new Point3D[5];
            double cos = Math.Cos(rotation), sin = Math.Sin(rotation);
            for (int i = 0; i < 4; i++)
                points[i] = plane.PointAt(x + corners[i].X * cos - corners[i].Y * sin, y + corners[i].X * sin + corners[i].Y * cos);
            points[4] = points[0];
            return new Region(new ICurve[] { new LinearPath(points) }, plane);
        }
    }
}
