using System;

/// <summary>A structure node of a model file read as a dictionary: its children by name or by index.</summary>
internal sealed class DictionaryObject
{
    private readonly DocumentNode node;

    public DictionaryObject(EntityRef entityRef)
    {
        if (entityRef.GetKind() != NodeKind.Document)
            throw new InvalidCastException();
        node = (DocumentNode)entityRef.Entity;
    }

    public bool ContainsKey(string name)
    {
        return node.Contains(name);
    }

    public EntityRef Get(string name)
    {
        return new EntityRef(node.Find(name));
    }

    public EntityRef Get(int index)
    {
        return new EntityRef(node.GetSegment(index));
    }

    public int Count()
    {
        return (int)node.GetCount();
    }
}
