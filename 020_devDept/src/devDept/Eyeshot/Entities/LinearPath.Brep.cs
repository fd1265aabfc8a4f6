using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class LinearPath
    {
        /// <summary>The solid the closed path's region sweeps turning about the axis through the center.</summary>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Vector3D axis, Point3D center, double tolerance)
        {
            return new Region(this).RevolveAsBrep(startAngle, deltaAngle, axis, center, tolerance);
        }
    }
}
