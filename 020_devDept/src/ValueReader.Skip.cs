internal sealed partial class ValueReader
{
    /// <summary>Moves past <paramref name="count"/> bytes.</summary>
    internal void Skip(int count)
    {
        SetPosition(GetPosition() + count);
    }
}
