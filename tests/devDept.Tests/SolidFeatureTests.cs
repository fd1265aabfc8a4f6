using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    /// <summary>Features taken off a solid: a revolved cut over an angle interval, a fillet that fails.</summary>
    public class SolidFeatureTests
    {
        [Fact]
        public void ARevolvedCutOverAnIntervalRemovesOnlyThatInterval()
        {
            // A box 10 x 10 x 10 on the Y axis less the ring 1..3 from the axis, 10 high, turned from 90 to 180 degrees:
            // a quarter of 80 pi, 20 pi, goes.
            Brep box = Brep.CreateBox(10, 10, 10);
            box.Translate(-5, 0, -5);
            var ring = new Region(new LinearPath(new Point3D(1, -1), new Point3D(3, -1), new Point3D(3, 11), new Point3D(1, 11), new Point3D(1, -1)));
            Assert.True(box.RevolveRemove(ring, new Interval(Math.PI / 2, Math.PI), Vector3D.AxisY, Point3D.Origin));
            Assert.Equal(1000 - 20 * Math.PI, VolumeOf(box), 0.5);
        }

        [Fact]
        public void AFailedFilletLeavesTheSolidWhereItWas()
        {
            // A radius of 9 reaches past both faces of edge 0, so the fillet throws; the box stays where it was put.
            Brep box = Brep.CreateBox(12, 7, 5);
            box.Translate(3, 4, 5);
            Point3D[] before = box.Vertices.Select(p => (Point3D)p.Clone()).ToArray();
            Assert.Throws<EyeshotException>(() => box.Fillet(0, 9));
            for (int i = 0; i < before.Length; i++)
                AssertAt(before[i], box.Vertices[i]);
        }
    }
}
