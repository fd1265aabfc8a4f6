using System;

namespace devDept.Geometry
{
    /// <summary>The plane A x + B y + C z + D = 0.</summary>
    [Serializable]
    public partial class PlaneEquation
    {
        public double A, B, C, D;

        public PlaneEquation(double a, double b, double c, double d) { A = a; B = b; C = c; D = d; }

        public double this[int index]
        {
            get { switch (index) { case 0: return A; case 1: return B; case 2: return C; case 3: return D; default: throw new IndexOutOfRangeException(); } }
        }

        /// <summary>A x + B y + C z + D at the point (the signed distance when A, B, C is unit).</summary>
        public double ValueAt(Point3D p) => A * p.X + B * p.Y + C * p.Z + D;

        public double[] ToArray() => new[] { A, B, C, D };

        /// <summary>The normal part (A, B, C).</summary>
        public static explicit operator Vector3D(PlaneEquation e) => new Vector3D(e.A, e.B, e.C);
    }
}
