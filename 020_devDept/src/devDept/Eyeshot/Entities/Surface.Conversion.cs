using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>Drops the trimming: the surface is trimmed to its whole domain.</summary>
        public void Untrim()
        {
            Trimming = CreateTrimming(TrimmingMode.Natural);
            InvalidateTessellation();
        }

        /// <summary>The box of points of the surface sampled on each knot span (tighter than the control box).</summary>
        public void GetTightBBox(out Point3D min, out Point3D max)
        {
            double[] samplesU = Samples(_knots, _degree, DomainU);
            double[] samplesV = Samples(knotsV, degreeV, DomainV);
            min = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            max = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            foreach (double u in samplesU)
            {
                foreach (double v in samplesV)
                {
                    Point3D p = PointAt(u, v);
                    min.X = Math.Min(min.X, p.X);
                    min.Y = Math.Min(min.Y, p.Y);
                    min.Z = Math.Min(min.Z, p.Z);
                    max.X = Math.Max(max.X, p.X);
                    max.Y = Math.Max(max.Y, p.Y);
                    max.Z = Math.Max(max.Z, p.Z);
                }
            }
        }

        /// <summary>
        /// True when the surface is a cylinder (a cylindrical, a revolved surface of a line parallel
        /// to the axis, or a circle swept along its normal): its unit axis, a point of the axis,
        /// its radius and its height.
        /// </summary>
        public bool TryGetCylindrical(out Vector3D axis, out Point3D origin, out double radius, out double height)
        {
            axis = null;
            origin = null;
            radius = 0;
            height = 0;
            if (this is RevolvedSurface revolved && revolved.IsCylindrical(out radius))
            {
                axis = (Vector3D)revolved.Axis.Clone();
                origin = (Point3D)revolved.Center.Clone();
                height = revolved.Generatrix.Length();
                return true;
            }
            if (this is TabulatedSurface tabulated && tabulated.Directrix is Circle circle && Vector3D.AreParallel(circle.Plane.AxisZ, tabulated.Generatrix))
            {
                axis = (Vector3D)tabulated.Generatrix.Clone();
                axis.Normalize();
                origin = (Point3D)circle.Center.Clone();
                radius = circle.Radius;
                height = tabulated.Generatrix.Length;
                return true;
            }
            return false;
        }

        /// <summary>
        /// True, with the plane as a planar surface of the same parameters, when the surface is a
        /// plane parametrized linearly: a planar surface, or a straight directrix swept along a
        /// vector square to it.
        /// </summary>
        public bool TryGetPlanar(out PlanarSurface planar)
        {
            planar = null;
            if (this is PlanarSurface self)
            {
                planar = (PlanarSurface)self.Clone();
                return true;
            }
            if (this is TabulatedSurface tabulated && tabulated.Directrix is Line line && Vector3D.AreOrthogonal(line.Direction, tabulated.Generatrix))
            {
                Vector3D y = (Vector3D)tabulated.Generatrix.Clone();
                y.Normalize();
                var plane = new Plane(line.StartPoint, line.Direction, y);
                planar = new PlanarSurface(plane, DomainU, DomainV);
                return true;
            }
            return false;
        }
    }
}
