using System;
using System.Collections.Generic;
using FendeVio.Models.Assemblies;

namespace FendeVio.Models.Commands
{
    /// <summary>
    /// An edit the user made to an elevation (an entrance, a horizontal, a splice, a merge...).
    /// Metadata generation replays the commands in each stage; a command that cannot be applied is
    /// marked as not in the drawing.
    /// </summary>
    public abstract class ElevationCommand
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        /// <summary>The format version the command was saved with.</summary>
        public int Version { get; set; }
        public bool IsNotInDrawing { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string CommandName => GetType().Name;
    }

    /// <summary>An entrance (door frame and leaves) placed over a run of panels.</summary>
    public class EntranceCommand : ElevationCommand
    {
        public string EntranceId { get; set; }
        /// <summary>The entrance's mark.</summary>
        public string Code { get; set; }
        public int StartPanel { get; set; }
        public int EndPanel { get; set; }
        /// <summary>Offset of the door frame from the left of its start panel.</summary>
        public double StartOffset { get; set; }
        public double Width { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public bool IsMultiPanel => EndPanel > StartPanel;
        /// <summary>The kind of entrance when it is a special one (an up-and-over door).</summary>
        public EntranceType? EntranceType { get; set; }
    }

    public abstract class HorizontalCommandBase : ElevationCommand
    {
        public string AssemblyId { get; set; }
        /// <summary>The panels the command applies to (1-based).</summary>
        public List<int> Panels { get; set; }
    }

    /// <summary>A horizontal at height <see cref="Y"/> across the listed panels.</summary>
    public class HorizontalCommand : HorizontalCommandBase
    {
        public double Y { get; set; }
        public bool AddToAllPanels { get; set; }
        public bool IsContinuous { get; set; }
        public bool ContinuousHorizontalInterruptsLeftJamb { get; set; }
        public bool ContinuousHorizontalInterruptsRightJamb { get; set; }
        public string HorizontalGroupId { get; set; }
    }

    /// <summary>A number of evenly spaced intermediate horizontals in the listed panels.</summary>
    public class SpacedHorizontalCommand : HorizontalCommandBase
    {
        public int Count { get; set; }
        public bool IsContinuous { get; set; }
    }

    public class SpliceCommand : ElevationCommand
    {
        public SpliceType Type { get; set; }
        /// <summary>The verticals or panels the splice applies to.</summary>
        public List<int> Selection { get; set; } = new List<int>();
        public bool UsePosition { get; set; }
        public double SplicePosition { get; set; }
        public List<RelativeLocation> RelativeLocations { get; set; }
        public bool SpliceGlazingAdaptor { get; set; }
        public bool? SpliceBackMembers { get; set; }
        public bool? SpliceFaceCovers { get; set; }
        public bool? SplicePressurePlates { get; set; }
    }

    /// <summary>Merges the panels FromPanel..ToPanel between horizontal FromHorizontal and ToHorizontal.</summary>
    public class MergeCommand : ElevationCommand
    {
        public int FromPanel { get; set; }
        public int ToPanel { get; set; }
        public int FromHorizontal { get; set; }
        public int ToHorizontal { get; set; }
        public bool IsValid { get; set; } = true;
    }

    /// <summary>Replaces the default assembly of a member (an alternate).</summary>
    public class UpdateAssemblyCommand : ElevationCommand
    {
        public AssemblyType Type { get; set; }
        public string AssemblyId { get; set; }
        public int MetaColumnNumber { get; set; }
        public int? HorizontalIndex { get; set; }
        public string ParentCommandId { get; set; }
    }

    /// <summary>Assigns a glass product to a lite, a row or the whole elevation.</summary>
    public class GlassCommand : ElevationCommand
    {
        public string GlassId { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int? DoorLeafLiteIndex { get; set; }
        public bool IsAddToRow { get; set; }
        public bool IsAddToElevation { get; set; }
    }

    public class NewRakeCommand : ElevationCommand
    {
        public double StartX { get; set; }
        public double StartY { get; set; }
        public double EndX { get; set; }
        public double EndY { get; set; }
        public bool IsTopRake { get; set; } = true;
        /// <summary>Intermediate points of a multi-segment rake, as (x, y).</summary>
        public List<Tuple<double, double>> Points { get; set; }
    }

    public class ArchCommand : ElevationCommand
    {
        public ArchType ArchType { get; set; }
        public Tuple<double, double> StartPoint { get; set; }
        public Tuple<double, double> MidPoint { get; set; }
        public Tuple<double, double> EndPoint { get; set; }
        public double Radius { get; set; }
        public bool HeadRunsContinuous { get; set; }
    }

    /// <summary>Excludes a vertical or horizontal element from the elevation.</summary>
    public class ExcludeCommand : ElevationCommand
    {
        /// <summary>What is excluded: a vertical, a horizontal or a receptor (see FendeVioConstants).</summary>
        public string Type { get; set; }
        public string ParentCommandId { get; set; }
        public int Number { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class OperableWindowCommand : ElevationCommand
    {
        public string OperableWindowTemplateId { get; set; }
        public List<string> GlassLocationLabels { get; set; } = new List<string>();
    }

    public class StopAdapterCommand : ElevationCommand
    {
        public string OptionId { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int? DoorLeafLiteIndex { get; set; }
        public bool IsAddToRow { get; set; }
        public bool IsAddToElevation { get; set; }
    }

    public class FixedWidthCommand : ElevationCommand
    {
        public List<int> Panels { get; set; }
        public double? Width { get; set; }
    }

    public class PanelHeightCommand : ElevationCommand
    {
        public List<int> Panels { get; set; } = new List<int>();
        public double Height { get; set; }
    }

    /// <summary>A bulkhead (infill below the glass) of a height over a panel range or a panel list.</summary>
    public class BulkheadCommand : ElevationCommand
    {
        public int StartPanel { get; set; }
        public int EndPanel { get; set; }
        public List<int> PanelList { get; set; }
        public double BulkheadHeight { get; set; }
        public PanelInfill Fill { get; set; }
    }

    /// <summary>A vertical placed by its centre line rather than by panel width.</summary>
    public class CenterLine
    {
        public int VerticalNumber { get; set; }
        public double Position { get; set; }
        public bool IsNotInDrawing { get; set; }
    }

    public class OperableWindowTemplate
    {
        public string Id { get; set; }
        public string Description { get; set; } = string.Empty;
        public string ShowLabel { get; set; }
        public double DefaultProfile { get; set; }
    }

    /// <summary>An operable window made of panels split across the lite, with bites and deducts.</summary>
    public class StandardPanelWindowTemplate : OperableWindowTemplate
    {
        public OperableWindowTemplateType Type { get; set; }
        public Orientation Divide { get; set; }
        public List<WindowPanel> WindowPanels { get; set; } = new List<WindowPanel>();
        public double LeftGlassBite { get; set; }
        public double RightGlassBite { get; set; }
        public double TopGlassBite { get; set; }
        public double BottomGlassBite { get; set; }
        public double WidthDeduct { get; set; }
        public double HeightDeduct { get; set; }
    }

    public class WindowPanel
    {
        /// <summary>The side the panel hinges on (None: fixed).</summary>
        public Side Swing { get; set; }
        public double? Profile { get; set; }
    }
}
