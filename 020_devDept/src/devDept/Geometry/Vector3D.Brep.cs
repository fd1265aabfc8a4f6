using System;

namespace devDept.Geometry
{
    public partial class Vector3D
    {
        public static Vector3D AxisMinusX => new Vector3D(-1, 0, 0);
        public static Vector3D AxisMinusY => new Vector3D(0, -1, 0);
        public static Vector3D AxisMinusZ => new Vector3D(0, 0, -1);

        /// <summary>
        /// Makes this vector perpendicular to the given one: its part along it is removed; when
        /// nothing is left, an axis the least aligned with it is taken instead.
        /// </summary>
        public void PerpendicularTo(Vector3D other)
        {
            double lengthSquared = other.LengthSquared;
            if (lengthSquared == 0)
                return;
            Vector3D result = this + other * (-Dot(this, other) / lengthSquared);
            if (result.Length <= 1e-12 * Math.Max(1, Length))
            {
                Vector3D axis = Math.Abs(other.X) <= Math.Abs(other.Y) && Math.Abs(other.X) <= Math.Abs(other.Z) ? AxisX : Math.Abs(other.Y) <= Math.Abs(other.Z) ? AxisY : AxisZ;
                result = Cross(other, axis);
            }
            X = result.X;
            Y = result.Y;
            Z = result.Z;
        }
    }
}
