/// <summary>
/// A layer of a planar mesher document (it carries nothing the mesher reads).
/// </summary>
internal sealed class Group2
{
}
