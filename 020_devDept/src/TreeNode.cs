/*
 * Plain tree node: child and parent links, payload, key, priority, level and a mark flag.
 */
#pragma warning disable 1591

internal sealed class TreeNode
{
    internal TreeNode Left;
    internal TreeNode Right;
    internal SplineParameters Payload;
    internal bool IsMarked;
    internal int Level;
    internal Key Key;
    internal double Priority;

    internal TreeNode Parent = null;
}
