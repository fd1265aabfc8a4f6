using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using NetTopologySuite.Geometries;

namespace devDept.Eyeshot.Milling
{
    /// <summary>
    /// A machining operation of a setup: it computes the <see cref="Result"/> toolpath of a
    /// cutter over a geometry, level by level between the heights of a range, a step down apart.
    /// </summary>
    public abstract partial class Machining : WorkUnit
    {
        protected readonly Setup setup;
        protected readonly EndMill cutter;
        protected readonly Geometry2D geometry;
        protected readonly Interval zRange;
        protected double stepDown;
        protected double stepOver;
        protected double tolerance = 1e-3;

        /// <summary>The transformation from the model into the work coordinate system of the setup.</summary>
        protected readonly Transformation workTransformation;

        /// <summary>The descent into the material at the start of each level.</summary>
        protected Ramp pocketRamp;

        /// <summary>The text of the progress while the passes are computed.</summary>
        protected string ComputingPassesText = "Computing passes";

        protected Machining(Setup setup, EndMill cutter, Interval zRange, double stepDown)
        {
            this.setup = setup;
            this.cutter = cutter;
            this.zRange = zRange;
            this.stepDown = stepDown;
            workTransformation = setup.Transformation;
        }

        protected Machining(Setup setup, EndMill cutter, Geometry2D geometry, Interval zRange, double stepDown) : this(setup, cutter, zRange, stepDown)
        {
            this.geometry = geometry;
        }

        /// <summary>The toolpath computed by the last run.</summary>
        public Toolpath Result { get; protected set; }

        public EndMill Tool => cutter;

        public double Tolerance
        {
            get => tolerance;
            set => tolerance = value;
        }

        public double StepOver => stepOver;

        public double StepDown => stepDown;

        public cutDirectionType CutDirectionMode { get; set; }

        /// <summary>The material left on the walls.</summary>
        public double RadialStockToLeave { get; set; }

        /// <summary>The approach to a profile (none for a pocket).</summary>
        public Lead LeadIn { get; set; }

        /// <summary>The departure from a profile (none for a pocket).</summary>
        public Lead LeadOut { get; set; }

        public virtual Ramp Ramp { get; set; }

        /// <summary>The height the cutter moves at from one pass to the next.</summary>
        public double RetractHeight { get; protected set; }

        /// <summary>The height the cutter starts from and goes back to at the end.</summary>
        public double ClearanceHeight { get; protected set; }

        /// <summary>The descent's default angle: 3 degrees.</summary>
        protected static double DefaultHelixRampAngle => Utility.DegToRad(3);

        /// <summary>The descent's default radius: a quarter of the cutter's diameter.</summary>
        protected static double GetDefaultHelixRampRadius(EndMill cutter) => cutter.Diameter / 4;

        /// <summary>The default height above a level where the descent starts: half the cutter's diameter.</summary>
        protected static double GetDefaultRampClearanceHeight(EndMill cutter) => cutter.Diameter / 2;

        /// <summary>The retract and clearance heights: half a diameter and two diameters above the stock's top (or the range's top, without stock).</summary>
        protected void EstimateSafetyHeights(Stock stock)
        {
            double top = stock != null ? Math.Max(stock.RangeZ.Max, zRange.Max) : zRange.Max;
            RetractHeight = top + cutter.Diameter / 2;
            ClearanceHeight = top + 2 * cutter.Diameter;
        }

        /// <summary>
        /// The heights of the levels, from the top down: one step down below <paramref name="high"/>,
        /// then a step down apart, the last at <paramref name="low"/> plus the stock to leave on the floor.
        /// </summary>
        protected static double[] ComputeStepsZ(double low, double high, double stepDown, double tolerance, double floorStockToLeave = 0)
        {
            double bottom = low + floorStockToLeave;
            var heights = new List<double>();
            if (stepDown > 0)
                for (double z = high - stepDown; z > bottom + tolerance; z -= stepDown)
                    heights.Add(z);
            heights.Add(bottom);
            return heights.ToArray();
        }

        /// <summary>For each contour, the angle (radians, from X) of its normal towards the region's inside at its start.</summary>
        protected static double[] GetContourNormalAngles(IList<ICurve> contours, double tolerance)
        {
            var angles = new double[contours.Count];
            for (int i = 0; i < contours.Count; i++)
            {
                Vector3D tangent = contours[i].StartTangent;
                // the border runs counterclockwise and the islands clockwise: the inside is on the left
                angles[i] = Math.Atan2(tangent.X, -tangent.Y) + Math.PI;
            }
            return angles;
        }

        /// <summary>The stock's outline in the work coordinate system.</summary>
        internal static Region GetTransformedBoundary(Stock stock, Transformation transformation)
        {
            var boundary = new Region(stock.ContourList.Select(c => (ICurve)c.Clone()).ToArray());
            boundary.TransformBy(transformation);
            return boundary;
        }

        /// <summary>
        /// For each waterline (a height and its polylines), the regions they bound (even-odd: the
        /// polylines inside others are islands), clipped to the boundary when there is one.
        /// </summary>
        protected (double, PolyRegion2D[])[] GetRawPasses((double, Point2D[][])[] waterlines, PolyRegion2D boundary, IProgress<ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            var factory = new GeometryFactory();
            NetTopologySuite.Geometries.Geometry Area(IEnumerable<Point2D[]> rings)
            {
                NetTopologySuite.Geometries.Geometry area = factory.CreatePolygon();
                foreach (Point2D[] ring in rings.Where(r => r.Length > 2))
                {
                    Coordinate[] coordinates = ring.Select(p => new Coordinate(p.X, p.Y)).ToArray();
                    if (!coordinates[0].Equals2D(coordinates[coordinates.Length - 1]))
                        coordinates = coordinates.Concat(new[] { coordinates[0] }).ToArray();
                    area = area.SymmetricDifference(factory.CreatePolygon(coordinates));
                }
                return area;
            }

            NetTopologySuite.Geometries.Geometry clip = boundary == null ? null : Area(boundary.ContourList.Select(c => c.Points));
            var result = new (double, PolyRegion2D[])[waterlines.Length];
            for (int w = 0; w < waterlines.Length; w++)
            {
                NetTopologySuite.Geometries.Geometry area = Area(waterlines[w].Item2);
                if (clip != null)
                    area = area.Intersection(clip);
                var regions = new List<PolyRegion2D>();
                for (int i = 0; i < area.NumGeometries; i++)
                {
                    if (!(area.GetGeometryN(i) is Polygon polygon) || polygon.IsEmpty)
                        continue;
                    var contours = new List<Polygon2D> { new Polygon2D(polygon.ExteriorRing.Coordinates.Select(c => new Point2D(c.X, c.Y))) };
                    contours.AddRange(polygon.InteriorRings.Select(hole => new Polygon2D(hole.Coordinates.Select(c => new Point2D(c.X, c.Y)))));
                    regions.Add(new PolyRegion2D(contours, true));
                }
                result[w] = (waterlines[w].Item1, regions.ToArray());
                if (!UpdateProgressAndCheckCancelled(w, waterlines.Length, ComputingPassesText, progress, ct))
                    break;
            }
            return result;
        }

        /// <summary>Copies of the passes at the given height.</summary>
        internal static MachiningPass[] GetToolpathAt(MachiningPass[] passes, double z)
        {
            return passes.Select(pass =>
            {
                var copy = (MachiningPass)pass.Clone();
                foreach (Point3D point in copy.Points)
                    point.Z = z;
                return copy;
            }).ToArray();
        }

        /// <summary>
        /// Joins the passes, in order, into the <see cref="Result"/>: from the clearance height the
        /// cutter goes over each pass at the retract height and down to it (with the ramp, at the first
        /// pass of each level, along the pass at the ramp's angle; else along the lead-in, when there
        /// is one, placed at the pass's start), cuts it, leaves along the lead-out and goes back up.
        /// </summary>
        internal void ConcatenateXYToolpath(MachiningPass[][] toolpaths, StringBuilder log, bool useRamp = true, int tool = 0, bool reverse = false)
        {
            var motions = new List<Toolpath.Motion>();
            Point3D last = null;
            foreach (MachiningPass[] level in toolpaths)
            {
                for (int p = 0; p < level.Length; p++)
                {
                    Point3D[] points = level[p].Points;
                    if (reverse)
                        points = Enumerable.Reverse(points).ToArray();
                    if (points.Length == 0)
                        continue;
                    Point3D start = points[0];
                    // the descent runs round a closed pass; an open one is entered straight down
                    bool ramp = useRamp && p == 0 && Ramp != null && Ramp.Angle > 0 && IsClosedExactly(points);
                    // otherwise a pass is entered and left along the leads, placed at its ends
                    MachiningPass pass = reverse ? new ClosedPathPass(points) : level[p];
                    Toolpath.Motion[] leadIn = !ramp && LeadIn != null && points.Length > 1 ? new LeadMotionGenerator(LeadIn, pass, 0, true, tolerance, start.Z, CutDirectionMode).PlacedMotions : new Toolpath.Motion[0];
                    Point3D entry = leadIn.Length > 0 ? leadIn[0].GetPoints()[0] : start;
                    var above = new Point3D(entry.X, entry.Y, RetractHeight);
                    motions.Add(new Toolpath.LinearMotion(last == null ? new[] { new Point3D(entry.X, entry.Y, ClearanceHeight), above } : new[] { new Point3D(last.X, last.Y, RetractHeight), above }, motionType.G00));
                    if (ramp)
                    {
                        motions.Add(new Toolpath.LinearMotion(new[] { above, new Point3D(start.X, start.Y, start.Z + Ramp.ClearanceHeight) }, motionType.G00));
                        motions.Add(new Toolpath.LinearMotion(RampAlong(points, Ramp.ClearanceHeight, Ramp.Angle), motionType.G01) { Approach = approachType.Ramp });
                    }
                    else
                        motions.Add(new Toolpath.LinearMotion(new[] { above, entry }, motionType.G01));
                    motions.AddRange(leadIn);
                    motions.Add(new Toolpath.LinearMotion(points, motionType.G01));
                    last = points[points.Length - 1];
                    if (!ramp && LeadOut != null && points.Length > 1)
                    {
                        Toolpath.Motion[] leadOut = new LeadMotionGenerator(LeadOut, pass, points.Length - 1, false, tolerance, last.Z, CutDirectionMode).PlacedMotions;
                        motions.AddRange(leadOut);
                        if (leadOut.Length > 0)
                        {
                            Point3D[] end = leadOut[leadOut.Length - 1].GetPoints();
                            last = end[end.Length - 1];
                        }
                    }
                    motions.Add(new Toolpath.LinearMotion(new[] { last, new Point3D(last.X, last.Y, RetractHeight) }, motionType.G00));
                }
            }
            if (last == null)
            {
                log?.AppendLine("No pass to machine.");
                Result = null;
                return;
            }
            motions.Add(new Toolpath.LinearMotion(new[] { new Point3D(last.X, last.Y, RetractHeight), new Point3D(last.X, last.Y, ClearanceHeight) }, motionType.G00));
            Result = new Toolpath(motions, tool);
        }

        /// <summary>The points of a descent along a closed pass, from <paramref name="height"/> above it down to it at the given slope (round the pass as often as needed), then on along the pass back to its start.</summary>
        private static List<Point3D> RampAlong(Point3D[] pass, double height, double angle)
        {
            double z = pass[0].Z, drop = Math.Tan(angle);
            var points = new List<Point3D> { new Point3D(pass[0].X, pass[0].Y, z + height) };
            double perimeter = 0;
            for (int i = 1; i < pass.Length; i++)
                perimeter += Math.Sqrt((pass[i].X - pass[i - 1].X) * (pass[i].X - pass[i - 1].X) + (pass[i].Y - pass[i - 1].Y) * (pass[i].Y - pass[i - 1].Y));
            if (perimeter == 0)
            {
                points.Add(new Point3D(pass[0].X, pass[0].Y, z));
                return points;
            }

            // the pass is closed (its last point is its first): its segments are 1 .. n - 1, round and round
            int n = pass.Length - 1;
            double above = height;
            int segment = 0;
            while (above > 0)
            {
                Point3D a = pass[segment % n], b = pass[segment % n + 1];
                double length = Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
                segment++;
                if (length * drop >= above)
                {
                    double t = above / (length * drop);
                    points.Add(new Point3D(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y), z));
                    above = 0;
                }
                else
                {
                    above -= length * drop;
                    points.Add(new Point3D(b.X, b.Y, z + above));
                }
            }
            for (int i = (segment - 1) % n + 1; i <= n; i++)
                points.Add(new Point3D(pass[i].X, pass[i].Y, z));
            return points;
        }
    }
}
