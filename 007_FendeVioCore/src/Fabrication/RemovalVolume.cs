using devDept.Geometry;

namespace FendeVio.Core.Fabrication;

/// <summary>
/// A description of the material one <see cref="FabricationStep"/> removes from the bar, with no kernel
/// object attached.
/// </summary>
public abstract record RemovalVolume
{
    /// <summary>
    /// Lets a consumer skip a step without type-checking for EmptyRemoval.
    /// </summary>
    public virtual bool RemovesMaterial => true;
}

/// <summary>Removes nothing — the step produced no tool geometry.</summary>
public sealed record EmptyRemoval : RemovalVolume
{
    /// <summary>
    /// Shared singleton; it holds no state, so one value serves every empty step.
    /// </summary>
    public static EmptyRemoval Instance { get; } = new();

    /// <summary>
    /// The only volume that reports false, so callers can filter on this flag alone.
    /// </summary>
    public override bool RemovesMaterial => false;
}

/// <summary>
/// Material swept round a centreline between two points — the shape a drill bit cuts.
/// </summary>
public sealed record CylinderRemoval(
    Point3D Start,
    Point3D End,
    double Radius) : RemovalVolume;

/// <summary>
/// A rectangular cross-section swept along one direction — the shape cut by a slot or pocket.
/// </summary>
public sealed record SlotSweepRemoval(
    Point3D Center,
    Vector3D Axis,
    Vector3D Along,
    double Length,
    double Width,
    double Depth) : RemovalVolume;

/// <summary>
/// The material beyond one face of a saw cut, reaching out by <see cref="Span"/>.
/// </summary>
public sealed record HalfSpaceRemoval(
    Point3D Point,
    Vector3D OutwardNormal,
    double Span) : RemovalVolume;
