/// <summary>A string node.</summary>
internal sealed class StringNode : EntityNode
{
    private readonly string value;

    public StringNode(NamespaceReader reader, string value) : base(reader)
    {
        // A null value is kept as an empty string, so GetValue never returns null.
        this.value = value ?? string.Empty;
    }

    public override NodeKind GetKind()
    {
        return NodeKind.String;
    }

    public string GetValue()
    {
        // RequireOpen runs before the value is handed out.
        RequireOpen(nameof(StringNode), 0, nameof(GetValue));
        return value;
    }
}
