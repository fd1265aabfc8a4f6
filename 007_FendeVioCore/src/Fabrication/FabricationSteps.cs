using devDept.Geometry;

namespace FendeVio.Core.Fabrication;

/// <summary>One machining operation emitted by the planner.</summary>
public abstract class FabricationStep
{
    /// <summary>
    /// Neither order field is read by the caption or removal-volume code.
    /// </summary>
    public int FabricationOrder { get; set; }

    public int Sequence { get; set; }
}

/// <summary>Orientate the bar on the table and datum a face.</summary>
public sealed class IndexFaceStep : FabricationStep
{
    /// <summary>
    /// Defaults to +Z, which the caption reads as "+Z".
    /// </summary>
    public Vector3D Axis { get; init; } = new(0, 0, 1);
}

/// <summary>A round hole.</summary>
public sealed class DrillStep : FabricationStep
{
    /// <summary>
    /// The caption reports Center.Z as the station along the bar.
    /// </summary>
    public Point3D Center { get; init; } = new();
    /// <summary>
    /// The removal factory normalises this before use, so any non-zero length works.
    /// </summary>
    public Vector3D Axis { get; init; } = new(0, 0, 1);
    public double Diameter { get; init; }
    /// <summary>
    /// Measured from Center along Axis; zero or less yields no removal volume.
    /// </summary>
    public double Depth { get; init; }
    public bool Through { get; init; }
    public FabricationToolKind ToolKind { get; init; }
    public string ToolName { get; init; } = "";
}

/// <summary>A slot, swept out along its length.</summary>
public sealed class SlotStep : FabricationStep
{
    public Point3D Center { get; init; } = new();
    public Vector3D Axis { get; init; } = new(0, 0, 1);
    /// <summary>Along the slot's length.</summary>
    public Vector3D Along { get; init; } = new(0, 0, 1);
    /// <summary>
    /// Slot length, width and depth must all be positive, or the removal volume is empty.
    /// </summary>
    public double Length { get; init; }
    public double Width { get; init; }
    public double Depth { get; init; }
    public double ToolDiameter { get; init; }
    public string ToolName { get; init; } = "";
}

/// <summary>A pocket opening.</summary>
public sealed class PocketStep : FabricationStep
{
    public Point3D Center { get; init; } = new();
    public Vector3D Axis { get; init; } = new(0, 0, 1);
    public Vector3D Along { get; init; } = new(0, 0, 1);
    public double Length { get; init; }
    public double Width { get; init; }
    public double Depth { get; init; }
    public double ToolDiameter { get; init; }
    public string ToolName { get; init; } = "";
}

/// <summary>
/// A cut at one end of the bar. <see cref="FabricationEndKind"/> is what distinguishes a square cut, a
/// miter and a bevel; <see cref="AngleDegrees"/> is the signed angle of the cut.
/// </summary>
public sealed class SawStep : FabricationStep
{
    /// <summary>A point on the cut plane.</summary>
    public Point3D PlanePoint { get; init; } = new();
    /// <summary>
    /// Points into the material that the cut removes; it is normalised before use.
    /// </summary>
    public Vector3D OutwardNormal { get; init; } = new(0, 0, -1);
    /// <summary>
    /// Zero or less gives no removal for a miter or bevel.
    /// </summary>
    public double Span { get; init; }
    /// <summary>True for the bar's start, false for its end.</summary>
    public bool AtStart { get; init; }
    public FabricationEndKind Kind { get; init; }

    /// <summary>
    /// Sign picks the hand in captions: negative is left, positive is right.
    /// </summary>
    public double AngleDegrees { get; init; }
}
