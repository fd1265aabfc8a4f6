/*
 * Represents a surface made by sweeping a directrix curve along a generatrix vector. Build hands a
 * copy of the directrix to a TabulatedSurface and reverses U for the opposite sense. IsPlanar and
 * TryGetCylindrical recognise the line and circle cases that reduce to a plane or a cylinder. The
 * constructor keeps the caller's directrix as it is but clones the generatrix, so TransformBy,
 * which changes both in place, also moves a directrix the caller still holds.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>The directrix swept along the generatrix vector.</summary>
    public class TabulatedSurf : AnalyticSurf
    {
        public TabulatedSurf(ICurve directrix, Vector3D generatrix)
            : this(directrix, generatrix, 0)
        {
        }

        public TabulatedSurf(ICurve directrix, Vector3D generatrix, int sourceIndex)
        {
            Directrix = directrix;
            Generatrix = (Vector3D)generatrix.Clone();
            SourceIndex = sourceIndex;
        }

        public ICurve Directrix { get; set; }

        public Vector3D Generatrix { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Extruded;

        /// <summary>
        /// A closed directrix makes the sweep wrap round, so the surface has a seam where the
        /// curve's ends meet.
        /// </summary>
        public override bool HasSeam => Directrix.IsClosed;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            Surface surface = new TabulatedSurface((ICurve)Directrix.Clone(), Generatrix);
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        /// <summary>True, with the plane, when the directrix is a straight line not along the generatrix.</summary>
        public override bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = null;
            if (!(Directrix is Line line))
                return false;
            Vector3D along = new Vector3D(line.StartPoint, line.EndPoint);
            // This parallel test is relative to both lengths: a line of length 2 and a generatrix
            // of length 3 need a cross product longer than 6e-12, else the sweep lies along the
            // line and spans no plane.
            if (Vector3D.Cross(along, Generatrix).Length <= 1e-12 * along.Length * Generatrix.Length)
                return false;
            // The plane takes the line's start as its origin, and the line and the generatrix as
            // its two directions.
            plane = new Plane(line.StartPoint, along, Generatrix);
            return true;
        }

        /// <summary>True, with the cylinder, when the directrix is a circle swept along its normal.</summary>
        public bool TryGetCylindrical(out CylindricalSurf cylinder)
        {
            cylinder = null;
            // A circle swept along its plane's normal gives a cylinder of the same plane and
            // radius; the sweep's length is not passed to the cylinder.
            if (Directrix is Circle circle && Vector3D.AreParallel(circle.Plane.AxisZ, Generatrix))
            {
                cylinder = new CylindricalSurf(circle.Plane, circle.Radius, SourceIndex);
                return true;
            }
            return false;
        }

        public override void TransformBy(Transformation transform)
        {
            Directrix.TransformBy(transform);
            Generatrix.TransformBy(transform);
        }

        public override object Clone() => new TabulatedSurf((ICurve)Directrix.Clone(), Generatrix, SourceIndex);
    }
}
