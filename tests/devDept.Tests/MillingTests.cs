using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MillingTests
    {
        [Fact]
        public void PocketOfASquareWithAnIslandStaysInsideAndOffTheIsland()
        {
            // A 100 x 100 pocket, 5 deep, round a 20 x 20 island, cleared by a cutter of diameter 10.
            var border = new LinearPath(0, 0, 100, 100);
            var island = new LinearPath(40, 40, 20, 20);
            var cutter = new EndMill(10, 0, 0, 0, 20, 40);
            var pocket = new Pocket2D(new Setup(), cutter, new Geometry2D(border, island), new Interval(-5, 0), 2.5, 4);
            pocket.DoWork();

            Toolpath toolpath = pocket.Result;
            Point3D[] cutting = toolpath.MotionList.Where(m => m.MotionType != motionType.G00).SelectMany(m => m.GetPoints()).ToArray();
            Assert.NotEmpty(cutting);
            const double radius = 5, tolerance = 1e-6;
            foreach (Point3D p in cutting)
            {
                // the cutter's edge stays within the border...
                Assert.InRange(p.X, radius - tolerance, 100 - radius + tolerance);
                Assert.InRange(p.Y, radius - tolerance, 100 - radius + tolerance);
                // ...and a radius away from the island
                double dx = Math.Max(Math.Max(40 - p.X, p.X - 60), 0), dy = Math.Max(Math.Max(40 - p.Y, p.Y - 60), 0);
                Assert.True(Math.Sqrt(dx * dx + dy * dy) >= radius - 1e-3, $"({p.X}, {p.Y}) cuts into the island");
            }

            // both levels are cut, the floor at the bottom of the range, and the walls are reached
            var feed = toolpath.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None).SelectMany(m => m.GetPoints());
            Assert.Equal(new[] { -5.0, -2.5 }, feed.Where(p => p.Z < 0).Select(p => Math.Round(p.Z, 9)).Distinct().OrderBy(z => z));
            Assert.Contains(cutting, p => Math.Abs(p.X - (100 - radius)) < 1e-6);
            Assert.Contains(cutting, p => Math.Abs(p.X - (60 + radius)) < 1e-6);

            // climb milling, the default: the cutter turns clockwise with the wall on its right, so it goes round the border counterclockwise
            Point3D[] outer = toolpath.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None).Select(m => m.GetPoints()).First(points => points.Any(p => Math.Abs(p.X - (100 - radius)) < 1e-6));
            double twiceArea = 0;
            for (int i = 0; i + 1 < outer.Length; i++)
                twiceArea += outer[i].X * outer[i + 1].Y - outer[i + 1].X * outer[i].Y;
            Assert.True(twiceArea > 0);
        }

        [Fact]
        public void PocketOfABoxMeshIsCutAtEachWaterline()
        {
            // A cavity 100 x 100 and 25 deep under z = 0, pocketed from 0 down to 20, 5 at a time.
            Mesh cavity = Mesh.CreateBox(100, 100, 25);
            cavity.Translate(0, 0, -25);
            var pocket = new Pocket3D(new Setup(), new EndMill(10, 0, 0, 0, 30, 40), new Geometry3D(cavity), new Interval(-20, 0), 5, 4);
            pocket.DoWork();

            Point3D[] feed = pocket.Result.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None).SelectMany(m => m.GetPoints()).Where(p => p.Z < 0).ToArray();
            Assert.Equal(new[] { -20.0, -15, -10, -5 }, feed.Select(p => Math.Round(p.Z, 9)).Distinct().OrderBy(z => z));
            Assert.All(feed, p => Assert.True(p.X > 5 - 1e-6 && p.X < 95 + 1e-6 && p.Y > 5 - 1e-6 && p.Y < 95 + 1e-6, $"({p.X}, {p.Y})"));
            Assert.True(pocket.RetractHeight > 0);
        }

        [Fact]
        public void ProfileOfARectangleRunsARadiusOutsideItAtEachDepth()
        {
            // A 20 x 10 plate profiled 4 deep, 2 at a time, by a cutter of diameter 4.
            var contour = new Contour2D(new Setup(), new EndMill(4, 0, 0, 0, 20, 40), new Geometry2D(new LinearPath(0, 0, 20, 10)), new Interval(-4, 0), 2);
            contour.DoWork();

            Toolpath.Motion[] feed = contour.Result.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None && m.GetPoints().All(p => p.Z < 0)).ToArray();
            Point3D[] cutting = feed.SelectMany(m => m.GetPoints()).ToArray();
            Assert.Equal(new[] { -4.0, -2 }, cutting.Select(p => Math.Round(p.Z, 9)).Distinct().OrderBy(z => z));
            foreach (Point3D p in cutting)
            {
                // the cutter's edge touches the plate's sides and never cuts into it
                double dx = Math.Max(Math.Max(-p.X, p.X - 20), 0), dy = Math.Max(Math.Max(-p.Y, p.Y - 10), 0);
                Assert.True(Math.Sqrt(dx * dx + dy * dy) >= 2 - 1e-6, $"({p.X}, {p.Y}) cuts into the plate");
            }
            Assert.Equal(-2, cutting.Min(p => p.X), 6);
            Assert.Equal(22, cutting.Max(p => p.X), 6);
            Assert.Equal(12, cutting.Max(p => p.Y), 6);

            // climb milling, the default: with the cutter turning clockwise, the plate on its right, so round it clockwise
            Point3D[] loop = feed.Select(m => m.GetPoints()).First(points => points.Length > 4);
            double twiceArea = 0;
            for (int i = 0; i + 1 < loop.Length; i++)
                twiceArea += loop[i].X * loop[i + 1].Y - loop[i + 1].X * loop[i].Y;
            Assert.True(twiceArea < 0);

            // each pass is entered and left along quarter arcs of the cutter's radius on the side away from the plate
            var motions = contour.Result.MotionList;
            int first = motions.IndexOf(feed[0]);
            Point3D[] leadIn = motions[first - 1].GetPoints(), leadOut = motions[first + 1].GetPoints();
            Assert.Equal(approachType.Lead, motions[first - 1].Approach);
            Assert.Equal(approachType.Lead, motions[first + 1].Approach);
            Assert.Equal(0, Point3D.Distance(leadIn[leadIn.Length - 1], loop[0]), 6);
            Assert.Equal(0, Point3D.Distance(leadOut[0], loop[loop.Length - 1]), 6);
            Assert.Equal(2 * Math.Sqrt(2), Point3D.Distance(leadIn[0], loop[0]), 2);
            foreach (Point3D p in leadIn.Concat(leadOut))
            {
                double dx = Math.Max(Math.Max(-p.X, p.X - 20), 0), dy = Math.Max(Math.Max(-p.Y, p.Y - 10), 0);
                Assert.True(Math.Sqrt(dx * dx + dy * dy) >= 2 - 1e-6, $"lead point ({p.X}, {p.Y}) cuts into the plate");
            }
            // climbing clockwise round the plate, the lead-in curves in counterclockwise from outside (G03); milling conventionally it comes from the other side, clockwise (G02)
            Assert.Equal(motionType.G03, motions[first - 1].MotionType);
            var conventional = new Contour2D(new Setup(), new EndMill(4, 0, 0, 0, 20, 40), new Geometry2D(new LinearPath(0, 0, 20, 10)), new Interval(-2, 0), 2) { CutDirectionMode = cutDirectionType.Conventional };
            conventional.DoWork();
            Toolpath.Motion conventionalLead = conventional.Result.MotionList.First(m => m.Approach == approachType.Lead);
            Assert.Equal(motionType.G02, conventionalLead.MotionType);
            Assert.All(conventionalLead.GetPoints(), p => Assert.True(p.X < -1e-6 || p.X > 20 + 1e-6 || p.Y < -1e-6 || p.Y > 10 + 1e-6, $"lead point ({p.X}, {p.Y}) inside the plate"));
        }

        [Fact]
        public void ClearingRoundAnIslandCoversTheStockAndSparesTheIsland()
        {
            // A 60 x 40 stock, 5 high, cleared down to a 20 x 20 island in its middle by a cutter of diameter 4.
            var setup = new Setup { Stock = new Stock(new LinearPath(0, 0, 60, 40), new Interval(-5, 0)) };
            var clearing = new Clearing2D(setup, new EndMill(4, 0, 0, 0, 20, 40), new Geometry2D(new LinearPath(20, 10, 20, 20)), new Interval(-5, 0), 2, 2.5);
            clearing.DoWork();

            Point3D[] cutting = clearing.Result.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None).SelectMany(m => m.GetPoints()).Where(p => p.Z < 0).ToArray();
            Assert.Equal(new[] { -5.0, -2.5 }, cutting.Select(p => Math.Round(p.Z, 9)).Distinct().OrderBy(z => z));
            foreach (Point3D p in cutting)
            {
                // off the island by the cutter's radius, and within the stock grown by it
                double dx = Math.Max(Math.Max(20 - p.X, p.X - 40), 0), dy = Math.Max(Math.Max(10 - p.Y, p.Y - 30), 0);
                Assert.True(Math.Sqrt(dx * dx + dy * dy) >= 2 - 1e-3, $"({p.X}, {p.Y}) cuts into the island");
                Assert.InRange(p.X, -2 - 1e-3, 62 + 1e-3);
                Assert.InRange(p.Y, -2 - 1e-3, 42 + 1e-3);
            }
            // the first ring runs along the island, the last ones reach the stock's corners
            Assert.Contains(cutting, p => Math.Abs(p.X - 42) < 1e-6 && p.Y >= 10 && p.Y <= 30);
            Assert.Contains(cutting, p => p.X < 2 && p.Y < 2);
            Assert.Contains(cutting, p => p.X > 58 && p.Y > 38);
        }

        [Fact]
        public void ClearingOfABoxMeshRunsItsInnermostPassARadiusOffTheWalls()
        {
            // A 40 x 20 box, 10 high, in a 80 x 60 stock, cleared from 10 down to 0, 5 at a time, by a cutter of diameter 6.
            var setup = new Setup { Stock = new Stock(new LinearPath(-20, -20, 80, 60), new Interval(0, 10)) };
            var clearing = new Clearing3D(setup, new EndMill(6, 0, 0, 0, 20, 20), new Geometry3D(Mesh.CreateBox(40, 20, 10)), new Interval(0, 10), 5, 2.5);
            clearing.DoWork();

            Point3D[] cutting = clearing.Result.MotionList.Where(m => m.MotionType == motionType.G01 && m.Approach == approachType.None).SelectMany(m => m.GetPoints()).Where(p => p.Z < 10).ToArray();
            Assert.Equal(new[] { 0.0, 5 }, cutting.Select(p => Math.Round(p.Z, 9)).Distinct().OrderBy(z => z));
            double Distance(Point3D p)
            {
                double dx = Math.Max(Math.Max(-p.X, p.X - 40), 0), dy = Math.Max(Math.Max(-p.Y, p.Y - 20), 0);
                return Math.Sqrt(dx * dx + dy * dy);
            }
            // the cutter's centre stays a radius off the box at each level, within the tolerance, and the innermost pass runs along the walls there
            const double radius = 3, tolerance = 0.1;
            Assert.All(cutting, p => Assert.True(Distance(p) >= radius - tolerance, $"({p.X}, {p.Y}, {p.Z}) cuts into the box"));
            foreach (double z in new[] { 0.0, 5 })
            {
                Point3D[] level = cutting.Where(p => Math.Abs(p.Z - z) < 1e-9).ToArray();
                Assert.Equal(radius, level.Min(Distance), 2);
                Assert.Contains(level, p => Math.Abs(p.X - 43) < 1e-6 && p.Y > 0 && p.Y < 20);
                Assert.Contains(level, p => Math.Abs(p.Y + 3) < 1e-6 && p.X > 0 && p.X < 40);
            }
        }

        [Fact]
        public void CircularLeadsMeetThePathTangentially()
        {
            // A lead of radius 2: in along the quarter arc below its centre (0, 2) to the origin, out along the next quarter.
            foreach (bool leadIn in new[] { true, false })
            {
                var lead = new CircularLead(2);
                lead.Init(1e-3, leadIn);
                var arc = (Toolpath.CircularMotion)Assert.Single(lead.Motions);
                Assert.Equal(approachType.Lead, arc.Approach);
                Point3D[] points = arc.GetPoints();
                Assert.All(points, p => Assert.Equal(2, Math.Sqrt(p.X * p.X + (p.Y - 2) * (p.Y - 2)), 9));
                Point3D origin = leadIn ? points[points.Length - 1] : points[0];
                Assert.Equal(0, origin.X, 9);
                Assert.Equal(0, origin.Y, 9);
                Point3D other = leadIn ? points[0] : points[points.Length - 1];
                Assert.Equal(leadIn ? -2 : 2, other.X, 9);
                Assert.Equal(2, other.Y, 9);
            }
        }

        [Fact]
        public void BoxCentresFollowTheBoxAsItGrows()
        {
            var box = new BoundingBox(0, 0, 2, 2);
            Assert.Equal(1, box.CenterY());
            box.ExpandToInclude(new BoundingBox(0, 0, 4, 6));
            Assert.Equal(2, box.CenterX());
            Assert.Equal(3, box.CenterY());
        }

        [Fact]
        public void AMeshDropsTheToolOntoItsFlatTriangle()
        {
            // A flat triangle at z 3 under a cutter of diameter 2 dropped at (2, 2).
            var vertices = new[] { new Point3D(0, 0, 3), new Point3D(10, 0, 3), new Point3D(0, 10, 3) };
            var query = new QueryPoint { X = 2, Y = 2, Z = -100 };
            var mesh = new MeshModel(new[] { new SpatialItem(0, 1, 2, vertices) });
            Assert.True(new CylinderBound(2, 20).TestMesh(query, mesh, vertices));
            Assert.Equal(3, query.Z);
        }
    }
}
