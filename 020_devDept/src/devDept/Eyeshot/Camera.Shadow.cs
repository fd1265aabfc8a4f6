using System;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial class Camera
    {
        /// <summary>
        /// The view matrix (column-major, as the projections here) of an eye looking at a target, the up
        /// direction kept as near as it can be to the given one; the planar shadows look at their plane with it.
        /// </summary>
        public static double[] LookAtInternal(Point3D eye, Point3D target, Vector3D up)
        {
            double[] f = Normalized(target.X - eye.X, target.Y - eye.Y, target.Z - eye.Z);
            double[] s = Normalized(f[1] * up.Z - f[2] * up.Y, f[2] * up.X - f[0] * up.Z, f[0] * up.Y - f[1] * up.X);
            double[] u = { s[1] * f[2] - s[2] * f[1], s[2] * f[0] - s[0] * f[2], s[0] * f[1] - s[1] * f[0] };

            return new double[]
            {
                s[0], u[0], -f[0], 0,
                s[1], u[1], -f[1], 0,
                s[2], u[2], -f[2], 0,
                -(s[0] * eye.X + s[1] * eye.Y + s[2] * eye.Z),
                -(u[0] * eye.X + u[1] * eye.Y + u[2] * eye.Z),
                f[0] * eye.X + f[1] * eye.Y + f[2] * eye.Z,
                1
            };
        }

        private static double[] Normalized(double x, double y, double z)
        {
            double length = Math.Sqrt(x * x + y * y + z * z);
            return length > 0 ? new[] { x / length, y / length, z / length } : new[] { x, y, z };
        }
    }
}
