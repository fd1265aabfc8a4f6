using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The grid a patch is sampled on, by side, when its coordinate extremes are looked for.</summary>
        private const int ExtremeGrid = 16;

        /// <summary>The times the grid is made finer around the best sample.</summary>
        private const int ExtremeRefinements = 8;

        /// <summary>
        /// The cone holding the surface's normals (set by <see cref="ComputeNormalCone"/>); null when the net has no
        /// spread to take it from. A coordinate of the surface can have an extreme inside it only where
        /// the normal runs along that axis.
        /// </summary>
        internal BoundingCone normalCone;

        /// <summary>
        /// Sets <see cref="normalCone"/>, as the curve's bounding cone of its tangents: the cone around the cross
        /// products of the net's differences along U with those along V, which the polynomial patch's
        /// normals are positive combinations of.
        /// </summary>
        internal void ComputeNormalCone()
        {
            int rows = controlPoints.GetLength(0), cols = controlPoints.GetLength(1);
            var alongU = new List<Vector3D>();
            var alongV = new List<Vector3D>();
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    Point3D p = controlPoints[i, j].Euclid;
                    if (i + 1 < rows)
                        alongU.Add(new Vector3D(p, controlPoints[i + 1, j].Euclid));
                    if (j + 1 < cols)
                        alongV.Add(new Vector3D(p, controlPoints[i, j + 1].Euclid));
                }
            }
            var normals = new List<Vector3D>(alongU.Count * alongV.Count);
            foreach (Vector3D du in alongU)
                foreach (Vector3D dv in alongV)
                    normals.Add(Vector3D.Cross(du, dv));
            normalCone = NurbsBase.ComputeConeFromVectors(normals.ToArray());
        }

        /// <summary>
        /// Grows the box by the surface's points inside the trimming (in parameters, on Plane.XY) along the
        /// flagged axes (X, Y, Z): each coordinate's least and greatest value, looked for on a grid over the
        /// domain and then on finer grids around the best point.
        /// </summary>
        internal void ExpandBoxInsideTrimming(Region trimming, bool[] axes, ref Point3D boxMin, ref Point3D boxMax)
        {
            Interval du = DomainU, dv = DomainV;
            for (int axis = 0; axis < 3; axis++)
            {
                if (!axes[axis])
                    continue;
                for (int sign = -1; sign <= 1; sign += 2)
                {
                    if (!FindExtreme(trimming, axis, sign, du.Low, du.High, dv.Low, dv.High, ExtremeGrid, out double u, out double v, out double best))
                        continue;
                    double stepU = du.Length / ExtremeGrid, stepV = dv.Length / ExtremeGrid;
                    for (int k = 0; k < ExtremeRefinements; k++)
                    {
                        FindExtreme(trimming, axis, sign, Math.Max(du.Low, u - stepU), Math.Min(du.High, u + stepU), Math.Max(dv.Low, v - stepV), Math.Min(dv.High, v + stepV), 4, out u, out v, out best);
                        stepU /= 2;
                        stepV /= 2;
                    }
                    double[] min = { boxMin.X, boxMin.Y, boxMin.Z }, max = { boxMax.X, boxMax.Y, boxMax.Z };
                    min[axis] = Math.Min(min[axis], best);
                    max[axis] = Math.Max(max[axis], best);
                    boxMin = new Point3D(min[0], min[1], min[2]);
                    boxMax = new Point3D(max[0], max[1], max[2]);
                }
            }
        }

        /// <summary>
        /// The grid point of the range inside the trimming whose coordinate on the axis is least (sign -1)
        /// or greatest (sign 1); false when no grid point is inside.
        /// </summary>
        private bool FindExtreme(Region trimming, int axis, int sign, double u0, double u1, double v0, double v1, int n, out double bestU, out double bestV, out double best)
        {
            bool found = false;
            bestU = u0;
            bestV = v0;
            best = 0;
            for (int i = 0; i <= n; i++)
            {
                for (int j = 0; j <= n; j++)
                {
                    double u = u0 + (u1 - u0) * i / n, v = v0 + (v1 - v0) * j / n;
                    if (trimming != null && !trimming.IsPointInside(new Point3D(u, v, 0)))
                        continue;
                    Point3D p = PointAt(u, v);
                    double value = axis == 0 ? p.X : axis == 1 ? p.Y : p.Z;
                    if (!found || sign * value > sign * best)
                    {
                        found = true;
                        best = value;
                        bestU = u;
                        bestV = v;
                    }
                }
            }
            return found;
        }
    }
}
