using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadSTEP
    {
        /// <summary>
        /// The plane of a datum read from the file: through <paramref name="origin"/>, with the axes
        /// the file gives (the normal is the cross product of the two in-plane axes, so
        /// <paramref name="zAxis"/> is not read).
        /// </summary>
        internal static Plane CreatePlane(Point3D origin, double[] xAxis, double[] yAxis, double[] zAxis)
        {
            return new Plane(origin, new Vector3D(xAxis), new Vector3D(yAxis));
        }
    }
}
