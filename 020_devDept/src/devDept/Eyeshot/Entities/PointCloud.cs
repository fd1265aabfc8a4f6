using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A cloud of points kept as an entity of its own (drawn, like the fast cloud, as its vertices).</summary>
    [Serializable]
    public partial class PointCloud : FastPointCloud
    {
        public PointCloud(Point3D[] points) : base(points)
        {
        }

        protected PointCloud(PointCloud another) : base(another)
        {
        }

        public override object Clone() => new PointCloud(this);
    }
}
