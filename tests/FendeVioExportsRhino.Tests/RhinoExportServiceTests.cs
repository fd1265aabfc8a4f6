/*
 * Checks the XML fab sheet that RhinoExportService writes. The source is a small in-memory report:
 * two elevations, two kept cuts and one drop, written through a file service that opens real
 * files. The output is read back with LINQ to XML and each DG_Bar_Cut element is checked field by
 * field. A second test checks the vendor-to-catalog mapping on its own.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalvaVex.MVVM.IO;
using FendeVio.Exports.Rhino;
using FendeVio.Reports.Data;
using Xunit;

namespace FendeVioExportsRhino.Tests
{
    public class RhinoExportServiceTests
    {
        private sealed class DiskFiles : IFileService
        {
            /// <summary>
            /// File.OpenWrite does not truncate an existing file. Each test writes to a new random
            /// file name, so there is never an old file to truncate.
            /// </summary>
            public FileStream OpenWrite(string filePath) => File.OpenWrite(filePath);
        }

        private sealed class SmallProject : IFendeVioReportDataSource
        {
            public List<ReportHeaderData> GetHeaderData() => [new ReportHeaderData { JobName = "Lobby", VendorName = "Kawneer Company" }];

            public List<ElevationReportDataItem> GetElevations() =>
            [
                new ElevationReportDataItem { Mark = "E1", SystemDescription = "Storefront 450" },
                new ElevationReportDataItem { Mark = "E2", SystemDescription = "Curtain wall" },
            ];

            public List<OptimizedCutReportDataItem> GetOptimizedCuts() =>
            [
                new OptimizedCutReportDataItem { ElevationMark = "E1", PartNumber = "P100", FinishName = "Clear", CutLength = 96.5, ParentComponent = "Head", CutLabel = "A" },
                new OptimizedCutReportDataItem { IsDrop = true, PartNumber = "P100", CutLength = 47.25 },
                new OptimizedCutReportDataItem { ElevationMark = null, PartNumber = "P200", FinishName = "Bronze", CutLength = 40, ParentComponent = "Sill", CutLabel = "B" },
            ];
        }

        [Fact]
        public void WritesOneBarCutPerKeptCut()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                new RhinoExportService(new DiskFiles(), new SmallProject()).WriteFabSheetToFile(path);

                var project = XDocument.Load(path).Root;
                Assert.Equal("DG_Project", project.Name.LocalName);
                Assert.Equal("Lobby", (string)project.Element("Project_Name"));
                // The catalog element comes from the header's vendor name.
                Assert.Equal("KAWNEER", (string)project.Element("Project_Catalog"));
                var cuts = project.Elements("DG_Bar_Cut").ToList();
                Assert.Equal(2, cuts.Count);
                // Part_Id counts the written cuts from 0, so the skipped drop takes no number.
                Assert.Equal(["0", "1"], cuts.Select(c => (string)c.Element("Part_Id")));
                Assert.Equal("P100", (string)cuts[0].Element("Part_Number"));
                Assert.Equal(96.5, (double)cuts[0].Element("Part_Length"));
                // Part_FrameSetName is the system description of the elevation whose mark matches
                // the cut's, here E1's.
                Assert.Equal("Storefront 450", (string)cuts[0].Element("Part_FrameSetName"));
                Assert.Equal("E1", (string)cuts[0].Element("Part_FrameName"));
                // Part_Function joins the parent component and the cut label, with the label in
                // parentheses.
                Assert.Equal("Head (A)", (string)cuts[0].Element("Part_Function"));
                Assert.Equal("1", (string)cuts[0].Element("Part_Quan"));
                Assert.Equal("TOP", (string)cuts[0].Element("Part_Start_Pt"));
                // A cut without an elevation mark keeps an empty frame set name.
                Assert.Equal("", (string)cuts[1].Element("Part_FrameSetName"));
                Assert.Equal("Sill (B)", (string)cuts[1].Element("Part_Function"));
            }
            finally
            {
                // The finally block removes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void CatalogNameMatchesKnownVendorsCaseInsensitively()
        {
            Assert.Equal("YKKMETAL", RhinoExportService.CatalogName("ykk ap"));
            Assert.Equal("BVBGLASS", RhinoExportService.CatalogName("BVB Glass"));
            // A vendor name that matches no known vendor falls back to GENERIC.
            Assert.Equal("GENERIC", RhinoExportService.CatalogName("Someone Else"));
        }
    }
}
