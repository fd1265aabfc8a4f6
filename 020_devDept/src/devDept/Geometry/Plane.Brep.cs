using System;

namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>
        /// How two planes meet: Coincide when they are the same plane (either way up), Disjoint
        /// when parallel apart, else UniqueLine with segment a unit stretch of the common line.
        /// tolerance bounds both the angle between the normals and the distance of the origins.
        /// </summary>
        public static planeIntersectionType Intersection(Plane first, Plane second, double tolerance, out Segment3D segment)
        {
            segment = null;
            Vector3D direction = Vector3D.Cross(first.AxisZ, second.AxisZ);
            if (direction.Length <= tolerance)
                return Math.Abs(first.DistanceTo(second.Origin)) <= tolerance ? planeIntersectionType.Coincide : planeIntersectionType.Disjoint;

            // The point of the line closest to the first plane's origin: it lies in the first
            // plane, along the direction within it that points across the second plane.
            direction.Normalize();
            Vector3D across = Vector3D.Cross(direction, first.AxisZ);
            double step = -second.DistanceTo(first.Origin) / Vector3D.Dot(across, second.AxisZ);
            Point3D point = first.Origin + across * step;
            segment = new Segment3D(point, point + direction);
            return planeIntersectionType.UniqueLine;
        }

        /// <summary>As <see cref="Intersection(Plane, Plane, double, out Segment3D)"/> with a tolerance of 1e-9.</summary>
        public static planeIntersectionType Intersection(Plane first, Plane second, out Segment3D segment) => Intersection(first, second, 1e-9, out segment);
    }
}
