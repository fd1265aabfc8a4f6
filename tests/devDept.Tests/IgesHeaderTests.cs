using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The IGES reader (<see cref="ReadIGES"/>) on a file whose global section leaves out its trailing optional fields.</summary>
    public class IgesHeaderTests
    {
        private static string Record(string data, char section, int sequence) => data.PadRight(72) + section + sequence.ToString().PadLeft(7);

        [Fact]
        public void AGlobalSectionEndingBeforeTheDateStillReadsTheFile()
        {
            // The global section stops after the line weights (17 fields): no date, author or organisation.
            string[] lines =
            {
                Record("written by the test", 'S', 1),
                Record(",,4HGM3D,8Htest.igs,4HTEST,3H1.0,32,38,6,308,15,4HGM3D,1.0,2,2HMM,1,0.1;", 'G', 1),
                Record("     110       1       0       0       0       0       0       000000000", 'D', 1),
                Record("     110       0       0       1       0       0       0               0", 'D', 2),
                Record("110,0.,0.,0.,10.,0.,0.;".PadRight(64) + "       1", 'P', 1),
            };
            var reader = new ReadIGES(new MemoryStream(Encoding.ASCII.GetBytes(string.Join("\r\n", lines) + "\r\n")));

            reader.DoWork();

            Assert.True(reader.Result);
            var line = Assert.IsType<Line>(Assert.Single(reader.Entities));
            Assert.Equal(new Point3D(10, 0, 0), line.EndPoint);
        }
    }
}
