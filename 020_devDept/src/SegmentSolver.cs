using System;
using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// Cuts an axis-parallel grid side against a trimming region: the pieces of the side that lie
/// inside the region.
/// </summary>
internal static class SegmentSolver
{
    /// <summary>
    /// The pieces of the segment inside the region, in order along it, each as its two ends: the
    /// index of a region point where the piece meets a contour (a contour point crossed, or one
    /// inserted into the contour at the crossing, also at the segment's own end), or startMarker /
    /// endMarker where the piece begins at the segment's start or ends at its end inside the region.
    /// </summary>
    public static List<(int, int)> Intersect(AxisSegment segment, PolyRegionBuilder region, double tolerance, int startMarker, int endMarker)
    {
        // Crossings by parameter along the segment; each holds an existing point index, or -1 with
        // the contour edge to insert the point into.
        var crossings = new List<(double Parameter, int Point, int Contour, int Position)>();
        for (int c = 0; c < region.contours.Length; c++)
        {
            List<int> indices = region.contours[c].vertexIndices;
            for (int k = 0; k < indices.Count - 1; k++)
            {
                Point2D p = region.points[indices[k]];
                Point2D q = region.points[indices[k + 1]];
                if (!segment.TryIntersect(p.X, p.Y, q.X, q.Y, tolerance, out AxisSegment.IntersectionResult hit))
                {
                    continue;
                }
                if (hit.isEndpoint)
                {
                    // The next edge reports its start vertex; a crossing at p is reported here.
                    continue;
                }
                int point = hit.isVertex ? indices[k] : -1;
                crossings.Add((hit.parameter, point, c, k + 1));
            }
        }
        crossings.Sort((a, b) => a.Parameter.CompareTo(b.Parameter));
        var distinct = new List<(double Parameter, int Point, int Contour, int Position)>();
        foreach (var crossing in crossings)
        {
            if (distinct.Count > 0 && crossing.Parameter - distinct[distinct.Count - 1].Parameter <= tolerance)
            {
                continue;
            }
            distinct.Add(crossing);
        }

        // Inserted points: from the last position back, so earlier positions stay valid.
        var pointOf = new int[distinct.Count];
        var order = new List<int>();
        for (int i = 0; i < distinct.Count; i++)
        {
            order.Add(i);
        }
        order.Sort((a, b) => distinct[a].Contour != distinct[b].Contour ? distinct[a].Contour.CompareTo(distinct[b].Contour) : distinct[b].Position.CompareTo(distinct[a].Position));
        foreach (int i in order)
        {
            var crossing = distinct[i];
            pointOf[i] = crossing.Point >= 0 ? crossing.Point : region.InsertPoint(segment.ToPoint2D(crossing.Parameter), crossing.Contour, crossing.Position);
        }

        // Each piece between consecutive stops is kept when its middle is inside the region.
        var stops = new List<double> { segment.minBound };
        foreach (var crossing in distinct)
        {
            stops.Add(crossing.Parameter);
        }
        stops.Add(segment.maxBound);
        var pieces = new List<(int, int)>();
        int openStart = int.MinValue;
        for (int s = 0; s < stops.Count - 1; s++)
        {
            double middle = (stops[s] + stops[s + 1]) / 2;
            bool inside = region.Classify(segment.ToPoint(middle), tolerance) == pointStatusType.Inside;
            int startEnd = s == 0 ? startMarker : pointOf[s - 1];
            int endEnd = s == stops.Count - 2 ? endMarker : pointOf[s];
            if (inside)
            {
                if (openStart == int.MinValue)
                {
                    openStart = startEnd;
                }
                // A piece goes on through a touching point; it ends where the next one is outside.
                bool nextInside = s < stops.Count - 2 && region.Classify(segment.ToPoint((stops[s + 1] + stops[s + 2]) / 2), tolerance) == pointStatusType.Inside;
                if (!nextInside)
                {
                    pieces.Add((openStart, endEnd));
                    openStart = int.MinValue;
                }
            }
        }
        return pieces;
    }
}
