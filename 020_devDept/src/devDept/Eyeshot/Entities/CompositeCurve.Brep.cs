using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>The points where the composite meets the other curve (as a NURBS curve's IntersectWith).</summary>
        public Point3D[] IntersectWith(ICurve other, double maxGap, bool computeParameters) => Utility.Intersection(this, other, maxGap, computeParameters);
    }
}
