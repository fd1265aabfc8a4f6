using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The tight box of any curve, as the trimmer asks it of the curves of a loop.</summary>
    internal static class CurveBoxExtensions
    {
        /// <summary>
        /// The smallest box that holds the curve: a NURBS curve's own (<see cref="Curve.GetTightBBox"/>),
        /// any other curve's through its NURBS form.
        /// </summary>
        internal static void GetTightBBox(this ICurve curve, out Point3D min, out Point3D max)
        {
            Curve nurbs = curve as Curve ?? curve.GetNurbsForm();
            nurbs.GetTightBBox(out min, out max);
        }
    }
}
