using System.Collections.Generic;
using devDept.Eyeshot.Entities;

/// <summary>
/// The surface of a solid's face made into a STEP entry: a B-spline surface (degrees, knots and
/// weighted control points), an elementary surface (its placement and radii), or a tabulated
/// cylinder (the directrix and the extrusion), with the face's loops of oriented edge ids.
/// </summary>
internal partial class DatumEntry
{
    /// <summary>The kinds of surface a face entry carries.</summary>
    internal enum SurfaceKind
    {
        None,
        BSpline,
        Conical,
        Spherical,
        Cylindrical,
        Toroidal,
        Planar,
        Tabulated
    }

    internal SurfaceKind Kind;

    /// <summary>The control points, a list per U row, each point with its weight.</summary>
    internal List<List<Shipment>> controlPoints;

    internal int DegreeU;

    internal int DegreeV;

    internal List<double> KnotsU;

    internal List<double> KnotsV;

    /// <summary>The placement of an elementary surface: origin, axis (Z) and reference direction (X).</summary>
    internal double[] Origin;

    internal double[] Axis;

    internal double[] RefDirection;

    internal double Radius;

    internal double MinorRadius;

    internal double HalfAngle;

    /// <summary>True for a lemon torus (its minor radius exceeds the major one).</summary>
    internal bool Lemon;

    /// <summary>The directrix of a tabulated cylinder, its extrusion length and unit direction.</summary>
    internal Curve Directrix;

    internal double ExtrusionLength;

    internal double[] ExtrusionDirection;

    /// <summary>The face's loops (ids of their oriented edges) and the sense of each.</summary>
    internal ZoneItem[] Loops;

    internal bool[] LoopSenses;

    /// <summary>
    /// The face: this surface, of the kind and sense it was made with, bounded by the loops (ids of
    /// their oriented edges) with their senses.
    /// </summary>
    internal DatumEntry Bound(ZoneItem[] loops, bool[] loopSenses)
    {
        Loops = loops;
        LoopSenses = loopSenses;
        return this;
    }

    internal void CreateBSplineSurface(int degreeU, int degreeV, List<double> knotsU, List<double> knotsV, List<List<Shipment>> points)
    {
        Kind = SurfaceKind.BSpline;
        DegreeU = degreeU;
        DegreeV = degreeV;
        KnotsU = knotsU;
        KnotsV = knotsV;
        controlPoints = points;
    }

    internal void CreateConicalSurface(double[] origin, double[] axis, double[] refDirection, double radius, double halfAngle)
    {
        SetPlacement(SurfaceKind.Conical, origin, axis, refDirection);
        Radius = radius;
        HalfAngle = halfAngle;
    }

    internal void CreateSphericalSurface(double[] origin, double radius, double[] axis, double[] refDirection)
    {
        SetPlacement(SurfaceKind.Spherical, origin, axis, refDirection);
        Radius = radius;
    }

    internal void CreateCylindricalSurface(double[] origin, double[] axis, double[] refDirection, double radius)
    {
        SetPlacement(SurfaceKind.Cylindrical, origin, axis, refDirection);
        Radius = radius;
    }

    internal void CreateToroidalSurface(double[] origin, double majorRadius, double minorRadius, double[] axis, double[] refDirection, bool lemon = false)
    {
        SetPlacement(SurfaceKind.Toroidal, origin, axis, refDirection);
        Radius = majorRadius;
        MinorRadius = minorRadius;
        Lemon = lemon;
    }

    internal void CreatePlanarSurface(double[] origin, double[] axis, double[] refDirection)
    {
        SetPlacement(SurfaceKind.Planar, origin, axis, refDirection);
    }

    /// <summary>The directrix swept along the unit direction by the length (a tabulated cylinder).</summary>
    internal void CreateTabulatedCone(ref Curve directrix, ref double length, ref double[] direction)
    {
        Kind = SurfaceKind.Tabulated;
        Directrix = directrix;
        ExtrusionLength = length;
        ExtrusionDirection = direction;
    }

    private void SetPlacement(SurfaceKind kind, double[] origin, double[] axis, double[] refDirection)
    {
        Kind = kind;
        Origin = origin;
        Axis = axis;
        RefDirection = refDirection;
    }
}
