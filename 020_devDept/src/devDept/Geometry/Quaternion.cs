using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A rotation as a unit quaternion (the viewport camera's orientation): X, Y, Z the vector part,
    /// W the scalar part. The product a * b applies b first, then a.
    /// </summary>
    public class Quaternion : ICloneable
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }

        /// <summary>The identity rotation.</summary>
        public Quaternion()
        {
            W = 1;
        }

        public Quaternion(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        /// <summary>The rotation by an angle, in degrees, about an axis.</summary>
        public Quaternion(Vector3D axis, double angle)
        {
            var a = new Vector3D(axis);
            a.Normalize();
            double half = angle * Math.PI / 360.0;
            double s = Math.Sin(half);
            X = a.X * s;
            Y = a.Y * s;
            Z = a.Z * s;
            W = Math.Cos(half);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
                a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
                a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
                a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z);
        }

        /// <summary>Scales the quaternion to unit length (the identity when it is zero).</summary>
        public void Normalize()
        {
            double len = Math.Sqrt(X * X + Y * Y + Z * Z + W * W);
            if (len < 1e-15)
            {
                X = Y = Z = 0;
                W = 1;
                return;
            }
            X /= len;
            Y /= len;
            Z /= len;
            W /= len;
        }

        /// <summary>The vector rotated by this quaternion.</summary>
        public Vector3D Rotate(Vector3D v)
        {
            // v' = v + 2w(q x v) + 2 q x (q x v), with q the vector part
            double tx = 2 * (Y * v.Z - Z * v.Y);
            double ty = 2 * (Z * v.X - X * v.Z);
            double tz = 2 * (X * v.Y - Y * v.X);
            return new Vector3D(
                v.X + W * tx + (Y * tz - Z * ty),
                v.Y + W * ty + (Z * tx - X * tz),
                v.Z + W * tz + (X * ty - Y * tx));
        }

        /// <summary>The rotation that takes the world axes to the given orthonormal frame.</summary>
        public static Quaternion FromAxes(Vector3D xAxis, Vector3D yAxis, Vector3D zAxis)
        {
            double m00 = xAxis.X, m10 = xAxis.Y, m20 = xAxis.Z;
            double m01 = yAxis.X, m11 = yAxis.Y, m21 = yAxis.Z;
            double m02 = zAxis.X, m12 = zAxis.Y, m22 = zAxis.Z;
            double trace = m00 + m11 + m22;
            Quaternion q;
            if (trace > 0)
            {
                double s = Math.Sqrt(trace + 1) * 2;
                q = new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25 * s);
            }
            else if (m00 > m11 && m00 > m22)
            {
                double s = Math.Sqrt(1 + m00 - m11 - m22) * 2;
                q = new Quaternion(0.25 * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
            }
            else if (m11 > m22)
            {
                double s = Math.Sqrt(1 + m11 - m00 - m22) * 2;
                q = new Quaternion((m01 + m10) / s, 0.25 * s, (m12 + m21) / s, (m02 - m20) / s);
            }
            else
            {
                double s = Math.Sqrt(1 + m22 - m00 - m11) * 2;
                q = new Quaternion((m02 + m20) / s, (m12 + m21) / s, 0.25 * s, (m10 - m01) / s);
            }
            q.Normalize();
            return q;
        }

        public object Clone() => new Quaternion(X, Y, Z, W);

        public override string ToString() => $"{X}, {Y}, {Z}, {W}";
    }
}
