/// <summary>A sample a <see cref="RangeSample"/> holds with its bounds; nothing reads its content.</summary>
internal sealed class Sample
{
}
