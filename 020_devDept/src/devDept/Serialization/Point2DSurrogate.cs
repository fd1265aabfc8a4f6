/*
 * Holds a point's three coordinates as plain doubles and gives them back as a point.
 */
using System;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a point.</summary>
    [Serializable]
    public class Point2DSurrogate
    {
        public double X, Y, Z;

        public Point2DSurrogate(Point3D point)
        {
            X = point.X;
            Y = point.Y;
            Z = point.Z;
        }

        /// <summary>
        /// Each call returns a new Point3D.
        /// </summary>
        internal virtual Point3D ConvertToObject() => new Point3D(X, Y, Z);
    }
}
