/// <summary>A node of the hidden-lines view's quadtree, with its four children (null at a leaf).</summary>
internal abstract class HiddenNodeBase
{
    internal HiddenNodeBase[] children;

    protected HiddenNodeBase()
    {
    }
}
