/// <summary>
/// Holds a rank, a height, Coordinate3 data, a NodeLink and parent and sibling references, with
/// getters and setters that read or write the fields directly and check nothing. The two-argument
/// constructor claims link.BorderEdge for this node only when the link is non-null and its
/// BorderEdge is still null. The first node created for a link therefore keeps it, and later ones
/// leave it alone. The one-argument constructor leaves Link null. ToString formats Rank and
/// Data.Index with a table format string.
/// </summary>
internal sealed class TreeNode2
{
    internal int Rank;
    internal int Height;
    internal Coordinate3 Data;
    internal NodeLink Link;
    internal TreeNode2 Parent;
    internal TreeNode2 Sibling;

    public TreeNode2(Coordinate3 data)
    {
        this.Data = data;
    }

    public TreeNode2(Coordinate3 data, NodeLink link)
    {
        this.Data = data;
        this.Link = link;
        if (link != null && link.BorderEdge == null)
        {
            link.BorderEdge = this;
        }
    }

    public int GetRank()
    {
        return this.Rank;
    }

    public void SetRank(int rank)
    {
        this.Rank = rank;
    }

    public int GetHeight()
    {
        return this.Height;
    }

    public void SetHeight(int height)
    {
        this.Height = height;
    }

    public Coordinate3 GetData()
    {
        return this.Data;
    }

    public void SetData(Coordinate3 data)
    {
        this.Data = data;
    }

    public NodeLink GetLink()
    {
        return this.Link;
    }

    public void SetLink(NodeLink link)
    {
        this.Link = link;
    }

    public TreeNode2 GetParent()
    {
        return this.Parent;
    }

    public void SetParent(TreeNode2 parent)
    {
        this.Parent = parent;
    }

    public TreeNode2 GetSibling()
    {
        return this.Sibling;
    }

    public void SetSibling(TreeNode2 sibling)
    {
        this.Sibling = sibling;
    }

    public override string ToString()
    {
        // Calls Index on Data, so Data must not be null when this runs.
        return string.Format(StringTable.GetString(-1373369191), this.Rank, this.Data.Index);
    }
}
