/// <summary>
/// Collision bound whose constructor derives a circle radius (Tolerance), its square (Gap) and a
/// padded radius (Clearance) from the diameter, and stores the length in Radius. The vertex tests
/// pass each corner of a triangle, and the two points FindCrossings gives for the sweep centre's Z,
/// to CheckCircleHit. The X and Y variants filter only the corners. SolveLineParams and the radius
/// helpers treat Tolerance as the circle's radius.
/// </summary>
internal sealed class CylinderBound : CollisionTester
{
    public CylinderBound()
    {
    }
    /// <summary>
    /// Example: diameter 10 gives Height 10, Tolerance and Slope 5, Gap 25 and Clearance 5.25;
    /// Radius holds the length passed in.
    /// </summary>
    public CylinderBound(double diameter, double length)
    {
        this.Height = diameter;
        this.Tolerance = diameter / 2;
        this.Radius = length;

        this.Slope = this.Tolerance;
        this.Skew = 0;
        this.Margin = 0;

        this.Gap = this.Tolerance * this.Tolerance;
        this.Clearance = this.Tolerance + this.Tolerance / 20.0; // an extra 5% of the radius
    }
    public override CollisionTester Offset(double wallthick)
    {
        // Makes the bound thicker by the wall on every side: the diameter grows by two walls and
        // the length by one; the wall rounds its corners, which makes it a bull-nose profile.
        return new CircularProfile(this.Height + 2 * wallthick, wallthick, this.Radius + wallthick);
    }
    public override string ToString()
    {
        return StringTable.GetString(-1373628385) + this.Height + StringTable.GetString(-1373628234) + this.Radius + StringTable.GetString(-1373338665);
    }
    public override bool TestVertices(CircleSweep texporter, CutPath part, SpatialItem face, devDept.Geometry.Point3D[] epoints)
    {
        bool result = false;

        // face[0..2] index into epoints; every check runs even after a hit, and result is true if
        // any one hits.
        for (int i = 0; i < 3; i++)
        {
            devDept.Geometry.Point3D v = epoints[face[i]];
            Vector33 vert = new Vector33(v.X, v.Y, v.Z);
            if (CheckCircleHit(texporter, part, vert, PickType.VERTEX)) result = true;
        }

        Vector33 vert1 = new Vector33();
        Vector33 vert2 = new Vector33();

        // Crossing points get their Z set to the sweep centre's Z and are tested with the
        // VERTEX_CYL kind instead of VERTEX.
        if (face.FindCrossings(ref vert1, ref vert2, texporter.Center.Z, epoints))
        {
            vert1.Z = texporter.Center.Z;
            vert2.Z = texporter.Center.Z;

            if (CheckCircleHit(texporter, part, vert1, PickType.VERTEX_CYL)) result = true;
            if (CheckCircleHit(texporter, part, vert2, PickType.VERTEX_CYL)) result = true;
        }
        return result;
    }

    public override bool TestVerticesInRangeY(CircleSweep texporter, CutPath part, SpatialItem facia, double minhi, double maxhi, devDept.Geometry.Point3D[] epoints)
    {
        bool result = false;

        for (int i = 0; i < 3; i++)
        {
            devDept.Geometry.Point3D v = epoints[facia[i]];
            Vector33 vert = new Vector33(v.X, v.Y, v.Z);
            // The inclusive Y range filters only the three corners; crossing points are tested
            // unfiltered.
            if (vert.Y >= minhi && vert.Y <= maxhi)
            {
                if (CheckCircleHit(texporter, part, vert, PickType.VERTEX)) result = true;
            }
        }
        Vector33 vert1 = new Vector33();
        Vector33 vert2 = new Vector33();
        if (facia.FindCrossings(ref vert1, ref vert2, texporter.Center.Z, epoints))
        {
            vert1.Z = texporter.Center.Z;
            vert2.Z = texporter.Center.Z;

            if (CheckCircleHit(texporter, part, vert1, PickType.VERTEX_CYL)) result = true;
            if (CheckCircleHit(texporter, part, vert2, PickType.VERTEX_CYL)) result = true;
        }
        return result;
    }
    public override bool TestVerticesInRangeX(CircleSweep texporter, CutPath part, SpatialItem face, double minangle, double maxangle, devDept.Geometry.Point3D[] epoints)
    {
        bool result = false;
        for (int i = 0; i < 3; i++)
        {
            devDept.Geometry.Point3D v = epoints[face[i]];
            Vector33 vert = new Vector33(v.X, v.Y, v.Z);
            // As in the Y variant, but the inclusive range applies to X.
            if (vert.X >= minangle && vert.X <= maxangle)
            {
                if (CheckCircleHit(texporter, part, vert, PickType.VERTEX)) result = true;
            }
        }

        Vector33 vert1 = new Vector33();
        Vector33 vert2 = new Vector33();

        if (face.FindCrossings(ref vert1, ref vert2, texporter.Center.Z, epoints))
        {
            vert1.Z = texporter.Center.Z;
            vert2.Z = texporter.Center.Z;

            if (CheckCircleHit(texporter, part, vert1, PickType.VERTEX_CYL)) result = true;
            if (CheckCircleHit(texporter, part, vert2, PickType.VERTEX_CYL)) result = true;
        }
        return result;
    }
    protected override (double, double) SolveLineParams(Vector33 tube_start, Vector33 tube_end)
    {
        // Finds the two points at height tube_start.Y on the circle of radius Tolerance: Tolerance
        // 5 and Y 3 give x 4, so the points are (4, 3) and (-4, 3). When |Y| exceeds Tolerance,
        // the root is NaN.
        double x = System.Math.Sqrt(Gap - tube_start.Y * tube_start.Y);
        Vector33 v1 = new Vector33(x, tube_start.Y, 0.0);
        Vector33 v2 = new Vector33(-x, tube_start.Y, 0.0);
        Vector33 p1 = tube_end - tube_start;

        v1.InterpolateZ(tube_start, p1);
        v2.InterpolateZ(tube_start, p1);

        double max_Y;
        double min_Y;

        // After InterpolateZ, the point with the larger Z wins, with ties going to v2; the pair
        // returned is that point's X and then its Z.
        if (v1.Z > v2.Z)
        {
            max_Y = v1.X;
            min_Y = v1.Z;
        }
        else
        {
            max_Y = v2.X;
            min_Y = v2.Z;
        }
        return (max_Y, min_Y);
    }
    public override double GetRadiusOffset(double hindex)
    {
        // Gives 0 for hindex up to Tolerance and -1 beyond it; a NaN hindex also gives -1, because
        // the test is negated.
        if (!(hindex <= Tolerance)) return -1;
        return 0;
    }
    public override double GetHalfChord(double hindex)
    {
        // The same value for every hindex.
        return Tolerance;
    }

}
