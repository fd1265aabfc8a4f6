using System;
using System.Collections.Generic;

/// <summary>
/// A tool made of several profiles stacked from the axis out: each (added by <see cref="AddProfile"/>)
/// serves the radial band from the previous one's radius to its own and the heights from the
/// previous one's height to its own, its tip standing its z-offset above the tool's. A drop onto a
/// triangle drops each profile and keeps the contacts that fall in its band.
/// </summary>
internal abstract class ProfileBase : CollisionTester
{
    private readonly List<CollisionTester> profiles = new List<CollisionTester>();
    private readonly List<double> radii = new List<double>();
    private readonly List<double> heights = new List<double>();
    private readonly List<double> offsets = new List<double>();

    /// <summary>Adds the profile for radii up to <paramref name="radius"/> and heights up to <paramref name="height"/>, its tip <paramref name="zOffset"/> above the tool's.</summary>
    protected void AddProfile(CollisionTester profile, double radius, double height, double zOffset)
    {
        profiles.Add(profile);
        radii.Add(radius);
        heights.Add(height);
        offsets.Add(zOffset);
        Tolerance = Math.Max(Tolerance, radius);
        Height = 2.0 * Tolerance;
        Gap = Tolerance * Tolerance;
        Clearance = Tolerance + Tolerance / 20.0;
    }

    private int BandOfRadius(double distance)
    {
        for (int i = 0; i < radii.Count; i++)
        {
            if (distance <= radii[i])
                return i;
        }
        return -1;
    }

    private bool InBand(int i, double distance)
    {
        double inner = i == 0 ? 0.0 : radii[i - 1];
        return distance >= inner - 1e-9 && distance <= radii[i] + 1e-9;
    }

    public override double GetRadiusOffset(double distance)
    {
        int i = BandOfRadius(distance);
        return i < 0 ? -1.0 : profiles[i].GetRadiusOffset(distance) + offsets[i];
    }

    public override double GetHalfChord(double height)
    {
        for (int i = 0; i < heights.Count; i++)
        {
            if (height <= heights[i])
                return Math.Min(radii[i], profiles[i].GetHalfChord(height - offsets[i]));
        }
        return Tolerance;
    }

    public override bool TestFacetHit(QueryPoint query, SpatialItem triangle, devDept.Geometry.Point3D[] vertices)
    {
        return DropEach(query, (profile, probe) => profile.TestFacetHit(probe, triangle, vertices));
    }

    public override bool TestEdgeHits(QueryPoint query, SpatialItem triangle, devDept.Geometry.Point3D[] vertices)
    {
        return DropEach(query, (profile, probe) => profile.TestEdgeHits(probe, triangle, vertices));
    }

    /// <summary>Drops each profile from below everything and lifts the query to a contact it finds in its band.</summary>
    private bool DropEach(QueryPoint query, Func<CollisionTester, QueryPoint, bool> drop)
    {
        bool result = false;
        for (int i = 0; i < profiles.Count; i++)
        {
            QueryPoint probe = new QueryPoint { X = query.X, Y = query.Y, Z = double.MinValue };
            if (drop(profiles[i], probe) && InBand(i, query.DistanceTo(probe.Contact)) && query.Lift(probe.Z - offsets[i], probe.Contact))
                result = true;
        }
        return result;
    }
}
