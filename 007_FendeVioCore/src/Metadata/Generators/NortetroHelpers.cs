/*
 * Builds offset outlines from closed polygons and supplies the point and angle arithmetic they
 * use. ExpandPoints and ExpandPointsForLinearPath read a shape's vertices and clean them, first
 * with RemoveDuplicatePointFartherFromA64th and then with RemoveIntermediatePointsWithSameVector.
 * They turn the vertices into a closed ring of edges and move each shared corner by amounts that
 * WhichGlassBite or WhichBite pick from the directions of the two edges meeting there. The
 * Transform* methods move a given point in place along an angle taken from one or two vectors.
 * GetDefaultAssemblyByType and DifferenceRegionsIfIntersects are standalone lookups on a framing
 * system and on pairs of regions.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators {

    public class NortetroHelpers {

        /// <summary>
        /// Returns the assembly of the given type whose Order is 0. When there is none, it makes a
        /// fresh one through AssemblyFactory, with a Profile of 0 for AdpacometCap and the framing
        /// system's Profile for every other type. The new instance is only returned and the
        /// Assemblies collection is left as it was, so each call that finds no match yields a
        /// separate object.
        /// </summary>
        public FramingSystemAssembly GetDefaultAssemblyByType(FramingSystem framingSystem, AssemblyType assemblyType) {
            FramingSystemAssembly assembly = framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);

            if (assembly == null) {
                assembly = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                if (assemblyType == AssemblyType.AdpacometCap) {
                    assembly.Profile = 0;
                }
                else {
                    assembly.Profile = framingSystem.Profile;
                }
            }

            return assembly;
        }
        /// <summary>
        /// Divides length by the cosine of the angle of the vector from point1 to point2. For
        /// example, a vector at 60 degrees has cosine 0.5, so a length of 2 becomes 4. The result
        /// grows as the angle nears a quarter turn.
        /// </summary>
        public static double GetVerticalShiftLengthFromTwoPoints(double length, Point3D point1, Point3D point2) {
            double cos = Math.Cos(new Vector3D(point1, point2).Angle);

            return (length / cos);
        }
        public static double GetVerticalShiftLengthFromVector(double length, double angle) {
            // A quarter-turn angle has a cosine of about zero, so the length is returned unchanged
            // here instead of being divided.
            if (MathEx.AreApproximatelySame(angle, Math.PI / 2)) {
                return length;
            }
            else {
                double cos = Math.Cos(angle);

                return (length / cos);
            }
        }
        /// <summary>
        /// Moves pointToTransform in place by y = length / sin(ang3), where ang3 is half of what is
        /// left of a half turn after the absolute angles of both vectors. With angles 0 and π/2,
        /// ang3 is π/4, so a length of 1 becomes a move of about 1.414.
        /// </summary>
        public static void TransformPointDownFromTwoVectors(double length, Vector3D vector1, Vector3D vector2, Point3D pointToTransform) {
            double ang3 = ((Math.PI - (Math.Abs(vector2.Angle) + Math.Abs(vector1.Angle))) / 2);
            double y = length / Math.Sin(ang3);
            // Halving the counterclockwise turn from vector2 to the reversed vector1 and adding it
            // to vector2's angle gives the direction that bisects those two.
            double angleBetweenLines = (CounterClockwiseAngleBetween(new Vector3D(-vector1.X, -vector1.Y), vector2));
            double newAngle = (vector2.Angle + angleBetweenLines / 2);
            Vector3D newDirection = new Vector3D(Math.Cos(newAngle), Math.Sin(newAngle));
            // The negated length is the only difference from TransformPointUpFromTwoVectors, which
            // keeps y positive.
            newDirection.Length = y * -1;
            var transl1 = new Transformation();
            transl1.Translation(newDirection);
            pointToTransform.TransformBy(transl1);
            
        }
        /// <summary>
        /// Does the same computation as TransformPointDownFromTwoVectors, but keeps the translation
        /// length positive. The parameters are declared as vector2 and then vector1, so the first
        /// vector argument plays the vector2 role here and the vector1 role in the Down method.
        /// Swapping the arguments changes which vector is reversed for the bisector.
        /// </summary>
        public static void TransformPointUpFromTwoVectors(double length, Vector3D vector2, Vector3D vector1, Point3D pointToTransform) {
            double ang3 = ((Math.PI - (Math.Abs(vector2.Angle) + Math.Abs(vector1.Angle))) / 2);
            double y = length / Math.Sin(ang3);

            double angleBetweenLines = (CounterClockwiseAngleBetween(new Vector3D(-vector1.X, -vector1.Y), vector2));           
            double newAngle = (vector2.Angle + angleBetweenLines / 2);            
            Vector3D newDirection = new Vector3D(Math.Cos(newAngle), Math.Sin(newAngle));
            newDirection.Length = y;
            var transl1 = new Transformation();
            transl1.Translation(newDirection);            
            pointToTransform.TransformBy(transl1);
        }
        /// <summary>
        /// Returns the counterclockwise turn that carries v2 onto v1, in the range [0, 2π). Both
        /// angles are normalized first. For v1 at π/2 and v2 at π, the difference is -π/2, which
        /// becomes 3π/2.
        /// </summary>
        public static double CounterClockwiseAngleBetween(Vector3D v1, Vector3D v2) {
            double angle1 = NormalizeAngle(v1.Angle);
            double angle2 = NormalizeAngle(v2.Angle);

            double angletomove = angle1 - angle2;

            // A negative difference means v1 lies clockwise of v2, so adding one full turn
            // expresses it as a counterclockwise amount.
            if (angletomove < 0) {
                angletomove += (2 * Math.PI);
            }
            
            return angletomove;
        }
        /// <summary>
        /// Brings an angle into [0, 2π) by adding or removing whole turns: 7 radians becomes about
        /// 0.717, and -π/2 becomes 3π/2.
        /// </summary>
        private static double NormalizeAngle(double angle) {
            while (angle < 0) {
                angle += (2 * Math.PI);
            }

            while (angle >= (2 * Math.PI)) {
                angle -= (2 * Math.PI);
            }

            return angle;
        }
        /// <summary>
        /// Translates pointToTransform in place by lengthToTransform along the direction at the
        /// given angle in the XY plane. Z is untouched because the direction has no Z part.
        /// </summary>
        public static void TransformPointOnAngleAxis(double angle, double lengthToTransform, Point3D pointToTransform) {
            
            Vector3D newDirection = new Vector3D(Math.Cos(angle), Math.Sin(angle));
            newDirection.Length = lengthToTransform;
            var transf = new Transformation();
            transf.Translation(newDirection);
            pointToTransform.TransformBy(transf);
        }
       
        /// <summary>
        /// Produces the offset outline of a region. Each edge is pushed sideways by the bite that
        /// WhichGlassBite picks for its direction. Each corner is then slid along its incoming edge
        /// so that it also sits at the offset of the outgoing edge. If the result has fewer than
        /// three vertices, a small circle is added to developerCircles at every computed point;
        /// developerCircles is touched only in that case, and metadata is not read.
        /// </summary>
        public static Region ExpandPoints(Region region, double top, double bottom, double left, double right, double headBite, double sillBite, List<Circle> developerCircles, ElevationMetadata metadata) {
            RegionExtensions.EnsureRegen(region, 0.01);
            List<Point3D> expandedPoints = new List<Point3D>();
            List<Line> lines = new List<Line>();
            List<Point3D> points = region.Vertices.ToList();
            // Duplicates are removed before collinear points, and both steps only remove entries
            // from this new list, so the region's own vertex collection keeps its entries.
            NortetroHelpers.RemoveDuplicatePointFartherFromA64th(points);
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(points);
            // Builds a closed ring of edges: edge i runs from point i to point i+1, and the last
            // edge returns to point 0, so n points give n edges.
            for (int i = 0; i < points.Count(); i++) {
                if (i == (points.Count() - 1)) {
                    lines.Add(new Line(points[i], points[0]));
                }
                else {
                    lines.Add(new Line(points[i], points[i + 1]));
                }
            }
            for (int i = 0; i < lines.Count; i++) {
                Line currentLine = lines[i];
                //Determine if the point will move
                Line nextLine = (i + 1) != lines.Count() ? lines[(i + 1)] : null; //take adjacent line
                // For the last edge, the following edge wraps to edge 0, matching the closing edge
                // built above.
                if (nextLine is null) {
                    nextLine = lines[0];
                }
                Vector3D direction = currentLine.Direction;

                //tranformation vector, at -90 degrees to the line direction
                Vector3D expandVector = new Vector3D(-direction.Y, direction.X);
                // Both bites are negated before use: length offsets the current edge, and length2
                // is the offset the corner must also meet on the next edge.
                double length = NortetroHelpers.WhichGlassBite(direction, top, bottom, left, right, headBite, sillBite) * -1;
                double length2 = NortetroHelpers.WhichGlassBite(nextLine.Direction, top, bottom, left, right, headBite, sillBite) * -1;
                expandVector.Length = length;

                //apply tranformation to get the expanded point
                Point3D p = (Point3D)currentLine.EndPoint.Clone();
                var transf = new Transformation();
                transf.Translation(expandVector.X, expandVector.Y, 0);
                p.TransformBy(transf);
                // Parallel consecutive edges skip the corner correction, since the sideways shift
                // alone already puts the point on both offset lines.
                if (!MathEx.AreApproximatelySame(nextLine.Direction.Angle, currentLine.Direction.Angle)) {
                    // angel4 works out to the next angle minus the current angle plus π/2, and y
                    // equals cos(angel4). Example: a bottom edge at 0 turning into a right edge at
                    // π/2 gives angel4 = π, y = -1 and x = 0, so x2 = -length2. With a right bite
                    // of 0.25, length2 is -0.25 and x2 is 0.25, a slide equal to the right edge's
                    // offset.
                    double angel4 = nextLine.Direction.Angle - (currentLine.Direction.Angle - (Math.PI / 2));
                    double y = Math.Sin((Math.PI / 2) - angel4);
                    double x = Math.Tan(angel4) * (length);
                    double x2 = length2 / y - x;
                    if (Math.Abs(y) > 0.015625) {
                        //given y is zero causes a wacko point far away
                        var t = new Transformation();

                        // The slide runs along the current edge's own line, so p stays on that
                        // edge's offset while moving onto the next edge's offset.
                        Vector3D directionNeg = (Vector3D)(direction.Clone());
                        directionNeg.Negate();
                        directionNeg.Length = -x2;
                        t.Translation(directionNeg);
                        p.TransformBy(t);
                    }
                }
                expandedPoints.Add(p);

            }
            // Repeating the first point closes the loop for the Region; this read needs at least
            // one vertex to survive the cleanup.
            expandedPoints.Add((Point3D)expandedPoints[0].Clone());
            Region r = new Region(new LinearPath(expandedPoints));
            r.Regen(0.01);
            // A null vertex list is treated here as zero vertices.
            if ((r.Vertices?.Count() ?? 0) < 3) {
                foreach (var item in expandedPoints) {
                    developerCircles.Add(new Circle(item, 0.01));
                }
            }
            return r;
        }
        /// <summary>
        /// Runs the same offset procedure as ExpandPoints on a linear path, with WhichBite choosing
        /// among four bites instead of six. The input path is regenerated in place first. The
        /// result is a new closed LinearPath, returned without regeneration or a vertex-count
        /// check.
        /// </summary>
        public static LinearPath ExpandPointsForLinearPath(LinearPath linearPath, double top, double bottom, double left, double right) {
            linearPath.Regen(0.01);
            List<Point3D> expandedPoints = new List<Point3D>();
            List<Line> lines = new List<Line>();
            List<Point3D> points = linearPath.Vertices.ToList();
            NortetroHelpers.RemoveDuplicatePointFartherFromA64th(points);
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(points);
            for (int i = 0; i < points.Count(); i++) {
                if (i == (points.Count() - 1)) {
                    lines.Add(new Line(points[i], points[0]));
                }
                else {
                    lines.Add(new Line(points[i], points[i + 1]));
                }
            }
            for (int i = 0; i < lines.Count; i++) {
                Line currentLine = lines[i];
                //Determine if the point will move
                Line nextLine = (i + 1) != lines.Count() ? lines[(i + 1)] : null; //take adjacent line
                if (nextLine is null) {
                    nextLine = lines[0];
                }
                Vector3D direction = currentLine.Direction;

                //tranformation vector, at -90 degrees to the line direction
                Vector3D expandVector = new Vector3D(-direction.Y, direction.X);
                // WhichBite has no separate head or sill value, so a slanted edge takes the top or
                // bottom bite.
                double length = NortetroHelpers.WhichBite(direction, top, bottom, left, right) * -1;
                double length2 = NortetroHelpers.WhichBite(nextLine.Direction, top, bottom, left, right) * -1;
                expandVector.Length = length;

                //apply tranformation to get the expanded point
                Point3D p = (Point3D)currentLine.EndPoint.Clone();
                var transf = new Transformation();
                transf.Translation(expandVector.X, expandVector.Y, 0);
                p.TransformBy(transf);
                // As in ExpandPoints, when y is at or below 1/64 the corner correction is skipped,
                // so a near-180° turn between edges does not divide by almost zero.
                if (!MathEx.AreApproximatelySame(nextLine.Direction.Angle, currentLine.Direction.Angle)) {
                    double angel4 = nextLine.Direction.Angle - (currentLine.Direction.Angle - (Math.PI / 2));
                    double y = Math.Sin((Math.PI / 2) - angel4);
                    double x = Math.Tan(angel4) * (length);
                    double x2 = Math.Abs(y) > 0.015625 ? length2 / y - x : 0;
                          
                    var t = new Transformation();

                    Vector3D directionNeg = (Vector3D)(direction.Clone());
                    directionNeg.Negate();
                    directionNeg.Length = -x2;
                    t.Translation(directionNeg);
                    p.TransformBy(t);                    
                }

                expandedPoints.Add(p);

            }
            expandedPoints.Add((Point3D)expandedPoints[0].Clone());
            return new LinearPath(expandedPoints);
        }
        /// <summary>
        /// Walks the list as a ring, comparing each point with the next one and the last with the
        /// first. When two points share X and Y within the MathEx tolerance, the one whose X lies
        /// farther from a 1/64 grid line is removed, and the index steps back so the new neighbour
        /// is compared. Z is ignored. A one-point list is compared with itself and ends up empty.
        /// </summary>
        public static void RemoveDuplicatePointFartherFromA64th(IList<Point3D> points) {
            for (int i = 0; i < points.Count; i++) {
                var point1 = points[i];
                var point2 = i + 1 < points.Count ? points[i + 1] : points[0];

                if (MathEx.AreApproximatelySame(point1.X, point2.X) &&
                    MathEx.AreApproximatelySame(point1.Y, point2.Y)) {

                    // Remove the point farther from 64th
                    var pointToRemove = PointFartherFromClosest64th(point1, point2);
                    points.Remove(pointToRemove);

                    // Adjust index to re-check the new pair
                    i--;
                }
            }
        }
        /// <summary>
        /// Only X is compared. Example: X values 1.0 and 1.003 both round to 1.0, because 1.003 ×
        /// 64 = 64.19 rounds to 64. Their distances are 0 and 0.003, so the second point is
        /// returned. Ties also return value2.
        /// </summary>
        public static Point3D PointFartherFromClosest64th(Point3D value1, Point3D value2) {
            // Find the closest 64th for each value
            double closest64th1 = RoundToNearest64th(value1.X);
            double closest64th2 = RoundToNearest64th(value2.X);

            // Determine the distance from the closest 64th for each value
            double distance1 = Math.Abs(value1.X - closest64th1);
            double distance2 = Math.Abs(value2.X - closest64th2);

            // Return value1 if it is farther from its closest 64th than value2 is from its closest 64th
            if (distance1 > distance2) {
                return value1;
            }
            else {
                return value2;
            }
        }
        /// <summary>
        /// Scales by 64, rounds, and scales back. Exact midpoints round away from zero, so 1/128
        /// becomes 1/64 and -1/128 becomes -1/64.
        /// </summary>
        private static double RoundToNearest64th(double value) {
            // Define the increment for 64ths
            double incrementFor64ths = 1.0 / 64;

            // Round the value to the nearest 64th
            return Math.Round(value / incrementFor64ths, MidpointRounding.AwayFromZero) * incrementFor64ths;
        }
        /// <summary>
        /// Drops points that do not change direction: a point is removed when the heading from its
        /// predecessor equals the heading to its successor, or when it coincides with either
        /// neighbour. The successor wraps to the first point, but index 0 has no predecessor and is
        /// never removed. Only headings are compared, so a point where the path doubles back by a
        /// half turn stays.
        /// </summary>
        public static void RemoveIntermediatePointsWithSameVector(IList<Point3D> points) {
            for (int i = 0; i < points.Count; i++) {
                Point3D p1 = points[i];
                Point3D p2 = (i + 1) < points.Count ? points[i + 1] : points[0]; // Wrap around for last item
                Point3D p0 = (i - 1) >= 0 ? points[(i - 1)] : null; // No previous point for the first item
                // Only p0 can be null here, which happens at index 0.
                if (!(p2 == null) && !(p0 == null)) {
                    double ang1 = new Vector3D(p0, p1).Angle;
                    // Calculate the direction vector between p1 and p2
                    double ang2 = new Vector3D(p1, p2).Angle;

                    // Check if the angle is the same
                    if (MathEx.AreApproximatelySame(ang1, ang2)) {
                        // After removal, the next point shifts into index i and is tested against
                        // the same p0, so a run of collinear points collapses in one pass.
                        points.RemoveAt(i);
                        i--; // Stay on this index to check again after removal
                    }
                    else if ((MathEx.AreApproximatelySame(p1.X, p2.X) && MathEx.AreApproximatelySame(p1.Y, p2.Y)) ||
                        (MathEx.AreApproximatelySame(p1.X, p0.X) && MathEx.AreApproximatelySame(p1.Y, p0.Y))) {
                        points.RemoveAt(i);
                        i--; // Stay on this index to check again after removal
                    }
                }

            }

        }
        /// <summary>
        /// Picks a bite from the edge heading. Straight up takes right and straight down takes
        /// left. Any other heading pointing leftward, with an absolute angle above π/2, takes top,
        /// and the rest take bottom. For example, an edge at 3π/4 takes top and one at π/4 takes
        /// bottom.
        /// </summary>
        private static double WhichBite(Vector3D direction, double top, double bottom, double left, double right) {
            double returnValue;
            if (MathEx.AreApproximatelySame(direction.Angle, Math.PI / 2)) {
                returnValue = right;
            }
            else if (MathEx.AreApproximatelySame(direction.Angle, -(Math.PI / 2))) {
                returnValue = left;
            }
            else if (Math.Abs(direction.Angle) > (Math.PI / 2)) {
                returnValue = top;
            }
            else {
                returnValue = bottom;
            }

            return returnValue;
        }
        /// <summary>
        /// Works like WhichBite, but exact horizontals are kept apart from slants. Heading π takes
        /// top and heading 0 takes bottom. Other leftward headings take headBite and other
        /// rightward ones take sillBite, so an edge at 3π/4 gets headBite and one at -π/4 gets
        /// sillBite.
        /// </summary>
        private static double WhichGlassBite(Vector3D direction, double top, double bottom, double left, double right, double headBite, double sillBite) {
            double returnValue;
            if (MathEx.AreApproximatelySame(direction.Angle, Math.PI / 2)) {
                returnValue = right;
            }
            else if (MathEx.AreApproximatelySame(direction.Angle, -(Math.PI / 2))) {
                returnValue = left;
            }
            else if (MathEx.AreApproximatelySame(direction.Angle, Math.PI)) {
                returnValue = top;
            }
            else if (MathEx.AreApproximatelySame(direction.Angle, 0)) {
                returnValue = bottom;
            }
            else if (Math.Abs(direction.Angle) > (Math.PI / 2)) {
                returnValue = headBite;
            }
            else {
                returnValue = sillBite;
            }
            return returnValue;
        }
        /// <summary>
        /// Subtracts regionToSubtract only when the two regions overlap. If they do not overlap, or
        /// the difference comes back empty, the original region is returned alone in a one-element
        /// array. A fully covered region is therefore returned unchanged rather than removed.
        /// </summary>
        public static Region[] DifferenceRegionsIfIntersects(Region region, Region regionToSubtract) {
            if(Region.Intersection(region, regionToSubtract).Any()) {
                Region[] regions = Region.Difference(region, regionToSubtract);
                if (regions.Any()) {
                    return regions;
                }
            }
            return new Region[] { region };
        }
    }
}
