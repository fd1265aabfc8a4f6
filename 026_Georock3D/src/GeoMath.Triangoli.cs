using System;
using static Dormeto.Georock3D.Core;

// The members of GeoMath that its callers use and no file held, written from those callers:
// Core.ElaboraAltezze and Core.ControlloImpatto (the terrain under a block) and IsValidTriangleSlice (SideOfLine).
internal sealed partial class GeoMath
{
    /// <summary>
    /// Finds the first triangle whose XY footprint holds (x, y). When one does, Dentro is true,
    /// IdTrig is its index, and Quota and the return value are the height of its plane at (x, y).
    /// When none does, Dentro is false and Quota, IdTrig and the return value are left as they were.
    /// </summary>
    public static double ControlloInclusioneSuiTriangoli(ref Triangolo[] triangles, double x, double y, ref double Quota, ref bool Dentro, ref int IdTrig)
    {
        Dentro = false;
        if (triangles == null)
        {
            return Quota;
        }

        Coord point = default(Coord);
        point.x = x;
        point.y = y;
        for (int index = 0; index < triangles.Length; index++)
        {
            // The bounding box rules most triangles out before the side tests.
            if (!IsPointInTriangleXY(ref x, ref y, ref triangles[index].VertexA, ref triangles[index].VertexB, ref triangles[index].VertexC)
                || !IsValidTriangleSlice(ref triangles[index].VertexA, ref triangles[index].VertexB, ref triangles[index].VertexC, ref point))
            {
                continue;
            }

            // SolveLineIntersection takes its three points 1-based.
            Point2D[] points = new Point2D[4];
            points[1].x = triangles[index].VertexA.x;
            points[1].y = triangles[index].VertexA.y;
            points[2].x = triangles[index].VertexB.x;
            points[2].y = triangles[index].VertexB.y;
            points[3].x = triangles[index].VertexC.x;
            points[3].y = triangles[index].VertexC.y;
            Quota = SolveLineIntersection(points, triangles[index].VertexA.z, triangles[index].VertexB.z, triangles[index].VertexC.z, x, y);
            Dentro = true;
            IdTrig = index;
            return Quota;
        }

        return Quota;
    }

    /// <summary>
    /// The side of the line a-b on which c lies in XY: 1 on the left, -1 on the right, 0 on the line.
    /// IsValidTriangleSlice multiplies two of these, so a point is inside when no product is negative.
    /// </summary>
    private static double SideOfLine(ref Coord a, ref Coord b, ref Coord c)
    {
        return Math.Sign((b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x));
    }
}
