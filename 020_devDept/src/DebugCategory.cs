/// <summary>
/// Names three categories, None, Runtime and Debug, as integers zero to two.
/// </summary>
internal enum DebugCategory : int
{
    None = 0,
    Runtime = 1,
    Debug = 2,
}
