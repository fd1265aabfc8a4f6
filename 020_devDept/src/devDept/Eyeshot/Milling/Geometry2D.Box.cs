using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    public partial class Geometry2D
    {
        /// <summary>The lowest corner of the box of the curves' polylines in the work coordinate system.</summary>
        public Point3D GetBoxMin(Transformation transformation)
        {
            Point3D[] v = GetVertices(transformation);
            return new Point3D(v.Min(p => p.X), v.Min(p => p.Y), v.Min(p => p.Z));
        }

        /// <summary>The highest corner of the box of the curves' polylines in the work coordinate system.</summary>
        public Point3D GetBoxMax(Transformation transformation)
        {
            Point3D[] v = GetVertices(transformation);
            return new Point3D(v.Max(p => p.X), v.Max(p => p.Y), v.Max(p => p.Z));
        }

        private Point3D[] GetVertices(Transformation transformation) => curves.SelectMany(curve => curve.ConvertToLinearPath(Tolerance).Vertices.Select(p => transformation * p)).ToArray();
    }
}
