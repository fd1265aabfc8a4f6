namespace devDept.Geometry
{
    public static partial class Matrix
    {
        /// <summary>A matrix whose columns (or rows, when <paramref name="asRows"/>) are the given vectors.</summary>
        public static double[,] CreateMatrixFromVectors(double[][] vectors, bool asRows = false)
        {
            int length = vectors[0].Length;
            var m = asRows ? new double[vectors.Length, length] : new double[length, vectors.Length];
            for (int i = 0; i < vectors.Length; i++)
                for (int j = 0; j < length; j++)
                {
                    if (asRows)
                        m[i, j] = vectors[i][j];
                    else
                        m[j, i] = vectors[i][j];
                }
            return m;
        }

        /// <summary>The sum of two vectors of the same length.</summary>
        public static double[] Sum(double[] a, double[] b)
        {
            var r = new double[a.Length];
            for (int i = 0; i < r.Length; i++) r[i] = a[i] + b[i];
            return r;
        }
    }
}
