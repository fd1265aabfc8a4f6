/*
 * Turns each new-rake command on an elevation into a closed Eyeshot region and records it on the
 * elevation metadata. CreateRakeRegions walks the commands in StartX order and builds a region for
 * each through CreateRakeRegion. It then regenerates the region and keeps it only if it has at
 * least three vertices, logging an error otherwise. CreateRakeRegion branches on IsTopRake and on
 * whether the command carries explicit cut points. Top rakes are closed upward, to a line above
 * the rough opening or to the elevation's original height; partial rakes are closed downward, to a
 * line below zero or to zero. GetRakeDirection decides whether the cut points must be reversed
 * before they join the corner points.
 */
using devDept.Geometry;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public class NewRakeNortetro
    {
        private Elevation _elevation;
        private FramingSystem _framingSystem;
        private ElevationMetadata _metadata;
        private readonly bool _isMetric;

        public NewRakeNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, bool isMetric)
        {
            _elevation = elevation;
            _framingSystem = framingSystem;
            _metadata = metadata;
            _isMetric = isMetric;
        }

        /// <summary>
        /// Processing in StartX order means the identifying indices follow the rakes from left to
        /// right.
        /// </summary>
        public void CreateRakeRegions()
        {
            var newRakes = _elevation.Commands.OfType<NewRakeCommand>()
                .OrderBy(c => c.StartX);
            if (newRakes == null) return;

            int rakeIdentifyingIndex = 0;
            foreach (var newRake in newRakes)
            {
                var roughOpeningWidth = _metadata.ActualRoughOpeningWidth;

                var rakeRegion = CreateRakeRegion(newRake, rakeIdentifyingIndex);
                rakeRegion.Regen(.01);
                // A region with fewer than three vertices after regeneration cannot enclose an
                // area, so it is reported as RAKE-CMD-02 against the elevation and not added to
                // Rakes.
                if (rakeRegion.Vertices.Count() < 3)
                {
                    _metadata.AddElevationError(_elevation.Id, "RAKE-CMD-02", ErrorSeverity.Error);
                    continue;
                }
                _metadata.Rakes.Add(new MetaRake(newRake, rakeIdentifyingIndex)
                        { Region = rakeRegion });
                // The index advances only for accepted rakes, so a rejected rake leaves no gap and
                // the accepted rakes are numbered 0, 1, 2 and so on.
                rakeIdentifyingIndex++;
            }
        }

        /// <summary>
        /// Every coordinate is rounded with MathEx.RoundTo32nd, using the metric flag, before any
        /// corner is built, so corners and cut points share the same rounding.
        /// </summary>
        private devDept.Eyeshot.Entities.Region CreateRakeRegion(NewRakeCommand command, int rakeIdentifyingIndex)
        {
            if (command.IsTopRake)
            {
                if (command.Points?.Count > 0)
                {

                    // Map command points to Point3D for readability
                    var points = command.Points
                        .Select(p => new Point3D(
                            MathEx.RoundTo32nd(p.Item1, _isMetric),
                            MathEx.RoundTo32nd(p.Item2, _isMetric)))
                        .ToList();

                    var minX = points.Min(p => p.X);
                    var maxX = points.Max(p => p.X);
                    // The closing edge sits 2 units above the rough opening height. For example,
                    // with a rough opening height of 130 and cut points (0,100), (50,120),
                    // (100,100), the path is (100,132), (0,132), (0,100), (50,120), (100,100),
                    // (100,132).
                    var topY = _metadata.RoughOpeningHeight + 2;

                    Point3D topLeftPoint = new Point3D(minX, topY);
                    Point3D topRightPoint = new Point3D(maxX, topY);

                    // Determine direction & reverse if needed
                    List<Point3D> reversedRakePts = points.ToList();
                    // A Left rake is reversed so that its first cut point has a smaller X than its
                    // last, which places it next to the top-left corner. A None result, from a
                    // single point or equal end X values, leaves the order unchanged.
                    if (NewRakeNortetro.GetRakeDirection(points) == Side.Left)
                        reversedRakePts.Reverse();

                    // Finalize path
                    var finalPoints = new List<Point3D>();
                    // A corner is left out when a cut point already lies on it within
                    // MathEx.AreApproximatelySame, which keeps duplicate vertices out of the
                    // outline.
                    if (!points.Any(p => MathEx.AreApproximatelySame(p.X, topRightPoint.X) && MathEx.AreApproximatelySame(p.Y, topRightPoint.Y)))
                        finalPoints.Add(topRightPoint);
                    if (!points.Any(p => MathEx.AreApproximatelySame(p.X, topLeftPoint.X) && MathEx.AreApproximatelySame(p.Y, topLeftPoint.Y)))
                        finalPoints.Add(topLeftPoint);
                    finalPoints.AddRange(reversedRakePts);
                    // Repeating the first point of the path closes the loop. This holds even when
                    // the skip above left the top-right corner out of the start.
                    finalPoints.Add(finalPoints[0]);

                    var linearPath = new devDept.Eyeshot.Entities.LinearPath(finalPoints);

                    return new devDept.Eyeshot.Entities.Region(linearPath);
                }
                else
                {
                    // Without explicit points the region is the quadrilateral between the
                    // start-end line and the elevation's OriginalHeight, not the rough-opening
                    // line used in the point-list branch.
                    var roundedStartX = MathEx.RoundTo32nd(command.StartX, _isMetric);
                    var roundedStartY = MathEx.RoundTo32nd(command.StartY, _isMetric);
                    var roundedEndX = MathEx.RoundTo32nd(command.EndX, _isMetric);
                    var roundedEndY = MathEx.RoundTo32nd(command.EndY, _isMetric);

                    List<Point3D> points = new List<Point3D>();

                    points.Add(new Point3D(roundedStartX, roundedStartY));
                    // These checks use exact double equality, unlike the approximate checks in the
                    // point-list branch. The first vertical point is dropped when the start
                    // already lies at OriginalHeight, and the second when StartX equals EndX.
                    if (!points.Any(p => p.X == roundedStartX && p.Y == _elevation.OriginalHeight))
                        points.Add(new Point3D(roundedStartX, _elevation.OriginalHeight));

                    if (!points.Any(p => p.X == roundedEndX && p.Y == _elevation.OriginalHeight))
                        points.Add(new Point3D(roundedEndX, _elevation.OriginalHeight));

                    if (!points.Any(p => p.X == roundedEndX && p.Y == roundedEndY))
                        points.Add(new Point3D(roundedEndX, roundedEndY));

                    // The start point is appended unconditionally to close the loop, even when
                    // earlier checks dropped corners.
                    points.Add(new Point3D(roundedStartX, roundedStartY));
                    
                    var linearPath = new devDept.Eyeshot.Entities.LinearPath(points);

                    return new devDept.Eyeshot.Entities.Region(linearPath);
                }
            }

            /** below is for partial rake walls **/
            if (command.Points?.Count > 0)
            {
                
                // List of points to include in order
                var points = command.Points
                    .Select(p => new Point3D(MathEx.RoundTo32nd(p.Item1, _isMetric),
                        MathEx.RoundTo32nd(p.Item2, _isMetric)))
                    .ToList();
                
                // Find min and max X of the points
                var minX = points.Min(p => p.X);
                var maxX = points.Max(p => p.X);

                // Set Y to -2 for bottom line
                var y = -2;

                // Create the two points
                Point3D bottomLeftPoint = new Point3D(minX, y);
                Point3D bottomRightPoint = new Point3D(maxX, y);

                List<Point3D> reversedRakePts = points.ToList();
                // Partial rakes are reversed when they run Right, the opposite of the top branch,
                // so their first cut point sits next to the bottom-right corner. For example,
                // (0,50), (100,80) gives (0,-2), (100,-2), (100,80), (0,50), (0,-2).
                if (NewRakeNortetro.GetRakeDirection(points) == Side.Right)
                    reversedRakePts.Reverse();
                
                List<Point3D> allPoints = new List<Point3D>();
                if (!points.Any(p => MathEx.AreApproximatelySame(p.X, bottomLeftPoint.X) && MathEx.AreApproximatelySame(p.Y, bottomLeftPoint.Y)))
                    allPoints.Add(bottomLeftPoint);
                if (!points.Any(p => MathEx.AreApproximatelySame(p.X, bottomRightPoint.X) && MathEx.AreApproximatelySame(p.Y, bottomRightPoint.Y)))
                    allPoints.Add(bottomRightPoint);
                
                allPoints.AddRange(reversedRakePts);
                // The path ends on its first point, even when the bottom-left corner was skipped
                // at the start because it matched a cut point.
                allPoints.Add(allPoints[0]);
                
                var linearPath = new devDept.Eyeshot.Entities.LinearPath(allPoints);
                
                return new devDept.Eyeshot.Entities.Region(linearPath);
            }
            
            // With only start and end values the region drops straight to y = 0 rather than to the
            // -2 line used with explicit points, and duplicate corners are not filtered.
            var roundedStartX0 = MathEx.RoundTo32nd(command.StartX, _isMetric);
            var roundedStartY0 = MathEx.RoundTo32nd(command.StartY, _isMetric);
            var roundedEndX0 = MathEx.RoundTo32nd(command.EndX, _isMetric);
            var roundedEndY0 = MathEx.RoundTo32nd(command.EndY, _isMetric);
            
            var linearPath0 = new devDept.Eyeshot.Entities.LinearPath(new List<Point3D>
            {
                new Point3D(roundedStartX0, roundedStartY0),
                new Point3D(roundedStartX0, 0),
                new Point3D(roundedEndX0, 0),
                new Point3D(roundedEndX0, roundedEndY0),
                new Point3D(roundedStartX0, roundedStartY0)
            });
            
            return new devDept.Eyeshot.Entities.Region(linearPath0);
        }
        
        /// <summary>
        /// Only the first and last X are compared, so interior points do not affect the result.
        /// Fewer than two points, or equal end X values, give Side.None.
        /// </summary>
        public static Side GetRakeDirection(List<Point3D> points)
        {
           Side direction = Side.None;

            if (points.Count > 1)
            {
                double firstX = points.First().X;
                double lastX = points.Last().X;
                
                if (firstX < lastX)
                    direction = Side.Right;
                else if (firstX > lastX)
                    direction = Side.Left;    
            }

            return direction;
        }
    }
}
