using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The two curves a ruled surface was made between (null for other surfaces).</summary>
        private ICurve[] ruledCurves;

        /// <summary>
        /// The ruled surface between two curves: U runs along the curves (made compatible: one
        /// degree, one knot vector), V straight from the first curve (v = 0) to the second (v = 1).
        /// </summary>
        public static Surface Ruled(ICurve first, ICurve second)
        {
            CurveNurbs(first, out int degree0, out double[] knots0, out Point4D[] points0);
            CurveNurbs(second, out int degree1, out double[] knots1, out Point4D[] points1);
            var degrees = new[] { degree0, degree1 };
            var knots = new[] { knots0, knots1 };
            var points = new[] { points0, points1 };
            BSplineTools.MakeCompatible(degrees, knots, points);
            int count = points[0].Length;
            var net = new Point4D[count, 2];
            for (int i = 0; i < count; i++)
            {
                net[i, 0] = points[0][i];
                net[i, 1] = points[1][i];
            }
            var ruled = new Surface(degrees[0], knots[0], 1, new[] { 0d, 0d, 1d, 1d }, net);
            ruled.ruledCurves = new[] { first, second };
            return ruled;
        }

        /// <summary>
        /// The ruled surface as the special surface it is: a planar surface when its net is flat,
        /// a cylindrical surface between two circles or arcs of one radius on one axis; null when
        /// it is neither (it stays a free-form surface).
        /// </summary>
        public Surface Promote()
        {
            if (ruledCurves != null && ruledCurves[0] is Circle bottom && ruledCurves[1] is Circle top &&
                Math.Abs(bottom.Radius - top.Radius) <= 1e-9 * Math.Max(1, bottom.Radius) &&
                Vector3D.AreParallel(bottom.Plane.AxisZ, top.Plane.AxisZ, 1e-9))
            {
                Vector3D axis = (Vector3D)bottom.Plane.AxisZ.Clone();
                var offset = new Vector3D(bottom.Center, top.Center);
                double height = Vector3D.Dot(offset, axis);
                if (Vector3D.Subtract(offset, axis * height).Length <= 1e-9 * Math.Max(1, bottom.Radius) && Math.Abs(height) > 0)
                {
                    var plane = new Plane((Point3D)bottom.Center.Clone(), (Vector3D)bottom.Plane.AxisX.Clone(), (Vector3D)bottom.Plane.AxisY.Clone());
                    return new CylindricalSurface(plane, bottom.Radius, bottom.Domain, new Interval(Math.Min(0, height), Math.Max(0, height)));
                }
            }
            if (IsPlanar(ControlTolerance() * 1e3, out Plane flat))
            {
                double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
                foreach (Point4D point in controlPoints)
                {
                    Point2D local = flat.Project(point.Euclid);
                    minX = Math.Min(minX, local.X);
                    minY = Math.Min(minY, local.Y);
                    maxX = Math.Max(maxX, local.X);
                    maxY = Math.Max(maxY, local.Y);
                }
                return new PlanarSurface(flat, new Interval(minX, maxX), new Interval(minY, maxY));
            }
            return null;
        }

        /// <summary>
        /// The exact geometry of the surface for a face: the analytic surface of a special surface
        /// (plane, cylinder, cone, sphere, torus, revolved, tabulated), a plane or a cylinder
        /// when the surface is one, else the NURBS surface of its data.
        /// </summary>
        public AnalyticSurf ToAnalyticSurf()
        {
            switch (this)
            {
                case PlanarSurface planar:
                    return new PlanarSurf(planar.Plane);
                case ToroidalSurface torus:
                    return new ToroidalSurf(torus.Plane, torus.MajorRadius, torus.MinorRadius);
                case SphericalSurface sphere:
                    return new SphericalSurf(sphere.Plane, sphere.Radius);
                case ConicalSurface cone:
                    return new ConicalSurf(cone.Plane, cone.Radius, cone.HalfAngle);
                case CylindricalSurface cylinder:
                    return new CylindricalSurf(cylinder.Plane, cylinder.Radius);
                case RevolvedSurface revolved:
                    return new RevolvedSurf(revolved.Center, revolved.Axis, revolved.SeamPlane.AxisX, (ICurve)revolved.Generatrix.Clone());
                case TabulatedSurface tabulated:
                    return new TabulatedSurf((ICurve)tabulated.Directrix.Clone(), (Vector3D)tabulated.Generatrix.Clone());
            }
            if (TryGetPlanar(out PlanarSurface plane))
            {
                return new PlanarSurf(plane.Plane);
            }
            if (TryGetCylindrical(out Vector3D axis, out Point3D origin, out double radius, out _))
            {
                return new CylindricalSurf(origin, axis, Perpendicular(axis), radius);
            }
            Surface generic = GetGeneric();
            return new NurbsSurf(generic._degree, generic._knots, generic.degreeV, generic.knotsV, generic.controlPoints, 0);
        }
    }
}
