using System;

/// <summary>
/// An offset ellipse in the XY plane, axis-aligned: its points are Center plus RadiusA·u along X
/// and RadiusB·v along Y for a unit direction (u, v), pushed OffsetDistance along the ellipse's
/// outward normal. It is the section of the cylinder of a tool's corner radius around an inclined
/// edge at the height of the tool's corner ring (RadiusA the stretched axis along the edge), and
/// the ring touches the edge where the offset ellipse passes through the tool axis. The two
/// solutions are kept as <see cref="FirstParameter"/> and <see cref="SecondParameter"/>.
/// </summary>
internal class FrameBase
{
    private readonly ProbeVector chosen = new ProbeVector();

    public FrameBase()
    {
    }

    public FrameBase(Vector33 center, double radiusA, double radiusB, double offset)
    {
        Center.Assign(center);
        RadiusA = radiusA;
        RadiusB = radiusB;
        AxisRatio = radiusA / radiusB;
        OffsetDistance = offset;
    }

    public Vector33 Center { get; } = new Vector33();

    public double RadiusA { get; set; }

    public double RadiusB { get; set; }

    /// <summary>The ratio of the axes, RadiusA / RadiusB.</summary>
    public double AxisRatio { get; set; }

    public double OffsetDistance { get; set; }

    /// <summary>The point the offset ellipse has to reach (the tool axis; the origin by default).</summary>
    public Vector33 ReferencePoint { get; } = new Vector33();

    public ProbeVector FirstParameter { get; } = new ProbeVector();

    public ProbeVector SecondParameter { get; } = new ProbeVector();

    /// <summary>The unit normal of the ellipse at the direction: (u·RadiusB, v·RadiusA) normalized.</summary>
    public virtual Vector33 TangentVector(ProbeVector point)
    {
        Vector33 normal = new Vector33(point.U * RadiusB, point.V * RadiusA, 0.0);
        normal.Normalize();
        return normal;
    }

    /// <summary>The ellipse point at the direction.</summary>
    public virtual Vector33 MapPoint(ProbeVector point)
    {
        return new Vector33(Center.X + RadiusA * point.U, Center.Y + RadiusB * point.V, Center.Z);
    }

    /// <summary>The offset ellipse point at the direction (u, v).</summary>
    public virtual ValueTuple<double, double, double> ProjectOffset(double u, double v)
    {
        Vector33 normal = new Vector33(u * RadiusB, v * RadiusA, 0.0);
        normal.Normalize();
        return new ValueTuple<double, double, double>(Center.X + RadiusA * u + OffsetDistance * normal.X, Center.Y + RadiusB * v + OffsetDistance * normal.Y, Center.Z);
    }

    /// <summary>
    /// How far, across the ellipse's X axis, the offset point at the diamond angle t lies from
    /// ReferencePoint; its roots are the contacts.
    /// </summary>
    public virtual double Residual(double t)
    {
        ProbeVector probe = new ProbeVector();
        probe.SetT(t - 4.0 * Math.Floor(t / 4.0));
        return ReferencePoint.Y - ProjectOffset(probe.U, probe.V).Item2;
    }

    /// <summary>The residual at the diamond angle t, as the root finder reads it.</summary>
    public double Evaluate(double t)
    {
        return Residual(t);
    }

    /// <summary>
    /// Finds the two directions where the offset ellipse reaches ReferencePoint's Y. The reference
    /// lies within reach below the center (at most RadiusB + OffsetDistance away), so the residual
    /// changes sign between each end of the X axis (2 and 4) and the bottom of the ellipse (3).
    /// </summary>
    public void FindContacts()
    {
        FirstParameter.SetT(MathUtil.BrentRoot(2.0, 3.0, 3E-16, 1E-10, this));
        SecondParameter.SetT(MathUtil.BrentRoot(3.0, 4.0, 3E-16, 1E-10, this) % 4.0);
    }

    /// <summary>
    /// Places the ellipse for each solution so that its offset point lies on ReferencePoint (the
    /// center slides along X) with the center on the edge line from start along direction, and
    /// keeps the solution whose center stands higher: a tool dropped onto the edge stops there.
    /// </summary>
    public void PlaceOnEdge(Vector33 start, Vector33 direction)
    {
        double firstX = ReferencePoint.X - (ProjectOffset(FirstParameter.U, FirstParameter.V).Item1 - Center.X);
        double secondX = ReferencePoint.X - (ProjectOffset(SecondParameter.U, SecondParameter.V).Item1 - Center.X);
        double slope = direction.Z / direction.X;
        double firstZ = start.Z + (firstX - start.X) * slope;
        double secondZ = start.Z + (secondX - start.X) * slope;
        if (firstZ >= secondZ)
        {
            chosen.CopyFrom(FirstParameter);
            Center.X = firstX;
            Center.Z = firstZ;
        }
        else
        {
            chosen.CopyFrom(SecondParameter);
            Center.X = secondX;
            Center.Z = secondZ;
        }
    }

    /// <summary>The ellipse point of the solution PlaceOnEdge kept (the contact on the edge's cylinder).</summary>
    public Vector33 ContactPoint()
    {
        return MapPoint(chosen);
    }

    /// <summary>The height of the center that PlaceOnEdge placed.</summary>
    public double CenterHeight()
    {
        return Center.Z;
    }

    /// <summary>The ellipse point of the first solution.</summary>
    public Vector33 FirstPoint()
    {
        return MapPoint(FirstParameter);
    }

    /// <summary>The ellipse point of the second solution.</summary>
    public Vector33 SecondPoint()
    {
        return MapPoint(SecondParameter);
    }

    /// <summary>The offset point of the first solution (where the tool axis stands).</summary>
    public Vector33 FirstOffsetPoint()
    {
        ValueTuple<double, double, double> point = ProjectOffset(FirstParameter.U, FirstParameter.V);
        return new Vector33(point.Item1, point.Item2, point.Item3);
    }

    /// <summary>The offset point of the second solution.</summary>
    public Vector33 SecondOffsetPoint()
    {
        ValueTuple<double, double, double> point = ProjectOffset(SecondParameter.U, SecondParameter.V);
        return new Vector33(point.Item1, point.Item2, point.Item3);
    }
}
