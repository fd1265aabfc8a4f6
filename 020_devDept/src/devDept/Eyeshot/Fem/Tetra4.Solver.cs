namespace devDept.Eyeshot.Fem
{
    /// <summary>The linear tetrahedron's shape: the volume coordinates of its four corners.</summary>
    public partial class Tetra4
    {
        /// <summary>N0 = 1 - r - s - t, N1 = r, N2 = s, N3 = t.</summary>
        protected override void SolidShapeFunctions(double[] natural, double[] shapeFun, double[,] dNds)
        {
            double r = natural[0], s = natural[1], t = natural[2];
            shapeFun[0] = 1 - r - s - t;
            shapeFun[1] = r;
            shapeFun[2] = s;
            shapeFun[3] = t;
            for (int c = 0; c < 3; c++)
            {
                dNds[0, c] = -1;
                dNds[c + 1, c] = 1;
            }
        }

        /// <summary>One point at the centroid: the strains are constant.</summary>
        protected override void SolidGaussPoints(out double[][] points, out double[] weights)
        {
            points = new[] { new[] { 0.25, 0.25, 0.25 } };
            weights = new[] { 1 / 6.0 };
        }

        protected override void SolidMassGaussPoints(out double[][] points, out double[] weights) => TetrahedronGaussPoints4(out points, out weights);

        protected override double[][] SolidNodeCoordinates => new[] { new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 0, 0, 1 } };
    }
}
