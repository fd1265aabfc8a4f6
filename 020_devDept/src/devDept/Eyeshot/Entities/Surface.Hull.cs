using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The convex hull of the control points (it holds the surface), made by <see cref="EnsureConvexHull"/>.</summary>
        internal Mesh ConvexHull;

        /// <summary>Makes <see cref="ConvexHull"/> when it is missing.</summary>
        internal void EnsureConvexHull()
        {
            if (ConvexHull == null)
                ConvexHull = Utility.ConvexHull(ControlPointsEuclid(), 0d, false, true);
        }

        /// <summary>The light NURBS copy the solid's hull is gathered from (<see cref="DrawingSurfaceRegen"/>).</summary>
        internal ItemRef staticTess;

        /// <summary>Makes <see cref="staticTess"/> from the surface.</summary>
        internal void DrawingSurfaceRegen()
        {
            staticTess = ToNurbsPatch();
        }

        /// <summary>
        /// The control points, whose convex hull holds the surface, with the corners of their box (min, max)
        /// and its centre.
        /// </summary>
        internal Point3D[] GetBounds(out Point3D min, out Point3D max, out Point3D center)
        {
            ControlBoundingBox(out min, out max);
            center = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
            return ControlPointsEuclid().ToArray();
        }

        /// <summary>The box of the control points grown by the offset on every side.</summary>
        internal void ControlBoundingBox(double offset, out Point3D min, out Point3D max)
        {
            ControlBoundingBox(out min, out max);
            min = new Point3D(min.X - offset, min.Y - offset, min.Z - offset);
            max = new Point3D(max.X + offset, max.Y + offset, max.Z + offset);
        }

        private List<Point3D> ControlPointsEuclid()
        {
            var points = new List<Point3D>(controlPoints.Length);
            foreach (Point4D point in controlPoints)
                points.Add(point.Euclid);
            return points;
        }
    }
}
