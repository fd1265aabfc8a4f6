using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class LinearPath
    {
        /// <summary>A polyline through the points, in the collection's order (the STEP curve factory's sampled curves).</summary>
        public LinearPath(ICollection<Point3D> points) : this(points?.ToArray()) { }
    }
}
