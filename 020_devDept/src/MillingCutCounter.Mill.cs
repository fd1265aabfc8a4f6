using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

/// <summary>The cutter-centre waterlines: the counts' sweeps run over the part and joined into loops.</summary>
internal sealed partial class MillingCutCounter
{
    /// <summary>
    /// The loops the centre of a flat end mill's tip follows at height <paramref name="z"/> round
    /// the part (its sides a radius off the part's walls): lines along X, then along Y, a spacing
    /// apart across the part's box grown by twice the radius, are swept against the part's
    /// triangles from <paramref name="z"/> up the cutter's length, and the ends of their cut paths
    /// joined. The spacing keeps the chords round the corners within the tolerance.
    /// </summary>
    internal List<Point2D[]> GetWaterlines(Setup setup, Geometry3D workpiece, EndMill cutter, double z, double step, double tolerance)
    {
        double radius = cutter.Diameter / 2;
        double spacing = Math.Min(radius, Math.Sqrt(8 * radius * tolerance));
        Point3D boxMin = workpiece.GetBoxMin(setup.Transformation), boxMax = workpiece.GetBoxMax(setup.Transformation);
        double minX = boxMin.X - 2 * radius, maxX = boxMax.X + 2 * radius, minY = boxMin.Y - 2 * radius, maxY = boxMax.Y + 2 * radius;

        SetContext(setup, workpiece, null);
        tool = new CylinderBound(cutter.Diameter, cutter.FluteLength + cutter.ShaftLength);
        int count = 0;

        runsAlongX = true;
        runsAlongY = false;
        sweeps = Lines(minY, maxY, spacing).Select(y => new CircleSweep(new Vector33(minX, y, z), new Vector33(maxX, y, z))).ToList();
        CountCuts(step, 0, ref count);
        List<CircleSweep> alongX = sweeps;

        runsAlongX = false;
        runsAlongY = true;
        sweeps = Lines(minX, maxX, spacing).Select(x => new CircleSweep(new Vector33(x, minY, z), new Vector33(x, maxY, z))).ToList();
        CountCuts(step, 0, ref count);
        List<CircleSweep> alongY = sweeps;

        using (var processor = new TopologyUpdater())
        {
            foreach (CircleSweep sweep in alongX.Concat(alongY))
                processor.AddSweep(sweep);
            processor.Update();
            return processor.GetLoops().Where(loop => loop.Count > 2).Select(loop => loop.Select(p => new Point2D(p.X, p.Y)).Concat(new[] { new Point2D(loop[0].X, loop[0].Y) }).ToArray()).ToList();
        }
    }

    /// <summary>The positions from <paramref name="low"/> to <paramref name="high"/>, as many as the spacing needs, evenly apart.</summary>
    private static IEnumerable<double> Lines(double low, double high, double spacing)
    {
        int intervals = Math.Max(1, (int)Math.Ceiling((high - low) / spacing));
        for (int i = 0; i <= intervals; i++)
            yield return low + (high - low) * i / intervals;
    }
}
