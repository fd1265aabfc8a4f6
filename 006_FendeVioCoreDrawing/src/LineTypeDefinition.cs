/*
 * Named line type with read-only properties. A null description becomes empty, a null pattern
 * becomes empty, and continuity is decided by name through LineTypeCatalog.IsContinuous.
 */
namespace FendeVio.Core.Drawing;

public sealed class LineTypeDefinition {
    public LineTypeDefinition(string name, string description, float[] pattern) {
        Name = name;
        Description = description ?? string.Empty;
        Pattern = pattern ?? [];
    }

    public string Name { get; }
    public string Description { get; }
    public float[] Pattern { get; }
    public bool IsContinuous => LineTypeCatalog.IsContinuous(Name);
}
