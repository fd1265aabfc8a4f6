namespace devDept.Geometry
{
    public static partial class Matrix
    {
        /// <summary>As <see cref="Multiply(float[,], float[])"/> (a 3x3 texture matrix and a point (u, v, 1)).</summary>
        public static float[] Multiply3x(float[,] m, float[] v) => Multiply(m, v);
    }
}
