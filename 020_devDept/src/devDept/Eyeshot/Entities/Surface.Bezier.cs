using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The surface as its Bézier patches, by U and V span: every inner knot of a copy is inserted up to the
        /// degree, and each block of control points between two full knots makes one patch. The patches' control
        /// boxes bound the surface more tightly than its own.
        /// </summary>
        internal Surface[,] ToBezierPatches()
        {
            var copy = new Surface(this);
            foreach (double knot in InnerKnots(copy._knots, copy._degree))
                copy.InsertKnotU(knot, copy._degree - Multiplicity(copy._knots, knot));
            foreach (double knot in InnerKnots(copy.knotsV, copy.degreeV))
                copy.InsertKnotV(knot, copy.degreeV - Multiplicity(copy.knotsV, knot));

            int p = copy._degree, q = copy.degreeV;
            List<double> breaksU = Breaks(copy._knots, p), breaksV = Breaks(copy.knotsV, q);
            var patches = new Surface[breaksU.Count - 1, breaksV.Count - 1];
            for (int i = 0; i < breaksU.Count - 1; i++)
            {
                for (int j = 0; j < breaksV.Count - 1; j++)
                {
                    var net = new Point4D[p + 1, q + 1];
                    for (int a = 0; a <= p; a++)
                        for (int b = 0; b <= q; b++)
                            net[a, b] = (Point4D)copy.controlPoints[i * p + a, j * q + b].Clone();
                    patches[i, j] = new Surface(p, BezierKnots(breaksU[i], breaksU[i + 1], p), q, BezierKnots(breaksV[j], breaksV[j + 1], q), net);
                }
            }
            return patches;
        }

        /// <summary>The distinct knots strictly inside the domain.</summary>
        private static List<double> InnerKnots(double[] knots, int degree)
        {
            var result = new List<double>();
            for (int i = degree + 1; i < knots.Length - degree - 1; i++)
            {
                if (knots[i] > knots[degree] && knots[i] < knots[knots.Length - degree - 1] && (result.Count == 0 || result[result.Count - 1] != knots[i]))
                    result.Add(knots[i]);
            }
            return result;
        }

        private static int Multiplicity(double[] knots, double value)
        {
            int count = 0;
            foreach (double knot in knots)
            {
                if (knot == value)
                    count++;
            }
            return count;
        }

        /// <summary>The domain's ends with the inner knots between them.</summary>
        private static List<double> Breaks(double[] knots, int degree)
        {
            var result = new List<double> { knots[degree] };
            result.AddRange(InnerKnots(knots, degree));
            result.Add(knots[knots.Length - degree - 1]);
            return result;
        }

        private static double[] BezierKnots(double low, double high, int degree)
        {
            var knots = new double[2 * degree + 2];
            for (int i = 0; i <= degree; i++)
            {
                knots[i] = low;
                knots[degree + 1 + i] = high;
            }
            return knots;
        }
    }
}
