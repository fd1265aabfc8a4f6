using System.Collections.Generic;

namespace devDept.Geometry
{
    /// <summary>The least-squares fits of lines and planes that the RANSAC fitters refine with.</summary>
    public static partial class Utility
    {
        /// <summary>
        /// The line that fits the points best (least squares): through their centroid, along the
        /// direction of their largest spread (a unit vector; the zero vector when the points
        /// coincide or there are none).
        /// </summary>
        public static void FitLine(IList<Point3D> points, out Point3D origin, out Vector3D direction)
        {
            var coordinates = new double[points.Count * 3];
            for (int i = 0; i < points.Count; i++)
            {
                coordinates[3 * i] = points[i].X;
                coordinates[3 * i + 1] = points[i].Y;
                coordinates[3 * i + 2] = points[i].Z;
            }
            FitLine(coordinates, out origin, out direction);
        }

        /// <summary>As <see cref="FitLine(IList{Point3D}, out Point3D, out Vector3D)"/> for points packed as x, y, z triples.</summary>
        public static void FitLine(float[] coordinates, out Point3D origin, out Vector3D direction)
        {
            var values = new double[coordinates.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = coordinates[i];
            FitLine(values, out origin, out direction);
        }

        private static void FitLine(double[] coordinates, out Point3D origin, out Vector3D direction)
        {
            int count = coordinates.Length / 3;
            origin = new Point3D(0, 0, 0);
            direction = new Vector3D(0, 0, 0);
            if (count == 0)
                return;
            double[,] covariance = Covariance(coordinates, out Point3D centroid);
            origin = centroid;
            var evd = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.DenseOfArray(covariance).Evd(MathNet.Numerics.LinearAlgebra.Symmetricity.Symmetric);
            // The eigenvalues come in increasing order: the last eigenvector is the direction;
            // with no spread at all there is none.
            if (evd.EigenValues[2].Real <= 0)
                return;
            var d = evd.EigenVectors.Column(2);
            direction = new Vector3D(d[0], d[1], d[2]);
            if (!direction.Normalize())
                direction = new Vector3D(0, 0, 0);
        }

        /// <summary>As <see cref="FitPlane(IList{Point3D})"/> for points packed as x, y, z triples.</summary>
        public static Plane FitPlane(float[] coordinates)
        {
            var points = new List<Point3D>(coordinates.Length / 3);
            for (int i = 0; i + 2 < coordinates.Length; i += 3)
                points.Add(new Point3D(coordinates[i], coordinates[i + 1], coordinates[i + 2]));
            return FitPlane(points);
        }

        /// <summary>The (unnormalized) covariance matrix of the points packed as triples, and their centroid.</summary>
        private static double[,] Covariance(double[] coordinates, out Point3D centroid)
        {
            int count = coordinates.Length / 3;
            double cx = 0, cy = 0, cz = 0;
            for (int i = 0; i < count; i++)
            {
                cx += coordinates[3 * i];
                cy += coordinates[3 * i + 1];
                cz += coordinates[3 * i + 2];
            }
            cx /= count;
            cy /= count;
            cz /= count;
            centroid = new Point3D(cx, cy, cz);
            var covariance = new double[3, 3];
            for (int i = 0; i < count; i++)
            {
                double[] d = { coordinates[3 * i] - cx, coordinates[3 * i + 1] - cy, coordinates[3 * i + 2] - cz };
                for (int r = 0; r < 3; r++)
                    for (int c = 0; c < 3; c++)
                        covariance[r, c] += d[r] * d[c];
            }
            return covariance;
        }
    }
}
