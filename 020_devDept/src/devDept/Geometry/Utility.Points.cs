/*
 * Converts a flat array of coordinates into 3D points, each consecutive triple read as x, y and z.
 */
namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The points of a flat x,y,z list.</summary>
        public static Point3D[] DoublesToPointArray3D(double[] values)
        {
            // Integer division drops a trailing partial triple: seven values give two points.
            var points = new Point3D[values.Length / 3];
            for (int i = 0; i < points.Length; i++)
                points[i] = new Point3D(values[3 * i], values[3 * i + 1], values[3 * i + 2]);
            return points;
        }
    }
}
