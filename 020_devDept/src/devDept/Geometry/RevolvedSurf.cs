using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>The generatrix revolved about its plane's Z axis.</summary>
    public class RevolvedSurf : PlanarSurf
    {
        public RevolvedSurf(Point3D origin, Vector3D axis, Vector3D xAxis, ICurve generatrix)
            : this(origin, axis, xAxis, generatrix, 0)
        {
        }

        public RevolvedSurf(Point3D origin, Vector3D axis, Vector3D xAxis, ICurve generatrix, int sourceIndex)
            : base(origin, axis, xAxis, sourceIndex)
        {
            Generatrix = generatrix;
        }

        public ICurve Generatrix { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            Interval turn = shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);
            Surface surface = new RevolvedSurface((ICurve)Generatrix.Clone(), Plane.Origin, Plane.AxisZ, turn);
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            Generatrix.TransformBy(transform);
        }

        public override object Clone() => new RevolvedSurf(Plane.Origin, Plane.AxisZ, Plane.AxisX, (ICurve)Generatrix.Clone(), SourceIndex);
    }
}
