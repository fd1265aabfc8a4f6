/// <summary>
/// What the region booleans keep of an arc of the input, by the arc's key, to rebuild it in the
/// result (the arcProps dictionaries of <see cref="RegionBoolean"/>).
/// </summary>
internal sealed class SampleSet
{
}
