using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class HiddenLinesViewTests
    {
        // A solid box 10 x 20 x 30 at the origin and a mesh box of the same size 20 along X: each gives its 12 edges,
        // seen from above as 30 x 20 and from the front as 30 x 30.
        [Fact]
        public void SolidsAndMeshesAreSeenAsTheirEdgesAlongTheView()
        {
            var doc = new DesignDocument();
            doc.Entities.Add(Brep.CreateBox(10, 20, 30));
            var mesh = Mesh.CreateBox(10, 20, 30);
            mesh.Translate(20, 0);
            doc.Entities.Add(mesh);
            foreach (var (view, width, height) in new[] { (viewType.Top, 30.0, 20.0), (viewType.Front, 30.0, 30.0) })
            {
                var settings = new HiddenLinesViewSettings(view, doc, new Size(300, 300));
                var hlv = new HiddenLinesView(settings);
                hlv.DoWork();
                var edges = hlv.Edges.Cast<HiddenLinesView.HdlLinearPath>().ToList();
                Assert.Equal(24, edges.Count);
                Assert.All(edges, e => Assert.Equal(2, e.Vertices.Length));
                var points = edges.SelectMany(e => e.Vertices).ToList();
                double scale = settings.ViewToWorldConversion();
                Assert.Equal(width, (points.Max(p => p.X) - points.Min(p => p.X)) * scale, 6);
                Assert.Equal(height, (points.Max(p => p.Y) - points.Min(p => p.Y)) * scale, 6);
            }
        }
    }
}
