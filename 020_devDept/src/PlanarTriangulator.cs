using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Algorithm;
using NetTopologySuite.Geometries;
using NetTopologySuite.Index.Strtree;
using NetTopologySuite.Triangulate;
using NetTopologySuite.Triangulate.Tri;

/// <summary>
/// The planar mesher behind Utility.TriangulatePlanar, on NetTopologySuite's conforming
/// Delaunay triangulation: the builder's vertices as sites, its loops and segments as
/// constraints; the triangles outside the region are then cleared by flooding from the hull and
/// from each hole, never across a constraint, and the points it added on the loops' sides and the
/// segments are taken out again. Loops alone go through the constrained triangulation of their polygon.
/// </summary>
internal static class PlanarTriangulator
{
    public static IDocumentContent Triangulate(PlanarMeshBuilder builder, IList<BoundaryVertex> extra)
    {
        var vertices = new List<BoundaryVertex>(builder.GetEntities());
        if (extra != null)
        {
            vertices.AddRange(extra);
        }
        SnapToSides(builder, vertices);
        var index = new Dictionary<(double, double), int>();
        for (int i = 0; i < vertices.Count; i++)
        {
            vertices[i].SetIndex(i);
            var key = (vertices[i].GetX(), vertices[i].GetY());
            if (!index.ContainsKey(key))
            {
                index.Add(key, i);
            }
        }

        // Constraint segments: the loops' sides and the groups.
        var segments = new List<(BoundaryVertex, BoundaryVertex)>();
        foreach ((ContourLoop loop, bool _) in builder.Loops)
        {
            for (int k = 0; k < loop.Vertices.Count; k++)
            {
                segments.Add((loop.Vertices[k], loop.Vertices[(k + 1) % loop.Vertices.Count]));
            }
        }
        foreach (IEntityGroup group in builder.GetGroups())
        {
            segments.Add((group.GetEntity(0), group.GetEntity(1)));
        }

        // The conforming triangulation splits a constraint where a site lies within the circle on it as a diameter, at
        // the site's foot. On a grid of cells twice as high as wide (a torus' with R = 3r, in parameter space) a side's
        // split lies on the next side's circle, and the splits ran across the grid a cell a pass until it gave up (99
        // passes). It runs with y scaled by the power of two nearest the grid sides' mean width over their mean height:
        // the cells are then under 1.5 times as high as wide or as wide as high, and the points scale back exactly.
        var grid = builder.GetGroups().Select(g => (g.GetEntity(0), g.GetEntity(1))).ToList();
        double width = grid.Where(g => g.Item1.GetY() == g.Item2.GetY()).Select(g => Math.Abs(g.Item2.GetX() - g.Item1.GetX())).DefaultIfEmpty(0).Average();
        double height = grid.Where(g => g.Item1.GetX() == g.Item2.GetX()).Select(g => Math.Abs(g.Item2.GetY() - g.Item1.GetY())).DefaultIfEmpty(0).Average();
        double scale = width > 0 && height > 0 ? Math.Pow(2, Math.Round(Math.Log(width / height, 2))) : 1;
        GeometryFactory factory = GeometryFactory.Default;
        var sites = factory.CreateMultiPointFromCoords(index.Keys.Select(k => new Coordinate(k.Item1, k.Item2 * scale)).ToArray());
        var lines = segments
            .Where(s => s.Item1.GetX() != s.Item2.GetX() || s.Item1.GetY() != s.Item2.GetY())
            .Select(s => (Geometry)factory.CreateLineString(new[] { new Coordinate(s.Item1.GetX(), s.Item1.GetY() * scale), new Coordinate(s.Item2.GetX(), s.Item2.GetY() * scale) }))
            .ToArray();
        var triangulation = new ConformingDelaunayTriangulationBuilder();
        if (lines.Length > 0)
        {
            triangulation.Constraints = factory.CreateGeometryCollection(lines);
        }
        Envelope envelope = sites.EnvelopeInternal;
        double size = Math.Max(envelope.Width, envelope.Height);
        // The triangulation keeps its hull convex: a loop's side on the hull (a convex face's, as a ball's cap in parameter
        // space), split at a point a rounding outside it, left a sliver of the side's ends and the point, round which the
        // point location then walked without end ("Locate failed to converge"). Four sites a size beyond the corners of
        // the extent make the hull, and their triangles, all outside the loops, are left out.
        Coordinate[] frame = { new Coordinate(envelope.MinX - size, envelope.MinY - size), new Coordinate(envelope.MaxX + size, envelope.MinY - size), new Coordinate(envelope.MaxX + size, envelope.MaxY + size), new Coordinate(envelope.MinX - size, envelope.MaxY + size) };
        triangulation.SetSites(factory.CreateMultiPointFromCoords(sites.Coordinates.Concat(frame).ToArray()));
        // Two constraints meeting at a narrow angle (a grid side ending on a loop's side) are split in turn toward
        // their common end down to the tolerance, where sites are one: points nearer to that end than the steps below
        // tell apart (a billionth of the extent) would lie on both, so the tolerance is ten times that.
        triangulation.Tolerance = size * 1e-8;
        // Loops alone (one outer, its holes) go through the constrained triangulation of their
        // polygon, which adds no points: the conforming one splits the sides at a sharp corner
        // without end (a 50 x 2 parallelogram fails with "Locate failed to converge").
        var outers = builder.Loops.Where(l => !l.Hole).ToList();
        Geometry result = outers.Count == 1 && builder.GetGroups().Count == 0 && builder.GetPoints().Count == 0 && (extra == null || extra.Count == 0)
            ? Delaunay(factory, new NetTopologySuite.Triangulate.Polygon.ConstrainedDelaunayTriangulator(factory.CreatePolygon(Ring(factory, outers[0].Loop), builder.Loops.Where(l => l.Hole).Select(l => Ring(factory, l.Loop)).ToArray())).GetTriangles())
            : Delaunay(factory, Linked(triangulation.GetTriangles(factory)));

        // The triangles, with the points added on split segments numbered after the vertices.
        int given = vertices.Count;
        var triangles = new List<int[]>();
        for (int t = 0; t < result.NumGeometries; t++)
        {
            Coordinate[] c = result.GetGeometryN(t).Coordinates;
            if (c.Take(3).Any(p => frame.Any(p.Equals2D)))
            {
                continue;
            }
            var corner = new int[3];
            for (int k = 0; k < 3; k++)
            {
                var key = (c[k].X, c[k].Y / scale);
                if (!index.TryGetValue(key, out int v))
                {
                    v = vertices.Count;
                    var added = new BoundaryVertex(c[k].X, c[k].Y / scale);
                    added.SetIndex(v);
                    vertices.Add(added);
                    index.Add(key, v);
                }
                corner[k] = v;
            }
            double cross = Cross(vertices, corner[0], corner[1], corner[2]);
            if (cross == 0)
            {
                continue;
            }
            triangles.Add(cross > 0 ? corner : new[] { corner[0], corner[2], corner[1] });
        }

        bool[] removed = ClearOutside(builder, vertices, triangles, segments, size);
        triangles = triangles.Where((t, i) => !removed[i]).ToList();
        RemoveSidePoints(factory, segments, vertices, index, given, triangles, Math.Max(size * 1e-9, 1e-300));
        var cells = new List<MeshCell>();
        foreach (int[] triangle in triangles)
        {
            var cell = new MeshCell();
            cell.Id = cells.Count;
            for (int k = 0; k < 3; k++)
            {
                cell.Vertices[k] = vertices[triangle[k]];
            }
            cells.Add(cell);
        }
        return new PlanarMesh(vertices, cells);
    }

    /// <summary>
    /// Puts each vertex that lies within a rounding (1e-12 of the extent) of a loop's side on that side,
    /// as the vertices exactly on it are (a grid line's end on a trim rounded off it): the triangulation
    /// then splits the side there too, where it would keep a sliver between the side and the vertex.
    /// </summary>
    private static void SnapToSides(PlanarMeshBuilder builder, List<BoundaryVertex> vertices)
    {
        if (vertices.Count == 0)
        {
            return;
        }
        double tolerance = Math.Max(vertices.Max(v => v.GetX()) - vertices.Min(v => v.GetX()), vertices.Max(v => v.GetY()) - vertices.Min(v => v.GetY())) * 1e-12;
        var sides = new STRtree<(BoundaryVertex, BoundaryVertex)>();
        foreach ((ContourLoop loop, bool _) in builder.Loops)
        {
            for (int k = 0; k < loop.Vertices.Count; k++)
            {
                BoundaryVertex a = loop.Vertices[k], b = loop.Vertices[(k + 1) % loop.Vertices.Count];
                var box = new Envelope(a.GetX(), b.GetX(), a.GetY(), b.GetY());
                box.ExpandBy(tolerance);
                sides.Insert(box, (a, b));
            }
        }
        foreach (BoundaryVertex vertex in vertices)
        {
            foreach ((BoundaryVertex a, BoundaryVertex b) in sides.Query(new Envelope(vertex.GetX(), vertex.GetX(), vertex.GetY(), vertex.GetY())))
            {
                if (vertex != a && vertex != b && OnSegment(vertex.GetX(), vertex.GetY(), a, b, tolerance))
                {
                    double dx = b.GetX() - a.GetX(), dy = b.GetY() - a.GetY();
                    double t = (dx * (vertex.GetX() - a.GetX()) + dy * (vertex.GetY() - a.GetY())) / (dx * dx + dy * dy);
                    vertex.X = a.GetX() + t * dx;
                    vertex.Y = a.GetY() + t * dy;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Takes the points the triangulation added on the loops' sides and the segments (where a vertex came near
    /// one, or two met at a narrow angle) out again, the triangles round them made anew from their neighbours, so
    /// that the loops keep their own points, the ones a neighbouring mesh shares, and no fan of points split toward
    /// a segment's end on a loop joins the loop's points either side of it; the points added after the vertices
    /// are numbered again.
    /// </summary>
    private static void RemoveSidePoints(GeometryFactory factory, List<(BoundaryVertex, BoundaryVertex)> sides, List<BoundaryVertex> vertices, Dictionary<(double, double), int> index, int given, List<int[]> triangles, double tolerance)
    {
        var gone = new HashSet<int>();
        foreach (var side in Enumerable.Range(given, vertices.Count - given)
            .GroupBy(p => sides.FindIndex(s => OnSegment(vertices[p].GetX(), vertices[p].GetY(), s.Item1, s.Item2, tolerance))).Where(g => g.Key >= 0))
        {
            // The triangles at the side's points, counter-clockwise, lead round the hole they leave along their
            // sides away from the points: from the side's one end to its other; round a segment inside the region
            // (a grid side) all the way, and the hole is cut along the segment into one each side of it.
            var points = new HashSet<int>(side);
            List<int[]> hole = triangles.Where(t => t.Any(points.Contains)).ToList();
            var next = new Dictionary<int, int>();
            foreach (int[] t in hole)
            {
                for (int k = 0; k < 3; k++)
                {
                    if (!points.Contains(t[k]) && !points.Contains(t[(k + 1) % 3]))
                    {
                        next[t[k]] = t[(k + 1) % 3];
                    }
                }
            }
            int start = next.Keys.Where(v => !next.ContainsValue(v)).DefaultIfEmpty(-1).First();
            int[] ends = start >= 0 ? new[] { start } : new[] { sides[side.Key].Item1, sides[side.Key].Item2 }.Select(e => index.TryGetValue((e.GetX(), e.GetY()), out int i) ? i : -1).ToArray();
            var rings = new List<List<int>>();
            foreach (int end in ends)
            {
                var ring = new List<int> { end };
                while (ring[0] >= 0 && ring.Count <= next.Count && next.TryGetValue(ring[ring.Count - 1], out int v))
                {
                    ring.Add(v);
                    if (start < 0 && ends.Contains(v))
                    {
                        break;
                    }
                }
                rings.Add(ring);
            }
            if (rings.Any(r => r.Count < 3))
            {
                continue;
            }
            List<Polygon> polygons = rings.Select(r => factory.CreatePolygon(r.Append(r[0]).Select(v => new Coordinate(vertices[v].GetX(), vertices[v].GetY())).ToArray())).ToList();
            if (!polygons.All(p => p.IsValid))
            {
                continue;
            }
            triangles.RemoveAll(hole.Contains);
            for (int r = 0; r < rings.Count; r++)
            {
                var corners = rings[r].ToDictionary(v => (vertices[v].GetX(), vertices[v].GetY()));
                foreach (Tri tri in new NetTopologySuite.Triangulate.Polygon.ConstrainedDelaunayTriangulator(polygons[r]).GetTriangles())
                {
                    int[] corner = Enumerable.Range(0, 3).Select(k => corners[(tri.GetCoordinate(k).X, tri.GetCoordinate(k).Y)]).ToArray();
                    double cross = Cross(vertices, corner[0], corner[1], corner[2]);
                    if (cross != 0)
                    {
                        triangles.Add(cross > 0 ? corner : new[] { corner[0], corner[2], corner[1] });
                    }
                }
            }
            gone.UnionWith(points);
        }
        if (gone.Count == 0)
        {
            return;
        }
        var map = new int[vertices.Count];
        var left = new List<BoundaryVertex>();
        for (int v = 0; v < vertices.Count; v++)
        {
            if (!gone.Contains(v))
            {
                map[v] = left.Count;
                vertices[v].SetIndex(left.Count);
                left.Add(vertices[v]);
            }
        }
        vertices.Clear();
        vertices.AddRange(left);
        foreach (int[] t in triangles)
        {
            for (int k = 0; k < 3; k++)
            {
                t[k] = map[t[k]];
            }
        }
    }

    /// <summary>
    /// The triangles with their edges flipped until every inner edge is Delaunay. NetTopologySuite's
    /// constrained triangulation of a polygon stops flipping its ear clipping's edges after 200 scans,
    /// which leaves a long strip (a cylinder's side in parameter space, some hundreds of points along
    /// each side) fans of triangles across it. Its conforming one inserts the points in a way that fails
    /// where three lie on one line (a grid's, in parameter space): it leaves a triangle of no area and,
    /// beside it, long slivers that are not Delaunay and cross the grid's sides, sides it had split until
    /// they are Delaunay edges; the flips bring those sides back.
    /// </summary>
    private static Geometry Delaunay(GeometryFactory factory, IList<Tri> triangles)
    {
        for (bool flipped = true; flipped;)
        {
            flipped = false;
            foreach (Tri tri in triangles)
            {
                for (int k = 0; k < 3; k++)
                {
                    Tri other = tri.GetAdjacent(k);
                    if (other == null)
                    {
                        continue;
                    }
                    Coordinate a = tri.GetCoordinate(k), b = tri.GetCoordinate(Tri.Next(k)), c = tri.GetCoordinate(Tri.OppVertex(k));
                    Coordinate p = other.GetCoordinate(Tri.OppVertex(other.GetIndex(tri)));
                    // Not Delaunay: the angles facing the edge add up to more than pi (past a margin,
                    // so that four points on a circle are left as they are).
                    if (Angle(c, a, b) + Angle(p, a, b) > Math.PI + 1e-9 && (int)Orientation.Index(c, p, a) * (int)Orientation.Index(c, p, b) < 0)
                    {
                        tri.Flip(k);
                        flipped = true;
                    }
                }
            }
        }
        return Tri.ToGeometry(triangles, factory);
    }

    /// <summary>The triangles as Tris, each linked to its neighbours.</summary>
    private static IList<Tri> Linked(Geometry triangles)
    {
        var tris = Enumerable.Range(0, triangles.NumGeometries).Select(t => triangles.GetGeometryN(t).Coordinates).Select(c => Tri.Create(c[0], c[1], c[2])).ToList();
        TriangulationBuilder.Build(tris);
        return tris;
    }

    /// <summary>The angle at the vertex between the directions to a and b.</summary>
    private static double Angle(Coordinate vertex, Coordinate a, Coordinate b)
    {
        double ax = a.X - vertex.X, ay = a.Y - vertex.Y, bx = b.X - vertex.X, by = b.Y - vertex.Y;
        return Math.Atan2(Math.Abs(ax * by - ay * bx), ax * bx + ay * by);
    }

    private static LinearRing Ring(GeometryFactory factory, ContourLoop loop)
    {
        var points = loop.Vertices.Select(v => new Coordinate(v.GetX(), v.GetY())).ToList();
        points.Add(points[0].Copy());
        return factory.CreateLinearRing(points.ToArray());
    }

    private static double Cross(List<BoundaryVertex> vertices, int a, int b, int c)
    {
        double ax = vertices[a].GetX(), ay = vertices[a].GetY();
        return (vertices[b].GetX() - ax) * (vertices[c].GetY() - ay) - (vertices[b].GetY() - ay) * (vertices[c].GetX() - ax);
    }

    /// <summary>
    /// Marks the triangles outside the region: those reached from the hull, and from the seed of
    /// each hole, without crossing a constraint.
    /// </summary>
    private static bool[] ClearOutside(PlanarMeshBuilder builder, List<BoundaryVertex> vertices, List<int[]> triangles, List<(BoundaryVertex, BoundaryVertex)> segments, double size)
    {
        double tolerance = Math.Max(size * 1e-9, 1e-300);
        // Edge -> triangles.
        var edges = new Dictionary<(int, int), List<int>>();
        for (int t = 0; t < triangles.Count; t++)
        {
            for (int k = 0; k < 3; k++)
            {
                int a = triangles[t][k], b = triangles[t][(k + 1) % 3];
                var key = (Math.Min(a, b), Math.Max(a, b));
                if (!edges.TryGetValue(key, out List<int> list))
                {
                    edges.Add(key, list = new List<int>());
                }
                list.Add(t);
            }
        }
        bool IsConstrained((int, int) edge)
        {
            BoundaryVertex p = vertices[edge.Item1], q = vertices[edge.Item2];
            double mx = (p.GetX() + q.GetX()) / 2, my = (p.GetY() + q.GetY()) / 2;
            foreach ((BoundaryVertex a, BoundaryVertex b) in segments)
            {
                if (OnSegment(mx, my, a, b, tolerance) && OnSegment(p.GetX(), p.GetY(), a, b, tolerance) && OnSegment(q.GetX(), q.GetY(), a, b, tolerance))
                {
                    return true;
                }
            }
            return false;
        }

        var removed = new bool[triangles.Count];
        // A sliver of three points on one side (its ends and the points the triangulation split it at, a rounding
        // off it) lies along the side, outside it: its edges are all on the side, so no flood reaches it.
        for (int t = 0; t < triangles.Count; t++)
        {
            int[] c = triangles[t];
            double longest = Enumerable.Range(0, 3).Max(k => Math.Pow(vertices[c[k]].GetX() - vertices[c[(k + 1) % 3]].GetX(), 2) + Math.Pow(vertices[c[k]].GetY() - vertices[c[(k + 1) % 3]].GetY(), 2));
            removed[t] = Math.Abs(Cross(vertices, c[0], c[1], c[2])) <= longest * 1e-12 &&
                segments.Any(s => c.All(v => OnSegment(vertices[v].GetX(), vertices[v].GetY(), s.Item1, s.Item2, tolerance)));
        }
        var queue = new Queue<int>();
        if (segments.Count > 0)
        {
            foreach (var pair in edges)
            {
                if (pair.Value.Count == 1 && !IsConstrained(pair.Key) && !removed[pair.Value[0]])
                {
                    removed[pair.Value[0]] = true;
                    queue.Enqueue(pair.Value[0]);
                }
            }
        }
        var seeds = new List<(double, double)>();
        foreach ((ContourLoop loop, bool hole) in builder.Loops)
        {
            if (hole)
            {
                Point2D3 seed = loop.InnerPoint(5, 2e-05);
                seeds.Add((seed.X, seed.Y));
            }
        }
        foreach (Point2D3 seed in builder.GetPoints())
        {
            seeds.Add((seed.X, seed.Y));
        }
        foreach ((double x, double y) in seeds)
        {
            for (int t = 0; t < triangles.Count; t++)
            {
                if (!removed[t] && Inside(vertices, triangles[t], x, y))
                {
                    removed[t] = true;
                    queue.Enqueue(t);
                    break;
                }
            }
        }
        while (queue.Count > 0)
        {
            int t = queue.Dequeue();
            for (int k = 0; k < 3; k++)
            {
                int a = triangles[t][k], b = triangles[t][(k + 1) % 3];
                var key = (Math.Min(a, b), Math.Max(a, b));
                if (IsConstrained(key))
                {
                    continue;
                }
                foreach (int other in edges[key])
                {
                    if (!removed[other])
                    {
                        removed[other] = true;
                        queue.Enqueue(other);
                    }
                }
            }
        }
        return removed;
    }

    private static bool OnSegment(double x, double y, BoundaryVertex a, BoundaryVertex b, double tolerance)
    {
        double dx = b.GetX() - a.GetX(), dy = b.GetY() - a.GetY();
        double length = Math.Sqrt(dx * dx + dy * dy);
        if (length == 0)
        {
            return false;
        }
        double distance = Math.Abs(dx * (y - a.GetY()) - dy * (x - a.GetX())) / length;
        double t = (dx * (x - a.GetX()) + dy * (y - a.GetY())) / (length * length);
        return distance <= tolerance && t >= -tolerance / length && t <= 1 + tolerance / length;
    }

    private static bool Inside(List<BoundaryVertex> vertices, int[] triangle, double x, double y)
    {
        double d1 = Side(vertices[triangle[0]], vertices[triangle[1]], x, y);
        double d2 = Side(vertices[triangle[1]], vertices[triangle[2]], x, y);
        double d3 = Side(vertices[triangle[2]], vertices[triangle[0]], x, y);
        return d1 >= 0 && d2 >= 0 && d3 >= 0;
    }

    private static double Side(BoundaryVertex a, BoundaryVertex b, double x, double y)
    {
        return (b.GetX() - a.GetX()) * (y - a.GetY()) - (b.GetY() - a.GetY()) * (x - a.GetX());
    }
}
