using devDept.Geometry;

/// <summary>
/// A placed instance of a block in an assembly: the block it places, its name, the ids of the
/// records it came from and of its parent, the units of the block, and the transformation as two
/// placements (origin, axis and reference direction each), from the first to the second.
/// </summary>
internal sealed class ExportedBlockInstance
{
    internal string BlockName = string.Empty;

    internal int SourceId = -1;

    internal int ParentId = -1;

    internal linearUnitsType modelUnits = linearUnitsType.Millimeters;

    internal angularUnitsType AngularUnits = angularUnitsType.Radians;

    internal double[] Appearance;

    internal string Style;

    private string name = string.Empty;

    private string description = string.Empty;

    private double[] sourceOrigin = new double[3];
    private double[] sourceAxis = { 0.0, 0.0, 1.0 };
    private double[] sourceReference = { 1.0, 0.0, 0.0 };
    private double[] targetOrigin = new double[3];
    private double[] targetAxis = { 0.0, 0.0, 1.0 };
    private double[] targetReference = { 1.0, 0.0, 0.0 };

    internal string Name => name;

    internal linearUnitsType LinearUnits => modelUnits;

    internal string GetName() => name;

    internal void SetName(string value) => name = value ?? string.Empty;

    internal string GetBlockName() => BlockName;

    internal string GetDescription() => description;

    internal void SetDescription(string value) => description = value ?? string.Empty;

    /// <summary>Takes the placement the block is moved from and the one it is moved to.</summary>
    internal void SetTransform(double[] origin, double[] axis, double[] reference, double[] targetOrigin, double[] targetAxis, double[] targetReference)
    {
        sourceOrigin = origin;
        sourceAxis = axis;
        sourceReference = reference;
        this.targetOrigin = targetOrigin;
        this.targetAxis = targetAxis;
        this.targetReference = targetReference;
    }

    /// <summary>Hands out the name and both placements, the one moved from first.</summary>
    internal void GetPlacements(ref string instanceName, ref double[] origin, ref double[] axis, ref double[] reference, ref double[] targetOrigin, ref double[] targetAxis, ref double[] targetReference)
    {
        instanceName = name;
        origin = sourceOrigin;
        axis = sourceAxis;
        reference = sourceReference;
        targetOrigin = this.targetOrigin;
        targetAxis = this.targetAxis;
        targetReference = this.targetReference;
    }
}
