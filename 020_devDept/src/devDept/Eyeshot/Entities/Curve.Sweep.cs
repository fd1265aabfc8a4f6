using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The curve swept into surfaces and solids, as the profile methods of Curve.2 call them: the
    /// revolved surface by its control net, the solids through the solid's extrusion and sweep
    /// (tessellated into a <see cref="Solid"/>) and the mesh's revolved profile.
    /// </summary>
    public partial class Curve
    {
        /// <summary>The tolerance the solids are built and tessellated with when none is given.</summary>
        private const double DefaultSweepTolerance = 1e-3;

        /// <summary>
        /// The curve revolved about the axis through center from startAngle by deltaAngle (radians):
        /// one <see cref="RevolvedSurface"/> (which a solid's revolved faces are made of), U around the
        /// axis (quadratic arcs), V along the curve.
        /// </summary>
        private Surface[] SweepSurfaces(double startAngle, double deltaAngle, Vector3D axis, Point3D center)
        {
            var unitAxis = new Vector3D(axis);
            unitAxis.Normalize();
            double low = deltaAngle < 0 ? startAngle + deltaAngle : startAngle;
            var surface = new RevolvedSurface((ICurve)Clone(), center, unitAxis, new Interval(low, low + System.Math.Abs(deltaAngle)));
            surface.CopyAttributes(this);
            return new[] { surface };
        }

        /// <summary>The profile swept along the rail, as surfaces.</summary>
        private Surface[] SweepToSurfaces(ICurve rail, double tolerance, sweepMethodType methodType)
        {
            return Surface.CreateSweepSurfaces((ICurve)Clone(), new List<ICurve>(), new[] { rail }, rail.IsClosed, tolerance, false, methodType).ToArray();
        }

        /// <summary>The profile extruded by amount (capped when it is closed), as a tessellated solid.</summary>
        private Solid ExtrudeSolid(Vector3D amount, double tolerance)
        {
            if (tolerance <= 0)
                tolerance = DefaultSweepTolerance;
            return Brep.Extrude(this, null, amount, IsClosed, true, tolerance)?.ConvertToSolid(tolerance);
        }

        /// <summary>
        /// The profile's points (within the tolerance of the curve) revolved about the axis in the
        /// given number of slices, as a solid mesh.
        /// </summary>
        private Solid RevolveSolid(double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, double tolerance)
        {
            if (tolerance <= 0)
                tolerance = DefaultSweepTolerance;
            var unitAxis = new Vector3D(axis);
            unitAxis.Normalize();
            Point3D[] profile = this.GetPointsByChordalError(tolerance);
            Mesh.RevolveProfileGeometry(profile, startAngle, deltaAngle, unitAxis, center, slices, IsClosed, Mesh.natureType.Smooth, out Point3D[] vertices, out IndexTriangle[] triangles);
            return new Solid(new Mesh(vertices, triangles));
        }

        /// <summary>The profile swept along the rail with capped ends, as tessellated solids (merged into one when asked).</summary>
        private Solid[] SweepSolids(ICurve rail, double tolerance, bool merge, sweepMethodType sweepMethod)
        {
            if (tolerance <= 0)
                tolerance = DefaultSweepTolerance;
            Brep[] breps = Brep.SweepProfile(rail, this, null, tolerance, true, merge, sweepMethod);
            return breps?.Select(brep => brep.ConvertToSolid(tolerance)).ToArray();
        }
    }
}
