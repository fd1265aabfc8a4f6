/// <summary>
/// A piece of wire geometry to draw (an arc): the attributes it is drawn with, the assembly leaf
/// it belongs to and its index there.
/// </summary>
internal abstract class WireEntity
{
    protected WireEntity(devDept.Eyeshot.GfxAttributesWire attributes, devDept.Eyeshot.AssemblyLeaf leaf, int index)
    {
        Attributes = attributes;
        Leaf = leaf;
        Index = index;
    }

    public devDept.Eyeshot.GfxAttributesWire Attributes { get; }

    public devDept.Eyeshot.AssemblyLeaf Leaf { get; }

    public int Index { get; }
}
