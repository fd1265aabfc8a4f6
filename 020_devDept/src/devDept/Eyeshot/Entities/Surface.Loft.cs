using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The surfaces through the section curves, in order: U runs across the sections (of the
        /// given degree, through each section at its chord-length parameter), V along them. The
        /// sections are made compatible (one degree, one knot vector); the first and the last
        /// may be points. With splitAtCorners the sections are cut at the corners of the first
        /// one (its knots of full multiplicity where it turns), one surface a piece.
        /// speedChange keeps the sections' own parametrization; it makes no difference here,
        /// where each section keeps it in both cases.
        /// </summary>
        public static Surface[] Loft(IList<ICurve> curveList, int degree, bool splitAtCorners, bool speedChange)
        {
            int count = curveList.Count;
            var curveIndices = Enumerable.Range(0, count).Where(i => !(curveList[i] is Point)).ToList();
            var degrees = new int[curveIndices.Count];
            var knots = new double[curveIndices.Count][];
            var points = new Point4D[curveIndices.Count][];
            for (int k = 0; k < curveIndices.Count; k++)
            {
                CurveNurbs(curveList[curveIndices[k]], out degrees[k], out knots[k], out points[k]);
            }
            BSplineTools.MakeCompatible(degrees, knots, points);
            int sectionDegree = degrees[0];
            double[] sectionKnots = knots[0];

            // Each section's row of control points; a point section repeats its point with the
            // weights of its neighbour.
            var rows = new Point4D[count][];
            for (int k = 0; k < curveIndices.Count; k++)
            {
                rows[curveIndices[k]] = points[k];
            }
            for (int i = 0; i < count; i++)
            {
                if (curveList[i] is Point point)
                {
                    Point4D[] neighbour = points[i == 0 ? 0 : points.Length - 1];
                    Point3D p = point.Position;
                    rows[i] = neighbour.Select(q => new Point4D(p.X * q.W, p.Y * q.W, p.Z * q.W, q.W)).ToArray();
                }
            }

            var cuts = new List<double> { sectionKnots[0] };
            if (splitAtCorners)
            {
                cuts.AddRange(BSplineTools.Corners(sectionDegree, sectionKnots, points[0], Math.PI / 180));
            }
            cuts.Add(sectionKnots[sectionKnots.Length - 1]);

            var surfaces = new List<Surface>();
            for (int c = 0; c < cuts.Count - 1; c++)
            {
                double[] pieceKnots = sectionKnots;
                var pieceRows = new Point4D[count][];
                for (int i = 0; i < count; i++)
                {
                    if (cuts.Count > 2)
                    {
                        BSplineTools.SubCurve(sectionDegree, sectionKnots, rows[i], cuts[c], cuts[c + 1], out pieceKnots, out pieceRows[i]);
                    }
                    else
                    {
                        pieceRows[i] = rows[i];
                    }
                }
                surfaces.Add(LoftRows(pieceRows, degree, sectionDegree, pieceKnots));
            }
            return surfaces.ToArray();
        }

        /// <summary>
        /// The surfaces of the curve extruded along the direction while it turns by the angle
        /// about the axis through center along the direction: the curve's copies at
        /// numberOfSections + 1 even steps of the move and the turn, lofted by cubic curves; one
        /// surface a piece of the curve, U along the piece, V along the extrusion.
        /// </summary>
        public static Surface[] ExtrudeWithTwist(ICurve curve, Vector3D direction, Point3D center, double angle, int numberOfSections)
        {
            numberOfSections = Math.Max(1, numberOfSections);
            var surfaces = new List<Surface>();
            foreach (ICurve piece in curve.GetIndividualCurves())
            {
                var sections = new List<ICurve>();
                for (int k = 0; k <= numberOfSections; k++)
                {
                    double step = (double)k / numberOfSections;
                    var section = (ICurve)piece.Clone();
                    section.TransformBy(Transformation.CreateRotation(angle * step, direction, center + direction * step) * Transformation.CreateTranslation(direction * step));
                    sections.Add(section);
                }
                foreach (Surface surface in Loft(sections, 3, false, false))
                {
                    surface.SwapUV();
                    surfaces.Add(surface);
                }
            }
            return surfaces.ToArray();
        }

        /// <summary>
        /// The number of sections of a twisted extrusion for the tolerance: the turn split in
        /// steps whose arc, on the control point farthest from center, leaves its chord by no more
        /// than the tolerance (at least one section).
        /// </summary>
        public static int GetTwistSectionCount(ICurve nurbs, Point3D center, double angle, double tolerance)
        {
            CurveNurbs(nurbs, out _, out _, out Point4D[] points);
            double radius = points.Max(p => p.Euclid.DistanceTo(center));
            if (radius <= tolerance || angle == 0)
            {
                return 1;
            }
            double step = 2 * Math.Acos(1 - tolerance / radius);
            return Math.Max(1, (int)Math.Ceiling(Math.Abs(angle) / step));
        }

        /// <summary>
        /// The Gordon surface of the curve network, the sections along U and the guides along V,
        /// each run over [0, 1], the first section at v = 0 and the last at 1, the first guide at
        /// u = 0 and the last at 1: the spline through the sections across V plus the spline
        /// through the guides across U less the tensor-product spline of the points where they
        /// meet (with two of each, the Coons patch of the four curves), each curve placed at the
        /// averaged parameter where it meets the others and run from one meeting to the next
        /// linearly; interpolated by a bicubic surface on a grid made finer until its cell middles
        /// lie within tolerance of the patch.
        /// </summary>
        public static Surface Gordon(IList<ICurve> sections, IList<ICurve> guides, double tolerance)
        {
            int n = sections.Count, m = guides.Count;
            Point3D PointOn(ICurve curve, double t) => curve.PointAt(curve.Domain.ParameterAt(t));
            double Fraction(ICurve curve, Point3D point)
            {
                curve.ClosestPointTo(point, out double t);
                return (t - curve.Domain.Low) / (curve.Domain.High - curve.Domain.Low);
            }
            // Where section k meets guide l: s along the section, t along the guide, p on the section
            // (from the section's sample nearest the guide, projected to and fro).
            var s = new double[n, m];
            var t = new double[n, m];
            var p = new Point3D[n, m];
            for (int k = 0; k < n; k++)
            {
                for (int l = 0; l < m; l++)
                {
                    ICurve section = sections[k], guide = guides[l];
                    double a = Enumerable.Range(0, 33).Select(i => i / 32.0).OrderBy(x => PointOn(guide, Fraction(guide, PointOn(section, x))).DistanceTo(PointOn(section, x))).First();
                    for (int i = 0; i < 20; i++)
                    {
                        t[k, l] = Fraction(guide, PointOn(section, a));
                        a = Fraction(section, PointOn(guide, t[k, l]));
                    }
                    s[k, l] = a;
                    p[k, l] = PointOn(section, a);
                }
            }
            double[] us = Enumerable.Range(0, m).Select(l => l == 0 ? 0 : l == m - 1 ? 1 : Enumerable.Range(0, n).Average(k => s[k, l])).ToArray();
            double[] vs = Enumerable.Range(0, n).Select(k => k == 0 ? 0 : k == n - 1 ? 1 : Enumerable.Range(0, m).Average(l => t[k, l])).ToArray();
            // A curve's own parameter at x: the places mapped linearly onto its meeting parameters.
            double Map(double[] places, Func<int, double> meeting, double x)
            {
                int i = Math.Max(0, Math.Min(places.Length - 2, Array.FindLastIndex(places, place => place <= x)));
                return meeting(i) + (x - places[i]) / (places[i + 1] - places[i]) * (meeting(i + 1) - meeting(i));
            }
            // The spline (cubic at most) through the points at the places, at x.
            Point3D Blend(IEnumerable<Point3D> points, double[] places, double x)
            {
                int degree = Math.Min(3, places.Length - 1);
                double[] knots = BSplineTools.AveragedKnots(places, degree);
                return BSplineTools.PointAt(degree, knots, BSplineTools.Interpolate(points.Select(q => new Point4D(q.X, q.Y, q.Z, 1)).ToList(), places, degree, knots), x);
            }
            Point3D Patch(double u, double v)
            {
                Point3D a = Blend(Enumerable.Range(0, n).Select(k => PointOn(sections[k], Map(us, l => s[k, l], u))), vs, v);
                Point3D b = Blend(Enumerable.Range(0, m).Select(l => PointOn(guides[l], Map(vs, k => t[k, l], v))), us, u);
                Point3D c = Blend(Enumerable.Range(0, n).Select(k => Blend(Enumerable.Range(0, m).Select(l => p[k, l]), us, u)), vs, v);
                return new Point3D(a.X + b.X - c.X, a.Y + b.Y - c.Y, a.Z + b.Z - c.Z);
            }
            Surface surface = null;
            for (int count = 8; count <= 128; count *= 2)
            {
                double[] parameters = Enumerable.Range(0, count + 1).Select(k => (double)k / count).ToArray();
                double[] knots = BSplineTools.AveragedKnots(parameters, 3);
                // Across U at each v of the grid, then across V for each control column.
                var across = new Point4D[count + 1][];
                for (int j = 0; j <= count; j++)
                {
                    double v = parameters[j];
                    across[j] = BSplineTools.Interpolate(parameters.Select(u => { Point3D p = Patch(u, v); return new Point4D(p.X, p.Y, p.Z, 1); }).ToList(), parameters, 3, knots);
                }
                var net = new Point4D[count + 1, count + 1];
                for (int i = 0; i <= count; i++)
                {
                    Point4D[] along = BSplineTools.Interpolate(across.Select(row => row[i]).ToList(), parameters, 3, knots);
                    for (int j = 0; j <= count; j++)
                    {
                        net[i, j] = along[j];
                    }
                }
                surface = new Surface(3, knots, 3, (double[])knots.Clone(), net);
                bool within = true;
                for (int i = 0; i < count && within; i++)
                {
                    for (int j = 0; j < count && within; j++)
                    {
                        double u = (i + 0.5) / count, v = (j + 0.5) / count;
                        within = surface.PointAt(u, v).DistanceTo(Patch(u, v)) <= tolerance;
                    }
                }
                if (within)
                {
                    break;
                }
            }
            return surface;
        }

        /// <summary>The surface through the rows of control points (one a section), across them in U.</summary>
        private static Surface LoftRows(Point4D[][] rows, int degree, int sectionDegree, double[] sectionKnots)
        {
            int count = rows.Length;
            int columns = rows[0].Length;
            degree = Math.Max(1, Math.Min(degree, count - 1));
            // The parameters across the sections: the chord-length parameters of the columns, averaged.
            var parameters = new double[count];
            for (int j = 0; j < columns; j++)
            {
                double[] column = BSplineTools.ChordParameters(rows.Select(row => BSplineTools.Euclid(row[j])).ToList());
                for (int i = 0; i < count; i++)
                {
                    parameters[i] += column[i] / columns;
                }
            }
            parameters[0] = 0;
            parameters[count - 1] = 1;
            double[] knotsU = BSplineTools.AveragedKnots(parameters, degree);
            var net = new Point4D[count, columns];
            for (int j = 0; j < columns; j++)
            {
                Point4D[] across = BSplineTools.Interpolate(rows.Select(row => row[j]).ToList(), parameters, degree, knotsU);
                for (int i = 0; i < count; i++)
                {
                    net[i, j] = across[i];
                }
            }
            return new Surface(degree, knotsU, sectionDegree, (double[])sectionKnots.Clone(), net);
        }
    }
}
