namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The values as single precision floats.</summary>
        public static float[] ToFloatArray(double[] values)
        {
            var result = new float[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = (float)values[i];
            return result;
        }
    }
}
