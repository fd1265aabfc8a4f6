using System;
using devDept.Geometry;

namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// Outward normals of a bar's end cuts in package-local coordinates, where the bar runs along Z.
    /// </summary>
    public static class FabricationEndGeometry
    {
        /// <summary>
        /// Unit outward normal of an end's cut plane in package-local coordinates.
        /// <c>atStart</c> selects the Start end of the bar. A square start faces -Z and a square
        /// end faces +Z; the miter tilts the plane about X by <paramref name="angleDegrees"/>.
        /// </summary>
        public static Vector3D OutwardNormal(bool atStart, double angleDegrees)
        {
            // Example: 45 degrees gives sin and cos of about 0.707, so a start normal of (0,
            // 0.707, -0.707).
            double angle = angleDegrees * Math.PI / 180.0;
            double sin = Math.Sin(angle);
            double cos = Math.Cos(angle);
            // The start faces -Z and the end +Z; a miter tilts each about X.
            return atStart ? Unit(0.0, sin, -cos) : Unit(0.0, -sin, cos);
        }

        /// <summary>
        /// Unit vector of the given components; a zero vector is returned as is.
        /// </summary>
        public static Vector3D Unit(double x, double y, double z)
        {
            var vector = new Vector3D(x, y, z);
            // Vectors shorter than 1e-12 stay unnormalized, avoiding a divide by near zero.
            if (vector.Length > 1e-12)
                vector.Normalize();
            return vector;
        }
    }
}
