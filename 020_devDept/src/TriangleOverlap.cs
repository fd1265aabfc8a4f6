/*
 * Decides whether 3D triangles P,Q,R and S,T,U intersect, returning 1 or 0, and reports through an
 * out flag whether some vertex met the other triangle's plane within tolerance. TestTriangles
 * measures each triangle's vertices against the other's plane and rejects when all three lie
 * strictly on one side. Otherwise it rotates both vertex orders by sign, so TestByOrientation and
 * then CheckMinMax can settle the case with two plane tests. When every distance is zero, the
 * triangles are projected to 2D and checked by Classify2D and its helpers, all built on Orient2D.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using devDept.Geometry;

#nullable disable
internal sealed class TriangleOverlap
{
    public TriangleOverlap()
    {
    }

    /// <summary>
    /// Read once when the type initializes, so later changes to Utility.ChainingTolerance are not seen here.
    /// </summary>
    private static double tolerance = Utility.ChainingTolerance;

    internal static int TestTriangles(
        double[] P,
        double[] Q,
        double[] R,
        double[] S,
        double[] T,
        double[] U,
        out bool bFoundCoplanarTris)
    {
        // The scratch arrays are passed down by ref and overwritten along the way. scratch.Normal
        // still holds the plane normal of P,Q,R whenever TestCoplanar reads it, because
        // CheckMinMax has not run on those paths.
        TriangleOverlap.ScratchBuffers scratch;
        scratch.Edge1 = new double[3];
        scratch.Edge2 = new double[3];
        scratch.Normal = new double[3];
        double[] planeNormal = new double[3];
        bFoundCoplanarTris = false;
        // The plane of S,T,U comes from (S-U)×(T-U). It is normalized so the dot products below
        // are distances in the same units as tolerance.
        UtilityMacros.SUB(ref scratch.Edge1, S, U);
        UtilityMacros.SUB(ref scratch.Edge2, T, U);
        UtilityMacros.CROSS(ref planeNormal, scratch.Edge1, scratch.Edge2);
        UtilityMacros.NORMALIZE(ref planeNormal);
        UtilityMacros.SUB(ref scratch.Edge1, P, U);
        double distP = UtilityMacros.DOT(scratch.Edge1, planeNormal);
        UtilityMacros.SUB(ref scratch.Edge1, Q, U);
        double distQ = UtilityMacros.DOT(scratch.Edge1, planeNormal);
        UtilityMacros.SUB(ref scratch.Edge1, R, U);
        double distR = UtilityMacros.DOT(scratch.Edge1, planeNormal);
        // Distances within tolerance snap to exactly 0, so near-touching vertices count as on the
        // plane in the sign tests that follow.
        if (Math.Abs(distP) <= TriangleOverlap.tolerance)
            distP = 0.0;
        if (Math.Abs(distQ) <= TriangleOverlap.tolerance)
            distQ = 0.0;
        if (Math.Abs(distR) <= TriangleOverlap.tolerance)
            distR = 0.0;
        // All of P, Q and R strictly on one side means no contact: distances 1, 2 and 3 give
        // positive products and return 0. A zero distance makes a product 0, so that case passes
        // on.
        if (distP * distQ > 0.0 && distP * distR > 0.0)
            return 0;
        // Raises the flag when a vertex of P,Q,R lies on the plane and the other two are not on
        // opposite sides beyond tolerance; at most one branch runs.
        if (Math.Abs(distP) <= TriangleOverlap.tolerance && distQ * distR >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        else if (Math.Abs(distQ) <= TriangleOverlap.tolerance && distP * distR >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        else if (Math.Abs(distR) <= TriangleOverlap.tolerance && distP * distQ >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        // The same test runs the other way: S, T and U are measured against the plane of P,Q,R,
        // whose normal stays in scratch.Normal.
        UtilityMacros.SUB(ref scratch.Edge1, Q, P);
        UtilityMacros.SUB(ref scratch.Edge2, R, P);
        UtilityMacros.CROSS(ref scratch.Normal, scratch.Edge1, scratch.Edge2);
        UtilityMacros.NORMALIZE(ref scratch.Normal);
        UtilityMacros.SUB(ref scratch.Edge1, S, R);
        double distS = UtilityMacros.DOT(scratch.Edge1, scratch.Normal);
        UtilityMacros.SUB(ref scratch.Edge1, T, R);
        double distT = UtilityMacros.DOT(scratch.Edge1, scratch.Normal);
        UtilityMacros.SUB(ref scratch.Edge1, U, R);
        double distU = UtilityMacros.DOT(scratch.Edge1, scratch.Normal);
        if (Math.Abs(distS) <= TriangleOverlap.tolerance)
            distS = 0.0;
        if (Math.Abs(distT) <= TriangleOverlap.tolerance)
            distT = 0.0;
        if (Math.Abs(distU) <= TriangleOverlap.tolerance)
            distU = 0.0;
        if (distS * distT > 0.0 && distS * distU > 0.0)
            return 0;
        if (Math.Abs(distS) <= TriangleOverlap.tolerance && distT * distU >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        else if (Math.Abs(distT) <= TriangleOverlap.tolerance && distS * distU >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        else if (Math.Abs(distU) <= TriangleOverlap.tolerance && distS * distT >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        // The branches pass first the vertex of P,Q,R that is alone on its side of the other
        // plane. T and U are swapped, with their distances, exactly when that vertex is below the
        // plane, or on it with the other two above. Example: distP>0 and distQ>0 put R first and
        // swap.
        if (distP > 0.0)
        {
            if (distQ > 0.0)
                return TriangleOverlap.TestByOrientation(R, P, Q, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
            if (distR > 0.0)
                return TriangleOverlap.TestByOrientation(Q, R, P, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.TestByOrientation(P, Q, R, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
        }

        if (distP < 0.0)
        {
            if (distQ < 0.0)
                return TriangleOverlap.TestByOrientation(R, P, Q, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
            if (distR < 0.0)
                return TriangleOverlap.TestByOrientation(Q, R, P, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.TestByOrientation(P, Q, R, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
        }

        if (distQ < 0.0)
        {
            if (distR >= 0.0)
                return TriangleOverlap.TestByOrientation(Q, R, P, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.TestByOrientation(P, Q, R, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
        }

        if (distQ > 0.0)
        {
            if (distR > 0.0)
                return TriangleOverlap.TestByOrientation(P, Q, R, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.TestByOrientation(Q, R, P, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
        }

        if (distR > 0.0)
            return TriangleOverlap.TestByOrientation(R, P, Q, S, T, U, distS, distT, distU, ref bFoundCoplanarTris, ref scratch);
        if (distR < 0.0)
            return TriangleOverlap.TestByOrientation(R, P, Q, S, U, T, distS, distU, distT, ref bFoundCoplanarTris, ref scratch);
        // Reached only when distP, distQ and distR are all 0; the triangles are then compared in
        // 2D using the normal of P,Q,R.
        bFoundCoplanarTris = true;
        return TriangleOverlap.TestCoplanar(P, Q, R, S, T, U, scratch.Normal);
    }

    /// <summary>
    /// Drops the coordinate where the normal is largest in magnitude and keeps the other two, which
    /// gives the projected triangles the most area. Ties between X and Y go to X, and ties with Z
    /// go to Z. In the X and Y branches the first two vertices of each triangle trade places;
    /// Classify2D fixes orientation itself, so winding does not change the answer.
    /// </summary>
    private static int TestCoplanar(
        double[] v0,
        double[] v1,
        double[] v2,
        double[] u0,
        double[] u1,
        double[] u2,
        double[] normal)
    {
        double[] p1 = new double[2];
        double[] q1 = new double[2];
        double[] r1 = new double[2];
        double[] p2 = new double[2];
        double[] q2 = new double[2];
        double[] r2 = new double[2];
        double absX = normal[0] < 0.0 ? -normal[0] : normal[0];
        double absY = normal[1] < 0.0 ? -normal[1] : normal[1];
        double absZ = normal[2] < 0.0 ? -normal[2] : normal[2];
        // Example: normal (0.1, 0.9, 0.3) is largest in Y, so the Y branch keeps X and Z.
        if (absX > absZ && absX >= absY)
        {
            p1[0] = v1[2];
            p1[1] = v1[1];
            q1[0] = v0[2];
            q1[1] = v0[1];
            r1[0] = v2[2];
            r1[1] = v2[1];
            p2[0] = u1[2];
            p2[1] = u1[1];
            q2[0] = u0[2];
            q2[1] = u0[1];
            r2[0] = u2[2];
            r2[1] = u2[1];
        }
        else if (absY > absZ && absY >= absX)
        {
            p1[0] = v1[0];
            p1[1] = v1[2];
            q1[0] = v0[0];
            q1[1] = v0[2];
            r1[0] = v2[0];
            r1[1] = v2[2];
            p2[0] = u1[0];
            p2[1] = u1[2];
            q2[0] = u0[0];
            q2[1] = u0[2];
            r2[0] = u2[0];
            r2[1] = u2[2];
        }
        else
        {
            p1[0] = v0[0];
            p1[1] = v0[1];
            q1[0] = v1[0];
            q1[1] = v1[1];
            r1[0] = v2[0];
            r1[1] = v2[1];
            p2[0] = u0[0];
            p2[1] = u0[1];
            q2[0] = u1[0];
            q2[1] = u1[1];
            r2[0] = u2[0];
            r2[1] = u2[1];
        }

        return TriangleOverlap.Classify2D(p1, q1, r1, p2, q2, r2);
    }

    /// <summary>
    /// Twice the signed area of A, B, C: positive when counter-clockwise, negative when clockwise,
    /// zero when collinear. Example: A(1,0), B(0,1), C(0,0) give 1·1 − 0·0 = 1.
    /// </summary>
    private static double Orient2D(double[] A, double[] B, double[] C) => (A[0] - C[0]) * (B[1] - C[1]) - (A[1] - C[1]) * (B[0] - C[0]);

    /// <summary>
    /// Used when A lies outside the two edges of U0,U1,U2 that meet at U2. A fixed tree of Orient2D
    /// sign tests on A, B, C and the U vertices then decides whether the triangles still meet,
    /// returning 1 or 0.
    /// </summary>
    private static int TestVertex(
        double[] A,
        double[] B,
        double[] C,
        double[] U0,
        double[] U1,
        double[] U2)
    {
        if (TriangleOverlap.Orient2D(U2, U0, B) >= 0.0)
        {
            if (TriangleOverlap.Orient2D(U2, U1, B) <= 0.0)
            {
                if (TriangleOverlap.Orient2D(A, U0, B) > 0.0)
                {
                    return TriangleOverlap.Orient2D(A, U1, B) <= 0.0 ? 1 : 0;
                }

                return TriangleOverlap.Orient2D(A, U0, C) >= 0.0 ? (TriangleOverlap.Orient2D(B, C, U0) >= 0.0 ? 1 : 0) : 0;
            }

            return TriangleOverlap.Orient2D(A, U1, B) <= 0.0
                ? (TriangleOverlap.Orient2D(U2, U1, C) <= 0.0 ? (TriangleOverlap.Orient2D(B, C, U1) >= 0.0 ? 1 : 0) : 0)
                : 0;
        }

        if (TriangleOverlap.Orient2D(U2, U0, C) >= 0.0)
        {
            if (TriangleOverlap.Orient2D(B, C, U2) >= 0.0)
            {
                return TriangleOverlap.Orient2D(A, U0, C) >= 0.0 ? 1 : 0;
            }

            return TriangleOverlap.Orient2D(B, C, U1) >= 0.0
                ? (TriangleOverlap.Orient2D(U2, C, U1) >= 0.0 ? 1 : 0)
                : 0;
        }

        return 0;
    }

    /// <summary>
    /// Used when A lies outside only the edge from U2 to U0. Orient2D tests place U0 and U2 against
    /// the edges of A,B,C to decide whether the triangles meet.
    /// </summary>
    private static int TestEdge(
        double[] A,
        double[] B,
        double[] C,
        double[] U0,
        double[] U1,
        double[] U2)
    {
        if (TriangleOverlap.Orient2D(U2, U0, B) >= 0.0)
        {
            if (TriangleOverlap.Orient2D(A, U0, B) >= 0.0)
            {
                return TriangleOverlap.Orient2D(A, B, U2) >= 0.0 ? 1 : 0;
            }

            return TriangleOverlap.Orient2D(B, C, U0) >= 0.0 ? (TriangleOverlap.Orient2D(C, A, U0) >= 0.0 ? 1 : 0) : 0;
        }

        if (TriangleOverlap.Orient2D(U2, U0, C) < 0.0)
            return 0;
        if (TriangleOverlap.Orient2D(A, U0, C) >= 0.0)
        {
            if (TriangleOverlap.Orient2D(A, C, U2) >= 0.0)
                return 1;
            return TriangleOverlap.Orient2D(B, C, U2) >= 0.0 ? 1 : 0;
        }

        return 0;
    }

    /// <summary>
    /// Expects both triangles counter-clockwise and places A against the three edges of U0,U1,U2.
    /// Inside or on all three returns 1 at once. Outside exactly one edge goes to TestEdge, and
    /// outside two goes to TestVertex, with U rotated to fit those helpers' fixed roles.
    /// </summary>
    private static int TestCounterClockwise(
        double[] A,
        double[] B,
        double[] C,
        double[] U0,
        double[] U1,
        double[] U2)
    {
        if (TriangleOverlap.Orient2D(U0, U1, A) >= 0.0)
        {
            if (TriangleOverlap.Orient2D(U1, U2, A) >= 0.0)
            {
                return TriangleOverlap.Orient2D(U2, U0, A) >= 0.0 ? 1 : TriangleOverlap.TestEdge(A, B, C, U0, U1, U2);
            }

            return TriangleOverlap.Orient2D(U2, U0, A) >= 0.0 ? TriangleOverlap.TestEdge(A, B, C, U2, U0, U1) : TriangleOverlap.TestVertex(A, B, C, U0, U1, U2);
        }

        return TriangleOverlap.Orient2D(U1, U2, A) >= 0.0
            ? (TriangleOverlap.Orient2D(U2, U0, A) >= 0.0 ? TriangleOverlap.TestEdge(A, B, C, U1, U2, U0) : TriangleOverlap.TestVertex(A, B, C, U1, U2, U0))
            : TriangleOverlap.TestVertex(A, B, C, U2, U0, U1);
    }

    /// <summary>
    /// Swaps the last two vertices of any clockwise triangle, where Orient2D is below 0, so
    /// TestCounterClockwise always gets both counter-clockwise. A zero-area triangle is left as it
    /// is.
    /// </summary>
    internal static int Classify2D(
        double[] V0,
        double[] V1,
        double[] V2,
        double[] U0,
        double[] U1,
        double[] U2)
    {
        if (TriangleOverlap.Orient2D(V0, V1, V2) < 0.0)
        {
            return TriangleOverlap.Orient2D(U0, U1, U2) < 0.0 ? TriangleOverlap.TestCounterClockwise(V0, V2, V1, U0, U2, U1) : TriangleOverlap.TestCounterClockwise(V0, V2, V1, U0, U1, U2);
        }

        return TriangleOverlap.Orient2D(U0, U1, U2) < 0.0 ? TriangleOverlap.TestCounterClockwise(V0, V1, V2, U0, U2, U1) : TriangleOverlap.TestCounterClockwise(V0, V1, V2, U0, U1, U2);
    }

    /// <summary>
    /// Repeats the branch table of TestTriangles for the second triangle, using the signs dd0, dd1
    /// and dd2 of U0, U1 and U2. It puts the lone vertex of U first and swaps B and C under the
    /// same rule used for T and U, then calls CheckMinMax. All-zero signs fall back to
    /// TestCoplanar.
    /// </summary>
    private static int TestByOrientation(
        double[] A,
        double[] B,
        double[] C,
        double[] U0,
        double[] U1,
        double[] U2,
        double dd0,
        double dd1,
        double dd2,
        ref bool bFoundCoplanarTris,
        ref TriangleOverlap.ScratchBuffers scratch)
    {
        if (dd0 > 0.0)
        {
            if (dd1 > 0.0)
                return TriangleOverlap.CheckMinMax(A, C, B, U2, U0, U1, ref bFoundCoplanarTris, ref scratch);
            return dd2 > 0.0 ? TriangleOverlap.CheckMinMax(A, C, B, U1, U2, U0, ref bFoundCoplanarTris, ref scratch) : TriangleOverlap.CheckMinMax(A, B, C, U0, U1, U2, ref bFoundCoplanarTris, ref scratch);
        }

        if (dd0 < 0.0)
        {
            if (dd1 < 0.0)
                return TriangleOverlap.CheckMinMax(A, B, C, U2, U0, U1, ref bFoundCoplanarTris, ref scratch);
            return dd2 < 0.0 ? TriangleOverlap.CheckMinMax(A, B, C, U1, U2, U0, ref bFoundCoplanarTris, ref scratch) : TriangleOverlap.CheckMinMax(A, C, B, U0, U1, U2, ref bFoundCoplanarTris, ref scratch);
        }

        if (dd1 < 0.0)
        {
            if (dd2 >= 0.0)
                return TriangleOverlap.CheckMinMax(A, C, B, U1, U2, U0, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.CheckMinMax(A, B, C, U0, U1, U2, ref bFoundCoplanarTris, ref scratch);
        }

        if (dd1 > 0.0)
        {
            if (dd2 > 0.0)
                return TriangleOverlap.CheckMinMax(A, C, B, U0, U1, U2, ref bFoundCoplanarTris, ref scratch);
            return TriangleOverlap.CheckMinMax(A, B, C, U1, U2, U0, ref bFoundCoplanarTris, ref scratch);
        }

        if (dd2 > 0.0)
            return TriangleOverlap.CheckMinMax(A, B, C, U2, U0, U1, ref bFoundCoplanarTris, ref scratch);
        if (dd2 < 0.0)
            return TriangleOverlap.CheckMinMax(A, C, B, U2, U0, U1, ref bFoundCoplanarTris, ref scratch);
        bFoundCoplanarTris = true;
        return TriangleOverlap.TestCoplanar(A, B, C, U0, U1, U2, scratch.Normal);
    }

    /// <summary>
    /// Both triangles arrive with their lone vertex first. The first test builds the plane through
    /// P1, P0 and U0 and measures U1 against it; the second uses the plane through P0, P2 and U0
    /// and measures U2. Either distance above tolerance means the triangles miss, returning 0.
    /// </summary>
    private static int CheckMinMax(
        double[] P0,
        double[] P1,
        double[] P2,
        double[] U0,
        double[] U1,
        double[] U2,
        ref bool bFoundCoplanarTris,
        ref TriangleOverlap.ScratchBuffers scratch)
    {
        UtilityMacros.SUB(ref scratch.Edge1, U0, P1);
        UtilityMacros.SUB(ref scratch.Edge2, P0, P1);
        UtilityMacros.CROSS(ref scratch.Normal, scratch.Edge1, scratch.Edge2);
        UtilityMacros.NORMALIZE(ref scratch.Normal);
        UtilityMacros.SUB(ref scratch.Edge1, U1, P1);
        double d1 = UtilityMacros.DOT(scratch.Edge1, scratch.Normal);
        // Rejection returns at once without the second test. A distance within tolerance only
        // raises the flag and still counts as touching.
        if (d1 > TriangleOverlap.tolerance)
            return 0;
        if (d1 >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        UtilityMacros.SUB(ref scratch.Edge1, U0, P0);
        UtilityMacros.SUB(ref scratch.Edge2, P2, P0);
        UtilityMacros.CROSS(ref scratch.Normal, scratch.Edge1, scratch.Edge2);
        UtilityMacros.NORMALIZE(ref scratch.Normal);
        UtilityMacros.SUB(ref scratch.Edge1, U2, P0);
        double d2 = UtilityMacros.DOT(scratch.Edge1, scratch.Normal);
        if (d2 > TriangleOverlap.tolerance)
            return 0;
        if (d2 >= -TriangleOverlap.tolerance)
            bFoundCoplanarTris = true;
        return 1;
    }

    /// <summary>
    /// Three 3-element arrays shared by the helpers within one TestTriangles call; each call
    /// creates its own set, so separate calls share none.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct ScratchBuffers
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double[] Normal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double[] Edge1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double[] Edge2;
    }
}
