using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The surfaces the solid makes of any curve (its NURBS form's), beyond <see cref="ICurve"/>.</summary>
    internal static class CurveSurfaceExtensions
    {
        /// <summary>The surfaces the curve sweeps turning about the axis through center, from startAngle by deltaAngle.</summary>
        internal static Surface[] RevolveAsSurface(this ICurve curve, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
            => curve.GetNurbsForm().RevolveAsSurface(startAngle, deltaAngle, axis, center);
    }
}
