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
