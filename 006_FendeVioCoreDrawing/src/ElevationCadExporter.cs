/*
 * Exports one elevation of a job as DWG, DXF or SVG bytes, together with a file name and a content
 * type. Export checks the id and that the elevation can be drawn, generates its metadata with a
 * logger that drops every error, and asks DrawingService for export entities coloured by the job's
 * custom glass types. CreateDocument places those entities in one named block, referenced once at
 * the origin of a new document that also carries line types, layers and a glass reflection block.
 * The finished document goes either to the Autodesk DWG/DXF writers or through a hidden-line view
 * that is turned into SVG text.
 */
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Processing;
using FendeVio.Models;

namespace FendeVio.Core.Drawing;

public sealed class ElevationCadExporter {
    /// <summary>
    /// Side length, in pixels, of the square virtual viewport on which the SVG hidden-line
    /// projection is computed.
    /// </summary>
    private const int SvgVirtualViewportPixels = 4000;

    /// <summary>
    /// Throws ArgumentNullException for a null job and ArgumentException for a blank id. It throws
    /// InvalidOperationException when no elevation has the id or CanDrawElevation rejects it, and
    /// ArgumentOutOfRangeException for an unknown format. The token is only passed on to metadata
    /// generation.
    /// </summary>
    public ElevationCadExportResult Export(
        Job job,
        string elevationId,
        ElevationCadFormat format,
        CancellationToken cancellationToken = default,
        bool exportInvisibleLayers = false) {
        ArgumentNullException.ThrowIfNull(job);
        if (string.IsNullOrWhiteSpace(elevationId)) {
            throw new ArgumentException("elevationId is required.", nameof(elevationId));
        }
        // If several elevations share the id, the first one in the list is exported.
        Elevation elevation = job.Elevations.FirstOrDefault(e => e.Id == elevationId)
            ?? throw new InvalidOperationException($"Elevation \"{elevationId}\" was not found on job \"{job.Name}\".");
        if (!JobProcessingPipeline.CanDrawElevation(elevation)) {
            throw new InvalidOperationException(
                $"Elevation \"{elevation.Code}\" cannot be drawn until quantity, panel count, width, and height are all greater than zero.");
        }

        // A job with no vendor is treated as imperial, so the document is written in inches.
        bool isMetric = job.Vendor?.IsMetric ?? false;
        // Null when no framing system matches FrameId; the generator receives that null as it is.
        FramingSystem? framingSystem = job.FramingSystems.FirstOrDefault(fs => fs.Id == elevation.FrameId);
        ElevationMetadata metadata =
            new ElevationMetadataGenerator(new SilentErrorLogger(), null).GenerateMetadata(
                elevation.Id, framingSystem, job, cancellationToken, job.Entrances);

        // These default settings are used for drawing; CreateDocument builds its own fresh
        // settings for the layer table.
        RoamingDrawingSettings settings = new();
        Dictionary<string, System.Drawing.Color> colors = GlassTypeColors(job);
        DrawingService drawing = new();
        IList<Entity> entities = drawing.GenerateDrawing(
            metadata,
            isMetric,
            job,
            settings,
            colors,
            forExport: true,
            handingConvention: HandingConvention.RightHand,
            exportInvisibleLayers: exportInvisibleLayers);

        DesignDocument document = CreateDocument(
            job, elevation, entities, isMetric, exportInvisibleLayers);
        // The file name comes from the elevation code, falling back to "elevation", while the
        // block name falls back to the elevation id.
        string fileName = ElevationCadFormats.FileName(elevation.Code, format);
        byte[] bytes = format switch {
            ElevationCadFormat.Dwg => WriteAutodeskManaged(document, dwg: true),
            ElevationCadFormat.Dxf => WriteAutodeskManaged(document, dwg: false),
            ElevationCadFormat.Svg => WriteSvg(document),
            _ => throw new ArgumentOutOfRangeException(nameof(format), format, "Unknown CAD format")
        };

        return new ElevationCadExportResult(
            fileName, ElevationCadFormats.ContentType(format), bytes);
    }

    /// <summary>
    /// Maps each custom glass type that has a display colour to that
    /// colour, keyed by the glass type id.
    /// </summary>
    private static Dictionary<string, System.Drawing.Color> GlassTypeColors(Job job) {
        Dictionary<string, System.Drawing.Color> colors = new();
        foreach (GlassType type in job.CustomGlassTypes ?? []) {
            if (type.DisplayColor.HasValue) {
                colors[type.Id] = type.DisplayColor.Value;
            }
        }
        return colors;
    }

    private static DesignDocument CreateDocument(
        Job job,
        Elevation elevation,
        IList<Entity> entities,
        bool isMetric,
        bool exportInvisibleLayers) {
        DesignDocument document = new();
        ElevationDrawingDocument.SetLineTypes(document.LineTypes, document.HatchPatterns);
        ElevationDrawingDocument.AddLayers(
            document.Layers, new RoamingDrawingSettings(), isDisposing: false, exportInvisibleLayers);
        ElevationDrawingDocument.AddGlassReflectionBlock(document.Blocks);
        document.Units = isMetric ? linearUnitsType.Millimeters : linearUnitsType.Inches;

        linearUnitsType blockLinearUnits = isMetric
            ? linearUnitsType.Meters
            : linearUnitsType.Inches;
        // A blank code falls back to the id, so the block always has a non-blank name.
        string blockName = string.IsNullOrWhiteSpace(elevation.Code)
            ? elevation.Id
            : elevation.Code;
        Block block = new(blockName, blockLinearUnits);
        EntityList renderedEntities = new();
        // Entities go into the block in the reverse of the order GenerateDrawing returned them, so
        // the last generated entity comes first.
        List<Entity> ordered = entities.Reverse().ToList();
        renderedEntities.AddRange(ordered);
        block.Entities.AddRange(renderedEntities);
        document.Blocks.Add(block);
        // A single unrotated reference at the origin is the only top-level entity; all geometry
        // sits inside the block.
        document.Entities.Add(new BlockReference(0, 0, 0, block.Name, 0));
        // Regenerates the top-level entities so the document is ready before any writer runs.
        document.Entities.Regen();
        return document;
    }

    private static byte[] WriteAutodeskManaged(DesignDocument document, bool dwg) {
        using MemoryStream stream = new();
        // Output is written as the AutoCAD 2018 format with purging enabled, whichever of DWG or
        // DXF is chosen.
        WriteAutodeskNetParams parameters = new(document) {
            Version = autodeskVersionType.Acad2018,
            Purge = true
        };
        if (dwg) {
            new WriteDWG(parameters, stream).DoWork();
        }
        else {
            new WriteDXF(parameters, stream).DoWork();
        }
        // The buffer is copied out after the writer has finished and before the stream is disposed
        // at the end of the method.
        return stream.ToArray();
    }

    /// <summary>
    /// Renders the document as a hidden-line view on a square virtual
    /// viewport and writes it as SVG text.
    /// </summary>
    private static byte[] WriteSvg(DesignDocument document) {
        // White is treated as black so that white entities still show up in the SVG.
        HiddenLinesViewSettings settings = new(
            viewType.Front,
            document,
            new System.Drawing.Size(SvgVirtualViewportPixels, SvgVirtualViewportPixels)) {
            KeepEntityColor = true,
            KeepEntityLineWeight = true,
            TreatWhiteAsBlack = true,
            FillTexts = true,
            FillRegions = true
        };
        HiddenLinesView view = new(settings);
        view.DoWork();

        // Entity colours are kept; line-type patterns are resolved from the
        // document so dashed geometry keeps its dash pattern.
        string svg = new SvgWriter(
            SvgColorMode.EntityColors,
            settings.ViewToWorldConversion(),
            document.Units,
            name => LineTypePattern(document, name)).Write(view);

        // Encoding.UTF8.GetBytes emits no byte-order mark, so the bytes are just the SVG text.
        return Encoding.UTF8.GetBytes(svg);
    }

    /// <summary>
    /// Returns null when the document has no line-type collection or the name is not in it;
    /// otherwise it returns that line type's dash/gap array.
    /// </summary>
    private static float[]? LineTypePattern(DesignDocument document, string name) {
        return document.LineTypes is not null && document.LineTypes.Contains(name)
            ? document.LineTypes[name]?.Pattern
            : null;
    }
}
