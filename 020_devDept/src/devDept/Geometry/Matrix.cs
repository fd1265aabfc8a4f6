namespace devDept.Geometry
{
    /// <summary>Small dense matrix helpers.</summary>
    public static partial class Matrix
    {
        /// <summary>The determinant of a 2x2 matrix.</summary>
        public static double Determinant2(double[,] m) => m[0, 0] * m[1, 1] - m[0, 1] * m[1, 0];
    }
}
