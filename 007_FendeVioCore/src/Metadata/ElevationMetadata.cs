using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// The geometry of one elevation as the generation stages build it: the elevation and caulk
    /// regions, panels, verticals, horizontals, receptors, lites, entrances, joints and the rest,
    /// plus the errors found on the way. Each stage reads what the earlier ones wrote.
    /// </summary>
    public class ElevationMetadata
    {
        public string ElevationId { get; set; }
        public string Code { get; set; }
        public Elevation Elevation { get; set; }
        public FramingSystem FramingSystem { get; set; }
        /// <summary>The name of the finish the frame is drawn in.</summary>
        public string FramingSystemColor { get; set; }
        public bool IsPunchOpening { get; set; }

        public double RoughOpeningWidth { get; set; }
        public double RoughOpeningHeight { get; set; }
        /// <summary>The rough opening as the panels actually add up.</summary>
        public double ActualRoughOpeningWidth { get; set; }
        public double ActualRoughOpeningHeight { get; set; }
        /// <summary>The frame: the rough opening less the caulk joints.</summary>
        public double FrameWidth { get; set; }
        public double FrameHeight { get; set; }
        public ElevationCaulkJoints CaulkJoints { get; set; } = new ElevationCaulkJoints();

        public Region ElevationRegion { get; set; }
        public Region ElevationMinusCaulkRegion { get; set; }
        public Region ElevationMinusReceptors { get; set; }
        public double ElevationRegionArea { get; set; }
        /// <summary>Glass perimeter of the elevation in whole feet or metres.</summary>
        public double ElevationGlassPerimeter { get; set; }
        public List<Region> CaulkRegions { get; set; } = new List<Region>();
        public List<LinearPath> TopEdgePaths { get; set; } = new List<LinearPath>();
        public List<LinearPath> BottomEdgePaths { get; set; } = new List<LinearPath>();
        public List<LinearPath> LeftEdgePaths { get; set; } = new List<LinearPath>();
        public List<LinearPath> RightEdgePaths { get; set; } = new List<LinearPath>();

        public List<MetaPanel> Panels { get; set; } = new List<MetaPanel>();
        public List<MetaVertical> Verticals { get; set; } = new List<MetaVertical>();
        public List<MetaHorizontalRow> HorizontalRows { get; set; } = new List<MetaHorizontalRow>();
        public MetaReceptor HeadReceptor { get; set; }
        public MetaReceptor SillReceptor { get; set; }
        public MetaArch Arch { get; set; }
        public List<MetaRake> Rakes { get; set; } = new List<MetaRake>();
        public List<MetaEntrance> Entrances { get; set; } = new List<MetaEntrance>();
        public List<MetaLite> Lites { get; set; } = new List<MetaLite>();
        public List<MetaGlazing> Adaptors { get; set; } = new List<MetaGlazing>();
        public List<MetaOperableWindow> OperableWindows { get; set; } = new List<MetaOperableWindow>();
        public List<OpeningInfillRegion> OpeningInfillRegions { get; set; } = new List<OpeningInfillRegion>();
        public List<MetaJoint> Joints { get; set; } = new List<MetaJoint>();
        public List<MetaBridge> Bridges { get; set; } = new List<MetaBridge>();
        public int JointCount { get; set; }
        public int EdgeJointCount { get; set; }
        public int ReceptorJointCount { get; set; }
        public int BridgeCount { get; set; }
        /// <summary>The job's glass products that lites of this elevation use.</summary>
        public List<GlassProduct> JobGlass { get; set; } = new List<GlassProduct>();
        public List<HorizontalNortetro.SpliceCommandMarkers> SpliceMarkers { get; set; } = new List<HorizontalNortetro.SpliceCommandMarkers>();
        /// <summary>Commands that could not be applied.</summary>
        public List<ElevationCommand> InvalidCommands { get; set; } = new List<ElevationCommand>();

        public List<MetadataError> Errors { get; } = new List<MetadataError>();

        // Debug geometry, drawn on the debug layer: circles, lines, paths and regions.
        public List<Circle> EC { get; set; } = new List<Circle>();
        public List<Circle> EC2 { get; set; } = new List<Circle>();
        public List<Line> EL { get; set; } = new List<Line>();
        public List<LinearPath> ELP { get; set; } = new List<LinearPath>();
        public List<Region> ER { get; set; } = new List<Region>();
        public List<Region> ER2 { get; set; } = new List<Region>();
        public List<Region> ER3 { get; set; } = new List<Region>();
        public List<RegionDebugWrapper> BuggedRegions { get; set; } = new List<RegionDebugWrapper>();

        public void AddElevationError(string elevationId, string code, ErrorSeverity severity, params object[] data)
        {
            Errors.Add(new MetadataError(elevationId, code, severity, null, data));
        }

        /// <summary>Like <see cref="AddElevationError"/>, but errors of one code count as different when their distinction differs.</summary>
        public void AddElevationErrorWithExtraDistinction(string elevationId, string code, ErrorSeverity severity, string distinction, params object[] data)
        {
            Errors.Add(new MetadataError(elevationId, code, severity, distinction, data));
        }

        public bool ElevationAlreadyContainsThisError(string elevationId, string code, string distinction = null)
        {
            return Errors.Any(e => e.ElevationId == elevationId && e.Code == code && (distinction == null || e.Distinction == distinction));
        }
    }

    public class ElevationCaulkJoints
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }
}
