using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The checks and conversions of passes and contours that the profile and clearing operations share.</summary>
    public abstract partial class Machining
    {
        /// <summary>The default radius of a profile's circular leads: the cutter's radius.</summary>
        protected static double GetDefaultCircularLeadRadius(EndMill cutter) => cutter.Diameter / 2;

        /// <summary>True when the points close on themselves exactly: the last point equals the first.</summary>
        internal static bool IsClosedExactly(Point3D[] points)
        {
            return points.Length > 1 && points[0].Equals(points[points.Length - 1]);
        }

        /// <summary>True when the points form a ring: at least four, the last on the first within <see cref="Utility.Epsilon"/>.</summary>
        internal static bool IsRing(Point3D[] points)
        {
            if (points.Length < 4)
                return false;
            Point3D first = points[0], last = points[points.Length - 1];
            return Utility.Compare(first.X, last.X) == 0 && Utility.Compare(first.Y, last.Y) == 0 && Utility.Compare(first.Z, last.Z) == 0;
        }

        /// <summary>Whether two heights are the same within the tolerance.</summary>
        internal static bool AreEqualZ(double z1, double z2, double tolerance) => Math.Abs(z1 - z2) <= tolerance;

        /// <summary>The plane contours lifted to the height <paramref name="z"/>.</summary>
        internal static Point3D[][] AddZ(Point2D[][] contours, double z)
        {
            return contours.Select(contour => contour.Select(p => new Point3D(p.X, p.Y, z)).ToArray()).ToArray();
        }

        /// <summary>The region as plane polygons, its curves as polylines within 1e-3 and 30 degrees.</summary>
        internal static PolyRegion2D FromRegion(Region region) => new PolyRegion2D(region, 1e-3, Math.PI / 6);

        /// <summary>The parts of the regions inside the boundary.</summary>
        internal static IEnumerable<PolyRegion2D> ClipRegions(PolyRegion2D boundary, PolyRegion2D[] regions)
        {
            GeometryFactory factory = GeometryConverter.GetFactory();
            NetTopologySuite.Geometries.Geometry clip = GeometryConverter.ToGeometry(boundary.ContourList, factory);
            foreach (PolyRegion2D region in regions)
            {
                NetTopologySuite.Geometries.Geometry area = GeometryConverter.ToGeometry(region.ContourList, factory);
                if (area == null || clip == null)
                    continue;
                foreach (PolyRegion2D part in GeometryConverter.ToPolyRegions(area.Intersection(clip), false))
                    yield return part;
            }
        }

        /// <summary>As <see cref="GetContourNormalAngles"/>.</summary>
        internal static double[] ContourNormalAngles(IList<ICurve> contours, double tolerance) => GetContourNormalAngles(contours, tolerance);

        /// <summary>
        /// The plane region the clearing passes stay in: the boundary (the stock's outline) or, with
        /// none or when <paramref name="boxOnly"/>, the rectangle of the part's box, grown by the
        /// cutter's radius so that the cutter goes past its edges.
        /// </summary>
        internal static Region GetOuterRegion(EndMill cutter, Region boundary, Point3D boxMin, Point3D boxMax, double tolerance, bool boxOnly)
        {
            GeometryFactory factory = GeometryConverter.GetFactory();
            NetTopologySuite.Geometries.Geometry area;
            if (boundary != null && !boxOnly)
            {
                area = null;
                foreach (ICurve contour in boundary.ContourList)
                {
                    Point2D[] points = contour.ConvertToLinearPath(tolerance).Vertices.Select(p => new Point2D(p.X, p.Y)).ToArray();
                    if (!points[0].Equals(points[points.Length - 1]))
                        points = points.Concat(new[] { points[0] }).ToArray();
                    Polygon ring = factory.CreatePolygon(GeometryConverter.ToRingCoordinates(points));
                    area = area == null ? ring : area.SymmetricDifference(ring);
                }
            }
            else
            {
                area = factory.CreatePolygon(new[]
                {
                    new Coordinate(boxMin.X, boxMin.Y), new Coordinate(boxMax.X, boxMin.Y), new Coordinate(boxMax.X, boxMax.Y),
                    new Coordinate(boxMin.X, boxMax.Y), new Coordinate(boxMin.X, boxMin.Y)
                });
            }
            var parameters = new BufferParameters(8, EndCapStyle.Round, JoinStyle.Mitre, 5);
            return GeometryConverter.ToRegions(BufferOp.Buffer(area, cutter.Diameter / 2, parameters))[0];
        }
    }
}
