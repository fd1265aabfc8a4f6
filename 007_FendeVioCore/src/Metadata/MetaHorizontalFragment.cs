/*
 * Models one visual segment of a horizontal profile, built from an outline Region, from explicit
 * left and right end points, from a LinearPath, or from sorted top and bottom arc points. Each
 * constructor raises _isInitilizing so the Region setter does not recompute Length before Assembly
 * and the end points exist, then fills LeftPoints and RightPoints and sets Length once. Straight
 * fragments measure Length in GetFarthestHorizontalPointsLength, which also sets IsRaked through
 * CheckIfRaked. Arched fragments measure it in CalculateArchLength.
 * GetRegionFromLeftAndRightPoints turns the end points into an outline, and
 * RefreshPointsFromRegion re-derives the end points from the current Region.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;

#nullable enable

namespace FendeVio.Core.Metadata
{
    // MetaHorizontalFragment - Single Profile (visually) segment on a horizontal
    public class MetaHorizontalFragment
    {
        // the left and right points of the horizontal
        public List<Point3D> LeftPoints { get; set; } = new();
        /// <summary>
        /// Paired with LeftPoints: when filled by GetLeftRightPoints, both lists are sorted by
        /// descending position on the axis perpendicular to Direction, so the same index on each
        /// side is at the same height.
        /// </summary>
        public List<Point3D> RightPoints { get; set; } = new();
        /// <summary>
        /// Digits passed to MathEx rounding of straight lengths; when it is 4,
        /// GetFarthestHorizontalPointsLength first rounds to 6 digits and then to 4.
        /// </summary>
        public int Precision { get; set; } = 4;
        /// <summary>
        /// Delegates to the extension method on the region argument; it neither reads nor replaces
        /// this fragment's own Region.
        /// </summary>
        public Region CreateRegionFromLeftRightPoints(Region region, List<Point3D> leftPoints, List<Point3D> rightPoints) => region.CreateRegionFromLeftRightPoints(leftPoints, rightPoints);
        /// <summary>
        /// HashSets, so adding the same lite or joint twice keeps one entry; only code in this
        /// assembly can replace the sets.
        /// </summary>
        public HashSet<MetaLite> LitesAbove { get; internal set; } = new();
        public HashSet<MetaLite> LitesBelow { get; internal set; } = new();
        public HashSet<MetaJoint> Joints { get; internal set; } = new();
        /// <summary>
        /// Set only by the LinearPath constructor from IsClosed; when true,
        /// GetFarthestHorizontalPointsLength skips its open-path branch.
        /// </summary>
        public bool IsEnclosed { get; set; }
        public bool IsMalformed { get; set; }
        /// <summary>
        /// Set only by the arch constructor; it makes GetFarthestHorizontalPointsLength return the
        /// stored Length, GetMiterText return null and CheckIfRaked return at once.
        /// </summary>
        public bool IsArched { get; set; }
        /// <summary>
        /// True only inside constructors, so assignments to Region there leave Length to be set
        /// explicitly.
        /// </summary>
        private bool _isInitilizing;

        /// <summary>
        /// Uses the first and last of points as the single left and right points and takes Length
        /// from the polyline, so interior vertices count. With an empty list, Path stays null and
        /// Length stays 0. Region and TrianglePointDirection are not set here.
        /// </summary>
        public MetaHorizontalFragment(AssemblyBaseWithProfile assembly, List<Point3D> points, Vector3D direction, MetaHorizontal parentHorizontal, ElevationMetadata metadata, string debugIdentifier)
        {
            _isInitilizing = true;
            Assembly = assembly;
            Direction = direction;
            ParentHorizontal = parentHorizontal;
            if (points.Any())
            {
                LeftPoints?.Add(points.First());
                RightPoints?.Add(points.Last());
                Path = new LinearPath(points);

                // calculate length from path directly for arched fragments instead of using GetFarthestHorizontalPointsLength that would calculate from left-right rectangle
                Length = Path.Length();
            }
            DebugIdentifier = debugIdentifier;
            _isInitilizing = false;
        }

        /// <summary>
        /// Assembly is assigned before GetFarthestHorizontalPointsLength runs because that call
        /// reads Assembly.Profile; the Region assignment above does not trigger a length update
        /// while _isInitilizing is true.
        /// </summary>
        public MetaHorizontalFragment(AssemblyBaseWithProfile assembly, Region region, Vector3D direction, ElevationMetadata metadata, string debugIdentifier)
        {
            _isInitilizing = true;
            Assembly = assembly;
            Region = region;
            Direction = direction;
            (LeftPoints, RightPoints, TrianglePointDirection) = GetLeftRightPoints(region, direction);
            Length = GetFarthestHorizontalPointsLength(Assembly.Profile);
            DebugIdentifier = debugIdentifier;
            IsMalformed = RegionExtensions.MalformedCheck(Region, debugIdentifier, metadata);
           
            _isInitilizing = false;
        }

        /// <summary>
        /// Takes the assembly from parentHorizontal, so parentHorizontal must not be null.
        /// </summary>
        public MetaHorizontalFragment(Region region, Vector3D direction, MetaHorizontal parentHorizontal, ElevationMetadata metadata, string debugIdentifier)
        {
            _isInitilizing = true;
            Assembly = parentHorizontal.Assembly;
            Region = region;
            Direction = direction;
            ParentHorizontal = parentHorizontal;
            (LeftPoints, RightPoints, TrianglePointDirection) = GetLeftRightPoints(region, direction);
            Length = GetFarthestHorizontalPointsLength(Assembly.Profile);
            DebugIdentifier = debugIdentifier;
            IsMalformed = RegionExtensions.MalformedCheck(Region, debugIdentifier, metadata);
            _isInitilizing = false;
        }

        /// <summary>
        /// Builds the outline from the given lists before anything else. Empty lists make
        /// GetRegionFromLeftAndRightPoints throw InvalidOperationException. Direction runs from the
        /// last left point to the last right point.
        /// </summary>
        public MetaHorizontalFragment(AssemblyBaseWithProfile assembly, List<Point3D> leftPoints,
            List<Point3D> rightPoints, ElevationMetadata metadata, string debugIdentifier, int percision = 4)
        {
            _isInitilizing = true;
            Precision = percision;
            Assembly = assembly;
            LeftPoints = leftPoints;
            RightPoints = rightPoints;
            Region = GetRegionFromLeftAndRightPoints();
            // With lists sorted by descending perpendicular position, the last entries are the
            // lowest points, so this runs along the lower edge.
            Direction = new Vector3D(leftPoints.Last(), rightPoints.Last());
            Length = GetFarthestHorizontalPointsLength(Assembly.Profile);
            _isInitilizing = false;
            DebugIdentifier = debugIdentifier;
            IsMalformed = RegionExtensions.MalformedCheck(Region, debugIdentifier, metadata);
        }

        /// <summary>
        /// The start and end of the path become the single left and right points, and Direction
        /// runs from start to end.
        /// </summary>
        public MetaHorizontalFragment(AssemblyBaseWithProfile assembly, LinearPath linearPath)
        {
            _isInitilizing = true;
            IsEnclosed = linearPath.IsClosed;
            Assembly = assembly;
            Path = linearPath;
            LeftPoints = new List<Point3D> { linearPath.StartPoint };
            RightPoints = new List<Point3D> { linearPath.EndPoint };
            Direction = new Vector3D(linearPath.StartPoint, linearPath.EndPoint);

            // Create a Region only if path is closed
            if (IsEnclosed)
            {
               // The Region setter does not touch Length here because _isInitilizing is still
               // true; Length is set explicitly below.
               Region = new Region(linearPath);
            }
            // For an open path this takes the straight start-to-end distance rounded to Precision,
            // not the polyline length.
            Length = GetFarthestHorizontalPointsLength(Assembly.Profile);

            _isInitilizing = false;
        }

        // arch fragment
        public MetaHorizontalFragment(Region archRegion, List<Point3D> topArc, List<Point3D> bottomArc, MetaArch arch, MetaHorizontal parentHorizontal, ElevationMetadata metadata, string debugIdentifier, int percision = 4)
        {
            _isInitilizing = true;
            Precision = percision;
            // Setting IsArched makes later length refreshes, miter text and the raked check keep
            // the arch length computed below.
            IsArched = true;
            Region = archRegion;

            ParentHorizontal = parentHorizontal;

            // order top and bottom arc points by x
            topArc = topArc.OrderBy(p => p.X).ToList();
            // After sorting, index 0 of each list holds the smallest X, so the left end is the
            // first point and the right end is the last.
            bottomArc = bottomArc.OrderBy(p => p.X).ToList();

            // Direction is the chord of the top arc from its left end to its right end.
            Direction = new Vector3D(topArc.First(), topArc.Last());
            // Each side holds two points, top then bottom. GetMiterText still returns null because
            // IsArched is set.
            LeftPoints = new List<Point3D> { topArc.First(), bottomArc.First() };
            RightPoints = new List<Point3D> { topArc.Last(), bottomArc.Last() };

            TopArc = topArc;
            BottomArc = bottomArc;

            // topArc needs at least two points and bottomArc at least one, or CalculateArchLength
            // throws. Assembly is never set here, so IsZeroProfile yields false and the Region
            // setter falls back to a profile of 0. A null parentHorizontal gives a null profile,
            // which GetTransformationObject treats as 0.
            Length = CalculateArchLength(topArc, bottomArc, arch, parentHorizontal?.Profile, metadata);

            DebugIdentifier = debugIdentifier;
            IsMalformed = RegionExtensions.MalformedCheck(Region, debugIdentifier, metadata);

            _isInitilizing = false;
        }
       
      
        // this fragment is in middle of raked muntin -> no top arc or bottom arc for it
        public bool IsRaked { get; set; }

        /// <summary>
        /// Set only by the arch constructor, already sorted by X; it stays null on every other
        /// fragment.
        /// </summary>
        public List<Point3D>? TopArc { get; set; }

        public List<Point3D>? BottomArc { get; set; }

        /// <summary>
        /// Set only by the constructors that take a parentHorizontal; the others leave it null.
        /// </summary>
        public MetaHorizontal ParentHorizontal { get; set; }

        public AssemblyBaseWithProfile Assembly { get; set; }

        /// <summary>
        /// A lifted comparison: a null Assembly gives null, which is not equal to 0, so the result
        /// is false.
        /// </summary>
        public bool IsZeroProfile => Assembly?.Profile == 0;

        /// <summary>
        /// Filled only by GetLeftRightPoints; constructors that don't call it leave the enum's
        /// default value.
        /// </summary>
        public TrianglePointDirection TrianglePointDirection { get; set; }

        private Region _region;
        public Region Region
        {
            get => _region;
            // Outside construction, every assignment recomputes Length. A null Assembly counts as
            // profile 0.
            set
            {
                _region = value;
                // Length is most times set by initialization method, but setting new region (example muntin miter at intersection) requires length update
                if (!_isInitilizing)
                    Length = GetFarthestHorizontalPointsLength(Assembly?.Profile ?? 0);
            }
        }

        /// <summary>
        /// A non-null Path with IsEnclosed false makes GetFarthestHorizontalPointsLength measure a
        /// straight line between the first left and first right points.
        /// </summary>
        public LinearPath Path { get; set; }

        /// <summary>
        /// The fragment's axis. It classifies vertices into left and right and is the reference for
        /// miter angles and the raked check.
        /// </summary>
        public Vector3D Direction { get; set; }

        /// <summary>
        /// Usually set once by the constructor, and recomputed by the Region setter,
        /// UpdateRegionOrPathFromLeftAndRightPoints and RefreshPointsFromRegion.
        /// </summary>
        public double Length { get; set; }

        public int FragmentIndex { get; set; }

        public bool IsSplicedFragment { get; internal set; } = false;

        /// <summary>
        /// Passed to RegionExtensions.MalformedCheck by the constructors that run it.
        /// </summary>
        public string DebugIdentifier { get; set; }

        // Measure miter angles
        public string LeftMiterAngleText => GetMiterText(LeftPoints, false);
        /// <summary>
        /// The right end is measured against Direction turned by π, so both ends use the same sign
        /// rule.
        /// </summary>
        public string RightMiterAngleText => GetMiterText(RightPoints, true);

        /// <summary>
        /// Returns null when there are fewer than two points or the fragment is arched, "Multi-cut"
        /// when there are more than two points, an empty string for a square cut, and "Error" if
        /// anything throws. Example with Direction along +X: left points (0,1) then (1,0) give a
        /// segment angle of 7π/4, a delta of -π/4, then -45-90 = -135°, which folds to +45, giving
        /// "45°R". Points (0,1) then (0,0) fold to 0 and give an empty string.
        /// </summary>
        private string GetMiterText(List<Point3D> pts, bool isRightEnd)
        {
            try
            {
                if (pts == null || IsArched || pts.Count < 2) return null;
                if (pts.Count > 2) return "Multi-cut";

                // From the first point to the second; with the perpendicular-descending order this
                // runs from the upper point to the lower one.
                var vSeg = new Vector3D(pts[0], pts[1]);
                double segAngle = vSeg.Angle;

                // miter perpendicular to the segment direction
                double endAxis = (Direction.Angle + (isRightEnd ? Math.PI : 0.0)) % (2 * Math.PI);

                // Adding 3π before the modulo keeps the dividend positive for angles in the usual
                // ranges, so C#'s sign-keeping % wraps the difference into [-π, π).
                double deltaRad = (segAngle - endAxis + 3.0 * Math.PI) % (2 * Math.PI) - Math.PI;
                // Subtracting 90° makes a cut perpendicular to Direction come out as 0.
                double deltaDeg = deltaRad * 180.0 / Math.PI - 90.0;

                deltaDeg = ((deltaDeg + 180.0) % 360.0) - 180.0;
                // Folds values below -90° up by 180°, so a cut and its reverse give the same
                // reading in [-90, 90).
                if (deltaDeg < -90.0) deltaDeg += 180.0;

                string dir = deltaDeg < 0 ? "L" : "R";
                double val = Math.Round(Math.Abs(deltaDeg), 2);
                // An empty string means a square cut; null means no angle applies.
                if (val.Equals(0.0)) return string.Empty;

                return $"{val}°{dir}";
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Resizes the caller's vector to 1.1 times the profile and returns a translation by it, so
        /// a null profile gives no movement. The arch methods pass the same vector object for a top
        /// and a bottom offset, so each call overwrites the length set by the previous one.
        /// </summary>
        private Transformation GetTransformationObject(Vector3D topLeftVector, double? profile)
        {
            var tau = new devDept.Geometry.Transformation();
            topLeftVector.Length = profile.GetValueOrDefault() * 1.1;
            tau.Translation(topLeftVector);

            return tau;
        }

        /// <summary>
        /// At each end of the top arc and the bottom arc it builds a normal to the arc, shifts the
        /// endpoint along it by 1.1 times the profile, and tests the resulting line against a
        /// helper circle from arch.GetHelperCircle. Only when both lines of a pair hit does it
        /// measure an arc about arch.CenterPoint through the shifted points. The result is the
        /// largest of the two polyline lengths and those arc lengths, rounded down with MathEx.
        /// generateMetadata is fixed to false, so the debug geometry is never added to metadata.
        /// </summary>
        private double CalculateArchLength(List<Point3D> topArc, List<Point3D> bottomArc, MetaArch arch, double? profile, ElevationMetadata metadata)
        {
            bool generateMetadata = false;
            var centerPoint = arch.CenterPoint;

            var topArcLeftPoint = topArc.First();

            var topArcSecondPoint = topArc.Skip(1).First();
            // Points from the second arc point back to the first, the tangent at the left end.
            var directionVector = new Vector3D(topArcSecondPoint, topArcLeftPoint);
            // Seems like we were over thinking it, maybe in C# Eyeshot the transformation matrix isn't working correctly.
            var topLeftPlus90Vector = new Vector3D(-directionVector.Y, directionVector.X);

            var bottomArcLeftPoint = bottomArc.First();
            var helperCircleTopArcLeft = new LinearPath(arch.GetHelperCircle(topArcLeftPoint, metadata));
            var helperCircleBottomArcLeft = new LinearPath(arch.GetHelperCircle(bottomArcLeftPoint, metadata));

            if (generateMetadata)
                metadata.ELP.Add(helperCircleTopArcLeft);
            if (generateMetadata)
                metadata.ELP.Add(helperCircleBottomArcLeft);
            // The clone is shifted so the arc's own endpoint stays where it is.
            Point3D newTopArcLeftPoint = (Point3D)topArcLeftPoint.Clone();
            newTopArcLeftPoint.TransformBy(GetTransformationObject(topLeftPlus90Vector, profile));
            var topArcLeftLine = new Line(topArcLeftPoint, newTopArcLeftPoint);

            if (generateMetadata)
                metadata.EL.Add(topArcLeftLine);

            // Only whether the list is empty is used; the intersection points themselves are
            // discarded.
            var lineIntersectWithLeftPoints =
                topArcLeftLine.IntersectWith(helperCircleBottomArcLeft, 0.0, true);

            var topArcRightPoint = topArc.Last();
            Point3D newTopArcRightPoint = (Point3D)topArcRightPoint.Clone();

            var topArcSecondToLastPoint = topArc.SkipLast(1).Last();
            var directionVectorOfRightPoint = new Vector3D(topArcRightPoint, topArcSecondToLastPoint);
            var topRightPlus90Vector =
                new Vector3D(-directionVectorOfRightPoint.Y, directionVectorOfRightPoint.X);

            newTopArcRightPoint.TransformBy(GetTransformationObject(topRightPlus90Vector, profile));
            var topArcRightLine = new Line(topArcRightPoint, newTopArcRightPoint);

            if (generateMetadata)
                metadata.EL.Add(topArcRightLine);
            var lineIntersectWithRightPoints =
                topArcRightLine.IntersectWith(helperCircleBottomArcLeft, 0.0, true);

            var bottomArcTopLeftPoint = bottomArcLeftPoint.Clone();
            var bottomLeftMinus90Vector = topLeftPlus90Vector;

            // The cast reuses the clone from the line above, so shifting it leaves
            // bottomArcLeftPoint unchanged.
            Point3D newBottomToBottomArcLeftPoint = (Point3D)bottomArcTopLeftPoint;
            newBottomToBottomArcLeftPoint.TransformBy(GetTransformationObject(bottomLeftMinus90Vector,
                -profile));
            var bottomArcLeftLine = new Line(bottomArcLeftPoint, newBottomToBottomArcLeftPoint);

            if (generateMetadata)
                metadata.EL.Add(bottomArcLeftLine);
            var lineIntersectWithBottomLeftPoint =
                bottomArcLeftLine.IntersectWith(helperCircleTopArcLeft, 0.0, true);

            var bottomArcRightPoint = bottomArc.Last();
            var bottomArcTopRightPoint = bottomArcRightPoint.Clone();
            Point3D newBottomArcTopRightPoint = (Point3D)bottomArcTopRightPoint;
            var bottomRightPlu90Vector = topRightPlus90Vector;
            newBottomArcTopRightPoint.TransformBy(GetTransformationObject(bottomRightPlu90Vector,
                -profile));
            var bottomArcRightLine =
                new Line(bottomArcRightPoint, newBottomArcTopRightPoint);

            if (generateMetadata)
                metadata.EL.Add(bottomArcRightLine);
            var lineIntersectWithBottomRightPoint =
                bottomArcRightLine.IntersectWith(helperCircleTopArcLeft, 0.0, true);

            double topArcLength = new LinearPath(topArc).Length();
            double bottomArcLength = new LinearPath(bottomArc).Length();

            var leftTopArc = 0.0;
            var rightTopArc = 0.0;

            // Measured through the two shifted top points, but compared below with the bottom
            // polyline length.
            if (lineIntersectWithRightPoints.Any() && lineIntersectWithLeftPoints.Any())
                leftTopArc = new Arc(centerPoint, newTopArcRightPoint, newTopArcLeftPoint).Length();
            if (lineIntersectWithBottomLeftPoint.Any() && lineIntersectWithBottomRightPoint.Any())
                rightTopArc = new Arc(centerPoint, newBottomArcTopRightPoint, newBottomToBottomArcLeftPoint)
                    .Length();

            // Pairs each polyline length with the arc through the opposite side's shifted points,
            // then takes the larger pair.
            var topArcMax = Math.Max(topArcLength, rightTopArc);
            var bottomArcMax = Math.Max(bottomArcLength, leftTopArc);
            return MathEx.RoundDownToPrecision(Math.Max(topArcMax, bottomArcMax), -4);
        }

        /// <summary>
        /// Like CalculateArchLength, but it first finds the top and bottom arc points among the
        /// region's vertices, using the outer and inner circles from arch.ArcHelperCircles. The
        /// ends are shifted by ha.Profile instead of a parent profile, and the result is rounded
        /// down with -Precision. It needs at least two points on the outer circle and one on the
        /// inner circle, or First throws.
        /// </summary>
        internal double CalculateArchLengthWithRegion(Region region, MetaArch arch,
            AssemblyBaseWithProfile hra, AssemblyBaseWithProfile ha, ElevationMetadata metadata)
        {
            // This is to debug 
            bool generateMetadata = false;

            var centerPoint = arch.CenterPoint;

            var regionVertics = region.Vertices.ToList();

            // We will use to determine which side of the arch we are using. (Horizontal along with its arch)
            var outerArchGasket = ha.Profile;

            List<Point3D> topArcPoints = new();

            List<Point3D> bottomArcPoints = new();

            var (outerCircle, innerCircle) = arch.ArcHelperCircles(hra, ha, metadata.CaulkJoints.Top);

            // Identify which vertices are parts of the topArc or bottomArc
            foreach (var vertix in regionVertics)
            {
                // A vertex on both circles counts only as top because of the else-if; vertices on
                // neither circle are dropped.
                if (vertix.IsOnCurve(outerCircle, MathEx.GeometryTolerance))
                    topArcPoints.Add(vertix);
                else if (vertix.IsOnCurve(innerCircle, MathEx.GeometryTolerance))
                    bottomArcPoints.Add(vertix);
            }

            // Must assumed that the right most point is first.
            topArcPoints = topArcPoints.OrderBy(p => p.X).ToList();
            // After this ascending sort by X, index 0 holds the smallest X on each arc.
            bottomArcPoints = bottomArcPoints.OrderBy(p => p.X).ToList();

            var topArcRightMostPoint = topArcPoints.First();

            var topArcSecondPointToRightMostPiont = topArcPoints.Skip(1).First();

            // Tangent at the smallest-X end, pointing from the second point toward the first.
            Vector3D directionVector = new Vector3D(topArcSecondPointToRightMostPiont, topArcRightMostPoint);

            // Seems like we were over thinking it, maybe in C# Eyeshot the transformation matrix isn't working correctly.
            Vector3D topLeftPlus90Vector = new Vector3D(-directionVector.Y, directionVector.X);


            var bottomArcRightMostPoint = bottomArcPoints.First();

            if (generateMetadata)
                metadata.ELP.Add(new LinearPath(outerCircle.Vertices));
            if (generateMetadata)
                metadata.ELP.Add(new LinearPath(innerCircle.Vertices));

            Point3D newTopArcLeftPoint = (Point3D)topArcRightMostPoint.Clone();
            newTopArcLeftPoint.TransformBy(
                GetTransformationObject(topLeftPlus90Vector, outerArchGasket));

            var topArcLeftLine = new Line(topArcRightMostPoint, newTopArcLeftPoint);
            if (generateMetadata)
                metadata.EL.Add(topArcLeftLine);
            // The top-end lines are tested against the inner circle, and the bottom-end lines
            // further down against the outer one.
            var extendedLineIntersectionWithLeftArc =
                topArcLeftLine.IntersectWith(innerCircle, 0.0, true);

            var topArcLeftMostPoint = topArcPoints.Last();
            Point3D newTopArcRightPoint = (Point3D)topArcLeftMostPoint.Clone();

            var topArcSecondToLastPoint = topArcPoints.SkipLast(1).Last();
            var directionVectorOfRightPoint = new Vector3D(topArcLeftMostPoint, topArcSecondToLastPoint);
            var topRightPlus90Vector =
                new Vector3D(-directionVectorOfRightPoint.Y, directionVectorOfRightPoint.X);

            newTopArcRightPoint.TransformBy(
                GetTransformationObject(topRightPlus90Vector, outerArchGasket));
            var topArcRightLine = new Line(topArcLeftMostPoint, newTopArcRightPoint);
            if (generateMetadata)
                metadata.EL.Add(topArcRightLine);
            var extendedLineIntersectionWithRightArc =
                topArcRightLine.IntersectWith(innerCircle, 0.0, true);

            var bottomArcTopLeftPoint = bottomArcRightMostPoint.Clone();
            var bottomLeftMinus90Vector = topLeftPlus90Vector;

            var newBottomToBottomArcLeftPoint = (Point3D)bottomArcTopLeftPoint;
            newBottomToBottomArcLeftPoint.TransformBy(
                GetTransformationObject(bottomLeftMinus90Vector, -outerArchGasket));

            var bottomArcLeftLine = new Line(bottomArcRightMostPoint, newBottomToBottomArcLeftPoint);
            if (generateMetadata)
                metadata.EL.Add(bottomArcLeftLine);
            var extendedLineIntersectionWithBottmRightArc =
                bottomArcLeftLine.IntersectWith(outerCircle, 0.0, true);

            var bottomArcLeftMostPoint = bottomArcPoints.Last();
            var bottomArcTopRightPoint = bottomArcLeftMostPoint.Clone();
            var newBottomArcTopRightPoint = (Point3D)bottomArcTopRightPoint;
            var bottomRightPlu90Vector = topRightPlus90Vector;
            newBottomArcTopRightPoint.TransformBy(
                GetTransformationObject(bottomRightPlu90Vector, -outerArchGasket));

            var bottomArcRightLine =
                new Line(bottomArcLeftMostPoint, newBottomArcTopRightPoint);
            if (generateMetadata)
                metadata.EL.Add(bottomArcRightLine);
            var extendedLineIntersectionWithBottmLeftArc =
                bottomArcRightLine.IntersectWith(outerCircle, 0.0, true);

            double topArcLength = new LinearPath(topArcPoints).Length();
            double bottomArcLength = new LinearPath(bottomArcPoints).Length();

            double llengthArc1Top = 0;
            double llengthArc2Top = 0;

            if (extendedLineIntersectionWithRightArc.Any() &&
                extendedLineIntersectionWithLeftArc.Any())
                llengthArc2Top = new Arc(centerPoint, newTopArcRightPoint, newTopArcLeftPoint)
                    .Length();
            if (extendedLineIntersectionWithBottmRightArc.Any() && extendedLineIntersectionWithBottmLeftArc.Any())
                llengthArc1Top = new Arc(centerPoint, newBottomArcTopRightPoint, newBottomToBottomArcLeftPoint).Length();

            // The arc through the shifted bottom points competes with the top polyline length, and
            // the arc through the shifted top points with the bottom one.
            var topArcMax = Math.Max(topArcLength, llengthArc1Top);
            var bottomArcMax = Math.Max(bottomArcLength, llengthArc2Top);

            // Rounding down for Eyeshot holes in width
            return Math.Max(topArcMax, bottomArcMax).RoundDownToPrecision(-Precision);
        }

        /// <summary>
        /// Straight case: p1 and p2 are the first and last left points and p3 and p4 the first and
        /// last right points. It copies the lower edge p2-p4 one profile to its left and the upper
        /// edge p3-p1 one profile to its left, then takes the largest distance between pairs within
        /// outerPoints and between pairs within innerPoints. Example with profile 1, left
        /// (0,1),(0,0) and right (10,1),(10,0): the lower edge moves up onto the top and the upper
        /// edge moves down onto the bottom, every pair spans at most 10, so Length is 10.
        /// </summary>
        public double GetFarthestHorizontalPointsLength(double assemblyProfile)
        {
            // arched fragment points need special treatment because each side consists of multiple points (use Length directly since it has been calculated earlier)
            if (IsArched)
                return Length;

            // added for raked frame having path
            if (Path != null && !IsEnclosed)
            {
                if (LeftPoints.Count < 1 || RightPoints.Count < 1)
                    return 0;
                var line = new Line(LeftPoints.First(), RightPoints.First());
                return MathEx.RoundToPrecision(line.Length(), Precision);
            }

            // Outlines with fewer than two points on either side, including every result of
            // GetLeftRightPoints that returned empty lists, measure 0.
            if (LeftPoints.Count < 2 || RightPoints.Count < 2)
                return 0;

            var p1 = LeftPoints.First();
            var p2 = LeftPoints.Last();
            var p3 = RightPoints.First();
            var p4 = RightPoints.Last();

            var directionVector = new Vector3D(p2, p4);
            // Adding π/2 to the edge's angle turns its direction 90° counter-clockwise; for an
            // edge running along +X the offset points along +Y.
            var angle = directionVector.Angle + Math.PI / 2;
            var topLeftExtensionLine = new Vector3D(Math.Cos(angle), Math.Sin(angle));
            topLeftExtensionLine.Length = assemblyProfile;
            var tau = new devDept.Geometry.Transformation();
            tau.Translation(topLeftExtensionLine);
            var p2Clone = (Point3D)p2.Clone();
            p2Clone.TransformBy(tau);

            var p4Clone = (Point3D)p4.Clone();
            p4Clone.TransformBy(tau);

            var directionVectorForBottom = new Vector3D(p3, p1);
            var angle2 = directionVectorForBottom.Angle + Math.PI / 2;
            var bottomLeftExtensionLine = new Vector3D(Math.Cos(angle2), Math.Sin(angle2));
            bottomLeftExtensionLine.Length = assemblyProfile;
            var tau2 = new devDept.Geometry.Transformation();
            tau2.Translation(bottomLeftExtensionLine);
            var p1Clone = (Point3D)p1.Clone();
            p1Clone.TransformBy(tau2);

            var p3Clone = (Point3D)p3.Clone();
            p3Clone.TransformBy(tau2);

            var outerPoints = new List<Point3D>
            {
              p1, p3, p2Clone, p4Clone
            };

            var innerPoints = new List<Point3D>
            {
              p2, p4, p1Clone, p3Clone
            };

            double maxLength = 0;
            foreach (var outerPoint in outerPoints)
            {
                foreach (var innerPoint in outerPoints)
                {
                    var length = new Vector3D(outerPoint, innerPoint).Length;
                    if (length > maxLength)
                    {
                        maxLength = length;
                    }
                }
            }

            foreach (var outerPoint in innerPoints)
            {
                foreach (var innerPoint in innerPoints)
                {
                    var length = new Vector3D(outerPoint, innerPoint).Length;
                    if (length > maxLength)
                    {
                        maxLength = length;
                    }
                }
            }

            // Rounding to 6 digits first takes floating noise out of the far digits before the
            // 4-digit rounding.
            if (Precision == 4)
            {
                maxLength = MathEx.RoundToPrecision(maxLength, 6);
            }
            var measurement = MathEx.RoundToPrecision(maxLength, Precision);
            // Runs only on this full two-sided path, not on the arched, open-path or
            // too-few-points returns, and can only set IsRaked to true.
            CheckIfRaked();
            return measurement;
        }

        /// <summary>
        /// With one point on each side, Path becomes the segment between them and Length is its
        /// length. Otherwise the outline is rebuilt and kept only if it has more than two vertices.
        /// Assigning Region outside construction already recomputes Length, and the explicit call
        /// afterwards repeats it. Empty lists throw at First, and Assembly must be set for the last
        /// step.
        /// </summary>
        internal void UpdateRegionOrPathFromLeftAndRightPoints()
        {
            var pn = LeftPoints.First();
            var pn2 = RightPoints.First();

            if (LeftPoints.Count == 1 && RightPoints.Count == 1)
            {
                Path = new LinearPath(pn, pn2);
                Length = Path.Length();
                return;
            }

            var reg = this.GetRegionFromLeftAndRightPoints();

            if (reg.Vertices.Length > 2)
            {
                Region = reg;
            }

            Length = GetFarthestHorizontalPointsLength(Assembly.Profile);
        }

        internal void RefreshPointsFromRegion()
        {
            if (Region == null)
                return;

            // Regenerates the region before its vertices are read; 0.01 is the same value the
            // other Regen calls in this class use.
            Region.Regen(0.01);

            (LeftPoints, RightPoints, TrianglePointDirection) = GetLeftRightPoints(Region, Direction);
            // Re-splits with the current Direction, so it follows edits such as a miter that
            // changed the outline.
            Length = GetFarthestHorizontalPointsLength(Assembly?.Profile ?? 0);
        }

        /// <summary>
        /// Walks down the left points, back up the right points in reverse, and returns to the
        /// first left point to close the loop. Example: left (0,1),(0,0) and right (10,1),(10,0)
        /// give (0,1),(0,0),(10,0),(10,1),(0,1). Throws InvalidOperationException when either side
        /// is empty.
        /// </summary>
        internal Region GetRegionFromLeftAndRightPoints()
        {
            if (LeftPoints.Count == 0 || RightPoints.Count == 0)
            {
                throw new InvalidOperationException("Cannot create region without left and right points");
            }

            var allPts = new List<Point3D>();
            allPts.AddRange(LeftPoints);
            var invertedPts = RightPoints.AsEnumerable().Reverse().ToList();
            allPts.AddRange(invertedPts);
            allPts.Add(LeftPoints.First());

            var pl1 = new LinearPath(allPts);

            var reg = new Region(pl1);
            reg.Regen(0.01);
            return reg;
        }

        private void CheckIfRaked()
        {
            // can't determine if arched frame is raked or not here so using precalculated value
            if (IsArched)
                return;

            // if left points have more than two points then this is raked frame
            if (LeftPoints.Count > 2)
                IsRaked = true;
            else if (LeftPoints.Count == 2)
            {
                // if left line angle is not equal to horizontal fragment angle then this is raked frame
                var leftSideVector = new Vector3D(LeftPoints[0], LeftPoints[1]);
                // Same angle folding as GetMiterText for the left end; a square end reads as 0°
                // and leaves IsRaked unchanged.
                var angle = leftSideVector.Angle;
                var angle1 = (Direction.Angle) % (2 * Math.PI);

                double deltaLeftRad = (angle - angle1 + 3.0 * Math.PI) % (2 * Math.PI) - Math.PI;
                double deltaLeftDeg = deltaLeftRad * 180.0 / Math.PI - 90.0;
                deltaLeftDeg = ((deltaLeftDeg + 180.0) % 360.0) - 180.0;
                if (deltaLeftDeg < -90.0)
                    deltaLeftDeg += 180.0;

                // Rounded to 2 decimals first, so a cut within about 0.005° of square counts as
                // not raked.
                if (!Math.Round(Math.Abs(deltaLeftDeg), 2).AreApproximatelySame(0.0))
                    IsRaked = true;
            }

            // if right points have more than two points then this is raked frame
            if (RightPoints.Count > 2)
            {
                // With three or more right points the right-angle test is skipped.
                IsRaked = true;
                return;
            }

            if (RightPoints.Count == 2)
            {
                // if right line angle is not equal to horizontal fragment angle then this is raked frame
                var rightSideVector = new Vector3D(RightPoints[0], RightPoints[1]);
                var angle = rightSideVector.Angle;
                // The right end is compared with Direction turned by π, matching
                // RightMiterAngleText.
                var angle1 = (Direction.Angle + Math.PI) % (2 * Math.PI);

                double deltaRightRad = (angle - angle1 + 3.0 * Math.PI) % (2 * Math.PI) - Math.PI;
                double deltaRightDeg = deltaRightRad * 180.0 / Math.PI - 90.0;
                deltaRightDeg = ((deltaRightDeg + 180.0) % 360.0) - 180.0;
                if (deltaRightDeg < -90.0)
                    deltaRightDeg += 180.0;

                if (!Math.Round(Math.Abs(deltaRightDeg), 2).AreApproximatelySame(0.0))
                    IsRaked = true;
            }
        }

        /// <summary>
        /// Splits the region's vertices into left and right points along the given direction and determines the triangle orientation.
        /// </summary>
        /// <param name="region">The region to process</param>
        /// <param name="direction">The direction vector for left/right classification</param>
        /// <returns>Tuple containing (LeftPoints, RightPoints, TrianglePointDirection)</returns>
        private static (List<Point3D> LeftPoints, List<Point3D> RightPoints, TrianglePointDirection tpd) GetLeftRightPoints(Region region, Vector3D direction)
        {
            // Vertices may be null until the region is regenerated.
            if (region.Vertices == null)
            {
                region.Regen(0.01);
            }

            if (region.Vertices == null || region.Vertices.Length < 3)
            {
                return (new List<Point3D>(), new List<Point3D>(), TrianglePointDirection.NotATriangle);
            }

            // Works on a copy of the vertices, so removing collinear points leaves the region
            // untouched.
            var vertices = region.Vertices.ToList();
            // Remove intermediate points that lie on the same line
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(vertices);

            if (vertices.Count < 3)
            {
                return (new List<Point3D>(), new List<Point3D>(), TrianglePointDirection.NotATriangle);
            }

            // Normalizes a clone so the caller's direction vector keeps its length.
            var normalizedDir = (Vector3D)direction.Clone();
            normalizedDir.Normalize();
            // The direction turned 90° counter-clockwise in the XY plane; Z is ignored in both
            // projections.
            var perpendicular = new Vector3D(-normalizedDir.Y, normalizedDir.X, 0.0);

            // Project vertices onto direction and perpendicular axes
            var projectedPoints = vertices.Select(v => new
            {
                Point = v,
                AlongDirection = v.X * normalizedDir.X + v.Y * normalizedDir.Y,
                Perpendicular = v.X * perpendicular.X + v.Y * perpendicular.Y
            }).ToList();

            // threshold as 1% of the width so we don't trip on tiny rounding
            var minAlong = projectedPoints.Min(p => p.AlongDirection);
            var maxAlong = projectedPoints.Max(p => p.AlongDirection);
            // Example: ends projecting to 0 and 10 give a tolerance of 0.1, so a vertex at 0.05 is
            // always left.
            var widthTolerance = (maxAlong - minAlong) * 0.01;

            var leftList = new List<Point3D>();
            var rightList = new List<Point3D>();

            foreach (var p in projectedPoints)
            {
                var dLeft = p.AlongDirection - minAlong;
                var dRight = maxAlong - p.AlongDirection;

                // A vertex goes left if it sits within the tolerance of the minimum or nearer the
                // minimum than the maximum. A vertex exactly halfway goes right.
                if (dLeft <= widthTolerance || dLeft < dRight)
                    leftList.Add(p.Point);
                else
                    rightList.Add(p.Point);
            }

            // ensure left/right lists are ordered by perpendicular axis so consumers can zip them
            leftList = leftList.OrderByDescending(p => p.X * perpendicular.X + p.Y * perpendicular.Y).ToList();
            rightList = rightList.OrderByDescending(p => p.X * perpendicular.X + p.Y * perpendicular.Y).ToList();

            TrianglePointDirection tpd;
            // triangle shape, buy which direction it's turned?
            if (leftList.Count == 1 && rightList.Count > 1)
            {
                tpd = TrianglePointDirection.Left; 
            }
            else if (rightList.Count == 1 && leftList.Count > 1)
            {
                tpd = TrianglePointDirection.Right;
            }
            else
            {
                tpd = TrianglePointDirection.NotATriangle;
            }

            return (leftList, rightList, tpd);
        }
    }
}
