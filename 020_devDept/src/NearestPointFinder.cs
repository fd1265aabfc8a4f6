/*
 * Finds the point on a 2D contour nearest a query point and records the segment index, that point
 * and the distance. The results live in static fields, so every instance and TestSegment share one
 * result. A Search from any instance replaces what the getters of all instances return.
 */
using System;

internal sealed class NearestPointFinder {
    private static uint bestIndex = 0;
    private static double bestDistance;
    private static Vector2 bestPoint = new Vector2(2);

    public NearestPointFinder(Contour3 contour, Vector2 point) {
        Search(contour, point);
    }

    public void Search(Contour3 contour, Vector2 point) {
        // A single vertex has no segments, so its position is the answer.
        if (contour.GetVertices().Count == 1) {
            bestIndex = 0;
            bestDistance = Vector2.Length(Vector2.Subtract(point, contour[0].GetPosition()));
            bestPoint = contour[0].GetPosition();
            return;
        }
        // TestSegment compares squared distances; the square root is taken once at the end. The
        // single-vertex case stores the value from Length as it is.
        bestDistance = double.PositiveInfinity;
        contour.ForEachSegment(contour, point);
        uint candidate = GeometryMath2.NextIndex(bestIndex, contour);
        // When the nearest point coincides with the end of the found segment, the index moves to
        // the next vertex, whose segment starts at that point.
        if (Vector2.AreClose(bestPoint, contour[(int)candidate].GetPosition()))
            bestIndex = candidate;
        // On an open contour the last vertex starts no segment, so the index steps back to the
        // final segment; with 4 vertices an index of 3 becomes 2.
        if (!contour.IsLoop() && contour.VertexCount() > 1 && bestIndex == contour.VertexCount() - 1)
            bestIndex--;
        bestDistance = Math.Sqrt(bestDistance);
    }

    public static bool TestSegment(uint start, uint end, Contour3 contour, Vector2 point) {
        var closest = ArcBuilder.ClosestPoint(contour[(int)start], contour[(int)end], point);
        var offset = Vector2.Subtract(point, closest);
        var squaredDistance = Vector2.Dot(offset, offset);
        // The strict comparison keeps the earlier segment when two are equally near.
        if (squaredDistance < bestDistance) {
            bestIndex = start;
            bestPoint = closest;
            bestDistance = squaredDistance;
        }
        return true;
    }

    public uint GetBestIndex() {
        return bestIndex;
    }

    public Vector2 GetBestPoint() {
        return bestPoint;
    }

    public double GetBestDistance() {
        return bestDistance;
    }
}
