/*
 * Builds an XML fab sheet from report data and writes it through the file service.
 * WriteFabSheetToFile takes the first header row for the job name and catalog and indexes
 * elevations by mark. It turns each optimized cut that is not a drop into a Cut with a running
 * zero-based id, then hands the Project to WriteProject for serialization. CatalogName reduces a
 * free-text vendor name to one of a fixed set of catalog codes.
 */
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CalvaVex.MVVM.IO;
using FendeVio.Reports.Data;

namespace FendeVio.Exports.Rhino;

public class RhinoExportService
{
    private readonly IFileService _fileService;
    private readonly IFendeVioReportDataSource _reportDataSource;

    public RhinoExportService(IFileService fileService, IFendeVioReportDataSource reportDataSource)
    {
        _fileService = fileService;
        _reportDataSource = reportDataSource;
    }

    public void WriteFabSheetToFile(string filePath)
    {
        // Assumes the data source returns at least one header row; any rows after the first are
        // ignored.
        ReportHeaderData headerData = _reportDataSource.GetHeaderData()[0];
        // ToDictionary throws on duplicate or null marks, so every elevation mark must be unique
        // and non-null.
        var elevationsDictionary = _reportDataSource.GetElevations().ToDictionary(e => e.Mark);
        
        var rhinoProject = new Project();
            
        rhinoProject.Name = headerData.JobName;
        rhinoProject.Catalog = CatalogName(headerData.VendorName);
        // The id counts only exported cuts, so skipped drops leave no gaps: three kept cuts get
        // ids 0, 1 and 2.
        int id = 0;
        foreach (var optimizedCut in _reportDataSource.GetOptimizedCuts().Where(c => !c.IsDrop))
        {
            var frameSetName = string.Empty;
            ElevationReportDataItem? elevation = null;
            // The null check is needed because Dictionary.TryGetValue throws on a null key.
            if (optimizedCut.ElevationMark != null)
            {
                // On a miss, elevation stays null and frameSetName stays empty.
                elevationsDictionary.TryGetValue(optimizedCut.ElevationMark, out elevation);
            }
            
            if (elevation != null)
            {
                frameSetName = elevation.SystemDescription;
            }
            
            // Function joins the parent component and the label, so parent "Mullion" with label
            // "A" gives "Mullion (A)".
            var rhinoCut = new Cut()
            {
                Id = id.ToString(),
                PartNumber = optimizedCut.PartNumber,
                Finish = optimizedCut.FinishName,
                Length = optimizedCut.CutLength,
                Quantity = 1,
                StartPoint = "TOP",
                AngleType = "NONE",
                AngleType2 = "NONE",
                FrameSetName = frameSetName,
                FrameName = optimizedCut.ElevationMark,
                MaterialFlow = "KD",
                Function = optimizedCut.ParentComponent + " (" + optimizedCut.CutLabel + ")",
                Barcode = string.Empty,
                Width = 0,
                CartRow = string.Empty,
                CartNumber = string.Empty,
            };
            rhinoProject.Cuts.Add(rhinoCut);
            id++;
        }

        
        WriteProject(filePath, rhinoProject);
    }
    
    private void WriteProject(string filePath, Project rhinoProject)
    {
        // The output is UTF-8 and indented. The inner writer is disposed before the stream, which
        // flushes the XML into the stream before it closes.
        var serializer = new XmlSerializer(typeof(Project));
        var settings = new XmlWriterSettings()
        {
            Indent = true,
            Encoding = Encoding.UTF8,
        };

        using (var fs = _fileService.OpenWrite(filePath))
        using (var writer = XmlWriter.Create(fs, settings))
        {
            serializer.Serialize(writer, rhinoProject);
        }
    }
    
    // arduously match the known catalogs to make sure no spelling errors present
    public static string CatalogName(string vendorName)
    {
        // vendorName must not be null. Upper-casing makes the match case-insensitive, and the
        // checks run in order with the first substring hit winning, so a name containing two keys
        // takes the earlier one. A few keys return a longer code than the text they match.
        vendorName = vendorName.ToUpper();
        if (vendorName.Contains("ALDORA"))
        {
            return "ALDORA";
        }
        if (vendorName.Contains("ALUMICOR"))
        {
            return "ALUMICOR";
        }
        if (vendorName.Contains("ANDERSEN"))
        {
            return "ANDERSEN";
        }
        if (vendorName.Contains("APEX"))
        {
            return "APEX";
        }
        if (vendorName.Contains("ARCADIA"))
        {
            return "ARCADIA";
        }
        if (vendorName.Contains("BOYD"))
        {
            return "BOYD";
        }
        if (vendorName.Contains("BVB"))
        {
            return "BVBGLASS";
        }
        if (vendorName.Contains("CORAL"))
        {
            return "CORAL";
        }
        if (vendorName.Contains("EFCO"))
        {
            return "EFCO";
        }
        if (vendorName.Contains("GENERIC"))
        {
            return "GENERIC";
        }
        if (vendorName.Contains("KAWNEER"))
        {
            return "KAWNEER";
        }
        if (vendorName.Contains("MANKO"))
        {
            return "MANKO";
        }
        if (vendorName.Contains("OLDCASTLE"))
        {
            return "OLDCASTLE";
        }
        if (vendorName.Contains("PITTCO"))
        {
            return "PITTCO";
        }
        if (vendorName.Contains("TRULITE"))
        {
            return "TRULITE";
        }
        if (vendorName.Contains("TUBELITE"))
        {
            return "TUBELITE";
        }
        if (vendorName.Contains("USALUMINUM"))
        {
            return "USALUMINUM";
        }
        if (vendorName.Contains("WAUSAU"))
        {
            return "WAUSAU";
        }
        if (vendorName.Contains("YKK"))
        {
            return "YKKMETAL";
        }
        // Any name that matches none of the keys falls back to GENERIC, the same code an explicit
        // match returns.
        return "GENERIC";
    }
}
