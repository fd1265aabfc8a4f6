using System;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The rows of <paramref name="first"/> followed by those of <paramref name="second"/>,
        /// with the columns of <paramref name="first"/>; a second array with no rows adds none.
        /// </summary>
        public static double[,] Append(double[,] first, double[,] second)
        {
            int rows1 = first.GetLength(0), rows2 = second.GetLength(0), columns = first.GetLength(1);
            if (rows2 > 0 && second.GetLength(1) != columns)
                throw new ArgumentException("The arrays have different numbers of columns.");
            var result = new double[rows1 + rows2, columns];
            // Array.Copy counts the elements of two-dimensional arrays in row-major order.
            Array.Copy(first, 0, result, 0, first.Length);
            if (rows2 > 0)
                Array.Copy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
