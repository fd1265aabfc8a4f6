/// <summary>
/// Stand-in for one hidden member of the protection runtime's table, whose data is not part of
/// this repository; its key is the number the descriptor table files it under.
/// </summary>
internal sealed class MemberSource
{
    private readonly int key;

    internal MemberSource(int key)
    {
        this.key = key;
    }

    internal int GetKey() => key;
}
