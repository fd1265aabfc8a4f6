using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Arc
    {
        /// <summary>The point halfway along the arc.</summary>
        public Point3D MidPoint => PointAt(Domain.Mid);
    }
}
