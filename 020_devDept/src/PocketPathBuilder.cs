using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

/// <summary>
/// The passes that clear a plane region: rings offset inwards from its border and around its
/// islands, the first one the cutter's radius (and the stock to leave) away, the next ones a step
/// over further, until nothing is left to clear.
/// </summary>
internal static class PocketPathBuilder
{
    /// <param name="region">The region to clear (its first contour the border, the others islands).</param>
    /// <param name="normalAngles">The angles of the contours' inward normals at their starts (the entries of this build run along the passes).</param>
    /// <param name="tool">The cutter.</param>
    /// <param name="stepOver">The distance between two rings.</param>
    /// <param name="stockToLeave">The material left on the walls.</param>
    /// <param name="z">The height of the passes.</param>
    /// <param name="outsideIn">True to cut the outermost ring first, false to start from the innermost.</param>
    /// <param name="conventional">True for conventional milling (the border clockwise, the islands counterclockwise), false for climb (the other way: with the cutter turning clockwise, the wall on its right, so that each tooth enters the chip at its thickest).</param>
    public static MachiningPass[] BuildPasses(Region region, double[] normalAngles, EndMill tool, double stepOver, double stockToLeave, double z, bool outsideIn, bool conventional, string text, WorkUnit workUnit, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
    {
        var factory = new GeometryFactory();
        NetTopologySuite.Geometries.Geometry area = null;
        foreach (ICurve contour in region.ContourList)
        {
            Coordinate[] ring = contour.ConvertToLinearPath(1e-3).Vertices.Select(p => new Coordinate(p.X, p.Y)).ToArray();
            if (!ring[0].Equals2D(ring[ring.Length - 1]))
                ring = ring.Concat(new[] { ring[0] }).ToArray();
            Polygon polygon = factory.CreatePolygon(ring);
            // even-odd: an island inside the border is taken out, an area inside an island is added back
            area = area == null ? polygon : area.SymmetricDifference(polygon);
        }

        var levels = new List<List<Coordinate[]>>();
        double distance = tool.Diameter / 2 + stockToLeave;
        var parameters = new BufferParameters(8, EndCapStyle.Round, JoinStyle.Round, 5);
        while (area != null && !ct.IsCancellationRequested)
        {
            NetTopologySuite.Geometries.Geometry offset = BufferOp.Buffer(area, -distance, parameters);
            if (offset.IsEmpty)
                break;
            var rings = new List<Coordinate[]>();
            for (int i = 0; i < offset.NumGeometries; i++)
            {
                var polygon = (Polygon)offset.GetGeometryN(i);
                rings.Add(Oriented(polygon.ExteriorRing.Coordinates, conventional));
                foreach (LineString hole in polygon.InteriorRings)
                    rings.Add(Oriented(hole.Coordinates, !conventional));
            }
            levels.Add(rings);
            progress?.Report(new WorkUnit.ProgressChangedEventArgs(Math.Min(99, levels.Count), text));
            distance += stepOver;
        }

        if (!outsideIn)
            levels.Reverse();
        return levels.SelectMany(rings => rings).Select(ring => (MachiningPass)new ClosedPathPass(ring.Select(c => new Point3D(c.X, c.Y, z)).ToArray())).ToArray();
    }

    /// <summary>The ring counterclockwise, or clockwise when asked.</summary>
    private static Coordinate[] Oriented(Coordinate[] ring, bool clockwise)
    {
        bool counterclockwise = NetTopologySuite.Algorithm.Orientation.IsCCW(ring);
        return counterclockwise == clockwise ? Enumerable.Reverse(ring).ToArray() : ring;
    }
}
