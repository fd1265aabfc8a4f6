using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// A point where two surfaces meet, found while a solid's faces are intersected: besides its 3D
/// location it carries its parameters on the first surface (s, t) and on the second (u, v), and
/// what the intersection walk needs to start from it and to match it with its copy on the face
/// across the same edge.
/// </summary>
internal sealed partial class InitialPoint : Point3D
{
    /// <summary>Parameters on the first surface.</summary>
    internal double s, t;
    /// <summary>Parameters on the second surface.</summary>
    internal double u, v;

    /// <summary>Index of the solid's edge the point lies on, or -1.</summary>
    internal int EdgeIndex = -1;
    /// <summary>Already classified and matched: not tested again.</summary>
    internal bool Matched;
    /// <summary>The walk starting here goes against the surfaces' normals.</summary>
    internal bool Reversed;
    /// <summary>Marked for clipping.</summary>
    internal bool MarkedForClipping;
    /// <summary>The surface whose box sizes the matching tolerance, or null for the face's own.</summary>
    internal Surface ToleranceSurface;

    /// <summary>The surface the point's curve belongs to.</summary>
    internal Surface startPointCurveOwner;
    /// <summary>The point starts its curve on the owner's side (true) or ends it (false).</summary>
    internal bool StartPointWithIAoEOM;

    /// <summary>The trim curve and its index in the loop the point was taken from.</summary>
    internal TrimCurve OwnerTrimCurve;
    internal int CurveIndex = -1;
    /// <summary>The point belongs to the second solid of the pair.</summary>
    internal bool IsSecondSolid;

    /// <summary>Kind of contact: -1 and -2 tell a touching point from a crossing one.</summary>
    internal int TC;

    /// <summary>The intersection curve runs along the trim the point lies on (tangent to it there).</summary>
    internal bool AlongTrim;
    /// <summary>Where the point was found; -3 for the isocurve probe of the surfaces' intersection.</summary>
    internal int FoundBy;

    /// <summary>Direction of the intersection curve through the point.</summary>
    internal Vector3D Tangent;

    internal InitialPoint(double x, double y, double z, double s, double t, double u, double v) : base(x, y, z)
    {
        this.s = s;
        this.t = t;
        this.u = u;
        this.v = v;
    }

    public override object Clone()
    {
        var copy = (InitialPoint)MemberwiseClone();
        copy.Tangent = (Vector3D)Tangent?.Clone();
        return copy;
    }
}
