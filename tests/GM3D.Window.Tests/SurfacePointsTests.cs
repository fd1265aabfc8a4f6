/*
 * Checks how removal treats the topographic surface's points, their model objects and triangles.
 * Points and triangles match by coordinates, so new instances with equal values are enough to
 * remove them.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace GM3D.Window.Tests
{
    // The topographic surface's points and the point objects the model shows for them.
    public class SurfacePointsTests : WindowTest
    {
        [Fact]
        public void RemovedSurfacePoint_LeavesTheModel_AndTheOthersStayShown()
        {
            OpenTwoBoreholesOnASurface();
            var removed = new Point3D(50, 0, 101);
            // The shown objects are captured before removal to prove afterwards that every one of
            // them was replaced, not only the removed point's.
            var shownBefore = CalcoliGM3D.Lista_Punti_Superficie3D.Select(p => p.Punto_Superficie).ToList();

            CalcoliGM3D.RimuoviPuntiSuperficieENote(new List<Point3D> { removed }, CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Note_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D);

            Assert.DoesNotContain(removed, CalcoliGM3D.Lista_Punti_SupTopografica);
            // After removal the point objects match the remaining surface points one for one, in
            // the same order.
            Assert.Equal(CalcoliGM3D.Lista_Punti_SupTopografica, CalcoliGM3D.Lista_Punti_Superficie3D.Select(p => p.Posizione));
            Assert.All(CalcoliGM3D.Lista_Punti_Superficie3D, p => Assert.Contains(p.Punto_Superficie, Form_GM3D.model.Entities));
            Assert.All(shownBefore, old => Assert.DoesNotContain(old, Form_GM3D.model.Entities));
            Assert.Empty(messages);
        }

        [Fact]
        public void RemovingNoPoints_KeepsThemAll_AndOneRemovedLeavesTheOthers()
        {
            var points = new List<Point3D> { new Point3D(0, 0, 99), new Point3D(50, 0, 101), new Point3D(0, 40, 100) };

            new Class_Utility().RimuoviSetDiPunti3D(points, new List<Point3D>());
            Assert.Equal(3, points.Count);

            // A fresh Point3D with equal coordinates removes the stored one: matching is by value,
            // not reference.
            new Class_Utility().RimuoviSetDiPunti3D(points, new List<Point3D> { new Point3D(50, 0, 101) });
            Assert.Equal(new[] { new Point3D(0, 0, 99), new Point3D(0, 40, 100) }, points);
        }

        [Fact]
        public void RemovingATriangle_RemovesEachTriangleWithItsVertices()
        {
            var kept = new Triangle(new Point3D(0, 0, 99), new Point3D(50, 0, 101), new Point3D(50, 40, 100));
            var triangles = new List<Triangle> { new Triangle(new Point3D(0, 0, 99), new Point3D(50, 0, 101), new Point3D(0, 40, 100)), kept };

            // The kept triangle shares two vertices with the removed one and stays, so only the
            // triangle matching all three goes.
            new Class_Utility().EliminaTriangle_ListTriangle(triangles, new Triangle(new Point3D(0, 0, 99), new Point3D(50, 0, 101), new Point3D(0, 40, 100)));

            Assert.Equal(new[] { kept }, triangles);
        }
    }
}
