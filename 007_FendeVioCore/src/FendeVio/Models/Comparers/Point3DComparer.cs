using devDept.Geometry;
using System;
using System.Collections.Generic;

namespace FendeVio.Models.Comparers
{
    /// <summary>
    /// Treats points as equal when every coordinate differs by less than 1E-05.
    /// </summary>
    public class Point3DComparer : IEqualityComparer<Point3D>
    {
        public const double EPSILON = 1E-05;

        public bool Equals(Point3D p1, Point3D p2)
        {
            return Math.Abs(p1.X - p2.X) < EPSILON &&
                    Math.Abs(p1.Y - p2.Y) < EPSILON &&
                    Math.Abs(p1.Z - p2.Z) < EPSILON;
        }

        public int GetHashCode(Point3D point)
        {
            // Equality within EPSILON is not transitive, so no coordinate-based hash can agree with
            // Equals; a single shared hash code keeps hash-based collections consistent with Equals.
            return 0;
        }
    }
}
