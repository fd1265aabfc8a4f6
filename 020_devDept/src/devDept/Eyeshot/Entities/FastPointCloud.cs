using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A cloud of points, as the point-cloud readers give it: the points are the vertices, each a
    /// <see cref="PointRGB"/> with its own color when the file gives colors.
    /// </summary>
    [Serializable]
    public partial class FastPointCloud : Entity
    {
        public FastPointCloud(Point3D[] points) : base(entityNatureType.Point)
        {
            _vertices = points;
        }

        protected FastPointCloud(FastPointCloud another) : base(another)
        {
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
        }

        public override object Clone() => new FastPointCloud(this);
    }
}
