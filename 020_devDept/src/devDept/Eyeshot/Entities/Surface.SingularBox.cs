using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The cone of the patch's normal directions, after <see cref="aahd"/> (null when the control
        /// net gives no normal): a coordinate axis inside it is a singular direction of the box,
        /// along which the patch may reach beyond its trimmed boundary's extent inside.
        /// </summary>
        internal BoundingCone zxy;

        /// <summary>
        /// Computes <see cref="zxy"/>: the cone holding the cross products of the control net's U
        /// differences with its V differences (the directions of the patch's normals).
        /// </summary>
        internal void aahd()
        {
            int countU = controlPoints.GetLength(0), countV = controlPoints.GetLength(1);
            var alongU = new List<Vector3D>();
            var alongV = new List<Vector3D>();
            for (int i = 0; i < countU; i++)
            {
                for (int j = 0; j < countV; j++)
                {
                    Point3D p = controlPoints[i, j].Euclid;
                    if (i + 1 < countU)
                        alongU.Add(new Vector3D(p, controlPoints[i + 1, j].Euclid));
                    if (j + 1 < countV)
                        alongV.Add(new Vector3D(p, controlPoints[i, j + 1].Euclid));
                }
            }
            var normals = new List<Vector3D>();
            foreach (Vector3D du in alongU)
                foreach (Vector3D dv in alongV)
                    normals.Add(Vector3D.Cross(du, dv));
            zxy = NurbsBase.ComputeConeFromVectors(normals.ToArray());
        }

        /// <summary>
        /// Grows the box along the flagged axes (X, Y, Z) by the patch's points that lie inside the
        /// outer loop of the trimming (a grid over the patch's domain).
        /// </summary>
        internal void aaca(Region trimming, bool[] axes, ref Point3D boxMin, ref Point3D boxMax)
        {
            List<Point2D> outer = OuterTrimPolygon(trimming);
            const int steps = 32;
            for (int i = 0; i <= steps; i++)
            {
                double u = DomainU.Low + DomainU.Length * i / steps;
                for (int j = 0; j <= steps; j++)
                {
                    double v = DomainV.Low + DomainV.Length * j / steps;
                    if (outer != null && !IsInside(outer, u, v))
                        continue;
                    Point3D p = PointAt(u, v);
                    if (axes[0])
                    {
                        boxMin.X = Math.Min(boxMin.X, p.X);
                        boxMax.X = Math.Max(boxMax.X, p.X);
                    }
                    if (axes[1])
                    {
                        boxMin.Y = Math.Min(boxMin.Y, p.Y);
                        boxMax.Y = Math.Max(boxMax.Y, p.Y);
                    }
                    if (axes[2])
                    {
                        boxMin.Z = Math.Min(boxMin.Z, p.Z);
                        boxMax.Z = Math.Max(boxMax.Z, p.Z);
                    }
                }
            }
        }

        /// <summary>The outer loop's vertices in parameter space (null when there is no trimming).</summary>
        private List<Point2D> OuterTrimPolygon(Region trimming)
        {
            if (trimming == null || trimming.ContourList == null || trimming.ContourList.Count == 0)
                return null;
            double chordalError = 1e-3 * Math.Max(DomainU.Length, DomainV.Length);
            var points = new List<Point2D>();
            foreach (ICurve curve in trimming.ContourList[0].GetIndividualCurves())
            {
                var entity = (Entity)curve;
                if (entity.Vertices == null || entity.Vertices.Length < 2)
                    entity.Regen(chordalError);
                foreach (Point3D vertex in entity.Vertices)
                    points.Add(new Point2D(vertex.X, vertex.Y));
            }
            return points.Count > 2 ? points : null;
        }

        /// <summary>Even-odd test of a parameter point against the polygon.</summary>
        private static bool IsInside(List<Point2D> polygon, double u, double v)
        {
            bool inside = false;
            for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++)
            {
                if ((polygon[i].Y > v) != (polygon[j].Y > v) &&
                    u < (polygon[j].X - polygon[i].X) * (v - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) + polygon[i].X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
