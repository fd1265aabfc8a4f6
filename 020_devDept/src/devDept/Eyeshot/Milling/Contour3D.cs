using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

namespace devDept.Eyeshot.Milling
{
    /// <summary>
    /// Cuts round a solid geometry at the heights of its waterlines (its sections by horizontal
    /// planes), the cutter's side a radius (and the stock to leave) off the sections.
    /// </summary>
    public class Contour3D : Machining3D
    {
        /// <summary>The solid geometry.</summary>
        protected new readonly Geometry3D geometry;

        /// <summary>The meshes the machining follows, as entities of the model.</summary>
        public override IList<Entity> Tessellation => geometry?.GetEntities() ?? new Entity[0];

        /// <summary>The heights of the waterlines, null to take them from the Z range and the step down.</summary>
        private readonly double[] zHeights;

        /// <summary>The plane region the passes stay in (XY of the work coordinate system), null for none.</summary>
        protected Region boundary;

        /// <summary>
        /// True when the waterlines are the paths of the cutter's centre round the part (its sides a
        /// radius off the walls, from <see cref="MillingCutCounter"/>'s sweeps), false for the meshes' sections.
        /// </summary>
        protected virtual bool CutterCentreWaterlines => false;

        /// <summary>The distance the facing of a level above the part stays inside the box of the region cleared.</summary>
        public double BoundaryOffset { get; set; }

        public Contour3D(Setup setup, EndMill cutter, Geometry3D geometry, Interval zRange, double stepDown) : base(setup, cutter, zRange, stepDown)
        {
            this.geometry = geometry;
            EstimateSafetyHeights(setup.Stock);
        }

        public Contour3D(Setup setup, EndMill cutter, Geometry3D geometry, double[] zHeights) : base(setup, cutter, new Interval(zHeights.Min(), zHeights.Max()), 0)
        {
            this.geometry = geometry;
            this.zHeights = zHeights.OrderByDescending(z => z).ToArray();
            EstimateSafetyHeights(setup.Stock);
        }

        /// <summary>
        /// The waterlines from the top down, each a height and the sections there, or the cutter
        /// centre's paths round them (<see cref="CutterCentreWaterlines"/>; none above the stock's
        /// top, when there is a stock), and the boundary as a plane region (null without
        /// one); null when cancelled.
        /// </summary>
        protected (double, Point2D[][])[] GetWaterlines(Stock stock, IProgress<ProgressChangedEventArgs> progress, CancellationToken ct, out PolyRegion2D clippingRegion)
        {
            clippingRegion = boundary == null ? null : new PolyRegion2D(boundary, tolerance, Math.PI / 6);
            double[] heights = zHeights ?? ComputeStepsZ(zRange.Min, zRange.Max, stepDown, tolerance, AxialStockToLeave);
            if (stock != null)
                heights = heights.Where(z => z <= stock.RangeZ.Max + tolerance).ToArray();

            var waterlines = new List<(double, Point2D[][])>(heights.Length);
            for (int i = 0; i < heights.Length; i++)
            {
                Point2D[][] section = CutterCentreWaterlines
                    ? new MillingCutCounter().GetWaterlines(setup, geometry, cutter, heights[i], stepDown, tolerance).ToArray()
                    : geometry.GetSection(heights[i], workTransformation, tolerance);
                if (section.Length > 0)
                    waterlines.Add((heights[i], section));
                if (!UpdateProgressAndCheckCancelled(i, heights.Length, ComputingPassesText, progress, ct))
                    return null;
            }
            return waterlines.ToArray();
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            (double, Point2D[][])[] waterlines = GetWaterlines(setup.Stock, progress, ct, out PolyRegion2D clippingRegion);
            if (waterlines == null)
                return;

            bool conventional = CutDirectionMode == cutDirectionType.Conventional;
            double distance = cutter.Diameter / 2 + RadialStockToLeave;
            var parameters = new BufferParameters(8, EndCapStyle.Round, JoinStyle.Round, 5);
            var levels = new List<MachiningPass[]>();
            foreach ((double z, PolyRegion2D[] regions) in GetRawPasses(waterlines, clippingRegion, progress, ct))
            {
                var passes = new List<MachiningPass>();
                foreach (PolyRegion2D region in regions)
                {
                    var factory = new GeometryFactory();
                    Polygon[] polygons = region.ContourList.Select(c => factory.CreatePolygon(c.Points.Concat(new[] { c.Points[0] }).Select(p => new Coordinate(p.X, p.Y)).ToArray())).ToArray();
                    NetTopologySuite.Geometries.Geometry area = polygons[0];
                    foreach (Polygon hole in polygons.Skip(1))
                        area = area.Difference(hole);
                    // round the solid: the outside clockwise when climbing (the cutter turns clockwise, the wall on its right), the holes the other way
                    NetTopologySuite.Geometries.Geometry offset = BufferOp.Buffer(area, distance, parameters);
                    for (int i = 0; i < offset.NumGeometries; i++)
                    {
                        var polygon = (Polygon)offset.GetGeometryN(i);
                        passes.Add(Pass(polygon.ExteriorRing.Coordinates, !conventional, z));
                        foreach (LineString hole in polygon.InteriorRings)
                            passes.Add(Pass(hole.Coordinates, conventional, z));
                    }
                }
                levels.Add(passes.ToArray());
            }
            ConcatenateXYToolpath(levels.ToArray(), log, false, 0, false);
        }

        private static MachiningPass Pass(Coordinate[] ring, bool clockwise, double z)
        {
            if (NetTopologySuite.Algorithm.Orientation.IsCCW(ring) == clockwise)
                ring = Enumerable.Reverse(ring).ToArray();
            return new ClosedPathPass(ring.Select(c => new Point3D(c.X, c.Y, z)).ToArray());
        }
    }
}
