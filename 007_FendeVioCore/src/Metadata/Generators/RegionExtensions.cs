/*
 * Extension methods on Eyeshot Region objects that read a region's vertex outline, split it into
 * top and bottom point chains, build regions again from such chains, and run guarded Boolean
 * operations. Most methods first make sure the region has generated vertices, either through
 * EnsureRegen or through a direct Regen(0.01) when Vertices is null, because every later step
 * reads region.Vertices. GetTopBottomPoints sorts vertices into two chains by the angles of their
 * incoming and outgoing edges, then orders and patches those chains; its result has the shape that
 * CreateRegionFromTopBottomPoints turns back into a closed polygon. TryGetBounds feeds
 * BoundsOverlap, which DifferenceRegions and Intersects use as a cheap filter before they call
 * Region.Intersection. DifferenceRegions returns the input region, and TryGetArea returns 0, when
 * a geometry call throws.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;
namespace FendeVio.Core.Metadata.Generators
{
    public static class RegionExtensions
    {
        /// <summary>
        /// Only regenerates the region if it hasn't been regenerated yet
        /// </summary>
        /// <param name="region"></param>
        /// <param name="tol"></param>
        public static void EnsureRegen(this Region region, double tol = 0.01)
        {
            // A region with at least three vertices already outlines a polygon, so regeneration is
            // skipped; a null array or one with fewer than three vertices triggers Regen with the
            // given tolerance.
            if (region.Vertices != null && region.Vertices.Length >= 3)
            {
                return;
            }

            region.Regen(tol);
        }
        
        /// <summary>
        /// Returns all outline points of the given region
        /// </summary>
        /// <param name="region"></param>
        /// <returns></returns>
        public static Point3D[] GetOutline(this Region region)
        {
            var points = new List<Point3D>();
            
            region.EnsureRegen(0.01);
            
            var vertices = region.Vertices;  
            // The array is still null or empty only if regeneration produced nothing, and then an
            // empty array comes back rather than a one-point closure.
            if (vertices == null || vertices.Length == 0)
                return Array.Empty<Point3D>();

            // Copy vertices
            foreach (var v in vertices)
                points.Add(v);

            // Close the polygon explicitly by returning to the starting vertex
            points.Add((Point3D)vertices[0].Clone());

            // Example: a square with vertices A, B, C, D yields the five points A, B, C, D, A',
            // where A' is a clone of A, so moving the closing point does not move the first one.
            return points.ToArray();
        }

        /// <summary>
        /// Returns the linear path of the outline of the given region
        /// </summary>
        /// <param name="region"></param>
        /// <returns></returns>
        public static LinearPath GetLinearPath(this Region region)
        {
            // The path takes the closed outline from GetOutline, so its first and last points
            // coincide.
            return new LinearPath(region.GetOutline());
        }

        /// <summary>
        /// intentionally clockwise. if clockwise determined by Region.GetArea(out centroid) < 0, it will be counter-clockwise; vice versa
        /// </summary>
        /// <param name="region"> region assumed and 99% shaped basically like an arch</param>
        public static Tuple<List<Point3D>, List<Point3D>> GetArchTopBottomPoints(this Region region, MetaArch arch, bool touchesLeftWallJamb, bool touchesRightWallJamb)
        {
            // 1. Ignore invalid input
            if (region.Vertices == null)
            {
                // Regeneration happens here only when Vertices is null; an existing vertex array
                // is used as it is, whatever its length.
                region.Regen(0.01);
            }

            var topPoints = new List<Point3D>();
            var bottomPoints = new List<Point3D>();

            var vertices = region.Vertices.ToList();
            if(!vertices.Any())
            {
                throw new InvalidOperationException("Region has no vertices");
            }

            // The helper works on the local vertex list, not on region.Vertices, before the
            // extreme points are picked.
            NortetroHelpers.RemoveDuplicatePointFartherFromA64th(vertices);
            // Whatever its name says, this ordering sorts by rounded X descending and then rounded
            // Y descending, so its first element is the vertex with the largest X and, among ties,
            // the largest Y. Rounding lets vertices that differ only by tiny noise tie on X, so
            // the Y tiebreak decides between them.
            var yAscendingXAscendingOrder = vertices.Select(c => new
            {
                Original = c,
                RoundedX = MathEx.RoundToPrecision(c.X),
                RoundedY = MathEx.RoundToPrecision(c.Y)
            }).OrderByDescending(c => c.RoundedX).ThenByDescending(c => c.RoundedY);     // the higher x, the better; the higher y, the better

            // First element: the smallest rounded X and, among ties, the largest Y.
            var xAscendingYAscendingOrder = vertices.Select(c => new
            {
                Original = c,
                RoundedX = MathEx.RoundToPrecision(c.X),
                RoundedY = MathEx.RoundToPrecision(c.Y)
            }).OrderBy(c => c.RoundedX).ThenByDescending(c => c.RoundedY);

            // First element: the largest rounded X and, among ties, the smallest Y.
            var xDescendingYDescendingOrder = vertices.Select(c => new
            {
                Original = c,
                RoundedX = MathEx.RoundToPrecision(c.X),
                RoundedY = MathEx.RoundToPrecision(c.Y)
            }).OrderByDescending(c => c.RoundedX).ThenBy(c => c.RoundedY);

            // First element: the smallest rounded X and, among ties, the smallest Y.
            var yDescendingXAscendingOrder = vertices.Select(c => new
            {
                Original = c,
                RoundedX = MathEx.RoundToPrecision(c.X),
                RoundedY = MathEx.RoundToPrecision(c.Y)
            }).OrderBy(c => c.RoundedX).ThenBy(c => c.RoundedY);
            
            // The bottom chain is just two corners: the lowest of the left-most vertices, then the
            // lowest of the right-most vertices.
            bottomPoints.AddRange(new[] // add the bottom points of the arch to the list
            { 
                yDescendingXAscendingOrder.First().Original,
                xDescendingYDescendingOrder.First().Original
            });

            // When the arch end replaces the wall jamb and the region touches the right jamb, the
            // top chain starts from the lowest right-most vertex; otherwise it starts from the
            // highest right-most one. The non-short-circuit & still needs both flags to be true.
            var rightEndPoint = arch.EndPointReplacesWallJambWithArch & touchesRightWallJamb ? xDescendingYDescendingOrder.First().Original : yAscendingXAscendingOrder.First().Original;
            // The same choice on the left side: the lowest left-most vertex when both left flags
            // hold, otherwise the highest left-most vertex.
            var leftEndPoint = arch.StartPointReplacesWallJambWithArch & touchesLeftWallJamb ? yDescendingXAscendingOrder.First().Original : xAscendingYAscendingOrder.First().Original;

            // The for loop makes one pass over the vertex list, and the outer while repeats it
            // with start kept, so a chain that begins near the end of the list wraps around to the
            // vertices at its front until leftEndPoint is reached.
            var moreToCome = true;
            var start = false;

            while (moreToCome)
            {
                for(var i = 0;i < vertices.Count();i++)
                {
                    var pointNormal = vertices[i];
                    // Reaching the right end point opens the chain; that vertex itself is added by
                    // the if (start) check below.
                    if (pointNormal == rightEndPoint)
                    {
                        start = true;
                    }
                    else if (pointNormal == leftEndPoint && start)
                    {
                        // The left end point closes the chain and must be added here, because
                        // start has already been cleared.
                        start = false;
                        topPoints.Add(pointNormal);
                        moreToCome = false;
                        break;
                    }
                    if (start)
                    {
                        topPoints.Add(pointNormal);
                    }
                }
            }

            // The points were collected from the right end point to the left end point in array
            // order; reversing the list makes the top chain begin at the left end point.
            topPoints.Reverse();



            return new Tuple<List<Point3D>, List<Point3D>>(topPoints, bottomPoints);
        }

        /// <summary>
        /// intentionally clockwise. if clockwise determined by Region.GetArea(out centroid) < 0, it will be counter-clockwise; vice versa
        /// </summary>
        /// <param name="region"></param>
        public static Tuple<List<Point3D>, List<Point3D>> GetTopBottomPoints(this Region region)
        {
            // 1. Ignore invalid input
            region.EnsureRegen(0.01);

            var topPoints = new List<Point3D>();
            var bottomPoints = new List<Point3D>();

            // Fewer than three vertices cannot form a polygon, so two empty lists are returned.
            if (region.Vertices.Length < 3)
                return new Tuple<List<Point3D>, List<Point3D>>(bottomPoints, topPoints);

            if (region.Vertices.Length >= 3)
            {
                // 3. Loop through all points/vertices
                for (var idx = 0; idx < region.Vertices.Length; idx++)
                {
                    // Neighbours wrap around: index 0 uses the last vertex as its previous point,
                    // and the last index uses vertex 0 as its next point, so every vertex gets an
                    // incoming edge a→b and an outgoing edge b→c.
                    var point = region.Vertices[idx];

                    // 3.a. Get the previous point (chronologically in the points array)
                    var previousPoint = idx == 0 ? region.Vertices.Last() : region.Vertices[idx - 1] ;

                    // 3.b. Get the next point (chronologically in the points array)
                    var nextPoint = (idx + 1) < region.Vertices.Count() ? region.Vertices[idx + 1] : region.Vertices[0];

                    // 3.c. Get vector from a->b (where a = previousPoint, b = point)
                    var vector_a_b = new Vector3D(previousPoint, point);

                    // 3.d. Get vector from b->c (where b = point, c = nextPoint)
                    var vector_b_c = new Vector3D(point, nextPoint);

                    // the arch is the last element in push array in PushArrayExtensions::CreateDoor
                    // e.g .arch at 2314 is 2317
                    // 4.a. Skip when vector angles the same, as if here's ArchRegion & DoorRegion, points get added when the vector's angle reaching pi/2.
                    if (!MathEx.AreApproximatelySame(vector_b_c.Angle, vector_a_b.Angle))   //angle(vector_b_c) != angle(vector_a_b) for skipping ArchRegion's points 
                    {
                        // The first branch that matches decides the vertex. Example, reading Angle
                        // as the XY direction that the ±π/2 tests assume: the rectangle (0,0),
                        // (4,0), (4,2), (0,2) gives (4,0) incoming 0 and outgoing π/2, so bottom;
                        // (4,2) incoming π/2 and outgoing π, so top; (0,2) incoming π and outgoing
                        // −π/2, so top; (0,0) incoming −π/2 and outgoing 0, so bottom.
                        if (MathEx.AreApproximatelySame(vector_b_c.Angle, Math.PI / 2))                             // └, ↰ 
                        {
                            if (Math.Abs(vector_a_b.Angle) < Math.PI / 2)
                            {
                                bottomPoints.Add(point);
                            }
                            else
                            {
                                topPoints.Add(point);
                            }
                        }
                        else if (MathEx.AreApproximatelySame(vector_b_c.Angle, -Math.PI / 2))                              // ┘, └
                        {
                            if (Math.Abs(vector_a_b.Angle) < Math.PI / 2)
                            {
                                bottomPoints.Add(point);                                                                                // for └
                                // or add points like all lower portion.                                                                // for a "┘, └" shape like region of a door
                            }
                            else
                            {
                                topPoints.Add(point);
                            }
                        }
                        else if (MathEx.AreApproximatelySame(vector_a_b.Angle, Math.PI / 2))                         // ↰, ↱
                        {
                            if (Math.Abs(vector_b_c.Angle) < Math.PI / 2)
                            {
                                bottomPoints.Add(point);
                            }
                            else
                            {
                                topPoints.Add(point);
                            }
                        }
                        else if (MathEx.AreApproximatelySame(vector_a_b.Angle, -Math.PI / 2))                          // ┘, ┙ 
                        {
                            if (Math.Abs(vector_b_c.Angle) < Math.PI / 2)
                            {
                                bottomPoints.Add(point);
                                // or add points like all lower portion.
                            }
                            else
                            {
                                topPoints.Add(point);
                            }
                        }
                        else if (Math.Abs(vector_a_b.Angle) > Math.PI / 2)                                           //└ ... ↰
                        {
                            if (MathEx.AreApproximatelySame(vector_b_c.Angle, 0))
                            {
                                bottomPoints.Add(point);
                            }
                            else
                            {
                                topPoints.Add(point);
                            }
                        }
                        else if (Math.Abs(vector_a_b.Angle) < Math.PI / 2)                                          // 逆 region of an arch, for clockwise
                        {                                                                                         // also, a --> b-->c causes vector_a_b == pi, same as vector_b_c == 0;
                            // Incoming magnitude below π/2: the vertex is a top point only when
                            // the outgoing edge is at π, and a bottom point otherwise.
                            if (MathEx.AreApproximatelySame(vector_b_c.Angle, Math.PI))         // that's why assigning bottomPoints.Add(point)
                            {
                                topPoints.Add(point);
                            }
                            else
                            {
                                bottomPoints.Add(point);                                                              // except a --> b-->c with vector_a_b == PI, and vector_b_c == 0
                            }
                        }
                    }
                }
            }

            // Both chains are sorted by X so they read left to right, and points with equal X keep
            // their classification order because LINQ OrderBy is stable.
            bottomPoints = bottomPoints.OrderBy(v => v.X).ToList();
            topPoints = topPoints.OrderBy(v => v.X).ToList();

            // This drops top points that sit much closer to the region's bottom than to an edge
            // above them, before the same-X reordering runs.
            RemovePointsBelowTopEdge(topPoints, region.Vertices);

            // For two neighbours that share an X, the one closer in Y to the point two places back
            // is moved first, so a vertical step is walked in order. Example: Y values 0, 5, 1
            // where the last two share an X give |0−5| = 5 > |0−1| = 1, so they swap to 0, 1, 5.
            for(int i = 0; i < topPoints.Count; i++)
            {
                var topPoint = topPoints[i];
                var topPointPrev = i != 0 ? topPoints[i - 1] : null;
                var topPointBeforePrev = i < 2 ? null : topPoints[i - 2];
                if (topPointPrev != null && topPointBeforePrev != null && MathEx.AreApproximatelySame(topPoint.X, topPointPrev.X) && Math.Abs(topPointBeforePrev.Y - topPointPrev.Y) > Math.Abs(topPointBeforePrev.Y - topPoint.Y))
                {
                    var temp = topPoints[i - 1];
                    topPoints[i - 1] = topPoints[i];
                    topPoints[i] = temp;
                }
            }

            // The same reordering is applied to the bottom chain.
            for (int i = 0; i < bottomPoints.Count; i++)
            {
                var bottomPoint = bottomPoints[i];
                var bottomPointPrev = i != 0 ? bottomPoints[i - 1] : null;
                var bottomPointBeforePrev = i < 2 ? null : bottomPoints[i - 2];
                if (bottomPointPrev != null && bottomPointBeforePrev != null && MathEx.AreApproximatelySame(bottomPoint.X, bottomPointPrev.X) && Math.Abs(bottomPointBeforePrev.Y - bottomPointPrev.Y) > Math.Abs(bottomPointBeforePrev.Y - bottomPoint.Y))
                {
                    var temp = bottomPoints[i - 1];
                    bottomPoints[i - 1] = bottomPoints[i];
                    bottomPoints[i] = temp;
                }
            }

            // Either half of the condition ensures that both lists are non-empty before their
            // first and last elements are read.
            if ((bottomPoints.Count > 1 && topPoints.Count > 0) || (topPoints.Count > 1 && bottomPoints.Count > 0))
            {
                // If the first bottom point and the first top point are not stacked vertically,
                // the one with the smaller X is copied to the front of the other list, so both
                // chains start at the same left end.
                if (!MathEx.AreApproximatelySame(new Vector3D(bottomPoints[0], topPoints[0]).Angle, Math.PI / 2))
                {
                    if (bottomPoints[0].X > topPoints[0].X)
                        bottomPoints.Insert(0, topPoints[0]);
                    else
                        topPoints.Insert(0, bottomPoints[0]);
                }

                // The right end mirrors this: the point with the larger X is appended to the other
                // list, so both chains end together.
                if (!MathEx.AreApproximatelySame(new Vector3D(bottomPoints.Last(), topPoints.Last()).Angle, Math.PI / 2))
                {
                    if (bottomPoints.Last().X > topPoints.Last().X)
                        topPoints.Add(bottomPoints.Last());
                    else
                        bottomPoints.Add(topPoints.Last());
                }
            }

            return new Tuple<List<Point3D>, List<Point3D>>(topPoints, bottomPoints);
        }

        /// <summary>
        /// Removes top points lying far below the outline above them, judged against the region's
        /// lowest Y.
        /// </summary>
        private static void RemovePointsBelowTopEdge(List<Point3D> topPoints, Point3D[] vertices)
        {
            // The method needs at least two top points and a polygon; otherwise the list is left
            // untouched.
            if (topPoints.Count < 2 || vertices == null || vertices.Length < 3)
                return;

            // The edge lookups read this snapshot, so dropping one point never changes the test
            // for another; the snapshot is also the fallback if every point would be removed.
            var original = topPoints.ToList();
            var regionMinY = vertices.Min(v => v.Y);

            // Returns the highest Y found more than 0.015625 above p, taken from other top points
            // with the same X and from non-vertical outline edges that span p.X, or null when
            // nothing lies above p.
            double? GetTopEdgeY(Point3D p)
            {
                double? topY = null;

                foreach (var other in original)
                {
                    // ReferenceEquals skips p itself but still counts a separate point object with
                    // equal coordinates.
                    if (ReferenceEquals(other, p)) continue;
                    if (MathEx.AreApproximatelySame(other.X, p.X) && other.Y > p.Y + 0.015625)
                        topY = topY is null ? other.Y : Math.Max(topY.Value, other.Y);
                }

                for (int i = 0; i < vertices.Length; i++)
                {
                    var v1 = vertices[i];
                    // The modulo pairs the last vertex with the first, which closes the outline.
                    var v2 = vertices[(i + 1) % vertices.Length];

                    // Vertical edges have no single Y at p.X and would divide by zero in the
                    // interpolation below.
                    if (MathEx.AreApproximatelySame(v1.X, v2.X))
                        continue;

                    var minX = Math.Min(v1.X, v2.X);
                    var maxX = Math.Max(v1.X, v2.X);
                    // Edges whose ends lie within 0.015625 of p.X are skipped, so an edge that p
                    // sits on or touches at its end does not count as being above p.
                    if (p.X <= minX + 0.015625 || p.X >= maxX - 0.015625)
                        continue;

                    // Linear interpolation: for an edge from (0,2) to (4,6) and p.X = 1, t = 0.25
                    // and y = 3.
                    var t = (p.X - v1.X) / (v2.X - v1.X);
                    var y = v1.Y + t * (v2.Y - v1.Y);
                    if (y > p.Y + 0.015625)
                        topY = topY is null ? y : Math.Max(topY.Value, y);
                }

                return topY;
            }

            bool RemovesThinTopPoint(Point3D p)
            {
                var topEdgeY = GetTopEdgeY(p);
                if (topEdgeY is null)
                    return false;

                // A point is removed when the gap up to the edge above it is larger than its
                // height above the region's bottom. Example: regionMinY 0, p.Y 1 and an edge above
                // at 5 give 4 > 1, so p goes; with p.Y 4, 1 > 4 is false, so p stays.
                return topEdgeY.Value - p.Y > p.Y - regionMinY;
            }

            topPoints.RemoveAll(RemovesThinTopPoint);

            // Removing every point would leave no top chain, so the snapshot is restored instead.
            if (topPoints.Count == 0)
            {
                topPoints.AddRange(original);
            }
        }

        /// <summary>
        /// Sorts a region's vertices into top and bottom lists by the directions of the edges at
        /// each vertex; the fixed indices 0 and 2 and the i+1 and i−1 lookups assume exactly three
        /// vertices. It returns true only when each list ends with two points, and a single vertex
        /// can land in both lists.
        /// </summary>
        private static bool GetTopBottomPointsForTriangleRegion(List<Point3D> topPoints, List<Point3D> bottomPoints, Region region)
        {
            for (int i = 0; i < region.Vertices.Length; i++)
            {
                var point = region.Vertices[i];
                // previousPoint comes from index i+1 and nextPoint from index i−1, wrapping at 2
                // and 0; vector_a_b runs from the vertex to index i+1, and vector_b_c runs from
                // index i−1 into the vertex.
                var previousPoint = i == 2 ? region.Vertices[0] : region.Vertices[i + 1];
                var nextPoint = i == 0 ? region.Vertices[2] : region.Vertices[i - 1];

                // 3.c. Get vector from a->b (where a = previousPoint, b = point)
                var vector_a_b = new Vector3D(point, previousPoint);

                // 3.d. Get vector from b->c (where b = point, c = nextPoint)
                var vector_b_c = new Vector3D(nextPoint, point);

                var bottom = false;
                var top = false;
                
                if(MathEx.AreApproximatelySame(vector_a_b.Angle, Math.PI / 2) // ↑
                    || Math.Abs(vector_a_b.Angle) < Math.PI / 2)            // ↗
                {
                    bottom = true;
                }
                if (MathEx.AreApproximatelySame(vector_a_b.Angle, -Math.PI / 2) // ↓
                    || Math.Abs(vector_a_b.Angle) > Math.PI / 2)            // ↘
                {
                    // If the vector is pointing downward we can assume it's a top point
                    top = true;
                }
                // This check can add a second flag on top of the first two checks; a vector_b_c
                // that is nearly vertical adds no flag.
                if(!MathEx.AreApproximatelySame(Math.Abs(vector_b_c.Angle), Math.PI / 2)
                    && Math.Abs(vector_b_c.Angle) > Math.PI / 2)
                { 
                    // ->
                    top = true;
                }
                else if (!MathEx.AreApproximatelySame(Math.Abs(vector_b_c.Angle), Math.PI/2)
                    && Math.Abs(vector_b_c.Angle) < Math.PI / 2)
                { 
                    // <-
                    bottom = true;
                }

                if(top)
                {
                    topPoints.Add(point);
                }
                if(bottom)
                {
                    bottomPoints.Add(point);
                }
            }


            return topPoints.Count == 2 && bottomPoints.Count == 2;
        }

        /// <summary>
        /// Creates a new region from the given top and bottom points
        /// </summary>
        /// <param name="region"></param>
        /// <param name="topPoints"></param>
        /// <param name="bottomPoints"></param>
        public static Region CreateRegionFromTopBottomPoints(this Region region, List<Point3D> topPoints, List<Point3D> bottomPoints)
        {
            // Either chain being empty, or each chain holding a single point, cannot enclose an
            // area.
            if (topPoints.Count == 0 || bottomPoints.Count == 0)
                throw new InvalidOperationException("topPoints and bottomPoints must have art least one point");

            if (topPoints.Count == 1 && bottomPoints.Count == 1)
                throw new Exception(" topPoints and bottomPoints cannot both only have one point");

            // The helper works on copies, so the caller's lists are left unchanged.
            var topPointsConsolidated = topPoints.ToList();
            
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(topPointsConsolidated);

            var bottomPointsConsolidated = bottomPoints.ToList();
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(bottomPointsConsolidated);

            var vertices = new List<Point3D>();
            // With chains sorted by X, as GetTopBottomPoints returns them, the path starts at the
            // right end of the bottom chain, runs right to left across the top, then runs left to
            // right along the bottom.
            topPointsConsolidated.Reverse();
            // The start point is taken from the unconsolidated bottom list, so it is present
            // whatever the helper removes.
            vertices.Add(bottomPoints.Last());
            foreach (var point in topPointsConsolidated)
            {
                vertices.Add(point);
            }

            foreach (var point in bottomPointsConsolidated)
            {
                vertices.Add(point);
            }

            return new Region(new LinearPath(vertices));
        }

        public static Region CreateRegionFromLeftRightPoints(this Region region, List<Point3D> leftPoints, List<Point3D> rightPoints)
        {
            // Each side needs at least two points; otherwise the input region itself is returned,
            // not a copy.
            if(leftPoints.Count <= 1 || rightPoints.Count <= 1)
            {
                return region;
            }
            var leftPointsConsolidated = leftPoints.ToList();
            var rightPointsConsolidated = rightPoints.ToList();
            // Reversing the right side makes the path run along it backwards and then continue
            // along the left side in the given order.
            rightPointsConsolidated.Reverse();

            var vertices = new List<Point3D>();
            foreach (var point in rightPointsConsolidated)
            {
                vertices.Add(point);
            }

            foreach (var point in leftPointsConsolidated)
            {
                vertices.Add(point);
            }

            // A clone of the first right point closes the path, so the last vertex equals the
            // first without sharing the same object.
            vertices.Add((Point3D)rightPointsConsolidated.First().Clone());

            return new Region(new LinearPath(vertices));
        }


        /// <summary>
        /// Returns 0 for a null region or for one with no vertices after regeneration, so callers
        /// cannot tell missing geometry from a real coordinate of 0. Unlike EnsureRegen, this
        /// regenerates only when Vertices is null. GetMaxX, GetMinY and GetMaxY follow the same
        /// rules.
        /// </summary>
        public static double GetMinX(this Region region) 
        {
            if (region == null)
                return 0;

            if (region.Vertices is null)
                region.Regen(0.01);

            if (region.Vertices?.Any() != true)
                return 0;

            return region.Vertices.Min(v => v.X);
        }
        public static double GetMaxX(this Region region)
        {
            if (region == null)
                return 0;

            if (region.Vertices is null)
                region.Regen(0.01);

            if (region.Vertices?.Any() != true)
                return 0;

            return region.Vertices.Max(v => v.X);
        }
        public static double GetMinY(this Region region)
        {
            if (region == null)
                return 0;

            if (region.Vertices is null)
                region.Regen(0.01);

            if (region.Vertices?.Any() != true)
                return 0;

            return region.Vertices.Min(v => v.Y);
        }
        public static double GetMaxY(this Region region)
        {
            if (region == null)
                return 0;

            if (region.Vertices is null)
                region.Regen(0.01);

            if (region.Vertices?.Any() != true)
                return 0;

            return region.Vertices.Max(v => v.Y);
        }

        public static bool MalformedCheck(this Region region, string identifier, ElevationMetadata _metadata)
        {
            return false;
        }

        public static void LogRegionChange(this Region region, string identifier, ElevationMetadata _metadata)
        {
        }

        /// <summary>
        /// Cheap bounding-box read used as a fast pre-check before expensive region geometry.
        /// </summary>
        public static bool TryGetBounds(this Region region, out double minX, out double minY, out double maxX, out double maxY)
        {
            // The outputs are zeroed first so they are defined on every false return.
            minX = minY = maxX = maxY = 0;
            if (region == null)
            {
                return false;
            }

            region.EnsureRegen(0.01);
            var vertices = region.Vertices;
            if (vertices == null || vertices.Length == 0)
            {
                return false;
            }

            // Seeding from the first vertex avoids sentinel values, and else-if is enough because
            // a value below the current minimum cannot also be above the maximum. Example: (1,1),
            // (3,0), (2,4) give minX 1, maxX 3, minY 0 and maxY 4.
            minX = maxX = vertices[0].X;
            minY = maxY = vertices[0].Y;
            for (var i = 1; i < vertices.Length; i++)
            {
                var v = vertices[i];
                if (v.X < minX) minX = v.X;
                else if (v.X > maxX) maxX = v.X;
                if (v.Y < minY) minY = v.Y;
                else if (v.Y > maxY) maxY = v.Y;
            }

            return true;
        }

        /// <summary>
        /// True when this region's bounds overlap <paramref name="other"/>'s within <paramref name="epsilon"/>.
        /// Returns true if either region's bounds can't be determined, so callers can keep their
        /// existing behavior (run the full region operation) whenever meaningful results are possible.
        /// </summary>
        public static bool BoundsOverlap(this Region region, Region other, double epsilon = MathEx.GeometryTolerance)
        {
            // A null other returns false, while a null or unreadable calling region returns true
            // below, because TryGetBounds reports false for it.
            if (other == null)
            {
                return false;
            }

            if (!region.TryGetBounds(out var minX1, out var minY1, out var maxX1, out var maxY1))
            {
                return true;
            }

            // In the final test, with epsilon 0.01, X ranges [0,2] and [2.005,3] overlap because
            // 2.005 <= 2.01, while [0,2] and [2.02,3] do not.
            if (!other.TryGetBounds(out var minX2, out var minY2, out var maxX2, out var maxY2))
            {
                return true;
            }

            // Boxes that touch or sit within epsilon of each other count as overlapping.
            return minX1 <= maxX2 + epsilon && minX2 <= maxX1 + epsilon && minY1 <= maxY2 + epsilon && minY2 <= maxY1 + epsilon;
        }

        /// <summary>
        /// do not use Region.Intersection
        /// </summary>
        public static Region UnionRegions(this Region region, Region regionToUnion)
        {
            // A null partner leaves the region as it is.
            if (regionToUnion == null)
            {
                return region;
            }

            // Region.Union can return several pieces; only the first is kept and regenerated, and
            // the input region is returned when there is none.
            var union = Region.Union(region, regionToUnion);
            var unionRegion = union.FirstOrDefault();

            unionRegion?.Regen(0.01);

            if (unionRegion is not null)
            {
                return unionRegion;
            }

            return region;
        }

        /// <summary>
        /// Returns the largest region of the difference, or the original region if there is none
        /// </summary>
        public static Region DifferenceRegions(this Region region, Region regionToDiff)
        {
            try
            {
                if (regionToDiff == null)
                {
                    return region;
                }

                // The bounds test skips the library calls when the boxes are apart, and the
                // intersection test keeps the region whole when Region.Intersection returns
                // nothing.
                if (!region.BoundsOverlap(regionToDiff, MathEx.GeometryTolerance))
                {
                    return region;
                }

                var intersection = Region.Intersection(region, regionToDiff);
                if (!intersection.Any())
                {
                    return region;
                }

                var diffedRegions = Region.Difference(region, regionToDiff);

                foreach (var diffedRegion in diffedRegions)
                {
                    // Each piece is regenerated before its area is read for the sort.
                    diffedRegion.Regen(0.01);
                }

                // TryGetArea yields 0 for a piece whose area computation throws, so that piece
                // still sorts instead of ending the whole call.
                diffedRegions = diffedRegions.OrderByDescending(r => r.TryGetArea()).ToArray();

                var bestPickRegion = diffedRegions.FirstOrDefault();

                return bestPickRegion is null ? region : diffedRegions.First();
            }
            catch
            {
                // Any exception from the geometry calls yields the unchanged input region.
                return region;
            }
        }

        public static double TryGetArea(this Region region)
        {
            try
            {
                // The centroid output is discarded; only the area is used.
                return region.GetArea(out var centroidNull);
            }
            catch
            {
                // A failed area computation counts as zero area.
                return 0;
            }
        }

        /// <summary>
        /// Do not use Region.Intersection
        /// </summary>
        public static bool Intersects(this Region region, Region regionToIntersect)
        {
            if (regionToIntersect == null)
            {
                return false;
            }

            // Boxes that are apart mean no intersection, so the library call is skipped; unknown
            // bounds count as overlapping and fall through to Region.Intersection.
            if (!region.BoundsOverlap(regionToIntersect, MathEx.GeometryTolerance))
            {
                return false;
            }

            return Region.Intersection(region, regionToIntersect).Any();
        }
    }
}
