using System;

/// <summary>A string node of a model file read as text.</summary>
internal sealed class PdfTextString
{
    private readonly StringNode node;

    public PdfTextString(EntityRef entityRef)
    {
        if (entityRef.GetKind() != NodeKind.String)
            throw new InvalidCastException();
        node = (StringNode)entityRef.Entity;
    }

    public string GetText()
    {
        return node.GetValue();
    }
}
