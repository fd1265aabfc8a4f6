using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A closed loop of boundary vertices for the planar mesher (the last vertex joins the first),
/// with the marker its segments carry.
/// </summary>
internal sealed class ContourLoop
{
    public readonly List<BoundaryVertex> Vertices;
    public readonly int Marker;
    /// <summary>Set when the loop is known to be convex.</summary>
    public readonly bool Convex;

    public ContourLoop(IEnumerable<BoundaryVertex> vertices)
        : this(vertices, 0, false)
    {
    }

    public ContourLoop(IEnumerable<BoundaryVertex> vertices, int marker, bool convex)
    {
        Vertices = vertices.ToList();
        Marker = marker;
        Convex = convex;
    }

    /// <summary>
    /// A point strictly inside the loop (for a hole, the seed the mesher clears from): the centroid
    /// when the loop is convex or contains it, else the middle of the widest inner stretch of a
    /// horizontal line through the loop, tried at up to limit heights; eps keeps the point away
    /// from the edges, relative to the loop's size.
    /// </summary>
    public Point2D3 InnerPoint(int limit, double eps)
    {
        double cx = Vertices.Average(v => v.GetX());
        double cy = Vertices.Average(v => v.GetY());
        if (Convex || Contains(cx, cy))
        {
            return Make(cx, cy);
        }
        double minY = Vertices.Min(v => v.GetY());
        double maxY = Vertices.Max(v => v.GetY());
        double size = Math.Max(maxY - minY, Vertices.Max(v => v.GetX()) - Vertices.Min(v => v.GetX()));
        for (int attempt = 1; attempt <= Math.Max(1, limit); attempt++)
        {
            double y = minY + (maxY - minY) * attempt / (limit + 1.0);
            var crossings = new List<double>();
            for (int i = 0; i < Vertices.Count; i++)
            {
                BoundaryVertex a = Vertices[i];
                BoundaryVertex b = Vertices[(i + 1) % Vertices.Count];
                if ((a.GetY() > y) != (b.GetY() > y))
                {
                    crossings.Add(a.GetX() + (y - a.GetY()) * (b.GetX() - a.GetX()) / (b.GetY() - a.GetY()));
                }
            }
            crossings.Sort();
            double best = 0, bestX = 0;
            for (int k = 0; k + 1 < crossings.Count; k += 2)
            {
                double width = crossings[k + 1] - crossings[k];
                if (width > best)
                {
                    best = width;
                    bestX = (crossings[k] + crossings[k + 1]) / 2;
                }
            }
            if (best > eps * size)
            {
                return Make(bestX, y);
            }
        }
        return Make(cx, cy);
    }

    private static Point2D3 Make(double x, double y)
    {
        var point = new Point2D3();
        point.X = x;
        point.Y = y;
        return point;
    }

    /// <summary>Even-odd test of a point against the loop.</summary>
    public bool Contains(double x, double y)
    {
        bool inside = false;
        for (int i = 0, j = Vertices.Count - 1; i < Vertices.Count; j = i++)
        {
            double xi = Vertices[i].GetX(), yi = Vertices[i].GetY();
            double xj = Vertices[j].GetX(), yj = Vertices[j].GetY();
            if ((yi > y) != (yj > y) && x < (xj - xi) * (y - yi) / (yj - yi) + xi)
            {
                inside = !inside;
            }
        }
        return inside;
    }
}
