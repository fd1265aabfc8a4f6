using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using DeepNestLib;
using NestingPrototype;
using Xunit;

namespace NestingPrototype.Tests
{
    // The jobs of MainWindow followed through the classes it calls (WPF windows cannot be created here):
    // Window_Loaded -> XML_FenroTec; DoAutomaticNesting -> AutomaticNesting; ApplyButton_click -> UpdatePartsPositions.
    public class NestingJobsTests : IDisposable
    {
        // A 300 x 200 sheet; "Plate" is a 100 x 100 square with a 20 x 20 hole, a lead outside its right
        // edge (centre 105,50) and a loop inside the hole (centre 50,45); "Bar" is 120 x 30.
        private const string Exchange = @"<Job Name=""Job1"">
  <Settings Units=""mm"" PartSpacing=""2"" EdgeSpacing=""10"" />
  <Sheets><Sheet Name=""S1"" Quantity=""1""><External>
    <Point X=""0"" Y=""0"" /><Point X=""300"" Y=""0"" /><Point X=""300"" Y=""200"" /><Point X=""0"" Y=""200"" /><Point X=""0"" Y=""0"" />
  </External></Sheet></Sheets>
  <Parts>
    <Part Name=""Plate""><Positions><Position X=""0"" Y=""0"" /></Positions>
      <External><Point X=""0"" Y=""0"" /><Point X=""100"" Y=""0"" /><Point X=""100"" Y=""100"" /><Point X=""0"" Y=""100"" /><Point X=""0"" Y=""0"" /></External>
      <Internal><Point X=""40"" Y=""40"" /><Point X=""40"" Y=""60"" /><Point X=""60"" Y=""60"" /><Point X=""60"" Y=""40"" /><Point X=""40"" Y=""40"" /></Internal>
      <Lead><Point X=""103"" Y=""48"" /><Point X=""107"" Y=""52"" /></Lead>
      <Loop><Point X=""48"" Y=""45"" /><Point X=""52"" Y=""45"" /></Loop>
    </Part>
    <Part Name=""Bar""><Positions><Position X=""0"" Y=""0"" /></Positions>
      <External><Point X=""0"" Y=""0"" /><Point X=""120"" Y=""0"" /><Point X=""120"" Y=""30"" /><Point X=""0"" Y=""30"" /><Point X=""0"" Y=""0"" /></External>
    </Part>
  </Parts>
</Job>";

        private readonly string path = Path.Combine(Path.GetTempPath(), "nesting-" + Guid.NewGuid().ToString("N") + ".xml");

        public NestingJobsTests()
        {
            // The exchange is parsed with the current culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            File.WriteAllText(path, Exchange);
        }

        public void Dispose() => File.Delete(path);

        [Fact]
        public void ReadsSettingsSheetsAndPartsFromTheExchange()
        {
            var xml = new XML_FenroTec(path);

            Assert.Equal("Job1", xml.GetJobName());
            Assert.Equal(("mm", 2f, 10f), xml.GetSettings().Value);
            var sheet = Assert.Single(xml.ReadSheets());
            Assert.True(sheet.IsRectangular);
            Assert.Equal((300f, 200f, 1), (sheet.width, sheet.height, sheet.quality));
            Assert.Equal(5, sheet.rd.Outers[0].Points.Count);
            var parts = xml.ReadParts();
            Assert.Equal(new[] { "Plate", "Bar" }, parts.Select(p => p.Item4));
            Assert.Equal(new[] { (0f, 0f) }, parts[1].Item3);
            // nesting shape: outline, then the hole; the drawn contours: outline, then the hole
            Assert.Equal(2, parts[0].Item1.Outers.Count);
            Assert.Equal(2, parts[0].Item2.Count);
        }

        [Fact]
        public void LeadsAndLoopsWidenTheOutlineAndShrinkTheHole()
        {
            var plate = new XML_FenroTec(path).ReadParts()[0];
            var outline = plate.Item1.Outers[0].Points;
            var hole = plate.Item1.Outers[1].Points;

            // the lead's circle (radius 1.25 x its distance 5 to the edge) joins the outline: x reaches 111.25
            Assert.InRange(outline.Max(p => p.X), 110.5f, 111.3f);
            Assert.InRange(outline.Min(p => p.X), -0.01f, 0.01f);
            // the loop's circle (centre 50,45, radius 6.25) is cut out of the 20 x 20 hole
            Assert.InRange(Math.Abs(Area(hole)), 250, 320);
            Assert.False(Inside(hole, 50, 45));
            Assert.True(Inside(hole, 42, 58));
            // the contours drawn for the part stay as read
            Assert.Equal(100, plate.Item2[0].Max(p => p.X), 3);
        }

        [Fact]
        public void AHoleWhollyTakenByALoopLeavesTheOutlineAlone()
        {
            // "Ring": a 100 x 100 square with a round hole r 5 (an octagon) about 50,50 and a loop at its centre, whose
            // circle (radius 1.25 x 4.62) covers the whole hole.
            File.WriteAllText(path, @"<Job Name=""Job1"">
  <Settings Units=""mm"" PartSpacing=""2"" EdgeSpacing=""10"" />
  <Sheets><Sheet Name=""S1"" Quantity=""1""><External>
    <Point X=""0"" Y=""0"" /><Point X=""300"" Y=""0"" /><Point X=""300"" Y=""200"" /><Point X=""0"" Y=""200"" /><Point X=""0"" Y=""0"" />
  </External></Sheet></Sheets>
  <Parts>
    <Part Name=""Ring""><Positions><Position X=""0"" Y=""0"" /></Positions>
      <External><Point X=""0"" Y=""0"" /><Point X=""100"" Y=""0"" /><Point X=""100"" Y=""100"" /><Point X=""0"" Y=""100"" /><Point X=""0"" Y=""0"" /></External>
      <Internal><Point X=""55"" Y=""50"" /><Point X=""53.5355"" Y=""53.5355"" /><Point X=""50"" Y=""55"" /><Point X=""46.4645"" Y=""53.5355"" /><Point X=""45"" Y=""50"" /><Point X=""46.4645"" Y=""46.4645"" /><Point X=""50"" Y=""45"" /><Point X=""53.5355"" Y=""46.4645"" /><Point X=""55"" Y=""50"" /></Internal>
      <Loop><Point X=""49"" Y=""50"" /><Point X=""51"" Y=""50"" /></Loop>
    </Part>
  </Parts>
</Job>");

            var ring = Assert.Single(new XML_FenroTec(path).ReadParts());

            // no hole is left to nest into: the nesting shape is the outline alone
            var outline = Assert.Single(ring.Item1.Outers).Points;
            Assert.InRange(outline.Max(p => p.X), 99.99f, 100.01f);
            // the contours drawn for the part stay as read: the outline and the hole
            Assert.Equal(2, ring.Item2.Count);
        }

        [Fact]
        public void NestingPlacesBothPartsInsideTheSheet()
        {
            var (nesting, variant) = Nest();

            Assert.Equal(2, nesting.Context.PlacedPartsCount);
            var (sheetPaths, regions) = AutomaticNesting.ConvertToRegions_eyeshot(variant.polygons, variant.sheets);
            Assert.Single(sheetPaths);
            Assert.Equal(2, regions.Count);
            foreach (var region in regions)
            {
                // 10 mm from every edge of the 300 x 200 sheet
                Assert.InRange(region.BoxMin.X, 9.99, 290.01);
                Assert.InRange(region.BoxMin.Y, 9.99, 190.01);
                Assert.InRange(region.BoxMax.X, 9.99, 290.01);
                Assert.InRange(region.BoxMax.Y, 9.99, 190.01);
            }
            // and 2 mm apart
            var a = regions[0];
            var b = regions[1];
            Assert.True(a.BoxMax.X + 1.99 <= b.BoxMin.X || b.BoxMax.X + 1.99 <= a.BoxMin.X
                     || a.BoxMax.Y + 1.99 <= b.BoxMin.Y || b.BoxMax.Y + 1.99 <= a.BoxMin.Y);
        }

        [Fact]
        public void AppliedPositionsAreWrittenBackAndReadAgain()
        {
            // Apply writes back only past the licence check, which nothing here passes (no licence file is made):
            // the window says it works in demo mode and writes nothing. Past that gate Apply hands the exchange this.
            Assert.False(SC_LicenseReader.ReadAndValidateLicense.Validate("FenroTec TNG Integration").IsValid);
            var (_, variant) = Nest();

            // what ApplyButton_click hands to the exchange: per part (sheet id, radians, x and y relative to the sheet)
            var result = new Dictionary<string, List<(int, double, double, double)>>();
            foreach (var nfp in variant.polygons)
            {
                var sheet = variant.sheets.First(s => s.Id == nfp.sheet.id);
                result[nfp.Name] = new List<(int, double, double, double)> { (nfp.sheet.id, nfp.rotation * Math.PI / 180.0, nfp.x - sheet.x, nfp.y - sheet.y) };
            }
            new XML_FenroTec(path).UpdatePartsPositions(result);

            var parts = new XML_FenroTec(path).ReadParts();
            var document = XDocument.Load(path);
            Assert.Equal(2, parts.Count);
            foreach (var part in parts)
            {
                var expected = result[part.Item4].Single();
                var read = Assert.Single(part.Item3);
                Assert.Equal(expected.Item3, read.Item1, 3);
                Assert.Equal(expected.Item4, read.Item2, 3);
                var position = document.Descendants("Part").Single(p => (string)p.Attribute("Name") == part.Item4).Element("Positions").Element("Position");
                Assert.Equal(expected.Item2, (double)position.Attribute("A"), 6);
                Assert.Equal("0", (string)position.Attribute("Sheet"));
            }
        }

        [Fact]
        public void MalformedExchangeFailsToLoad()
        {
            // MainWindow.Window_Loaded catches this, tells the user and exits with code 1.
            File.WriteAllText(path, "<Job Name=\"Job1\"><Parts><Part Name=\"Plate\"></Parts></Job>");

            Assert.ThrowsAny<XmlException>(() => new XML_FenroTec(path));
        }

        // As MainWindow.DoAutomaticNesting does for one pass (rotations 4), with the parts and sheet of the exchange.
        private (AutomaticNesting nesting, NestingVariant variant) Nest()
        {
            var xml = new XML_FenroTec(path);
            var settings = xml.GetSettings().Value;
            var sheet = xml.ReadSheets().First();
            var colors = ColorGenerator.GenerateDistinctColors(200);
            var nesting = new AutomaticNesting();
            SvgNest.Config.sheetSpacing = settings.EdgeSpacing;
            SvgNest.Config.spacing = settings.PartSpacing;
            SvgNest.Config.rotations = 4;
            nesting.Context.AddRectangularSheet(sheet.width, sheet.height, 0);
            var parts = xml.ReadParts();
            for (int i = 0; i < parts.Count; i++)
                nesting.Context.ImportFromRawDetail(parts[i].Item1, nesting.Context.GetNextSource(), colors[i]);
            nesting.Run();
            return (nesting, new NestingVariant("variant", nesting.Context.Sheets, nesting.Context.Polygons));
        }

        private static double Area(List<System.Drawing.PointF> points)
        {
            double area = 0;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
                area += (points[j].X + points[i].X) * (points[j].Y - points[i].Y);
            return area / 2;
        }

        private static bool Inside(List<System.Drawing.PointF> points, double x, double y)
        {
            bool inside = false;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
                if ((points[i].Y > y) != (points[j].Y > y) && x < (points[j].X - points[i].X) * (y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X)
                    inside = !inside;
            return inside;
        }
    }
}
