/*
 * The six faces of a 12 x 7 x 5 box, taken apart as surfaces, go through Solidifier.DoWork, whose
 * Result must hold exactly one closed solid of the box's volume, 420.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class SolidifierTests
    {
        [Fact]
        public void TheSixFacesOfABoxBecomeAClosedSolidOfItsVolume()
        {
            Surface[] faces = Brep.CreateBox(12, 7, 5).ConvertToSurfaces();
            Assert.Equal(6, faces.Length);
            var solidifier = new Solidifier(faces);
            solidifier.DoWork();
            Brep solid = Assert.Single(solidifier.Result);
            Assert.True(solid.IsClosed);
            Assert.Equal(420, VolumeOf(solid), 3);
        }
    }
}
