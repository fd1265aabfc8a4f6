/// <summary>
/// An item of the first array of a <see cref="BufferPair2"/>.
/// </summary>
internal sealed class PrimaryItem
{
}
