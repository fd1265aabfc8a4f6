namespace devDept.Geometry
{
    public static partial class Matrix
    {
        /// <summary>The determinant of a 3x3 matrix, expanded along its first row.</summary>
        public static double Determinant3(double[,] m)
        {
            return m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1])
                 - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0])
                 + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
        }
    }
}
