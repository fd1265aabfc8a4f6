using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The IGES reader (<see cref="ReadIGES"/>) on a file whose global section leaves out its trailing optional fields.</summary>
    public class IgesHeaderTests
    {
        [Fact]
        public void AGlobalSectionEndingBeforeTheDateStillReadsTheFile()
        {
            // The global section stops after the line weights (17 fields): no date, author or organisation.
            var reader = new ReadIGES(IgesTests.IgesFile(",,4HGM3D,8Htest.igs,4HTEST,3H1.0,32,38,6,308,15,4HGM3D,1.0,2,2HMM,1,0.1;",
                (110, "0.,0.,0.,10.,0.,0.", 0)));

            reader.DoWork();

            Assert.True(reader.Result);
            var line = Assert.IsType<Line>(Assert.Single(reader.Entities));
            Assert.Equal(new Point3D(10, 0, 0), line.EndPoint);
        }
    }
}
