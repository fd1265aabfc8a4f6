/// <summary>
/// The names the PMI reader gives the two references: a dimension (the source) and the record
/// holding its value (the target).
/// </summary>
internal sealed partial class PlugItem
{
    internal int SourceId => firstIndex;

    internal int TargetId => secondIndex;
}
