/// <summary>Which group of fields an annotation of a model file has, with its image streams.</summary>
internal enum ResolveKind
{
    None,
    Text,
    Choice,
    Metrics,
    Button
}
