/*
 * Static geometry helpers for a 3D model built from triangles and polygons: interpolating a value
 * over a triangle's plane, testing whether a point lies inside a triangle or polygon in plan,
 * bounding-rectangle checks, quadrant-aware angles, in-place axis rotations and a triangle normal.
 * The methods keep no state. They work on caller-owned arrays and ref arguments, and the rotation
 * methods write their results back through those refs. Point arrays are read from index 1, so
 * index 0 is ignored. ClassifyPointInPolygon builds on Atan2Safe, and IsValidTriangleSlice builds
 * on SideOfLine.
 */
using static Dormeto.Georock3D.Core;
using Microsoft.VisualBasic.CompilerServices;
using System;

[StandardModule]
internal sealed partial class GeoMath
{
    public const double Tolerance = 0.001;

    /// <summary>
    /// Interpolates, at (x, y), the plane through points 1 to 3, whose values are value1 to value3;
    /// index 0 of points is not read. q, r and s are the components of that plane's normal, so t
    /// solves q(x−x1) + r(y−y1) + s(t−value1) = 0. Example: points (0,0), (1,0), (0,1) with values
    /// 0, 1, 2 give s = −1, q = 1 and r = 2, and (0.5, 0.5) yields 1.5.
    /// </summary>
    public static double SolveLineIntersection(Point2D[] points, double value1, double value2, double value3, double x, double y)
    {
        double s = (points[2].x - points[3].x) * (points[1].y - points[3].y) - (points[2].y - points[3].y) * (points[1].x - points[3].x);
        double q = (points[2].y - points[3].y) * (value1 - value3) - (value2 - value3) * (points[1].y - points[3].y);
        double r = (value2 - value3) * (points[1].x - points[3].x) - (points[2].x - points[3].x) * (value1 - value3);
        double t = 0.0;
        // s is twice the signed XY area of the three points. When they are collinear it is zero,
        // and 0.0 is returned instead of dividing.
        if (s == 0.0)
        {
            return t;
        }

        t = value1 - (q * (x - points[1].x) + r * (y - points[1].y)) / s;
        return t;
    }

    /// <summary>
    /// Checks whether point lies inside or on the triangle in the XY plane: for each edge, point
    /// must not be on the opposite side from the third vertex. Only x and y of the vertices are
    /// copied into first, second and third.
    /// </summary>
    public static bool IsValidTriangleSlice(ref Coord pointA, ref Coord pointB, ref Coord pointC, ref Coord point)
    {
        Coord first = default(Coord);
        Coord second = default(Coord);
        Coord third = default(Coord);
        short[] order = new short[4];
        double minX;
        double[,] sorted = new double[4, 3];
        minX = pointA.x;
        if (pointB.x < minX)
        {
            minX = pointB.x;
        }

        if (pointC.x < minX)
        {
            minX = pointC.x;
        }

        // These checks are not exclusive. When two vertices share the smallest x, the later one (C
        // over B over A) overwrites order[1] and the first slot.
        if (minX == pointA.x)
        {
            order[1] = 1;
            sorted[1, 1] = pointA.x;
            sorted[1, 2] = pointA.y;
        }

        if (minX == pointB.x)
        {
            order[1] = 2;
            sorted[1, 1] = pointB.x;
            sorted[1, 2] = pointB.y;
        }

        if (minX == pointC.x)
        {
            order[1] = 3;
            sorted[1, 1] = pointC.x;
            sorted[1, 2] = pointC.y;
        }

        // The two remaining vertices go to slots 2 and 3 by ascending x. On equal x, the else
        // branch puts the later-named vertex first.
        switch (order[1])
        {
            case 1:
                if (pointB.x < pointC.x)
                {
                    sorted[2, 1] = pointB.x;
                    sorted[2, 2] = pointB.y;
                    sorted[3, 1] = pointC.x;
                    sorted[3, 2] = pointC.y;
                }
                else
                {
                    sorted[2, 1] = pointC.x;
                    sorted[2, 2] = pointC.y;
                    sorted[3, 1] = pointB.x;
                    sorted[3, 2] = pointB.y;
                }

                break;
            case 2:
                if (pointA.x < pointC.x)
                {
                    sorted[2, 1] = pointA.x;
                    sorted[2, 2] = pointA.y;
                    sorted[3, 1] = pointC.x;
                    sorted[3, 2] = pointC.y;
                }
                else
                {
                    sorted[2, 1] = pointC.x;
                    sorted[2, 2] = pointC.y;
                    sorted[3, 1] = pointA.x;
                    sorted[3, 2] = pointA.y;
                }

                break;
            case 3:
                if (pointA.x < pointB.x)
                {
                    sorted[2, 1] = pointA.x;
                    sorted[2, 2] = pointA.y;
                    sorted[3, 1] = pointB.x;
                    sorted[3, 2] = pointB.y;
                }
                else
                {
                    sorted[2, 1] = pointB.x;
                    sorted[2, 2] = pointB.y;
                    sorted[3, 1] = pointA.x;
                    sorted[3, 2] = pointA.y;
                }

                break;
        }

        first.x = sorted[1, 1];
        first.y = sorted[1, 2];
        second.x = sorted[2, 1];
        second.y = sorted[2, 2];
        third.x = sorted[3, 1];
        third.y = sorted[3, 2];

        // Each product is kept as a double, so its sign is tested without truncation or range
        // limits.
        double side1 = SideOfLine(ref first, ref second, ref third) * SideOfLine(ref first, ref second, ref point);
        // A negative product means the two SideOfLine results have opposite signs, so point is on
        // the far side of this edge. A zero product passes.
        if (side1 < 0)
        {
            return false;
        }

        double side2 = SideOfLine(ref second, ref third, ref first) * SideOfLine(ref second, ref third, ref point);
        if (side2 < 0)
        {
            return false;
        }

        double side3 = SideOfLine(ref third, ref first, ref second) * SideOfLine(ref third, ref first, ref point);
        if (side3 < 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Classifies (x, y) against polygon[1..count] and writes a code to result: 0 when count is
    /// below 3, 2 when the point is within 0.001 of a vertex on both axes, 3 when it sits on a
    /// segment between consecutive vertices, 1 when the summed angle is near zero, and 4 when it
    /// exceeds π. If none of these holds, result keeps the value the caller passed in.
    /// </summary>
    public static void ClassifyPointInPolygon(ref Point2D[] polygon, ref int count, ref double x, ref double y, ref short result)
    {
        if (count < 3)
        {
            result = 0;
            return;
        }

        for (int index = 1; index <= count; index++)
        {
            if ((Math.Abs(x - polygon[index].x) < 0.001) & (Math.Abs(y - polygon[index].y) < 0.001))
            {
                result = 2;
                return;
            }
        }

        double total = 0.0;
        int last = checked(count - 1);
        // Sums the signed angle that each segment from vertex index to index+1 subtends at the
        // point, for index 1 to count−1. Example: square (0,0), (1,0), (1,1), (0,1), (0,0) with
        // count 5 and point (0.5, 0.5) gives four steps of π/2, a total of 2π, so result is 4.
        for (int index = 1; index <= last; index++)
        {
            double dy = polygon[index].y - y;
            double dx = polygon[index].x - x;
            double angle = Atan2Safe(ref dy, ref dx);
            // Rotating the next vertex's offset by minus the current vertex's angle puts the
            // current vertex on the positive x axis. step is then the turn between the two
            // directions, in (−π, π].
            double rotatedY = (polygon[index + 1].y - y) * Math.Cos(angle) - (polygon[index + 1].x - x) * Math.Sin(angle);
            double rotatedX = (polygon[index + 1].x - x) * Math.Cos(angle) + (polygon[index + 1].y - y) * Math.Sin(angle);
            double step = Atan2Safe(ref rotatedY, ref rotatedX);
            // A turn of about π means the two vertices lie in opposite directions from the point,
            // so the point is on the segment between them. step has only float precision, coming
            // from Atan2Safe.
            if (Math.Abs(step - 3.141592653589793) < 0.001)
            {
                result = 3;
                return;
            }

            total += step;
        }

        if (Math.Abs(total) < 0.001)
        {
            result = 1;
            return;
        }

        if (Math.Abs(total) > 3.141592653589793)
        {
            result = 4;
        }
    }

    /// <summary>
    /// Quadrant-aware arctangent of y/x, returned as a float in (−π, π]. The axis cases avoid
    /// dividing by zero, and (0, 0) gives 0. Example: y = 1, x = −1 gives atan(−1) + π = 3π/4.
    /// </summary>
    public static float Atan2Safe(ref double y, ref double x)
    {
        float result;
        if (x == 0.0)
        {
            if (y > 0.0)
            {
                result = 1.5707964f;
            }
            else if (y < 0.0)
            {
                result = -1.5707964f;
            }
            else
            {
                result = 0f;
            }
        }
        else if (y == 0.0)
        {
            if (x < 0.0)
            {
                result = 3.1415927f;
            }
            else
            {
                result = 0f;
            }
        }
        else if (x < 0.0)
        {
            if (y > 0.0)
            {
                result = (float)(Math.Atan(y / x) + 3.141592653589793);
            }
            else
            {
                result = (float)(Math.Atan(y / x) - 3.141592653589793);
            }
        }
        else
        {
            result = (float)Math.Atan(y / x);
        }

        return result;
    }

    /// <summary>
    /// Tests (x, y) against the axis-aligned bounding rectangle of the three vertices in XY, edges
    /// included. A point outside the triangle but inside that rectangle also returns true.
    /// </summary>
    public static bool IsPointInTriangleXY(ref double x, ref double y, ref Coord pointA, ref Coord pointB, ref Coord pointC)
    {
        double other = Min(ref pointB.x, ref pointC.x);
        double minX = Min(ref pointA.x, ref other);
        other = Min(ref pointB.y, ref pointC.y);
        double minY = Min(ref pointA.y, ref other);
        other = Max(ref pointB.x, ref pointC.x);
        double maxX = Max(ref pointA.x, ref other);
        other = Max(ref pointB.y, ref pointC.y);
        double maxY = Max(ref pointA.y, ref other);
        return x >= minX & x <= maxX & y >= minY & y <= maxY;
    }

    /// <summary>
    /// Same rectangle test as IsPointInTriangleXY, on the x and z coordinates; y is ignored.
    /// </summary>
    public static bool IsPointInTriangleXZ(ref double x, ref double z, ref Coord pointA, ref Coord pointB, ref Coord pointC)
    {
        double other = Min(ref pointB.x, ref pointC.x);
        double minX = Min(ref pointA.x, ref other);
        other = Max(ref pointB.x, ref pointC.x);
        double maxX = Max(ref pointA.x, ref other);
        other = Min(ref pointB.z, ref pointC.z);
        double minZ = Min(ref pointA.z, ref other);
        other = Max(ref pointB.z, ref pointC.z);
        double maxZ = Max(ref pointA.z, ref other);
        return x >= minX & x <= maxX & z >= minZ & z <= maxZ;
    }

    /// <summary>
    /// On equal inputs, and whenever the comparison is false, as with NaN, Min returns a and Max
    /// returns b.
    /// </summary>
    public static double Min(ref double a, ref double b)
    {
        if (a > b)
        {
            return b;
        }

        return a;
    }

    public static double Max(ref double a, ref double b)
    {
        if (a > b)
        {
            return a;
        }

        return b;
    }

    /// <summary>
    /// Gives the direction angle, in [0, 2π), of the vector whose horizontal component is b and
    /// vertical component is a, built from atan(a/b) plus a quadrant offset. Example: a = −1, b = 1
    /// gives 2π − π/4 = 7π/4. When both are zero, no branch matches and 0 is returned.
    /// </summary>
    public static double QuadrantAngle(ref double a, ref double b)
    {
        double angle = 0.0;
        double pi = Math.PI;
        if ((a > 0.0) & (b > 0.0))
        {
            angle = Math.Atan(a / b);
        }

        if ((a > 0.0) & (b < 0.0))
        {
            angle = pi + Math.Atan(a / b);
        }

        if ((a < 0.0) & (b < 0.0))
        {
            angle = pi + Math.Atan(a / b);
        }

        if ((a < 0.0) & (b > 0.0))
        {
            angle = (2.0 * pi) + Math.Atan(a / b);
        }

        if ((a == 0.0) & (b > 0.0))
        {
            angle = 0.0;
        }

        if ((a > 0.0) & (b == 0.0))
        {
            angle = pi / 2.0;
        }

        if ((a == 0.0) & (b < 0.0))
        {
            angle = pi;
        }

        if ((a < 0.0) & (b == 0.0))
        {
            angle = 3.0 * pi / 2.0;
        }

        return angle;
    }

    /// <summary>
    /// Rotates (y, z) in place by angle about the x axis and leaves x unchanged. The returned value
    /// is always 0, so callers read the result through the refs. Example: angle π/2 turns (y, z) =
    /// (1, 0) into (0, −1).
    /// </summary>
    public static double RotateVectorAroundX(ref double x, ref double y, ref double z, ref double angle)
    {
        double result = default(double);
        double savedX = x;
        // The old components are copied first because each new component needs both old ones.
        // Writing y before z is computed would feed the new y into z.
        double oldY = y;
        double oldZ = z;
        y = Math.Cos(angle) * oldY + Math.Sin(angle) * oldZ;
        z = -Math.Sin(angle) * oldY + Math.Cos(angle) * oldZ;
        x = savedX;
        return result;
    }

    /// <summary>
    /// Applies the same in-place rotation to (x, y) about the z axis, leaving z unchanged and
    /// returning 0. Angle π/2 maps (1, 0) to (0, −1).
    /// </summary>
    public static double RotateVectorAroundZ(ref double x, ref double y, ref double z, ref double angle)
    {
        double result = default(double);
        double oldX = x;
        double oldY = y;
        double oldZ = z;
        x = Math.Cos(angle) * oldX + Math.Sin(angle) * oldY;
        y = -Math.Sin(angle) * oldX + Math.Cos(angle) * oldY;
        z = oldZ;
        return result;
    }

    /// <summary>
    /// Rotates (x, z) about the y axis with the same sign pattern, leaving y unchanged; the
    /// returned object is always null. Angle π/2 maps (x, z) = (1, 0) to (0, −1).
    /// </summary>
    public static object RotateVectorAroundY(ref double x, ref double y, ref double z, ref double angle)
    {
        object result = default(object);
        double oldX = x;
        double oldY = y;
        double oldZ = z;
        x = Math.Cos(angle) * oldX + Math.Sin(angle) * oldZ;
        z = -Math.Sin(angle) * oldX + Math.Cos(angle) * oldZ;
        y = oldY;
        return result;
    }

    /// <summary>
    /// Builds the normal from the edges VertexB minus VertexA and VertexC minus VertexA. The
    /// result is not normalized and is zero for a degenerate triangle.
    /// </summary>
    public static TipoVettore TriangleNormal(ref Triangolo triangle)
    {
        TipoVettore result = default(TipoVettore);
        TipoVettore tipoVettore = default(TipoVettore);
        TipoVettore tipoVettore2 = default(TipoVettore);
        tipoVettore.Comp_X = triangle.VertexB.x - triangle.VertexA.x;
        tipoVettore.Comp_Y = triangle.VertexB.y - triangle.VertexA.y;
        tipoVettore.Comp_Z = triangle.VertexB.z - triangle.VertexA.z;
        tipoVettore2.Comp_X = triangle.VertexC.x - triangle.VertexA.x;
        tipoVettore2.Comp_Y = triangle.VertexC.y - triangle.VertexA.y;
        tipoVettore2.Comp_Z = triangle.VertexC.z - triangle.VertexA.z;
        // Cross product of the two edges. Example: A = (0,0,0), B = (1,0,0), C = (0,1,0) gives (0,
        // 0, 1), pointing toward +z when the vertices run counterclockwise seen from above.
        result.Comp_X = tipoVettore.Comp_Y * tipoVettore2.Comp_Z - tipoVettore.Comp_Z * tipoVettore2.Comp_Y;
        result.Comp_Y = tipoVettore.Comp_Z * tipoVettore2.Comp_X - tipoVettore.Comp_X * tipoVettore2.Comp_Z;
        result.Comp_Z = tipoVettore.Comp_X * tipoVettore2.Comp_Y - tipoVettore.Comp_Y * tipoVettore2.Comp_X;
        return result;
    }
}
