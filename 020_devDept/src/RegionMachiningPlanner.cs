/*
 * Turns one planar section, an elevation with its 2D contours, into milling passes.
 * BuildMachiningPaths gets pocket regions in one of two ways. Without a boundary it calls
 * BuildContourOffsets, which also emits offset rings around the outermost contours; with a
 * boundary it detects regions from all contours and clips them to it. Each region then goes to
 * PocketPathBuilder.BuildPasses. BuildContourOffsets sorts contours by nesting and buffers the
 * outermost ones outward with NetTopologySuite at growing distances until the rings clear the box,
 * then orders the rings from farthest to nearest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable CS1591
internal sealed class RegionMachiningPlanner
{
    public RegionMachiningPlanner()
    {
    }
    public static MachiningPass[] BuildMachiningPaths((double elevation, devDept.Geometry.Point2D[][] contours) section, devDept.Eyeshot.Milling.EndMill tool, devDept.Eyeshot.Entities.Region clipRegion, devDept.Geometry.PolyRegion2D boundary, devDept.Geometry.Point2D boxMin, devDept.Geometry.Point2D boxMax, double stepOver, double secondaryOffset, double z, double tolerance, bool reverse, string name, devDept.WorkUnit workUnit, System.IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
    {
        List<MachiningPass> passes = new List<MachiningPass>();
        devDept.Eyeshot.Entities.Region[] regions;
        // Without a boundary, stepOver serves as both the first offset and the spacing, and the
        // outer contours are kept as a ring level. The regions come back bounded by the nested
        // contours.
        if (boundary == null)
        {
            passes.AddRange(BuildContourOffsets(section, boxMin, boxMax, stepOver, stepOver, z, clipRegion, true, reverse, out regions));
        }
        else
        {
            devDept.Eyeshot.Entities.ICurve[] curves = new devDept.Eyeshot.Entities.ICurve[section.contours.Length];
            for (int i = 0; i < section.contours.Length; i++)
            {
                curves[i] = new devDept.Eyeshot.Entities.LinearPath(devDept.Geometry.Plane.XY, section.contours[i]);
            }
            // With a boundary no offset rings are made: every contour takes part in region
            // detection, and the regions found are intersected with boundary.
            devDept.Eyeshot.Entities.Region[] detected = devDept.Geometry.Utility.DetectRegionsFromContours(curves, devDept.Geometry.Plane.XY, false);
            devDept.Geometry.PolyRegion2D[] polyRegions = new devDept.Geometry.PolyRegion2D[detected.Length];
            for (int j = 0; j < detected.Length; j++)
            {
                polyRegions[j] = devDept.Eyeshot.Milling.Machining.FromRegion(detected[j]);
            }
            devDept.Geometry.PolyRegion2D[] clipped = devDept.Eyeshot.Milling.Machining.ClipRegions(boundary, polyRegions).ToArray();
            regions = new devDept.Eyeshot.Entities.Region[clipped.Length];
            for (int k = 0; k < clipped.Length; k++)
            {
                regions[k] = clipped[k].ToRegion(devDept.Geometry.Plane.XY);
            }
        }
        foreach (devDept.Eyeshot.Entities.Region region in regions)
        {
            // Contour normal angles are computed per region at tolerance, and the direction flag
            // passed is the inverse of reverse.
            passes.AddRange(PocketPathBuilder.BuildPasses(region, devDept.Eyeshot.Milling.Machining.ContourNormalAngles(region.ContourList, tolerance), tool, stepOver, secondaryOffset, z, true, !reverse, name, workUnit, progress, cancellationToken));
        }
        return passes.ToArray();
    }

    public static MachiningPass[] BuildContourOffsets((double elevation, devDept.Geometry.Point2D[][] contours) section, devDept.Geometry.Point2D boxMin, devDept.Geometry.Point2D boxMax, double startOffset, double step, double z, devDept.Eyeshot.Entities.Region clipRegion, bool includeContours, bool reverse, out devDept.Eyeshot.Entities.Region[] regions)
    {
        int count = section.contours.Length;
        // A contour is contained by each other contour whose polygon holds its start point, so
        // only that one vertex is tested. An empty list marks the contour as outermost.
        ContourNode[] nodes = new ContourNode[count];
        for (int k = 0; k < count; k++)
        {
            devDept.Eyeshot.Entities.LinearPath linearPath = new devDept.Eyeshot.Entities.LinearPath(devDept.Geometry.Plane.XY, section.contours[k]);
            nodes[k] = new ContourNode { ContainingIndices = new List<int>(), Path = linearPath };
            for (int l = 0; l < count; l++)
            {
                if (l != k && devDept.Geometry.Utility.PointInPolygon(linearPath.StartPoint, section.contours[l]))
                {
                    nodes[k].ContainingIndices.Add(l);
                }
            }
        }
        List<devDept.Geometry.Point3D[][]> levels = new List<devDept.Geometry.Point3D[][]>();
        List<devDept.Eyeshot.Entities.ICurve> innerCurves = new List<devDept.Eyeshot.Entities.ICurve>(count);
        NetTopologySuite.Geometries.Geometry outerShape = null;
        List<NetTopologySuite.Geometries.Polygon> outerPolygons = new List<NetTopologySuite.Geometries.Polygon>();
        foreach (ContourNode node in nodes)
        {
            if (node.ContainingIndices.Count == 0)
            {
                if (includeContours)
                {
                    devDept.Geometry.Point3D[] vertices = node.Path.Vertices;
                    if (reverse)
                    {
                        Array.Reverse(vertices);
                    }
                    levels.Add(new devDept.Geometry.Point3D[1][] { vertices });
                }
                devDept.Geometry.Point2D[] points = new devDept.Geometry.Point2D[node.Path.Vertices.Length];
                for (int p = 0; p < node.Path.Vertices.Length; p++)
                {
                    points[p] = new devDept.Geometry.Point2D(node.Path.Vertices[p].X, node.Path.Vertices[p].Y);
                }
                outerPolygons.Add(new NetTopologySuite.Geometries.Polygon(new NetTopologySuite.Geometries.LinearRing(GeometryConverter.ToRingCoordinates(points))));
            }
            else
            {
                innerCurves.Add(node.Path);
            }
        }
        if (outerPolygons.Count == 1)
        {
            outerShape = outerPolygons[0];
        }
        else if (outerPolygons.Count >= 2)
        {
            outerShape = new NetTopologySuite.Geometries.MultiPolygon(outerPolygons.ToArray());
        }
        // Regions come only from nested contours; outermost contours are handled by buffering
        // instead.
        regions = devDept.Geometry.Utility.DetectRegionsFromContours(innerCurves, devDept.Geometry.Plane.XY, false);
        int level = 0;
        int ringCount = 0;
        do
        {
            // Example: with startOffset and step both 2, levels 0, 1 and 2 buffer at 2, 4 and 6.
            double distance = startOffset + step * level;
            // NumberOfSegments sets how many segments NetTopologySuite uses per quarter circle at
            // this distance. step goes in as the mitre limit, which round joins do not use.
            NetTopologySuite.Operation.Buffer.BufferParameters bufferParameters = new NetTopologySuite.Operation.Buffer.BufferParameters(devDept.Geometry.Utility.NumberOfSegments(distance, Math.PI / 2.0, step / 100.0, Math.PI / 4.0), NetTopologySuite.Operation.Buffer.EndCapStyle.Round, NetTopologySuite.Operation.Buffer.JoinStyle.Round, step);
            // A buffer can split into, or merge into, several polygons. Each polygon yields one
            // ring level, with the exterior ring first and its holes after.
            foreach (NetTopologySuite.Geometries.Polygon polygon in GeometryConverter.CollectPolygons(NetTopologySuite.Operation.Buffer.BufferOp.Buffer(outerShape, distance, bufferParameters)))
            {
                devDept.Geometry.Point3D[][] rings = new devDept.Geometry.Point3D[polygon.NumInteriorRings + 1][];
                NetTopologySuite.Geometries.Coordinate[] coordinates = ((NetTopologySuite.Geometries.Geometry)polygon.ExteriorRing).Coordinates;
                List<devDept.Geometry.Point3D> exterior = new List<devDept.Geometry.Point3D>(coordinates.Length);
                // When reverse is false the coordinates are read backward, so the ring runs
                // opposite to NetTopologySuite's order; holes follow the same rule.
                if (!reverse)
                {
                    for (int c = coordinates.Length - 1; c >= 0; c--)
                    {
                        NetTopologySuite.Geometries.Coordinate coordinate = coordinates[c];
                        exterior.Add(new devDept.Geometry.Point3D(coordinate.X, coordinate.Y, z));
                    }
                }
                else
                {
                    foreach (NetTopologySuite.Geometries.Coordinate coordinate in coordinates)
                    {
                        exterior.Add(new devDept.Geometry.Point3D(coordinate.X, coordinate.Y, z));
                    }
                }
                rings[0] = exterior.ToArray();
                for (int l = 0; l < polygon.NumInteriorRings; l++)
                {
                    NetTopologySuite.Geometries.Coordinate[] holeCoordinates = ((NetTopologySuite.Geometries.Geometry)polygon.GetInteriorRingN(l)).Coordinates;
                    List<devDept.Geometry.Point3D> interior = new List<devDept.Geometry.Point3D>(holeCoordinates.Length);
                    if (!reverse)
                    {
                        for (int c = holeCoordinates.Length - 1; c >= 0; c--)
                        {
                            NetTopologySuite.Geometries.Coordinate coordinate = holeCoordinates[c];
                            interior.Add(new devDept.Geometry.Point3D(coordinate.X, coordinate.Y, z));
                        }
                    }
                    else
                    {
                        foreach (NetTopologySuite.Geometries.Coordinate coordinate in holeCoordinates)
                        {
                            interior.Add(new devDept.Geometry.Point3D(coordinate.X, coordinate.Y, z));
                        }
                    }
                    rings[l + 1] = interior.ToArray();
                }
                // ringCount reflects only the last polygon of the level. The loop repeats while
                // that polygon has holes or any exterior vertex lies inside the box, so it ends
                // once one hole-free ring clears the box.
                ringCount = rings.GetLength(0);
                levels.Add(rings);
            }
            level++;
        }
        while (ringCount > 1 || !IsOutsideRect(levels.Last()[0], boxMin, boxMax));
        // Reversing puts the widest offset first and the kept outer contours, when included, last,
        // so the passes move inward toward the part.
        levels.Reverse();
        List<MachiningPass> passes = new List<MachiningPass>();
        List<devDept.Geometry.Point3D[]> lastLevelPaths = new List<devDept.Geometry.Point3D[]>();
        for (int n = 0; n < levels.Count; n++)
        {
            devDept.Geometry.Point3D[][] levelRings = levels[n];
            List<MachiningPass> levelPasses = new List<MachiningPass>(levelRings.Length);
            foreach (devDept.Geometry.Point3D[] ring in levelRings)
            {
                // Each ring is cut by clipRegion, and every point of each piece is set to height z
                // in place.
                devDept.Geometry.Point3D[][] pieces = PathSplitter.SplitByRegion(ring, clipRegion);
                foreach (devDept.Geometry.Point3D[] piece in pieces)
                {
                    foreach (devDept.Geometry.Point3D point in piece)
                    {
                        point.Z = z;
                    }
                    // A piece that still closes exactly becomes a ClosedToolpath carrying the
                    // section contours lifted to their elevation. An open piece becomes a
                    // ClosedPolyline.
                    if (devDept.Eyeshot.Milling.Machining.IsClosedExactly(piece))
                    {
                        levelPasses.Add(new ClosedToolpath(pieces[0], devDept.Eyeshot.Milling.Machining.AddZ(section.contours, section.elevation), true));
                    }
                    else
                    {
                        levelPasses.Add(new ClosedPolyline(piece, false));
                    }
                }
                // Without contours, the last level after reversal is the nearest offset, at
                // startOffset. Its unsplit rings are gathered and attached as grooveRings to every
                // ClosedToolpath.
                if (!includeContours && n == levels.Count - 1)
                {
                    lastLevelPaths.Add(ring);
                }
            }
            passes.AddRange(levelPasses.ToArray());
        }
        devDept.Geometry.Point3D[][] groovePathsClosed = lastLevelPaths.ToArray();
        if (!includeContours)
        {
            foreach (ClosedToolpath toolpath in passes.OfType<ClosedToolpath>())
            {
                toolpath.grooveRings = groovePathsClosed;
            }
        }
        return passes.ToArray();
    }

    /// <summary>
    /// Returns true only when no point falls in the rectangle, so an empty array counts as outside.
    /// A ring that encloses the box with all of its vertices outside also counts as outside.
    /// </summary>
    private static bool IsOutsideRect(devDept.Geometry.Point3D[] points, devDept.Geometry.Point2D min, devDept.Geometry.Point2D max)
    {
        foreach (devDept.Geometry.Point3D pt in points)
        {
            if (devDept.Geometry.Utility.PointInRect(pt, min, max))
            {
                return false;
            }
        }
        return true;
    }
}
#pragma warning restore CS1591
