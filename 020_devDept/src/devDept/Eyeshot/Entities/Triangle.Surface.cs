using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Triangle
    {
        /// <summary>
        /// The shape quality of the triangle: 1 for an equilateral one, towards 0 as it flattens
        /// (4√3 area over the sum of the squared sides). Negative when it turns clockwise in XY.
        /// </summary>
        public static double Quality(Point3D first, Point3D second, Point3D third)
        {
            double sides = Point3D.DistanceSquared(first, second) + Point3D.DistanceSquared(second, third) + Point3D.DistanceSquared(third, first);
            if (sides == 0)
            {
                return 0;
            }
            return 4 * Math.Sqrt(3) * Area2D(first.X, first.Y, second.X, second.Y, third.X, third.Y) / sides;
        }

        /// <summary>The signed area of the triangle in the plane (positive counter-clockwise).</summary>
        public static double Area2D(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            return ((x2 - x1) * (y3 - y1) - (y2 - y1) * (x3 - x1)) / 2;
        }
    }
}
