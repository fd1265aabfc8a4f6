using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A torus about its plane's Z axis: a tube of MinorRadius, its center MajorRadius from the axis.</summary>
    public class ToroidalSurf : PlanarSurf
    {
        public ToroidalSurf(Plane plane, double majorRadius, double minorRadius)
            : this(plane, majorRadius, minorRadius, 0)
        {
        }

        public ToroidalSurf(Plane plane, double majorRadius, double minorRadius, int sourceIndex)
            : base(plane, sourceIndex)
        {
            MajorRadius = majorRadius;
            MinorRadius = minorRadius;
        }

        public ToroidalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double majorRadius, double minorRadius)
            : this(origin, axis, xAxis, majorRadius, minorRadius, 0)
        {
        }

        public ToroidalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double majorRadius, double minorRadius, int sourceIndex)
            : base(origin, axis, xAxis, sourceIndex)
        {
            MajorRadius = majorRadius;
            MinorRadius = minorRadius;
        }

        public double MajorRadius { get; set; }

        public double MinorRadius { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            Interval turn = shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);
            Surface surface = new ToroidalSurface(Plane, MajorRadius, MinorRadius, turn, new Interval(0, 2 * Math.PI));
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        public override object Clone() => new ToroidalSurf(Plane, MajorRadius, MinorRadius, SourceIndex);
    }
}
