using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// Checks a profile before it is swept along the rail: it must be planar within the tolerance, closed
        /// when the sweep is capped, and its plane must not hold the rail's start direction (the sweep would be
        /// flat). Throws an <see cref="EyeshotException"/> otherwise. shouldGroup tells that the profile is one
        /// of a region's contours, swept together; the checks are the same.
        /// </summary>
        internal static void ValidatePrimaryHint(ICurve profile, ICurve rail, double tolerance, bool cap, bool shouldGroup)
        {
            if (!profile.IsPlanar(tolerance, out Plane plane))
                throw new EyeshotException("The profile to sweep is not planar.");
            if (cap && !profile.IsClosed)
                throw new EyeshotException("The profile of a capped sweep must be closed.");
            Vector3D start = rail.TangentAt(rail.Domain.Low);
            if (start != null && !IsLine(profile) && System.Math.Abs(Vector3D.Dot(plane.AxisZ, start)) < 1e-9 * System.Math.Max(1, start.Length))
                throw new EyeshotException("The rail runs in the plane of the profile.");
        }
    }
}
