using devDept.Geometry;

/// <summary>An instance of a block (<see cref="SceneNode"/>) of an imported model, by the block's name, placed by a transformation.</summary>
internal sealed class InstanceRecord
{
    private readonly string name;
    private readonly Transformation transformation;

    public InstanceRecord(string name, Transformation transformation)
    {
        this.name = name;
        this.transformation = transformation;
    }

    public string GetName() => name;

    public Transformation GetTransformation() => transformation;
}
