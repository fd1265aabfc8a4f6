/*
 * Runs a DeepNestLib nest and converts its results into Eyeshot entities for display. Run sets the
 * library's static options, starts the nest held in Context and times one NestIterate call, and
 * IsFinished reads the same context's iteration count. ConvertToRegions_eyeshot turns sheets into
 * outlines and placed parts into colored regions. Both paths go through ReadPolyRegion, which
 * moves and rotates each NFP's points, thins out near-duplicate points with FilterClosePoints,
 * closes each loop, and builds a PolyRegion from the outer contour plus its holes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Eyeshot.Translators;
using System.Xml.Linq;
using System.Diagnostics;
using DeepNestLib;
using Region = devDept.Eyeshot.Entities.Region;
using Matrix = System.Drawing.Drawing2D.Matrix;
using DevPolygon2D = devDept.Geometry.Polygon2D;
using DevPolyRegion2D = devDept.Geometry.PolyRegion2D;

namespace NestingPrototype
{
    // Nesting Control
    internal class AutomaticNesting
    {
        // it is still being investigated what is the least required length 
        // to remove duplicate points from the contours and holes.
        private const double MIN_LEN = 0.05;

        /// <summary>
        /// Holds the parts, sheets and nesting state that Run, IsFinished and the logging all read.
        /// </summary>
        public NestingContext Context = new NestingContext();

        public bool IsFinished()
        {
            // Completion depends only on the context's iteration counter: this is true once three
            // or more iterations have run.
            return Context.Iterations >= 3;
        }

        public void Run()
        {
            // Both settings are static, so they apply to every nest run in the process, not just
            // this instance.
            Background.UseParallel = true;
            SvgNest.Config.placementType = PlacementTypeEnum.gravity;
            Console.WriteLine("Settings updated..");
            Console.WriteLine($"Start nesting..");
            Console.WriteLine($"Parts: {Context.Polygons.Count()}");
            Console.WriteLine($"Sheets: {Context.Sheets.Count()}");

            Context.StartNest();
            // Timing starts after StartNest, so the reported time covers only the single
            // NestIterate call.
            var stopwatch = Stopwatch.StartNew();
            Context.NestIterate();

			stopwatch.Stop();
			Console.WriteLine($"Iteration: {Context.Iterations}; fitness: {Context.Current.fitness}; nesting time: {stopwatch.ElapsedMilliseconds}ms");
		}

        // Conversion control
        public static (List<LinearPath>, List<Region>) ConvertToRegions_eyeshot(IEnumerable<NFP> polygons, IEnumerable<NFP> sheets)
        {
            // Conversion of sheets
            List<LinearPath> linearPathList = new List<LinearPath>();
            foreach (NFP sheet in sheets)
            {
                // Convert the nfp to a PolyRegion
                var polyRegion = ReadPolyRegion(sheet);
                // Adding to the LinearPath list for visualization
                foreach (var contour in polyRegion.ContourList)
                {
                    // Every contour of a sheet, outer or hole, becomes its own thin black outline.
                    LinearPath linearPath = new LinearPath(Plane.XY, contour.Points.ToArray());
                    linearPath.Color = Color.Black;
                    linearPath.LineWeightMethod = colorMethodType.byEntity;
                    linearPath.LineWeight = 0.1f;
                    linearPathList.Add(linearPath);
                }
            }


            // Conversion of Polygons
            List<Region> polylineList = new List<Region>();
            foreach (NFP polygon in polygons)
            {
                // A part is drawn only if the nest fitted it or it also appears in the sheet list;
                // unplaced parts are left out of the result.
                if (sheets.Contains(polygon) || polygon.fitted == true)
                {
                    Color __color = polygon.color.Value;
                    Region region = ConvertToRegion(polygon);
                    region.Regen(0.01);
                    region.Color = __color;
                    region.ColorMethod = colorMethodType.byEntity;
                    polylineList.Add(region);
                }
            }

            return (linearPathList, polylineList);
        }

        private static Region ConvertToRegion(NFP polygon)
        {
            // Convert the nfp to a PolyRegion
            var polyRegion = ReadPolyRegion(polygon);
            // Convert the PolyRegion to a Region
            Region result = polyRegion.ToRegion(Plane.XY);
            result.Regen(0.01);
            result.IsValid();
            return result;
        }




        private static DevPolyRegion2D ReadPolyRegion(NFP polygon)
        {
            var matrix = new Matrix();

            // Both calls prepend to the matrix, so each point is first rotated about the origin by
            // rotation degrees and then moved by x and y.
            matrix.Translate((float)polygon.x, (float)polygon.y);

            matrix.Rotate(polygon.rotation);

            var points = polygon.Points.Select(z => new PointF((float)z.x, (float)z.y)).ToArray();
            matrix.TransformPoints(points);
            // Near-duplicate points are removed before the loop is closed by repeating its first
            // point.
            var outer = FilterClosePoints(points.Select(z => new SvgPoint(z.X, z.Y)).ToArray());
            outer.Add(outer.First());
            var outerContour = new DevPolygon2D(outer);
            var holes = new List<DevPolygon2D>();

            if (polygon.children != null)
            {
                foreach (var child in polygon.children)
                {
                    points = child.Points.Select(z => new PointF((float)z.x, (float)z.y)).ToArray();
                    matrix.TransformPoints(points);
                    // Hole points go through the same matrix as the outer points and are reversed
                    // so each hole runs opposite to the outer contour.
                    var hole = FilterClosePoints(
                        points.Select(z => new SvgPoint(z.X, z.Y))
                        .Reverse()
                        .ToArray());
                    hole.Add(hole.First());
                    holes.Add(new DevPolygon2D(hole));
                }
            }

            // if we have no holes, no need to subtract additional geometry
            if (holes.Count == 0)
            {
                var polyRegion = new DevPolyRegion2D(new List<DevPolygon2D> { outerContour });
                polyRegion.SortAndOrient();
                return polyRegion;
            }

            // if we do have holes, we need to form a ring by unioning the outer contours of the part and holes
            var outerRingContours = new List<DevPolygon2D> { outerContour };
            outerRingContours.AddRange(holes);
            var outerRing = new DevPolyRegion2D(outerRingContours, true);
            outerRing.SortAndOrient();

            return outerRing;
        }

        /// <summary>
        /// Keeps the first point, then each later point that lies more than MIN_LEN from both the
        /// last kept point and the first point. With MIN_LEN 0.05, the input (0,0), (0.03,0),
        /// (1,0), (1,1), (0.02,0.01) gives (0,0), (1,0), (1,1): the second point is 0.03 from the
        /// first, and the last is about 0.022 from the start.
        /// </summary>
        private static IList<Point2D> FilterClosePoints(SvgPoint[] points)
        {
            var filteredPoints = new List<Point2D>(points.Length);
            for (var i = 0; i < points.Length; i++)
            {
                var point = points[i];

                if (i > 0)
                {
                    var nextPoint = new Point2D(point.x, point.y);

                    if ((nextPoint.DistanceTo(filteredPoints.Last()) > MIN_LEN) &&
                        (nextPoint.DistanceTo(filteredPoints.First()) > MIN_LEN))
                        filteredPoints.Add(nextPoint);
                }
                else filteredPoints.Add(new Point2D(point.x, point.y));
            }

            return filteredPoints;
        }
    }
}
