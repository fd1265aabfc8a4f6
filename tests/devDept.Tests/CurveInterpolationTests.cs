using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class CurveInterpolationTests
    {
        [Fact]
        public void ANaturalSplineThroughTwoPointsWithOneEndTangentIsTheCubicOfAStraightFreeEnd()
        {
            // (0,0) to (10,0) leaving straight up: the handles are (0,10/3) and (5,5/3), so the
            // middle lies at (25/8, 15/8); turned round, the end tangent alone gives the mirror.
            var points = new List<Point3D> { new Point3D(0, 0, 0), new Point3D(10, 0, 0) };
            Curve start = Curve.NaturalCubicSplineInterpolation(points, fitPointMethod.chordLength, Vector3D.AxisY, null);
            Curve end = Curve.NaturalCubicSplineInterpolation(points, fitPointMethod.chordLength, null, -1 * Vector3D.AxisY);

            AssertAt(new Point3D(25.0 / 8, 15.0 / 8, 0), start.PointAt(start.Domain.ParameterAt(0.5)));
            AssertAt(new Point3D(10 - 25.0 / 8, 15.0 / 8, 0), end.PointAt(end.Domain.ParameterAt(0.5)));
            AssertAt(points[1], start.EndPoint);
            AssertAt(points[0], end.StartPoint);
        }

        [Fact]
        public void ACubicSplineThroughThreeSampledPointTangentsPassesThroughThem()
        {
            // An offset curve samples its points as PointTangent; a short one has only three.
            var samples = new List<PointTangent>
            {
                new PointTangent(0, 0, 0, 1, 0, 0),
                new PointTangent(5, 2, 0, 1, 0, 0),
                new PointTangent(10, 0, 0, 1, 0, 0)
            };
            Curve spline = Curve.CubicSplineInterpolation(samples);

            AssertAt(samples[0], spline.StartPoint);
            AssertAt(samples[2], spline.EndPoint);
        }

        private static void AssertAt(Point3D expected, Point3D actual)
        {
            Assert.True(expected.DistanceTo(actual) < 1e-9, $"expected {expected}, got {actual}");
        }
    }
}
