/// <summary>
/// A node that a <see cref="ScopeBinding"/> pairs with an index.
/// </summary>
internal sealed class Node2
{
}
