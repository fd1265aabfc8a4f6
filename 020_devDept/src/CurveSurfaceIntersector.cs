using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Finds where a curve crosses a surface within the surface's trimming. The curve is sampled, the samples
/// nearest to the surface (or, for a planar surface, the sign changes of the distance from its plane)
/// seed Newton steps on curve and surface parameters together, and the points found come out as
/// <see cref="InitialPoint"/>s with their parameters on the curve's own surface (s, t) and on the crossed
/// one (u, v).
/// </summary>
internal sealed class CurveSurfaceIntersector
{
    private const int Samples = 64;

    internal CurveSurfaceIntersector()
    {
    }

    /// <summary>
    /// The points where a face's edge meets another face's surface. size is the size of the region of
    /// interest (the points are found within a millionth of it); plane, when given, is the surface's plane;
    /// curveTrim and curveSurface are the edge's trim and its surface. The analytic forms and the
    /// translation are not needed here: the caller moves the points back itself.
    /// </summary>
    internal Point3D[] IntersectCurveWithTrimmedSurface(ICurve curve, Surface surface, Plane plane, double size, TrimCurve curveTrim, Surface curveSurface, AnalyticSurf curveAnalytic, Surface surfaceAnalytic, Vector3D translation)
    {
        return Intersect(curve, surface, plane, size, curveTrim, curveSurface, true);
    }

    /// <summary>
    /// The points where a curve meets a face's surface. With enableBrepBorder, points on the border of the
    /// face's trimming count too; size 0 takes the surface's size; trimmed false ignores the trimming.
    /// </summary>
    internal static Point3D[] IntersectSurfaceWithCurve(Surface surface, ICurve curve, AnalyticSurf faceSurface, bool enableBrepBorder, TrimCurve curveTrim, Surface curveSurface, Vector3D translation, double size, bool trimmed)
    {
        if (size <= 0)
        {
            surface.ControlBoundingBox(out Point3D min, out Point3D max);
            size = min.DistanceTo(max);
        }
        Plane plane = faceSurface != null && faceSurface.GetType() == typeof(PlanarSurf) ? ((PlanarSurf)faceSurface).Plane : null;
        var points = new CurveSurfaceIntersector().Intersect(curve, surface, plane, size, curveTrim, curveSurface, enableBrepBorder, trimmed);
        if (translation != null)
            foreach (Point3D point in points)
                point.TransformBy(new Translation(translation));
        return points;
    }

    private Point3D[] Intersect(ICurve curve, Surface surface, Plane plane, double size, TrimCurve curveTrim, Surface curveSurface, bool withBorder, bool trimmed = true)
    {
        double tolerance = Math.Max(size * Utility.ChainingTolerance, 1e-10);
        Interval domain = curve.Domain;
        var seeds = new List<double>();
        var distances = new double[Samples + 1];
        for (int i = 0; i <= Samples; i++)
        {
            Point3D p = curve.PointAt(domain.Low + domain.Length * i / Samples);
            distances[i] = plane != null ? plane.DistanceTo(p) : surface.ClosestPointTo(p, out _, out _).DistanceTo(p);
        }
        for (int i = 0; i <= Samples; i++)
        {
            double t = domain.Low + domain.Length * i / Samples;
            if (plane != null)
            {
                // A crossing of the plane between two samples, or a sample on it.
                if (Math.Abs(distances[i]) <= tolerance)
                    seeds.Add(t);
                else if (i < Samples && distances[i] * distances[i + 1] < 0)
                    seeds.Add(t + domain.Length / Samples * distances[i] / (distances[i] - distances[i + 1]));
            }
            else if ((i == 0 || distances[i] <= distances[i - 1]) && (i == Samples || distances[i] <= distances[i + 1]))
            {
                // The nearest samples, each the closest of its neighbours.
                seeds.Add(t);
            }
        }

        var found = new List<Point3D>();
        foreach (double seed in seeds)
        {
            double t = seed;
            surface.ClosestPointTo(curve.PointAt(t), out double u, out double v);
            if (!Refine(curve, surface, ref t, ref u, ref v, tolerance))
                continue;
            Point3D point = curve.PointAt(t);
            if (trimmed && surface.Trimming != null)
            {
                var uv = new Point3D(u, v, 0);
                bool inside = surface.Trimming.IsPointInside(uv);
                if (!inside && !(withBorder && surface.Trimming.IsPointOnContour(uv, Math.Max(surface.DomainU.Length, surface.DomainV.Length) * Utility.ChainingTolerance)))
                    continue;
            }
            bool duplicate = false;
            foreach (Point3D other in found)
                duplicate |= other.DistanceTo(point) <= tolerance * 10;
            if (duplicate)
                continue;

            double s = t, r = 0;
            if (curveSurface != null)
                curveSurface.PointInversion(point, double.MaxValue, out s, out r);
            var initial = new InitialPoint(point.X, point.Y, point.Z, s, r, u, v)
            {
                startPointCurveOwner = curveSurface,
                OwnerTrimCurve = curveTrim,
                Tangent = curve.TangentAt(t),
            };
            found.Add(initial);
        }
        return found.ToArray();
    }

    /// <summary>Newton steps on C(t) - S(u, v) = 0 (the curve's derivative by central differences); true when it meets the tolerance.</summary>
    private static bool Refine(ICurve curve, Surface surface, ref double t, ref double u, ref double v, double tolerance)
    {
        Interval domain = curve.Domain, du = surface.DomainU, dv = surface.DomainV;
        double h = domain.Length * 1e-6;
        for (int k = 0; k < 20; k++)
        {
            Point3D c = curve.PointAt(t);
            surface.EvaluateDerivatives(u, v, out Point3D s, out Vector3D su, out Vector3D sv, out _);
            Vector3D f = new Vector3D(s, c);
            if (f.Length <= tolerance)
                return true;
            double t0 = Math.Max(domain.Low, t - h), t1 = Math.Min(domain.High, t + h);
            Vector3D ct = new Vector3D(curve.PointAt(t0), curve.PointAt(t1)) * (1 / (t1 - t0));
            // [ct, -su, -sv] (dt, du, dv) = -f, by Cramer's rule.
            Vector3D a = ct, b = -su, e = -sv, g = -f;
            double det = Vector3D.Dot(a, Vector3D.Cross(b, e));
            if (Math.Abs(det) < 1e-30)
                return false;
            t = Math.Min(domain.High, Math.Max(domain.Low, t + Vector3D.Dot(g, Vector3D.Cross(b, e)) / det));
            u = Math.Min(du.High, Math.Max(du.Low, u + Vector3D.Dot(a, Vector3D.Cross(g, e)) / det));
            v = Math.Min(dv.High, Math.Max(dv.Low, v + Vector3D.Dot(a, Vector3D.Cross(b, g)) / det));
        }
        return new Vector3D(surface.PointAt(u, v), curve.PointAt(t)).Length <= tolerance;
    }
}
