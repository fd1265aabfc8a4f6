/// <summary>
/// An item of the second array of a <see cref="BufferPair2"/>.
/// </summary>
internal sealed class SecondaryItem
{
}
