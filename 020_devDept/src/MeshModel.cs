using System;
using System.Collections.Generic;

/// <summary>
/// The stock model the milling searches run over: its triangles <see cref="Triangles"/> and the box that
/// holds them all, <see cref="Bounds"/>.
/// </summary>
internal sealed class MeshModel
{
    public readonly List<SpatialItem> Triangles = new List<SpatialItem>();

    public QueryBox Bounds;

    /// <summary>The model of the triangles, boxed by their boxes together.</summary>
    public MeshModel(IEnumerable<SpatialItem> triangles)
    {
        Triangles.AddRange(triangles);
        double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
        double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
        foreach (SpatialItem triangle in Triangles)
        {
            minX = Math.Min(minX, triangle.Box.Min.X);
            minY = Math.Min(minY, triangle.Box.Min.Y);
            minZ = Math.Min(minZ, triangle.Box.Min.Z);
            maxX = Math.Max(maxX, triangle.Box.Max.X);
            maxY = Math.Max(maxY, triangle.Box.Max.Y);
            maxZ = Math.Max(maxZ, triangle.Box.Max.Z);
        }
        Bounds = new QueryBox(minX, maxX, minY, maxY, minZ, maxZ);
    }
}
