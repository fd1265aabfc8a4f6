using System;
using System.Runtime.Serialization;

namespace devDept.Geometry
{
    /// <summary>
    /// A 4x4 homogeneous transformation matrix. Points are column vectors: p' = M p, so
    /// <c>a * b</c> applies <c>b</c> first, then <c>a</c>.
    /// </summary>
    [Serializable]
    public partial class Transformation : ICloneable, ISerializable
    {
        private double[,] _matrix = IdentityMatrix();

        /// <summary>The identity transformation.</summary>
        public Transformation() { }

        /// <summary>A transformation from a 4x4 matrix (copied).</summary>
        public Transformation(double[,] matrix) { _matrix = (double[,])matrix.Clone(); }

        /// <summary>A transformation from 16 values, read row by row when <paramref name="rowMajor"/> is true, else column by column.</summary>
        public Transformation(double[] values, bool rowMajor)
        {
            if (values.Length != 16) throw new ArgumentException("16 values expected.", nameof(values));
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    _matrix[i, j] = rowMajor ? values[i * 4 + j] : values[j * 4 + i];
        }

        /// <summary>The frame with the given origin and axes: maps world X, Y, Z onto the axes and 0,0,0 onto the origin.</summary>
        public Transformation(Point3D origin, Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            SetFrame(origin, axisX, axisY, axisZ);
        }

        protected Transformation(SerializationInfo info, StreamingContext context)
        {
            var values = (double[])info.GetValue("Matrix", typeof(double[]));
            for (int i = 0; i < 16; i++) _matrix[i / 4, i % 4] = values[i];
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var values = new double[16];
            for (int i = 0; i < 16; i++) values[i] = _matrix[i / 4, i % 4];
            info.AddValue("Matrix", values);
        }

        /// <summary>The 4x4 matrix itself (row, column).</summary>
        public double[,] Matrix
        {
            get => _matrix;
            set => _matrix = (double[,])value.Clone();
        }

        public double this[int row, int column]
        {
            get => _matrix[row, column];
            set => _matrix[row, column] = value;
        }

        public float[,] GetFloatMatrix()
        {
            var f = new float[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++) f[i, j] = (float)_matrix[i, j];
            return f;
        }

        public virtual object Clone() => new Transformation(_matrix);

        internal static double[,] IdentityMatrix()
        {
            var m = new double[4, 4];
            m[0, 0] = m[1, 1] = m[2, 2] = m[3, 3] = 1;
            return m;
        }

        /// <summary>Sets this transformation to a translation.</summary>
        public void Translation(double dx, double dy, double dz)
        {
            _matrix = IdentityMatrix();
            _matrix[0, 3] = dx; _matrix[1, 3] = dy; _matrix[2, 3] = dz;
        }

        public void Translation(Vector3D v) => Translation(v.X, v.Y, v.Z);

        /// <summary>Sets this transformation to a rotation of <paramref name="angle"/> radians about an axis through the origin.</summary>
        public void Rotation(double angle, Vector3D axis) => Rotation(angle, axis, Point3D.Origin);

        /// <summary>Sets this transformation to a rotation of <paramref name="angle"/> radians (right hand rule) about the axis through <paramref name="center"/>.</summary>
        public void Rotation(double angle, Vector3D axis, Point3D center)
        {
            var u = new Vector3D(axis);
            if (!u.Normalize()) throw new ArgumentException("The rotation axis is a zero vector.", nameof(axis));
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            double x = u.X, y = u.Y, z = u.Z;
            var m = IdentityMatrix();
            m[0, 0] = t * x * x + c; m[0, 1] = t * x * y - s * z; m[0, 2] = t * x * z + s * y;
            m[1, 0] = t * x * y + s * z; m[1, 1] = t * y * y + c; m[1, 2] = t * y * z - s * x;
            m[2, 0] = t * x * z - s * y; m[2, 1] = t * y * z + s * x; m[2, 2] = t * z * z + c;
            // Keep the center fixed: p' = R (p - c) + c.
            for (int i = 0; i < 3; i++)
                m[i, 3] = center[i] - (m[i, 0] * center.X + m[i, 1] * center.Y + m[i, 2] * center.Z);
            _matrix = m;
        }

        /// <summary>Sets this transformation to the rigid motion that maps plane <paramref name="from"/> onto plane <paramref name="to"/> (origin onto origin, axes onto axes).</summary>
        public void Rotation(Plane from, Plane to)
        {
            var a = new Transformation(from.Origin, from.AxisX, from.AxisY, from.AxisZ);
            var b = new Transformation(to.Origin, to.AxisX, to.AxisY, to.AxisZ);
            a.Invert();
            _matrix = (b * a)._matrix;
        }

        /// <summary>Sets this transformation to scaling about <paramref name="center"/>.</summary>
        public void Scaling(Point3D center, double sx, double sy, double sz)
        {
            _matrix = IdentityMatrix();
            _matrix[0, 0] = sx; _matrix[1, 1] = sy; _matrix[2, 2] = sz;
            _matrix[0, 3] = center.X * (1 - sx); _matrix[1, 3] = center.Y * (1 - sy); _matrix[2, 3] = center.Z * (1 - sz);
        }

        private void SetFrame(Point3D origin, Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            _matrix = IdentityMatrix();
            for (int i = 0; i < 3; i++)
            {
                _matrix[i, 0] = axisX[i];
                _matrix[i, 1] = axisY[i];
                _matrix[i, 2] = axisZ[i];
                _matrix[i, 3] = origin[i];
            }
        }

        /// <summary>Inverts this transformation in place (general 4x4 inverse).</summary>
        public void Invert()
        {
            var a = (double[,])_matrix.Clone();
            var inv = IdentityMatrix();
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < 4; r++)
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-300) throw new InvalidOperationException("The transformation is singular.");
                if (pivot != col)
                    for (int k = 0; k < 4; k++)
                    {
                        (a[col, k], a[pivot, k]) = (a[pivot, k], a[col, k]);
                        (inv[col, k], inv[pivot, k]) = (inv[pivot, k], inv[col, k]);
                    }
                double d = a[col, col];
                for (int k = 0; k < 4; k++) { a[col, k] /= d; inv[col, k] /= d; }
                for (int r = 0; r < 4; r++)
                {
                    if (r == col) continue;
                    double f = a[r, col];
                    if (f == 0) continue;
                    for (int k = 0; k < 4; k++) { a[r, k] -= f * a[col, k]; inv[r, k] -= f * inv[col, k]; }
                }
            }
            _matrix = inv;
        }

        public static Transformation CreateIdentity() => new Transformation();

        public static Transformation CreateTranslation(double dx, double dy, double dz = 0)
        {
            var t = new Transformation();
            t.Translation(dx, dy, dz);
            return t;
        }

        public static Transformation CreateTranslation(Vector3D v) => CreateTranslation(v.X, v.Y, v.Z);

        /// <summary>The rigid motion that maps plane <paramref name="from"/> onto plane <paramref name="to"/>.</summary>
        public static Transformation CreateAlignment(Plane from, Plane to)
        {
            var t = new Transformation();
            t.Rotation(from, to);
            return t;
        }

        public static Transformation CreateRotation(double angle, Vector3D axis) => new Rotation(angle, axis);
        public static Transformation CreateRotation(double angle, Vector3D axis, Point3D center) => new Rotation(angle, axis, center);

        /// <summary>The scale along X: the length of the image of the X axis.</summary>
        public double ScaleFactorX => new Vector3D(_matrix[0, 0], _matrix[1, 0], _matrix[2, 0]).Length;

        /// <summary>True when the transformation scales every direction alike (its three axes' images have one length and are perpendicular).</summary>
        public bool IsScaleFactorUniform()
        {
            var x = new Vector3D(_matrix[0, 0], _matrix[1, 0], _matrix[2, 0]);
            var y = new Vector3D(_matrix[0, 1], _matrix[1, 1], _matrix[2, 1]);
            var z = new Vector3D(_matrix[0, 2], _matrix[1, 2], _matrix[2, 2]);
            double l = x.Length, tol = 1e-9 * Math.Max(1, l);
            return Math.Abs(y.Length - l) <= tol && Math.Abs(z.Length - l) <= tol
                && Math.Abs(Vector3D.Dot(x, y)) <= tol * l && Math.Abs(Vector3D.Dot(y, z)) <= tol * l && Math.Abs(Vector3D.Dot(x, z)) <= tol * l;
        }

        /// <summary>The 16 values of the matrix, column after column (as the renderers take them).</summary>
        public double[] MatrixAsVectorByColumn
        {
            get
            {
                var v = new double[16];
                for (int c = 0; c < 4; c++)
                    for (int r = 0; r < 4; r++) v[c * 4 + r] = _matrix[r, c];
                return v;
            }
        }

        public static Transformation operator *(Transformation a, Transformation b)
        {
            var m = new double[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++) s += a._matrix[i, k] * b._matrix[k, j];
                    m[i, j] = s;
                }
            return new Transformation(m);
        }

        /// <summary>The transformed copy of a point.</summary>
        public static Point3D operator *(Transformation t, Point3D p)
        {
            var q = (Point3D)p.Clone();
            q.TransformBy(t);
            return q;
        }

        /// <summary>The transformed copy of a vector (linear part only).</summary>
        public static Vector3D operator *(Transformation t, Vector3D v)
        {
            var q = new Vector3D(v);
            q.TransformBy(t);
            return q;
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < 4; i++)
                sb.AppendLine(FormattableString.Invariant($"{_matrix[i, 0]} {_matrix[i, 1]} {_matrix[i, 2]} {_matrix[i, 3]}"));
            return sb.ToString();
        }
    }
}
