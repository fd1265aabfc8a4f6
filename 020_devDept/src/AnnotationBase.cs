/// <summary>An annotation of a model file as its reader gives it: its texts, border, placement and field groups.</summary>
internal class AnnotationBase
{
    public string Type;
    public string Label;
    public string Prefix;
    public string Suffix;
    public string Source;
    public string Target;
    public string Note;
    public BorderStyle Border;
    public AppearanceSet Appearance;
    public TextAppearance TextAppearance;
    public ChoiceField ChoiceField;
    public Metrics Metrics;
    public ButtonField ButtonField;
}
