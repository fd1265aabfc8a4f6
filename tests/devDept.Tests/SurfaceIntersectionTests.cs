using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class SurfaceIntersectionTests
    {
        [Fact]
        public void APinThroughTheSideOfACylinderMeetsItInOneClosedCurveOnBoth()
        {
            // As the simulation sample's arm meets its body (008 GetDrawing129): the body's cylinder of radius 30 along Y
            // (y 0..38) and a pin of radius 6 along Z at (10, 19), z 20..40, through its top. They meet in one closed curve,
            // every point of it 30 from the Y axis and 6 from the pin's.
            Brep body = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Region section = Region.CreateCircle(Plane.XY, new Point2D(10, 19), 6);
            section.Translate(0, 0, 40);
            Brep pin = section.ExtrudeAsBrep(-20, 0, 0);
            Brep.IntersectionLoops(body, pin, out ICurve[] curves);
            ICurve curve = Assert.Single(curves);
            Assert.True(curve.IsClosed);
            for (int i = 0; i < 64; i++)
            {
                Point3D p = curve.PointAt(curve.Domain.ParameterAt(i / 64.0));
                Assert.Equal(30, Math.Sqrt(p.X * p.X + p.Z * p.Z), 2);
                Assert.Equal(6, Math.Sqrt((p.X - 10) * (p.X - 10) + (p.Y - 19) * (p.Y - 19)), 2);
            }
        }
    }
}
