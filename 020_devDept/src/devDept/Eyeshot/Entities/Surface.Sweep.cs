using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The fewest copies of the section a curved rail is swept with.</summary>
        private const int MinimumSweepSteps = 8;

        /// <summary>The most copies of the section a rail is swept with.</summary>
        private const int MaximumSweepSteps = 256;

        /// <summary>
        /// The surfaces of the section and the inner sections (standing at the start of the first rail)
        /// swept along the rails in turn, one surface a piece of each section and rail. Along an arc or
        /// a circle the surfaces are the exact revolved ones: U around the rail's axis, run from the
        /// rail's end back to its start, V along the piece. Along any other rail copies of the pieces
        /// are carried in frames moved as the sweep method says, in steps few enough for the
        /// tolerance, and lofted across (one straight span along a line), each then turned so that U
        /// runs along the piece and V along the rail; on a closed rail the last copy is the first.
        /// With splitAtCorners the pieces are cut at their corners too. The section and the inner sections
        /// are carried to the last rail's end, as its last copy stands (the brep's sweep caps them there).
        /// </summary>
        public static List<Surface> CreateSweepSurfaces(ICurve section, List<ICurve> innerSections, ICurve[] rails, bool closed, double tolerance, bool splitAtCorners, sweepMethodType sweepMethod)
        {
            var pieces = new List<ICurve>(section.GetIndividualCurves());
            if (innerSections != null)
            {
                foreach (ICurve inner in innerSections)
                    pieces.AddRange(inner.GetIndividualCurves());
            }
            var surfaces = new List<Surface>();
            foreach (ICurve rail in rails)
            {
                Transformation move;
                if (rail is Circle circle)
                    pieces = RevolveAlongArc(pieces, circle, surfaces, out move);
                else
                    pieces = SweepAlongRail(pieces, rail, closed && rails.Length == 1, tolerance, splitAtCorners, sweepMethod, surfaces, out move);
                section.TransformBy(move);
                innerSections?.ForEach(inner => inner.TransformBy(move));
            }
            return surfaces;
        }

        /// <summary>The pieces revolved along the arc (or the whole circle) into surfaces; the pieces turned to the arc's end, and that turn.</summary>
        private static List<ICurve> RevolveAlongArc(List<ICurve> pieces, Circle circle, List<Surface> surfaces, out Transformation move)
        {
            double angle = circle is Arc arc ? arc.AngleInRadians : 2 * Math.PI;
            Vector3D axis = (Vector3D)circle.Plane.AxisZ.Clone();
            axis.Normalize();
            move = new Rotation(angle, axis, circle.Center);
            var turned = new List<ICurve>(pieces.Count);
            foreach (ICurve piece in pieces)
            {
                CurveNurbs(piece, out int degree, out double[] knots, out Point4D[] points);
                Point4D[,] net = RevolveNet(points, circle.Center, axis, Perpendicular(axis), 0, angle, out double[] knotsU);
                var surface = new Surface(2, knotsU, degree, (double[])knots.Clone(), net);
                surface.ReverseU();
                surfaces.Add(surface);
                var copy = (ICurve)((Entity)piece).Clone();
                copy.TransformBy(move);
                turned.Add(copy);
            }
            return turned;
        }

        /// <summary>The pieces carried along the rail and lofted into surfaces; the pieces as they stand at the rail's end, and that move.</summary>
        private static List<ICurve> SweepAlongRail(List<ICurve> pieces, ICurve rail, bool closed, double tolerance, bool splitAtCorners, sweepMethodType sweepMethod, List<Surface> surfaces, out Transformation move)
        {
            int steps = rail is Line ? 1 : SweepStepCount(pieces, rail, tolerance);
            var rows = new List<ICurve[]> { pieces.ToArray() };
            Plane frame = null;
            for (int k = 1; k <= steps; k++)
            {
                ICurve[] previous = rows[k - 1];
                var row = new ICurve[pieces.Count];
                if (closed && k == steps)
                {
                    for (int p = 0; p < pieces.Count; p++)
                        row[p] = (ICurve)((Entity)pieces[p]).Clone();
                    rows.Add(row);
                    break;
                }
                ICurve span = rail;
                if (steps > 1 && !rail.SubCurve(rail.Domain.ParameterAt((k - 1) / (double)steps), rail.Domain.ParameterAt(k / (double)steps), out span))
                    span = rail;
                Plane next = frame;
                for (int p = 0; p < pieces.Count; p++)
                {
                    row[p] = (ICurve)((Entity)previous[p]).Clone();
                    Plane from = frame;
                    Utility.AlignSectionToPath(row[p], span, null, ref from, sweepMethod, true);
                    next = from;
                }
                frame = next;
                rows.Add(row);
            }
            move = closed ? new Identity() : Transformation.CreateAlignment(Utility.StartFrame(rail), frame);

            int degree = Math.Min(3, rows.Count - 1);
            for (int p = 0; p < pieces.Count; p++)
            {
                foreach (Surface surface in Loft(rows.Select(row => row[p]).ToList(), degree, splitAtCorners, false))
                {
                    surface.SwapUV();
                    surfaces.Add(surface);
                }
            }
            return rows[rows.Count - 1].ToList();
        }

        /// <summary>
        /// The steps of a curved rail: its tangent's whole turn split so that the turn of each step, on
        /// the section's point farthest from the rail's start, leaves its chord by no more than the
        /// tolerance (within the fewest and the most steps).
        /// </summary>
        private static int SweepStepCount(List<ICurve> pieces, ICurve rail, double tolerance)
        {
            const int samples = 64;
            double turn = 0;
            Vector3D last = rail.TangentAt(rail.Domain.Low);
            for (int i = 1; i <= samples; i++)
            {
                Vector3D tangent = rail.TangentAt(rail.Domain.ParameterAt(i / (double)samples));
                turn += Vector3D.AngleBetween(last, tangent);
                last = tangent;
            }
            Point3D start = rail.StartPoint;
            double size = 0;
            foreach (ICurve piece in pieces)
            {
                CurveNurbs(piece, out _, out _, out Point4D[] points);
                size = Math.Max(size, points.Max(q => q.Euclid.DistanceTo(start)));
            }
            if (tolerance <= 0 || size <= tolerance)
                return MinimumSweepSteps;
            double step = 2 * Math.Acos(1 - tolerance / size);
            return Math.Max(MinimumSweepSteps, Math.Min(MaximumSweepSteps, (int)Math.Ceiling(turn / step)));
        }
    }
}
