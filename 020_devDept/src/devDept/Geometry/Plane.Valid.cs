using System;
using System.Text;

namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>
        /// True when the three axes are of unit length and square to each other, as a plane through
        /// three points that are not aligned is; a plane through aligned points has a zero normal and
        /// is not valid. The reason is appended to <paramref name="log"/> when one is given.
        /// </summary>
        public bool IsValid(StringBuilder log)
        {
            const double tolerance = 1e-9;
            if (!AxisX.IsUnit || !AxisY.IsUnit || !AxisZ.IsUnit)
            {
                log?.AppendLine("Plane axes are not of unit length.");
                return false;
            }
            if (Math.Abs(Vector3D.Dot(AxisX, AxisY)) > tolerance || Math.Abs(Vector3D.Dot(AxisY, AxisZ)) > tolerance || Math.Abs(Vector3D.Dot(AxisZ, AxisX)) > tolerance)
            {
                log?.AppendLine("Plane axes are not orthogonal.");
                return false;
            }
            return true;
        }
    }
}
