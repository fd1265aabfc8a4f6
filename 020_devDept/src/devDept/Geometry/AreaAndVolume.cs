namespace devDept.Geometry
{
    /// <summary>
    /// Base of the area and volume properties: sums the contributions of triangles (or segments)
    /// whose coordinates are taken relative to <see cref="meanPoint"/>, to keep the numbers small.
    /// <see cref="Cx"/>, <see cref="Cy"/> and <see cref="Cz"/> hold six times the mass times the
    /// centroid, <see cref="xx"/>, <see cref="yy"/> and <see cref="zz"/> twelve times the second
    /// moments and <see cref="yx"/>, <see cref="zx"/> and <see cref="zy"/> twenty-four times the products.
    /// </summary>
    public abstract partial class AreaAndVolume
    {
        protected double m, Cx, Cy, Cz, x, y, z, xx, yy, zz, yx, zx, zy;
        protected Point3D meanPoint;

        protected AreaAndVolume(Point3D refPoint)
        {
            meanPoint = refPoint ?? Point3D.Origin;
        }

        /// <summary>The centroid, null when the mass is zero.</summary>
        public abstract Point3D Centroid { get; }

        protected abstract double GetMass();

        protected abstract void AddTriangleContribution(Point3D p1, Point3D p2, Point3D p3);

        /// <summary>
        /// The inertia tensor about <paramref name="point"/>, from the sums taken about the mean
        /// point; <paramref name="centroid"/> and <paramref name="point"/> are relative to the mean
        /// point and <paramref name="conv"/> turns the sums of squares into second moments.
        /// </summary>
        protected MomentOfInertia GetResultAboutPoint(double mass, Vector3D centroid, Vector3D point, double conv)
        {
            double ixx = xx * conv, iyy = yy * conv, izz = zz * conv;
            double ixy = yx * conv / 2, izx = zx * conv / 2, iyz = zy * conv / 2;
            double px = point.X, py = point.Y, pz = point.Z;
            // Second moments about the point: ∫(x-p)² = ∫x² - 2p∫x + m p², with ∫x = m cx.
            double sxx = ixx - 2 * px * mass * centroid.X + mass * px * px;
            double syy = iyy - 2 * py * mass * centroid.Y + mass * py * py;
            double szz = izz - 2 * pz * mass * centroid.Z + mass * pz * pz;
            double sxy = ixy - px * mass * centroid.Y - py * mass * centroid.X + mass * px * py;
            double szx = izx - pz * mass * centroid.X - px * mass * centroid.Z + mass * pz * px;
            double syz = iyz - py * mass * centroid.Z - pz * mass * centroid.Y + mass * py * pz;
            return new MomentOfInertia(syy + szz, sxx + szz, sxx + syy, -sxy, -syz, -szx);
        }
    }
}
