using System;

#pragma warning disable 1591

internal static class GeometryUtils
{
    // Checks whether point 'c' lies on the segment from 'a' to 'b'
    // within a given tolerance 'd'.
    public static bool IsPointOnSegment(Point2D3 a, Point2D3 b, Point2D3 c, double d)
    {
        // The cross product is twice the triangle area, so the tolerance d scales with segment
        // length rather than being a pure distance.
        if (Math.Abs((c.Y - a.Y) * (b.X - a.X) - (c.X - a.X) * (b.Y - a.Y)) > d)
            return false;

        // A negative projection means c lies before a; a projection above the squared length f
        // means it lies beyond b.
        double e = (c.X - a.X) * (b.X - a.X) + (c.Y - a.Y) * (b.Y - a.Y);
        if (e < 0d)
            return false;

        double f = (b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y);
        return e <= f;
    }

    // Computes the intersection point of two lines:
    // line through a→b and line through c→d.  Result stored in e.
    public static void IntersectLines(Point2D3 a, Point2D3 b, Point2D3 c, Point2D3 d, ref Point2D3 e)
    {
        double ff = b.x - a.x;
        double f = b.y - a.y;
        double g = d.x - c.x;
        double h = d.y - c.y;
        double i = a.x - c.x;
        double j = a.y - c.y;
        // k is zero for parallel lines, and the division then yields an infinity or NaN in e.
        double k = ff * h - f * g;
        double l = (g * j - h * i) / k;

        e.x = a.X + l * ff;
        e.y = a.Y + l * f;
    }

    // Clips segment b–c against rectangle a.
    // d receives the entry point and e the exit point.
    public static bool ClipLineToBounds(Bounds2D a, Point2D3 b, Point2D3 c, ref Point2D3 d, ref Point2D3 e)
    {
        double g;
        int i;
        double j, k, l, m, n, o, p, q;

        double rectL = a.GetLeft();
        double rectR = a.GetRight();
        double rectB = a.GetBottom();
        double rectT = a.GetTop();

        k = b.X;
        l = b.Y;
        double cx = c.X;
        double cz = c.Y;
        m = 0d;
        n = 1d;
        o = cx - k;
        p = cz - l;
        g = 0d;
        j = 0d;

        // Liang-Barsky clipping: each edge narrows the parameter interval [m, n] along b to c; the
        // segment is rejected once the interval is empty.
        for (i = 0; i < 4; i++)
        {
            if (i == 0) { g = -o; j = -(rectL - k); }
            if (i == 1) { g = o; j = rectR - k; }
            if (i == 2) { g = -p; j = -(rectB - l); }
            if (i == 3) { g = p; j = rectT - l; }

            // When g is zero, q is an infinity or NaN but is only used in the g < 0 and g > 0
            // branches.
            q = j / g;
            // A segment parallel to an edge and lying outside it can never enter the rectangle.
            if (g == 0d && j < 0d)
            {
                return false;
            }
            else if (g < 0d)
            {
                if (q > n)
                    return false;
                if (q > m)
                    m = q;
            }
            else if (g > 0d)
            {
                if (q < m)
                    return false;
                if (q < n)
                    n = q;
            }
        }

        d.X = k + m * o;
        d.Y = l + m * p;
        e.X = k + n * o;
        e.Y = l + n * p;
        return true;
    }

    // Point where the ray from 'b' toward 'c' leaves rectangle 'a'.
    public static bool IntersectRayWithBounds(Bounds2D a, Point2D3 b, Point2D3 c, ref Point2D3 d)
    {
        return IntersectRayWithBounds(a, b, c.x - b.x, c.y - b.y, ref d);
    }

    // Point where the ray from 'b' with direction (c,d) leaves rectangle 'a'.
    // Returns null if 'b' lies outside the rectangle.
    public static Point2D3 IntersectRayWithBounds(Bounds2D a, Point2D3 b, double c, double d)
    {
        Point2D3 e = new Point2D3();
        if (IntersectRayWithBounds(a, b, c, d, ref e))
            return e;
        return null;
    }

    // Point where the ray from 'b' with direction (c,d) leaves rectangle 'a', stored in e.
    public static bool IntersectRayWithBounds(Bounds2D a, Point2D3 b, double c, double d, ref Point2D3 e)
    {
        double f = b.X;
        double g = b.Y;
        double h, i;          // ray parameters at the left/right and bottom/top edges
        double j;

        double rectL = a.GetLeft();
        double rectR = a.GetRight();
        double rectB = a.GetBottom();
        double rectT = a.GetTop();

        // The start point must lie inside the rectangle, edges included, or there is no exit
        // point.
        if (f < rectL || f > rectR || g < rectB || g > rectT)
            return false;

        double xL;

        if (c < 0d)
        {
            h = (rectL - f) / c;
            j = rectL;
            xL = g + h * d;
        }
        else if (c > 0d)
        {
            h = (rectR - f) / c;
            j = rectR;
            xL = g + h * d;
        }
        else
        {
            // A zero direction component never reaches that pair of edges, so MaxValue lets the
            // other axis win the comparison.
            h = double.MaxValue;
            j = xL = 0d;
        }

        double xR2, yB;

        if (d < 0d)
        {
            i = (rectB - g) / d;
            xR2 = f + i * c;
            yB = rectB;
        }
        else if (d > 0d)
        {
            i = (rectT - g) / d;
            xR2 = f + i * c;
            yB = rectT;
        }
        else
        {
            i = double.MaxValue;
            xR2 = yB = 0d;
        }

        // The nearer edge in ray parameter is where the ray leaves; on a tie the bottom or top hit
        // is used.
        if (h < i)
        {
            e.x = j;
            e.y = xL;
        }
        else
        {
            e.x = xR2;
            e.y = yB;
        }

        return true;
    }
}
