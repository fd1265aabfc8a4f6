using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The polyline a <see cref="CurveEx"/> comes back as from a file that keeps its tessellation only.</summary>
    public class LinearPathEx : LinearPath
    {
        public LinearPathEx(params Point3D[] points) : base(points)
        {
        }

        protected LinearPathEx(LinearPathEx another) : base(another)
        {
        }

        public override object Clone() => new LinearPathEx(this);
    }
}
