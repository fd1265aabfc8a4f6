using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>The NURBS face surface as the brep's winding test and fillet use it.</summary>
    public partial class NurbsSurf
    {
        /// <summary>The part of the parameter box of the loops added on every side when the surface is cut down to them.</summary>
        private const double LoopMargin = 0.05;

        /// <summary>
        /// As <see cref="AnalyticSurf.Normal"/> on the NURBS surface already built from this one (the face's
        /// untrimmed surface), so that it is not built again for each point: the unit normal at the surface
        /// point nearest to the given one, with the partial derivatives there.
        /// </summary>
        internal Vector3D NormalOnSurface(Point3D point, Surface surface, out Vector3D derivativeU, out Vector3D derivativeV)
        {
            surface.ClosestPointTo(point, out double u, out double v);
            surface.EvaluateDerivatives(u, v, out _, out derivativeU, out derivativeV, out Vector3D normal);
            return normal;
        }

        /// <summary>
        /// The surface refitted to the face's new trimming loops (after a fillet cut into it): the part of
        /// the net over the parameter box of the loops' points, grown by a twentieth on every side and kept
        /// within the domain, exactly (knots inserted at its ends). The net keeps its own orientation; the
        /// face's sense applies on top of it as before. The whole surface when the loops have no points.
        /// </summary>
        internal NurbsSurf TrimToLoops(ICurve[] loops, bool sense)
        {
            Surface surface = Build(null, true, false);
            double minU = double.MaxValue, minV = double.MaxValue, maxU = double.MinValue, maxV = double.MinValue;
            foreach (Point3D point in LoopPoints(loops))
            {
                surface.ClosestPointTo(point, out double u, out double v);
                minU = Math.Min(minU, u);
                minV = Math.Min(minV, v);
                maxU = Math.Max(maxU, u);
                maxV = Math.Max(maxV, v);
            }
            if (minU > maxU)
                return (NurbsSurf)Clone();
            double growU = Math.Max(maxU - minU, surface.DomainU.Length * 1e-3) * LoopMargin;
            double growV = Math.Max(maxV - minV, surface.DomainV.Length * 1e-3) * LoopMargin;
            Surface part = surface.SubSurface(new Interval(minU - growU, maxU + growU), new Interval(minV - growV, maxV + growV));
            return new NurbsSurf(part.DegreeU, part.KnotVectorU, part.DegreeV, part.KnotVectorV, part.ControlPoints, SourceIndex);
        }
    }
}
