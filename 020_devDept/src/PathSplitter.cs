using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using NetTopologySuite.Geometries;

/// <summary>Cuts a closed pass to the parts of it that lie in a plane region.</summary>
internal static class PathSplitter
{
    /// <summary>
    /// The pieces of the ring inside the region, in the ring's order and direction; the ring whole
    /// (still closed) when it lies in the region, or when there is no region. A piece that runs over
    /// the ring's start is one piece.
    /// </summary>
    public static Point3D[][] SplitByRegion(Point3D[] ring, Region region)
    {
        if (region == null || ring.Length < 2)
            return new[] { ring };

        GeometryFactory factory = GeometryConverter.GetFactory();
        NetTopologySuite.Geometries.Geometry area = null;
        foreach (ICurve contour in region.ContourList)
        {
            Point2D[] points = contour.ConvertToLinearPath(1e-3).Vertices.Select(p => new Point2D(p.X, p.Y)).ToArray();
            if (!points[0].Equals(points[points.Length - 1]))
                points = points.Concat(new[] { points[0] }).ToArray();
            Polygon polygon = factory.CreatePolygon(GeometryConverter.ToRingCoordinates(points));
            area = area == null ? polygon : area.SymmetricDifference(polygon);
        }

        LineString line = factory.CreateLineString(ring.Select(p => new Coordinate(p.X, p.Y)).ToArray());
        if (area == null || area.Covers(line))
            return new[] { ring };

        double z = ring[0].Z;
        var pieces = new List<List<Point3D>>();
        NetTopologySuite.Geometries.Geometry inside = area.Intersection(line);
        // the intersection of a line with an area keeps the line's direction; its pieces are put in their order along the ring
        for (int i = 0; i < inside.NumGeometries; i++)
            if (inside.GetGeometryN(i) is LineString part && part.NumPoints > 1)
                pieces.Add(part.Coordinates.Select(c => new Point3D(c.X, c.Y, z)).ToList());
        pieces = pieces.OrderBy(piece => Position(ring, piece[0])).ToList();

        // the piece that ends on the ring's end and the one that starts on its start are one piece
        if (pieces.Count > 1 && Point2D.DistanceSquared(pieces[0][0], ring[0]) < 1e-18 && Point2D.DistanceSquared(pieces[pieces.Count - 1][pieces[pieces.Count - 1].Count - 1], ring[ring.Length - 1]) < 1e-18)
        {
            List<Point3D> last = pieces[pieces.Count - 1];
            last.AddRange(pieces[0].Skip(1));
            pieces.RemoveAt(0);
        }
        return pieces.Select(piece => piece.ToArray()).ToArray();
    }

    /// <summary>How far along the ring (in segments and the fraction of one) the point lies.</summary>
    private static double Position(Point3D[] ring, Point3D point)
    {
        double best = double.MaxValue, position = 0;
        for (int i = 0; i < ring.Length - 1; i++)
        {
            var segment = new Segment2D(ring[i], ring[i + 1]);
            double t = segment.ClosestPointTo(point);
            double distance = Point2D.DistanceSquared(segment.PointAt(t), point);
            if (distance < best)
            {
                best = distance;
                position = i + t;
            }
        }
        return position;
    }
}
