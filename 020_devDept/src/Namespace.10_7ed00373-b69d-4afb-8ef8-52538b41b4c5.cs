/// <summary>
/// Plain holder for one entity's build inputs: text fields, an alias list, style and geometry
/// objects, and a long length. MinX, MinY and MinZ start at float.MaxValue instead of zero, and
/// every other field starts at its type's default.
/// </summary>
internal sealed class EntityBuildData
{
    public string Label;
    public string Id;
    public System.Collections.Generic.List<string> Aliases;
    public string Prefix;
    public string Suffix;
    public string Source;
    public string Target;
    public string Note;
    public string Owner;
    public string Group;
    public BorderStyle FirstLayer;
    public BorderStyle SecondLayer;
    public AppearanceSet Material;
    public CropBox Texture;
    public BoxValues Symbol;
    public SixValueSet Font;
    public Point2D2 Style;
    public StressState Tolerance;
    public ActionHolder Scale;
    public AnnotationFlags Unit;
    public long Length;
    public float MinX = float.MaxValue;
    public float MinY = float.MaxValue;
    public float MinZ = float.MaxValue;
    public EntityBuildData()
    {
    }
}
