using devDept.Geometry;
using System.Collections.Generic;

#nullable enable

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Development helpers for marking points in the model during prototyping.
    /// The methods currently have no effect.
    /// </summary>
    public static class DevHelpers
    {
        /// <summary>
        /// These helpers have no body and do nothing when called.
        /// </summary>
        public static void CreateBlueCirclesOnPoints(List<Point3D> points, ElevationMetadata metadata)
        {
        }

        public static void CreateBlueCircleOnPoint(Point3D p, ElevationMetadata metadata)
        {
        }

        public static void CreateRedCirclesOnPoints(List<Point3D> points, ElevationMetadata metadata)
        {
        }

        public static void CreateRedCircleOnPoint(Point3D p, ElevationMetadata metadata)
        {
        }
    }
}
