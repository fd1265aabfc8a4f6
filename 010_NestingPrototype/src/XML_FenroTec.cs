/*
 * Reads a nesting job from an XML file and writes computed part placements back to it. The
 * constructor loads the document once, and every reader method works on that in-memory tree.
 * ReadSheets and ReadParts turn raw point lists from GetSheets and GetParts into RawDetail shapes.
 * For each part, ReadParts builds a counter-clockwise outer contour and widens it with circles
 * around each lead and loop. It also cuts the same circles out of each hole. UpdatePartsPositions
 * replaces the Position children of matching Part elements and saves the whole document over the
 * file it was loaded from.
 */
using System.Xml.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using DeepNestLib;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace NestingPrototype
{
    /// <summary>
    /// Holds one loaded XML document, so reads and the later position update act on the same tree.
    /// </summary>
    class XML_FenroTec
    {
        /// <summary>
        /// The in-memory tree that all readers query and UpdatePartsPositions edits; nothing
        /// reaches disk until Save runs.
        /// </summary>
        XDocument xmlDoc;
        /// <summary>
        /// The path the document came from; UpdatePartsPositions saves back to it and overwrites
        /// the source file.
        /// </summary>
        string docPath;

        /// <summary>
        /// Loads the whole file at construction, so a missing or malformed file fails here rather
        /// than in a later read.
        /// </summary>
        public XML_FenroTec(string path)
        {
            xmlDoc = XDocument.Load(path);
            docPath = path;
        }

        // Public method to update the XML document with new part positions
        public void UpdatePartsPositions(Dictionary<string, List<(int, double, double, double)>> partsPositions)
        {
            // Each dictionary entry maps a part name to its new placements; the tuple is read as
            // (sheet, angle, X, Y), not in X-first order.
            foreach (var part in partsPositions)
            {
                string partToUpdateName = part.Key;
                // Every Part element with a matching Name attribute is rewritten, so duplicate
                // names each get the same placement list.
                foreach (var partElement in xmlDoc.Descendants("Part"))
                {
                    if (partElement.Attribute("Name")?.Value == partToUpdateName)
                    {
                        var positionsElement = partElement.Element("Positions");
                        var positions = positionsElement.Elements("Position");
                        // Elements is lazy, so each Count() and First() call re-queries the live
                        // children. Removing the first child on each pass empties the list without
                        // changing a collection that a foreach is walking.
                        while (positions.Count() > 0)
                        {
                            positions.First().Remove();
                        }
                        // An empty placement list leaves the Positions element present but with no
                        // children.
                        foreach (var position in part.Value)
                        {
                            int sheet = position.Item1;
                            double x = position.Item3;
                            double y = position.Item4;
                            double angle = position.Item2;
                            // The values are written with the current culture's ToString, and
                            // GetParts reads them back with float.Parse, so the file round-trips
                            // only when both steps run under the same culture.
                            positionsElement.Add(new XElement("Position",
                                new XAttribute("X", x.ToString()),
                                new XAttribute("Y", y.ToString()),
                                new XAttribute("A", angle.ToString()),
                                new XAttribute("Sheet", sheet.ToString())
                            ));
                        }
                    }
                }
                }
            // Saved once after all updates, so a failure partway leaves the file on disk
            // unchanged.
            xmlDoc.Save(docPath);
        }

        /// <summary>
        /// Returns one entry per sheet record from GetSheets: a rectangle flag, the bounding width
        /// and height, a RawDetail whose single outer is the sheet outline, and the sheet quantity.
        /// </summary>
        public List<(bool IsRectangular, float width, float height, RawDetail rd, int quality)> ReadSheets()
        {
            List<(bool, float, float, RawDetail, int)> sheets = new List<(bool, float, float, RawDetail, int)>();
            var sheetAttributes = GetSheets();
            foreach (var sheet in sheetAttributes)
            {
                RawDetail rd = new RawDetail();
                rd.Name = sheet.name;
                // The sheet outline is copied point for point with no filtering, unlike part
                // contours.
                LocalContour pointsList = new LocalContour();
                foreach (var point in sheet.points)
                {
                    pointsList.Points.Add(new System.Drawing.PointF(point.X, point.Y));
                }
                rd.Outers.Add(pointsList);
                // Width and height are the bounding-box size even when the outline is not a
                // rectangle, so callers get extents for any sheet shape.
                bool isRectangular = IsRectangle(sheet.points, out float width, out float height);
                sheets.Add((isRectangular, width, height, rd, sheet.quantity));
            }
            return sheets;
        }

        /// <summary>
        /// Reports the bounding size of the points and whether they form an axis-aligned closed
        /// rectangle. Example: (0,0),(10,0),(10,5),(0,5),(0,0) gives width 10 and height 5; there
        /// are 5 points, the first equals the last, and the X values {0,10} and Y values {0,5} each
        /// have two members, so the result is true.
        /// </summary>
        public static bool IsRectangle(List<(float, float)> points, out float width, out float height)
        {
            width = 0;
            height = 0;

            // If we don't have at least 2 points, there is nothing to measure
            if (points.Count < 2)
                return false;

            // Calculate width and height based on all points
            float minX = float.MaxValue, maxX = float.MinValue;
            float minY = float.MaxValue, maxY = float.MinValue;

            foreach (var point in points)
            {
                if (point.Item1 < minX) minX = point.Item1;
                if (point.Item1 > maxX) maxX = point.Item1;
                if (point.Item2 < minY) minY = point.Item2;
                if (point.Item2 > maxY) maxY = point.Item2;
            }

            // These out values are set before the rectangle test, so a shape that fails the test
            // still reports its extents; with fewer than 2 points both stay 0.
            width = maxX - minX;
            height = maxY - minY;

            // A rectangle is a closed path of 5 points using exactly 2 distinct X and 2 distinct Y values
            if (points.Count != 5 || !points[0].Equals(points[4])) return false;

            // Float values go into the sets by exact equality, so corners that differ by rounding
            // noise count as extra distinct values and make the test fail.
            HashSet<float> uniqueX = new HashSet<float>();
            HashSet<float> uniqueY = new HashSet<float>();
            foreach (var point in points)
            {
                uniqueX.Add(point.Item1);
                uniqueY.Add(point.Item2);
            }
            // A closed 5-point path with two distinct X and two distinct Y values can only visit
            // the four corners of an axis-aligned box, which is why no angle check is needed.
            if (uniqueX.Count == 2 && uniqueY.Count == 2)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Turns each part record into a RawDetail for nesting. The tuple also carries the
        /// filtered, unmodified external and internal point lists, the part's X/Y positions and its
        /// name. The outer contour and holes in the RawDetail are the lead-adjusted shapes, while
        /// the returned point lists are not.
        /// </summary>
        public List<(RawDetail, List<List<Point2D>>, List<(float, float)>, string)> ReadParts()
        {
            List<(RawDetail, List<List<Point2D>>, List<(float, float)>, string)> parts = new List<(RawDetail, List<List<Point2D>>, List<(float, float)>, string)>();
            var partsAttributes = GetParts();
            foreach (var partInfos in partsAttributes)
            {
                RawDetail rd = new RawDetail();
                bool convert = true;
                rd.Name = partInfos.partName;
                var Outers = new LocalContour();
                // Construct External Polygons
                List<List<Point2D>> externalPolygons = new List<List<Point2D>>();
                // Each External element becomes its own polygon, and near-duplicate points are
                // removed by FilterClosePoints so that each polygon ends closed on its first
                // point.
                foreach (var points in partInfos.ExternalPolygonsList)
                {
                    var currentExternalPoints = new List<Point2D>(points.Count);
                    foreach (var point in points)
                    {
                        currentExternalPoints.Add(new Point2D(point.X, point.Y));
                    }
                    currentExternalPoints = FilterClosePoints(currentExternalPoints);
                    externalPolygons.Add(currentExternalPoints);
                }
                // With several external polygons, the part outline becomes the convex hull of all
                // their points. With exactly one, that polygon is used directly. With none,
                // First() throws InvalidOperationException.
                List<Point2D> hull = new List<Point2D>(100);
                if (externalPolygons.Count > 1)
                {
                    List<Point2D> tempExternal = new List<Point2D>();
                    foreach (var polygon in externalPolygons)
                    {
                        tempExternal.AddRange(polygon);
                    }
                    // The hull loses any concavity, so separate pieces are nested as one convex
                    // envelope.
                    hull = Utility.ConvexHull2D(tempExternal, true).ToList();
                }
                else
                {
                    hull = externalPolygons.First();
                }
                // The outline is forced counter-clockwise, which gives the later union with lead
                // circles a consistent winding.
                LinearPath externalPath = new LinearPath(Plane.XY, hull.ToArray());
                if (externalPath.IsOrientedClockwise(Plane.XY))
                {
                    externalPath.Reverse();
                }

                // Construct Internal Loops   
                List<List<Point2D>> internalLoops = new List<List<Point2D>>(3);
                // Internal loops are filtered the same way as externals, and each becomes a
                // LinearPath so that closest-point queries can run on it.
                foreach (var points in partInfos.InternalPointsList)
                {
                    var currentInternalPoints = new List<Point2D>(points.Count);
                    foreach (var point in points)
                    {
                        currentInternalPoints.Add(new Point2D(point.X, point.Y));
                    }
                    currentInternalPoints = FilterClosePoints(currentInternalPoints);
                    internalLoops.Add(currentInternalPoints);
                }
                List<LinearPath> holeLinePaths = new List<LinearPath>();
                foreach (var points in internalLoops)
                {
                    holeLinePaths.Add(new LinearPath(Plane.XY, points.ToArray()));
                }

                // Construct Leads
                int dothis = 1;
                List<LinearPath> leads_loops = new List<LinearPath>();
                if (dothis != 0)
                {
                    // Each Lead and each Loop element is reduced to the average of its points;
                    // that centroid is the only thing used from it.
                    List<Point2D> Centers = new List<Point2D>(10);
                    foreach (var points in partInfos.LeadsList)
                    {
                        var currentLeadPts = new List<Point2D>();
                        foreach(var point in points)
                        {
                            currentLeadPts.Add(new Point2D(point.X, point.Y));
                        }
                        // An empty Lead or Loop point list gives a count of zero in
                        // GetCentPtForPointsList.
                        Centers.Add(GetCentPtForPointsList(currentLeadPts));
                    }
                    foreach (var points in partInfos.LoopsList)
                    {
                        var currentInternalPts = new List<Point2D>();
                        foreach (var point in points)
                        {
                            currentInternalPts.Add(new Point2D(point.X, point.Y));
                        }
                        Centers.Add(GetCentPtForPointsList(currentInternalPts));
                    }
                    {
                        // Main Loop of Code
                        Dictionary<Point2D, (Point2D, LinearPath)> lstCentersWithClosestPt = new Dictionary<Point2D, (Point2D, LinearPath)>(100);
                        // Declared outside the loop, but for each centroid the external-path test
                        // always runs first against a fresh Double.MaxValue, so it overwrites both
                        // fields before any hole is compared.
                        var closestPointInfo = (new Point2D(), new LinearPath(Array.Empty<Point3D>()));
                        // For each centroid, finds the nearest point on the outline or on any hole
                        // and remembers which path it lies on. Ties keep the earlier path, because
                        // the comparison is strict. Centroids that repeat keep only their first
                        // result, since the dictionary is keyed by point.
                        foreach (var ptToCompare in Centers)
                        {

                            // Initial Values
                            var closestDist = Double.MaxValue;

                            // Get Clostest Pt on External Path
                            externalPath.ClosestPointTo(new Point3D(ptToCompare.X, ptToCompare.Y, 0), out var param);
                            // ClosestPointTo returns a curve parameter; PointAt turns it back into
                            // coordinates, and Z is dropped because all geometry lies on the XY
                            // plane.
                            var ptOnLineExternal = externalPath.PointAt(param);
                            var curPoint = new Point2D(ptOnLineExternal.X, ptOnLineExternal.Y);
                            var currentDist = ptToCompare.DistanceTo(new Point2D(curPoint.X, curPoint.Y));
                            if (currentDist < closestDist)
                            {
                                closestDist = currentDist;
                                closestPointInfo.Item1 = curPoint;
                                closestPointInfo.Item2 = externalPath;
                            }

                            // Get Clostest Pt on Internal Loops
                            foreach (var line in holeLinePaths)
                            {
                                line.ClosestPointTo(new Point3D(ptToCompare.X, ptToCompare.Y, 0), out param);
                                var pointOnLine = line.PointAt(param);
                                curPoint = new Point2D(pointOnLine.X, pointOnLine.Y);
                                currentDist = ptToCompare.DistanceTo(new Point2D(curPoint.X, curPoint.Y));
                                if (currentDist < closestDist)
                                {
                                    closestDist = currentDist;
                                    closestPointInfo.Item1 = curPoint;
                                    closestPointInfo.Item2 = line;
                                }
                            }

                            // Return Values
                            if (!lstCentersWithClosestPt.ContainsKey(ptToCompare)) lstCentersWithClosestPt.Add(ptToCompare, (closestPointInfo.Item1, closestPointInfo.Item2));
                        }

                        // Create Lead Loops from Centers and Closest Points
                        Dictionary<LinearPath, List<LinearPath>> closestMapping = new Dictionary<LinearPath, List<LinearPath>>();

                        // Walks the centroids in dictionary order and groups a circle for each
                        // under the contour it is nearest to.
                        for (int i = 0; i < lstCentersWithClosestPt.Count; i++)
                        {
                            var kvp = lstCentersWithClosestPt.ElementAt(i);
                            var pt1 = kvp.Key;
                            var pt2 = kvp.Value.Item1;
                            var line = kvp.Value.Item2;

                            // The grouping dictionary is keyed by LinearPath instance, so circles
                            // near the same hole share one list.
                            if (!closestMapping.ContainsKey(line))
                            {
                                closestMapping.Add(line, []);
                            }
                            // The circle radius is 1.25 times the centroid-to-contour distance, so
                            // the circle always reaches past the contour by a quarter of that
                            // distance. Example: a distance of 4 gives a radius of 5 and a chord
                            // tolerance of 0.04.
                            var dist = pt1.DistanceTo(pt2);
                            // The chord tolerance scales with the distance, so small and large
                            // circles get a similar number of polygon segments.
                            var transCircle = Region.CreateCircle(pt1.X, pt1.Y, dist + (dist * 0.25));
                            var chordTol = dist / 100;
                            transCircle.Regen(chordTol);
                            var linPath = new LinearPath(transCircle.Vertices);
                            closestMapping[line].Add(linPath);
                        }

                        // The grouped circles are flattened back into one list, ordered by contour
                        // group rather than by original centroid order.
                        for (int i = 0; i < closestMapping.Count; i++)
                        {
                            var kvpLine = closestMapping.ElementAt(i);
                            for (int j = 0; j < kvpLine.Value.Count; j++)
                                leads_loops.Add(kvpLine.Value[j]);
                        }
                    }
                }
                // Overlapping circles are merged first, so each later boolean operation sees
                // fewer, larger shapes.
                leads_loops = CombineAllLeadsLoopsTogether(leads_loops);
                Polygon2D outerPolygon;
                // When there are no leads or loops, the outer contour is just the oriented
                // outline's vertices.
                if (leads_loops.Count > 0)
                {
                    outerPolygon = CombineExternalAndLeadsLoops(externalPath, leads_loops);
                }
                else
                {
                    outerPolygon = new Polygon2D(externalPath.Vertices);
                }
                
                LocalContour outer = new LocalContour();
                foreach (var point in outerPolygon.Points)
                {
                    outer.Points.Add(new System.Drawing.PointF((float)point.X, (float)point.Y));
                }
                // The outer contour is inserted at index 0, so it precedes any holes that are
                // added to Outers below.
                rd.Outers.Insert(0,outer);

                // Holes are kept only for single-outline parts, because a convex hull of several
                // outlines has no holes that match it.
                if (externalPolygons.Count == 1)
                {
                    foreach (var holePath in holeLinePaths )
                    {
                        Polygon2D holePolygon;
                        if (leads_loops.Count > 0)
                        {
                            // The lead circles are subtracted from the hole, so material near a
                            // lead stays inside the nested shape.
                            holePolygon = CombineInternalAndLeadsLoops(holePath, leads_loops);
                        }
                        else
                        {
                            holePolygon = new Polygon2D(holePath.Vertices);
                        }
                        // The subtraction can remove the whole hole, leaving no contour; that hole
                        // is then dropped.
                        if (holePolygon == null)
                        {
                            continue;
                        }
                        LocalContour holeContour = new LocalContour();
                        foreach (var point in holePolygon.Points)
                        {
                            holeContour.Points.Add(new System.Drawing.PointF((float)point.X, (float)point.Y));
                        }
                        // Holes are stored in Outers after the outer contour, not in Holes.
                        rd.Outers.Add(holeContour);
                    }
                }

                if (convert)
                {
                    //Convert Back to Type
                    List<List<Point2D>> externalPoints = new List<List<Point2D>>(rd.Outers.Count + rd.Holes.Count);
                    // These lists copy the filtered polygon points before lead adjustment,
                    // externals first and then internals, so an index into the combined list tells
                    // the two kinds apart only by the count of externals.
                    foreach (var externalList in externalPolygons)
                    {
                        List<Point2D> pointsList = new List<Point2D>(externalList.Count);
                        foreach (var externalPoint in (externalList))
                        {
                            pointsList.Add(new Point2D(externalPoint.X, externalPoint.Y));
                        }
                        externalPoints.Add(pointsList);
                    }
                    foreach (var loopPoints in internalLoops)
                    {
                        List<Point2D> pointsList = new List<Point2D>(loopPoints.Count);
                        foreach (var externalPoint in (loopPoints))
                        {
                            pointsList.Add(new Point2D(externalPoint.X, externalPoint.Y));
                        }
                        externalPoints.Add(pointsList);
                    }
                    // Positions carry only X and Y; angle and sheet are not read back here.
                    parts.Add((rd, externalPoints, partInfos.Positions, partInfos.partName));
                }

            }
            return parts;
        }

        /// <summary>
        /// Repeats passes over the circles until a pass merges nothing. In a pass, each path not
        /// yet marked is paired with the first other path whose bounding box overlaps it and whose
        /// union forms a single contour. That union replaces both paths, and unpaired paths carry
        /// over unchanged. Each merge leaves one fewer shape in the next pass, so the loop ends
        /// once no more overlaps merge.
        /// </summary>
        private List<LinearPath> CombineAllLeadsLoopsTogether(List<LinearPath> leads_loops)
        {
            // Starts as true so the first pass always runs.
            bool unionOccured = true;
            List<LinearPath> tempUnion = new List<LinearPath>();
            while (unionOccured)
            {
                unionOccured = false;
                HashSet<LinearPath> combinedSet = new HashSet<LinearPath>(); // To track which contours have been combined
                tempUnion.Clear();
                // Iterate through each path
                foreach (var pathA in leads_loops)
                {
                    // Skip paths that have already been combined
                    if (combinedSet.Contains(pathA)) continue;

                    // Each path is regenerated at 0.01 before its box is read, so BoxMin and
                    // BoxMax are current.
                    pathA.Regen(0.01);
                    combinedSet.Add(pathA); // Mark this path as combined
                    bool hasCombined = false;

                    foreach (var pathB in leads_loops)
                    {
                        // This compares references, so only the same instance is skipped; two
                        // separate paths with identical vertices are still compared.
                        if (pathA == pathB) continue;
                        pathB.Regen(0.01);
                        // Check if the bounding boxes overlap
                        if (pathA.BoxMax.X >= pathB.BoxMin.X &&
                            pathA.BoxMax.Y >= pathB.BoxMin.Y &&
                            pathA.BoxMin.X <= pathB.BoxMax.X &&
                            pathA.BoxMin.Y <= pathB.BoxMax.Y)
                        {
                            // Bounding boxes overlap, try to union
                            var regionA = new Region(pathA);
                            var regionB = new Region(pathB);

                            // Attempt to union the regions
                            var combinedRegion = Region.Union(regionA, regionB);
                            // The union is used only when the two regions form a single contour.
                            if (combinedRegion != null && combinedRegion.Length == 1)
                            {
                                // Only a single resulting contour is accepted; a union that yields
                                // separate pieces is ignored and the pair stays apart.
                                combinedRegion[0].Regen(0.01);
                                tempUnion.Add(new LinearPath(combinedRegion[0].Vertices));
                                combinedSet.Add(pathB); // Mark pathB as combined
                                hasCombined = true;
                                //apply the union result with the other contours !
                                unionOccured = true;
                                break;  // Exit loop once we find a valid union and clear the path so that we don't repeat
                            }
                        }
                    }
                    // If not combined with anything, add the original path
                    if (!hasCombined)
                    {
                        tempUnion.Add(pathA);
                    }
                }
                // The merged list becomes the input of the next pass.
                leads_loops = new List<LinearPath>(tempUnion);
            }
            return leads_loops;
        }

        /// <summary>
        /// Subtracts every lead circle from one hole and returns the largest remaining contour,
        /// measured by bounding-box diagonal. When the difference leaves nothing, it returns null.
        /// </summary>
        private Polygon2D CombineInternalAndLeadsLoops(LinearPath internalPath, List<LinearPath> leads_loops)
        {
            List<Polygon2D> holePolygonList = [new Polygon2D(internalPath.Vertices)];
            List<Polygon2D> tempPolygons = new List<Polygon2D>();

            foreach (var lead in leads_loops)
            {
                var currentPoly = new Polygon2D(lead.Vertices);
                tempPolygons.Add(currentPoly);
            }

            PolyRegion2D holePolyRegion = new PolyRegion2D(holePolygonList);
            PolyRegion2D externalPolyRegion = new PolyRegion2D(tempPolygons);
            // The difference can split a hole into pieces, and only the single piece with the
            // largest diagonal is kept.
            PolyRegion2D[] results = PolyRegion2D.Difference(holePolyRegion, externalPolyRegion);


            Polygon2D combinedPolygon = null;
            // The contours of all result regions are scanned together, and ties on diagonal keep
            // the contour found first.
            foreach (var polyReg in results)
            {
                foreach (var poly in polyReg.ContourList)
                {
                    if (combinedPolygon == null)
                    {
                        combinedPolygon = poly;
                        combinedPolygon.UpdateBoundingRect();
                    }
                    else
                    {
                        poly.UpdateBoundingRect();
                        // Size is read only after UpdateBoundingRect, so the comparison uses fresh
                        // extents.
                        if (poly.Size.Diagonal > combinedPolygon.Size.Diagonal)
                        {
                            combinedPolygon = poly;
                        }
                    }
                }
            }
            return combinedPolygon;
        }

        /// <summary>
        /// Unites the outline with all lead circles and returns the contour with the largest
        /// bounding-box diagonal. Circles that do not touch the outline form their own pieces and
        /// lose this comparison, so they are dropped.
        /// </summary>
        private Polygon2D CombineExternalAndLeadsLoops(LinearPath givenContour, List<LinearPath> leads_loops)
        {
            List<Polygon2D> givenPolygonList = [new Polygon2D(givenContour.Vertices)];
            List<Polygon2D> tempPolygons = new List<Polygon2D>();

            foreach (var lead in leads_loops)
            {
                var currentPoly = new Polygon2D(lead.Vertices);
                tempPolygons.Add(currentPoly);
            }

            PolyRegion2D polyPart = new PolyRegion2D(givenPolygonList);
            PolyRegion2D polyCam = new PolyRegion2D(tempPolygons);
            // The union result may hold several regions, and inner contours compete in the same
            // size comparison.
            PolyRegion2D[] results = PolyRegion2D.Union(polyPart, polyCam);

            Polygon2D combinedPolygon = null;
            foreach (var polyReg in results)
            {
                foreach (var poly in polyReg.ContourList)
                {
                    if (combinedPolygon == null)
                    {
                        combinedPolygon = poly;
                        combinedPolygon.UpdateBoundingRect();
                    }
                    else
                    {
                        poly.UpdateBoundingRect();
                        if (poly.Size.Diagonal > combinedPolygon.Size.Diagonal)
                        {
                            combinedPolygon = poly;
                        }
                    }
                }
            }
            return combinedPolygon;
        }

        /// <summary>
        /// Removes points within the tolerance of the last kept point. Example with tolerance 0.01
        /// and input (0,0),(0.005,0),(5,0),(5,5),(0,0): (0,0) is kept, (0.005,0) is skipped because
        /// its distance 0.005 is within tolerance, (5,0) and (5,5) are kept, the final input point
        /// is never visited, and (0,0) is appended, giving (0,0),(5,0),(5,5),(0,0). An empty list
        /// throws InvalidOperationException at First().
        /// </summary>
        public static List<Point2D> FilterClosePoints(List<Point2D> points, double tolerance = 0.01)
        {
            List<Point2D> filteredPoints = new List<Point2D>(points.Count);

            // The path is treated as closed: the last input point is dropped and the first point is repeated at the end.
            // A point is kept only if it is farther than the tolerance from the last kept point.
            filteredPoints.Add(points.First());

            // The loop stops before the last index, because the input is expected to end on its
            // start point.
            for (int i = 1; i < points.Count() - 1; i++)
            {
                Point2D currentPoint = points[i];

                if (i > 0)
                {
                    Point2D previousPoint = new Point2D(currentPoint.X, currentPoint.Y);
                    // Comparing against the last kept point, not the previous input point, means a
                    // run of tiny steps is dropped until the total drift passes the tolerance.
                    if (previousPoint.DistanceTo(filteredPoints.Last()) > tolerance)
                    {
                        filteredPoints.Add(previousPoint);
                    }
                }
                else filteredPoints.Add(new Point2D(currentPoint.X, currentPoint.Y));
            }
            // The output is always closed on its first point, even when only that point survived.
            filteredPoints.Add(filteredPoints.First());
            return filteredPoints;
        }

        /// <summary>
        /// Returns the arithmetic mean of the points, a centroid of the vertices rather than of the
        /// enclosed area.
        /// </summary>
        private Point2D GetCentPtForPointsList(List<Point2D> points)
        {
            var centPt = new Point2D(0.0, 0.0);
            foreach (var point in points)
            {
                centPt += point;
            }
            // Example: (0,0),(2,0),(2,2) sum to (4,2), which divided by 3 gives about (1.333,
            // 0.667).
            return centPt / (double)points.Count;
        }

        /// <summary>
        /// Reads only the first Settings element found anywhere in the document and returns null
        /// when none exists or either spacing attribute is missing.
        /// </summary>
        public (string Units, float PartSpacing, float EdgeSpacing)? GetSettings()
        {
            var settings = xmlDoc.Descendants("Settings")
                .Select(s => new
                {
                    Units = s.Attribute("Units").Value,
                    PartSpacing = s.Attribute("PartSpacing")?.Value,
                    EdgeSpacing = s.Attribute("EdgeSpacing")?.Value
                })
                .FirstOrDefault();
            // Units is read with .Value and no null check, so a Settings element without a Units
            // attribute throws during the Select. The spacings are parsed with the current
            // culture.
            if (settings != null && settings.PartSpacing != null && settings.EdgeSpacing != null)
            {
                return (settings.Units, float.Parse(settings.PartSpacing), float.Parse(settings.EdgeSpacing));
            }
            return null;
        }
        /// <summary>
        /// Returns the Name of the first Job element, or null when there is no Job element or it
        /// has no Name attribute.
        /// </summary>
        public string GetJobName()
        {
            var items = xmlDoc.Descendants("Job")
                .Select(s => new
                {
                    Name = s.Attribute("Name")?.Value,                    
                })
                .FirstOrDefault();
            return items?.Name;
        }
        /// <summary>
        /// Collects every Sheet element at any depth, with its name, quantity and outline points.
        /// </summary>
        private List<(string name, int quantity, List<(float X, float Y)> points)> GetSheets()
        {
            List<(string name, int quantity, List<(float X, float Y)> points)> sheets = new List<(string, int, List<(float, float)>)>();

            // Select results into a list first
            var rawSheets = xmlDoc.Descendants("Sheet")
                .Select(sheet => new
                {
                    Name = sheet.Attribute("Name")?.Value,
                    Quantity = sheet.Attribute("Quantity")?.Value,
                    ExternalPoints = sheet.Descendants("External").Descendants("Point")
                        .Select(p => new
                        {
                            X = p.Attribute("X")?.Value,
                            Y = p.Attribute("Y")?.Value
                        })
                        .ToList()
                })
                .ToList(); // Convert to List

            // The query is fully materialized first, so parsing below runs over plain objects
            // instead of the XML tree.
            foreach (var sheet in rawSheets)
            {
                // Sheets without a Name or Quantity are skipped. ExternalPoints is never null
                // after ToList, so a sheet with no External points still passes and gets an empty
                // outline. A point missing X or Y throws ArgumentNullException in float.Parse.
                if (sheet.Name != null && sheet.Quantity != null && sheet.ExternalPoints != null)
                {
                    sheets.Add((
                        name: sheet.Name,
                        quantity: int.Parse(sheet.Quantity),
                        points: sheet.ExternalPoints
                            .Select(point => (
                                X: float.Parse(point.X),
                                Y: float.Parse(point.Y)
                            )).ToList()
                    ));
                }
            }
            return sheets;
        }

        /// <summary>
        /// Collects every Part element at any depth. For each, it gathers the position coordinates,
        /// one point list per External element and one per Internal, Loop and Lead element, all as
        /// raw strings that are parsed afterwards.
        /// </summary>
        private List<(string partName, List<(float X, float Y)> Positions, List<List<(float X, float Y)>> ExternalPolygonsList, List<List<(float X, float Y)>> InternalPointsList, List<List<(float X, float Y)>> LoopsList, List<List<(float X, float Y)>> LeadsList)> GetParts()
        {
            List<(string partName, List<(float X, float Y)> positions, List<List<(float X, float Y)>> ExternalPolygonsList, List<List<(float X, float Y)>> InternalPointsList, List<List<(float X, float Y)>> LoopsList, List<List<(float X, float Y)>> LeadsList)> parts = new List<(string, List<(float, float)>, List<List<(float, float)>>, List<List<(float, float)>>, List<List<(float, float)>>, List<List<(float, float)>>)>();

            // First, we convert to a list so we access the data outside the getting loop
            var rawParts = xmlDoc.Descendants("Part")
                .Select(part => new
                {
                    Name = part.Attribute("Name")?.Value,
                    Positions = part.Descendants("Positions").Descendants("Position")
                        .Select(p => new { X = p.Attribute("X")?.Value, Y = p.Attribute("Y")?.Value })
                        .ToList(),
                    ExternalPolygonsList = part.Descendants("External")
                        .Select(externalElement => externalElement.Descendants("Point")
                            .Select(p => new { X = p.Attribute("X")?.Value, Y = p.Attribute("Y")?.Value })
                            .ToList())
                        .ToList(),
                    InternalPointsList = part.Descendants("Internal")
                        .Select(internalElement => internalElement.Descendants("Point")
                            .Select(p => new { X = p.Attribute("X")?.Value, Y = p.Attribute("Y")?.Value })
                            .ToList())
                        .ToList(),
                    LoopsList = part.Descendants("Loop")
                        .Select(internalElement => internalElement.Descendants("Point")
                            .Select(p => new { X = p.Attribute("X")?.Value, Y = p.Attribute("Y")?.Value })
                            .ToList())
                        .ToList(),
                    LeadsList = part.Descendants("Lead")
                        .Select(internalElement => internalElement.Descendants("Point")
                            .Select(p => new { X = p.Attribute("X")?.Value, Y = p.Attribute("Y")?.Value })
                            .ToList())
                        .ToList()
                })
                .ToList(); // Convert to a list

            // Only Name can be null here, because every list comes from ToList; a part without a
            // Name is the only kind skipped.
            foreach (var part in rawParts)
            {
                // Polygon points that lack X or Y parse as 0, while positions do not use that
                // default, so a Position missing either attribute throws ArgumentNullException.
                if (part.Name != null && part.Positions != null &&
                    part.ExternalPolygonsList != null && part.InternalPointsList != null)
                {
                    // Loops and leads are parsed the same way as internal contours, with missing
                    // coordinates taken as 0.
                    parts.Add((
                        partName: part.Name,
                        positions: part.Positions
                            .Select(position => (
                                X: float.Parse(position.X),
                                Y: float.Parse(position.Y)
                            )).ToList(),
                        ExternalPolygonsList: part.ExternalPolygonsList
                            .Select(externalPoints => externalPoints
                                .Select(p => (
                                    X: float.Parse(p.X ?? "0"),
                                    Y: float.Parse(p.Y ?? "0")
                                )).ToList()
                        ).ToList(),
                        InternalPointsList: part.InternalPointsList
                            .Select(internalPoints => internalPoints
                                .Select(p => (
                                    X: float.Parse(p.X ?? "0"),
                                    Y: float.Parse(p.Y ?? "0")
                                )).ToList()
                        ).ToList(),
                        LoopsList: part.LoopsList
                            .Select(internalPoints => internalPoints
                                .Select(p => (
                                    X: float.Parse(p.X ?? "0"),
                                    Y: float.Parse(p.Y ?? "0")
                                )).ToList()
                        ).ToList(),
                        LeadsList: part.LeadsList
                            .Select(internalPoints => internalPoints
                                .Select(p => (
                                    X: float.Parse(p.X ?? "0"),
                                    Y: float.Parse(p.Y ?? "0")
                                )).ToList()
                        ).ToList()
                    ));
                }
            }

            return parts;
        }
    }
}
