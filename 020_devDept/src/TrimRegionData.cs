using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// What a solid's faces give its silhouettes and hidden lines: points, and chunks of indices
/// into them, each a triangle (three indices) or a line (two). A line keeps the index of the
/// solid's edge it lies on (-1 for an inner line). Faces' data are merged into one.
/// </summary>
internal sealed class TrimRegionData
{
    /// <summary>The points the chunks index.</summary>
    internal Point3D[] Points;

    /// <summary>The triangles and lines, as index arrays of three and two.</summary>
    internal int[][] Chunks;

    /// <summary>For each chunk, the edge index of a line (-1 for none, and for triangles).</summary>
    private int[] tags;

    /// <summary>
    /// A planar face's region: the loops (outer first) as indices into points. The region is
    /// triangulated in the loops' plane, and the loops' sides become its lines.
    /// </summary>
    internal TrimRegionData(Point3D[] points, int[][] loops)
    {
        Points = points;
        var chunks = new List<int[]>();
        var chunkTags = new List<int>();
        Plane plane = PlaneOf(loops[0].Select(i => points[i]).ToList());
        if (plane != null)
        {
            // The triangulator gives back its own points; they are found among the loops' by
            // their coordinates in the plane.
            var index = new Dictionary<(double, double), int>();
            var loops2D = new List<IList<Point2D>>();
            foreach (int[] loop in loops)
            {
                var loop2D = new List<Point2D>(loop.Length);
                foreach (int i in loop)
                {
                    Point2D p = plane.Project(points[i]);
                    if (!index.ContainsKey((p.X, p.Y)))
                        index.Add((p.X, p.Y), i);
                    loop2D.Add(p);
                }
                loops2D.Add(loop2D);
            }
            Utility.TriangulatePolygon(loops2D[0], loops2D.Skip(1).ToList(), out Point2D[] triangulated, out IndexTriangle[] triangles);
            foreach (IndexTriangle t in triangles)
            {
                if (index.TryGetValue((triangulated[t.V1].X, triangulated[t.V1].Y), out int a) &&
                    index.TryGetValue((triangulated[t.V2].X, triangulated[t.V2].Y), out int b) &&
                    index.TryGetValue((triangulated[t.V3].X, triangulated[t.V3].Y), out int c))
                {
                    chunks.Add(new[] { a, b, c });
                    chunkTags.Add(-1);
                }
            }
        }
        Chunks = chunks.ToArray();
        tags = chunkTags.ToArray();
    }

    /// <summary>A meshed face: its triangles, and its edges as lines (tagged when they are <see cref="HiddenLinesView.IndexedLine"/>).</summary>
    internal TrimRegionData(Mesh mesh)
    {
        Points = mesh.Vertices;
        var chunks = new List<int[]>();
        var chunkTags = new List<int>();
        foreach (IndexTriangle t in mesh.Triangles ?? new IndexTriangle[0])
        {
            chunks.Add(new[] { t.V1, t.V2, t.V3 });
            chunkTags.Add(-1);
        }
        foreach (IndexLine line in mesh.Edges ?? new IndexLine[0])
        {
            chunks.Add(new[] { line.V1, line.V2 });
            chunkTags.Add(line is HiddenLinesView.IndexedLine indexed ? indexed.Tag : -1);
        }
        Chunks = chunks.ToArray();
        tags = chunkTags.ToArray();
    }

    /// <summary>The number of points.</summary>
    internal int Count => Points.Length;

    /// <summary>The triangles.</summary>
    internal IndexTriangle[] Triangles => Chunks.Where(c => c.Length == 3).Select(c => new IndexTriangle(c[0], c[1], c[2])).ToArray();

    /// <summary>The lines, each tagged with its edge index.</summary>
    internal IndexLine[] Lines
    {
        get
        {
            var lines = new List<IndexLine>();
            for (int i = 0; i < Chunks.Length; i++)
            {
                if (Chunks[i].Length == 2)
                    lines.Add(new HiddenLinesView.IndexedLine(Chunks[i][0], Chunks[i][1], tags[i]));
            }
            return lines.ToArray();
        }
    }

    /// <summary>The region's boundary lines: setting them adds them to the chunks.</summary>
    internal IndexLine[] BoundaryLines
    {
        get => Lines;
        set
        {
            Chunks = Chunks.Concat(value.Select(l => new[] { l.V1, l.V2 })).ToArray();
            tags = tags.Concat(value.Select(l => l is HiddenLinesView.IndexedLine indexed ? indexed.Tag : -1)).ToArray();
        }
    }

    /// <summary>
    /// Adds the other data's points and chunks to these. With linesOnly its triangles are left
    /// out; with weld, points closer than a millionth of the box diagonal are merged afterwards.
    /// </summary>
    internal void MergeWith(TrimRegionData other, bool weld, bool linesOnly, Size3D boxSize)
    {
        int offset = Points.Length;
        var chunks = new List<int[]>(Chunks);
        var chunkTags = new List<int>(tags);
        for (int i = 0; i < other.Chunks.Length; i++)
        {
            if (linesOnly && other.Chunks[i].Length == 3)
                continue;
            chunks.Add(other.Chunks[i].Select(v => v + offset).ToArray());
            chunkTags.Add(other.tags[i]);
        }
        Points = Points.Concat(other.Points).ToArray();
        Chunks = chunks.ToArray();
        tags = chunkTags.ToArray();
        if (weld)
            RemoveDuplicates(ref Points, ref Chunks, Count, boxSize.Diagonal * Utility.Linear);
    }

    /// <summary>
    /// Merges the first count points that lie within tolerance of each other (grid hashing):
    /// points keeps one of each, and the chunks index those.
    /// </summary>
    internal static void RemoveDuplicates(ref Point3D[] points, ref int[][] chunks, int count, double tolerance)
    {
        double cell = Math.Max(tolerance, 1e-12);
        var grid = new Dictionary<(long, long, long), List<int>>();
        var map = new int[count];
        var kept = new List<Point3D>(count);
        for (int i = 0; i < count; i++)
        {
            Point3D p = points[i];
            var key = ((long)Math.Floor(p.X / cell), (long)Math.Floor(p.Y / cell), (long)Math.Floor(p.Z / cell));
            int found = -1;
            for (long dx = -1; dx <= 1 && found < 0; dx++)
                for (long dy = -1; dy <= 1 && found < 0; dy++)
                    for (long dz = -1; dz <= 1 && found < 0; dz++)
                    {
                        if (!grid.TryGetValue((key.Item1 + dx, key.Item2 + dy, key.Item3 + dz), out var candidates))
                            continue;
                        foreach (int k in candidates)
                        {
                            if (kept[k].DistanceTo(p) <= tolerance)
                            {
                                found = k;
                                break;
                            }
                        }
                    }
            if (found < 0)
            {
                found = kept.Count;
                kept.Add(p);
                if (!grid.TryGetValue(key, out var list))
                    grid.Add(key, list = new List<int>());
                list.Add(found);
            }
            map[i] = found;
        }
        points = kept.ToArray();
        foreach (int[] chunk in chunks)
        {
            for (int j = 0; j < chunk.Length; j++)
                chunk[j] = map[chunk[j]];
        }
    }

    /// <summary>The plane of a polygon by Newell's method, or null for a degenerate one.</summary>
    private static Plane PlaneOf(IList<Point3D> points)
    {
        double nx = 0, ny = 0, nz = 0, cx = 0, cy = 0, cz = 0;
        for (int i = 0; i < points.Count; i++)
        {
            Point3D p = points[i], q = points[(i + 1) % points.Count];
            nx += (p.Y - q.Y) * (p.Z + q.Z);
            ny += (p.Z - q.Z) * (p.X + q.X);
            nz += (p.X - q.X) * (p.Y + q.Y);
            cx += p.X; cy += p.Y; cz += p.Z;
        }
        var normal = new Vector3D(nx, ny, nz);
        if (normal.Length <= 1e-12)
            return null;
        normal.Normalize();
        return new Plane(new Point3D(cx / points.Count, cy / points.Count, cz / points.Count), normal);
    }
}
