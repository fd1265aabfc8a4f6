/// <summary>
/// Converts planar shapes between NetTopologySuite geometries and the devDept types: integer-grid
/// point chains, Point2D lists, Polygon2D contours, PolyRegion2D, Eyeshot Region and LinearPath.
/// Every route into NetTopologySuite closes each ring by overwriting its last point with a copy of
/// its first, keeping the point count unchanged. BuildPolygon, ToGeometry and RegionToGeometry also
/// repair an invalid polygon with a zero-width buffer, so a caller may get a MultiPolygon back.
/// CollectPolygons is the way back out: it flattens any result into its non-empty polygons. The
/// ring writers then turn each polygon into points, optionally reversed, mapped onto a plane and
/// transformed.
/// </summary>
internal sealed class GeometryConverter
{
    /// <summary>
    /// One default factory, reused by BuildPolygon, Polygonize and ToPolygon; ToGeometry takes the
    /// caller's factory and RegionToGeometry makes its own.
    /// </summary>
    private static readonly NetTopologySuite.Geometries.GeometryFactory sharedFactory =
        new NetTopologySuite.Geometries.GeometryFactory();
    public static NetTopologySuite.Geometries.GeometryFactory GetFactory()
    {
        return sharedFactory;
    }
    public static NetTopologySuite.Geometries.Geometry BuildPolygon(PointChain outer, System.Collections.Generic.List<PointChain> holes, devDept.Geometry.IntegerGrid grid)
    {
        // A null or empty outer chain yields null rather than an empty polygon, so callers must
        // check the result.
        if (outer == null || outer.GetPoints() == null || outer.GetPoints().Count == 0) return null;
        NetTopologySuite.Geometries.Coordinate[] shellCoordinates = ToCoordinates(outer, grid);
        // NetTopologySuite rejects a linear ring of one to three coordinates, because a closed
        // ring needs three corners plus the repeated start, so shorter chains yield null.
        if (shellCoordinates.Length < 4) return null;
        NetTopologySuite.Geometries.LinearRing shell = GetFactory().CreateLinearRing(shellCoordinates);
        NetTopologySuite.Geometries.LinearRing[] holeRings = null;
        if (holes != null && holes.Count > 0)
        {
            var rings = new System.Collections.Generic.List<NetTopologySuite.Geometries.LinearRing>(holes.Count);
            foreach (PointChain hole in holes)
            {
                // Empty or too-short hole chains are skipped one by one, so the shell still forms
                // a polygon.
                if (hole == null || hole.GetPoints() == null || hole.GetPoints().Count == 0) continue;
                NetTopologySuite.Geometries.Coordinate[] holeCoordinates = ToCoordinates(hole, grid);
                if (holeCoordinates.Length < 4) continue;
                rings.Add(GetFactory().CreateLinearRing(holeCoordinates));
            }
            // holeRings stays null when no hole survives, which CreatePolygon takes as a polygon
            // without holes.
            if (rings.Count > 0) holeRings = rings.ToArray();
        }
        var polygon = GetFactory().CreatePolygon(shell, holeRings);
        // An invalid polygon, for example a self-crossing one, is rebuilt by a zero-width buffer,
        // which may give a MultiPolygon; this is why the return type is Geometry.
        return polygon.IsValid ? polygon : polygon.Buffer(0);
    }
    /// <summary>
    /// Walks the chain in order, scaling each grid point to world coordinates, then overwrites the
    /// last coordinate with a copy of the first. A chain ending on its start, such as A,B,C,A' with
    /// A' off by rounding, becomes A,B,C,A, closed exactly.
    /// </summary>
    public static NetTopologySuite.Geometries.Coordinate[] ToCoordinates(PointChain chain, devDept.Geometry.IntegerGrid grid)
    {
        var coordinates = new System.Collections.Generic.List<NetTopologySuite.Geometries.Coordinate>();
        for (System.Collections.Generic.LinkedListNode<ChainPoint> node = chain.GetPoints().First; node != null; node = node.Next)
        {
            double x;
            double y;
            grid.ScaleToWorld(node.Value.X, node.Value.Y, out x, out y);
            coordinates.Add(new NetTopologySuite.Geometries.Coordinate(x, y));
        }
        if (coordinates.Count == 0) return System.Array.Empty<NetTopologySuite.Geometries.Coordinate>();
        // A new Coordinate, not the same instance, so the first and last entries are separate
        // objects.
        coordinates[coordinates.Count - 1] = new NetTopologySuite.Geometries.Coordinate(coordinates[0]);
        return coordinates.ToArray();
    }
    /// <summary>
    /// Each polygon from CollectPolygons becomes one PolyRegion2D, with the shell as its first
    /// contour and the holes after it in interior-ring order.
    /// </summary>
    public static System.Collections.Generic.List<devDept.Geometry.PolyRegion2D> ToPolyRegions(
        NetTopologySuite.Geometries.Geometry geometry, bool reverse)
    {
        var regions = new System.Collections.Generic.List<devDept.Geometry.PolyRegion2D>();
        // A null or empty geometry yields an empty list, not null.
        if (geometry == (NetTopologySuite.Geometries.Geometry)null || geometry.IsEmpty) return regions;
        foreach (NetTopologySuite.Geometries.Polygon polygon in CollectPolygons(geometry))
        {
            NetTopologySuite.Geometries.Coordinate[] shellCoordinates = polygon.ExteriorRing.Coordinates;
            var shellPoints = new System.Collections.Generic.List<devDept.Geometry.Point2D>(shellCoordinates.Length);
            // Reversing keeps the closing point at both ends, so the contour stays closed: shell
            // A,B,C,A becomes A,C,B,A, which swaps its winding.
            if (reverse)
            {
                for (int index = shellCoordinates.Length - 1; index >= 0; index--)
                {
                    NetTopologySuite.Geometries.Coordinate coordinate = shellCoordinates[index];
                    shellPoints.Add(new devDept.Geometry.Point2D(coordinate.X, coordinate.Y));
                }
            }
            else foreach (NetTopologySuite.Geometries.Coordinate coordinate in shellCoordinates) shellPoints.Add(new devDept.Geometry.Point2D(coordinate.X, coordinate.Y));
            System.Collections.Generic.List<devDept.Geometry.Polygon2D> contours =
                new System.Collections.Generic.List<devDept.Geometry.Polygon2D>
                {
                    new devDept.Geometry.Polygon2D(shellPoints)
                };
            for (int ring = 0; ring < polygon.NumInteriorRings; ring++)
            {
                NetTopologySuite.Geometries.Coordinate[] holeCoordinates = polygon.GetInteriorRingN(ring).Coordinates;
                var holePoints = new System.Collections.Generic.List<devDept.Geometry.Point2D>(holeCoordinates.Length);
                if (reverse)
                {
                    for (int index = holeCoordinates.Length - 1; index >= 0; index--)
                    {
                        NetTopologySuite.Geometries.Coordinate coordinate = holeCoordinates[index];
                        holePoints.Add(new devDept.Geometry.Point2D(coordinate.X, coordinate.Y));
                    }
                }
                else foreach (NetTopologySuite.Geometries.Coordinate coordinate in holeCoordinates) holePoints.Add(new devDept.Geometry.Point2D(coordinate.X, coordinate.Y));
                contours.Add(new devDept.Geometry.Polygon2D(holePoints));
            }
            regions.Add(new devDept.Geometry.PolyRegion2D(contours));
        }
        return regions;
    }
    /// <summary>
    /// contours[0] is taken as the shell and every later contour as a hole. A shell under four
    /// points makes the whole result null, while a short hole is only skipped.
    /// </summary>
    public static NetTopologySuite.Geometries.Geometry ToGeometry(
        System.Collections.Generic.IList<devDept.Geometry.Polygon2D> contours, NetTopologySuite.Geometries.GeometryFactory factory)
    {
        if (contours == null || contours.Count == 0) return null;
        devDept.Geometry.Point2D[] shellPoints = contours[0].Points;
        if (shellPoints == null || shellPoints.Length < 4) return null;
        NetTopologySuite.Geometries.LinearRing shell = factory.CreateLinearRing(ToRingCoordinates(shellPoints));
        NetTopologySuite.Geometries.LinearRing[] holeRings = null;
        if (contours.Count > 1)
        {
            var rings = new System.Collections.Generic.List<NetTopologySuite.Geometries.LinearRing>();
            for (int index = 1; index < contours.Count; index++)
            {
                devDept.Geometry.Point2D[] holePoints = contours[index].Points;
                if (holePoints == null || holePoints.Length < 4) continue;
                rings.Add(factory.CreateLinearRing(ToRingCoordinates(holePoints)));
            }
            if (rings.Count > 0) holeRings = rings.ToArray();
        }

        NetTopologySuite.Geometries.Polygon polygon = factory.CreatePolygon(shell, holeRings);
        return polygon.IsValid ? polygon : polygon.Buffer(0);
    }
    /// <summary>
    /// Copies every point but the last, then closes the ring with a copy of the first, so the
    /// output has as many entries as the input: A,B,C,D gives A,B,C,A. The input's last point is
    /// never read, so a list whose last point already repeats its first keeps its shape.
    /// </summary>
    public static NetTopologySuite.Geometries.Coordinate[] ToRingCoordinates(System.Collections.Generic.IList<devDept.Geometry.Point2D> points)
    {
        if (points.Count == 0) return System.Array.Empty<NetTopologySuite.Geometries.Coordinate>();
        NetTopologySuite.Geometries.Coordinate[] coordinates = new NetTopologySuite.Geometries.Coordinate[points.Count];
        for (int index = 0; index < points.Count - 1; index++) coordinates[index] = new NetTopologySuite.Geometries.Coordinate(points[index].X, points[index].Y);
        coordinates[points.Count - 1] = new NetTopologySuite.Geometries.Coordinate(coordinates[0]);
        return coordinates;
    }
    /// <summary>
    /// Flattens each contour into points. Every curve adds its vertices except its last, because
    /// the next curve starts at that vertex, and only the final curve's end vertex is added. Curves
    /// P0,P1,P2 and P2,P3,P0 give P0,P1,P2,P3,P0. The first contour is the shell; the code reads
    /// ContourList[0] and the last curve directly, so a region with no contour or no curve throws.
    /// </summary>
    public static NetTopologySuite.Geometries.Geometry RegionToGeometry(
        devDept.Eyeshot.Entities.Region region)
    {
        var shellPoints = new System.Collections.Generic.List<devDept.Geometry.Point2D>();
        devDept.Eyeshot.Entities.ICurve[] shellCurves = region.ContourList[0].GetIndividualCurves();
        foreach (devDept.Eyeshot.Entities.Entity curve in shellCurves)
            for (int index = 0; index < curve._vertices.Length - 1; index++)
                shellPoints.Add((devDept.Geometry.Point2D)curve._vertices[index]);
        // This end vertex is the closing point; ToRingCoordinates then replaces it with a copy of
        // the first point.
        devDept.Eyeshot.Entities.Entity lastShellCurve = (devDept.Eyeshot.Entities.Entity)shellCurves[shellCurves.Length - 1];
        shellPoints.Add((devDept.Geometry.Point2D)lastShellCurve._vertices[lastShellCurve._vertices.Length - 1]);
        var factory = new NetTopologySuite.Geometries.GeometryFactory();
        NetTopologySuite.Geometries.LinearRing shell = factory.CreateLinearRing(ToRingCoordinates(shellPoints));
        NetTopologySuite.Geometries.LinearRing[] holeRings = null;
        // Each contour after the first becomes a hole, flattened exactly like the shell.
        if (region.ContourList.Count > 1)
        {
            var rings = new System.Collections.Generic.List<NetTopologySuite.Geometries.LinearRing>();
            for (int contour = 1; contour < region.ContourList.Count; contour++)
            {
                devDept.Eyeshot.Entities.ICurve[] holeCurves = region.ContourList[contour].GetIndividualCurves();
                var holePoints = new System.Collections.Generic.List<devDept.Geometry.Point2D>();
                foreach (devDept.Eyeshot.Entities.Entity curve in holeCurves)
                    for (int index = 0; index < curve._vertices.Length - 1; index++)
                        holePoints.Add((devDept.Geometry.Point2D)curve._vertices[index]);
                devDept.Eyeshot.Entities.Entity lastHoleCurve = (devDept.Eyeshot.Entities.Entity)holeCurves[holeCurves.Length - 1];
                holePoints.Add((devDept.Geometry.Point2D)lastHoleCurve._vertices[lastHoleCurve._vertices.Length - 1]);
                rings.Add(factory.CreateLinearRing(ToRingCoordinates(holePoints)));
            }
            if (rings.Count > 0) holeRings = rings.ToArray();
        }

        NetTopologySuite.Geometries.Polygon polygon = factory.CreatePolygon(shell, holeRings);
        return polygon.IsValid ? polygon : polygon.Buffer(0);
    }
    /// <summary>
    /// Unions all regions at once, so overlapping regions fuse and their shared edges vanish. Each
    /// resulting polygon's shell and holes are then written as closed LinearPaths on the plane,
    /// with no transformation applied.
    /// </summary>
    public static System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath> RegionsToLinearPaths(
        System.Collections.Generic.IList<devDept.Eyeshot.Entities.Region> regions, devDept.Geometry.Plane plane, bool forward)
    {
        var geometries = new System.Collections.Generic.List<NetTopologySuite.Geometries.Geometry>();
        foreach (devDept.Eyeshot.Entities.Region region in regions) geometries.Add(RegionToGeometry(region));
        // An empty input returns before the union is attempted.
        if (geometries.Count == 0) return new System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath>();
        NetTopologySuite.Geometries.Geometry union = NetTopologySuite.Operation.Union.CascadedPolygonUnion.Union(geometries);
        return PolygonsToLinearPaths(CollectPolygons(union), plane, forward, null);
    }
    /// <summary>
    /// Returns a flat list: each polygon's shell followed by its holes, with nothing marking where
    /// one polygon ends. Every ring gets the same direction, plane and transformation.
    /// </summary>
    public static System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath> PolygonsToLinearPaths(
        System.Collections.Generic.IList<NetTopologySuite.Geometries.Polygon> polygons,
        devDept.Geometry.Plane plane,
        bool forward,
        devDept.Geometry.Transformation transformation)
    {
        var paths = new System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath>();
        foreach (NetTopologySuite.Geometries.Polygon polygon in polygons)
        {
            paths.Add(RingToLinearPath(polygon.ExteriorRing, plane, forward, transformation));
            foreach (NetTopologySuite.Geometries.LineString hole in polygon.InteriorRings)
                paths.Add(RingToLinearPath(hole, plane, forward, transformation));
        }
        return paths;
    }
    /// <summary>
    /// Expects a closed ring, whose first and last coordinates are equal. It writes n-1 points and
    /// fills the last slot with a clone of the first. For A,B,C,A, forward reads indices 0..2 and
    /// gives A,B,C,A; backward reads 3,2,1 and gives A,C,B,A, starting at the same point because
    /// index 3 repeats index 0.
    /// </summary>
    public static devDept.Eyeshot.Entities.LinearPath RingToLinearPath(
        NetTopologySuite.Geometries.LineString ring, devDept.Geometry.Plane plane, bool forward, devDept.Geometry.Transformation transformation)
    {
        // An empty ring gives null, so the path lists built from this method can contain null
        // entries.
        if (ring.Coordinates.Length == 0) return null;
        devDept.Geometry.Point3D[] points = new devDept.Geometry.Point3D[ring.Coordinates.Length];
        int count = 0;
        if (forward)
        {
            for (int index = 0; index < ring.Coordinates.Length - 1; index++)
                AppendPoint(index, ring, points, plane, transformation, ref count);
        }
        else
        {
            for (int index = ring.Coordinates.Length - 1; index > 0; index--)
                AppendPoint(index, ring, points, plane, transformation, ref count);
        }
        points[points.Length - 1] = (devDept.Geometry.Point3D)points[0].Clone();
        return new devDept.Eyeshot.Entities.LinearPath(points);
    }
    /// <summary>
    /// Writes one ring coordinate at slot count and advances count, so both loop directions fill
    /// the array from slot 0. Without a plane the point keeps its x and y; with one, PointAt maps
    /// it onto the plane. The optional transformation applies after that mapping.
    /// </summary>
    private static void AppendPoint(int index, NetTopologySuite.Geometries.LineString ring, devDept.Geometry.Point3D[] points, devDept.Geometry.Plane plane, devDept.Geometry.Transformation transformation, ref int count)
    {
        NetTopologySuite.Geometries.Coordinate coordinate = ring.Coordinates[index];
        var point = new devDept.Geometry.Point2D(coordinate.X, coordinate.Y);
        points[count] = plane == (devDept.Geometry.Plane)null
                        ? new devDept.Geometry.Point3D(point.X, point.Y)
                        : plane.PointAt(point);
        if (transformation != (devDept.Geometry.Transformation)null) points[count] = transformation * points[count];
        count++;
    }
    /// <summary>
    /// Same ring order as PolygonsToLinearPaths: each shell followed by its holes, all in one list.
    /// </summary>
    public static System.Collections.Generic.List<devDept.Geometry.Polygon2D> PolygonsToPolygon2D(
        System.Collections.Generic.IList<NetTopologySuite.Geometries.Polygon> polygons,
        devDept.Geometry.Plane plane,
        bool forward,
        devDept.Geometry.Transformation transformation)
    {
        var result = new System.Collections.Generic.List<devDept.Geometry.Polygon2D>();
        foreach (NetTopologySuite.Geometries.Polygon polygon in polygons)
        {
            result.Add(RingToPolygon2D(polygon.ExteriorRing, plane, forward, transformation));
            foreach (NetTopologySuite.Geometries.LineString hole in polygon.InteriorRings)
                result.Add(RingToPolygon2D(hole, plane, forward, transformation));
        }
        return result;
    }
    /// <summary>
    /// Same point order and closing as RingToLinearPath. The points pass through plane and
    /// transformation in 3D before the Polygon2D is built from them.
    /// </summary>
    public static devDept.Geometry.Polygon2D RingToPolygon2D(
        NetTopologySuite.Geometries.LineString ring, devDept.Geometry.Plane plane, bool forward, devDept.Geometry.Transformation transformation)
    {
        if (ring.Coordinates.Length == 0) return null;
        devDept.Geometry.Point3D[] points = new devDept.Geometry.Point3D[ring.Coordinates.Length];
        int count = 0;
        if (forward)
        {
            for (int index = 0; index < ring.Coordinates.Length - 1; index++)
                AppendPoint(index, ring, points, plane, transformation, ref count);
        }
        else
        {
            for (int index = ring.Coordinates.Length - 1; index > 0; index--)
                AppendPoint(index, ring, points, plane, transformation, ref count);
        }
        points[points.Length - 1] = (devDept.Geometry.Point3D)points[0].Clone();
        return new devDept.Geometry.Polygon2D(points);
    }
    /// <summary>
    /// Looks only at the direct parts of the geometry: nested collections, lines and points are
    /// skipped, and empty polygons are dropped. A null geometry fails every cast and yields an
    /// empty list.
    /// </summary>
    public static System.Collections.Generic.List<NetTopologySuite.Geometries.Polygon> CollectPolygons(
        NetTopologySuite.Geometries.Geometry geometry)
    {
        var polygons = new System.Collections.Generic.List<NetTopologySuite.Geometries.Polygon>();
        var single = geometry as NetTopologySuite.Geometries.Polygon;
        // The (object) casts force a reference comparison, so an overloaded equality operator on
        // the geometry types is never used.
        if ((object)single != null && !single.IsEmpty) polygons.Add(single);
        else
        {
            // MultiPolygon is tested before the general collection; both branches keep the same
            // kind of parts.
            var multi = geometry as NetTopologySuite.Geometries.MultiPolygon;
            if ((object)multi != null)
                for (int index = 0; index < multi.NumGeometries; index++)
                {
                    var part = multi.GetGeometryN(index) as NetTopologySuite.Geometries.Polygon;
                    if ((object)part != null && !part.IsEmpty) polygons.Add(part);
                }
            else
            {
                var collection = geometry as NetTopologySuite.Geometries.GeometryCollection;
                if ((object)collection != null)
                    for (int index = 0; index < collection.NumGeometries; index++)
                    {
                        var part = collection.GetGeometryN(index) as NetTopologySuite.Geometries.Polygon;
                        if ((object)part != null && !part.IsEmpty) polygons.Add(part);
                    }
            }
        }
        return polygons;
    }
    /// <summary>
    /// Turns rings that may cross themselves into the faces they enclose. Each ring is closed by
    /// ToRingCoordinates, then unioned with itself, which nodes it at its crossings, because the
    /// polygonizer needs noded linework. The true argument asks for polygonal output only.
    /// </summary>
    public static NetTopologySuite.Geometries.Geometry Polygonize(
        System.Collections.Generic.IList<devDept.Geometry.Point2D[]> rings)
    {
        var polygonizer = new NetTopologySuite.Operation.Polygonize.Polygonizer(true);
        NetTopologySuite.Geometries.Geometry[] lines = new NetTopologySuite.Geometries.Geometry[rings.Count];
        for (int index = 0; index < rings.Count; index++)
        {
            lines[index] = GetFactory().CreateLinearRing(ToRingCoordinates(rings[index]));
            lines[index] = NetTopologySuite.Operation.Union.UnaryUnionOp.Union(lines[index]);
        }
        polygonizer.Add(lines);
        System.Collections.Generic.ICollection<NetTopologySuite.Geometries.Geometry> result = polygonizer.GetPolygons();
        // BuildGeometry returns the narrowest fitting type, such as a single Polygon or a
        // MultiPolygon; CollectPolygons accepts either.
        return GetFactory().BuildGeometry(result);
    }
    /// <summary>
    /// One Region per polygon, placed on Plane.XY. Its contours keep the raw x and y, with no plane
    /// mapping or transformation, and are written forward.
    /// </summary>
    public static devDept.Eyeshot.Entities.Region[] ToRegions(
        NetTopologySuite.Geometries.Geometry geometry)
    {
        System.Collections.Generic.List<NetTopologySuite.Geometries.Polygon> polygons = CollectPolygons(geometry);
        devDept.Eyeshot.Entities.Region[] regions = new devDept.Eyeshot.Entities.Region[polygons.Count];
        for (int index = 0; index < polygons.Count; index++)
        {
            NetTopologySuite.Geometries.Polygon polygon = polygons[index];
            // One slot for the shell plus one for each hole; the shell goes in slot 0.
            devDept.Eyeshot.Entities.LinearPath[] contours =
                new devDept.Eyeshot.Entities.LinearPath[polygon.Holes.Length + 1];
            contours[0] = RingToLinearPath(polygon.ExteriorRing, null, true, null);
            for (int hole = 0; hole < polygon.Holes.Length; hole++)
                contours[hole + 1] = RingToLinearPath(polygon.Holes[hole], null, true, null);
            regions[index] = new devDept.Eyeshot.Entities.Region(contours, devDept.Geometry.Plane.XY, false, true);
        }
        return regions;
    }
    /// <summary>
    /// The first contour becomes the shell and the rest become holes. The polygon is returned as
    /// built, with no length check and no buffer repair, unlike ToGeometry.
    /// </summary>
    public static NetTopologySuite.Geometries.Polygon ToPolygon(devDept.Geometry.PolyRegion2D region)
    {
        NetTopologySuite.Geometries.LinearRing shell = GetFactory().CreateLinearRing(ToRingCoordinates(region.ContourList[0].Points));
        // A single contour gives a polygon without holes.
        if (region.ContourList.Count == 1) return GetFactory().CreatePolygon(shell);
        NetTopologySuite.Geometries.LinearRing[] holes = new NetTopologySuite.Geometries.LinearRing[region.ContourList.Count - 1];
        for (int index = 1; index < region.ContourList.Count; index++)
            holes[index - 1] = GetFactory().CreateLinearRing(ToRingCoordinates(region.ContourList[index].Points));
        return GetFactory().CreatePolygon(shell, holes);
    }
}
