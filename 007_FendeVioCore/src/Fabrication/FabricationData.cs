using devDept.Geometry;

namespace FendeVio.Core.Fabrication;

/// <summary>
/// A hole, slot or pocket instruction: center, unit cutter direction, tool name and
/// diameter, and fabrication type. Coordinates are in the owning part's local space
/// until <see cref="TransformBy"/> is used.
/// </summary>
public class FabricationData
{
    public FabricationData(string toolName, double toolDiameter, string fabType)
    {
        Center = new Point3D();
        // Default cutter direction is +Z, along the bar, until set.
        Direction = Vector3D.AxisZ;
        BoxSize = new Point3D();
        ToolName = toolName;
        ToolDiameter = toolDiameter;
        FabType = fabType;
    }

    public string FabType { get; set; }

    public Vector3D Direction { get; set; }

    public string ToolName { get; set; }

    public double ToolDiameter { get; set; }

    public Point3D Center { get; set; }

    /// <summary>
    /// Slot/pocket length and width as extents. Zero means a plain hole fallback.
    /// </summary>
    public Point3D BoxSize { get; set; }

    /// <summary>
    /// Requested machining depth.
    /// </summary>
    public double Depth { get; set; }

    /// <summary>
    /// Only Center and Direction are mapped; BoxSize and Depth stay in the original units and
    /// orientation, and Direction is not renormalized.
    /// </summary>
    public void TransformBy(Transformation transformation)
    {
        Center = transformation * Center;
        Direction = transformation * Direction;
    }
}
