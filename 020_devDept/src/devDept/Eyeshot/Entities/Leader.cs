using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A leader: a polyline on a plane with an arrowhead at its first point.</summary>
    [Serializable]
    public partial class Leader : PlanarEntity
    {
        public double ArrowheadSize { get; set; } = 1;

        public Leader(Plane plane, IList<Point3D> points) : base(plane)
        {
            _vertices = points.ToArray();
        }

        protected Leader(Leader another) : base(another)
        {
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
            ArrowheadSize = another.ArrowheadSize;
        }

        public override object Clone() => new Leader(this);
    }
}
