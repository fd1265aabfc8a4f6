namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// The quadratic tetrahedron's shape, in the volume coordinates L0..L3 of the corners 0, 2, 4
    /// and 9: L(2L - 1) at a corner, 4 La Lb at the midside node of the edge ab.
    /// </summary>
    public partial class Tetra10
    {
        /// <summary>The volume coordinates (a, b) that each node is made of: a corner has a == b.</summary>
        private static readonly int[,] nodeCorners = { { 0, 0 }, { 0, 1 }, { 1, 1 }, { 1, 2 }, { 2, 2 }, { 2, 0 }, { 0, 3 }, { 1, 3 }, { 2, 3 }, { 3, 3 } };

        protected override void SolidShapeFunctions(double[] natural, double[] shapeFun, double[,] dNds)
        {
            double[] l = { 1 - natural[0] - natural[1] - natural[2], natural[0], natural[1], natural[2] };
            // the derivatives of L0..L3 along r, s, t
            double[,] dl = { { -1, -1, -1 }, { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            for (int i = 0; i < 10; i++)
            {
                int a = nodeCorners[i, 0], b = nodeCorners[i, 1];
                if (a == b)
                {
                    shapeFun[i] = l[a] * (2 * l[a] - 1);
                    for (int c = 0; c < 3; c++)
                        dNds[i, c] = (4 * l[a] - 1) * dl[a, c];
                }
                else
                {
                    shapeFun[i] = 4 * l[a] * l[b];
                    for (int c = 0; c < 3; c++)
                        dNds[i, c] = 4 * (dl[a, c] * l[b] + l[a] * dl[b, c]);
                }
            }
        }

        /// <summary>The four-point rule: the strains are linear.</summary>
        protected override void SolidGaussPoints(out double[][] points, out double[] weights) => TetrahedronGaussPoints4(out points, out weights);

        /// <summary>The eleven-point rule, exact to the fourth degree (the products of quadratic shape functions).</summary>
        protected override void SolidMassGaussPoints(out double[][] points, out double[] weights)
        {
            const double a = 0.0714285714285714, b = 0.785714285714286, c = 0.399403576166799, d = 0.100596423833201;
            points = new[]
            {
                new[] { 0.25, 0.25, 0.25 },
                new[] { a, a, a }, new[] { b, a, a }, new[] { a, b, a }, new[] { a, a, b },
                new[] { c, c, d }, new[] { c, d, c }, new[] { d, c, c }, new[] { d, d, c }, new[] { d, c, d }, new[] { c, d, d }
            };
            weights = new[] { -74 / 5625.0, 343 / 45000.0, 343 / 45000.0, 343 / 45000.0, 343 / 45000.0, 56 / 2250.0, 56 / 2250.0, 56 / 2250.0, 56 / 2250.0, 56 / 2250.0, 56 / 2250.0 };
        }

        protected override double[][] SolidNodeCoordinates
        {
            get
            {
                double[][] corners = { new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 0, 0, 1 } };
                var nodes = new double[10][];
                for (int i = 0; i < 10; i++)
                {
                    double[] p = corners[nodeCorners[i, 0]], q = corners[nodeCorners[i, 1]];
                    nodes[i] = new[] { (p[0] + q[0]) / 2, (p[1] + q[1]) / 2, (p[2] + q[2]) / 2 };
                }
                return nodes;
            }
        }
    }
}
